// Stand-in for the UblTr library: the XML namespaces of UBL 2.1 that the document classes use.
namespace UblTr
{
    internal static class UblNamespaces
    {
        public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        public const string Invoice = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        public const string DespatchAdvice = "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2";
    }
}
