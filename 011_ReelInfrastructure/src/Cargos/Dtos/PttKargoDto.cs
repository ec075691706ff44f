/*
 * Shapes for a shipment tracking result that XmlSerializer can read. PttShipmentResult maps the
 * root element "return" in the namespace its XmlRoot names, and each repeated "dongu" child
 * becomes a PttShipmentDongu entry. The DisplayName, Editable(false) and DisplayFormat attributes
 * give read-only labels and formats to data-annotation-aware displays, and they play no part in
 * the XML mapping.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Reel.Infrastructure.Cargos.Dtos
{
    /// <summary>
    /// Only groups the nested types; the outer class has no members.
    /// </summary>
    public class PttKargoDto
    {
        /// <summary>
        /// XML element names are case-sensitive, so uppercase names such as "ALICI" and camelCase
        /// ones such as "sonucKodu" must match the document exactly. By default, an element that
        /// matches nothing is skipped and the property keeps its default value.
        /// </summary>
        [XmlRoot("return", Namespace = "http://takip.ptt.gov.tr")]
        public class PttShipmentResult
        {
            [XmlElement(ElementName = "ALICI")]
            [DisplayName("Alıcı")]
            [Editable(false)]
            public string Alici { get; set; }

            [XmlElement(ElementName = "BARNO")]
            [DisplayName("Barkod")]
            [Editable(false)]
            public string Barkod { get; set; }

            [XmlElement(ElementName = "GONDEREN")]
            [DisplayName("Gönderen")]
            [Editable(false)]
            public string Gonderen { get; set; }

            [XmlElement(ElementName = "TESALAN")]
            [DisplayName("Teslim Alan")]
            [Editable(false)]
            public string TeslimAlan { get; set; }

            [XmlElement(ElementName = "IMERK")]
            [DisplayName("Islem Merkezi")]
            [Editable(false)]
            public string IslemMerkezi { get; set; }

            [XmlElement(ElementName = "VMERK")]
            [DisplayName("Varış Merkezi")]
            [Editable(false)]
            public string VarisMerkezi { get; set; }

            [XmlElement(ElementName = "ITARIH")]
            [DisplayName("İşlem Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public string IslemTarihi { get; set; }

            [XmlElement(ElementName = "ODSARUCR")]
            [DisplayName("Ödeme Sarf Ücreti")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "n2")]
            public string OdemeSarfUcret { get; set; }

            /// <summary>
            /// Parsed as an int. Text that is not a valid integer makes the whole deserialization
            /// fail, not just this one field.
            /// </summary>
            [XmlElement(ElementName = "sonucKodu")]
            [DisplayName("Sonuç Kodu")]
            [Editable(false)]
            public int SonucKodu { get; set; }

            [XmlElement(ElementName = "sonucAciklama")]
            [DisplayName("Sonuç Açıklama")]
            [Editable(false)]
            public string SonucAciklama { get; set; }

            [XmlElement(ElementName = "parcaadet")]
            [DisplayName("Parça Adet")]
            [Editable(false)]
            public int ParcaAdet { get; set; }

            /// <summary>
            /// Decimal values are read with XmlConvert, which expects "." as the decimal separator
            /// whatever the current culture.
            /// </summary>
            [XmlElement(ElementName = "ucrliste")]
            [DisplayName("Ücret")]
            [Editable(false)]
            public decimal ListeUcret { get; set; }

            [XmlElement(ElementName = "ucrtop")]
            [DisplayName("Toplam Ücret")]
            [Editable(false)]
            public decimal ToplamUcret { get; set; }

            /// <summary>
            /// XmlElement on a list means each item is a sibling "dongu" element directly under the
            /// root, with no wrapper element. The items keep the order they have in the document.
            /// </summary>
            [XmlElement("dongu")]
            public List<PttShipmentDongu> DonguList { get; set; }
        }

        public class PttShipmentDongu
        {
            [XmlElement(ElementName = "IKODU")]
            [DisplayName("İşlem Kodu")]
            [Editable(false)]
            public int IslemKodu { get; set; }

            [XmlElement(ElementName = "IMERK")]
            [DisplayName("İşlem Merkezi")]
            [Editable(false)]
            public string IslemMerkezi { get; set; }

            [XmlElement(ElementName = "ISAAT")]
            [DisplayName("İşlem Saati")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "HH:mm")]
            public string IslemSaati { get; set; }

            [XmlElement(ElementName = "ISLEM")]
            [DisplayName("İşlem")]
            [Editable(false)]
            public string Islem { get; set; }

            [XmlElement(ElementName = "ITARIH")]
            [DisplayName("İşlem Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public string IslemTarih { get; set; }

            /// <summary>
            /// SiraNo is read as given. Nothing here sorts the list by it.
            /// </summary>
            [XmlElement(ElementName = "siraNo")]
            [DisplayName("Sıra No")]
            [Editable(false)]
            public int SiraNo { get; set; }
        }
    }
}
