// Stand-in for the DIAMOFILEINFOLib COM file-information library, which can't be had here.
// It identifies the product of a payment file from the file's first record only.
using System.IO;
using System.Text;

namespace DIAMOFILEINFOLib
{
    public class FileStat
    {
        /// <summary>
        /// The product code of the last scanned file ("LB" or "AG"), or null when it was not
        /// recognised.
        /// </summary>
        public string FirstType { get; private set; }

        /// <summary>
        /// Reads the first record of the file as ISO-8859-1 and names its product from the
        /// opening record: transaction code 11 naming LEVERANTÖRSBETALNINGAR is a
        /// Leverantörsbetalningar file, transaction code 01 naming AUTOGIRO an Autogiro file.
        /// </summary>
        public void ScanFile(string fileName)
        {
            this.FirstType = null;

            string firstRecord;
            using (StreamReader reader = new StreamReader(fileName, Encoding.GetEncoding("ISO-8859-1")))
            {
                firstRecord = reader.ReadLine();
            }

            if (firstRecord == null)
            {
                return;
            }

            if (firstRecord.StartsWith("11") && firstRecord.Contains("LEVERANTÖRSBETALNINGAR"))
            {
                this.FirstType = "LB";
            }
            else if (firstRecord.StartsWith("01") && firstRecord.Contains("AUTOGIRO"))
            {
                this.FirstType = "AG";
            }
        }
    }
}
