/*
 * Edits per-row rate values (prim, iade and ceza for DAYANIKLI and TAZE, plus carpan) for a
 * plasiyer chosen in the header boxes. Choosing a plasiyer reloads the grid through mdl.Listele.
 * The grid is bound to the dataSource list, which the row, save, new and copy handlers all read or
 * replace. Saving, deleting, export, design and copy go through mdl, and copy sends the loaded
 * rows under another plasiyer code picked from a personnel search. The lookup filter and
 * _mdlpersonel are created in the Load handler, so the grid lookups and the copy button depend on
 * Load having run first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.Sistem.Ortak;
using ReelClassLibrary.Sistem.Spreadsheet;
using BririLix.SharedForms;
using BririLix.Sistem.PrintOptions;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.ORTAK;
using ZallaNix.SatisYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ReelClassLibrary.ORTAK.KARTLAR;
using static ZallaNix.SatisYonetimi.Kartlar.mdl_77_primoranlari;
using TeldaRia.Utilities;

namespace BririLix.SatisYonetimi.Kartlar
{
    public partial class frm_77_primoranlari : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Shows every message box in this form, always with the form's Text as the title.
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Built in the constructor from the session connection string and ERP database name. It is
        /// shared by the grid lookups and, from Load onward, by both plasiyer boxes.
        /// </summary>
        BAGLANTI connect;
        ZallaNix.ORTAK.ARAMA search;
        /// <summary>
        /// Stays null until frm_77_primoranlari_Load. The grid lookup handlers overwrite its
        /// TabloAdi, AramaTipi and Arama on every call.
        /// </summary>
        ReelClassLibrary.ORTAK.KARTLAR.ARAMA filter;
        mdl_77_primoranlari mdl;
        /// <summary>
        /// Rows shown in the grid. Listele, btnyeni and the save reset replace it with a new list,
        /// while add, delete, save and copy change it in place. After a change, RefreshGridview
        /// must run so the grid shows it.
        /// </summary>
        List<DataSource> dataSource = new List<DataSource>();
        /// <summary>
        /// Created in Load and used only by the copy button to search personnel.
        /// </summary>
        CARI_PERSONEL_TANIMLARI_MDL _mdlpersonel;

        public frm_77_primoranlari()
        {
            InitializeComponent();

            // mdl is created before the editors, so any handler can use it once the constructor
            // returns.
            mdl = new mdl_77_primoranlari(Oturum.o, Oturum.o.session);
            ribbon.Manager.UseF10KeyForMenu = false;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;

            connect = new BAGLANTI();
            connect.ConnectionString = Oturum.o.connectionstring;
            connect.DataBase = Oturum.o.session.erp.erpdbname;
            search = new ZallaNix.ORTAK.ARAMA();

            // Code cells get a search button that F10 also triggers. It runs a lookup by code that
            // fills both the code and the title of the focused row.
            RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit();
            repositoryItemButtonEdit.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F10);
            repositoryItemButtonEdit.Buttons[0].Kind = ButtonPredefines.Search;
            repositoryItemButtonEdit.Leave += txtcarikod_Leave;
            repositoryItemButtonEdit.ButtonClick += txtcarikod_ButtonClick;
            colcarikod.ColumnEdit = repositoryItemButtonEdit;

            // Title cells get the same kind of button, but that lookup searches by description.
            RepositoryItemButtonEdit repositoryItemButtonEdit2 = new RepositoryItemButtonEdit();
            repositoryItemButtonEdit2.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F10);
            repositoryItemButtonEdit2.Buttons[0].Kind = ButtonPredefines.Search;
            repositoryItemButtonEdit2.ButtonClick += txtcariunvan_ButtonClick;
            colcariunvan.ColumnEdit = repositoryItemButtonEdit2;
       
            this.gridcontrol.DataSource = dataSource;

            // The carpan column shows a combo filled from the CARPAN enum values instead of free
            // text.
            RepositoryItemImageComboBox nonameedit = new RepositoryItemImageComboBox();
            nonameedit.Items.Clear();
            nonameedit.Items.AddEnum<CARPAN>();
            this.colcarpan.ColumnEdit = nonameedit;

            this.txtplasiyerkodu.Selected += txtplasiyerkodu_Selected;
            this.txtplasiyeradi.Selected += txtplasiyeradi_Selected;
        }

        /// <summary>
        /// Copies the picked record's Kod and Aciklama into both boxes before Listele. Listele
        /// reads only the code box, so that box must be set first.
        /// </summary>
        private void txtplasiyeradi_Selected(object sender, EventArgs e)
        {
            this.txtplasiyerkodu.SetText(txtplasiyeradi.Kod);
            this.txtplasiyeradi.SetText(txtplasiyeradi.Aciklama);
            Listele();
        }

        private void txtplasiyerkodu_Selected(object sender, EventArgs e)
        {
            this.txtplasiyerkodu.SetText(txtplasiyerkodu.Kod);
            this.txtplasiyeradi.SetText(txtplasiyerkodu.Aciklama);
            Listele();
        }
        /// <summary>
        /// Loads the rows for the plasiyer code now in the code box. The JSON result replaces the
        /// whole list, so any unsaved edits in the grid are dropped. On any failure the loading
        /// panel is closed, and the form is disabled while the error message is shown.
        /// </summary>
        void Listele()
        {
            try
            {
                Loading.Show(Oturum.o, this);

                DefaultReturn dr = mdl.Listele(txtplasiyerkodu.GetText());
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                    return;
                }

                // The JSON must hold an array of DataSource objects, and it becomes the new list
                // instance.
                this.dataSource = JsonConvert.DeserializeObject<List<DataSource>>(dr.Sonuc);

                RefreshGridview();

                Loading.Close();
            }
            catch (Exception e)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, e.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// The list raises no change notifications. The grid is therefore unbound and bound again
        /// so it picks up added rows or a new list instance.
        /// </summary>
        void RefreshGridview()
        {
            this.gridcontrol.DataSource = null;
            this.gridcontrol.DataSource = this.dataSource;
            this.gridview.RefreshData();
        }
        /// <summary>
        /// Looks up a cari by description, using the text in the active cell editor as the search
        /// term. PostEditor first commits any pending cell edit. The results come back as a JSON
        /// DataTable and are shown in the F10 picker. If a row is picked, its column 0 goes into
        /// carikod and column 1 into cariunvan of the focused row.
        /// </summary>
        private void txtcariunvan_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                this.gridview.PostEditor();
                Loading.Show(Oturum.o, this);

                filter.TabloAdi = TABLO_DOSYANO.CARI_HESAP_TANIMI_TABLOSU;
                filter.AramaTipi = ARAMATIPLERI.ACIKLAMAARA;
                filter.Arama = this.gridview.ActiveEditor.Text;
                DefaultReturn dr = search.GenelArama(connect, filter);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                Loading.Close();

                F10 f10 = new F10(dt, this.Size, this.Location);
                this.Enabled = false;
                f10.ShowDialog();
                // selected stays false when the picker is closed without a choice, so the row is
                // left as it was.
                if (f10.selected)
                {
                    this.gridview.SetRowCellValue(gridview.FocusedRowHandle, colcarikod, Tools.getstring(f10.GetValue(0)));
                    this.gridview.SetRowCellValue(gridview.FocusedRowHandle, colcariunvan, Tools.getstring(f10.GetValue(1)));
                    this.gridview.ShowEditor();
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Same flow as the title lookup, but the search is by code (KODARA) against the same cari
        /// table, so the typed text is matched as a code.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                this.gridview.PostEditor();
                Loading.Show(Oturum.o, this);

                filter.TabloAdi = TABLO_DOSYANO.CARI_HESAP_TANIMI_TABLOSU;
                filter.AramaTipi = ARAMATIPLERI.KODARA;
                filter.Arama = this.gridview.ActiveEditor.Text;
                DefaultReturn dr = search.GenelArama(connect, filter);

                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                Loading.Close();

                F10 f10 = new F10(dt, this.Size, this.Location);
                this.Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    this.gridview.SetRowCellValue(gridview.FocusedRowHandle, colcarikod, Tools.getstring(f10.GetValue(0)));
                    this.gridview.SetRowCellValue(gridview.FocusedRowHandle, colcariunvan, Tools.getstring(f10.GetValue(1)));
                    this.gridview.ShowEditor();
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void txtcarikod_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Appends a blank row. A KayitID of Guid.Empty marks a row that has no stored ID, and
        /// btnsatirsil relies on that to skip the server delete. A row whose carikod is still empty
        /// is dropped before saving or copying.
        /// </summary>
        private void btnsatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataSource d = new DataSource();

            d.carikod = string.Empty;
            d.cariunvan = string.Empty;

            d.KayitID = Guid.Empty;
            dataSource.Add(d);
            RefreshGridview();
        }

        /// <summary>
        /// Builds the shared lookup filter and wires both plasiyer boxes to the connection, user
        /// and plasiyer table. MenuNo is taken from the form's Tag through Tools.Tamsayi. The code
        /// box searches by code and the name box by description.
        /// </summary>
        private void frm_77_primoranlari_Load(object sender, EventArgs e)
        {
            this.filter = new ReelClassLibrary.ORTAK.KARTLAR.ARAMA();
            this.filter.UserID = Oturum.o.session.userid;
            this.filter.UserGroupID = Oturum.o.session.userid;
            this.filter.MenuNo = Tools.Tamsayi(Tag);

            _mdlpersonel = new CARI_PERSONEL_TANIMLARI_MDL();

            this.txtplasiyerkodu.baglanti = this.connect;
            this.txtplasiyerkodu.UserID = Oturum.o.session.userid;
            this.txtplasiyerkodu.UserGroupID = 0;
            this.txtplasiyerkodu.MenuNo = Tools.Tamsayi(Tag);
            this.txtplasiyerkodu.TabloAdi = TABLO_DOSYANO.PLASIYER_TANIMI_TABLOSU;
            this.txtplasiyerkodu.AramaTipi = ARAMATIPLERI.KODARA;

            this.txtplasiyeradi.baglanti = this.connect;
            this.txtplasiyeradi.UserID = Oturum.o.session.userid;
            this.txtplasiyeradi.UserGroupID = 0;
            this.txtplasiyeradi.MenuNo = Tools.Tamsayi(Tag);
            this.txtplasiyeradi.TabloAdi = TABLO_DOSYANO.PLASIYER_TANIMI_TABLOSU;
            this.txtplasiyeradi.AramaTipi = ARAMATIPLERI.ACIKLAMAARA;
        }
        /// <summary>
        /// Resets the form to an empty state. After a successful save, btnkaydet calls it with null
        /// arguments, which is fine because neither argument is used.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtplasiyerkodu.SetText(string.Empty);
            txtplasiyeradi.SetText(string.Empty);
            this.dataSource = new List<DataSource>();
            RefreshGridview();
        }
        /// <summary>
        /// Saves every row of the list under the plasiyer code in the header. For example, with
        /// three rows where one has an empty carikod, two rows are sent. If all three were empty,
        /// the "no data" warning is shown instead.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.gridview.PostEditor();
                // Blank-code rows leave the list before the checks below, so they are gone even
                // when the save then stops with a warning.
                dataSource.RemoveAll(x => string.IsNullOrEmpty(x.carikod));

                if (string.IsNullOrEmpty(txtplasiyerkodu.GetText()))
                {
                    tl.MesajGoster(Text, "Plasiyer Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (dataSource.Count == 0)
                {
                    tl.MesajGoster(Text, "Kayıt Edilecek Veri Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Loading.Show(Oturum.o, this);

                EVRAK evrak = new EVRAK();
                evrak.plasiyerkodu = txtplasiyerkodu.GetText();
                evrak.dataSource = dataSource;

                // The whole list goes in one EVRAK, so rows that already have a KayitID and rows
                // that carry Guid.Empty are sent together.
                DefaultReturn dr = mdl.Kaydet(evrak);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                    return;
                }

                Loading.Close();
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a successful save the form is cleared instead of reloaded, so the user
                // must pick the plasiyer again to see the stored rows.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Deletes the focused row after a Yes/No confirmation. A row with Guid.Empty exists only
        /// in memory, so it is just removed from the grid. A stored row is deleted through
        /// mdl.DeleteRow first, and it leaves the grid only if that call succeeds.
        /// </summary>
        private void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Silmek istediğinizden emin misiniz", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                DataSource d = (DataSource)(this.gridview.GetFocusedRow());
                if (d.KayitID == Guid.Empty)
                {
                    this.gridview.DeleteRow(gridview.FocusedRowHandle);
                }
                else
                {
                    DefaultReturn dr = mdl.DeleteRow(d.KayitID);
                    if (!dr.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    this.gridview.DeleteRow(gridview.FocusedRowHandle);
                }

                // Also removes the row object from the backing list, so a later save or copy no
                // longer includes it.
                dataSource.Remove(d);

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Exports the plasiyer's data, as returned by mdl.Yazdir, to an xlsx file chosen by the
        /// user, and the export then opens the file. Both failure paths show hatamesaji instead of
        /// Sonuc.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtplasiyerkodu.GetText()))
                {
                    this.Enabled = false;
                    tl.MesajGoster(Text, "Plasiyer Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Excel|*.xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Loading.Show(Oturum.o, this);

                    DefaultReturn dr = mdl.Yazdir(false, txtplasiyerkodu.GetText());
                    if (!dr.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(Text, dr.hatamesaji, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }

                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(dr.Sonuc);

                    ExportSettings exportSettings = new ExportSettings();
                    exportSettings.menuno = 77;
                    // The chosen path is split into a name and a folder. For example,
                    // C:\out\rapor.xlsx gives filename "rapor" and filepath "C:\out".
                    exportSettings.filename = Path.GetFileNameWithoutExtension(dialog.FileName);
                    exportSettings.filepath = Path.GetDirectoryName(dialog.FileName);
                    exportSettings.repxformname = "PLASİYER";
                    exportSettings.ds = ds;
                    exportSettings.winform = this;
                    exportSettings.FreezeRow = 0;
                    exportSettings.openfile = true;
                    exportSettings.FilterArea = "";
                    ExportDocuments exportDocuments = new ExportDocuments();
                    // The loading panel is closed before the export runs.
                    Loading.Close();
                    dr = exportDocuments.ExportExcelXLSX(exportSettings);
                    if (!dr.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(Text, dr.hatamesaji, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                }
                dialog.Dispose();

            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }

        }
        /// <summary>
        /// Fetches the same data set as the export and opens the form designer for menu 77 with it.
        /// A plasiyer code must be chosen first.
        /// </summary>
        private void btntasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtplasiyerkodu.GetText()))
                {
                    this.Enabled = false;
                    tl.MesajGoster(Text, "Plasiyer Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                PrintFunctions printFunctions = new PrintFunctions();

                DefaultReturn dr = mdl.Yazdir(false, txtplasiyerkodu.GetText());
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.hatamesaji, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                DataSet ds = JsonConvert.DeserializeObject<DataSet>(dr.Sonuc);

                dr = printFunctions.FormTasarla(Oturum.o, 77, "", ds, this);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Lets the user pick a target from a personnel search run with an empty search term.
        /// Column 0 of the picked row is passed to Kopyala as the code to copy the current rows to.
        /// </summary>
        private void btnKopyala_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);

                DefaultReturn dr = _mdlpersonel.CariPersonelArama(Oturum.o, "");
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);

                F10 f10 = new F10(dt, this.Size, this.Location);
                Loading.Close();
                f10.ShowDialog();
                if (f10.selected)
                {
                    Kopyala(Tools.getstring(f10.GetValue(0)));
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Copies the loaded rows to the Temsilci code. mdl.Sil is called for that code first, and
        /// Kaydet runs only if Sil succeeds. It uses the same blank-row removal and the same checks
        /// as save, but the code comes from the picked row instead of the header box.
        /// </summary>
        void Kopyala(string Temsilci)
        {
            try
            {
                gridview.PostEditor();
                dataSource.RemoveAll(x => string.IsNullOrEmpty(x.carikod));

                if (string.IsNullOrEmpty(Temsilci))
                {
                    tl.MesajGoster(Text, "Plasiyer Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (dataSource.Count == 0)
                {
                    tl.MesajGoster(Text, "Kayıt Edilecek Veri Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Loading.Show(Oturum.o, this);

                EVRAK evrak = new EVRAK();
                // At this point the EVRAK carries only the target code. Its rows are attached just
                // before Kaydet.
                evrak.plasiyerkodu = Temsilci;

                DefaultReturn dr = mdl.Sil(evrak);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                    return;
                }

                // Every row gets Guid.Empty, the same marker new rows carry. These are the rows of
                // the currently shown plasiyer, and the form is not reloaded afterward. As a
                // result, a later delete of one of them in this form takes the local-only path in
                // btnsatirsil.
                foreach (var item in dataSource)
                {
                    item.KayitID = Guid.Empty;
                }

                evrak.dataSource = dataSource;
                dr = mdl.Kaydet(evrak);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                    return;
                }

                Loading.Close();
                tl.MesajGoster(Text, "Kopyalama Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
    }
}
