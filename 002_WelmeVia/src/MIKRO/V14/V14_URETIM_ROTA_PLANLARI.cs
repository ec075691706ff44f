/*
 * Declares another property bag deriving from MIKROBASE. It has the same leading record, flag,
 * user, date and special fields as its neighbours, followed by planned and completed figures for a
 * line. Every property has a Description attribute naming its column type. The empty constructor
 * leaves strings null and numbers zero.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V14
{
    public class V14_URETIM_ROTA_PLANLARI : MIKROBASE
    {
        public V14_URETIM_ROTA_PLANLARI()
        { }

        /// <summary>
        /// As in the other classes, only the RECno property is marked "int*".
        /// </summary>
        [Description("int*")]
        public int RtP_RECno { get; set; }
        [Description("int")]
        public int RtP_RECid_DBCno { get; set; }
        [Description("int")]
        public int RtP_RECid_RECno { get; set; }
        [Description("int")]
        public int RtP_SpecRECNo { get; set; }
        [Description("bit")]
        public bool RtP_iptal { get; set; }
        [Description("int")]
        public int RtP_fileid { get; set; }
        [Description("bit")]
        public bool RtP_hidden { get; set; }
        [Description("bit")]
        public bool RtP_kilitli { get; set; }
        [Description("bit")]
        public bool RtP_degisti { get; set; }
        [Description("int")]
        public int RtP_CheckSum { get; set; }
        [Description("int")]
        public int RtP_create_user { get; set; }
        [Description("datetime")]
        public DateTime RtP_create_date { get; set; }
        [Description("int")]
        public int RtP_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime RtP_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public string RtP_special1 { get; set; }
        [Description("nvarchar-4")]
        public string RtP_special2 { get; set; }
        [Description("nvarchar-4")]
        public string RtP_special3 { get; set; }
        [Description("nvarchar-25")]
        public string RtP_IsEmriKodu { get; set; }
        [Description("int")]
        public int RtP_SatirNo { get; set; }
        [Description("nvarchar-25")]
        public string RtP_UrunKodu { get; set; }
        [Description("int")]
        public int RtP_OperasyonSafhaNo { get; set; }
        [Description("nvarchar-25")]
        public string RtP_OperasyonKodu { get; set; }
        /// <summary>
        /// Planned and completed durations are int, while the quantities below are decimal. Times
        /// therefore hold whole units only, and a value such as 2.5 cannot be stored in them.
        /// </summary>
        [Description("int")]
        public int RtP_PlanlananSure { get; set; }
        [Description("int")]
        public int RtP_TamamlananSure { get; set; }
        [Description("float")]
        public decimal RtP_PlanlananMiktar { get; set; }
        [Description("float")]
        public decimal RtP_TamamlananMiktar { get; set; }
        /// <summary>
        /// This property and the last two spell their prefix Rtp rather than RtP. Any lookup of
        /// properties by name must use the spelling exactly as written.
        /// </summary>
        [Description("datetime")]
        public DateTime Rtp_PlanlananBaslamaTarihi { get; set; }
        [Description("nvarchar-25")]
        public string RtP_PlanlananIsMerkezi { get; set; }
        [Description("int")]
        public int RtP_OperasyonDetayPtr { get; set; }
        [Description("float")]
        public decimal RtP_BozukMiktar { get; set; }
        [Description("int")]
        public int RtP_SonrakiSafhaNo { get; set; }
        [Description("int")]
        public int RtP_PlanlananSetupSuresi { get; set; }
        [Description("int")]
        public int RtP_TamamlananSetupSuresi { get; set; }
        /// <summary>
        /// Apart from the four standard flags near the top, this is the only bool in the class, and
        /// a fresh instance holds false here.
        /// </summary>
        [Description("bit")]
        public bool RtP_Kapandi_fl { get; set; }
        [Description("nvarchar-80")]
        public string RtP_Aciklama { get; set; }
        [Description("float")]
        public decimal RtP_PlanlananEnerji1 { get; set; }
        [Description("float")]
        public decimal RtP_TuketilenEnerji1 { get; set; }
        [Description("float")]
        public decimal RtP_PlanlananEnerji2 { get; set; }
        [Description("float")]
        public decimal RtP_TuketilenEnerji2 { get; set; }
        [Description("float")]
        public decimal Rtp_CikisPartiMiktari { get; set; }
        /// <summary>
        /// Like every int property, this count accepts anything from int.MinValue to int.MaxValue,
        /// so a negative value is not rejected by the class.
        /// </summary>
        [Description("int")]
        public int Rtp_CalisanSayisi { get; set; }
    }
}
