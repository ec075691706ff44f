/*
 * Holds one record as plain public auto-properties deriving from MIKROBASE, with no methods,
 * validation or logic of its own. Each property carries a System.ComponentModel.Description tag
 * naming a column type (int, bit, datetime, tinyint or nvarchar with a number), which outside code
 * can read by reflection, and the C# type of each property follows that tag. The block from
 * mye_RECno through mye_special3 repeats, in the same order and with the same tags, in the sibling
 * V14 classes, and this record's own fields follow it.
 */
using System;

namespace WelmeVia.MIKRO.V14
{
    public class V14_CARI_HESAP_YETKILILERI :MIKROBASE
    {
        /// <summary>
        /// Only this property is tagged int* rather than int. The asterisk is the sole difference
        /// in its attribute, so code that inspects tags can single it out from every other int
        /// here. It reads 0 until set.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int mye_RECno { get; set; }

        /// <summary>
        /// mye_RECid_DBCno and mye_RECid_RECno form a pair that recurs with the same suffixes in
        /// each sibling V14 class.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int mye_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int mye_RECid_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int mye_SpecRECno { get; set; }

        /// <summary>
        /// bit columns map to bool, so only true and false fit, and an unset flag reads false.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool mye_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int mye_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool mye_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool mye_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool mye_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int mye_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int mye_create_user { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unassigned date reads DateTime.MinValue rather than
        /// null, and this property cannot hold a database NULL.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime mye_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int mye_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime mye_lastup_date { get; set; }

        /// <summary>
        /// The three special fields share the nvarchar-4 tag. The class never trims a string or
        /// checks it against the number in a tag, so a longer value is stored as given.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string mye_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string mye_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string mye_special3 { get; set; }

        /// <summary>
        /// Tagged nvarchar-25, the same tag the leading text key carries in the sibling classes
        /// (cari_per_kod, dem_kod, pdp_kodu).
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string mye_cari_kod { get; set; }

        [System.ComponentModel.Description("int")]
        public int mye_adres_no { get; set; }

        [System.ComponentModel.Description("nvarchar-30")]
        public string mye_isim { get; set; }

        [System.ComponentModel.Description("nvarchar-30")]
        public string mye_soyisim { get; set; }

        /// <summary>
        /// These three dates have the same non-nullable DateTime shape as the audit dates. A row
        /// with no such date must therefore use a sentinel such as DateTime.MinValue to round-trip.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime mye_dogum_tarihi { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime mye_evlilik_tarihi { get; set; }

        [System.ComponentModel.Description("nvarchar-30")]
        public string mye_es_isim { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime mye_es_dogum_tarihi { get; set; }

        /// <summary>
        /// tinyint maps to byte, with a range of 0 to 255. Assigning an int needs a cast, and an
        /// unchecked cast wraps, so (byte)300 stores 44.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte mye_unvan { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte mye_hitap { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte mye_hisse { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte mye_tahsil { get; set; }

        /// <summary>
        /// The phone, email and identity strings carry different nvarchar sizes (5, 17, 20 and 50).
        /// They default to null, so null and an empty string stay distinguishable.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-5")]
        public string mye_dahili_telno { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string mye_email_adres { get; set; }

        [System.ComponentModel.Description("nvarchar-17")]
        public string mye_cep_telno { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string mye_tc_kimlikno { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string mye_vergi_dairesi { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string mye_vergi_kimlikno { get; set; }

        [System.ComponentModel.Description("nvarchar-30")]
        public string mye_dogum_yeri { get; set; }

        /// <summary>
        /// The mye_ev_ fields run through to mye_ev_telno, with mye_is_telno declared between
        /// mye_ev_adres_kodu and mye_ev_telno. Reflection that walks declaration order sees them in
        /// that sequence.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string mye_ev_cadde { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string mye_ev_sokak { get; set; }

        [System.ComponentModel.Description("nvarchar-8")]
        public string mye_ev_posta_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-15")]
        public string mye_ev_ilce { get; set; }

        [System.ComponentModel.Description("nvarchar-15")]
        public string mye_ev_il { get; set; }

        [System.ComponentModel.Description("nvarchar-15")]
        public string mye_ev_ulke { get; set; }

        [System.ComponentModel.Description("nvarchar-10")]
        public string mye_ev_adres_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-17")]
        public string mye_is_telno { get; set; }

        [System.ComponentModel.Description("nvarchar-17")]
        public string mye_ev_telno { get; set; }
    }
}
