/*
 * A ribbon form that sets up editable grids for distribution keys, classification distribution and
 * work orders, and opens two data-entry forms from ribbon buttons. The constructor creates the
 * model from the current session and starts every list field empty. It loads the distribution keys
 * from the model as JSON and binds the lists to the grids, then attaches lookup and combo editors
 * to named columns. Two selection-change handlers clear a dependent cell in the focused row
 * whenever its option changes. FormValidation checks the year, period and rate editors before work
 * that depends on them.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Data;
using DevExpress.Dialogs.Core.View;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport.Xls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Microsoft.Win32;
using Newtonsoft.Json;
using BririLix.MuhasebeYonetimi.Operasyonlar;
using BririLix.Sistem;
using ZallaNix.MuhasebeYonetimi;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;
using ZallaNix.Sistem;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public partial class frm341List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Helper used for every warning and error dialog this form shows.
        /// </summary>
        Sistem.Tools _tl;
        /// <summary>
        /// Model built from the session object; its GetAllDistributions call supplies the
        /// distribution key list.
        /// </summary>
        mdl_341 _mdl_341;
        List<mdl_341.Mizan> _dataMizan;
        List<mdl_341.SorumlulukMerkeziMizan> _dataSMMizan;
        List<mdl_341.ResponsibilityCenter> _dataResponsibilityCenters;
        List<mdl_341.DistributionKey> _dataDistributionKeys;
        List<mdl_341.DagitimAnahtari> _dataDagitimAnahtari;
        List<mdl_341.DistributionResponsibility> _dataDistributionResponsibilities;
        List<mdl_341.UniformChartOfAccount> _dataUniformChartOfAccounts;
        List<mdl_341.MizanDagitim> _dataMizanDagitim;
        List<mdl_341.SpecialGroup> _dataSpecialGroups;
        List<mdl_341.UniformChartOfAccountGroup> _dataAccountGroups;
        List<mdl_341.SiniflandirmaDagitim> _dataSiniflandirmaDagitim;
        List<mdl_341.IsEmirleri> _dataIsEmirleri;
        List<mdl_341.SiniflandirmaDagitim> _data2BKolonlar;
        List<Report2BDetail> _dataReport2BDetail;
        List<mdl_341.DagitimAyar> _dagitim2AAyar;
        List<mdl_341.DagitimAyar> _dagitim2AAyarBefore;
        List<mdl_341.DagitimAyar> _dagitim2BAyar;
        List<mdl_341.DagitimAyar> _dagitim2BAyarBefore;
        decimal toplamGiderDoviz = 0;
        public frm341List()
        {
            InitializeComponent();
            ribbon.Manager.UseF10KeyForMenu = false;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            _tl = new Sistem.Tools();

            // Every list starts empty rather than null, so a grid can bind to it and show no rows
            // even if nothing is ever loaded.
            _mdl_341 = new mdl_341(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataMizan = new List<mdl_341.Mizan>();
            _dataSMMizan = new List<mdl_341.SorumlulukMerkeziMizan>();
            _dataResponsibilityCenters = new List<mdl_341.ResponsibilityCenter>();
            _dataDistributionKeys = new List<mdl_341.DistributionKey>();
            _dataDagitimAnahtari = new List<mdl_341.DagitimAnahtari>();
            _dataDistributionResponsibilities = new List<mdl_341.DistributionResponsibility>();
            _dataUniformChartOfAccounts = new List<mdl_341.UniformChartOfAccount>();
            _dataMizanDagitim = new List<mdl_341.MizanDagitim>();
            _dataSpecialGroups = new List<mdl_341.SpecialGroup>();
            _dataAccountGroups = new List<mdl_341.UniformChartOfAccountGroup>();
            _dataSiniflandirmaDagitim = new List<mdl_341.SiniflandirmaDagitim>();
            _dataIsEmirleri = new List<mdl_341.IsEmirleri>();
            _data2BKolonlar = new List<mdl_341.SiniflandirmaDagitim>();
            _dataReport2BDetail = new List<Report2BDetail>();
            _dagitim2AAyar = new List<mdl_341.DagitimAyar>();
            _dagitim2AAyarBefore = new List<mdl_341.DagitimAyar>();
            _dagitim2BAyar = new List<mdl_341.DagitimAyar>();
            _dagitim2BAyarBefore = new List<mdl_341.DagitimAyar>();
            // A failed call shows the text from Sonuc as a warning and leaves
            // _dataDistributionKeys as the empty list. A successful call carries the key list as
            // JSON in Sonuc, and deserializing it replaces the list object.
            DefaultReturn result = _mdl_341.GetAllDistributions();
            {
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                }
                else
                {
                    _dataDistributionKeys = JsonConvert.DeserializeObject<List<mdl_341.DistributionKey>>(result.Sonuc);
                }
            }
            

            // PopulateColumns builds one column per public property of the bound row type. The
            // Columns["DistributionKeyId"] and Columns["DistributionOption"] lookups below need
            // those property names to exist.
            gridControlDagitimAnahtari.DataSource = _dataDagitimAnahtari;
            gridViewDagitimAnahtari.PopulateColumns();

            // The lookup keeps a reference to _dataDistributionKeys at this point, so the list
            // must already be loaded above. A later reassignment of the field would not reach this
            // editor.
            RepositoryItemGridLookUpEdit cmbDistributionKey = new RepositoryItemGridLookUpEdit();
            cmbDistributionKey.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbDistributionKey.DataSource = _dataDistributionKeys;
            // The cell stores the key's Id, and the editor shows its Name. Hiding Id and Code
            // through VisibleIndex -1 leaves only Name in the popup, under a Turkish caption.
            cmbDistributionKey.ValueMember = "Id";
            cmbDistributionKey.DisplayMember = "Name";
            cmbDistributionKey.PopulateViewColumns();
            cmbDistributionKey.View.Columns["Id"].VisibleIndex = -1;
            cmbDistributionKey.View.Columns["Code"].VisibleIndex = -1;
            cmbDistributionKey.View.Columns["Name"].Caption = "Dağıtım Anahtarları";
            cmbDistributionKey.View.OptionsView.ShowAutoFilterRow = true;
            cmbDistributionKey.BestFitMode = BestFitMode.BestFitResizePopup;
            // Typing is disabled by the text edit style, so a key can be picked only through the
            // popup or the added combo button.
            cmbDistributionKey.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            cmbDistributionKey.ButtonClick += CmbDistributionKey_ButtonClick;
            cmbDistributionKey.NullText = "Seçiniz..";
            gridViewDagitimAnahtari.Columns["DistributionKeyId"].ColumnEdit = cmbDistributionKey;

            RepositoryItemImageComboBox cmbDistributionOption = new RepositoryItemImageComboBox();
            // AddEnum fills the combo with one item per member of DistributionOptions.
            cmbDistributionOption.Items.AddEnum<mdl_341.DistributionOptions>();
            cmbDistributionOption.SelectedIndexChanged += cmbDistributionOption_SelectedIndexChanged;
            gridViewDagitimAnahtari.Columns["DistributionOption"].ColumnEdit = cmbDistributionOption;
            // With a Custom summary type the grid gets the footer value from its custom-summary
            // event instead of computing it.
            gridViewDagitimAnahtari.Columns["DistributionOption"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            gridViewDagitimAnahtari.Columns["DistributionOption"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;

            gridControlSiniflandirmaDagitim.DataSource = _dataSiniflandirmaDagitim;
            gridViewSiniflandirmaDagitim.PopulateColumns();

            // Items come from SiniflandirmaDagitimOptions, and changing the selection resets the
            // key cell of the focused row.
            RepositoryItemImageComboBox cmbSiniflandirmaDagitim = new RepositoryItemImageComboBox();
            cmbSiniflandirmaDagitim.Items.AddEnum<mdl_341.SiniflandirmaDagitimOptions>();
            cmbSiniflandirmaDagitim.SelectedIndexChanged += cmbSiniflandirmaDagitim_SelectedIndexChanged;
            gridViewSiniflandirmaDagitim.Columns["SiniflandirmaDagitimi"].ColumnEdit = cmbSiniflandirmaDagitim;

            gridControlIsEmirleri.DataSource = _dataIsEmirleri;
            gridViewIsEmirleri.PopulateColumns();
        }

        /// <summary>
        /// Resets SiniflandirmaDagitimAnahtari in the focused row to its type's default value
        /// whenever the classification option changes, so the key does not carry over from the
        /// earlier option. Exceptions are swallowed without any message.
        /// </summary>
        private void cmbSiniflandirmaDagitim_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                gridViewSiniflandirmaDagitim.SetFocusedRowCellValue(gridViewSiniflandirmaDagitim.Columns["SiniflandirmaDagitimAnahtari"], default(mdl_341.SiniflandirmaDagitimAnahtari));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clears the distribution key of the focused row when its option changes, so a key chosen
        /// under the old option does not stay.
        /// </summary>
        private void cmbDistributionOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                gridViewDagitimAnahtari.SetFocusedRowCellValue(gridViewDagitimAnahtari.Columns["DistributionKeyId"], null);
                // PostEditor commits the open editor's value to the row before the footer summary
                // is recomputed and the columns are resized. Any exception is swallowed silently.
                gridViewDagitimAnahtari.PostEditor();
                gridViewDagitimAnahtari.UpdateTotalSummary();
                gridViewDagitimAnahtari.BestFitColumns();
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Opens the responsibility-centre trial balance entry form maximized and non-modally. Show
        /// returns at once, so this form neither waits for it nor reloads anything afterwards. Any
        /// failure is shown with the full exception text.
        /// </summary>
        private void btnAddMizanSrm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                frm341AddMizanSrm frm = new frm341AddMizanSrm();
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Opens the trial balance entry form the same non-modal, maximized way, and shows any
        /// exception text in an error dialog.
        /// </summary>
        private void btnAddMizan_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                frm341AddMizan frm = new frm341AddMizan();
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Checks the editors in a fixed order and stops at the first failure. It shows a warning,
        /// puts the cursor on the offending editor and returns false. It returns true only when
        /// year, period and rate all pass.
        /// </summary>
        bool FormValidation()
        {
            // Range takes a start and a count, so it spans 1899 through 11897. For example, "2024"
            // passes, while "1850" fails and its text is selected for retyping.
            if (!Enumerable.Range(1899, 9999).Contains(TeldaRia.Tools.Tamsayi(txtYear.Text)))
            {
                _tl.ShowWarningMessage(this, Text, "Geçerli Yıl Giriniz!");
                txtYear.SelectAll();
                return false;
            }
            // The cast assumes the month editor holds a Months value. The Null member marks that
            // no period has been chosen.
            if ((Reel.Entities.Enums.Months)cmbMonth.EditValue == Reel.Entities.Enums.Months.Null)
            {
                _tl.ShowWarningMessage(this, Text, "Dönem Seçiniz!");
                cmbMonth.Focus();
                return false;
            }
            // The rate passes only if TeldaRia.Tools.Tamsayi turns it into a positive
            // integer, so the check runs on that converted value rather than on the raw editor
            // value.
            if (TeldaRia.Tools.Tamsayi(clcKur.EditValue) <= 0)
            {
                _tl.ShowWarningMessage(this, Text, "Kur Giriniz!");
                clcKur.Focus();
                return false;
            }
            return true;
        }
    }
}
