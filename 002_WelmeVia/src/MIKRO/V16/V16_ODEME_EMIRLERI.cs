/*
 * Holds one record as a flat set of public auto-properties on a MIKROBASE subclass and adds
 * nothing but an empty constructor. Every property carries a Description attribute whose text
 * names a SQL Server column type, with the declared length after a hyphen for nvarchar columns.
 * Each C# type follows its attribute text: uniqueidentifier as Guid, int as int, bit as bool,
 * tinyint as byte, datetime as DateTime, nvarchar as string and float as decimal. Only sck_Guid
 * has an asterisk after its type name.
 */
using System;
using TeldaRia;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// The class adds only the properties below to MIKROBASE, so any behaviour an instance has
    /// beyond holding values comes from the base class.
    /// </summary>
    public class V16_ODEME_EMIRLERI : MIKROBASE
    {
        /// <summary>
        /// The constructor sets nothing, so a new instance holds language defaults: 0 for int and
        /// byte, 0m for decimal, false for bool, null for every string and DateTime.MinValue for
        /// every DateTime.
        /// </summary>
        public V16_ODEME_EMIRLERI()
        {

        }
        #region[Protperties]

        /// <summary>
        /// The trailing asterisk makes this attribute text differ from a plain "uniqueidentifier",
        /// so an exact string comparison against that word does not match this property.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid sck_Guid { get; set; }

        [System.ComponentModel.Description("int")]
        public int sck_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int sck_SpecRECno { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sck_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int sck_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sck_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sck_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sck_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int sck_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int sck_create_user { get; set; }

        /// <summary>
        /// An unset DateTime here stays DateTime.MinValue, year 1, which lies below the range of
        /// the SQL Server datetime type named in the attribute, since that range starts in 1753.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime sck_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int sck_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime sck_lastup_date { get; set; }

        /// <summary>
        /// The number after the hyphen is a declared length only: the string property enforces
        /// none, so assigning a ten-character value keeps all ten characters in memory even though
        /// the attribute says 4.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string sck_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string sck_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string sck_special3 { get; set; }

        [System.ComponentModel.Description("int")]
        public int sck_firmano { get; set; }

        [System.ComponentModel.Description("int")]
        public int sck_subeno { get; set; }

        /// <summary>
        /// A tinyint column and a C# byte share the range 0 to 255, so any value this property can
        /// hold fits the type named in its attribute.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte sck_tip { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sck_refno { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sck_bankano { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string sck_borclu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string sck_vdaire_no { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime sck_vade { get; set; }

        /// <summary>
        /// As with every float-tagged member of the class, the property itself is decimal, so a
        /// double value has to be converted with a cast or Convert.ToDecimal before it can be
        /// assigned here.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal sck_tutar { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sck_doviz { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sck_odenen { get; set; }

        /// <summary>
        /// This member is tagged tinyint and typed byte, while the members ending in _fl further
        /// down are tagged bit and typed bool, so it can hold any value from 0 to 255 rather than
        /// only true or false.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte sck_degerleme_islendi { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string sck_banka_adres1 { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string sck_sube_adres2 { get; set; }

        [System.ComponentModel.Description("nvarchar-15")]
        public string sck_borclu_tel { get; set; }

        [System.ComponentModel.Description("nvarchar-30")]
        public string sck_hesapno_sehir { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sck_no { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime sck_duzen_tarih { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sck_sahip_cari_cins { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sck_sahip_cari_kodu { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sck_sahip_cari_grupno { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sck_nerede_cari_cins { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sck_nerede_cari_kodu { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sck_nerede_cari_grupno { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime sck_ilk_hareket_tarihi { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sck_ilk_evrak_seri { get; set; }

        [System.ComponentModel.Description("int")]
        public int sck_ilk_evrak_sira_no { get; set; }

        [System.ComponentModel.Description("int")]
        public int sck_ilk_evrak_satir_no { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime sck_son_hareket_tarihi { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sck_doviz_kur { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sck_sonpoz { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sck_imza { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sck_srmmrk { get; set; }

        [System.ComponentModel.Description("nvarchar-14")]
        public string sck_kesideyeri { get; set; }

        /// <summary>
        /// The names in this group begin with Sck_ or Sck rather than sck_. C# names are
        /// case-sensitive, so they have to be written exactly as declared wherever they are used.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string Sck_TCMB_Banka_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-8")]
        public string Sck_TCMB_Sube_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-3")]
        public string Sck_TCMB_il_kodu { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool SckTasra_fl { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sck_projekodu { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sck_masraf1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sck_masraf1_isleme { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sck_masraf2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sck_masraf2_isleme { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sck_odul_katkisi_tutari { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sck_servis_komisyon_tutari { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sck_erken_odeme_faiz_tutari { get; set; }

        /// <summary>
        /// The three _fl flags below are bool, so each holds only true or false, unlike the
        /// byte-typed tinyint members of the class.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool sck_odul_katkisi_tutari_islendi_fl { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sck_servis_komisyon_tutari_islendi_fl { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sck_erken_odeme_faiz_tutari_islendi_fl { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sck_kredi_karti_tipi { get; set; }

        /// <summary>
        /// These two counters are plain int values with no range check in the class, so zero and
        /// negative values are accepted as they are.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int sck_taksit_sayisi { get; set; }

        [System.ComponentModel.Description("int")]
        public int sck_kacinci_taksit { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sck_uye_isyeri_no { get; set; }

        [System.ComponentModel.Description("nvarchar-16")]
        public string sck_kredi_karti_no { get; set; }

        [System.ComponentModel.Description("nvarchar-10")]
        public string sck_provizyon_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string sck_disyazilimid { get; set; }

        /// <summary>
        /// The last property follows the same tinyint-to-byte pairing as sck_tip, holding values
        /// from 0 to 255.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte sck_disyazilimtip { get; set; }

        #endregion[Protperties]
    }
}
