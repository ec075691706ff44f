/*
 * Plain data record for an order with no logic: an int Id, creation audit values that are always
 * set, nullable modify, delete and approval pairs, an IsActive flag, and header, ramp, driver and
 * vehicle fields. Any rule about these values lives in the code that fills and reads it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.WMS.MikroOrders
{
    public class MikroOrder
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Each nullable pair stays null until something sets it, so reading code must handle null
        /// here.
        /// </summary>
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int SiparisTipi { get; set; }
        /// <summary>
        /// SiparisCinsi is an int here but an enum in the view models, so mapping needs an explicit
        /// cast.
        /// </summary>
        public int SiparisCinsi { get; set; }
        public byte Statu { get; set; }
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }
        public DateTime EvrakTarihi { get; set; }
        public string BelgeNumarasi { get; set; }
        public DateTime BelgeTarihi { get; set; }
        public string CariKod { get; set; }
        public int DepoNo { get; set; }
        public string ETTN { get; set; }
        public string Aciklama { get; set; }
        public bool OnayDurumu { get; set; }
        public int? OnaylayanUserId { get; set; }
        public DateTime? OnaylamaTarihi { get; set; }
        /// <summary>
        /// RampaNo is an int here but a string in MikroProformaOrderViewModel, and RampaGiris and
        /// RampaCikis are non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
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
        /// <summary>
        /// IsEirsaliye is a raw byte here but EvetHayir in the view models.
        /// </summary>
        public byte IsEirsaliye { get; set; }
        public int? Parti { get; set; }
        public DateTime? BeyannameTarihi { get; set; }
    }
}
