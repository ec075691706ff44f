/*
 * Loads vehicle requests in the Kamyonlaştırıldı state from the fleet API route and shows them in
 * a master-detail grid, with each request's orders as detail rows under the TMSOrders relation.
 * _dataSource is the shared state. The list handler replaces it, RefreshGridVehicleRequest rebinds
 * it, and the action buttons read its IsSelect flags, call the API and then rerun the list
 * handler. On load, the user's saved grid layout is restored first, and then a menu parameter
 * decides whether the return button is shown. Layout save and delete work on the same per-user XML
 * path, and the two export buttons write the grid to an Excel file.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using Reel.Core;
using Reel.Core.Constants;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Dtos.TMSVehicleRequests;
using Reel.Entities.Enums;
using BririLix.Sistem;
using BririLix.SharedForms;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;

namespace BririLix.TMS.Operasyon
{
    public partial class frm_269_FiloAracPlanlama : RibbonForm
    {
        /// <summary>
        /// Shared helper used for every warning, error and information box on this form.
        /// </summary>
        private BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Bound to the grid and read by the action handlers. A ticked row has IsSelect set to
        /// true, and the grid writes that value here only after PostEditor commits the open cell
        /// editor.
        /// </summary>
        private List<TMSVehicleRequestListDto> _dataSource;
        /// <summary>
        /// Built from the current session in the constructor and used by SetParameters to read menu
        /// parameters.
        /// </summary>
        public mdlparametreler _mdlparametreler;

        #region Parameters

        // Kamyonlaştırmaya Geri Gönder
        private bool _KamyonlastirmaGeriGonder;

        #endregion

        /// <summary>
        /// True only when a saved layout file was found at load time. While it is true,
        /// RefreshGridVehicleRequest skips BestFitColumns so the saved column widths are kept.
        /// </summary>
        private bool IsAppearanceExist = false;


        public frm_269_FiloAracPlanlama()
        {
            InitializeComponent();

            _tl = new BririLix.Sistem.Tools();

            ribbon.Manager.UseF10KeyForMenu = false;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = ShowPageHeadersMode.Show;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;

            _mdlparametreler = new mdlparametreler(Oturum.o, Oturum.o.session);

            _dataSource = new List<TMSVehicleRequestListDto>();
            // Binding the empty list and calling PopulateColumns creates the columns from the DTO
            // properties before any data arrives, so a layout restored in Load has columns to
            // apply to.
            gridControlVehicleRequest.DataSource = _dataSource;
            gridViewVehicleRequest.PopulateColumns();

            // The return button stays hidden unless SetParameters finds the enabling parameter.
            _KamyonlastirmaGeriGonder = false;
        }

        private void RefreshGridVehicleRequest()
        {
            // Clearing the binding first makes the grid drop its current source, so reassigning
            // the list reloads the rows even when the same list instance is passed again.
            gridControlVehicleRequest.DataSource = null;
            gridControlVehicleRequest.DataSource = _dataSource;
            if (IsAppearanceExist == false)
            {
                gridViewVehicleRequest.BestFitColumns();
            }

            // Gives the CustomerFullTitle column a Count summary, which shows the row count in the
            // footer enabled in the designer.
            for (int i = 0; i < gridViewVehicleRequest.Columns.Count; i++)
            {
                if (gridViewVehicleRequest.Columns[i].FieldName == "CustomerFullTitle")
                {
                    gridViewVehicleRequest.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewVehicleRequest.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewVehicleRequest.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                }
            }
        }

        private void frm_269_FiloAracPlanlama_Load(object sender, EventArgs e)
        {
            try
            {
                IsAppearanceExist = false;

                // The path is LayOutFolder\{Tag}_{userid}_{view name}.xml, so each form and user
                // has a separate file; for example, Tag 269 and user 5 give
                // ...\269_5_gridViewVehicleRequest.xml. Save and delete build the same string and
                // must stay in step with it.
                var localFile =
                    Oturum.o.session.folderpath.LayOutFolder + "\\" + Tag + "_" + Oturum.o.session.userid + "_" +
                    gridViewVehicleRequest.Name + ".xml";
                 // The restore runs inside the try, so a missing or unreadable layout falls
                 // through to the empty catch and leaves the designer columns in place.
                 gridViewVehicleRequest.RestoreLayoutFromXml(localFile);

                if (File.Exists(localFile))
                {
                    IsAppearanceExist = true;
                }
            }
            catch (Exception)
            {
            }

            // Runs outside the try, so an exception from reading the parameters is not swallowed
            // here.
            SetParameters();
        }

        /// <summary>
        /// The action handlers also call this with null arguments to reload after they finish.
        /// Because it is async void, those callers continue without waiting for the reload to
        /// complete.
        /// </summary>
        private async void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                _dataSource = new List<TMSVehicleRequestListDto>();
                // GetAll returns null when the API reports failure, and that value is stored and
                // bound as it is.
                _dataSource = await GetAll();
                RefreshGridVehicleRequest();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this,Text,ex.ToString());
            }
        }

        /// <summary>
        /// Asks for requests with status Kamyonlaştırıldı only. On success, response.Message holds
        /// JSON in a DataResult wrapper and its Data list is returned. On failure, the message is
        /// shown as a warning and null is returned.
        /// </summary>
        public async Task<List<TMSVehicleRequestListDto>> GetAll()
        {
            var data = new List<TMSVehicleRequestListDto>();
            var parameter = new TMSVehicleRequestListParameterDto()
            {
                VehicleRequestStatu = TMSVehicleRequestStatus.Kamyonlaştırıldı,
            };

            var response = await ApiHelper.PostAsync(ApiRoutes.TMSVehicleRequests.GetAllFleet, parameter);

            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }

            // Deserialization runs only after the Success check, because on failure Message holds
            // text for the user rather than JSON.
            var result = JsonConvert.DeserializeObject<DataResult<List<TMSVehicleRequestListDto>>>(response.Message);
            data = result.Data;

            return data;
        }

        private void gridViewVehicleRequest_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            
        }

        /// <summary>
        /// Writes the grid's current layout to the same per-user path that Load restores from, so
        /// it is applied the next time the form opens.
        /// </summary>
        private void btnGorunumKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var localFile =
                    Oturum.o.session.folderpath.LayOutFolder + "\\" + Tag + "_" + Oturum.o.session.userid + "_" +
                    gridViewVehicleRequest.Name + ".xml";
                gridViewVehicleRequest.SaveLayoutToXml(localFile);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deleting the file makes the next load fall back to designer columns and best-fit widths,
        /// because IsAppearanceExist then stays false.
        /// </summary>
        private void btnGorunumSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var localFile =
                    Oturum.o.session.folderpath.LayOutFolder + "\\" + Tag + "_" + Oturum.o.session.userid + "_" +
                    gridViewVehicleRequest.Name + ".xml";
                if (File.Exists(localFile))
                {
                    File.Delete(localFile);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Exports the grid WYSIWYG to a single sheet and then offers to open the file in its
        /// associated application.
        /// </summary>
        private void btnXls_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var sfd = new SaveFileDialog();
                sfd.Filter = "Excel|*.xls";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string filepath = "";
                    // The .xls extension is appended to the name from the dialog before export,
                    // and the same path is used for the open prompt.
                    filepath = sfd.FileName + ".xls";
                    var exportOptions = new XlsExportOptionsEx();
                    exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    exportOptions.SheetName = "ÖRNEK YAZILIM";

                    // Turning off print auto width keeps the exported columns at their grid widths
                    // instead of squeezing them to page width.
                    gridViewVehicleRequest.OptionsPrint.AutoWidth = false;
                    gridViewVehicleRequest.ExportToXls(filepath, exportOptions);
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        Process.Start(filepath);
                    }
                }
                sfd.Dispose();
            }
            catch (Exception err)
            {
              _tl.ShowErrorMessage(this, Text, err.ToString());
            }
        }

        /// <summary>
        /// Works the same way as the .xls export but uses the xlsx options, extension and export
        /// call.
        /// </summary>
        private void btnXlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var sfd = new SaveFileDialog();
                sfd.Filter = "Excel|*.xlsx";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string filepath = "";
                    filepath = sfd.FileName + ".xlsx";
                    var exportOptions = new XlsxExportOptionsEx();
                    exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    exportOptions.SheetName = "ÖRNEK YAZILIM";

                    gridViewVehicleRequest.OptionsPrint.AutoWidth = false;
                    gridViewVehicleRequest.ExportToXlsx(filepath, exportOptions);
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        Process.Start(filepath);
                    }
                }
                sfd.Dispose();
            }
            catch (Exception err)
            {
                _tl.ShowErrorMessage(this, Text, err.ToString());
            }
        }

        /// <summary>
        /// Reads menu 234's parameter list and looks up parameter number 10040. If the parameter is
        /// absent, the flag keeps the false value set in the constructor, so the return button
        /// stays hidden, as the designer also sets it.
        /// </summary>
        private void SetParameters()
        {
            var json = _mdlparametreler.MenuParametreleri(234);

            var data = JsonConvert.DeserializeObject<List<Parametre>>(json.Sonuc);

            var kamyonlastirmaGeriGonder = data.Find(x => (int)x.parametreno == 10040);
            if (kamyonlastirmaGeriGonder != null)
            {
                // The stored result is converted to bool by the shared getbool helper before it
                // decides the button's visibility.
                this._KamyonlastirmaGeriGonder = TeldaRia.Tools.getbool(kamyonlastirmaGeriGonder.sonuc);
            }

            //Kamyonlaştırmaya Geri Gönder
            if (_KamyonlastirmaGeriGonder)
            {
                btnGeriGonder.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnGeriGonder.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Sends every ticked request in one list, not only the focused row. Each request keeps
        /// status Kamyonlaştırıldı, and all of its orders are set to DorseAtandı.
        /// </summary>
        private async void btnFiloyaGonder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewVehicleRequest.PostEditor();
                if (!_dataSource.Any(x => x.IsSelect))
                {
                    _tl.ShowWarningMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.SelectedRowNotFound);
                    return;
                }

                var parameter = new List<TMSVehicleRequestUpdateStatuDto>();
                foreach (var item in _dataSource.Where(x => x.IsSelect == true))
                {
                    var line = new TMSVehicleRequestUpdateStatuDto();
                    line.LastModifiedBy = Oturum.o.session.userid;
                    line.TMSVehicleRequestId = item.Id;
                    line.VehicleRequestStatu = TMSVehicleRequestStatus.Kamyonlaştırıldı;
                    // Only the order ids are sent. Each request's TMSOrders list supplies the ids
                    // that the update applies to.
                    line.TMSOrders = item.TMSOrders.Select(order => order.TMSOrderId).ToList();
                    line.OrderStatu = TMSOrderStatus.DorseAtandı;
                    parameter.Add(line);
                }

                var response = await ApiHelper.PostAsync(ApiRoutes.TMSVehicleRequests.UpdateStatu, parameter);

                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;

                }

                // The success message is shown before the list reloads, and the reload runs on its
                // own.
                _tl.ShowInformationMessage(this, Text, "Spot Gönderildi!");
                btnListele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// At least one row must be ticked, but the dialog receives the focused row, which may not
        /// be a ticked one. The grid reloads after the modal dialog closes, whatever the dialog's
        /// result.
        /// </summary>
        private void btnFiloPozisyonAta_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewVehicleRequest.PostEditor();
                if (!_dataSource.Any(x => x.IsSelect))
                {
                    _tl.ShowWarningMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.SelectedRowNotFound);
                    return;
                }

                // GetFocusedRow returns the bound list item itself, so the dialog gets the same
                // DTO instance held in _dataSource.
                var data = (TMSVehicleRequestListDto)gridViewVehicleRequest.GetFocusedRow();

                frm_234_FiloAracAtama frm = new frm_234_FiloAracAtama(data);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();

                btnListele_ItemClick(null,null);
            }
            catch (Exception err)
            {
                _tl.ShowErrorMessage(this, Text, err.ToString());
            }
        }

        /// <summary>
        /// Deletes the focused request after a confirmation. The confirmation defaults to No
        /// through Button2, so pressing Enter cancels the deletion.
        /// </summary>
        private async void btnGeriGonder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewVehicleRequest.PostEditor();
                if (!_dataSource.Any(x => x.IsSelect))
                {
                    _tl.ShowWarningMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.SelectedRowNotFound);
                    return;
                }

                if (DevExpress.XtraEditors.XtraMessageBox.Show(Reel.Core.Constants.Messages.InformationMessage.RowWillBeDeleted + Environment.NewLine + Reel.Core.Constants.Messages.InformationMessage.DoYouApprove, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                var row = (TMSVehicleRequestListDto)gridViewVehicleRequest.GetFocusedRow();
                // A row with an Id of zero or less is skipped silently, with no API call and no
                // reload.
                if (row.Id > 0)
                {
                    Loading.Show(Oturum.o, this);
                    var parameter = new TMSVehicleRequestDeleteParameterDto()
                    {
                        TMSVehicleRequestId = row.Id,
                        CreatedBy = Oturum.o.session.userid
                    };

                    var response = await ApiHelper.PostAsync(ApiRoutes.TMSVehicleRequests.Delete, parameter);

                    // Loading is closed on both the failure and success paths before any message
                    // or reload, so the overlay does not stay on top of the error box.
                    if (!response.Success)
                    {
                        Loading.Close();
                        _tl.ShowErrorMessage(this, Text, response.Message);
                        return;

                    }

                    Loading.Close();
                    btnListele_ItemClick(null, null);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
