using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using BgLink2APIInternal.BgLinkService;
using BgLinkServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BgLink2APIInternal.Tests
{
    /// <summary>
    /// Starts the stand-in server once for all tests, on the address of the client endpoint in
    /// App.config.
    /// </summary>
    public class StandInServerFixture : IDisposable
    {
        public string Address = new BgLinkServiceClient().Endpoint.Address.Uri.ToString();
        public ServiceHost Host;

        public StandInServerFixture()
        {
            this.Host = StandInService.Start(this.Address);
        }

        public void Dispose()
        {
            this.Host.Close();
        }
    }

    [CollectionDefinition("StandInServer")]
    public class StandInServerCollection : ICollectionFixture<StandInServerFixture>
    {
    }

    /// <summary>
    /// Clients, logons and payment files for the tests.
    /// </summary>
    [Collection("StandInServer")]
    public abstract class ClientTestBase
    {
        protected static BgLinkClient NewClient()
        {
            return new BgLinkClient(false, Path.GetTempFileName());
        }

        protected static BgLinkClient LoggedOnClient()
        {
            BgLinkClient client = NewClient();
            client.Logon("", true);
            client.WaitForLogonToComplete();
            Assert.True(client.LoggedOn);
            return client;
        }

        /// <summary>
        /// Writes a Leverantörsbetalningar file with a unique name: an opening record
        /// (transaction code 11) and one payment record.
        /// </summary>
        protected static string WriteLbFile()
        {
            string fileName = Path.Combine(Path.GetTempPath(), "LB" + Guid.NewGuid().ToString("N") + ".txt");
            string opening = "11" + "0005912345" + "261213" + "LEVERANTÖRSBETALNINGAR" + "261215" + new string(' ', 13) + "SEK" + new string(' ', 18);
            string payment = "14" + "0009912346" + "1234567890".PadRight(25) + "000000012500" + "261215" + new string(' ', 25);
            File.WriteAllText(fileName, opening + "\r\n" + payment + "\r\n", Encoding.GetEncoding("ISO-8859-1"));
            return fileName;
        }

        /// <summary>
        /// The entry of the uploaded file in the client's GetUploadedFiles list, or null.
        /// </summary>
        protected static UploadedFile Listed(BgLinkClient client, string fileName)
        {
            GetUploadedFilesResponse response = client.GetUploadedFiles();
            Assert.Equal(StatusCodeType.ACK, response.Context.StatusCode);
            return response.Response.Files.SingleOrDefault(file => file.Filename == Path.GetFileName(fileName));
        }
    }
}
