/*
 * Runs the stock card screen: an existing stock is found by code or name, its fields, units,
 * variants, tax settings, buyer code and image are filled in, and the card is written back on
 * save. On Load, the unit, variant, currency and tax user controls are initialised and three
 * lookups are filled: accounting groups, brands and product groups. txtStokKodu_KeyDown with Enter
 * is the one loading path; both F10 search pickers end by writing a code into txtStokKodu and
 * calling it. btnkaydet_ItemClick reads every editor plus the lists Birimler.dsBrimler and
 * Varyantlar.dsVaryantlar and passes them to mdlstok.KaydetV2. btnyeni_ItemClick resets the screen
 * and re-initialises the user controls, and runs again after a successful save or multi-code
 * delete. Several handlers cascade: setting tracking combos, the OTV type or the accounting group
 * from code fires further handlers that enable, clear or regenerate other fields.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using ReelClassLibrary.MIKRO.STOKLAR;
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia.MIKRO.Ortak;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.StokYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.StokYonetimi.Kartlar.mdl_84_yenistokkartıolusturma;

namespace BririLix.StokYonetimi.Kartlar
{

    public partial class frm_416_bjnstokkarti : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Model for stock reads, code/name searches, saving, image read and write, multi-code
        /// delete, automatic barcodes and size/color number lookups.
        /// </summary>
        STOKLAR_MDL mdlstok;
        /// <summary>
        /// Reads the buyer-side code and name shown in txtaliciStokKodu and txtaliciStokIsmi when a
        /// stock is loaded.
        /// </summary>
        MULTIKOD_TANIMLARI_MDL mdlmultikod;
        /// <summary>
        /// Second model, built with the session in the constructor; it supplies the three Load
        /// lists, the generated stock code, the size and color searches and the code passed on to
        /// the multi-code read.
        /// </summary>
        mdl_84_yenistokkartıolusturma mdl;
        REEL_PROJE_STOKLARI_MDL mdlproje;

        /// <summary>
        /// Message helper; its MesajGoster calls are wrapped in Enabled = false / true throughout,
        /// so the form takes no input while a message is up.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();

        public frm_416_bjnstokkarti()
        {
            InitializeComponent();
            // F10 is bound in the designer as the shortcut of the search buttons on txtStokKodu
            // and txtStokIsmi; with the ribbon's F10 menu key turned off, the key reaches those
            // buttons instead of opening the ribbon menu.
            ribbon.Manager.UseF10KeyForMenu = false;
            mdlstok = new STOKLAR_MDL();
            // This model needs the current session object, unlike the others, which are created
            // without arguments and take the session on each call.
            mdl = new mdl_84_yenistokkartıolusturma(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdlmultikod = new MULTIKOD_TANIMLARI_MDL();
            mdlproje = new REEL_PROJE_STOKLARI_MDL();

            // The items are cleared and then built only from the enum, so each item's index equals
            // its enum position. Load, save and cmbOtvUygulama_SelectedIndexChanged all rely on
            // this, because they move SelectedIndex to and from the stored byte and cast it to
            // OTVUygulamaTipleri.
            cmbOtvUygulama.Properties.Items.Clear();
            cmbOtvUygulama.Properties.Items.AddEnum<OTVUygulamaTipleri>();
            // Same rule for the list number: sto_otvliste is stored and restored as the
            // SelectedIndex of this combo, so its items must stay in enum order.
            cmbOtvListeno.Properties.Items.Clear();
            cmbOtvListeno.Properties.Items.AddEnum<OTVListeNo>();

        }

        /// <summary>
        /// Unit handling lives in the Birimler user control; the ribbon button only forwards to it.
        /// </summary>
        private void btnbirimekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Birimler.BirimEkle();
        }

        /// <summary>
        /// Searches stocks by the typed code text and the form's Tag as an integer, shows the hits
        /// in the F10 picker, and on a pick loads that stock through the Enter path of
        /// txtStokKodu_KeyDown.
        /// </summary>
        private void txtStokKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn returnResult = mdlstok.StokKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtStokKodu.Text, 0);

                if (!returnResult.Basarili)
                {
                    // The loading overlay is closed before the warning, so the message box is not
                    // shown behind it.
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, returnResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                }
                else
                {
                    // The search result arrives as JSON; it is turned into a DataTable so the
                    // picker can show whatever columns the search returned.
                    DataTable dtS = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(returnResult.Sonuc);

                    using (var frmf10 = new F10(dtS, Size, Location))
                    {

                        // ShowDialog blocks until the picker closes, so the overlay is closed
                        // first; otherwise it would stay over the form for the whole time the user
                        // is choosing.
                        SharedForms.Loading.Close();
                        frmf10.ShowDialog();

                        if (frmf10.selected)
                        {
                            // Column 0 of the picked row is taken as the stock code.
                            txtStokKodu.Text = Tools.getstring(frmf10.GetValue(0));
                            // A synthetic Enter key reuses the single loading path. The null
                            // sender is harmless because the handler only reads e.KeyCode.
                            txtStokKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }


        }

        /// <summary>
        /// Only Enter does anything. With an empty code it just moves focus to the name box.
        /// Otherwise it fills in the stock in this order: main row, units, variants, OTV and
        /// tracking, accounting group, OTV unit lookup, buyer code, image. Each early return leaves
        /// the fields already filled as they are.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrEmpty(txtStokKodu.Text))
                    {
                        //Form Açıkken Stok Kodundan Kayıt Getirme

                        DefaultReturn ReturnResult;

                        // When the read fails, the method returns with no message and without
                        // moving focus, so every field keeps its current content.
                        ReturnResult = mdlstok.ReadData(Utilities.Oturum.o,txtStokKodu.Text);

                        if (!ReturnResult.Basarili)
                        {
                            return;
                        }

                        // The main stock row comes back as JSON and is mapped onto the STOKLAR
                        // entity used to fill the editors below.
                        STOKLAR StokSorgSonuc = Newtonsoft.Json.JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(ReturnResult.Sonuc);
                        txtStokIsmi.Text = StokSorgSonuc.sto_isim;
                        txtKisaIsmi.Text = StokSorgSonuc.sto_kisa_ismi;
                        txtYabanciIsmi.Text = StokSorgSonuc.sto_yabanci_isim;
                        // Currency and tax go through the user controls' Set methods rather than
                        // EditValue, so those controls decide how the stored numbers map to their
                        // own selections.
                        UCDovizCinsi.Set(StokSorgSonuc.sto_doviz_cinsi);
                        lookupMarka.EditValue = StokSorgSonuc.sto_marka_kodu;
                        UCVergi.Set(StokSorgSonuc.sto_toptan_vergi);

                        // Units and variants are listed for the same code. The variants also get
                        // the stock's color and size codes, which are filled into btnRenkKodu and
                        // btnBedenKodu further down.
                        Birimler.Listele(txtStokKodu.Text);
                        Varyantlar.Listele(txtStokKodu.Text,StokSorgSonuc.sto_renk_kodu,StokSorgSonuc.sto_beden_kodu);
                        // The loaded code is locked so the card being edited cannot have its key
                        // changed; btnyeni_ItemClick unlocks it again.
                        txtStokKodu.ReadOnly = true;

                        clcOtvTutarOran.EditValue = StokSorgSonuc.sto_otvtutar;
                        // The stored bytes are used directly as indexes. Example: a stored
                        // sto_otvuygulama of 2 selects the third enum item added in the
                        // constructor. Setting it also fires cmbOtvUygulama_SelectedIndexChanged,
                        // which can overwrite lookupOTVBirim before it is set at the end of this
                        // block.
                        cmbOtvUygulama.SelectedIndex = StokSorgSonuc.sto_otvuygulama;
                        cmbOtvListeno.SelectedIndex = StokSorgSonuc.sto_otvliste;
                        txtModelKodu.Text = Tools.getstring(StokSorgSonuc.sto_resim_url);
                        gridLookUpUrun.EditValue = Tools.getstring(StokSorgSonuc.sto_sektor_kodu);

                        // True selects index 1 and anything else index 0. Save maps back by
                        // comparing the item's value with "Evet", so the two directions agree only
                        // while index 1 of EvetHayir is the Evet item.
                        if (StokSorgSonuc.sto_bedenli_takip == true)
                        {
                            cmbTakipBeden.SelectedIndex = 1;
                        }
                        else cmbTakipBeden.SelectedIndex = 0;

                        if (StokSorgSonuc.sto_renkDetayli == true)
                        {
                            cmbTakipRenk.SelectedIndex = 1;
                        }
                        else cmbTakipRenk.SelectedIndex = 0;

                        // The codes are written after the tracking combos on purpose. Setting
                        // those combos fires their SelectedValueChanged handlers, which clear
                        // these editors when tracking is off; writing the codes first would let
                        // that clearing wipe them.
                        btnBedenKodu.EditValue = StokSorgSonuc.sto_beden_kodu;
                        btnRenkKodu.EditValue = StokSorgSonuc.sto_renk_kodu;

                        // This fires lookupMuhGrubu_EditValueChanged. With chkOto ticked, that
                        // handler replaces the loaded code in txtStokKodu with a newly generated
                        // one.
                        lookupMuhGrubu.EditValue = StokSorgSonuc.sto_muhgrup_kodu;

                        // The OTV unit lookup is bound to the unit list of the Birimler control.
                        // The value is birimno, so sto_otvbirimi is matched against a unit number.
                        lookupOTVBirim.Properties.DataSource = Birimler.dsBrimler;
                        lookupOTVBirim.Properties.ValueMember = "birimno";
                        lookupOTVBirim.Properties.DisplayMember = "birimadi";
                        // PopulateViewColumns creates the grid columns from the data source. The
                        // column lookups by name on the next lines need it to run first.
                        lookupOTVBirim.Properties.PopulateViewColumns();
                        lookupOTVBirim.Properties.View.OptionsView.ShowAutoFilterRow = true;
                        lookupOTVBirim.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                        lookupOTVBirim.Properties.View.Columns["birimno"].Caption = "Birim No";
                        lookupOTVBirim.Properties.View.Columns["birimadi"].Caption = "Birim Adı";
                        lookupOTVBirim.EditValue = StokSorgSonuc.sto_otvbirimi;

                        // The string this returns is passed as the first key of the multi-code
                        // read; a failure here shows a warning and skips the buyer code and the
                        // image.
                        ReturnResult = mdl.StokCariKodu(txtStokKodu.Text);

                        if (!ReturnResult.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, ReturnResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }

                        string StokKodu = ReturnResult.Sonuc;

                        ReturnResult = mdlmultikod.ReadData(Utilities.Oturum.o, StokKodu, txtStokKodu.Text, 0);

                        // A failed multi-code read is silent. The buyer fields then keep whatever
                        // they held before, since only btnyeni_ItemClick clears them.
                        if (ReturnResult.Basarili)
                        {
                            MULTIKOD_TANIMLARI MultiKodSorgla = Newtonsoft.Json.JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.MULTIKOD_TANIMLARI>(ReturnResult.Sonuc);
                            txtaliciStokKodu.Text = Tools.getstring(MultiKodSorgla.mcod_caristok_kod);
                            txtaliciStokIsmi.Text = Tools.getstring(MultiKodSorgla.mcod_caristok_ismi);

                        }

                        //Resim Sorgu

                        var ReturnResultPicture = mdlstok.GetImageByStokKodu(Utilities.Oturum.o, txtStokKodu.Text);

                        // An image read error is shown only as information and ends the method
                        // before focus moves. A successful read with null Data leaves the picture
                        // editor unchanged.
                        if (!ReturnResultPicture.Success)
                        {
                            tl.ShowInformationMessage(this, Text, ReturnResultPicture.Message);
                            return;
                        }
                        else if (ReturnResultPicture.Data != null)
                        {
                            // The picture editor stores images as byte arrays
                            // (PictureStoreMode.ByteArray in the designer), and save casts
                            // EditValue back to byte[].
                            this.pictureStok.EditValue = ReturnResultPicture.Data;
                        }



                    }
                    // Reached both for an empty code and after a full load, so the name box is
                    // always the next field.
                    txtStokIsmi.Focus();

                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }

        }

        /// <summary>
        /// Initialises the user controls with this form and the integer form Tag, fills the
        /// tracking combos, then loads three lookups in sequence. Any failed list returns at once,
        /// so the later lists stay empty and the code box is not given focus.
        /// </summary>
        private void frm_416_bjnstokkarti_Load(object sender, EventArgs e)
        {
            Birimler.Init(this, Tools.Tamsayi(Tag));
            Varyantlar.Init(this, Tools.Tamsayi(Tag), string.Empty, string.Empty, string.Empty);

            UCDovizCinsi.Init(this, Tools.Tamsayi(Tag));
            UCVergi.Init(this, Tools.Tamsayi(Tag));

            // Both tracking combos get the EvetHayir items here, not in the constructor. Selecting
            // index 0 fires their SelectedValueChanged handlers, which set the color and size code
            // editors to match.
            cmbTakipBeden.Properties.Items.AddEnum<enumarations.EvetHayir>();
            cmbTakipBeden.SelectedIndex = 0;
            cmbTakipRenk.Properties.Items.AddEnum<enumarations.EvetHayir>();
            cmbTakipRenk.SelectedIndex = 0;

            //listele
            DefaultReturn returnResult = mdl.MuhasebeGrupuListele();

            if (!returnResult.Basarili)
            {
                Enabled = false;
                tl.MesajGoster(Text, returnResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            else
            {
                // The accounting groups come back as a JSON table whose stmuh_kod and stmuh_ismi
                // columns become value and display members.
                DataTable dtmuhrp = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(returnResult.Sonuc);
                lookupMuhGrubu.Properties.DataSource = dtmuhrp;
                lookupMuhGrubu.Properties.ValueMember = "stmuh_kod";
                lookupMuhGrubu.Properties.DisplayMember = "stmuh_ismi";
                lookupMuhGrubu.Properties.PopulateViewColumns();
                lookupMuhGrubu.Properties.View.OptionsView.ShowAutoFilterRow = true;
                lookupMuhGrubu.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                // Captions are set only when rows came back. With an empty result, the columns
                // named here might not exist in the view, and indexing them would find nothing.
                if (dtmuhrp.Rows.Count > 0)
                {
                    lookupMuhGrubu.Properties.View.Columns["stmuh_kod"].Caption = "Grup Kodu";
                    lookupMuhGrubu.Properties.View.Columns["stmuh_ismi"].Caption = "Grup İsmi";
                }
                // The designer gives this lookup placeholder text as EditValue. Setting null drops
                // it, so the NullText prompt is shown and nothing counts as chosen.
                lookupMuhGrubu.EditValue = null;
            }

            returnResult = mdl.MarkaListele();

            if (!returnResult.Basarili)
            {
                Enabled = false;
                tl.MesajGoster(Text, returnResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            else
            {
                // Brands are deserialized into typed STOKMARKA objects, so the view columns follow
                // that type's properties; MusteriSorumlu is hidden by giving it VisibleIndex -1.
                List<STOKMARKA> dtmka = Newtonsoft.Json.JsonConvert.DeserializeObject<List<STOKMARKA>>(returnResult.Sonuc);

                lookupMarka.Properties.DataSource = dtmka;
                lookupMarka.Properties.ValueMember = "MarkaKodu";
                lookupMarka.Properties.DisplayMember = "MarkaIsmi";
                lookupMarka.Properties.PopulateViewColumns();
                lookupMarka.Properties.View.OptionsView.ShowAutoFilterRow = true;
                lookupMarka.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                lookupMarka.Properties.View.Columns["MarkaKodu"].Caption = "Marka Kodu";
                lookupMarka.Properties.View.Columns["MarkaIsmi"].Caption = "Marka İsmi";
                lookupMarka.Properties.View.Columns["MusteriSorumlu"].VisibleIndex = -1;
                lookupMarka.EditValue = null;


                // Product groups are loaded only after the brands succeeded, because this call is
                // nested in the brand branch.
                returnResult = mdl.UrunGrubuListesi();

                if (!returnResult.Basarili)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, returnResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                else
                {
                    List<UrunGrubu> dt = Newtonsoft.Json.JsonConvert.DeserializeObject<List<UrunGrubu>>(returnResult.Sonuc);

                    gridLookUpUrun.Properties.DataSource = dt;
                    // UrunKategori is the stored value. It is written to sto_sektor_kodu on save
                    // and read back from the same field on load.
                    gridLookUpUrun.Properties.ValueMember = "UrunKategori";
                    gridLookUpUrun.Properties.DisplayMember = "UrunGrubuAdi";
                    gridLookUpUrun.Properties.NullText = "Ürün Grubu Seçiniz";
                    gridLookUpUrun.Properties.PopulateViewColumns();
                    gridLookUpUrun.Properties.View.OptionsView.ShowAutoFilterRow = true;
                    gridLookUpUrun.Properties.BestFitMode = BestFitMode.BestFitResizePopup;

                    gridLookUpUrun.Properties.View.Columns["UrunGrubuAdi"].Caption = "Urun Grubu";
                    gridLookUpUrun.Properties.View.Columns["UrunKategori"].Caption = "Urun Kategori";

                    gridLookUpUrun.EditValue = null;

                    // Focus goes to the code box only when all three lists loaded.
                    txtStokKodu.Select();
                }
            }

        }

        /// <summary>
        /// Clears every editor, unlocks the code box and re-initialises the user controls. It is
        /// also called after a save and after a multi-code delete; it never reads its sender or
        /// arguments, so those calls pass null.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pictureStok.EditValue = null;
            txtStokKodu.Text = string.Empty;
            txtStokIsmi.Text = string.Empty;
            txtYabanciIsmi.Text = string.Empty;
            txtKisaIsmi.Text = string.Empty;

            txtaliciStokKodu.Text = string.Empty;
            txtaliciStokIsmi.Text = string.Empty;
            UCDovizCinsi.Temizle();

            lookupMarka.EditValue = null;
            UCVergi.Temizle();
            Birimler.Temizle();
            Varyantlar.Temizle();
            xtraTabControl1.SelectedTabPage = pageGenelBilgiler;

            lookupOTVBirim.EditValue = null;
            gridLookUpUrun.EditValue = null;
            // With the OTV type set to null, its index handler either does not fire or sees a
            // negative index and does nothing, so OTVEnable(false) is called explicitly below.
            cmbOtvListeno.EditValue = null;
            cmbOtvUygulama.EditValue = null;
            clcOtvTutarOran.EditValue = null;

            txtModelKodu.Text = string.Empty;

            btnBedenKodu.Text = string.Empty;
            btnRenkKodu.Text = string.Empty;

            btnBedenKodu.Enabled = false;
            btnRenkKodu.Enabled = false;

            // Index 0 fires the tracking handlers again; the code editors were already disabled
            // and emptied just above.
            cmbTakipBeden.SelectedIndex = 0;
            cmbTakipRenk.SelectedIndex = 0;

            // The check box is cleared before the group. When lookupMuhGrubu_EditValueChanged then
            // fires, it takes the unticked branch, only re-enables the code box and does not
            // generate a code.
            chkOto.Checked = false;
            lookupMuhGrubu.EditValue = null;

            OTVEnable(false);

            // The code box is unlocked so a new code can be typed, undoing the ReadOnly set when a
            // stock was loaded.
            txtStokKodu.ReadOnly = false;
            txtStokKodu.Focus();

            // Re-initialisation after Temizle, with the same arguments as in Load, so the controls
            // start from the same state as on first open.
            Birimler.Init(this, Tools.Tamsayi(Tag));
            Varyantlar.Init(this, Tools.Tamsayi(Tag), string.Empty, string.Empty, string.Empty);

            UCDovizCinsi.Init(this, Tools.Tamsayi(Tag));
            UCVergi.Init(this, Tools.Tamsayi(Tag));
        }

        /// <summary>
        /// Same flow as the code search but matched on the name text. The picked row's column 0
        /// still goes into the code box, and the stock is then loaded through the Enter path.
        /// </summary>
        private void txtStokIsmi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn returnResult = mdlstok.StokIsmiArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtStokIsmi.Text, 0);

                if (!returnResult.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, returnResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                }
                else
                {
                    DataTable dtS = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(returnResult.Sonuc);

                    using (var frmf10 = new F10(dtS, Size, Location))
                    {

                        SharedForms.Loading.Close();
                        frmf10.ShowDialog();

                        if (frmf10.selected)
                        {
                            txtStokKodu.Text = Tools.getstring(frmf10.GetValue(0));
                            txtStokKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Editing units is left to the Birimler control.
        /// </summary>
        private void btnbirimduzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Birimler.BirimDuzenle();
        }

        /// <summary>
        /// The designer hides this ribbon button (Visibility Never), so this handler is reached
        /// only if the button is made visible.
        /// </summary>
        private void btnbirimsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Birimler.BirimSil();
        }

        /// <summary>
        /// Needs a stock name. It builds the STOKLAR row from the editors and sends it with the
        /// unit and variant lists and the buyer code and name to KaydetV2. On success it stores the
        /// picture and resets the form.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtStokIsmi.Text))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Stok İsmi Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                //Ana Kayıt Başlangıç
                ReelClassLibrary.MIKRO.Tables.STOKLAR StokMiktar = new ReelClassLibrary.MIKRO.Tables.STOKLAR();


                // Codes and names are trimmed and upper-cased by Tools.getstringtrimupper before
                // saving. Example: " abc 1 " is saved as "ABC 1".
                StokMiktar.sto_kod = Tools.getstringtrimupper(txtStokKodu.Text);
                StokMiktar.sto_isim = Tools.getstringtrimupper(txtStokIsmi.Text);
                StokMiktar.sto_yabanci_isim = Tools.getstringtrimupper(txtYabanciIsmi.Text);
                StokMiktar.sto_kisa_ismi = Tools.getstringtrimupper(txtKisaIsmi.Text);
                StokMiktar.sto_doviz_cinsi = (byte)UCDovizCinsi.DovizNo;
                StokMiktar.sto_marka_kodu = Tools.getstring(lookupMarka.EditValue);
                StokMiktar.sto_sektor_kodu = Tools.getstring(gridLookUpUrun.EditValue);
                // One tax pointer from UCVergi fills both wholesale and retail tax, while loading
                // reads only sto_toptan_vergi.
                StokMiktar.sto_toptan_vergi = (byte)UCVergi.VergiPointer;
                StokMiktar.sto_perakende_vergi = (byte)UCVergi.VergiPointer;
                // The OTV type and list number are stored as combo indexes. This matches load,
                // which sets SelectedIndex from the same bytes.
                StokMiktar.sto_otvuygulama = Tools.getbyte(cmbOtvUygulama.SelectedIndex);
                StokMiktar.sto_otvtutar = clcOtvTutarOran.Value;
                StokMiktar.sto_otvliste = Tools.getbyte(cmbOtvListeno.SelectedIndex);
                StokMiktar.sto_otvbirimi = Tools.getbyte(lookupOTVBirim.EditValue);
                // The model text box is saved into sto_resim_url, the same field it is read from
                // on load.
                StokMiktar.sto_resim_url = Tools.getstringtrimupper(txtModelKodu.Text);
                // The accounting group stored is this fixed string, not the value chosen in
                // lookupMuhGrubu; that lookup only feeds code generation.
                StokMiktar.sto_muhgrup_kodu = "99";

                // The combo's value is compared as text with "Evet". Load selects index 0, so in
                // normal use EditValue is not null here.
                if (cmbTakipRenk.EditValue.ToString() == "Evet")
                {
                    StokMiktar.sto_renkDetayli = true;
                }
                else
                {
                    StokMiktar.sto_renkDetayli = false;
                }

                if (cmbTakipBeden.EditValue.ToString() == "Evet")
                {
                    StokMiktar.sto_bedenli_takip = true;
                }
                else
                {
                    StokMiktar.sto_bedenli_takip = false;
                }

                // These hold the codes picked through the size and color searches. When tracking
                // is "Hayır", the tracking handlers have already emptied them.
                StokMiktar.sto_renk_kodu = Tools.getstring(btnRenkKodu.Text);
                StokMiktar.sto_beden_kodu = Tools.getstring(btnBedenKodu.Text);

                // Units and variants are passed as the controls' current lists, so rows added with
                // GriddeEkle or the unit buttons are saved together with the main row.
                DefaultReturn ReturnResult = mdlstok.KaydetV2(Utilities.Oturum.o, StokMiktar, Birimler.dsBrimler, Varyantlar.dsVaryantlar, Tools.getstringtrimupper(txtaliciStokKodu.Text), Tools.getstringtrimupper(txtaliciStokIsmi.Text));
                if (!ReturnResult.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ReturnResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }


                // The picture is saved in a separate call after the card and only when an image is
                // present; the card is already stored by this point.
                if (pictureStok.EditValue != null)
                {
                    ReturnResult = mdlstok.UrunGorselKaydet(Utilities.Oturum.o, txtStokKodu.Text, (byte[])pictureStok.EditValue);
                }

                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After the success message the whole form is cleared for the next card.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }

        }

        private void btnyenistokkarti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_84_yenistokkartıolusturma frmol = new frm_84_yenistokkartıolusturma();
            frmol.Tag = 84;
            frmol.Text = "Yeni Stok Kartı Oluşturma";
            frmol.StartPosition = FormStartPosition.CenterScreen;

            frmol.ShowDialog();

        }

        /// <summary>
        /// Asks twice, with No as the default button both times, then deletes the multi-code record
        /// for the current code. On success the form is reset.
        /// </summary>
        private void btnmultisil_Click(object sender, EventArgs e)
        {
            DialogResult msgresult;
            msgresult = DevExpress.XtraEditors.XtraMessageBox.Show("Silmek istediğinizden emin misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (msgresult == DialogResult.No)
                return;
            else
            {
                DialogResult DlgSonuc;
                DlgSonuc = DevExpress.XtraEditors.XtraMessageBox.Show("Onaylıyor Musunuz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (DlgSonuc == DialogResult.No)
                    return;

                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn ReturnResult = mdlstok.MultiKodSil(Utilities.Oturum.o, txtStokKodu.Text);

                if (!ReturnResult.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ReturnResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                }
                else
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(Text, "Multi Kod Silindi!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnyeni_ItemClick(null, null);
                }

            }
        }

        /// <summary>
        /// Only the amount/rate and list number editors are toggled; the OTV unit lookup stays
        /// enabled in every case.
        /// </summary>
        private void OTVEnable(bool enabled)
        {
            clcOtvTutarOran.Enabled = enabled;
            cmbOtvListeno.Enabled = enabled;
        }

        /// <summary>
        /// Negative indexes, which appear when the combo is cleared, are ignored. The index is cast
        /// straight to OTVUygulamaTipleri, which the constructor's item order makes valid.
        /// </summary>
        private void cmbOtvUygulama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOtvUygulama.SelectedIndex >= 0)
            {
                OTVUygulamaTipleri Tipi = (OTVUygulamaTipleri)cmbOtvUygulama.SelectedIndex;
                switch (Tipi)
                {
                    // Without OTV, the amount, list number and unit are cleared and the two value
                    // editors are disabled.
                    case OTVUygulamaTipleri.Yok:
                        clcOtvTutarOran.EditValue = null;
                        cmbOtvListeno.SelectedIndex = -1;
                        lookupOTVBirim.EditValue = null;
                        OTVEnable(false);
                        break;
                    // Every other type, listed or not, shares one branch. It enables the editors
                    // and preselects unit number 1 when the card has at least one unit. Example:
                    // choosing Oran on a card with two units sets lookupOTVBirim to birimno 1.
                    case OTVUygulamaTipleri.Tutar:
                    case OTVUygulamaTipleri.ReferansPankurUygulanan:
                    case OTVUygulamaTipleri.ReferansPankartUygulanan:
                    case OTVUygulamaTipleri.ReferansPankurDara:
                    case OTVUygulamaTipleri.ReferansPankartDara:
                    case OTVUygulamaTipleri.Oran:
                    default:
                        if (Birimler.dsBrimler.Count > 0)
                        {
                            lookupOTVBirim.EditValue = 1;
                        }
                        OTVEnable(true);
                        break;
                }
            }
        }

        private void btnLoadStokPicture_Click(object sender, EventArgs e)
        {
            object selValue =  pictureStok.EditValue;
        }

        private void pictureStok_Properties_ImageLoading(object sender, DevExpress.XtraEditors.Repository.SaveLoadImageEventArgs e)
        {

        }

        private void pictureStok_Properties_ImageSaving(object sender, DevExpress.XtraEditors.Repository.SaveLoadImageEventArgs e)
        {

        }

        /// <summary>
        /// Single variants are added through the Varyantlar control.
        /// </summary>
        private void btnVaryantEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Varyantlar.VaryantEkle();
        }

        private void btnVaryantDüzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Varyantlar.VaryantDuzenle();
        }

        /// <summary>
        /// Searches size definitions by form Tag, stock code and the current text. The picked row's
        /// column 1 becomes the size code, while the stock search uses column 0.
        /// </summary>
        private void btnBedenKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn returnResult = mdl.BedenKoduArama(Tools.Tamsayi(Tag), txtStokKodu.Text, btnBedenKodu.Text);

                if (!returnResult.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, returnResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                }
                else
                {
                    DataTable dtS = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(returnResult.Sonuc);

                    using (var frmf10 = new F10(dtS, Size, Location))
                    {

                        SharedForms.Loading.Close();
                        frmf10.ShowDialog();

                        if (frmf10.selected)
                        {
                            btnBedenKodu.Text = Tools.getstring(frmf10.GetValue(1));
                            // The editor's Tag stores the number that StokBedenNo returns for this
                            // code with an empty detail; save reads the Text, not this Tag.
                            btnBedenKodu.Tag = mdlstok.StokBedenNo(Utilities.Oturum.o, btnBedenKodu.Text,string.Empty);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors the size search for colors: column 1 of the pick becomes the color code and
        /// StokRenkNo fills the editor's Tag.
        /// </summary>
        private void btnRenkKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn returnResult = mdl.RenkKoduArama(Tools.Tamsayi(Tag), txtStokKodu.Text, btnRenkKodu.Text);

                if (!returnResult.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, returnResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                }
                else
                {
                    DataTable dtS = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(returnResult.Sonuc);

                    using (var frmf10 = new F10(dtS, Size, Location))
                    {
                        SharedForms.Loading.Close();
                        frmf10.ShowDialog();

                        if (frmf10.selected)
                        {
                            btnRenkKodu.Text = Tools.getstring(frmf10.GetValue(1));
                            btnRenkKodu.Tag = mdlstok.StokRenkNo(Utilities.Oturum.o, btnRenkKodu.Text, string.Empty);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Also runs when code sets SelectedIndex. Choosing "Hayır" disables the size code editor
        /// and empties it, so a stock without size tracking saves an empty size code.
        /// </summary>
        private void cmbTakipBeden_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Tools.getstring(cmbTakipBeden.EditValue) == "Evet")
            {
                btnBedenKodu.Enabled = true;
            }
            else
            {
                btnBedenKodu.Enabled = false;
                btnBedenKodu.Text = string.Empty;
            }
        }

        /// <summary>
        /// Same rule for colors: anything other than "Evet" disables and empties the color code
        /// editor.
        /// </summary>
        private void cmbTakipRenk_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Tools.getstring(cmbTakipRenk.EditValue) == "Evet")
            {
                btnRenkKodu.Enabled = true;
            }
            else
            {
                btnRenkKodu.Enabled = false;
                btnRenkKodu.Text = string.Empty;
            }
        }

        /// <summary>
        /// Builds variant rows in bulk. Size tracking is checked first. With sizes and colors both
        /// tracked, every selected size is paired with every selected color. With only one of them
        /// tracked, one row is added per selected item. A code of "std" skips the flow for that
        /// dimension.
        /// </summary>
        private void btnYeniVaryantToplu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.cmbTakipBeden.EditValue.ToString() == "Evet")
            {
                if (this.btnBedenKodu.Text != "std")
                {
                    try
                    {
                        SharedForms.Loading.Show(Utilities.Oturum.o, this);

                        // Lists the details of the chosen size code. The fourth F10 argument true
                        // opens the picker used with GetSelectedRows below.
                        DefaultReturn returnResultB = mdlstok.BedenKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), string.Empty, this.btnBedenKodu.Text.ToString());

                        if (!returnResultB.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, returnResultB.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        else
                        {
                            DataTable dtB = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(returnResultB.Sonuc);

                            using (var frmfB = new F10(dtB, this.Size, this.Location, true))
                            {

                                SharedForms.Loading.Close();
                                frmfB.ShowDialog();

                                if (frmfB.selected)
                                {
                                    // Colors are crossed with sizes only when color tracking is on
                                    // and the color code is not "std"; otherwise the else branch
                                    // adds size-only rows.
                                    if (this.cmbTakipRenk.EditValue.ToString() == "Evet" && this.btnRenkKodu.Text.ToString() != "std")
                                    {
                                        DefaultReturn returnResultR = mdlstok.RenkKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), string.Empty, this.btnRenkKodu.Text.ToString());

                                        if (!returnResultR.Basarili)
                                        {
                                            SharedForms.Loading.Close();
                                            Enabled = false;
                                            tl.MesajGoster(Text, returnResultR.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Enabled = true;
                                            return;
                                        }
                                        else
                                        {
                                            DataTable dtR = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(returnResultR.Sonuc);

                                            using (var frmfR = new F10(dtR, this.Size, this.Location, true))
                                            {

                                                SharedForms.Loading.Close();
                                                frmfR.ShowDialog();

                                                if (frmfR.selected)
                                                {
                                                    int[] selectedRowHandlesB = frmfB.GetSelectedRows();
                                                    int[] selectedRowHandlesR = frmfR.GetSelectedRows();

                                                    bool AutoBarkod = false;
                                                    DialogResult msgresult;
                                                    // Only Yes turns on automatic barcodes; No and
                                                    // Cancel both give rows with an empty barcode.
                                                    msgresult = DevExpress.XtraEditors.XtraMessageBox.Show("Otomatik Barkod Ekleme Yapılsın mı!" + Environment.NewLine + "Onaylıyor Musunuz?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                                                    if (msgresult == DialogResult.Yes)
                                                    {
                                                        AutoBarkod = true;
                                                    }

                                                    // Cross product of the two selections. Example: 3
                                                    // sizes and 2 colors give 6 GriddeEkle calls and,
                                                    // with automatic barcodes, 6 StokBarkodVerOtomatik
                                                    // calls.
                                                    for (int i = 0; i < selectedRowHandlesB.Count(); i++)
                                                    {
                                                        // Column 0 of each picked row is the size detail.
                                                        // StokBedenNo turns the pair of size code and detail
                                                        // into the integer stored as BedenKod.
                                                        string BedenNo = frmfB.GetRowCellValue(selectedRowHandlesB[i], 0).ToString();
                                                        int BedenKod = Convert.ToInt32(mdlstok.StokBedenNo(Utilities.Oturum.o, this.btnBedenKodu.Text.ToString(), BedenNo));

                                                        for (int j = 0; j < selectedRowHandlesR.Count(); j++)
                                                        {
                                                            string RenkNo = frmfR.GetRowCellValue(selectedRowHandlesR[j], 0).ToString();
                                                            int RenkKod = Convert.ToInt32(mdlstok.StokRenkNo(Utilities.Oturum.o, this.btnRenkKodu.Text.ToString(), RenkNo));

                                                            if (AutoBarkod)
                                                            {
                                                                List<string> lstBrk = new List<string>();
                                                                // The barcodes already in the variant list are sent
                                                                // along with each request for a new barcode.
                                                                lstBrk.AddRange(Varyantlar.dsVaryantlar.Select(x => x.BarkodNo));

                                                                DefaultReturn returnResultAO = mdlstok.StokBarkodVerOtomatik(Utilities.Oturum.o, lstBrk);

                                                                if (!returnResultAO.Basarili)
                                                                {
                                                                    SharedForms.Loading.Close();
                                                                    Enabled = false;
                                                                    tl.MesajGoster(Text, returnResultAO.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                                    Enabled = true;
                                                                    // A failed barcode request ends the whole loop, so
                                                                    // rows added earlier in this run stay in the grid.
                                                                    return;
                                                                }

                                                                string newBarkodno = returnResultAO.Sonuc;



                                                                Varyantlar.GriddeEkle(this.txtStokKodu.Text, RenkNo, RenkKod, BedenNo, BedenKod, newBarkodno);
                                                            }
                                                            else
                                                            {
                                                                Varyantlar.GriddeEkle(this.txtStokKodu.Text, RenkNo, RenkKod, BedenNo, BedenKod, string.Empty);
                                                            }




                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Size-only path: each row gets an empty color and color
                                        // number 0.
                                        int[] selectedRowHandlesB = frmfB.GetSelectedRows();

                                        bool AutoBarkod = false;
                                        DialogResult msgresult;
                                        msgresult = DevExpress.XtraEditors.XtraMessageBox.Show("Otomatik Barkod Ekleme Yapılsın mı!" + Environment.NewLine + "Onaylıyor Musunuz?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                                        if (msgresult == DialogResult.Yes)
                                        {
                                            AutoBarkod = true;
                                        }

                                        for (int i = 0; i < selectedRowHandlesB.Count(); i++)
                                        {
                                            string BedenNo = frmfB.GetRowCellValue(selectedRowHandlesB[i], 0).ToString();
                                            int BedenKod = Convert.ToInt32(mdlstok.StokBedenNo(Utilities.Oturum.o, this.btnBedenKodu.Text.ToString(), BedenNo));



                                            if (AutoBarkod)
                                            {

                                                List<string> lstBrk = new List<string>();
                                                lstBrk.AddRange(Varyantlar.dsVaryantlar.Select(x => x.BarkodNo));

                                                DefaultReturn returnResultAO = mdlstok.StokBarkodVerOtomatik(Utilities.Oturum.o, lstBrk);

                                                if (!returnResultAO.Basarili)
                                                {
                                                    SharedForms.Loading.Close();
                                                    Enabled = false;
                                                    tl.MesajGoster(Text, returnResultAO.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    Enabled = true;
                                                    return;
                                                }

                                                string newBarkodno = returnResultAO.Sonuc;



                                                Varyantlar.GriddeEkle(this.txtStokKodu.Text, string.Empty, 0, BedenNo, BedenKod, newBarkodno);
                                            }
                                            else
                                            {
                                                Varyantlar.GriddeEkle(this.txtStokKodu.Text, string.Empty, 0, BedenNo, BedenKod, string.Empty);
                                            }

                                        }
                                    }

                                }
                            }

                        }

                        // The variants tab is shown after the size path ends, even when a picker
                        // was closed without a choice.
                        xtraTabControl1.SelectedTabPage = pageVaryantlar;

                    }
                    catch (Exception ex)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Enabled = true;
                    }
                }
            }
            else if (this.cmbTakipRenk.EditValue.ToString() == "Evet")
            {
                // Color-only path, reached when size tracking is off: one row per selected color,
                // with an empty size and size number 0.
                if (this.btnRenkKodu.Text != "std")
                {
                    DefaultReturn returnResultR = mdlstok.RenkKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), string.Empty, this.btnRenkKodu.Text.ToString());

                    if (!returnResultR.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, returnResultR.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    else
                    {
                        DataTable dtR = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(returnResultR.Sonuc);

                        using (var frmfR = new F10(dtR, this.Size, this.Location, true))
                        {

                            SharedForms.Loading.Close();
                            frmfR.ShowDialog();

                            if (frmfR.selected)
                            {
                                bool AutoBarkod = false;
                                DialogResult msgresult;
                                msgresult = DevExpress.XtraEditors.XtraMessageBox.Show("Otomatik Barkod Ekleme Yapılsın mı!" + Environment.NewLine + "Onaylıyor Musunuz?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                                if (msgresult == DialogResult.Yes)
                                {
                                    AutoBarkod = true;
                                }


                                int[] selectedRowHandlesR = frmfR.GetSelectedRows();

                                // Each selected color's column 0 is turned into RenkKod by
                                // StokRenkNo with the color code, as in the crossed path.
                                for (int j = 0; j < selectedRowHandlesR.Count(); j++)
                                {
                                    string RenkNo = frmfR.GetRowCellValue(selectedRowHandlesR[j], 0).ToString();
                                    int RenkKod = Convert.ToInt32(mdlstok.StokRenkNo(Utilities.Oturum.o, this.btnRenkKodu.Text.ToString(), RenkNo));

                                    if (AutoBarkod)
                                    {
                                        List<string> lstBrk = new List<string>();
                                        lstBrk.AddRange(Varyantlar.dsVaryantlar.Select(x => x.BarkodNo));

                                        DefaultReturn returnResultAO = mdlstok.StokBarkodVerOtomatik(Utilities.Oturum.o, lstBrk);

                                        if (!returnResultAO.Basarili)
                                        {
                                            SharedForms.Loading.Close();
                                            Enabled = false;
                                            tl.MesajGoster(Text, returnResultAO.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Enabled = true;
                                            return;
                                        }

                                        string newBarkodno = returnResultAO.Sonuc;



                                        Varyantlar.GriddeEkle(this.txtStokKodu.Text, RenkNo, RenkKod, string.Empty, 0, newBarkodno);
                                    }
                                    else
                                    {
                                        Varyantlar.GriddeEkle(this.txtStokKodu.Text, RenkNo, RenkKod, string.Empty, 0, string.Empty);
                                    }


                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Removing variants is forwarded to the Varyantlar control's BirimSil method.
        /// </summary>
        private void btnVaryantSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Varyantlar.BirimSil();
        }

        /// <summary>
        /// Ticking the box disables manual entry of the code. If a group is already chosen, a code
        /// is generated from it at once; otherwise generation waits for
        /// lookupMuhGrubu_EditValueChanged. Unticking re-enables the code box but keeps any
        /// generated text.
        /// </summary>
        private void chkOto_CheckStateChanged(object sender, EventArgs e)
        {
            if (Tools.getbool(chkOto.Checked))
            {
                this.txtStokKodu.Enabled = false;
                if (lookupMuhGrubu.EditValue == null)
                {
                    return;

                }

                // The code is generated from the selected accounting group's stmuh_kod with an
                // empty second argument, and the result replaces whatever is in the code box.
                DefaultReturn returnResultST = mdl.StokKoduOlustur(this.lookupMuhGrubu.EditValue.ToString(), string.Empty);

                if (!returnResultST.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, returnResultST.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                else
                {
                    this.txtStokKodu.Text = Tools.getstring(returnResultST.Sonuc);
                    this.txtStokKodu.Enabled = false;
                    this.txtStokIsmi.Focus();
                }

            }
            else
            {
                this.txtStokKodu.Enabled = true;
            }
        }

        /// <summary>
        /// Regenerates the code each time the group changes while auto-coding is on, so picking the
        /// group before or after ticking the box ends with a generated code. Choosing a new group
        /// replaces a code generated earlier.
        /// </summary>
        private void lookupMuhGrubu_EditValueChanged(object sender, EventArgs e)
        {
            if (Tools.getbool(chkOto.Checked))
            {
                if (lookupMuhGrubu.EditValue == null)
                {
                    return;

                }

                DefaultReturn returnResultST = mdl.StokKoduOlustur(this.lookupMuhGrubu.EditValue.ToString(), string.Empty);

                if (!returnResultST.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, returnResultST.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                else
                {
                    this.txtStokKodu.Text = Tools.getstring(returnResultST.Sonuc);
                    this.txtStokKodu.Enabled = false;
                    this.txtStokIsmi.Focus();
                }

            }
            else
            {
                this.txtStokKodu.Enabled = true;
            }
        }
    }
}
