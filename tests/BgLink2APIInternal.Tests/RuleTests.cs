/*
 * Checks the rules the jobs rest on: how product codes given to UploadFile map to ProductType, how
 * BankID orders that fail or never finish leave clients logged off, and what logon answers when
 * nothing listens. Some tests change shared server state, either the static
 * StandInService.FinalProgressStatus or the fixture's Host, and restore it in a finally block.
 * Every test in the collection shares that state and runs one after another, so a change left in
 * place would reach later tests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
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
        /// <summary>
        /// Injected by xUnit for the StandInServer collection and kept so that a test can close and
        /// restart its host.
        /// </summary>
        private StandInServerFixture server;

        public RuleTests(StandInServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void ProductCodesMapToProductTypesAndAnUnknownOneIsRefused()
        {
            BgLinkClient client = LoggedOnClient();
            // Two codes can give the same ProductType (SUS1 and SUS2 both give SUS), and the
            // lower-case "ag" is expected to be accepted as AGN.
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
                // Every upload sends an LB file, so the listed product shows that an explicit code
                // overrides what the file's first record names.
                string fileName = WriteLbFile();
                Assert.Equal(StatusCodeType.ACK, client.UploadFile(fileName, "123456", 1, code.Key, false, false).Context.StatusCode);
                Assert.Equal(code.Value, Listed(client, fileName).Product);
            }

            UploadFileResponse unknown = client.UploadFile(WriteLbFile(), "123456", 1, "XX", false, false);
            Assert.Equal(StatusCodeType.NACK, unknown.Context.StatusCode);
            Assert.Equal("ProductNotAllowed", unknown.Context.Fault.ErrorCode);

            // With no code given and a first line that names no product, the file can't be
            // identified, and the upload is expected to be refused.
            string unrecognised = Path.GetTempFileName();
            File.WriteAllText(unrecognised, "Not a payment file\r\n");
            Assert.Equal(StatusCodeType.NACK, client.UploadFile(unrecognised, "123456", 1, "", false, false).Context.StatusCode);
        }

        [Fact]
        public void BankIdOrderEndingInAFailureStatusLeavesTheClientLoggedOff()
        {
            // Every BankID order now ends in this status until the finally block resets it.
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
        public async Task UnansweredBankIdOrdersTimeOutAfterThreeMinutes()
        {
            // The signer uploads its file while orders still complete, so that it has a file id to
            // sign once orders are made to hang.
            BgLinkClient uploader = LoggedOnClient();
            BgLinkClient signer = LoggedOnClient();
            string fileName = WriteLbFile();
            signer.UploadFile(fileName, "123456", 1, "LB", false, false);
            long fileId = Listed(signer, fileName).FileId;
            BgLinkClient logon = NewClient();
            // From here on orders stay outstanding, so each wait ends only when the client gives
            // up.
            StandInService.FinalProgressStatus = "ProgressStatusType.OUTSTANDING_TRANSACTION_MOBILE";
            try
            {
                Stopwatch watch = Stopwatch.StartNew();
                Task[] waits =
                {
                    Task.Run(() => { logon.Logon("", true); logon.WaitForLogonToComplete(); }),
                    Task.Run(() => { uploader.UploadFile(WriteLbFile(), "123456", 1, "LB", false, true); uploader.WaitForUploadFileToComplete(); }),
                    Task.Run(() => { signer.SignFile(fileId); signer.WaitForSignToComplete(); }),
                };

                Task all = Task.WhenAll(waits);
                // The four-minute delay bounds the test. WhenAny returns the WhenAll task only if
                // all three waits finished first.
                Assert.Same(all, await Task.WhenAny(all, Task.Delay(TimeSpan.FromMinutes(4))));
                // Each wait has to last at least the 180-second limit and end before the
                // 240-second bound. The three run at once, so the total stays near three minutes,
                // not nine.
                Assert.InRange(watch.Elapsed.TotalSeconds, 180, 240);
                // A timed-out order is expected to end the sessions of uploader and signer too,
                // although both were logged on before.
                Assert.False(logon.LoggedOn || uploader.LoggedOn || signer.LoggedOn);
            }
            finally
            {
                StandInService.FinalProgressStatus = "ProgressStatusType.COMPLETE";
            }
        }

        [Fact]
        public void LogonWithNoServerListeningAnswersNoConnection()
        {
            // Closing the shared host leaves nothing listening at the endpoint address.
            this.server.Host.Close();
            try
            {
                // No exception is expected: the client reports the failed connection as NACK with
                // RequestExceptionNoConnection.
                LogonResponse response = NewClient().Logon("", true);

                Assert.Equal(StatusCodeType.NACK, response.Context.StatusCode);
                Assert.Equal("RequestExceptionNoConnection", response.Context.Fault.ErrorCode);
            }
            finally
            {
                // A closed ServiceHost can't be opened again, so a new one is started on the same
                // address and stored back in the fixture for later tests.
                this.server.Host = StandInService.Start(this.server.Address);
            }
        }
    }
}
