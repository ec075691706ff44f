/*
 * Adds a fifth stock unit on button click: it checks that unit 1 is named, that the name is in the
 * model's allowed list, and that no unit 5 exists, then appends an "ADET" row with automatic
 * barcode and refreshes the unit list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ReelClassLibrary;
using ZallaNix.Valtavo.Kartlar;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frm435Edit : DevExpress.XtraEditors.XtraForm
    {
        private void btnBirimEkle_Click(object sender, EventArgs e)
        {
            // FirstOrDefault yields null when no unit is numbered 1, and IsNullOrEmpty then
            // catches both null and an empty name.
            var firstUnit = _stokBirimleri.Where(x => x.BirimNo == 1).Select(x => x.BirimAdi).FirstOrDefault();
            if (string.IsNullOrEmpty(firstUnit))
            {
                _tl.ShowWarningMessage(this, this.Text, "1. Birim Adını Seçtikten Sonra İşleminize Devam Edebilirsiniz!");
                return;
            }
            // The name is trimmed and compared ignoring case, so " kg " matches an allowed "KG".
            if (!_mdl.besinciBirimBirimler.Contains(firstUnit?.Trim(), StringComparer.OrdinalIgnoreCase))
            {
                var yedinci = string.Join(" | ", _mdl.besinciBirimBirimler);
                _tl.ShowWarningMessage(this, this.Text, $"1. Birim {yedinci} Olursa 5.Birim Ekleyebilirsiniz!");
                return;
            }
            var sonBirimKontrol = _stokBirimleri.Any(x => x.BirimNo == 5);
            // Returns silently when unit 5 exists, so repeated clicks add no duplicate row.
            if (sonBirimKontrol) return;
            _stokBirimleri.Add(new StockUnitEditViewModelHDF()
            {
                BirimNo = 5,
                BirimAdi = "ADET",
                OtomatikBarkod = YesNoTypes.EVET,
                Katsayi = null,
                KatsayiString = string.Empty,
                BarkodNo = string.Empty
            });
            // Reached only after a row was added.
            RefreshStokBirimler();
        }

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
