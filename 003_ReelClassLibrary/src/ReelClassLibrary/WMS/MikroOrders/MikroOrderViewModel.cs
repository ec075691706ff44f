/*
 * Holds one order header with audit, document, approval, ramp, driver and vehicle fields, plus two
 * child lists: stored detail lines and proforma detail lines. The class has no logic, and the two
 * lists are the only members created up front.
 */
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.WMS.MikroProformaOrders;
using System;
using System.Collections.Generic;

namespace ReelClassLibrary.WMS.MikroOrders
{
    public class MikroOrderViewModel
    {
        /// <summary>
        /// Both lists start empty, so code can add to or iterate Details and ProformaDetails on a
        /// new object without a null check.
        /// </summary>
        public MikroOrderViewModel()
        {
            Details = new List<MikroOrderDetailViewModel>();
            ProformaDetails = new List<MikroProformaOrderOperasyonDetailViewModel>();
        }
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// SiparisTipi is a raw int while SiparisCinsi is an enum; the class sets no link between
        /// them.
        /// </summary>
        public int SiparisTipi { get; set; }
        public MikroProformaOrderSiparisCinsi SiparisCinsi { get; set; }
        public byte Statu { get; set; }
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }
        public DateTime EvrakTarihi { get; set; }
        public string BelgeNumarasi { get; set; }
        public DateTime BelgeTarihi { get; set; }
        public DateTime? BeyannameTarihi { get; set; }
        public string CariKod { get; set; }
        public int DepoNo { get; set; }
        public string ETTN { get; set; }
        public string Aciklama { get; set; }
        public bool OnayDurumu { get; set; }
        /// <summary>
        /// OnaylayanUserId and OnaylamaTarihi are non-nullable, so an order whose OnayDurumu is
        /// false still holds 0 and DateTime.MinValue unless they are set.
        /// </summary>
        public int OnaylayanUserId { get; set; }
        public DateTime OnaylamaTarihi { get; set; }
        public int RampaNo { get; set; }
        public string YukTipi { get; set; }
        public DateTime RampaGiris { get; set; }
        public DateTime RampaCikis { get; set; }
        public string IslemYapanSorumlu { get; set; }
        public string TeslimAlanSorumlu { get; set; }
        public string SurucuTCNo { get; set; }
        public string SurucuAdi { get; set; }
        public string SurucuSoyadi { get; set; }
        public string SurucuCep { get; set; }
        public string AracPlaka { get; set; }
        public string AracTipi { get; set; }
        public EvetHayir IsEirsaliye { get; set; }
        public List<MikroOrderDetailViewModel> Details { get; set; }
        public List<MikroProformaOrderOperasyonDetailViewModel> ProformaDetails { get; set; }
    }
}
