/*
 * Declares the HTML preview reply and the e-invoice user query types, in two blocks of the same
 * namespace.
 */
#region Using
using System;
using System.Collections.Generic;
using static Reel.Entities.Dtos.EDocumentConnectors.SendInvoiceDocumentPreviewResponse;
#endregion
namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class SendInvoiceDocumentPreviewResponse
    {
        public string HTML { get; set; }
    }
}
namespace Reel.Entities.Dtos.EDocumentConnectors
{
    /// <summary>
    /// Extends ConnectorAuth with the tax number to look up.
    /// </summary>
    public class EInvoiceUserRequest :ConnectorAuth
    {
        public string TaxNumber { get; set; }

    }
    public class EInvoiceUserResponse
    {
        /// <summary>
        /// Only Aliases is created here. Adres has no initializer, so it stays null until set.
        /// </summary>
        public EInvoiceUserResponse()
        {
            Aliases = new List<Alias>();
        }
        public bool IsEInvoice { get; set; }
        public string TaxNumber { get; set; }
        public string Title { get; set; }
        public DateTime FirstCreationTime { get; set; }
        public string Type { get; set; }//Gercek kisi Ozel kisi vergi dairesi vb..
        public List<Alias> Aliases { get; set; }
        /// <summary>
        /// Adres is a list of CompanyAdres and may be null on a new instance.
        /// </summary>
        public List<CompanyAdres> Adres { get; set; }


    }
}
