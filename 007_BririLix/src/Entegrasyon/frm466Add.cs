/*
 * Drives a dialog that creates, edits or copies a campaign. The constructor sets default dates,
 * binds three empty lists to the excluded-product, reward and application grids, and fills the two
 * combos from enums. On load, an id above zero pulls the record through GetById, and copy mode
 * then changes the loaded values. The add and remove buttons edit the bound lists and record
 * removed ids. Save runs the checks, packs header fields, lists and removed ids into one
 * UpsertViewModel for Upsert, and closes with OK only when the result succeeds.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using BririLix.Sistem;
using ZallaNix.Entegrasyon;
using JalmeRia;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm466Add : DevExpress.XtraEditors.XtraForm
    {
        BririLix.Sistem.Tools _tl;
        mdl466 _mdl;
        Params _params;
        string _formAdi = "Kampanya";
        /// <summary>
        /// Holds the record returned by GetById; it starts empty for a new campaign and is replaced
        /// whole on load.
        /// </summary>
        mdl466.PromotionEditViewModel _editModel;
        /// <summary>
        /// These lists are the grids' data sources, so rows added or deleted in the grids land
        /// here, and btnSave_Click sends their contents as they stand.
        /// </summary>
        List<mdl466.PromotionExcludedProductViewModel> _dsExcludedies;
        List<mdl466.PromotionRewardViewModel> _dsRewards;
        List<mdl466.PromotionApplicationViewModel> _dsApplications;
        /// <summary>
        /// Ids of rows removed with the Sil buttons, sent with the save; RefreshExcludedProducts
        /// and RefreshRewards reset them to empty lists.
        /// </summary>
        public List<int> _deletedExcludedIds;
        public List<int> _deletedRewardsIds;
        /// <summary>
        /// Null means a new campaign; with a value the form loads that record, and when _copyMode
        /// is set it then blanks the code and marks the name as a copy.
        /// </summary>
        private readonly int? _campaignId;
        private readonly bool _copyMode;

        public frm466Add(int? campaignId, bool copyMode = false)
        {
            InitializeComponent();

            _campaignId = campaignId;
            _copyMode = copyMode;
            _tl = new BririLix.Sistem.Tools();
            _params = new JalmeRia.Params();
            _mdl = new mdl466(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _editModel = new mdl466.PromotionEditViewModel();

            // The caption chosen here is overwritten again in frm466Add_Load when copy mode is on.
            if (campaignId == null)
            {
                this.Text = "Yeni " + _formAdi + " Oluştur";
            }
            else
            {
                this.Text = _formAdi + " Düzenle";
            }

            // The default window is the whole of today: dtEnd is tomorrow's midnight minus one
            // tick, so it reads today at 23:59:59.9999999 and passes the end-before-start check.
            dtStart.EditValue = System.DateTime.Today;
            dtEnd.EditValue = System.DateTime.Today.AddDays(1).AddTicks(-1);

            _deletedExcludedIds = new List<int>();
            _deletedRewardsIds = new List<int>();

            // PopulateColumns builds grid columns from the item type's properties, so an empty
            // list is enough to lay out the grid.
            _dsExcludedies = new List<mdl466.PromotionExcludedProductViewModel>();
            this.gcExcludedProducts.DataSource = (object)this._dsExcludedies;
            this.gvExcludedProducts.PopulateColumns();

            _dsRewards = new List<mdl466.PromotionRewardViewModel>();
            this.gcRewards.DataSource = (object)this._dsRewards;
            this.gvRewards.PopulateColumns();

            _dsApplications = new List<mdl466.PromotionApplicationViewModel>();
            this.gcApplications.DataSource = (object)this._dsApplications;
            this.gvApplications.PopulateColumns();

            cmbExcludedBehavior.Properties.Items.Clear();
            cmbExcludedBehavior.Properties.Items.AddEnum<mdl466.ExcludedProductBehaviorTypes>();

            cmbRewardSelectionType.Properties.Items.Clear();
            cmbRewardSelectionType.Properties.Items.AddEnum<mdl466.RewardSelectionTypes>();

            // This second clearing replaces the AddEnum items with items whose text is each
            // value's description and whose value is the enum member itself. The casts in GetById
            // and btnSave_Click rely on that value type.
            cmbExcludedBehavior.Properties.Items.Clear();
            foreach (mdl466.ExcludedProductBehaviorTypes item in Enum.GetValues(typeof(mdl466.ExcludedProductBehaviorTypes)))
            {
                cmbExcludedBehavior.Properties.Items.Add(new ImageComboBoxItem(TeldaRia.Tools.GetEnumDescription(item), item));
            }

            cmbRewardSelectionType.Properties.Items.Clear();
            foreach (mdl466.RewardSelectionTypes item in Enum.GetValues(typeof(mdl466.RewardSelectionTypes)))
            {
                cmbRewardSelectionType.Properties.Items.Add(new ImageComboBoxItem(TeldaRia.Tools.GetEnumDescription(item), item));
            }
        }

        /// <summary>
        /// Opens the product picker modally, and only an OK result appends its SelectedProduct, one
        /// row per pick. No check is made for a product already in the list.
        /// </summary>
        private void btnAddExcludedProduct_Click(object sender, EventArgs e)
        {
            var frm = new frm466StockPopup();
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                if (_dsExcludedies == null) _dsExcludedies = new List<mdl466.PromotionExcludedProductViewModel>();
                _dsExcludedies.Add(frm.SelectedProduct);  // tek satır
                // A List<T> raises no change events, so the source is set to null and assigned
                // again to make the grid re-read the list and show the new row.
                gcExcludedProducts.DataSource = null;
                gcExcludedProducts.DataSource = _dsExcludedies;
                gvExcludedProducts.PopulateColumns();
            }
        }

        /// <summary>
        /// Rebinds after the list reference has been swapped and starts a fresh deleted-id list, so
        /// ids removed before a reload are not sent later.
        /// </summary>
        private void RefreshExcludedProducts()
        {
            gcExcludedProducts.DataSource = null;
            gcExcludedProducts.DataSource = _dsExcludedies;
            gvExcludedProducts.BestFitColumns();
            this._deletedExcludedIds = new List<int>();
        }

        private void RefreshRewards()
        {
            gcRewards.DataSource = null;
            gcRewards.DataSource = _dsRewards;
            gvRewards.BestFitColumns();
            this._deletedRewardsIds = new List<int>();
        }

        /// <summary>
        /// On a failed result it shows the message and leaves the editors as they were; on success
        /// it copies the header fields into the editors and swaps in the two lists.
        /// </summary>
        private void GetById()
        {
            try
            {
                if (_campaignId == null)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Satır bulunamadı.");
                    return;
                }
                var result = _mdl.GetById(_campaignId.Value);

                if (result.Success != true)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.Message);
                    return;
                }

                _editModel = result.Data;
                var promotion = _editModel.PromotionInfo;
                var excludedProducts = _editModel.ExcludedProducts;
                var rewardProducts = _editModel.RewardProducts;

                txtCampaignCode.Text = promotion.Code;
                txtCampaignName.Text = promotion.Name;
                dtStart.EditValue = promotion.StartDate;
                dtEnd.EditValue = promotion.EndDate;
                // The stored bytes are cast back to the enum so that EditValue matches the
                // enum-valued combo items built in the constructor.
                cmbExcludedBehavior.EditValue = (mdl466.ExcludedProductBehaviorTypes)promotion.ExcludedProductBehavior;
                cmbRewardSelectionType.EditValue = (mdl466.RewardSelectionTypes)promotion.RewardSelectionType;
                spPriority.EditValue = promotion.Priority;
                chkIsCombinable.Checked = promotion.IsCombinable;
                tglIsActive.IsOn = promotion.IsActive;

                // The fresh list is replaced at once by the returned one, so the grid ends up
                // bound to the model's own list.
                _dsExcludedies = new List<mdl466.PromotionExcludedProductViewModel>();
                _dsExcludedies = excludedProducts;
                RefreshExcludedProducts();
                _dsRewards = new List<mdl466.PromotionRewardViewModel>();
                _dsRewards = rewardProducts;
                RefreshRewards();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// A negative handle means no data row has focus, for example when the auto-filter row is
        /// focused, so nothing is recorded.
        /// </summary>
        private void btnRemoveExcludedProduct_Click(object sender, EventArgs e)
        {
            if (this.gvExcludedProducts.FocusedRowHandle < 0)
                return;

            var row = this.gvExcludedProducts.GetFocusedRow() as mdl466.PromotionExcludedProductViewModel;
            if (row == null)
                return;

            // The id is taken before the row goes, because DeleteRow removes the item from the
            // bound _dsExcludedies and the id could not be read afterwards.
            _deletedExcludedIds.Add(row.Id);

            this.gvExcludedProducts.DeleteRow(this.gvExcludedProducts.FocusedRowHandle);
        }

        private void btnRemoveReward_Click(object sender, EventArgs e)
        {
            if (this.gvRewards.FocusedRowHandle < 0)
                return;

            var row = this.gvRewards.GetFocusedRow() as mdl466.PromotionRewardViewModel;
            if (row == null)
                return;

            _deletedRewardsIds.Add(row.Id);

            this.gvRewards.DeleteRow(this.gvRewards.FocusedRowHandle);
        }

        /// <summary>
        /// For a campaign not yet saved, this handler only swaps the info label text.
        /// </summary>
        private void tabs_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page == tabApplications && _campaignId == null)
            {
                this.lblApplicationsInfo.Text = "Geçmiş uygulamalar kampanya kaydedildikten sonra görüntülenebilir.";
            }
        }

        private void frm466Add_Load(object sender, EventArgs e)
        {
            // This is a lifted comparison on int?: a null id yields false, so new campaigns skip
            // loading, and an id of zero or below skips it too.
            if (_campaignId > 0)
            {
                GetById();
            }

            // Runs after GetById so that the copy's name is the loaded name plus a suffix. The
            // code is blanked so the user has to enter a new one.
            if (_copyMode)
            {
                txtCampaignCode.Text = string.Empty;
                txtCampaignName.Text = txtCampaignName.Text + " - Kopya";
                this.Text = "Yeni Kampanya Oluştur";
            }

            UpdateTabAvailability();
        }

        private void UpdateTabAvailability()
        {
            // The applications page is enabled only for an existing campaign outside copy mode;
            // PageVisible stays as the designer set it.
            tabApplications.PageEnabled = _campaignId.HasValue && !_copyMode;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. Each failure switches to the tab that
        /// holds the offending field, and reward presence is counted from grid rows.
        /// </summary>
        private bool ValidateCampaign()
        {
            dxValidationProvider.Validate();

            if (string.IsNullOrWhiteSpace(txtCampaignCode.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Kampanya kodu zorunludur.");
                tabs.SelectedTabPage = tabGeneral;
                txtCampaignCode.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtCampaignName.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Kampanya adı zorunludur.");
                tabs.SelectedTabPage = tabGeneral;
                txtCampaignName.Focus();
                return false;
            }

            if (dtEnd.DateTime < dtStart.DateTime)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bitiş tarihi başlangıç tarihinden küçük olamaz.");
                tabs.SelectedTabPage = tabGeneral;
                dtEnd.Focus();
                return false;
            }

            if (gvRewards.RowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("En az bir hediye ürün tanımlanmalıdır.");
                tabs.SelectedTabPage = tabRewards;
                return false;
            }

            // The radio group holds ints; Convert.ToByte turns the value into the byte compared
            // with ConditionTypes.AllExcept. Only that condition requires excluded products here.
            if (Convert.ToByte(rgConditionType.EditValue) == (byte)mdl466.ConditionTypes.AllExcept)
            {
                if (gvExcludedProducts.RowCount == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("En az bir istisna ürün tanımlanmalıdır.");
                    tabs.SelectedTabPage = tabExcludedProducts;
                    return false;
                }
            }

            return true;
        }

        private void btnAddReward_Click(object sender, EventArgs e)
        {
            var frm = new frm466RewardStockPopup();
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                if (_dsRewards == null) _dsRewards = new List<mdl466.PromotionRewardViewModel>();
                _dsRewards.Add(frm.SelectedProduct);  // tek satır
                gcRewards.DataSource = null;
                gcRewards.DataSource = _dsRewards;
                gvRewards.PopulateColumns();
            }
        }

        /// <summary>
        /// Validates, builds the request, adds the extra list checks, then calls Upsert. Any
        /// exception is caught and shown as a message without closing the form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateCampaign())
                    return;

                var item = new mdl466.UpsertViewModel();
                // Id 0 is sent for a new record and the loaded id otherwise.
                if (_campaignId == null)
                {
                    item.Id = 0;
                }
                else
                {
                    item.Id = _campaignId.Value;
                }

                item.Code = txtCampaignCode.Text;
                item.Name = txtCampaignName.Text;
                item.StartDate = Convert.ToDateTime(dtStart.EditValue);
                item.EndDate = Convert.ToDateTime(dtEnd.EditValue);
                // EditValue is unboxed to the enum before the byte cast, so an empty combo yields
                // null, throws, and ends in the catch below.
                item.ExcludedProductBehavior = (byte)(mdl466.ExcludedProductBehaviorTypes)(cmbExcludedBehavior.EditValue);
                item.RewardSelectionType = (byte)(mdl466.RewardSelectionTypes)(cmbRewardSelectionType.EditValue);
                item.Priority = Convert.ToInt32(spPriority.EditValue);
                item.IsCombinable = chkIsCombinable.Checked;
                item.IsActive = tglIsActive.IsOn;


                item.ConditionType = Convert.ToByte(rgConditionType.EditValue);
                // The basket amounts carry the spin editors' current values, which the designer
                // sets to zero.
                item.MinBasketAmount = spMinBasketAmount.Value;
                item.MaxBasketAmount = spMaxBasketAmount.Value;

                // After ValidateCampaign, an empty excluded list always stops the save here. For
                // the AllExcept condition, an empty reward list stops it too.
                if (_dsExcludedies.Count == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "İstisna ürün listesi boş olamaz. Lütfen en az bir satır ekleyin.");
                    return;
                }

                if (Convert.ToByte(rgConditionType.EditValue)== (byte)mdl466.ConditionTypes.AllExcept)
                {
                    if (_dsRewards.Count == 0)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Hediye ürün listesi boş olamaz. Lütfen en az bir satır ekleyin.");
                        return;
                    }
                }

                // The request gets the rows still in the grids together with the ids removed from
                // them, so a single Upsert call receives both.
                item.ExcludedProducts.AddRange(_dsExcludedies);
                item.RewardProducts.AddRange(_dsRewards);
                item.DeletedExluedesIds.AddRange(_deletedExcludedIds);
                item.DeletedRewardIds.AddRange(_deletedRewardsIds);
                var result = _mdl.Upsert(item);
                if (result.Success!=true)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.Message);
                    return;
                }

                // Setting OK tells the caller that a save succeeded.
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Rebinds both grids and clears the deleted ids before closing with Cancel; any rows added
        /// to the lists stay in them.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            RefreshExcludedProducts();
            RefreshRewards();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
