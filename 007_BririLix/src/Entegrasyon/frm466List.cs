/*
 * Lists active promotion campaigns from mdl466 in a DevExpress grid, with buttons to reload, add,
 * edit, delete, export to Excel, and save or delete the grid layout. The constructor binds an
 * empty list, builds columns from it and adds a leading edit-button column. GetAll replaces that
 * list with the model's active records and rebinds the grid. Adding and editing both open
 * frm466Add as a modal dialog and reload only when it returns OK, while deleting asks for
 * confirmation and removes the grid row only after the model reports success.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using BririLix.SharedForms;
using System;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm466List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private Sistem.Tools _tl;
        private ZallaNix.Entegrasyon.mdl466 _mdl;
        private JalmeRia.Params _params;
        private System.Collections.Generic.List<ZallaNix.Entegrasyon.mdl466.PromotionCampaignListViewModel> _dsCampings;
        /// <summary>
        /// Passed to the layout save and delete helpers so they act on this screen's stored grid
        /// view.
        /// </summary>
        private int _menuNo = 466;
        /// <summary>
        /// While false, every rebind best-fits the column widths.
        /// </summary>
        private bool _isAppearanceExist = false;

        public frm466List()
        {
            InitializeComponent();

            _tl = new Sistem.Tools();
            _params = new JalmeRia.Params();
            _mdl = new ZallaNix.Entegrasyon.mdl466(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

            // An empty list is bound before PopulateColumns so the grid has a bound element type
            // to build columns from.
            _dsCampings = new System.Collections.Generic.List<ZallaNix.Entegrasyon.mdl466.PromotionCampaignListViewModel>();
            gcCampaigns.DataSource = _dsCampings;

            gvCampaigns.PopulateColumns();

            // Unbound button editor: the text box is hidden so the cell shows only the edit glyph,
            // and a click raises Btnedit_ButtonClick.
            var editBtn = new RepositoryItemButtonEdit();
            editBtn.ButtonClick += Btnedit_ButtonClick;
            editBtn.TextEditStyle = TextEditStyles.HideTextEditor;
            editBtn.Buttons[0].Kind = ButtonPredefines.Glyph;
            editBtn.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");

            // Added after PopulateColumns and placed at visible index 0, so the edit button is the
            // leftmost column.
            var col = gvCampaigns.Columns.AddVisible("btnedit", "Düzenle");
            col.ColumnEdit = editBtn;
            col.Width = 15;
            col.VisibleIndex = 0;
        }

        private void Btnedit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, for example the auto filter row, so nothing
                // opens.
                if (gvCampaigns.FocusedRowHandle < 0)
                    return;

                var row = (ZallaNix.Entegrasyon.mdl466.PromotionCampaignListViewModel)gvCampaigns.GetFocusedRow();
                if (row != null)
                {
                    // ShowForm may reload and rebind the grid; restoring the saved handle
                    // refocuses the same position, which is the same record only if row order did
                    // not change.
                    var focusedRow = gvCampaigns.FocusedRowHandle;
                    ShowForm(row.Id);
                    gvCampaigns.FocusedRowHandle = focusedRow;
                }
            }
            catch (Exception err)
            {
                _tl.ShowErrorMessage(this, this.Text, err.ToString());
            }
        }

        private void frm466List_Load(object sender, EventArgs e)
        {
        }

        private void ShowForm(int? id)
        {
            var frm = new frm466Add(id, false);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();

            // Only an OK result reloads, so a cancelled dialog leaves the grid as it was.
            if (frm.DialogResult == DialogResult.OK)
                GetAll();
        }

        public void GetAll()
        {
            // The loading overlay is closed on both the failure and success branches.
            Loading.Show(TeldaRia.Utilities.Oturum.o, this);

            var response = _mdl.GetAll(Reel.Entities.Enums.GetAllStatus.Active);
            // On failure _dsCampings and the grid keep their previous contents.
            if (!response.Success)
            {
                Loading.Close();
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return;
            }
            else
            {
                // The reference is replaced rather than refilled, which is why the grid has to be
                // rebound next.
                _dsCampings = response.Data;
                RefreshGridViewTaseronBosaltmalari();
                Loading.Close();
            }
        }

        private void RefreshGridViewTaseronBosaltmalari()
        {
            // Clearing and reassigning DataSource makes the grid rebuild its rows from the current
            // _dsCampings.
            gcCampaigns.DataSource = null;
            gcCampaigns.DataSource = _dsCampings;

            if (!_isAppearanceExist)
                gvCampaigns.BestFitColumns();
        }

        private void btnXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.ExportToXLSX(this, gvCampaigns);
        }

        private void btnXls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.ExportToXLS(this, gvCampaigns);
        }

        private void btnSaveView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.SaveLayoutToXml(this, gvCampaigns, _menuNo, true);
        }

        private void btnDelView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.DeleteViewOptions(this, gvCampaigns, _menuNo, true);
        }

        private void btnList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                GetAll();
            }
            catch (Exception err)
            {
                _tl.ShowErrorMessage(this, this.Text, err.ToString());
            }
        }

        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(null);
        }

        private void btnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gvCampaigns.FocusedRowHandle < 0)
                    return;

                // Button2 (No) is the default, so pressing Enter cancels the delete.
                var dr = DevExpress.XtraEditors.XtraMessageBox.Show(Reel.Core.Constants.Messages.InformationMessage.AreYouSureForDelete, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                    return;

                // Commits any pending cell edit before the focused row is read.
                gvCampaigns.PostEditor();

                var row = (ZallaNix.Entegrasyon.mdl466.PromotionCampaignListViewModel)gvCampaigns.GetFocusedRow();
                if (row != null)
                {
                    var response = _mdl.Delete(row.Id);
                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, response.Message);
                        return;
                    }

                    // Removes the row from the bound list locally instead of reloading everything
                    // from the model.
                    gvCampaigns.DeleteRow(gvCampaigns.FocusedRowHandle);

                    _tl.ShowInformationMessage(this, this.Text, Reel.Core.Constants.Messages.InformationMessage.DeleteCompleted);
                }
            }
            catch (Exception err)
            {
                _tl.ShowErrorMessage(this, this.Text, err.ToString());
            }
        }
    }
}
