/*
 * One expense line of a despatch. It has two id fields with Display Order -1, then the company
 * title, the service or expense name, a description and four amounts. TMSWithoutInvoiceDto holds a
 * list of these.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSWithoutInvoiceDetailDto
    {
        //Sefer Gider Bilgileri
        [DisplayName("#")]
        [Display(Order = -1), Editable(false)]
        public int TMSDespatchIncomeExpensesId { get; set; }
        [DisplayName("OrderId")]
        [Display(Order = -1), Editable(false)]
        public int OrderId { get; set; }
        [DisplayName("Firma Ünvanı"), Editable(false)]
        public string FullTitle { get; set; }
        [DisplayName("Hizmet/Masraf İsmi"), Editable(false)]
        public string LineMovementName { get; set; }
        [DisplayName("Aciklama"), Editable(false)]
        public string Description { get; set; }
        /// <summary>
        /// The four amounts are float and use the N2 format, which gives two decimals with
        /// culture-specific grouping, so 1234.5 shows as 1,234.50 under an English culture.
        /// NetPrice is stored here, not computed from the other three.
        /// </summary>
        [DisplayName("Ara Toplam"), Editable(false), DisplayFormat(DataFormatString = "N2")]
        public float TotalPrice { get; set; }
        [DisplayName("Kdv Tutar"), Editable(false), DisplayFormat(DataFormatString = "N2")]
        public float VatPrice { get; set; }
        [DisplayName("Tevkifat Tutar"), Editable(false), DisplayFormat(DataFormatString = "N2")]
        public float WithholdingPrice { get; set; }
        [DisplayName("Ödenecek Tutar"), Editable(false), DisplayFormat(DataFormatString = "N2")]
        public float NetPrice { get; set; }
    }
}
