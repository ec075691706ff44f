/*
 * Describes one row of a product route table as a plain property bag. Each public property stands
 * for one column and carries a Description attribute whose text names that column's SQL Server
 * type, with nvarchar lengths written after a hyphen. The class adds no behaviour beyond what
 * MIKROBASE supplies, so reading, writing and checking rows happen elsewhere.
 */
using System;
using System.ComponentModel;
using TeldaRia;

namespace WelmeVia.MIKRO.V17
{
    public class V17_URUN_ROTALARI:MIKROBASE
    {
        /// <summary>
        /// The constructor sets nothing, so a new instance starts with every property at its CLR
        /// default: 0 for numbers, false for bit columns and null for strings.
        /// </summary>
        public V17_URUN_ROTALARI()
        {
            
        }
		/// <summary>
		/// Only this Guid column's type text carries the asterisk; every other Description here is
		/// a bare type name or a type-length pair.
		/// </summary>
		[Description("uniqueidentifier*")]
        public Guid URt_Guid { get; set; }
        [Description("int")]
        public int URt_DBCno { get; set; }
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
        /// <summary>
        /// Left unset, a DateTime property holds DateTime.MinValue, which is below the lowest value
        /// the SQL Server datetime type accepts.
        /// </summary>
        [Description("datetime")]
        public DateTime URt_create_date { get; set; }
        [Description("int")]
        public int URt_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime URt_lastup_date { get; set; }
        /// <summary>
        /// The 127 after the hyphen exists only as attribute text; the setter accepts a string of
        /// any length, so nothing in this class stops a longer value.
        /// </summary>
        [Description("nvarchar-127")]
        public string URt_special1 { get; set; }
        [Description("nvarchar-127")]
        public string URt_special2 { get; set; }
        [Description("nvarchar-127")]
        public string URt_special3 { get; set; }
        [Description("int")]
        public int URt_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string URt_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string URt_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string URt_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string URt_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string URt_MikroSpecial3 { get; set; }
        /// <summary>
        /// tinyint maps to byte, whose 0 to 255 range matches the column's range exactly.
        /// </summary>
        [Description("tinyint")]
        public byte URt_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string URt_ExternalProgramId { get; set; }
        [Description("int")]
        public int URt_Hash { get; set; }
        [Description("nvarchar-25")]
        public string URt_RotaUrunKodu { get; set; }
        [Description("tinyint")]
        public byte URt_cinsi { get; set; }
        [Description("int")]
        public int URt_SatirNo { get; set; }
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
        [Description("int")]
        public int URt_SabitHazirlikSuresi { get; set; }
        [Description("int")]
        public int URt_DegiskenOperasyonSuresi { get; set; }
        /// <summary>
        /// The column type is float, SQL Server's binary double, while the property is a base-10
        /// decimal. A value of 1.5 converts exactly both ways, but 0.1 has no exact binary form, so
        /// values crossing between the two may change in their last digits.
        /// </summary>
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
        [Description("int")]
        public int URt_CalisanSayisi { get; set; }
        [Description("nvarchar-25")]
        public string URt_KalipKodu { get; set; }
        [Description("float")]
        public decimal URt_HazirlikElemanIhtiyaci { get; set; }
        [Description("float")]
        public decimal URt_OperasyonElemanIhtiyaci { get; set; }
      
		
    }
}
