/*
 * Edits a document made of header fields (series, sequence number, two dates, document number,
 * account code and name, warehouse number) and a grid of REEL_SIPARIS_DETAY lines bound to the
 * shared `data` list. Every lookup follows the same path: a server call returns a DefaultReturn
 * whose Sonuc holds JSON, which is deserialized into a DataTable and shown in the F10 picker; the
 * first column of the picked row is written back and then resolved by the matching KeyDown or
 * detail method. Focus moves as a chain: account code, account name, warehouse, then the grid,
 * where Enter and Tab keep adding lines. Entering a sequence number loads an existing document
 * through EvrakGetir, and the save button validates the header and lines before sending them
 * through Kaydet. The form's Tag, parsed as an integer, is passed as the menu number to most
 * server calls and is part of the grid layout file name.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.STOKLAR;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.UretimYonetimi;
using BririLix.SharedForms;
using ZallaNix.DataAccess;
using ZallaNix.MIKRO.MDL;
using JalmeRia;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using static TeldaRia.enumarations;

namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public partial class frm_134_EvraksizMalKabul : RibbonForm
    {
        /// <summary>
        /// Used only for MesajGoster. Around each message the form is disabled and then enabled
        /// again, and that same pattern repeats in every handler.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        //Parametreler
        Params p = new Params();

        /// <summary>
        /// Serves the account field: CariKodArama and CariUnvanArama for the pickers, and ReadData
        /// for exact-code reads.
        /// </summary>
        CARI_HESAPLAR_MDL mdlcari;
        DEPOLAR_MDL mdldepo;
        STOKLAR_MDL mdlstok;
        /// <summary>
        /// All document-level calls go through this object: EvrakSiraAl for the next sequence
        /// number, EvrakGetir to load a document, and Kaydet to save one.
        /// </summary>
        SiparisDAL mdlmalkabul;

        /// <summary>
        /// The grid's binding list. btnyeni and EvrakGetir replace it with a new list, so each of
        /// them must call RefreshGrid afterwards, because gridControl keeps showing the old list
        /// until it is rebound.
        /// </summary>
        List<REEL_SIPARIS_DETAY> data;

        public frm_134_EvraksizMalKabul()
        {

            InitializeComponent();
            // F10 is the shortcut on every lookup button in this form. Turning off the ribbon's
            // F10 menu key leaves that key to the editors.
            ribbon.Manager.UseF10KeyForMenu = false;
            mdlcari = new CARI_HESAPLAR_MDL();
            mdldepo = new DEPOLAR_MDL();
            mdlstok = new STOKLAR_MDL();
            mdlmalkabul = new SiparisDAL();
            data = new List<REEL_SIPARIS_DETAY>();
            // Binding the empty list and calling PopulateColumns creates one column per
            // REEL_SIPARIS_DETAY property. Every column name used below must match a property,
            // otherwise the Columns indexer yields no column and the constructor throws.
            gridControl.DataSource = data;
            gridView.PopulateColumns();


            // Cell editor for the stock code. Its ellipsis button or F10 opens the code search,
            // and Enter or Tab resolves a typed code.
            RepositoryItemButtonEdit btnkod = new RepositoryItemButtonEdit();
            btnkod.Buttons[0].Shortcut = new KeyShortcut(Shortcut.F10);
            btnkod.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            btnkod.ButtonClick += Btnkod_ButtonClick;
            btnkod.KeyDown += Btnkod_KeyDown;
            gridView.Columns["StokKodu"].ColumnEdit = btnkod;
            // A VisibleIndex of -1 hides these columns, but their values stay on each row.
            // SiparisDetayID is read by btnsatirsil to decide whether a line may be deleted.
            gridView.Columns["TeslimMiktari"].VisibleIndex = -1;
            gridView.Columns["SiparisDetayID"].VisibleIndex = -1;
            gridView.Columns["SthID"].VisibleIndex = -1;
            gridView.Columns["TeslimMiktari"].OptionsColumn.AllowEdit = false;
            gridView.Columns["SiparisDetayID"].OptionsColumn.AllowEdit = false;
            gridView.Columns["SthID"].OptionsColumn.AllowEdit = false;

            RepositoryItemButtonEdit btnisim = new RepositoryItemButtonEdit();
            btnisim.Buttons[0].Shortcut = new KeyShortcut(Shortcut.F10);
            btnisim.ButtonClick += Btnisim_ButtonClick;
        }

        /// <summary>
        /// Resets the focused line's stock fields to empty or zero after a failed stock lookup. Any
        /// exception, such as a missing focused row, is swallowed so the caller carries on.
        /// </summary>
        public void SatirTemizle()
        {
            try
            {
                REEL_SIPARIS_DETAY row = (REEL_SIPARIS_DETAY)gridView.GetFocusedRow();

                row.Miktar = Decimal.Zero;
                row.StokIsmi = string.Empty;
                row.StokKodu = string.Empty;
                row.TeslimMiktari = Decimal.Zero;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The editor text is captured before the search as OldValue, so SatirBilgileriniGetir can
        /// tell whether the picked code differs from what the cell held. The search is filtered by
        /// that text and by the warehouse number.
        /// </summary>
        private void Btnkod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string OldValue = Tools.getstring(gridView.ActiveEditor.Text);

                // Loading is shown before the server call, and each exit path closes it: the
                // failure branch, the line before the dialog opens, and the catch.
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn dr = mdlstok.StokKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), Tools.getstring(gridView.ActiveEditor.Text), Tools.Tamsayi(txtdepono.Text));

                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // The picker is sized and placed relative to this form. It exposes selected and
                // GetValue(0), the first column of the chosen row.
                DataTable dtstok = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dtstok, this.Size, this.Location);
                Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    // The cell is written first and then resolved. If the same code is picked
                    // again, OldValue equals NewValue, so no lookup runs and only the refresh and
                    // editor reopen happen.
                    gridView.SetFocusedRowCellValue(gridView.Columns["StokKodu"], Tools.getstring(frm.GetValue(0)));
                    SatirBilgileriniGetir(OldValue, Tools.getstring(frm.GetValue(0)));
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// On Enter or Tab, the editor's OldEditValue is compared with its current EditValue, so
        /// leaving the cell triggers a lookup only when the typed code changed.
        /// </summary>
        private void Btnkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                DevExpress.XtraEditors.ButtonEdit btn = (DevExpress.XtraEditors.ButtonEdit)sender;
                SatirBilgileriniGetir(Tools.getstring(btn.OldEditValue), Tools.getstring(btn.EditValue));
            }
        }

        /// <summary>
        /// Resolves a stock code into the focused line. For example, with old "" and new "A1", it
        /// sends a request carrying the menu number, warehouse, document date, account code and tax
        /// type, then sets StokKodu to "A1" and StokIsmi from the response. If the server reports
        /// failure, it shows the message and clears the line through SatirTemizle.
        /// </summary>
        public void SatirBilgileriniGetir(string OldValue, string NewValue)
        {
            try
            {
                if (OldValue != NewValue)
                {
                    REEL_SIPARIS_DETAY row = (REEL_SIPARIS_DETAY)gridView.GetFocusedRow();
                    // An empty new code returns at once, before the RefreshData and ShowEditor
                    // calls at the end of this method.
                    if (string.IsNullOrEmpty(NewValue))
                    {
                        return;
                    }

                    STOKREQUEST req = new STOKREQUEST();
                    req.MenuNo = Tools.Tamsayi(Tag);
                    req.Kod = NewValue;
                    req.DepoNo = Tools.Tamsayi(txtdepono.Text);
                    // .Date drops the time part, so the request carries only the calendar day of
                    // the document date.
                    req.EvrakTarihi = Tools.getdate(dttarih.DateTime).Date;
                    req.CariKod = txtcarikod.Text;
                    // Every line lookup uses the same tax type, HARICASTOK.
                    req.KdvTipi = KDVTIPLERI.HARICASTOK;

                    DefaultReturn dr = mdlstok.StokBilgileri( Utilities.Oturum.o, req);

                    if (!dr.Basarili)
                    {
                        Loading.Close();
                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        SatirTemizle();
                        return;
                    }

                    STOKRESPONSE stok = JsonConvert.DeserializeObject<STOKRESPONSE>(dr.Sonuc);
                    row.StokKodu = NewValue;
                    row.StokIsmi = stok.sto_isim;

                }
                // These run whether or not the code changed, so the cell returns to edit mode
                // after Enter, Tab or a pick.
                gridView.RefreshData();
                gridView.ShowEditor();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Stock search by name. The old value is read from the StokKodu cell instead of the
        /// editor, because the editor here holds a name, not a code.
        /// </summary>
        private void Btnisim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string OldValue = Tools.getstring(gridView.ActiveEditor.Text);

                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn dr = mdlstok.StokIsmiArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), gridView.ActiveEditor.Text, Tools.Tamsayi(txtdepono.Text));

                if (!dr.Basarili)
                {
                    Loading.Close();
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DataTable dtstok = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dtstok, this.Size, this.Location);

                Loading.Close();
                frm.ShowDialog();

                if (frm.selected)
                {
                    var OldValue1 = Tools.getstring(gridView.GetFocusedRowCellValue(gridView.Columns["StokKodu"]));
                    gridView.SetFocusedRowCellValue(gridView.Columns["StokKodu"], Tools.getstring(frm.GetValue(0)));
                    SatirBilgileriniGetir(OldValue1, Tools.getstring(frm.GetValue(0)));
                }

                frm.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        #region Cari Evrak Alanı
        /// <summary>
        /// Account picker by code. After a pick, it simulates Enter on txtcarikod_KeyDown to fill
        /// the name and move focus. The form stays disabled while the picker is open and is enabled
        /// again once the picker closes.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn dr = mdlcari.CariKodArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtcarikod.Text);

                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                DataTable dtcari = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dtcari, this.Size, this.Location);

                Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtcarikod.Text = Tools.getstring(frm.GetValue(0));
                    // sender is passed as null. txtcarikod_KeyDown never reads it, only the key
                    // code.
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// On Enter, reads the account by its exact code and fills the name from cari_unvan1. An
        /// empty code skips the read but still moves focus to the name field.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!String.IsNullOrEmpty(txtcarikod.Text))
                    {
                        DefaultReturn dr = mdlcari.ReadData(Utilities.Oturum.o, txtcarikod.Text);

                        if (!dr.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }

                        WelmeVia.MIKRO.Ortak.CARI_HESAPLAR dtcari = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.CARI_HESAPLAR>(dr.Sonuc);
                        txtcariismi.Text = dtcari.cari_unvan1;
                    }
                    txtcariismi.Focus();
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Account search by name text. The picked row's first column goes into the code field, and
        /// the code path then refills the name, so the name field ends up with the server's title
        /// instead of the typed text.
        /// </summary>
        private void txtcariismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn dr = mdlcari.CariUnvanArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtcariismi.Text);

                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                DataTable dtcari = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dtcari, this.Size, this.Location);

                Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtcarikod.Text = Tools.getstring(frm.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Next link in the focus chain: the name field leads to the warehouse field.
        /// </summary>
        private void txtcariismi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtdepono.Focus();
            }
        }
        #endregion
        #region Depo Event Alanı
        /// <summary>
        /// Lists warehouses for the menu number, with no text filter. A pick writes the first
        /// column into txtdepono and simulates Enter, which adds a blank line and moves focus into
        /// the grid.
        /// </summary>
        private void txtdepono_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn dr = mdldepo.DepoArama(Utilities.Oturum.o, Tools.Tamsayi(Tag));

                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                DataTable dtdepo = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dtdepo, this.Size, this.Location);

                Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtdepono.Text = Tools.getstring(frm.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        #endregion
        /// <summary>
        /// Only called after SatirEkle, which leaves at least one row, so RowCount - 1 points at a
        /// real row. It opens the editor on the first visible column of that row.
        /// </summary>
        public void GridFocus()
        {
            gridView.Focus();
            gridView.FocusedRowHandle = gridView.RowCount - 1;
            gridView.FocusedColumn = gridView.GetVisibleColumn(0);
            gridView.ShowEditor();
        }

        /// <summary>
        /// Setting DataSource to null first forces a full rebind even when `data` is the same list
        /// object, so added or removed items show up.
        /// </summary>
        public void RefreshGrid()
        {
            gridControl.DataSource = null;
            gridControl.DataSource = data;
            gridView.RefreshData();
        }

        /// <summary>
        /// Adds at most one blank line: if any line's StokKodu is exactly string.Empty, no row is
        /// added. Focus still moves to the last row. For example, with lines "A1" and "", nothing
        /// is added and focus goes to the "" row.
        /// </summary>
        public void SatirEkle()
        {
            REEL_SIPARIS_DETAY lastRow = data.Find(x => x.StokKodu == string.Empty);
            if (lastRow == null)
            {
                REEL_SIPARIS_DETAY new_row = new REEL_SIPARIS_DETAY();
                // Guid.Empty ids mark the line as new. btnsatirsil deletes only rows whose
                // SiparisDetayID is Guid.Empty.
                new_row.SiparisDetayID = Guid.Empty;
                new_row.StokKodu = string.Empty;                
                new_row.SthID = Guid.Empty;
                data.Add(new_row);                
                RefreshGrid();
            }
            gridView.FocusedRowHandle = gridView.RowCount - 1;
            gridView.FocusedColumn = gridView.GetVisibleColumn(0);
            gridView.ShowEditor();
        }
        #region Depo Event Alanı
        /// <summary>
        /// On Enter, makes sure a blank line exists and then moves focus into the grid. It is also
        /// reached from the warehouse picker.
        /// </summary>
        private void txtdepono_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && e.Shift == false))
                    {
                        SatirEkle();
                        GridFocus();
                    }
                }
                catch (Exception ex)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
        }
        #endregion
        /// <summary>
        /// Builds the path LayOutFolder\{menu}_{userid}_{gridView.Name}.xml. For example, menu 5
        /// and user 12 give 5_12_gridView.xml. Any failure, such as a missing file, is ignored, so
        /// the grid keeps its default layout.
        /// </summary>
        public void GorunumYukle()
        {
            try
            {
                string LayOutPath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + Tools.Tamsayi(Tag) + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridView.Name + ".xml";

                gridView.RestoreLayoutFromXml(LayOutPath);
            }
            catch (Exception)
            {
            }
        }
        private void frm_134_EvraksizMalKabul_Load(object sender, EventArgs e)
        {
            // Unlike btnyeni, these keep the current time. The editors show only dd.MM.yyyy, and
            // the save uses .Date.
            dttarih.DateTime = DateTime.Now;
            dtbelgetarihi.DateTime = DateTime.Now;
            // The series comes from a parameter stored per menu and user. txtseri_Leave is then
            // called directly, because txtseri starts disabled and the user can never leave it to
            // trigger the event.
            Params.Parametre pstr = p.ParametreOku(Utilities.Oturum.o, Tools.Tamsayi(Tag), Utilities.Oturum.o.session.userid, 0, ParametreNo.EvraksizMalKabulEvrakSeri);
            txtseri.Text = Tools.getstring(pstr.sonuc);
            txtseri_Leave(null, null);
            GorunumYukle();
        }

        /// <summary>
        /// Uses the same path pattern as GorunumYukle but takes Tag.ToString() instead of the
        /// parsed integer. A saved layout is found on load only when Tag's text is its plain
        /// integer form. Save errors are ignored.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string LayOutPath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + this.Tag.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridView.Name + ".xml";
                gridView.SaveLayoutToXml(LayOutPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resets the form for a new document. It re-enables the fields that EvrakGetir and
        /// txtsira_KeyDown locked, reloads the series, and fetches the next sequence number.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtseri.Text = string.Empty;
            txtsira.Text = string.Empty;
            txtbelgeno.Text = string.Empty;
            txtcarikod.Text = string.Empty;
            txtcariismi.Text = string.Empty;
            txtcarikod.Enabled = true;
            txtcariismi.Enabled = true;
            txtsira.Enabled = true;

            Params.Parametre pstr = p.ParametreOku(Utilities.Oturum.o, Tools.Tamsayi(Tag), Utilities.Oturum.o.session.userid, 0, ParametreNo.EvraksizMalKabulEvrakSeri);
            txtseri.Text = Tools.getstring(pstr.sonuc);
            txtseri_Leave(null, null);
            txtcarikod.Enabled = true;
            txtcariismi.Enabled = true;
            txtdepono.Enabled = true;
            dttarih.DateTime = DateTime.Now.Date;
            dtbelgetarihi.DateTime = DateTime.Now.Date;
            txtdepono.Text = string.Empty;

            // The grid stays empty after this. A blank line appears only after Enter on the
            // warehouse field or the add-line button.
            data = new List<REEL_SIPARIS_DETAY>();
            RefreshGrid();
            txtsira.Focus();
        }

        private void btnsatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SatirEkle();
        }

        /// <summary>
        /// A negative handle means no data row is focused. Only rows with an empty SiparisDetayID,
        /// meaning new lines, are removed, so lines loaded from a document stay. If the list
        /// becomes empty, one blank line is added back.
        /// </summary>
        private void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0) return;
            REEL_SIPARIS_DETAY row = (REEL_SIPARIS_DETAY)gridView.GetFocusedRow();
            if (row.SiparisDetayID == Guid.Empty)
            {
                // The grid is bound to `data`, so DeleteRow removes the item from the list itself,
                // which the Count check below relies on.
                gridView.DeleteRow(gridView.FocusedRowHandle);
                RefreshGrid();
            }
            if (data.Count == 0)
            {
                SatirEkle();
            }
        }

        #region Evrak Alanı
        /// <summary>
        /// Lets digits and backspace (character code 8) through and swallows every other key.
        /// Char.IsNumber also accepts non-ASCII numeric characters.
        /// </summary>
        public void SadeceRakamlar(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtsira_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakamlar(sender, e);
        }

        /// <summary>
        /// Enter or forward Tab locks the series and sequence fields and loads the document. Tab
        /// reaches this handler only because txtsira_PreviewKeyDown marks it as an input key.
        /// </summary>
        private void txtsira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && e.Shift == false))
            {
                txtseri.Enabled = false;
                txtsira.Enabled = false;
                EvrakGetir();
            }
        }

        /// <summary>
        /// Asks the server for the next sequence number of the current series and writes the
        /// returned text into txtsira. Load and btnyeni call it with null arguments.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                DefaultReturn dr = mdlmalkabul.EvrakSiraAl(Utilities.Oturum.o, txtseri.Text);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                txtsira.Text = dr.Sonuc;
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Loads a document by series and sequence number. If the JSON turns into null, the header
        /// stays editable and the grid is unchanged, so entry continues as a new document under
        /// that number. If a document is found, the account and warehouse are locked and `data` is
        /// replaced by its Details.
        /// </summary>
        public void EvrakGetir()
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn dr = mdlmalkabul.EvrakGetir(Utilities.Oturum.o, txtseri.Text, Tools.Tamsayi(txtsira.Text));
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                REEL_SIPARIS_EVRAK evrak = JsonConvert.DeserializeObject<REEL_SIPARIS_EVRAK>(dr.Sonuc);

                if (evrak != null)
                {
                    txtcarikod.Enabled = false;
                    txtcariismi.Enabled = false;
                    txtdepono.Enabled = false;

                    dttarih.EditValue = evrak.EvrakTarihi;
                    txtbelgeno.Text = evrak.BelgeNo;
                    dtbelgetarihi.EditValue = evrak.BelgeTarihi;
                    txtcarikod.Text = evrak.CariKod;
                    txtcariismi.Text = evrak.CariUnvan;
                    txtdepono.Text = evrak.DepoNo.ToString();

                    // The new list is replaced at once by evrak.Details, so `data` then refers to
                    // the deserialized list.
                    data = new List<REEL_SIPARIS_DETAY>();
                    data = evrak.Details;                    

                    RefreshGrid();
                }
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        #endregion
        #region Ribbon Event Alanı
        /// <summary>
        /// Checks run in this order: commit the pending cell edit, require an account code, a
        /// series and a warehouse above zero, drop lines with an empty code, require at least one
        /// line, and require every quantity to be above zero. For example, lines [A1 qty 5, "" qty
        /// 0] pass with only A1 saved, while [A1 qty 0] stops with the zero-quantity message.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridView.PostEditor();

                if (string.IsNullOrEmpty(txtcarikod.Text))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Cari Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtcarikod.Focus();
                    return;
                }

                if (txtseri.Text == "")
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Parametrelerden Evrak Seri Giriniz Evrak Seri Boş Olamaz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                if (Tools.Tamsayi(txtdepono.Text) <= 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Depo Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtdepono.Focus();
                    return;
                }

                // The removal acts on `data` itself, so blank lines stay gone even if a later
                // check stops the save.
                data.RemoveAll(x => (Tools.getstring(x.StokKodu) == string.Empty));

                if (data.Count == 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Kayıt Edilecek Veri Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                List<REEL_SIPARIS_DETAY> sipfilter = data.FindAll(x => Tools.getdeci(x.Miktar) <= 0);

                if (sipfilter.Count > 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Miktarı 0 Olan Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // Rebinds so the grid no longer shows the removed blank lines.
                RefreshGrid();
                Loading.Show(Utilities.Oturum.o, this);

                REEL_SIPARIS_EVRAK evrak = new REEL_SIPARIS_EVRAK();

                evrak.BelgeNo = txtbelgeno.Text;
                evrak.BelgeTarihi = dtbelgetarihi.DateTime.Date;
                evrak.CariKod = txtcarikod.Text;
                evrak.DepoNo = Tools.Tamsayi(txtdepono.Text);
                evrak.EvrakSeri = txtseri.Text;
                evrak.EvrakSira = Tools.Tamsayi(txtsira.Text);
                evrak.EvrakTarihi = dttarih.DateTime.Date;
                evrak.Details = new List<REEL_SIPARIS_DETAY>();
                // Details refers to the same list the grid is bound to.
                evrak.Details = data;

                DefaultReturn dr = mdlmalkabul.Kaydet(Utilities.Oturum.o, evrak);
                
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                tl.MesajGoster(this.Text, "Kayıt Tamamlandı.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a successful save, the form is reset and the next sequence number is
                // fetched for the series.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        #endregion
        /// <summary>
        /// Fills the header from a document. When DepoAdi or CariKodArama succeeds, its Sonuc
        /// overwrites the warehouse number or account code just set. When one fails, the raw number
        /// or code stays.
        /// </summary>
        public void EvrakBilgileriniYerlestir(REEL_SIPARIS_EVRAK evrak)
        {
            if (evrak != null)
            {
                dttarih.EditValue = evrak.EvrakTarihi;
                dtbelgetarihi.EditValue = evrak.BelgeTarihi;
                txtbelgeno.Text = evrak.BelgeNo;
                txtseri.Text = evrak.EvrakSeri;
                txtdepono.Text = evrak.DepoNo.ToString();
                txtcarikod.Text = evrak.CariKod;
                
                var dr = mdldepo.DepoAdi(Utilities.Oturum.o, evrak.DepoNo);
                if (dr.Basarili)
                {
                    txtdepono.Text = dr.Sonuc;
                }
                
                dr = mdlcari.CariKodArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), evrak.CariKod);
                if (dr.Basarili)
                {
                    txtcarikod.Text = dr.Sonuc;
                }
            }
        }

        /// <summary>
        /// Toggles the numbering, document number and date fields together. The account and
        /// warehouse fields are not changed.
        /// </summary>
        public void EvrakEnable(bool degistir)
        {
            txtseri.Enabled = degistir;
            txtsira.Enabled = degistir;
            txtbelgeno.Enabled = degistir;
            dtbelgetarihi.Enabled = degistir;
            dttarih.Enabled = degistir;
        }

        private void txtdepono_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakamlar(sender, e);
        }

        /// <summary>
        /// PostEditor runs for every key, so the cell value is written before the checks below.
        /// Enter or Tab on the last visible column of the last row either sends focus back to
        /// StokKodu when the code is empty, or calls SatirEkle. Shift+Tab also has the Tab key
        /// code, so on that last cell it takes the first branch as well.
        /// </summary>
        private void gridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {

            GridControl grid = sender as GridControl;
            GridView view = grid.FocusedView as GridView;
            view.PostEditor();
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                
                if (view.FocusedColumn.VisibleIndex == view.VisibleColumns.Count - 1 && view.IsLastRow)
                {
                    if (string.IsNullOrEmpty(Tools.getstring(view.GetFocusedRowCellValue(view.Columns["StokKodu"]))))
                    {                        
                        view.FocusedColumn = view.Columns["StokKodu"];
                        e.Handled = true;
                        return;
                    }
                    e.Handled = true;                    
                    SatirEkle();
                }
            }
            // Shift+Tab on StokKodu in the first row leaves the grid, going to the warehouse
            // field, or to the document date field when a loaded document has locked the
            // warehouse.
            if (e.KeyCode == Keys.Tab && e.Shift == true)
            {
                if (view.FocusedColumn.FieldName == "StokKodu" && view.IsFirstRow)
                {
                    if (txtdepono.Enabled)
                    {
                        txtdepono.Focus();
                    }
                    else
                    {
                        dtbelgetarihi.Focus();
                    }

                }
            }

        }

        /// <summary>
        /// Marks forward Tab as an input key, so txtsira_KeyDown receives it before focus moves on.
        /// </summary>
        private void txtsira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && e.Shift == false)
            {
                e.IsInputKey = true;
            }
        }
    }
}
