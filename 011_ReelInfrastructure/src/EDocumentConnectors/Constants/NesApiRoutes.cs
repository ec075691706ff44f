/*
 * Gives the e-document connectors their NES base address and per-document routes as static string
 * properties, grouped into nested classes by document kind. Every property goes through one
 * private helper, so key naming and the empty-string fallback live in one place. The getters are
 * expression-bodied, so each access reads the setting again and these classes hold no values of
 * their own.
 */
using System.Configuration;

namespace Reel.Infrastructure.EDocumentConnectors.Constants
{
    /// <summary>
    /// Address and routes of the NES e-document service. They are settings of the program's
    /// configuration file (appSettings keys "Nes.ApiPath.BaseUrl", "Nes.EInvoice.Users", ...);
    /// a route that is not set is empty.
    /// </summary>
    public static class NesApiRoutes
    {
        /// <summary>
        /// Prefixes every key with "Nes." and maps a missing key to an empty string, so
        /// Edespatch.GetoutgoingeDespatch reads "Nes.Edespatch.GetoutgoingeDespatch".
        /// </summary>
        private static string Setting(string key) => ConfigurationManager.AppSettings["Nes." + key] ?? string.Empty;

        /// <summary>
        /// The base address, kept apart from the per-document routes.
        /// </summary>
        public static class ApiPath
        {
            public static string BaseUrl => Setting("ApiPath.BaseUrl");
        }

        /// <summary>
        /// E-invoice routes; this is the only group with user and incoming-invoice entries.
        /// </summary>
        public static class EInvoice
        {
            public static string Users => Setting("EInvoice.Users");
            public static string DefinitionSeries => Setting("EInvoice.DefinitionSeries");
            public static string DeleteDraftEinvoice => Setting("EInvoice.DeleteDraftEinvoice");
            public static string GetEinvoiceFile => Setting("EInvoice.GetEinvoiceFile");
            public static string GetIncomingInvoices => Setting("EInvoice.GetIncomingInvoices");
            public static string IncomingInvoiceSetParameter => Setting("EInvoice.IncomingInvoiceSetParameter");
            public static string SendInvoiceDocumentPreview => Setting("EInvoice.SendInvoiceDocumentPreview");
            public static string UploadDocument => Setting("EInvoice.UploadDocument");
        }

        /// <summary>
        /// Shares several property names with EInvoice, but each set reads its own key prefix, so
        /// the two are configured separately.
        /// </summary>
        public static class Earchive
        {
            public static string DefinitionSeries => Setting("Earchive.DefinitionSeries");
            public static string DeleteDraftEinvoice => Setting("Earchive.DeleteDraftEinvoice");
            public static string GetEinvoiceFile => Setting("Earchive.GetEinvoiceFile");
            public static string SendInvoiceDocumentPreview => Setting("Earchive.SendInvoiceDocumentPreview");
            public static string UploadDocument => Setting("Earchive.UploadDocument");
        }

        /// <summary>
        /// Holds a single route for outgoing despatch documents.
        /// </summary>
        public static class Edespatch
        {
            public static string GetoutgoingeDespatch => Setting("Edespatch.GetoutgoingeDespatch");
        }
    }
}
