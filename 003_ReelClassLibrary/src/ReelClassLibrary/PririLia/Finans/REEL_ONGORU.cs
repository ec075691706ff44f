/*
 * Flat record with an on_ prefix on every column. It holds creation and update stamps with user
 * numbers, a date, code and name pairs, an amount with integer currency numbers and a decimal
 * rate, and a due date.
 */
using System;

namespace ReelClassLibrary.PririLia.Finans
{
    public class REEL_ONGORU
    {
        public Guid on_guid { get; set; }
        public DateTime on_createdate { get; set; }
        public int on_createuser { get; set; }
        public DateTime on_lastupdate { get; set; }
        public int on_lastupuser { get; set; }
        public DateTime on_tarih { get; set; }
        public int on_cins { get; set; }
        public string on_kod { get; set; }
        public string on_isim { get; set; }
        public string on_stokkodu { get; set; }
        public string on_stokismi { get; set; }
        public int on_odemeturu { get; set; }
        public decimal on_tutar { get; set; }
        /// <summary>
        /// Currencies are integer numbers, not text codes, and no conversion with on_karsidovizkur
        /// happens in this class.
        /// </summary>
        public int on_doviz { get; set; }
        public int on_karsidoviz { get; set; }
        public decimal on_karsidovizkur { get; set; }
        public DateTime on_vade { get; set; }
        public string on_aciklama { get; set; }



    }
}
