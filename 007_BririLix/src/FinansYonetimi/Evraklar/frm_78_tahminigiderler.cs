/*
 * Runs a ribbon form for estimated expense rows. It lists rows from mdl_78_tahminigiderler into
 * gridcontrol, builds a per-Cins currency summary in the docked gridcontrolozet, and lets the user
 * add, load, edit and delete rows. The editor strip above the grid builds one DataSource row that
 * btnsatirekle_ItemClick saves through mdl.Kaydet, and lblguid carries the row's guid between
 * btnyenisatir_ItemClick, gridView_RowClick and that save. Code and stock lookups, in the strip
 * and in grid cells, follow one pattern: query mdl, deserialize the JSON reply into a DataTable,
 * show UserControl.F10 modally and copy its first two values back. The field dataSource is the
 * list behind the grid. btnlistele_ItemClick replaces it and recomputes dsozet, and the save and
 * edit paths end by calling it again.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalmeRia;
using static TeldaRia.enumarations;
using TeldaRia;
using ZallaNix.FinansYonetimi.Evraklar;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BririLix.FinansYonetimi.Evraklar
{
    public partial class frm_78_tahminigiderler : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Model behind the listing, lookup, save and delete calls. Each DefaultReturn it returns
        /// is checked on Basarili. On success Sonuc holds JSON, except for KodGetir and StokGetir,
        /// whose Sonuc is put straight into a text box.
        /// </summary>
        ZallaNix.FinansYonetimi.Evraklar.mdl_78_tahminigiderler mdl;
        public frm_78_tahminigiderler()
        {
            InitializeComponent();
            // Turns off the ribbon's F10 menu key so that F10 reaches the ellipsis buttons, which
            // the designer and the repository editors below bind to F10 for lookups.
            ribbon.Manager.UseF10KeyForMenu = false;
            mdl = new ZallaNix.FinansYonetimi.Evraklar.mdl_78_tahminigiderler(Utilities.Oturum.o,Utilities.Oturum.o.session);
            // Binds the grid to the initially empty list so PopulateColumns can create one column
            // per DataSource property. The gdr_* column lookups below depend on those property
            // names.
            gridcontrol.DataSource = dataSource;
            gridView.PopulateColumns();
            // Makes every generated column read-only. The two button columns added at the end of
            // the constructor are the ones switched back to editable.
            for (int i = 0; i < gridView.Columns.Count;i++)
            {
                gridView.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // The summary grid is bound to an empty OZET list so its columns exist before the
            // footer sums are set on them by name.
            gridcontrolozet.DataSource = dsozet;
            gridviewozet.PopulateColumns();
            // Footer totals: each currency column and toplam show the sum over all Cins rows with
            // two decimals.
            gridviewozet.Columns["tl"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridviewozet.Columns["tl"].SummaryItem.DisplayFormat = "{0:n2}";
            gridviewozet.Columns["usd"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridviewozet.Columns["usd"].SummaryItem.DisplayFormat = "{0:n2}";
            gridviewozet.Columns["euro"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridviewozet.Columns["euro"].SummaryItem.DisplayFormat = "{0:n2}";
            gridviewozet.Columns["toplam"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridviewozet.Columns["toplam"].SummaryItem.DisplayFormat = "{0:n2}";
            // Cell editor for gdr_kod with an ellipsis button on F10. Its click runs
            // txtkod_ButtonClick, which searches within the row's Cins.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txtkod = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            txtkod.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Shortcut.F10);
            txtkod.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            txtkod.ButtonClick += txtkod_ButtonClick;
            gridView.Columns["gdr_kod"].ColumnEdit = txtkod;
            // The name column gets its own editor with the same lookup, so either cell can start
            // the search and both cells get filled.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txtisim = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            txtisim.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Shortcut.F10);
            txtisim.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            txtisim.ButtonClick += txtisim_ButtonClick;
            gridView.Columns["gdr_isim"].ColumnEdit = txtisim;
            // The two stock columns use separate editors that run the same StokArama lookup and
            // fill gdr_stokod and gdr_stoisim together.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Txtstokkod = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            Txtstokkod.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Shortcut.F10);
            Txtstokkod.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            Txtstokkod.ButtonClick += Txtstokkod_ButtonClick;
            gridView.Columns["gdr_stokod"].ColumnEdit = Txtstokkod;
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Txtstokisim = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            Txtstokisim.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Shortcut.F10);
            Txtstokisim.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            Txtstokisim.ButtonClick += Txtstokisim_ButtonClick;
            gridView.Columns["gdr_stoisim"].ColumnEdit = Txtstokisim;
            // Combo items come from the Cins enum. Choosing one in a cell triggers
            // cmbcins_SelectedIndexChanged, which picks a default currency for that row.
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbcins = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            cmbcins.Items.Clear();
            cmbcins.Items.AddEnum<mdl_78_tahminigiderler.Cins>();
            gridView.Columns["gdr_cins"].ColumnEdit = cmbcins;
            cmbcins.SelectedIndexChanged += cmbcins_SelectedIndexChanged;
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbdevis = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            cmbdevis.Items.Clear();
            cmbdevis.Items.AddEnum<mdl_78_tahminigiderler.Doviz>();
            gridView.Columns["gdr_doviz"].ColumnEdit = cmbdevis;
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbodemeturu = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            cmbodemeturu.Items.Clear();
            cmbodemeturu.Items.AddEnum<mdl_78_tahminigiderler.OdemeTuru>();
            gridView.Columns["gdr_odemeturu"].ColumnEdit = cmbodemeturu;
            // Both dates start at today's date with no time part, which matches the .Date values
            // stored on saved rows.
            dtevraktarihi.DateTime = DateTime.Now.Date;
            dtvade.DateTime = DateTime.Now.Date;
            // The strip's combos are filled from the same enums. Later code converts SelectedIndex
            // straight to the enum and back, so an item's position must equal the enum's numeric
            // value.
            cmbsatircins.Properties.Items.Clear();
            cmbsatircins.Properties.Items.AddEnum<mdl_78_tahminigiderler.Cins>();
            cmbsatircins.SelectedIndex = 0;
            cmbsatirodemetur.Properties.Items.Clear();
            cmbsatirodemetur.Properties.Items.AddEnum<mdl_78_tahminigiderler.OdemeTuru>();
            cmbsatirdoviz.Properties.Items.Clear();
            cmbsatirdoviz.Properties.Items.AddEnum<mdl_78_tahminigiderler.Doviz>();
            // Builds the editor for an unbound, icon-only column whose button opens the edit
            // dialog for the focused row. HideTextEditor leaves only the glyph visible.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit edit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            edit.ButtonClick += btnedit_ButtonClick;
            edit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            edit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            edit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            // AddVisible names the column btnedit, which has no matching DataSource property. The
            // cell therefore carries no data and exists only to host the button.
            DevExpress.XtraGrid.Columns.GridColumn gridbuttonedit = gridView.Columns.AddVisible("btnedit", "Düzenle");
            gridbuttonedit.ColumnEdit = edit;
            gridbuttonedit.Width = 15;
            // Re-enabled after the loop above made every column read-only, so the cell editor, and
            // with it the button, can open.
            gridbuttonedit.OptionsColumn.AllowEdit = true;

            // Same pattern for the delete column, whose button runs btnsil_ButtonClick.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit edit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            edit1.ButtonClick += btnsil_ButtonClick;
            edit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            edit1.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            edit1.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");
            DevExpress.XtraGrid.Columns.GridColumn gridbuttonedit1 = gridView.Columns.AddVisible("btnsil", "Sil");
            gridbuttonedit1.ColumnEdit = edit1;
            gridbuttonedit1.Width = 15;
            gridbuttonedit1.OptionsColumn.AllowEdit = true;
            
        }
        /// <summary>
        /// Grid-cell stock lookup. It commits the open editor, searches stock with the text typed
        /// in the cell, shows the F10 picker and writes the picked code and name into the focused
        /// row. Txtstokkod_ButtonClick has the same body, so either stock cell fills both columns.
        /// </summary>
        private void Txtstokisim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // PostEditor pushes the typed text into the row object before the row is read.
                // ActiveEditor is read afterwards and supplies the search text.
                gridView.PostEditor();
                mdl_78_tahminigiderler.DataSource l = (mdl_78_tahminigiderler.DataSource)gridView.GetFocusedRow();
                if (l == null)
                    return;

                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // On success StokArama returns JSON, which is turned into a DataTable for the
                // picker. On failure Sonuc holds the message shown to the user.
                DefaultReturn dr = mdl.StokArama(gridView.ActiveEditor.Text);
                if (dr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the message box or picker is up and re-enabled
                    // afterwards. The catch block re-enables it too, so an exception does not
                    // leave it locked.
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                // F10 receives this form's Size and Location. After a selection, GetValue(0) and
                // GetValue(1) are read as code and name.
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected == true)
                {
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["gdr_stokod"], TeldaRia.Tools.getstring(frm.GetValue(0)));
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["gdr_stoisim"], TeldaRia.Tools.getstring(frm.GetValue(1)));
                }
                frm.Dispose();
                this.Enabled = true;
                // Reopens the cell editor so the user stays in the same cell after the picker
                // closes.
                gridView.ShowEditor();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same flow as Txtstokisim_ButtonClick, started from the stock-code cell.
        /// </summary>
        private void Txtstokkod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {   
                gridView.PostEditor();
                mdl_78_tahminigiderler.DataSource l = (mdl_78_tahminigiderler.DataSource)gridView.GetFocusedRow();
                if (l == null)
                    return;
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr = mdl.StokArama(gridView.ActiveEditor.Text);
                if (dr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected == true)
                {
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["gdr_stokod"], TeldaRia.Tools.getstring(frm.GetValue(0)));
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["gdr_stoisim"], TeldaRia.Tools.getstring(frm.GetValue(1)));
                }
                frm.Dispose();
                this.Enabled = true;
                gridView.ShowEditor();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// After a Cins change in a grid cell, commits the value and sets a default currency. CEK,
        /// SENET and KART rows get USD and focus jumps to gdr_tutar. Every other Cins gets TL and
        /// focus goes to gdr_kod so a code can be picked next.
        /// </summary>
        private void cmbcins_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // PostEditor must run first. Without it l.gdr_cins would still hold the previous
                // selection when the switch reads it.
                gridView.PostEditor();
                mdl_78_tahminigiderler.DataSource l = (mdl_78_tahminigiderler.DataSource)gridView.GetFocusedRow();
                if (l == null)
                    return;
                switch(l.gdr_cins)
                {
                    case mdl_78_tahminigiderler.Cins.CEK:
                    case mdl_78_tahminigiderler.Cins.SENET:
                    case mdl_78_tahminigiderler.Cins.KART:
                        {
                            l.gdr_doviz = mdl_78_tahminigiderler.Doviz.USD;
                            gridView.FocusedColumn = gridView.Columns["gdr_tutar"];
                            break;
                        }
                    default:
                        {
                            l.gdr_doviz = mdl_78_tahminigiderler.Doviz.TL;
                            gridView.FocusedColumn = gridView.Columns["gdr_kod"];
                            break;
                        }
                }
            }
            catch (Exception ee)
            {

            }
        }
        /// <summary>
        /// Grid-cell code lookup started from the name cell. KodArama gets the row's Cins so the
        /// search is scoped to that kind, and the picked pair fills gdr_kod and gdr_isim.
        /// txtkod_ButtonClick runs the same steps from the code cell.
        /// </summary>
        private void txtisim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                gridView.PostEditor();
                mdl_78_tahminigiderler.DataSource l = (mdl_78_tahminigiderler.DataSource)gridView.GetFocusedRow();
                if (l == null)
                    return;
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                 
                DefaultReturn dr = mdl.KodArama(l.gdr_cins, gridView.ActiveEditor.Text);
                if (dr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dt,Size,Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected==true)
                {
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["gdr_kod"],TeldaRia.Tools.getstring(frm.GetValue(0)));
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["gdr_isim"], TeldaRia.Tools.getstring(frm.GetValue(1)));
                }
                frm.Dispose();
                this.Enabled = true;
                gridView.ShowEditor();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same steps as txtisim_ButtonClick, started from the gdr_kod cell.
        /// </summary>
        private void txtkod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                gridView.PostEditor();
                mdl_78_tahminigiderler.DataSource l = (mdl_78_tahminigiderler.DataSource)gridView.GetFocusedRow();
                if (l == null)
                    return;
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn dr = mdl.KodArama(l.gdr_cins, gridView.ActiveEditor.Text);
                if (dr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected == true)
                {
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["gdr_kod"], TeldaRia.Tools.getstring(frm.GetValue(0)));
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["gdr_isim"], TeldaRia.Tools.getstring(frm.GetValue(1)));
                }
                frm.Dispose();
                this.Enabled = true;
                gridView.ShowEditor();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds one DataSource from the editor strip and saves it alone through mdl.Kaydet. The
        /// guid comes from lblguid. A row loaded by gridView_RowClick is therefore sent with its
        /// existing guid, while a cleared strip sends the fresh guid made by
        /// btnyenisatir_ItemClick.
        /// </summary>
        private void btnsatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                mdl_78_tahminigiderler.DataSource l = new mdl_78_tahminigiderler.DataSource();
                // getguid parses the hidden status-bar caption. This is the only place the strip's
                // guid reaches the row.
                l.gdr_guid = TeldaRia.Tools.getguid(lblguid.Caption);
                l.gdr_tarih = dtevraktarihi.DateTime.Date;
                l.gdr_createdate = DateTime.Now;
                l.gdr_lastupdate = DateTime.Now;
                // The enum value comes from the combo position; for example, SelectedIndex 2
                // becomes the Cins whose numeric value is 2.
                l.gdr_cins = (mdl_78_tahminigiderler.Cins)cmbsatircins.SelectedIndex;
                l.gdr_kod = txtsatirkod.Text;
                l.gdr_isim = txtsatirisim.Text;
                l.gdr_stokod = txtsatirstokkodu.Text;
                l.gdr_stoisim = txtsatirstokismi.Text;
                l.gdr_odemeturu = (mdl_78_tahminigiderler.OdemeTuru)cmbsatirodemetur.SelectedIndex;
                // The CalcEdit's decimal amount is stored as entered. Currency is kept separately
                // in gdr_doviz and no conversion takes place here.
                l.gdr_tutar = clcsatirtutar.Value;
                l.gdr_doviz = (mdl_78_tahminigiderler.Doviz)cmbsatirdoviz.SelectedIndex;
                l.gdr_vade = dtvade.DateTime.Date;
                l.gdr_aciklama = txtaciklama.Text;
                // Both the creating and the last-updating user are set to the current session
                // user, alongside the two timestamps set above.
                l.gdr_createuser = Utilities.Oturum.o.session.useradi;
                l.gdr_lastupuser = Utilities.Oturum.o.session.useradi;
                List<mdl_78_tahminigiderler.DataSource> ls = new List<mdl_78_tahminigiderler.DataSource>();
                ls.Add(l);
                DefaultReturn dr = mdl.Kaydet(ls);
                if (dr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // Clearing the strip first gives lblguid a new guid, so the next entry starts with
                // a different guid. Relisting then reloads the grid and the summary.
                SharedForms.Loading.Close();
                btnyenisatir_ItemClick(null, null);
                btnlistele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Deletes the focused row after a yes/no confirmation. A row whose guid is empty is
        /// removed from the grid only. Any other row needs a non-zero ekle_belge_sil parameter,
        /// read for this form's Tag and the current user, before mdl.DeleteRow runs.
        /// btnsil_ButtonClick follows the same steps.
        /// </summary>
        private void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try {
                // The permission is read before the confirmation but is only checked for rows that
                // already have a guid.
                Params.Parametre prm = p.ParametreOku(Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), Utilities.Oturum.o.session.userid, 0, ParametreNo.ekle_belge_sil);
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Silmek istediğinizden emin misiniz", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                mdl_78_tahminigiderler.DataSource itm = (mdl_78_tahminigiderler.DataSource)gridView.GetFocusedRow();
                // Guid.Empty marks a row that was never stored, so no server delete is needed.
                if (itm.gdr_guid==Guid.Empty)
                {
                    gridView.DeleteRow(gridView.FocusedRowHandle);
                }
                else
                {
                    // A result of 0 means no delete right; the row then stays in both the grid and
                    // dataSource.
                    if (TeldaRia.Tools.Tamsayi(prm.sonuc) == 0)
                    {
                        this.Enabled = false;
                        tl.MesajGoster(Text, "Evrak Silme Yetkiniz Bulunmamaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    DefaultReturn dr = mdl.DeleteRow(itm.gdr_guid);
                    if (dr.Basarili == false)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    // The grid row is removed only after the server delete succeeds, so a failed
                    // delete leaves the row visible.
                    gridView.DeleteRow(gridView.FocusedRowHandle);
                }
                // Also drops the row from the field list. The summary dock is not recomputed here
                // and keeps its totals until the next listing.
                dataSource.Remove(itm);

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saves the whole dataSource list in one mdl.Kaydet call, reports completion and relists.
        /// The designer sets this button's Visibility to Never.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits any open cell edit so the list holds the latest values before it is
                // sent.
                gridView.PostEditor();
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr= mdl.Kaydet(dataSource);
                if (dr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                btnlistele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads rows from mdl.Listele, passing the chkvadesigecmis state, and rebinds the main
        /// grid. It then rebuilds the per-Cins summary and widens the summary dock to fit its
        /// columns.
        /// </summary>
        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr=mdl.Listele(chkvadesigecmis.Checked);
                if(dr.Basarili==false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The field now refers to a new list object. The list bound in the constructor is
                // no longer behind the grid until the rebind below.
                dataSource = JsonConvert.DeserializeObject<List<mdl_78_tahminigiderler.DataSource>>(dr.Sonuc);
                // Clearing the binding before assigning the new list makes the grid drop the old
                // list and read the new one afresh.
                gridcontrol.DataSource = null;
                gridcontrol.DataSource = dataSource;
                gridView.BestFitColumns();
                // Creates one OZET per Cins value, including a Cins with no rows, whose three sums
                // are then 0.
                dsozet = new List<OZET>();
                foreach (var s in Enum.GetValues(typeof(mdl_78_tahminigiderler.Cins)))
                {
                    OZET stnz = new OZET();
                    stnz.cins = (mdl_78_tahminigiderler.Cins)s;
                    // Example: two CEK rows of 100 and 50 in TL plus one CEK row of 20 in USD give
                    // tl 150, usd 20, euro 0, and toplam 170, since toplam adds raw amounts across
                    // currencies.
                    stnz.tl = dataSource.Where(x => x.gdr_cins == stnz.cins && x.gdr_doviz == mdl_78_tahminigiderler.Doviz.TL).Sum(x => x.gdr_tutar);
                    stnz.usd = dataSource.Where(x => x.gdr_cins == stnz.cins && x.gdr_doviz == mdl_78_tahminigiderler.Doviz.USD).Sum(x => x.gdr_tutar);
                    stnz.euro = dataSource.Where(x => x.gdr_cins == stnz.cins && x.gdr_doviz == mdl_78_tahminigiderler.Doviz.EUR).Sum(x => x.gdr_tutar);
                    dsozet.Add(stnz);
                }
                gridcontrolozet.DataSource= null;
                gridcontrolozet.DataSource = dsozet;
                gridviewozet.BestFitColumns();
                // The dock width is the sum of the best-fit column widths plus 30; five columns of
                // 80 give 430. Only the width changes and the height is kept.
                int grw = 0;
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridviewozet.Columns)
                {
                    grw += c.Width;
                }
                grw += 30;
                dockozet.Size = new Size(grw,dockozet.Size.Height);

                SharedForms.Loading.Close();

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Rows behind the main grid, shared by listing, saving, deleting and the summary. Each
        /// listing replaces the list object.
        /// </summary>
        List<mdl_78_tahminigiderler.DataSource> dataSource = new List<mdl_78_tahminigiderler.DataSource>();
        /// <summary>
        /// Message helper; every message box in this form goes through MesajGoster with the form
        /// title, text, buttons and icon.
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Reads per-user parameters; their sonuc values act as flags for deleting rows and for
        /// loading a row into the strip.
        /// </summary>
        JalmeRia.Params p = new JalmeRia.Params();
        /// <summary>
        /// Strip lookup for the code box. It searches within the Cins chosen in cmbsatircins using
        /// the code text and fills both code and name from the picker.
        /// </summary>
        private void txtsatirkod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // The strip's Cins comes from the combo position rather than a row object, unlike
                // the grid-cell lookups.
                DefaultReturn dr = mdl.KodArama((mdl_78_tahminigiderler.Cins)cmbsatircins.SelectedIndex, txtsatirkod.Text);
                if (dr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected == true)
                {
                    txtsatirkod.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    txtsatirisim.Text = TeldaRia.Tools.getstring(frm.GetValue(1));
                }
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same as txtsatirkod_ButtonClick, but searches with the text in the name box.
        /// </summary>
        private void txtsatirisim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr = mdl.KodArama((mdl_78_tahminigiderler.Cins)cmbsatircins.SelectedIndex, txtsatirisim.Text);
                if (dr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected == true)
                {
                    txtsatirkod.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    txtsatirisim.Text = TeldaRia.Tools.getstring(frm.GetValue(1));
                }
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Stock lookup from the strip's stock-name box; it fills both stock code and stock name.
        /// txtsatirstokkodu_ButtonClick differs only in searching with the code text.
        /// </summary>
        private void txtsatirstokismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr = mdl.StokArama(txtsatirstokismi.Text);
                if (dr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected == true)
                {
                    txtsatirstokkodu.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    txtsatirstokismi.Text = TeldaRia.Tools.getstring(frm.GetValue(1));
                }
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Stock lookup started from the strip's stock-code box.
        /// </summary>
        private void txtsatirstokkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr = mdl.StokArama(txtsatirstokkodu.Text);
                if (dr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected == true)
                {
                    txtsatirstokkodu.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    txtsatirstokismi.Text = TeldaRia.Tools.getstring(frm.GetValue(1));
                }
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Turns Enter into Tab so data entry moves from field to field. The key is still handed to
        /// the base handler rather than consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
                SendKeys.Send("{TAB}");
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Resets the strip for a new row. It puts a new guid in the hidden lblguid, selects the
        /// first item in each combo, sets a zero amount, today's dates and empty texts, and returns
        /// the add button caption to Satır Ekle.
        /// </summary>
        private void btnyenisatir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            lblguid.Caption = Guid.NewGuid().ToString();
            // Setting cmbsatircins fires cmbsatircins_SelectedIndexChanged, which sets the
            // currency itself. The explicit cmbsatirdoviz reset below then sets index 0 again.
            cmbsatircins.SelectedIndex = 0;
            txtsatirkod.Text = string.Empty;
            txtsatirisim.Text = string.Empty;
            txtsatirstokkodu.Text = string.Empty;
            txtsatirstokismi.Text = string.Empty;
            cmbsatirodemetur.SelectedIndex = 0;
            clcsatirtutar.EditValue = 0;
            cmbsatirdoviz.SelectedIndex = 0;
            dtvade.EditValue = DateTime.Now.Date;
            txtaciklama.Text = string.Empty;
            dtevraktarihi.EditValue = DateTime.Now.Date;
            btnsatirekle.Caption = "Satır Ekle";
            cmbsatircins.Focus();
        }
        /// <summary>
        /// Clears the strip before the first listing so lblguid already holds a guid when the user
        /// adds a row.
        /// </summary>
        private void frm_78_tahminigiderler_Load(object sender, EventArgs e)
        {
            btnyenisatir_ItemClick(null, null);
            btnlistele_ItemClick(null, null);
        }
        /// <summary>
        /// Loads the clicked row into the strip for changes, but only when the ekle_belge_dizayn
        /// parameter is non-zero for this user. The caption switches to Satır Güncelle, and saving
        /// then goes through btnsatirekle_ItemClick with the row's guid.
        /// </summary>
        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            Params.Parametre prm = p.ParametreOku(Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), Utilities.Oturum.o.session.userid, 0, ParametreNo.ekle_belge_dizayn);
            if (TeldaRia.Tools.Tamsayi(prm.sonuc) == 0)
                return;

            mdl_78_tahminigiderler.DataSource itm = (mdl_78_tahminigiderler.DataSource)gridView.GetFocusedRow();
            if (itm == null)
                return;

            lblguid.Caption = itm.gdr_guid.ToString();
            // Sets combo positions from the enum values, the reverse of the casts in
            // btnsatirekle_ItemClick.
            cmbsatircins.SelectedIndex = (int)itm.gdr_cins;
            txtsatirkod.Text = itm.gdr_kod;
            txtsatirisim.Text = itm.gdr_isim;
            txtsatirstokkodu.Text = itm.gdr_stokod;
            txtsatirstokismi.Text = itm.gdr_stoisim;
            cmbsatirodemetur.SelectedIndex = (int)itm.gdr_odemeturu;
            clcsatirtutar.EditValue = itm.gdr_tutar;
            // Must come after cmbsatircins is set. That combo's change handler forces a default
            // currency, and this line restores the stored one.
            cmbsatirdoviz.SelectedIndex = (int)itm.gdr_doviz;
            dtvade.EditValue = itm.gdr_vade;
            txtaciklama.Text = itm.gdr_aciklama;
            dtevraktarihi.EditValue = itm.gdr_tarih.Date;
            btnsatirekle.Caption = "Satır Güncelle";
            cmbsatircins.Focus();

        }
        /// <summary>
        /// Enter in the description box, the strip's last field, saves the row straight away.
        /// </summary>
        private void txtaciklama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnsatirekle_ItemClick(null, null);
        }
        /// <summary>
        /// Sets the default currency and the next field when the strip's Cins changes. CEK, SENET
        /// and KART set currency index 1 and jump to the amount with its text selected. Others set
        /// index 0 and jump to the code box.
        /// </summary>
        private void cmbsatircins_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((mdl_78_tahminigiderler.Cins)cmbsatircins.SelectedIndex)
            {
                case mdl_78_tahminigiderler.Cins.CEK:
                case mdl_78_tahminigiderler.Cins.SENET:
                case mdl_78_tahminigiderler.Cins.KART:
                    {
                        cmbsatirdoviz.SelectedIndex = 1;
                        clcsatirtutar.Focus();
                        clcsatirtutar.SelectAll();
                        break;
                    }
                default:
                    {
                        cmbsatirdoviz.SelectedIndex = 0;
                        txtsatirkod.Focus();
                        break;
                    }
            }
        }
        /// <summary>
        /// The overdue toggle relists at once, since Listele takes its checked state.
        /// </summary>
        private void chkvadesigecmis_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnlistele_ItemClick(null, null);
        }
        /// <summary>
        /// Colours rows: past-due rows get red text, and the focused row is drawn with an amber
        /// background and black bold text.
        /// </summary>
        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles, such as the auto-filter row, have no data row behind them and are
            // skipped.
            if (e.RowHandle < 0) return;
            DateTime dt = TeldaRia.Tools.getdate(View.GetRowCellValue(e.RowHandle, View.Columns["gdr_vade"])).Date;
            // Compares dates only, so a vade of today is not shown in red.
            if (dt < DateTime.Now.Date)
                e.Appearance.ForeColor = Color.Red;
            // Runs after the red check so the focused row's black text replaces the overdue red.
            if (e.RowHandle == View.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.FromArgb(255, 215, 125);
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Bold);
            }
        }
        /// <summary>
        /// Enter in the code box fetches the name for that code within the selected Cins and puts
        /// Sonuc straight into the name box. ProcessCmdKey also queues a Tab for the same keypress.
        /// </summary>
        private void txtsatirkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
            {
                try
                {
                    DefaultReturn dr = mdl.KodGetir((mdl_78_tahminigiderler.Cins)cmbsatircins.SelectedIndex, txtsatirkod.Text);
                    if (dr.Basarili == false)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    txtsatirisim.Text = dr.Sonuc;
                }
                catch (Exception ex)
                {
                    this.Enabled = true;
                    SharedForms.Loading.Close();
                    tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }
        /// <summary>
        /// Stock counterpart of txtsatirkod_KeyDown: Enter fetches the stock name for the typed
        /// stock code into the stock-name box.
        /// </summary>
        private void txtsatirstokkodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
            {
                try
                {
                    DefaultReturn dr = mdl.StokGetir( txtsatirstokkodu.Text);
                    if (dr.Basarili == false)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    txtsatirstokismi.Text = dr.Sonuc;
                }
                catch (Exception ex)
                {
                    this.Enabled = true;
                    SharedForms.Loading.Close();
                    tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Opens the separate entry form modally with Guid.Empty and disposes it once it closes.
        /// btnedit_ButtonClick opens the same form with a row's guid.
        /// </summary>
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_78_tahminigiderlerek frm = new frm_78_tahminigiderlerek(Guid.Empty);
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// Summary rows shown in gridcontrolozet, rebuilt from dataSource on each listing.
        /// </summary>
        List<OZET> dsozet = new List<OZET>();
        /// <summary>
        /// One summary row per Cins. DisplayName sets the column captions, and the property names
        /// are the column keys used in the constructor.
        /// </summary>
        public class OZET
        {
            [DisplayName("Cins")]
            public mdl_78_tahminigiderler.Cins cins { get; set; }
            [DisplayName("TL")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal tl { get; set; }
            [DisplayName("USD")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal usd { get; set; }
            [DisplayName("EURO")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal euro { get; set; }
            /// <summary>
            /// Read-only sum of the three amounts with no exchange applied; for example, tl 100,
            /// usd 10 and euro 5 give 115.
            /// </summary>
            [DisplayName("TOPLAM")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal toplam { get { return tl + usd + euro; } }
        }
        /// <summary>
        /// Handler for the delete button in each grid row; it follows the same steps as
        /// btnsatirsil_ItemClick on the focused row.
        /// </summary>
        public void btnsil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Params.Parametre prm = p.ParametreOku(Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), Utilities.Oturum.o.session.userid, 0, ParametreNo.ekle_belge_sil);
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Silmek istediğinizden emin misiniz", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                mdl_78_tahminigiderler.DataSource itm = (mdl_78_tahminigiderler.DataSource)gridView.GetFocusedRow();
                if (itm.gdr_guid == Guid.Empty)
                {
                    gridView.DeleteRow(gridView.FocusedRowHandle);
                }
                else
                {
                    if (TeldaRia.Tools.Tamsayi(prm.sonuc) == 0)
                    {
                        this.Enabled = false;
                        tl.MesajGoster(Text, "Evrak Silme Yetkiniz Bulunmamaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    DefaultReturn dr = mdl.DeleteRow(itm.gdr_guid);
                    if (dr.Basarili == false)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    gridView.DeleteRow(gridView.FocusedRowHandle);
                }
                dataSource.Remove(itm);

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the entry form for the focused row's guid as a modal child of this form, then
        /// relists so changes made there show in the grid and the summary.
        /// </summary>
        public void btnedit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                gridView.Columns[0].OptionsColumn.AllowEdit = true;
                mdl_78_tahminigiderler.DataSource itm = (mdl_78_tahminigiderler.DataSource)gridView.GetFocusedRow();
                this.Enabled = false;
                // The using block disposes the dialog once it closes.
                using (frm_78_tahminigiderlerek frm = new frm_78_tahminigiderlerek(itm.gdr_guid))
                {
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog(this);
                }
                this.Enabled = true;
                btnlistele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }






    }
}
