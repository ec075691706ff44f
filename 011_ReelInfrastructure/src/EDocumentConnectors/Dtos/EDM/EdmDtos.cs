using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.EDocumentConnectors.Dtos.EDM
{
    /// <summary>
    /// One invoice series defined at EDM, with the next document number it gives out.
    /// </summary>
    public class GetInvoiceSerialResponse
    {
        public string SerialNumber { get; set; }
        public string EDocumentID { get; set; }
    }

    /// <summary>
    /// EDM's answer on a tax number: whether it is an e-invoice user, and its aliases.
    /// </summary>
    public class CheckUserResponse
    {
        public CheckUserResponse()
        {
            Users = new List<EdmUser>();
        }

        public bool IsEInvoice { get; set; }
        public List<EdmUser> Users { get; set; }
    }

    /// <summary>
    /// An alias of an e-invoice user as EDM lists it (GIB's user list fields).
    /// </summary>
    public class EdmUser
    {
        public string IDENTIFIER { get; set; }
        public string ALIAS { get; set; }
        public string TITLE { get; set; }
        public string TYPE { get; set; }
        public string UNIT { get; set; }
        public DateTime REGISTER_TIME { get; set; }
        public DateTime ALIAS_CREATION_TIME { get; set; }
    }
}
