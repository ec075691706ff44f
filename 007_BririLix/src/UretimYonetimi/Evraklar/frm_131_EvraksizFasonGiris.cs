/*
 * Handles entry and browsing of subcontracting documents. A header holds the series, sequence
 * number, two dates, a contractor account and a warehouse, and a grid of stock lines is bound to
 * the shared `data` list. Every service call returns a result whose Basarili flag is checked
 * first; on success its Sonuc is JSON that is deserialized into an object or a DataTable, and
 * otherwise Sonuc is the message shown. Lookups open an F10 picker, write its first column back,
 * and replay Enter through the matching KeyDown handler to fill dependent fields. The navigation
 * buttons set txtsira and reuse txtsira_KeyDown, which calls EvrakGetir and puts the form into
 * view mode. Saving validates, trims blank lines, sends the document and then resets through
 * btnyeni_ItemClick.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BririLix.UretimYonetimi.Evraklar
{
    public class frm_131_EvraksizFasonGiris : RibbonForm
    {
        /// <summary>
        /// Every warning and error dialog in this form goes through MesajGoster on this instance.
        /// </summary>
        BririLix.Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Reads the per-user FasonFaturaSeri parameter that seeds the series box in Load and in
        /// btnyeni_ItemClick.
        /// </summary>
        JalmeRia.Params p = new JalmeRia.Params();
        ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL mdlcari;
        ZallaNix.MIKRO.MDL.DEPOLAR_MDL mdldepo;
        ZallaNix.MIKRO.MDL.STOKLAR_MDL mdlstok;
        /// <summary>
        /// Backing list for the grid rows. btnyeni_ItemClick and EvrakGetir replace it with a new
        /// list rather than clearing it, so each replacement is followed by RefreshGrid to rebind
        /// the grid.
        /// </summary>
        List<ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_DETAY> data;
        /// <summary>
        /// Supplies sequence numbers, first/previous/next/last navigation, the contractor-scoped
        /// stock search, document loading and saving.
        /// </summary>
        ZallaNix.DataAccess.FasonSiparisDAL mdlfason;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtsira;
        private DevExpress.XtraEditors.TextEdit txtseri;
        private DevExpress.XtraEditors.DateEdit dttarih;
        private DevExpress.XtraEditors.DateEdit dtbelgetarihi;
        private DevExpress.XtraEditors.TextEdit txtbelgeno;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit txtfasoncukod;
        private DevExpress.XtraEditors.ButtonEdit txtfasoncuismi;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnfirst;
        private DevExpress.XtraBars.BarButtonItem btnprevious;
        private DevExpress.XtraBars.BarButtonItem btnnext;
        private DevExpress.XtraBars.BarButtonItem btnlast;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnsatirekle;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ButtonEdit txtdepono;

        /// <summary>
        /// Builds the models, binds the empty list and configures the grid columns. Several steps
        /// below look columns up by property name, so they depend on PopulateColumns having run
        /// first.
        /// </summary>
        public frm_131_EvraksizFasonGiris()
        {
            InitializeComponent();

            // Stops F10 from activating the ribbon menu, so the F10 shortcuts on the search
            // buttons reach the editors instead.
            ribbon.Manager.UseF10KeyForMenu = false;

            mdlcari = new ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL();
            mdldepo = new ZallaNix.MIKRO.MDL.DEPOLAR_MDL();
            mdlstok = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
            data = new List<ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_DETAY>();
            mdlfason = new ZallaNix.DataAccess.FasonSiparisDAL();

            // Binding the typed empty list before PopulateColumns lets the grid create one column
            // per REEL_FASON_SIPARIS_DETAY property, which the Columns["..."] lookups below
            // require.
            gridControl.DataSource = data;
            gridView.PopulateColumns();

            // StokKodu cells get a search-button editor. F10 or a click opens the
            // contractor-scoped stock picker, and Enter or Tab inside the editor looks up the
            // typed code.
            var kodEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            kodEdit.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            kodEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Search;
            kodEdit.ButtonClick += Btnkod_ButtonClick;
            kodEdit.KeyDown += Btnkod_KeyDown;
            gridView.Columns["StokKodu"].ColumnEdit = kodEdit;

            // TeslimMiktari and SiparisDetayID are hidden and read-only. SiparisDetayID is still
            // read by btnsatirsil_ItemClick to tell unsaved rows from loaded ones.
            gridView.Columns["TeslimMiktari"].VisibleIndex = -1;
            gridView.Columns["SiparisDetayID"].VisibleIndex = -1;
            gridView.Columns["TeslimMiktari"].OptionsColumn.AllowEdit = false;
            gridView.Columns["SiparisDetayID"].OptionsColumn.AllowEdit = false;

            var isimEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            isimEdit.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            isimEdit.ButtonClick += Btnisim_ButtonClick;
        }

        /// <summary>
        /// Passes the editor's value from before the edit together with its current value, so
        /// SatirBilgileriniGetir queries the service only when the code actually changed. For
        /// example, "A1" retyped as "A1" makes no request.
        /// </summary>
        private void Btnkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                var edit = (DevExpress.XtraEditors.ButtonEdit)sender;
                SatirBilgileriniGetir(TeldaRia.Tools.getstring(edit.OldEditValue), TeldaRia.Tools.getstring(edit.EditValue));
            }
        }

        /// <summary>
        /// Zeroes the quantities and empties the stock code and name of the focused row. With no
        /// focused row the cast yields null and the resulting exception is swallowed, so the call
        /// does nothing.
        /// </summary>
        public void SatirTemizle()
        {
            try
            {
                var satir = (ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_DETAY)gridView.GetFocusedRow();
                satir.Miktar = 0;
                satir.StokIsmi = string.Empty;
                satir.StokKodu = string.Empty;
                satir.TeslimMiktari = 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Looks up a stock code for the focused row and writes its code and name. The request
        /// carries the menu number from Tag, the warehouse, the document date without time, the
        /// contractor code, and KDV set to Haric. A failed lookup shows the message and clears the
        /// row through SatirTemizle. An unchanged code skips the request and only refreshes the
        /// view.
        /// </summary>
        public void SatirBilgileriniGetir(string OldValue, string NewValue)
        {
            try
            {
                if (OldValue != NewValue)
                {
                    var satir = (ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_DETAY)gridView.GetFocusedRow();

                    // An emptied code returns here, before any request and before the refresh
                    // below, so the row's other values are left as they were.
                    if (string.IsNullOrEmpty(NewValue))
                        return;

                    var istek = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
                    istek.MenuNo = TeldaRia.Tools.Tamsayi(Tag);
                    istek.Kod = NewValue;
                    istek.DepoNo = TeldaRia.Tools.Tamsayi(txtdepono.Text);
                    istek.EvrakTarihi = TeldaRia.Tools.getdate(dttarih.DateTime).Date;
                    istek.CariKod = txtfasoncukod.Text;
                    istek.KdvTipi = ReelClassLibrary.ORTAK.ENUM.KDVTIPLERI.Haric;

                    TeldaRia.DefaultReturn sonuc = mdlstok.StokBilgileri(TeldaRia.Utilities.Oturum.o, istek);
                    if (!sonuc.Basarili)
                    {
                        // Closes any loading indicator a caller opened before this warning is
                        // shown.
                        SharedForms.Loading.Close();
                        this.tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        SatirTemizle();
                        return;
                    }

                    // On success Sonuc is a STOKRESPONSE in JSON; only sto_isim is used, and the
                    // code stored is the one the user entered.
                    var stok = Newtonsoft.Json.JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(sonuc.Sonuc);
                    satir.StokKodu = NewValue;
                    satir.StokIsmi = stok.sto_isim;
                }

                // The refresh makes the new name visible, and ShowEditor reopens the cell editor
                // so typing can continue in the same cell.
                this.gridView.RefreshData();
                this.gridView.ShowEditor();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                // The form is disabled while the message is shown and re-enabled once MesajGoster
                // returns. This pattern repeats in every handler below.
                this.Enabled = false;
                this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Searches stock by the active grid editor's text within the current warehouse and shows
        /// the results in an F10 picker. On a selection, the picker's first column becomes
        /// StokKodu, and the name is then loaded through SatirBilgileriniGetir.
        /// </summary>
        private void Btnisim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                var sonuc = mdlstok.StokIsmiArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), gridView.ActiveEditor.Text, TeldaRia.Tools.Tamsayi(txtdepono.Text));
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var tablo = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                var secim = new BririLix.UserControl.F10(tablo, Size, Location);
                SharedForms.Loading.Close();
                secim.ShowDialog();

                if (secim.selected)
                {
                    // The old code is read before SetFocusedRowCellValue overwrites it. Otherwise
                    // SatirBilgileriniGetir would see two equal values and skip the lookup.
                    string eskikod = TeldaRia.Tools.getstring(gridView.GetFocusedRowCellValue(gridView.Columns["StokKodu"]));
                    gridView.SetFocusedRowCellValue(gridView.Columns["StokKodu"], TeldaRia.Tools.getstring(secim.GetValue(0)));
                    SatirBilgileriniGetir(eskikod, TeldaRia.Tools.getstring(secim.GetValue(0)));
                }

                secim.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Unlike the name search, the stock list here comes from mdlfason and is filtered by the
        /// current contractor and the document date. A selection is written into StokKodu and then
        /// looked up for its name.
        /// </summary>
        private void Btnkod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Captured from the open editor before the picker runs. Choosing the code that was
                // already typed therefore triggers no second lookup.
                string eskikod = TeldaRia.Tools.getstring(gridView.ActiveEditor.Text);
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                var sonuc = mdlfason.StokArama(TeldaRia.Utilities.Oturum.o, txtfasoncukod.Text, TeldaRia.Tools.getdate(dttarih.DateTime).Date);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var tablo = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                var secim = new BririLix.UserControl.F10(tablo, Size, Location);
                SharedForms.Loading.Close();
                secim.ShowDialog();

                if (secim.selected)
                {
                    gridView.SetFocusedRowCellValue(gridView.Columns["StokKodu"], TeldaRia.Tools.getstring(secim.GetValue(0)));
                    SatirBilgileriniGetir(eskikod, TeldaRia.Tools.getstring(secim.GetValue(0)));
                }

                secim.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Searches accounts matching the typed code and shows them in a picker. A chosen code is
        /// written to the box and replayed as Enter through txtfasoncukod_KeyDown, which fills the
        /// name and moves focus.
        /// </summary>
        private void txtfasoncukod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                var sonuc = mdlcari.CariKodArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), txtfasoncukod.Text);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var tablo = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                var secim = new BririLix.UserControl.F10(tablo, Size, Location);
                SharedForms.Loading.Close();
                // Unlike the other pickers, this one keeps the form disabled while the dialog is
                // open and re-enables it after disposal. The exception path re-enables it as well.
                this.Enabled = false;
                secim.ShowDialog();

                if (secim.selected)
                {
                    txtfasoncukod.Text = TeldaRia.Tools.getstring(secim.GetValue(0));
                    // A null sender is harmless because txtfasoncukod_KeyDown reads only
                    // e.KeyCode.
                    txtfasoncukod_KeyDown(null, new KeyEventArgs(Keys.Return));
                }

                secim.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// On Enter, a non-empty code is read as a full account record and its cari_unvan1 is shown
        /// in the name box. Focus then moves to the name box for an empty code or a successful
        /// read; a failed read returns before the focus change.
        /// </summary>
        private void txtfasoncukod_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(txtfasoncukod.Text))
                    {
                        var sonuc = mdlcari.ReadData(TeldaRia.Utilities.Oturum.o, txtfasoncukod.Text);
                        if (!sonuc.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            this.tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }

                        var cari = Newtonsoft.Json.JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.CARI_HESAPLAR>(sonuc.Sonuc);
                        txtfasoncuismi.Text = cari.cari_unvan1;
                    }

                    txtfasoncuismi.Focus();
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Same flow as the code search, but it matches against the name box text. Column 0 of the
        /// chosen row goes into the code box, and the replayed Enter then overwrites the name box
        /// with that account's title.
        /// </summary>
        private void txtfasoncuismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                var sonuc = mdlcari.CariUnvanArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), txtfasoncuismi.Text);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var tablo = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                var secim = new BririLix.UserControl.F10(tablo, Size, Location);
                SharedForms.Loading.Close();
                secim.ShowDialog();

                if (secim.selected)
                {
                    txtfasoncukod.Text = TeldaRia.Tools.getstring(secim.GetValue(0));
                    txtfasoncukod_KeyDown(null, new KeyEventArgs(Keys.Return));
                }

                secim.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Continues the keyboard path from contractor code to name to warehouse; the warehouse
        /// box's Enter then moves into the grid.
        /// </summary>
        private void txtfasoncuismi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtdepono.Focus();
            }
        }

        /// <summary>
        /// Lists warehouses for the menu number only. The chosen value is written to the box, and
        /// the replayed Enter adds a blank row and moves focus into the grid.
        /// </summary>
        private void txtdepono_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                var sonuc = mdldepo.DepoArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag));
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var tablo = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                var secim = new BririLix.UserControl.F10(tablo, Size, Location);
                SharedForms.Loading.Close();
                secim.ShowDialog();

                if (secim.selected)
                {
                    txtdepono.Text = TeldaRia.Tools.getstring(secim.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Return));
                }

                secim.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Only Enter gets past the outer check. Enter adds a blank row, or reuses the existing
        /// one, and then focuses the last row's first visible column with its editor open.
        /// </summary>
        private void txtdepono_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
                    {
                        SatirEkle();
                        GridFocus();
                    }
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
        }

        /// <summary>
        /// A List&lt;T&gt; raises no change notifications. Clearing DataSource before reassigning
        /// it forces the grid to rebind, so a replaced list or added and removed items become
        /// visible.
        /// </summary>
        private void RefreshGrid()
        {
            gridControl.DataSource = null;
            gridControl.DataSource = data;

            this.gridView.RefreshData();
        }

        /// <summary>
        /// Restores the grid layout from LayOutFolder\&lt;menu&gt;_&lt;user&gt;_&lt;view
        /// name&gt;.xml; for example, menu 131 and user 5 give 131_5_gridView.xml. A missing or
        /// unreadable file is ignored, which leaves the default columns.
        /// </summary>
        public void GorunumYukle()
        {
            try
            {
                string s = string.Concat(TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder, @"\", TeldaRia.Tools.Tamsayi(Tag), @"_", TeldaRia.Utilities.Oturum.o.session.userid.ToString(), @"_", gridView.Name, @".xml");
                gridView.RestoreLayoutFromXml(s);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds a row only when no existing row has StokKodu equal to string.Empty, so repeated
        /// calls never stack blank rows. In both cases focus goes to the last row's first visible
        /// column with its editor open.
        /// </summary>
        public void SatirEkle()
        {
            var secilen = this.data.Find(x => x.StokKodu == string.Empty);

            if (secilen == null)
            {
                var satir = new ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_DETAY();
                // Guid.Empty marks a row that has not been saved; btnsatirsil_ItemClick deletes
                // only rows with this mark.
                satir.SiparisDetayID = Guid.Empty;
                satir.StokKodu = string.Empty;

                this.data.Add(satir);
                RefreshGrid();
            }

            this.gridView.FocusedRowHandle = this.gridView.RowCount - 1;
            this.gridView.FocusedColumn = this.gridView.GetVisibleColumn(0);
            this.gridView.ShowEditor();
        }

        /// <summary>
        /// Writes the current layout under the same folder, user and view name pattern that
        /// GorunumYukle reads; write errors are swallowed.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string s = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + Tag.ToString() + @"_" + TeldaRia.Utilities.Oturum.o.session.userid.ToString() + @"_" + gridView.Name + @".xml";
                gridView.SaveLayoutToXml(s);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prepares a blank document. It clears and unlocks the header, reloads the series from the
        /// user's parameter and its sequence number, sets both dates to today, re-enables saving
        /// and binds a fresh empty list. Focus ends on txtsira, ready for a number to load.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtseri.Text = string.Empty;
            txtsira.Text = string.Empty;
            txtbelgeno.Text = string.Empty;
            txtfasoncukod.Text = string.Empty;
            txtfasoncuismi.Text = string.Empty;

            txtfasoncukod.Enabled = true;
            txtfasoncuismi.Enabled = true;
            txtsira.Enabled = true;

            var stokparam = p.ParametreOku(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), TeldaRia.Utilities.Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.FasonFaturaSeri);

            txtseri.Text = TeldaRia.Tools.getstring(stokparam.sonuc);

            // Must come after the series is set, because txtseri_Leave asks for the sequence
            // number of whatever series txtseri holds.
            txtseri_Leave(null, null);

            txtfasoncukod.Enabled = true;
            txtfasoncuismi.Enabled = true;
            txtdepono.Enabled = true;
            btnkaydet.Enabled = true;

            dttarih.DateTime = DateTime.Now.Date;
            dtbelgetarihi.DateTime = DateTime.Now.Date;

            txtdepono.Text = string.Empty;

            // A new list replaces the current one, and RefreshGrid rebinds the grid to it.
            data = new List<ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_DETAY>();
            RefreshGrid();

            this.txtsira.Focus();
        }

        private void btnsatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SatirEkle();
        }

        /// <summary>
        /// Deletes the focused row only when its SiparisDetayID is Guid.Empty, so lines of a loaded
        /// document stay. If the list ends up empty, a blank row is added so the grid always offers
        /// a row to type into.
        /// </summary>
        private void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to inspect or
            // delete.
            if (this.gridView.FocusedRowHandle < 0)
                return;

            var secili = (ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_DETAY)gridView.GetFocusedRow();


            if (secili.SiparisDetayID == Guid.Empty)
                this.gridView.DeleteRow(this.gridView.FocusedRowHandle);

            if (this.data.Count == 0)
                SatirEkle();
        }

        /// <summary>
        /// KeyPress filter that lets through digits and backspace (character 8) and marks every
        /// other key as handled, so the editor never receives it. Char.IsNumber also accepts
        /// Unicode numeric characters other than 0–9.
        /// </summary>
        public void SadeceRakamlar(object sender, System.Windows.Forms.KeyPressEventArgs e)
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
        /// Enter, or Tab without Shift, locks the series and sequence boxes and loads that
        /// document. The navigation buttons call this with a synthetic Enter after placing a number
        /// in txtsira.
        /// </summary>
        private void txtsira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return | (e.KeyCode == Keys.Tab && !e.Shift))
            {
                this.txtseri.Enabled = false;
                this.txtsira.Enabled = false;
                EvrakGetir();
            }
        }

        /// <summary>
        /// Asks EvrakSiraAl for a sequence number for the series in txtseri and writes it to
        /// txtsira. txtseri starts disabled in the designer, so Load and btnyeni_ItemClick call
        /// this directly instead of waiting for focus to leave the box.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                var evraksira = mdlfason.EvrakSiraAl(TeldaRia.Utilities.Oturum.o, txtseri.Text);
                if (!evraksira.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, evraksira.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                this.txtsira.Text = evraksira.Sonuc;
            }

            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Gets the first sequence number of the series. A value that converts to 0 is reported as
        /// no document; otherwise it goes into txtsira and is loaded through txtsira_KeyDown. For
        /// example, Sonuc "12" loads document 12.
        /// </summary>
        private void btnfirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var enbuyuksira = mdlfason.IlkEvrakNo(TeldaRia.Utilities.Oturum.o, txtseri.Text);
                if (!enbuyuksira.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, enbuyuksira.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var sira = TeldaRia.Tools.Tamsayi(enbuyuksira.Sonuc);

                if (sira == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                this.txtsira.Text = sira.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Asks for the number before the current txtsira value within the series. A result
        /// converting to 0 means there is none, and the form is left unchanged.
        /// </summary>
        private void btnprevious_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var oncekisira = mdlfason.OncekiEvrakNo(TeldaRia.Utilities.Oturum.o, txtseri.Text, TeldaRia.Tools.Tamsayi(txtsira.Text));
                if (!oncekisira.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, oncekisira.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var sira = TeldaRia.Tools.Tamsayi(oncekisira.Sonuc);

                if (sira == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                this.txtsira.Text = sira.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }

        }

        /// <summary>
        /// Asks for the number after the current txtsira value. A result converting to 0 means the
        /// current document is the last one, and nothing is loaded.
        /// </summary>
        private void btnnext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var sonrakisira = mdlfason.SonrakiEvrakNo(TeldaRia.Utilities.Oturum.o, txtseri.Text, TeldaRia.Tools.Tamsayi(txtsira.Text));
                if (!sonrakisira.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, sonrakisira.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var sira = TeldaRia.Tools.Tamsayi(sonrakisira.Sonuc);

                if (sira == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                this.txtsira.Text = sira.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Gets the highest sequence number of the series. A result converting to 0 is reported as
        /// no document, and nothing is loaded.
        /// </summary>
        private void btnlast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var sondakisira = mdlfason.SonEvrakNo(TeldaRia.Utilities.Oturum.o, txtseri.Text);
                if (!sondakisira.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, sondakisira.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var sira = TeldaRia.Tools.Tamsayi(sondakisira.Sonuc);

                if (sira == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                this.txtsira.Text = sira.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Sets both dates to the current time (btnyeni_ItemClick uses the date only, and saving
        /// strips the time anyway) and restores the saved layout. It then seeds the series and its
        /// sequence number the same way btnyeni_ItemClick does.
        /// </summary>
        private void frm_131_EvraksizFasonGiris_Load(object sender, EventArgs e)
        {
            dttarih.DateTime = DateTime.Now;
            dtbelgetarihi.DateTime = DateTime.Now;

            GorunumYukle();

            txtseri.Focus();

            var stokparam = p.ParametreOku(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), TeldaRia.Utilities.Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.FasonFaturaSeri);

            txtseri.Text = TeldaRia.Tools.getstring(stokparam.sonuc);

            txtseri_Leave(null, null);
        }

        /// <summary>
        /// Validates and sends the document. It checks the contractor, series and a warehouse above
        /// 0, drops lines without a code, and rejects an empty list or any line with quantity 0 or
        /// less. On success it resets the form for the next document.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits the value still in an open cell editor, so a quantity or code just typed
                // is seen by the checks below.
                gridView.PostEditor();

                if (string.IsNullOrEmpty(txtfasoncukod.Text))
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, "Fasoncu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtfasoncukod.Focus();
                    return;
                }

                if (txtseri.Text == "")
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, "Parametrelerden Evrak Seri Giriniz Evrak Seri Boş Olamaz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // An empty, zero or non-numeric warehouse text converts to a value that is not
                // above 0, and the save stops here.
                if (!(TeldaRia.Tools.Tamsayi(txtdepono.Text) > 0))
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, "Depo Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtdepono.Focus();
                    return;
                }

                // Blank rows left by SatirEkle are removed from data itself, before the count
                // check; an all-blank grid therefore reports that there is nothing to save.
                data.RemoveAll(x => TeldaRia.Tools.getstring(x.StokKodu) == string.Empty);

                if (this.data.Count == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, "Kayıt Edilecek Veri Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // Each Miktar is converted with getdeci. For example, lines with quantities 5 and
                // 0 give one offending row, and nothing is sent.
                var miktar = this.data.FindAll(x => TeldaRia.Tools.getdeci(x.Miktar) <= 0);

                if (miktar.Count > 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, "Miktarı 0 Olan Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // Rebinds the grid after RemoveAll so it shows exactly the lines being sent.
                RefreshGrid();

                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                var evrak = new ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_EVRAK();
                evrak.BelgeNo = txtbelgeno.Text;
                // Both dates are sent with the time part removed.
                evrak.BelgeTarihi = dtbelgetarihi.DateTime.Date;
                evrak.CariKod = txtfasoncukod.Text;
                evrak.DepoNo = TeldaRia.Tools.Tamsayi(txtdepono.Text);
                evrak.EvrakSeri = txtseri.Text;
                evrak.EvrakSira = TeldaRia.Tools.Tamsayi(txtsira.Text);
                evrak.EvrakTarihi = dttarih.DateTime.Date;
                evrak.SATIRBILGILERI = new List<ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_DETAY>();
                evrak.SATIRBILGILERI = data;

                TeldaRia.DefaultReturn sonuc = mdlfason.Kaydet(TeldaRia.Utilities.Oturum.o, evrak);

                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                tl.MesajGoster(Text, "Kayıt Tamamlandı.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Resetting fetches a fresh sequence number for the series and binds an empty list
                // for the next document.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Copies a document's header into the editors; a null document leaves the form unchanged.
        /// When the warehouse or account lookup succeeds, its Sonuc text replaces the content of
        /// the corresponding box.
        /// </summary>
        public void EvrakBilgileriniYerlestir(ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_EVRAK evrak)
        {
            if (evrak != null)
            {
                dttarih.EditValue = evrak.EvrakTarihi;
                dtbelgetarihi.EditValue = evrak.BelgeTarihi;
                txtbelgeno.Text = evrak.BelgeNo;
                txtseri.Text = evrak.EvrakSeri;
                txtdepono.Text = evrak.DepoNo.ToString();
                txtfasoncukod.Text = evrak.CariKod;

                var sonuc = mdldepo.DepoAdi(TeldaRia.Utilities.Oturum.o, evrak.DepoNo);
                if (sonuc.Basarili)
                {
                    this.txtdepono.Text = sonuc.Sonuc;
                }

                sonuc = mdlcari.CariKodArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), evrak.CariKod);

                if (sonuc.Basarili)
                {
                    this.txtfasoncukod.Text = sonuc.Sonuc;
                }
            }
        }

        /// <summary>
        /// Enables or disables the series, sequence, reference number and both date boxes together.
        /// The contractor and warehouse boxes are not touched.
        /// </summary>
        public void EvrakEnable(bool degistir)
        {
            txtseri.Enabled = degistir;
            txtsira.Enabled = degistir;
            txtbelgeno.Enabled = degistir;
            dtbelgetarihi.Enabled = degistir;
            dttarih.Enabled = degistir;
        }

        /// <summary>
        /// Moves keyboard focus into the grid, on the last row's first visible column, and opens
        /// its editor for typing.
        /// </summary>
        public void GridFocus()
        {
            this.gridView.Focus();
            this.gridView.FocusedRowHandle = this.gridView.RowCount - 1;
            this.gridView.FocusedColumn = this.gridView.GetVisibleColumn(0);
            this.gridView.ShowEditor();
        }

        /// <summary>
        /// Loads the document for the series and sequence shown. A non-null result switches the
        /// form to view mode: saving, contractor and warehouse are disabled, the header is filled
        /// and the grid shows the document's lines. If the payload deserializes to null, only the
        /// indicator is closed.
        /// </summary>
        public void EvrakGetir()
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                var evrak = mdlfason.EvrakGetir(TeldaRia.Utilities.Oturum.o, txtseri.Text, TeldaRia.Tools.Tamsayi(txtsira.Text));
                if (!evrak.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    this.tl.MesajGoster(Text, evrak.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var gelenevrak = Newtonsoft.Json.JsonConvert.DeserializeObject<ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_EVRAK>(evrak.Sonuc);

                if (gelenevrak != null)
                {
                    // Saving stays disabled for a loaded document until btnyeni_ItemClick enables
                    // it again.
                    this.btnkaydet.Enabled = false;

                    txtfasoncukod.Enabled = false;
                    txtfasoncuismi.Enabled = false;
                    txtdepono.Enabled = false;

                    dttarih.EditValue = gelenevrak.EvrakTarihi;
                    txtbelgeno.Text = gelenevrak.BelgeNo;
                    dtbelgetarihi.EditValue = gelenevrak.BelgeTarihi;

                    txtfasoncukod.Text = gelenevrak.CariKod;
                    txtfasoncuismi.Text = gelenevrak.CariUnvan;
                    txtdepono.Text = gelenevrak.DepoNo.ToString();

                    data = new List<ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_DETAY>();
                    data = gelenevrak.SATIRBILGILERI;
                    RefreshGrid();

                }

                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                this.tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Restricts the warehouse box to digits and backspace, so Tamsayi receives a numeric text.
        /// </summary>
        private void txtdepono_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.SadeceRakamlar(sender, e);
        }

        /// <summary>
        /// Commits the open cell on every key. Enter or Tab on the last visible column of the last
        /// row consumes the key: with an empty StokKodu it sends focus back to that column,
        /// otherwise it appends a blank row through SatirEkle. Shift+Tab on StokKodu in the first
        /// row leaves the grid.
        /// </summary>
        private void gridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            var grid = sender as DevExpress.XtraGrid.GridControl;
            var view = grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            // Posting first makes GetFocusedRowCellValue below see the value still being typed,
            // not the value from before the edit.
            view.PostEditor();
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                //eğer son kolon ve son satır ise yeni satıra geçiyor
                if (view.FocusedColumn.VisibleIndex == view.VisibleColumns.Count - 1 && view.IsLastRow)
                {
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(view.GetFocusedRowCellValue(view.Columns["StokKodu"]))))
                    {
                        view.FocusedColumn = view.Columns["StokKodu"];
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        e.Handled = true;
                        SatirEkle();
                    }

                }
            }

            // The warehouse box is disabled in view mode, so reverse Tab then goes to the
            // reference date box instead.
            if (e.KeyCode == Keys.Tab && e.Shift)
            {
                if (view.FocusedColumn.FieldName == "StokKodu" && view.IsFirstRow)
                {
                    if (this.txtdepono.Enabled)
                    {
                        this.txtdepono.Focus();
                    }
                    else
                    {
                        this.dtbelgetarihi.Focus();
                    }
                   
                }
            }
        }

        /// <summary>
        /// Marks forward Tab as an input key so it reaches txtsira_KeyDown instead of moving focus.
        /// Tab then loads the document just as Enter does.
        /// </summary>
        private void txtsira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Disposes the designer's components container when called from Dispose(), then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon with its document and row button groups, the header panel docked at
        /// the top, and the grid filling the remaining space. It also wires the event handlers.
        /// txtseri starts disabled, and the lookup boxes use F10 as their search shortcut.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_131_EvraksizFasonGiris));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnfirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnprevious = new DevExpress.XtraBars.BarButtonItem();
            this.btnnext = new DevExpress.XtraBars.BarButtonItem();
            this.btnlast = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirsil = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtdepono = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtfasoncukod = new DevExpress.XtraEditors.ButtonEdit();
            this.txtfasoncuismi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtsira = new DevExpress.XtraEditors.ButtonEdit();
            this.txtseri = new DevExpress.XtraEditors.TextEdit();
            this.dttarih = new DevExpress.XtraEditors.DateEdit();
            this.dtbelgetarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtbelgeno = new DevExpress.XtraEditors.TextEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfasoncukod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfasoncuismi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbelgeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnyeni,
            this.btnkaydet,
            this.btnfirst,
            this.btnprevious,
            this.btnnext,
            this.btnlast,
            this.btngorunumkaydet,
            this.btnsatirekle,
            this.btnsatirsil});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 10;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1001, 162);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Yeni";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyeni.ImageOptions.SvgImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkaydet.ImageOptions.SvgImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnfirst
            // 
            this.btnfirst.Caption = "İlk Evrak";
            this.btnfirst.Id = 3;
            this.btnfirst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnfirst.ImageOptions.SvgImage")));
            this.btnfirst.Name = "btnfirst";
            this.btnfirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnfirst_ItemClick);
            // 
            // btnprevious
            // 
            this.btnprevious.Caption = "Önceki Evrak";
            this.btnprevious.Id = 4;
            this.btnprevious.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnprevious.ImageOptions.SvgImage")));
            this.btnprevious.Name = "btnprevious";
            this.btnprevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnprevious_ItemClick);
            // 
            // btnnext
            // 
            this.btnnext.Caption = "Sonraki Evrak";
            this.btnnext.Id = 5;
            this.btnnext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnnext.ImageOptions.SvgImage")));
            this.btnnext.Name = "btnnext";
            this.btnnext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnnext_ItemClick);
            // 
            // btnlast
            // 
            this.btnlast.Caption = "Son Evrak";
            this.btnlast.Id = 6;
            this.btnlast.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnlast.ImageOptions.SvgImage")));
            this.btnlast.Name = "btnlast";
            this.btnlast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlast_ItemClick);
            // 
            // btngorunumkaydet
            // 
            this.btngorunumkaydet.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet.Id = 7;
            this.btngorunumkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydet.ImageOptions.SvgImage")));
            this.btngorunumkaydet.Name = "btngorunumkaydet";
            this.btngorunumkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet_ItemClick);
            // 
            // btnsatirekle
            // 
            this.btnsatirekle.Caption = "Satır Ekle";
            this.btnsatirekle.Id = 8;
            this.btnsatirekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatirekle.ImageOptions.SvgImage")));
            this.btnsatirekle.Name = "btnsatirekle";
            this.btnsatirekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirekle_ItemClick);
            // 
            // btnsatirsil
            // 
            this.btnsatirsil.Caption = "Satır Sil";
            this.btnsatirsil.Id = 9;
            this.btnsatirsil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatirsil.ImageOptions.SvgImage")));
            this.btnsatirsil.Name = "btnsatirsil";
            this.btnsatirsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirsil_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnfirst);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnprevious);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnnext);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnlast);
            this.ribbonPageGroup1.ItemLinks.Add(this.btngorunumkaydet);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Evrak İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirekle);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirsil);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Satır İşemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 648);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1001, 30);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.txtdepono);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtfasoncukod);
            this.panelControl1.Controls.Add(this.txtfasoncuismi);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtsira);
            this.panelControl1.Controls.Add(this.txtseri);
            this.panelControl1.Controls.Add(this.dttarih);
            this.panelControl1.Controls.Add(this.dtbelgetarihi);
            this.panelControl1.Controls.Add(this.txtbelgeno);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 162);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1001, 123);
            this.panelControl1.TabIndex = 2;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(630, 94);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 17);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "Depo";
            // 
            // txtdepono
            // 
            this.txtdepono.Location = new System.Drawing.Point(672, 90);
            this.txtdepono.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtdepono.Name = "txtdepono";
            this.txtdepono.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtdepono.Properties.Appearance.Options.UseFont = true;
            this.txtdepono.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtdepono.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtdepono.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtdepono.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtdepono.Size = new System.Drawing.Size(83, 24);
            this.txtdepono.TabIndex = 23;
            this.txtdepono.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtdepono_ButtonClick);
            this.txtdepono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdepono_KeyDown);
            this.txtdepono.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdepono_KeyPress);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(10, 94);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(87, 17);
            this.labelControl6.TabIndex = 20;
            this.labelControl6.Text = "Fasoncu ismi";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(10, 66);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(96, 17);
            this.labelControl5.TabIndex = 18;
            this.labelControl5.Text = "Fasoncu kodu";
            // 
            // txtfasoncukod
            // 
            this.txtfasoncukod.Location = new System.Drawing.Point(104, 63);
            this.txtfasoncukod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtfasoncukod.Name = "txtfasoncukod";
            this.txtfasoncukod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtfasoncukod.Properties.Appearance.Options.UseFont = true;
            this.txtfasoncukod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtfasoncukod.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtfasoncukod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtfasoncukod.Size = new System.Drawing.Size(267, 24);
            this.txtfasoncukod.TabIndex = 19;
            this.txtfasoncukod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtfasoncukod_ButtonClick);
            this.txtfasoncukod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfasoncukod_KeyDown);
            // 
            // txtfasoncuismi
            // 
            this.txtfasoncuismi.Location = new System.Drawing.Point(104, 90);
            this.txtfasoncuismi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtfasoncuismi.Name = "txtfasoncuismi";
            this.txtfasoncuismi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtfasoncuismi.Properties.Appearance.Options.UseFont = true;
            this.txtfasoncuismi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtfasoncuismi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtfasoncuismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtfasoncuismi.Size = new System.Drawing.Size(458, 24);
            this.txtfasoncuismi.TabIndex = 21;
            this.txtfasoncuismi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtfasoncuismi_ButtonClick);
            this.txtfasoncuismi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfasoncuismi_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(10, 38);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(62, 17);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "Belge No";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(336, 38);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 17);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "Belge Tarihi";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(335, 11);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 17);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Evrak Tarihi";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(10, 11);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 17);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Evrak No";
            // 
            // txtsira
            // 
            this.txtsira.Location = new System.Drawing.Point(180, 7);
            this.txtsira.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtsira.Name = "txtsira";
            this.txtsira.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtsira.Properties.Appearance.Options.UseFont = true;
            this.txtsira.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtsira.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtsira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsira.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtsira.Size = new System.Drawing.Size(122, 24);
            this.txtsira.TabIndex = 11;
            this.txtsira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsira_KeyDown);
            this.txtsira.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsira_KeyPress);
            this.txtsira.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtsira_PreviewKeyDown);
            // 
            // txtseri
            // 
            this.txtseri.EditValue = "";
            this.txtseri.Enabled = false;
            this.txtseri.EnterMoveNextControl = true;
            this.txtseri.Location = new System.Drawing.Point(104, 7);
            this.txtseri.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtseri.Name = "txtseri";
            this.txtseri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtseri.Properties.Appearance.Options.UseFont = true;
            this.txtseri.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtseri.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtseri.Size = new System.Drawing.Size(70, 24);
            this.txtseri.TabIndex = 10;
            this.txtseri.Leave += new System.EventHandler(this.txtseri_Leave);
            // 
            // dttarih
            // 
            this.dttarih.EditValue = null;
            this.dttarih.EnterMoveNextControl = true;
            this.dttarih.Location = new System.Drawing.Point(450, 7);
            this.dttarih.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dttarih.Name = "dttarih";
            this.dttarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dttarih.Properties.Appearance.Options.UseFont = true;
            this.dttarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dttarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dttarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dttarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dttarih.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dttarih.Size = new System.Drawing.Size(112, 24);
            this.dttarih.TabIndex = 13;
            // 
            // dtbelgetarihi
            // 
            this.dtbelgetarihi.EditValue = null;
            this.dtbelgetarihi.EnterMoveNextControl = true;
            this.dtbelgetarihi.Location = new System.Drawing.Point(450, 34);
            this.dtbelgetarihi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtbelgetarihi.Name = "dtbelgetarihi";
            this.dtbelgetarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtbelgetarihi.Properties.Appearance.Options.UseFont = true;
            this.dtbelgetarihi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtbelgetarihi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtbelgetarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtbelgetarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtbelgetarihi.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtbelgetarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dtbelgetarihi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtbelgetarihi.Size = new System.Drawing.Size(112, 24);
            this.dtbelgetarihi.TabIndex = 17;
            // 
            // txtbelgeno
            // 
            this.txtbelgeno.EnterMoveNextControl = true;
            this.txtbelgeno.Location = new System.Drawing.Point(104, 34);
            this.txtbelgeno.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtbelgeno.Name = "txtbelgeno";
            this.txtbelgeno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtbelgeno.Properties.Appearance.Options.UseFont = true;
            this.txtbelgeno.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtbelgeno.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtbelgeno.Size = new System.Drawing.Size(199, 24);
            this.txtbelgeno.TabIndex = 15;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Location = new System.Drawing.Point(0, 285);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.MenuManager = this.ribbon;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1001, 363);
            this.gridControl.TabIndex = 5;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl_ProcessGridKey);
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 431;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // frm_131_EvraksizFasonGiris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 678);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_131_EvraksizFasonGiris";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_131_EvraksizFasonGiris";
            this.Load += new System.EventHandler(this.frm_131_EvraksizFasonGiris_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfasoncukod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfasoncuismi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbelgeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
