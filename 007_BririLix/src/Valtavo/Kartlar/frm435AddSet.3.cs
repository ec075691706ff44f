/*
 * Event handlers for a stock-card form that edits the stock's unit list, its ÖTV settings and a
 * project tag. The unit handlers share the _stokBirimleri collection: the add buttons append fixed
 * unit rows only when their unit number is absent and then call RefreshStokBirimler, while
 * gridViewUnits_ShowingEditor decides which cells of those rows may be edited. The ÖTV combo
 * switches the related amount and list editors between locked and editable.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils.Commands;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia;
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZPLDotNet;
using Tools = TeldaRia.Tools;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm435AddSet : DevExpress.XtraEditors.XtraForm
    {
        #region **DEĞERLER**



        #endregion
        #region **DEĞER YÖNETİMİ**

        #endregion

        #region **FORM İŞLEMLERİ**

        /// <summary>
        /// Managed components are released only when disposing is true, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region **OLAYLAR**
        private void cmbOtvUygulama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOtvUygulama.SelectedIndex < 0) return;
            // The cast depends on the combo items being in the same order as the
            // OTVUygulamaTipleri values.
            OTVUygulamaTipleri otvUygulamaTipleri = (OTVUygulamaTipleri)cmbOtvUygulama.SelectedIndex;

            switch (otvUygulamaTipleri)
            {
                case OTVUygulamaTipleri.Orana_Göre:
                    // Orana_Göre locks the amount/rate field, clears its value and puts the list
                    // combo on its first item; any other type unlocks both editors and clears the
                    // list selection with -1.
                    clcOtvTutarOran.ReadOnly = true;
                    cmbOtvListeno.ReadOnly = true;
                    clcOtvTutarOran.EditValue = null;
                    cmbOtvListeno.SelectedIndex = 0;
                    break;
                default:
                    clcOtvTutarOran.ReadOnly = false;
                    cmbOtvListeno.ReadOnly = false;
                    cmbOtvListeno.SelectedIndex = -1;
                    break;
            }
        }
        private void gridViewUnits_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Values come from the focused row of gridViewUnits, while the focused column is taken
            // from the sender view.
            int BirimNo = Tools.Tamsayi(gridViewUnits.GetFocusedRowCellValue(gridViewUnits.Columns["BirimNo"]));
            Reel.Entities.Enums.YesNoTypes OtomatikBarkod = (Reel.Entities.Enums.YesNoTypes)Tools.Tamsayi(gridViewUnits.GetFocusedRowCellValue(gridViewUnits.Columns["OtomatikBarkod"]));
            // 1 EŞİT KATSAYI

            if(BirimNo == 1)
            {
                if(view.FocusedColumn.FieldName == "KatsayiString")
                {
                    e.Cancel = true;
                }
            }

            // 2 VE 3 EŞİT BİRİMADI

            if(BirimNo == 2 || BirimNo == 3)
            {
                if(view.FocusedColumn.FieldName == "BirimAdi")
                {
                    e.Cancel = true;
                }
            }
            
            // EŞİT OTOMATİKBARKOD

            if(OtomatikBarkod == Reel.Entities.Enums.YesNoTypes.Evet || OtomatikBarkod == Reel.Entities.Enums.YesNoTypes.Hayir)
            {
                if(view.FocusedColumn.FieldName == "BarkodNo")
                {
                    e.Cancel = true;
                }
            }
        }
        private void btnKartonEkle_Click(object sender, EventArgs e)
        {
            // Unit 3 is added only once, so repeated clicks leave a single KARTON row.
            if(!_stokBirimleri.Any(x => x.BirimNo == 3))
            {
                _stokBirimleri.Add(new Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitAddViewModelHDF
                { BirimNo = 3, BirimAdi = "KARTON", OtomatikBarkod = Reel.Entities.Enums.YesNoTypes.Hayir, Katsayi = null, KatsayiString = string.Empty });
                RefreshStokBirimler();
            }
            
        }

        private void btnBirimEkle_Click(object sender, EventArgs e)
        {
            var birim1 = _stokBirimleri.Where(x => x.BirimNo == 1).Select(x => x.BirimAdi).FirstOrDefault();
            // Unit 1 must have a name before a fifth unit can be added.
            if (string.IsNullOrEmpty(birim1))
            {
                _tl.ShowWarningMessage(this, this.Text, "1. Birim Adını Seçtikten Sonra İşleminize Devam Edebilirsiniz!");
            }
            else if ( birim1 == "ADET" || birim1 == "METRE")
            {
                _tl.ShowWarningMessage(this, this.Text, "1. Birim ADET Ve METRE Harici Birim Olursa 5. Birim Ekleyebilirsiniz!");
            }
            else if (!_stokBirimleri.Any(x => x.BirimNo == 5))
            {
                _stokBirimleri.Add(new Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockUnitAddViewModelHDF
                { BirimNo = 5, BirimAdi = "ADET", OtomatikBarkod = Reel.Entities.Enums.YesNoTypes.Hayir, Katsayi = null, KatsayiString = string.Empty });
                RefreshStokBirimler();
            }
            
        }
        private void gridViewStockCode_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView _View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (_View == null) return;
            // Negative row handles are grid rows that are not data rows, such as group rows; these
            // get a height of 20, and data rows keep their default height.
            if (e.RowHandle < 0)
            {
                e.RowHeight = 20;
            }
        }
        private void Btnedit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
        }
        void ShowFormTickedAdd(int id)
        {
            frm435EtiketEkle frm = new frm435EtiketEkle(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            // The label form runs modally, so the call returns only when it closes; it is then
            // disposed, because a form shown with ShowDialog is not disposed when it closes.
            frm.ShowDialog();
            frm.Dispose();
            try
            {

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        void ShowForm(int id)
        {
            
        }


        private void lookUpProjectTag_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Delete button clears the tag, by setting the editor's value to null.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lookUpProjectTag.EditValue = null;
            }
        }

        #endregion
    }
}
