/*
 * Runs a report form with several tabs, each showing one list in its own grid. Each list button
 * passes that tab's date range, barcode or project code to a method on mdl, which returns a
 * DefaultReturn. When Basarili is false, its Sonuc text goes to tl.MesajGoster; otherwise Sonuc is
 * JSON that becomes a DataTable bound to that tab's grid. Each Excel button exports the current
 * contents of one grid view, so it writes whatever the last successful list left there. Changing
 * the tab selects the matching ribbon page, and two helpers fill the project code box from a
 * picker and open attachments for the focused plan row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraPrinting;
using TeldaRia;
using Newtonsoft.Json;
using BririLix.SharedForms;
using System.Data;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.Sistem.Kartlar;
using Reel.Core;

namespace BririLix.WMS.Raporlar
{
    public partial class frm_399_AracYüklemeListesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region 1. Yükleme Listesi
        /// <summary>
        /// Writes gridViewMikroPalet to an .xls file the user chooses and offers to open it; the
        /// export handlers below repeat these steps and differ only in the view they export.
        /// </summary>
        private void btnMikroPaletExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A new dialog is created on every click and disposed at the end of the try block;
                // if the user cancels, nothing is written and no question is asked.
                SaveFileDialog sdialog = new SaveFileDialog();
                sdialog.Filter = "Excel|*.xls";
                if (sdialog.ShowDialog() == DialogResult.OK)
                {
                    string kayityeri = "";
                    // ".xls" is appended to the name the dialog returns, and this combined string
                    // is the path used both for writing and for opening.
                    kayityeri = sdialog.FileName + ".xls";
                    // WYSIWYG export writes the grid as it appears on screen, with its display
                    // formats and column layout, into a sheet whose fixed name is shared by every
                    // export in this form.
                    XlsExportOptionsEx expOpt = new XlsExportOptionsEx()
                    {
                        ExportType = DevExpress.Export.ExportType.WYSIWYG,
                        SheetName = "ÖRNEK YAZILIM"
                    };
                    // With AutoWidth off, columns keep their on-screen widths, set by
                    // BestFitColumns after listing, instead of being resized to fit a page width
                    // that would squeeze wide reports.
                    gridViewMikroPalet.OptionsPrint.AutoWidth = false;
                    gridViewMikroPalet.ExportToXls(kayityeri, expOpt);

                    // The question is asked only after ExportToXls returns, so it never appears
                    // when the export throws; only a Yes answer opens the file.
                    DialogResult aktar = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (aktar == DialogResult.Yes)
                    {
                        // Passes the written path to Process.Start to open the file; any exception
                        // raised here lands in the catch below.
                        System.Diagnostics.Process.Start(kayityeri);

                    }
                }
                sdialog.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure in the dialog, export or open step is reported through
                // tl.ShowErrorMessage with the full exception text, stack trace included, and the
                // form stays open.
                tl.ShowErrorMessage(this, this.Text, ex.ToString());


            }
        }
        /// <summary>
        /// Loads the summary list for the selected date range into gridControlOzet, following the
        /// list pattern shared by every list button in this form.
        /// </summary>
        private void btnListeleOzet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // .Date drops the time part of both pickers, so a value of 14:30 on a day becomes
            // midnight of that day; how the two dates bound the range is decided inside
            // mdl.PaletOzetListele.
            DefaultReturn sonuc = mdl.PaletOzetListele(dtStartDateOzet.DateTime.Date, dtEndDateOzet.DateTime.Date);

            // On failure Sonuc carries the text to show rather than data, so it must not reach the
            // JSON parser.
            if (!sonuc.Basarili)
            {
                // Loading.Close is called before the message, and Enabled is false during the
                // tl.MesajGoster call and true again afterwards, so the form's controls cannot be
                // used until that call returns.
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                // On success Sonuc is a JSON array of row objects; Newtonsoft's DataTable
                // converter builds the columns from the first row's property names and value
                // types.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);


                // Replacing DataSource drops the previous result, so the grid shows only the
                // latest range.
                gridControlOzet.DataSource = dt;
                // Fitting runs after binding because column widths depend on the content of the
                // new rows.
                gridViewOzet.BestFitColumns();
            }
        }
        /// <summary>
        /// Keeps the ribbon in step with the tab control: each listed tab has one ribbon page
        /// holding its list and export buttons, so the buttons on show act on the visible grid.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Comparisons are by reference against the designer's page fields and stop at the
            // first match; a tab not named in this chain leaves the ribbon page as it was.
            if (xtraTabControl1.SelectedTabPage == pageYuklemeListesi)
            {
                ribbon.SelectedPage = ribbonPage1;
            }
            else if (xtraTabControl1.SelectedTabPage == pageYuklemeListesiOzet)
            {
                ribbon.SelectedPage = ribbonPage2;
            }
            else if (xtraTabControl1.SelectedTabPage == pageMikroPaletListesi)
            {
                ribbon.SelectedPage = ribbonPage3;
            }
            else if (xtraTabControl1.SelectedTabPage == pagePaletDesiCıkıs)
            {
                ribbon.SelectedPage = ribbonPage4;
            }
            else if (xtraTabControl1.SelectedTabPage == pagePaletDesiDetay)
            {
                ribbon.SelectedPage = ribbonPage5;
            }
            else if (xtraTabControl1.SelectedTabPage == pagePaletStokDesiCıkıs)
            {
                ribbon.SelectedPage = ribbonPage6;
            }
            else if (xtraTabControl1.SelectedTabPage == pageTarihPaletHareket)
            {
                ribbon.SelectedPage = ribbonPage7;
            }
            else if (xtraTabControl1.SelectedTabPage == pageProjeTeslimDurumu)
            {
                ribbon.SelectedPage = ribbonPage8;
            }
            else if (xtraTabControl1.SelectedTabPage == pageAntrepo)
            {
                ribbon.SelectedPage = ribbonPage9;
            }
            else if (xtraTabControl1.SelectedTabPage == pageIcNakliyeHareket)
            {
                ribbon.SelectedPage = ribbonPage10;
            }
            else if (xtraTabControl1.SelectedTabPage == pageDepoDolulukOrani)
            {
                ribbon.SelectedPage = ribbonPage12;
            }
            else if (xtraTabControl1.SelectedTabPage == pageDepoDolulukDetay)
            {
                ribbon.SelectedPage = ribbonPage13;
            }
            else if (xtraTabControl1.SelectedTabPage == pageMusteriPalet)
            {
                ribbon.SelectedPage = ribbonPage14;
            }
            else if (xtraTabControl1.SelectedTabPage == pageYukatoSevk)
            {
                ribbon.SelectedPage = ribbonPage15;
            }
        }
        #endregion



        #region 2. Yükleme Özet Listesi

        /// <summary>
        /// Exports the summary grid filled by btnListeleOzet_ItemClick, using the same dialog,
        /// options and open prompt as the micro pallet export.
        /// </summary>
        private void btnOzetPaletExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sdialog = new SaveFileDialog();
                sdialog.Filter = "Excel|*.xls";
                if (sdialog.ShowDialog() == DialogResult.OK)
                {
                    string kayityeri = "";
                    kayityeri = sdialog.FileName + ".xls";
                    XlsExportOptionsEx expOpt = new XlsExportOptionsEx()
                    {
                        ExportType = DevExpress.Export.ExportType.WYSIWYG,
                        SheetName = "ÖRNEK YAZILIM"
                    };
                    // AutoWidth is not restored after export, so it stays off for later prints or
                    // exports of this view.
                    gridViewOzet.OptionsPrint.AutoWidth = false;
                    gridViewOzet.ExportToXls(kayityeri, expOpt);

                    DialogResult aktar = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (aktar == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(kayityeri);

                    }
                }
                sdialog.Dispose();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());


            }
        }


        #endregion

        #region 3. Palet Desi Çıkış Listesi
        /// <summary>
        /// Lists pallet desi exits between the two exit date pickers into gridControlPaletCıkıs;
        /// the failure and success paths match the summary list.
        /// </summary>
        private void btnPaletDesiCıkıs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DefaultReturn sonuc = mdl.PaletDesiListele(dtPaletCıkısIlk.DateTime.Date, dtPaletCıkısSon.DateTime.Date);

            if (!sonuc.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                // Column types come from the first JSON row, so a column whose first value is null
                // becomes a string column.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);


                gridControlPaletCıkıs.DataSource = dt;
                gridViewPaletCıkıs.BestFitColumns();
            }
        }

        /// <summary>
        /// Exports gridViewPaletCıkıs; being WYSIWYG, the file reflects the filter, sort and
        /// grouping the user applied on screen.
        /// </summary>
        private void btnPaletDesiExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sdialog = new SaveFileDialog();
                sdialog.Filter = "Excel|*.xls";
                if (sdialog.ShowDialog() == DialogResult.OK)
                {
                    string kayityeri = "";
                    kayityeri = sdialog.FileName + ".xls";
                    XlsExportOptionsEx expOpt = new XlsExportOptionsEx()
                    {
                        ExportType = DevExpress.Export.ExportType.WYSIWYG,
                        SheetName = "ÖRNEK YAZILIM"
                    };
                    gridViewPaletCıkıs.OptionsPrint.AutoWidth = false;
                    gridViewPaletCıkıs.ExportToXls(kayityeri, expOpt);

                    DialogResult aktar = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (aktar == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(kayityeri);

                    }
                }
                sdialog.Dispose();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());


            }
        }

        #endregion

        #region 4. Palet Dsi Detay Listesi
        /// <summary>
        /// Looks up the detail rows for one pallet barcode; this tab has only a list button here.
        /// </summary>
        private void btnPaletDesiDetay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Trim removes spaces around a scanned or typed code, so " ABC " is sent as "ABC"; an
            // empty box sends an empty string and the outcome is left to
            // mdl.PaletDesiDetayListele.
            DefaultReturn sonuc = mdl.PaletDesiDetayListele(txtPaletBarkodu.Text.Trim());

            if (!sonuc.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);


                gridControlPaletDetay.DataSource = dt;
                gridViewPaletDetay.BestFitColumns();
            }
        }
        #endregion

        #region 5. Palet Stok Liste
        /// <summary>
        /// Empty handler for the ribbon's Click event, so clicking the ribbon itself has no effect
        /// on this form.
        /// </summary>
        private void ribbon_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Same list pattern as the other date-range reports, here for pallet stock desi exits,
        /// bound to gridControlStokPaletCıkıs.
        /// </summary>
        private void btnPaletStokDesiCıkıs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DefaultReturn sonuc = mdl.PaletStokDesiListele(dtPaletStokCıkısIlk.DateTime.Date, dtPaletStokCıkısSon.DateTime.Date);

            if (!sonuc.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);


                gridControlStokPaletCıkıs.DataSource = dt;
                gridViewStokPaletCıkıs.BestFitColumns();
            }
        }

        /// <summary>
        /// Exports the stock exit grid; the file name and open prompt follow the first export
        /// handler.
        /// </summary>
        private void btnPaletStokDesiExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sdialog = new SaveFileDialog();
                sdialog.Filter = "Excel|*.xls";
                if (sdialog.ShowDialog() == DialogResult.OK)
                {
                    string kayityeri = "";
                    kayityeri = sdialog.FileName + ".xls";
                    XlsExportOptionsEx expOpt = new XlsExportOptionsEx()
                    {
                        ExportType = DevExpress.Export.ExportType.WYSIWYG,
                        SheetName = "ÖRNEK YAZILIM"
                    };
                    gridViewStokPaletCıkıs.OptionsPrint.AutoWidth = false;
                    gridViewStokPaletCıkıs.ExportToXls(kayityeri, expOpt);

                    DialogResult aktar = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (aktar == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(kayityeri);

                    }
                }
                sdialog.Dispose();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());


            }
        }
        #endregion


        #region 6 Tarihler Arası Palet Hareket Listesi

        /// <summary>
        /// Lists pallet movements between two dates and, unlike the plain lists, formats numeric
        /// columns and adds column sums.
        /// </summary>
        private void btnPaletHareket_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DefaultReturn sonuc = mdl.PaletHareketListele(dtPaletHareketIlk.DateTime.Date, dtPaletHareketSon.DateTime.Date);

            if (!sonuc.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);


                gridControlPaletHareket.DataSource = dt;
                // Runs after DataSource is set, so the loop sees the columns the view holds for
                // the new table; only columns typed double, decimal or int are changed, and every
                // other type is left as bound.
                for (int i = 0; i < gridViewPaletHareket.Columns.Count; i++)
                {

                    if (gridViewPaletHareket.Columns[i].ColumnType == typeof(double) || gridViewPaletHareket.Columns[i].ColumnType == typeof(decimal) || gridViewPaletHareket.Columns[i].ColumnType == typeof(int))
                    {
                        gridViewPaletHareket.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        // N2 shows two decimals with group separators in the current culture, e.g.
                        // 1234.5 shows as 1,234.50 under an English culture or 1.234,50 under a
                        // Turkish one; the stored value is unchanged.
                        gridViewPaletHareket.Columns[i].DisplayFormat.FormatString = "N2";
                        // Sum totals the column over the view's rows and is shown with the same
                        // two-decimal pattern, e.g. rows holding 1.5 and 2 give 3.50.
                        gridViewPaletHareket.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewPaletHareket.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }

                }
                // Fitting comes after formatting so that the widths account for the formatted
                // text.
                gridViewPaletHareket.BestFitColumns();
            }
        }

        /// <summary>
        /// Exports the movement grid; because the export is WYSIWYG, the N2 display formats set
        /// after listing apply to the exported cells.
        /// </summary>
        private void btnPaletHareketExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sdialog = new SaveFileDialog();
                sdialog.Filter = "Excel|*.xls";
                if (sdialog.ShowDialog() == DialogResult.OK)
                {
                    string kayityeri = "";
                    kayityeri = sdialog.FileName + ".xls";
                    XlsExportOptionsEx expOpt = new XlsExportOptionsEx()
                    {
                        ExportType = DevExpress.Export.ExportType.WYSIWYG,
                        SheetName = "ÖRNEK YAZILIM"
                    };
                    gridViewPaletHareket.OptionsPrint.AutoWidth = false;
                    gridViewPaletHareket.ExportToXls(kayityeri, expOpt);

                    DialogResult aktar = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (aktar == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(kayityeri);

                    }
                }
                sdialog.Dispose();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());


            }
        }
        #endregion

        #region 7 Proje Teslim Durumu
        /// <summary>
        /// Fills txtprojekodu from a picker; the handler runs for any button of the editor, since
        /// e.Button is not checked.
        /// </summary>
        private void txtprojekodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Loading.Show receives the session object and this form; every exit path below,
                // the catch included, calls Loading.Close.
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // The form's Tag is converted to an integer with Tools.Tamsayi and passed along
                // with the session; the two empty strings go through as they stand.
                DefaultReturn projeler = mdlproje.ProjeKoduArama(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(Tag), "", "");
                if (!projeler.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, projeler.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    // Returning here skips the picker entirely, so the code box keeps its previous
                    // text.
                    return;
                }
                DataTable dtl = JsonConvert.DeserializeObject<DataTable>(projeler.Sonuc);
                // F10 is built from the result table and this form's Size and Location.
                BririLix.UserControl.F10 F10 = new UserControl.F10(dtl, Size, Location);
                // Loading is closed before ShowDialog, which blocks until the picker is dismissed.
                Loading.Close();

                F10.ShowDialog();
                // The box changes only when F10.selected is true; F10.GetValue(0), passed through
                // getstring, then replaces its text.
                if (F10.selected)
                {
                    txtprojekodu.Text = F10.GetValue(0).getstring();
                }
                // F10 is disposed only after its value has been read.
                F10.Dispose();
            }
            catch (Exception ex)
            {
                // Loading is closed here too, since the exception can arise before the success
                // path reaches its own Close; the full exception text is then shown as an error.
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;

            }
        }

        /// <summary>
        /// Lists the latest status for the project code in txtprojekodu, passed without trimming,
        /// so any surrounding spaces reach mdl.ProjeSonDurumListele as typed.
        /// </summary>
        private void btnProjeSonDurumListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DefaultReturn sonuc = mdl.ProjeSonDurumListele(txtprojekodu.Text);

            if (!sonuc.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);


                gridControlProjeSonDurum.DataSource = dt;
                // Same numeric formatting loop as the movement list: double, decimal and int
                // columns get N2 display and a Sum summary.
                for (int i = 0; i < gridViewProjeSonDurum.Columns.Count; i++)
                {

                    if (gridViewProjeSonDurum.Columns[i].ColumnType == typeof(double) || gridViewProjeSonDurum.Columns[i].ColumnType == typeof(decimal) || gridViewProjeSonDurum.Columns[i].ColumnType == typeof(int))
                    {
                        gridViewProjeSonDurum.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewProjeSonDurum.Columns[i].DisplayFormat.FormatString = "N2";
                        gridViewProjeSonDurum.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewProjeSonDurum.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }

                }
                gridViewProjeSonDurum.BestFitColumns();
            }
        }

        /// <summary>
        /// Exports the project status grid, carrying its numeric display formats into the file.
        /// </summary>
        private void btnSonDurumExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sdialog = new SaveFileDialog();
                sdialog.Filter = "Excel|*.xls";
                if (sdialog.ShowDialog() == DialogResult.OK)
                {
                    string kayityeri = "";
                    kayityeri = sdialog.FileName + ".xls";
                    XlsExportOptionsEx expOpt = new XlsExportOptionsEx()
                    {
                        ExportType = DevExpress.Export.ExportType.WYSIWYG,
                        SheetName = "ÖRNEK YAZILIM"
                    };
                    gridViewProjeSonDurum.OptionsPrint.AutoWidth = false;
                    gridViewProjeSonDurum.ExportToXls(kayityeri, expOpt);

                    DialogResult aktar = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (aktar == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(kayityeri);

                    }
                }
                sdialog.Dispose();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());


            }
        }
        #endregion

        /// <summary>
        /// Builds a Guid by placing BitConverter's four bytes of the value first in a sixteen-byte
        /// array and leaving the other twelve zero. On a little-endian machine 5 gives bytes 05 00
        /// 00 00 and then zeros, and the Guid constructor reads the first four bytes as a
        /// little-endian field, giving 00000005-0000-0000-0000-000000000000; -1 gives
        /// ffffffff-0000-0000-0000-000000000000. Distinct integers therefore map to distinct Guids.
        /// </summary>
        static public Guid ToGuid(int value)
        {
            byte[] bytes = new byte[16];
            BitConverter.GetBytes(value).CopyTo(bytes, 0);
            return new Guid(bytes);
        }
        /// <summary>
        /// Opens the attachment form for the plan on the focused row of gridViewList; a handle
        /// below -1 shows the warning, while -1 and any non-negative handle go on to read the row.
        /// </summary>
        private void btnDosyaEki_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridViewList.FocusedRowHandle < -1)
            {
                tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
            }
            else
            {
                // The "Plan Id" cell is converted with Tamsayi, and ToGuid turns it into the key
                // that, with the table name "MikroVehiclePlannings", identifies this plan's
                // attachments.
                int seferid = gridViewList.GetRowCellValue(gridViewList.FocusedRowHandle, gridViewList.Columns["Plan Id"]).Tamsayi();
                List<DosyaEkTipleri> DosyaEkTalebi = new List<DosyaEkTipleri>();
                DosyaEkTalebi.Add(new DosyaEkTipleri { TableName = "MikroVehiclePlannings", TableKayitGuid = ToGuid(seferid) });


                bool EkKaldir = false;
                // frmAttachments receives the one-item request list together with the fixed
                // arguments shown, EkKaldir being false.
                frmAttachments frm = new frmAttachments(EkKaldir, 389, DosyaEkTalebi,null,true,true,true);
                // The handler is attached before ShowDialog, because ShowDialog blocks until the
                // attachment form closes and any save happens during that time.
                frm.SaveCompleted += Frm_SaveCompleted;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Empty body, so a completed save in the attachment form triggers no reload or message on
        /// this form.
        /// </summary>
        private void Frm_SaveCompleted(object sender, EventArgs e)
        {
        }      

        #region 9 Antrepo Paletleri

        /// <summary>
        /// Lists Antrepo pallet movements between the two Antrepo date pickers into
        /// gridControlAntrepoPaletCıkıs, with the same failure and success paths as the other
        /// lists.
        /// </summary>
        private void btnAntrepoPaletCikis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DefaultReturn sonuc = mdl.AntrepoPaletHareketListele(dtAntrepoPaletIlkTarih.DateTime.Date,dtAntrepoPaletSonTarih.DateTime.Date);

            if (!sonuc.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);


                gridControlAntrepoPaletCıkıs.DataSource = dt;
                gridViewAntrepoPaletCıkıs.BestFitColumns();
            }
        }

        /// <summary>
        /// Exports the Antrepo grid through the shared dialog, WYSIWYG options and open prompt.
        /// </summary>
        private void btnAntrepoPaletCikisExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sdialog = new SaveFileDialog();
                sdialog.Filter = "Excel|*.xls";
                if (sdialog.ShowDialog() == DialogResult.OK)
                {
                    string kayityeri = "";
                    kayityeri = sdialog.FileName + ".xls";
                    XlsExportOptionsEx expOpt = new XlsExportOptionsEx()
                    {
                        ExportType = DevExpress.Export.ExportType.WYSIWYG,
                        SheetName = "ÖRNEK YAZILIM"
                    };
                    gridViewAntrepoPaletCıkıs.OptionsPrint.AutoWidth = false;
                    gridViewAntrepoPaletCıkıs.ExportToXls(kayityeri, expOpt);

                    DialogResult aktar = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (aktar == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(kayityeri);

                    }
                }
                sdialog.Dispose();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());


            }
        }
        #endregion

        #region 10 İç Nakliye Paletleri

        /// <summary>
        /// Lists pallet movements through mdl.IcNakiyePaletHareketListele for the İç Nakliye date
        /// range and binds them to gridControlIcNakiye.
        /// </summary>
        private void btnListeleIcNakliye_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DefaultReturn sonuc = mdl.IcNakiyePaletHareketListele(dtIcNakliyeIlk.DateTime.Date, dtIcNakliyeSon.DateTime.Date);

            if (!sonuc.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);


                gridControlIcNakiye.DataSource = dt;
                gridViewIcNakiye.BestFitColumns();
            }
        }

        /// <summary>
        /// Exports gridViewIcNakiye in the same way as the other grids.
        /// </summary>
        private void btnIcNakliyePaletCikisExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sdialog = new SaveFileDialog();
                sdialog.Filter = "Excel|*.xls";
                if (sdialog.ShowDialog() == DialogResult.OK)
                {
                    string kayityeri = "";
                    kayityeri = sdialog.FileName + ".xls";
                    XlsExportOptionsEx expOpt = new XlsExportOptionsEx()
                    {
                        ExportType = DevExpress.Export.ExportType.WYSIWYG,
                        SheetName = "ÖRNEK YAZILIM"
                    };
                    gridViewIcNakiye.OptionsPrint.AutoWidth = false;
                    gridViewIcNakiye.ExportToXls(kayityeri, expOpt);

                    DialogResult aktar = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (aktar == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(kayityeri);

                    }
                }
                sdialog.Dispose();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());


            }
        }
        #endregion

        #region 11 Depo Doluluk Oranları

        /// <summary>
        /// The only list here that takes no input: mdl.DepoDolulukOraniListele is called without
        /// arguments, so every click sends the same request.
        /// </summary>
        private void btnListeleDepoDolulukOrani_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DefaultReturn sonuc = mdl.DepoDolulukOraniListele();

            if (!sonuc.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);


                gridControlDepoDoluluk.DataSource = dt;
                gridViewDepoDoluluk.BestFitColumns();
            }
        }

        /// <summary>
        /// Exports the depot fill-rate grid through the shared export steps.
        /// </summary>
        private void btnDepoDolulukOraniExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sdialog = new SaveFileDialog();
                sdialog.Filter = "Excel|*.xls";
                if (sdialog.ShowDialog() == DialogResult.OK)
                {
                    string kayityeri = "";
                    kayityeri = sdialog.FileName + ".xls";
                    XlsExportOptionsEx expOpt = new XlsExportOptionsEx()
                    {
                        ExportType = DevExpress.Export.ExportType.WYSIWYG,
                        SheetName = "ÖRNEK YAZILIM"
                    };
                    gridViewDepoDoluluk.OptionsPrint.AutoWidth = false;
                    gridViewDepoDoluluk.ExportToXls(kayityeri, expOpt);

                    DialogResult aktar = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (aktar == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(kayityeri);

                    }
                }
                sdialog.Dispose();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());


            }
        }
        #endregion

    }
}
