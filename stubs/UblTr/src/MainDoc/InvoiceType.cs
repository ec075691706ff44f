// Stand-in for the UblTr library: the UBL-TR invoice document (root element Invoice).
using System;
using System.Xml.Serialization;

namespace UblTr.MainDoc
{
    [Serializable]
    [XmlType(Namespace = UblNamespaces.Invoice)]
    [XmlRoot("Invoice", Namespace = UblNamespaces.Invoice, IsNullable = false)]
    public class InvoiceType
    {
    }
}
