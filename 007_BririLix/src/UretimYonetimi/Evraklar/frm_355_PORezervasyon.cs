/*
 * Edits a planning document made of a header (series in txtseri, sequence in txtsira, date in
 * dttarih) and detail rows held in the `data` list that the grid is bound to. Every server call
 * goes through `_mdl` and returns a DefaultReturn: on failure `Sonuc` is shown as a message, and
 * on success it usually carries JSON that is deserialized here. Leaving the series field fetches a
 * sequence number. Enter or Tab in the sequence field loads an existing document, and the PO cell
 * editor opens a picker and then checks the chosen PO. Saving drops blank rows, rejects
 * non-positive quantities, sends header plus rows, and then resets the form the same way the Yeni
 * button does.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Images;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.PririLia.UretimYonetimi;
using BririLix.SharedForms;
using ZallaNix.UretimYonetimi.Evraklar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SIPARISLER = WelmeVia.MIKRO.Ortak.SIPARISLER;

namespace BririLix.UretimYonetimi.Evraklar
{
    public partial class frm_355_PORezervasyon : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// `_tl` is used only for MesajGoster dialogs; `_mdl` is built from the current session and
        /// performs every lookup, check, load, save and delete.
        /// </summary>
        Sistem.Tools _tl;
        mdl_355_PORezervasyon _mdl;
        /// <summary>
        /// Replaced wholesale by btnYeni and EvrakGetir; because the grid keeps a reference to the
        /// old list, each replacement is followed by RefreshGrid.
        /// </summary>
        List<REEL_POREZERVASYON_DETAY> data;
        public frm_355_PORezervasyon()
        {
            InitializeComponent();
            // Frees F10 from the ribbon so the F10 shortcuts on the sequence field and on the PO
            // cell editor can open their pickers.
            ribbon.Manager.UseF10KeyForMenu = false;
            _tl = new Sistem.Tools();
            _mdl = new mdl_355_PORezervasyon(Utilities.Oturum.o, Utilities.Oturum.o.session);

            data = new List<REEL_POREZERVASYON_DETAY>();
            gridControlPoRezerve.DataSource = data;
            // Columns come from the properties of REEL_POREZERVASYON_DETAY, and the lookups by
            // name below depend on them existing; a missing name would return null and throw.
            gridViewPORezerve.PopulateColumns();

            // PO cell editor: the ellipsis button or F10 opens the PO picker, and Return or Tab
            // runs the PO check.
            RepositoryItemButtonEdit repositoryItemButtonEdittxt = new RepositoryItemButtonEdit();
            repositoryItemButtonEdittxt.Buttons[0].Shortcut = new KeyShortcut(Keys.F10);
            repositoryItemButtonEdittxt.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            repositoryItemButtonEdittxt.ButtonClick += Btnkod_ButtonClick;
            repositoryItemButtonEdittxt.KeyDown += Btnkod_KeyDown;
            gridViewPORezerve.Columns["PONumarasi"].ColumnEdit = repositoryItemButtonEdittxt;

            gridViewPORezerve.Columns["PlanlananMiktar"].OptionsColumn.AllowEdit = true;
            gridViewPORezerve.Columns["KalanMiktar"].OptionsColumn.AllowEdit = false;
            gridViewPORezerve.Columns["UrunKodu"].OptionsColumn.AllowEdit = false;
            gridViewPORezerve.Columns["UrunIsmi"].OptionsColumn.AllowEdit = false;

            gridViewPORezerve.Columns["SipGuid"].OptionsColumn.AllowEdit = false;
            gridViewPORezerve.Columns["RezervDetayID"].OptionsColumn.AllowEdit = false;
            // VisibleIndex -1 hides these columns but keeps them bound, so the picker can still
            // write SipGuid, product code and name into the row.
            gridViewPORezerve.Columns["UrunKodu"].VisibleIndex = -1;
            gridViewPORezerve.Columns["UrunIsmi"].VisibleIndex = -1;
            gridViewPORezerve.Columns["SipGuid"].VisibleIndex = -1;
            gridViewPORezerve.Columns["RezervDetayID"].VisibleIndex = -1;

        }
        /// <summary>
        /// Resets the focused row after a failed PO check; with no focused row the cast gives null
        /// and the resulting exception is swallowed.
        /// </summary>
        public void SatirTemizle()
        {
            try
            {
                REEL_POREZERVASYON_DETAY drv = (REEL_POREZERVASYON_DETAY)gridViewPORezerve.GetFocusedRow();
                drv.PONumarasi = string.Empty;
                drv.KalanMiktar = 0;
                drv.PlanlananMiktar = 0;
                drv.UrunKodu =string.Empty;
                drv.PONumarasi = string.Empty;

            }
            catch (Exception)
            {
            }
        }
        private void Btnkod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string pomevcut = Tools.getstring(((ButtonEdit)gridViewPORezerve.ActiveEditor).Text);
                Loading.Show(Utilities.Oturum.o, this);
                // Passes the editor's current text to the model and expects a JSON table of PO
                // candidates for the picker.
                DefaultReturn rt = _mdl.PoNumarasi(Tools.getstring(((ButtonEdit)gridViewPORezerve.ActiveEditor).Text));
                if (!rt.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, rt.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Picker columns are read by position: 0 SipGuid, 1 PO number, 2 product code, 3
                // product name, 4 remaining quantity, so the model's column order must match.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(rt.Sonuc);
                UserControl.F10 f = new UserControl.F10(dt,Size, Location);
                // The loading indicator is closed before the modal picker opens.
                Loading.Close();
                f.ShowDialog();
                if (f.selected == true)
                {
                    gridViewPORezerve.SetFocusedRowCellValue("SipGuid", Tools.getstring(f.GetValue(0)));
                    gridViewPORezerve.SetFocusedRowCellValue("PONumarasi", Tools.getstring(f.GetValue(1)));
                    gridViewPORezerve.SetFocusedRowCellValue("UrunKodu", Tools.getstring(f.GetValue(2)));
                    gridViewPORezerve.SetFocusedRowCellValue("UrunIsmi", Tools.getstring(f.GetValue(3)));
                    gridViewPORezerve.SetFocusedRowCellValue("KalanMiktar", Tools.getstring(f.GetValue(4)));
                    gridViewPORezerve.Columns["UrunKodu"].VisibleIndex = -1;
                    gridViewPORezerve.Columns["UrunIsmi"].VisibleIndex = -1;
                    gridViewPORezerve.Columns["SipGuid"].VisibleIndex = -1;
                    gridViewPORezerve.Columns["RezervDetayID"].VisibleIndex = -1;
                    gridViewPORezerve.Columns["SipGuid"].OptionsColumn.AllowEdit = false;
                    gridViewPORezerve.Columns["UrunKodu"].OptionsColumn.AllowEdit = false;
                    gridViewPORezerve.Columns["UrunIsmi"].OptionsColumn.AllowEdit = false;
                    gridViewPORezerve.Columns["RezervDetayID"].OptionsColumn.AllowEdit = false;

                    // Runs the same PO check that Return or Tab would, this time with the number
                    // that was just picked.
                    SatirBilgileriniGetir(Tools.getstring(f.GetValue(1)));
                    gridViewPORezerve.BestFitColumns();
                }
                // The picker is disposed whether or not a row was chosen, but not when an
                // exception skips this line.
                f.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }


        }
        /// <summary>
        /// Reads OldEditValue, which is the value the editor held when editing began, not the text
        /// being typed; an empty value makes SatirBilgileriniGetir return without calling the
        /// server.
        /// </summary>
        private void Btnkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                ButtonEdit edit = (ButtonEdit)sender;
                SatirBilgileriniGetir(Tools.getstring(edit.OldEditValue));
            }
        }
        /// <summary>
        /// Setting DataSource to null and back forces the grid to bind to whatever list `data`
        /// currently references, including a freshly created one.
        /// </summary>
        private void RefreshGrid()
        {
            gridControlPoRezerve.DataSource = null;
            gridControlPoRezerve.DataSource = data;
            gridViewPORezerve.RefreshData();
            gridViewPORezerve.BestFitColumns();
        }
        private void btnSatirEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            SatirEkle();
        }
        /// <summary>
        /// Adds a blank row only if no row has an empty PO number, so pressing Enter twice on an
        /// unfilled last row still leaves one blank row. Focus always goes to the last row and
        /// first visible column, and the editor opens there.
        /// </summary>
        public void SatirEkle()
        {
            REEL_POREZERVASYON_DETAY bosoldumu = data.Find(x => x.PONumarasi == string.Empty);
            if (bosoldumu == null)
            {
                REEL_POREZERVASYON_DETAY newrow = new REEL_POREZERVASYON_DETAY();
                newrow.UrunKodu = string.Empty;
                newrow.PONumarasi =string.Empty;
                newrow.KalanMiktar = 0;
                newrow.PlanlananMiktar = 0;
                newrow.SipGuid = Guid.Empty;

                data.Add(newrow);
                RefreshGrid();
            }
            gridViewPORezerve.FocusedRowHandle = gridViewPORezerve.RowCount - 1;
            gridViewPORezerve.FocusedColumn = gridViewPORezerve.GetVisibleColumn(0);
            gridViewPORezerve.ShowEditor();
        }
        /// <summary>
        /// An empty PO number returns early with no server call. The check sends the focused row
        /// object to PoNumarasıKontrol, so the argument only decides whether the check runs. On
        /// failure the row is cleared through SatirTemizle; on success the grid is refreshed and
        /// the editor reopened.
        /// </summary>
        public void SatirBilgileriniGetir(string Ponumarasi)
        {
            try
            {
                REEL_POREZERVASYON_DETAY drv = (REEL_POREZERVASYON_DETAY)gridViewPORezerve.GetFocusedRow();
                if (String.IsNullOrEmpty(Ponumarasi))
                {
                    return;
                }
                SIPARISLER sip = new SIPARISLER();
                sip.sip_aciklama2 = Tools.getstring(Ponumarasi);
                sip.sip_tarih = dttarih.DateTime;
                DefaultReturn rt = _mdl.PoNumarasıKontrol(drv);
                if (!rt.Basarili)
                {
                    SharedForms.Loading.Close();
                    _tl.MesajGoster(Text,rt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    SatirTemizle();
                    return;
                }
                var ds = JsonConvert.DeserializeObject<SIPARISLER>(rt.Sonuc) as SIPARISLER;
                ds.sip_aciklama2 = Ponumarasi;
                gridViewPORezerve.RefreshData();
                gridViewPORezerve.ShowEditor();
                gridViewPORezerve.BestFitColumns();

            }

            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK,MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Handles grid keys to extend the row list from the keyboard.
        /// </summary>
        private void gridControlPoRezerve_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridControl grid = sender as GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            // Commits the active cell into the bound object first, so the PO value read below
            // reflects what was just typed.
            view.PostEditor();
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Applies only when Enter or Tab is pressed in the last visible column of the last
                // row. An empty PO sends focus back to the PO column; otherwise a new row is
                // added. Setting Handled suppresses the grid's own navigation.
                if (view.FocusedColumn.VisibleIndex == view.VisibleColumns.Count - 1 && view.IsLastRow)
                {

                    if (String.IsNullOrEmpty(Tools.getstring(view.GetFocusedRowCellValue(view.Columns["PONumarasi"]))))
                    {
                        view.FocusedColumn = view.Columns["PONumarasi"];
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = true;
                        SatirEkle();
                    }

                }

            }

        }

        /// <summary>
        /// Resets the header, sets the date to today without a time part, and starts a new empty
        /// list. It then fetches a sequence number for the now-empty series, which overwrites
        /// txtsira, and rebinds the grid.
        /// </summary>
        private void btnYeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtseri.Text = string.Empty;
            txtsira.Text = string.Empty;
            txtsira.Enabled = true;
            dttarih.DateTime = DateTime.Now.Date;
            data = new List<REEL_POREZERVASYON_DETAY>();
            txtseri_Leave(null, null);
            RefreshGrid();
            txtsira.Focus();
        }
        /// <summary>
        /// Toggles all three header editors together.
        /// </summary>
        private void EvrakEnable(bool enabled)
        {
            txtseri.Enabled = enabled;
            txtsira.Enabled = enabled;
            dttarih.Enabled = enabled;
        }

        /// <summary>
        /// Removes the focused row only from the grid and its bound list, with no server call, and
        /// re-enables the header once no rows remain; btnSatirSil does not go through this method.
        /// </summary>
        public void SatirSil()
        {
            if (gridViewPORezerve.FocusedRowHandle < 0)
                return;
            gridViewPORezerve.DeleteRow(gridViewPORezerve.FocusedRowHandle);
            if (data.Count == 0)
            {
                EvrakEnable(true);
            }
        }

        private void btnSatirSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridViewPORezerve.FocusedRowHandle < 0)
                return;
            REEL_POREZERVASYON_DETAY detay = (REEL_POREZERVASYON_DETAY)gridViewPORezerve.GetFocusedRow();

            // RezervDetayID is never set by new or picked rows and its column is not editable, so
            // a non-empty value comes from a loaded document. Such a row is deleted on the server
            // first, and if that fails it stays in the grid.
            if (detay.RezervDetayID != Guid.Empty)
            {
                DefaultReturn rttsil = _mdl.SatirSil(detay.RezervDetayID);
                if (!rttsil.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, rttsil.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
            }
            gridViewPORezerve.DeleteRow(gridViewPORezerve.FocusedRowHandle);
            
        }

        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Commits any cell still being edited before the list is inspected.
                gridViewPORezerve.PostEditor();
                // Rows whose PO number reads as empty are dropped from `data` itself. For example,
                // three rows with one blank send two, and the blank row stays removed even if the
                // quantity check below stops the save.
                data.RemoveAll(x => Tools.getstring(x.PONumarasi) == String.Empty);
                if (data.Count == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Kayıt Edilecek Veri Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Any row with PlanlananMiktar of 0 or below, for example -5, rejects the whole
                // save before anything is sent.
                List<REEL_POREZERVASYON_DETAY> planlanlama0 = data.FindAll(x=>Tools.getdeci(x.PlanlananMiktar) <= 0);
                if (planlanlama0.Count > 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Miktarı 0 Olan Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                RefreshGrid();
                Loading.Show(Utilities.Oturum.o, this);
                // The header takes the date without time and the sequence parsed by Tools.Tamsayi.
                // Details points at the same `data` list, not a copy. After success, btnYeni
                // clears the form and fetches the next sequence.
                REEL_POREZERVASYON planlama = new REEL_POREZERVASYON();
                planlama.PlanlamaTarihi = dttarih.DateTime.Date;
                planlama.EvrakSeri = txtseri.Text;
                planlama.EvrakSira = Tools.Tamsayi(txtsira.Text);
                planlama.Details = new List<REEL_POREZERVASYON_DETAY>();
                planlama.Details = data;
                DefaultReturn rt = _mdl.Kaydet(Utilities.Oturum.o, planlama);
                if (!rt.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, rt.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                _tl.MesajGoster(Text, "Kayıt Tamamlandı.", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnYeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void frm_355_PORezervasyon_Load(object sender, EventArgs e)
        {
            // On load the date keeps the current time, unlike btnYeni, which uses only the date.
            dttarih.DateTime = DateTime.Now;
            txtseri_Leave(null, null);
            GorunumYukle();
        }
        /// <summary>
        /// The layout file name joins the form Tag as an integer, the user id and the grid name;
        /// Tag 12 and user id 5 give 12_5_gridViewPORezerve.xml in LayOutFolder. Any exception is
        /// ignored, leaving the populated columns as they are.
        /// </summary>
        public void GorunumYukle()
        {
            try
            {
                string path = Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + Tools.Tamsayi(Tag) + "_" + Utilities.Oturum.o.session.userid + "_" + gridViewPORezerve.Name + ".xml";
                gridViewPORezerve.RestoreLayoutFromXml(path);
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Asks the model for the sequence number of the current series and writes Sonuc into
        /// txtsira as text; Load and btnYeni call this with null arguments.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                DefaultReturn rttsira = _mdl.EvrakSiraAl(Utilities.Oturum.o, txtseri.Text);
                if (!rttsira.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, rttsira.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                txtsira.Text = rttsira.Sonuc;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        public void SadeceRakamlar(object sender, KeyPressEventArgs e)
        {
            // Lets through digits and backspace (character code 8); char.IsNumber also accepts
            // other Unicode numeric characters.
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtsira_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakamlar(sender, e);
        }

        private void txtsira_KeyDown(object sender, KeyEventArgs e)
        {
            // Because && binds tighter than ||, this fires on Return with or without Shift, but on
            // Tab only without Shift. Both key fields are locked before the document loads.
            if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab) && !e.Shift)
            {
                txtseri.Enabled = false;
                txtsira.Enabled = false;
                EvrakGetir();
            }
        }

        /// <summary>
        /// Loads the document for the current series and sequence.
        /// </summary>
        public void EvrakGetir()
        {

            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn rt = _mdl.EvrakGetir(Utilities.Oturum.o, txtseri.Text, Tools.Tamsayi(txtsira.Text));
                if (!rt.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, rt.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                var d = JsonConvert.DeserializeObject<REEL_POREZERVASYON>(rt.Sonuc) as REEL_POREZERVASYON;
                // A null result, such as JSON "null", leaves the current date and rows in place;
                // otherwise `data` is replaced by the loaded Details and rebound.
                if (d != null)
                {
                    dttarih.EditValue = d.PlanlamaTarihi;
                    data = new List<REEL_POREZERVASYON_DETAY>();
                    data = d.Details;
                    RefreshGrid();
                }

                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }


        }

        private void txtsira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Marks Tab as an input key so txtsira_KeyDown sees it before focus moves to the next
            // control.
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        private void txtsira_Click(object sender, EventArgs e)
        {
        }

        private void txtsira_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // Lists the documents for this form's Tag; the picker's columns 0, 1 and 2 are
                // read as series, sequence and date.
                DefaultReturn rt = _mdl.EvrakBul(Utilities.Oturum.o, Tools.Tamsayi(Tag));
                if (!rt.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, rt.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(rt.Sonuc);
                UserControl.F10 f = new UserControl.F10(dt,Size, Location);
                Loading.Close();
                // The form stays disabled while the picker is open and is re-enabled afterwards,
                // including on the exception path.
                Enabled = false;
                f.ShowDialog();
                if (f.selected == true)
                {

                    txtseri.Text = Tools.getstring(f.GetValue(0));
                    txtsira.Text = Tools.getstring(f.GetValue(1));
                    dttarih.EditValue = Tools.getdate(f.GetValue(2)).Date;
                    // Simulates Return so the chosen document loads through the same path as
                    // typing its number.
                    txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
    }
}
