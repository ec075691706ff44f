// Stand-in for the UblTr library: the goods of a line (cac:Item) and their identification.
using System;
using System.Xml.Serialization;

namespace UblTr.Common
{
    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class ItemType
    {
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public ItemIdentificationType BuyersItemIdentification { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class ItemIdentificationType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IDType ID { get; set; }
    }
}
