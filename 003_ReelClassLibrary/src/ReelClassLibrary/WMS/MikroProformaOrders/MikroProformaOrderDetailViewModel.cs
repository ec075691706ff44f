/*
 * Display shape of a proforma order line with no audit fields. It adds SorumlulukMerkeziAdi,
 * ProjeAdi, StokIsmi, BirimFiyat, OSRYuklemeDetayGuid and OSRSipKalanMiktar, none of which exist
 * on MikroProformaOrderDetail, so the code that fills this view must supply them from elsewhere.
 */
using System;

namespace ReelClassLibrary.WMS.MikroProformaOrders
{
    public class MikroProformaOrderDetailViewModel
    {
        public int Id { get; set; }
        public int MikroProformaOrderId { get; set; }
        public string SorumlulukMerkezi { get; set; }
        public string SorumlulukMerkeziAdi { get; set; }
        public string ProjeKodu { get; set; }
        public string ProjeAdi { get; set; }
        public DateTime SiparisTarihi { get; set; }
        public DateTime TeslimTarihi { get; set; }
        public string StokKodu { get; set; }
        public string StokIsmi { get; set; }
        public decimal Miktar { get; set; }
        public decimal BirimFiyat { get; set; }
        public decimal TeslimMiktari { get; set; }
        public bool Kapatildi { get; set; }
        public Guid OSRGuid { get; set; }
        public Guid OSRDetayGuid { get; set; }
        public Guid MikroProformaGuid { get; set; }
        public Guid OSRYuklemeDetayGuid { get; set; }
        public decimal OSRSipKalanMiktar { get; set; }
        public string ErpSiparisId { get; set; }
        public string PaketKodu { get; set; }
    }
}
