/*
 * Shows and edits one customs-operation record: a header model with its tax, transit, expense,
 * stock and movement lists, each in its own grid. The constructors store only the record id, the
 * import flag and optional stock data. All loading happens in the Load handler, in this order:
 * subscribe to the shared update event, set up the window, fetch the header by id, bind the child
 * grids when the id is non-zero, copy header fields into editors, then adjust layout. Two ribbon
 * buttons write the record back. The draft save copies editor values and saves the header. The
 * approval sets the approved flag, updates the header and each loaded child list, and for a record
 * without a tracking id also inserts a movement row.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Customization.Controls;
using ReelClassLibrary.Api.Beyanname;
using ReelClassLibrary.BackOffice.Backoffice;
using ReelClassLibrary.PririLia.DisTicaret;
using ReelClassLibrary.PririLia.DisTicaret.Api.Gumrukler.Maliyet;
using ReelClassLibrary.RiskYonetimi.TD;
using ReelClassLibrary.Stoklar;
using ReelControlLibrary.EventArguments;
using WelmeVia.Tablets.Hizli_Stok_Sayimi;
using BririLix.UserControl;
using ReelFunctions.KDV;
using ZallaNix.DataAccess;
using ZallaNix.DisTicaretYonetimi.Operasyonlar;
using ZallaNix.Extensions;
using ZallaNix.IthalatYonetimi.Kartlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using ZallaNix.STOK_YONETIMI.AMBALAJ;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using static DevExpress.Data.Mask.DateTimeMaskManager;

namespace BririLix.API.DisTicaretYonetimi.Operasyonlar
{
    public partial class frm242Add : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Created in the Load handler with this form as argument and used there for window setup
        /// and logging; the save handlers later set its Locked flag. It is null until Load runs.
        /// </summary>
        private Sistem.Tools _tl;
        /// <summary>
        /// Record id passed in by the constructors. In Load, 0 takes the new-record path: no child
        /// grids are bound and the save button keeps its designer caption. Any other value binds
        /// all child grids. It also gates the tax button and chooses the Locked value after a draft
        /// save. Nothing in this class updates it after a new record is saved.
        /// </summary>
        private int _id;
        /// <summary>
        /// Taken from the imp argument. When true, Load leaves layout customization enabled, the
        /// tax button does nothing, and both save buttons stop after their confirmation prompt
        /// without copying or writing anything.
        /// </summary>
        private bool _import;




        /// <summary>
        /// These six lists hold row data. Each BindGrid method fills its list from a query keyed on
        /// _mdl and binds it directly as the grid's data source, so in-grid edits change these same
        /// objects. On approval each list that is not null is written back. The lists stay null
        /// when Load runs with _id 0, because no bind happens then.
        /// </summary>
        private List<REEL_ITHALAT_TAKIP_STOK> _dataStok;
        private List<REEL_ITHALAT_TAKIP_MASRAF> _dataMasraf;
        private List<REEL_ITHALAT_TAKIP_VERGI> _dataVergi;
        private List<REEL_ITHALAT_TAKIP_TRANSITLER> _dataTransit;
        private List<REEL_ITHALAT_HAREKETLER> _dataHareketler;
        private List<REEL_OSR_YUKLEME_KONTEYNER> _dataKonteyners;

        private REEL_OSR_MDL _mdlosr = new REEL_OSR_MDL();
        private mdl_245_IthalatMasrafIsimleri _mdlMasraflar = new mdl_245_IthalatMasrafIsimleri();
        private GTIP_TANIMLARI_MDL _mdlgtipno = new GTIP_TANIMLARI_MDL();
        private CARI_HESAPLAR_MDL _mdlcari;
        private STOKLAR_MDL _mdlstoklar = new STOKLAR_MDL();
        private GumruklerDAL GumruklerDAL = new GumruklerDAL();
        /// <summary>
        /// Header model of the customs operation. Load replaces it with the DAL lookup result.
        /// textBindings copies it into the editors, every BindGrid query is keyed on it, and both
        /// save handlers copy editor values back into it before writing.
        /// </summary>
        private mdl_242_GumrukOperasyonu _mdl = new mdl_242_GumrukOperasyonu();
        private mdl_244_YurticiMalKabul _mdlYukleme = new mdl_244_YurticiMalKabul();
        /// <summary>
        /// Leaves _id at 0 and _import at false, so Load takes the new-record path with an empty
        /// lookup for id 0.
        /// </summary>
        public frm242Add()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only stores the id and import flag. All data access waits for the Load event, where _id
        /// decides whether child grids are bound.
        /// </summary>
        public frm242Add(int ID, bool imp = false)
        {
            InitializeComponent();
            _import = imp;
            _id = ID;
        }
        /// <summary>
        /// Sets the stock code on the STOKLAR_MDL already created by the field initializer and
        /// keeps that object's other default values.
        /// </summary>
        public frm242Add(int ID, string stokkodu, bool imp = false)
        {
            InitializeComponent();
            _import = imp;
            _id = ID;
            _mdlstoklar.sto_kod = stokkodu;
        }

        /// <summary>
        /// Stores the caller's stock model in place of the field-initialized one, instead of
        /// setting a single code on it.
        /// </summary>
        public frm242Add(int ID, STOKLAR_MDL stdata, bool imp = false)
        {
            InitializeComponent();
            _import = imp;
            _id = ID;
            _mdlstoklar = stdata;
        }
        /// <summary>
        /// Runs once when the form loads. The order matters. The update event is hooked first.
        /// Window setup comes next and creates _tl, which the logging call and later save handlers
        /// need. The header lookup must precede textBindings and every bind, because they all read
        /// _mdl. Layout locking and the transport-mode switch come last and read the loaded
        /// MATERIAL.
        /// </summary>
        private void frm241Add_Load(object sender, EventArgs e)
        {
            // Subscribed before any data loads, so an update raised by another form while this one
            // is open reaches DistEvents_DataUpdate.
            Sistem.DisTicaret.DistEvents.DataUpdate += DistEvents_DataUpdate;
            _tl = new Sistem.Tools(this);
            _tl.CreateForm();
            _tl.SetSizeRestrictions();
            _tl.SetMdiProperties();
            _tl.SetWindowsSizeToSettingsSize();
            _tl.SetTitle("242 Gümrük Operasyonu Yeni Kayıt");
            _tl.WriteLogNotDate("Gümrük Operasyonu", "Gümrük Operasyonu Formu Açıldı.");



            // Column setup for the operations grid sits in its own try. A failure there is logged
            // and does not stop the record from loading.
            try
            {
                CreateGridIslemler();
            }
            catch (Exception ex)
            {
                Sistem.MyLogger.LogMessage("Yurtici Malkabul", "Grid282", ex);
            }

            try
            {
                // For id 0 the lookup is still made with id 0, but no grid is bound and the save
                // button caption is left alone. For any other id the caption becomes bold 'Kaydı
                // Onayla' and the expenses, stock, transit, tax and movement grids are loaded in
                // that order.
                if (_id == 0)
                {
                    _mdl = GumruklerDAL.Get242OperasyonuByID(_id);
                }
                else
                {
                    btnDrafKaydet.Caption = "Kaydı Onayla";
                    btnDrafKaydet.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                    _mdl = GumruklerDAL.Get242OperasyonuByID(_id);
                    BindGridMasraflar();
                    BindGridStok();
                    BindGridTransit();
                    BindGridVergi();
                    // The movement columns are built before binding because BindGridHareketler
                    // builds columns only when rows come back. Without this call, a record with no
                    // movements would show a grid without headers.
                    CreateGridHareketler();
                    BindGridHareketler();
                }
            }
            catch (Exception ex)
            {
                // An exception from the lookup or any bind is logged here. The binds after the
                // failing call are skipped. textBindings below still runs with whatever _mdl
                // holds, which is the field-initialized empty model if the lookup itself threw.
                Sistem.MyLogger.LogMessage("242 Gümrük Operasyonu", "Get242OperasyonuByID", ex);
            }
            // Must follow the lookup so the editors show the loaded header rather than the empty
            // initial model.
            textBindings();
            try
            {
                // Customization is switched off on nine layout controls, but only for an existing
                // record outside import mode. Any exception in this block is swallowed without
                // logging.
                if (!_import)
                {
                    if (_id > 0)
                    {
                        layoutControl2.AllowCustomization = false;
                        layoutControl3.AllowCustomization = false;
                        layoutControl4.AllowCustomization = false;
                        layoutControl5.AllowCustomization = false;
                        layoutControl6.AllowCustomization = false;
                        layoutControl7.AllowCustomization = false;
                        layoutControl8.AllowCustomization = false;
                        layoutControl9.AllowCustomization = false;
                        layoutControl10.AllowCustomization = false;
                    }
                }

            }
            catch (Exception ex)
            {
            }


            // Each of the four recognised MATERIAL values hides layoutControlItem34. Any other
            // value, including null, leaves the item as designed. This block is outside any try,
            // so an exception here propagates out of Load.
            if (_mdl.MATERIAL == "DENİZYOLU")
            {
                layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (_mdl.MATERIAL == "ULUSLARARASI KESTİRME")
            {
                layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (_mdl.MATERIAL == "ULUSLARARASI KESTİRME")
                {
                    // The item's Control is cast to ButtonEdit. If the designer puts another
                    // editor type there, the cast throws InvalidCastException. The text is set
                    // even though the item was just hidden.
                    var ctrl = (DevExpress.XtraEditors.ButtonEdit)layoutControlItem34.Control;
                    ctrl.Text = "KESTİRME";
                }
            }
            else if (_mdl.MATERIAL == "KARA_YOLU")
            {
                layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (_mdl.MATERIAL == "HAVAYOLU")
            {
                layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Handler for the shared update event hooked in Load. Only a sender whose exact runtime
        /// type is frm221YurticiMalKabulAdd reloads the expense grid. The GetType comparison does
        /// not match subclasses, and every other sender is ignored.
        /// </summary>
        private void DistEvents_DataUpdate(Sistem.DisTicaret fm)
        {
            if (fm.GetType() == typeof(frm221YurticiMalKabulAdd))
                BindGridMasraflar();
        }
        /// <summary>
        /// Copies header fields from _mdl into editors in one direction only. Several editors are
        /// assigned twice, and the later assignment is what the user sees. The save handlers read
        /// back only some of these editors.
        /// </summary>
        private void textBindings()
        {
            txtAktarmaAntrepoKodu.Text = _mdl.AKTARMA_ANTREPO_KODU;
            txtAktarmaAntrepo.Text = _mdl.AKTARMA_ANTREPO;
            txtAktarmaGümrügüKodu.Text = _mdl.AKTARMA_GUMRUK_KODU;
            txtAktarmaGümrügü.Text = _mdl.AKTARMA_GUMRUK;
            txtGumrukFirması.Text = _mdl.GUMRUK_FIRMA_ADI;
            try
            {
                // Builds the code as SATIS_SEVK_YERI, a dash, then GUMRUK_KODU. For example, 34
                // and 3401 give '34-3401'. If a part is a null string, concatenation treats it as
                // empty, so a missing first part gives '-3401'.
                txtGumrukKodu.Text = _mdl.SATIS_SEVK_YERI + "-" + _mdl.GUMRUK_KODU;
                txtGumruk.Text = _mdl.GUMRUK_ADI;
            }
            catch
            {
                txtGumrukKodu.Text = "";
                txtGumruk.Text = "";
            }
            txtGumrukFirmasıKodu.Text = _mdl.GUMRUK_FIRMA_KODU;
            // The tracking id is kept as caption text. btnYuklemeListesi and btnOnaylıKaydet parse
            // it back with Convert.ToInt32, so it has to stay a plain integer string or those
            // handlers throw FormatException.
            lblIDTakip.Caption = _mdl.IDTAKIP.ToString();

            txtLimanKodu.Text = _mdl.LIMAN_KODU;
            // Reads txtGumruk before it is overwritten further down with SATIS_SEVK_YERI. As a
            // result the port box keeps GUMRUK_ADI while the customs box ends up showing the
            // sale-place value.
            txtLiman.Text = txtGumruk.Text;

            dtBeyannameTarihi.DateTime = _mdl.BEYANNAME_TARIHI;
            lbldoviz.Text = _mdl.DOVIZ;
            lbldovizcinsi.Text = _mdl.DOVIZ;
            lbldovizcinsi2.Text = _mdl.DOVIZ;
            clcKapSayisi.Value = _mdl.KAP_SAYISI;
            // Weights are set as strings through Text, but the save handlers read them back
            // through Value.
            clcbrüt.Text = _mdl.BRUT_KG.ToString();
            clcnet.Text = _mdl.NET_KG.ToString();
            clcBeyannameKur.Value = _mdl.BEYANNAME_KUR;
            clcFaturaDoviz.Value = _mdl.FATURA_DOVIZ;
            clcFaturaTL.Value = _mdl.FATURA_TL;
            clcgvMatrahTL.Value = _mdl.GVMATRAH_TL;
            clcFarkTL.Value = _mdl.FARK_TL;

            // This second set of totals only mirrors the first. The save handlers read the first
            // set, so edits made here are not saved.
            clcFaturaDoviz2.Value = _mdl.FATURA_DOVIZ;
            clcFaturaTL2.Value = _mdl.FATURA_TL;
            clcgvMatrahTL2.Value = _mdl.GVMATRAH_TL;
            clcFarkTL2.Value = _mdl.FARK_TL;


            txtAnaKonsimento.Text = _mdl.RG_KONSIMENTO;
            txtAraKonsimento.Text = _mdl.HK_KONSIMENTO;
            txtIcNakliyeKodu.Text = _mdl.NAKLIYE_FIRMA_KODU;
            txtIcNakliye.Text = _mdl.NAKLIYE_FIRMA;
            // Replaces the GUMRUK_ADI text assigned inside the try block above.
            txtGumruk.Text = _mdl.SATIS_SEVK_YERI;
            txtGumrukDosyaNo.Text = _mdl.GUMRUK_DOSYA_NO;
            txtCariFirmaUnvan.Text = _mdl.CARI_FIRMA_UNVANI;
            txtAktarmaAntrepoKodu.Text = _mdl.AKTARMA_ANTREPO_KODU;
            txtAktarmaAntrepo.Text = _mdl.AKTARMA_ANTREPO;
            txtAktarmaAntrepoKodu2.Text = _mdl.AKTARMA_ANTREPO_KODU;
            txtAktarmaAntrepo2.Text = _mdl.AKTARMA_ANTREPO;
            txtaktarmagumrukkodu2.Text = _mdl.AKTARMA_GUMRUK_KODU;
            txtaktarmagumrukadi2.Text = _mdl.AKTARMA_GUMRUK;
            txtBeyyanameNo.Text = _mdl.BEYYANAME_NO;
            // Sets the same date again, this time as a short-date string, after the DateTime
            // assignment above. The save handlers read the DateTime property.
            dtBeyannameTarihi.Text = _mdl.BEYANNAME_TARIHI.ToShortDateString();
            txtBeyyanameNo.Text = _mdl.BEYYANAME_NO;

            txtIthalatDosyaNo.Text = _mdl.ITHALAT_DOSYA_NO;
            txtvergievraknosira.Text = _mdl.GUMRUK_EVRAK_SIRA_NO;
            txtvergievraknoseri.Text = _mdl.GUMRUK_EVRAK_SERI_NO;

            txtFirmaKodu.Text = _mdl.CARI_FIRMA_KODU;
            txtFirma.Text = _mdl.CARI_FIRMA_UNVANI;
            txtDosyano.Text = _mdl.DOSYANO;
 
        }

        /// <summary>
        /// Rebuilds the stock grid's columns and view options. It is called from BindGridStok only
        /// when the stock query returned rows.
        /// </summary>
        private void CreateGridStok()
        {

            // Clearing first means a rebuild yields exactly these 17 columns instead of appending
            // another set on each reload.
            gridViewStok.Columns.Clear();
            gridViewStok.Columns.AddVisible("Kodu", "Stok Kodu");
            gridViewStok.Columns.AddVisible("Adi", "Stok Açıklama");
            gridViewStok.Columns.AddVisible("SIRAMALIYETFIRE", "Stok Tip");
            gridViewStok.Columns.AddVisible("KoliAdedi", "Koli Adedi");
            gridViewStok.Columns.AddVisible("KutuAdedi", "Kutu Adedi");
            gridViewStok.Columns.AddVisible("Miktar", "Miktar");
            gridViewStok.Columns.AddVisible("Birim", "Ölçü Birim Cinsi");
            gridViewStok.Columns.AddVisible("MySiraNo", "MySiraNo");
            // Fiyat and FiyatDoviz share one caption, as do Tutar and TutarDoviz. Only the field
            // names tell these column pairs apart.
            gridViewStok.Columns.AddVisible("Fiyat", "Birim Fiyat");
            gridViewStok.Columns.AddVisible("FiyatDoviz", "Birim Fiyat");
            gridViewStok.Columns.AddVisible("Tutar", "Toplam Tutar");
            gridViewStok.Columns.AddVisible("TutarDoviz", "Toplam Tutar");
            gridViewStok.Columns.AddVisible("FaturaNo", "Tablet Fatura No");
            gridViewStok.Columns.AddVisible("SIP_REFERANS", "SIP_REFERANS");
            gridViewStok.Columns.AddVisible("SIP_RECID_DF", "SIP_RECID_DF");
            gridViewStok.Columns.AddVisible("SIP_PARTI_KODU", "Stok Parti Kodu");
            gridViewStok.Columns.AddVisible("SIP_LOT_NO", "Stok Lot Numarası");
            
            // Indexes 13 to 16 are SIP_REFERANS, SIP_RECID_DF, SIP_PARTI_KODU and SIP_LOT_NO,
            // counted in the order added above. Adding or removing a column earlier in the list
            // changes which columns get hidden.
            gridViewStok.Columns[13].Visible = false;
            gridViewStok.Columns[14].Visible = false;
            gridViewStok.Columns[15].Visible = false;
            gridViewStok.Columns[16].Visible = false;
            


            gridControlStok.MainView = gridViewStok;
            gridViewStok.OptionsSelection.MultiSelect = false;
            gridViewStok.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            gridViewStok.OptionsView.ColumnAutoWidth = true;
            gridViewStok.OptionsView.ShowAutoFilterRow = true;
            gridViewStok.OptionsView.ShowFooter = true;
            gridViewStok.OptionsView.ShowGroupPanel = true;

            gridViewStok.ShowReelFindPanel();


        }
        /// <summary>
        /// Builds the operations grid's 11 columns and hides ID. The index comments match the add
        /// order. It is called once from Load. As in the movement grid, automatic column width and
        /// the group panel are off, and the find panel is requested on the control rather than the
        /// view.
        /// </summary>
        private void CreateGridIslemler()
        {

            gridViewIslemler.Columns.Clear();

            gridViewIslemler.Columns.AddVisible("ID", "ID");//0
            gridViewIslemler.Columns.AddVisible("DOSYANO", "EvrakNo");//1
            gridViewIslemler.Columns.AddVisible("TAKIPNO", "TakipNo");//2
            gridViewIslemler.Columns.AddVisible("MALIYETDEGISIM", "MaliyetDeğişimi");//3
            gridViewIslemler.Columns.AddVisible("CARIFIRMA", "İhracat Firması");//4
            gridViewIslemler.Columns.AddVisible("VADETARIHI", "Vade Tarihi");//5
            gridViewIslemler.Columns.AddVisible("TARIH", "Tarih");//6
            gridViewIslemler.Columns.AddVisible("TUTAR", "Tutar");//7
            gridViewIslemler.Columns.AddVisible("ACIKLAMA", "Açıklaması");//8
            gridViewIslemler.Columns.AddVisible("ISLEMTIPI", "Tipi");//9
            gridViewIslemler.Columns.AddVisible("DURUM", "Durum");//10

            gridViewIslemler.Columns[0].Visible = false;



            gridControlIslemler.MainView = gridViewIslemler;
            gridViewIslemler.OptionsSelection.MultiSelect = false;
            gridViewIslemler.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            gridViewIslemler.OptionsView.ColumnAutoWidth = false;
            gridViewIslemler.OptionsView.ShowAutoFilterRow = true;
            gridViewIslemler.OptionsView.ShowFooter = true;
            gridViewIslemler.OptionsView.ShowGroupPanel = false;
            gridControlIslemler.ShowReelFindPanel();


        }


        /// <summary>
        /// Builds the tax grid's 35 columns, hiding only ID at index 0. It is called from
        /// BindGridVergi only when the tax query returned rows.
        /// </summary>
        private void CreateGridVergi()
        {

            gridViewVergi.Columns.Clear();
            gridViewVergi.Columns.AddVisible("ID", "ID");
            gridViewVergi.Columns.AddVisible("DOSYANO", "Evrak No");
            gridViewVergi.Columns.AddVisible("TAKIPNO", "Takip No");
            gridViewVergi.Columns.AddVisible("EVRAKTIPI", "Evrak Tipi");
            gridViewVergi.Columns.AddVisible("AZERBAYCAN_TUR", "Ülke");
            gridViewVergi.Columns.AddVisible("ITHALAT_NEDENI", "ITHALAT_NEDENI");
            gridViewVergi.Columns.AddVisible("EVRAKNO", "Vergi Evrak No");
            gridViewVergi.Columns.AddVisible("EVRAKTARIHI", "Vergi Tarihi");
            gridViewVergi.Columns.AddVisible("KAPSAYISI", "Kapsayısı");
            gridViewVergi.Columns.AddVisible("MALINCINSI", "Mal Açıklaması");
            gridViewVergi.Columns.AddVisible("GMIKTARI", "Gümrük Miktarı");
            gridViewVergi.Columns.AddVisible("PIYASAMIKTARI", "Faturadaki Miktar");
            gridViewVergi.Columns.AddVisible("PIYASABIRIMFIYATI", "Faturadaki Birim Fiyat");
            gridViewVergi.Columns.AddVisible("PIYASADOVIZ", "Faturadaki Para Birimi");
            gridViewVergi.Columns.AddVisible("PIYASATUTAR", "Faturadaki Tutar");
            gridViewVergi.Columns.AddVisible("PIYASATURU", "Faturadaki Toplam Miktar");
            gridViewVergi.Columns.AddVisible("GUMRUKBIRIMFIYATI", "Beyannamedeki Birim Fiyat");
            gridViewVergi.Columns.AddVisible("GUMRUKDOVIZ", "Beyannamedeki Doviz İsmi");
            gridViewVergi.Columns.AddVisible("GUMRUKTURU", "Beyannamedeki Tür ");
            gridViewVergi.Columns.AddVisible("PIYASATRYTOPLAM", "Kayıt Tedilli");
            gridViewVergi.Columns.AddVisible("MUHRENKNO", "Muhren Rengi");
            gridViewVergi.Columns.AddVisible("IMZA", "Imzasi");
            gridViewVergi.Columns.AddVisible("BEYANAMENO", "Beyanname No");
            gridViewVergi.Columns.AddVisible("GUM_ANAGSM", "Gsm");
            gridViewVergi.Columns.AddVisible("FATNO", "Fatura Numarası");
            gridViewVergi.Columns.AddVisible("KAP_CINSI", "Kap Cinsi ");
            gridViewVergi.Columns.AddVisible("KDV", "KDV");
            gridViewVergi.Columns.AddVisible("KDVMATRAH", "Kdv Matrahı");
            gridViewVergi.Columns.AddVisible("YUVARLAMA", "Yuvarlama");
            gridViewVergi.Columns.AddVisible("NAVLUN", "Navlun");
            gridViewVergi.Columns.AddVisible("GRUPKODU", "Grup KODU");
            gridViewVergi.Columns.AddVisible("DOVIZCINSI", "DOVIZCINSI");
            gridViewVergi.Columns.AddVisible("DUSEKOD", "DUSEKOD");
            gridViewVergi.Columns.AddVisible("GRUPACIKLAMA", "Grup Açıklaması");
            gridViewVergi.Columns.AddVisible("KATMASKOD", "Katma Kodu");


            gridViewVergi.Columns[0].Visible = false;



            gridControlVergi.MainView = gridViewVergi;
            gridViewVergi.OptionsSelection.MultiSelect = false;
            gridViewVergi.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            gridViewVergi.OptionsView.ColumnAutoWidth = true;
            gridViewVergi.OptionsView.ShowAutoFilterRow = true;
            gridViewVergi.OptionsView.ShowFooter = true;
            gridViewVergi.OptionsView.ShowGroupPanel = true;

            gridViewVergi.ShowReelFindPanel();


        }
        /// <summary>
        /// Builds the transit grid's 27 columns, hiding only ID. It is called from BindGridTransit
        /// only when rows exist.
        /// </summary>
        private void CreateGridTransit()
        {
            gridViewTransit.Columns.Clear();
            gridViewTransit.Columns.AddVisible("ID", "ID");
            gridViewTransit.Columns.AddVisible("DOSYANO", "Evrak No");
            gridViewTransit.Columns.AddVisible("TAKIPNO", "Takip No");
            gridViewTransit.Columns.AddVisible("ASILLIMAN", "Liman");
            gridViewTransit.Columns.AddVisible("YUKLEMETARIHI", "Yükleme Tarihi");
            gridViewTransit.Columns.AddVisible("BITISTARIHI", "Açıklama");
            gridViewTransit.Columns.AddVisible("DOVIZ", "Döviz");
            gridViewTransit.Columns.AddVisible("REEL_Q1", "Serbest Tarife");
            gridViewTransit.Columns.AddVisible("TARIHFORMATTED", "Maliyet Döviz");
            gridViewTransit.Columns.AddVisible("SOZLESMEDOVIZ", "Mal Maliyeti");
            gridViewTransit.Columns.AddVisible("BILDIRGETARIFE", "Navlun USD");
            gridViewTransit.Columns.AddVisible("YETKILIKOD", "Navlun EUR");
            gridViewTransit.Columns.AddVisible("BOYUT", "Ağırlık");
            gridViewTransit.Columns.AddVisible("P_KONTENYER", "P_KONTENYER");
            gridViewTransit.Columns.AddVisible("NAVLUN", "NAVLUN");
            gridViewTransit.Columns.AddVisible("YETKILIADI", "YETKILIADI");
            gridViewTransit.Columns.AddVisible("GMIKTAR", "GMIKTAR");
            gridViewTransit.Columns.AddVisible("BRUTKG", "BRUTKG");
            gridViewTransit.Columns.AddVisible("NETKG", "NETKG");
            gridViewTransit.Columns.AddVisible("KAPSAYISI", "KAPSAYISI");
            gridViewTransit.Columns.AddVisible("NAHIYEKOD", "NAHIYEKOD");
            gridViewTransit.Columns.AddVisible("NAHIYEADI", "NAHIYEADI");
            gridViewTransit.Columns.AddVisible("BILDIRGEBIRIM", "BILDIRGEBIRIM");
            gridViewTransit.Columns.AddVisible("HACIM", "HACIM");
            gridViewTransit.Columns.AddVisible("FATURA_TL", "FATURA_TL");
            gridViewTransit.Columns.AddVisible("GV_MATRAH_TL", "GV_MATRAH_TL");
            gridViewTransit.Columns.AddVisible("OZELLIKLI", "OZELLIKLI");


            gridViewTransit.Columns[0].Visible = false;



            gridControlTransit.MainView = gridViewTransit;
            gridViewTransit.OptionsSelection.MultiSelect = false;
            gridViewTransit.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            gridViewTransit.OptionsView.ColumnAutoWidth = true;
            gridViewTransit.OptionsView.ShowAutoFilterRow = true;
            gridViewTransit.OptionsView.ShowFooter = true;
            gridViewTransit.OptionsView.ShowGroupPanel = true;

            gridViewTransit.ShowReelFindPanel();

        }

        /// <summary>
        /// Builds the expense grid's 26 columns, hiding only ID. It is called from
        /// BindGridMasraflar, which also runs when DistEvents_DataUpdate fires, so the Clear keeps
        /// repeated refreshes from duplicating columns.
        /// </summary>
        private void CreateGridMasraflar()
        {

            gridViewMasraf.Columns.Clear();
            gridViewMasraf.Columns.AddVisible("ID", "ID");
            gridViewMasraf.Columns.AddVisible("DOSYANO", "Evrak No");
            gridViewMasraf.Columns.AddVisible("TAKIPNO", "Takip No");
            gridViewMasraf.Columns.AddVisible("EVRAKNO", "Evrak");
            gridViewMasraf.Columns.AddVisible("EVRAKTARIHI", "Tarihi");
            gridViewMasraf.Columns.AddVisible("CARIKOD", "Masraf Cari Kodu");
            gridViewMasraf.Columns.AddVisible("CARIISIM", "Masraf Carisi");
            gridViewMasraf.Columns.AddVisible("MASRAF_KOD", "Masraf Kodu");
            gridViewMasraf.Columns.AddVisible("MASRAF_ADI", "Masraf İsmi");
            gridViewMasraf.Columns.AddVisible("KK1", "KK_151");
            gridViewMasraf.Columns.AddVisible("KK2", "KK_359");
            gridViewMasraf.Columns.AddVisible("KDVKOD", "KDV");
            gridViewMasraf.Columns.AddVisible("DOVIZKOD", "Dövzi");
            gridViewMasraf.Columns.AddVisible("DOVIZKURU", "Kur");
            gridViewMasraf.Columns.AddVisible("MISLE", "Müşleme");
            gridViewMasraf.Columns.AddVisible("ANTREPO", "Antrepo");
            gridViewMasraf.Columns.AddVisible("MALIYET", "Malyet");
            gridViewMasraf.Columns.AddVisible("IC_NAK", "İç Nak");
            gridViewMasraf.Columns.AddVisible("TAZMINAT", "Tazminat");
            gridViewMasraf.Columns.AddVisible("TOPLAM_937", "Toplam 937");
            gridViewMasraf.Columns.AddVisible("TUTAR", "Tutar");
            gridViewMasraf.Columns.AddVisible("KDVYIZDE", "KDV Tutarı");
            gridViewMasraf.Columns.AddVisible("BEYANNAME", "Beyanname");
            gridViewMasraf.Columns.AddVisible("MASRAFTİPİ", "Masraf Tipi");
            gridViewMasraf.Columns.AddVisible("DOVIZ", "Döviz");
            gridViewMasraf.Columns.AddVisible("MASRAFAKTARILDI", "MASRAFAKTARILDI");


            gridViewMasraf.Columns[0].Visible = false;



            gridControlMasraf.MainView = gridViewMasraf;
            gridViewMasraf.OptionsSelection.MultiSelect = false;
            gridViewMasraf.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            gridViewMasraf.OptionsView.ColumnAutoWidth = true;
            gridViewMasraf.OptionsView.ShowAutoFilterRow = true;
            gridViewMasraf.OptionsView.ShowFooter = true;
            gridViewMasraf.OptionsView.ShowGroupPanel = true;



            gridViewMasraf.ShowReelFindPanel();


        }

        /// <summary>
        /// On the existing-record path this runs twice: once from Load, and again from
        /// BindGridHareketler when movements come back. The Clear at the top keeps the second call
        /// from doubling the 8 columns.
        /// </summary>
        private void CreateGridHareketler()
        {

            gridViewHareketler.Columns.Clear();
            gridViewHareketler.Columns.AddVisible("ID", "ID");
            gridViewHareketler.Columns.AddVisible("DOSYANO", "EvrakNo");
            gridViewHareketler.Columns.AddVisible("TAKIPNO", "TakipNo");
            gridViewHareketler.Columns.AddVisible("TAKIPISARETI", "TakipIsareti");
            gridViewHareketler.Columns.AddVisible("HAREKETKODU", "Hareket Kodu");
            gridViewHareketler.Columns.AddVisible("ACIKLAMA", "Açıklaması");
            gridViewHareketler.Columns.AddVisible("TARIH", "Tarih");
            gridViewHareketler.Columns.AddVisible("SAAT", "Saat");

            gridViewHareketler.Columns[0].Visible = false;



            gridControlHareketler.MainView = gridViewHareketler;
            gridViewHareketler.OptionsSelection.MultiSelect = false;
            gridViewHareketler.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            gridViewHareketler.OptionsView.ColumnAutoWidth = false;
            gridViewHareketler.OptionsView.ShowAutoFilterRow = true;
            gridViewHareketler.OptionsView.ShowFooter = true;
            gridViewHareketler.OptionsView.ShowGroupPanel = false;
            gridControlHareketler.ShowReelFindPanel();

        }


        /// <summary>
        /// Adds 28 columns for the stock distribution view. Unlike the other builders it does not
        /// clear first, so each call appends a full extra set. It also hides no column and does not
        /// assign the view as a grid's MainView.
        /// </summary>
        private void CreateGridStokDagilimi()
        {

            gridViewStokDagilimi.Columns.AddVisible("ID", "ID");
            gridViewStokDagilimi.Columns.AddVisible("DOSYANO", "Evrak No");
            gridViewStokDagilimi.Columns.AddVisible("IDTAKIP", "Takip No");
            gridViewStokDagilimi.Columns.AddVisible("TOPLAM_DUS_KOD", "Toplam Düşek Kodu");
            gridViewStokDagilimi.Columns.AddVisible("TOPLAM_DUS_ACIKLAMA", "Toplam Düşek Açıklaması");
            gridViewStokDagilimi.Columns.AddVisible("GRUP_KODU", "Grup Kodu");
            gridViewStokDagilimi.Columns.AddVisible("GRUP_ACIKLAMA", "Grup Açıklaması");
            gridViewStokDagilimi.Columns.AddVisible("KATMAS_KODU", "Katmar Kodu");
            gridViewStokDagilimi.Columns.AddVisible("KATMAS_ACIKLAMA", "Katmar Açıklaması");
            gridViewStokDagilimi.Columns.AddVisible("NAVLUN", "Navlun");
            gridViewStokDagilimi.Columns.AddVisible("FOB_TL", "FOB TL");
            gridViewStokDagilimi.Columns.AddVisible("FOB_DOVIZ", "FOB Döviz");
            gridViewStokDagilimi.Columns.AddVisible("CIF_TL", "CIF TL");
            gridViewStokDagilimi.Columns.AddVisible("CIF_DOVIZ", "CIF Döviz");
            gridViewStokDagilimi.Columns.AddVisible("MOD_DEGER_TL", "MOD_DEGER_TL");
            gridViewStokDagilimi.Columns.AddVisible("MOD_DEGER_DOVIZ", "MOD_DEGER_DOVIZ");
            gridViewStokDagilimi.Columns.AddVisible("Kodu", "Stok Kodu");
            gridViewStokDagilimi.Columns.AddVisible("Adi", "Stok Açıklama");
            gridViewStokDagilimi.Columns.AddVisible("MALIYETTIPI", "Stok Tip");
            gridViewStokDagilimi.Columns.AddVisible("KoliAdedi", "Koli Adedi");
            gridViewStokDagilimi.Columns.AddVisible("KutuAdedi", "Kutu Adedi");
            gridViewStokDagilimi.Columns.AddVisible("Miktar", "Miktar");
            gridViewStokDagilimi.Columns.AddVisible("Birim", "Ölçü Birim Cinsi");
            gridViewStokDagilimi.Columns.AddVisible("MySiraNo", "MySiraNo");
            gridViewStokDagilimi.Columns.AddVisible("Fiyat", "Birim Fiyat");
            gridViewStokDagilimi.Columns.AddVisible("FiyatDoviz", "Birim Fiyat");
            gridViewStokDagilimi.Columns.AddVisible("Tutar", "Toplam Tutar");
            gridViewStokDagilimi.Columns.AddVisible("TutarDoviz", "Toplam Tutar");


            gridViewStokDagilimi.OptionsSelection.MultiSelect = false;
            gridViewStokDagilimi.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            gridViewStokDagilimi.OptionsView.ColumnAutoWidth = true;
            gridViewStokDagilimi.OptionsView.ShowAutoFilterRow = true;
            gridViewStokDagilimi.OptionsView.ShowFooter = true;
            gridViewStokDagilimi.OptionsView.ShowGroupPanel = false;





        }

        /// <summary>
        /// Builds the container grid's 13 columns and hides ID. The inner braces only group
        /// statements and add no scope the code depends on.
        /// </summary>
        private void CreateGridKonteyner()
        {
            {


                gridViewKonteyner.Columns.Clear();

                gridViewKonteyner.Columns.AddVisible("ID", "ID"); //0
                gridViewKonteyner.Columns.AddVisible("DOSYANO", "Evrak No"); //1
                gridViewKonteyner.Columns.AddVisible("TAKIPNO", "Takip No"); //2
                gridViewKonteyner.Columns.AddVisible("CONTAINER_NO", "Container No"); //3
                gridViewKonteyner.Columns.AddVisible("BOYUT", "Boyut");
                gridViewKonteyner.Columns.AddVisible("PLOMBA_NO", "Plomba No");
                gridViewKonteyner.Columns.AddVisible("PLOMBA_NO_2", "Plomba No 2");
                gridViewKonteyner.Columns.AddVisible("YERLESIM_YERI", "Depozito");
                gridViewKonteyner.Columns.AddVisible("DOLUM_YERI", "Ambar");
                gridViewKonteyner.Columns.AddVisible("GIRIS_BOSALTMA_TARIHI", "Giriş Tarihi");
                gridViewKonteyner.Columns.AddVisible("CIKIS_BOSALTMA_TARIHI", "Çıkış Tarihi");
                gridViewKonteyner.Columns.AddVisible("BRUTKG", "Brüt");
                gridViewKonteyner.Columns.AddVisible("NETKG", "Net");
                gridViewKonteyner.OptionsSelection.MultiSelect = false;
                gridViewKonteyner.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
                gridViewKonteyner.OptionsView.ColumnAutoWidth = true;
                gridViewKonteyner.OptionsView.ShowAutoFilterRow = true;
                gridViewKonteyner.OptionsView.ShowFooter = true;
                gridViewKonteyner.OptionsView.ShowGroupPanel = false;


                gridViewKonteyner.Columns[0].Visible = false;
            }

            gridControlKonteyner.ShowReelFindPanel();
        }
        /// <summary>
        /// Queries stock rows for _mdl. If the first result is empty, the identical query is issued
        /// once more. Columns are rebuilt and the list is bound only when rows exist. An empty
        /// result leaves the grid's earlier columns and source in place, while _dataStok still
        /// becomes that empty, non-null list, which approval then passes to the stock update.
        /// </summary>
        private void BindGridStok()
        {

            _dataStok = GumruklerDAL.Get242OperasyonuStokByIDTakip(_mdl);

            if (_dataStok.ToList().Count == 0)
            {
                _dataStok = GumruklerDAL.Get242OperasyonuStokByIDTakip(_mdl);
            }

            if (_dataStok.Count > 0)
            {
                CreateGridStok();
                gridControlStok.DataSource = _dataStok;
            }
        }
        /// <summary>
        /// Follows the same pattern as BindGridStok for expense rows. Because DistEvents_DataUpdate
        /// also calls it, _dataMasraf is replaced by the fresh list, and a later approval writes
        /// that refreshed list.
        /// </summary>
        private void BindGridMasraflar()
        {

            _dataMasraf = GumruklerDAL.Get242OperasyonuMasraflarByIDTakip(_mdl);

            if (_dataMasraf.ToList().Count == 0)
            {
                _dataMasraf = GumruklerDAL.Get242OperasyonuMasraflarByIDTakip(_mdl);
            }

            if (_dataMasraf.Count > 0)
            {
                CreateGridMasraflar();
                gridControlMasraf.DataSource = _dataMasraf;
            }
        }
        /// <summary>
        /// Transit rows, using the same retry-once-then-bind-if-non-empty pattern as BindGridStok.
        /// </summary>
        private void BindGridTransit()
        {

            _dataTransit = GumruklerDAL.Get242OperasyonuTransitByIDTakip(_mdl);

            if (_dataTransit.ToList().Count == 0)
            {
                _dataTransit = GumruklerDAL.Get242OperasyonuTransitByIDTakip(_mdl);
            }

            if (_dataTransit.Count > 0)
            {
                CreateGridTransit();
                gridControlTransit.DataSource = _dataTransit;
            }
        }
        /// <summary>
        /// Tax rows, using the same retry-once-then-bind-if-non-empty pattern as BindGridStok.
        /// </summary>
        private void BindGridVergi()
        {

            _dataVergi = GumruklerDAL.Get242OperasyonuVergiByIDTakip(_mdl);

            if (_dataVergi.ToList().Count == 0)
            {
                _dataVergi = GumruklerDAL.Get242OperasyonuVergiByIDTakip(_mdl);
            }

            if (_dataVergi.Count > 0)
            {
                CreateGridVergi();
                gridControlVergi.DataSource = _dataVergi;
            }
        }
        /// <summary>
        /// Movement rows, using the same pattern as BindGridStok. The columns usually already exist
        /// because Load calls CreateGridHareketler first.
        /// </summary>
        private void BindGridHareketler()
        {

            _dataHareketler = GumruklerDAL.Get242OperasyonuHareketlerByIDTakip(_mdl);

            if (_dataHareketler.ToList().Count == 0)
            {
                _dataHareketler = GumruklerDAL.Get242OperasyonuHareketlerByIDTakip(_mdl);
            }

            if (_dataHareketler.Count > 0)
            {
                CreateGridHareketler();
                gridControlHareketler.DataSource = _dataHareketler;
            }
        }



        /// <summary>
        /// Adding an expense requires a declaration number longer than five characters after
        /// trimming. For example, '12345' is rejected and '123456' is accepted.
        /// </summary>
        private void btnMasrafEkle_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (_mdl.BEYYANAME_NO.Trim().Length <= 5)
            {
                UIHelper.ShowErrorMessage("BEYYANAME OLMADAN FATURA GİRİLEMEZ");
                return;
            }


            // Opens the service-item form for a new entry (id 0), with this form as the second
            // argument, and hands it _mdl. Show is non-modal, so this handler returns immediately.
            frm224KonsimentoHizmetKalemleriAdd frm = new frm224KonsimentoHizmetKalemleriAdd(0, this);
            frm._MDL = _mdl;
            frm.Show();
        }

        private void btnYuklemeListesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts only while the first tab is selected. Otherwise the click does nothing.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                // Parses the tracking id shown in the status caption written by textBindings.
                var sayi = Convert.ToInt32(lblIDTakip.Caption);
                frm244LInk frm = new frm244LInk(sayi);
                frm.Show();
            }
        }

        /// <summary>
        /// Public click handler. It opens the tax form only for an existing record (_id above 0)
        /// outside import mode, and silently does nothing otherwise.
        /// </summary>
        public void btnVergiEkle_Click(object sender, EventArgs e)
        {
            if (_import == false)
            {
                if (_id > 0)
                {
                    frm281VergiAdd frm = new frm281VergiAdd(_id, this);
                    frm._mdl = this._mdl;
                    frm.Show();
                }
            }
        }


        /// <summary>
        /// Draft save. It is refused for an approved record. After confirmation it copies ten
        /// editor values into _mdl and saves the header through Get242OperasyonuKayit. Child lists
        /// are not written here.
        /// </summary>
        private void btnDrafKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {

            // This guard also catches a record that btnOnaylıKaydet has just flagged in memory,
            // even if that approval's writes failed.
            if (_mdl.ONAYLANDI)
            {
                UIHelper.ShowErrorMessage("Kayıt ONAYLANDI, Düzenlemek için tekrar Reel'e onaylayınız.");
                return;
            }


            // The prompt quotes the button's current caption, so it reads differently for new and
            // existing records.
            if (
                UIHelper.AskQuestion("Kayıt '" + btnDrafKaydet.Caption + "' Olarak Kaydedilecektir. \nOnaylıyor musunuz? "))
            {
                // In import mode the prompt is still shown, but nothing is copied or saved.
                if (!this._import)
                {
                    // Only these date, currency and numeric values come from the editors. Text
                    // boxes such as the declaration number and customs file number are not copied
                    // on this path.
                    _mdl.BEYANNAME_TARIHI = dtBeyannameTarihi.DateTime;
                    _mdl.DOVIZ = lbldoviz.Text;
                    _mdl.KAP_SAYISI = clcKapSayisi.Value;
                    _mdl.BRUT_KG = clcbrüt.Value;
                    _mdl.NET_KG = clcnet.Value;
                    _mdl.BEYANNAME_KUR = clcBeyannameKur.Value;
                    _mdl.FATURA_DOVIZ = clcFaturaDoviz.Value;
                    _mdl.FATURA_TL = clcFaturaTL.Value;
                    _mdl.FARK_TL = clcFarkTL.Value;
                    _mdl.GVMATRAH_TL = clcgvMatrahTL.Value;

                    var ctrt = GumruklerDAL.Get242OperasyonuKayit(_mdl);
                    // A return of 0 is treated as failure. Any other value counts as success.
                    if (ctrt == 0)
                    {
                        UIHelper.ShowErrorMessage("Bilgileriniz Kaydedilmedi. Farklı bir Hata Oluştu");
                    }
                    else
                    {
                        // Both branches show the same message and set the same caption. They
                        // differ only in Locked: false after saving a new record (_id 0) and true
                        // for an existing one. Since _id is not updated, repeated saves of a new
                        // record keep taking the first branch.
                        if (_id == 0)
                        {
                            UIHelper.ShowMessage("Bilgileriniz Kaydedildi. Kaydınız Taslak Olarak Oluşturuldu.");
                            btnDrafKaydet.Caption = "Bilgileri Kaydet";

                            _tl.WriteLogNotDate("Gümrük Operasyonu", "Gümrük Operasyonu Kaydı Oluşturuldu");
                            _tl.Locked = false;
                        }
                        else
                        {
                            UIHelper.ShowMessage("Bilgileriniz Kaydedildi. Kaydınız Taslak Olarak Oluşturuldu.");
                            btnDrafKaydet.Caption = "Bilgileri Kaydet";
                            _tl.WriteLogNotDate("Gümrük Operasyonu", "Gümrük Operasyonu Kaydı Oluşturuldu");
                            _tl.Locked = true;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Approval. It is refused if already approved. After confirmation, outside import mode, it
        /// copies editor values and the declaration and customs file numbers into _mdl, marks it
        /// approved with the current time, and writes the header and child lists. For a record
        /// without a tracking id it also saves the header first and inserts a movement row.
        /// </summary>
        private void btnOnaylıKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_mdl.ONAYLANDI)
            {
                UIHelper.ShowErrorMessage("Kayıt ONAYLANDI, Düzenlemek için tekrar Reel'e aktarınız.");
                return;
            }

            // All work after the guard runs inside a try whose catch discards the exception. A
            // failure after some writes have succeeded therefore shows no message and leaves the
            // earlier writes in place.
            try
            {

                if (
                    UIHelper.AskQuestion("Kayıt Onaylanacaktır. Reel'e Aktarılacaktır.\nOnaylıyor musunuz?"))
                {
                    REEL_ITHALAT_HAREKETLER mdlharitem = new REEL_ITHALAT_HAREKETLER();
                    if (!this._import)
                    {
                        // A caption of 0 means no tracking id yet and takes the full path: save,
                        // update, child writes and a movement insert. Any other value only updates
                        // the header and the child lists.
                        if (Convert.ToInt32(lblIDTakip.Caption) == 0)
                        {
                            _mdl.BEYANNAME_TARIHI = dtBeyannameTarihi.DateTime;
                            _mdl.DOVIZ = lbldoviz.Text;
                            _mdl.KAP_SAYISI = clcKapSayisi.Value;
                            _mdl.BRUT_KG = clcbrüt.Value;
                            _mdl.NET_KG = clcnet.Value;
                            _mdl.BEYANNAME_KUR = clcBeyannameKur.Value;
                            _mdl.FATURA_DOVIZ = clcFaturaDoviz.Value;
                            _mdl.FATURA_TL = clcFaturaTL.Value;
                            _mdl.FARK_TL = clcFarkTL.Value;
                            _mdl.GVMATRAH_TL = clcgvMatrahTL.Value;
                            _mdl.GUMRUK_DOSYA_NO = txtGumrukDosyaNo.Text;
                            _mdl.BEYYANAME_NO = txtBeyyanameNo.Text;
                            _mdl.TARIHSAAT = _mdl.BEYANNAME_TARIHI;
                            // The approved flag is set in memory before any DAL call. If the save
                            // then returns 0, the flag stays true, and the guards at the top of
                            // both save buttons reject further clicks on this form instance.
                            _mdl.ONAYLANDI = true;
                            _mdl.ONAYTARIHI = DateTime.Now;

                            // The returned value is used only as a success check: 0 means failure.
                            var nIthalatID = GumruklerDAL.Get242OperasyonuKayit(_mdl);
                            if (nIthalatID == 0)
                            {
                                UIHelper.ShowErrorMessage("Bilgileriniz Kaydedilmedi. Farklı bir Hata Oluştu");
                            }
                            else
                            {

                                var result242 = GumruklerDAL.Get242OperasyonuItemUpdate(_mdl);

                                // Child lists are written only after the header update reports a
                                // non-zero result.
                                if (result242 != 0)
                                {
                                    // Null lists are skipped. They are null when Load ran with _id
                                    // 0 and never called the BindGrid methods. An empty list left
                                    // by a bind is still passed through.
                                    if (_dataStok != null) GumruklerDAL.Get242OperasyonuStokUpdate(_dataStok);
                                    if (_dataMasraf != null) GumruklerDAL.Get242OperasyonuMasrafUpdate(_dataMasraf);
                                    if (_dataTransit != null) GumruklerDAL.Get242OperasyonuTransitUpdate(_dataTransit);
                                    if (_dataVergi != null) GumruklerDAL.Get242OperasyonuVergiUpdate(_dataVergi);
                                    if (_dataKonteyners != null) GumruklerDAL.Get242OperasyonuKonteynerUpdate(_dataKonteyners);

                                    _tl.WriteLogNotDate("Gümrük Operasyonu", "242 Operasyonu Kayıt Onaylandı");

                                    UIHelper.ShowMessage("Bilgileriniz Reel'e Aktarıldı. Kaydınız Onaylandı.");
                                    btnOnaylıKaydet.Caption = "Reel'e Aktar";
                                    btnDrafKaydet.Caption = "Bilgileri Kaydet";


                                    // This branch runs only when the caption parsed to 0, so ID is
                                    // 0 here. TAKIPNO is taken from the header's IDTAKIP.
                                    mdlharitem.ID = Convert.ToInt32(lblIDTakip.Caption);
                                    mdlharitem.DOSYANO = _mdl.DOSYANO;
                                    mdlharitem.TAKIPNO = _mdl.IDTAKIP;

                                    mdlharitem.IDMIG = 0;
                                    // The movement row gets fixed values: TAKIPISARETI -1,
                                    // HAREKETKODU 273 and a fixed description, with IDMIG 0.
                                    mdlharitem.TAKIPISARETI = -1;
                                    mdlharitem.HAREKETKODU = 273;
                                    mdlharitem.ACIKLAMA = "GÜMRÜK OPERASYONU İŞLEMİ";

                                    mdlharitem.TARIH = _mdl.TARIHSAAT;
                                    // Only the two-digit hour is kept. A TARIHSAAT of 14:35 gives
                                    // '14'. TARIHSAAT was copied from the declaration date editor,
                                    // so its time part is whatever that editor holds.
                                    mdlharitem.SAAT = $"{_mdl.TARIHSAAT:HH}";

                                    mdlharitem.OLUSTURMATARIHI = DateTime.Now;
                                    mdlharitem.OLUSTURAN = "Reel Admin";
                                    mdlharitem.DEGISTIRMETARIHI = DateTime.Now;
                                    mdlharitem.DEGISTIREN = "Reel Admin";
                                    // Creation and change stamps use the current time, a fixed
                                    // user name and the machine's name.
                                    mdlharitem.BILGISAYARKODU = Environment.MachineName;

                                    // The id returned by the insert is stored on _mdl only. This
                                    // handler does not save _mdl again after this assignment.
                                    _mdl.BEYNNAME_240_FORM_ID = GumruklerDAL.Get242OperasyonuInsertIthalatHareketlerItem(mdlharitem);


                                    _tl.Locked = true;
                                }
                            }
                        }
                        else
                        {
                            // This path copies the same editor values and approved flag as the
                            // branch above. It does not call Get242OperasyonuKayit and adds no
                            // movement row, so the existing header is only updated.
                            _mdl.BEYANNAME_TARIHI = dtBeyannameTarihi.DateTime;
                            _mdl.DOVIZ = lbldoviz.Text;
                            _mdl.KAP_SAYISI = clcKapSayisi.Value;
                            _mdl.BRUT_KG = clcbrüt.Value;
                            _mdl.NET_KG = clcnet.Value;
                            _mdl.BEYANNAME_KUR = clcBeyannameKur.Value;
                            _mdl.FATURA_DOVIZ = clcFaturaDoviz.Value;
                            _mdl.FATURA_TL = clcFaturaTL.Value;
                            _mdl.FARK_TL = clcFarkTL.Value;
                            _mdl.GVMATRAH_TL = clcgvMatrahTL.Value;
                            _mdl.GUMRUK_DOSYA_NO = txtGumrukDosyaNo.Text;
                            _mdl.BEYYANAME_NO = txtBeyyanameNo.Text;
                            _mdl.TARIHSAAT = _mdl.BEYANNAME_TARIHI;
                            _mdl.ONAYLANDI = true;
                            _mdl.ONAYTARIHI = DateTime.Now;

                            var result242 = GumruklerDAL.Get242OperasyonuItemUpdate(_mdl);

                            if (result242 != 0)
                            {
                                if (_dataStok != null) GumruklerDAL.Get242OperasyonuStokUpdate(_dataStok);
                                if (_dataMasraf != null) GumruklerDAL.Get242OperasyonuMasrafUpdate(_dataMasraf);
                                if (_dataTransit != null) GumruklerDAL.Get242OperasyonuTransitUpdate(_dataTransit);
                                if (_dataVergi != null) GumruklerDAL.Get242OperasyonuVergiUpdate(_dataVergi);
                                if (_dataKonteyners != null) GumruklerDAL.Get242OperasyonuKonteynerUpdate(_dataKonteyners);

                                _tl.WriteLogNotDate("Gümrük Operasyonu", "Gümrük Operasyonu Kaydı Onaylandı");

                                UIHelper.ShowMessage("Bilgileriniz Reel'e Aktarıldı. Kaydınız Onaylandı.");
                                btnOnaylıKaydet.Caption = "Reel'e Aktar";
                                btnDrafKaydet.Caption = "Bilgileri Kaydet";
                                // The lock here is set only when the header update succeeded. A 0
                                // result leaves the form unlocked and shows no message.
                                _tl.Locked = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {


            }


        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.GroupControl groupIthalatBilgileri;
        private Reel_TextEdit txtAraKonsimento;
        private Reel_TextEdit txtAnaKonsimento;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControlStok;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStok;
        private DevExpress.XtraBars.BarButtonItem btnYuklemeListesi;
        private DevExpress.XtraEditors.ButtonEdit txtFirma;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlMasraf;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMasraf;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gridControlStokDagilimi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStokDagilimi;
        private DevExpress.XtraGrid.GridControl gridControlKonteyner;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKonteyner;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ButtonEdit txtIcNakliyeKodu;
        private DevExpress.XtraEditors.ButtonEdit txtAktarmaAntrepoKodu;
        private DevExpress.XtraEditors.ButtonEdit txtAktarmaGümrügüKodu;
        private DevExpress.XtraEditors.ButtonEdit txtGumrukKodu;
        private DevExpress.XtraEditors.ButtonEdit txtGumrukFirmasıKodu;
        private DevExpress.XtraBars.BarButtonItem btnMasrafEkle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagestok;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraTab.XtraTabPage pagemasraf;
        private DevExpress.XtraTab.XtraTabPage pagekonteyner;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ButtonEdit txtFirmaKodu;
        private DevExpress.XtraEditors.ButtonEdit txtIcNakliye;
        private DevExpress.XtraEditors.ButtonEdit txtAktarmaAntrepo;
        private DevExpress.XtraEditors.ButtonEdit txtAktarmaGümrügü;
        private DevExpress.XtraEditors.ButtonEdit txtGumruk;
        private DevExpress.XtraEditors.ButtonEdit txtGumrukFirması;
        private DevExpress.XtraBars.BarButtonItem btnYeni;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        /// <summary>
        /// Load hides this item for each recognised transport mode. Its control must stay a
        /// ButtonEdit because Load casts it for the 'ULUSLARARASI KESTİRME' case.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gridControlVergi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVergi;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit txtvergievraknoseri;
        private DevExpress.XtraEditors.DateEdit dtVergiTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton btnDosyaEkleri;
        private DevExpress.XtraEditors.SimpleButton btnVergiEkle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraBars.BarButtonItem btnOdemeTalep;
        /// <summary>
        /// Load and the draft save change this button's caption at runtime, and the draft prompt
        /// quotes it, so its designer text shows only for new records before the first save.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnDrafKaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnOnaylıKaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit clcBeyannameKur;
        private DevExpress.XtraEditors.DateEdit dtBeyannameTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit clcgvMatrahTL;
        private DevExpress.XtraEditors.CalcEdit clcKapSayisi;
        private DevExpress.XtraEditors.CalcEdit clcFaturaDoviz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CalcEdit clcFaturaTL;
        private DevExpress.XtraEditors.CalcEdit clcFarkTL;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraBars.BarHeaderItem lblID;
        /// <summary>
        /// Holds the tracking id as text. It is set from _mdl.IDTAKIP and parsed back with
        /// Convert.ToInt32 by the loading-list and approval handlers.
        /// </summary>
        private DevExpress.XtraBars.BarHeaderItem lblIDTakip;
        private Reel_TextEdit txtGumrukcuDosyaNo;
        private Reel_TextEdit txtBeyyanameNo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit lbldovizcinsi;
        private DevExpress.XtraEditors.ButtonEdit txtLiman;
        private DevExpress.XtraEditors.ButtonEdit txtLimanKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit txtvergievraknosira;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.CalcEdit clcbrüt;
        private DevExpress.XtraEditors.CalcEdit clcnet;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ButtonEdit txtAktarmaAntrepo2;
        private DevExpress.XtraEditors.ButtonEdit txtAktarmaAntrepoKodu2;
        private DevExpress.XtraEditors.ButtonEdit txtaktarmagumrukadi2;
        private DevExpress.XtraEditors.ButtonEdit txtaktarmagumrukkodu2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private Reel_TextEdit txtDosyano;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem3;
        private DevExpress.XtraBars.BarHeaderItem lblAntrepoIDTakip;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraTab.XtraTabPage pagevergiler;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.BarButtonItem btnTrasitEkle;
        private DevExpress.XtraTab.XtraTabPage pageTransit;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraGrid.GridControl gridControlTransit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTransit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraBars.BarButtonItem btnMasrafDetayEkle;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        /// <summary>
        /// Its Text is the source of _mdl.DOVIZ on both saves. The two currency text boxes are
        /// display copies only.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lbldoviz;
        private DevExpress.XtraEditors.TextEdit lbldovizcinsi2;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        /// <summary>
        /// This second set of totals is written by textBindings but never read back by either save
        /// handler.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit clcFaturaTL2;
        private DevExpress.XtraEditors.CalcEdit clcFarkTL2;
        private DevExpress.XtraEditors.CalcEdit clcgvMatrahTL2;
        private DevExpress.XtraEditors.CalcEdit clcFaturaDoviz2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private Reel_TextEdit txtGumrukDosyaNo;
        private DevExpress.XtraEditors.ButtonEdit txtGumrukFirma;
        private DevExpress.XtraEditors.ButtonEdit txtCariFirmaUnvan;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraGrid.GridControl gridControlHareketler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHareketler;
        private DevExpress.XtraGrid.GridControl gridControlIslemler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIslemler;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.LabelControl lblithalatdosyano;
        private Reel_TextEdit txtIthalatDosyaNo;
        private DevExpress.XtraEditors.PanelControl panelDipToplam;
        private DevExpress.XtraBars.BarButtonItem btnNavlunGüncelle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.CalcEdit clcGuncelNavlunBedeli;
        private DevExpress.XtraEditors.LabelControl lblTutar;
    }
}
