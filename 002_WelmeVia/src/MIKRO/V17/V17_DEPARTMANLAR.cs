/*
 * Holds one record of 33 columns as plain get/set properties, each tagged with a
 * System.ComponentModel Description string naming a SQL Server column type, with a length after
 * the hyphen for nvarchar columns. The class has no logic: values go in and out only through the
 * property accessors, and the Description text can be read only through reflection. The first 25
 * properties, pdp_Guid through pdp_Hash, repeat the suffixes and types of the opening block in the
 * other classes of this namespace, and the remaining eight belong to this class alone.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    public class V17_DEPARTMANLAR : MIKROBASE
    { 
        /// <summary>
        /// Public and parameterless, so the class can be created with new() or by reflection; it
        /// sets nothing, so strings start null, numbers at 0, bools false and both DateTime
        /// properties at DateTime.MinValue.
        /// </summary>
        public V17_DEPARTMANLAR() { }

        [Description("uniqueidentifier*")]
        public Guid pdp_Guid { set; get; }

        [Description("int")]
        public int pdp_DBCno { set; get; }

        [Description("int")]
        public int pdp_SpecRECno { set; get; }

        [Description("bit")]
        public bool pdp_iptal { set; get; }

        [Description("int")]
        public int pdp_fileid { set; get; }

        [Description("bit")]
        public bool pdp_hidden { set; get; }

        [Description("bit")]
        public bool pdp_kilitli { set; get; }

        [Description("bit")]
        public bool pdp_degisti { set; get; }

        [Description("int")]
        public int pdp_checksum { set; get; }

        [Description("int")]
        public int pdp_create_user { set; get; }

        [Description("datetime")]
        public DateTime pdp_create_date { set; get; }

        [Description("int")]
        public int pdp_lastup_user { set; get; }

        [Description("datetime")]
        public DateTime pdp_lastup_date { set; get; }

        [Description("nvarchar-127")]
        public string pdp_special1 { set; get; }

        [Description("nvarchar-127")]
        public string pdp_special2 { set; get; }

        [Description("nvarchar-127")]
        public string pdp_special3 { set; get; }

        [Description("int")]
        public int pdp_MainProgramNo { set; get; }

        [Description("nvarchar-10")]
        public string pdp_VersionNo { set; get; }

        [Description("nvarchar-10")]
        public string pdp_MenuNo { set; get; }

        [Description("nvarchar-40")]
        public string pdp_MikroSpecial1 { set; get; }

        [Description("nvarchar-40")]
        public string pdp_MikroSpecial2 { set; get; }

        [Description("nvarchar-40")]
        public string pdp_MikroSpecial3 { set; get; }

        [Description("tinyint")]
        public byte pdp_ExternalProgramType { set; get; }

        [Description("nvarchar-127")]
        public string pdp_ExternalProgramId { set; get; }

        [Description("int")]
        public int pdp_Hash { set; get; }

        [Description("nvarchar-25")]
        public string pdp_kodu { set; get; }

        [Description("nvarchar-127")]
        public string pdp_adi { set; get; }

        [Description("nvarchar-10")]
        public string pdp_muhkodu { set; get; }

        [Description("nvarchar-25")]
        public string pdp_sormer { set; get; }

        /// <summary>
        /// Tagged float but typed decimal, so a double read from the column has to be converted,
        /// and a double beyond decimal's range of about 7.9e28 cannot be.
        /// </summary>
        [Description("float")]
        public decimal pdp_KTprimyuzde { set; get; }

        [Description("float")]
        public decimal pdp_TTprimyuzde { set; get; }

        [Description("nvarchar-25")]
        public string pdp_projekodu { set; get; }

        [Description("nvarchar-25")]
        public string pdp_calismakodu { set; get; }
    }
}
