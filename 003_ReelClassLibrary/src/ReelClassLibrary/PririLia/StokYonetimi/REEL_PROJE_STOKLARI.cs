/*
 * REEL_PROJE_STOKLARI_EVRAK carries a project's code, name, cari code and title and a currency
 * number. Its stock lines sit in data as REEL_PROJE_STOKLARI rows, each with a GUID, a line number
 * and a stock code and name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.PririLia.StokYonetimi
{
    public class REEL_PROJE_STOKLARI
    {
        [DisplayName("Kayıt No"), Display(Order = -1)]
        public Guid ps_guid { get; set; }
        [DisplayName("Satır No"), Display(Order = -1)]
        public int ps_satirno { get; set; }
        [DisplayName("Stok Kodu")]
        public string ps_stokkodu { get; set; }
        [DisplayName("Stok İsmi")]
        public string StokIsmi { get; set; }
    }
    public class REEL_PROJE_STOKLARI_EVRAK
    {
        public string ProjeKodu { get; set; }
        public string ProjeAdi { get; set; }
        public string CariKod { get; set; }
        public string CariUnvan { get; set; }
        public int DovizNo { get; set; }
        /// <summary>
        /// Not initialised, so it is null until a caller assigns a list.
        /// </summary>
        public List<REEL_PROJE_STOKLARI> data { get; set; }
    }
}
