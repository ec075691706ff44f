/*
 * Holds one material planning row as properties with no logic. The sixteen shared bookkeeping
 * columns are followed by planning data: a 25-character code named after a work order, a line
 * number, item, contractor and product codes, quantities, warehouse and lot numbers, consumption
 * fields, a phase number, reservation amounts and a recipe code. Every SQL float column is held as
 * decimal, every tinyint as byte and every bit as bool. Each type is recorded in the property's
 * Description attribute. The class stores values only. Other code reads, fills and saves them.
 */
namespace WelmeVia.MIKRO.V16
{
    using TeldaRia;
    using System;

    /// <summary>
    /// Derives from MIKROBASE. Two shared column names are spelled differently here than in the
    /// sibling classes: upl_SpecRECno and upl_checksum, against SpecRECNo and CheckSum elsewhere.
    /// Code that finds properties by name with C# reflection's default case-sensitive lookup must
    /// use these exact spellings. Six columns are bytes (upl_uretim_tuket, upl_sarfturu,
    /// upl_PlanlamaTipi, upl_nereden, upl_hesap_tipi, upl_recete_cinsi), so each holds 0 to 255.
    /// The five quantity fields are decimal. Converting a stored SQL float, which is a double, into
    /// them throws OverflowException above about 7.9e28 and turns values below 1e-28 into zero, so
    /// 1e-30 becomes 0.
    /// </summary>
    public class V16_URETIM_MALZEME_PLANLAMA : MIKROBASE
    {
        /// <summary>
        /// Assigns nothing, so all four dates start at DateTime.MinValue, including upl_har_tarih
        /// and upl_gecerlilik_tarihi. All numbers start at zero, all strings at null and upl_Guid
        /// at the default Guid. A row built with this constructor needs every date set before it
        /// goes into a SQL Server datetime column, because DateTime.MinValue is below that type's
        /// lowest accepted value.
        /// </summary>
        public V16_URETIM_MALZEME_PLANLAMA()
        {
        }

        #region selfgeneratefield

        /// <summary>
        ///uniqueidentifier* 
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid upl_Guid { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_DBCno { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_SpecRECno { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool upl_iptal { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_fileid { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool upl_hidden { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool upl_kilitli { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool upl_degisti { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_checksum { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_create_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime upl_create_date { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_lastup_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime upl_lastup_date { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string upl_special1 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string upl_special2 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string upl_special3 { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string upl_isemri { get; set; }


        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_satirno { get; set; }

        /// <summary>
        ///tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte upl_uretim_tuket { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string upl_kodu { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string upl_fasoncukod { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime upl_har_tarih { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal upl_miktar { get; set; }

        /// <summary>
        ///nvarchar-40
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string upl_aciklama { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_depno { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string upl_urstokkod { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal upl_uret_miktar { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string upl_parti_kod { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_lotno { get; set; }

        /// <summary>
        ///tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte upl_sarfturu { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal upl_sarfmiktari { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int upl_safhano { get; set; }

        /// <summary>
        ///tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte upl_PlanlamaTipi { get; set; }

        /// <summary>
        ///tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte upl_nereden { get; set; }

        /// <summary>
        ///tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte upl_hesap_tipi { get; set; }


        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime upl_gecerlilik_tarihi { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal upl_rezervasyon_miktari { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal upl_rezerveden_teslim_edilen { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string upl_recete_tanim_kodu { get; set; }

        /// <summary>
        ///tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte upl_recete_cinsi { get; set; }

        #endregion selfgeneratefield

    }
}
