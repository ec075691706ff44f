// Stand-in for the UblTr library: a line of a despatch advice (cac:DespatchLine).
using System;
using System.Xml.Serialization;

namespace UblTr.Common
{
    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class DespatchLineType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IDType ID { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public QuantityType DeliveredQuantity { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public ItemType Item { get; set; }
    }
}
