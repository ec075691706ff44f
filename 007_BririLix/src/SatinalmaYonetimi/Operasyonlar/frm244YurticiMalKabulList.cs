/*
 * Drives a form that records goods received against open purchase orders, in one of two modes
 * chosen at construction: domestic or import. The mode's ribbon page and tab page stay visible and
 * the other pair is hidden. In domestic mode the user picks a current account in one of three
 * ways: an F10 lookup dialog, pressing Enter in the code box, or pasting scanned e-document JSON
 * into the dock panel. The open orders for that account are then listed into a grid, the user
 * types quantities, which are checked against the remaining amounts, attaches a PDF and saves. In
 * import mode a declaration number lists its rows and fills the header from the first row. Each
 * save builds a MikroProformaOrderViewModel with one detail line per row whose quantity is above
 * zero and hands it to the model object. The two order lists are shared state: listing replaces
 * them, the grids edit them and saving reads them.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Reel.Entities.Dtos.EDocuments;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.WMS.MikroProformaOrders;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using JalmeRia;
using TeldaRia;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm244YurticiMalKabulList : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Definitions
        /// <summary>
        /// Parameter reader used only by SetParameters, always with form number 244 and the
        /// logged-in user.
        /// </summary>
        Params p = new Params();
        /// <summary>
        /// Every server call made by this form goes through this model: depot name, open order and
        /// supplier lists, tax-number lookups, declaration listing and both saves.
        /// </summary>
        mdl_244_YurticiMalKabul _mdl;
        /// <summary>
        /// Reads a single current account by code; used only when Enter is handled in the account
        /// code box.
        /// </summary>
        CARI_HESAPLAR_MDL _mdlcari;
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Data source of the domestic grid. Cell edits are written into these objects, which is
        /// how btnKaydet_ItemClick sees the typed quantities. Listing replaces the whole list.
        /// </summary>
        List<mdl_244_YurticiMalKabul.YurtIciAcikSiparis> _dataYurticiSiparis;
        /// <summary>
        /// Same role as the domestic list, for the import grid and btnIthalatKaydet_ItemClick.
        /// </summary>
        List<mdl_244_YurticiMalKabul.IthalatAcikSiparis> _dataIthalatSiparis;
        MikroProformaOrderSiparisCinsi _siparisCinsi;
        /// <summary>
        /// Filled by SetParameters from the firm tax-number parameter; it stays null if converting
        /// that parameter throws.
        /// </summary>
        public string TaxNumber;
        #endregion

        /// <summary>
        /// Binds empty lists before any data exists so the grids get their columns up front. The
        /// validation handler later looks columns up by name, so this step is needed.
        /// </summary>
        public frm244YurticiMalKabulList(MikroProformaOrderSiparisCinsi siparisCinsi)
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _mdl = new mdl_244_YurticiMalKabul(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlcari = new CARI_HESAPLAR_MDL();

            _dataYurticiSiparis = new List<mdl_244_YurticiMalKabul.YurtIciAcikSiparis>();
            gridControlYurtIci.DataSource = _dataYurticiSiparis;
            // PopulateColumns creates one column per property of the element type, so columns such
            // as Miktar, SiparisMiktari and TeslimMiktari exist even while the list is empty.
            gridViewYurtIci.PopulateColumns();
            gridViewYurtIci.BestFitColumns();

            _siparisCinsi = siparisCinsi;
            _dataIthalatSiparis = new List<mdl_244_YurticiMalKabul.IthalatAcikSiparis>();
            gridControlIthalat.DataSource = _dataIthalatSiparis;
            gridViewIthalat.PopulateColumns();
            gridViewIthalat.BestFitColumns();

            // For YURTICI the import page and ribbon page are hidden; for ITHALAT the domestic
            // ones are. Any other value leaves both pages in place.
            if (siparisCinsi == MikroProformaOrderSiparisCinsi.YURTICI)
            {
                ribbonPageIthalat.Visible = false;
                pageIthalat.PageVisible = false;

                this.Text = "Yurt İçi Açık Sipariş Listesi";
            }
            else if (siparisCinsi == MikroProformaOrderSiparisCinsi.ITHALAT)
            {
                ribbonPageYurtici.Visible = false;
                pageYurtici.PageVisible = false;
                this.Text = "İthalat Ön Mal Kabul";
            }

            // Only the domestic depot fields are filled from parameters. The import depot box
            // keeps its designer default.
            SetParameters();
        }

        #region Functions
        /// <summary>
        /// The two ParametreOku calls sit outside the try, so a failure there propagates to the
        /// constructor. Everything after them is inside a catch that discards errors. If the
        /// depot-name lookup fails after txtDepoNo has been set, the new depot number stays beside
        /// the designer's depot name text.
        /// </summary>
        public void SetParameters()
        {
            Params.Parametre _paramizin = p.ParametreOku(Utilities.Oturum.o, 244, Utilities.Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.Mikro_Tarafı_Parametreleri_DepoNo);
            Params.Parametre _paramFirma = p.ParametreOku(Utilities.Oturum.o, 244, Utilities.Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.FIRMA_BILGILERI_VERGI_NO);

            try
            {
                TaxNumber = _paramFirma.sonuc.ToString();

                txtDepoNo.Text = _paramizin.sonuc.ToString();
                // The depot number text is passed through Tools.Tamsayi before the lookup. The
                // name box is only overwritten when Basarili is true.
                DefaultReturn _depoAdInfo = _mdl.DepoAdi(Tools.Tamsayi(txtDepoNo.Text));
                if (_depoAdInfo.Basarili)
                {
                    txtdepoismi.Text = _depoAdInfo.Sonuc;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clearing DataSource and then assigning it again makes the grid rebind to whatever list
        /// the field now refers to. BestFitColumns then sizes the columns to the new contents.
        /// </summary>
        private void RefreshGridYurtIci()
        {
            gridControlYurtIci.DataSource = null;
            gridControlYurtIci.DataSource = _dataYurticiSiparis;
            gridViewYurtIci.BestFitColumns();
        }

        /// <summary>
        /// Import counterpart of RefreshGridYurtIci, working on the import list and grid.
        /// </summary>
        private void RefreshGridIthalat()
        {
            gridControlIthalat.DataSource = null;
            gridControlIthalat.DataSource = _dataIthalatSiparis;
            gridViewIthalat.BestFitColumns();
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Also called from btnOnayla_Click with null sender and args, so it must not read either.
        /// It needs an account code, fetches that account's open orders as JSON, replaces the list
        /// and rebinds the grid.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtCariKodu.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Cari Seçiniz!");
                    txtCariKodu.Focus();
                    return;
                }

                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);


                // The account code is sent exactly as typed, with no trimming.
                DefaultReturn _return = _mdl.AcikSiparisListesi(txtCariKodu.Text);
                if (!_return.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, _return.Sonuc);
                    return;
                }

                // The previous list and any quantities typed into it are dropped here. An
                // unsuccessful call returns above and keeps the old list on screen.
                _dataYurticiSiparis = new List<mdl_244_YurticiMalKabul.YurtIciAcikSiparis>();

                _dataYurticiSiparis = JsonConvert.DeserializeObject<List<mdl_244_YurticiMalKabul.YurtIciAcikSiparis>>(_return.Sonuc);

                RefreshGridYurtIci();

                BririLix.SharedForms.Loading.Close();

            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Shows the hidden dock panel with an empty editor and gives it focus, so scanner or
        /// keyboard input lands there before Onayla is pressed.
        /// </summary>
        private void btnQRCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dockQRCode.Visibility = DockVisibility.Visible;
            txtQRCode.Text = string.Empty;
            txtQRCode.Select();
        }

        /// <summary>
        /// The ellipsis button opens the supplier lookup with an empty filter.
        /// </summary>
        private void txtCariKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            CariArama(string.Empty);
        }

        /// <summary>
        /// Asks the model for the supplier list filtered by input and turns the JSON into a
        /// DataTable for the F10 dialog. Both callers pass an empty string. The form is disabled
        /// while the modal dialog is open. Any exception in this method is discarded without a
        /// message.
        /// </summary>
        private void CariArama(string input)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn _return = _mdl.SaticiCariListesi(input);
                if (!_return.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, _return.Sonuc);
                    return;
                }

                System.Data.DataTable dt = JsonConvert.DeserializeObject<System.Data.DataTable>(_return.Sonuc);
                UserControl.F10 fr = new UserControl.F10(dt, this.Size, this.Location);


                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                fr.ShowDialog();
                // Only a confirmed selection changes the code; the value comes from column 0 of
                // the chosen row.
                if (fr.selected)
                {

                    txtCariKodu.Text = Tools.getstring(fr.GetValue(0));

                    // A synthetic Enter event runs the same account load as pressing Enter, so the
                    // title and e-document flag fill in. The null sender is never read by that
                    // handler.
                    txtCariKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));

                }
                fr.Dispose();
                this.Enabled = true;



            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clears only the fields that belong to one specific delivery document. The account, depot
        /// and grid are left as they are.
        /// </summary>
        private void Temizle()
        {
            dtBelgeTarihi.EditValue = null;
            txtBelgeNo.Text = string.Empty;
            txtETTN.Text = string.Empty;
            lblPath.Text = string.Empty;
        }

        /// <summary>
        /// Reacts only to Enter. With a non-empty code it loads the account, sets the title, and
        /// sets IsEirsaliye to EVET when cari_eirsaliye_fl is true and to HAYIR otherwise. Temizle
        /// runs afterwards even when the code is empty. A failed read shows a modal warning with
        /// the form disabled and returns before Temizle.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtCariKodu.Text))
                    {
                        DefaultReturn _return = _mdlcari.ReadData(Utilities.Oturum.o, txtCariKodu.Text);
                        if (!_return.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, _return.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            txtCariKodu.Focus();
                            return;
                        }

                        CARI_HESAPLAR _data = JsonConvert.DeserializeObject<CARI_HESAPLAR>(_return.Sonuc);
                        txtCariUnvan.Text = _data.CariUnvan;
                        if (_data.cari_eirsaliye_fl == true)
                        {
                            IsEirsaliye.EditValue = ReelClassLibrary.ORTAK.ENUM.EvetHayir.EVET;
                        }
                        else
                        {
                            IsEirsaliye.EditValue = ReelClassLibrary.ORTAK.ENUM.EvetHayir.HAYIR;
                        }
                    }

                    // Runs after every account load, so the document fields are blanked.
                    // btnOnayla_Click depends on this and fills them only after this handler
                    // returns.
                    Temizle();

                    txtCariUnvan.Focus();
                }
                catch (Exception ex)
                {
                    _tl.ShowWarningMessage(this, this.Text, ex.ToString());
                }
            }
        }

        private void txtCariUnvan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            CariArama(string.Empty);
        }

        /// <summary>
        /// Parses the scanned text as GibJsonEDocumentDto JSON. It then checks that avkntckn
        /// matches the value the model returns for the receiving firm, finds the account from
        /// vkntckn, loads that account, copies the document number, date and ETTN, and lists open
        /// orders. Any exception, such as bad JSON or an unparsable date, ends the handler silently
        /// at whatever step it reached.
        /// </summary>
        private void btnOnayla_Click(object sender, EventArgs e)
        {
            try
            {
                var x = txtQRCode.Text.ToString();
                if (String.IsNullOrEmpty(Tools.getstring(x)))
                    return;

                GibJsonEDocumentDto irsaliye = JsonConvert.DeserializeObject<GibJsonEDocumentDto>(Tools.getstring(x));
                DefaultReturn _alanVergiNumarasi = _mdl.GetAlıcıByVergiNumarasi();


                // Both sides are compared as text and avkntckn is trimmed first. Only the Sonuc of
                // the lookup is used; its Basarili flag is not consulted.
                if (Tools.getstring(irsaliye.avkntckn).Trim() != Tools.getstring(_alanVergiNumarasi.Sonuc))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Firma ait İrsaliye Okutunuz!");
                    return;
                }

                // The panel is hidden only after the receiver check passes. A mismatch leaves it
                // open so another scan can be tried.
                dockQRCode.Visibility = DockVisibility.Hidden;

                DefaultReturn _return = _mdl.GetCariKodByVergiNumarasi(Tools.getstring(irsaliye.vkntckn).Trim());

                if (!_return.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, _return.Sonuc);
                    return;
                }

                txtCariKodu.Text = Tools.getstring(_return.Sonuc);
                // This must run before the three assignments below, because it ends with Temizle,
                // which would blank them.
                txtCariKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));

                txtBelgeNo.Text = Tools.getstring(irsaliye.no).Trim().ToUpper();
                // The date must be exactly four-digit year, month and day joined by hyphens. Any
                // other shape throws, and the outer catch ends the handler before ETTN is set and
                // before listing.
                dtBelgeTarihi.EditValue = DateTime.ParseExact(Tools.getstring(irsaliye.tarih).Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                txtETTN.Text = Tools.getstring(irsaliye.ettn).Trim().ToUpper();

                btnRefresh_ItemClick(null, null);

            }
            catch
            {

            }
        }

        /// <summary>
        /// Checks that at least one row has a positive quantity and that a PDF path is chosen. It
        /// then builds the header and detail lines and sends them in one add request. On success it
        /// shows data.Id and closes the form. On a reported failure it re-enables the button so the
        /// user can retry.
        /// </summary>
        private void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // PostEditor commits a value still being typed in the active cell, so the quantity
                // check below sees it.
                gridViewYurtIci.PostEditor();

                if (!_dataYurticiSiparis.Any(x => Tools.getdeci(x.Miktar) > 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "İşlem Yapılacak Satır Bulunamadı!" + Environment.NewLine + "Miktar Giriniz!");
                    return;
                }

                if (string.IsNullOrEmpty(lblPath.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "İrsaliye Görüntüsünü Ekleyiniz!");
                    return;
                }

                btnKaydet.Enabled = false;
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                Cursor.Current = Cursors.WaitCursor;

                MikroProformaOrderViewModel data = new MikroProformaOrderViewModel();
                data.CreatedBy = Utilities.Oturum.o.session.userid;
                data.CariKod = txtCariKodu.Text;
                data.CariUnvan = txtCariUnvan.Text;
                data.BelgeTarihi = this.dtBelgeTarihi.DateTime;
                data.BelgeNumarasi = Tools.getstringtrimupper(txtBelgeNo.Text);
                data.ETTN = Tools.getstringtrimupper(txtETTN.Text);
                data.EvrakTarihi = DateTime.Now.Date;
                // The series is PRO plus the two-digit year of today's date, so a date whose year
                // ends in 25 gives PRO25. The sequence number below is always 1.
                data.EvrakSeri = "PRO" + data.EvrakTarihi.ToString("yy");
                data.EvrakSira = 1;
                data.DepoNo = Tools.Tamsayi(txtDepoNo.Text);
                // The depot name is this fixed text, not the contents of txtdepoismi. Only the
                // depot number comes from the form.
                data.DepoAdi = "VALTAVO DEPO - GEBZE";
                // The double cast unboxes EditValue, so it must hold an EvetHayir. The designer
                // starts it at Seciniz, and an account load sets EVET or HAYIR.
                data.IsEirsaliye = (EvetHayir)(object)IsEirsaliye.EditValue;
                data.SiparisCinsi = MikroProformaOrderSiparisCinsi.YURTICI;
                // Each save gets a new document Guid. Each detail line below also gets new Guids
                // and a new Guid string as ErpSiparisId.
                data.OSRYuklemeEvrakGuid = Guid.NewGuid();
                data.FilePath = lblPath.Text;

                List<MikroProformaOrderDetailViewModel> details = new List<MikroProformaOrderDetailViewModel>();


                // Only rows with quantity above zero become detail lines. For example, rows with
                // 5, 0 and 2 produce two details carrying 5 and 2, each with its row's unit price
                // and remaining amount.
                foreach (mdl_244_YurticiMalKabul.YurtIciAcikSiparis item in _dataYurticiSiparis.Where(x => x.Miktar > 0))
                {
                    MikroProformaOrderDetailViewModel detailItem = new MikroProformaOrderDetailViewModel();
                    detailItem.MikroProformaGuid = item.MikroProformaGuid;
                    detailItem.Miktar = Tools.getdeci(item.Miktar);
                    detailItem.OSRDetayGuid = item.OSRDetayID;
                    detailItem.OSRGuid = item.OSRID;
                    detailItem.ProjeKodu = item.ProjeKodu;
                    detailItem.ProjeAdi = item.ProjeAdi;
                    detailItem.SiparisTarihi = item.SiparisTarihi;
                    detailItem.SorumlulukMerkezi = item.SorumlulukMerkezi;
                    detailItem.SorumlulukMerkeziAdi = item.SorumlulukMerkeziAdi;
                    detailItem.StokIsmi = item.StokIsmi;
                    detailItem.StokKodu = item.StokKodu;
                    detailItem.TeslimTarihi = item.TeslimTarihi;
                    detailItem.OSRYuklemeDetayGuid = Guid.NewGuid();
                    detailItem.BirimFiyat = item.BirimFiyat;
                    detailItem.OSRSipKalanMiktar = item.KalanMiktar;
                    detailItem.ErpSiparisId = Guid.NewGuid().ToString();

                    details.Add(detailItem);
                }

                data.Details = details;

                MikroProformaOrderAddRequest _reqData = new MikroProformaOrderAddRequest();
                _reqData.MikroProformaOrder = data;
                DefaultReturn _return = _mdl.YurtIciOnMalKabulKaydet(_reqData);

                if (!_return.Basarili)
                {
                    btnKaydet.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    _tl.ShowWarningMessage(this, this.Text, _return.Sonuc);
                    return;
                }

                Cursor.Current = Cursors.Default;
                _tl.ShowAddMessage(this, this.Text, data.Id);

                this.Close();

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Runs only for the domestic grid, and only checks the Miktar column. Remaining is
        /// SiparisMiktari minus TeslimMiktari. With an order of 10 and 4 delivered the remaining is
        /// 6: zero returns at once as valid, 6 is accepted, 7 and -1 are rejected with a message.
        /// Any exception is discarded and the value is accepted.
        /// </summary>
        private void gridViewYurtIci_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (view.FocusedColumn.FieldName == "Miktar")
                {
                    decimal val = Tools.getdeci(e.Value);
                    decimal siparisMiktari = Tools.getdeci(view.GetFocusedRowCellValue(view.Columns["SiparisMiktari"]));
                    decimal teslimMiktari = Tools.getdeci(view.GetFocusedRowCellValue(view.Columns["TeslimMiktari"]));
                    decimal kalanMiktar = siparisMiktari - teslimMiktari;

                    // Zero is allowed so a row can be cleared; rows at zero are left out when
                    // saving.
                    if (val == 0)
                    {
                        return;
                    }

                    if (val < 0)
                    {
                        e.Valid = false;
                        e.ErrorText = "Hatalı Miktar!";
                    }
                    else if (val > kalanMiktar)
                    {
                        e.Valid = false;
                        e.ErrorText = "Açık Sipariş Miktarından Fazla Miktar Giremezsiniz!";
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The chosen file is not opened or copied here. Its full path is kept in lblPath, and that
        /// label text is both the save precondition and the FilePath that is sent. Cancelling keeps
        /// the previous path.
        /// </summary>
        private void btnFileDialog_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                openFileDialog.Filter = "Pdf Dosyası |*.pdf";
                openFileDialog.FilterIndex = 2;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    lblPath.Text = openFileDialog.FileName;

                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Works like the domestic save with these differences. The header comes from the
        /// declaration fields, BelgeTarihi is the date part of the nationalisation date, ETTN is
        /// empty and IsEirsaliye is always HAYIR. The document and detail Guids are Guid.Empty, and
        /// ErpSiparisId is taken from each row instead of being generated.
        /// </summary>
        private void btnIthalatKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewIthalat.PostEditor();

                if (!_dataIthalatSiparis.Any(x => Tools.getdeci(x.Miktar) > 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "İşlem Yapılacak Satır Bulunamadı!" + Environment.NewLine + "Miktar Giriniz!");
                    return;
                }

                if (string.IsNullOrEmpty(lblIthalatPath.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Beyanname Görüntüsünü Ekleyiniz!");
                    return;
                }

                btnIthalatKaydet.Enabled = false;
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                Cursor.Current = Cursors.WaitCursor;

                MikroProformaOrderViewModel data = new MikroProformaOrderViewModel();
                data.CreatedBy = Utilities.Oturum.o.session.userid;
                data.CariKod = txtIthalatCariKod.Text;
                data.CariUnvan = txtIthalatCariUnvan.Text;
                // .Date drops any time part, so only the calendar day is sent.
                data.BelgeTarihi = dtMillilesmeTarihi.DateTime.Date;
                data.BelgeNumarasi = Tools.getstringtrimupper(txtBeyannameNo.Text);
                data.BeyannameTarihi = dtBeyannameTarihi.DateTime.Date;
                data.ETTN = string.Empty;
                data.EvrakTarihi = DateTime.Now.Date;
                data.DepoNo = Tools.Tamsayi(txtIthalatDepoNo.Text);
                data.DepoAdi = "VALTAVO DEPO - GEBZE";
                data.IsEirsaliye = EvetHayir.HAYIR;
                data.SiparisCinsi = MikroProformaOrderSiparisCinsi.ITHALAT;
                data.OSRYuklemeEvrakGuid = Guid.Empty;
                data.FilePath = lblIthalatPath.Text;

                List<MikroProformaOrderDetailViewModel> details = new List<MikroProformaOrderDetailViewModel>();


                foreach (mdl_244_YurticiMalKabul.IthalatAcikSiparis item in _dataIthalatSiparis.Where(x => x.Miktar > 0))
                {
                    MikroProformaOrderDetailViewModel detailItem = new MikroProformaOrderDetailViewModel();
                    detailItem.MikroProformaGuid = item.MikroProformaGuid;
                    detailItem.Miktar = Tools.getdeci(item.Miktar);
                    detailItem.OSRDetayGuid = item.OSRDetayID;
                    detailItem.OSRGuid = item.OSRID;
                    detailItem.ProjeKodu = item.ProjeKodu;
                    detailItem.ProjeAdi = item.ProjeAdi;
                    detailItem.SiparisTarihi = item.SiparisTarihi;
                    detailItem.SorumlulukMerkezi = item.SorumlulukMerkezi;
                    detailItem.SorumlulukMerkeziAdi = item.SorumlulukMerkeziAdi;
                    detailItem.StokIsmi = item.StokIsmi;
                    detailItem.StokKodu = item.StokKodu;
                    detailItem.TeslimTarihi = item.TeslimTarihi;
                    detailItem.OSRYuklemeDetayGuid = Guid.Empty;
                    detailItem.BirimFiyat = item.BirimFiyat;
                    detailItem.ErpSiparisId = item.ErpSiparisId;

                    details.Add(detailItem);
                }

                data.Details = details;

                MikroProformaOrderAddRequest _reqData = new MikroProformaOrderAddRequest();
                _reqData.MikroProformaOrder = data;
                DefaultReturn _return = _mdl.IthalatOnMalKabulKaydet(_reqData);

                if (!_return.Basarili)
                {
                    btnIthalatKaydet.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    _tl.ShowWarningMessage(this, this.Text, _return.Sonuc);
                    return;
                }

                Cursor.Current = Cursors.Default;
                _tl.ShowAddMessage(this, this.Text, data.Id);

                this.Close();

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Needs a declaration number and lists its rows into the import grid. When rows come back,
        /// account code, title, declaration date and nationalisation date are copied from the first
        /// row only. An empty result empties the grid and leaves those header fields at their
        /// previous values.
        /// </summary>
        private void btnIthalatListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtBeyannameNo.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Beyanname Giriniz!");
                    txtBeyannameNo.Focus();
                    return;
                }

                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);


                DefaultReturn _return = _mdl.GetBeyannameNo(txtBeyannameNo.Text);
                if (!_return.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, _return.Sonuc);
                    return;
                }

                _dataIthalatSiparis = new List<mdl_244_YurticiMalKabul.IthalatAcikSiparis>();

                _dataIthalatSiparis = JsonConvert.DeserializeObject<List<mdl_244_YurticiMalKabul.IthalatAcikSiparis>>(_return.Sonuc);

                if (_dataIthalatSiparis.Count > 0)
                {
                    txtIthalatCariKod.Text = _dataIthalatSiparis[0].CariKod;
                    txtIthalatCariUnvan.Text = _dataIthalatSiparis[0].CariUnvan;
                    dtBeyannameTarihi.EditValue = _dataIthalatSiparis[0].BeyannameTarihi;
                    dtMillilesmeTarihi.EditValue = _dataIthalatSiparis[0].MillliLesmeTarihi;
                }

                RefreshGridIthalat();

                BririLix.SharedForms.Loading.Close();

            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Enter in the declaration box runs the same listing as the ribbon button; any other key
        /// is ignored.
        /// </summary>
        private void txtBeyannameNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnIthalatListele_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Same PDF picker as the domestic one, but the path goes to lblIthalatPath, which
        /// btnIthalatKaydet_ItemClick checks and sends.
        /// </summary>
        private void btnIthalatFileDialog_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                openFileDialog.Filter = "Pdf Dosyası |*.pdf";
                openFileDialog.FilterIndex = 2;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    lblIthalatPath.Text = openFileDialog.FileName;

                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion




    }
}
