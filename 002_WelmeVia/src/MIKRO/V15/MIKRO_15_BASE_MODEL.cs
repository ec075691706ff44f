/*
 * Declares two record classes deriving from MIKROBASE, made only of public auto-properties. Each
 * property carries a Description attribute holding a column type name: int, bit, tinyint,
 * datetime, float, or nvarchar with a length after a hyphen. Neither class has logic of its own,
 * so anything that reads these type strings does so from outside by inspecting the attributes.
 * Each class uses one property prefix, sip_ or som_. Both open with the same seventeen bookkeeping
 * properties, from RECno through special3, before their own fields.
 */
using System;
using System.ComponentModel;


namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// Flat record whose properties all use the sip_ prefix. Values are only stored and returned,
    /// with no cross-checks between them, so amounts, discounts and flags can hold any combination
    /// a caller assigns.
    /// </summary>
    public class V15_SIPARISLER : MIKROBASE
    {
        /// <summary>
        /// Sets nothing and implicitly runs MIKROBASE's parameterless constructor. An instance
        /// therefore starts with every int, byte and decimal at 0, every bool false, every string
        /// null and every DateTime at DateTime.MinValue.
        /// </summary>
        public V15_SIPARISLER()
        {
        }

        /// <summary>
        /// Only the first property of each class is tagged "int*" rather than "int". Code reading
        /// the Description strings can therefore tell this property apart from the other int
        /// columns by that trailing asterisk.
        /// </summary>
        [Description("int*")]
        public int sip_RECno { get; set; }

        /// <summary>
        /// DBCno and RECno properties come in pairs here and further down (stalRecId, teklifRecId,
        /// RezRecId, yetkili_recid). Each half of a pair is a separate int that is set
        /// independently, so keeping a pair consistent is up to the caller.
        /// </summary>
        [Description("int")]
        public int sip_RECid_DBCno { get; set; }

        [Description("int")]
        public int sip_RECid_RECno { get; set; }

        [Description("int")]
        public int sip_SpecRECno { get; set; }

        [Description("bit")]
        public bool sip_iptal { get; set; }

        [Description("int")]
        public int sip_fileid { get; set; }

        [Description("bit")]
        public bool sip_hidden { get; set; }

        [Description("bit")]
        public bool sip_kilitli { get; set; }

        [Description("bit")]
        public bool sip_degisti { get; set; }

        [Description("int")]
        public int sip_checksum { get; set; }

        [Description("int")]
        public int sip_create_user { get; set; }

        /// <summary>
        /// DateTime is a non-nullable value type. A record built with the constructor and never
        /// assigned here holds DateTime.MinValue, not an empty value.
        /// </summary>
        [Description("datetime")]
        public DateTime sip_create_date { get; set; }

        [Description("int")]
        public int sip_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime sip_lastup_date { get; set; }

        /// <summary>
        /// The number after the hyphen is a declared length only. The string setter accepts any
        /// length, including null, so a ten-character value is stored unchanged despite the
        /// "nvarchar-4" tag.
        /// </summary>
        [Description("nvarchar-4")]
        public string sip_special1 { get; set; }

        [Description("nvarchar-4")]
        public string sip_special2 { get; set; }

        [Description("nvarchar-4")]
        public string sip_special3 { get; set; }

        [Description("int")]
        public int sip_firmano { get; set; }

        [Description("int")]
        public int sip_subeno { get; set; }

        [Description("datetime")]
        public DateTime sip_tarih { get; set; }

        [Description("datetime")]
        public DateTime sip_teslim_tarih { get; set; }

        /// <summary>
        /// tinyint maps to byte, so these properties hold 0 to 255. Assigning an int larger than
        /// 255 needs an explicit cast, which in an unchecked context wraps: for example, 256
        /// becomes 0.
        /// </summary>
        [Description("tinyint")]
        public byte sip_tip { get; set; }

        [Description("tinyint")]
        public byte sip_cins { get; set; }

        [Description("nvarchar-6")]
        public string sip_evrakno_seri { get; set; }

        [Description("int")]
        public int sip_evrakno_sira { get; set; }

        [Description("int")]
        public int sip_satirno { get; set; }

        [Description("nvarchar-20")]
        public string sip_belgeno { get; set; }

        [Description("datetime")]
        public DateTime sip_belge_tarih { get; set; }

        [Description("nvarchar-25")]
        public string sip_satici_kod { get; set; }

        [Description("nvarchar-25")]
        public string sip_musteri_kod { get; set; }

        [Description("nvarchar-25")]
        public string sip_stok_kod { get; set; }

        /// <summary>
        /// The tag says "float" while the property type is decimal. Code that reads the tag and
        /// code that reads the property's CLR type see two different numeric types for the same
        /// value.
        /// </summary>
        [Description("float")]
        public decimal sip_b_fiyat { get; set; }

        [Description("float")]
        public decimal sip_miktar { get; set; }

        [Description("tinyint")]
        public byte sip_birim_pntr { get; set; }

        [Description("float")]
        public decimal sip_teslim_miktar { get; set; }

        [Description("float")]
        public decimal sip_tutar { get; set; }

        [Description("float")]
        public decimal sip_iskonto_1 { get; set; }

        [Description("float")]
        public decimal sip_iskonto_2 { get; set; }

        [Description("float")]
        public decimal sip_iskonto_3 { get; set; }

        [Description("float")]
        public decimal sip_iskonto_4 { get; set; }

        [Description("float")]
        public decimal sip_iskonto_5 { get; set; }

        [Description("float")]
        public decimal sip_iskonto_6 { get; set; }

        [Description("float")]
        public decimal sip_masraf_1 { get; set; }

        [Description("float")]
        public decimal sip_masraf_2 { get; set; }

        [Description("float")]
        public decimal sip_masraf_3 { get; set; }

        [Description("float")]
        public decimal sip_masraf_4 { get; set; }

        [Description("tinyint")]
        public byte sip_vergi_pntr { get; set; }

        [Description("float")]
        public decimal sip_vergi { get; set; }

        [Description("tinyint")]
        public byte sip_masvergi_pntr { get; set; }

        [Description("float")]
        public decimal sip_masvergi { get; set; }

        [Description("int")]
        public int sip_opno { get; set; }

        [Description("nvarchar-50")]
        public string sip_aciklama { get; set; }

        [Description("nvarchar-50")]
        public string sip_aciklama2 { get; set; }

        [Description("int")]
        public int sip_depono { get; set; }

        [Description("int")]
        public int sip_OnaylayanKulNo { get; set; }

        [Description("bit")]
        public bool sip_vergisiz_fl { get; set; }

        [Description("bit")]
        public bool sip_kapat_fl { get; set; }

        [Description("bit")]
        public bool sip_promosyon_fl { get; set; }

        [Description("nvarchar-25")]
        public string sip_cari_sormerk { get; set; }

        [Description("nvarchar-25")]
        public string sip_stok_sormerk { get; set; }

        [Description("tinyint")]
        public byte sip_cari_grupno { get; set; }

        [Description("tinyint")]
        public byte sip_doviz_cinsi { get; set; }

        [Description("float")]
        public decimal sip_doviz_kuru { get; set; }

        [Description("float")]
        public decimal sip_alt_doviz_kuru { get; set; }

        [Description("int")]
        public int sip_adresno { get; set; }

        [Description("nvarchar-4")]
        public string sip_teslimturu { get; set; }

        [Description("bit")]
        public bool sip_cagrilabilir_fl { get; set; }

        [Description("int")]
        public int sip_prosiprecDbId { get; set; }

        [Description("int")]
        public int sip_prosiprecrecI { get; set; }

        /// <summary>
        /// sip_iskonto1 through sip_iskonto6 are byte properties, distinct from the decimal
        /// sip_iskonto_1 through sip_iskonto_6 above. The names differ only by the underscore, so
        /// matching properties by name must be exact.
        /// </summary>
        [Description("tinyint")]
        public byte sip_iskonto1 { get; set; }

        [Description("tinyint")]
        public byte sip_iskonto2 { get; set; }

        [Description("tinyint")]
        public byte sip_iskonto3 { get; set; }

        [Description("tinyint")]
        public byte sip_iskonto4 { get; set; }

        [Description("tinyint")]
        public byte sip_iskonto5 { get; set; }

        [Description("tinyint")]
        public byte sip_iskonto6 { get; set; }

        /// <summary>
        /// Same naming split as the discounts: byte sip_masraf1 to sip_masraf4 here, decimal
        /// sip_masraf_1 to sip_masraf_4 earlier.
        /// </summary>
        [Description("tinyint")]
        public byte sip_masraf1 { get; set; }

        [Description("tinyint")]
        public byte sip_masraf2 { get; set; }

        [Description("tinyint")]
        public byte sip_masraf3 { get; set; }

        [Description("tinyint")]
        public byte sip_masraf4 { get; set; }

        /// <summary>
        /// A third numbered group follows: bool sip_isk1 to sip_isk6 and sip_mas1 to sip_mas4. That
        /// gives three properties per discount number and three per cost number, each typed
        /// differently.
        /// </summary>
        [Description("bit")]
        public bool sip_isk1 { get; set; }

        [Description("bit")]
        public bool sip_isk2 { get; set; }

        [Description("bit")]
        public bool sip_isk3 { get; set; }

        [Description("bit")]
        public bool sip_isk4 { get; set; }

        [Description("bit")]
        public bool sip_isk5 { get; set; }

        [Description("bit")]
        public bool sip_isk6 { get; set; }

        [Description("bit")]
        public bool sip_mas1 { get; set; }

        [Description("bit")]
        public bool sip_mas2 { get; set; }

        [Description("bit")]
        public bool sip_mas3 { get; set; }

        [Description("bit")]
        public bool sip_mas4 { get; set; }

        [Description("nvarchar-25")]
        public string sip_Exp_Imp_Kodu { get; set; }

        [Description("float")]
        public decimal sip_kar_orani { get; set; }

        [Description("tinyint")]
        public byte sip_durumu { get; set; }

        [Description("int")]
        public int sip_stalRecId_DBCno { get; set; }

        [Description("int")]
        public int sip_stalRecId_RECno { get; set; }

        [Description("float")]
        public decimal sip_planlananmiktar { get; set; }

        [Description("int")]
        public int sip_teklifRecId_DBCno { get; set; }

        [Description("int")]
        public int sip_teklifRecId_RECno { get; set; }

        [Description("nvarchar-25")]
        public string sip_parti_kodu { get; set; }

        [Description("int")]
        public int sip_lot_no { get; set; }

        [Description("nvarchar-25")]
        public string sip_projekodu { get; set; }

        [Description("int")]
        public int sip_fiyat_liste_no { get; set; }

        [Description("tinyint")]
        public byte sip_Otv_Pntr { get; set; }

        [Description("float")]
        public decimal sip_Otv_Vergi { get; set; }

        [Description("float")]
        public decimal sip_otvtutari { get; set; }

        /// <summary>
        /// Unlike the other _fl properties, which are bit and bool, this flag is tagged tinyint and
        /// typed byte. It can therefore store any value from 0 to 255, not just two states.
        /// </summary>
        [Description("tinyint")]
        public byte sip_OtvVergisiz_Fl { get; set; }

        [Description("nvarchar-25")]
        public string sip_paket_kod { get; set; }

        [Description("int")]
        public int sip_RezRecId_DBCno { get; set; }

        [Description("int")]
        public int sip_RezRecId_RECno { get; set; }

        [Description("tinyint")]
        public byte sip_harekettipi { get; set; }

        [Description("int")]
        public int sip_yetkili_recid_dbcno { get; set; }

        [Description("int")]
        public int sip_yetkili_recid_recno { get; set; }

        [Description("nvarchar-25")]
        public string sip_kapatmanedenkod { get; set; }

        [Description("datetime")]
        public DateTime sip_gecerlilik_tarihi { get; set; }

        [Description("tinyint")]
        public byte sip_onodeme_evrak_tip { get; set; }

        [Description("nvarchar-6")]
        public string sip_onodeme_evrak_seri { get; set; }

        [Description("int")]
        public int sip_onodeme_evrak_sira { get; set; }

        /// <summary>
        /// The two reservation quantities are independent decimals. Nothing in the class ties
        /// sip_rezerveden_teslim_edilen to sip_rezervasyon_miktari or to sip_miktar.
        /// </summary>
        [Description("float")]
        public decimal sip_rezervasyon_miktari { get; set; }

        [Description("float")]
        public decimal sip_rezerveden_teslim_edilen { get; set; }
    }

    /// <summary>
    /// Second record, using the som_ prefix. It repeats the same seventeen leading bookkeeping
    /// properties as V15_SIPARISLER, with the same tags, then adds its own fields.
    /// </summary>
    public class V15_SORUMLULUK_MERKEZLERI : MIKROBASE
    {
        /// <summary>
        /// Empty, like the other constructor. Only MIKROBASE's parameterless constructor runs, and
        /// all properties keep their type defaults.
        /// </summary>
        public V15_SORUMLULUK_MERKEZLERI()
        {
        }

        /// <summary>
        /// Tagged "int*" like sip_RECno, so the asterisk appears once in each class, always on the
        /// first property.
        /// </summary>
        [Description("int*")]
        public int som_RECno { get; set; }

        [Description("int")]
        public int som_RECid_DBCno { get; set; }

        [Description("int")]
        public int som_RECid_RECno { get; set; }

        [Description("int")]
        public int som_SpecRECno { get; set; }

        [Description("bit")]
        public bool som_iptal { get; set; }

        [Description("int")]
        public int som_fileid { get; set; }

        [Description("bit")]
        public bool som_hidden { get; set; }

        [Description("bit")]
        public bool som_kilitli { get; set; }

        [Description("bit")]
        public bool som_degisti { get; set; }

        [Description("int")]
        public int som_checksum { get; set; }

        [Description("int")]
        public int som_create_user { get; set; }

        [Description("datetime")]
        public DateTime som_create_date { get; set; }

        [Description("int")]
        public int som_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime som_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string som_special1 { get; set; }

        [Description("nvarchar-4")]
        public string som_special2 { get; set; }

        [Description("nvarchar-4")]
        public string som_special3 { get; set; }

        /// <summary>
        /// Declared nvarchar-25, the same length as sip_cari_sormerk and sip_stok_sormerk. As with
        /// every string here, the setter does not enforce that length.
        /// </summary>
        [Description("nvarchar-25")]
        public string som_kod { get; set; }

        [Description("nvarchar-40")]
        public string som_isim { get; set; }

        [Description("bit")]
        public bool som_DogrudanUrtSrmMrk { get; set; }

        /// <summary>
        /// The tinyint columns in this class (som_MasrafNereyeYuklenecek, som_MaliyetDagitimSekli,
        /// som_MaliyetDagitimKaynak, som_tipi) are plain bytes with no enum, so any value from 0 to
        /// 255 is accepted.
        /// </summary>
        [Description("tinyint")]
        public byte som_MasrafNereyeYuklenecek { get; set; }

        [Description("nvarchar-25")]
        public string som_DagAnahKodu { get; set; }

        [Description("nvarchar-10")]
        public string som_MuhArtikeli { get; set; }

        [Description("tinyint")]
        public byte som_MaliyetDagitimSekli { get; set; }

        [Description("tinyint")]
        public byte som_MaliyetDagitimKaynak { get; set; }

        [Description("tinyint")]
        public byte som_tipi { get; set; }

        /// <summary>
        /// An int with no range check, so zero and negative values are stored as given.
        /// </summary>
        [Description("int")]
        public int som_satis_fiyat_liste_no { get; set; }
    }
}
