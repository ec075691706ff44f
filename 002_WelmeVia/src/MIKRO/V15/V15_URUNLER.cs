namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// One row of the product routing header table, one property per column and in column order.
    /// Each System.ComponentModel.Description attribute holds the column's database type, written
    /// as "type" or "type-size". For example, "nvarchar-25" means an nvarchar column of at most 25
    /// characters. The column text and the rest of the declaration must change together, or readers
    /// of the attribute will see a type that does not match the property. Only uru_RECno is tagged
    /// "int*" rather than "int", which sets it apart from the other int columns. Every float column
    /// is declared as System.Decimal here, so any code moving values to or from the database must
    /// convert between double and decimal. A double beyond decimal's range cannot be converted.
    /// </summary>
    public class V15_URUNLER : MIKROBASE
    {
        /// <summary>
        /// Sets nothing, so every property starts at its language default. Strings start null,
        /// numbers and flags start at zero or false, and DateTime starts at DateTime.MinValue,
        /// which is earlier than the lowest date a SQL Server datetime column accepts. Set
        /// uru_create_date and uru_lastup_date before such a row is written.
        /// </summary>
        public V15_URUNLER()
        {
        }

        /// <type>int</type>
        /// <remarks> uru_RECno int* sized </remarks>
        [System.ComponentModel.Description("int*")]
        public System.Int32 uru_RECno { get; set; }

        /// <type>int</type>
        /// <remarks> uru_RECid_DBCno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 uru_RECid_DBCno { get; set; }

        /// <type>int</type>
        /// <remarks> uru_RECid_RECno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 uru_RECid_RECno { get; set; }

        /// <type>int</type>
        /// <remarks> uru_SpecRECno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 uru_SpecRECno { get; set; }

        /// <type>bool</type>
        /// <remarks> uru_iptal bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean uru_iptal { get; set; }

        /// <type>int</type>
        /// <remarks> uru_fileid int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 uru_fileid { get; set; }

        /// <type>bool</type>
        /// <remarks> uru_hidden bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean uru_hidden { get; set; }

        /// <type>bool</type>
        /// <remarks> uru_kilitli bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean uru_kilitli { get; set; }

        /// <type>bool</type>
        /// <remarks> uru_degisti bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean uru_degisti { get; set; }

        /// <type>int</type>
        /// <remarks> uru_checksum int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 uru_checksum { get; set; }

        /// <type>int</type>
        /// <remarks> uru_create_user int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 uru_create_user { get; set; }

        /// <type>DateTime</type>
        /// <remarks> uru_create_date datetime sized </remarks>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime uru_create_date { get; set; }

        /// <type>int</type>
        /// <remarks> uru_lastup_user int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 uru_lastup_user { get; set; }

        /// <type>DateTime</type>
        /// <remarks> uru_lastup_date datetime sized </remarks>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime uru_lastup_date { get; set; }

        /// <type>string</type>
        /// <remarks> uru_special1 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public System.String uru_special1 { get; set; }

        /// <type>string</type>
        /// <remarks> uru_special2 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public System.String uru_special2 { get; set; }

        /// <type>string</type>
        /// <remarks> uru_special3 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public System.String uru_special3 { get; set; }

        /// <type>string</type>
        /// <remarks> uru_stok_kod nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public System.String uru_stok_kod { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_gider1 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_gider1 { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_gider2 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_gider2 { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_gider3 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_gider3 { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_gider4 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_gider4 { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_gider5 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_gider5 { get; set; }

        /// <type>byte</type>
        /// <remarks> uru_tip tinyint sized </remarks>
        [System.ComponentModel.Description("tinyint")]
        public System.Byte uru_tip { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_max_fire_yuz float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_max_fire_yuz { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_min_fire_yuz float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_min_fire_yuz { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_fasonmaliyet float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_fasonmaliyet { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_partimiktari float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_partimiktari { get; set; }

        /// <type>string</type>
        /// <remarks> uru_isemriID nvarchar-1 sized </remarks>
        [System.ComponentModel.Description("nvarchar-1")]
        public System.String uru_isemriID { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_uretimortakcarpani float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_uretimortakcarpani { get; set; }

        /// <type>byte</type>
        /// <remarks> uru_uretimsekli tinyint sized </remarks>
        [System.ComponentModel.Description("tinyint")]
        public System.Byte uru_uretimsekli { get; set; }

        /// <type>string</type>
        /// <remarks> uru_formdosyaadi nvarchar-50 sized </remarks>
        [System.ComponentModel.Description("nvarchar-50")]
        public System.String uru_formdosyaadi { get; set; }

        /// <type>string</type>
        /// <remarks> uru_excdosyaadi nvarchar-50 sized </remarks>
        [System.ComponentModel.Description("nvarchar-50")]
        public System.String uru_excdosyaadi { get; set; }

        /// <type>int</type>
        /// <remarks> uru_ongorulendepo int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 uru_ongorulendepo { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_gider6 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_gider6 { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_gider7 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_gider7 { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_gider8 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_gider8 { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_gider9 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_gider9 { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_gider10 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_gider10 { get; set; }

        /// <type>byte</type>
        /// <remarks> uru_ozel_tipi tinyint sized </remarks>
        [System.ComponentModel.Description("tinyint")]
        public System.Byte uru_ozel_tipi { get; set; }

        /// <type>decimal</type>
        /// <remarks> uru_sabitmlyt_anauruncarpan float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal uru_sabitmlyt_anauruncarpan { get; set; }

        /// <type>string</type>
        /// <remarks> uru_masterrecete nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public System.String uru_masterrecete { get; set; }

        /// <type>string</type>
        /// <remarks> uru_SorumlulukMerkezi nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public System.String uru_SorumlulukMerkezi { get; set; }

        /// <type>string</type>
        /// <remarks> uru_varsayilanismerkezi nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public System.String uru_varsayilanismerkezi { get; set; }

        /// <type>string</type>
        /// <remarks> uru_Muhgrup_kodu nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public System.String uru_Muhgrup_kodu { get; set; }

        /// <type>string</type>
        /// <remarks> uru_masterkalip_kodu nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public System.String uru_masterkalip_kodu { get; set; }

        /// <type>string</type>
        /// <remarks> uru_recete_ismi1 nvarchar-15 sized </remarks>
        [System.ComponentModel.Description("nvarchar-15")]
        public System.String uru_recete_ismi1 { get; set; }

        /// <type>string</type>
        /// <remarks> uru_recete_ismi2 nvarchar-15 sized </remarks>
        [System.ComponentModel.Description("nvarchar-15")]
        public System.String uru_recete_ismi2 { get; set; }

        /// <type>string</type>
        /// <remarks> uru_recete_ismi3 nvarchar-15 sized </remarks>
        [System.ComponentModel.Description("nvarchar-15")]
        public System.String uru_recete_ismi3 { get; set; }

        /// <type>string</type>
        /// <remarks> uru_recete_ismi4 nvarchar-15 sized </remarks>
        [System.ComponentModel.Description("nvarchar-15")]
        public System.String uru_recete_ismi4 { get; set; }

        /// <type>string</type>
        /// <remarks> uru_recete_ismi5 nvarchar-15 sized </remarks>
        [System.ComponentModel.Description("nvarchar-15")]
        public System.String uru_recete_ismi5 { get; set; }

        /// <type>string</type>
        /// <remarks> uru_varsayilan_recete_tanim_kodu nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public System.String uru_varsayilan_recete_tanim_kodu { get; set; }

        /// <type>byte</type>
        /// <remarks> uru_varsayilan_recete_cins tinyint sized </remarks>
        [System.ComponentModel.Description("tinyint")]
        public System.Byte uru_varsayilan_recete_cins { get; set; }
    }
}
