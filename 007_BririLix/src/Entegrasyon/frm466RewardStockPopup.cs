using System.Windows.Forms;
using ZallaNix.Entegrasyon;

namespace BririLix.Entegrasyon
{
    /// <summary>
    /// Popup of frm466Add that gives back one gift product of the promotion: the user fills the row's fields
    /// and confirms; the caller reads SelectedProduct after DialogResult.OK.
    /// </summary>
    public class frm466RewardStockPopup : DevExpress.XtraEditors.XtraForm
    {
        public mdl466.PromotionRewardViewModel SelectedProduct { get; private set; }

        private readonly PropertyGrid _grid = new PropertyGrid();
        private readonly Button _btnOk = new Button();
        private readonly Button _btnCancel = new Button();

        public frm466RewardStockPopup()
        {
            SelectedProduct = new mdl466.PromotionRewardViewModel { IsActive = true };
            Text = "Hediye Ürün";
            Width = 480;
            Height = 420;
            _grid.Dock = DockStyle.Fill;
            _grid.ToolbarVisible = false;
            _grid.SelectedObject = SelectedProduct;
            _btnOk.Text = "Tamam";
            _btnOk.Dock = DockStyle.Bottom;
            _btnOk.DialogResult = DialogResult.OK;
            _btnCancel.Text = "Vazgeç";
            _btnCancel.Dock = DockStyle.Bottom;
            _btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(_grid);
            Controls.Add(_btnOk);
            Controls.Add(_btnCancel);
            AcceptButton = _btnOk;
            CancelButton = _btnCancel;
        }
    }
}
