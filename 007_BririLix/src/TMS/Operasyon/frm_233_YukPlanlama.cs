/*
 * Runs a two-page load planning screen for TMS orders. One page lists today's created orders so
 * the user can approve them; the other lists today's approved orders so the user can revert them
 * or request vehicles for them. Each page has a grid bound to its own list field, filled from an
 * API call whose JSON result is deserialized into TMSOrderListDto rows. Action buttons act on rows
 * whose IsSelect flag is set, post to the API or open a dialog, and then reload the list. The form
 * Tag chooses the visible ribbon page, and per-user grid layouts are kept as XML files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System.Threading.Tasks;
using Reel.Core.Constants;
using Reel.Core.Constants.Messages;
using BririLix.Sistem;
using TeldaRia.Utilities;
using Reel.Entities.Dtos.TMSOrders;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using ZallaNix;
using DevExpress.XtraGrid.Views.Base;
using Reel.Entities.Enums;
using DevExpress.Export;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;

namespace BririLix.TMS.Operasyon
{
    public partial class frm_233_YukPlanlama : RibbonForm
    {
        /// <summary>
        /// Helper used for every warning, information and error message box on this form.
        /// </summary>
        Tools _tl;

        /// <summary>
        /// Backing list of the pending-orders grid; the refresh handler replaces it with a new
        /// list, so the grid must be rebound afterwards.
        /// </summary>
        List<TMSOrderListDto> _dataBekleyenSiparisler;
        /// <summary>
        /// Backing list of the approved-orders grid, replaced on each reload in the same way.
        /// </summary>
        List<TMSOrderListDto> _dataKamyonlastirma;

        /// <summary>
        /// True when a saved layout file for the pending grid existed at Load; it then stops
        /// BestFitColumns from overriding the saved column widths.
        /// </summary>
        bool IsAppearanceExistBeklyenSiparis = false;
        /// <summary>
        /// Same flag for the approved grid; it is only set in Load, so saving or deleting a layout
        /// does not change it until the form is opened again.
        /// </summary>
        bool IsAppearanceExistKamyonlastirma = false;
        public frm_233_YukPlanlama()
        {
            InitializeComponent();
            _tl = new Tools();

            // Binding an empty list and calling PopulateColumns creates one column per DTO
            // property before any data arrives, so the OrderStatu column can be looked up by name
            // and hidden.
            _dataBekleyenSiparisler = new List<TMSOrderListDto>();
            gridControlBekleyenSiparisler.DataSource = _dataBekleyenSiparisler;
            gridViewBekleyenSiparisler.PopulateColumns();
            // A VisibleIndex of -1 hides the column while keeping it in the view.
            gridViewBekleyenSiparisler.Columns["OrderStatu"].VisibleIndex = -1;
            
            _dataKamyonlastirma = new List<TMSOrderListDto>();
            gridControlKamyonlastirma.DataSource = _dataKamyonlastirma;
            gridViewKamyonlastirma.PopulateColumns();
            gridViewKamyonlastirma.Columns["OrderStatu"].VisibleIndex = -1;


            // Restores the approved grid's saved layout early; a missing or unreadable file throws
            // and is ignored, which leaves the default columns.
            try
            {
                // The file name is always prefixed with 233, whatever the Tag, e.g. user 5 gives
                // "233_5_gridViewKamyonlastirma.xml" in the layout folder.
                string XmlDosya = Oturum.o.session.folderpath.LayOutFolder + "\\" + 233.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewKamyonlastirma.Name + ".xml";
                gridViewKamyonlastirma.RestoreLayoutFromXml(XmlDosya);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebinds the pending grid to the current list and applies column sizing and the footer
        /// summary.
        /// </summary>
        void RefreshGridBekleyenSiparisler()
        {
            // Clearing DataSource first makes the grid rebind fully even when the same list
            // instance is assigned again.
            gridControlBekleyenSiparisler.DataSource = null;
            gridControlBekleyenSiparisler.DataSource = _dataBekleyenSiparisler;
            if (!IsAppearanceExistBeklyenSiparis)
            {
                gridViewBekleyenSiparisler.BestFitColumns();
            }

            // Columns are matched by FieldName, so this only has an effect if the DTO exposes a
            // CurrentAccountTitle property; the footer then shows the row count.
            for (int i = 0; i < gridViewBekleyenSiparisler.Columns.Count; i++)
            {
                if (gridViewBekleyenSiparisler.Columns[i].FieldName == "CurrentAccountTitle")
                {
                    gridViewBekleyenSiparisler.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewBekleyenSiparisler.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewBekleyenSiparisler.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                }
            }
        }

        /// <summary>
        /// Same rebinding and footer setup as the pending grid, applied to the approved grid.
        /// </summary>
        void RefreshGridKamyonlastirma()
        {
            gridControlKamyonlastirma.DataSource = null;
            gridControlKamyonlastirma.DataSource = _dataKamyonlastirma;
            gridViewKamyonlastirma.BestFitColumns();
            if (!IsAppearanceExistKamyonlastirma)
            {
                gridViewKamyonlastirma.BestFitColumns();
            }

            for (int i = 0; i < gridViewKamyonlastirma.Columns.Count; i++)
            {
                if (gridViewKamyonlastirma.Columns[i].FieldName == "CurrentAccountTitle")
                {
                    gridViewKamyonlastirma.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewKamyonlastirma.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewKamyonlastirma.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                }
            }
        }
        /// <summary>
        /// Asks the API for created orders of the current user for today only: StartDate and
        /// EndDate are both today's date at midnight.
        /// </summary>
        public async Task<List<TMSOrderListDto>> GetCreatedTMSOrders()
        {
            List<TMSOrderListDto> data = new List<TMSOrderListDto>();

            TMSOrderListParameterDto parameter = new TMSOrderListParameterDto
            {
                StartDate = DateTime.Now.Date,
                EndDate = DateTime.Now.Date,
                UserId = Oturum.o.session.userid
            };

            var response = await ApiHelper.PostAsync(ApiRoutes.TMSOrders.GetCreatedTMSOrders, parameter);
            // On an unsuccessful response the message is shown and null is returned instead of a
            // list.
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }
            // On success, response.Message carries the JSON body, which is unwrapped from the
            // DataResult envelope and its Data list returned.
            var jsonResult = JsonConvert.DeserializeObject<DataResult<List<TMSOrderListDto>>>(response.Message);
            data = jsonResult.Data;
            return data;

        }

        /// <summary>
        /// Same request as GetCreatedTMSOrders, sent to the approved-orders route.
        /// </summary>
        public async Task<List<TMSOrderListDto>> GetApprovedTMSOrders()
        {
            List<TMSOrderListDto> data = new List<TMSOrderListDto>();

            TMSOrderListParameterDto parameter = new TMSOrderListParameterDto
            {
                StartDate = DateTime.Now.Date,
                EndDate = DateTime.Now.Date,
                UserId = Oturum.o.session.userid
            };

            var response = await ApiHelper.PostAsync(ApiRoutes.TMSOrders.GetApprovedTMSOrders, parameter);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }
            var jsonResult = JsonConvert.DeserializeObject<DataResult<List<TMSOrderListDto>>>(response.Message);
            data = jsonResult.Data;
            return data;

        }
        /// <summary>
        /// Tag 233 shows only the pending-orders ribbon page and Tag 261 only the approved-orders
        /// page; any other value leaves both pages as the designer set them.
        /// </summary>
        private void frm_233_YukPlanlama_Load(object sender, EventArgs e)
        {
            if (TeldaRia.Tools.Tamsayi(this.Tag) == 233)
            {
                ribbonPageKamyonlastirma.Visible = false;
                ribbonPageBekleyenSiparisler.Visible = true;
            }
            else if (TeldaRia.Tools.Tamsayi(this.Tag) == 261)
            {
                ribbonPageKamyonlastirma.Visible = true;
                ribbonPageBekleyenSiparisler.Visible = false;
            }
            
            
            
            try
            {
                // Flags are reset first, so the result reflects only the files present on this
                // Load.
                IsAppearanceExistBeklyenSiparis = false;
                IsAppearanceExistKamyonlastirma = false;
                // Pending layout file name uses the form Tag, e.g. Tag 261 and user 5 give
                // "261_5_gridViewBekleyenSiparisler.xml"; the approved one always uses 233.
                var XmlDosya = Oturum.o.session.folderpath.LayOutFolder + "\\" + Tag.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewBekleyenSiparisler.Name + ".xml";
                var XmlDosya2 = Oturum.o.session.folderpath.LayOutFolder + "\\" + 233.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewKamyonlastirma.Name + ".xml";
                // If the pending file is missing, this call throws and the remaining steps in the
                // try block are skipped, including the approved restore and both existence checks.
                gridViewBekleyenSiparisler.RestoreLayoutFromXml(XmlDosya);
                gridViewKamyonlastirma.RestoreLayoutFromXml(XmlDosya2);
                if (File.Exists(XmlDosya2))
                {
                    IsAppearanceExistKamyonlastirma = true;
                }
                if (File.Exists(XmlDosya))
                {
                    IsAppearanceExistBeklyenSiparis = true;
                }
            }
            catch (Exception)
            {
            
            }



        }

        /// <summary>
        /// Opens the vehicle request dialog for the approved orders that are ticked, then reloads
        /// the approved list.
        /// </summary>
        private void btnAracTalepEt_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Commits the cell editor still open, such as a just-ticked IsSelect checkbox, to
                // the list; without it the last change would be missed by the check below.
                gridViewKamyonlastirma.PostEditor();
                if (!_dataKamyonlastirma.Any(x => x.IsSelect == true))
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.SelectedRowNotFound);
                    return;
                }

                var selectedOrderData = _dataKamyonlastirma.Where(x => x.IsSelect == true).ToList();

                frm_233_AracTalep frm = new frm_233_AracTalep(selectedOrderData)
                {
                    StartPosition = FormStartPosition.CenterParent
                };
                // The dialog is modal; the reload below runs after it closes, whatever the result.
                frm.ShowDialog();

                btnListele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Loads today's created orders into the pending grid while the loading form is shown.
        /// </summary>
        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this);
                _dataBekleyenSiparisler = new List<TMSOrderListDto>();
                _dataBekleyenSiparisler = await GetCreatedTMSOrders();

                RefreshGridBekleyenSiparisler();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Approves the ticked pending orders by setting their status to Converted through the API,
        /// then reloads the pending list.
        /// </summary>
        private async void btnYukPlanla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewBekleyenSiparisler.PostEditor();
                if (!_dataBekleyenSiparisler.Any(x => x.IsSelect == true))
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectedRowNotFound);
                    return;
                }
                // Blocks approval when any ticked order has no detail lines; a single such order
                // stops the whole batch.
                if (_dataBekleyenSiparisler.Where(x => x.IsSelect == true && TeldaRia.Tools.Tamsayi(x.TMSOrderLines.Count) == 0).Count() > 0)
                {
               
                    _tl.ShowWarningMessage(this, Text, "Seçili Siparisin  Detayı Girilmemiş Onaylayamazsınız!");
                    return;
                }
                // The button stays disabled while the request runs, so a second click cannot send
                // the same batch twice; every exit below enables it again.
                btnYukPlanla.Enabled = false;
                SharedForms.Loading.Show(Oturum.o, this);
                // One update DTO is built per ticked order, carrying its id, the new status and
                // the session user as modifier.
                var data = _dataBekleyenSiparisler.Where(x => x.IsSelect == true).Select(x => new TMSOrderStatuUpdateDto
                {
                    OrderStatus = TMSOrderStatus.Converted,
                    LastModifiedBy = Oturum.o.session.userid,
                    TMSOrderId = x.TMSOrderId,
                }).ToList();

                var response = await ApiHelper.PostAsync(ApiRoutes.TMSOrders.UpdateStatu, data);
                if (response.Success == false)
                {
                    SharedForms.Loading.Close();
                    _tl.ShowWarningMessage(this, Text, response);
                    btnYukPlanla.Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                btnYukPlanla.Enabled = true;
                _tl.ShowInformationMessage(this, Text, InformationMessage.TransactionConfirmed);
                // Calling the refresh handler directly, with null arguments, reloads the grid so
                // it shows the server's new state.
                btnRefresh_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
                btnYukPlanla.Enabled = true;
            }
        }

        /// <summary>
        /// The tab control hides its headers, so the selected ribbon page is the only thing that
        /// switches grids; pages are matched by Name.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            if (ribbon.SelectedPage.Name == ribbonPageBekleyenSiparisler.Name)
            {
                // The other page is hidden before the target page is made visible and selected, so
                // only one grid is ever shown.
                pageKamyonlastirma.PageVisible = false;
                pageBekleyenSiparisler.PageVisible = true;
                xtraTabControl.SelectedTabPage = pageBekleyenSiparisler;
            }
            else if (ribbon.SelectedPage.Name == ribbonPageKamyonlastirma.Name)
            {
                pageKamyonlastirma.PageVisible = true;
                pageBekleyenSiparisler.PageVisible = false;
                xtraTabControl.SelectedTabPage = pageKamyonlastirma;
            }
        }

        /// <summary>
        /// Loads today's approved orders into the approved grid while the loading form is shown.
        /// </summary>
        private async void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this);
                _dataKamyonlastirma = new List<TMSOrderListDto>();
                _dataKamyonlastirma = await GetApprovedTMSOrders();

                RefreshGridKamyonlastirma();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Reverts the ticked approved orders to the Created status, the reverse of the approve
        /// button, then reloads the approved list.
        /// </summary>
        private async void btnRemoveApproved_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewKamyonlastirma.PostEditor();
                if (!_dataKamyonlastirma.Any(x => x.IsSelect == true))
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectedRowNotFound);
                    return;
                }
                btnRemoveApproved.Enabled = false;
                SharedForms.Loading.Show(Oturum.o, this);
                var data = _dataKamyonlastirma.Where(x => x.IsSelect == true).Select(x => new TMSOrderStatuUpdateDto
                {
                    OrderStatus = TMSOrderStatus.Created,
                    LastModifiedBy = Oturum.o.session.userid,
                    TMSOrderId = x.TMSOrderId,
                }).ToList();

                var response = await ApiHelper.PostAsync(ApiRoutes.TMSOrders.UpdateStatu, data);
                if (response.Success == false)
                {
                    SharedForms.Loading.Close();
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    btnRemoveApproved.Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                btnRemoveApproved.Enabled = true;
                _tl.ShowInformationMessage(this, Text, InformationMessage.TransactionConfirmed);
                btnListele_ItemClick(null, null);
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Opens the order detail form for the given order id as a maximized modal dialog, then
        /// reloads the pending list so any edits show.
        /// </summary>
        void ShowForm(int id)
        {
            var frmTMSOrderDetails = new BririLix.API.TMS.Evraklar.frm168Add(id)
            {
                StartPosition = FormStartPosition.CenterScreen,
                WindowState = FormWindowState.Maximized
            };
            frmTMSOrderDetails.ShowDialog();
            btnRefresh_ItemClick(null, null);
        }
        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Works on the focused row only, not the ticked ones; an order id of 0 is treated
                // the same as no row.
                var focusedRowData = (TMSOrderListDto)gridViewBekleyenSiparisler.GetFocusedRow();
                if (focusedRowData == null || TeldaRia.Tools.Tamsayi(focusedRowData.TMSOrderId) == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.SelectRowForEdit);
                    return;
                }
                ShowForm(focusedRowData.TMSOrderId);
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the pending grid's current layout to the same per-Tag, per-user file that Load
        /// reads; failures are ignored without a message.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var XmlDosya = (Oturum.o.session.folderpath.LayOutFolder + "\\" + Tag.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewBekleyenSiparisler.Name + ".xml");
                gridViewBekleyenSiparisler.SaveLayoutToXml(XmlDosya);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Deleting the file makes the next Load fall back to the default layout and best-fit
        /// column widths.
        /// </summary>
        private void btngorunumSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var XmlDosya = (Oturum.o.session.folderpath.LayOutFolder + "\\" + Tag.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewBekleyenSiparisler.Name + ".xml");
                if (File.Exists(XmlDosya))
                {
                    File.Delete(XmlDosya);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Saves the approved grid's layout to the 233-prefixed file read by the constructor and
        /// Load.
        /// </summary>
        private void btngorunumkaydetKamyonlastirma_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var XmlDosya = (Oturum.o.session.folderpath.LayOutFolder + "\\" + 233.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewKamyonlastirma.Name + ".xml");
                gridViewKamyonlastirma.SaveLayoutToXml(XmlDosya);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Removes the approved grid's saved layout file if it exists; errors are ignored.
        /// </summary>
        private void btngorunumSilKamyon_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var XmlDosya = (Oturum.o.session.folderpath.LayOutFolder + "\\" + 233.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewKamyonlastirma.Name + ".xml");
                if (File.Exists(XmlDosya))
                {
                    File.Delete(XmlDosya);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Exports the pending grid to an .xlsx file chosen by the user and offers to open it.
        /// </summary>
        private void btnxls_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog save = new SaveFileDialog();
                save.Filter = "Excel|*.xlsx";
                if (save.ShowDialog() == DialogResult.OK)
                {
                    String d1;
                    d1 = save.FileName;
                    DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions3 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    // WYSIWYG export writes the grid as it appears on screen, with its visible
                    // columns, filters and formatting.
                    exportOptions3.ExportType = ExportType.WYSIWYG;
                    exportOptions3.SheetName = "ÖRNEK YAZILIM";
                    // With AutoWidth off, exported columns keep their grid widths instead of being
                    // shrunk to fit a page.
                    gridViewBekleyenSiparisler.OptionsPrint.AutoWidth = false;
                    gridViewBekleyenSiparisler.ExportToXlsx(d1, exportOptions3);
                    DialogResult yu;
                    yu = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (yu == DialogResult.Yes)
                    {
                        // Opens the exported file with whatever program the shell associates with
                        // .xlsx.
                        System.Diagnostics.Process.Start(d1);
                    }
                }
                // Disposed on both paths, whether the user saved or cancelled; an exception before
                // this line skips it.
                save.Dispose();
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same export flow as the pending grid's export button, applied to the approved grid.
        /// </summary>
        private void btnkamyonxls_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog save = new SaveFileDialog();
                save.Filter = "Excel|*.xlsx";
                if (save.ShowDialog() == DialogResult.OK)
                {
                    String d1;
                    d1 = save.FileName;
                    DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions3 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    exportOptions3.ExportType = ExportType.WYSIWYG;
                    exportOptions3.SheetName = "ÖRNEK YAZILIM";
                    gridViewKamyonlastirma.OptionsPrint.AutoWidth = false;
                    gridViewKamyonlastirma.ExportToXlsx(d1, exportOptions3);
                    DialogResult yu;
                    yu = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (yu == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(d1);
                    }
                }
                save.Dispose();
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
    }
}
