/*
 * Drives one BgLinkClient through a full session in a fixed order. Each step that has a Wait
 * method (logon, upload and signing) is called first and then waited on before the next call.
 * Every call's ResponseContext goes through Print, and its boolean result decides whether the code
 * goes on to read that call's response body.
 */
using System;
using System.IO;
using System.Linq;
using BgLink2APIInternal;
using BgLink2APIInternal.BgLinkService;

namespace BgLinkExample
{
    /// <summary>
    /// Logs on with Mobile BankID, uploads and signs a file, lists, fetches and deletes it, and
    /// logs out, printing what each call answers.
    /// Arguments: the file, then optionally a customer number and a product code.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // With no file argument the program prints usage and ends before any client is made.
            if (args.Length < 1)
            {
                Console.WriteLine("Usage: BgLinkExample.exe file [customerNumber [productCode]]");
                return;
            }

            string fileName = args[0];
            // Missing optional arguments become empty strings, which are passed to UploadFile as
            // they are.
            string customerNr = args.Length > 1 ? args[1] : "";
            string rutinKod = args.Length > 2 ? args[2] : "";
            // The path is printed so the client's log can be found after the run.
            string logFile = Path.Combine(Path.GetTempPath(), "BgLinkExample.log");
            Console.WriteLine("Log file: " + logFile);

            BgLinkClient client = new BgLinkClient(false, logFile);
            // These handlers only print, so a QR text the client reports appears on the console as
            // text.
            client.ShowBankIDStatusEvent += (sender, e) => Console.WriteLine("  [show BankID status]");
            client.CloseBankIDStatusEvent += (sender, e) => Console.WriteLine("  [close BankID status]");
            client.BankIDStatusEvent += (sender, e) => Console.WriteLine("  BankID status: '" + e.BankIDStatus + "', QR text: '" + e.QrCode + "'");

            // Logon's answer is printed but not checked; WaitForLogonToComplete is called either
            // way, and LoggedOn then shows the outcome.
            Print("Logon", client.Logon("", true).Context);
            Print("WaitForLogonToComplete", client.WaitForLogonToComplete().Context);
            Console.WriteLine("LoggedOn: " + client.LoggedOn);

            GetUserRightsResponse rights = client.GetUserRights();
            // The roles are read only after ACK, so a NACK prints its fault instead.
            if (Print("GetUserRights", rights.Context))
            {
                foreach (Role role in rights.Response.UserRights.Roles)
                {
                    Console.WriteLine("  Role " + role.Name + ": " + string.Join(", ", role.Products.Select(product => product.Name + " (" + product.Type + ")")));
                }
            }

            // When UploadFile answers NACK, everything down to the deletion is skipped, but logout
            // still runs.
            if (Print("UploadFile", client.UploadFile(fileName, customerNr, 2, rutinKod, false, true).Context))
            {
                Print("WaitForUploadFileToComplete", client.WaitForUploadFileToComplete().Context);

                GetUploadedFilesResponse uploaded = client.GetUploadedFiles();
                Print("GetUploadedFiles", uploaded.Context);
                PrintFiles(uploaded.Response.Files);
                // The file to sign is the one with the highest FileId: of files 3, 7 and 5 it
                // picks 7. On an empty list Max throws InvalidOperationException.
                long fileId = uploaded.Response.Files.Max(file => file.FileId);

                Print("SignFile " + fileId, client.SignFile(fileId).Context);
                Print("WaitForSignToComplete", client.WaitForSignToComplete().Context);

                GetFileResponse fetched = client.GetFile(fileId);
                if (Print("GetFile " + fileId, fetched.Context))
                {
                    // Only the byte count of the fetched data is printed, not its contents.
                    Console.WriteLine("  " + fetched.Response.Filename + ": " + fetched.Response.Data.Length + " bytes");
                }

                GetResultFilesResponse results = client.GetResultFiles();
                Print("GetResultFiles", results.Context);
                PrintFiles(results.Response.Files);

                // The same fileId is deleted whatever the signing and fetch answered.
                Print("DeleteFile " + fileId, client.DeleteFile(fileId).Context);
            }

            // Logout runs on every path that passed the argument check.
            Print("Logout", client.Logout().Context);
            Console.WriteLine("LoggedOn: " + client.LoggedOn);
        }

        /// <summary>
        /// Prints the status code, and on NACK the fault; returns true on ACK.
        /// </summary>
        private static bool Print(string call, ResponseContext context)
        {
            // Only ACK counts as success; any other status is printed together with its fault.
            if (context.StatusCode == StatusCodeType.ACK)
            {
                Console.WriteLine(call + ": " + context.StatusCode);
                return true;
            }

            // Trim strips leading and trailing whitespace, such as a final newline, from the
            // message.
            Console.WriteLine(call + ": " + context.StatusCode + ", ErrorCode: " + context.Fault.ErrorCode + ", ErrorMessage: " + context.Fault.ErrorMessage.Trim());
            return false;
        }

        private static void PrintFiles(UploadedFile[] files)
        {
            foreach (UploadedFile file in files)
            {
                // Each file prints on one indented line with its id, name, product and status.
                Console.WriteLine("  FileId " + file.FileId + ": " + file.Filename + ", " + file.Product + ", " + file.Status);
            }
        }
    }
}
