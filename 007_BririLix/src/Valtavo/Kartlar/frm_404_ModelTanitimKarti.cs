using Reel.Entities.ViewModels.StockModelViewModels;

// A screen its callers open and no file of the first commit holds; nothing there says what it shows.
// The product card opens it with the chosen brand and reads back the model it saved.
namespace BririLix.Valtavo.Kartlar
{
    public class frm_404_ModelTanitimKarti : DevExpress.XtraEditors.XtraForm
    {
        public StockModelViewModel StockModel { get; set; }

        public frm_404_ModelTanitimKarti(int id)
        {
        }

        public frm_404_ModelTanitimKarti(int id, int stockBrandId)
        {
        }
    }
}
