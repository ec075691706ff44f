/*
 * Models one table row as tagged auto-properties: the same leading block as the other V15 classes,
 * then text codes, two dates, two ints, a flag and several float-tagged amounts held as decimal.
 * No member does more than store a value.
 */
using TeldaRia;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    public class V15_MAKINALAR : MIKROBASE
    {

        public V15_MAKINALAR()
        {

        }

        [Description("int*")]
        public int mak_RECno { get; set; }

        [Description("int")]
        public int mak_RECid_DBCno { get; set; }

        [Description("int")]
        public int mak_RECid_RECno { get; set; }

        /// <summary>
        /// Spelled SpecRecno here but SpecRECno in the other two V15 classes, so a case-sensitive
        /// name match treats them as different.
        /// </summary>
        [Description("int")]
        public int mak_SpecRecno { get; set; }

        [Description("bit")]
        public bool mak_iptal { get; set; }

        [Description("int")]
        public int mak_fileid { get; set; }

        [Description("bit")]
        public bool mak_hidden { get; set; }

        [Description("bit")]
        public bool mak_kilitli { get; set; }

        [Description("bit")]
        public bool mak_degisti { get; set; }

        [Description("int")]
        public int mak_checksum { get; set; }

        [Description("int")]
        public int mak_create_user { get; set; }

        [Description("datetime")]
        public DateTime mak_create_date { get; set; }

        [Description("int")]
        public int mak_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime mak_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string mak_special1 { get; set; }

        [Description("nvarchar-4")]
        public string mak_special2 { get; set; }

        [Description("nvarchar-4")]
        public string mak_special3 { get; set; }

        [Description("nvarchar-25")]
        public string mak_kod { get; set; }

        [Description("nvarchar-40")]
        public string mak_ozel_isim { get; set; }

        [Description("nvarchar-25")]
        public string mak_grup_kod { get; set; }

        /// <summary>
        /// mak_altar and mak_sonbakim_tarih are non-nullable, so an unset date reads
        /// DateTime.MinValue, not null.
        /// </summary>
        [Description("datetime")]
        public DateTime mak_altar { get; set; }

        [Description("float")]
        public decimal mak_fiat { get; set; }

        [Description("float")]
        public decimal mak_bakim { get; set; }

        [Description("datetime")]
        public DateTime mak_sonbakim_tarih { get; set; }

        /// <summary>
        /// mak_bakim_sure is an int, while mak_mesgul_sure, mak_topcal_sure and mak_bek_sure are
        /// float-tagged decimals, so this one holds only whole numbers.
        /// </summary>
        [Description("int")]
        public int mak_bakim_sure { get; set; }

        /// <summary>
        /// mak_ariza reads false until set, the same as a stored false.
        /// </summary>
        [Description("bit")]
        public bool mak_ariza { get; set; }

        [Description("float")]
        public decimal mak_mesgul_sure { get; set; }

        [Description("float")]
        public decimal mak_topcal_sure { get; set; }

        [Description("nvarchar-25")]
        public string mak_servis_kod { get; set; }

        [Description("nvarchar-25")]
        public string mak_atik_kod { get; set; }

        [Description("float")]
        public decimal mak_masraf { get; set; }

        [Description("int")]
        public int mak_son_reserv { get; set; }

        [Description("float")]
        public decimal mak_bek_sure { get; set; }

        /// <summary>
        /// At 127, the widest text tag in this class; the setter does not enforce it.
        /// </summary>
        [Description("nvarchar-127")]
        public string mak_aciklama { get; set; }

    }
}
