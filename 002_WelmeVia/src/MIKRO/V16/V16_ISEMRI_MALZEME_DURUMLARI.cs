/*
 * Holds one row of ish_ columns, mostly quantities and amounts, as public settable properties.
 * Each property carries a Description naming its SQL Server type. The opening fields match the
 * other classes in this namespace, except that the three short nvarchar-4 codes are named ozelkod1
 * to ozelkod3. The numeric fields are described as float but typed decimal, and the class performs
 * no arithmetic on them.
 */
using WelmeVia.MIKRO.V16;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_ISEMRI_MALZEME_DURUMLARI : MIKROBASE
    {
        public V16_ISEMRI_MALZEME_DURUMLARI() { }

        /// <summary>
        /// Only this Guid has the asterisk in its Description, and it holds Guid.Empty until
        /// assigned.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid ish_Guid { get; set; }

        [Description("int")]
        public int ish_DBCno { get; set; }

        [Description("int")]
        public int ish_SpecRecNo { get; set; }

        [Description("bit")]
        public bool ish_iptal { get; set; }

        [Description("int")]
        public int ish_fileid { get; set; }

        [Description("bit")]
        public bool ish_hidden { get; set; }

        [Description("bit")]
        public bool ish_kilitli { get; set; }

        [Description("bit")]
        public bool ish_degisti { get; set; }

        [Description("int")]
        public int ish_checksum { get; set; }

        [Description("int")]
        public int ish_create_user { get; set; }

        [Description("datetime")]
        public DateTime ish_create_date { get; set; }

        [Description("int")]
        public int ish_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime ish_lastup_date { get; set; }

        /// <summary>
        /// These are named ozelkod rather than special, but are described as nvarchar-4 just like
        /// special1 to special3 in the neighbouring classes.
        /// </summary>
        [Description("nvarchar-4")]
        public String ish_ozelkod1 { get; set; }

        [Description("nvarchar-4")]
        public String ish_ozelkod2 { get; set; }

        [Description("nvarchar-4")]
        public String ish_ozelkod3 { get; set; }

        /// <summary>
        /// This is a tinyint in a byte, range 0 to 255, and its codes are not defined here.
        /// </summary>
        [Description("tinyint")]
        public byte ish_stok_hizm_gider { get; set; }

        [Description("nvarchar-25")]
        public String ish_stokhizm_gid_kod { get; set; }

        [Description("nvarchar-25")]
        public String ish_isemri { get; set; }

        [Description("nvarchar-25")]
        public String ish_fasoncu { get; set; }

        /// <summary>
        /// The sevk, iade, tuket and uret groups each hold one miktar and three numbered values,
        /// deger0 to deger2. The class never relates the values to the quantity, so totals must be
        /// computed elsewhere.
        /// </summary>
        [Description("float")]
        public decimal ish_sevk_miktar { get; set; }

        [Description("float")]
        public decimal ish_sevk_deger0 { get; set; }

        [Description("float")]
        public decimal ish_sevk_deger1 { get; set; }

        [Description("float")]
        public decimal ish_sevk_deger2 { get; set; }

        [Description("float")]
        public decimal ish_iade_miktar { get; set; }

        [Description("float")]
        public decimal ish_iade_deger0 { get; set; }

        [Description("float")]
        public decimal ish_iade_deger1 { get; set; }

        [Description("float")]
        public decimal ish_iade_deger2 { get; set; }

        [Description("float")]
        public decimal ish_tuket_miktar { get; set; }

        [Description("float")]
        public decimal ish_tuket_deger0 { get; set; }

        [Description("float")]
        public decimal ish_tuket_deger1 { get; set; }

        [Description("float")]
        public decimal ish_tuket_deger2 { get; set; }

        [Description("float")]
        public decimal ish_uret_miktar { get; set; }

        [Description("float")]
        public decimal ish_uret_deger0 { get; set; }

        [Description("float")]
        public decimal ish_uret_deger1 { get; set; }

        [Description("float")]
        public decimal ish_uret_deger2 { get; set; }

        /// <summary>
        /// This group repeats the miktar-plus-three pattern, but its value fields use the shorter
        /// names deg0 to deg2.
        /// </summary>
        [Description("float")]
        public decimal ish_uretiade_miktar { get; set; }

        [Description("float")]
        public decimal ish_uretiade_deg0 { get; set; }

        [Description("float")]
        public decimal ish_uretiade_deg1 { get; set; }

        [Description("float")]
        public decimal ish_uretiade_deg2 { get; set; }

        /// <summary>
        /// These two planned figures stand alone, without numbered value counterparts.
        /// </summary>
        [Description("float")]
        public decimal ish_plan_sevkmiktar { get; set; }

        [Description("float")]
        public decimal ish_planuretim { get; set; }

        /// <summary>
        /// Each cost is split into _Ana, _Alt and _Orj properties. Nothing here keeps the three in
        /// step, so updating one leaves the others unchanged.
        /// </summary>
        [Description("float")]
        public decimal ish_GenelUretimMaliyeti_Ana { get; set; }

        [Description("float")]
        public decimal ish_GenelUretimMaliyeti_Alt { get; set; }

        [Description("float")]
        public decimal ish_GenelUretimMaliyeti_Orj { get; set; }

        /// <summary>
        /// Like every float-described field here, a double beyond decimal's range of about ±7.9e28
        /// throws OverflowException when converted into this property.
        /// </summary>
        [Description("float")]
        public decimal ish_DirektIscilikMaliyeti_Ana { get; set; }

        [Description("float")]
        public decimal ish_DirektIscilikMaliyeti_Alt { get; set; }

        [Description("float")]
        public decimal ish_DirektIscilikMaliyeti_Orj { get; set; }

    }
}
