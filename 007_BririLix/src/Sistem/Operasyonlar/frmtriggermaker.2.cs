/*
 * Fills the form's table list with one TABLOLAR row for each pairing of a table name with a key
 * field, then shows that list in the grid. DataDoldur appends 430 fixed rows to the shared
 * dataSource collection. Each row starts unselected, with Insert, Update and Delete all set. It
 * then detaches and reattaches gridControl's data source and refreshes gridView, so the grid shows
 * the list as it now stands. The rows must be added before the rebind and the refresh, which only
 * pick up what the list already holds. In the form's layout this gridControl fills the "Tablolar"
 * tab page, beside the Trigger, Cursor, Procedure and Aktarım pages.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ReelClassLibrary;
using WelmeVia;
using JalmeRia;
using TeldaRia;
using System.Windows.Forms;
using static DevExpress.XtraEditors.LabelControl;

namespace BririLix.Sistem.Operasyonlar
{
    public partial class frmtriggermaker : RibbonForm
    {
        /// <summary>
        /// Appends rather than replaces: nothing here clears dataSource, so each call adds all 430
        /// rows after whatever the list already holds. A second call therefore leaves every table
        /// and field pair in the grid twice. The method takes no input and has no branches, so
        /// every call produces the same rows in the same order, which is the order of the Add
        /// statements below. Its only effects are the grown dataSource and the grid rebound to it.
        /// </summary>
        public void DataDoldur()
        {
            // Every row is built the same way: sec starts false, so no table counts as selected
            // until something else sets it, and Insert, Update and Delete all start true. Only
            // TableName and KayitField change from row to row. The rows are sorted by TableName
            // with case ignored and an underscore ordered ahead of letters. Inside one table they
            // are sorted by KayitField. A new row added at its sorted place keeps the grid in that
            // same order.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ADAY_CARI_HESAPLAR", KayitField = "adaycr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ALINAN_TEKLIFLER", KayitField = "altkl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ARIZA_GRUPLARI", KayitField = "agr_Guid", Insert = true, Update = true, Delete = true });
            // KayitField is not unique across the list. asn_Guid is the key field here and also
            // for PERSONEL_GIRILEN_SINAVLAR further down. A field name alone therefore does not
            // tell which table a row belongs to; only the TableName and KayitField pair together
            // does.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ARIZA_SINIFLARI", KayitField = "asn_Guid", Insert = true, Update = true, Delete = true });
            // Worked example of the sort rule: ASORTI_TANIM_KODLARI comes before ASORTI_TANIMLARI
            // because at the first difference '_' is taken to sort ahead of 'L'. A plain ordinal
            // comparison would reverse them, since the underscore's character code is 95 and 'L'
            // is 76.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ASORTI_TANIM_KODLARI", KayitField = "AsortiTan_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ASORTI_TANIMLARI", KayitField = "Asorti_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ATIK_MUHASEBE_GRUPLARI", KayitField = "atkmuh_Guid", Insert = true, Update = true, Delete = true });
            // KayitField is stored exactly as written, mixed case included: here CH_Guid, while
            // most neighbours use a lower-case prefix. The part before _Guid changes from table to
            // table and no rule in this method derives it from TableName, so each string is
            // entered by hand and must match the field's spelling exactly.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "AVM_CARI_HASILAT_HAREKETLERI", KayitField = "CH_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "AVM_CIRO_HAREKETLERI", KayitField = "ach_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "AVM_SAYAC_HAREKETLERI", KayitField = "Avmsh_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "AVM_SAYACLARI", KayitField = "Avmsyc_Guid", Insert = true, Update = true, Delete = true });
            // The same sort rule inside the AVM block: AVM_SAYACLARI sorts ahead of
            // AVMCIRO_TANIMLARI. At the fourth character one has '_' and the other 'C', and the
            // underscore is treated as the smaller of the two.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "AVMCIRO_TANIMLARI", KayitField = "Avmc_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "AVMKAPI_HAREKETLERI", KayitField = "kapih_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "AVMKAPI_TANIMLARI", KayitField = "kapi_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "AVMKIRA_ARTISLARI", KayitField = "AvmKA_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "AVMKIRA_ODEMELERI", KayitField = "Avmko_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "AVMKIRA_TANIMLARI", KayitField = "Avmk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BAGIMSIZ_BOLUM_TANIMLARI", KayitField = "blm_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BAKIM_HAREKETLERI", KayitField = "bkm_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BAKIM_KABUL_HAREKETLERI", KayitField = "bkmkb_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BAKIM_PDI_TANIMLARI", KayitField = "bpdi_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BAKIM_SARFIYATLARI", KayitField = "bsrf_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BAKIM_SOZLESME_HAREKETLERI", KayitField = "bsoz_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BANKA_ONLINE_AKTARIM_KOSUL", KayitField = "boak_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BANKA_ONLINE_AKTARIM_SABLON", KayitField = "boas_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BANKA_ONLINE_ENTEGRASYON", KayitField = "boe_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BANKA_ONLINE_HAREKETLER", KayitField = "boh_Guid", Insert = true, Update = true, Delete = true });
            // BANKALAR follows the four BANKA_ONLINE_ rows for the same reason: after the shared
            // BANKA prefix, '_' sorts before 'L'. Each of those four rows keeps its own key field
            // (boak_, boas_, boe_, boh_), although they share a table-name prefix.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BANKALAR", KayitField = "ban_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BARKOD_ETIKET_TANIMLARI", KayitField = "BEP_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BARKOD_TANIMLARI", KayitField = "bar_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BEDEN_HAREKETLERI", KayitField = "BdnHar_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BLOK_TANIMLARI", KayitField = "blok_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BUTCE_DETAY", KayitField = "bd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BUTCE_MASTER", KayitField = "bm_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "BUTCELENEN_NAKIT_AKIS", KayitField = "bna_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_DAGITIM_ANAHTARLARI", KayitField = "cdaganah_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_DEGERLENDIRME_FORMU", KayitField = "cdf_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_EVRAKFORMLARI", KayitField = "cf_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_HAREKET_BORC_ALACAK_ESLEME", KayitField = "chk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_HAREKET_ODEME_VADELERI", KayitField = "cop_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_HAREKETLER_SATIS_MALIYETLERI", KayitField = "stmly_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_HESAP_ADRESLERI", KayitField = "adr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_HESAP_BOLGELERI", KayitField = "bol_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_HESAP_GRUPLARI", KayitField = "crg_Guid", Insert = true, Update = true, Delete = true });
            // A table and its _EK counterpart are separate rows with separate key fields: cha_Guid
            // here and chaek_Guid on the next line. Each row carries its own sec and flags, so
            // selecting one does not select the other. STOK_HAREKETLERI and STOK_HAREKETLERI_EK
            // further down follow the same pattern.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_HESAP_HAREKETLERI", KayitField = "cha_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_HESAP_HAREKETLERI_EK", KayitField = "chaek_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_HESAP_SOZLESMELERI", KayitField = "csoz_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_HESAP_TASIT_PLAKALARI", KayitField = "plk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_HESAP_TEMINATLARI", KayitField = "ct_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_HESAP_YETKILILERI", KayitField = "mye_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_HESAPLAR", KayitField = "cari_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_MUSTAHSIL_TANIMLARI", KayitField = "Cm_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_PERFORMANS_KRITERLERI", KayitField = "cpk_Guid", Insert = true, Update = true, Delete = true });
            // A key-field prefix can contain underscores itself, as in cari_per_Guid. Splitting
            // KayitField at its first underscore would give cari, not the whole prefix cari_per.
            // Only the full string identifies the field.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CARI_PERSONEL_TANIMLARI", KayitField = "cari_per_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CEKI_LISTESI", KayitField = "Ckl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CIHAZ_DURUMLARI", KayitField = "cdr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CIHAZ_GRUPLARI", KayitField = "cg_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CIHAZ_HAREKETLERI", KayitField = "ChHar_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CIHAZ_SORUNLARI", KayitField = "chs_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CIRO_PRIM_KRITERLERI", KayitField = "cprk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "CIRO_PRIMLERI", KayitField = "cpr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "COZGU_ATKI_TANIMLARI", KayitField = "ca_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DAGITIM_ANAHTARI_TANIMLARI", KayitField = "dan_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DAGITIM_KONTROL", KayitField = "dkn_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DEMIRBAS_GRUPLARI", KayitField = "grp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DEMIRBAS_MALIYIL_TANIMLARI", KayitField = "amy_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DEMIRBAS_SAYIM_SONUCLARI", KayitField = "dsym_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DEMIRBASLAR", KayitField = "dem_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DEPARTMANLAR", KayitField = "pdp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DEPO_GRUPLARI", KayitField = "dgr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DEPOLAR", KayitField = "dep_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DEPOLAR_ARASI_SIPARISLER", KayitField = "ssip_Guid", Insert = true, Update = true, Delete = true });
            // dd_Guid is also the key field of DOKUMA_DESEN_TANIMLARI three rows below. Both rows
            // stay distinct only through TableName, and each is selected separately through its
            // own sec value.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DIIB_DETAYLARI", KayitField = "dd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DIIB_RECETELERI", KayitField = "DiibRe_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DIIB_TANIMLARI", KayitField = "di_Guid", Insert = true, Update = true, Delete = true });
            // Second table with dd_Guid (see DIIB_DETAYLARI). Between them sit DIIB_RECETELERI and
            // DIIB_TANIMLARI, which use DiibRe_Guid and di_Guid, so the shared prefix of the three
            // DIIB tables does not mean a shared key field.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DOKUMA_DESEN_TANIMLARI", KayitField = "dd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "DONEMLERE_YAYILAN_HIZMETLER", KayitField = "dyh_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "E_DEFTER_HAREKETLERI", KayitField = "edefter_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "E_FATURA_DETAYLARI", KayitField = "efd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "E_FATURA_ISLEMLERI", KayitField = "efi_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "E_FATURA_OPERASYON_LOGLARI", KayitField = "efol_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "E_FATURA_TANIMLARI", KayitField = "efp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "E_FATURA_TEMEL_ITIRAZ", KayitField = "eft_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "E_IRSALIYE_DETAYLARI", KayitField = "eir_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "EBELGE_EVRAK_HAREKETLERI", KayitField = "ebh_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "EDI_TCGB_KALEMLERI", KayitField = "est_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "EGITIM_ALT_GRUP_TANIMLARI", KayitField = "eag_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "EGITIM_DEVAM_KONTROL", KayitField = "dk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "EGITIM_GRUP_TANIMLARI", KayitField = "egr_Guid", Insert = true, Update = true, Delete = true });
            // egt_Guid appears again for PERSONEL_EGITIM_TANIMLARI. The four EGITIM_ rows here use
            // eag_, dk_, egr_ and egt_ prefixes, and EGITIM_KONU_TANIMLARI uses the longer ekonu_,
            // so prefix length is not fixed either.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "EGITIM_GRUP_TIPLERI", KayitField = "egt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "EGITIM_KONU_TANIMLARI", KayitField = "ekonu_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "EKIP_TANIMLARI", KayitField = "ekp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ETIKET", KayitField = "te_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ETIKETBAS", KayitField = "Etkb_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "EVRAK_ACIKLAMALARI", KayitField = "egk_Guid", Insert = true, Update = true, Delete = true });
            // Not every key field ends in _Guid: this table uses ei_Key. Later exceptions are
            // Param_recno, the fields of the mye_ tables, the two rb_folder fields and the two
            // STOK_KALKON fields. Anything reading KayitField cannot count on the _Guid suffix.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "EVRAK_BELGE_RESIMLERI", KayitField = "ei_Key", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "EVRAK_GENEL_PARAMETRELERI", KayitField = "egp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "FINANSAL_SOZLESME_TAKSITLERI", KayitField = "FST_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "FINANSAL_SOZLESMELER", KayitField = "FS_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "FIRMA_KREDI_KARTI_TANIMLARI", KayitField = "fkk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "FIRMA_MALIYIL_BEYANNAME_PARAMETRELERI", KayitField = "fmyb_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "FIRMA_MALIYIL_BILGILERI", KayitField = "fmy_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "FIRMA_MALIYIL_ISLETME_TANIMLARI", KayitField = "fmit_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "FIRMA_MALIYIL_URETIM_PARAMETRELERI", KayitField = "fmu_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "FIRMA_NACE_TANIMLARI", KayitField = "fnc_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "FIRMA_SERBEST_HAREKET", KayitField = "sm_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "FIRMA_TEMSILCILERI", KayitField = "tms_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "FIRMALAR", KayitField = "fir_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "FIYAT_DEGISIKLIGI_TOLERANSLARI", KayitField = "fdt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "GELIR_GIDER_TANIMLARI", KayitField = "ggt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "GIDER_KATILIM_SOZLESMELERI", KayitField = "gks_Guid", Insert = true, Update = true, Delete = true });
            // The three HAREKET_GRUBU_ rows differ only in their trailing digit and in a matching
            // digit in their key fields (hg1_, hg2_, hg3_). The digit alone decides their order, 1
            // before 2 before 3.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HAREKET_GRUBU_1", KayitField = "hg1_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HAREKET_GRUBU_2", KayitField = "hg2_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HAREKET_GRUBU_3", KayitField = "hg3_Guid", Insert = true, Update = true, Delete = true });
            // Online_Guid is the key field of seven tables in this list: HATALI1, HATALI2, MERKEZ,
            // ONL_RED, POSHATA, SELF and SUBE. It is the commonest shared KayitField here. Unlike
            // most fields, it carries no prefix tied to its table.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HATALI1", KayitField = "Online_Guid", Insert = true, Update = true, Delete = true });
            // HATALI1 and HATALI2 differ only in the last character of TableName and have the same
            // KayitField. They are still two rows, each with its own sec and operation flags.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HATALI2", KayitField = "Online_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HESAP_MERKEZ_ANAHTAR_TANIMLARI", KayitField = "hma_Guid", Insert = true, Update = true, Delete = true }); 
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HESAP_OZETI_ISLEM_KODLARI", KayitField = "ehoz_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HIZLI_SATIS_PROMOSYON_CARILER", KayitField = "hspc_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HIZLI_SATIS_PROMOSYON_DEPOLAR", KayitField = "hspd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HIZLI_SATIS_PROMOSYON_ESAS_URUNLER", KayitField = "hspeu_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HIZLI_SATIS_PROMOSYON_PERIYOTLAR", KayitField = "hspp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HIZLI_SATIS_PROMOSYON_TANIMLARI", KayitField = "hspt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HIZLI_SATIS_PROMOSYON_URUNLERI", KayitField = "hspu_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HIZMET_ALIS_SOZLESMELERI", KayitField = "HAS_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HIZMET_HESAPLARI", KayitField = "hiz_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HIZMET_MASRAF_GRUPLARI", KayitField = "hmgrp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HIZMET_MASRAF_SINIFLARI", KayitField = "hmsnf_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HIZMET_MASRAF_TIPLERI", KayitField = "hmtip_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "HIZMET_SATIS_SOZLESMELERI", KayitField = "HSS_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "IADE_TALEPLERI", KayitField = "itlp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "IHRACAAT_KREDILERI", KayitField = "ihk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "IHRACAT_DOSYALARI", KayitField = "ihr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "IK_FORMU", KayitField = "ikf_Guid", Insert = true, Update = true, Delete = true });
            // ikg_Guid is also the key field of IK_KRITER_GRUPLARI on the next line. The two
            // neighbouring tables therefore differ only by TableName, while IK_FORMU and
            // IK_KRITER_TANIMLARI around them use ikf_ and ikk_.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "IK_ISGORUSME", KayitField = "ikg_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "IK_KRITER_GRUPLARI", KayitField = "ikg_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "IK_KRITER_TANIMLARI", KayitField = "ikk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ILISKILER", KayitField = "il_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "IPTAL_NEDENLERI", KayitField = "ipt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "IS_ILAN_DETAYLARI", KayitField = "ild_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "IS_ILANLARI", KayitField = "iln_Guid", Insert = true, Update = true, Delete = true });
            // IS_MERKEZLERI sorts ahead of ISEMIRLERI because, after the shared IS, '_' ranks
            // before 'E'. Its key field also keeps an upper-case letter (IsM_Guid), while the next
            // row uses the all-lower is_Guid.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "IS_MERKEZLERI", KayitField = "IsM_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISEMIRLERI", KayitField = "is_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISEMRI_MALZEME_DURUMLARI", KayitField = "ish_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISEMRI_MUHASEBE_GRUPLARI", KayitField = "ismuh_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISEMRI_STOK_TUKETIMLERI", KayitField = "tkt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISLETME_HAREKET_DETAYI", KayitField = "dtfis_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISLETME_HAREKETLERI", KayitField = "dfis_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISLETME_HESAP_PLANI", KayitField = "dinm_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISMERKEZI_GRUPLARI", KayitField = "imgr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISTASYON_ADALARI", KayitField = "ada_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISTASYON_SAYAC_HAREKET_DETAYLARI", KayitField = "shdt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISTASYON_SAYAC_HAREKETLERI", KayitField = "sh_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISTASYON_SAYACLARI", KayitField = "s_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISTASYON_VARDIYA_CALISANLARI", KayitField = "vc_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISTASYON_VARDIYA_SATISLARI", KayitField = "vp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ISTASYON_VARDIYA_TAHSILATLARI", KayitField = "vn_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ITHALAT_DOSYALARI", KayitField = "ith_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ITHALAT_MUHASEBE_GRUPLARI", KayitField = "IthMuh_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KALIP_APARAT_TANIMLARI", KayitField = "klp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KAPAMA_NEDENLERI_TANIMLARI", KayitField = "Kpm_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KARGO_GONDERILERI", KayitField = "kargo_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KARGO_TANIMLARI", KayitField = "krg_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KASALAR", KayitField = "kas_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KAT_TANIMLARI", KayitField = "kat_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KIRA_TANIMLARI", KayitField = "kr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KIRALAMA_HAREKETLERI", KayitField = "khar_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KIRALAMA_MMO_TANIMLARI", KayitField = "kmmo_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KIRALAMA_SEVK_HAREKETLERI", KayitField = "ksvk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KIRALAMA_SOZLESMELERI", KayitField = "ksoz_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KIRALAMA_TALEP_HAREKETLERI", KayitField = "ktlp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KIRALAMA_TEKLIF_HAREKETLERI", KayitField = "ktkf_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KIRALAMA_TEKLIF_REVIZYONLARI", KayitField = "ktrv_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KISA_MESAJ_SABLONLARI", KayitField = "sbl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KONSINYE_HAREKETLERI", KayitField = "kon_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KREDI_KARTLARI", KayitField = "kka_Guid", Insert = true, Update = true, Delete = true });
            // Prefixes range from two letters up to long compounds such as krsoztaksit_, used
            // here. Nothing in the list limits the length of KayitField, so a column showing it
            // has to fit the longest value.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KREDI_SOZLESMESI_TAKSIT_TANIMLARI", KayitField = "krsoztaksit_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KREDI_SOZLESMESI_TANIMLARI", KayitField = "krsoz_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "KULLANICI_ONAY_TANIMLARI", KayitField = "ko_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MAKINA_BAKIM_ISEMIRLERI", KayitField = "makisem_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MAKINA_GRUPLARI", KayitField = "makg_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MAKINA_HAREKETLERI", KayitField = "mkh_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MAKINA_SORUNLARI", KayitField = "mks_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MAKINALAR", KayitField = "mak_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MALI_TABLOLAR", KayitField = "mt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MALIYET_DEVIR", KayitField = "md_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MASRAF_HESAPLARI", KayitField = "his_Guid", Insert = true, Update = true, Delete = true });
            // MERKEZ is one of the seven Online_Guid tables. Its neighbours MASRAF_HESAPLARI and
            // MUHASEBE_FIS_DETAYLARI have their own prefixed fields, so the Online_Guid rows are
            // spread through the alphabet rather than grouped.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MERKEZ", KayitField = "Online_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MUHASEBE_FIS_DETAYLARI", KayitField = "mfd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MUHASEBE_FIS_GRUBU_TANIMLARI", KayitField = "mfg_Guid", Insert = true, Update = true, Delete = true });
            // fis_Guid is also the key field of UFRS_FISLERI further down. The MUHASEBE_FIS_ rows
            // just above use mfd_ and mfg_, so the three MUHASEBE_FIS tables do not share a field
            // among themselves.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MUHASEBE_FISLERI", KayitField = "fis_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MUHASEBE_HESAP_BUTCESI", KayitField = "hesbut_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MUHASEBE_HESAP_GRUPLARI", KayitField = "mhg_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MUHASEBE_HESAP_PLANI", KayitField = "muh_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MUHTASAR_GRUPLARI", KayitField = "mg_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "MULTIKOD_TANIMLARI", KayitField = "mcod_Guid", Insert = true, Update = true, Delete = true });
            // From here to mye_UserDataScheme, table names start in lower case and one table can
            // take several rows in a row, one per field listed for it. mye_AttachedFiles has
            // three: AttachmentNo, Record_uid and TableID. TableName is therefore not unique in
            // dataSource, and one field of a table can be selected while another is not. The sort
            // ignores case, which is why this block sits between MULTIKOD_TANIMLARI and
            // NAKIT_AKIS_TABLOSU.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_AttachedFiles", KayitField = "AttachmentNo", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_AttachedFiles", KayitField = "Record_uid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_AttachedFiles", KayitField = "TableID", Insert = true, Update = true, Delete = true });
            // mye_ImageData repeats the three-row pattern with ImageID in place of AttachmentNo.
            // Record_uid and TableID come after it because the fields of one table are also kept
            // in alphabetical order.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_ImageData", KayitField = "ImageID", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_ImageData", KayitField = "Record_uid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_ImageData", KayitField = "TableID", Insert = true, Update = true, Delete = true });
            // mye_OnlineData has two rows, and neither is Record_uid or TableID. The field set
            // differs from one mye_ table to the next, so the number of rows per table cannot be
            // assumed.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineData", KayitField = "DBCno", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineData", KayitField = "Sayac_id", Insert = true, Update = true, Delete = true });
            // mye_OnlineImageData, mye_OnlineTextData and mye_OnlineUserData each take four rows
            // with the same four fields: OnlineRecord_uid, OnlineTableID, Record_uid and TableID.
            // That gives twelve consecutive rows whose KayitField values repeat every four rows.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineImageData", KayitField = "OnlineRecord_uid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineImageData", KayitField = "OnlineTableID", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineImageData", KayitField = "Record_uid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineImageData", KayitField = "TableID", Insert = true, Update = true, Delete = true });
            // Second table with the four-field pattern. With case ignored, OnlineRecord_uid sorts
            // ahead of OnlineTableID ('R' before 'T'), and both sort ahead of Record_uid and
            // TableID ('O' before 'R' and 'T').
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineTextData", KayitField = "OnlineRecord_uid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineTextData", KayitField = "OnlineTableID", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineTextData", KayitField = "Record_uid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineTextData", KayitField = "TableID", Insert = true, Update = true, Delete = true });
            // Third table with the four-field pattern. Its rows differ from those of
            // mye_OnlineTextData only in TableName, so the pair stays unique even though each
            // KayitField value here also appears in the two tables before.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineUserData", KayitField = "OnlineRecord_uid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineUserData", KayitField = "OnlineTableID", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineUserData", KayitField = "Record_uid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineUserData", KayitField = "TableID", Insert = true, Update = true, Delete = true });
            // mye_OnlineUserDataScheme takes four rows but has no Record_uid. Instead it has
            // FieldName, which sorts first ('F' before 'O' and 'T'). This is one of two tables
            // here with a FieldName row; the other is mye_UserDataScheme.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineUserDataScheme", KayitField = "FieldName", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineUserDataScheme", KayitField = "OnlineRecord_uid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineUserDataScheme", KayitField = "OnlineTableID", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_OnlineUserDataScheme", KayitField = "TableID", Insert = true, Update = true, Delete = true });
            // mye_PlanImages and mye_PlanPins give their fields a table prefix (pi_, pp_), unlike
            // the other mye_ tables, which use bare Record_uid and TableID. A lookup for the bare
            // names would not match these rows.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_PlanImages", KayitField = "pi_Record_uid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_PlanImages", KayitField = "pi_TableID", Insert = true, Update = true, Delete = true });
            // mye_PlanPins takes three rows. With case ignored, pp_order sorts ahead of
            // pp_Record_uid because 'o' comes before 'r'. An ordinal, case-sensitive comparison
            // would put 'R' (82) before 'o' (111) and swap the two.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_PlanPins", KayitField = "pp_order", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_PlanPins", KayitField = "pp_Record_uid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_PlanPins", KayitField = "pp_TableID", Insert = true, Update = true, Delete = true });
            // mye_TableFilters pairs TableID with UserID. It is the only table in this list with a
            // UserID row, and TableID sorts first ('T' before 'U').
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_TableFilters", KayitField = "TableID", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_TableFilters", KayitField = "UserID", Insert = true, Update = true, Delete = true });
            // mye_TextData has the plain two-field pair Record_uid and TableID, the same two
            // fields that also appear in mye_AttachedFiles, mye_ImageData and the Online tables.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_TextData", KayitField = "Record_uid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_TextData", KayitField = "TableID", Insert = true, Update = true, Delete = true });
            // Last mye_ table: FieldName and TableID. After it the list returns to upper-case
            // table names with one row each, apart from rb_folder and STOK_KALKON further down.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_UserDataScheme", KayitField = "FieldName", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "mye_UserDataScheme", KayitField = "TableID", Insert = true, Update = true, Delete = true });
            // Back to one row per table, with upper-case names and prefixed _Guid key fields,
            // which is the pattern for most of the list.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "NAKIT_AKIS_TABLOSU", KayitField = "Nakak_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ODEME_EMIRLERI", KayitField = "sck_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ODEME_EMRI_ACILISLARI", KayitField = "sca_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ODEME_LISTESI", KayitField = "ol_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ODEME_PLANLARI", KayitField = "odp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "OKC_HAREKETLERI", KayitField = "okc_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ONAYLI_EVRAKLAR", KayitField = "oe_Guid", Insert = true, Update = true, Delete = true });
            // ONL_RED is another Online_Guid table. It sorts after ONAYLI_EVRAKLAR because, after
            // the shared ON, 'A' ranks before 'L'.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ONL_RED", KayitField = "Online_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "OPERASYON_MALIYET_DETAYLARI", KayitField = "mkn_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "OPERASYON_RECETELERI", KayitField = "opr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "OZEL_MAHSUP_DETAY_TANIMLARI", KayitField = "mp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PARTILOT", KayitField = "pl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERIYODIK_EVRAKLAR", KayitField = "PE_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_AILE_TANIMLARI", KayitField = "PA_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_ALINAN_EGITIMLER", KayitField = "aeg_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_AVANS_TALEPLERI", KayitField = "pat_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_BASVURU_PUAN_DEGERLENDIRMELERI", KayitField = "bsd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_BASVURU_PUAN_TANIMLARI", KayitField = "bsp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_BELGE_DETAYLARI", KayitField = "bdt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_BELGE_GRUPLARI", KayitField = "bgr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_BELGE_TANIMLARI", KayitField = "bel_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_BOLGELERI", KayitField = "pbl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_BOLUM_TANIMLARI", KayitField = "bl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_CALISMA_TANIMLARI", KayitField = "PC_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_DEVAM_KONTROL", KayitField = "pdk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_DEVAM_KONTROL_NEDENLERI", KayitField = "pdn_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_EGITIM_DETAYLARI", KayitField = "edet_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_EGITIM_SINAVLARI", KayitField = "pes_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_EGITIM_TALEPLERI", KayitField = "pet_Guid", Insert = true, Update = true, Delete = true });
            // Second use of egt_Guid (see EGITIM_GRUP_TIPLERI). The PERSONEL_EGITIM_ rows around
            // it use edet_, pes_, pet_ and pey_, so egt_ is not shared with its own prefix group.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_EGITIM_TANIMLARI", KayitField = "egt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_EGITIM_YERI_TANIMLARI", KayitField = "pey_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_EGITMENLERI", KayitField = "egm_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_EKKAZANC_TANIMLARI", KayitField = "PEK_Guid", Insert = true, Update = true, Delete = true });
            // Second use of asn_Guid (see ARIZA_SINIFLARI near the top). The two rows are far
            // apart in the list, so nothing visible in the grid places them side by side.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_GIRILEN_SINAVLAR", KayitField = "asn_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_GOREV_TANIMLARI", KayitField = "pgk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_ICRA_ODEMELERI", KayitField = "pio_Guid", Insert = true, Update = true, Delete = true });
            // pit_Guid is also the key field of PERSONEL_IZIN_TALEPLERI three rows below. Both
            // rows sit in the PERSONEL_ block, one as ICRA and one as IZIN, and differ only by
            // TableName.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_ICRA_TANIMLARI", KayitField = "pit_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_IS_BASVURULARI", KayitField = "bas_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_IS_GRUP_TANIMLARI", KayitField = "ig_Guid", Insert = true, Update = true, Delete = true });
            // Second use of pit_Guid (see PERSONEL_ICRA_TANIMLARI). PERSONEL_IZIN_TALEPLERI sorts
            // ahead of PERSONEL_IZINLERI because '_' ranks before 'L'.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_IZIN_TALEPLERI", KayitField = "pit_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_IZINLERI", KayitField = "pz_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_KADRO_CALISANLARI", KayitField = "kdrc_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_KADRO_EGITIMLERI", KayitField = "ke_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_KADRO_LIMITLERI", KayitField = "pkl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_KADRO_NITELIKLERI", KayitField = "kn_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_KADRO_PERFORMANSLARI", KayitField = "kp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_KADRO_SORUMLULUKLARI", KayitField = "ks_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_KADRO_TANIMLARI", KayitField = "kdr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_KADRO_TARIHCESI", KayitField = "kt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_KADRO_YETKILERI", KayitField = "ky_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_KEP_BORDRO_HAREKETLERI", KayitField = "perkep_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_MUHASEBE_GRUPLARI", KayitField = "pmg_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_NITELIK_TANIMLARI", KayitField = "nt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_NITELIKLERI", KayitField = "pn_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_PERFORMANS_TANIMLARI", KayitField = "prf_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_PERFORMANSLAR", KayitField = "aprf_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_PRIM_DAGITIM_TANIMLARI", KayitField = "prprm_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_SINAV_GRUPLARI", KayitField = "sng_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_SINAV_LISTESI", KayitField = "slt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_SINAV_SORU_TANIMLARI", KayitField = "pst_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_SINAV_SORULARI", KayitField = "pss_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_SINAV_TANIMLARI", KayitField = "snv_Guid", Insert = true, Update = true, Delete = true });
            // sr_Guid is also the key field of STOK_SARF_RECETELERI further down. The two tables
            // share nothing but this field name.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_SORUMLULUK_TANIMLARI", KayitField = "sr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_SOSYALYARDIM_TANIMLARI", KayitField = "PSY_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_SSK_TANIMLARI", KayitField = "ssk_Guid", Insert = true, Update = true, Delete = true });
            // pro_Guid is the key field of four tables in this list: this one,
            // PERSONEL_TAHAKKUK_OZETLERI_SIMULATOR, PROFORMA_SIPARISLER and PROJELER. The next row
            // shows the _SIMULATOR table keeping the same field as the table it follows.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_TAHAKKUK_OZETLERI", KayitField = "pro_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_TAHAKKUK_OZETLERI_SIMULATOR", KayitField = "pro_Guid", Insert = true, Update = true, Delete = true });
            // pt_Guid is shared with PERSONEL_TAHAKKUKLARI_SIMULATOR on the next line, the same
            // pairing as the pro_Guid rows just above. PERSONEL_TAHAKKUK_OZETLERI sorts ahead of
            // PERSONEL_TAHAKKUKLARI because '_' ranks before 'L'.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_TAHAKKUKLARI", KayitField = "pt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_TAHAKKUKLARI_SIMULATOR", KayitField = "pt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_TALEPLERI", KayitField = "tlp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_UNVAN_TANIMLARI", KayitField = "un_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONEL_YETKI_TANIMLARI", KayitField = "yt_Guid", Insert = true, Update = true, Delete = true });
            // PERSONELLER follows every PERSONEL_ row, over a hundred lines of them, because after
            // the shared PERSONEL, '_' ranks before 'L'. Its per_Guid prefix is shorter than most
            // of the PERSONEL_ key fields.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PERSONELLER", KayitField = "per_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "POS_ODEME_TANIMLARI", KayitField = "POT_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "POS_SOZLESME_TANIMLARI", KayitField = "psz_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "POSHATA", KayitField = "Online_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "POZISYON_BAYRAKLARI", KayitField = "pb_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PROFORMA_FIYAT_DEGISIKLIKLERI", KayitField = "prfd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PROFORMA_SATINALMA_SARTLARI", KayitField = "prosas_Guid", Insert = true, Update = true, Delete = true });
            // Third use of pro_Guid. PROFORMA_SIPARISLER and PROJELER two rows down use it as
            // well, while PROFORMA_FIYAT_DEGISIKLIKLERI and PROFORMA_SATINALMA_SARTLARI use prfd_
            // and prosas_.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PROFORMA_SIPARISLER", KayitField = "pro_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PROGRAM_LOGLARI", KayitField = "log_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PROJELER", KayitField = "pro_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PROMOPUAN_TANIMLARI", KayitField = "Puan_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PROMOSYON_HAREKETLERI", KayitField = "prh_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PROMOSYON_TANIMLARI", KayitField = "Promo_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "PUAN_HEDIYE_CEKI_HAREKETLERI", KayitField = "phc_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "RAF_ADRESLERI", KayitField = "ra_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "RAKIP_STOK_DEPO_DETAYLARI", KayitField = "rsdp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "RAKIP_STOKLAR", KayitField = "raks_Guid", Insert = true, Update = true, Delete = true });
            // rb_folder takes two rows, folder_name and parent_id. Neither is a _Guid field, and
            // both are lower case. Ignoring case puts rb_folder between RAKIP_STOKLAR and
            // RECETE_KRITERLERI ('A' < 'B' < 'E' at the second letter).
            dataSource.Add(new TABLOLAR { sec = false, TableName = "rb_folder", KayitField = "folder_name", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "rb_folder", KayitField = "parent_id", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "RECETE_KRITERLERI", KayitField = "rk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SATINALMA_SARTLARI", KayitField = "sas_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SATINALMA_TALEPLERI", KayitField = "stl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SATIS_SARTLARI", KayitField = "sat_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SAYIM_SONUCLARI", KayitField = "sym_Guid", Insert = true, Update = true, Delete = true });
            // SELF is another Online_Guid table, between SAYIM_SONUCLARI and SERVIS_HAREKETLERI.
            // Its name is the shortest in the list apart from SUBE.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SELF", KayitField = "Online_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SERVIS_HAREKETLERI", KayitField = "srvh_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SERVIS_ISEMIRLERI", KayitField = "sis_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SERVIS_MALZEME_PLANLARI", KayitField = "smpl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SERVIS_ROTA_PLANLARI", KayitField = "srpl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SHOP_PROMOSYON_KONTROL", KayitField = "spk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SHOP_PROMOSYON_SORGULARI", KayitField = "prq_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SHOP_PROMOSYON_TANIMLARI", KayitField = "sp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SHOP_PROMOSYON_UYGULAMA_TANIMLARI", KayitField = "pru_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SIKAYET_TANIMLARI", KayitField = "skyt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SIPARIS_ESLEME", KayitField = "se_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SIPARISLER", KayitField = "sip_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SITE_TANIMLARI", KayitField = "site_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SON_KULLANICILAR", KayitField = "tuk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SORUMLULUK_MERKEZLERI", KayitField = "som_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_ALT_GRUPLARI", KayitField = "sta_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_ALTERNATIFLERI", KayitField = "sa_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_AMBALAJLARI", KayitField = "amb_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_ANA_GRUPLARI", KayitField = "san_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_ANAHAMMADDELERI", KayitField = "ahm_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_BAG_TANIMLARI", KayitField = "bag_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_BEDEN_TANIMLARI", KayitField = "bdn_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_CARI_ISKONTO_TANIMLARI", KayitField = "isk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_CARI_KAMPANYA_TANIMLARI", KayitField = "kampanya_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_DEPO_DETAYLARI", KayitField = "sdp_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_FIYAT_DEGISIKLIKLERI", KayitField = "fid_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_HAREKET_MALIYET_DETAYLARI", KayitField = "shd_Guid", Insert = true, Update = true, Delete = true });
            // STOK_HAREKETLERI, STOK_HAREKETLERI_EK and STOK_HAREKETLERINE_MALIYET_YANSITMA come
            // in this order because '_' ranks before 'N' after the shared STOK_HAREKETLERI. Each
            // has its own field: sth_, sthek_ and shmy_.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_HAREKETLERI", KayitField = "sth_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_HAREKETLERI_EK", KayitField = "sthek_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_HAREKETLERINE_MALIYET_YANSITMA", KayitField = "shmy_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_KALITE_KONTROL_TANIMLARI", KayitField = "KKon_Guid", Insert = true, Update = true, Delete = true });
            // STOK_KALKON takes two rows with the lower-case fields skk_kodu and skk_tipi. It is
            // the only STOK_ table with more than one row, and the only one whose fields do not
            // end in _Guid.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_KALKON", KayitField = "skk_kodu", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_KALKON", KayitField = "skk_tipi", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_KATEGORILERI", KayitField = "ktg_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_KOD_ALTERNATIFLERI", KayitField = "sak_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_MARKALARI", KayitField = "mrk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_MODEL_TANIMLARI", KayitField = "mdl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_MUHASEBE_GRUPLARI", KayitField = "stmuh_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_PAKET_TANIMLARI", KayitField = "pak_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_PRIM_TANIMLARI", KayitField = "prim_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_RENK_TANIMLARI", KayitField = "rnk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_REYONLARI", KayitField = "ryn_Guid", Insert = true, Update = true, Delete = true });
            // Second use of sr_Guid (see PERSONEL_SORUMLULUK_TANIMLARI). The neighbouring
            // STOK_SATIS_FIYAT_ rows use sfl_ and sfiyat_.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_SARF_RECETELERI", KayitField = "sr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_SATIS_FIYAT_LISTE_TANIMLARI", KayitField = "sfl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_SATIS_FIYAT_LISTELERI", KayitField = "sfiyat_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_SEKTORLERI", KayitField = "sktr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_SERINO_TANIMLARI", KayitField = "chz_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_URETICILERI", KayitField = "urt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOK_YILSEZON_TANIMLARI", KayitField = "ysn_Guid", Insert = true, Update = true, Delete = true });
            // STOKLAR follows the whole STOK_ block for the same reason as PERSONELLER: '_' sorts
            // ahead of 'L'. Its field sto_Guid is the last of the stock rows.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "STOKLAR", KayitField = "sto_Guid", Insert = true, Update = true, Delete = true });
            // SUBE uses Online_Guid, while the next row, SUBELER, uses Sube_Guid. Similar table
            // names give no hint about key fields; each row must be read on its own.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SUBE", KayitField = "Online_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "SUBELER", KayitField = "Sube_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "TAKVIM_VARDIYA_DETAYLARI", KayitField = "takvimhr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "TAKVIMLER", KayitField = "takvim_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "TAMAMLAYICI_STOKLAR", KayitField = "ts_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "TEKLIF_TANIMLARI", KayitField = "teklif_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "TEMEL_ROTALAR", KayitField = "Rt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "TEMEL_URUN_RECETELERI", KayitField = "mre_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "TESLIM_TURLERI", KayitField = "tslt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "TRANSFER_IRSALIYELERI", KayitField = "transirs_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "TRANSFER_SIPARISLERI", KayitField = "transsip_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "UFRS_CARI_HAREKET_DEGERLERI", KayitField = "uchd_Guid", Insert = true, Update = true, Delete = true });
            // Second use of fis_Guid (see MUHASEBE_FISLERI). The UFRS_ rows around it use uchd_,
            // usoz_, usdd_ and ushd_.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "UFRS_FISLERI", KayitField = "fis_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "UFRS_SOZLESMELERI", KayitField = "usoz_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "UFRS_STOK_DEGER_DUSUKLUGU", KayitField = "usdd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "UFRS_STOK_HAREKET_DEGERLERI", KayitField = "ushd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URETIM_GECIKME_NEDENLERI", KayitField = "GckNdn_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URETIM_HATALARI", KayitField = "uh_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URETIM_MALIYET_DEVIR", KayitField = "umd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URETIM_MALZEME_PLANLAMA", KayitField = "upl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URETIM_OPERASYON_CALISANLARI", KayitField = "opc_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URETIM_OPERASYON_DETAYLARI", KayitField = "Opd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URETIM_OPERASYON_GECIKMELERI", KayitField = "opg_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URETIM_OPERASYON_HAREKETLERI", KayitField = "OpT_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URETIM_OPERASYON_HATALARI", KayitField = "oph_Guid", Insert = true, Update = true, Delete = true });
            // URETIM_OPERASYONLARI follows the five URETIM_OPERASYON_ rows because '_' sorts ahead
            // of 'L'. Its Op_Guid and the Opd_ and OpT_ fields of its neighbours keep an
            // upper-case O.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URETIM_OPERASYONLARI", KayitField = "Op_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URETIM_PLAN_MATRISI", KayitField = "mtrs_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URETIM_PLAN_MATRISI_DETAY", KayitField = "upmd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URETIM_ROTA_PLANLARI", KayitField = "RtP_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URETIM_TALEPLERI", KayitField = "utl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URUN_RECETE_REVIZYONLARI", KayitField = "urr_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URUN_RECETELERI", KayitField = "rec_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URUN_ROTA_DETAYLARI", KayitField = "urd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URUN_ROTALARI", KayitField = "URt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "URUNLER", KayitField = "uru_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "VARDIYALAR", KayitField = "vardiya_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "VERGI_FON_TANIMLARI", KayitField = "vf_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "VERGI_MUHASEBE_KODLARI", KayitField = "vmk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "VERGI_TAHAKKUKLARI", KayitField = "fh_Guid", Insert = true, Update = true, Delete = true });
            // VERI_TABANI_PARAMETRELERI is keyed by Param_recno. It is the only field in the list
            // ending in _recno, an exception to the _Guid pattern.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "VERI_TABANI_PARAMETRELERI", KayitField = "Param_recno", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "VERILEN_TEKLIFLER", KayitField = "tkl_Guid", Insert = true, Update = true, Delete = true });
            // yk_Guid is also the key field of YUKLEME_KABUL five rows below. YUKLEME_KABUL_DETAY
            // then switches to ykd_Guid, so the detail table does not share its master's field.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "YASAKLI_KAYITLAR", KayitField = "yk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "YASAL_PARAMETRELER", KayitField = "ysl_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "YATIRIM_TESVIK_DETAYLARI", KayitField = "YTD_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "YATIRIM_TESVIKLERI", KayitField = "YTTS_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "YOLCU_TANIMLARI", KayitField = "ylc_Guid", Insert = true, Update = true, Delete = true });
            // Second use of yk_Guid (see YASAKLI_KAYITLAR). YUKLEME_KABUL sorts ahead of
            // YUKLEME_KABUL_DETAY because it is a prefix of the longer name.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "YUKLEME_KABUL", KayitField = "yk_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "YUKLEME_KABUL_DETAY", KayitField = "ykd_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ZIMMET_HAREKETLERI", KayitField = "zmh_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ZIMMET_YERLERI", KayitField = "zim_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ZIYARET_HAREKETLERI", KayitField = "zyrt_Guid", Insert = true, Update = true, Delete = true });
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ZRAPORU_HAREKETLERI", KayitField = "zhar_Guid", Insert = true, Update = true, Delete = true });
            // Last row, the 430th Add in this method. Everything after it only rebinds and
            // refreshes the grid, so rows added after this line but before the rebind still appear
            // in the grid.
            dataSource.Add(new TABLOLAR { sec = false, TableName = "ZRAPORU_KASA_TANIMLARI", KayitField = "zpar_Guid", Insert = true, Update = true, Delete = true });
            // Setting DataSource to null first makes the grid drop its current binding. The next
            // line then counts as a new source even when it is the same dataSource object, so rows
            // appended to a collection that raises no change notifications are still picked up.
            gridControl.DataSource = null;
            // Rebinding builds the grid's rows from the filled list. The grid shows 430 entries
            // after a first call, and 860 after a second, since the list is never cleared.
            gridControl.DataSource = dataSource;
            // RefreshData makes gridView reload its displayed rows from the source just bound. It
            // comes after the rebind, so the view works on the new binding and not on the one
            // dropped two lines up.
            gridView.RefreshData();
        }
    }
}
