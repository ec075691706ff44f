/*
 * Creates, loads and deletes task records, and on a second ribbon page runs a stock and serial
 * number replacement against a chosen task. The constructor fills the process lookup and both user
 * lookups once. The caption of lblguid is the state shared across calls: it starts as Guid.Empty,
 * the task picker on the description field sets it and Getir loads from it, and save and delete
 * both send it. Every search button follows one pattern: show the loading overlay, call the model,
 * and on failure close the overlay and show the message. On success it deserializes the JSON into
 * a DataTable, opens an F10 picker dialog and copies the chosen columns into the fields. Switching
 * ribbon pages swaps which tab page is visible, so only one set of fields shows at a time.
 */
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using BririLix.UserControl;
using ZallaNix.GorevYonetimi.Kartlar;
using ZallaNix.MIKRO.Models;
using ZallaNix.Sistem.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;



namespace BririLix.GorevYonetimi.Kartlar
{
    public partial class frm_45_gorevtanitimi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Task model used for the task list, loading, saving, deleting, stock and serial searches,
        /// and the replacement call.
        /// </summary>
        mdl_45_gorevtanitimi mdl;
        /// <summary>
        /// Process model; used only by SurecGetir to fill lookUpsurec.
        /// </summary>
        mdl_46_surectanitimkarti mdl_surec;
        /// <summary>
        /// User model; one call in KullaniciGetir feeds both the owner lookup and the approver
        /// lookup.
        /// </summary>
        mdl_2_kullanicitanitim mdl_kullanici;
        /// <summary>
        /// Current-account model behind the search on txtilgilicari.
        /// </summary>
        CARI_HESAPLAR_MODEL mdlcari;
        /// <summary>
        /// Shared helper; every message box on this form goes through tl.MesajGoster.
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// InitializeComponent must run first, because SurecGetir and KullaniciGetir write into
        /// lookup controls that it creates.
        /// </summary>
        public frm_45_gorevtanitimi()
        {
            InitializeComponent();

            // Every model is built from the same Oturum.o object and its session.
            mdl = new mdl_45_gorevtanitimi(Oturum.o, Oturum.o.session);
            mdl_surec = new mdl_46_surectanitimkarti(Oturum.o, Oturum.o.session);
            mdl_kullanici = new mdl_2_kullanicitanitim(Oturum.o, Oturum.o.session);
            mdlcari = new CARI_HESAPLAR_MODEL(Oturum.o, Oturum.o.session);

            // Both lists load once here. If a load fails, the user sees the message and that
            // lookup stays without a data source until the form is reopened.
            SurecGetir();
            KullaniciGetir();

            // The search buttons use F10 as their shortcut, so the ribbon must not take F10 to
            // open its menu.
            this.ribbon.Manager.UseF10KeyForMenu = false;
            dttarih.EditValue = null;
            // An empty guid marks the form as holding no loaded task. Getir, btnsil_ItemClick and
            // btnkaydet_ItemClick all read this caption.
            lblguid.Caption = Guid.Empty.ToString();
        }

        /// <summary>
        /// Loads every process with an empty filter into lookUpsurec. On failure it closes any
        /// loading overlay and shows the model's message.
        /// </summary>
        public void SurecGetir()
        {
            var x = mdl_surec.Listele("");
            if (!x.Basarili)
            {
                SharedForms.Loading.Close();
                // The form is disabled while the message box is open and enabled again afterwards;
                // the same pair surrounds every message and dialog in this file.
                this.Enabled = false;
                tl.MesajGoster(this.Text, x.Sonuc,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            var dt = JsonConvert.DeserializeObject<DataTable>(x.Sonuc);
            // Clearing the data source first drops the previous binding before the new list is
            // attached.
            lookUpsurec.Properties.DataSource = null;
            lookUpsurec.Properties.DataSource = JsonConvert.DeserializeObject<List<mdl_46_surectanitimkarti.REEL_GOREV_SURECLERI>>(x.Sonuc);
            // With surec_kodu as the value member, EditValue holds the process code. That code is
            // what the "002" checks in save and lookUpsurec_EditValueChanged compare against, and
            // what Getir writes back.
            lookUpsurec.Properties.DisplayMember = "surec_adi";
            lookUpsurec.Properties.ValueMember = "surec_kodu";


        }
        /// <summary>
        /// Loads users with an empty code and false as the second argument, then binds the same
        /// result to two lookups.
        /// </summary>
        public void KullaniciGetir()
        {
            var x = mdl_kullanici.KullaniciKodaGoreAra("", false);
            if (!x.Basarili)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, x.Sonuc,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            var dt = JsonConvert.DeserializeObject<DataTable>(x.Sonuc);

            lookupgorevsahibi.Properties.DataSource = null;
            // Each lookup gets its own deserialized list, so the two editors do not share one list
            // instance.
            lookupgorevsahibi.Properties.DataSource = JsonConvert.DeserializeObject<List<mdl_2_kullanicitanitim.REEL_KUL>>(x.Sonuc);
            lookupgorevsahibi.Properties.DisplayMember = "user_adi";
            // user_id as value member lets Getir select a user by writing the stored gorev_sahibi
            // number into EditValue.
            lookupgorevsahibi.Properties.ValueMember = "user_id";

            lookUponaylayankisi.Properties.DataSource = null;
            lookUponaylayankisi.Properties.DataSource = JsonConvert.DeserializeObject<List<mdl_2_kullanicitanitim.REEL_KUL>>(x.Sonuc);
            lookUponaylayankisi.Properties.DisplayMember = "user_adi";
            lookUponaylayankisi.Properties.ValueMember = "user_id";
        }

        /// <summary>
        /// Wired to the search button of txtilgilicari. The typed text goes to CariArama as a hint,
        /// and the picked row splits across two properties of the field.
        /// </summary>
        private void txtilgilikisi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // With tab forms in use, the overlay covers the parent container; otherwise it
                // covers this form.
                if (Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(Size, Location);
                }
                // menuno comes from the form's Tag through Tools.Tamsayi, and ns is the full type
                // name of this form.
                var tip = new CARIARAMA
                {
                    ctrl = "",
                    ipucu = txtilgilicari.Text,
                    showcaption = true,
                    menuno = Tools.Tamsayi(this.Tag),
                    ns = GetType().ToString()
                };

                var response = mdlcari.CariArama(tip);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, response.Sonuc,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var dt = JsonConvert.DeserializeObject<DataTable>(response.Sonuc);
                // The picker opens at this form's size and location, whichever branch sized the
                // overlay.
                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    // Column 0 goes into ToolTip and column 1 into Text. Save and the fixed-asset
                    // search both read the ToolTip, so only a value picked here reaches them;
                    // typed text does not.
                    txtilgilicari.ToolTip = Tools.getstring(frm.GetValue(0));
                    txtilgilicari.Text = Tools.getstring(frm.GetValue(1));
                }
                // The form is re-enabled only after the dialog is disposed. The catch block also
                // re-enables it, so an exception does not leave the form disabled.
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks run in a fixed order: date, process, owner, approver, current account, then fixed
        /// asset for process "002". The first one that fails shows a warning, focuses its field and
        /// stops.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


            try
            {
                // Any year up to 1900 counts as no delivery date entered.
                var tarih = Convert.ToDateTime(dttarih.DateTime).Date;
                if (tarih.Year <= 1900)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Teslim Tarihini Belirtiniz!",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    this.Enabled = true;
                    dttarih.Focus();
                    return;
                }
                // GetSelectedDataRow returns the bound list item for the current EditValue, or
                // null when nothing is chosen. The cast works because SurecGetir binds a list of
                // REEL_GOREV_SURECLERI.
                var surec = (mdl_46_surectanitimkarti.REEL_GOREV_SURECLERI)lookUpsurec.GetSelectedDataRow();
                if (surec == null)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Süreç Seçiniz!",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    lookUpsurec.Focus();
                    return;
                }
                var sahibi = (mdl_2_kullanicitanitim.REEL_KUL)lookupgorevsahibi.GetSelectedDataRow();
                if (sahibi == null)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Görev Sahibi Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    lookupgorevsahibi.Focus();
                    return;
                }
                var onaylayacakkisi = (mdl_2_kullanicitanitim.REEL_KUL)lookUponaylayankisi.GetSelectedDataRow();
                if (onaylayacakkisi == null)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Onaylayan Kişi Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    lookUponaylayankisi.Focus();
                    return;
                }
                // Only the visible Text is checked here; the account code sent later is read from
                // the ToolTip.
                if (string.IsNullOrEmpty(txtilgilicari.Text))
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "İlgili Cari Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtilgilicari.Focus();
                    return;
                }
               
                // This matches lookUpsurec_EditValueChanged, which shows txtcaridemirbas only for
                // process "002". Its text reaches the record only through the description, where
                // txtcaridemirbas_ButtonClick prepends it.
                if(Tools.getstring(lookUpsurec.EditValue)=="002" && string.IsNullOrEmpty(txtcaridemirbas.Text))
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "İlgili Demirbaşı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtcaridemirbas.Focus();
                    return;
                }

                // The overlay is shown only after validation, so the early returns above have no
                // overlay to close.
                if (Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(Size, Location);
                }
                // The date goes from dttarih.Text through Tools.getdate, not from the tarih value
                // checked above. The account field takes the code kept in the ToolTip, and the
                // guid comes from the lblguid caption.
                var tip = new mdl_45_gorevtanitimi.GOREV_TANIMLARI()
                {
                    gorev_tarihi = Tools.getdate(dttarih.Text),
                    gorev_aciklama = Tools.getstring(txtaciklama.Text),
                    gorev_sureci = Tools.getstring(surec.surec_kodu),
                    gorev_sahibi = Tools.Tamsayi(sahibi.user_id),
                    gorev_onaylayankisi = Tools.Tamsayi(onaylayacakkisi.user_id),
                    gorev_ilgilicari =Tools.getstring(txtilgilicari.ToolTip),
                    gorev_guid = Tools.getguid(lblguid)
                };


                var response = mdl.Kaydet(tip);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, response.Sonuc,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Called with null arguments; btnyeni_ItemClick ignores both.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears every field on the registration page, resets the guid caption to empty and
        /// enables save again, which Getir had disabled.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dttarih.EditValue = null;
            txtaciklama.Text = "";
            txtilgilicari.Text = "";
            txtcaridemirbas.Text = "";
            chktamamlandi.Checked = false;
            lookupgorevsahibi.EditValue = null;
            lookUpsurec.EditValue = null;
            lookUponaylayankisi.EditValue = null;
            lblguid.Caption = Guid.Empty.ToString();
            btnkaydet.Enabled = true;
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void btnkapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The search button on the description field opens the list of existing tasks. Column 0 of
        /// the picked row is taken as the task guid, and that task is loaded into the form.
        /// </summary>
        private void txtaciklama_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(Size, Location);
                }

                var response = mdl.Listele();
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, response.Sonuc,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var dt = JsonConvert.DeserializeObject<DataTable>(response.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    // The caption is set before Getir runs, because Getir reads the guid from
                    // lblguid.
                    lblguid.Caption = Tools.getstring(frm.GetValue(0));
                    Getir();
                }
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the task whose guid is in lblguid and fills the registration fields. The lookups
        /// get the stored process code and user ids as EditValue, so they show the matching names
        /// only if those values are present in their lists.
        /// </summary>
        private void Getir()
        {

            var response = mdl.GorevGetir(lblguid.Caption.ToString());
            if (!response.Basarili)
            {
                // The failure path re-enables the form and closes the overlay itself, because its
                // caller is still in the disabled dialog state.
                this.Enabled = true; ;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            var dataa = JsonConvert.DeserializeObject<mdl_45_gorevtanitimi.GOREV_TANIMLARI>(response.Sonuc);


            dttarih.EditValue = dataa.gorev_tarihi;
            txtaciklama.Text = dataa.gorev_aciklama;
            lookUpsurec.EditValue = dataa.gorev_sureci;
            lookupgorevsahibi.EditValue = dataa.gorev_sahibi; ;
            lookUponaylayankisi.EditValue = dataa.gorev_onaylayankisi;
            // Only Text is set, so the ToolTip keeps the account code from any earlier pick.
            txtilgilicari.Text = dataa.gorev_ilgilicari;
            chktamamlandi.Checked = dataa.gorev_tamamlandi;
            // Save stays disabled for a loaded task until Yeni resets the form.
            btnkaydet.Enabled = false;
        }

        /// <summary>
        /// Deletes the task whose guid is in lblguid, then clears the form on success.
        /// </summary>
        private void btnsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                if (Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(Size, Location);
                }

                var response = mdl.GorevSil(lblguid.Caption.ToString());
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, response.Sonuc,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Silindi!",MessageBoxButtons.OK,MessageBoxIcon.Information);
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the tab pages in step with the ribbon page. The check compares the ribbon page's
        /// Name string, so any other page, or a renamed one, falls into the replacement branch.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            if (ribbon.SelectedPage.Name == "ribbonpagekayit")
            {
                pagekayit.PageVisible = true;
                pagedegistirme.PageVisible = false;
            }
            else
            {
                pagekayit.PageVisible = false;
                pagedegistirme.PageVisible = true;
            }
        }

        /// <summary>
        /// Searches stock using the typed new stock code as the filter, and writes column 0 of the
        /// picked row back as the code.
        /// </summary>
        private void txtyenistokkodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(Size, Location);
                }
                var x = mdl.StokArama(txtyenistokkodu.Text);
                if (!x.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, x.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var dt = JsonConvert.DeserializeObject<DataTable>(x.Sonuc);
                var frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtyenistokkodu.Text = Tools.getstring(frm.GetValue(0));
                }
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        private void txtyeniserino_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(Size, Location);
                }
                // The serial search is scoped by the new stock code field, so that field should be
                // filled before the new serial number is searched.
                var x = mdl.SeriNoArama(txtyenistokkodu.Text,txtyeniserino.Text);
                if (!x.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, x.Sonuc,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var dt = JsonConvert.DeserializeObject<DataTable>(x.Sonuc);
                var frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtyeniserino.Text = Tools.getstring(frm.GetValue(0));
                }
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears only the replacement fields; the registration page and lblguid are left alone.
        /// </summary>
        private void btndegistiryeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtgorevid.Text = "";
            txtyenistokkodu.Text = "";
            txtyeniserino.Text = "";
            txteskistokkodu.Text = "";
            txteskiserino.Text = "";
        }

        /// <summary>
        /// Uses the same task list as the description search, but puts column 0 into txtgorevid.
        /// That editor hides its text box, so its value comes only from this picker or from the
        /// clear in btndegistiryeni_ItemClick.
        /// </summary>
        private void txtgorevid_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(Size, Location);
                }
                var response = mdl.Listele();
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, response.Sonuc,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var dt = JsonConvert.DeserializeObject<DataTable>(response.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtgorevid.Text = Tools.getstring(frm.GetValue(0));
                }
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        private void btndegistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(Size, Location);
                }

                // Sends the task id converted by Tools.getguid, then the new stock code, new
                // serial, old stock code and old serial, in that order.
                var response = mdl.GorevDegistir(Tools.getguid(txtgorevid.Text), txtyenistokkodu.Text, txtyeniserino.Text, txteskistokkodu.Text, txteskiserino.Text);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;

                }
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Değiştirme İşlemi Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // On success, resets the replacement fields for the next operation.
                btndegistiryeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as the new stock search, but reads and fills the old stock code field.
        /// </summary>
        private void txteskistokkodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(Size, Location);
                }
                var x = mdl.StokArama(txteskistokkodu.Text);
                if (!x.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, x.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var dt = JsonConvert.DeserializeObject<DataTable>(x.Sonuc);
                var frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    txteskistokkodu.Text = Tools.getstring(frm.GetValue(0));
                }
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txteskiserino_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(Size, Location);
                }
                // Old serial numbers are scoped by the old stock code field, just as the new ones
                // are by the new stock code.
                var x = mdl.SeriNoArama(txteskistokkodu.Text, txteskiserino.Text);
                if (!x.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, x.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var dt = JsonConvert.DeserializeObject<DataTable>(x.Sonuc);
                var frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    txteskiserino.Text = Tools.getstring(frm.GetValue(0));
                }
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Lists the serial numbers tied to the current account whose code is in
        /// txtilgilicari.ToolTip, so that account must be picked first. Column 1 of the picked row
        /// fills the fixed-asset field and is also added to the description.
        /// </summary>
        private void txtcaridemirbas_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(Size, Location);
                }
                var x = mdl.CariyeAitSeriNolar(Tools.getstring(txtilgilicari.ToolTip));
                if (!x.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, x.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var dt = JsonConvert.DeserializeObject<DataTable>(x.Sonuc);
                var frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtcaridemirbas.Text = Tools.getstring(frm.GetValue(1));
                    // The picked value is prepended with a space. For example, description "bakım"
                    // and pick "X1" give "X1 bakım"; an empty description becomes just "X1".
                    if (string.IsNullOrEmpty(txtaciklama.Text))
                    {
                        txtaciklama.Text = Tools.getstring(frm.GetValue(1));
                    }
                    else
                    {
                        txtaciklama.Text = Tools.getstring(frm.GetValue(1)) +" "+ txtaciklama.Text;
                    }
                        
                }
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the fixed-asset field only when the selected process code is "002". Hiding the
        /// field does not clear its text.
        /// </summary>
        private void lookUpsurec_EditValueChanged(object sender, EventArgs e)
        {
            if (Tools.getstring(lookUpsurec.EditValue)=="002")
            {
                txtcaridemirbas.Visible = true;
            }
            else
            {
                txtcaridemirbas.Visible = false;
            }
        }
    }
}
