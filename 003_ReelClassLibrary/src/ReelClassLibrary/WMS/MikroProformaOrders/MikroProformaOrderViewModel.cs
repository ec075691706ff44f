/*
 * Full proforma order shape used by the add request and response. It holds the record's header and
 * audit fields, extra text fields such as BeyannameNo and Liman, lookups such as CariUnvan and
 * DepoAdi, and a Details list that the constructor starts empty. Several fields differ in type
 * from MikroProformaOrder, so mapping between the two must convert them.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.Collections.Generic;

namespace ReelClassLibrary.WMS.MikroProformaOrders
{
    public class MikroProformaOrderViewModel
    {
        public MikroProformaOrderViewModel()
        {
            Details = new List<MikroProformaOrderDetailViewModel>();
        }
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int SiparisTipi { get; set; }
        /// <summary>
        /// SiparisCinsi and IsEirsaliye are enums here but int and byte on the record; casting a
        /// stored number that has no named member gives an unnamed enum value, not an error.
        /// </summary>
        public MikroProformaOrderSiparisCinsi SiparisCinsi { get; set; }
        public byte Statu { get; set; }
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }
        public DateTime EvrakTarihi { get; set; }
        public string BelgeNumarasi { get; set; }
        public DateTime BelgeTarihi { get; set; }
        public string CariKod { get; set; }
        public int DepoNo { get; set; }
        public string BeyannameNo { get; set; }
        /// <summary>
        /// This date is non-nullable here but nullable on the record, so a null stored value must
        /// be replaced when mapping, and an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime BeyannameTarihi { get; set; }
        public string Liman { get; set; }
        public string Aciklama { get; set; }
        public string YukTipi { get; set; }
        public string IslemSorumlulukMerkezi { get; set; }
        public string ETTN { get; set; }
        /// <summary>
        /// The ramp number and ramp times are strings here, unlike MikroOrder's int RampaNo and
        /// DateTime ramp fields, so moving data between them needs parsing.
        /// </summary>
        public string RampaNo { get; set; }
        public string RampaGirisSaati { get; set; }
        public string RampaCikisSaati { get; set; }
        public string SurucuTCNo { get; set; }
        public string SurucuAdSoyad { get; set; }
        public string SurucuCepTelefonu { get; set; }
        public string AracPlakası { get; set; }
        public string AracTipi { get; set; }


        public string CariUnvan { get; set; }
        public string DepoAdi { get; set; }
        public EvetHayir IsEirsaliye { get; set; }
        public List<MikroProformaOrderDetailViewModel> Details { get; set; }
        public Guid OSRYuklemeEvrakGuid { get; set; }
        public string FilePath { get; set; }
    }
}
