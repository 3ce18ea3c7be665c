using System.Collections.Generic;
using System.IO;
using BgLink2APIInternal.BgLinkService;
using BgLinkServer;
using Xunit;

namespace BgLink2APIInternal.Tests
{
    /// <summary>
    /// The rules and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests : ClientTestBase
    {
        private StandInServerFixture server;

        public RuleTests(StandInServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void ProductCodesMapToProductTypesAndAnUnknownOneIsRefused()
        {
            BgLinkClient client = LoggedOnClient();
            Dictionary<string, ProductType> codes = new Dictionary<string, ProductType>
            {
                { "SUS1", ProductType.SUS },
                { "SUS2", ProductType.SUS },
                { "E-Giro (E-Faktura)", ProductType.FHO },
                { "SIS1", ProductType.SIS },
                { "ag", ProductType.AGN },
            };

            foreach (KeyValuePair<string, ProductType> code in codes)
            {
                string fileName = WriteLbFile();
                Assert.Equal(StatusCodeType.ACK, client.UploadFile(fileName, "123456", 1, code.Key, false, false).Context.StatusCode);
                Assert.Equal(code.Value, Listed(client, fileName).Product);
            }

            UploadFileResponse unknown = client.UploadFile(WriteLbFile(), "123456", 1, "XX", false, false);
            Assert.Equal(StatusCodeType.NACK, unknown.Context.StatusCode);
            Assert.Equal("ProductNotAllowed", unknown.Context.Fault.ErrorCode);

            string unrecognised = Path.GetTempFileName();
            File.WriteAllText(unrecognised, "Not a payment file\r\n");
            Assert.Equal(StatusCodeType.NACK, client.UploadFile(unrecognised, "123456", 1, "", false, false).Context.StatusCode);
        }

        [Fact]
        public void BankIdOrderEndingInAFailureStatusLeavesTheClientLoggedOff()
        {
            StandInService.FinalProgressStatus = "ProgressStatusType.NO_CLIENT_MOBILE";
            try
            {
                BgLinkClient client = NewClient();
                client.Logon("", true);

                CollectLogonResponse response = client.WaitForLogonToComplete();

                Assert.Equal("ProgressStatusType.NO_CLIENT_MOBILE", response.Response.ProgressStatus);
                Assert.False(client.LoggedOn);
            }
            finally
            {
                StandInService.FinalProgressStatus = "ProgressStatusType.COMPLETE";
            }
        }

        [Fact]
        public void LogonWithNoServerListeningAnswersNoConnection()
        {
            this.server.Host.Close();
            try
            {
                LogonResponse response = NewClient().Logon("", true);

                Assert.Equal(StatusCodeType.NACK, response.Context.StatusCode);
                Assert.Equal("RequestExceptionNoConnection", response.Context.Fault.ErrorCode);
            }
            finally
            {
                this.server.Host = StandInService.Start(this.server.Address);
            }
        }
    }
}
