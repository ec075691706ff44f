/*
 * Represents one table row as a plain data object. Each auto-property stands for one column and
 * carries a Description attribute whose text names the column's SQL type, with the nvarchar length
 * after a dash. The class has no logic of its own beyond what MIKROBASE brings, so any reading or
 * writing of rows has to go through these property names and attribute strings. Nothing here
 * checks a value against its declared type or length; those limits exist only as attribute text.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{

    /// <summary>
    /// Proforma- Siparişlerin Bulunduğu Tablo
    /// </summary>
    public class V17_PROFORMA_SIPARISLER : MIKROBASE
    {
        /// <summary>
        /// Sets nothing, so a new instance keeps CLR defaults: null strings, zero numbers, false
        /// flags, empty Guids and DateTime.MinValue. DateTime.MinValue lies below the earliest
        /// value the SQL datetime type accepts, so every date property needs a real value before it
        /// is written to such a column.
        /// </summary>
        public V17_PROFORMA_SIPARISLER()
        {

        }



        /// <summary>
        /// Only this property's Description ends in an asterisk. The other uniqueidentifier
        /// properties, such as pro_sip_uid, pro_stal_uid, pro_teklif_uid, pro_Rez_uid and
        /// pro_yetkili_uid, carry the plain type name, so the marker singles out this one Guid.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid pro_Guid { get; set; }

        [Description("int")]
        public Int32 pro_DBCno { get; set; }

        /// <summary>
        /// From pro_Guid through pro_Hash the names, types and attribute texts repeat in the same
        /// order in V17_PROJELER. The one difference is that this property is spelled pro_SpecRECno
        /// there, and because C# names are case-sensitive a name written for one class does not
        /// match the other.
        /// </summary>
        [Description("int")]
        public Int32 pro_SpecRecNo { get; set; }

        [Description("bit")]
        public Boolean pro_iptal { get; set; }

        [Description("int")]
        public Int32 pro_fileid { get; set; }

        [Description("bit")]
        public Boolean pro_hidden { get; set; }

        [Description("bit")]
        public Boolean pro_kilitli { get; set; }

        [Description("bit")]
        public Boolean pro_degisti { get; set; }

        [Description("int")]
        public Int32 pro_checksum { get; set; }

        [Description("int")]
        public Int32 pro_create_user { get; set; }

        /// <summary>
        /// DateTime is a non-nullable struct, so this column and every other datetime column cannot
        /// hold null; an unset value stays at DateTime.MinValue.
        /// </summary>
        [Description("datetime")]
        public DateTime pro_create_date { get; set; }

        [Description("int")]
        public Int32 pro_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime pro_lastup_date { get; set; }

        /// <summary>
        /// The 127 after the dash is the only record of the column width. The String property
        /// itself accepts null or text of any length, so a 200-character value is only rejected, if
        /// at all, outside this class.
        /// </summary>
        [Description("nvarchar-127")]
        public String pro_special1 { get; set; }

        [Description("nvarchar-127")]
        public String pro_special2 { get; set; }

        [Description("nvarchar-127")]
        public String pro_special3 { get; set; }

        [Description("int")]
        public Int32 pro_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public String pro_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public String pro_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public String pro_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public String pro_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public String pro_MikroSpecial3 { get; set; }

        /// <summary>
        /// Each tinyint column maps to Byte, whose 0 to 255 range matches the SQL type exactly, so
        /// no tinyint value can overflow one of these properties.
        /// </summary>
        [Description("tinyint")]
        public Byte pro_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public String pro_ExternalProgramId { get; set; }

        [Description("int")]
        public Int32 pro_Hash { get; set; }

        [Description("int")]
        public Int32 pro_firmano { get; set; }

        [Description("int")]
        public Int32 pro_subeno { get; set; }

        [Description("datetime")]
        public DateTime pro_tarihi { get; set; }

        [Description("datetime")]
        public DateTime pro_testarihi { get; set; }

        [Description("tinyint")]
        public Byte pro_tipi { get; set; }

        [Description("tinyint")]
        public Byte pro_cinsi { get; set; }

        [Description("nvarchar-20")]
        public String pro_evrakno_seri { get; set; }

        [Description("int")]
        public Int32 pro_evrakno_sira { get; set; }

        [Description("int")]
        public Int32 pro_satirno { get; set; }

        [Description("nvarchar-50")]
        public String pro_belge_no { get; set; }

        [Description("datetime")]
        public DateTime pro_belge_tarihi { get; set; }

        [Description("nvarchar-25")]
        public String pro_saticikodu { get; set; }

        [Description("nvarchar-25")]
        public String pro_mustkodu { get; set; }

        [Description("nvarchar-25")]
        public String pro_stokkodu { get; set; }

        /// <summary>
        /// Every float column in the class is declared Decimal, not Double. Decimal keeps about 28
        /// to 29 significant digits but spans only roughly ±7.9e28, a narrower range than a SQL
        /// float, so moving values between the two needs a conversion that fails beyond that range.
        /// </summary>
        [Description("float")]
        public Decimal pro_bfiyati { get; set; }

        [Description("float")]
        public Decimal pro_miktar { get; set; }

        [Description("tinyint")]
        public Byte pro_birim_pntr { get; set; }

        [Description("float")]
        public Decimal pro_tesmiktari { get; set; }

        [Description("float")]
        public Decimal pro_tutari { get; set; }

        /// <summary>
        /// pro_iskonto1 to pro_iskonto6 are six float columns with identical type and attribute,
        /// told apart only by the trailing digit; pro_masraf1 to pro_masraf4 below follow the same
        /// pattern with four.
        /// </summary>
        [Description("float")]
        public Decimal pro_iskonto1 { get; set; }

        [Description("float")]
        public Decimal pro_iskonto2 { get; set; }

        [Description("float")]
        public Decimal pro_iskonto3 { get; set; }

        [Description("float")]
        public Decimal pro_iskonto4 { get; set; }

        [Description("float")]
        public Decimal pro_iskonto5 { get; set; }

        [Description("float")]
        public Decimal pro_iskonto6 { get; set; }

        [Description("float")]
        public Decimal pro_masraf1 { get; set; }

        [Description("float")]
        public Decimal pro_masraf2 { get; set; }

        [Description("float")]
        public Decimal pro_masraf3 { get; set; }

        [Description("float")]
        public Decimal pro_masraf4 { get; set; }

        /// <summary>
        /// Like the two currency pairs further down, this is a tinyint Byte followed by a float
        /// Decimal (pro_vergipntr then pro_vergi, and pro_masrafvergipntr then pro_masrafvergi), so
        /// the pointer-style fields are small integers, not amounts.
        /// </summary>
        [Description("tinyint")]
        public Byte pro_vergipntr { get; set; }

        [Description("float")]
        public Decimal pro_vergi { get; set; }

        [Description("tinyint")]
        public Byte pro_masrafvergipntr { get; set; }

        [Description("float")]
        public Decimal pro_masrafvergi { get; set; }

        [Description("int")]
        public Int32 pro_opno { get; set; }

        [Description("nvarchar-50")]
        public String pro_aciklama { get; set; }

        [Description("nvarchar-50")]
        public String pro_aciklama2 { get; set; }

        [Description("int")]
        public Int32 pro_depono { get; set; }

        [Description("int")]
        public Int32 pro_onaylayanKul_no { get; set; }

        /// <summary>
        /// Held as Boolean for a bit column, so it has only two states.
        /// </summary>
        [Description("bit")]
        public Boolean pro_vergisiz { get; set; }

        [Description("bit")]
        public Boolean pro_kapat { get; set; }

        [Description("bit")]
        public Boolean pro_promosyon_fl { get; set; }

        [Description("nvarchar-25")]
        public String pro_cari_sormerk { get; set; }

        [Description("nvarchar-25")]
        public String pro_stok_sormerk { get; set; }

        [Description("tinyint")]
        public Byte pro_cari_grupno { get; set; }

        [Description("tinyint")]
        public Byte pro_dovizcinsi { get; set; }

        [Description("float")]
        public Decimal pro_dovizkuru { get; set; }

        [Description("float")]
        public Decimal pro_altdovizkuru { get; set; }

        [Description("int")]
        public Int32 pro_adresno { get; set; }

        [Description("nvarchar-4")]
        public String pro_teslimturu { get; set; }

        [Description("bit")]
        public Boolean pro_cagrilabilir_fl { get; set; }

        [Description("uniqueidentifier")]
        public Guid pro_sip_uid { get; set; }

        /// <summary>
        /// The next ten tinyint properties are named pro_isk_mas_1 to pro_isk_mas_10, with an
        /// underscore before the digit. The ten bit properties after them are named
        /// pro_sat_isk_mas1 to pro_sat_isk_mas10, without one. Code that builds these names from a
        /// number has to follow each spelling separately.
        /// </summary>
        [Description("tinyint")]
        public Byte pro_isk_mas_1 { get; set; }

        [Description("tinyint")]
        public Byte pro_isk_mas_2 { get; set; }

        [Description("tinyint")]
        public Byte pro_isk_mas_3 { get; set; }

        [Description("tinyint")]
        public Byte pro_isk_mas_4 { get; set; }

        [Description("tinyint")]
        public Byte pro_isk_mas_5 { get; set; }

        [Description("tinyint")]
        public Byte pro_isk_mas_6 { get; set; }

        [Description("tinyint")]
        public Byte pro_isk_mas_7 { get; set; }

        [Description("tinyint")]
        public Byte pro_isk_mas_8 { get; set; }

        [Description("tinyint")]
        public Byte pro_isk_mas_9 { get; set; }

        [Description("tinyint")]
        public Byte pro_isk_mas_10 { get; set; }

        [Description("bit")]
        public Boolean pro_sat_isk_mas1 { get; set; }

        [Description("bit")]
        public Boolean pro_sat_isk_mas2 { get; set; }

        [Description("bit")]
        public Boolean pro_sat_isk_mas3 { get; set; }

        [Description("bit")]
        public Boolean pro_sat_isk_mas4 { get; set; }

        [Description("bit")]
        public Boolean pro_sat_isk_mas5 { get; set; }

        [Description("bit")]
        public Boolean pro_sat_isk_mas6 { get; set; }

        [Description("bit")]
        public Boolean pro_sat_isk_mas7 { get; set; }

        [Description("bit")]
        public Boolean pro_sat_isk_mas8 { get; set; }

        [Description("bit")]
        public Boolean pro_sat_isk_mas9 { get; set; }

        [Description("bit")]
        public Boolean pro_sat_isk_mas10 { get; set; }

        [Description("nvarchar-25")]
        public String pro_Exp_Imp_Kodu { get; set; }

        [Description("float")]
        public Decimal pro_karoani { get; set; }

        [Description("tinyint")]
        public Byte pro_durumu { get; set; }

        [Description("uniqueidentifier")]
        public Guid pro_stal_uid { get; set; }

        /// <summary>
        /// Another float quantity held as Decimal; it stands beside pro_miktar and pro_tesmiktari
        /// as a separate column, and the class keeps no link between their values.
        /// </summary>
        [Description("float")]
        public Decimal pro_planlananmiktar { get; set; }

        [Description("uniqueidentifier")]
        public Guid pro_teklif_uid { get; set; }

        [Description("nvarchar-25")]
        public String pro_parti_kodu { get; set; }

        [Description("int")]
        public Int32 pro_lot_no { get; set; }

        [Description("nvarchar-25")]
        public String pro_projekodu { get; set; }

        [Description("int")]
        public Int32 pro_fiyat_liste_no { get; set; }

        [Description("tinyint")]
        public Byte pro_Otv_Pntr { get; set; }

        [Description("float")]
        public Decimal pro_Otv_Vergi { get; set; }

        [Description("float")]
        public Decimal pro_otvtutari { get; set; }

        /// <summary>
        /// Unlike pro_vergisiz, which is a bit column held as Boolean, this flag is a tinyint held
        /// as Byte. It can therefore carry values other than 0 and 1, and it cannot be assigned to
        /// or from the Boolean flags without a conversion.
        /// </summary>
        [Description("tinyint")]
        public Byte pro_OtvVergisiz_Fl { get; set; }

        [Description("nvarchar-25")]
        public String pro_paket_kod { get; set; }

        [Description("uniqueidentifier")]
        public Guid pro_Rez_uid { get; set; }

        [Description("tinyint")]
        public Byte pro_harekettipi { get; set; }

        [Description("uniqueidentifier")]
        public Guid pro_yetkili_uid { get; set; }

        [Description("nvarchar-25")]
        public String pro_kapatmanedenkod { get; set; }

        [Description("datetime")]
        public DateTime pro_gecerlilik_tarihi { get; set; }

        [Description("tinyint")]
        public Byte pro_onodeme_evrak_tip { get; set; }

        [Description("nvarchar-20")]
        public String pro_onodeme_evrak_seri { get; set; }

        [Description("int")]
        public Int32 pro_onodeme_evrak_sira { get; set; }

        [Description("float")]
        public Decimal pro_rezervasyon_miktari { get; set; }

        [Description("float")]
        public Decimal pro_rezerveden_teslim_edilen { get; set; }

        [Description("nvarchar-25")]
        public String pro_HareketGrupKodu1 { get; set; }

        [Description("nvarchar-25")]
        public String pro_HareketGrupKodu2 { get; set; }

        [Description("nvarchar-25")]
        public String pro_HareketGrupKodu3 { get; set; }

        /// <summary>
        /// pro_Olcu1 to pro_Olcu5 are five numbered float columns held as Decimal, the same layout
        /// as the iskonto set.
        /// </summary>
        [Description("float")]
        public Decimal pro_Olcu1 { get; set; }

        [Description("float")]
        public Decimal pro_Olcu2 { get; set; }

        [Description("float")]
        public Decimal pro_Olcu3 { get; set; }

        [Description("float")]
        public Decimal pro_Olcu4 { get; set; }

        [Description("float")]
        public Decimal pro_Olcu5 { get; set; }

        [Description("tinyint")]
        public Byte pro_FormulMiktarNo { get; set; }

        [Description("float")]
        public Decimal pro_FormulMiktar { get; set; }

        /// <summary>
        /// Repeats the Byte-then-Decimal pairing of pro_dovizcinsi and pro_dovizkuru, as a separate
        /// column pair with its own values.
        /// </summary>
        [Description("tinyint")]
        public Byte pro_satis_fiyat_doviz_cinsi { get; set; }

        [Description("float")]
        public Decimal pro_satis_fiyat_doviz_kuru { get; set; }

        [Description("nvarchar-25")]
        public String pro_eticaret_kanal_kodu { get; set; }

        [Description("tinyint")]
        public Byte pro_Tevkifat_turu { get; set; }

        [Description("tinyint")]
        public Byte pro_otv_tevkifat_turu { get; set; }

        [Description("float")]
        public Decimal pro_otv_tevkifat_tutari { get; set; }

        [Description("bit")]
        public Boolean pro_tevkifat_sifirlandi_fl { get; set; }

        [Description("float")]
        public Decimal pro_miktar2 { get; set; }

        /// <summary>
        /// This is the last column. A further column would be another auto-property with a
        /// Description in the same type-dash-length form, since that text is the class's only
        /// record of the SQL type.
        /// </summary>
        [Description("float")]
        public Decimal pro_avans_tutari { get; set; }

    }

}
