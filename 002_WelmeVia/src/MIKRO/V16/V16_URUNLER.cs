/*
 * Holds one row of a product table as a MIKROBASE subclass, with one auto-property per column.
 * Each property has a Description attribute whose text names a SQL Server column type, and
 * nvarchar columns add a number after a hyphen. The class only stores values, so nothing here
 * checks a value against the type or length in its attribute.
 */
namespace WelmeVia.MIKRO.V16
{
    using System;
    using System.ComponentModel;
    using Newtonsoft.Json;

    public class V16_URUNLER : MIKROBASE
    {
        /// <summary>
        /// The constructor does nothing. A new instance leaves every Guid as Guid.Empty, every
        /// number at zero, every bool false, every DateTime at DateTime.MinValue and every string
        /// null until something sets it.
        /// </summary>
        public V16_URUNLER()
        {           
        }

        /// <summary>
        /// uru_Guid is the only property here whose description ends in an asterisk. Every other
        /// member carries a bare type name or a type and length.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid uru_Guid { get; set; }
		
        [Description("int")]
        public int uru_DBCno { get; set; }
		
        [Description("int")]
        public int uru_SpecRECno { get; set; }
		
        [Description("bit")]
        public bool uru_iptal { get; set; }
		
        [Description("int")]
        public int uru_fileid { get; set; }
		
        [Description("bit")]
        public bool uru_hidden { get; set; }
		
        [Description("bit")]
        public bool uru_kilitli { get; set; }
		
        [Description("bit")]
        public bool uru_degisti { get; set; }
		
        [Description("int")]
        public int uru_checksum { get; set; }
		
        [Description("int")]
        public int uru_create_user { get; set; }
		
        /// <summary>
        /// An unset DateTime keeps DateTime.MinValue, which lies below the lowest value a SQL
        /// Server datetime column accepts.
        /// </summary>
        [Description("datetime")]
        public DateTime uru_create_date { get; set; }
		
        [Description("int")]
        public int uru_lastup_user { get; set; }
		
        [Description("datetime")]
        public DateTime uru_lastup_date { get; set; }
		
        /// <summary>
        /// The number after the hyphen is not enforced: a five-character string fits this property
        /// even though its description reads nvarchar-4.
        /// </summary>
        [Description("nvarchar-4")]
        public string uru_special1 { get; set; }
		
        [Description("nvarchar-4")]
        public string uru_special2 { get; set; }
		
        [Description("nvarchar-4")]
        public string uru_special3 { get; set; }
		
        [Description("nvarchar-25")]
        public string uru_stok_kod { get; set; }
		
        /// <summary>
        /// Columns described as float are typed decimal here, so the attribute text, not the CLR
        /// type, records the SQL type.
        /// </summary>
        [Description("float")]
        public decimal uru_gider1 { get; set; }
		
        [Description("float")]
        public decimal uru_gider2 { get; set; }
		
        [Description("float")]
        public decimal uru_gider3 { get; set; }
		
        [Description("float")]
        public decimal uru_gider4 { get; set; }
		
        [Description("float")]
        public decimal uru_gider5 { get; set; }
		
        /// <summary>
        /// tinyint maps to byte, so values run from 0 to 255. Assigning an int such as 256 needs a
        /// cast, and in an unchecked context it wraps to 0.
        /// </summary>
        [Description("tinyint")]
        public byte uru_tip { get; set; }
		
        [Description("float")]
        public decimal uru_max_fire_yuz { get; set; }
		
        [Description("float")]
        public decimal uru_min_fire_yuz { get; set; }
		
        [Description("float")]
        public decimal uru_fasonmaliyet { get; set; }
		
        [Description("float")]
        public decimal uru_partimiktari { get; set; }
		
        [Description("nvarchar-1")]
        public string uru_isemriID { get; set; }
		
        [Description("float")]
        public decimal uru_uretimortakcarpani { get; set; }
		
        [Description("tinyint")]
        public byte uru_uretimsekli { get; set; }
		
        [Description("nvarchar-50")]
        public string uru_formdosyaadi { get; set; }
		
        [Description("nvarchar-50")]
        public string uru_excdosyaadi { get; set; }
		
        [Description("int")]
        public int uru_ongorulendepo { get; set; }
		
        /// <summary>
        /// uru_gider6 to uru_gider10 continue the numbered series uru_gider1 to uru_gider5, but
        /// they are declared after other columns, so declaration order here does not keep the
        /// series together.
        /// </summary>
        [Description("float")]
        public decimal uru_gider6 { get; set; }
		
        [Description("float")]
        public decimal uru_gider7 { get; set; }
		
        [Description("float")]
        public decimal uru_gider8 { get; set; }
		
        [Description("float")]
        public decimal uru_gider9 { get; set; }
		
        [Description("float")]
        public decimal uru_gider10 { get; set; }
		
        [Description("tinyint")]
        public byte uru_ozel_tipi { get; set; }
		
        [Description("float")]
        public decimal uru_sabitmlyt_anauruncarpan { get; set; }
		
        [Description("nvarchar-25")]
        public string uru_masterrecete { get; set; }
		
        [Description("nvarchar-25")]
        public string uru_SorumlulukMerkezi { get; set; }
		
        [Description("nvarchar-25")]
        public string uru_varsayilanismerkezi { get; set; }
		
        [Description("nvarchar-25")]
        public string uru_Muhgrup_kodu { get; set; }
		
        [Description("nvarchar-25")]
        public string uru_masterkalip_kodu { get; set; }
		
        [Description("nvarchar-15")]
        public string uru_recete_ismi1 { get; set; }
		
        [Description("nvarchar-15")]
        public string uru_recete_ismi2 { get; set; }
		
        [Description("nvarchar-15")]
        public string uru_recete_ismi3 { get; set; }
		
        [Description("nvarchar-15")]
        public string uru_recete_ismi4 { get; set; }
		
        [Description("nvarchar-15")]
        public string uru_recete_ismi5 { get; set; }
		
        [Description("nvarchar-25")]
        public string uru_varsayilan_recete_tanim_kodu { get; set; }
		
        [Description("tinyint")]
        public byte uru_varsayilan_recete_cins { get; set; }
	}
}
