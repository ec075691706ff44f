/*
 * Maintains a package definition: a package code and name plus a grid of stock rows, each with a
 * code, a name and a quantity. The rows live in _dsStok, a plain list bound to gridViewList.
 * Loading a package by code replaces that list. Saving sends the header and a copy of the list
 * through _mdl. Stock codes and package codes are picked through a search dialog built from a JSON
 * table that the model layer returns. A row's Id separates rows already stored, which carry their
 * stored Guid, from new rows, which carry Guid.Empty; row deletion relies on that difference.
 */
using Utilities = TeldaRia.Utilities;
using ZallaNix.StokYonetimi.Kartlar;
using DevExpress.XtraBars.Ribbon;
using ReelClassLibrary.MIKRO.Tables;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using BririLix.SharedForms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frm_332_PaketTanitim : RibbonForm
    {
        /// <summary>
        /// Helper used for message boxes and grid export; it is created in the constructor, so it
        /// is available before Load runs.
        /// </summary>
        private Sistem.Tools _tl;
        /// <summary>
        /// Package model, the search models and the row list are assigned in Load. The handlers
        /// dereference them without null checks, so they assume Load has already run.
        /// </summary>
        mdl_332_PaketTanimi _mdl;
        STOKLAR_MDL mdlstok;
        STOK_PAKET_TANIMLARI_MDL mdlpaket;
        List<mdl_332_PaketTanimi.Stok> _dsStok = new List<mdl_332_PaketTanimi.Stok>();
        public frm_332_PaketTanitim()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();
            _dsStok = new List<mdl_332_PaketTanimi.Stok>();
        }

        /// <summary>
        /// Search button of the stock-code cell, which is also reachable with F10 in the cell. It
        /// fills the focused row's stokkodu and stokadi from the chosen search result.
        /// </summary>
        private void BtnStokodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Commits any pending cell edit before the grid is read or written.
                gridViewList.PostEditor();
                Loading.Show(Utilities.Oturum.o, this);

                // The form's Tag, converted to an integer, is passed to the search together with
                // an empty filter and 0.
                DefaultReturn df = mdlstok.StokKoduArama(Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), "", 0);
                if (!df.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    // The form is disabled while the message is shown and re-enabled after the
                    // message returns; the same pattern appears in every handler below.
                    _tl.MesajGoster(Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The search result arrives as JSON text and is turned into a DataTable for the
                // picker dialog.
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(df.Sonuc);
                UserControl.F10 form = new UserControl.F10(dt, Size, Location);
                Loading.Close();
                Enabled =false;
                form.ShowDialog();
                // Values at positions 0 and 1 of the chosen row become the code and the name. If
                // the dialog closes without a selection, the row is left unchanged.
                if (form.selected)
                {
                    gridViewList.SetRowCellValue(gridViewList.FocusedRowHandle, gridViewList.Columns["stokkodu"], TeldaRia.Tools.getstring(form.GetValue(0)));
                    gridViewList.SetRowCellValue(gridViewList.FocusedRowHandle, gridViewList.Columns["stokadi"], TeldaRia.Tools.getstring(form.GetValue(1)));
                }
                form.Dispose();
                Enabled = true;
                // Reopens the cell editor on the focused cell once the dialog has closed.
                gridViewList.ShowEditor();
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void frm_332_PaketTanitim_Load(object sender, EventArgs e)
        {            
            // The package model is bound to the current session object and its session.
            _mdl = new mdl_332_PaketTanimi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dsStok = new List<mdl_332_PaketTanimi.Stok>();
            mdlstok = new STOKLAR_MDL();
            mdlpaket = new STOK_PAKET_TANIMLARI_MDL();
            RepositoryItemButtonEdit itemButtonEdit = new RepositoryItemButtonEdit();
            // Typing is disabled in the code cell, so a stock code can only be entered through the
            // search button or F10.
            itemButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            itemButtonEdit.Buttons[0].Shortcut = new KeyShortcut(Shortcut.F10);
            itemButtonEdit.Buttons[0].Kind = ButtonPredefines.Search;
            itemButtonEdit.ButtonClick += new ButtonPressedEventHandler(BtnStokodu_ButtonClick);
            // PopulateColumns builds columns from the list's item type, so the Stok properties
            // stokkodu, stokadi and miktar must exist. Otherwise the indexers below return null
            // and the width assignments throw.
            gridControlList.DataSource = _dsStok;
            gridViewList.PopulateColumns();
            gridViewList.Columns["stokkodu"].Width = 250;
            gridViewList.Columns["stokadi"].Width = 250;
            gridViewList.Columns["miktar"].Width = 50;
            gridViewList.Columns["stokkodu"].ColumnEdit = itemButtonEdit;
        }

        /// <summary>
        /// Appends an empty row. Guid.Empty marks it as not yet stored, so deleting it later skips
        /// the server call.
        /// </summary>
        private void btnSatirEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            mdl_332_PaketTanimi.Stok ew = new mdl_332_PaketTanimi.Stok();
            ew.Id = Guid.Empty;            
            _dsStok.Add(ew);
            RefreshGrid();
        }
        /// <summary>
        /// The list raises no change notifications, so the grid is unbound and rebound to make it
        /// show the list's current contents.
        /// </summary>
        private void RefreshGrid()
        {
            gridControlList.DataSource = null;
            gridControlList.DataSource = _dsStok;
        }

        /// <summary>
        /// Removes the focused row. A stored row, one with a non-empty Id, is first deleted through
        /// _mdl.Sil. If that call fails, the row stays in the grid and the list.
        /// </summary>
        private void btnSatirSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example when the grid is
                // empty or the filter row has focus.
                if (gridViewList.FocusedRowHandle < 0) return;
                mdl_332_PaketTanimi.Stok sl = (mdl_332_PaketTanimi.Stok)gridViewList.GetFocusedRow();
                if (sl.Id != Guid.Empty)
                {
                    DefaultReturn ety = _mdl.Sil(sl.Id);
                    if (!ety.Basarili)
                    {
                        Enabled = false;
                        _tl.MesajGoster(this.Text, ety.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                // DeleteRow removes the item from the bound list itself, so _dsStok and the grid
                // stay in step.
                gridViewList.DeleteRow(gridViewList.FocusedRowHandle);
                gridControlList.RefreshDataSource();

            }
            catch (Exception ex)
            {
                Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Saves the header fields and every row in one _mdl.Kaydet call. A copy of the list is
        /// passed, so the model receives a separate list object.
        /// </summary>
        private void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Without this, a value still being typed in a cell would not be in _dsStok yet.
            gridViewList.PostEditor();
            Loading.Show(Utilities.Oturum.o, this);
            mdl_332_PaketTanimi.Evrak evr = new mdl_332_PaketTanimi.Evrak
            {
                PaketKodu = txtPaketKodu.Text,
                PaketAdı = txtPaketIsmi.Text
            };
            DefaultReturn df = _mdl.Kaydet(evr, _dsStok.ToList());
            if (!df.Basarili)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            Loading.Close();
            _tl.MesajGoster(Text, "Kayit Tamamlandı.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        /// <summary>
        /// Opens the package search filtered by the typed code. A chosen code is then loaded by
        /// simulating Enter, which reuses the loading path in txtPaketKodu_KeyDown.
        /// </summary>
        private void txtPaketKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn df = mdlpaket.PaketKoduArama(Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), txtPaketKodu.Text);
                if (!df.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(df.Sonuc);
                UserControl.F10 form = new UserControl.F10(dt, Size, Location);
                Loading.Close();
                form.ShowDialog();
                if (form.selected)
                {
                    txtPaketKodu.Text = TeldaRia.Tools.getstring(form.GetValue(0));
                    // The handler reads only e.KeyCode, so a null sender is accepted.
                    txtPaketKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                form.Dispose();


            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// This button runs the same search as the code field: it filters by txtPaketKodu.Text, not
        /// by the name, and writes the chosen value into the code field.
        /// </summary>
        private void txtPaketIsmi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn df = mdlpaket.PaketKoduArama(Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), txtPaketKodu.Text);
                if (!df.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(df.Sonuc);
                UserControl.F10 form = new UserControl.F10(dt, Size, Location);
                Loading.Close();
                form.ShowDialog();
                if (form.selected)
                {
                    txtPaketKodu.Text = TeldaRia.Tools.getstring(form.GetValue(0));
                    txtPaketKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                form.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Enter with a non-empty code loads that package. The header name is read first, then the
        /// detail rows. Any other key, or an empty code, does nothing.
        /// </summary>
        private void txtPaketKodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrEmpty(txtPaketKodu.Text))
                    {
                        DefaultReturn df2 = mdlpaket.ReadData(Utilities.Oturum.o, txtPaketKodu.Text);
                        if (!df2.Basarili)
                        {
                            // Loading.Close is called here even though this handler never shows
                            // the loading screen; the ButtonClick callers close it before they
                            // call in.
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, df2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        // Only the first record's pak_ismi is used. If the list is empty, the name
                        // field keeps its previous text.
                        List<STOK_PAKET_TANIMLARI> vwlist = Newtonsoft.Json.JsonConvert.DeserializeObject<List<STOK_PAKET_TANIMLARI>>(df2.Sonuc);
                        foreach (STOK_PAKET_TANIMLARI vw in vwlist)
                        {
                            txtPaketIsmi.Text = TeldaRia.Tools.getstring(vw.pak_ismi);
                            break;
                        }
                        df2 = mdlpaket.PaketDetay(Utilities.Oturum.o, txtPaketKodu.Text);
                        if (!df2.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, df2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        DataTable vw2 = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(df2.Sonuc);
                        // The rows are cleared only after the header read succeeds, so a failed
                        // header read leaves the previous rows in place.
                        _dsStok.Clear();
                        if (vw2.Rows.Count > 0)
                        {
                            for (int i = 0; i < vw2.Rows.Count; i++)
                            {
                                mdl_332_PaketTanimi.Stok ew = new mdl_332_PaketTanimi.Stok();
                                ew.stokkodu = TeldaRia.Tools.getstring(vw2.Rows[i]["pak_stokkod"]);
                                ew.miktar = TeldaRia.Tools.getdeci(vw2.Rows[i]["pak_miktar"]);
                                ew.stokadi = TeldaRia.Tools.getstring(vw2.Rows[i]["StokAdı"]);
                                // The stored Guid is kept on each row, so a later row delete also
                                // deletes it on the server.
                                ew.Id = TeldaRia.Tools.getguid(vw2.Rows[i]["pak_Guid"]);
                                _dsStok.Add(ew);
                            }
                        }
                        RefreshGrid();


                    }
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Clears both text fields and the row list. Rebinding after the clear leaves the grid
        /// empty.
        /// </summary>
        private void btnYeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtPaketKodu.Text = string.Empty;
            txtPaketIsmi.Text = string.Empty;
            gridControlList.DataSource = null;
            _dsStok.Clear();
            RefreshGrid();
        }

        /// <summary>
        /// Deletes the whole package by the code currently in the text field, then resets the form
        /// by calling the New handler. That handler ignores its arguments, so nulls are passed.
        /// </summary>
        private void btnPaketSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DefaultReturn ety = _mdl.PaketSil(txtPaketKodu.Text);
            if (!ety.Basarili)
            {
                Enabled = false;
                _tl.MesajGoster(this.Text, ety.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            _tl.MesajGoster(this.Text, "Paket Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            btnYeni_ItemClick(null, null);
        }

        /// <summary>
        /// Imports from clipboard text. Each non-empty line holds tab-separated fields in the order
        /// the message describes: package code, package name, stock code, stock name, quantity.
        /// </summary>
        private void btnExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.MesajGoster(this.Text, "A:Paket Kodu" + Environment.NewLine + "B:Paket İsmi" + Environment.NewLine + "C:Stok Kodu / Barkodu " + Environment.NewLine + "D:Stok Adi" + Environment.NewLine + "E: Miktar", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // A MemoEdit is used only to split the clipboard text into lines.
            MemoEdit mmo = new MemoEdit
            {
                Text = Clipboard.GetText()
            };
            // Each line is saved by its own Kaydet call. For example, "P1\tBox\tS9\tScrew\t4"
            // saves package P1 named Box with one row, S9 with quantity 4. Rows already in _dsStok
            // before the import go out with the first line's save.
            foreach (string line in mmo.Lines)
            {
                if (string.IsNullOrEmpty(line)) continue;
                // A line with fewer than five fields throws when it is indexed. The catch shows
                // "Hatalı Veri." and the loop moves on to the next line.
                var dt = line.Split('\t');
                try
                {
                    mdl_332_PaketTanimi.Evrak evr = new mdl_332_PaketTanimi.Evrak
                    {
                        PaketKodu = dt[0].ToString(),
                        PaketAdı = dt[1].ToString()
                    };
                    mdl_332_PaketTanimi.Stok ew = new mdl_332_PaketTanimi.Stok
                    {
                        Id = Guid.Empty,
                        stokkodu = dt[2].ToString(),
                        stokadi = dt[3].ToString(),
                        miktar = TeldaRia.Tools.getdeci(dt[4])
                    };
                    _dsStok.Add(ew);
                    DefaultReturn ety = _mdl.Kaydet(evr, _dsStok.ToList());
                    if (!ety.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(Text, ety.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        // A failed save ends the whole import; the completion message is not shown
                        // and later lines are not processed.
                        return;
                    }
                    // Clearing after each save keeps each later call to a single row. The grid is
                    // not rebound, so it keeps showing whatever it showed before the import.
                    _dsStok.Clear();                    
                }
                catch (Exception)
                {

                    _tl.MesajGoster(this.Text, "Hatalı Veri.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            _tl.MesajGoster(this.Text, "Aktarım Tamamlanmıştır.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Exports the grid view, as it is currently displayed, to an XLSX file through the helper.
        /// </summary>
        private void btnAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.ExportToXLSX(this, gridViewList);
        }
    }
}
