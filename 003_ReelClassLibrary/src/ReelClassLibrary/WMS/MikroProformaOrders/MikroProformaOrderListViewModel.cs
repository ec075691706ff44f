/*
 * Flat grid row for a proforma order listing that holds header fields, line fields (a line Id,
 * stock and quantities) and approval data in one object. Its attributes give a display layer
 * labels, formats and read-only markers.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.WMS.MikroProformaOrders
{
    public class MikroProformaOrderListViewModel
    {
        [DisplayName("#"), Editable(false)]
        public int Id { get; set; }
        /// <summary>
        /// CreatedBy is a string here, unlike the int on the record, so the row holds whatever text
        /// the filling code puts in.
        /// </summary>
        [DisplayName("İşlem Yapan Kullanıcı"), Editable(false)]
        public string CreatedBy { get; set; }
        /// <summary>
        /// The format shows a two-digit day, a two-digit month and a four-digit year separated by
        /// dots, then 24-hour time; the two dates below use only the date part.
        /// </summary>
        [DisplayName("İşlem Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm"), Editable(false)]        
        public DateTime CreatedDate { get; set; }
        public MikroProformaOrderSiparisCinsi SiparisCinsi { get; set; }
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }
        public DateTime EvrakTarihi { get; set; }
        public string BelgeNumarasi { get; set; }
        [DisplayName("Belge Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy"), Editable(false)]
        public DateTime BelgeTarihi { get; set; }
        /// <summary>
        /// This date is nullable, so rows without it carry null rather than a default date.
        /// </summary>
        [DisplayName("Beyanname Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy"), Editable(false)]
        public DateTime? BeyannameTarihi { get; set; }

        public string CariKod { get; set; }
        public string CariUnvan { get; set; }
        public string ETTN { get; set; }
        public string SorumlulukMerkezi { get; set; }
        public string SorumlulukMerkeziAdi { get; set; }
        public string ProjeKodu { get; set; }
        public string StokKodu { get; set; }
        public string StokIsmi { get; set; }
        /// <summary>
        /// "N0" drops decimals and adds group separators, so 1234.6 shows as 1,235 under an English
        /// culture and fractional quantities look rounded.
        /// </summary>
        [DisplayName("Miktar"), DisplayFormat(DataFormatString = "N0"), Editable(false)]
        public decimal Miktar { get; set; }
        /// <summary>
        /// These three approval fields have no attributes, so they get the consumer's default label
        /// and format.
        /// </summary>
        public bool OnayDurumu { get; set; }
        public DateTime? OnaylamaTarihi { get; set; }
        public string OnaylayanUserName { get; set; }

        /// <summary>
        /// Order = -1 is below any non-negative Order, so consumers that sort by
        /// DisplayAttribute.Order put these fields first; Editable(false) marks them read-only.
        /// </summary>
        [DisplayName("FileUrl"), Display(Order = -1), Editable(false)]
        public string FileUrl { get; set; }
        [DisplayName("MikroProformaOrderDetailId"), Display(Order = -1), Editable(false)]
        public int MikroProformaOrderDetailId { get; set; }
        [DisplayName("Mal Kabul Miktar"), DisplayFormat(DataFormatString = "N0"), Editable(false)]
        public decimal TeslimMiktari { get; set; }
        [DisplayName("Sipariş Durumu"), Display(Order = -1), Editable(false)]
        public bool SiparisDurum { get; set; }
        [DisplayName("IsEirsaliye"), Display(Order = -1), Editable(false)]
        public EvetHayir IsEirsaliye { get; set; }
    }
}
