/*
 * Gives DespatchAdviceType the UBL DespatchAdvice-2 root element name and namespace, so
 * XmlSerializer can read and write it as a complete document; no members are added.
 */
using System.Xml.Serialization;
using UblTr.MainDoc;

namespace ReelClassLibrary.UBLTR
{
    [XmlRoot("DespatchAdvice", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2", IsNullable = false)]
    [XmlType(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2")]
    public class EDespatchAdvice : DespatchAdviceType
    {
    }
}
