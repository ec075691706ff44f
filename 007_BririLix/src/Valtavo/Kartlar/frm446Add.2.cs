/*
 * Runs a multi-page add wizard and keeps three linked grids in step: sales lines, purchase lines
 * and a payment plan. Editing a quantity on a sales or purchase line converts it through _mdlstok
 * into Miktar2, Miktar3 and Miktar5. It then updates the other grid and writes the sum of the
 * purchase lines' KdvDahilTutar into every payment plan row. Page moves go through NextPage or
 * PreviosPage and then UpdateTabLabels, and moving forward first needs ValidationControl to pass
 * for the page being left. On load, the identity type is preset before parameters, the payment
 * plan and the depot lookup are loaded, in that order.
 */
using DevExpress.Dialogs.Core.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using Reel.Core.Constants;
using Reel.Core.Utilities.Results;
using ReelClassLibrary.MIKRO.ViewModels.Depolar;
using ReelClassLibrary.Sistem;
using BririLix.Sistem;
using ZallaNix.Valtavo.Kartlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.Sistem;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Docs;
using DevExpress.XtraEditors.DXErrorProvider;
using Reel.Core.Constants.Messages;
using OdemePlani = ZallaNix.Valtavo.Kartlar.mdl446.OdemePlani;
using SatinAlmaSatir = ZallaNix.Valtavo.Kartlar.mdl446.SatinAlmaSatir;
using SatisSatir = ZallaNix.Valtavo.Kartlar.mdl446.SatisSatir;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446Add : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Deletes the focused payment plan row only after the user confirms, and shows any
        /// exception through _tl instead of letting it escape the handler.
        /// </summary>
        private void BtnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Button2 is the default, so pressing Enter answers No and nothing is deleted.
                if (XtraMessageBox.Show(InformationMessage.RowWillBeDeleted
                     + Environment.NewLine + InformationMessage.DoYouApprove, this.Text,
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                     MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }

                OdemePlani row = (OdemePlani)gridViewOdemePlani.GetFocusedRow();

                // An empty grid or no focused row leaves the handler without deleting anything.
                if (row == null) return;

                gridViewOdemePlani.DeleteRow(gridViewOdemePlani.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Fires while a sales quantity is being edited and recalculates the unit quantities, every
        /// purchase line's quantity and every payment plan total.
        /// </summary>
        private void SatisMiktar1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Commits the editor value to the row before it is read, so the row and the
                // computed values agree.
                gridViewSatis.PostEditor();
                SatisSatir row = (SatisSatir)gridViewSatis.GetFocusedRow();
                string stokId = row.ErpStockId;
                // Reads the text still in the active editor, converted to decimal by getdeci.
                decimal miktar1 = TeldaRia.Tools.getdeci(gridViewSatis.ActiveEditor.Text);

                // The three calls pass the same stock id, 1 and miktar1, and differ only in the
                // last argument, 2, 3 or 5, whose results fill Miktar2, Miktar3 and Miktar5.
                decimal miktar2 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokId, 1, miktar1, 2);
                decimal miktar3 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokId, 1, miktar1, 3);
                decimal miktar5 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokId, 1, miktar1, 5);

                row.Miktar2 = miktar2;
                row.Miktar3 = miktar3;
                row.Miktar5 = miktar5;

                gridViewSatinAlma.RefreshData();

                // Every purchase line is scaled from the one sales quantity by its own SetKatsayi.
                // For example, SetKatsayi 2 and miktar1 3 give Miktar1 6.
                foreach (var item in _dataSatinAlma)
                {
                    item.Miktar1 = (decimal)item.SetKatsayi * miktar1;
                }
                RefreshGridSatinAlma();

                // The total is taken after the purchase quantities are updated and refreshed.
                decimal tutar = _dataSatinAlma.Sum(x => x.KdvDahilTutar);

                // All payment plan rows receive the same total, not a share of it.
                foreach (var item in _dataOdemePlani)
                {
                    item.ToplamTutar = tutar;
                }
                RefreshGridOdemePlani();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selecting all text on mouse up means the next keystroke replaces the whole value instead
        /// of inserting into it.
        /// </summary>
        private void SatisMiktar1_MouseUp(object sender, MouseEventArgs e)
        {
            CalcEdit editor = (CalcEdit)sender;
            editor.SelectAll();
        }

        private void ClcTutar_MouseUp(object sender, MouseEventArgs e)
        {
            CalcEdit editor = (CalcEdit)sender;
            editor.SelectAll();
        }

        private void SatinAlmaMiktar1_MouseUp(object sender, MouseEventArgs e)
        {
            CalcEdit editor = (CalcEdit)sender;
            editor.SelectAll();
        }

        /// <summary>
        /// Mirror of the sales handler. It converts the purchase quantity and copies the same four
        /// quantities into the sales line with the same StockId.
        /// </summary>
        private void SatinAlmaMiktar1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridViewSatinAlma.PostEditor();
                SatinAlmaSatir row = (SatinAlmaSatir)gridViewSatinAlma.GetFocusedRow();
                string stokId = row.ErpStockId;
                decimal miktar1 = TeldaRia.Tools.getdeci(gridViewSatinAlma.ActiveEditor.Text);

                decimal miktar2 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokId, 1, miktar1, 2);
                decimal miktar3 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokId, 1, miktar1, 3);
                decimal miktar5 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokId, 1, miktar1, 5);

                row.Miktar2 = miktar2;
                row.Miktar3 = miktar3;
                row.Miktar5 = miktar5;
                gridViewSatinAlma.RefreshData();

                // If no sales line shares the StockId, Find returns null and the next line throws.
                // The empty catch then ends the handler, so the sales grid and payment totals stay
                // unchanged.
                SatisSatir row2 = _dataSatis.Find(x => x.StockId == row.StockId);
                row2.Miktar1 = miktar1;
                row2.Miktar2 = miktar2;
                row2.Miktar3 = miktar3;
                row2.Miktar5 = miktar5;
                RefreshGridSatis();
                // The payment total always comes from the purchase lines, whichever grid was
                // edited.
                decimal tutar = _dataSatinAlma.Sum(x => x.KdvDahilTutar);

                foreach (var item in _dataOdemePlani)
                {
                    item.ToplamTutar = tutar;
                }
                RefreshGridOdemePlani();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Draws the step indicator from the selected tab index. With index 2, lblTab1 and lblTab2
        /// get the apply icon and no text, lblTab3 shows "3" in teal, and lblTabEnd shows "Son" in
        /// dark gray.
        /// </summary>
        private void UpdateTabLabels()
        {
            int i = tabControl.SelectedTabPageIndex;

            LabelControl[] labels = new[] { lblTab1, lblTab2, lblTab3, lblTabEnd };
            DevExpress.Utils.Svg.SvgImage successimg = DevExpress.Utils.Svg.SvgImage.FromResources("DevExpress.XtraEditors.SvgImages.Snap.Calcbool.svg", typeof(LabelControl).Assembly);
            for (int k = 0; k < labels.Length; k++)
            {
                if (k < i)
                {
                    labels[k].Text = "";
                    labels[k].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/apply_16x16.png");
                }
                else if (k == i)
                {
                    // The last label always reads "Son" instead of its number.
                    labels[k].Text = k == labels.Length - 1 ? "Son" : (k + 1).ToString();
                    labels[k].ForeColor = System.Drawing.Color.Teal;
                    labels[k].ImageOptions.Image = null;
                    labels[k].ImageOptions.SvgImage = null;
                }
                else
                {
                    if (k == labels.Length - 1)
                        labels[k].Text = "Son";
                    else
                        labels[k].Text = (k + 1).ToString();
                    labels[k].ImageOptions.Image = null;
                    labels[k].ForeColor = System.Drawing.Color.DarkGray;
                    labels[k].ImageOptions.SvgImage = null;
                }
            }
        }

        /// <summary>
        /// Moves forward only when the current page validates, then shows Save in place of Next on
        /// the last page. With 4 pages, moving from index 2 to 3 gives 3 + 1 == 4, so Save appears.
        /// </summary>
        private void NextPage()
        {
            int i = tabControl.TabPages.Count;
            int k = tabControl.SelectedTabPageIndex;

            if (!ValidationControl(k)) return;

            // There is no upper-bound check here; it relies on btnNext being hidden on the last
            // page.
            k++;
            tabControl.SelectedTabPageIndex = k;
            lblTitle.Text = tabControl.SelectedTabPage.Text;
            lblTitle.ImageOptions.SvgImage = tabControl.SelectedTabPage.ImageOptions.SvgImage;

            btnBack.Visible = true;

            if (k + 1 == i)
            {
                btnSave.Visible = true;
                btnNext.Visible = false;
            }
            else
            {
                btnSave.Visible = false;
                btnNext.Visible = true;
            }
        }

        /// <summary>
        /// Moving back skips validation, so the user can leave a page with invalid input.
        /// </summary>
        private void PreviosPage()
        {
            int i = tabControl.TabPages.Count;
            int k = tabControl.SelectedTabPageIndex;

            k--;
            tabControl.SelectedTabPageIndex = k;
            lblTitle.Text = tabControl.SelectedTabPage.Text;
            lblTitle.ImageOptions.SvgImage = tabControl.SelectedTabPage.ImageOptions.SvgImage;
            // On the first page Back and Save are hidden and only Next remains.
            if (k == 0)
            {
                btnBack.Visible = false;
                btnSave.Visible = false;
                btnNext.Visible = true;
            }
            else
            {
                btnBack.Visible = true;

                if (k + 1 == i)
                {
                    btnSave.Visible = true;
                    btnNext.Visible = false;
                }
                else
                {
                    btnSave.Visible = false;
                    btnNext.Visible = true;
                }
            }
        }

        /// <summary>
        /// Returns true when every required control on the page passes. Pages 0 and 1 register
        /// IsNotBlank rules again on each call, and any other index has no controls and returns
        /// true.
        /// </summary>
        private bool ValidationControl(int index)
        {
            List<Control> controls = new List<Control>();
            if (index == 0)
            {
                ConditionValidationRule conditionValidationRule1 = new ConditionValidationRule
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Kimlik Türü Alanını Doldurunuz.",
                    ErrorType = ErrorType.Critical
                };
                dxValidationProvider.SetValidationRule(comboBoxKimlikTuru, conditionValidationRule1);
                controls.Add(comboBoxKimlikTuru);

                ConditionValidationRule conditionValidationRule2 = new ConditionValidationRule
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Stok Kodu Alanını Doldurunuz.",
                    ErrorType = ErrorType.Critical
                };
                dxValidationProvider.SetValidationRule(gridLookUpStockCode, conditionValidationRule2);
                controls.Add(gridLookUpStockCode);

                ConditionValidationRule conditionValidationRule3 = new ConditionValidationRule
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Stok Adı Alanını Doldurunuz.",
                    ErrorType = ErrorType.Critical
                };
                dxValidationProvider.SetValidationRule(txtStockName, conditionValidationRule3);
                controls.Add(txtStockName);
            }
            if (index == 1)
            {
                ConditionValidationRule conditionValidationRule1 = new ConditionValidationRule
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Proje Kodu Alanını Doldurunuz.",
                    ErrorType = ErrorType.Critical
                };
                dxValidationProvider.SetValidationRule(gridLookUpProject, conditionValidationRule1);
                controls.Add(gridLookUpProject);

                ConditionValidationRule conditionValidationRule2 = new ConditionValidationRule
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "Proje Adı Alanını Doldurunuz.",
                    ErrorType = ErrorType.Critical
                };
                dxValidationProvider.SetValidationRule(txtprojectName, conditionValidationRule2);
                controls.Add(txtprojectName);
            }

            // Despite its name, hasError starts true and turns false on any failure, so true means
            // the page is valid.
            bool hasError = true;
            // Every control is validated, not just the first failing one, so all errors show at
            // once. Focus ends on the last control that failed.
            foreach (Control control in controls)
            {
                bool controlValidation = dxValidationProvider.Validate(control);
                if (!controlValidation)
                {
                    hasError = false;
                    control.Focus();
                }
            }
            return hasError;
        }

        /// <summary>
        /// Binds the depot lookup to the ERP depots for _menuNo and selects _varsayilanDepoNo. On
        /// failure the lookup stays unbound.
        /// </summary>
        private void LoadErpDepolar()
        {
            IDataResult<List<DepoGridLookupEditViewModel>> response = _mdldepo.GetAllErpDepolar(TeldaRia.Utilities.Oturum.o, _menuNo);
            if (!response.Success)
            {
                // The form is disabled while the warning is shown and enabled again afterwards.
                this.Enabled = false;
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                this.Enabled = true;
                return;
            }

            var data = response.Data;
            gridlookupDepo.Properties.DataSource = data;
            // DepoNo serves as both the stored value and the displayed text.
            gridlookupDepo.Properties.ValueMember = "DepoNo";
            gridlookupDepo.Properties.DisplayMember = "DepoNo";
            gridlookupDepo.Properties.View.PopulateColumns();
            gridlookupDepo.Properties.View.OptionsView.ShowColumnHeaders = true;
            gridlookupDepo.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // Clearing first makes the default count as a change from null, even if the editor
            // already held that value.
            gridlookupDepo.EditValue = null;
            gridlookupDepo.EditValue = _varsayilanDepoNo;
        }

        private void frm446Add_Load(object sender, EventArgs e)
        {
            comboBoxKimlikTuru.SelectedIndex = -1;
            // "Tek" selects index 0 and "Set" selects index 1. Any other value leaves the combo
            // empty, which fails the page 0 check.
            if (!string.IsNullOrEmpty(_kimlikTuru))
            {
                if (_kimlikTuru == "Tek")
                {
                    comboBoxKimlikTuru.SelectedIndex = 0;
                }
                if (_kimlikTuru == "Set")
                {
                    comboBoxKimlikTuru.SelectedIndex = 1;
                }

            }
            // Parameters are set before the payment plan and depots are loaded.
            SetParameters();
            LoadOdemePlani();
            LoadErpDepolar();
        }

        /// <summary>
        /// The labels are redrawn after NextPage. If validation failed, the index is unchanged and
        /// the same labels are drawn again.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            NextPage();
            UpdateTabLabels();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            PreviosPage();
            UpdateTabLabels();
        }
    }
}
