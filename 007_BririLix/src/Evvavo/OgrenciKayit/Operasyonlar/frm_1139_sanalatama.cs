/*
 * Moves students into and out of a virtual class section and saves the change. On load, the form
 * fills a branch lookup and a class-level lookup. Picking a class level loads only the virtual
 * sections for the chosen branch and level. Listele fetches students and splits them between two
 * grids: the left grid (dsTum) holds students outside the selected section, and the right grid
 * (dsSube) holds those already in it. Ekle and Çıkar move ticked rows between the grids while
 * keeping two pending-change lists. Kaydet sends those lists to mdl.Kaydet and then empties every
 * list, so Listele must run before moving students and again to see the saved result.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ReelClassLibrary.Evvavo.Kartlar;
using ReelClassLibrary.Evvavo.Sistem.Kartlar;
using ZallaNix.Evvavo.BLL;
using ZallaNix.Evvavo.OgrenciKayit.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Evvavo.OgrenciKayit.Operasyonlar
{
    public partial class frm_1139_sanalatama : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Sistem
        /// <summary>
        /// Shared helper used here only for MesajGoster, which every warning, error and success
        /// message goes through.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        #endregion

        #region BLL
        BLL_SUBELER mdlsubeler;
        BLL_SINIFLAR mdlsiniflar;
        BLL_SINIF_SUBELERI mdlsinifsubeleri;
        #endregion

        #region MDL
        /// <summary>
        /// Provides SanalSinifOgrenciListesi for listing and Kaydet for saving; it is built once in
        /// the constructor with the current session.
        /// </summary>
        mdl_1096_ogrencisubeatama mdl;
        #endregion

        #region Degiskenler
        List<mdl_1096_ogrencisubeatama.DATA> dsTum = new List<mdl_1096_ogrencisubeatama.DATA>();
        List<mdl_1096_ogrencisubeatama.DATA> dsSube = new List<mdl_1096_ogrencisubeatama.DATA>();
        /// <summary>
        /// dsEklenenler holds moved-in students whose sinifsubeguid differs from the selected
        /// section, and dsCikarilanlar holds moved-out students whose sinifsubeguid matches it.
        /// Moving a student back cancels the earlier entry instead of adding one to the opposite
        /// list.
        /// </summary>
        List<mdl_1096_ogrencisubeatama.DATA> dsEklenenler = new List<mdl_1096_ogrencisubeatama.DATA>();
        List<mdl_1096_ogrencisubeatama.DATA> dsCikarilanlar = new List<mdl_1096_ogrencisubeatama.DATA>();
        #endregion

        public frm_1139_sanalatama()
        {
            InitializeComponent();
           
            mdlsubeler = new BLL_SUBELER();
            mdlsiniflar = new BLL_SINIFLAR();
            mdlsinifsubeleri = new BLL_SINIF_SUBELERI();
            mdl = new mdl_1096_ogrencisubeatama(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // Binding the empty lists before PopulateColumns lets each grid build its columns from
            // the DATA properties, even before any rows exist.
            gridControlTum.DataSource = dsTum;
            gridViewTum.PopulateColumns();
            gridControlSube.DataSource = dsSube;
            gridViewSube.PopulateColumns();
        }

        private void frm_1139_sanalatama_Load(object sender, EventArgs e)
        {
            // The splitter is placed at half the primary screen's width, not half the form's
            // width.
            splitContainerControl1.SplitterPosition = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / 2;
            // Results carry Basarili and Sonuc; Sonuc is read as JSON on success and shown as the
            // message text on failure.
            var result = mdlsubeler.Listele(Utilities.Oturum.o);
            if (!result.Basarili)
            {
                // On failure the form is disabled while the message is shown, then re-enabled. The
                // early return leaves the later lookups unfilled.
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            List<REEL_SUBELER> lstsube = JsonConvert.DeserializeObject<List<REEL_SUBELER>>(result.Sonuc);
            // Clearing DataSource before assigning the new list drops the previous binding first.
            searchlookupsube.Properties.DataSource = null;
            searchlookupsube.Properties.DataSource = lstsube;
            searchlookupsube.Properties.DisplayMember = "sube_adi";
            // With sube_kod as ValueMember, EditValue is the branch code, which later calls read
            // through Tools.getstring.
            searchlookupsube.Properties.ValueMember = "sube_kod";

            result = mdlsiniflar.Listele(Utilities.Oturum.o);
            if (!result.Basarili)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            List<REEL_SINIFLAR> lstsinifduzeyi = JsonConvert.DeserializeObject<List<REEL_SINIFLAR>>(result.Sonuc);
            lookupsinifduzeyi.Properties.DataSource = null;
            lookupsinifduzeyi.Properties.DataSource = lstsinifduzeyi;
            // EditValue becomes snf_guid, which later calls read with Tools.getguid.
            lookupsinifduzeyi.Properties.ValueMember = "snf_guid";
            lookupsinifduzeyi.Properties.DisplayMember = "snf_adi";
            lookupsinifduzeyi.Properties.PopulateViewColumns();
            lookupsinifduzeyi.Properties.View.OptionsView.ShowAutoFilterRow = true;
            lookupsinifduzeyi.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            SharedForms.Loading.Close();
        }

        private void searchlookupsube_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the branch clears the class level. When the level held a value, its
            // EditValueChanged handler runs with null and empties the section lookup, so a section
            // from another branch cannot stay selected.
            lookupsinifduzeyi.EditValue = null;
        }

        private void lookupsinifduzeyi_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared class level empties the section list and its selection; no server call
                // is made.
                if (lookupsinifduzeyi.EditValue == null)
                {
                    lookupsinifsube.Properties.DataSource = null;
                    lookupsinifsube.EditValue = null;
                    return;
                }
                // Sections are queried by branch code together with class level guid.
                var result = mdlsinifsubeleri.SinifDuzeyineGöreListele(Utilities.Oturum.o, Tools.getstring(searchlookupsube.EditValue), Tools.getguid(lookupsinifduzeyi.EditValue));
                if (!result.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                List<REEL_SINIF_SUBELERI> lstsinifsube = JsonConvert.DeserializeObject<List<REEL_SINIF_SUBELERI>>(result.Sonuc);
                // Only rows flagged snfsube_sanalsinifmi are offered, ordered by snfsube_kodu.
                var lstsininsube = lstsinifsube.Where(x => x.snfsube_sanalsinifmi).OrderBy(x => x.snfsube_kodu).ToList();
                lookupsinifsube.Properties.DataSource = null;
                lookupsinifsube.Properties.DataSource = lstsininsube;
                lookupsinifsube.Properties.ValueMember = "snfsube_guid";
                lookupsinifsube.Properties.DisplayMember = "snfsube_adi";
                lookupsinifsube.Properties.PopulateViewColumns();
                lookupsinifsube.Properties.View.OptionsView.ShowAutoFilterRow = true;
                lookupsinifsube.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                // VisibleIndex -1 hides a column. These lookups are by property name, so a name
                // that is not a column ends in the catch block below.
                lookupsinifsube.Properties.View.Columns["snfsube_guid"].VisibleIndex = -1;
                lookupsinifsube.Properties.View.Columns["snfsube_akademikyil"].VisibleIndex = -1;
                lookupsinifsube.Properties.View.Columns["snfsube_sube"].VisibleIndex = -1;
                lookupsinifsube.Properties.View.Columns["snfsube_sube"].VisibleIndex = -1;
                lookupsinifsube.Properties.View.Columns["snfsube_okulduzeyguid"].VisibleIndex = -1;
                lookupsinifsube.Properties.View.Columns["snfsube_sinifduzeyguid"].VisibleIndex = -1;
                lookupsinifsube.Properties.View.Columns["snfsube_kontejyan"].VisibleIndex = -1;
                lookupsinifsube.Properties.View.Columns["snfsube_sanalsinifmi"].VisibleIndex = -1;
                lookupsinifsube.Properties.View.Columns["snfsube_kodu"].Caption = "Şube Kodu";
                lookupsinifsube.Properties.View.Columns["snfsube_adi"].Caption = "Şube Adı";
                lookupsinifsube.Properties.View.Columns["snfsube_sirano"].VisibleIndex = -1;
                lookupsinifsube.Properties.View.Columns["snfsube_alanguid"].VisibleIndex = -1;
                lookupsinifsube.Properties.View.Columns["snfsube_dersguid"].VisibleIndex = -1;
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown to the user.
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Saving with no pending moves only warns and makes no server call.
                if (dsEklenenler.Count == 0 && dsCikarilanlar.Count == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, "Kayıt Edilecek Değişiklik Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // Both change lists go in one call, keyed by branch code and the currently
                // selected section guid.
                var result = mdl.Kaydet(Tools.getstring(searchlookupsube.EditValue), Tools.getguid(lookupsinifsube.EditValue), dsEklenenler, dsCikarilanlar);
                if (!result.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // After a successful save, all four lists become new empty lists and both grids
                // are rebound. The grids show nothing until Listele runs again.
                dsTum = new List<mdl_1096_ogrencisubeatama.DATA>();
                dsSube = new List<mdl_1096_ogrencisubeatama.DATA>();
                dsEklenenler = new List<mdl_1096_ogrencisubeatama.DATA>();
                dsCikarilanlar = new List<mdl_1096_ogrencisubeatama.DATA>();
                RefreshViewSube();
                RefreshViewTum();
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        public void RefreshViewTum()
        {
            // Setting DataSource to null and back makes the grid take the current list instance.
            // The lists are plain List<T> and raise no change events, and the fields are also
            // replaced with new instances.
            gridControlTum.DataSource = null;
            gridControlTum.DataSource = dsTum;
            gridViewTum.BestFitColumns();
        }

        public void RefreshViewSube()
        {
            gridControlSube.DataSource = null;
            gridControlSube.DataSource = dsSube;
            gridViewSube.BestFitColumns();
        }

        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Pending changes are discarded at the start of every listing, even when the
                // checks below stop it.
                dsEklenenler = new List<mdl_1096_ogrencisubeatama.DATA>();
                dsCikarilanlar = new List<mdl_1096_ogrencisubeatama.DATA>();
                if (searchlookupsube.EditValue == null)
                {
                    tl.MesajGoster(Text, "Şube Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    searchlookupsube.Focus();
                    return;
                }
                if (lookupsinifsube.EditValue == null)
                {
                    tl.MesajGoster(Text, "Sınıf Şube Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    lookupsinifsube.Focus();
                    return;
                }

                // The loading screen opens here, and every exit path after this point closes it.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var result = mdl.SanalSinifOgrenciListesi(Tools.getstring(searchlookupsube.EditValue), Tools.getguid(lookupsinifsube.EditValue));

                if (!result.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The result is parsed into an untyped DataTable, so the column names read below
                // must match the JSON keys.
                DataTable dtogrenci = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                dsTum = new List<mdl_1096_ogrencisubeatama.DATA>();
                dsSube = new List<mdl_1096_ogrencisubeatama.DATA>();

                for (int i = 0; i < dtogrenci.Rows.Count; i++)
                {
                    // Each row starts unticked (sec false); kayitno comes from the ogrencino
                    // column.
                    mdl_1096_ogrencisubeatama.DATA data = new mdl_1096_ogrencisubeatama.DATA
                    {
                        sec = false,
                        adsoyad = Tools.getstring(dtogrenci.Rows[i]["adsoyad"]),
                        kayitno = Tools.Tamsayi(dtogrenci.Rows[i]["ogrencino"]),
                        sanalguid = Tools.getguid(dtogrenci.Rows[i]["sanalguid"]),
                        sinifsubeguid = Tools.getguid(dtogrenci.Rows[i]["snfsube_guid"]),
                        subeadi = Tools.getstring(dtogrenci.Rows[i]["subeadi"]),
                        tcno = Tools.getstring(dtogrenci.Rows[i]["ogr_tcno"]),
                        ogrenciguid = Tools.getguid(dtogrenci.Rows[i]["ogr_guid"])
                    };
                    // Example: with section G selected, a row whose snfsube_guid is G goes to the
                    // right grid; a row with any other guid, including an empty one, goes to the
                    // left grid.
                    if (Tools.getguid(dtogrenci.Rows[i]["snfsube_guid"]) == Tools.getguid(lookupsinifsube.EditValue))
                    {
                        dsSube.Add(data);
                    }
                    else
                    {
                        dsTum.Add(data);
                    }
                }

                RefreshViewTum();
                RefreshViewSube();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        private void btnekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // PostEditor commits a checkbox still being edited in the focused cell, so the sec
            // values read below are current.
            gridViewTum.PostEditor();
            // With no valid focused row, such as an empty grid, the click does nothing and shows
            // no message.
            if (!gridViewTum.IsValidRowHandle(gridViewTum.FocusedRowHandle))
                return;
            var lstogr = dsTum.FindAll(x => x.sec == true);
            if (lstogr.Count == 0)
            {
                tl.MesajGoster(Text, "Eklemek İstediğiniz Öğrencileri Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                searchlookupsube.Focus();
                return;
            }
            foreach (var g in lstogr)
            {
                g.sec = false;
                // Example: a student from section X moved into G is added to dsEklenenler. A
                // student originally in G who was taken out earlier is removed from
                // dsCikarilanlar, leaving no net change.
                if (g.sinifsubeguid != Tools.getguid(lookupsinifsube.EditValue))
                {
                    dsEklenenler.Add(g);
                }
                else
                {
                    var rem = dsCikarilanlar.Find(x => x.ogrenciguid == g.ogrenciguid);
                    if (rem != null)
                        dsCikarilanlar.Remove(rem);
                }
                // The same DATA object moves between lists, and it is unticked first so it arrives
                // unselected in the other grid.
                dsSube.Add(g);
                dsTum.Remove(g);
            }
            RefreshViewTum();
            RefreshViewSube();
        }

        private void btncikar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same commit-then-check step as Ekle, applied to the right grid.
            gridViewSube.PostEditor();
            if (!gridViewSube.IsValidRowHandle(gridViewSube.FocusedRowHandle))
                return;
            var lstogr = dsSube.FindAll(x => x.sec == true);
            if (lstogr.Count == 0)
            {
                tl.MesajGoster(Text, "Çıkarmak İstediğiniz Öğrencileri Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                searchlookupsube.Focus();
                return;
            }
            foreach (var g in lstogr)
            {
                g.sec = false;
                // Mirror of Ekle: a student originally in the section is recorded in
                // dsCikarilanlar. A student added only in this session is dropped from
                // dsEklenenler instead.
                if (g.sinifsubeguid == Tools.getguid(lookupsinifsube.EditValue))
                {
                    dsCikarilanlar.Add(g);
                }
                else
                {
                    var rem = dsEklenenler.Find(x => x.ogrenciguid == g.ogrenciguid);
                    if (rem != null)
                        dsEklenenler.Remove(rem);
                }
                // Removal is by reference, which works because the grids and lists share the same
                // DATA instances.
                dsSube.Remove(g);
                dsTum.Add(g);
            }
            RefreshViewTum();
            RefreshViewSube();
        }
    }
}
