/*
 * Holds one record as public auto-properties, each tagged with Description text giving its column
 * type; it inherits from MIKROBASE and adds no logic. Most fields are int. Several fields come in
 * pairs ending _ALINAN and _VERILEN: two pairs are strings described as nvarchar-0 and three pairs
 * are int. The empty constructor leaves strings null and ints at 0.
 */
using TeldaRia;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_SIPARIS_DURUM_TANIM : MIKROBASE
    {
        [Description("int")]
        public int BLKODU { get; set; }

        [Description("int")]
        public int KODU { get; set; }

        [Description("nvarchar-15")]
        public String TANIMI { get; set; }

        [Description("int")]
        public int VARSAYILAN { get; set; }

        [Description("int")]
        public int RENK_KODU { get; set; }

        /// <summary>
        /// All four YETKI_ strings carry zero after the hyphen, while TANIMI and ACIKLAMA give 15
        /// and 50.
        /// </summary>
        [Description("nvarchar-0")]
        public String YETKI_KULLANIM_ALINAN { get; set; }

        [Description("nvarchar-0")]
        public String YETKI_KULLANIM_VERILEN { get; set; }

        [Description("int")]
        public int NOTIFY_ALINAN { get; set; }

        [Description("int")]
        public int NOTIFY_VERILEN { get; set; }

        [Description("nvarchar-0")]
        public String YETKI_NOTIFY_ALINAN { get; set; }

        [Description("nvarchar-0")]
        public String YETKI_NOTIFY_VERILEN { get; set; }

        [Description("nvarchar-50")]
        public String ACIKLAMA { get; set; }

        [Description("int")]
        public int SIRALAMA { get; set; }

        [Description("int")]
        public int BLOKE { get; set; }

        [Description("int")]
        public int TERMIN { get; set; }

        [Description("int")]
        public int TESLIM_RAPORU_ALINAN { get; set; }

        [Description("int")]
        public int TESLIM_RAPORU_VERILEN { get; set; }

        [Description("int")]
        public int MUHASEBE_ALINAN { get; set; }

        [Description("int")]
        public int MUHASEBE_VERILEN { get; set; }

        [Description("int")]
        public int ONAY_TARIHI_KONTROL { get; set; }

        /// <summary>
        /// Nothing is initialized here, so every int, including those in the ALINAN and VERILEN
        /// pairs, reads 0 until set.
        /// </summary>
        public V16_SIPARIS_DURUM_TANIM()
        {

        }


    }
}
