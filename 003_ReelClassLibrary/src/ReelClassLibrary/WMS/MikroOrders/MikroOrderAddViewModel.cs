/*
 * Input shape for adding an order together with its lines. It holds header, ramp, driver and
 * vehicle fields plus a Details list that the constructor starts empty, so callers can add lines
 * without a null check. Several fields differ in type from the MikroOrder record, so the code that
 * maps between the two must convert them.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.Collections.Generic;

namespace ReelClassLibrary.WMS.MikroOrders
{
    public class MikroOrderAddViewModel
    {
        public MikroOrderAddViewModel()
        {
            Details = new List<MikroOrderDetailAddViewModel>();
        }
        public int Id { get; set; }
        /// <summary>
        /// CreatedBy is a string here but an int on MikroOrder, so it must be converted when
        /// mapped.
        /// </summary>
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// This enum and EvetHayir below replace the record's int and byte, so mapping casts both
        /// ways.
        /// </summary>
        public MikroProformaOrderSiparisCinsi SiparisCinsi { get; set; }
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }
        public DateTime EvrakTarihi { get; set; }
        public string BelgeNumarasi { get; set; }
        public DateTime BelgeTarihi { get; set; }
        public string CariKod { get; set; }
        public string CariUnvan { get; set; }
        public int DepoNo { get; set; }
        public string ETTN { get; set; }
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

        public bool OnayDurumu { get; set; }
        public List<MikroOrderDetailAddViewModel> Details { get; set; }
    }
}
