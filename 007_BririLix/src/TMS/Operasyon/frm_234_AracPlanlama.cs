/*
 * Lists the user's vehicle requests whose status is New, fetched from the API, in a master grid
 * whose detail level shows each request's TMSOrders. Load reads menu parameters for the form's Tag
 * and uses them and the session user code to decide which ribbon buttons are visible. The action
 * handlers commit pending grid edits, require at least one row with IsSelect set, then act on the
 * focused row or on all selected rows, and finally call btnListele_ItemClick to reload _data. The
 * grid's column layout is saved, restored and deleted as a per-user XML file whose path is built
 * the same way in four places.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Reel.Core.Constants;
using Reel.Core.Constants.Messages;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Dtos.TMSVehicleRequests;
using Reel.Entities.Enums;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using Reel.Core.Utilities.Results;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;

namespace BririLix.TMS.Operasyon
{
    public partial class frm_234_AracPlanlama : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Helper used by every handler to show warning, error and information message boxes.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// The list bound to the grid. It starts empty and btnListele_ItemClick replaces it with
        /// the API result, so action handlers read the IsSelect flags of whatever list is currently
        /// loaded.
        /// </summary>
        List<TMSVehicleRequestListDto> _data;
        /// <summary>
        /// Built from the current session and used by SetParameters to fetch this menu's
        /// parameters.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// Set from parameter 20374 in SetParameters and decides whether btnAracAta is shown.
        /// </summary>
        bool _AracAtama = false;
        /// <summary>
        /// Set from parameter 20375 in SetParameters and decides whether btnFiloyaGonder is shown.
        /// </summary>
        bool _FiloAracAtama = false;
        /// <summary>
        /// Set from parameter 10040 in SetParameters and decides the final visibility of
        /// btnGeriGonder.
        /// </summary>
        bool _KamyonlastirmaGeriGonder;
        /// <summary>
        /// True only when Load found the saved layout file on disk; RefreshGridVehicleRequest
        /// checks it.
        /// </summary>
        bool IsAppearanceExist = false;
        /// <summary>
        /// Hides the ribbon's extra chrome, binds the empty list and builds columns from the DTO's
        /// properties, then tries to apply the saved layout. Any exception during the restore is
        /// swallowed, so a failed restore leaves the default columns.
        /// </summary>
        public frm_234_AracPlanlama()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            ribbon.Manager.UseF10KeyForMenu = false;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            _data = new List<TMSVehicleRequestListDto>();
            _mdlparametreler = new mdlparametreler(Oturum.o, Oturum.o.session);
            gridControlVehicleRequest.DataSource = _data;
            gridViewVehicleRequest.PopulateColumns();
            _KamyonlastirmaGeriGonder = false;
            try
            {
                // For user id 15 this gives "<LayOutFolder>\234_15_gridViewVehicleRequest.xml";
                // Load and the two layout buttons build the same string, so a change here must be
                // made in all four places.
                string gorunumdosya = Oturum.o.session.folderpath.LayOutFolder + "\\" + 234.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewVehicleRequest.Name + ".xml";
                gridViewVehicleRequest.RestoreLayoutFromXml(gorunumdosya);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Rebinds the grid to the current _data, sizes columns to their content and sets up the
        /// row-count summary. Setting DataSource to null first makes the grid drop its old binding
        /// before taking the list again.
        /// </summary>
        private void RefreshGridVehicleRequest()
        {
            gridControlVehicleRequest.DataSource = null;
            gridControlVehicleRequest.DataSource = _data;
          
            gridViewVehicleRequest.BestFitColumns();
            if (!IsAppearanceExist)
            {
                gridViewVehicleRequest.BestFitColumns();
            }
            // Scans all columns for CustomerFullTitle and puts a Count summary on it, so the
            // footer (enabled in the designer) shows how many requests are listed.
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
        /// <summary>
        /// Adjusts button visibility and reapplies the saved layout before SetParameters runs.
        /// SetParameters sets btnGeriGonder and btnAracAta visibility again, so the parameter
        /// values decide their final state over the ADMIN and Tag checks here.
        /// </summary>
        private void frm_234_AracPlanlama_Load(object sender, EventArgs e)
        {
            if (Oturum.o.session.userkod == "ADMIN")
            {
                btnGeriGonder.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            // With a Tag of 269 the fleet position button is shown instead of btnAracAta.
            if (TeldaRia.Tools.Tamsayi(Tag) == 269)
            {
                btnAracAta.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnFiloPozisyonAta.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            try
            {
                IsAppearanceExist = false;
                string gorunumdosya = Oturum.o.session.folderpath.LayOutFolder + "\\" + 234.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewVehicleRequest.Name + ".xml";
                gridViewVehicleRequest.RestoreLayoutFromXml(gorunumdosya);
                // IsAppearanceExist becomes true only when the file exists, whether or not the
                // restore succeeded.
                if (File.Exists(gorunumdosya))
                {
                    IsAppearanceExist = true;
                }
            }
            catch (Exception ex)
            {
            }
            SetParameters();
        }

        /// <summary>
        /// Fetches this menu's parameters as JSON for the form's Tag, deserializes them into a list
        /// and looks up each one by parametreno. If a parameter is absent its flag keeps its
        /// earlier value (false), and the matching button is hidden.
        /// </summary>
        private void SetParameters()
        {
            List<Parametre> parametreler = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(TeldaRia.Tools.Tamsayi(Tag)).Sonuc);

            Parametre parametre =
                   parametreler.Find(delegate (Parametre x) { return (int)(x.parametreno) == 10040; });
            if (parametre != null)
            {
                _KamyonlastirmaGeriGonder = TeldaRia.Tools.getbool(parametre.sonuc);
            }
            if (_KamyonlastirmaGeriGonder)
            {
                btnGeriGonder.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnGeriGonder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            Parametre parametre2 =
                   parametreler.Find(delegate (Parametre x) { return (int)(x.parametreno) == 20374; });

            if (parametre2 != null)
            {
                _AracAtama = TeldaRia.Tools.getbool(parametre2.sonuc);
            }
            Parametre parametre3 =
                   parametreler.Find(delegate (Parametre x) { return (int)(x.parametreno) == 20375; });

            if (parametre3 != null)
            {
                _FiloAracAtama = TeldaRia.Tools.getbool(parametre3.sonuc);
            }

            if (_AracAtama)
            {
                btnAracAta.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnAracAta.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (_FiloAracAtama)
            {
                btnFiloyaGonder.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnFiloyaGonder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
        /// <summary>
        /// Shows the loading screen, awaits GetAll and rebinds the grid. The other handlers call it
        /// with null arguments to reload after a change; it is async void, so they do not wait for
        /// the reload to finish.
        /// </summary>
        private async void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
               
                Loading.Show(Oturum.o, this);
                _data = new List<TMSVehicleRequestListDto>();
                _data = await GetAll();
                RefreshGridVehicleRequest();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Posts a request for vehicle requests with status New that belong to the session user. On
        /// failure it shows the API message and returns null, which the caller then stores in
        /// _data. On success response.Message holds the JSON body, which is deserialized as a
        /// DataResult and its Data list returned.
        /// </summary>
        public async Task<List<TMSVehicleRequestListDto>> GetAll()
        {
            List<TMSVehicleRequestListDto> data = new List<TMSVehicleRequestListDto>();
            var parameter = new TMSVehicleRequestListParameterDto();
            parameter.VehicleRequestStatu = TMSVehicleRequestStatus.New;
            parameter.UserId = Oturum.o.session.userid;
            var response = await ApiHelper.PostAsync(ApiRoutes.TMSVehicleRequests.GetAll,parameter);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }

            var dataResult = JsonConvert.DeserializeObject<DataResult<List<TMSVehicleRequestListDto>>>(response.Message);
            data = dataResult.Data;

            return data;
        }
        private void btnIslem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Opens the assignment dialog for the focused row, with "Araç Ata" as its first argument.
        /// The IsSelect check only requires that some row is ticked; the row passed is the focused
        /// one, which need not be the ticked row. After the dialog closes, the list is reloaded
        /// whatever the dialog's result.
        /// </summary>
        private void btnAracAta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits any value still in the grid's active editor, so a checkbox just clicked
                // is written to IsSelect before the check below.
                gridViewVehicleRequest.PostEditor();
                if (!_data.Any(x => x.IsSelect))
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectedRowNotFound);
                    return;
                }
                TMSVehicleRequestListDto row = (TMSVehicleRequestListDto)gridViewVehicleRequest.GetFocusedRow();
                frm_234_AracRezerveEtYeni frm = new frm_234_AracRezerveEtYeni("Araç Ata", row);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                 btnListele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
      
        }

        private void gridViewVehicleRequest_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {

        }

        /// <summary>
        /// After a Yes/No confirmation whose default button is No, deletes the focused request
        /// through the Delete route with its Id and the session user, then reloads. Nothing is sent
        /// when the focused row's Id is zero or negative.
        /// </summary>
        private async void btnGeriGonder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewVehicleRequest.PostEditor();
                if (!_data.Any(x => x.IsSelect))
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectedRowNotFound);
                    return;
                }
                DialogResult result = XtraMessageBox.Show(InformationMessage.RowWillBeDeleted + Environment.NewLine + InformationMessage.DoYouApprove, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No)
                {
                    return;
                }
                TMSVehicleRequestListDto row = (TMSVehicleRequestListDto)gridViewVehicleRequest.GetFocusedRow();

                if (row.Id > 0)
                {
                    Loading.Show(Oturum.o, this);
                    TMSVehicleRequestDeleteParameterDto parameter = new TMSVehicleRequestDeleteParameterDto();
                    parameter.TMSVehicleRequestId = row.Id;
                    parameter.CreatedBy = Oturum.o.session.userid;
                    // On failure the handler shows the error and returns.
                    var response = await ApiHelper.PostAsync(ApiRoutes.TMSVehicleRequests.Delete,parameter);
                    if (!response.Success)
                    {
                        _tl.ShowErrorMessage(this, Text, response.Message);
                        return;
                    }
                    Loading.Close();
                    btnListele_ItemClick(null,null);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
          
        }

        /// <summary>
        /// Same flow as btnAracAta_ItemClick, but opens frm_234_FiloAracAtama with the focused row.
        /// </summary>
        private void btnFiloPozisyonAta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewVehicleRequest.PostEditor();
                if (!_data.Any(x => x.IsSelect))
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectedRowNotFound);
                    return;
                }
                TMSVehicleRequestListDto row = (TMSVehicleRequestListDto)gridViewVehicleRequest.GetFocusedRow();
                frm_234_FiloAracAtama frm = new frm_234_FiloAracAtama(row);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                btnListele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Writes the grid's current column layout to the per-user file that the constructor and
        /// Load restore. Errors, such as a missing folder, are ignored.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string gorunumdosya = Oturum.o.session.folderpath.LayOutFolder + "\\" + 234.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewVehicleRequest.Name + ".xml";
                gridViewVehicleRequest.SaveLayoutToXml(gorunumdosya);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Removes only the file. The open grid keeps its current layout, and later instances of
        /// the form find no file to restore and so start with default columns.
        /// </summary>
        private void btngorunumSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string gorunumdosya = Oturum.o.session.folderpath.LayOutFolder + "\\" + 234.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewVehicleRequest.Name + ".xml";
                if (File.Exists(gorunumdosya))
                {
                    File.Delete(gorunumdosya);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Exports the grid as it looks on screen (WYSIWYG) to an .xls file. The ".xls" suffix is
        /// appended to whatever name the dialog returns, so a result of C:\a\liste becomes
        /// C:\a\liste.xls.
        /// </summary>
        private void btnXls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var file = new SaveFileDialog();
                file.Filter = "Excel|*.xls";
                if (file.ShowDialog() == DialogResult.OK)
                {
                    string dosyaadi = "";
                    dosyaadi = file.FileName + ".xls";
                    DevExpress.XtraPrinting.XlsExportOptionsEx op = new DevExpress.XtraPrinting.XlsExportOptionsEx();
                    op.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    op.SheetName = "DEMO YAZILIM";
                    // Turning off print AutoWidth keeps the grid's own column widths in the export
                    // instead of squeezing columns to a page width.
                    gridViewVehicleRequest.OptionsPrint.AutoWidth = false;
                    gridViewVehicleRequest.ExportToXls(dosyaadi, op);
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // Opens the exported file with the program the system associates with its
                        // extension.
                        System.Diagnostics.Process.Start(dosyaadi);
                    }
                }
                file.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same steps as btnXls_ItemClick, but the file gets an .xlsx suffix and uses the .xlsx
        /// exporter.
        /// </summary>
        private void btnXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var file = new SaveFileDialog();
                file.Filter = "Excel|*.xlsx";
                if (file.ShowDialog() == DialogResult.OK)
                {
                    string dosyaadi = "";
                    dosyaadi = file.FileName + ".xlsx";
                    DevExpress.XtraPrinting.XlsxExportOptionsEx op = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    op.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    op.SheetName = "DEMO YAZILIM";
                    gridViewVehicleRequest.OptionsPrint.AutoWidth = false;
                    gridViewVehicleRequest.ExportToXlsx(dosyaadi, op);
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(dosyaadi);
                    }
                }
                file.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Sends every row with IsSelect set, not just the focused one, in a single post. Each
        /// request is marked Optimized and its orders are marked FiloyaGonderildi. On success it
        /// shows a confirmation and reloads the list; on failure it shows the API message and the
        /// list is not reloaded.
        /// </summary>
        private async void btnFiloyaGonder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewVehicleRequest.PostEditor();
                if (!_data.Any(x => x.IsSelect))
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectedRowNotFound);
                    return;
                }
                      
                List<TMSVehicleRequestUpdateStatuDto> parameter = new List<TMSVehicleRequestUpdateStatuDto>();
                foreach (var item in _data.Where(x => x.IsSelect))
                {
                    TMSVehicleRequestUpdateStatuDto line = new TMSVehicleRequestUpdateStatuDto();
                    line.LastModifiedBy = Oturum.o.session.userid;
                    line.TMSVehicleRequestId = item.Id;
                    line.VehicleRequestStatu = TMSVehicleRequestStatus.Optimized;
                    // Takes the order ids from the request's TMSOrders collection, the same
                    // collection the grid shows through its "TMSOrders" detail relation.
                    line.TMSOrders = item.TMSOrders.Select(order => order.TMSOrderId).ToList();
                    line.OrderStatu = TMSOrderStatus.FiloyaGonderildi;                  
                    parameter.Add(line);
                }
                var response = await ApiHelper.PostAsync(ApiRoutes.TMSVehicleRequests.UpdateStatu, parameter);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }
                _tl.ShowInformationMessage(this, Text, "Filoya Gönderildi!");
                btnListele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as btnAracAta_ItemClick, but passes "Araç Pozisyon Ata" as the dialog's first
        /// argument.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewVehicleRequest.PostEditor();
                if (!_data.Any(x => x.IsSelect))
                {
                    _tl.ShowWarningMessage(this, Text, InformationMessage.SelectedRowNotFound);
                    return;
                }
                TMSVehicleRequestListDto row = (TMSVehicleRequestListDto)gridViewVehicleRequest.GetFocusedRow();
                frm_234_AracRezerveEtYeni frm = new frm_234_AracRezerveEtYeni("Araç Pozisyon Ata", row);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                btnListele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
