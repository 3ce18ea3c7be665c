/*
 * Exercises each job the client offers, end to end against the server the fixture starts. Most
 * tests take a logged-on BgLinkClient from ClientTestBase, write a fresh Leverantörsbetalningar
 * file with WriteLbFile and upload it. They then check the server's view through Listed, which
 * finds the file by its bare name in GetUploadedFiles. Jobs that start a BankID order (logon,
 * upload with signing, sign) are followed by the matching WaitFor...ToComplete call before results
 * are read. The tests expect a new logon to see only its own uploads. The last test skips
 * BgLinkClient, builds each service request by hand and polls CollectLogon itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using BgLink2APIInternal.BgLinkService;
using Xunit;

namespace BgLink2APIInternal.Tests
{
    /// <summary>
    /// One test for each job that the library offers its caller, through BgLinkClient (jobs 13
    /// and 14 through BgLinkServiceClient) against the stand-in server. BankID on the computer
    /// can't run under Mono, so it has no test.
    /// </summary>
    public class JobTests : ClientTestBase
    {
        [Fact]
        public void ClientWritesItsTraceToTheLogFile()
        {
            // GetTempFileName creates an empty file, so the read below can only find what the
            // constructor wrote.
            string logFile = Path.GetTempFileName();

            // No other call follows, so the constructor's trace line has to be in the file by the
            // time it returns.
            new BgLinkClient(false, logFile);

            Assert.Contains("[TaldatoBgLinkAPIInternal] TaldatoBgLinkServiceClient - Inititate", File.ReadAllText(logFile));
        }

        [Fact]
        public void MobileBankIdLogonShowsQrTextsAndCompletes()
        {
            BgLinkClient client = NewClient();
            bool shown = false;
            bool closed = false;
            // Every status event is kept so that the last one can be checked for the final state.
            List<BankIDStatusEventArgs> statuses = new List<BankIDStatusEventArgs>();
            client.ShowBankIDStatusEvent += (sender, e) => shown = true;
            client.CloseBankIDStatusEvent += (sender, e) => closed = true;
            client.BankIDStatusEvent += (sender, e) => statuses.Add(e);

            // Logon only starts the order. LoggedOn is checked only after WaitForLogonToComplete
            // has followed the order to its end.
            Assert.Equal(StatusCodeType.ACK, client.Logon("197001011234", true).Context.StatusCode);
            Assert.Equal(StatusCodeType.ACK, client.WaitForLogonToComplete().Context.StatusCode);

            Assert.True(client.LoggedOn);
            Assert.True(shown);
            Assert.True(closed);
            // At least one status has to carry QR text; an empty string means a status without
            // one.
            Assert.Contains(statuses, e => e.QrCode != "");
            // Status events name the final state with an underscore, ProgressStatusType_COMPLETE,
            // while collect responses in these tests use a dot, ProgressStatusType.COMPLETE.
            Assert.Equal("ProgressStatusType_COMPLETE", statuses.Last().BankIDStatus);
        }

        [Fact]
        public void CancelOperationFromAStatusEventEndsTheLogon()
        {
            BgLinkClient client = NewClient();
            // The handler sets CancelOperation on the first status event, so the wait is expected
            // to end with CANCELLED instead of COMPLETE and leave no session.
            client.BankIDStatusEvent += (sender, e) => client.CancelOperation = true;
            client.Logon("", true);

            CollectLogonResponse response = client.WaitForLogonToComplete();

            Assert.Equal("ProgressStatusType.CANCELLED", response.Response.ProgressStatus);
            Assert.False(client.LoggedOn);
        }

        [Fact]
        public void LogoutEndsTheSession()
        {
            BgLinkClient client = LoggedOnClient();

            Assert.Equal(StatusCodeType.ACK, client.Logout().Context.StatusCode);

            Assert.False(client.LoggedOn);
            // After logout the old session is expected to be refused: a call that needs it answers
            // NACK rather than throwing.
            Assert.Equal(StatusCodeType.NACK, client.GetUserRights().Context.StatusCode);
        }

        [Fact]
        public void UserRightsHoldTheRolesAndProducts()
        {
            GetUserRightsResponse response = LoggedOnClient().GetUserRights();

            Assert.Equal(StatusCodeType.ACK, response.Context.StatusCode);
            // Assert.Single fails if the server returns no role or more than one.
            Role role = Assert.Single(response.Response.UserRights.Roles);
            Assert.Contains(role.Products, product => product.Type == ProductType.LB);
        }

        [Fact]
        public void UploadIdentifiesAnLbFileAndWaitsForItsSignature()
        {
            BgLinkClient client = LoggedOnClient();
            bool closed = false;
            client.CloseBankIDStatusEvent += (sender, e) => closed = true;
            string fileName = WriteLbFile();

            // The empty product code leaves the product to be recognised from the file's opening
            // record, which reads LB here. The final true asks for signing, which is why the wait
            // follows.
            Assert.Equal(StatusCodeType.ACK, client.UploadFile(fileName, "123456", 1, "", false, true).Context.StatusCode);
            CollectUploadResponse response = client.WaitForUploadFileToComplete();

            Assert.Equal("ProgressStatusType.COMPLETE", response.Response.ProgressStatus);
            Assert.True(closed);
            Assert.Equal(ProductType.LB, Listed(client, fileName).Product);

            // A path that does not exist has to come back as NACK, with the path in the error
            // message, rather than as an exception.
            UploadFileResponse missing = client.UploadFile(fileName + ".missing", "123456", 1, "LB", false, true);
            Assert.Equal(StatusCodeType.NACK, missing.Context.StatusCode);
            Assert.Contains(fileName + ".missing", missing.Context.Fault.ErrorMessage);
        }

        [Fact]
        public void UploadedFilesAreListed()
        {
            BgLinkClient client = LoggedOnClient();
            string first = WriteLbFile();
            string second = WriteLbFile();
            // Without signing there is no BankID order to wait for, and both files are expected to
            // stay Pending.
            client.UploadFile(first, "123456", 1, "LB", false, false);
            client.UploadFile(second, "123456", 1, "LB", false, false);

            UploadedFile[] files = client.GetUploadedFiles().Response.Files;

            // The list has to keep upload order and give bare file names, without the temp
            // directory.
            Assert.Equal(new[] { Path.GetFileName(first), Path.GetFileName(second) }, files.Select(file => file.Filename));
            Assert.NotEqual(files[0].FileId, files[1].FileId);
            Assert.All(files, file => Assert.Equal(StatusCategory.Pending, file.Status));
        }

        [Fact]
        public void SigningTheLastSignatureApprovesTheFile()
        {
            BgLinkClient client = LoggedOnClient();
            string fileName = WriteLbFile();
            // With 2 as the fourth argument, the upload's own signature is not enough to approve
            // the file.
            client.UploadFile(fileName, "123456", 2, "LB", false, true);
            client.WaitForUploadFileToComplete();
            UploadedFile file = Listed(client, fileName);
            // One requested signature is still missing here, so the file is InProcess rather than
            // Approved.
            Assert.Equal(StatusCategory.InProcess, file.Status);

            // This SignFile supplies the missing signature, which turns the file Approved once the
            // wait ends.
            Assert.Equal(StatusCodeType.ACK, client.SignFile(file.FileId).Context.StatusCode);
            CollectSignResponse response = client.WaitForSignToComplete();

            Assert.Equal("ProgressStatusType.COMPLETE", response.Response.ProgressStatus);
            Assert.Equal(StatusCategory.Approved, Listed(client, fileName).Status);
        }

        [Fact]
        public void GetFileGivesBackTheUploadedBytes()
        {
            BgLinkClient client = LoggedOnClient();
            string fileName = WriteLbFile();
            client.UploadFile(fileName, "123456", 1, "LB", false, false);

            GetFileResponse response = client.GetFile(Listed(client, fileName).FileId);

            Assert.Equal(Path.GetFileName(fileName), response.Response.Filename);
            // The bytes have to match exactly, including the ISO-8859-1 Ö in the opening record.
            Assert.Equal(File.ReadAllBytes(fileName), response.Response.Data);
        }

        [Fact]
        public void ResultFilesHoldTheApprovedFileOnly()
        {
            BgLinkClient client = LoggedOnClient();
            string approved = WriteLbFile();
            client.UploadFile(approved, "123456", 1, "LB", false, true);
            client.WaitForUploadFileToComplete();
            // This second file is uploaded without signing, so it stays Pending and has to be left
            // out of the result files.
            client.UploadFile(WriteLbFile(), "123456", 1, "LB", false, false);

            GetResultFilesResponse response = client.GetResultFiles();

            UploadedFile file = Assert.Single(response.Response.Files);
            Assert.Equal(Path.GetFileName(approved), file.Filename);
            Assert.Equal(StatusCategory.Approved, file.Status);
        }

        [Fact]
        public void DeletedFileIsGoneFromTheListAndCannotBeFetched()
        {
            BgLinkClient client = LoggedOnClient();
            string fileName = WriteLbFile();
            client.UploadFile(fileName, "123456", 1, "LB", false, false);
            long fileId = Listed(client, fileName).FileId;

            Assert.Equal(StatusCodeType.ACK, client.DeleteFile(fileId).Context.StatusCode);

            // Listed returns null here because SingleOrDefault finds no entry with that name.
            Assert.Null(Listed(client, fileName));
            Assert.Equal(StatusCodeType.NACK, client.GetFile(fileId).Context.StatusCode);
        }

        [Fact]
        public void TestAnswers()
        {
            // Test is called on a fresh service client with no logon and no session.
            Assert.NotEmpty(new BgLinkServiceClient().Test());
        }

        [Fact]
        public void CompressedUploadIsListed()
        {
            // Without BgLinkClient, the session id from Logon has to be copied into each later
            // request's context by hand.
            BgLinkServiceClient service = new BgLinkServiceClient();
            LogonRequest logon = new LogonRequest();
            logon.Context = new RequestContext();
            logon.Request = new LogonRequestType();
            logon.Request.BankIdType = "M";
            LogonResponse logonResponse = service.Logon(logon);
            RequestContext context = new RequestContext();
            context.SessionId = logonResponse.Context.SessionId;
            CollectLogonRequest collect = new CollectLogonRequest();
            collect.Context = context;
            collect.Request = new CollectLogonRequestType();
            collect.Request.OrderReference = logonResponse.Response.OrderReference;
            // The loop polls with no pause and ends only when COMPLETE is reported. RuleTests
            // resets FinalProgressStatus to that value after each change.
            while (service.CollectLogon(collect).Response.ProgressStatus != "ProgressStatusType.COMPLETE")
            {
            }

            string fileName = WriteLbFile();
            MemoryStream compressed = new MemoryStream();
            // The GZip stream has to be disposed before ToArray so that its last block and trailer
            // reach the MemoryStream.
            using (GZipStream zip = new GZipStream(compressed, CompressionMode.Compress))
            {
                // What gets compressed is the file's Base64 text as ISO-8859-1 bytes, not the raw
                // file bytes.
                byte[] base64 = Encoding.GetEncoding("ISO-8859-1").GetBytes(Convert.ToBase64String(File.ReadAllBytes(fileName)));
                zip.Write(base64, 0, base64.Length);
            }
            UploadFileRequest upload = new UploadFileRequest();
            upload.Context = context;
            upload.Request = new UploadFileRequestType();
            upload.Request.File = new FileUpload();
            // ToArray still works on the MemoryStream after the GZipStream has closed it.
            upload.Request.File.Data = compressed.ToArray();
            upload.Request.File.Product = ProductType.LB;
            upload.Request.File.NumberOfRequestedSigners = 1;
            upload.Request.File.Filename = Path.GetFileName(fileName);

            Assert.Equal(StatusCodeType.ACK, service.UploadCompressedFile(upload).Context.StatusCode);

            GetUploadedFilesRequest list = new GetUploadedFilesRequest();
            list.Context = context;
            // The upload is confirmed by finding its bare file name in this session's list.
            Assert.Contains(service.GetUploadedFiles(list).Response.Files, file => file.Filename == Path.GetFileName(fileName));
        }
    }
}
