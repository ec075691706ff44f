/*
 * Edits an income-statement template held in memory as a list of HesapBilgileri account rows
 * (dssablon), where each row carries its own list of SatirBilgileri detail lines. Two dock panels,
 * one for account rows and one for detail lines, are filled from the focused grid row. Their add
 * buttons either insert a new item or update the one whose GUID matches a hidden label. After
 * every change RefreshSablonGrid rebinds the grid and rebuilds the group-account lookups from
 * dssablon. Deletions go through mdl first and change the in-memory list only on success, while
 * "save as" clones the list, gives every item a new GUID and passes the copy to mdl.Kaydet.
 */
namespace BririLix.MuhasebeYonetimi.Kartlar
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using ReelClassLibrary.ORTAK.ENUM;
    using ZallaNix.MuhasebeYonetimi.Kartlar;
    using ZallaNix.MuhasebeYonetimi.Raporlar;
    using TeldaRia;
    using Newtonsoft.Json;
    using DevExpress.XtraEditors;
    using BririLix.SharedForms;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.Controls;
    using System.Drawing.Drawing2D;
    using DevExpress.XtraBars.Docking;
    using System.Data;
    using System.Runtime.Remoting.Messaging;
    using static ZallaNix.MuhasebeYonetimi.Kartlar.mdl_72_gelirtablosusablon;

    public partial class frm_72_gelirtablosusablon : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rebinds the template grid and rebuilds both parent lookups from the current dssablon;
        /// every add, edit and delete below ends here so the grid and lookups agree with the list.
        /// </summary>
        private void RefreshSablonGrid()
        {
            // Clearing DataSource before reassigning it makes the grid rebind even though dssablon
            // is usually the same list instance, so rows added or edited in place show up.
            gridcontrolsablon.DataSource = null;
            gridcontrolsablon.DataSource = dssablon;
            gridviewsablon.BestFitColumns();
            // The fixed widths are set after BestFitColumns so they override the fitted widths of
            // the three button columns.
            gridviewsablon.Columns["btnedit"].Width = 60;
            gridviewsablon.Columns["btnsil"].Width = 30;
            gridviewsablon.Columns["btnstrekle"].Width = 60;

            // Only rows of type Hesap_Grubu can be parents; each lookup gets its own filtered
            // list, so deleting or adding a group is reflected in both after the next refresh.
            dsbaglihesaplar = dssablon.Where(x => x.tipno == (int)HESAPTIPLERI.Hesap_Grubu)?.ToList();
            searchLookUpBagliHesaplar.Properties.DataSource = dsbaglihesaplar;
            searchLookUpBagliHesaplar.Refresh();

            dsbaglihesaplardty = dssablon.Where(x => x.tipno == (int)HESAPTIPLERI.Hesap_Grubu)?.ToList();
            searchLookUpDtyBagliHesaplar.Properties.DataSource = dsbaglihesaplardty;
            searchLookUpDtyBagliHesaplar.Refresh();
        }

        /// <summary>
        /// Saves the account panel: checks the type, finds the row by the GUID in lblhesapguid and
        /// either inserts a new row or overwrites the matching one. The panel then closes in edit
        /// mode, or is cleared for another entry.
        /// </summary>
        private void btnhesapekle_Click(object sender, EventArgs e)
        {
            if (lookUpHesapTipi.EditValue == null)
            {
                tl.MesajGoster(Text, "Hesap Tipi Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                lookUpHesapTipi.Focus();
                return;
            }
            HESAPTIPLERI tipi = (HESAPTIPLERI)lookUpHesapTipi.EditValue;
            // Read before the type check and may be null; it is only dereferenced for Ara_Hesap,
            // where the null case has already returned with a warning.
            HesapBilgileri anahesap = (HesapBilgileri)searchLookUpBagliHesaplar.GetSelectedDataRow();
            if (tipi == HESAPTIPLERI.Ara_Hesap)
            {
                if (anahesap == null)
                {
                    tl.MesajGoster(Text, "Ara Hesabın Bağlı Olacağı Ana Hesap Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    searchLookUpBagliHesaplar.Focus();
                    return;
                }
            }

            // A match means the panel was loaded from an existing row by btnedit; with no match,
            // the GUID in the label becomes satirid of the new row.
            HesapBilgileri hesap = dssablon.Find(x => x.satirid == lblhesapguid.Text.getguid());
            if (hesap == null)
            {
                HesapBilgileri ekle = new HesapBilgileri();
                ekle.goster = chkHesapGoster.Checked;
                ekle.tip = cmbtip.SelectedIndex;
                // The order number is assigned only on insert. For example, with three rows the
                // new one gets 4, and later edits keep their position.
                ekle.sirano = dssablon.Count + 1;
                ekle.hesapkodu = txthesapkod.GetText();
                ekle.hesapismi = txthesapisim.GetText();
                ekle.tipno = (int)tipi;
                ekle.tipisim = tipi.ToString();
                // The colour is kept as separate R, G and B bytes; the alpha channel is not
                // stored.
                ekle.red = colorEditRenk.Color.R;
                ekle.green = colorEditRenk.Color.G;
                ekle.blue = colorEditRenk.Color.B;
                ekle.satirid = lblhesapguid.Text.getguid();
                // Only intermediate accounts record a parent code and GUID; other types leave
                // these fields untouched.
                if (tipi == HESAPTIPLERI.Ara_Hesap)
                {
                    ekle.baglihesap = anahesap.hesapkodu;
                    ekle.baglihesapID = anahesap.satirid;
                }
                dssablon.Add(ekle);
            }
            else
            {
                hesap.goster = chkHesapGoster.Checked;
                hesap.tip = cmbtip.SelectedIndex;
                hesap.hesapkodu = txthesapkod.GetText();
                hesap.hesapismi = txthesapisim.GetText();
                hesap.tipno = (int)tipi;
                hesap.tipisim = tipi.ToString();
                hesap.red = colorEditRenk.Color.R;
                hesap.green = colorEditRenk.Color.G;
                hesap.blue = colorEditRenk.Color.B;
                hesap.satirid = lblhesapguid.Text.getguid();
                if (tipi == HESAPTIPLERI.Ara_Hesap)
                {
                    hesap.baglihesap = anahesap.hesapkodu;
                    hesap.baglihesapID = anahesap.satirid;
                }
            }
            RefreshSablonGrid();
            // chkguncelle is set by btnedit, so after editing an existing row the panel closes; in
            // add mode it stays open and is cleared for the next account.
            if (chkguncelle.Checked)
            {
                dockhesapbilgileri.Visibility = DockVisibility.Hidden;
                return;
            }
            HesapTemizle();
        }

        /// <summary>
        /// Loads the focused template row into the account panel and switches it to edit mode, so
        /// the next save in btnhesapekle updates this row by its satirid instead of adding one.
        /// </summary>
        private void btnedit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                HesapBilgileri seciliBilgi = (HesapBilgileri)gridviewsablon.GetFocusedRow();
                lblhesapguid.Text = seciliBilgi.satirid.ToString();
                chkHesapGoster.Checked = seciliBilgi.goster;
                txthesapkod.SetText(seciliBilgi.hesapkodu);
                txthesapisim.SetText(seciliBilgi.hesapismi);
                lookUpHesapTipi.EditValue = seciliBilgi.tipno;
                colorEditRenk.EditValue = seciliBilgi.renkkodu;
                // Only intermediate accounts carry a parent; for other types the lookup is cleared
                // so a stale selection from an earlier row is not carried into the save.
                if (seciliBilgi.tipno == (int)HESAPTIPLERI.Ara_Hesap)
                {
                    searchLookUpBagliHesaplar.EditValue = seciliBilgi.baglihesapID;
                }
                else
                {
                    searchLookUpBagliHesaplar.EditValue = null;
                }
                chkguncelle.Checked = true;
                dockhesapbilgileri.FloatLocation = tl.EkraniOrtala(Size, Location, dockhesapbilgileri.FloatSize.Width, dockhesapbilgileri.FloatSize.Height);
                dockhesapbilgileri.Visibility = DockVisibility.Visible;
            }
            catch (Exception hata)
            {
                // Shared error path: closes any loading screen, keeps the form disabled while the
                // message box is shown, then re-enables it.
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, hata.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Deletes the focused account after confirmation. The backend delete through
        /// mdl.HesapSatirSil runs first, and the row leaves the grid only if that reports success.
        /// </summary>
        private void btnsil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show($"İlgili Satıra Ait Satır Detaylarıda Silinecektir.{Environment.NewLine}Silmek istediğinizden emin misiniz?", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo,
                  System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                HesapBilgileri seciliBilgi = (HesapBilgileri)gridviewsablon.GetFocusedRow();
                DefaultReturn tmp = mdl.HesapSatirSil(seciliBilgi.satirid);
                if (!tmp.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, tmp.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Deleting through the view removes the item from the bound dssablon. The refresh
                // that follows also drops a deleted group from the parent lookups.
                gridviewsablon.DeleteRow(gridviewsablon.FocusedRowHandle);
                RefreshSablonGrid();
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, hata.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Opens the detail panel for the focused account with empty fields. Which inputs are
        /// enabled depends on the account type.
        /// </summary>
        private void btnalthesap_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            dockdetay.FloatLocation = tl.EkraniOrtala(Size, Location, dockdetay.FloatSize.Width, dockdetay.FloatSize.Height);
            HesapDetayTemizle();

            HesapBilgileri anahesap = (HesapBilgileri)gridviewsablon.GetFocusedRow();
            // Detail lines of a total account point at another group account through the linked
            // lookup. All other accounts use account, cost-centre and project filters instead.
            if (anahesap.tipno == (int)HESAPTIPLERI.Toplam_Hesap)
            {
                lookUpDtyIslemTipi.Enabled = true;
                txtdtyhesap.Enabled = false;
                lookUpDtyHesapFilter.Enabled = false;
                txtdtysrm.Enabled = false;
                lookUpDtySrmFilter.Enabled = false;
                txtdtyproje.Enabled = false;
                lookUpDtyProjeFilter.Enabled = false;
                searchLookUpDtyBagliHesaplar.Enabled = true;
            }
            else
            {
                lookUpDtyIslemTipi.Enabled = true;
                txtdtyhesap.Enabled = true;
                lookUpDtyHesapFilter.Enabled = true;
                txtdtysrm.Enabled = true;
                lookUpDtySrmFilter.Enabled = true;
                txtdtyproje.Enabled = true;
                lookUpDtyProjeFilter.Enabled = true;
                searchLookUpDtyBagliHesaplar.Enabled = false;
            }
            dockdetay.Visibility = DockVisibility.Visible;
        }

        private void btnhesapdetaykapat_Click(object sender, EventArgs e)
        {
            dockdetay.Visibility = DockVisibility.Hidden;
        }

        /// <summary>
        /// The form is enabled only while the detail panel is hidden, so the focused account row
        /// cannot change under an open panel; the detail save and delete both act on
        /// gridviewsablon's focused row.
        /// </summary>
        private void dockdetay_VisibilityChanged(object sender, VisibilityChangedEventArgs e)
        {
            Enabled = dockdetay.Visibility == DockVisibility.Hidden;
        }

        /// <summary>
        /// Saves the detail panel into the focused account's dssatirbilgileri. It inserts a new
        /// line or updates the one whose satirguid matches lbldetayguid, then refreshes.
        /// </summary>
        private void btnhesapdetayekle_Click(object sender, EventArgs e)
        {
            if (lookUpDtyIslemTipi.EditValue == null)
            {
                tl.MesajGoster(Text, "İşlem Tipi Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                lookUpDtyIslemTipi.Focus();
                return;
            }
            HesapBilgileri anahesap = (HesapBilgileri)gridviewsablon.GetFocusedRow();
            // Validation depends on the parent type: total accounts need a linked group account,
            // while others need an account text and an account filter.
            if (anahesap.tipno == (int)HESAPTIPLERI.Toplam_Hesap)
            {
                if (searchLookUpDtyBagliHesaplar.EditValue == null)
                {
                    tl.MesajGoster(Text, "Bağlı Hesap Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    searchLookUpDtyBagliHesaplar.Focus();
                    return;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(txtdtyhesap.Text))
                {
                    tl.MesajGoster(Text, "Hesap Giriniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    txtdtyhesap.Focus();
                    return;
                }

                if (lookUpDtyHesapFilter.EditValue == null)
                {
                    tl.MesajGoster(Text, "Hesap Filtresi Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    lookUpDtyHesapFilter.Focus();
                    return;

                }
            }

            // The search is limited to the focused account's own detail list, so a GUID that
            // belongs to another account's line is treated as new here.
            SatirBilgileri hesap = anahesap.dssatirbilgileri.Find(x => x.satirguid == lbldetayguid.Text.getguid());
            if (hesap == null)
            {
                SatirBilgileri ekle = new SatirBilgileri();
                ekle.islemtipi = (ISLEM)lookUpDtyIslemTipi.EditValue;
                ekle.satirguid = lbldetayguid.Text.getguid();
                // On insert, each filter and its text are copied only when a filter was chosen, so
                // unused criteria keep the defaults of a new SatirBilgileri.
                if (lookUpDtyHesapFilter.EditValue != null)
                {
                    ekle.hesapfilter = (FILTER)lookUpDtyHesapFilter.EditValue;
                    ekle.hesap = txtdtyhesap.Text;
                }
                if (lookUpDtySrmFilter.EditValue != null)
                {
                    ekle.srmfilter = (FILTER)lookUpDtySrmFilter.EditValue;
                    ekle.srmmerkezi = txtdtysrm.Text;
                }
                if (lookUpDtyProjeFilter.EditValue != null)
                {
                    ekle.projefilter = (FILTER)lookUpDtyProjeFilter.EditValue;
                    ekle.proje = txtdtyproje.Text;
                }

                // If no linked account is selected, Guid.Empty and an empty code are stored,
                // overwriting any earlier link.
                HesapBilgileri anahesabi = (HesapBilgileri)searchLookUpDtyBagliHesaplar.GetSelectedDataRow();
                if (anahesabi != null)
                {

                    ekle.anahesapguid = anahesabi.satirid;
                    ekle.anahesapkodu = anahesabi.hesapkodu;
                }
                else
                {
                    ekle.anahesapguid = Guid.Empty;
                    ekle.anahesapkodu = string.Empty;
                }
                anahesap.dssatirbilgileri.Add(ekle);

            }
            else
            {
                hesap.islemtipi = (ISLEM)lookUpDtyIslemTipi.EditValue;
                hesap.hesapfilter = (FILTER)lookUpDtyHesapFilter.EditValue;
                hesap.hesap = txtdtyhesap.Text;
                hesap.satirguid = lbldetayguid.Text.getguid();
                if (lookUpDtySrmFilter.EditValue != null)
                {
                    hesap.srmfilter = (FILTER)lookUpDtySrmFilter.EditValue;
                    hesap.srmmerkezi = txtdtysrm.Text;
                }
                if (lookUpDtyProjeFilter.EditValue != null)
                {
                    hesap.projefilter = (FILTER)lookUpDtyProjeFilter.EditValue;
                    hesap.proje = txtdtyproje.Text;
                }


                HesapBilgileri anahesabi = (HesapBilgileri)searchLookUpDtyBagliHesaplar.GetSelectedDataRow();
                if (anahesabi != null)
                {
                    hesap.anahesapguid = anahesabi.satirid;
                    hesap.anahesapkodu = anahesabi.hesapkodu;
                }
                else
                {
                    hesap.anahesapguid = Guid.Empty;
                    hesap.anahesapkodu = string.Empty;
                }
            }
            RefreshSablonGrid();
            // Same pattern as the account panel: in edit mode (set by the detail row click) the
            // panel closes, otherwise it is cleared for another line.
            if (chkdetayguncelle.Checked)
            {
                dockdetay.Visibility = DockVisibility.Hidden;
                return;
            }
            HesapDetayTemizle();
        }

        /// <summary>
        /// Loads the clicked detail line into the detail panel and switches it to edit mode. The
        /// line is read from the sending detail view, and its parent from the focused template row.
        /// </summary>
        private void gridviewsablondty_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                HesapBilgileri anahesap = (HesapBilgileri)gridviewsablon.GetFocusedRow();
                SatirBilgileri seciliBilgi = (SatirBilgileri)((GridView)sender).GetFocusedRow();
                lbldetayguid.Text = seciliBilgi.satirguid.ToString();
                // The enum fields are written to the lookups as ints. btnhesapdetayekle casts the
                // EditValue back to ISLEM and FILTER when saving.
                lookUpDtyIslemTipi.EditValue = (int)seciliBilgi.islemtipi;
                txtdtyhesap.Text = seciliBilgi.hesap;
                lookUpDtyHesapFilter.EditValue = (int)seciliBilgi.hesapfilter;
                txtdtysrm.Text = seciliBilgi.srmmerkezi;
                lookUpDtySrmFilter.EditValue = (int)seciliBilgi.srmfilter;
                txtdtyproje.Text = seciliBilgi.proje;
                lookUpDtyProjeFilter.EditValue = (int)seciliBilgi.projefilter;

                // The linked account is shown only for lines under a total account; otherwise the
                // lookup is cleared.
                if (anahesap.tipno == (int)HESAPTIPLERI.Toplam_Hesap)
                {
                    searchLookUpDtyBagliHesaplar.EditValue = seciliBilgi.anahesapguid;
                }
                else
                {
                    searchLookUpDtyBagliHesaplar.EditValue = null;
                }
                chkdetayguncelle.Checked = true;
                dockdetay.FloatLocation = tl.EkraniOrtala(Size, Location, dockdetay.FloatSize.Width, dockdetay.FloatSize.Height);
                dockdetay.Visibility = DockVisibility.Visible;
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, hata.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Deletes the detail line whose GUID is in lbldetayguid, so the panel must first have been
        /// loaded by a row click. The backend delete runs first, and the line is removed from the
        /// focused account's list only on success.
        /// </summary>
        private void btnhesapdetaysil_Click(object sender, EventArgs e)
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Silmek istediğinizden emin misiniz?", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                DefaultReturn tmp = mdl.DetaySatirSil(lbldetayguid.Text.getguid());
                if (!tmp.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, tmp.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                HesapBilgileri anahesap = (HesapBilgileri)gridviewsablon.GetFocusedRow();
                anahesap.dssatirbilgileri.RemoveAll(x => x.satirguid == lbldetayguid.Text.getguid());
                RefreshSablonGrid();
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, hata.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Starts an empty template: a fresh list replaces dssablon, and the refresh empties the
        /// grid and both lookups.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtsablonadi.Text = string.Empty;
            dssablon = new List<HesapBilgileri>();
            RefreshSablonGrid();
            cmbtip.SelectedIndex = -1;
            txtsablonadi.Focus();
        }

        /// <summary>
        /// Saves a copy of the current template under a new name. The list is cloned, every account
        /// and detail line gets a new GUID, and the copy is sent to mdl.Kaydet, leaving dssablon
        /// unchanged.
        /// </summary>
        private void btnfarklikaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // An empty name, including a cancelled input box, ends the handler without saving.
                string sablonadi = XtraInputBox.Show("Yeni Şablon Adı", "Farklı Kaydet", "");

                if (string.IsNullOrEmpty(sablonadi))
                {
                    return;
                }

                // The JSON round trip builds new objects, so the re-keying below changes only the
                // copy and not the rows bound to the grid.
                var listTemp = JsonConvert.DeserializeObject<List<HesapBilgileri>>(dssablon.tojson());
                // For each account a new GUID is made, and every reference to the old one is
                // repointed before satirid is replaced. For example, if B has baglihesapID equal
                // to A's old id, processing A sets both A.satirid and B.baglihesapID to the same
                // new GUID. Freshly made GUIDs never match old ids, so later passes cannot relink
                // to the wrong account.
                foreach (var item in listTemp)
                {
                    Guid yeniguid = Guid.NewGuid();
                    foreach (var adminItem in listTemp)
                    {
                        // Detail lines in all accounts may refer to this account through
                        // anahesapguid, so every account's list is scanned, not only this
                        // account's own list.
                        foreach (var alt in adminItem.dssatirbilgileri.Where(x => x.anahesapguid == item.satirid))
                        {
                            alt.anahesapguid = yeniguid;
                        }
                    }
                    foreach (var ara in listTemp.Where(x => x.baglihesapID == item.satirid))
                    {
                        ara.baglihesapID = yeniguid;
                    }
                    item.satirid = yeniguid;

                    // Detail GUIDs are referenced by nothing else in the list, so they get new
                    // values independently.
                    foreach (var detay in item.dssatirbilgileri)
                    {
                        detay.satirguid = Guid.NewGuid();
                    }
                }

                // The selected combo index is cast straight to mdl_73_gelirtablosu.HesapTipi, so
                // the order of cmbtip's items must match that enum's values.
                if (cmbtip.SelectedIndex < 0)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Hesap Tipi Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    cmbtip.Focus();
                    return;
                }

                if (listTemp.Count == 0)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Kayıt Edilecek Veri Bulunamadı!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // The loading screen is closed on every path after this point: failure, success,
                // and the catch block.
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DefaultReturn tmp = mdl.Kaydet(listTemp, sablonadi, (mdl_73_gelirtablosu.HesapTipi)cmbtip.SelectedIndex);
                if (!tmp.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, tmp.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                Enabled = true;
                // After a successful save the form is reset through the new-template handler,
                // which does not use its arguments, so null is passed for both.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, hata.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }
    }
}
