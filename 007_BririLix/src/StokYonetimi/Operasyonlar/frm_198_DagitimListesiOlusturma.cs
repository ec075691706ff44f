/*
 * Builds a distribution table for a chosen date and optional category: one row per product, with
 * stock, a Kalan balance and three decimal columns per depot, lets the user edit each depot's
 * given amount, then saves it or sends it to print. Load fetches the depot list once into _depolar
 * and builds the schema of the shared _dt table, which is bound to the grid. Refresh fills product
 * rows, proposes given amounts from order and request figures, then overlays amounts already
 * recorded for that date. Editing a given cell recomputes Kalan, and cell painting colours rows by
 * Kalan. Save commits the pending edit, requires today's date and no negative given amount, and
 * sends every depot except number 1.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ReelClassLibrary;
using BririLix.Sistem.PrintOptions;
using ZallaNix.MIKRO.MDL;
using ZallaNix.StokYonetimi.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.StokYonetimi.Operasyonlar.mdl_198_DagitimListesi;
namespace BririLix.StokYonetimi.Operasyonlar
{
    public partial class frm_198_DagitimListesiOlusturma : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Used only through MesajGoster, which each handler calls with the form's title and a
        /// message.
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// One model instance serves every distribution call: depots, amounts, order figures,
        /// recorded amounts, save, detail and print data.
        /// </summary>
        private mdl_198_DagitimListesi mdl;
        private STOK_KATEGORILERI_MDL mdlstokkategori;
        private STOKLAR_MDL mdlstoklar;
        /// <summary>
        /// Table bound to the grid. Load builds its columns once, and the refresh handlers clear
        /// and refill only its rows, so the columns survive every refresh.
        /// </summary>
        DataTable _dt = new DataTable();
        /// <summary>
        /// Depot list read once in Load. It decides which per-depot columns exist, and every later
        /// lookup of those columns by name depends on it.
        /// </summary>
        List<depolar> _depolar = new List<depolar>();
        /// <summary>
        /// Order and requested amounts per product and depot from the last fetch, matched to grid
        /// rows on stokkodu and depono.
        /// </summary>
        List<dagitim> _dagitim = new List<dagitim>();
        /// <summary>
        /// Amounts already recorded for the date. When any exist they replace the proposed given
        /// amounts of every depot except number 1.
        /// </summary>
        List<dagitilan> _dagitilan = new List<dagitilan>();
        /// <summary>
        /// InitializeComponent must run first, so the designer controls exist before any handler
        /// can touch them.
        /// </summary>
        public frm_198_DagitimListesiOlusturma()
        {
            InitializeComponent();
            mdl = new mdl_198_DagitimListesi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdlstokkategori = new STOK_KATEGORILERI_MDL();
            mdlstoklar = new STOKLAR_MDL();
        }

        /// <summary>
        /// The order of steps matters: fixed columns first, then three columns per depot, then
        /// binding, and only then the grid column settings, because viewds.Columns holds a column
        /// only after RefreshGrid binds _dt.
        /// </summary>
        private void frm_198_DagitimListesiOlusturma_Load(object sender, EventArgs e)
        {
            try
            {
                dttarih.DateTime = DateTime.Now.Date;
                btntumunugizle_ItemClick(null, null);
                for (int i = 0; i < viewds.Columns.Count; i++)
                {
                    viewds.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
                // The four fixed columns are added by name. Their texts are used as keys in every
                // later handler and must match the column names in the server result.
                _dt.Columns.Add("Ürün Kodu");
                _dt.Columns.Add("Ürün Adı");
                _dt.Columns.Add("Depodaki Miktar", typeof(decimal));
                _dt.Columns.Add("Kalan", typeof(decimal));
                // If the depot call fails, a warning is shown and loading stops, so no per-depot
                // columns exist and later lookups by depot column name will not find them.
                DefaultReturn dr = mdl.DagitilacakDepolar();
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = new DataTable();
                // The result text is parsed into a DataTable, serialised back to JSON with
                // Tools.tojson and parsed again as a typed depolar list.
                dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                _depolar = Newtonsoft.Json.JsonConvert.DeserializeObject<List<depolar>>(Tools.tojson(dt));
                foreach (var item in _depolar)
                {
                    // Each depot adds three decimal columns whose names come from its own methods.
                    // DataTable refuses a duplicate column name with an exception, which the catch
                    // reports, so the names must differ across depots.
                    _dt.Columns.Add(item.verilenkolonadi(), typeof(decimal));
                    _dt.Columns.Add(item.sipariskolonadi(), typeof(decimal));
                    _dt.Columns.Add(item.istenenkolonadi(), typeof(decimal));
                }
                // Binding here makes the grid create one column per _dt column, which the
                // following loops then reach by name.
                RefreshGrid();
                
                // Every column is made read-only first, and then only the given column of each
                // depot is opened for editing, so those are the only values a user can type.
                for (int i = 0; i < viewds.Columns.Count; i++)
                {
                    viewds.Columns[i].OptionsColumn.AllowEdit=false;
                }
                foreach (var item in _depolar)
                {
                    viewds.Columns[item.verilenkolonadi()].OptionsColumn.AllowEdit=true;
                }
                // Pinning the four product columns keeps code, name, stock and Kalan visible while
                // the user scrolls sideways through the depot columns.
                viewds.Columns["Ürün Kodu"].Fixed = FixedStyle.Left;
                viewds.Columns["Ürün Adı"].Fixed = FixedStyle.Left;
                viewds.Columns["Depodaki Miktar"].Fixed = FixedStyle.Left;
                viewds.Columns["Kalan"].Fixed = FixedStyle.Left;
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Setting the source to null and then back to the same table makes the grid rebind to _dt.
        /// Because ColumnAutoWidth is off, BestFitColumns then sizes each column to its content.
        /// </summary>
        private void RefreshGrid()
        {
            ds.DataSource = null;
            ds.DataSource = _dt;
            viewds.BestFitColumns();
        }
        /// <summary>
        /// Refresh runs three server calls in order. Product rows come first, then order and
        /// request figures with proposed given amounts, then recorded given amounts. A failure at
        /// any step shows the message and returns, so later steps are skipped and the rows stay as
        /// far as they were filled.
        /// </summary>
        private void btnyenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Clear removes rows only. The depot columns built in Load stay in place.
                _dt.Clear();
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // Both the date and the text of the category editor are sent as filters. An empty
                // category text is passed on as it is.
                DefaultReturn dr = mdl.DagitilacakMiktarlar(dttarih.DateTime.Date, btnKategori.Text);
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = new DataTable();
                dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                foreach (DataRow item in dt.Rows)
                {
                    DataRow drwnew = _dt.NewRow();
                    drwnew["Ürün Kodu"] = Tools.getstring(item["Ürün Kodu"]);
                    drwnew["Ürün Adı"] = Tools.getstring(item["Ürün Adı"]);
                    drwnew["Depodaki Miktar"] = Tools.getdeci(item["Depodaki Miktar"]);
                    _dt.Rows.Add(drwnew);
                }
                dr = mdl.DagitilacakSiparisMiktari(dttarih.DateTime.Date, btnKategori.Text);
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                dt = new DataTable();
                dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                _dagitim = Newtonsoft.Json.JsonConvert.DeserializeObject<List<dagitim>>(Tools.tojson(dt));
                // For each product row, each depot takes the first _dagitim entry that matches
                // both code and depot number. Later duplicate entries are ignored.
                foreach (DataRow item in _dt.Rows)
                {
                    decimal toplamsiparis = _dagitim.Where(x => x.stokkodu == Tools.getstring(item["Ürün Kodu"])).Sum(x => x.siparismiktari);
                    decimal toplamistenen = _dagitim.Where(x => x.stokkodu == Tools.getstring(item["Ürün Kodu"])).Sum(x => x.istenenmiktar);
                    decimal kalan = Tools.getdeci(item["Depodaki Miktar"]) - toplamsiparis;
                    // With katsayi at 1, an entry with order 5 and requested 3 proposes
                    // Tools.Tamsayi(5 + 3 * 1), that is Tamsayi(8), as the given amount.
                    decimal katsayi = 1;
                    foreach (var item2 in _depolar)
                    {
                        dagitim drchcek = _dagitim.Where(x => x.stokkodu == Tools.getstring(item["Ürün Kodu"]) && x.depono == item2.dep_no).FirstOrDefault();
                        if (drchcek != null)
                        {
                            item[item2.sipariskolonadi()] = drchcek.siparismiktari;
                            item[item2.istenenkolonadi()] = drchcek.istenenmiktar;
                            item[item2.verilenkolonadi()] = Tools.Tamsayi(drchcek.siparismiktari+(drchcek.istenenmiktar * katsayi));
                        }
                        else
                        {
                            item[item2.sipariskolonadi()] = 0;
                            item[item2.istenenkolonadi()] = 0;
                            item[item2.verilenkolonadi()] = 0;
                        }
                    }
                }
                dr = mdl.DagitilanMiktar(dttarih.DateTime.Date);
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                dt = new DataTable();
                dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                _dagitilan = Newtonsoft.Json.JsonConvert.DeserializeObject<List<dagitilan>>(Tools.tojson(dt));
                // An empty result keeps the proposals from the previous step. Otherwise every
                // depot except number 1 is overwritten: with the recorded amount when a record
                // matches, or with 0 when none does, even if a proposal existed.
                if (_dagitilan.Count > 0)
                {
                    foreach (DataRow item in _dt.Rows)
                    {
                        // Depot number 1 is skipped, so its given amount always keeps the proposal
                        // computed above.
                        foreach (var item2 in _depolar.Where(x=>x.dep_no!=1))
                        {
                            dagitilan dr1 = _dagitilan.Where(x => x.stokkodu == Tools.getstring(item["Ürün Kodu"]) && x.depono == item2.dep_no).FirstOrDefault();
                            if (dr1 != null)
                            {
                                item[item2.verilenkolonadi()] = Tools.Tamsayi(dr1.miktar);
                            }
                            else
                            {
                                item[item2.verilenkolonadi()] = 0;
                            }
                        }
                    }

                }
                RefreshGrid();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        private void btncikis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // PostEditor writes the value still being typed into the row. Without it, the last
            // edited cell would be read from _dt with its old value.
            viewds.PostEditor();
            // Only the current day can be saved. Any other date shows an error and nothing is
            // sent.
            if (dttarih.DateTime.Date != DateTime.Now.Date)
            {
                System.Windows.Forms.MessageBox.Show("Bugün hariç kayıt yapamazsınız", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            // Every row and every depot is checked before anything is sent. One negative given
            // amount aborts the whole save, so nothing is saved in part.
            foreach (DataRow item in _dt.Rows)
            {
                foreach (var item2 in _depolar)
                {
                    if (Tools.getdeci(item[item2.verilenkolonadi()]) < 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Araca verilen 0'dan küçük olamaz", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);               
                // Depot number 1 is left out of the list sent with the table, which matches its
                // exclusion from the recorded-amount overlay in refresh.
                DefaultReturn dr = mdl.DagitimListesiKaydet(_depolar.Where(x => x.dep_no != 1).ToList(), _dt, dttarih.DateTime.Date);
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "İşlem Tamam", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);


            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Enabled = true;
            }

        }
        /// <summary>
        /// FocusedRowHandle is negative when no data row is focused, for example on a group row,
        /// and then nothing happens.
        /// </summary>
        private void btndetay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (viewds.FocusedRowHandle < 0)
            {
                return;
            }
            string colname = viewds.FocusedColumn.FieldName;
            // Finds the depot that owns the focused column through any of its three column names.
            // If the focused column belongs to no depot the loop never runs, and break limits it
            // to one detail dialog at most.
            foreach (var item in _depolar.Where(x => x.verilenkolonadi() == colname || x.sipariskolonadi() == colname || x.istenenkolonadi() == colname))
            {               
                // Detail is requested for the focused row's Ürün Kodu, the matched depot number
                // and the selected date.
                DefaultReturn dr = mdl.UrunDagitilacakSiparisDetay(Tools.getstring(viewds.GetRowCellValue(viewds.FocusedRowHandle, viewds.Columns["Ürün Kodu"])), item.dep_no, dttarih.DateTime.Date);
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = new DataTable();
                dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                BririLix.UserControl.F10 F10 = new BririLix.UserControl.F10(dt, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                F10.ShowDialog();
                break;
            }
        }
        /// <summary>
        /// Does the same as the first two steps of refresh but skips the recorded-amount overlay,
        /// so every given amount goes back to order plus requested. Unlike refresh, it does not
        /// show the loading indicator.
        /// </summary>
        private void btnsiparisleritekrargetir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                _dt.Clear();
                DefaultReturn dr = mdl.DagitilacakMiktarlar(dttarih.DateTime.Date, btnKategori.Text);
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = new DataTable();
                dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                foreach (DataRow item in dt.Rows)
                {
                    DataRow drwnew = _dt.NewRow();
                    drwnew["Ürün Kodu"] = Tools.getstring(item["Ürün Kodu"]);
                    drwnew["Ürün Adı"] = Tools.getstring(item["Ürün Adı"]);
                    drwnew["Depodaki Miktar"] = Tools.getdeci(item["Depodaki Miktar"]);
                    _dt.Rows.Add(drwnew);
                }
                dr = mdl.DagitilacakSiparisMiktari(dttarih.DateTime.Date, btnKategori.Text);
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                dt = new DataTable();
                dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                _dagitim = Newtonsoft.Json.JsonConvert.DeserializeObject<List<dagitim>>(Tools.tojson(dt));
                foreach (DataRow item in _dt.Rows)
                {
                    decimal toplamsiparis = _dagitim.Where(x => x.stokkodu == Tools.getstring(item["Ürün Kodu"])).Sum(x => x.siparismiktari);
                    decimal toplamistenen = _dagitim.Where(x => x.stokkodu == Tools.getstring(item["Ürün Kodu"])).Sum(x => x.istenenmiktar);
                    decimal kalan = Tools.getdeci(item["Depodaki Miktar"]) - toplamsiparis;
                    decimal katsayi = 1;
                    foreach (var item2 in _depolar)
                    {
                        dagitim drchcek = _dagitim.Where(x => x.stokkodu == Tools.getstring(item["Ürün Kodu"]) && x.depono == item2.dep_no).FirstOrDefault();
                        if (drchcek != null)
                        {
                            item[item2.sipariskolonadi()] = drchcek.siparismiktari;
                            item[item2.istenenkolonadi()] = drchcek.istenenmiktar;                            
                            item[item2.verilenkolonadi()] = Tools.Tamsayi(drchcek.siparismiktari + (drchcek.istenenmiktar * katsayi));
                        }
                        else
                        {
                            item[item2.sipariskolonadi()] = 0;
                            item[item2.istenenkolonadi()] = 0;
                            item[item2.verilenkolonadi()] = 0;
                        }
                    }
                }
                RefreshGrid();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        private void btntasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Design and print both fetch the same DataSet from Yazdir using the category text
                // and the date. The form's Tag, turned into a number, is passed as the menu
                // number.
                DefaultReturn dr = mdl.Yazdir(btnKategori.Text, dttarih.DateTime.Date);
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataSet dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(dr.Sonuc);
                PrintFunctions pf = new PrintFunctions();
                dr = pf.FormTasarla(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), "", dt, this);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btnyazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DefaultReturn dr = mdl.Yazdir(btnKategori.Text, dttarih.DateTime.Date);
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // This local ds hides the grid field of the same name for the rest of this method.
                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(dr.Sonuc);
                PrintFunctions pf = new PrintFunctions();
                // The profile sends a direct print, with pdf as the export option, an empty file
                // name and printer name, and a form chosen by the program for the menu number from
                // Tag.
                PrintProfile pp = new PrintProfile() { exp = enumarations.exportoptions.pdf, filename = string.Empty, formsecme = enumarations.PrintFormSec.id_programdan, menuno =Tools.Tamsayi(this.Tag), printname = "", printtype = enumarations.PrintType.print };
                dr = pf.FormYazdir(Utilities.Oturum.o, pp, ds, this, 1);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The depot base name is the focused column's name with any " Sipariş" or " İstenen"
        /// suffix removed, and the two columns are found again by adding the suffixes back. Any
        /// exception, for example when no column has the built name, is swallowed by the empty
        /// catch.
        /// </summary>
        private void btnsecilidepogoster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string ad = viewds.FocusedColumn.FieldName.Replace(" Sipariş", "").Replace(" İstenen","");
                viewds.Columns[ad + " Sipariş"].Visible = true;
                viewds.Columns[ad + " İstenen"].Visible = true;
            }
            catch (Exception)
            {

            }
        }

        private void btnsecilidepogizle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string ad = viewds.FocusedColumn.FieldName.Replace(" Sipariş", "").Replace(" İstenen", "");
                viewds.Columns[ad + " Sipariş"].Visible = false;
                viewds.Columns[ad + " İstenen"].Visible = false;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Show and hide act only on the order and requested columns of each depot. The given
        /// columns always stay visible.
        /// </summary>
        private void btntumunugoster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (var item in _depolar)
            {
                viewds.Columns[item.sipariskolonadi()].Visible = true;
                viewds.Columns[item.istenenkolonadi()].Visible = true;
            }
        }

        /// <summary>
        /// Load calls this before _depolar is filled, so that call goes through no depots.
        /// </summary>
        private void btntumunugizle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (var item in _depolar)
            {
                viewds.Columns[item.sipariskolonadi()].Visible = false;
                viewds.Columns[item.istenenkolonadi()].Visible = false;
            }
        }

        /// <summary>
        /// Runs only for a depot's given column. Kalan is stock minus the sum of every depot's
        /// given amount in that row: stock 100 with given amounts 30 and 50 gives Kalan 20. If
        /// setting Kalan triggers this handler again, the first check returns, because Kalan is not
        /// a given column.
        /// </summary>
        private void viewds_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            string colname = e.Column.FieldName;
            if (_depolar.Where(x => x.verilenkolonadi() == colname).Count() == 0)
            {
                return;
            }
            decimal kalan = Tools.getdeci(viewds.GetRowCellValue(e.RowHandle, viewds.Columns["Depodaki Miktar"]));
            foreach (var item in _depolar)
            {
                kalan = kalan - Tools.getdeci(viewds.GetRowCellValue(e.RowHandle, viewds.Columns[item.verilenkolonadi()]));
            }
            viewds.SetRowCellValue(e.RowHandle, viewds.Columns["Kalan"], kalan);
        }

        /// <summary>
        /// Each cell in a row takes its colour from that row's Kalan: below 0 is Tomato, from 0 up
        /// to but not including 0.1 is GreenYellow, and anything else keeps the default. For
        /// example, -2 is Tomato, 0.05 is GreenYellow and 5 is unchanged.
        /// </summary>
        private void viewds_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows, so they are left unpainted.
            if (e.RowHandle < 0)
            {
                return;
            }
            decimal kalan = Tools.getdeci(viewds.GetRowCellValue(e.RowHandle, viewds.Columns["Kalan"]));
            if (kalan < 0)
            {
                e.Appearance.BackColor = Color.Tomato;
            }
            else if (kalan < 0.1M)
            {
                e.Appearance.BackColor = Color.GreenYellow;
            }
        }

        private void btnKategori_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // The category list is loaded with the menu number from Tag and shown in a
                // selection dialog. On a selection, the value of its first column becomes the
                // category editor's text, which refresh, the order fetch and printing then send as
                // their filter.
                DefaultReturn dr = mdlstokkategori.GetAll(Utilities.Oturum.o, Tools.Tamsayi(this.Tag));
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                BririLix.UserControl.F10 f10 = new BririLix.UserControl.F10(dt, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                f10.ShowDialog();
                if (f10.selected)
                {
                    btnKategori.Text = Tools.getstring(f10.GetValue(0));


                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Adds one product row picked from a stock search run with empty search text. Code, name
        /// and stock come from the first three columns of the selection, and the depot columns of
        /// the new row stay empty until refresh or editing fills them.
        /// </summary>
        private void btnStokEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);              
                DefaultReturn dr = mdlstoklar.StokKoduArama(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), "", 0);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                BririLix.UserControl.F10 F10 = new BririLix.UserControl.F10(dt, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                F10.ShowDialog();
                if (F10.selected)
                {
                    DataRow dr1 = _dt.NewRow();
                    dr1["Ürün Kodu"] = Tools.getstring(F10.GetValue(0));
                    dr1["Ürün Adı"] = Tools.getstring(F10.GetValue(1));
                    dr1["Depodaki Miktar"] = Tools.getstring(F10.GetValue(2));
                    _dt.Rows.Add(dr1);
                    // The new row is rebound and shown right away. Its Kalan is filled only when
                    // one of its given cells is edited.
                    RefreshGrid();
                }
                F10.Dispose();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
    }
}
