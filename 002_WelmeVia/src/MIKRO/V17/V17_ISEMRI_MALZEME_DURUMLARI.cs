/*
 * Holds the values of one record as plain auto-properties, each tagged with a Description
 * attribute whose text names a SQL Server column type, with a length after a hyphen for nvarchar
 * columns. The class adds no methods to its MIKROBASE base and does not check, convert or load any
 * value. Every property can be read and written freely, so nothing ties one property to another.
 * The columns run from shared bookkeeping fields to groups of quantity and value figures.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.Common;

namespace WelmeVia.MIKRO.V17
{
    public class V17_ISEMRI_MALZEME_DURUMLARI : MIKROBASE
    {
        /// <summary>
        /// Sets nothing, so a new instance starts at CLR defaults: strings null, numbers zero,
        /// booleans false and every DateTime at DateTime.MinValue.
        /// </summary>
        public V17_ISEMRI_MALZEME_DURUMLARI()
        {

        }

        /// <summary>
        /// The asterisk after the type name appears on this property alone; every other description
        /// in the class is a bare type name or a type with a length.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid ish_Guid { get; set; }
        [Description("int")]
        public Int32 ish_DBCno { get; set; }
        [Description("int")]
        public Int32 ish_SpecRecNo { get; set; }
        /// <summary>
        /// Each bit column maps to a non-nullable Boolean, so these flags hold only true or false
        /// and have no way to carry a SQL NULL.
        /// </summary>
        [Description("bit")]
        public Boolean ish_iptal { get; set; }
        [Description("int")]
        public Int32 ish_fileid { get; set; }
        [Description("bit")]
        public Boolean ish_hidden { get; set; }
        [Description("bit")]
        public Boolean ish_kilitli { get; set; }
        [Description("bit")]
        public Boolean ish_degisti { get; set; }
        [Description("int")]
        public Int32 ish_checksum { get; set; }
        [Description("int")]
        public Int32 ish_create_user { get; set; }
        /// <summary>
        /// Left unset, this stays at DateTime.MinValue, which is below the lowest value the SQL
        /// Server datetime type can store.
        /// </summary>
        [Description("datetime")]
        public DateTime ish_create_date { get; set; }
        [Description("int")]
        public Int32 ish_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime ish_lastup_date { get; set; }
        /// <summary>
        /// The 127 in the description is not enforced by the property; a longer string is held
        /// exactly as assigned.
        /// </summary>
        [Description("nvarchar-127")]
        public String ish_ozelkod1 { get; set; }
        [Description("nvarchar-127")]
        public String ish_ozelkod2 { get; set; }
        [Description("nvarchar-127")]
        public String ish_ozelkod3 { get; set; }
        [Description("int")]
        public Int32 ish_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public String ish_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public String ish_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public String ish_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public String ish_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public String ish_MikroSpecial3 { get; set; }
        /// <summary>
        /// tinyint and Byte cover the same range, 0 to 255, so any stored tinyint fits this
        /// property without loss.
        /// </summary>
        [Description("tinyint")]
        public Byte ish_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public String ish_ExternalProgramId { get; set; }
        [Description("int")]
        public Int32 ish_Hash { get; set; }
        [Description("tinyint")]
        public Byte ish_stok_hizm_gider { get; set; }
        [Description("nvarchar-25")]
        public String ish_stokhizm_gid_kod { get; set; }
        [Description("nvarchar-25")]
        public String ish_isemri { get; set; }
        [Description("nvarchar-25")]
        public String ish_fasoncu { get; set; }
        /// <summary>
        /// From here to the end the descriptions name float, a binary double in SQL Server, while
        /// the properties are Decimal; a double fits only if its magnitude is within Decimal's
        /// range of about 7.9e28, and Decimal keeps 28 to 29 significant decimal digits, not the
        /// double's exact binary value.
        /// </summary>
        [Description("float")]
        public Decimal ish_sevk_miktar { get; set; }
        [Description("float")]
        public Decimal ish_sevk_deger0 { get; set; }
        [Description("float")]
        public Decimal ish_sevk_deger1 { get; set; }
        [Description("float")]
        public Decimal ish_sevk_deger2 { get; set; }
        [Description("float")]
        public Decimal ish_iade_miktar { get; set; }
        [Description("float")]
        public Decimal ish_iade_deger0 { get; set; }
        [Description("float")]
        public Decimal ish_iade_deger1 { get; set; }
        [Description("float")]
        public Decimal ish_iade_deger2 { get; set; }
        [Description("float")]
        public Decimal ish_tuket_miktar { get; set; }
        [Description("float")]
        public Decimal ish_tuket_deger0 { get; set; }
        [Description("float")]
        public Decimal ish_tuket_deger1 { get; set; }
        [Description("float")]
        public Decimal ish_tuket_deger2 { get; set; }
        [Description("float")]
        public Decimal ish_uret_miktar { get; set; }
        [Description("float")]
        public Decimal ish_uret_deger0 { get; set; }
        [Description("float")]
        public Decimal ish_uret_deger1 { get; set; }
        [Description("float")]
        public Decimal ish_uret_deger2 { get; set; }
        [Description("float")]
        public Decimal ish_uretiade_miktar { get; set; }
        [Description("float")]
        public Decimal ish_uretiade_deg0 { get; set; }
        [Description("float")]
        public Decimal ish_uretiade_deg1 { get; set; }
        [Description("float")]
        public Decimal ish_uretiade_deg2 { get; set; }
        [Description("float")]
        public Decimal ish_plan_sevkmiktar { get; set; }
        [Description("float")]
        public Decimal ish_planuretim { get; set; }
        /// <summary>
        /// The Ana, Alt and Orj suffixes split each cost three ways; the three are independent
        /// Decimal values, and the class enforces no sum or ratio between them.
        /// </summary>
        [Description("float")]
        public Decimal ish_GenelUretimMaliyeti_Ana { get; set; }
        [Description("float")]
        public Decimal ish_GenelUretimMaliyeti_Alt { get; set; }
        [Description("float")]
        public Decimal ish_GenelUretimMaliyeti_Orj { get; set; }
        [Description("float")]
        public Decimal ish_DirektIscilikMaliyeti_Ana { get; set; }
        [Description("float")]
        public Decimal ish_DirektIscilikMaliyeti_Alt { get; set; }
        [Description("float")]
        public Decimal ish_DirektIscilikMaliyeti_Orj { get; set; }
    }
}
