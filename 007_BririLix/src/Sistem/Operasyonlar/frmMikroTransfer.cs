/*
 * Lets a user paste tab-separated rows from the clipboard for accounting vouchers, waybill headers
 * and lines, invoices and bank movements, shows each set in its own grid, and sends the voucher,
 * invoice and bank lists through one mdlMikroTransfer instance together with login values read
 * from the text boxes. Each load handler replaces its list field with a new list, fills it with
 * one object per non-empty clipboard line, and rebinds its grid through the matching refresh
 * method. The send handlers read that same list field, so a load must come before a send. A
 * WinForms timer, started when the form is first shown, calls NebimSiparisleriniAktar every five
 * minutes; the ribbon button calls the same method, and a flag keeps runs from overlapping. Each
 * run appends timestamped lines to memoAktarim.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using BririLix.SharedForms;
using ZallaNix.Sistem.Operasyonlar;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static ZallaNix.Sistem.Operasyonlar.mdlMikroTransfer;

namespace BririLix.Sistem.Operasyonlar
{
    /// <summary>
    /// Ribbon form whose grids are bound to plain List fields, so every change to a list is made
    /// visible by rebinding rather than by change notifications.
    /// </summary>
    public class frmMikroTransfer : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Helper used only for the message boxes the handlers show.
        /// </summary>
        Tools _tl;
        /// <summary>
        /// Built once in the constructor from the session objects; every send handler and
        /// NebimSiparisleriniAktar call through this one instance.
        /// </summary>
        mdlMikroTransfer mdl;
        /// <summary>
        /// Parsed accounting rows; each load assigns a new list instead of clearing this one, and
        /// MuhasebeInsert receives whatever list the field points to at click time.
        /// </summary>
        List<Src> _dataSource;
        List<IrsaliyeEvrak> _datasourceIrsaliyeEvrak;
        List<IrsaliyeDetay> _datasourceIrsaliyeDetay;
        /// <summary>
        /// Bound to gridControlFatura only inside RefreshGridFatura, so the invoice grid has no
        /// data source until the first invoice load.
        /// </summary>
        List<FaturaSrc> _dataFatura;
        List<BankaSrc> _dataBanka;
        /// <summary>
        /// Not added to the designer components container, so OnFormClosed stops and disposes it
        /// explicitly.
        /// </summary>
        private readonly System.Windows.Forms.Timer _nebimTimer;
        /// <summary>
        /// True while NebimSiparisleriniAktar is running; checked at its start so a timer tick and
        /// a button click cannot start a second run.
        /// </summary>
        private bool _aktarimDevamEdiyor;


        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private TextEdit txtSirketKodu;
        private TextEdit txtSifre;
        private TextEdit txtKullanici;
        private TextEdit txtUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarButtonItem btnMuhasebeFisKaydet;
        private TextEdit txtKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private GridControl gridControlMuhasebe;
        private GridView gridViewMuhasebe;
        private PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private LabelControl labelControl1;
        private TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraBars.BarButtonItem btnIrsaliyeEvrakYukle;
        private DevExpress.XtraBars.BarButtonItem btnIrsaliyeDetayYukle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnIrsaliyeKaydet;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private GridControl gridControlIrsaliyeEvrak;
        private GridView gridViewIrsaliyeEvrak;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private GridControl gridControlIrsaliyeDetay;
        private GridView gridViewIrsaliyeDetay;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private GridControl gridControlIrsaliyeOzet;
        private GridView gridViewIrsaliyeOzet;
        private DevExpress.XtraBars.BarButtonItem btnFaturaYukle;
        private DevExpress.XtraBars.BarButtonItem btnFaturaOlustur;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private GridControl gridControlFatura;
        private GridView gridViewFatura;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private TextEdit txtFaturaEvrakSeri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.BarButtonItem btnBankaYukle;
        private DevExpress.XtraBars.BarButtonItem btnBankaHareketiOlustur;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private GridControl gridControlBanka;
        private GridView gridViewBanka;
        private DevExpress.XtraBars.BarButtonItem btnNebimSiparisleriAktar;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private MemoEdit memoAktarim;

        public frmMikroTransfer()
        {
            // Must run first: the lines below bind data to grid controls that this call creates.
            InitializeComponent();
            _tl = new Tools();
            // Both arguments come from the same session object, so this instance is tied to the
            // session that was active when the form was built.
            mdl = new ZallaNix.Sistem.Operasyonlar.mdlMikroTransfer(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

            _dataSource = new List<Src>();
            gridControlMuhasebe.DataSource = _dataSource;
            // Columns are generated from the bound list's element type, so headers appear even
            // though the list is still empty.
            gridViewMuhasebe.PopulateColumns();
            gridViewMuhasebe.BestFitColumns();

            _datasourceIrsaliyeEvrak = new List<IrsaliyeEvrak>();
            gridControlIrsaliyeEvrak.DataSource = _datasourceIrsaliyeEvrak;
            gridViewIrsaliyeEvrak.PopulateColumns();
            gridViewIrsaliyeEvrak.BestFitColumns();


            _datasourceIrsaliyeDetay = new List<IrsaliyeDetay>();
            gridControlIrsaliyeDetay.DataSource = _datasourceIrsaliyeDetay;
            gridViewIrsaliyeDetay.PopulateColumns();
            gridViewIrsaliyeDetay.BestFitColumns();

            // The invoice list is created but not bound here, unlike the other three lists.
            _dataFatura = new List<FaturaSrc>();

            _dataBanka = new List<BankaSrc>();
            gridControlBanka.DataSource = _dataBanka;
            gridViewBanka.PopulateColumns();
            gridViewBanka.BestFitColumns();

            // 5 × 60 × 1000 = 300,000 ms, so the timer ticks every five minutes.
            _nebimTimer = new System.Windows.Forms.Timer
            {
                Interval = 5 * 60 * 1000
            };

            // Wired here but not started; frmMikroTransfer_Shown starts it.
            _nebimTimer.Tick += _nebimTimer_Tick;
        }

        private void _nebimTimer_Tick(object sender, EventArgs e)
        {
            // A WinForms timer raises Tick on the UI thread, so this run shares that thread with
            // the button handlers.
            NebimSiparisleriniAktar();
        }

        private void RefreshGrid()
        {
            // Setting null first and then the field makes the grid rebuild its rows from the
            // current list, which is needed because List<T> raises no change events and the field
            // may now hold a new list.
            gridControlMuhasebe.DataSource = null;
            gridControlMuhasebe.DataSource = _dataSource;
            gridViewMuhasebe.BestFitColumns();
        }

        private void RefreshGridIrsaliyeEvrak()
        {
            gridControlIrsaliyeEvrak.DataSource = null;
            gridControlIrsaliyeEvrak.DataSource = _datasourceIrsaliyeEvrak;
            gridViewIrsaliyeEvrak.BestFitColumns();
        }

        private void RefreshGridIrsaliyeDetay()
        {
            gridControlIrsaliyeDetay.DataSource = null;
            gridControlIrsaliyeDetay.DataSource = _datasourceIrsaliyeDetay;
            gridViewIrsaliyeDetay.BestFitColumns();
        }

        private void RefreshGridFatura()
        {
            gridControlFatura.DataSource = null;
            gridControlFatura.DataSource = _dataFatura;
            gridViewFatura.BestFitColumns();
        }

        private void RefreshGridBanka()
        {
            gridControlBanka.DataSource = null;
            gridControlBanka.DataSource = _dataBanka;
            gridViewBanka.BestFitColumns();
        }

        /// <summary>
        /// Loads accounting voucher rows from the clipboard into _dataSource.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                _dataSource = new List<Src>();
                // The MemoEdit is used only to split the clipboard text into its Lines.
                MemoEdit memoParse = new MemoEdit();
                memoParse.Text = Clipboard.GetText();
                foreach (var item in memoParse.Lines)
                {
                    // Only truly empty lines are skipped; a line holding just spaces goes on and
                    // fails when a missing field is indexed.
                    if (string.IsNullOrEmpty(item))
                        continue;

                    // Each line needs at least 13 tab-separated fields (indexes 0 to 12); a
                    // shorter line throws IndexOutOfRangeException, which the catch below reports.
                    var lineFields = item.Split('\t');
                    Src SrcData = new Src();
                    // .Date keeps only the calendar day, so a pasted time part is dropped;
                    // BelgeTarihi is handled the same way.
                    SrcData.Tarih = TeldaRia.Tools.getdate(lineFields[0]).Date;
                    SrcData.SiraNo = TeldaRia.Tools.Tamsayi(lineFields[1]);
                    SrcData.SatirNo = TeldaRia.Tools.Tamsayi(lineFields[2]);
                    SrcData.Maliyil = TeldaRia.Tools.Tamsayi(lineFields[3]);
                    SrcData.YevmiyeNo = TeldaRia.Tools.Tamsayi(lineFields[4]);
                    SrcData.HesapKodu = TeldaRia.Tools.getstring(lineFields[5]);
                    SrcData.Aciklama = TeldaRia.Tools.getstring(lineFields[6]);
                    SrcData.Borc = TeldaRia.Tools.getdeci(lineFields[7]);
                    SrcData.Alacak = TeldaRia.Tools.getdeci(lineFields[8]);
                    SrcData.BelgeTarihi = TeldaRia.Tools.getdate(lineFields[9]).Date;
                    SrcData.BelgeNo = TeldaRia.Tools.getstring(lineFields[10]);
                    SrcData.BelgeTipi = TeldaRia.Tools.getstring(lineFields[11]);
                    SrcData.BelgeTipi2 = TeldaRia.Tools.getstring(lineFields[12]);
                    _dataSource.Add(SrcData);

                }
                RefreshGrid();
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included.
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
            _tl.MesajGoster(Text, "Aktarım Tamamlanmıştır.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        private void frmMikroTransfer_Load(object sender, EventArgs e)
        {

        }



        private void txtUrl_EditValueChanged(object sender, EventArgs e)
        {

        }

        private async void btnMuhasebeFisKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits any cell still being edited into the bound list before that list is
                // sent.
                gridViewMuhasebe.PostEditor();
                var login = new ZallaNix.Sistem.Operasyonlar.mdlMikroTransfer.LoginMikro();

                // Login values are read from the text boxes on each click, so edits take effect on
                // the next send without reopening the form.
                login.ApiKey = txtKey.Text.ToString();
                login.KullaniciKodu = txtKullanici.Text.ToString();
                login.Sifre = txtSifre.Text.ToString();
                login.FirmaKodu = txtSirketKodu.Text.ToString();
                login.ApiURL = txtUrl.Text.ToString();


                // The await resumes on the UI thread, so the message calls that follow can touch
                // the form directly.
                var response = await mdl.MuhasebeInsert(login, _dataSource);

                // On a failed response the server's Message is shown as a warning.
                if (response.Success == false)
                {
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                }
                _tl.ShowInformationMessage(this, this.Text, "OK");
            }
            catch (Exception ex)
            {
                // Any exception, including one raised by the send itself, reaches the user only as
                // the fixed "Hatalı Veri." text.
                _tl.MesajGoster(this.Text, "Hatalı Veri.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads waybill header rows; each line needs at least 19 tab-separated fields (indexes 0
        /// to 18).
        /// </summary>
        private void btnIrsaliyeEvrakYukle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                _datasourceIrsaliyeEvrak = new List<IrsaliyeEvrak>();
                MemoEdit memoParse = new MemoEdit();
                memoParse.Text = Clipboard.GetText();
                foreach (var item in memoParse.Lines)
                {
                    if (string.IsNullOrEmpty(item))
                        continue;

                    var lineFields = item.Split('\t');
                    IrsaliyeEvrak IrsaliyeEvrak = new IrsaliyeEvrak();
                    IrsaliyeEvrak.IrsaliyeTarihi = TeldaRia.Tools.getdate(lineFields[0]).Date;
                    IrsaliyeEvrak.IrsaliyeNo = TeldaRia.Tools.getstring(lineFields[1]);
                    IrsaliyeEvrak.HesapKodu = TeldaRia.Tools.getstring(lineFields[2]);
                    IrsaliyeEvrak.HesapAdi = TeldaRia.Tools.getstring(lineFields[3]);
                    IrsaliyeEvrak.MalTutar = TeldaRia.Tools.getdeci(lineFields[4]);
                    IrsaliyeEvrak.IskontoTutar = TeldaRia.Tools.getdeci(lineFields[5]);
                    IrsaliyeEvrak.NetTutar = TeldaRia.Tools.getdeci(lineFields[6]);
                    IrsaliyeEvrak.KdvTutar = TeldaRia.Tools.getdeci(lineFields[7]);
                    IrsaliyeEvrak.GenelToplam = TeldaRia.Tools.getdeci(lineFields[8]);
                    // Unlike IrsaliyeTarihi, VadeTarihi and MusteriSiparisTarihi keep whatever
                    // time part the parsed value carries, because .Date is not applied.
                    IrsaliyeEvrak.VadeTarihi = TeldaRia.Tools.getdate(lineFields[9]);
                    IrsaliyeEvrak.OdemePlani = TeldaRia.Tools.getstring(lineFields[10]);
                    IrsaliyeEvrak.SaticiKodu = TeldaRia.Tools.getstring(lineFields[11]);
                    IrsaliyeEvrak.OzelKod1 = TeldaRia.Tools.getstring(lineFields[12]);
                    IrsaliyeEvrak.OzelKod2 = TeldaRia.Tools.getstring(lineFields[13]);
                    IrsaliyeEvrak.Agirlik = TeldaRia.Tools.getdeci(lineFields[14]);
                    IrsaliyeEvrak.HareketKodu = TeldaRia.Tools.getstring(lineFields[15]);
                    IrsaliyeEvrak.HareketAdi = TeldaRia.Tools.getstring(lineFields[16]);
                    IrsaliyeEvrak.MusteriSiparisKodu = TeldaRia.Tools.getstring(lineFields[17]);
                    IrsaliyeEvrak.MusteriSiparisTarihi = TeldaRia.Tools.getdate(lineFields[18]);
                    _datasourceIrsaliyeEvrak.Add(IrsaliyeEvrak);

                }
                RefreshGridIrsaliyeEvrak();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
            _tl.MesajGoster(Text, "Aktarım Tamamlanmıştır.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Loads waybill line rows; each line needs at least 22 tab-separated fields (indexes 0 to
        /// 21).
        /// </summary>
        private void btnIrsaliyeDetayYukle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                _datasourceIrsaliyeDetay = new List<IrsaliyeDetay>();
                MemoEdit memoParse = new MemoEdit();
                memoParse.Text = Clipboard.GetText();
                foreach (var item in memoParse.Lines)
                {
                    if (string.IsNullOrEmpty(item))
                        continue;

                    var lineFields = item.Split('\t');
                    IrsaliyeDetay IrsaliyeDetay = new IrsaliyeDetay();
                    IrsaliyeDetay.IrsaliyeTarihi = TeldaRia.Tools.getdate(lineFields[0]).Date;
                    IrsaliyeDetay.BelgeNo = TeldaRia.Tools.getstring(lineFields[1]);
                    IrsaliyeDetay.HareketKodu = TeldaRia.Tools.getstring(lineFields[2]);
                    IrsaliyeDetay.CariKodu = TeldaRia.Tools.getstring(lineFields[3]);
                    IrsaliyeDetay.CariAdi = TeldaRia.Tools.getstring(lineFields[4]);
                    IrsaliyeDetay.DepoKod = TeldaRia.Tools.getstring(lineFields[5]);
                    IrsaliyeDetay.Stokkodu = TeldaRia.Tools.getstring(lineFields[6]);
                    IrsaliyeDetay.StokAdi = TeldaRia.Tools.getstring(lineFields[7]);
                    IrsaliyeDetay.Aciklama = TeldaRia.Tools.getstring(lineFields[8]);
                    IrsaliyeDetay.Barkod = TeldaRia.Tools.getstring(lineFields[9]);
                    IrsaliyeDetay.BirimFiyat = TeldaRia.Tools.getdeci(lineFields[10]);
                    IrsaliyeDetay.Miktar = TeldaRia.Tools.getdeci(lineFields[11]);
                    IrsaliyeDetay.Tutar = TeldaRia.Tools.getdeci(lineFields[12]);
                    IrsaliyeDetay.BagimsizMiktar = TeldaRia.Tools.getdeci(lineFields[13]);
                    IrsaliyeDetay.BagimsizMiktar2 = TeldaRia.Tools.getdeci(lineFields[14]);
                    IrsaliyeDetay.CikisNedeni = TeldaRia.Tools.getstring(lineFields[15]);
                    IrsaliyeDetay.ProjeKodu = TeldaRia.Tools.getstring(lineFields[16]);
                    IrsaliyeDetay.ProjeTipi = TeldaRia.Tools.getstring(lineFields[17]);
                    IrsaliyeDetay.GirisCikis = TeldaRia.Tools.getstring(lineFields[18]);
                    IrsaliyeDetay.OzelKod1 = TeldaRia.Tools.getstring(lineFields[19]);
                    IrsaliyeDetay.OzelKod2 = TeldaRia.Tools.getstring(lineFields[20]);
                    IrsaliyeDetay.SaticiKod = TeldaRia.Tools.getstring(lineFields[21]);
                    _datasourceIrsaliyeDetay.Add(IrsaliyeDetay);

                }
                RefreshGridIrsaliyeDetay();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
            _tl.MesajGoster(Text, "Aktarım Tamamlanmıştır.", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void btnIrsaliyeKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Loads invoice rows, with a loading indicator shown while the clipboard is parsed.
        /// </summary>
        private void btnFaturaYukle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Loading is closed in the catch and again after the try, so it is closed on both
                // the normal path and the error path.
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                _dataFatura = new List<FaturaSrc>();
                MemoEdit memoParse = new MemoEdit();
                memoParse.Text = Clipboard.GetText();
                foreach (var item in memoParse.Lines)
                {
                    if (string.IsNullOrEmpty(item))
                        continue;

                    var lineFields = item.Split('\t');
                    FaturaSrc FatSrc = new FaturaSrc();
                    // The raw field is kept untrimmed, so the type test below matches only exact
                    // text.
                    FatSrc.BelgeTipi = lineFields[0].ToString();


                    // Re-labels purchase rows whose field 4, trimmed, is "M": for example "Mal
                    // Alış Faturası" with " M " becomes "Gider Faturası", while the same type with
                    // "S" keeps its label. Field 4 is also stored in Tip.
                    if (FatSrc.BelgeTipi == "Mal Alış Faturası" &&
                                  TeldaRia.Tools.getstring(lineFields[4]).Trim() == "M")
                    {
                        FatSrc.BelgeTipi = "Gider Faturası";
                    }

                    FatSrc.Tarih = TeldaRia.Tools.getdate(lineFields[1]).Date;
                    FatSrc.BelgeNo = TeldaRia.Tools.getstring(lineFields[2]);
                    string karakterler = !string.IsNullOrEmpty(FatSrc.BelgeNo) && FatSrc.BelgeNo.Length > 7
                        ? FatSrc.BelgeNo.Substring(0, 7)
                        : FatSrc.BelgeNo;
                    int numara = 0;

                    if (!string.IsNullOrEmpty(FatSrc.BelgeNo) && FatSrc.BelgeNo.Length > 7)
                        int.TryParse(FatSrc.BelgeNo.Substring(7), out numara);
                    FatSrc.EvrakSeri = karakterler;
                    FatSrc.EvrakSira = numara;

                    // The stored series is the trimmed Evrak Seri text box value and the sequence
                    // is 0 for every row of the paste.
                    FatSrc.EvrakSeri = txtFaturaEvrakSeri.Text.Trim();
                    FatSrc.EvrakSira = 0;
                    FatSrc.HesapKodu = TeldaRia.Tools.getstring(lineFields[3]);
                    FatSrc.Tip = TeldaRia.Tools.getstring(lineFields[4]);
                    FatSrc.Stokkodu = TeldaRia.Tools.getstring(lineFields[5]);
                    FatSrc.Miktar = TeldaRia.Tools.getdeci(lineFields[6]);
                    FatSrc.BirimFiyat = TeldaRia.Tools.getdeci(lineFields[7]);
                    FatSrc.Tutar = TeldaRia.Tools.getdeci(lineFields[8]);
                    FatSrc.KdvDurumu = TeldaRia.Tools.getstring(lineFields[9]);
                    FatSrc.KdvOrani = TeldaRia.Tools.getdeci(lineFields[10]);
                    FatSrc.KdvTutari = TeldaRia.Tools.getdeci(lineFields[11]);
                    // Fields 12, 14 and 18 are not read; because field 22 is read, each line needs
                    // at least 23 tab-separated fields.
                    FatSrc.Iskonto1 = TeldaRia.Tools.getdeci(lineFields[13]);
                    FatSrc.Iskonto2 = TeldaRia.Tools.getdeci(lineFields[15]);
                    FatSrc.Iskonto3 = TeldaRia.Tools.getdeci(lineFields[16]);
                    FatSrc.Iskonto4 = TeldaRia.Tools.getdeci(lineFields[17]);
                    FatSrc.SatirAciklama = TeldaRia.Tools.getstring(lineFields[19]);
                    FatSrc.DetayAciklama = TeldaRia.Tools.getstring(lineFields[20]);
                    FatSrc.MasterAciklama1 = TeldaRia.Tools.getstring(lineFields[21]);
                    FatSrc.MasterAciklama2 = TeldaRia.Tools.getstring(lineFields[22]);
                    _dataFatura.Add(FatSrc);

                }
                RefreshGridFatura();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
            SharedForms.Loading.Close();
            _tl.MesajGoster(Text, "Aktarım Tamamlanmıştır.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Sends _dataFatura through FaturaInsert with the current login values.
        /// </summary>
        private async void btnFaturaOlustur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The loading indicator is closed on each exit: after a failed response before
                // returning, after the success message, and in the catch.
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                gridViewFatura.PostEditor();
                var login = new ZallaNix.Sistem.Operasyonlar.mdlMikroTransfer.LoginMikro();

                login.ApiKey = txtKey.Text.ToString();
                login.KullaniciKodu = txtKullanici.Text.ToString();
                login.Sifre = txtSifre.Text.ToString();
                login.FirmaKodu = txtSirketKodu.Text.ToString();
                login.ApiURL = txtUrl.Text.ToString();


                var response = await mdl.FaturaInsert(login, _dataFatura);

                // A failed response closes the indicator, shows the server's Message and returns
                // before the success message.
                if (response.Success == false)
                {
                    SharedForms.Loading.Close();
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                    return;
                }
                _tl.ShowInformationMessage(this, this.Text, "OK");

                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.MesajGoster(this.Text, "Hatalı Veri.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SharedForms.Loading.Close();
            }
        }

        /// <summary>
        /// Loads bank movement rows; each line needs at least 10 tab-separated fields, and the text
        /// fields are stored exactly as pasted, without trimming or conversion.
        /// </summary>
        private void btnBankaYukle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                _dataBanka = new List<BankaSrc>();
                MemoEdit memoParse = new MemoEdit();
                memoParse.Text = Clipboard.GetText();
                foreach (var item in memoParse.Lines)
                {
                    if (string.IsNullOrEmpty(item))
                        continue;

                    var lineFields = item.Split('\t');
                    BankaSrc bnkSrc = new BankaSrc();
                    // FisTarihi keeps any time part, as .Date is not applied here.
                    bnkSrc.FisTarihi = TeldaRia.Tools.getdate(lineFields[0]);
                    bnkSrc.FisNo = lineFields[1].ToString();
                    bnkSrc.EvrakTipi = lineFields[2].ToString();
                    bnkSrc.Cins = lineFields[3].ToString();
                    bnkSrc.HesapKodu = lineFields[4].ToString();
                    bnkSrc.HesapAdi = lineFields[5].ToString();
                    bnkSrc.Aciklama = lineFields[6].ToString();
                    bnkSrc.Borc = TeldaRia.Tools.getdeci(lineFields[7]);
                    bnkSrc.Alacak = TeldaRia.Tools.getdeci(lineFields[8]);
                    bnkSrc.EvrakSeri = lineFields[9].ToString();
                    _dataBanka.Add(bnkSrc);

                }
                RefreshGridBanka();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
            SharedForms.Loading.Close();
            _tl.MesajGoster(Text, "Aktarım Tamamlanmıştır.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Sends _dataBanka through BankaInsert, using the same login and loading pattern as the
        /// invoice send.
        /// </summary>
        private async void btnBankaHareketiOlustur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                gridViewBanka.PostEditor();
                var login = new ZallaNix.Sistem.Operasyonlar.mdlMikroTransfer.LoginMikro();

                login.ApiKey = txtKey.Text.ToString();
                login.KullaniciKodu = txtKullanici.Text.ToString();
                login.Sifre = txtSifre.Text.ToString();
                login.FirmaKodu = txtSirketKodu.Text.ToString();
                login.ApiURL = txtUrl.Text.ToString();


                var response = await mdl.BankaInsert(login, _dataBanka);

                if (response.Success == false)
                {
                    SharedForms.Loading.Close();
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                    return;
                }
                _tl.ShowInformationMessage(this, this.Text, "OK");

                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.MesajGoster(this.Text, "Hatalı Veri.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SharedForms.Loading.Close();
            }
        }

        /// <summary>
        /// Manual trigger for the same run the timer starts; the guard inside the method keeps the
        /// two from overlapping.
        /// </summary>
        private void btnNebimSiparisleriAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NebimSiparisleriniAktar();
        }

        /// <summary>
        /// Shown fires after the form is first displayed, so the first automatic run comes five
        /// minutes after the form appears, not at load time.
        /// </summary>
        private void frmMikroTransfer_Shown(object sender, EventArgs e)
        {
            _nebimTimer.Start();
        }

        /// <summary>
        /// Runs NebimSiparisler once and records the start and the outcome in memoAktarim, whether
        /// it was started by the timer or by the button.
        /// </summary>
        private void NebimSiparisleriniAktar()
        {
            // Returns silently when a run is already in progress, so a second trigger is ignored
            // rather than queued.
            if (_aktarimDevamEdiyor) return;
            try
            {
                memoAktarim.Text += $"{Environment.NewLine}{DateTime.Now} Aktarım Başladı!";
                // The flag is set inside the try so the finally block always clears it, even when
                // the call below throws.
                _aktarimDevamEdiyor = true;
                btnNebimSiparisleriAktar.Enabled = false;
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // This call is synchronous and runs on the UI thread, so the form does not respond
                // to input until it returns.
                var response = mdl.NebimSiparisler();
                if (response.Success == false)
                {
                    memoAktarim.Text += $"{Environment.NewLine}{DateTime.Now} Aktarım Hata! {response.Message}";
                    // Returning from inside the try still runs the finally block, which closes the
                    // indicator and re-enables the button.
                    return;
                }
                memoAktarim.Text += $"{Environment.NewLine}{DateTime.Now} Aktarım Tamamlandı!";

            }
            catch (Exception ex)
            {
                memoAktarim.Text += $"{Environment.NewLine}{DateTime.Now} Aktarım Hata! {ex.ToString()}";
            }
            finally
            {
                // Restores the idle state on success, failure and exception alike, which lets the
                // next tick or click start a new run.
                SharedForms.Loading.Close();
                btnNebimSiparisleriAktar.Enabled = true;
                _aktarimDevamEdiyor = false;
            }
        }

        /// <summary>
        /// Stops the timer before the base handling so no tick can start a run on a closed form;
        /// the timer is disposed here because Dispose(bool) only releases the components container.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _nebimTimer.Stop();
            _nebimTimer.Dispose();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Releases the designer components when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
				private void InitializeComponent() {
					System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMikroTransfer));
					ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
					barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
					barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
					btnMuhasebeFisKaydet = new DevExpress.XtraBars.BarButtonItem();
					btnIrsaliyeEvrakYukle = new DevExpress.XtraBars.BarButtonItem();
					btnIrsaliyeDetayYukle = new DevExpress.XtraBars.BarButtonItem();
					btnIrsaliyeKaydet = new DevExpress.XtraBars.BarButtonItem();
					btnFaturaYukle = new DevExpress.XtraBars.BarButtonItem();
					btnFaturaOlustur = new DevExpress.XtraBars.BarButtonItem();
					btnBankaYukle = new DevExpress.XtraBars.BarButtonItem();
					btnBankaHareketiOlustur = new DevExpress.XtraBars.BarButtonItem();
					btnNebimSiparisleriAktar = new DevExpress.XtraBars.BarButtonItem();
					ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
					ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
					ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
					ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
					ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
					ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
					layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
					txtKey = new DevExpress.XtraEditors.TextEdit();
					txtSirketKodu = new DevExpress.XtraEditors.TextEdit();
					txtSifre = new DevExpress.XtraEditors.TextEdit();
					txtKullanici = new DevExpress.XtraEditors.TextEdit();
					txtUrl = new DevExpress.XtraEditors.TextEdit();
					xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
					xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
					layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
					layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
					xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
					layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
					gridControlMuhasebe = new DevExpress.XtraGrid.GridControl();
					gridViewMuhasebe = new DevExpress.XtraGrid.Views.Grid.GridView();
					panelControl1 = new DevExpress.XtraEditors.PanelControl();
					labelControl1 = new DevExpress.XtraEditors.LabelControl();
					textEdit2 = new DevExpress.XtraEditors.TextEdit();
					layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
					layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
					layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
					xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
					layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
					xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
					xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
					gridControlIrsaliyeEvrak = new DevExpress.XtraGrid.GridControl();
					gridViewIrsaliyeEvrak = new DevExpress.XtraGrid.Views.Grid.GridView();
					xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
					gridControlIrsaliyeDetay = new DevExpress.XtraGrid.GridControl();
					gridViewIrsaliyeDetay = new DevExpress.XtraGrid.Views.Grid.GridView();
					xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
					gridControlIrsaliyeOzet = new DevExpress.XtraGrid.GridControl();
					gridViewIrsaliyeOzet = new DevExpress.XtraGrid.Views.Grid.GridView();
					layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
					layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
					xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
					layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
					txtFaturaEvrakSeri = new DevExpress.XtraEditors.TextEdit();
					gridControlFatura = new DevExpress.XtraGrid.GridControl();
					gridViewFatura = new DevExpress.XtraGrid.Views.Grid.GridView();
					layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
					layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
					layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
					emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
					xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
					gridControlBanka = new DevExpress.XtraGrid.GridControl();
					gridViewBanka = new DevExpress.XtraGrid.Views.Grid.GridView();
					Root = new DevExpress.XtraLayout.LayoutControlGroup();
					layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
					layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
					layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
					layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
					emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
					layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
					layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
					xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
					memoAktarim = new DevExpress.XtraEditors.MemoEdit();
					((System.ComponentModel.ISupportInitialize)(ribbon)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
					layoutControl1.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(txtKey.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(txtSirketKodu.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(txtSifre.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(txtKullanici.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(txtUrl.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
					xtraTabControl1.SuspendLayout();
					xtraTabPage2.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(layoutControl3)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
					xtraTabPage1.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
					layoutControl2.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(gridControlMuhasebe)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(gridViewMuhasebe)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
					panelControl1.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
					xtraTabPage3.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(layoutControl4)).BeginInit();
					layoutControl4.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(xtraTabControl2)).BeginInit();
					xtraTabControl2.SuspendLayout();
					xtraTabPage4.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(gridControlIrsaliyeEvrak)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(gridViewIrsaliyeEvrak)).BeginInit();
					xtraTabPage5.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(gridControlIrsaliyeDetay)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(gridViewIrsaliyeDetay)).BeginInit();
					xtraTabPage6.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(gridControlIrsaliyeOzet)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(gridViewIrsaliyeOzet)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
					xtraTabPage7.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(layoutControl5)).BeginInit();
					layoutControl5.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(txtFaturaEvrakSeri.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(gridControlFatura)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(gridViewFatura)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
					xtraTabPage8.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(gridControlBanka)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(gridViewBanka)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
					xtraTabPage9.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(memoAktarim.Properties)).BeginInit();
					this.SuspendLayout();
					// 
					// ribbon
					// 
					this.ribbon.ExpandCollapseItem.Id = 0;
					this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.ribbon.ExpandCollapseItem,
			this.ribbon.SearchEditItem,
			this.barButtonItem1,
			this.barButtonItem2,
			this.btnMuhasebeFisKaydet,
			this.btnIrsaliyeEvrakYukle,
			this.btnIrsaliyeDetayYukle,
			this.btnIrsaliyeKaydet,
			this.btnFaturaYukle,
			this.btnFaturaOlustur,
			this.btnBankaYukle,
			this.btnBankaHareketiOlustur,
			this.btnNebimSiparisleriAktar});
					this.ribbon.Location = new System.Drawing.Point(0, 0);
					this.ribbon.Margin = new System.Windows.Forms.Padding(4);
					this.ribbon.MaxItemId = 13;
					this.ribbon.Name = "ribbon";
					this.ribbon.OptionsMenuMinWidth = 424;
					this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.ribbonPage1});
					this.ribbon.StatusBar = this.ribbonStatusBar;
					this.ribbon.Size = new System.Drawing.Size(1588, 231);
					// 
					// barButtonItem1
					// 
					this.barButtonItem1.Caption = "Muhasebe Fisleri Yükle";
					this.barButtonItem1.Id = 1;
					this.barButtonItem1.Name = "barButtonItem1";
					this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
					// 
					// barButtonItem2
					// 
					this.barButtonItem2.Id = 4;
					this.barButtonItem2.Name = "barButtonItem2";
					// 
					// btnMuhasebeFisKaydet
					// 
					this.btnMuhasebeFisKaydet.Caption = "Muhasebe Fişleri Kaydet";
					this.btnMuhasebeFisKaydet.Id = 3;
					this.btnMuhasebeFisKaydet.Name = "btnMuhasebeFisKaydet";
					this.btnMuhasebeFisKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMuhasebeFisKaydet_ItemClick);
					// 
					// btnIrsaliyeEvrakYukle
					// 
					this.btnIrsaliyeEvrakYukle.Caption = "İrsaliye Evrak Bilgisi Yükle";
					this.btnIrsaliyeEvrakYukle.Id = 5;
					this.btnIrsaliyeEvrakYukle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIrsaliyeEvrakYukle.ImageOptions.SvgImage")));
					this.btnIrsaliyeEvrakYukle.Name = "btnIrsaliyeEvrakYukle";
					this.btnIrsaliyeEvrakYukle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIrsaliyeEvrakYukle_ItemClick);
					// 
					// btnIrsaliyeDetayYukle
					// 
					this.btnIrsaliyeDetayYukle.Caption = "İrsaliye Detay Bilgisi Yükle";
					this.btnIrsaliyeDetayYukle.Id = 6;
					this.btnIrsaliyeDetayYukle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIrsaliyeDetayYukle.ImageOptions.SvgImage")));
					this.btnIrsaliyeDetayYukle.Name = "btnIrsaliyeDetayYukle";
					this.btnIrsaliyeDetayYukle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIrsaliyeDetayYukle_ItemClick);
					// 
					// btnIrsaliyeKaydet
					// 
					this.btnIrsaliyeKaydet.Caption = "İrsaliye Kaydet";
					this.btnIrsaliyeKaydet.Id = 7;
					this.btnIrsaliyeKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIrsaliyeKaydet.ImageOptions.SvgImage")));
					this.btnIrsaliyeKaydet.Name = "btnIrsaliyeKaydet";
					this.btnIrsaliyeKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIrsaliyeKaydet_ItemClick);
					// 
					// btnFaturaYukle
					// 
					this.btnFaturaYukle.Caption = "Fatura Yükle";
					this.btnFaturaYukle.Id = 8;
					this.btnFaturaYukle.Name = "btnFaturaYukle";
					this.btnFaturaYukle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaturaYukle_ItemClick);
					// 
					// btnFaturaOlustur
					// 
					this.btnFaturaOlustur.Caption = "Fatura Oluştur";
					this.btnFaturaOlustur.Id = 9;
					this.btnFaturaOlustur.Name = "btnFaturaOlustur";
					this.btnFaturaOlustur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaturaOlustur_ItemClick);
					// 
					// btnBankaYukle
					// 
					this.btnBankaYukle.Caption = "Banka Hareketleri Yükle";
					this.btnBankaYukle.Id = 10;
					this.btnBankaYukle.Name = "btnBankaYukle";
					this.btnBankaYukle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBankaYukle_ItemClick);
					// 
					// btnBankaHareketiOlustur
					// 
					this.btnBankaHareketiOlustur.Caption = "Banka Hareketi Oluştur";
					this.btnBankaHareketiOlustur.Id = 11;
					this.btnBankaHareketiOlustur.Name = "btnBankaHareketiOlustur";
					this.btnBankaHareketiOlustur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBankaHareketiOlustur_ItemClick);
					// 
					// btnNebimSiparisleriAktar
					// 
					this.btnNebimSiparisleriAktar.Caption = "Nebim Sipariş Aktar";
					this.btnNebimSiparisleriAktar.Id = 12;
					this.btnNebimSiparisleriAktar.Name = "btnNebimSiparisleriAktar";
					this.btnNebimSiparisleriAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNebimSiparisleriAktar_ItemClick);
					// 
					// ribbonPage1
					// 
					this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroup1,
			this.ribbonPageGroup2,
			this.ribbonPageGroup3,
			this.ribbonPageGroup4});
					this.ribbonPage1.Name = "ribbonPage1";
					// 
					// ribbonPageGroup1
					// 
					this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
					this.ribbonPageGroup1.ItemLinks.Add(this.btnMuhasebeFisKaydet);
					this.ribbonPageGroup1.Name = "ribbonPageGroup1";
					// 
					// ribbonPageGroup2
					// 
					this.ribbonPageGroup2.ItemLinks.Add(this.btnIrsaliyeEvrakYukle);
					this.ribbonPageGroup2.ItemLinks.Add(this.btnIrsaliyeDetayYukle);
					this.ribbonPageGroup2.ItemLinks.Add(this.btnIrsaliyeKaydet);
					this.ribbonPageGroup2.Name = "ribbonPageGroup2";
					this.ribbonPageGroup2.Text = "İrsaliye Aktarma";
					// 
					// ribbonPageGroup3
					// 
					this.ribbonPageGroup3.ItemLinks.Add(this.btnFaturaYukle);
					this.ribbonPageGroup3.ItemLinks.Add(this.btnFaturaOlustur);
					this.ribbonPageGroup3.Name = "ribbonPageGroup3";
					this.ribbonPageGroup3.Text = "Fatura İşlem";
					// 
					// ribbonPageGroup4
					// 
					this.ribbonPageGroup4.ItemLinks.Add(this.btnBankaYukle);
					this.ribbonPageGroup4.ItemLinks.Add(this.btnBankaHareketiOlustur);
					this.ribbonPageGroup4.ItemLinks.Add(this.btnNebimSiparisleriAktar);
					this.ribbonPageGroup4.Name = "ribbonPageGroup4";
					this.ribbonPageGroup4.Text = "ribbonPageGroup4";
					// 
					// ribbonStatusBar
					// 
					this.ribbonStatusBar.Location = new System.Drawing.Point(0, 1065);
					this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
					this.ribbonStatusBar.Name = "ribbonStatusBar";
					this.ribbonStatusBar.Ribbon = this.ribbon;
					this.ribbonStatusBar.Size = new System.Drawing.Size(1588, 36);
					// 
					// layoutControl1
					// 
					this.layoutControl1.Controls.Add(this.txtKey);
					this.layoutControl1.Controls.Add(this.txtSirketKodu);
					this.layoutControl1.Controls.Add(this.txtSifre);
					this.layoutControl1.Controls.Add(this.txtKullanici);
					this.layoutControl1.Controls.Add(this.txtUrl);
					this.layoutControl1.Controls.Add(this.xtraTabControl1);
					this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
					this.layoutControl1.Location = new System.Drawing.Point(0, 231);
					this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
					this.layoutControl1.Name = "layoutControl1";
					this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3926, 670, 812, 500);
					this.layoutControl1.Root = this.Root;
					this.layoutControl1.Size = new System.Drawing.Size(1588, 834);
					this.layoutControl1.TabIndex = 2;
					this.layoutControl1.Text = "layoutControl1";
					// 
					// txtKey
					// 
					this.txtKey.EditValue = "YOUR_API_KEY";
					this.txtKey.Location = new System.Drawing.Point(73, 132);
					this.txtKey.Margin = new System.Windows.Forms.Padding(4);
					this.txtKey.MenuManager = this.ribbon;
					this.txtKey.Name = "txtKey";
					this.txtKey.Size = new System.Drawing.Size(589, 26);
					this.txtKey.StyleController = this.layoutControl1;
					this.txtKey.TabIndex = 5;
					// 
					// txtSirketKodu
					// 
					this.txtSirketKodu.EditValue = "E_DRANORIX";
					this.txtSirketKodu.Location = new System.Drawing.Point(73, 42);
					this.txtSirketKodu.Margin = new System.Windows.Forms.Padding(4);
					this.txtSirketKodu.MenuManager = this.ribbon;
					this.txtSirketKodu.Name = "txtSirketKodu";
					this.txtSirketKodu.Size = new System.Drawing.Size(589, 26);
					this.txtSirketKodu.StyleController = this.layoutControl1;
					this.txtSirketKodu.TabIndex = 2;
					// 
					// txtSifre
					// 
					this.txtSifre.EditValue = "YOUR_PASSWORD";
					this.txtSifre.Location = new System.Drawing.Point(73, 102);
					this.txtSifre.Margin = new System.Windows.Forms.Padding(4);
					this.txtSifre.MenuManager = this.ribbon;
					this.txtSifre.Name = "txtSifre";
					this.txtSifre.Size = new System.Drawing.Size(589, 26);
					this.txtSifre.StyleController = this.layoutControl1;
					this.txtSifre.TabIndex = 4;
					// 
					// txtKullanici
					// 
					this.txtKullanici.EditValue = "1000";
					this.txtKullanici.Location = new System.Drawing.Point(73, 72);
					this.txtKullanici.Margin = new System.Windows.Forms.Padding(4);
					this.txtKullanici.MenuManager = this.ribbon;
					this.txtKullanici.Name = "txtKullanici";
					this.txtKullanici.Size = new System.Drawing.Size(589, 26);
					this.txtKullanici.StyleController = this.layoutControl1;
					this.txtKullanici.TabIndex = 3;
					// 
					// txtUrl
					// 
					this.txtUrl.EditValue = "http://203.0.113.4:8094/";
					this.txtUrl.Location = new System.Drawing.Point(73, 12);
					this.txtUrl.Margin = new System.Windows.Forms.Padding(4);
					this.txtUrl.MenuManager = this.ribbon;
					this.txtUrl.Name = "txtUrl";
					this.txtUrl.Size = new System.Drawing.Size(589, 26);
					this.txtUrl.StyleController = this.layoutControl1;
					this.txtUrl.TabIndex = 0;
					this.txtUrl.EditValueChanged += new System.EventHandler(this.txtUrl_EditValueChanged);
					// 
					// xtraTabControl1
					// 
					this.xtraTabControl1.Location = new System.Drawing.Point(12, 162);
					this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4);
					this.xtraTabControl1.Name = "xtraTabControl1";
					this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
					this.xtraTabControl1.Size = new System.Drawing.Size(1564, 660);
					this.xtraTabControl1.TabIndex = 6;
					this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage1,
			this.xtraTabPage2,
			this.xtraTabPage3,
			this.xtraTabPage7,
			this.xtraTabPage8,
			this.xtraTabPage9});
					// 
					// xtraTabPage2
					// 
					this.xtraTabPage2.Controls.Add(this.layoutControl3);
					this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(4);
					this.xtraTabPage2.Name = "xtraTabPage2";
					this.xtraTabPage2.Size = new System.Drawing.Size(1562, 625);
					this.xtraTabPage2.Text = "Siparisler";
					// 
					// layoutControl3
					// 
					this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
					this.layoutControl3.Location = new System.Drawing.Point(0, 0);
					this.layoutControl3.Margin = new System.Windows.Forms.Padding(4);
					this.layoutControl3.Name = "layoutControl3";
					this.layoutControl3.Root = this.layoutControlGroup2;
					this.layoutControl3.Size = new System.Drawing.Size(1562, 625);
					this.layoutControl3.TabIndex = 0;
					this.layoutControl3.Text = "layoutControl3";
					// 
					// layoutControlGroup2
					// 
					this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
					this.layoutControlGroup2.GroupBordersVisible = false;
					this.layoutControlGroup2.Name = "layoutControlGroup2";
					this.layoutControlGroup2.Size = new System.Drawing.Size(1562, 625);
					this.layoutControlGroup2.TextVisible = false;
					// 
					// xtraTabPage1
					// 
					this.xtraTabPage1.Controls.Add(this.layoutControl2);
					this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(4);
					this.xtraTabPage1.Name = "xtraTabPage1";
					this.xtraTabPage1.Size = new System.Drawing.Size(1562, 625);
					this.xtraTabPage1.Text = "Muhasebe Fişleri";
					// 
					// layoutControl2
					// 
					this.layoutControl2.Controls.Add(this.gridControlMuhasebe);
					this.layoutControl2.Controls.Add(this.panelControl1);
					this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
					this.layoutControl2.Location = new System.Drawing.Point(0, 0);
					this.layoutControl2.Margin = new System.Windows.Forms.Padding(4);
					this.layoutControl2.Name = "layoutControl2";
					this.layoutControl2.Root = this.layoutControlGroup1;
					this.layoutControl2.Size = new System.Drawing.Size(1562, 625);
					this.layoutControl2.TabIndex = 1;
					this.layoutControl2.Text = "layoutControl2";
					// 
					// gridControlMuhasebe
					// 
					this.gridControlMuhasebe.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
					this.gridControlMuhasebe.Location = new System.Drawing.Point(12, 59);
					this.gridControlMuhasebe.MainView = this.gridViewMuhasebe;
					this.gridControlMuhasebe.Margin = new System.Windows.Forms.Padding(4);
					this.gridControlMuhasebe.MenuManager = this.ribbon;
					this.gridControlMuhasebe.Name = "gridControlMuhasebe";
					this.gridControlMuhasebe.Size = new System.Drawing.Size(1538, 554);
					this.gridControlMuhasebe.TabIndex = 5;
					this.gridControlMuhasebe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewMuhasebe});
					// 
					// gridViewMuhasebe
					// 
					this.gridViewMuhasebe.DetailHeight = 414;
					this.gridViewMuhasebe.FixedLineWidth = 4;
					this.gridViewMuhasebe.GridControl = this.gridControlMuhasebe;
					this.gridViewMuhasebe.Name = "gridViewMuhasebe";
					this.gridViewMuhasebe.OptionsView.ShowAutoFilterRow = true;
					this.gridViewMuhasebe.OptionsView.ShowFooter = true;
					this.gridViewMuhasebe.OptionsView.ShowGroupPanel = false;
					// 
					// panelControl1
					// 
					this.panelControl1.Controls.Add(this.labelControl1);
					this.panelControl1.Controls.Add(this.textEdit2);
					this.panelControl1.Location = new System.Drawing.Point(12, 12);
					this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
					this.panelControl1.Name = "panelControl1";
					this.panelControl1.Size = new System.Drawing.Size(1538, 43);
					this.panelControl1.TabIndex = 4;
					// 
					// labelControl1
					// 
					this.labelControl1.Location = new System.Drawing.Point(6, 15);
					this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
					this.labelControl1.Name = "labelControl1";
					this.labelControl1.Size = new System.Drawing.Size(135, 19);
					this.labelControl1.TabIndex = 1;
					this.labelControl1.Text = "Ticari Evrak SiraNo";
					// 
					// textEdit2
					// 
					this.textEdit2.Location = new System.Drawing.Point(166, 13);
					this.textEdit2.Margin = new System.Windows.Forms.Padding(4);
					this.textEdit2.MenuManager = this.ribbon;
					this.textEdit2.Name = "textEdit2";
					this.textEdit2.Size = new System.Drawing.Size(159, 26);
					this.textEdit2.TabIndex = 0;
					// 
					// layoutControlGroup1
					// 
					this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
					this.layoutControlGroup1.GroupBordersVisible = false;
					this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem7,
			this.layoutControlItem8});
					this.layoutControlGroup1.Name = "layoutControlGroup1";
					this.layoutControlGroup1.Size = new System.Drawing.Size(1562, 625);
					this.layoutControlGroup1.TextVisible = false;
					// 
					// layoutControlItem7
					// 
					this.layoutControlItem7.Control = this.panelControl1;
					this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
					this.layoutControlItem7.Name = "layoutControlItem7";
					this.layoutControlItem7.Size = new System.Drawing.Size(1542, 47);
					this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
					this.layoutControlItem7.TextVisible = false;
					// 
					// layoutControlItem8
					// 
					this.layoutControlItem8.Control = this.gridControlMuhasebe;
					this.layoutControlItem8.Location = new System.Drawing.Point(0, 47);
					this.layoutControlItem8.Name = "layoutControlItem8";
					this.layoutControlItem8.Size = new System.Drawing.Size(1542, 558);
					this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
					this.layoutControlItem8.TextVisible = false;
					// 
					// xtraTabPage3
					// 
					this.xtraTabPage3.Controls.Add(this.layoutControl4);
					this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(4);
					this.xtraTabPage3.Name = "xtraTabPage3";
					this.xtraTabPage3.Size = new System.Drawing.Size(1562, 625);
					this.xtraTabPage3.Text = "İrsaliye";
					// 
					// layoutControl4
					// 
					this.layoutControl4.Controls.Add(this.xtraTabControl2);
					this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
					this.layoutControl4.Location = new System.Drawing.Point(0, 0);
					this.layoutControl4.Margin = new System.Windows.Forms.Padding(4);
					this.layoutControl4.Name = "layoutControl4";
					this.layoutControl4.Root = this.layoutControlGroup3;
					this.layoutControl4.Size = new System.Drawing.Size(1562, 625);
					this.layoutControl4.TabIndex = 0;
					this.layoutControl4.Text = "layoutControl4";
					// 
					// xtraTabControl2
					// 
					this.xtraTabControl2.Location = new System.Drawing.Point(12, 12);
					this.xtraTabControl2.Margin = new System.Windows.Forms.Padding(4);
					this.xtraTabControl2.Name = "xtraTabControl2";
					this.xtraTabControl2.SelectedTabPage = this.xtraTabPage4;
					this.xtraTabControl2.Size = new System.Drawing.Size(1538, 601);
					this.xtraTabControl2.TabIndex = 4;
					this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage4,
			this.xtraTabPage5,
			this.xtraTabPage6});
					// 
					// xtraTabPage4
					// 
					this.xtraTabPage4.Controls.Add(this.gridControlIrsaliyeEvrak);
					this.xtraTabPage4.Margin = new System.Windows.Forms.Padding(4);
					this.xtraTabPage4.Name = "xtraTabPage4";
					this.xtraTabPage4.Size = new System.Drawing.Size(1536, 566);
					this.xtraTabPage4.Text = "İrsaliye Evrak Bilgileri";
					// 
					// gridControlIrsaliyeEvrak
					// 
					this.gridControlIrsaliyeEvrak.Dock = System.Windows.Forms.DockStyle.Fill;
					this.gridControlIrsaliyeEvrak.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
					this.gridControlIrsaliyeEvrak.Location = new System.Drawing.Point(0, 0);
					this.gridControlIrsaliyeEvrak.MainView = this.gridViewIrsaliyeEvrak;
					this.gridControlIrsaliyeEvrak.Margin = new System.Windows.Forms.Padding(4);
					this.gridControlIrsaliyeEvrak.MenuManager = this.ribbon;
					this.gridControlIrsaliyeEvrak.Name = "gridControlIrsaliyeEvrak";
					this.gridControlIrsaliyeEvrak.Size = new System.Drawing.Size(1536, 566);
					this.gridControlIrsaliyeEvrak.TabIndex = 0;
					this.gridControlIrsaliyeEvrak.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewIrsaliyeEvrak});
					// 
					// gridViewIrsaliyeEvrak
					// 
					this.gridViewIrsaliyeEvrak.DetailHeight = 512;
					this.gridViewIrsaliyeEvrak.FixedLineWidth = 4;
					this.gridViewIrsaliyeEvrak.GridControl = this.gridControlIrsaliyeEvrak;
					this.gridViewIrsaliyeEvrak.Name = "gridViewIrsaliyeEvrak";
					this.gridViewIrsaliyeEvrak.OptionsView.ShowFooter = true;
					this.gridViewIrsaliyeEvrak.OptionsView.ShowGroupPanel = false;
					// 
					// xtraTabPage5
					// 
					this.xtraTabPage5.Controls.Add(this.gridControlIrsaliyeDetay);
					this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(4);
					this.xtraTabPage5.Name = "xtraTabPage5";
					this.xtraTabPage5.Size = new System.Drawing.Size(1536, 566);
					this.xtraTabPage5.Text = "İrsaliye Detay Bilgileri";
					// 
					// gridControlIrsaliyeDetay
					// 
					this.gridControlIrsaliyeDetay.Dock = System.Windows.Forms.DockStyle.Fill;
					this.gridControlIrsaliyeDetay.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
					this.gridControlIrsaliyeDetay.Location = new System.Drawing.Point(0, 0);
					this.gridControlIrsaliyeDetay.MainView = this.gridViewIrsaliyeDetay;
					this.gridControlIrsaliyeDetay.Margin = new System.Windows.Forms.Padding(4);
					this.gridControlIrsaliyeDetay.MenuManager = this.ribbon;
					this.gridControlIrsaliyeDetay.Name = "gridControlIrsaliyeDetay";
					this.gridControlIrsaliyeDetay.Size = new System.Drawing.Size(1536, 566);
					this.gridControlIrsaliyeDetay.TabIndex = 0;
					this.gridControlIrsaliyeDetay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewIrsaliyeDetay});
					// 
					// gridViewIrsaliyeDetay
					// 
					this.gridViewIrsaliyeDetay.DetailHeight = 512;
					this.gridViewIrsaliyeDetay.FixedLineWidth = 4;
					this.gridViewIrsaliyeDetay.GridControl = this.gridControlIrsaliyeDetay;
					this.gridViewIrsaliyeDetay.Name = "gridViewIrsaliyeDetay";
					this.gridViewIrsaliyeDetay.OptionsView.ShowFooter = true;
					this.gridViewIrsaliyeDetay.OptionsView.ShowGroupPanel = false;
					// 
					// xtraTabPage6
					// 
					this.xtraTabPage6.Controls.Add(this.gridControlIrsaliyeOzet);
					this.xtraTabPage6.Margin = new System.Windows.Forms.Padding(4);
					this.xtraTabPage6.Name = "xtraTabPage6";
					this.xtraTabPage6.Size = new System.Drawing.Size(1536, 566);
					this.xtraTabPage6.Text = "xtraTabPage6";
					// 
					// gridControlIrsaliyeOzet
					// 
					this.gridControlIrsaliyeOzet.Dock = System.Windows.Forms.DockStyle.Fill;
					this.gridControlIrsaliyeOzet.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
					this.gridControlIrsaliyeOzet.Location = new System.Drawing.Point(0, 0);
					this.gridControlIrsaliyeOzet.MainView = this.gridViewIrsaliyeOzet;
					this.gridControlIrsaliyeOzet.Margin = new System.Windows.Forms.Padding(4);
					this.gridControlIrsaliyeOzet.MenuManager = this.ribbon;
					this.gridControlIrsaliyeOzet.Name = "gridControlIrsaliyeOzet";
					this.gridControlIrsaliyeOzet.Size = new System.Drawing.Size(1536, 566);
					this.gridControlIrsaliyeOzet.TabIndex = 1;
					this.gridControlIrsaliyeOzet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewIrsaliyeOzet});
					// 
					// gridViewIrsaliyeOzet
					// 
					this.gridViewIrsaliyeOzet.DetailHeight = 512;
					this.gridViewIrsaliyeOzet.FixedLineWidth = 4;
					this.gridViewIrsaliyeOzet.GridControl = this.gridControlIrsaliyeOzet;
					this.gridViewIrsaliyeOzet.Name = "gridViewIrsaliyeOzet";
					this.gridViewIrsaliyeOzet.OptionsView.ShowFooter = true;
					this.gridViewIrsaliyeOzet.OptionsView.ShowGroupPanel = false;
					// 
					// layoutControlGroup3
					// 
					this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
					this.layoutControlGroup3.GroupBordersVisible = false;
					this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem9});
					this.layoutControlGroup3.Name = "layoutControlGroup3";
					this.layoutControlGroup3.Size = new System.Drawing.Size(1562, 625);
					this.layoutControlGroup3.TextVisible = false;
					// 
					// layoutControlItem9
					// 
					this.layoutControlItem9.Control = this.xtraTabControl2;
					this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
					this.layoutControlItem9.Name = "layoutControlItem9";
					this.layoutControlItem9.Size = new System.Drawing.Size(1542, 605);
					this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
					this.layoutControlItem9.TextVisible = false;
					// 
					// xtraTabPage7
					// 
					this.xtraTabPage7.Controls.Add(this.layoutControl5);
					this.xtraTabPage7.Margin = new System.Windows.Forms.Padding(4);
					this.xtraTabPage7.Name = "xtraTabPage7";
					this.xtraTabPage7.Size = new System.Drawing.Size(1562, 625);
					this.xtraTabPage7.Text = "Fatura";
					// 
					// layoutControl5
					// 
					this.layoutControl5.Controls.Add(this.txtFaturaEvrakSeri);
					this.layoutControl5.Controls.Add(this.gridControlFatura);
					this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
					this.layoutControl5.Location = new System.Drawing.Point(0, 0);
					this.layoutControl5.Margin = new System.Windows.Forms.Padding(4);
					this.layoutControl5.Name = "layoutControl5";
					this.layoutControl5.Root = this.layoutControlGroup4;
					this.layoutControl5.Size = new System.Drawing.Size(1562, 625);
					this.layoutControl5.TabIndex = 0;
					this.layoutControl5.Text = "layoutControl5";
					// 
					// txtFaturaEvrakSeri
					// 
					this.txtFaturaEvrakSeri.EditValue = "AKT26";
					this.txtFaturaEvrakSeri.Location = new System.Drawing.Point(86, 12);
					this.txtFaturaEvrakSeri.Margin = new System.Windows.Forms.Padding(4);
					this.txtFaturaEvrakSeri.MenuManager = this.ribbon;
					this.txtFaturaEvrakSeri.Name = "txtFaturaEvrakSeri";
					this.txtFaturaEvrakSeri.Size = new System.Drawing.Size(422, 26);
					this.txtFaturaEvrakSeri.StyleController = this.layoutControl5;
					this.txtFaturaEvrakSeri.TabIndex = 5;
					// 
					// gridControlFatura
					// 
					this.gridControlFatura.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
					this.gridControlFatura.Location = new System.Drawing.Point(12, 42);
					this.gridControlFatura.MainView = this.gridViewFatura;
					this.gridControlFatura.Margin = new System.Windows.Forms.Padding(4);
					this.gridControlFatura.MenuManager = this.ribbon;
					this.gridControlFatura.Name = "gridControlFatura";
					this.gridControlFatura.Size = new System.Drawing.Size(1538, 571);
					this.gridControlFatura.TabIndex = 4;
					this.gridControlFatura.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewFatura});
					// 
					// gridViewFatura
					// 
					this.gridViewFatura.DetailHeight = 414;
					this.gridViewFatura.FixedLineWidth = 4;
					this.gridViewFatura.GridControl = this.gridControlFatura;
					this.gridViewFatura.Name = "gridViewFatura";
					this.gridViewFatura.OptionsView.ShowAutoFilterRow = true;
					this.gridViewFatura.OptionsView.ShowFooter = true;
					this.gridViewFatura.OptionsView.ShowGroupPanel = false;
					// 
					// layoutControlGroup4
					// 
					this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
					this.layoutControlGroup4.GroupBordersVisible = false;
					this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem10,
			this.layoutControlItem11,
			this.emptySpaceItem2});
					this.layoutControlGroup4.Name = "layoutControlGroup4";
					this.layoutControlGroup4.Size = new System.Drawing.Size(1562, 625);
					this.layoutControlGroup4.TextVisible = false;
					// 
					// layoutControlItem10
					// 
					this.layoutControlItem10.Control = this.gridControlFatura;
					this.layoutControlItem10.Location = new System.Drawing.Point(0, 30);
					this.layoutControlItem10.Name = "layoutControlItem10";
					this.layoutControlItem10.Size = new System.Drawing.Size(1542, 575);
					this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
					this.layoutControlItem10.TextVisible = false;
					// 
					// layoutControlItem11
					// 
					this.layoutControlItem11.Control = this.txtFaturaEvrakSeri;
					this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
					this.layoutControlItem11.Name = "layoutControlItem11";
					this.layoutControlItem11.Size = new System.Drawing.Size(500, 30);
					this.layoutControlItem11.Text = "Evrak Seri";
					this.layoutControlItem11.TextSize = new System.Drawing.Size(71, 19);
					// 
					// emptySpaceItem2
					// 
					this.emptySpaceItem2.AllowHotTrack = false;
					this.emptySpaceItem2.Location = new System.Drawing.Point(500, 0);
					this.emptySpaceItem2.Name = "emptySpaceItem2";
					this.emptySpaceItem2.Size = new System.Drawing.Size(1042, 30);
					this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
					// 
					// xtraTabPage8
					// 
					this.xtraTabPage8.Controls.Add(this.gridControlBanka);
					this.xtraTabPage8.Margin = new System.Windows.Forms.Padding(4);
					this.xtraTabPage8.Name = "xtraTabPage8";
					this.xtraTabPage8.Size = new System.Drawing.Size(1562, 625);
					this.xtraTabPage8.Text = "Banka";
					// 
					// gridControlBanka
					// 
					this.gridControlBanka.Dock = System.Windows.Forms.DockStyle.Fill;
					this.gridControlBanka.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
					this.gridControlBanka.Location = new System.Drawing.Point(0, 0);
					this.gridControlBanka.MainView = this.gridViewBanka;
					this.gridControlBanka.Margin = new System.Windows.Forms.Padding(4);
					this.gridControlBanka.MenuManager = this.ribbon;
					this.gridControlBanka.Name = "gridControlBanka";
					this.gridControlBanka.Size = new System.Drawing.Size(1562, 625);
					this.gridControlBanka.TabIndex = 5;
					this.gridControlBanka.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewBanka});
					// 
					// gridViewBanka
					// 
					this.gridViewBanka.DetailHeight = 414;
					this.gridViewBanka.FixedLineWidth = 4;
					this.gridViewBanka.GridControl = this.gridControlBanka;
					this.gridViewBanka.Name = "gridViewBanka";
					this.gridViewBanka.OptionsView.ShowAutoFilterRow = true;
					this.gridViewBanka.OptionsView.ShowFooter = true;
					this.gridViewBanka.OptionsView.ShowGroupPanel = false;
					// 
					// Root
					// 
					this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
					this.Root.GroupBordersVisible = false;
					this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem2,
			this.layoutControlItem3,
			this.layoutControlItem4,
			this.emptySpaceItem1,
			this.layoutControlItem5,
			this.layoutControlItem6});
					this.Root.Name = "Root";
					this.Root.Size = new System.Drawing.Size(1588, 834);
					this.Root.TextVisible = false;
					// 
					// layoutControlItem1
					// 
					this.layoutControlItem1.Control = this.xtraTabControl1;
					this.layoutControlItem1.Location = new System.Drawing.Point(0, 150);
					this.layoutControlItem1.Name = "layoutControlItem1";
					this.layoutControlItem1.Size = new System.Drawing.Size(1568, 664);
					this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
					this.layoutControlItem1.TextVisible = false;
					// 
					// layoutControlItem2
					// 
					this.layoutControlItem2.Control = this.txtUrl;
					this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
					this.layoutControlItem2.Name = "layoutControlItem2";
					this.layoutControlItem2.Size = new System.Drawing.Size(654, 30);
					this.layoutControlItem2.Text = "Url";
					this.layoutControlItem2.TextSize = new System.Drawing.Size(58, 19);
					// 
					// layoutControlItem3
					// 
					this.layoutControlItem3.Control = this.txtKullanici;
					this.layoutControlItem3.Location = new System.Drawing.Point(0, 60);
					this.layoutControlItem3.Name = "layoutControlItem3";
					this.layoutControlItem3.Size = new System.Drawing.Size(654, 30);
					this.layoutControlItem3.Text = "Kullanıcı";
					this.layoutControlItem3.TextSize = new System.Drawing.Size(58, 19);
					// 
					// layoutControlItem4
					// 
					this.layoutControlItem4.Control = this.txtSifre;
					this.layoutControlItem4.Location = new System.Drawing.Point(0, 90);
					this.layoutControlItem4.Name = "layoutControlItem4";
					this.layoutControlItem4.Size = new System.Drawing.Size(654, 30);
					this.layoutControlItem4.Text = "Sifre";
					this.layoutControlItem4.TextSize = new System.Drawing.Size(58, 19);
					// 
					// emptySpaceItem1
					// 
					this.emptySpaceItem1.AllowHotTrack = false;
					this.emptySpaceItem1.Location = new System.Drawing.Point(654, 0);
					this.emptySpaceItem1.Name = "emptySpaceItem1";
					this.emptySpaceItem1.Size = new System.Drawing.Size(914, 150);
					this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
					// 
					// layoutControlItem5
					// 
					this.layoutControlItem5.Control = this.txtSirketKodu;
					this.layoutControlItem5.Location = new System.Drawing.Point(0, 30);
					this.layoutControlItem5.Name = "layoutControlItem5";
					this.layoutControlItem5.Size = new System.Drawing.Size(654, 30);
					this.layoutControlItem5.Text = "Sirket";
					this.layoutControlItem5.TextSize = new System.Drawing.Size(58, 19);
					// 
					// layoutControlItem6
					// 
					this.layoutControlItem6.Control = this.txtKey;
					this.layoutControlItem6.Location = new System.Drawing.Point(0, 120);
					this.layoutControlItem6.Name = "layoutControlItem6";
					this.layoutControlItem6.Size = new System.Drawing.Size(654, 30);
					this.layoutControlItem6.Text = "Api Key";
					this.layoutControlItem6.TextSize = new System.Drawing.Size(58, 19);
					// 
					// xtraTabPage9
					// 
					this.xtraTabPage9.Controls.Add(this.memoAktarim);
					this.xtraTabPage9.Name = "xtraTabPage9";
					this.xtraTabPage9.Size = new System.Drawing.Size(1562, 625);
					this.xtraTabPage9.Text = "xtraTabPage9";
					// 
					// memoAktarim
					// 
					this.memoAktarim.Dock = System.Windows.Forms.DockStyle.Fill;
					this.memoAktarim.Location = new System.Drawing.Point(0, 0);
					this.memoAktarim.MenuManager = this.ribbon;
					this.memoAktarim.Name = "memoAktarim";
					this.memoAktarim.Size = new System.Drawing.Size(1562, 625);
					this.memoAktarim.TabIndex = 0;
					// 
					// frmMikroTransfer
					// 
					this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
					this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
					this.ClientSize = new System.Drawing.Size(1588, 1101);
					this.Controls.Add(this.layoutControl1);
					this.Controls.Add(this.ribbonStatusBar);
					this.Controls.Add(this.ribbon);
					this.Margin = new System.Windows.Forms.Padding(4);
					this.Name = "frmMikroTransfer";
					this.Ribbon = this.ribbon;
					this.StatusBar = this.ribbonStatusBar;
					this.Text = "frmMikroTransfer";
					this.Load += new System.EventHandler(this.frmMikroTransfer_Load);
					this.Shown += new System.EventHandler(this.frmMikroTransfer_Shown);
					((System.ComponentModel.ISupportInitialize)(ribbon)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
					layoutControl1.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(txtKey.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(txtSirketKodu.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(txtSifre.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(txtKullanici.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(txtUrl.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
					xtraTabControl1.ResumeLayout(false);
					xtraTabPage2.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(layoutControl3)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
					xtraTabPage1.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
					layoutControl2.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(gridControlMuhasebe)).EndInit();
					((System.ComponentModel.ISupportInitialize)(gridViewMuhasebe)).EndInit();
					((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
					panelControl1.ResumeLayout(false);
					panelControl1.PerformLayout();
					((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
					xtraTabPage3.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(layoutControl4)).EndInit();
					layoutControl4.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(xtraTabControl2)).EndInit();
					xtraTabControl2.ResumeLayout(false);
					xtraTabPage4.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(gridControlIrsaliyeEvrak)).EndInit();
					((System.ComponentModel.ISupportInitialize)(gridViewIrsaliyeEvrak)).EndInit();
					xtraTabPage5.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(gridControlIrsaliyeDetay)).EndInit();
					((System.ComponentModel.ISupportInitialize)(gridViewIrsaliyeDetay)).EndInit();
					xtraTabPage6.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(gridControlIrsaliyeOzet)).EndInit();
					((System.ComponentModel.ISupportInitialize)(gridViewIrsaliyeOzet)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
					xtraTabPage7.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(layoutControl5)).EndInit();
					layoutControl5.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(txtFaturaEvrakSeri.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(gridControlFatura)).EndInit();
					((System.ComponentModel.ISupportInitialize)(gridViewFatura)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
					((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
					xtraTabPage8.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(gridControlBanka)).EndInit();
					((System.ComponentModel.ISupportInitialize)(gridViewBanka)).EndInit();
					((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
					((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
					((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
					xtraTabPage9.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(memoAktarim.Properties)).EndInit();
					this.ResumeLayout(false);
					this.PerformLayout();

				}

        #endregion
    }
}
