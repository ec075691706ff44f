/*
 * Code-behind for a stock-adding form. It limits which cells of the units grid can be edited,
 * depending on the focused row's BirimNo and OtomatikBarkod. It adds the BirimNo 3 and BirimNo 5
 * rows to the shared _stokBirimleri list, calling RefreshStokBirimler after each real add. It also
 * clears lookup editors, fixes the height of non-data rows and passes the selected stock and
 * project to frm438Add before closing. The ShowingEditor handler locks OtomatikBarkod and BarkodNo
 * on the rows these buttons create.
 */
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using static ZallaNix.Valtavo.Kartlar.mdl435;
using static ZallaNix.Valtavo.Kartlar.mdl438;
namespace BririLix.Valtavo.Kartlar
{
    public partial class frm435Add : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Cancels the editor when the focused cell is locked. The switch and the later barcode
        /// check are independent, so either one can cancel. For example, a BirimNo 2 row with
        /// OtomatikBarkod Hayir has BirimAdi locked by the switch and BarkodNo locked by the later
        /// check.
        /// </summary>
        private void gridViewUnits_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            int birimNo = Tools.Tamsayi(gridViewUnits.GetFocusedRowCellValue(gridViewUnits.Columns["BirimNo"]));
            YesNoTypes otomatikBarkod =(YesNoTypes)Tools.Tamsayi(gridViewUnits.GetFocusedRowCellValue(gridViewUnits.Columns["OtomatikBarkod"]));
            // Unit numbers with no case here, such as 4, get no lock from the switch.
            switch (birimNo)
            {
                case 1: // KUTU
                    if (view.FocusedColumn.FieldName == "KatsayiString")
                    {

                        e.Cancel = true;
                    }
                    break;
                case 2:
                case 3: //KARTON
                    if (view.FocusedColumn.FieldName == "BirimAdi")
                    {
                        e.Cancel = true;
                    }
                    break;
                case 5: //ADET 
                    if (view.FocusedColumn.FieldName == "BirimAdi" || view.FocusedColumn.FieldName == "OtomatikBarkod" ||
                        view.FocusedColumn.FieldName == "BarkodNo")
                    {
                        e.Cancel = true;
                    }
                    break;
            }
            // This check sits outside the switch, so it applies to every unit number. BarkodNo
            // stays editable only when OtomatikBarkod is some other value, such as Evet.
            if (otomatikBarkod == YesNoTypes.Hayir || otomatikBarkod == YesNoTypes.Undefined)
            {
                if (view.FocusedColumn.FieldName == "BarkodNo")
                {

                    e.Cancel = true;
                }
            }
            return;
        }

        private void btnKartonEkle_Click(object sender, EventArgs e)
        {
            // At most one BirimNo 3 row is added. A later click while that row exists does nothing
            // and skips the refresh.
            if (!_stokBirimleri.Any(x => x.BirimNo == 3))
            {
                _stokBirimleri.Add(new StockUnitAddViewModelHDF()
                {
                    BirimNo = 3,
                    BirimAdi = "KARTON",
                    OtomatikBarkod = YesNoTypes.Hayir,
                    Katsayi = null,
                    KatsayiString = string.Empty,

                });
                RefreshStokBirimler();
            }
        }

        private void btnBirimEkle_Click(object sender, EventArgs e)
        {
            // FirstOrDefault gives null when there is no BirimNo 1 row, so both a missing row and
            // an empty name stop here.
            var kutu = _stokBirimleri.Where(x => x.BirimNo == 1).Select(x => x.BirimAdi).FirstOrDefault();
            if (string.IsNullOrEmpty(kutu))
            {
                _tl.ShowWarningMessage(this, Text, "1. Birim Adını Seçtikten Sonra İşleminize Devam Edebilirsiniz!");
                return;
            }

            // The trimmed name is compared case-insensitively, so a name with surrounding spaces
            // or different letter case still matches an entry in besinciBirimBirimler.
            if (!_mdl.besinciBirimBirimler.Contains(kutu?.Trim(), StringComparer.OrdinalIgnoreCase))
            {
                // Every allowed name is listed in the message, separated by " | ".
                var tarlaBirimleri = string.Join(" | ", _mdl.besinciBirimBirimler);
                _tl.ShowWarningMessage(this, Text, "1. Birim " + tarlaBirimleri + " Olursa 5.Birim Ekleyebilirsiniz!");
                return;
            }
            // Uses the same one-row guard as the KARTON button. The new row has OtomatikBarkod
            // Evet, but ShowingEditor still locks its BirimAdi, OtomatikBarkod and BarkodNo.
            if (!_stokBirimleri.Any(x => x.BirimNo == 5))
            {
                _stokBirimleri.Add(new StockUnitAddViewModelHDF()
                {
                    BirimNo = 5,
                    BirimAdi = "ADET",
                    OtomatikBarkod = YesNoTypes.Evet,
                    Katsayi = null,
                    KatsayiString = string.Empty,
                    BarkodNo= string.Empty
                    
                });
                RefreshStokBirimler();
            }
        }

        private void gridViewStockCode_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            var gridview = sender as GridView;
            if (gridview != null)
            {
                // Negative handles mark rows that are not data rows. These get a fixed height of
                // 20, and data rows keep the default.
                if (e.RowHandle < 0)
                {
                    e.RowHeight = 20;
                    return;
                }
            }
        }

        private void treeListCategoryList_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Delete button clears the selection. Other buttons fall through unchanged.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                treeListCategoryList.EditValue = null;
            }
        }

        private void btnAlisFiyatlariGit_Click(object sender, EventArgs e)
        {
            // The cast assumes the lookup is bound to StockHDFGridLookupViewModel rows. It is null
            // when nothing is selected.
            StockHDFGridLookupViewModel StockCodeIndex = (StockHDFGridLookupViewModel)gridLookUpStockCode.GetSelectedDataRow();
            if (StockCodeIndex == null)
            {
                _tl.ShowWarningMessage(this, Text, "Ürün Seçiniz!");

                return;
            }
            // Precondition: the preview box's Tag holds the ProjectAddViewModel, whose ErpStockId
            // is passed on.
            ProjectAddViewModel project = (ProjectAddViewModel)txtProjectCodePreview.Tag;
            AlisSatisFiyatlari altyF = new AlisSatisFiyatlari
            {
                FiyatTipi = SATISFIYATTIPLERI.Normal,
                KimlikTuru = "Tek",
                StockId = StockCodeIndex.Id,
                StockCode = StockCodeIndex.Code,
                ErpStockId = project.ErpStockId,
                ProjectId = _projectId,
                Id = 0
                ,
                UnvisibleSaveButton = true,
                VisibleSatisButton = true,
                VisibleSiparisButton = false,
            };
            // Show returns at once, not modally, so this form closes while frm438Add stays open.
            frm438Add frm438 = new frm438Add(altyF);
            frm438.StartPosition = FormStartPosition.CenterScreen;
            frm438.Show();
            this.Close();
        }

        private void lookUpProjectTag_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lookUpProjectTag.EditValue = null;
            }
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then defers to the base
        /// form.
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
