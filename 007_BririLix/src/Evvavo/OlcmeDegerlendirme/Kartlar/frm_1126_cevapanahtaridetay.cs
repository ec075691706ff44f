/*
 * Edits two child lists for each answer-key row of one chosen exam, and then saves every row in
 * one call. The lists are beceriler (cognitive skills) and kazanımlar, where each kazanım entry is
 * a unit, topic, sub-topic and kazanım combination. The user picks an exam through an F10 dialog,
 * and its rows fill gridcontrolcevap. Focusing a row binds the other two grids to that row's
 * dsbeceriler and dskonular lists. Each picker keeps the chosen record's guid as text in the
 * editor's ToolTip and its name in Text, and later queries read those guids back through
 * Tools.getguid. Kaydet sends the whole dscevap list and then resets the form.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using BririLix.SharedForms;
using ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar;
using TeldaRia;
using BririLix.UserControl;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Images;
using DevExpress.XtraBars.Ribbon;
using ReelClassLibrary.Evvavo.Kartlar;

namespace BririLix.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public partial class frm_1126_cevapanahtaridetay : RibbonForm
    {
        /// <summary>
        /// Supplies the exam, unit, topic, sub-topic and kazanım lookup lists that fill the F10
        /// pick dialogs.
        /// </summary>
        mdl_1123_sinavtanitim mdlsinav;
        /// <summary>
        /// Loads and saves the answer-key rows, loads the beceri choices, and deletes stored beceri
        /// and kazanım items by guid.
        /// </summary>
        mdl_1124_cevapanahtari mdl;
        /// <summary>
        /// Rows of the selected exam's answer key, bound to gridcontrolcevap; their nested
        /// dsbeceriler and dskonular lists are what the save call carries.
        /// </summary>
        List<REEL_MASTER_CEVAP_ANAHTARI_DETAY> dscevap;
        /// <summary>
        /// Working copy of the focused row's beceri list; after an add the beceri grid is bound to
        /// this copy, and the row holds a separate list with the same items.
        /// </summary>
        List<REEL_MASTER_CEVAP_ANAHTARI_BECERILER> dsbeceri;
        /// <summary>
        /// Working copy of the focused row's kazanım list, kept the same way as dsbeceri.
        /// </summary>
        List<REEL_MASTER_CEVAP_ANAHTARI_KONULAR> dskazanimlar;
        Sistem.Tools tl = new Sistem.Tools();

        #region Kurucular
        /// <summary>
        /// Binds empty lists first so PopulateColumns can build grid columns from the element
        /// types; the named column lookups below depend on those model property names.
        /// </summary>
        public frm_1126_cevapanahtaridetay()
        {
            
            InitializeComponent();
            mdlsinav = new mdl_1123_sinavtanitim(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdl = new mdl_1124_cevapanahtari(Utilities.Oturum.o, Utilities.Oturum.o.session);
            dscevap = new List<REEL_MASTER_CEVAP_ANAHTARI_DETAY>();
            dsbeceri = new List<REEL_MASTER_CEVAP_ANAHTARI_BECERILER>();
            dskazanimlar = new List<REEL_MASTER_CEVAP_ANAHTARI_KONULAR>();
            // Turns off the ribbon's F10 menu key, because the designer gives every ButtonEdit
            // picker an F10 shortcut and the editors need to receive that key.
            ribbon.Manager.UseF10KeyForMenu = false;

            #region Grid İşlemleri
            gridcontrolcevap.DataSource = dscevap;
            gridviewcevap.PopulateColumns();
            // Every generated column is made read-only, and zorlukseviyesi is then re-enabled as
            // the only editable field of an answer-key row.
            for (int i = 0; i < gridviewcevap.Columns.Count; i++)
            {
                gridviewcevap.Columns[i].OptionsColumn.AllowEdit = false;

            }
            gridviewcevap.Columns["zorlukseviyesi"].OptionsColumn.AllowEdit = true;
            // A VisibleIndex of -1 hides a column, and 7 moves zorlukseviyesi to the eighth
            // visible position.
            gridviewcevap.Columns["cvpms_eslemeno"].VisibleIndex = -1;
            gridviewcevap.Columns["zorlukseviyesi"].VisibleIndex = 7;


            gridcontrolbeceriler.DataSource = dsbeceri;
            gridviewbeceriler.PopulateColumns();
            for (int i = 0; i < gridviewbeceriler.Columns.Count; i++)
            {
                gridviewbeceriler.Columns[i].OptionsColumn.AllowEdit = false;

            }
            // These guid columns are hidden, but they stay on the bound objects and are used for
            // matching and deleting.
            gridviewbeceriler.Columns["cvpbec_guid"].VisibleIndex = -1;
            gridviewbeceriler.Columns["cvpbec_cvpmsguid"].VisibleIndex = -1;
            gridviewbeceriler.Columns["cvpbbec_becguid"].VisibleIndex = -1;
            ////Beceri sil için
            RepositoryItemButtonEdit btnbecerisil = new RepositoryItemButtonEdit();
            btnbecerisil.ButtonClick
                += new ButtonPressedEventHandler(Btnbecerisil_ButtonClick);
            btnbecerisil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btnbecerisil.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnbecerisil.Buttons[0].ImageOptions.Image = ImageResourceCache.Default.GetImage("grayscaleimages/actions/delete_16x16.png");
            // The "btnbecerisil" column only hosts the delete button; its width is 15 pixels.
            DevExpress.XtraGrid.Columns.GridColumn becsil = gridviewbeceriler.Columns.AddVisible("btnbecerisil", "Sil");
            becsil.ColumnEdit = btnbecerisil;
            becsil.Width = 15;

            gridcontrolkazanimlar.DataSource = dskazanimlar;
            gridviewkazanimlar.PopulateColumns();
            for (int i = 0; i < gridviewkazanimlar.Columns.Count; i++)
            {
                gridviewkazanimlar.Columns[i].OptionsColumn.AllowEdit = false;

            }
            // All six guid columns are hidden, so only the unit, topic, sub-topic and kazanım
            // names stay visible.
            gridviewkazanimlar.Columns["cak_guid"].VisibleIndex = -1;
            gridviewkazanimlar.Columns["cak_cvpmsguid"].VisibleIndex = -1;
            gridviewkazanimlar.Columns["cak_uniteguid"].VisibleIndex = -1;
            gridviewkazanimlar.Columns["cak_konuguid"].VisibleIndex = -1;
            gridviewkazanimlar.Columns["cak_altkonuguid"].VisibleIndex = -1;
            gridviewkazanimlar.Columns["cak_kazanimguid"].VisibleIndex = -1;
            ////Kazanımsil için
            RepositoryItemButtonEdit btnkazanimsil = new RepositoryItemButtonEdit();
            btnkazanimsil.ButtonClick
                += new ButtonPressedEventHandler(Btnkazanimsil_ButtonClick);
            btnkazanimsil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btnkazanimsil.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnkazanimsil.Buttons[0].ImageOptions.Image = ImageResourceCache.Default.GetImage("grayscaleimages/actions/delete_16x16.png");
            DevExpress.XtraGrid.Columns.GridColumn kazanimsil = gridviewkazanimlar.Columns.AddVisible("btnkazanimsil", "Sil");
            kazanimsil.ColumnEdit = btnkazanimsil;
            kazanimsil.Width = 15;
            #endregion
        }
        #endregion

        #region Fonksiyonlar
        /// <summary>
        /// Removes the focused kazanım from the grid and from the focused answer-key row. An item
        /// whose cak_guid is Guid.Empty was only added in this form by btnkazanimekle, so it is
        /// removed locally. Any other item is first deleted on the server through mdl.KazanimSil,
        /// and if that fails the row stays and the message is shown.
        /// </summary>
        private void Btnkazanimsil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                REEL_MASTER_CEVAP_ANAHTARI_KONULAR anahtar = (REEL_MASTER_CEVAP_ANAHTARI_KONULAR)gridviewkazanimlar.GetFocusedRow();
                // The answer-key row is read here because the item must also be taken out of that
                // row's dskonular list, which is what gets saved.
                REEL_MASTER_CEVAP_ANAHTARI_DETAY detay = (REEL_MASTER_CEVAP_ANAHTARI_DETAY)gridviewcevap.GetFocusedRow();
                if (anahtar.cak_guid == Guid.Empty)
                {
                    gridviewkazanimlar.DeleteRow(gridviewkazanimlar.FocusedRowHandle);
                }
                else
                {
                    var ds = mdl.KazanimSil(anahtar.cak_guid);
                    if (!ds.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, ds.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }
                    gridviewkazanimlar.DeleteRow(gridviewkazanimlar.FocusedRowHandle);
                }
                // DeleteRow removes the item from whichever list the grid is bound to. After an
                // add, that list is the dskazanimlar copy, so this line is what takes the item out
                // of the row's own list. When the grid is bound straight to dskonular, the item is
                // already gone and Remove finds nothing.
                detay.dskonular.Remove(anahtar);
            }
            catch (Exception hata)
            {
                // Every catch in this form re-enables the form, closes the loading indicator and
                // shows the full exception text.
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirrors Btnkazanimsil_ButtonClick for beceriler: an item with an empty cvpbec_guid is
        /// removed locally only, and any other item goes through mdl.BeceriSil first.
        /// </summary>
        private void Btnbecerisil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                REEL_MASTER_CEVAP_ANAHTARI_BECERILER anahtar = (REEL_MASTER_CEVAP_ANAHTARI_BECERILER)gridviewbeceriler.GetFocusedRow();
                REEL_MASTER_CEVAP_ANAHTARI_DETAY detay = (REEL_MASTER_CEVAP_ANAHTARI_DETAY)gridviewcevap.GetFocusedRow();
                if (anahtar.cvpbec_guid == Guid.Empty)
                {
                    gridviewbeceriler.DeleteRow(gridviewbeceriler.FocusedRowHandle);
                }
                else
                {
                    var ds = mdl.BeceriSil(anahtar.cvpbec_guid);
                    if (!ds.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, ds.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }
                    gridviewbeceriler.DeleteRow(gridviewbeceriler.FocusedRowHandle);
                }
                // Keeps the row's dsbeceriler in step when the grid is bound to the separate
                // dsbeceri copy created by btnekle.
                detay.dsbeceriler.Remove(anahtar);
            }
            catch (Exception hata)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets the user pick an exam, then loads its answer-key rows. The exam list is copied into
        /// a two-column DataTable, snv_guid then snv_adi, so that GetValue(0) returns the guid and
        /// GetValue(1) returns the name.
        /// </summary>
        private void txtsinavadi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn gonder = mdlsinav.SinavListesi();
                if (!gonder.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, gonder.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                List<REEL_SINAV_TANIMI> sinavliste = JsonConvert.DeserializeObject<List<REEL_SINAV_TANIMI>>(gonder.Sonuc);
                DataTable dt = new DataTable();
                DataColumn kolon = new DataColumn();
                // A Guid-typed first column, captioned "Kayıt ID", keeps the selected guid in
                // column 0 for GetValue(0).
                kolon.DataType = Type.GetType("System.Guid");
                kolon.ColumnName = "snv_guid";
                kolon.Caption = "Kayıt ID";
                dt.Columns.Add(kolon);
                kolon = new DataColumn();
                kolon.DataType = Type.GetType("System.String");
                kolon.ColumnName = "snv_adi";
                dt.Columns.Add(kolon);
                foreach (REEL_SINAV_TANIMI elemansinavliste in sinavliste)
                {
                    DataRow row = dt.NewRow();
                    row["snv_guid"] = elemansinavliste.snv_guid;
                    row["snv_adi"] = elemansinavliste.snv_adi;
                    dt.Rows.Add(row);
                }
                // The dialog receives the form's Size and Location along with the table. The form
                // is disabled while the dialog is open and is re-enabled after Dispose.
                F10 f10 = new F10(dt, Size, Location);
                Loading.Close();
                Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    // The exam guid is kept as text in the ToolTip; the unit, topic, sub-topic and
                    // kazanım queries read it back with Tools.getguid.
                    txtsinavadi.ToolTip = Tools.getstring(f10.GetValue(0));
                    txtsinavadi.Text = Tools.getstring(f10.GetValue(1));
                    gonder = mdl.CevapAnahtariMasterListesi(Tools.getguid(txtsinavadi.ToolTip));
                    if (!gonder.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, gonder.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }
                    // Replaces dscevap with a new list, so gridcontrolcevap must be rebound; the
                    // save call sends whatever dscevap holds.
                    dscevap = JsonConvert.DeserializeObject<List<REEL_MASTER_CEVAP_ANAHTARI_DETAY>>(gonder.Sonuc);
                    gridcontrolcevap.DataSource = dscevap;
                    gridviewcevap.BestFitColumns();
                    // Focuses the first row and calls the handler directly, so the beceri and
                    // kazanım grids show row 0's lists. An empty result gives a negative focused
                    // handle, and the handler then returns early.
                    gridviewcevap.FocusedRowHandle = 0;
                    gridviewcevap_FocusedRowChanged(null, null);
                    // groupControl2 starts disabled in the designer, so the kazanım pickers can
                    // only be used once an exam's rows are loaded.
                    groupControl2.Enabled = true;
                }
                f10.Dispose();
                Enabled = true;
            }
            catch (Exception hata)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the beceri choices into lookupbeceriler and clears the kazanım inputs. The lookup
        /// shows cvpbbec_aciklama and returns cvpbbec_becguid as its EditValue, and btnekle uses
        /// that guid for its duplicate check.
        /// </summary>
        private void frm_1126_cevapanahtaridetay_Load(object sender, EventArgs e)
        {
            DefaultReturn gonder = mdl.OlcmeBecerileriListesi();
            if (!gonder.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, gonder.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
                return;
            }
            // The choices use the same BECERILER type as the per-row items, so btnekle can copy
            // the description and guid straight from the selected lookup row.
            List<REEL_MASTER_CEVAP_ANAHTARI_BECERILER> dsbec = JsonConvert.DeserializeObject<List<REEL_MASTER_CEVAP_ANAHTARI_BECERILER>>(gonder.Sonuc);
            lookupbeceriler.Properties.DataSource = dsbec;
            lookupbeceriler.Properties.DisplayMember = "cvpbbec_aciklama";
            lookupbeceriler.Properties.ValueMember = "cvpbbec_becguid";
            lookupbeceriler.Properties.PopulateColumns();
            // Hides the guid columns in the lookup's drop-down, so only the description is shown.
            lookupbeceriler.Properties.Columns["cvpbec_guid"].Visible = false;
            lookupbeceriler.Properties.Columns["cvpbec_cvpmsguid"].Visible = false;
            lookupbeceriler.Properties.Columns["cvpbbec_becguid"].Visible = false;
            // Called directly to reset the four picker editors before any row is focused.
            btntemizle_Click(null, null);
        }

        /// <summary>
        /// Binds the beceri and kazanım grids straight to the focused answer-key row's own lists,
        /// so edits there land on that row. The lookup and the kazanım pickers are cleared first,
        /// so a previous row's selection cannot be added to the new row.
        /// </summary>
        private void gridviewcevap_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example on the auto-filter
                // row this view shows, or when the grid is empty.
                if (gridviewcevap.FocusedRowHandle < 0)
                    return;
                lookupbeceriler.EditValue = null;
                dsbeceri = new List<REEL_MASTER_CEVAP_ANAHTARI_BECERILER>();
                REEL_MASTER_CEVAP_ANAHTARI_DETAY anahtar = (REEL_MASTER_CEVAP_ANAHTARI_DETAY)gridviewcevap.GetFocusedRow();
                btntemizle_Click(null, null);
                dskazanimlar = new List<REEL_MASTER_CEVAP_ANAHTARI_KONULAR>();
                gridcontrolbeceriler.DataSource = anahtar.dsbeceriler;
                gridcontrolkazanimlar.DataSource = anahtar.dskonular;
            }
            catch (Exception hata)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds the beceri chosen in lookupbeceriler to the focused answer-key row, unless that row
        /// already has it. Duplicates are matched on cvpbbec_becguid. For example, if the row holds
        /// A and B, choosing B shows "Daha Önce Eklenmiş!", and choosing C leaves three items.
        /// </summary>
        private void btnekle_Click(object sender, EventArgs e)
        {
            try
            {
                // A RowCount of zero or less means no exam rows are loaded, so there is no row to
                // attach the beceri to.
                if (gridviewcevap.RowCount <= 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Sınav Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                if (lookupbeceriler.EditValue == null)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Bilişcel Beceri Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                REEL_MASTER_CEVAP_ANAHTARI_DETAY detay = (REEL_MASTER_CEVAP_ANAHTARI_DETAY)gridviewcevap.GetFocusedRow();
                // GetSelectedDataRow returns the lookup's source object for the chosen value,
                // which is one of the items deserialized in the Load handler.
                REEL_MASTER_CEVAP_ANAHTARI_BECERILER beceri = (REEL_MASTER_CEVAP_ANAHTARI_BECERILER)lookupbeceriler.GetSelectedDataRow();
                // Works on a copy of the row's list, so the row's list is only replaced after the
                // duplicate check passes.
                dsbeceri = new List<REEL_MASTER_CEVAP_ANAHTARI_BECERILER>();
                dsbeceri.AddRange(detay.dsbeceriler);
                REEL_MASTER_CEVAP_ANAHTARI_BECERILER contol = dsbeceri.Find(x => x.cvpbbec_becguid == beceri.cvpbbec_becguid);
                if (contol == null)
                {
                    REEL_MASTER_CEVAP_ANAHTARI_BECERILER anahtar = new REEL_MASTER_CEVAP_ANAHTARI_BECERILER();
                    anahtar.cvpbbec_aciklama = Tools.getstring(beceri.cvpbbec_aciklama);
                    anahtar.cvpbbec_becguid = beceri.cvpbbec_becguid;
                    anahtar.cvpbec_cvpmsguid = detay.cvpms_guid;
                    // Guid.Empty marks the item as new, so the delete handler removes it locally
                    // without a server call.
                    anahtar.cvpbec_guid = Guid.Empty;
                    dsbeceri.Add(anahtar);
                    // The row gets a new list with the same items, so the row and the grid hold
                    // separate lists from here on.
                    detay.dsbeceriler = new List<REEL_MASTER_CEVAP_ANAHTARI_BECERILER>();
                    detay.dsbeceriler.AddRange(dsbeceri);
                }
                else
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Daha Önce Eklenmiş!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The grid is rebound to the copy, which already includes the new item.
                gridcontrolbeceriler.DataSource = dsbeceri;
            }
            catch (Exception hata)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picks a unit for the selected exam and the focused row's ders_guid. The server result is
        /// deserialized straight into a DataTable, so column 0 of that table must hold the guid and
        /// column 1 the name.
        /// </summary>
        private void txtunite_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                REEL_MASTER_CEVAP_ANAHTARI_DETAY detay = (REEL_MASTER_CEVAP_ANAHTARI_DETAY)gridviewcevap.GetFocusedRow();
                DefaultReturn gonder = mdlsinav.SinavUniteListesi(Tools.getguid(txtsinavadi.ToolTip), detay.ders_guid);
                if (!gonder.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, gonder.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(gonder.Sonuc);
                F10 f10 = new F10(dt, Size, Location);
                Loading.Close();
                Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    // The unit guid is kept in the ToolTip and read by the topic, sub-topic and
                    // kazanım queries and by btnkazanimekle.
                    txtunite.ToolTip = Tools.getstring(f10.GetValue(0));
                    txtunite.Text = Tools.getstring(f10.GetValue(1));

                }
                f10.Dispose();
                Enabled = true;
            }
            catch (Exception hata)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picks a topic within the chosen unit; it refuses to run until txtunite's ToolTip parses
        /// to a guid other than Guid.Empty.
        /// </summary>
        private void txtkonu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (Tools.getguid(txtunite.ToolTip) == Guid.Empty)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Ünite Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                Loading.Show(Utilities.Oturum.o, this);
                REEL_MASTER_CEVAP_ANAHTARI_DETAY detay = (REEL_MASTER_CEVAP_ANAHTARI_DETAY)gridviewcevap.GetFocusedRow();
                // The topic query is narrowed by exam, the focused row's ders_guid, and unit.
                DefaultReturn gonder = mdlsinav.SinavKonuListesi(Tools.getguid(txtsinavadi.ToolTip), detay.ders_guid, Tools.getguid(txtunite.ToolTip));
                if (!gonder.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, gonder.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(gonder.Sonuc);
                F10 f10 = new F10(dt, Size, Location);
                Loading.Close();
                Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    txtkonu.ToolTip = Tools.getstring(f10.GetValue(0));
                    txtkonu.Text = Tools.getstring(f10.GetValue(1));
                }
                f10.Dispose();
                Enabled = true;
            }
            catch (Exception hata)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picks a sub-topic, narrowed by exam, ders, unit and topic. It passes whatever guids the
        /// unit and topic ToolTips currently hold.
        /// </summary>
        private void txtaltkonu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                REEL_MASTER_CEVAP_ANAHTARI_DETAY detay = (REEL_MASTER_CEVAP_ANAHTARI_DETAY)gridviewcevap.GetFocusedRow();
                DefaultReturn gonder = mdlsinav.SinavAltKonuListesi(Tools.getguid(txtsinavadi.ToolTip), detay.ders_guid, Tools.getguid(txtunite.ToolTip), Tools.getguid(txtkonu.ToolTip));
                if (!gonder.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, gonder.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(gonder.Sonuc);
                F10 f10 = new F10(dt, Size, Location);
                Loading.Close();
                Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    txtaltkonu.ToolTip = Tools.getstring(f10.GetValue(0));
                    txtaltkonu.Text = Tools.getstring(f10.GetValue(1));
                }
                f10.Dispose();
                Enabled = true;
            }
            catch (Exception hata)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the ToolTip guid text and the visible name of all four kazanım pickers, then puts
        /// focus on the unit picker. It runs on Load, on every focused-row change and after each
        /// successful kazanım add.
        /// </summary>
        private void btntemizle_Click(object sender, EventArgs e)
        {
            txtunite.ToolTip = "00000000-0000-0000-0000-000000000000"; txtunite.Text = "";
            txtkonu.ToolTip = "00000000-0000-0000-0000-000000000000"; txtkonu.Text = "";
            txtaltkonu.ToolTip = "00000000-0000-0000-0000-000000000000"; txtaltkonu.Text = "";
            txtkazanim.ToolTip = "00000000-0000-0000-0000-000000000000"; txtkazanim.Text = "";
            txtunite.Focus();
        }

        /// <summary>
        /// Adds the chosen unit, topic, sub-topic and kazanım to the focused answer-key row. Unit,
        /// topic and kazanım must be set, and the sub-topic is stored as its ToolTip holds it. An
        /// entry counts as a duplicate only when all four guids match an existing item, so the same
        /// kazanım under a different sub-topic is accepted.
        /// </summary>
        private void btnkazanimekle_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridviewcevap.RowCount <= 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Sınav Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                if (Tools.getguid(txtunite.ToolTip) == Guid.Empty)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Ünite Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    txtunite.Focus();
                    return;
                }
                if (Tools.getguid(txtkonu.ToolTip) == Guid.Empty)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Konu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    txtkonu.Focus();
                    return;
                }
                if (Tools.getguid(txtkazanim.ToolTip) == Guid.Empty)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Kazanım Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    txtkazanim.Focus();
                    return;
                }
                REEL_MASTER_CEVAP_ANAHTARI_DETAY detay = (REEL_MASTER_CEVAP_ANAHTARI_DETAY)gridviewcevap.GetFocusedRow();
                // Copy-then-replace, as in btnekle: the row's dskonular is only replaced once the
                // duplicate check passes.
                dskazanimlar = new List<REEL_MASTER_CEVAP_ANAHTARI_KONULAR>();
                dskazanimlar.AddRange(detay.dskonular);
                REEL_MASTER_CEVAP_ANAHTARI_KONULAR contol = dskazanimlar.Find(x => x.cak_uniteguid == Tools.getguid(txtunite.ToolTip) && x.cak_konuguid == Tools.getguid(txtkonu.ToolTip) && x.cak_altkonuguid == Tools.getguid(txtaltkonu.ToolTip) && x.cak_kazanimguid == Tools.getguid(txtkazanim.ToolTip));
                if (contol == null)
                {
                    REEL_MASTER_CEVAP_ANAHTARI_KONULAR anahtar = new REEL_MASTER_CEVAP_ANAHTARI_KONULAR();
                    anahtar.cak_altkonuadi = txtaltkonu.Text;
                    anahtar.cak_altkonuguid = Tools.getguid(txtaltkonu.ToolTip);
                    anahtar.cak_cvpmsguid = detay.cvpms_guid;
                    // Guid.Empty marks the entry as not yet stored, so Btnkazanimsil_ButtonClick
                    // removes it without calling KazanimSil.
                    anahtar.cak_guid = Guid.Empty;
                    anahtar.cak_kazanimadi = txtkazanim.Text;
                    anahtar.cak_kazanimguid = Tools.getguid(txtkazanim.ToolTip);
                    anahtar.cak_konuadi = txtkonu.Text;
                    anahtar.cak_konuguid = Tools.getguid(txtkonu.ToolTip);
                    anahtar.cak_uniteadi = txtunite.Text;
                    anahtar.cak_uniteguid = Tools.getguid(txtunite.ToolTip);
                    dskazanimlar.Add(anahtar);
                    detay.dskonular = new List<REEL_MASTER_CEVAP_ANAHTARI_KONULAR>();
                    detay.dskonular.AddRange(dskazanimlar);
                }
                else
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Daha Önce Eklenmiş!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The grid is rebound to the copy, and the pickers are cleared so the next entry
                // starts empty.
                gridcontrolkazanimlar.DataSource = dskazanimlar;
                btntemizle_Click(null, null);
            }
            catch (Exception hata)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picks a kazanım after unit and topic are set. The query also passes the sub-topic guid,
        /// which may still hold its cleared value.
        /// </summary>
        private void txtkazanim_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (Tools.getguid(txtunite.ToolTip) == Guid.Empty)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Ünite Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    txtunite.Focus();
                    return;
                }
                if (Tools.getguid(txtkonu.ToolTip) == Guid.Empty)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Konu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    txtkonu.Focus();
                    return;
                }
                Loading.Show(Utilities.Oturum.o, this);
                REEL_MASTER_CEVAP_ANAHTARI_DETAY detay = (REEL_MASTER_CEVAP_ANAHTARI_DETAY)gridviewcevap.GetFocusedRow();
                DefaultReturn gonder = mdlsinav.SinavKazanimListesi(Tools.getguid(txtsinavadi.ToolTip), detay.ders_guid, Tools.getguid(txtunite.ToolTip), Tools.getguid(txtkonu.ToolTip), Tools.getguid(txtaltkonu.ToolTip));
                if (!gonder.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, gonder.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(gonder.Sonuc);
                F10 f10 = new F10(dt, Size, Location);
                Loading.Close();
                Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    txtkazanim.ToolTip = Tools.getstring(f10.GetValue(0));
                    txtkazanim.Text = Tools.getstring(f10.GetValue(1));
                }
                f10.Dispose();
                Enabled = true;
            }
            catch (Exception hata)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the form to its starting state. groupControl2 is disabled again, and all three
        /// grids are bound to new empty lists, so nothing from the previous exam is left to save.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            groupControl2.Enabled = false;
            txtsinavadi.Text = "";
            dscevap = new List<REEL_MASTER_CEVAP_ANAHTARI_DETAY>();
            dskazanimlar = new List<REEL_MASTER_CEVAP_ANAHTARI_KONULAR>();
            dsbeceri = new List<REEL_MASTER_CEVAP_ANAHTARI_BECERILER>();
            gridcontrolbeceriler.DataSource = dsbeceri;
            gridcontrolcevap.DataSource = dscevap;
            gridcontrolkazanimlar.DataSource = dskazanimlar;
            txtsinavadi.Focus();
        }

        /// <summary>
        /// Saves all rows of the current exam in one call. PostEditor first commits any open
        /// zorlukseviyesi edit to its object, so a value still being typed is included in dscevap.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridviewcevap.PostEditor();
                Loading.Show(Utilities.Oturum.o, this);
                // dscevap holds each row together with the dsbeceriler and dskonular lists that
                // the add and delete handlers changed.
                DefaultReturn gonder = mdl.CevapAnahtariDetayKaydet(dscevap);
                if (!gonder.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, gonder.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                Loading.Close();
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a successful save the form is reset, and the user must pick the exam again
                // to see its stored rows.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception hata)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

    }
}
