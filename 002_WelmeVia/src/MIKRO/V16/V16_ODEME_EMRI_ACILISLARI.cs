/*
 * Holds one record as a flat set of public auto-properties on a MIKROBASE subclass and adds no
 * methods beyond an empty constructor. Every property carries a Description attribute whose text
 * names a SQL Server column type, with nvarchar lengths written after a hyphen. Each C# type
 * follows that text: uniqueidentifier as Guid, int as int, bit as bool, tinyint as byte, datetime
 * as DateTime, nvarchar as string and float as decimal. Many properties come in numbered runs of
 * one type, such as sca_vergi1 to sca_vergi20, and only sca_Guid has an asterisk after its type
 * name.
 */
using System;
using TeldaRia;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// The class adds only the properties below to MIKROBASE, so any behaviour beyond storing
    /// values comes from the base class. Its members use the sca_ prefix, with one exception
    /// further down.
    /// </summary>
    public class V16_ODEME_EMRI_ACILISLARI : MIKROBASE
    {
        /// <summary>
        /// Nothing is set here, so a new instance holds language defaults: 0 for int and byte, 0m
        /// for decimal, false for bool, null for every string and DateTime.MinValue for every
        /// DateTime. A caller that leaves a member unset gets those values.
        /// </summary>
        public V16_ODEME_EMRI_ACILISLARI()
        {

        }
        #region[Protperties]

        /// <summary>
        /// Only this property's attribute text ends in an asterisk. The two other uniqueidentifier
        /// members, sca_sip_uid and cha_kirahar_uid, carry the plain word, so an exact text
        /// comparison tells them apart from this one.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid sca_Guid { get; set; }

        [System.ComponentModel.Description("int")]
        public int sca_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int sca_SpecRecNo { get; set; }

        /// <summary>
        /// The bit-tagged members of the class are bool, so each holds only true or false and
        /// defaults to false on a new instance.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool sca_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int sca_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sca_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sca_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sca_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int sca_CheckSum { get; set; }

        [System.ComponentModel.Description("int")]
        public int sca_create_user { get; set; }

        /// <summary>
        /// Like every DateTime member here, an unset value stays DateTime.MinValue, year 1, which
        /// is below the range of the SQL Server datetime type named in the attribute, since that
        /// range begins in 1753.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime sca_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int sca_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime sca_lastup_date { get; set; }

        /// <summary>
        /// The number after the hyphen is a declared length only: the string property enforces
        /// none, so a value of any length is kept in memory. For example, a ten-character string
        /// assigned here stays ten characters although the attribute says 4.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string sca_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string sca_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string sca_special3 { get; set; }

        [System.ComponentModel.Description("int")]
        public int sca_firmano { get; set; }

        [System.ComponentModel.Description("int")]
        public int sca_subeno { get; set; }

        /// <summary>
        /// A tinyint column and a C# byte share the range 0 to 255, so every tinyint-tagged member
        /// in the class can hold any value of its stated type and no more.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte sca_evrak_tip { get; set; }

        /// <summary>
        /// Together with sca_evrakno_sira and sca_satir_no, this groups a string series, an int
        /// sequence number and an int line number. The class keeps them as independent properties
        /// and checks no relation between them.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string sca_evrakno_seri { get; set; }

        [System.ComponentModel.Description("int")]
        public int sca_evrakno_sira { get; set; }

        [System.ComponentModel.Description("int")]
        public int sca_satir_no { get; set; }

        /// <summary>
        /// This is one of several DateTime members, alongside sca_belge_tarih, sca_fis_tarih,
        /// sca_reftarihi, sca_vardiya_tarihi and sca_ilk_belge_tarihi. Each starts at
        /// DateTime.MinValue until assigned.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime sca_tarihi { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_tip { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_cinsi { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_normal_Iade { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_tpoz { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_disticaret_turu { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string sca_belge_no { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime sca_belge_tarih { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string sca_aciklama { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sca_satici_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sca_EXIMkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sca_projekodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sca_yat_tes_kodu { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_cari_cins { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sca_kod { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sca_ciro_cari_kodu { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_d_cins { get; set; }

        /// <summary>
        /// As with every float-tagged member, the property itself is decimal, so a double value
        /// needs a cast or Convert.ToDecimal before assignment. Values are held with decimal's 28
        /// to 29 significant digits.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal sca_d_kur { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_altd_kur { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_grupno { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sca_srmrkkodu { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_kasa_hizmet { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sca_kasa_hizkod { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_karsidcinsi { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_karsid_kur { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_karsidgrupno { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sca_karsisrmrkkodu { get; set; }

        /// <summary>
        /// These three amounts are independent decimal properties. The class computes none of them
        /// from the others, so any relation between them has to be kept by the code that fills
        /// them.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal sca_miktari { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_meblag { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_aratoplam { get; set; }

        /// <summary>
        /// This member is an int tagged int, while the member named sck_vade in V16_ODEME_EMIRLERI
        /// is a DateTime tagged datetime. Code that copies between the two classes cannot assign
        /// one to the other directly.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int sca_vade { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_Vade_Farki_Yuz { get; set; }

        /// <summary>
        /// The six sca_ft_iskonto members, numbered 1 to 6, share the float-to-decimal pairing.
        /// They are separate properties, not an array, so each has to be read or set by its own
        /// name.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal sca_ft_iskonto1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ft_iskonto2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ft_iskonto3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ft_iskonto4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ft_iskonto5 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ft_iskonto6 { get; set; }

        /// <summary>
        /// The four sca_ft_masraf members, numbered 1 to 4, follow the same pattern as the six
        /// iskonto members above: separate decimal properties, each starting at 0m.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal sca_ft_masraf1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ft_masraf2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ft_masraf3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ft_masraf4 { get; set; }

        /// <summary>
        /// The ten sca_isk_mas members, numbered 1 to 10, are byte values tagged tinyint, each from
        /// 0 to 255. The ten sca_sat_iskmas members that follow use the same numbers but are bool
        /// values tagged bit.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte sca_isk_mas1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_isk_mas2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_isk_mas3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_isk_mas4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_isk_mas5 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_isk_mas6 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_isk_mas7 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_isk_mas8 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_isk_mas9 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_isk_mas10 { get; set; }

        /// <summary>
        /// These ten members pair by number with sca_isk_mas1 to sca_isk_mas10 above. The class
        /// enforces no link between the two runs, so changing one does not touch the other.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool sca_sat_iskmas1 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sca_sat_iskmas2 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sca_sat_iskmas3 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sca_sat_iskmas4 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sca_sat_iskmas5 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sca_sat_iskmas6 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sca_sat_iskmas7 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sca_sat_iskmas8 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sca_sat_iskmas9 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sca_sat_iskmas10 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_yuvarlama { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_StFonPntr { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_stopaj { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_savsandesfonu { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_avansmak_damgapul { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_vergipntr { get; set; }

        /// <summary>
        /// Like sca_otvvergisiz_fl and sca_oivergisiz_fl below, this flag is a bool tagged bit and
        /// holds only true or false.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool sca_vergisiz_fl { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_otvtutari { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sca_otvvergisiz_fl { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_oiv_pntr { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_oivtutari { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_oiv_vergi { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sca_oivergisiz_fl { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime sca_fis_tarih { get; set; }

        [System.ComponentModel.Description("int")]
        public int sca_fis_sirano { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sca_trefno { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_sntck_poz { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime sca_reftarihi { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_istisnakodu { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_pos_hareketi { get; set; }

        /// <summary>
        /// Although these three names end in _fl, each is a byte tagged tinyint rather than a bool
        /// tagged bit. They accept any value from 0 to 255, and code that treats them as flags has
        /// to compare them with numbers, not with true or false.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte sca_meblag_ana_doviz_icin_gecersiz_fl { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_meblag_alt_doviz_icin_gecersiz_fl { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_meblag_orj_doviz_icin_gecersiz_fl { get; set; }

        /// <summary>
        /// This Guid is tagged plain uniqueidentifier, without the asterisk that sca_Guid carries.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier")]
        public System.Guid sca_sip_uid { get; set; }

        /// <summary>
        /// Unlike every other member, this name begins with cha_ instead of sca_. The name is kept
        /// exactly as written, and any code looking for members by the sca_ prefix will not find
        /// this one.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier")]
        public System.Guid cha_kirahar_uid { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime sca_vardiya_tarihi { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_vardiya_no { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_vardiya_evrak_ti { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_ebelge_cinsi { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_tevkifat_toplam { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_e_islem_turu { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_fatura_belge_turu { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string sca_diger_belge_adi { get; set; }

        /// <summary>
        /// Despite its name, this member is a string tagged nvarchar-40, not a Guid, so its value
        /// is free text with no format check in the class.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string sca_uuid { get; set; }

        [System.ComponentModel.Description("int")]
        public int sca_adres_no { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergifon_toplam { get; set; }

        [System.ComponentModel.Description("datetime")]
        public System.DateTime sca_ilk_belge_tarihi { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilk_belge_doviz_kuru { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sca_HareketGrupKodu1 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sca_HareketGrupKodu2 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sca_HareketGrupKodu3 { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string sca_ebelgeno_seri { get; set; }

        /// <summary>
        /// The e-document number is split like the main document number above: an nvarchar-20
        /// string series and an int sequence number, kept as separate properties.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int sca_ebelgeno_sira { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string sca_hubid { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string sca_hubglbid { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string sca_disyazilimid { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_disyazilim_tip { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_bsba_e_belge_mi { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sca_eticaret_kanal_kodu { get; set; }

        [System.ComponentModel.Description("int")]
        public int sca_hizli_satis_kasa_no { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sca_ebelge_Islemturu { get; set; }

        /// <summary>
        /// This flag is a bool tagged bit, in contrast to the three byte-typed _fl members above,
        /// so it holds only true or false.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool sca_tevkifat_sifirlandi_fl { get; set; }

        /// <summary>
        /// The twenty sca_vergi members, numbered 1 to 20, are decimal properties tagged float.
        /// Since they are separate properties and not a collection, code that walks them must name
        /// each one or go through reflection.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal sca_vergi1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi5 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi6 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi7 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi8 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi9 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi10 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi11 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi12 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi13 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi14 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi15 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi16 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi17 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi18 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi19 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_vergi20 { get; set; }

        /// <summary>
        /// The twenty sca_ilave_edilecek_kdv members, numbered 1 to 20, mirror the sca_vergi run by
        /// number and type. The class keeps no relation between the two runs, so each value stands
        /// on its own.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv5 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv6 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv7 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv8 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv9 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv10 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv11 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv12 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv13 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv14 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv15 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv16 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv17 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv18 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv19 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sca_ilave_edilecek_kdv20 { get; set; }

        /// <summary>
        /// The last property is a byte tagged tinyint, holding values from 0 to 255 and starting at
        /// 0 on a new instance.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte sca_efatura_belge_tipi { get; set; }

        #endregion[Protperties]
    }
}
