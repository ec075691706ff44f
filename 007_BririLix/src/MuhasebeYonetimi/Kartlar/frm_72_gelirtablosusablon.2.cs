/*
 * Handles the events of a form that builds a named template: a list of account entries, each
 * carrying an optional list of detail lines. Account entries typed into the input controls go into
 * dshesap and its grid. A second tab binds lookuphesap to dshesap so that detail lines can be
 * attached to the chosen entry's dssatirbilgileri. Saving sends dssablon, the template name and
 * the cmbtip index to mdl.Kaydet. Loading a saved template by name fills dshesap and dssablon from
 * the same JSON text, as two separate lists. cmbtip must be chosen before rows are added or saved.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ReelClassLibrary.ORTAK.SISTEM;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using ZallaNix.MuhasebeYonetimi.Kartlar;
using ZallaNix.MuhasebeYonetimi.Raporlar;
using TeldaRia;
using System.Data;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Repository;
using ReelClassLibrary.ORTAK.ENUM;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using static ZallaNix.MuhasebeYonetimi.Kartlar.mdl_72_gelirtablosusablon;
using static ZallaNix.MuhasebeYonetimi.Kartlar.mdl_72_gelirtablosusablon.HesapBilgileri;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.DXErrorProvider;
using BririLix.UserControl;

namespace BririLix.MuhasebeYonetimi.Kartlar
{
    public partial class frm_72_gelirtablosusablon
    {
        /// <summary>
        /// Checks run in a fixed order: template name, then type, then a non-empty dssablon. The
        /// first failure reports, focuses the offending control where there is one, and returns
        /// before anything is sent to the model.
        /// </summary>
        void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits any value still open in the template grid's cell editor, so the check
                // and the save below see the latest edit.
                gridviewsablon.PostEditor();
                if (String.IsNullOrEmpty(txtsablonadi.Text))
                {
                    // The form stays disabled only while the MesajGoster call runs, and is
                    // re-enabled right after; every message in this file follows the same pattern.
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Şablon Adını Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    txtsablonadi.Focus();
                    return;
                }
                // SelectedIndex is -1 when no item is chosen, so this also blocks the enum cast on
                // the save call.
                if (cmbtip.SelectedIndex < 0)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Hesap Tipi Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    cmbtip.Focus();
                    return;
                }
                if (dssablon.Count == 0)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Kayıt Edilecek Veri Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // The combo index is cast straight to HesapTipi by number, so item order must
                // match enum values; for example, index 1 becomes the member whose value is 1.
                DefaultReturn r = mdl.Kaydet(dssablon, txtsablonadi.Text, (mdl_73_gelirtablosu.HesapTipi)cmbtip.SelectedIndex);
                // The loading overlay is closed on the failure path, the success path and the
                // catch, so no exit leaves it open.
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Enabled = true;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                // ex.ToString() includes the exception type and stack trace, not just the message.
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Builds one HesapBilgileri from the input controls and appends it to dshesap. It then
        /// reuses the "new" handler to clear the inputs and propose the next sequence number.
        /// </summary>
        void btnsatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cmbtip.SelectedIndex < 0)
            {
                Enabled = false;
                tl.MesajGoster(this.Text, "Hesap Tipi Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
                cmbtip.Focus();
                return;
            }
            // GetSelectedDataRow returns the bound VALUETEXT item, or null when nothing is picked,
            // which the next check handles.
            VALUETEXT tip = (VALUETEXT)lookuptip.GetSelectedDataRow();
            if (tip == null)
            {
                Enabled = false;
                tl.MesajGoster(this.Text, "Tip Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
                lookuptip.Focus();
                return;
            }
            HesapBilgileri baglihesap = (HesapBilgileri)lookupbaglihesap.GetSelectedDataRow();
            // The check compares the display text exactly, so an entry of type "Ara Hesap" can't
            // be added without a linked account. Any change to that text in the type list disables
            // this check.
            if (tip.metin == "Ara Hesap" && baglihesap == null)
            {
                Enabled = false;
                tl.MesajGoster(this.Text, "Bağlı Hesabı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
                lookupbaglihesap.Focus();
                return;
            }
            HesapBilgileri hesap = new HesapBilgileri();
            hesap.goster = chkgoster.Checked;
            // Each row stores the template-wide cmbtip index. On load, cmbtip is set back from the
            // first row's tip.
            hesap.tip = cmbtip.SelectedIndex;
            hesap.sirano = Tools.Tamsayi(spinsirano.Value);
            hesap.hesapkodu = txthesapkodu.GetText();
            hesap.hesapismi = txthesapadi.GetText();
            hesap.tipno = tip.deger;
            hesap.tipisim = tip.metin;
            // The colour is kept as three separate byte components, not as one packed value.
            hesap.red = colorrenk.Color.R;
            hesap.green = colorrenk.Color.G;
            hesap.blue = colorrenk.Color.B;
            // A fresh Guid gives the row its identity. Lookups use it as their ValueMember, and
            // other rows use it as baglihesapID.
            hesap.satirid = Guid.NewGuid();
            if (baglihesap != null)
            {
                // The link keeps both the parent's code, for display, and its satirid, so the
                // parent can be found again by id.
                hesap.baglihesap = baglihesap.hesapkodu;
                hesap.baglihesapID = baglihesap.satirid;
            }
            // The row is added to dshesap only, the list behind the account grid and the lookups.
            // dssablon, the list that is saved, is not touched here.
            dshesap.Add(hesap);
            gridviewhesap.RefreshData();
            gridviewhesap.BestFitColumns();
            // Passing null sender and args is enough, because the reset handler reads neither.
            btnyenihesap_ItemClick(null, null);
        }

        /// <summary>
        /// Rebuilds the linked-account dropdown on every open, so rows added since the last open
        /// appear.
        /// </summary>
        void lookupbaglihesap_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit le = sender as LookUpEdit;
            // Only entries whose tipno is 0 are offered as parents. Display shows the code, and
            // the stored value is the row's satirid.
            le.Properties.DataSource = dshesap.Where(x => x.tipno == 0).ToList();
            le.Properties.DisplayMember = "hesapkodu";
            le.Properties.ValueMember = "satirid";
            le.Properties.PopulateColumns();
            // Hiding the internal columns is skipped when the filtered list is empty. The filter
            // runs a second time here, just for the count.
            if (dshesap.Where(x => x.tipno == 0).ToList().Count > 0)
            {
                le.Properties.Columns["sirano"].Visible = false;
                le.Properties.Columns["tipno"].Visible = false;
                le.Properties.Columns["tipisim"].Visible = false;
                le.Properties.Columns["red"].Visible = false;
                le.Properties.Columns["green"].Visible = false;
                le.Properties.Columns["blue"].Visible = false;
                le.Properties.Columns["renkkodu"].Visible = false;
                le.Properties.Columns["baglihesapID"].Visible = false;
                le.Properties.Columns["baglihesap"].Visible = false;
            }
        }

        /// <summary>
        /// Resets the account inputs and proposes the next sequence number: with 5 rows in the
        /// grid, spinsirano becomes 6.
        /// </summary>
        void btnyenihesap_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            spinsirano.EditValue = gridviewhesap.RowCount + 1;
            txthesapkodu.SetText(String.Empty);
            txthesapadi.SetText(String.Empty);
            lookuptip.EditValue = null;
            colorrenk.Color = Color.White;
            lookuptip.EditValue = null;
            lookupbaglihesap.EditValue = null;
            spinsirano.Focus();
        }

        /// <summary>
        /// Only cells of the renkkodu column are painted. Their background is that integer read as
        /// a packed ARGB value.
        /// </summary>
        void gridviewhesap_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "renkkodu")
            {
                int renkkodu = Tools.Tamsayi(view.GetRowCellValue(e.RowHandle, "renkkodu"));
                // Color.FromArgb(int) takes alpha from the top byte, so a value such as 0x00FF0000
                // gives a fully transparent colour, not red.
                e.Appearance.BackColor = Color.FromArgb(renkkodu);
            }
        }

        void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Shows the chosen account's detail lines. A cleared lookup returns early and leaves the
        /// previous lines on screen.
        /// </summary>
        void lookuphesap_EditValueChanged(object sender, EventArgs e)
        {
            if (lookuphesap.EditValue == null)
            {
                return;
            }
            HesapBilgileri hesap = (HesapBilgileri)lookuphesap.GetSelectedDataRow();
            // Setting DataSource to null first makes the grid rebind even when the new list is the
            // same instance.
            gridcontroldetay.DataSource = null;
            gridcontroldetay.DataSource = hesap.dssatirbilgileri;
            gridviewdetay.PopulateColumns();
            gridviewdetay.BestFitColumns();
        }

        /// <summary>
        /// Moves to the detail tab after binding the account lookup to the whole dshesap list, with
        /// code as display and satirid as value.
        /// </summary>
        void btnpage1ileri_Click(object sender, EventArgs e)
        {
            lookuphesap.Properties.DataSource = dshesap;
            lookuphesap.Properties.DisplayMember = "hesapkodu";
            lookuphesap.Properties.ValueMember = "satirid";
            lookuphesap.Properties.PopulateColumns();
            try
            {
                // Columns are hidden only when some entry has a non-zero tipno. Any exception from
                // the column lookups is swallowed, so the tab switch below still happens.
                if (dshesap.Where(x => x.tipno != 0).ToList().Count > 0)
                {
                    lookuphesap.Properties.Columns["sirano"].Visible = false;
                    lookuphesap.Properties.Columns["tipno"].Visible = false;
                    lookuphesap.Properties.Columns["tipisim"].Visible = false;
                    lookuphesap.Properties.Columns["red"].Visible = false;
                    lookuphesap.Properties.Columns["green"].Visible = false;
                    lookuphesap.Properties.Columns["blue"].Visible = false;
                    lookuphesap.Properties.Columns["renkkodu"].Visible = false;
                    lookuphesap.Properties.Columns["baglihesapID"].Visible = false;
                    lookuphesap.Properties.Columns["baglihesap"].Visible = false;
                }
            }
            catch (Exception)
            {
            }
            xtraTabControl1.SelectedTabPage = pagedetay;
        }

        /// <summary>
        /// Clears the detail-line inputs and returns focus to the operation-type lookup.
        /// </summary>
        void btndtyyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            lookupislemtipi.EditValue = null;
            lookuphesapfilter.EditValue = null;
            txthesap.Text = string.Empty;
            lookupsrmfilter.EditValue = null;
            txtsrm.Text = string.Empty;
            lookupprojefilter.EditValue = null;
            txtproje.Text = string.Empty;
            lookupislemtipi.Focus();
        }

        /// <summary>
        /// Appends one detail line to the selected account. The account is looked up in dshesap by
        /// satirid, so the entry changed is the one held in dshesap.
        /// </summary>
        void btndtysatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                HesapBilgileri hesap = (HesapBilgileri)lookuphesap.GetSelectedDataRow();
                if (hesap == null)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, "İşlem Yapılacak Hesabı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    lookuphesap.Focus();
                    return;
                }
                HesapBilgileri ilkhesap = dshesap.Find(x => x.satirid == hesap.satirid);
                if (ilkhesap == null)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, "İşlem Yapılacak Satır Detayı Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    lookuphesap.Focus();
                    return;
                }
                HesapBilgileri anahesap = (HesapBilgileri)lookupdtyanahesap.GetSelectedDataRow();
                // The account's current lines are copied into a new working list, and the new line
                // is appended there.
                dssatirdetay = new List<SatirBilgileri>();
                dssatirdetay.AddRange(ilkhesap.dssatirbilgileri);
                SatirBilgileri satir = new SatirBilgileri();
                // Operation type and account filter are unboxed straight from EditValue. If either
                // is empty, the cast throws, and the catch below reports the exception text.
                satir.islemtipi = (ZallaNix.MuhasebeYonetimi.Kartlar.mdl_72_gelirtablosusablon.ISLEM)lookupislemtipi.EditValue;
                satir.hesapfilter = (ReelClassLibrary.ORTAK.ENUM.FILTER)lookuphesapfilter.EditValue;
                satir.hesap = txthesap.Text;
                // Guid.Empty marks a line that exists only in memory. The delete handler relies on
                // this to skip the model call.
                satir.satirguid = Guid.Empty;
                // Cost-centre and project filters are optional. Their fields are set only when a
                // filter value was chosen.
                if (lookupsrmfilter.EditValue != null)
                {
                    satir.srmfilter = (ReelClassLibrary.ORTAK.ENUM.FILTER)lookupsrmfilter.EditValue;
                    satir.srmmerkezi = txtsrm.Text;
                }
                if (lookupprojefilter.EditValue != null)
                {
                    satir.projefilter = (ReelClassLibrary.ORTAK.ENUM.FILTER)lookupprojefilter.EditValue;
                    satir.proje = txtproje.Text;
                }

                // The main account is optional. Without it, the line gets Guid.Empty and an empty
                // code, never null.
                if (anahesap != null)
                {
                    satir.anahesapguid = anahesap.satirid;
                    satir.anahesapkodu = anahesap.hesapkodu;
                }
                else
                {
                    satir.anahesapguid = Guid.Empty;
                    satir.anahesapkodu = string.Empty;

                }
                dssatirdetay.Add(satir);
                // The account gets its own new list holding the same line objects. The grid below
                // is bound to dssatirdetay, a separate list.
                ilkhesap.dssatirbilgileri = new List<SatirBilgileri>();
                ilkhesap.dssatirbilgileri.AddRange(dssatirdetay);

                gridcontroldetay.DataSource = null;
                gridcontroldetay.DataSource = dssatirdetay;
                gridviewdetay.RefreshData();
            }
            catch (Exception ex)
            {
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Removes the focused detail line. Lines with an empty satirguid are only dropped from the
        /// grid. Others are first deleted through mdl.DetaySatirSil and dropped from the grid only
        /// if that succeeds.
        /// </summary>
        void btndtysatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SatirBilgileri satir = (SatirBilgileri)gridviewdetay.GetFocusedRow();
                if (satir.satirguid == Guid.Empty)
                {
                    gridviewdetay.DeleteRow(gridviewdetay.FocusedRowHandle);
                }
                else
                {
                    DefaultReturn r = mdl.DetaySatirSil(satir.satirguid);
                    if (!r.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }
                    gridviewdetay.DeleteRow(gridviewdetay.FocusedRowHandle);
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only an editor button whose caption is exactly "Clear" empties the lookup. Any other
        /// button opens its dropdown.
        /// </summary>
        void lookuphesap_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.Controls.EditorButton editorClear = e.Button;

            if (e.Button.Caption == "Clear")
            {
                lookuphesap.EditValue = null;
                lookuphesap.Text = string.Empty;
            }
            else
            {
                lookuphesap.ShowPopup();
            }
        }

        /// <summary>
        /// Loads a saved template in two model calls. Listele returns JSON for a table that fills
        /// the picker. Getir then fetches the chosen template by name and fills both lists.
        /// </summary>
        void txtsablonadi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn r = mdl.Listele();
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                // r.Sonuc holds the error text on failure and the JSON payload on success.
                DataTable dsdata = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);  
                // The picker gets the table and this form's size and location. After it closes,
                // its selected flag decides whether column 0 of the picked row replaces the name.
                F10 f = new F10(dsdata, Size,Location);
                SharedForms.Loading.Close();
                Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    txtsablonadi.Text = Tools.getstring(f.GetValue(0));
                }
                f.Dispose();
                Enabled = true;
                // Getir runs even when nothing was picked, using whatever name is already in the
                // text box.
                r = mdl.Getir(txtsablonadi.Text);
                 if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The same JSON is deserialized twice, giving two independent object graphs.
                // Changes made through dshesap don't appear in dssablon.
                dshesap = JsonConvert.DeserializeObject<List<HesapBilgileri>>(r.Sonuc);
                dssablon = JsonConvert.DeserializeObject<List<HesapBilgileri>>(r.Sonuc);
                // cmbtip is taken from the first row's tip only, and only when at least one row
                // came back.
                if (dshesap.Count > 0) cmbtip.SelectedIndex = Tools.Tamsayi(dshesap[0].tip);
                // The account grid is rebound to the new dshesap instance. Nulling it first forces
                // the rebind.
                gridcontrolhesap.DataSource = null;
                gridcontrolhesap.DataSource = dshesap;
                gridviewhesap.RefreshData();
                gridviewhesap.BestFitColumns();
                RefreshSablonGrid();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the main-account dropdown of the detail tab on each open, with the same tipno 0
        /// filter and hidden columns as the linked-account lookup.
        /// </summary>
        void lookupdtyanahesap_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit le = sender as LookUpEdit;
            le.Properties.DataSource = dshesap.Where(x => x.tipno == 0).ToList();
            le.Properties.DisplayMember = "hesapkodu";
            le.Properties.ValueMember = "satirid";
            le.Properties.PopulateColumns();
            if (dshesap.Where(x => x.tipno == 0).ToList().Count > 0)
            {
                le.Properties.Columns["sirano"].Visible = false;
                le.Properties.Columns["tipno"].Visible = false;
                le.Properties.Columns["tipisim"].Visible = false;
                le.Properties.Columns["red"].Visible = false;
                le.Properties.Columns["green"].Visible = false;
                le.Properties.Columns["blue"].Visible = false;
                le.Properties.Columns["renkkodu"].Visible = false;
                le.Properties.Columns["baglihesapID"].Visible = false;
                le.Properties.Columns["baglihesap"].Visible = false;
            }
        }

        /// <summary>
        /// Places the floating account panel using the form's size and location and the panel's
        /// float size, shows it, then resets its inputs.
        /// </summary>
        private void btnhesapekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dockhesapbilgileri.FloatLocation = tl.EkraniOrtala(Size, Location, dockhesapbilgileri.FloatSize.Width, dockhesapbilgileri.FloatSize.Height);
            dockhesapbilgileri.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            HesapTemizle();
        }

        private void dockhesapbilgileri_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            // The form is enabled only while the panel is hidden, so the rest of the form can't be
            // used while the panel is visible.
            Enabled = dockhesapbilgileri.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void btnhesapkapat_Click(object sender, EventArgs e)
        {
            dockhesapbilgileri.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// The linked-account search is enabled only for Ara_Hesap. The other three listed types
        /// disable it. A cleared value, or a type not listed, leaves it as it was.
        /// </summary>
        private void lookUpHesapTipi_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpHesapTipi.EditValue == null) return;
            HESAPTIPLERI tip = (HESAPTIPLERI)lookUpHesapTipi.EditValue;
            switch (tip)
            {
                case HESAPTIPLERI.Ana_Hesap:
                    searchLookUpBagliHesaplar.Enabled = false;
                    break;
                case HESAPTIPLERI.Ara_Hesap:
                    searchLookUpBagliHesaplar.Enabled = true;
                    break;
                case HESAPTIPLERI.Ana_Fonksiyon:
                    searchLookUpBagliHesaplar.Enabled = false;
                    break;
                case HESAPTIPLERI.Orta_Fonksiyon:
                    searchLookUpBagliHesaplar.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Each clear stores a new Guid in lblhesapguid, so the next entry entered in the panel has
        /// its own id. The show checkbox defaults to checked and the update checkbox to unchecked.
        /// </summary>
        private void HesapTemizle()
        {
            lblhesapguid.Text = Guid.NewGuid().ToString();
            lookUpHesapTipi.EditValue = null;
            txthesapkod.SetText(string.Empty);
            txthesapisim.SetText(string.Empty);
            colorEditRenk.EditValue = null;
            searchLookUpBagliHesaplar.EditValue = null;
            chkHesapGoster.Checked = true;
            chkguncelle.Checked = false;
            lookUpHesapTipi.Select();
        }

        /// <summary>
        /// Same reset for the detail panel: a new Guid goes in lbldetayguid, filters and texts are
        /// cleared, and the update checkbox is unchecked.
        /// </summary>
        private void HesapDetayTemizle()
        {
            lookUpDtyIslemTipi.EditValue = null;
            lbldetayguid.Text = Guid.NewGuid().ToString();
            txtdtyhesap.Text = string.Empty;
            lookUpDtyHesapFilter.EditValue = null;
            txtdtysrm.Text = string.Empty;
            lookUpDtySrmFilter.EditValue = null;
            txtdtyproje.Text = string.Empty;
            lookUpDtyProjeFilter.EditValue = null;
            chkdetayguncelle.Checked = false;
            searchLookUpDtyBagliHesaplar.EditValue = null;
            lookUpDtyIslemTipi.Select();
        }
    }
}
