/*
 * Holds one record as public auto-properties deriving from MIKROBASE, each tagged with a column
 * type through a Description attribute, and has no behavior of its own. It carries the shared
 * leading block, then two nvarchar-25 text fields and a closing master group of one tinyint
 * followed by two ints.
 */
using System;

namespace WelmeVia.MIKRO.V14
{
    public class V14_CIHAZ_HAREKETLERI : MIKROBASE
    {
        [System.ComponentModel.Description("int*")]
        public int ChHar_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int ChHar_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int ChHar_RECid_RECno { get; set; }

        /// <summary>
        /// Named ChHar_Spec_Rec_no rather than SpecRECno as in the sibling classes, though it sits
        /// in the same place with the same int tag. Matching on the shared name therefore misses
        /// it.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ChHar_Spec_Rec_no { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ChHar_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int ChHar_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ChHar_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ChHar_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ChHar_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int ChHar_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int ChHar_create_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ChHar_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int ChHar_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ChHar_lastup_date { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string ChHar_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string ChHar_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string ChHar_special3 { get; set; }

        /// <summary>
        /// Both text fields are tagged nvarchar-25 and read null until set.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string ChHar_SeriNo { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ChHar_StokKodu { get; set; }

        /// <summary>
        /// ChHar_master_tablo is a byte (0 to 255). The two ints after it repeat the DBCno/RECno
        /// pairing of the RECid fields above, and all three read 0 when unset.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte ChHar_master_tablo { get; set; }

        [System.ComponentModel.Description("int")]
        public int ChHar_master_dbcno { get; set; }

        [System.ComponentModel.Description("int")]
        public int ChHar_master_recno { get; set; }
    }
}
