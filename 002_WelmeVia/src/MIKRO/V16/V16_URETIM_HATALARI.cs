/*
 * Holds one production error definition row. It has the same sixteen bookkeeping columns that open
 * every class here, prefixed uh_, followed by a code of up to 25 characters and a description of
 * up to 90. The class has no behaviour. Each property only carries its value and a Description
 * attribute with the SQL type text, which other code reads or ignores. The field layout matches
 * V16_URETIM_GECIKME_NEDENLERI except for that class's last two fields.
 */
using TeldaRia;
using System;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Derives from MIKROBASE and only adds properties. The nvarchar limits in the attributes are
    /// text, not checks: assigning a 100-character uh_aciklama succeeds here even though the
    /// attribute says 90. Property names are matched by exact spelling under C# reflection's
    /// default case-sensitive lookup, so uh_CheckSum and uh_checksum would be different members.
    /// </summary>
    public class V16_URETIM_HATALARI : MIKROBASE
    {
        /// <summary>
        /// Leaves every property at its C# default: null for the five strings, false for the four
        /// bit flags, zero for the ints, a default Guid for uh_Guid and DateTime.MinValue for the
        /// two dates. Callers that store a new row must assign the dates, because DateTime.MinValue
        /// is below SQL Server datetime's lowest value.
        /// </summary>
        public V16_URETIM_HATALARI()
        {
        }

        #region selfgeneratefield

        /// <summary>
        ///uniqueidentifier* 
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid uh_Guid { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int uh_DBCno { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int uh_SpecRECNo { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool uh_iptal { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int uh_fileid { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool uh_hidden { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool uh_kilitli { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool uh_degisti { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int uh_CheckSum { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int uh_create_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime uh_create_date { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int uh_lastup_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime uh_lastup_date { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string uh_special1 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string uh_special2 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string uh_special3 { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string uh_kod { get; set; }

        /// <summary>
        ///nvarchar-90
        /// </summary>
        [System.ComponentModel.Description("nvarchar-90")]
        public string uh_aciklama { get; set; }


        #endregion selfgeneratefield

    }
}
