/*
 * Editor-button handlers and grid refresh helpers for frm242Add, a ribbon form whose grids are
 * edited by cell row. Each lookup handler reacts to the Plus button by fetching a list whose Sonuc
 * text is JSON, turning it into a DataTable and showing it in F10 modally; when F10 reports a
 * selection, its column 1 and column 0 values go into a name and code column pair on the focused
 * grid row, and the Delete button blanks that pair. The row-delete handlers confirm with a Yes/No
 * box, remove the focused row and rebind a grid. The Refresh helpers rebind each grid to its
 * backing collection and usually move focus to the last row, so any caller that reads
 * FocusedRowHandle afterwards sees that row.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Data;
using System.Drawing;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet.Utils;
using Newtonsoft.Json;
using DevExpress.XtraNavBar;
using DevExpress.XtraSpreadsheet;
using Reel.Entities;
using Reel.Entities.Enums;
using ReelClassLibrary.PririLia;
using ReelClassLibrary.PririLia.DisTicaret;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix;
using ZallaNix.DataAccess;
using ZallaNix.DisTicaretYonetimi;
using ZallaNix.DisTicaretYonetimi.Operasyonlar;
using ZallaNix.MIKRO.MDL;
using TeldaRia;

namespace BririLix.API.DisTicaretYonetimi.Operasyonlar
{
    public partial class frm242Add : RibbonForm
    {
        /// <summary>
        /// Fills or clears the AktarmaAntrepo and AktarmaAntrepoKodu cells of the focused
        /// gridViewIslemler row; the list it fetches is filtered by that row's GumrükKodu.
        /// </summary>
        private void BtnAntrepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Only the Plus and Delete button kinds are handled; any other button kind on the
                // editor does nothing.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    // The loading indicator is shown before the list call and must be closed on
                    // every path that follows, which is why each exit below calls Loading.Close
                    // first.
                    SharedForms.Loading.Show(Utilities.Oturum.o, this);

                    // The GumrükKodu cell is read from the focused row, so it must already hold a
                    // value, normally written by BtnGumrukKodu_ButtonClick; if the cell is null,
                    // ToString throws and the catch block shows the exception text.
                    var d = _mdlosr.AntrepoListesi(Utilities.Oturum.o,gridViewIslemler.GetRowCellValue(gridViewIslemler.FocusedRowHandle,gridViewIslemler.Columns["GumrükKodu"]).ToString(),string.Empty);
                    // On a failed result, Sonuc holds the message text instead of JSON, so it is
                    // shown and the handler returns before any deserialization.
                    if (!d.Basarili)
                    {
                        SharedForms.Loading.Close();

                        // The form is disabled while the modal message is up and re-enabled when
                        // MesajGoster returns.
                        this.Enabled = false;
                        _tl.MesajGoster(Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }

                    // On success Sonuc is JSON that Newtonsoft.Json turns into a DataTable whose
                    // columns become what F10 receives.
                    var dtables = (DataTable)JsonConvert.DeserializeObject<DataTable>(d.Sonuc);
                    // F10 is given this form's Size and Location along with the table.
                    var frm = new F10(dtables, this.Size, this.Location);


                    // The indicator is closed before ShowDialog, since ShowDialog blocks until F10
                    // is dismissed.
                    SharedForms.Loading.Close();

                    this.Enabled = false;
                    frm.ShowDialog();
                    // Column 1 of the chosen row goes to the name cell and column 0 to the code
                    // cell; for example, a chosen row whose column 0 is "A1" and column 1 is "X"
                    // gives AktarmaAntrepoKodu "A1" and AktarmaAntrepo "X". Tools.getstring is
                    // applied to both values.
                    if (frm.selected)
                    {
                        gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["AktarmaAntrepo"], Tools.getstring(frm.GetValue(1)));
                        gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["AktarmaAntrepoKodu"], Tools.getstring(frm.GetValue(0)));

                    }
                    // F10 is disposed explicitly because a form shown with ShowDialog is not
                    // disposed when it closes.
                    frm.Dispose();
                    this.Enabled = true;
                    // Reopens the in-place editor on the focused cell so the user can keep editing
                    // the row.
                    gridViewIslemler.ShowEditor();
                }
                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    // Delete writes empty strings rather than null into both cells, so the name
                    // and code stay paired.
                    gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["AktarmaAntrepo"], "");
                    gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["AktarmaAntrepoKodu"], "");
                }
            }
            catch (Exception ex)
            {

                // Any exception in the Plus branch lands here; the indicator is closed in case it
                // is still showing, and the full exception text is displayed.
                SharedForms.Loading.Close();

                this.Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;

            }
        }

        /// <summary>
        /// Same flow as the Antrepo handler, but it writes Icnakliye and IcnakliyeKodu, and the
        /// list call takes only the session and an empty string, so it does not depend on any other
        /// cell of the row.
        /// </summary>
        private void BtnIcNakliye_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    SharedForms.Loading.Show(Utilities.Oturum.o, this);

                    // No row value is read before this call, so the Plus branch works even when
                    // the row's other cells are empty.
                    var d = _mdlosr.IcNakliyeListesi(Utilities.Oturum.o, string.Empty);
                    if (!d.Basarili)
                    {
                        SharedForms.Loading.Close();

                        this.Enabled = false;
                        _tl.MesajGoster(Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }

                    var dtables = (DataTable)JsonConvert.DeserializeObject<DataTable>(d.Sonuc);
                    var frm = new F10(dtables, this.Size, this.Location);


                    SharedForms.Loading.Close();

                    this.Enabled = false;
                    frm.ShowDialog();
                    if (frm.selected)
                    {
                        // Column 1 becomes Icnakliye and column 0 becomes IcnakliyeKodu.
                        gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["Icnakliye"], Tools.getstring(frm.GetValue(1)));
                        gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["IcnakliyeKodu"], Tools.getstring(frm.GetValue(0)));

                    }
                    frm.Dispose();
                    this.Enabled = true;
                    gridViewIslemler.ShowEditor();
                }
                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["Icnakliye"], "");
                    gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["IcnakliyeKodu"], "");
                }
            }
            catch (Exception ex)
            {

                SharedForms.Loading.Close();

                this.Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;

            }
        }

        /// <summary>
        /// Fills or clears AktarmaGumruk and AktarmaGumrukKodu on the focused gridViewIslemler row
        /// from GumruklerDAL.GetAll.
        /// </summary>
        private void BtnAktarmaGumrugu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {

                    // The full list comes from GumruklerDAL.GetAll with only the session, with no
                    // filter taken from the row.
                    var d = GumruklerDAL.GetAll(Utilities.Oturum.o);
                    if (!d.Basarili)
                    {
                        // A failed call shows Sonuc with an Error icon and leaves the form
                        // enabled.
                        _tl.MesajGoster(Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    var dtables = (DataTable)JsonConvert.DeserializeObject<DataTable>(d.Sonuc);
                    var frm = new F10(dtables, this.Size, this.Location);


                    SharedForms.Loading.Close();

                    this.Enabled = false;
                    frm.ShowDialog();
                    if (frm.selected)
                    {
                        // Column 1 becomes AktarmaGumruk and column 0 becomes AktarmaGumrukKodu.
                        gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["AktarmaGumruk"], Tools.getstring(frm.GetValue(1)));
                        gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["AktarmaGumrukKodu"], Tools.getstring(frm.GetValue(0)));

                    }
                    frm.Dispose();
                    this.Enabled = true;
                    gridViewIslemler.ShowEditor();
                }
                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["AktarmaGumruk"], "");
                    gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["AktarmaGumrukKodu"], "");
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same flow as the Antrepo handler against LimanListesi, writing Liman and LimanKodu; the
        /// list is filtered by the focused row's GumrükKodu.
        /// </summary>
        private void BtnLimanKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    SharedForms.Loading.Show(Utilities.Oturum.o, this);

                    // As with the Antrepo lookup, a null GumrükKodu cell makes ToString throw, and
                    // the catch block reports it.
                    var d = _mdlosr.LimanListesi(Utilities.Oturum.o, gridViewIslemler.GetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["GumrükKodu"]).ToString(), string.Empty);
                    if (!d.Basarili)
                    {
                        SharedForms.Loading.Close();

                        this.Enabled = false;
                        _tl.MesajGoster(Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }

                    var dtables = (DataTable)JsonConvert.DeserializeObject<DataTable>(d.Sonuc);
                    var frm = new F10(dtables, this.Size, this.Location);


                    SharedForms.Loading.Close();

                    this.Enabled = false;
                    frm.ShowDialog();
                    if (frm.selected)
                    {
                        // Column 1 becomes Liman and column 0 becomes LimanKodu.
                        gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["Liman"], Tools.getstring(frm.GetValue(1)));
                        gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["LimanKodu"], Tools.getstring(frm.GetValue(0)));

                    }
                    frm.Dispose();
                    this.Enabled = true;
                    gridViewIslemler.ShowEditor();
                }
                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["Liman"], "");
                    gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["LimanKodu"], "");
                }
            }
            catch (Exception ex)
            {

                SharedForms.Loading.Close();

                this.Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;

            }
        }

        /// <summary>
        /// Fills or clears Gumrük and GumrükKodu on the focused gridViewIslemler row; GumrükKodu is
        /// the value the Antrepo and Liman lookups read as their filter.
        /// </summary>
        private void BtnGumrukKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    // The list is the same unfiltered GumruklerDAL.GetAll result used by the
                    // AktarmaGumrugu handler.
                    var d = GumruklerDAL.GetAll(Utilities.Oturum.o);
                    if (!d.Basarili)
                    {
                        _tl.MesajGoster(Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    var dtables = (DataTable)JsonConvert.DeserializeObject<DataTable>(d.Sonuc);
                    var frm = new F10(dtables, this.Size, this.Location);


                    SharedForms.Loading.Close();

                    this.Enabled = false;
                    frm.ShowDialog();
                    if (frm.selected)
                    {
                        gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["Gumrük"], Tools.getstring(frm.GetValue(1)));
                        // The code written here becomes the filter that later Antrepo and Liman
                        // lookups on this row pass to their list calls.
                        gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["GumrükKodu"], Tools.getstring(frm.GetValue(0)));

                    }
                    frm.Dispose();
                    this.Enabled = true;
                    gridViewIslemler.ShowEditor();
                }
                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    // Clearing GumrükKodu leaves an empty string, not null, so a later Antrepo or
                    // Liman lookup passes an empty filter instead of throwing in ToString.
                    gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["Gumrük"], "");
                    gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["GumrükKodu"], "");
                }
            }
            catch (Exception ex)
            {
            }
        }





        /// <summary>
        /// Removes the focused gridViewTransit row after a Yes/No confirmation.
        /// </summary>
        private void BtndelTransit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // With no valid focused row, for example an empty grid, the handler returns before
                // asking anything.
                if (!gridViewTransit.IsValidRowHandle(gridViewTransit.FocusedRowHandle))
                {
                    return;
                }
                // Answering No returns without changes; only Yes reaches DeleteRow.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Silmek istediğinizden emin misiniz", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                // DeleteRow removes the row through the view, and the RefreshVergi call that
                // follows rebinds the vergi grid.
                gridViewTransit.DeleteRow(gridViewTransit.FocusedRowHandle);
                RefreshVergi();
            }
            catch (Exception ex)
            {

                SharedForms.Loading.Close();

                this.Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;

            }
        }

        /// <summary>
        /// Same guard-and-confirm flow as the transit delete, applied to gridViewVergi.
        /// </summary>
        private void BtndelVergi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (!gridViewVergi.IsValidRowHandle(gridViewVergi.FocusedRowHandle))
                {
                    return;
                }
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Silmek istediğinizden emin misiniz", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                gridViewVergi.DeleteRow(gridViewVergi.FocusedRowHandle);
                // Rebinding moves focus to the new last vergi row, so after deleting row 2 of 5
                // the focus lands on the last of the remaining 4.
                RefreshVergi();
            }
            catch (Exception ex)
            {

                SharedForms.Loading.Close();

                this.Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;

            }
        }

        /// <summary>
        /// Same guard-and-confirm flow for gridViewMasraf, followed by RefreshStokMasraf to rebind
        /// that grid.
        /// </summary>
        private void Btndel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            try
            {
                if (!gridViewMasraf.IsValidRowHandle(gridViewMasraf.FocusedRowHandle))
                {
                    return;
                }

                if (DevExpress.XtraEditors.XtraMessageBox.Show("Silmek istediğinizden emin misiniz", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                gridViewMasraf.DeleteRow(gridViewMasraf.FocusedRowHandle);
                RefreshStokMasraf();
            }
            catch (Exception ex)
            {

                SharedForms.Loading.Close();

                this.Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }


        }

        /// <summary>
        /// Looks up a firm for the focused gridViewMasraf row, using that row's MasrafKodu as the
        /// search text, and writes the choice into Firma and FirmaKodu.
        /// </summary>
        private void BtnMasrafFirmasıKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // Tools.getstring is applied to the MasrafKodu cell value, so this read does not
                // call ToString on the raw cell value.
                var Masraf = Tools.getstring(gridViewMasraf.GetRowCellValue(gridViewMasraf.FocusedRowHandle, gridViewMasraf.Columns["MasrafKodu"]));
                // CariArama receives the session and the MasrafKodu text; its result is handled
                // like the other lookups: Basarili decides, Sonuc carries the message or the JSON.
                var d = _mdl.CariArama(Utilities.Oturum.o, Masraf);
                if (!d.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, d.Sonuc);

                    return;
                }


                var dtables = (DataTable)JsonConvert.DeserializeObject<DataTable>(d.Sonuc);
                var frm = new F10(dtables, this.Size, this.Location);
                SharedForms.Loading.Close();

                this.Enabled = false;

                frm.ShowDialog();
                if (frm.selected)
                {
                    // Column 1 goes to Firma and column 0 to FirmaKodu.
                    var pname = "Firma";
                    var pkod = "FirmaKodu";
                    gridViewMasraf.SetRowCellValue(gridViewMasraf.FocusedRowHandle, gridViewMasraf.Columns[pname], Tools.getstring(frm.GetValue(1)));
                    gridViewMasraf.SetRowCellValue(gridViewMasraf.FocusedRowHandle, gridViewMasraf.Columns[pkod], Tools.getstring(frm.GetValue(0)));

                }

                // RefreshStokMasraf runs whether or not a firm was chosen; it rebinds the grid and
                // moves focus to the last masraf row, so the edited row may no longer be the
                // focused one afterwards.
                RefreshStokMasraf();
                frm.Dispose();

                this.Enabled = true;
            }
            catch (Exception ex)
            {

                // Exceptions are reported through ShowErrorMessage with the full exception text.
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Runs the same steps as BtnMasrafFirmasıKodu_ButtonClick: search by the row's MasrafKodu,
        /// then write Firma and FirmaKodu and rebind the masraf grid.
        /// </summary>
        private void BtnMasrafFirması_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var Masraf = Tools.getstring(gridViewMasraf.GetRowCellValue(gridViewMasraf.FocusedRowHandle, gridViewMasraf.Columns["MasrafKodu"]));
                var d = _mdl.CariArama(Utilities.Oturum.o, Masraf);
                if (!d.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, d.Sonuc);

                    return;
                }


                var dtables = (DataTable)JsonConvert.DeserializeObject<DataTable>(d.Sonuc);
                var frm = new F10(dtables, this.Size, this.Location);
                SharedForms.Loading.Close();

                this.Enabled = false;

                frm.ShowDialog();
                if (frm.selected)
                {
                    var pname = "Firma";
                    var pkod = "FirmaKodu";
                    gridViewMasraf.SetRowCellValue(gridViewMasraf.FocusedRowHandle, gridViewMasraf.Columns[pname], Tools.getstring(frm.GetValue(1)));
                    gridViewMasraf.SetRowCellValue(gridViewMasraf.FocusedRowHandle, gridViewMasraf.Columns[pkod], Tools.getstring(frm.GetValue(0)));

                }

                // As in the other masraf handler, the rebind moves focus to the last masraf row.
                RefreshStokMasraf();
                frm.Dispose();

                this.Enabled = true;
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }

        /// <summary>
        /// Fills the GTIP cell of the focused gridViewStok row from the GtipNoArama result.
        /// </summary>
        private void BtnGtipNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // PostEditor commits any value still being typed in the stok grid's active editor
                // to the row before the lookup starts.
                gridViewStok.PostEditor();
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // The form's Tag is passed through Tools.Tamsayi and sent with an empty search
                // string.
                var d = _mdlgtipno.GtipNoArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), "");
                if (!d.Basarili)
                {
                    SharedForms.Loading.Close();

                    this.Enabled = false;
                    _tl.MesajGoster(Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }

                var dtables = (DataTable)JsonConvert.DeserializeObject<DataTable>(d.Sonuc);
                var frm = new F10(dtables, this.Size, this.Location);


                SharedForms.Loading.Close();

                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    var pname = "GTIP";
                    // Only column 0 of the chosen row is used, written into GTIP; no name column
                    // is filled here.
                    gridViewStok.SetRowCellValue(gridViewStok.FocusedRowHandle, gridViewStok.Columns[pname], Tools.getstring(frm.GetValue(0)));


                }
                frm.Dispose();
                this.Enabled = true;
                // Columns are best-fitted because the new GTIP text may be wider than the current
                // column.
                gridViewStok.BestFitColumns();
                gridViewStok.ShowEditor();
            }
            catch (Exception ex)
            {
                // The form is re-enabled first, so an exception thrown after the form was disabled
                // does not leave it disabled.
                this.Enabled = true;
                SharedForms.Loading.Close();

                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region Refresh

        /// <summary>
        /// Rebinds the stok grid to _dataStok, fits the columns and focuses the last row.
        /// </summary>
        private void RefreshStokGrid()
        {
            // The source is set to null first so the grid rebinds even though _dataStok is the
            // same object as before, picking up rows added or removed since the last bind.
            gridControlStok.DataSource = null;
            gridControlStok.DataSource = _dataStok;
            gridViewStok.BestFitColumns();
            // RowCount - 1 is the last row; with 5 rows the handle is 4, and with no rows the
            // value assigned is -1.
            gridViewStok.FocusedRowHandle = gridViewStok.RowCount - 1;
        }

        /// <summary>
        /// Rebinds gridControlMasraf to _dataMasraf and focuses the last row; unlike the stok
        /// refresh it does not best-fit the columns.
        /// </summary>
        private void RefreshStokMasraf()
        {
            gridControlMasraf.DataSource = null;
            gridControlMasraf.DataSource = _dataMasraf;
            gridViewMasraf.FocusedRowHandle = gridViewMasraf.RowCount - 1;
        }

        /// <summary>
        /// Rebinds gridControlTransit to _dataTransit and focuses the last row.
        /// </summary>
        private void RefreshTransitler()
        {
            gridControlTransit.DataSource = null;
            gridControlTransit.DataSource = _dataTransit;
            gridViewTransit.FocusedRowHandle = gridViewTransit.RowCount - 1;
        }
        /// <summary>
        /// Rebinds gridControlHareketler to dsHareketler only; the focused row is left to the grid.
        /// </summary>
        private void RefreshHarektler()
        {
            gridControlHareketler.DataSource = null;
            gridControlHareketler.DataSource = dsHareketler;
        }

        /// <summary>
        /// Rebinds the vergi grid, best-fits its columns and focuses the last row; both delete
        /// handlers above call it.
        /// </summary>
        private void RefreshVergi()
        {
            gridControlVergi.DataSource = null;
            gridControlVergi.DataSource = _dataVergi;
            gridViewVergi.BestFitColumns();
            gridViewVergi.FocusedRowHandle = gridViewVergi.RowCount - 1;
        }

        /// <summary>
        /// Rebinds gridControlKonteyner to dsKonteyners and focuses the last row, without fitting
        /// columns.
        /// </summary>
        private void RefreshKonteyner()
        {
            gridControlKonteyner.DataSource = null;
            gridControlKonteyner.DataSource = dsKonteyners;
            gridViewKonteyner.FocusedRowHandle = gridViewKonteyner.RowCount - 1;
        }

        /// <summary>
        /// Rebinds the stok dagilimi grid to dsStokDagilimi, best-fits it and focuses the last row.
        /// </summary>
        private void RefreshStokDagilimi()
        {
            gridControlStokDagilimi.DataSource = null;
            gridControlStokDagilimi.DataSource = dsStokDagilimi;
            gridViewStokDagilimi.BestFitColumns();
            gridViewStokDagilimi.FocusedRowHandle = gridViewStokDagilimi.RowCount - 1;
        }
        #endregion
    }
}
