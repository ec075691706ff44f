// Stand-in for the UblTr library: the UBL-TR despatch advice (e-irsaliye) document, with the lines.
using System;
using System.Xml.Serialization;
using UblTr.Common;

namespace UblTr.MainDoc
{
    [Serializable]
    [XmlType(Namespace = UblNamespaces.DespatchAdvice)]
    [XmlRoot("DespatchAdvice", Namespace = UblNamespaces.DespatchAdvice, IsNullable = false)]
    public class DespatchAdviceType
    {
        [XmlElement("DespatchLine", Namespace = UblNamespaces.Cac)]
        public DespatchLineType[] DespatchLine { get; set; }
    }
}
