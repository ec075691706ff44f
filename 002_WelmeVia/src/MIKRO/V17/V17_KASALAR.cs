/*
 * Holds the values of one record as auto-properties, each tagged with a Description attribute that
 * names a SQL Server column type, with a length after a hyphen for nvarchar columns. The class
 * adds no behaviour to MIKROBASE and does not check any value against its description.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.Common;

namespace WelmeVia.MIKRO.V17
{
    public class V17_KASALAR : MIKROBASE
    {
        /// <summary>
        /// Sets nothing, so strings start null, numbers zero, booleans false and DateTime values at
        /// DateTime.MinValue, which is below the range of SQL Server's datetime type.
        /// </summary>
        public V17_KASALAR()
        {

        }

        /// <summary>
        /// This is the only property whose description ends in an asterisk.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid kas_Guid { get; set; }
        [Description("int")]
        public Int32 kas_DBCno { get; set; }
        [Description("int")]
        public Int32 kas_SpecRecno { get; set; }
        [Description("bit")]
        public Boolean kas_iptal { get; set; }
        [Description("int")]
        public Int32 kas_fileid { get; set; }
        [Description("bit")]
        public Boolean kas_hidden { get; set; }
        [Description("bit")]
        public Boolean kas_kilitli { get; set; }
        [Description("bit")]
        public Boolean kas_degisti { get; set; }
        [Description("int")]
        public Int32 kas_checksum { get; set; }
        [Description("int")]
        public Int32 kas_create_user { get; set; }
        [Description("datetime")]
        public DateTime kas_create_date { get; set; }
        [Description("int")]
        public Int32 kas_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime kas_lastup_date { get; set; }
        [Description("nvarchar-127")]
        public String kas_special1 { get; set; }
        [Description("nvarchar-127")]
        public String kas_special2 { get; set; }
        [Description("nvarchar-127")]
        public String kas_special3 { get; set; }
        [Description("int")]
        public Int32 kas_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public String kas_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public String kas_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public String kas_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public String kas_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public String kas_MikroSpecial3 { get; set; }
        [Description("tinyint")]
        public Byte kas_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public String kas_ExternalProgramId { get; set; }
        [Description("int")]
        public Int32 kas_Hash { get; set; }
        /// <summary>
        /// Stored as a Byte, 0 to 255, matching tinyint; the class gives the number no meaning and
        /// no allowed set.
        /// </summary>
        [Description("tinyint")]
        public Byte kas_tip { get; set; }
        [Description("int")]
        public Int32 kas_firma_no { get; set; }
        [Description("nvarchar-25")]
        public String kas_kod { get; set; }
        [Description("nvarchar-40")]
        public String kas_isim { get; set; }
        /// <summary>
        /// Both account code properties are described as up to 40 characters, but the limit is not
        /// applied, and neither one depends on the other.
        /// </summary>
        [Description("nvarchar-40")]
        public String kas_muh_kod { get; set; }
        [Description("tinyint")]
        public Byte kas_doviz_cinsi { get; set; }
        [Description("nvarchar-25")]
        public String kas_bankakodu { get; set; }
        [Description("bit")]
        public Boolean kas_nakakincelenmesi { get; set; }
        [Description("nvarchar-40")]
        public String kas_ufrs_muh_kod { get; set; }
    }
}
