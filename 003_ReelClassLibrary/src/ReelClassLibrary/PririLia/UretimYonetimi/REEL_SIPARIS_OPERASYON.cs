/*
 * REEL_SIPARIS_EVRAK is a document header with a Details list of REEL_SIPARIS_DETAY.
 * REEL_SIPARIS_OPERASYON groups the same type under one stock code with two decimal quantities.
 */
using System;
using System.Collections.Generic;

namespace ReelClassLibrary.PririLia.UretimYonetimi
{
    public class REEL_SIPARIS_EVRAK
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
        /// Unlike REEL_SIPARIS_OPERASYON.Details, this list is not initialised, so it is null until
        /// assigned.
        /// </summary>
        public List<REEL_SIPARIS_DETAY> Details { get; set; }
    }

    public class REEL_SIPARIS_OPERASYON
    {
        public string StokKodu { get; set; }
        public string StokIsmi { get; set; }
        public decimal Miktar { get; set; }
        public decimal HareketMiktari { get; set; }
        /// <summary>
        /// Starts as an empty list, so Add works without a null check.
        /// </summary>
        public List<REEL_SIPARIS_DETAY> Details { get; set; } = new List<REEL_SIPARIS_DETAY>();
    }
}
