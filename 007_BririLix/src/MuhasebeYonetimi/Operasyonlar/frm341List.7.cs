/*
 * Handles the grid and ribbon events of the 341 list form. It colours distribution-key rows, gates
 * editing of the classification distribution column, opens the Tablo4 transfer form and runs the
 * 2B report. It also saves the 2A and 2B distribution settings. Each save handler posts the open
 * editor, validates its bound row list, maps each row into a DagitimAyar record with
 * integer-string option and key, and sends one upsert request keyed by the selected month, year
 * and target table. A custom total summary sums GiderDoviz into the shared toplamGiderDoviz field,
 * which is reset at Start and formatted at Finalize.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary;
using BririLix.SharedForms;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;
using JalmeRia;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using XtraMessageBox = DevExpress.XtraEditors.XtraMessageBox;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public partial class frm341List : RibbonForm
    {
        #region GridEvents
        private void gridViewDagitimAnahtari_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView grd = sender as GridView;
            // Negative handles belong to group rows and other non-data rows, which have no
            // SMBakiye value to read.
            if (e.RowHandle >= 0)
            {
                var KurumlarVD = Tools.getdeci(grd.GetRowCellValue(e.RowHandle, grd.Columns["SMBakiye"]));

                // Only a strictly positive balance colours the row. Zero or negative balances keep
                // the default look. The handler fires per cell, so every cell of a qualifying row
                // is coloured.
                if (KurumlarVD > 0)
                {
                    e.Appearance.BackColor = Color.NavajoWhite;
                }
            }
        }

        private void btnTablo4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Each click opens a new non-modal, maximized instance. A failure while
                // constructing or showing it is reported instead of propagating.
                var fr = new frm341AktarimTablo4();
                fr.WindowState = FormWindowState.Maximized;
                fr.Show();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void gridViewSiniflandirmaDagitim_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView grd = sender as GridView;

            // The flag is read from the focused row of the classification grid.
            var IsSiniflandirma = Tools.getbool(gridViewSiniflandirmaDagitim.GetFocusedRowCellValue(gridViewSiniflandirmaDagitim.Columns["IsSiniflandirma"]));

            // Only the SiniflandirmaDagitimi column is gated. For any other column e.Cancel is
            // left as it was.
            if (grd.FocusedColumn.FieldName == "SiniflandirmaDagitimi")
            {
                // A row with IsSiniflandirma false, or a value that getbool turns into false,
                // cannot have its distribution edited.
                if (IsSiniflandirma)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region Events

        private void btn2B_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                Report2B();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btn2AKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.ShowSavingMessage(Utilities.Oturum.o, this);

                // PostEditor commits the value still open in a cell editor to the bound row.
                // Without it, the checks below would miss the last edit.
                gridViewDagitimAnahtari.PostEditor();

                // An empty list shows a warning and nothing is sent.
                if(_dataDagitimAnahtari.Count == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Kayıt Edilecek Veri Bulunmamaktadır!");
                    return;
                }

                // Every row must have an option other than Belirtilmedi before anything is saved.
                if(_dataDagitimAnahtari.Any(x=> x.DistributionOption == mdl_341.DistributionOptions.Belirtilmedi))
                {
                    _tl.ShowWarningMessage(this, this.Text, "İşlem yapmadığınız satırlar bulunmaktadır!");
                    return;
                }

                // Only Oranla rows need a key. For example, an Oranla row with DistributionKeyId 0
                // blocks the save, while an Esittir row with key 0 passes.
                if(_dataDagitimAnahtari.Any(x=> x.DistributionOption == mdl_341.DistributionOptions.Oranla && Tools.Tamsayi(x.DistributionKeyId) == 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Dağıtım Anahtarını Seçmediğiniz Satırlar Bulunmaktadır!");
                    return;
                }

                var dt = new List<mdl_341.DagitimAyar>();

                foreach (var item in _dataDagitimAnahtari)
                {
                    mdl_341.DagitimAyar Data = new mdl_341.DagitimAyar();
                    Data.HesapKodu = item.HesapKodu;
                    // The enum is stored as its underlying integer in text form, and the key id is
                    // stored as text too.
                    Data.DagitimSekli = ((int)item.DistributionOption).ToString();
                    Data.DagitimAnahtari = item.DistributionKeyId.ToString();
                    dt.Add(Data);
                }

                var updateRequest2A = new mdl_341.DagitimAyarUpsertRequest();
                // Month and year come from the filter controls through Tools.Tamsayi, so the save
                // targets the period currently shown.
                updateRequest2A.SelectedMonth = Tools.Tamsayi(cmbMonth.EditValue);
                updateRequest2A.SelectedYear = Tools.Tamsayi(txtYear.Text);
                updateRequest2A.TableName = DagitimAyarTable.Table2A;
                updateRequest2A.Data = dt;

                // The whole list goes to Table2A in one call.
                var updateResult2A = _mdl_341.DagitimAyarKaydet(updateRequest2A);

                // On failure the service's Sonuc text is shown as a warning and no success message
                // follows.
                if (!updateResult2A.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, updateResult2A.Sonuc);
                    return;
                }

                _tl.ShowAddMessage(this, this.Text, 0);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btn2BKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.ShowSavingMessage(Utilities.Oturum.o, this);

                gridViewSiniflandirmaDagitim.PostEditor();

                if (_dataSiniflandirmaDagitim.Count == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Kayıt Edilecek Veri Bulunmamaktadır!");
                    return;
                }

                // Same gate as the 2A save: every classification row needs a chosen distribution.
                if(_dataSiniflandirmaDagitim.Any(x=> x.SiniflandirmaDagitimi == mdl_341.SiniflandirmaDagitimOptions.Belirtilmedi))
                {
                    _tl.ShowWarningMessage(this, this.Text, "İşlem yapmadığınız satırlar bulunmaktadır!");
                    return;
                }

                // Belirtilmedi rows were already rejected above, so in effect every row here must
                // have a non-zero key, unlike the 2A save, which only checks Oranla rows.
                if(_dataSiniflandirmaDagitim.Any(x=> x.SiniflandirmaDagitimi != mdl_341.SiniflandirmaDagitimOptions.Belirtilmedi && Tools.Tamsayi(x.SiniflandirmaDagitimAnahtari) == 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Dağıtım Anahtarını Seçmediğiniz Satırlar Bulunmaktadır!");
                    return;
                }

                var dt = new List<mdl_341.DagitimAyar>();

                foreach (var item in _dataSiniflandirmaDagitim)
                {
                    mdl_341.DagitimAyar Data = new mdl_341.DagitimAyar();
                    // The account group name goes into HesapKodu, so 2B settings are keyed by
                    // group rather than by account code.
                    Data.HesapKodu = item.AccountGroupName;
                    Data.DagitimSekli = ((int)item.SiniflandirmaDagitimi).ToString();
                    // The key is cast to int before formatting, so the stored text is its integer
                    // value.
                    Data.DagitimAnahtari = ((int)item.SiniflandirmaDagitimAnahtari).ToString();
                    dt.Add(Data);
                }

                var updateRequest2A = new mdl_341.DagitimAyarUpsertRequest();
                updateRequest2A.SelectedMonth = Tools.Tamsayi(cmbMonth.EditValue);
                updateRequest2A.SelectedYear = Tools.Tamsayi(txtYear.Text);
                // Same month and year as the 2A save, but the request targets Table2B.
                updateRequest2A.TableName = DagitimAyarTable.Table2B;
                updateRequest2A.Data = dt;

                var updateResult2A = _mdl_341.DagitimAyarKaydet(updateRequest2A);

                if (!updateResult2A.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, updateResult2A.Sonuc);
                    return;
                }

                _tl.ShowAddMessage(this, this.Text, 0);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void gridViewDagitimAnahtari_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridView grd = sender as GridView;
            // Only the total summary of the DistributionOption column is computed here. Other
            // summaries are left to the grid.
            if (e.IsTotalSummary && ((e.Item) as DevExpress.XtraGrid.GridSummaryItem).FieldName == "DistributionOption")
            {
                DevExpress.XtraGrid.GridSummaryItem item = e.Item as DevExpress.XtraGrid.GridSummaryItem;
                if (item.FieldName == "DistributionOption")
                {
                    switch (e.SummaryProcess)
                    {
                        case DevExpress.Data.CustomSummaryProcess.Start:
                            {
                                // Resetting at Start stops a recalculation from adding onto the
                                // previous total.
                                toplamGiderDoviz = 0;
                                break;
                            }
                        case DevExpress.Data.CustomSummaryProcess.Calculate:
                            {
                                // FieldValue is the row's DistributionOption, converted through
                                // its integer value back to the enum.
                                var cekilen = (mdl_341.DistributionOptions)Tools.Tamsayi(e.FieldValue);
                                var giderdoviz = Tools.getdeci(grd.GetRowCellValue(e.RowHandle, "GiderDoviz"));

                                // Rows with GiderDoviz 100 on Oranla, 50 on Esittir and 30 on
                                // Belirtilmedi give a total of 150.
                                if (cekilen == mdl_341.DistributionOptions.Oranla || cekilen == mdl_341.DistributionOptions.Esittir)
                                {
                                    toplamGiderDoviz += giderdoviz;
                                }
                                break;
                            }
                        case DevExpress.Data.CustomSummaryProcess.Finalize:
                            {
                                // N2 uses the current culture. Under en-US a total of 1234.5 shows
                                // as "Seçilen Toplam: 1,234.50".
                                e.TotalValue = "Seçilen Toplam: " + toplamGiderDoviz.ToString("N2");
                                break;
                            }
                    }
                }
            }
        }
        #endregion
    }
}
