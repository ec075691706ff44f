/*
 * Describes one row of a product route detail table in the same shape as the route class beside
 * it, on top of MIKROBASE: one property per column, each tagged with a Description holding its SQL
 * Server type text. After the shared header columns come a second Guid, a detail line number, and
 * three numbered groups of a tinyint value with a float maximum and minimum. Further int, float
 * and nvarchar columns follow those groups.
 */
using System;
using System.ComponentModel;
using TeldaRia;

namespace WelmeVia.MIKRO.V17
{
    public class V17_URUN_ROTA_DETAYLARI:MIKROBASE
    {
        /// <summary>
        /// The constructor assigns nothing, so properties keep their CLR defaults, and strings stay
        /// null until set.
        /// </summary>
        public V17_URUN_ROTA_DETAYLARI()
        {
            
        }
		/// <summary>
		/// The asterisk appears only in this Guid column's type text; urd_BagliRota_uid below uses
		/// plain uniqueidentifier.
		/// </summary>
		[Description("uniqueidentifier*")]
        public Guid urd_Guid { get; set; }
        [Description("int")]
        public int urd_DBCno { get; set; }
        [Description("int")]
        public int urd_SpecRECNo { get; set; }
        [Description("bit")]
        public bool urd_iptal { get; set; }
        [Description("int")]
        public int urd_fileid { get; set; }
        [Description("bit")]
        public bool urd_hidden { get; set; }
        [Description("bit")]
        public bool urd_kilitli { get; set; }
        [Description("bit")]
        public bool urd_degisti { get; set; }
        [Description("int")]
        public int urd_CheckSum { get; set; }
        [Description("int")]
        public int urd_create_user { get; set; }
        [Description("datetime")]
        public DateTime urd_create_date { get; set; }
        [Description("int")]
        public int urd_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime urd_lastup_date { get; set; }
        [Description("nvarchar-127")]
        public string urd_special1 { get; set; }
        [Description("nvarchar-127")]
        public string urd_special2 { get; set; }
        [Description("nvarchar-127")]
        public string urd_special3 { get; set; }
        [Description("int")]
        public int urd_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string urd_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string urd_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string urd_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string urd_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string urd_MikroSpecial3 { get; set; }
        [Description("tinyint")]
        public byte urd_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string urd_ExternalProgramId { get; set; }
        [Description("int")]
        public int urd_Hash { get; set; }
        /// <summary>
        /// Holds a Guid like urd_Guid, but its Description lacks the asterisk, so code inspecting
        /// the attribute text can tell the two Guid columns apart.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid urd_BagliRota_uid { get; set; }
        [Description("int")]
        public int urd_DetaySatirNo { get; set; }
        /// <summary>
        /// Groups 1 to 3 repeat the same pattern: a tinyint value in 0 to 255, then a float maximum
        /// and a float minimum. Nothing in this class checks that the minimum is not above the
        /// maximum.
        /// </summary>
        [Description("tinyint")]
        public byte urd_KriterDegeri1 { get; set; }
        /// <summary>
        /// Declared float but held as decimal: a column value of 2.5 comes across exactly, while a
        /// value such as 0.1 has no exact binary form and may differ slightly after conversion.
        /// </summary>
        [Description("float")]
        public decimal urd_MaxDeger1 { get; set; }
        [Description("float")]
        public decimal urd_MinDeger1 { get; set; }
        [Description("tinyint")]
        public byte urd_KriterDegeri2 { get; set; }
        [Description("float")]
        public decimal urd_MaxDeger2 { get; set; }
        [Description("float")]
        public decimal urd_MinDeger2 { get; set; }
        [Description("tinyint")]
        public byte urd_KriterDegeri3 { get; set; }
        [Description("float")]
        public decimal urd_MaxDeger3 { get; set; }
        [Description("float")]
        public decimal urd_MinDeger3 { get; set; }
        [Description("tinyint")]
        public byte urd_ismerkezi_tipi { get; set; }
        [Description("nvarchar-25")]
        public string urd_IsmerkeziveyaGrupKod { get; set; }
        /// <summary>
        /// The three time columns hold whole-number int values, unlike the float quantity columns
        /// around them.
        /// </summary>
        [Description("int")]
        public int urd_SabitHazirlikSuresi { get; set; }
        [Description("int")]
        public int urd_DegiskenOperasyonSuresi { get; set; }
        [Description("int")]
        public int urd_SabitOperasyonSuresi { get; set; }
        [Description("float")]
        public decimal urd_UretimMiktari { get; set; }
        [Description("float")]
        public decimal urd_CikisPartiMiktari { get; set; }
        [Description("float")]
        public decimal urd_Enerji1_miktari { get; set; }
        [Description("float")]
        public decimal urd_Enerji2_miktari { get; set; }
        /// <summary>
        /// The 80-character limit exists only in the attribute text; the property itself accepts
        /// longer strings.
        /// </summary>
        [Description("nvarchar-80")]
        public string urd_Aciklama { get; set; }
        [Description("int")]
        public int urd_CalisanSayisi { get; set; }
        [Description("nvarchar-25")]
        public string urd_KalipKodu { get; set; }
        [Description("float")]
        public decimal urd_HazirlikElemanIhtiyaci { get; set; }
        [Description("float")]
        public decimal urd_OperasyonElemanIhtiyaci { get; set; }
      
		
    }
}
