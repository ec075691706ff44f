/*
 * Handles selection in the export-invoice grid, lists cancelled orders, keeps ribbon pages and tab
 * pages in step, and runs a timed automatic export cycle. The select-all, select-none and invert
 * buttons each commit any open cell edit, rewrite the "Sec" cell of every row the view counts, and
 * then refresh the export grid list. The start button arms a shared 30-minute WinForms timer. On
 * each tick it resets the date range and updates the status caption. Only inside working hours
 * does it list export orders, select them all and create their invoices, with the timer paused
 * while that runs.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout;
using ReelClassLibrary;
using Reel.Entities.Dtos.MarketPlaces;
using BririLix.Sistem;
using JalmeRia;
using DalleDex;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Dashboard.Model;
using DevExpress.Utils.Menu;
using DevExpress.XtraRichEdit;
using ZallaNix.Entegrasyon;

namespace BririLix.Entegrasyon
{
    public partial class frm_322_MarketPlaceOrder_EIslemler : RibbonForm
    {
        private async void btnHepsiIhracat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await HepsiIhracatAsync();
        }

        /// <summary>
        /// Returns an already completed task so the timer can await it between the listing and
        /// invoice steps. All the work runs synchronously on the UI thread.
        /// </summary>
        private Task HepsiIhracatAsync()
        {
            // Commits a value still held in an open cell editor before the loop writes "Sec", so
            // the pending edit is not applied over the new values.
            gridViewMikroExport.PostEditor();

            for (int i = 0; i < gridViewMikroExport.RowCount; i++)
            {
                gridViewMikroExport.SetRowCellValue(i, "Sec", true);
            }

            RefreshGridListExport();

            return Task.CompletedTask;
        }

        private void btnHicBiriIhracat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewMikroExport.PostEditor();

            for (int i = 0; i < gridViewMikroExport.RowCount; i++)
            {
                gridViewMikroExport.SetRowCellValue(i, "Sec", false);
            }

            RefreshGridListExport();
        }

        private void btnTersiIhracat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewMikroExport.PostEditor();

            for (int i = 0; i < gridViewMikroExport.RowCount; i++)
            {
                // Reads each row's current "Sec" value as a bool and writes its negation, so
                // checked rows become unchecked and the reverse.
                gridViewMikroExport.SetRowCellValue(i, "Sec", !gridViewMikroExport.GetRowCellValue(i, "Sec").getbool());
            }

            RefreshGridListExport();
        }

        private async void btnListeleECancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                _dataOrderListECancel = new List<MarketPlaceInvoicesCancelOrderListDto>();
                _dataOrderListECancel = await GetOrdersCancel();
                // Rebinds the cancel grid only after the awaited load has replaced the list.
                RefreshGridListCancel();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            // Each ribbon page maps to one tab page. xtraTabControl1_SelectedPageChanged does the
            // reverse mapping, so either control can switch the section.
            if (ribbon.SelectedPage == ribbonPage1)
            {
                xtraTabControl1.SelectedTabPage = pageEarsiv;
            }
            else if (ribbon.SelectedPage == ribbonPage2)
            {
                xtraTabControl1.SelectedTabPage = pageEFatura;
            }
            else if (ribbon.SelectedPage == ribbonPage3)
            {
                xtraTabControl1.SelectedTabPage = pageIhracat;
            }
            else if (ribbon.SelectedPage == ribbonPage4)
            {
                xtraTabControl1.SelectedTabPage = pageIptalFatura;
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageEarsiv)
            {
                ribbon.SelectedPage = ribbonPage1;
            }
            else if (xtraTabControl1.SelectedTabPage == pageEFatura)
            {
                ribbon.SelectedPage = ribbonPage2;
            }
            else if (xtraTabControl1.SelectedTabPage == pageIhracat)
            {
                ribbon.SelectedPage = ribbonPage3;
            }
            else if (xtraTabControl1.SelectedTabPage == pageIptalFatura)
            {
                ribbon.SelectedPage = ribbonPage4;
            }
        }

        private void btnCokluMusteriSec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Groups orders by CustomerName and keeps only names that occur more than once. For
            // example, three orders for one name and one order for another marks just the three.
            var data = _dataOrderList
              .GroupBy(m => m.CustomerName)
              .Where(g => g.Count() > 1); // Sadece birden fazla olanlar

            foreach (var grup in data)
            {
                foreach (var item in grup)
                {
                    item.Sec = true;
                }
            }
        }

        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _mdlOrtakBarkod.TEST();
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btnBaslat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The window runs from three days before now to two days after, e.g. starting at noon
            // on the 10th gives noon on the 7th to noon on the 12th.
            dtIlkTarih.DateTime = DateTime.Now.AddDays(-3);
            dtSonTarih.DateTime = DateTime.Now.AddDays(2);
            chkDirektGonder.Checked = true;
            _baslangicZamani = DateTime.Now; // Başlangıç zamanını kaydet
            btnBaslat.Enabled = false;
            // The timer is created once and reused, and Tick is attached only at creation, so
            // pressing start again does not add a second handler.
            if (_timer == null)
            {
                _timer = new System.Windows.Forms.Timer();
                // The first tick comes 30 minutes after Start, not immediately.
                _timer.Interval = 30 * 60 * 1000; // 30 dk
                _timer.Tick += Timer_Tick;
            }

            _timer.Start();
        }
        private void btnDurdur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _timer?.Stop();
            btnBaslat.Enabled = true;
            ribbonPageGroup5.Text = "Otomatik Çalışma | DURUM: PASİF";
        }

        /// <summary>
        /// Weekdays count from 08:00 to 18:00 and Saturday from 08:00 to 15:00, both ends
        /// inclusive. Sunday is always false. For example, Saturday at 16:00 returns false.
        /// </summary>
        private bool CalismaZamaniMi()
        {
            DateTime now = DateTime.Now;

            bool isWeekday = now.DayOfWeek >= DayOfWeek.Monday && now.DayOfWeek <= DayOfWeek.Friday;
            bool isSaturday = now.DayOfWeek == DayOfWeek.Saturday;

            bool weekdayTime = now.TimeOfDay >= new TimeSpan(08, 0, 0) && now.TimeOfDay <= new TimeSpan(18, 0, 0);
            bool saturdayTime = now.TimeOfDay >= new TimeSpan(08, 0, 0) && now.TimeOfDay <= new TimeSpan(15, 0, 0);

            if (isWeekday) return weekdayTime;
            if (isSaturday) return saturdayTime;

            return false;
        }
        private async void Timer_Tick(object sender, EventArgs e)
        {
            // The date range is recomputed on each tick so that every run searches around the
            // current time rather than the time start was pressed.
            dtIlkTarih.DateTime = DateTime.Now.AddDays(-3);
            dtSonTarih.DateTime = DateTime.Now.AddDays(2);

            // MinValue means no start time was recorded. Otherwise the caption shows the elapsed
            // time, e.g. 1 hour 30 minutes appears as 01:30:00.
            if (_baslangicZamani != DateTime.MinValue)
            {
                TimeSpan fark = DateTime.Now - _baslangicZamani;
                ribbonPageGroup5.Text = $"Çalışma Süresi: {fark:hh\\:mm\\:ss}";
            }

            // Outside working hours the tick ends here with the timer still running, so the check
            // repeats 30 minutes later.
            if (!CalismaZamaniMi())
            {
                ribbonPageGroup5.Text = "Çalışma Zamanında Degil Aktif Saat Beklenmektedir.";
                return;
            }
            // Stops the timer during the awaited run so another tick cannot start an overlapping
            // cycle. The finally block restarts it even after an error, which also restarts the
            // 30-minute interval.
            _timer.Stop();
            try
            {
                await ListeleEIhracatAsync();
                await HepsiIhracatAsync();
                await EIhracatFaturaOlusturAsync();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
            finally
            {
                _timer.Start();
            }
        }

        /// <summary>
        /// Releases the designer's components container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
