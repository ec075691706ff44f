/*
 * Declares a further MIKROBASE-derived data class made of auto-properties, each carrying a
 * Description string naming its column type. The class mixes int, byte, decimal, bool, string and
 * DateTime properties. The parameterless constructor sets nothing, so values stay at their
 * defaults until assigned.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V14
{
    public class V14_URUN_ROTALARI : MIKROBASE
    {
        public V14_URUN_ROTALARI()
        { }

        [Description("int*")]
        public int URt_RECno { get; set; }
        [Description("int")]
        public int URt_RECid_DBCno { get; set; }
        [Description("int")]
        public int URt_RECid_RECno { get; set; }
        [Description("int")]
        public int URt_SpecRECNo { get; set; }
        [Description("bit")]
        public bool URt_iptal { get; set; }
        [Description("int")]
        public int URt_fileid { get; set; }
        [Description("bit")]
        public bool URt_hidden { get; set; }
        [Description("bit")]
        public bool URt_kilitli { get; set; }
        [Description("bit")]
        public bool URt_degisti { get; set; }
        [Description("int")]
        public int URt_CheckSum { get; set; }
        [Description("int")]
        public int URt_create_user { get; set; }
        [Description("datetime")]
        public DateTime URt_create_date { get; set; }
        [Description("int")]
        public int URt_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime URt_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public string URt_special1 { get; set; }
        [Description("nvarchar-4")]
        public string URt_special2 { get; set; }
        [Description("nvarchar-4")]
        public string URt_special3 { get; set; }
        [Description("nvarchar-25")]
        public string URt_RotaUrunKodu { get; set; }
        /// <summary>
        /// tinyint columns are typed byte, which holds 0 to 255 exactly as tinyint does. Four
        /// properties in this class use it.
        /// </summary>
        [Description("tinyint")]
        public byte URt_cinsi { get; set; }
        [Description("int")]
        public int URt_SatirNo { get; set; }
        /// <summary>
        /// URt_ID and URt_BagliRotaID are plain ints that default to 0. They are separate from
        /// URt_RECno, which carries the only "int*" marker.
        /// </summary>
        [Description("int")]
        public int URt_ID { get; set; }
        [Description("int")]
        public int URt_BagliRotaID { get; set; }
        [Description("nvarchar-25")]
        public string URt_OpKod { get; set; }
        [Description("tinyint")]
        public byte URt_RotaIsMerkeziveSureTespitTipi { get; set; }
        [Description("tinyint")]
        public byte URt_ismerkezi_tipi { get; set; }
        [Description("nvarchar-25")]
        public string URt_IsmerkeziveyaGrupKod { get; set; }
        /// <summary>
        /// The three time properties are int and the multiplier beside them is decimal. The class
        /// stores each value independently and derives nothing from the others.
        /// </summary>
        [Description("int")]
        public int URt_SabitHazirlikSuresi { get; set; }
        [Description("int")]
        public int URt_DegiskenOperasyonSuresi { get; set; }
        [Description("float")]
        public decimal URt_UretimMiktari { get; set; }
        [Description("int")]
        public int URt_SabitOperasyonSuresi { get; set; }
        [Description("float")]
        public decimal URt_CikisPartiMiktari { get; set; }
        [Description("float")]
        public decimal URt_OperasyonSureCarpani { get; set; }
        [Description("tinyint")]
        public byte URt_OperasyonTekrarSayisi { get; set; }
        [Description("float")]
        public decimal URt_Enerji1_miktari { get; set; }
        [Description("float")]
        public decimal URt_Enerji2_miktari { get; set; }
        [Description("nvarchar-80")]
        public string URt_Aciklama { get; set; }
        /// <summary>
        /// Ends the class with an int count, described as "int" like the other whole-number
        /// properties.
        /// </summary>
        [Description("int")]
        public int URt_CalisanSayisi { get; set; }
    }
}
