/*
 * Runs a two-mode stock transfer screen: a loading mode that moves rows from a source depot to a
 * target depot, and a return mode that moves them back, with one ribbon page per mode. Because the
 * designer hides the tab headers, the ribbon page selection is what swaps the two grids. The
 * header holds a date, a source depot preset from menu parameters, a target depot and a note.
 * Entering or picking a depot looks up its name and then reloads the grid of the active mode.
 * Loading rows live in a List bound to gridControlYukleme, while return rows arrive as a DataTable
 * and are turned into the same row type only when saved. SetParameters must run before the
 * source-depot defaults are applied, which Load does in that order.
 */
using Utilities = TeldaRia.Utilities;
using DEPOLAR_MDL = ZallaNix.MIKRO.MDL.DEPOLAR_MDL;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using BririLix.SharedForms;
using ZallaNix;
using ZallaNix.MIKRO;
using ZallaNix.MIKRO.MDL;
using ZallaNix.Sistem.PrintOptions;
using ZallaNix.StokYonetimi.Evraklar;
using JalmeRia;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BririLix.Sistem.PrintOptions;
using BririLix.UserControl;

namespace BririLix.StokYonetimi.Evraklar
{
    public partial class frm_64_aracyukleme : RibbonForm
    {
        /// <summary>
        /// Data access for this screen: menu parameters, the depot list, load and return listings,
        /// saving, order detail and print data.
        /// </summary>
        mdl_64_aracyukleme mdl;
        /// <summary>
        /// Used only to resolve a depot number to its name when Return is pressed in either depot
        /// number box.
        /// </summary>
        mdldepolar mdldepo;
        /// <summary>
        /// Used once, in Load, to fetch the name of the parameter-supplied source depot.
        /// </summary>
        DEPOLAR_MDL mdldepolar;
        /// <summary>
        /// Rows of the loading grid. Yenile and btnyeni_ItemClick replace the instance, so the grid
        /// must be rebound afterwards through RefreshYuklemeGrid. btnkaydet_ItemClick sends this
        /// same list and writes CikisDepoNo into its rows.
        /// </summary>
        List<mdl_64_aracyukleme.Satir> _dataSource;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        Params p = new Params();
        /// <summary>
        /// Source depot number taken from menu parameter 1001. It stays 0 when the parameter is
        /// absent, and Load prefills the source depot only when the value is above 0.
        /// </summary>
        int Depo = 0;
        /// <summary>
        /// Taken from menu parameter 1007. It defaults to 1, so the source depot editors stay
        /// enabled unless the parameter reads exactly 0.
        /// </summary>
        int KaynakDepoDegisirebilirmi = 1;
        
        public frm_64_aracyukleme()
        {
            InitializeComponent();
            // All three models are created right after InitializeComponent, before Load or any
            // handler can run, because those use them directly.
            mdl = new mdl_64_aracyukleme(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdldepo = new mdldepolar(Utilities.Oturum.o,Utilities.Oturum.o.session);
            mdldepolar = new DEPOLAR_MDL();
            _dataSource = new List<mdl_64_aracyukleme.Satir>();
            // Binding the empty list and calling PopulateColumns builds the columns from the row
            // type's properties up front. That way field names such as DepodakiMiktar and Miktar,
            // which gridviewyukleme_RowCellStyle compares against, exist before any data loads.
            gridControlYukleme.DataSource = _dataSource;
            gridViewYukleme.PopulateColumns();
            // The depot ButtonEdits bind their search button to F10, so the ribbon's F10 menu key
            // is turned off to leave that key to the lookups.
            ribbon.Manager.UseF10KeyForMenu = false;
            // The same session flag also decides, in the lookup and return-save handlers, whether
            // the loading overlay is sized to the Parent or to this form.
            if (Utilities.Oturum.o.session.program.tabformkullan)
            {
                ribbon.RibbonStyle = RibbonControlStyle.Office2013;
            }
            else
            {
                ribbon.RibbonStyle = RibbonControlStyle.Office2007;
            }
        }

        public void SetParameters()
        {
            // Tag is read as the menu number, and the model returns that menu's parameter set as
            // JSON.
            int menuno = Tools.Tamsayi(Tag);
            DefaultReturn sonuc = mdl.MenuParametreleri(menuno);
            // On failure Depo and KaynakDepoDegisirebilirmi keep their field defaults of 0 and 1,
            // so Load then leaves the source depot empty and editable.
            if (!sonuc.Basarili)
            {
                tl.ShowWarningMessage(this, Text, "Parametre Bilgileri Okunamadı!");
                return;
            }
            // Each parameter is matched on its number, and a missing entry leaves the matching
            // field untouched. Example: a list holding only parametreno 1001 with sonuc "3" sets
            // Depo to 3 and keeps KaynakDepoDegisirebilirmi at 1.
            List<Params.Parametre> list = JsonConvert.DeserializeObject<List<Params.Parametre>>(sonuc.Sonuc);
            Params.Parametre pa = list.Find(x => (int)x.parametreno == 1001);
            if (pa != null)
            {
                Depo = Tools.Tamsayi(pa.sonuc);
            }
            Params.Parametre pa2 = list.Find(x => (int)x.parametreno == 1007);
            if (pa2 != null)
            {
                KaynakDepoDegisirebilirmi = Tools.Tamsayi(pa2.sonuc);
            }
        }

        private void frm_64_aracyukleme_Load(object sender, EventArgs e)
        {
            // Parameters must be read first, because both Depo and KaynakDepoDegisirebilirmi are
            // checked right below.
            SetParameters();

            if (Depo > 0)
            {
                // Prefills the source depot number and, if the lookup succeeds, its name. A failed
                // lookup leaves the name box empty and raises nothing.
                txtKaynakdepono.Text = Tools.getstring(Depo);
                DefaultReturn varsayıladepo = mdldepolar.DepoAdi(Utilities.Oturum.o, Tools.Tamsayi(txtKaynakdepono.Text));
                if (varsayıladepo.Basarili)
                {
                    txtKaynakdepoadi.Text = Tools.getstring(varsayıladepo.Sonuc);
                }
            }
            
            // Any value other than 0 enables the two source-depot editors. Only 0 locks them to
            // the parameter-supplied depot.
            if (Tools.Tamsayi(KaynakDepoDegisirebilirmi) == 0) 
            {
                txtKaynakdepoadi.Enabled = false;
                txtKaynakdepono.Enabled = false;
            }
            else
            { 
                txtKaynakdepoadi.Enabled = true; 
                txtKaynakdepono.Enabled = true;
            }

            // The default date is today at midnight. Focus goes to the target depot number so the
            // user can type it and press Return.
            dttarih.EditValue = DateTime.Now.Date;
            txtdepono.Select();
        }

        /// <summary>
        /// Wired to the target depot name box, yet it fills the target depot number, not the name.
        /// txtdepono_KeyDown then resolves the name and reloads.
        /// </summary>
        private void txtdepo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // With the tab-form flag set, the overlay covers the Parent control's area;
                // otherwise it covers this form's own bounds.
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    Loading.Show(Size, Location);
                }
                DefaultReturn degisken = mdl.DepoListesi();
                // On a failed depot list the overlay is closed first so it does not stay over the
                // form. The form is disabled around the call that reports degisken.Sonuc.
                if (!degisken.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, degisken.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The depot list is shown in an F10 dialog built from the returned table, and the
                // form stays disabled while the dialog is open.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(degisken.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                Loading.Close();
                Enabled = false;
                frm.ShowDialog();
                // Column 0 of the picked row becomes the depot number. A synthetic Return keypress
                // then runs the same name lookup and reload as typing the number by hand.
                if (frm.selected)
                {
                    txtdepono.Text = Tools.getstring(frm.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                frm.Dispose();
                Enabled = true;
            }
            catch (Exception x)
            {
                // Any exception re-enables the form and closes the overlay so neither is left
                // stuck, then passes the full exception text on.
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {            
            try
            {
                // An empty grid blocks saving before any overlay is shown.
                if (gridViewYukleme.RowCount <= 0)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Kayıt Edilecek Detay Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // PostEditor commits a cell that is still being edited into its row. Without it,
                // the last typed value would be missing from the list sent to the model.
                gridViewYukleme.PostEditor();
                Loading.Show(Utilities.Oturum.o, this);
                mdl_64_aracyukleme.Evrak evrak = new mdl_64_aracyukleme.Evrak();
                // The target depot comes from txtdepono, and the date is truncated to midnight.
                evrak.depono = Tools.Tamsayi(txtdepono.Text);
                evrak.aciklama = Tools.getstring(txtAciklama.Text);
                evrak.tarih = dttarih.DateTime.Date;
                // evrak.ds is the same list object as _dataSource, so the loop below also changes
                // the rows shown in the grid.
                evrak.ds = _dataSource;
                // Every row gets the source depot as its exit depot. For example, source 3 and
                // target 7 give depono 7, with CikisDepoNo 3 on each row.
                foreach(mdl_64_aracyukleme.Satir tempsatir in evrak.ds)
                {
                    tempsatir.CikisDepoNo = Tools.Tamsayi(txtKaynakdepono.Text);
                }
                DefaultReturn sonuc = mdl.YuklemeKaydet(evrak);
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                Loading.Close();
                Enabled = false;
                // On success the result JSON is read as a record summary, and its KayitAciklama
                // text is reported. The form is then reset as if YENİ were pressed, which clears
                // the target depot, note and rows but keeps the source depot.
                var kayitlar = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.ORTAK.EVRAK_KAYIT>(sonuc.Sonuc);
                tl.MesajGoster(Text, kayitlar.KayitAciklama, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Enabled = true;
                btnyeni_ItemClick(null, null);
            }
            catch (Exception x)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void RefreshYuklemeGrid()
        {
            // Setting DataSource to null and back forces the grid to re-read _dataSource. This is
            // needed because the field is often replaced by a new list, and a plain List raises no
            // change notifications. BestFitColumns then sizes the columns to the new content.
            gridControlYukleme.DataSource = null;
            gridControlYukleme.DataSource = _dataSource;
            gridViewYukleme.RefreshData();
            gridViewYukleme.BestFitColumns();
        }

        private void Yenile()
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // Lists loading rows for the selected date and target depot; the source depot is
                // not part of this query.
                DefaultReturn sonuc = mdl.YuklemeListele(dttarih.DateTime.Date, Tools.Tamsayi(txtdepono.Text));
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The fetched list replaces _dataSource outright, so rows that were entered but
                // not saved are discarded.
                _dataSource = new List<mdl_64_aracyukleme.Satir>();
                _dataSource = JsonConvert.DeserializeObject<List<mdl_64_aracyukleme.Satir>>(sonuc.Sonuc);
                RefreshYuklemeGrid();
                Loading.Close();
            }
            catch (Exception x)
            {
                Loading.Close();
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the order detail for the focused row's stokkodu on the selected date and target
        /// depot in an F10 dialog. Nothing is read back from that dialog.
        /// </summary>
        private void btnsiparidetay_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string tempstokkodu = Tools.getstring(gridViewYukleme.GetFocusedRowCellValue(gridViewYukleme.Columns["stokkodu"]));
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn degisken = mdl.SiparisDetay(dttarih.DateTime.Date, Tools.Tamsayi(txtdepono.Text), tempstokkodu);
                if (!degisken.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, degisken.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(degisken.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                Loading.Close();
                Enabled = false;
                frm.ShowDialog();
                frm.Dispose();
                Enabled = true;
            }
            catch (Exception x)
            {
                Loading.Close();
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists return rows for the date and the source depot, passing dttarih.DateTime without
        /// truncation, unlike the loading list. The grid is cleared first, so a failure or an empty
        /// result leaves it empty.
        /// </summary>
        private void YenileIade()
        {
            try
            {
                gridcontrolyuklemeiade.DataSource = null;
                DefaultReturn sonuc = mdl.YuklemeIadeListele(dttarih.DateTime, Tools.Tamsayi(txtKaynakdepono.Text));
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                // Columns are built and labelled only when rows came back. With zero rows the grid
                // keeps no data source and the setup below is skipped.
                if (dt.Rows.Count > 0)
                {
                    gridcontrolyuklemeiade.DataSource = dt;
                    gridviewyuklemeiade.PopulateColumns();
                    DevExpress.XtraGrid.Columns.GridColumn gckayitid = gridviewyuklemeiade.Columns["kayitid"];
                    DevExpress.XtraGrid.Columns.GridColumn gcstokkodu = gridviewyuklemeiade.Columns["stokkodu"];
                    DevExpress.XtraGrid.Columns.GridColumn gccikisdepono = gridviewyuklemeiade.Columns["cikisdepono"];
                    DevExpress.XtraGrid.Columns.GridColumn gcmiktar = gridviewyuklemeiade.Columns["miktar"];
                    DevExpress.XtraGrid.Columns.GridColumn gcdepodakimiktar = gridviewyuklemeiade.Columns["depodakimiktar"];
                    // kayitid and cikisdepono stay in the data, and so in the JSON built at save
                    // time, but VisibleIndex -1 hides them from the user.
                    gckayitid.VisibleIndex = -1;
                    gckayitid.Caption = "Kayıt ID";
                    gcstokkodu.Caption = "Stok Kodu";
                    gccikisdepono.Caption = "Valtavo Depo";
                    gccikisdepono.VisibleIndex = -1;
                    gcmiktar.Caption = "Miktar";
                    gcdepodakimiktar.Caption = "Depodaki Miktar";
                    // Every double column shows two decimals, so 12.5 appears as 12.50. All
                    // columns are locked here, and only miktar is unlocked afterwards, making the
                    // returned amount the only editable value.
                    for (int i = 0; i < gridviewyuklemeiade.Columns.Count; i++)
                    {
                        if (gridviewyuklemeiade.Columns[i].ColumnType == typeof(double))
                        {
                            gridviewyuklemeiade.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            gridviewyuklemeiade.Columns[i].DisplayFormat.FormatString = "N2";
                        }
                        gridviewyuklemeiade.Columns[i].OptionsColumn.AllowEdit = false;
                    }
                    gcmiktar.OptionsColumn.AllowEdit = true;
                }
                gridviewyuklemeiade.BestFitColumns();
                Loading.Close();
            }
            catch (Exception x)
            {
                Loading.Close();
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the loading header and grid for a new document. The source depot, whether set
        /// from parameters or picked earlier, is kept.
        /// </summary>
        private void btnyeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtdepoadi.Text = string.Empty;
            txtdepono.Text = string.Empty;
            txtAciklama.Text = string.Empty;
            dttarih.EditValue = DateTime.Now.Date;
            // A new empty list replaces _dataSource, so RefreshYuklemeGrid must rebind the grid to
            // it.
            _dataSource = new List<mdl_64_aracyukleme.Satir>();
            RefreshYuklemeGrid();
            txtdepono.Focus();
        }

        private void btnyenile_ItemClick(object sender, ItemClickEventArgs e)
        {
            Yenile();
        }

        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            // Tab headers are hidden in the designer, so this swap is the only way to switch
            // between the loading and return grids. Any page other than the loading page shows the
            // return grid.
            if (ribbon.SelectedPage.Name == "ribbonpagearacyukleme")
            {
                pagearacyukleme.PageVisible = true;
                pagearacyuklemeiade.PageVisible = false;
            }
            else
            {
                pagearacyukleme.PageVisible = false;
                pagearacyuklemeiade.PageVisible = true;
            }
        }

        /// <summary>
        /// Same lookup as txtdepo_ButtonClick, triggered from the target depot number box's search
        /// button or F10.
        /// </summary>
        private void txtdepono_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    Loading.Show(Size, Location);
                }
                DefaultReturn degisken = mdl.DepoListesi();
                if (!degisken.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, degisken.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(degisken.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                Loading.Close();
                Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtdepono.Text = Tools.getstring(frm.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                frm.Dispose();
                Enabled = true;
            }
            catch (Exception x)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resolves the typed target depot to its name. On success the reload follows the selected
        /// ribbon page, which ribbon_SelectedPageChanged keeps in step with the visible grid. The
        /// lookup handlers call this with a null sender, which is harmless because only e is read.
        /// </summary>
        private void txtdepono_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DefaultReturn sonuc = mdldepo.DepoIsmi(Tools.Tamsayi(txtdepono.Text));
                // On failure the name box keeps its old text and no reload happens.
                if (!sonuc.Basarili)
                {
                    Enabled = true;
                    Loading.Close();
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    txtdepoadi.Text = sonuc.Sonuc;
                    if (ribbon.SelectedPage.Name == "ribbonpagearacyukleme")
                    {
                        Yenile();
                    }
                    else
                    {
                        YenileIade();
                    }
                }
            }
        }

        private void btnlistele_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads the return grid from the current date and source depot.
            YenileIade();
        }

        /// <summary>
        /// Colors loading grid cells by value. DepodakiMiktar is green above 0, red below 0 and
        /// default at 0, while Miktar is green only above 0. For example, DepodakiMiktar -4 with
        /// Miktar 2 gives a red cell and a green cell in the same row.
        /// </summary>
        private void gridviewyukleme_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles mark non-data rows such as the auto filter row, which have no
            // values to test.
            if (e.RowHandle < 0) { return; }
            decimal depodakimiktar = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["DepodakiMiktar"]));
            decimal miktar = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["Miktar"]));
            // Both values are read for every cell, but only a cell whose FieldName matches,
            // compared with exact case, is colored.
            if (e.Column.FieldName == "DepodakiMiktar")
            {
                if (depodakimiktar > 0)
                {
                    e.Appearance.BackColor = Color.Green;
                }
                else if (depodakimiktar < 0)
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }
            if (e.Column.FieldName == "Miktar")
            {
                if (miktar > 0)
                {
                    e.Appearance.BackColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// Resets the return page's header and grid while keeping the source depot. With no data
        /// source, the save's RowCount check then blocks saving.
        /// </summary>
        private void btnyeniiade_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtdepoadi.Text = string.Empty;
            txtdepono.Text = string.Empty;
            txtAciklama.Text = string.Empty;
            dttarih.EditValue = DateTime.Now.Date;
            gridcontrolyuklemeiade.DataSource = null;
            txtdepono.Focus();
        }

        private void btnkaydetiade_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridviewyuklemeiade.RowCount <= 0)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Kayıt Edilecek Detay Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // PostEditor commits an unfinished miktar edit into the DataTable before it is
                // serialized.
                gridviewyuklemeiade.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    Loading.Show(Size, Location);
                }
                // The grid's DataTable goes through JSON into the shared row type, so its columns
                // are mapped onto Satir by name. Hidden columns such as kayitid are carried along
                // too.
                DataTable stk = gridcontrolyuklemeiade.DataSource as DataTable;
                List<mdl_64_aracyukleme.Satir> dslist = JsonConvert.DeserializeObject<List<mdl_64_aracyukleme.Satir>>(Tools.tojson(stk));
                mdl_64_aracyukleme.Evrak evrak = new mdl_64_aracyukleme.Evrak();
                // The roles are the reverse of btnkaydet_ItemClick: the document's depot is the
                // source depot, and each row's exit depot is the target depot. For example, source
                // 3 and target 7 give depono 3, with CikisDepoNo 7 on each row.
                evrak.depono = Tools.Tamsayi(txtKaynakdepono.Text);
                evrak.tarih = dttarih.DateTime.Date;
                evrak.aciklama = txtAciklama.Text;
                evrak.ds = new List<mdl_64_aracyukleme.Satir>();
                evrak.ds.AddRange(dslist);
                foreach (mdl_64_aracyukleme.Satir tempsatir in evrak.ds)
                {
                    tempsatir.CikisDepoNo = Tools.Tamsayi(txtdepono.Text);
                }
                DefaultReturn sonuc = mdl.YuklemeKaydetIade(evrak);
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                Loading.Close();
                Enabled = false;
                // After a successful save the record summary text is reported, and the return page
                // is reset through btnyeniiade_ItemClick.
                var kayitlar = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.ORTAK.EVRAK_KAYIT>(sonuc.Sonuc);
                tl.MesajGoster(Text, kayitlar.KayitAciklama, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Enabled = true;
                btnyeniiade_ItemClick(null, null);
            }
            catch (Exception x)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Colors the return grid the same way as the loading grid, but only for the lower-case
        /// depodakimiktar column that the return DataTable carries; miktar is left uncolored.
        /// </summary>
        private void gridviewyuklemeiade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0) { return; }
            decimal depodakimiktar = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["depodakimiktar"]));
            if (e.Column.FieldName == "depodakimiktar")
            {
                if (depodakimiktar > 0)
                {
                    e.Appearance.BackColor = Color.Green;
                }
                else if (depodakimiktar < 0)
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Exports the loading grid to an .xls file the user names, then offers to open it.
        /// </summary>
        private void btnxls_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog kaydet = new SaveFileDialog();
                kaydet.Filter = "Excel|*.xls";
                if (kaydet.ShowDialog() == DialogResult.OK)
                {
                    string pathname = "";
                    // The case-sensitive Replace calls strip .XLS and .xls before a single
                    // upper-case .XLS is appended, so report.xls becomes report.XLS.
                    pathname = kaydet.FileName.Replace(".XLS", "").Replace(".XLS", "").Replace(".xls", "").Replace(".xls", "") + ".XLS";

                    gridViewYukleme.ExportToXls(pathname);

                    DialogResult Soru = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (Soru == DialogResult.Yes)
                    {
                        Process.Start(pathname);
                    }
                }
                kaydet.Dispose();
            }
            catch (Exception x)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the loading grid as WYSIWYG .xlsx on a fixed sheet name without sheet grid
        /// lines. The view's print options are set to draw row and column lines and keep natural
        /// column widths, and those settings stay on the view after the export.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog kaydet = new SaveFileDialog();
                kaydet.Filter = "Excel|*.xlsx";
                if (kaydet.ShowDialog() == DialogResult.OK)
                {
                    string pathname = "";
                    // For data.xlsx, the .XLSX and .XLS passes find nothing and .xlsx is removed,
                    // giving data.XLSX. data.xls would lose .xls and also become data.XLSX.
                    pathname = kaydet.FileName.Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "") + ".XLSX";

                    XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                    options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    options.SheetName = "ORNEK YAZILIM";
                    options.ShowGridLines = false;
                    gridViewYukleme.OptionsPrint.PrintHorzLines = true;
                    gridViewYukleme.OptionsPrint.PrintVertLines = true;
                    gridViewYukleme.OptionsPrint.AutoWidth = false;
                    gridViewYukleme.ExportToXlsx(pathname, options);

                    DialogResult Soru = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (Soru == DialogResult.Yes)
                    {
                        Process.Start(pathname);
                    }
                }
                kaydet.Dispose();
            }
            catch (Exception x)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same .xls export as btnxls_ItemClick, applied to the return grid.
        /// </summary>
        private void btnxlsiade_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog kaydet = new SaveFileDialog();
                kaydet.Filter = "Excel|*.xls";
                if (kaydet.ShowDialog() == DialogResult.OK)
                {
                    string pathname = "";
                    pathname = kaydet.FileName.Replace(".XLS", "").Replace(".XLS", "").Replace(".xls", "").Replace(".xls", "") + ".XLS";

                    gridviewyuklemeiade.ExportToXls(pathname);

                    DialogResult Soru = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (Soru == DialogResult.Yes)
                    {
                        Process.Start(pathname);
                    }
                }
                kaydet.Dispose();
            }
            catch (Exception x)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the return grid to .xlsx with default options, so data.xlsx becomes data.XLSX.
        /// </summary>
        private void btnxlsxiade_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog kaydet = new SaveFileDialog();
                kaydet.Filter = "Excel|*.xlsx";
                if (kaydet.ShowDialog() == DialogResult.OK)
                {
                    string pathname = "";
                    pathname = kaydet.FileName.Replace(".XLSX", "").Replace(".XLSX", "").Replace(".xlsx", "").Replace(".xlsx", "") + ".XLSX";

                    gridviewyuklemeiade.ExportToXlsx(pathname);

                    DialogResult Soru = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (Soru == DialogResult.Yes)
                    {
                        Process.Start(pathname);
                    }
                }
                kaydet.Dispose();
            }
            catch (Exception x)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fetches the print data for the selected date and target depot, then opens the report
        /// designer for this menu's layouts with that data.
        /// </summary>
        private void btntasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintFunctions printfunctions = new PrintFunctions();
                DefaultReturn sonuc = mdl.Yazdir(dttarih.DateTime.Date, Tools.Tamsayi(txtdepono.Text));
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The print result arrives as a JSON DataSet, which is handed on as the report's
                // data.
                DataSet dmzs = JsonConvert.DeserializeObject<DataSet>(sonuc.Sonuc);
                sonuc = printfunctions.FormTasarla(Utilities.Oturum.o, Tools.Tamsayi(Tag), "", dmzs, this);
            }
            catch (Exception x)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Printing is a three-step chain, and each step stops on failure. First it fetches the
        /// DataSet for the date and target depot, then it lists the saved layouts for this menu
        /// number, then it prints the layout the user picks.
        /// </summary>
        private void btnyazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintFunctions printfunctions = new PrintFunctions();
                DefaultReturn sonuc = mdl.Yazdir(dttarih.DateTime.Date, Tools.Tamsayi(txtdepono.Text));
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataSet dmzs = JsonConvert.DeserializeObject<DataSet>(sonuc.Sonuc);
                mdlprintfunctions mdlprint = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
                sonuc = mdlprint.RepxListele(Tools.Tamsayi(Tag), "");
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // Rname stays empty unless a layout is picked. Closing the dialog without a choice
                // ends the method before anything prints.
                string Rname = "";
                var table = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                var frm = new F10(table, Size, Location);
                Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    // Column 1 of the picked row is taken as the layout name passed in
                    // RepxFormName.
                    Rname = Tools.getstring(frm.GetValue(1));
                }
                else
                {
                    return;
                }
                // The profile asks for a direct print to the default printer, with no explicit
                // printer name.
                PrintProfile printprofile = new PrintProfile();
                printprofile.exp = enumarations.exportoptions.Yazdirma;
                printprofile.formsecme = enumarations.PrintFormSec.VarsayilanYazici;
                printprofile.menuno = Tools.Tamsayi(Tag);
                printprofile.printname = "";
                printprofile.printtype = enumarations.PrintType.Print;
                printprofile.RepxFormName = Rname;
                sonuc = printfunctions.FormYazdir(Utilities.Oturum.o, printprofile, dmzs, this, 1);
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
            }
            catch (Exception x)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does nothing, so changing the date reloads neither grid; the next reload reads the new
        /// date.
        /// </summary>
        private void dttarih_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lookup for the source depot. The picked depot number goes into txtKaynakdepono, and
        /// txtKaynakdepono_KeyDown resolves its name. These editors are disabled when parameter
        /// 1007 is 0.
        /// </summary>
        private void txtKaynakdepono_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    Loading.Show(Size, Location);
                }
                DefaultReturn degisken = mdl.DepoListesi();
                if (!degisken.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, degisken.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(degisken.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                Loading.Close();
                Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtKaynakdepono.Text = Tools.getstring(frm.GetValue(0));
                    txtKaynakdepono_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                frm.Dispose();
                Enabled = true;
            }
            catch (Exception x)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtKaynakdepono_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike txtdepono_KeyDown, a resolved source depot only fills its name and reloads
            // nothing. The return list is refreshed with the YENİLE button on the return page.
            if (e.KeyCode == Keys.Return)
            {
                DefaultReturn sonuc = mdldepo.DepoIsmi(Tools.Tamsayi(txtKaynakdepono.Text));
                if (!sonuc.Basarili)
                {
                    {
                        Enabled = true;
                        Loading.Close();
                        tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    txtKaynakdepoadi.Text = sonuc.Sonuc;
                }
            }
        }

        /// <summary>
        /// Same lookup as txtKaynakdepono_ButtonClick, reached from the source depot name box.
        /// </summary>
        private void txtKaynakdepoadi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    Loading.Show(Size, Location);
                }
                DefaultReturn degisken = mdl.DepoListesi();
                if (!degisken.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, degisken.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(degisken.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                Loading.Close();
                Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtKaynakdepono.Text = Tools.getstring(frm.GetValue(0));
                    txtKaynakdepono_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                frm.Dispose();
                Enabled = true;
            }
            catch (Exception x)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
