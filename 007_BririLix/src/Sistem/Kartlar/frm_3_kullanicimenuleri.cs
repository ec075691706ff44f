/*
 * Edits the list of menu rows that belong to one module and sends them to the
 * `mdl_3_kullanicimenuleri` model for saving or deleting. The rows live in the `ds` binding list
 * shown in `gridviewmenu`. A module is loaded by name through `txtmoduladi`, either by pressing
 * Enter or by picking it from an F10 list. Rows are added or changed through the floating
 * `dockmodul` panel. While that panel is visible, the form itself is disabled. Removed rows that
 * already had a stored record id are collected in `DeletedRecords`, and saving sends the module
 * name, the current rows and those ids together.
 */
using DevExpress.Dashboard.Win;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using BririLix.SharedForms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Sistem.Kartlar
{
    public partial class frm_3_kullanicimenuleri : RibbonForm
    {
        /// <summary>
        /// Rows shown in the grid. The Enter handler on `txtmoduladi` replaces this field with a
        /// new list, so every handler reads it through the field and does not keep an earlier
        /// reference.
        /// </summary>
        BindingList<ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri.Src> ds = new BindingList<ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri.Src>();
        ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri mdl;
        Tools tl = new Tools();
        /// <summary>
        /// Record ids of stored rows removed from the grid since the last reset. They are passed to
        /// `Kaydet` and cleared by `btnyeni_ItemClick`.
        /// </summary>
        List<Guid> DeletedRecords = new List<Guid>();
        public frm_3_kullanicimenuleri()
        {
            InitializeComponent();
            mdl = new ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            gridcontrolmenu.DataSource = ds;
            // The grid is bound to an empty list, so the columns are built from the properties of
            // the `Src` row type.
            gridviewmenu.PopulateColumns();
            // A `VisibleIndex` of -1 hides the two id columns. The values stay in each row and are
            // still used for matching rows and for the up/down swaps.
            gridviewmenu.Columns["recordid"].VisibleIndex = -1;
            gridviewmenu.Columns["rowid"].VisibleIndex = -1;
            DeletedRecords = new List<Guid>();
        }

        private void btnsatirekle_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            // Centres the floating panel over this form using its fixed float size before showing
            // it.
            dockmodul.FloatLocation = tl.EkraniOrtala(this.Size, this.Location, dockmodul.FloatSize.Width, dockmodul.FloatSize.Height);
            // Empty id labels make `btnok_Click` take the add branch instead of editing an
            // existing row. The text fields are not cleared here.
            lblrecordid.Text = "";
            lblrowid.Text = "";
            dockmodul.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        private void btniptal_Click(object sender, EventArgs e)
        {
            dockmodul.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void dockmodul_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            // The form stays disabled exactly while the panel is visible. Hiding the panel through
            // Cancel or a finished edit re-enables it.
            this.Enabled = dockmodul.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void btnmastermenu_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void txtmenuno_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(this.Size, this.Location);
                // Fetches the selectable menu entries. On failure the loading indicator is closed
                // before the message is shown and nothing else changes.
                var ret = mdl.MasterModul();
                if (ret.Basarili == false)
                {
                    Loading.Close();
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The result is JSON turned into a `DataTable` for the F10 picker. The code reads
                // its first three columns, in order, as menu number, menu name and path.
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                BririLix.UserControl.F10 f10 = new BririLix.UserControl.F10(dt, this.Size, this.Location);
                Loading.Close();
                // The form is disabled while the picker dialog is open and re-enabled after the
                // dialog is disposed.
                this.Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    txtmenuno.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                    txtmenuadi.Text = TeldaRia.Tools.getstring(f10.GetValue(1));
                    txtpath.Text = TeldaRia.Tools.getstring(f10.GetValue(2));
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Empties the three panel fields and puts the cursor back on the menu number, ready for
        /// the next entry.
        /// </summary>
        private void SatırTemizle()
        {
            txtpath.Text = "";
            txtmenuno.Text = "";
            txtmenuadi.Text = "";
            txtmenuno.Select();
        }
        private void btntemizle_Click(object sender, EventArgs e)
        {
            SatırTemizle();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // An empty `lblrecordid` means add mode, which `btnsatirekle_ItemClick` sets up. Text
            // in it means edit mode, which `gridviewmenu_DoubleClick` sets up.
            if (string.IsNullOrEmpty(lblrecordid.Text))
            {
                if (string.IsNullOrEmpty(txtmenuno.Text))
                {
                    tl.MesajGoster(this.Text, "Menü Numarasını Belirtiniz!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtmenuno.Focus();
                }
                else if (string.IsNullOrEmpty(txtmenuadi.Text))
                {
                    tl.MesajGoster(this.Text, "Menü Adı Boş Olamaz!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtmenuadi.Focus();
                }
                else if (string.IsNullOrEmpty(txtpath.Text))
                {
                    tl.MesajGoster(this.Text, "Menü Grup Adı Boş Olamaz!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtpath.Focus();
                }
                else
                {
                    // Menu numbers must be unique within the list. The text is converted with
                    // `Tamsayi` and compared against `menuno` on every existing row.
                    if (ds.FirstOrDefault(x => x.menuno == TeldaRia.Tools.Tamsayi(txtmenuno.Text)) != null)
                    {
                        tl.MesajGoster(this.Text, "Menü Numarası Eklenmiş!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtmenuno.Focus();
                    }
                    else
                    {
                        // A new row gets a fresh `rowid` for matching in the grid and `Guid.Empty`
                        // as `recordid`. The empty `recordid` is what `btnsatirsil_ItemClick` uses
                        // to tell unsaved rows from stored ones. The panel stays open after
                        // adding, so several rows can be entered one after another.
                        ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri.Src tmp = new ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri.Src();
                        tmp.fpath = txtpath.Text;
                        tmp.menuno = TeldaRia.Tools.Tamsayi(txtmenuno.Text);
                        tmp.menuadi = txtmenuadi.Text;
                        tmp.rowid = Guid.NewGuid();
                        tmp.recordid = Guid.Empty;
                        ds.Add(tmp);
                        SatırTemizle();
                        gridviewmenu.BestFitColumns();
                    }
                }

            }
            else
            {
                // Edit mode finds the row by the `rowid` kept in the hidden label. Only the name
                // and path are written back, so the menu number of an existing row does not
                // change, and none of the add-mode field checks run here.
                ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri.Src altsatir = ds.FirstOrDefault(sx => sx.rowid == new Guid(lblrowid.Text));
                if (altsatir != null)
                {
                    altsatir.menuadi = txtmenuadi.Text;
                    altsatir.fpath = txtpath.Text;
                }
                gridviewmenu.BestFitColumns();
                dockmodul.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        private void btnyeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            // Resets the form to an empty, unsaved state. It ignores `sender` and `e`, so the save
            // and delete handlers can call it with nulls.
            ds.Clear();
            DeletedRecords.Clear();
            SatırTemizle();
            txtmoduladi.Text = "";
            // Unlocks the module name field again, which the Enter handler locks after a module
            // has been loaded.
            txtmoduladi.Enabled = true;
            txtmoduladi.Select();
        }

        private void btnsatirsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            // Commits any open cell editor before the focused row is read.
            gridviewmenu.PostEditor();

            // A negative handle means no data row is focused, including the case of an empty grid.
            if (gridviewmenu.FocusedRowHandle < 0)
            {
                tl.MesajGoster(this.Text, "Silinecek Satırı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri.Src rowdata = (ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri.Src)gridviewmenu.GetFocusedRow();
                ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri.Src altsatir = ds.FirstOrDefault(sx => sx.rowid == rowdata.rowid);
                if (altsatir != null)
                {
                    // A row that was never stored is simply dropped. A stored row also has its
                    // `recordid` remembered, so the save call can delete it on the model's side.
                    if (altsatir.recordid == Guid.Empty)
                    {
                        ds.Remove(altsatir);
                    }
                    else
                    {
                        DeletedRecords.Add(altsatir.recordid);
                        ds.Remove(altsatir);
                    }
                }
                gridviewmenu.BestFitColumns();
            }
        }

        private void btnkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                radialMenu.HidePopup();
                Loading.Show(this.Size, this.Location);
                // Passes a snapshot of the current rows together with the ids of removed stored
                // rows. On success the form is reset through the New handler.
                var ret = mdl.Kaydet(txtmoduladi.Text, ds.ToList(), DeletedRecords);
                if (ret.Basarili == false)
                {
                    Loading.Close();
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtmoduladi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(this.Size, this.Location);
                // Asks for modules matching the text typed so far and shows them in the F10
                // picker.
                var ret = mdl.ModulListele(txtmoduladi.Text);
                if (ret.Basarili == false)
                {
                    Loading.Close();
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(ret.Sonuc);
                BririLix.UserControl.F10 f10 = new BririLix.UserControl.F10(dt, this.Size, this.Location);
                Loading.Close();
                this.Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    txtmoduladi.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                    // `Keys.Return` and `Keys.Enter` are the same key value, so this synthetic
                    // event passes the Enter check in `txtmoduladi_KeyDown` and loads the module
                    // that was just picked.
                    txtmoduladi_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtmoduladi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Asks the model for the rows of the named module. If the call is not successful,
                // the current grid and field state are left as they are.
                TeldaRia.DefaultReturn ret = mdl.ModulGetir(txtmoduladi.Text);
                if (ret.Basarili == true) //Modül bulundu geriye satırları getirdi
                {
                    List<ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri.Src> tmp = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri.Src>>(ret.Sonuc);
                    // The old list is cleared and replaced. The grid is detached and then bound to
                    // the new list, so that it and the `ds` field refer to the same rows.
                    ds.Clear();
                    ds = new BindingList<ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri.Src>(tmp);
                    gridcontrolmenu.DataSource = null;
                    gridcontrolmenu.DataSource = ds;
                    // Locks the module name once its rows are loaded. The New handler unlocks it
                    // again.
                    txtmoduladi.Enabled = false;
                    gridviewmenu.BestFitColumns();
                }
            }
        }

        private void gridviewmenu_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Double-clicking outside a data row does nothing.
                if (gridviewmenu.FocusedRowHandle < 0)
                {
                    return;
                }
                ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri.Src rowdata = (ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri.Src)gridviewmenu.GetFocusedRow();

                dockmodul.FloatLocation = tl.EkraniOrtala(this.Size, this.Location, dockmodul.FloatSize.Width, dockmodul.FloatSize.Height);
                // Filling both id labels switches `btnok_Click` to edit mode for this row.
                lblrecordid.Text = TeldaRia.Tools.getstring(rowdata.recordid);
                lblrowid.Text = TeldaRia.Tools.getstring(rowdata.rowid);
                txtmenuadi.Text = TeldaRia.Tools.getstring(rowdata.menuadi);
                txtmenuno.Text = TeldaRia.Tools.getstring(rowdata.menuno);
                txtpath.Text = TeldaRia.Tools.getstring(rowdata.fpath);
                dockmodul.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            catch (Exception ex)
            {
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                radialMenu.HidePopup();
                Loading.Show(this.Size, this.Location);
                // Deletes by module name only; the grid rows are not sent. On success the form is
                // reset.
                var ret = mdl.Sil(txtmoduladi.Text);
                if (ret.Basarili == false)
                {
                    Loading.Close();
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Silindi!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_3_kullanicimenuleri_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
            }
        }

        private void tileBarItem1_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Point screenPosition = this.Location;
            screenPosition.Offset(this.Width / 2, this.Height / 2);
            radialMenu.ShowPopup(screenPosition);
        }

        private void btnmenu_Click(object sender, EventArgs e)
        {
            // Centres the radial menu on the form. For example, a form at (100, 50) with size
            // 469x487 gives (100+234, 50+243) = (334, 293).
            Point screenPosition = this.Location;
            screenPosition.Offset(this.Width / 2, this.Height / 2);
            radialMenu.ShowPopup(screenPosition);
        }

        private void btnyukari_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The row directly above the focus. On the top row there is nothing above it, so
                // the method returns without changes.
                int previousRow = gridviewmenu.FocusedRowHandle - 1;
                if (!gridviewmenu.IsValidRowHandle(previousRow))
                    return;

                // Sorting is held off until `EndSort`, so the view does not reorder rows while
                // they are half swapped.
                gridviewmenu.BeginSort();
                ArrayList rowPrevValues = new ArrayList();

                // Copies every column of the focused row, the hidden id columns included, so a
                // whole row's data moves together.
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridviewmenu.Columns)
                {
                    rowPrevValues.Add(gridviewmenu.GetRowCellValue(gridviewmenu.FocusedRowHandle, c));
                }

                // Swaps the values of the two rows column by column. For example, with rows A at
                // handle 0 and B at handle 1 focused, handle 0 ends up holding B's values and
                // handle 1 holds A's.
                for (int i = 0; i < rowPrevValues.Count; i++)
                {
                    //set value of focused row cell
                    object prevValue = gridviewmenu.GetRowCellValue(previousRow, gridviewmenu.Columns[i]);
                    gridviewmenu.SetRowCellValue(gridviewmenu.FocusedRowHandle, gridviewmenu.Columns[i], prevValue);

                    //set value of perivous row cell
                    gridviewmenu.SetRowCellValue(previousRow, gridviewmenu.Columns[i], rowPrevValues[i]);
                }

                gridviewmenu.EndSort();
                // Moves the focus up so it follows the moved data.
                gridviewmenu.MovePrev();

            }
            catch (Exception ex)
            {
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnasagi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Despite its name, `previousRow` here is the row directly below the focus. On the
                // bottom row there is nothing below it, so the method returns without changes.
                int previousRow = gridviewmenu.FocusedRowHandle + 1;
                if (!gridviewmenu.IsValidRowHandle(previousRow))
                    return;

                gridviewmenu.BeginSort();
                ArrayList rowPrevValues = new ArrayList();

                foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridviewmenu.Columns)
                {
                    rowPrevValues.Add(gridviewmenu.GetRowCellValue(gridviewmenu.FocusedRowHandle, c));
                }

                // Same column-by-column swap as the up handler, this time with the row below.
                for (int i = 0; i < rowPrevValues.Count; i++)
                {
                    //set value of focused row cell
                    object prevValue = gridviewmenu.GetRowCellValue(previousRow, gridviewmenu.Columns[i]);
                    gridviewmenu.SetRowCellValue(gridviewmenu.FocusedRowHandle, gridviewmenu.Columns[i], prevValue);

                    //set value of perivous row cell
                    gridviewmenu.SetRowCellValue(previousRow, gridviewmenu.Columns[i], rowPrevValues[i]);
                }

                gridviewmenu.EndSort();
                // Moves the focus down so it follows the moved data.
                gridviewmenu.MoveNext();

            }
            catch (Exception ex)
            {
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
