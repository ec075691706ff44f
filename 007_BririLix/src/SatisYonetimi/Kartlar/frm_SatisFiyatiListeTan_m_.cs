/*
 * Shows the price list definitions in a read-only grid and edits one through two fields; the
 * constructor's handlers and Listele share the grid, the fields and the model object. Both Listele
 * and Kaydet go through the model's result object: on failure its Sonuc text is shown as a warning
 * and nothing else changes. On success Listele reads Sonuc as JSON into a DataTable. The grid
 * stays empty until Listele is pressed or a save succeeds.
 */
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using TeldaRia;
using ZallaNix.MIKRO.MDL;

namespace BririLix.SatisYonetimi.Kartlar
{
    /// <summary>
    /// The screen Tools maps menu 423 to: the ERP's sales price list definitions (LANVEVIK_SATIS_PROJE_FIYATLARI_MDL's
    /// STOK_SATIS_FIYAT_LISTE_TANIMLARI_Listele), and Kaydet adds a list under its number or renames it; a row picked in the grid
    /// fills the number and name.
    /// </summary>
    public class frm_SatisFiyatiListeTanımı : API.Modules.BolumFormu
    {
        readonly LANVEVIK_SATIS_PROJE_FIYATLARI_MDL _mdl = new LANVEVIK_SATIS_PROJE_FIYATLARI_MDL();
        readonly Sistem.Tools _tl = new Sistem.Tools();
        readonly CalcEdit clcListeNo = new CalcEdit { Name = "clcListeNo" };
        readonly TextEdit txtListeAdi = new TextEdit { Name = "txtListeAdi" };
        readonly GridControl gridListeler = new GridControl { Name = "gridListeler" };
        readonly GridView gridViewListeler = new GridView();

        public frm_SatisFiyatiListeTanımı()
        {
            Text = "Satış Fiyatı Liste Tanımı";
            gridListeler.MainView = gridViewListeler;
            // Editing is off so the grid only picks rows; changes go through the two fields and
            // Kaydet.
            gridViewListeler.OptionsBehavior.Editable = false;
            gridViewListeler.FocusedRowChanged += (s, e) =>
            {
                // A negative handle means no data row is focused, so the fields keep their values.
                if (gridViewListeler.FocusedRowHandle < 0) return;
                clcListeNo.EditValue = gridViewListeler.GetFocusedRowCellValue("sfl_sirano");
                txtListeAdi.Text = Tools.getstring(gridViewListeler.GetFocusedRowCellValue("sfl_aciklama"));
            };
            Alan("Liste No", clcListeNo);
            Alan("Liste Adı", txtListeAdi);
            Dugme("Listele", (s, e) => Listele());
            Dugme("Kaydet", (s, e) =>
            {
                var sonuc = _mdl.STOK_SATIS_FIYAT_LISTE_TANIMLARI_Kaydet(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(clcListeNo.EditValue), txtListeAdi.Text);
                if (!sonuc.Basarili) { _tl.ShowWarningMessage(this, Text, sonuc.Sonuc); return; }
                // Reloading after a successful save shows the new or renamed list.
                Listele();
            });
            Bolum(gridListeler);
        }

        void Listele()
        {
            var sonuc = _mdl.STOK_SATIS_FIYAT_LISTE_TANIMLARI_Listele(TeldaRia.Utilities.Oturum.o);
            if (!sonuc.Basarili) { _tl.ShowWarningMessage(this, Text, sonuc.Sonuc); return; }
            // Here Sonuc holds the table as JSON, where on failure it held the message text.
            gridListeler.DataSource = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
            gridViewListeler.BestFitColumns();
        }
    }
}
