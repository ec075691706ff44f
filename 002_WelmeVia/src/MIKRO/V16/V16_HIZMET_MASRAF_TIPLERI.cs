/*
 * Holds one row of values as public auto-properties with no logic, and each property carries a
 * Description naming a SQL Server column type, with the nvarchar length after the dash. Callers
 * build it with the empty constructor and then fill it through the setters.
 */
using WelmeVia.MIKRO.V16;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_HIZMET_MASRAF_TIPLERI : MIKROBASE
    {
        public V16_HIZMET_MASRAF_TIPLERI() { }

        /// <summary>
        /// Only this property's Description ends in an asterisk. Until it is assigned, it holds
        /// Guid.Empty.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid hmtip_Guid { get; set; }

        [Description("int")]
        public int hmtip_DBCno { get; set; }

        [Description("int")]
        public int hmtip_SpecRECno { get; set; }

        [Description("bit")]
        public bool hmtip_iptal { get; set; }

        [Description("int")]
        public int hmtip_fileid { get; set; }

        [Description("bit")]
        public bool hmtip_hidden { get; set; }

        [Description("bit")]
        public bool hmtip_kilitli { get; set; }

        [Description("bit")]
        public bool hmtip_degisti { get; set; }

        [Description("int")]
        public int hmtip_checksum { get; set; }

        [Description("int")]
        public int hmtip_create_user { get; set; }

        [Description("datetime")]
        public DateTime hmtip_create_date { get; set; }

        [Description("int")]
        public int hmtip_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime hmtip_lastup_date { get; set; }

        /// <summary>
        /// The setter does not enforce the length of 4 given in the Description, and the value
        /// stays null until assigned.
        /// </summary>
        [Description("nvarchar-4")]
        public String hmtip_special1 { get; set; }

        [Description("nvarchar-4")]
        public String hmtip_special2 { get; set; }

        [Description("nvarchar-4")]
        public String hmtip_special3 { get; set; }

        [Description("nvarchar-25")]
        public String hmtip_kod { get; set; }

        [Description("nvarchar-90")]
        public String hmtip_ismi { get; set; }

    }
}
