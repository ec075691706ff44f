/*
 * Ribbon button handlers for the firm card drive five grid-and-dock-panel lists: dtortaklikyapisi,
 * dtistenecekbelgeler, dtnakitakisbelgeleri, dtodemevadesi and dttahsilatvadesi. Each list handler
 * fetches its list from mdl using the text of txtfirmakodu, receives it as a JSON string,
 * deserializes it into a List of the matching mdl_25_firmatanitimkarti model type, binds it to its
 * grid and shows its dock panel. Add-row and delete-row buttons change that in-memory list through
 * the grid. The save buttons for the requested-documents and cash-flow lists send the whole list
 * and the firm code back to mdl, then clear the list and reload it by calling the list handler
 * directly. Shared helpers check the firm code box and empty grids, show the loading overlay and
 * error messages, and hide the leading guid column again after every rebind.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using BririLix.Sistem;
using BririLix.SharedForms;
using TeldaRia;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraLayout;
using TeldaRia.Utilities;

namespace BririLix.FinansYonetimi.REELFINANS.Kartlar
{
    public partial class frm_25_firmatanitimkarti : RibbonForm
    {
        /// <summary>
        /// Only the first column is examined, so the guid field must come first in the model's
        /// property order; if it is elsewhere, or the grid has no columns, nothing is hidden. A
        /// VisibleIndex of -1 removes the column from view but keeps it bound, so the guid value
        /// still travels with each row.
        /// </summary>
        private static void GuidSutununuGizle(GridView view, string alanAdi)
        {
            if (view.Columns.Count > 0)
            {
                if (view.Columns[0].FieldName == alanAdi)
                    view.Columns[0].VisibleIndex = -1;
            }
        }

        /// <summary>
        /// Returns true, after warning the user and focusing the code box, when the action must not
        /// proceed.
        /// </summary>
        private bool FirmaKoduEksik()
        {
            // The test is whether the code box is still enabled, not whether it contains text, so
            // a filled but editable box still blocks every list handler.
            if (txtfirmakodu.Enabled)
            {
                // The form is disabled while the modal message is open and re-enabled once the
                // user dismisses it; the same pattern is used by every message in this file.
                Enabled = false;
                tl.MesajGoster(this.Text, "Firma Kodunu Belirtiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
                txtfirmakodu.Focus();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shared failure path for every list and save handler; the message shown is the Sonuc text
        /// that mdl returned.
        /// </summary>
        private void HataGoster(string mesaj)
        {
            // Save handlers open the overlay before calling mdl, so it is closed here before the
            // message box appears. List handlers reach this without having opened it.
            Loading.Close();
            Enabled = false;
            tl.MesajGoster(this.Text, mesaj, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            Enabled = true;
        }

        /// <summary>
        /// In tab-form mode the overlay is sized and placed over the parent container instead of
        /// this form, so it covers the whole tab host.
        /// </summary>
        private void LoadingGoster()
        {
            if (Oturum.o.session.program.tabformkullan)
                Loading.Show(Parent.Size, Parent.Location);
            else
                Loading.Show(Size, Location);
        }

        /// <summary>
        /// RowCount is read from the grid view, not the backing list. A grid holding only newly
        /// added blank rows still counts as non-empty and passes this check.
        /// </summary>
        private bool SatirYokUyarisi(GridView view)
        {
            if (view.RowCount == 0)
            {
                Enabled = false;
                tl.MesajGoster(this.Text, "Kayıt Etmek İçin Satır Ekleyiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
                txtfirmakodu.Focus();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the focused row from the bound list through the view, then hides the guid column
        /// again.
        /// </summary>
        private static void SeciliSatiriSil(GridView view, string guidAlani)
        {
            // Negative handles mean no data row is focused, or that a group or new-item row is
            // focused, so nothing is deleted.
            if (view.FocusedRowHandle < 0)
                return;

            view.DeleteRow(view.FocusedRowHandle);
            GuidSutununuGizle(view, guidAlani);
        }

        /// <summary>
        /// The add-row handlers for all five lists follow this same sequence, differing only in the
        /// list, the model type and the guid field.
        /// </summary>
        private void btnortaklikyapisi_satirekle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits any cell still being edited into the list before the new row is appended, so
            // that edit is kept.
            gridViewortaklikyapisi.PostEditor();
            var satir = new mdl_25_firmatanitimkarti.OrtaklikYapisi();
            dtortaklikyapisi.Add(satir);
            // A List<T> raises no change notifications, so the grid is unbound and rebound to make
            // it show the appended item. RefreshData then redraws the grid from the list.
            gridControlortaklikyapisi.DataSource = null;
            gridControlortaklikyapisi.DataSource = dtortaklikyapisi;
            gridViewortaklikyapisi.RefreshData();
            GuidSutununuGizle(gridViewortaklikyapisi, "oy_guid");
        }

        private void btnortaklikyapisi_satirsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            SeciliSatiriSil(gridViewortaklikyapisi, "oy_guid");
        }

        /// <summary>
        /// The list handlers for all five lists follow this pattern. The newly deserialized list
        /// replaces the field, so later add, delete and save actions work on this new instance.
        /// </summary>
        private void btnortaklikyapisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (FirmaKoduEksik())
                return;

            // On success, Sonuc carries a JSON array. On failure it carries the message text
            // passed to HataGoster.
            DefaultReturn sonuc = mdl.OrtaklikYapisiListele(txtfirmakodu.Text);
            if (!sonuc.Basarili)
            {
                HataGoster(sonuc.Sonuc);
                return;
            }

            dtortaklikyapisi = JsonConvert.DeserializeObject<List<mdl_25_firmatanitimkarti.OrtaklikYapisi>>(sonuc.Sonuc);
            gridControlortaklikyapisi.DataSource = dtortaklikyapisi;
            // PopulateColumns rebuilds the columns from the model's public properties, which puts
            // the guid column back on screen; the next line hides it again.
            gridViewortaklikyapisi.PopulateColumns();
            GuidSutununuGizle(gridViewortaklikyapisi, "oy_guid");
            dockortaklikyapisi.Visibility = DockVisibility.Visible;
        }

        /// <summary>
        /// Save flow: reject an empty grid, show the overlay, send the list with the firm code
        /// text, then report the result.
        /// </summary>
        private void btnistenecekbelgeler_kaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SatirYokUyarisi(gridViewistecekbelgeler))
                return;

            LoadingGoster();
            // The whole list is sent, including rows that were added but left blank.
            DefaultReturn sonuc = mdl.IstenecekBilgilerKaydet(dtistenecekbelgeler, txtfirmakodu.Text);
            if (!sonuc.Basarili)
            {
                HataGoster(sonuc.Sonuc);
                return;
            }

            Loading.Close();
            tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The list is emptied and then reloaded from the server by calling the list handler
            // with null arguments, which it never reads. The reload goes through FirmaKoduEksik
            // again, and if that fetch fails the grid stays bound to this now empty list.
            dtistenecekbelgeler.Clear();
            btnistenecekbelgeler_ItemClick(null, null);
        }

        private void btnistenecekbelgeler_kapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            dockistenecekbelgeler.Visibility = DockVisibility.Hidden;
        }

        private void btnistenecekbelgeler_satirsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            SeciliSatiriSil(gridViewistecekbelgeler, "belge_guid");
        }

        private void btnistenecekbelgeler_satirekle_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewistecekbelgeler.PostEditor();
            var satir = new mdl_25_firmatanitimkarti.IstenecekBelgeler();
            dtistenecekbelgeler.Add(satir);
            gridControlistenecekbelgeler.DataSource = null;
            gridControlistenecekbelgeler.DataSource = dtistenecekbelgeler;
            gridViewistecekbelgeler.RefreshData();
            GuidSutununuGizle(gridViewistecekbelgeler, "belge_guid");
        }

        private void btnistenecekbelgeler_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (FirmaKoduEksik())
                return;

            DefaultReturn sonuc = mdl.IstenecekBilgilerListele(txtfirmakodu.Text);
            if (!sonuc.Basarili)
            {
                HataGoster(sonuc.Sonuc);
                return;
            }

            dtistenecekbelgeler = JsonConvert.DeserializeObject<List<mdl_25_firmatanitimkarti.IstenecekBelgeler>>(sonuc.Sonuc);
            gridControlistenecekbelgeler.DataSource = dtistenecekbelgeler;
            gridViewistecekbelgeler.PopulateColumns();
            GuidSutununuGizle(gridViewistecekbelgeler, "belge_guid");
            dockistenecekbelgeler.Visibility = DockVisibility.Visible;
        }

        private void btnnakitakisiicinistenecekbelgeler_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (FirmaKoduEksik())
                return;

            // The cash-flow list uses the same belge_guid field name as the requested-documents
            // list, so both grids hide their first column by that name.
            DefaultReturn sonuc = mdl.NakitAkisBelgeleriListele(txtfirmakodu.Text);
            if (!sonuc.Basarili)
            {
                HataGoster(sonuc.Sonuc);
                return;
            }

            dtnakitakisbelgeleri = JsonConvert.DeserializeObject<List<mdl_25_firmatanitimkarti.NakitAkisBelgeleri>>(sonuc.Sonuc);
            gridControlnakitakisbelgeleri.DataSource = dtnakitakisbelgeleri;
            gridViewnakitakisbelgeleri.PopulateColumns();
            GuidSutununuGizle(gridViewnakitakisbelgeleri, "belge_guid");
            docknakitakisbelgeleri.Visibility = DockVisibility.Visible;
        }

        private void btnnakitakisbelgeleri_kaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SatirYokUyarisi(gridViewnakitakisbelgeleri))
                return;

            LoadingGoster();
            DefaultReturn sonuc = mdl.NakitAkisBelgeleriKaydet(dtnakitakisbelgeleri, txtfirmakodu.Text);
            if (!sonuc.Basarili)
            {
                HataGoster(sonuc.Sonuc);
                return;
            }

            Loading.Close();
            tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Same clear-then-reload sequence as the requested-documents save, this time through
            // the cash-flow list handler.
            dtnakitakisbelgeleri.Clear();
            btnnakitakisiicinistenecekbelgeler_ItemClick(null, null);
        }

        private void btnnakitakisbelgeleri_close_ItemClick(object sender, ItemClickEventArgs e)
        {
            docknakitakisbelgeleri.Visibility = DockVisibility.Hidden;
        }

        private void btnnakitakisbelgeleri_satirekle_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewnakitakisbelgeleri.PostEditor();
            var satir = new mdl_25_firmatanitimkarti.NakitAkisBelgeleri();
            dtnakitakisbelgeleri.Add(satir);
            gridControlnakitakisbelgeleri.DataSource = null;
            gridControlnakitakisbelgeleri.DataSource = dtnakitakisbelgeleri;
            gridViewnakitakisbelgeleri.RefreshData();
            GuidSutununuGizle(gridViewnakitakisbelgeleri, "belge_guid");
        }

        private void btnnakitakisbelgeleri_satirsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            SeciliSatiriSil(gridViewnakitakisbelgeleri, "belge_guid");
        }

        private void btnodemevadesi_kapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            dockodemevadeleri.Visibility = DockVisibility.Hidden;
        }

        private void btnodemevadesi_satirekle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Posts the pending edit, then appends a blank OdemeVadesi row and rebinds, as the
            // other add-row handlers do.
            gridViewodemevadesi.PostEditor();
            var satir = new mdl_25_firmatanitimkarti.OdemeVadesi();
            dtodemevadesi.Add(satir);
            gridControlodemevadesi.DataSource = null;
            gridControlodemevadesi.DataSource = dtodemevadesi;
            gridViewodemevadesi.RefreshData();
            GuidSutununuGizle(gridViewodemevadesi, "odemevadesi_guid");
        }

        private void btnodemevadesi_satirsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            SeciliSatiriSil(gridViewodemevadesi, "odemevadesi_guid");
        }

        private void btnodemevadeleri_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (FirmaKoduEksik())
                return;

            DefaultReturn sonuc = mdl.OdemeVadesiListele(txtfirmakodu.Text);
            if (!sonuc.Basarili)
            {
                HataGoster(sonuc.Sonuc);
                return;
            }

            // The payment-term rows deserialize into OdemeVadesi objects and are keyed by
            // odemevadesi_guid, which is the field name used when the column is hidden.
            dtodemevadesi = JsonConvert.DeserializeObject<List<mdl_25_firmatanitimkarti.OdemeVadesi>>(sonuc.Sonuc);
            gridControlodemevadesi.DataSource = dtodemevadesi;
            gridViewodemevadesi.PopulateColumns();
            GuidSutununuGizle(gridViewodemevadesi, "odemevadesi_guid");
            dockodemevadeleri.Visibility = DockVisibility.Visible;
        }

        private void btntahsilatvadesi_close_ItemClick(object sender, ItemClickEventArgs e)
        {
            docktahsilatvadesi.Visibility = DockVisibility.Hidden;
        }

        private void btntahsilatvadesi_satirekle_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewtahsilatvadesi.PostEditor();
            var satir = new mdl_25_firmatanitimkarti.TahsilatVadesi();
            dttahsilatvadesi.Add(satir);
            gridControltahsilatvadesi.DataSource = null;
            gridControltahsilatvadesi.DataSource = dttahsilatvadesi;
            gridViewtahsilatvadesi.RefreshData();
            GuidSutununuGizle(gridViewtahsilatvadesi, "tahsilatvadesi_guid");
        }

        private void btntahsilatvadesi_satirsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            SeciliSatiriSil(gridViewtahsilatvadesi, "tahsilatvadesi_guid");
        }

        private void btntahsilatvadeleri_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (FirmaKoduEksik())
                return;

            // The collection-term list is fetched with the same firm code check and failure
            // handling as the other lists, and is keyed by tahsilatvadesi_guid.
            DefaultReturn sonuc = mdl.TahsilatVadesiListele(txtfirmakodu.Text);
            if (!sonuc.Basarili)
            {
                HataGoster(sonuc.Sonuc);
                return;
            }

            dttahsilatvadesi = JsonConvert.DeserializeObject<List<mdl_25_firmatanitimkarti.TahsilatVadesi>>(sonuc.Sonuc);
            gridControltahsilatvadesi.DataSource = dttahsilatvadesi;
            gridViewtahsilatvadesi.PopulateColumns();
            GuidSutununuGizle(gridViewtahsilatvadesi, "tahsilatvadesi_guid");
            docktahsilatvadesi.Visibility = DockVisibility.Visible;
        }

        /// <summary>
        /// Designer-pattern disposal: the components container is released only when disposing is
        /// true, and the base form is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
