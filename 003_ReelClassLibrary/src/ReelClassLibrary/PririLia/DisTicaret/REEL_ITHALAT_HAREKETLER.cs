/*
 * Carries one import-tracking record as settable properties with no logic of its own. Most
 * locations come as a pair: a code property tagged Display(Order = -1) and a text property that
 * carries the DisplayName caption. Nothing links the two, so callers must fill both sides.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.PririLia.DisTicaret
{
    public class REEL_ITHALAT_HAREKETLER
    {
        /// <summary>
        /// The Guid key is tagged Display(Order = -1) like the code fields and has no caption.
        /// </summary>
        [Display(Order = -1)]
        public Guid ID { get; set; }
        [DisplayName("İşlem Tipi")]
        public ReelClassLibrary.ORTAK.ENUM.ITHALAT_TAKIP_ISLEMTIPI IslemTipi { get; set; }

        [Display(Order = -1)]
        public string GumrükKodu { get; set; }
        [DisplayName("Gümrük  Müdürlüğü")]
        public string Gumrük { get; set; }

        [Display(Order = -1)]
        public string LimanKodu { get; set; }
        [DisplayName("Liman")]
        public string Liman { get; set; }

        [Display(Order = -1)]
        public string AktarmaGumrukKodu { get; set; }
        [DisplayName("Aktarma Gümrüğü")]
        public string AktarmaGumruk { get; set; }

        [Display(Order = -1)]
        public string AktarmaAntrepoKodu { get; set; }
        [DisplayName("Antrepo")]
        public string AktarmaAntrepo { get; set; }

        [Display(Order = -1)]
        public string IcnakliyeKodu { get; set; }
        [DisplayName("İç  Nakliye")]
        public string Icnakliye { get; set; }

        [DisplayName("Ana Konşimento")]
        public string anakonsimento { get; set; }

        [DisplayName("Ara Konşimento")]
        public string arakonsimento { get; set; }

        /// <summary>
        /// Nullable, so a record can exist before any declaration date is known, while the other
        /// value-type fields default to 0.
        /// </summary>
        [DisplayName("Beyanname Tarihi")]
        public DateTime? beyannametarihi { get; set; }

        [DisplayName("Beyanname No")]
        public string beyannameno { get; set; }

        /// <summary>
        /// N4 is the standard .NET fixed-point format with four decimals, so 32.12346 displays as
        /// 32.1235 under an en-US culture.
        /// </summary>
        [DisplayName("Beyanname Kur")]
        [DisplayFormat(DataFormatString = "N4")]
        public decimal beynannamekur { get; set; }

        [DisplayName("Kap Sayisi")]
        public int kapsayısı { get; set; }






    }
}
