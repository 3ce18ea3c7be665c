/*
 * Carries a BankID progress status and an optional QR code text to event handlers; each
 * constructor sets any value it is not given to an empty string.
 */
using System;

namespace BgLink2APIInternal
{
   public class BankIDStatusEventArgs : EventArgs
    {
        public BankIDStatusEventArgs()
        {
            this.BankIDStatus = "";
            this.QrCode = "";
        }

        public BankIDStatusEventArgs(string bankIDStatus)
        {
            this.BankIDStatus = bankIDStatus;
            this.QrCode = "";
        }

        /// <summary>
        /// Both values are stored as passed, so a null argument stays null.
        /// </summary>
        public BankIDStatusEventArgs(string bankIdStatus, string qrCode)
        {
            this.BankIDStatus = bankIdStatus;
            this.QrCode = qrCode;
        }

        public string BankIDStatus { get; set; }

        public string QrCode { get; set; }
    }
}
