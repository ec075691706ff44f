/*
 * Header with EvrakSeri, EvrakSira, two dates, BelgeNo, CariKod, CariUnvan, DepoNo and its
 * REEL_FASON_SIPARIS_DETAY lines.
 */
using System;
using System.Collections.Generic;

namespace ReelClassLibrary.PririLia.UretimYonetimi
{
    public class REEL_FASON_SIPARIS_EVRAK
    {
        public Guid SiparisEvrakID { get; set; }
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }
        public DateTime EvrakTarihi { get; set; }
        public string BelgeNo { get; set; }
        public DateTime BelgeTarihi { get; set; }
        public string CariKod { get; set; }
        public string CariUnvan { get; set; }
        public int DepoNo { get; set; }
        /// <summary>
        /// SATIRBILGILERI is not initialised, so it is null on a new instance until assigned.
        /// </summary>
        public List<REEL_FASON_SIPARIS_DETAY> SATIRBILGILERI { get; set; }
    }
}
