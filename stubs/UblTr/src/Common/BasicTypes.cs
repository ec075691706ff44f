// Stand-in for the UblTr library: the basic components (cbc:*) that carry a text or a number.
using System;
using System.Xml.Serialization;

namespace UblTr.Common
{
    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cbc)]
    public class IDType
    {
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cbc)]
    public class QuantityType
    {
        [XmlAttribute]
        public string unitCode { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }
}
