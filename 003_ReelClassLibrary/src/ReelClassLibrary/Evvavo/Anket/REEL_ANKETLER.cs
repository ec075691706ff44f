/*
 * Survey header record with a time window, two flags and its REEL_ANKET_SORULARI questions, which
 * in turn hold their REEL_ANKET_SECENEKLERI options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.Evvavo.Anket
{
    public class REEL_ANKETLER
    {
        /// <summary>
        /// Starts anket_sorular as an empty list so callers can add questions at once. The public
        /// setter can still replace it with null.
        /// </summary>
        public REEL_ANKETLER()
        {
            this.anket_sorular = new List<REEL_ANKET_SORULARI>();
        }
        public Guid anket_guid { get; set; }
        public string anket_adi { get; set; }
        public string anket_baslik { get; set; }
        public DateTime anket_baslangic { get; set; }
        public DateTime anket_bitis { get; set; }
        public bool anket_aktif { get; set; }
        public bool anket_kilitli { get; set; }
        public List<REEL_ANKET_SORULARI> anket_sorular { get; set; }
    }
}
