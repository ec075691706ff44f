/*
 * Holds one production delay reason row as a plain property bag: sixteen bookkeeping columns, then
 * a code, a description, a bit flag and a tinyint. Every member is an auto-property with no logic.
 * Each property's Description attribute names its SQL column type, with a number after the hyphen
 * on nvarchar types. Code outside the class fills the values and reads them back. Only
 * GckNdn_Guid's attribute text ends in an asterisk.
 */
using TeldaRia;
using System;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Derives from MIKROBASE and adds only properties, each prefixed GckNdn_. GckNdn_kod is marked
    /// nvarchar-25, the same as opg_GecikmeKodu in V16_URETIM_OPERASYON_GECIKMELERI, so a code
    /// copied between them keeps the same limit. GckNdn_MaliyeteEtkiTipi is a byte, so it holds
    /// only 0 to 255, and an int needs an explicit cast to be assigned. No setter checks string
    /// lengths against the attribute text, so a 30-character GckNdn_kod is accepted here as it is.
    /// </summary>
    public class V16_URETIM_GECIKME_NEDENLERI : MIKROBASE
    {
        /// <summary>
        /// Sets nothing, so a new instance starts with C# defaults: null strings, false flags, zero
        /// numbers, a default Guid and DateTime.MinValue for both dates. DateTime.MinValue lies
        /// below the lowest value SQL Server's datetime type accepts, so GckNdn_create_date and
        /// GckNdn_lastup_date need real values before a row built this way is written to such a
        /// column.
        /// </summary>
        public V16_URETIM_GECIKME_NEDENLERI()
        {
        }

        #region selfgeneratefield

        /// <summary>
        ///uniqueidentifier* 
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid GckNdn_Guid { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int GckNdn_DBCno { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int GckNdn_SpecRECNo { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool GckNdn_iptal { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int GckNdn_fileid { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool GckNdn_hidden { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool GckNdn_kilitli { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool GckNdn_degisti { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int GckNdn_CheckSum { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int GckNdn_create_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime GckNdn_create_date { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int GckNdn_lastup_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime GckNdn_lastup_date { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string GckNdn_special1 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string GckNdn_special2 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string GckNdn_special3 { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string GckNdn_kod { get; set; }

        /// <summary>
        ///nvarchar-90
        /// </summary>
        [System.ComponentModel.Description("nvarchar-90")]
        public string GckNdn_aciklama { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool GckNdn_PersonelKaynakli_fl { get; set; }

        /// <summary>
        ///tinyint
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte GckNdn_MaliyeteEtkiTipi { get; set; }


        #endregion selfgeneratefield
    }
}
