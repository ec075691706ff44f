/*
 * Runs a sales order document screen: a header control (UC_USTEVRAK) above a line grid control
 * (UC_SiparisGridView), under a ribbon whose buttons the designer part wires to the handlers here.
 * Header change events copy the customer, warehouse, project and date values into the grid. The
 * navigation buttons call the header's methods, and the header's EvrakDegisti event makes the grid
 * load the document for the current series and number, whose header data is then put back into the
 * header. Saving checks the grid rows in a fixed order, stamps header values onto every row and
 * sends one SIPARIS_EVRAK to mdlsip.EvrakKaydet. Clipboard paste, print design and Excel/PDF
 * export also go through mdlsip, and their results come back as JSON text in DefaultReturn.Sonuc.
 * When the form is built with an EDI_ORDER, it fills itself from that order on Load and closes
 * after a successful save instead of resetting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ReelClassLibrary;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Diagnostics;
using ZallaNix.Sistem.PrintOptions;
using BririLix.Sistem.PrintOptions;
using TeldaRia;
using System.Data;
using DevExpress.XtraEditors.Repository;
using ReelClassLibrary.ORTAK.ENUM;

namespace BririLix.SatisYonetimi.Evraklar
{
    public partial class frm_82_siparisfisi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // Tools clasını subuda kullanabilmek için
        BririLix.Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Gives access to the order operations used here: save, print data, multi-code check and
        /// warehouse detail lookup.
        /// </summary>
        ZallaNix.MIKRO.MDL.SIPARISLER_MDL mdlsip;
        /// <summary>
        /// Print profile source for the Excel and PDF exports, created in the parameterless
        /// constructor.
        /// </summary>
        ZallaNix.Sistem.PrintOptions.mdlprintfunctions _mdlprint;
        /// <summary>
        /// Order kind and type are fixed for this form. They are passed to both controls' Init, to
        /// EvrakYazdir and into the saved header.
        /// </summary>
        ReelClassLibrary.ORTAK.ENUM.SIPARISCINS sipcins = ReelClassLibrary.ORTAK.ENUM.SIPARISCINS.NORMAL;
        ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI siptip = ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI.SIPARIS;
        /// <summary>
        /// EDI order that the second constructor receives. EDIYerlestir reads it once on Load.
        /// </summary>
        ReelClassLibrary.MIKRO.ORTAK.EDI_ORDER _EDIORDER;
        /// <summary>
        /// Set only by the EDI constructor. It makes Load fill the form from _EDIORDER, and a
        /// successful save close the form instead of starting a new document.
        /// </summary>
        bool EDIAktarim = false;
        /// <summary>
        /// Parameterless constructor for manual entry. It subscribes the header and grid events so
        /// that the two controls stay in sync through this form.
        /// </summary>
        public frm_82_siparisfisi()
        {
            InitializeComponent();
            mdlsip = new ZallaNix.MIKRO.MDL.SIPARISLER_MDL();
            _mdlprint = new mdlprintfunctions(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            // Turns off F10 as the ribbon menu key, so F10 reaches the controls instead.
            ribbon.Manager.UseF10KeyForMenu = false;
            // From here on, header edits are forwarded to the grid, and focus hand-off events link
            // the two controls in both directions.
            UC_USTEVRAK.txtdeponoChanged += UC_USTEVRAK_txtdeponoChanged;
            UC_USTEVRAK.txtCariKodChanged += UC_USTEVRAK_txtCariKodChanged;
            UC_USTEVRAK.EvrakDegisti += UC_USTEVRAK_EvrakDegisti;
            UC_USTEVRAK.TeslimTarihiChanged += UC_USTEVRAK_TeslimTarihiChanged;
            UC_USTEVRAK.EvrakTarihiChanged += UC_USTEVRAK_EvrakTarihiChanged;
            UC_USTEVRAK.GridBolumuneGec += UC_USTEVRAK_GridBolumuneGec;
            UC_USTEVRAK.ProjeKoduChanged += UC_USTEVRAK_ProjeKoduChanged;
            UC_SiparisGridView.EvrakBolumuneGec += UC_SiparisGridView_EvrakBolumuneGec;
            UC_SiparisGridView.EvrakSilindi += UC_SiparisGridView_EvrakSilindi;
        }

        /// <summary>
        /// Constructor for an incoming EDI order. It wires the same header and grid events as the
        /// parameterless one and sets EDIAktarim, so Load calls EDIYerlestir after both controls
        /// are initialized.
        /// </summary>
        public frm_82_siparisfisi(ReelClassLibrary.MIKRO.ORTAK.EDI_ORDER ediorder)
        {
            InitializeComponent();
            _EDIORDER = ediorder;
            mdlsip = new ZallaNix.MIKRO.MDL.SIPARISLER_MDL();
            ribbon.Manager.UseF10KeyForMenu = false;
            UC_USTEVRAK.txtdeponoChanged += UC_USTEVRAK_txtdeponoChanged;
            UC_USTEVRAK.txtCariKodChanged += UC_USTEVRAK_txtCariKodChanged;
            UC_USTEVRAK.EvrakDegisti += UC_USTEVRAK_EvrakDegisti;
            UC_USTEVRAK.TeslimTarihiChanged += UC_USTEVRAK_TeslimTarihiChanged;
            UC_USTEVRAK.EvrakTarihiChanged += UC_USTEVRAK_EvrakTarihiChanged;
            UC_USTEVRAK.GridBolumuneGec += UC_USTEVRAK_GridBolumuneGec;
            UC_USTEVRAK.ProjeKoduChanged += UC_USTEVRAK_ProjeKoduChanged;
            UC_SiparisGridView.EvrakBolumuneGec += UC_SiparisGridView_EvrakBolumuneGec;
            UC_SiparisGridView.EvrakSilindi += UC_SiparisGridView_EvrakSilindi;
            EDIAktarim = true;
        }

        /// <summary>
        /// Raised by the grid after a document is deleted. It runs the same grid clear, header
        /// clear and SetParameters steps as the New button, so the screen starts a fresh document.
        /// </summary>
        private void UC_SiparisGridView_EvrakSilindi(object sender, EventArgs e)
        {
            UC_SiparisGridView.EvrakTemizle();
            UC_USTEVRAK.EvrakTemizle();
            UC_USTEVRAK.SetParameters();
        }

        /// <summary>
        /// The grid keeps its own copy of the project code. Each header change is pushed into it
        /// here.
        /// </summary>
        private void UC_USTEVRAK_ProjeKoduChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.ProjeKodu = UC_USTEVRAK.ProjeKodu;
        }

        /// <summary>
        /// When the header signals a move to the line section, a row is added before the grid gets
        /// focus, so typing lands in a new line.
        /// </summary>
        private void UC_USTEVRAK_GridBolumuneGec(object sender, EventArgs e)
        {
            UC_SiparisGridView.SatirEkle();
            UC_SiparisGridView.GridFocus();
        }

        /// <summary>
        /// Moving back from the grid puts focus on the header's delivery type field.
        /// </summary>
        private void UC_SiparisGridView_EvrakBolumuneGec(object sender, EventArgs e)
        {
            UC_USTEVRAK.TeslimTuruFocus();
        }

        private void UC_USTEVRAK_EvrakTarihiChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.EvrakTarihi = UC_USTEVRAK.EvrakTarihi;
        }

        /// <summary>
        /// The grid date is always updated first. Existing rows are re-dated only if three checks
        /// pass: the previous delivery date's year is later than the year TeldaRia.Tools.bostarih
        /// returns for now, the grid has at least one row, and the new date differs from the old
        /// one.
        /// </summary>
        private void UC_USTEVRAK_TeslimTarihiChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.TeslimTarihi = UC_USTEVRAK.TeslimTarihi;

            if (UC_USTEVRAK.TeslimTarihiOldEditValue.Year <= TeldaRia.Tools.bostarih(DateTime.Now).Year)
                return;

            if(UC_SiparisGridView.dsData.Count==0)
            {
                return;
            }

            if(UC_USTEVRAK.TeslimTarihiOldEditValue != UC_USTEVRAK.TeslimTarihi)
            { 
                UC_SiparisGridView.TeslimTarihiChanged(UC_USTEVRAK.TeslimTarihi);
            }
        }

        /// <summary>
        /// Asks the grid to load the order for the header's current series and number. A null
        /// result leaves the header as it is.
        /// </summary>
        private void UC_USTEVRAK_EvrakDegisti(object sender, EventArgs e)
        {
            ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK evrakbilgileri = UC_SiparisGridView.EvrakDegisti(UC_USTEVRAK.EvrakSeri, UC_USTEVRAK.EvrakSira);

            if (evrakbilgileri == null)
                return;

            // For a document that already exists, the delivered quantity is summed before the
            // header is refilled. Rows with delivered 0 and 5 give 5, which locks the header
            // fields. A sum of 0 leaves them editable.
            if (evrakbilgileri.EVRAK_BILGILERI.EskiEvrak == true)
            {
                UC_USTEVRAK.EskiEvrak = true;
                decimal teslimmiktari = UC_SiparisGridView.dsData.Sum(x => x.teslimmiktari);
                UC_USTEVRAK.EvrakBilgileriniYerlestir(evrakbilgileri.EVRAK_BILGILERI);

                if (teslimmiktari > 0)
                {
                    UC_USTEVRAK.EvrakEnabled(false);
                    UC_SiparisGridView.Focus();
                }
                else
                {
                    UC_USTEVRAK.EvrakEnabled(true);
                    UC_SiparisGridView.Focus();
                }
            }
        }

        /// <summary>
        /// Keeps the grid's customer code equal to the header's.
        /// </summary>
        private void UC_USTEVRAK_txtCariKodChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.CariKod = UC_USTEVRAK.CariKod;
        }

        /// <summary>
        /// Keeps the grid's warehouse number equal to the header's.
        /// </summary>
        private void UC_USTEVRAK_txtdeponoChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.DepoNo = UC_USTEVRAK.DepoNo;
        }

        /// <summary>
        /// The warehouse list depends on the form's Tag. When Tamsayi(Tag) is 85, the grid gets
        /// only warehouse 0. Any other Tag gives warehouses 0, 1, 2 and 3.
        /// </summary>
        private void frm_82_siparisfisi_Load(object sender, EventArgs e)
        {
            List<int> depolar = new List<int>();
            if (TeldaRia.Tools.Tamsayi(Tag) == 85)
            {
                depolar.Add(0);
            }
            else
            {
                depolar.Add(0);
                depolar.Add(1);
                depolar.Add(2);
                depolar.Add(3);
            }
            // The header is initialized before the grid. Column edit settings and the EDI fill
            // below run only after both Init calls.
            UC_USTEVRAK.Init(this, 82, siptip, sipcins);
            UC_SiparisGridView.Init(this, 82, siptip, sipcins, depolar);
            // With Tag 85, the unit price and amount columns cannot be edited in the grid.
            if (TeldaRia.Tools.Tamsayi(Tag) == 85)
            {
                UC_SiparisGridView.gridviewsiparis.Columns["birimfiyat"].OptionsColumn.AllowEdit = false;
                UC_SiparisGridView.gridviewsiparis.Columns["tutar"].OptionsColumn.AllowEdit = false;
            }

            if(EDIAktarim)
            {
                EDIYerlestir();
            }
        }

        /// <summary>
        /// Copies the EDI header into the header control's editors, then adds one grid line per EDI
        /// detail.
        /// </summary>
        private void EDIYerlestir()
        {
            UC_USTEVRAK.txtseri.Text = _EDIORDER.EvrakSeri;
            UC_USTEVRAK.dttarih.EditValue = _EDIORDER.EvrakTarihi;
            UC_USTEVRAK.txtbelgeno.Text = _EDIORDER.BelgeNo;
            UC_USTEVRAK.dtbelgetarihi.EditValue = _EDIORDER.BelgeTarihi;
            UC_USTEVRAK.txtcarikod.Text = _EDIORDER.CariKod;
            // The customer code text is set before CariBilgileriDoldur runs with the EDI address
            // number, so the customer details load for that code.
            UC_USTEVRAK.CariBilgileriDoldur(_EDIORDER.AdresNo);
            UC_USTEVRAK.txtcarikod.Select();
            UC_USTEVRAK.txtsira.Text = _EDIORDER.EvrakSira;
            UC_USTEVRAK.dtTeslimTarihi.EditValue = _EDIORDER.TeslimTarihi;

            foreach (ReelClassLibrary.MIKRO.ORTAK.EDI_ORDERDETAIL orderdetail in _EDIORDER.Details)
            {
                // Each detail becomes a normal line with an empty record guid, the detail's stock
                // code, delivery date and quantity, and the header's current responsibility center
                // code. SatirEkleWithUnitPrice is given no price, because the row's birimfiyat is
                // left unset.
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI row = new ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI();
                row.cins = SIPARISSATIRCINS.NORMAL;
                row.recordguid = Guid.Empty;
                row.kod = orderdetail.StokKodu;
                row.TeslimTarihi = orderdetail.TeslimTarihi;
                row.stoksrmkodu = UC_USTEVRAK.SrmKodu;
                row.miktar1 = orderdetail.Miktar;
                UC_SiparisGridView.SatirEkleWithUnitPrice(row);
            }
        }

        #region EVRAK
        /// <summary>
        /// The four navigation buttons only call the header's navigation methods. Loading the grid
        /// then follows from the header's EvrakDegisti event.
        /// </summary>
        private void btnfirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_USTEVRAK.IlkEvrak();
        }

        private void btnprevious_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_USTEVRAK.OncekiEvrak();
        }

        private void btnnext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_USTEVRAK.SonrakiEvrak();
        }

        private void btnlast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_USTEVRAK.SonEvrak();
        }
        /// <summary>
        /// Clears the grid, then the header, then calls SetParameters on the header. The save
        /// handler and the grid's delete event reuse this same sequence.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_SiparisGridView.EvrakTemizle();
            UC_USTEVRAK.EvrakTemizle();
            UC_USTEVRAK.SetParameters();
        }
        private void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_SiparisGridView.SatirSil();
        }
        private void btnsatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_SiparisGridView.SatirEkle();
        }

        /// <summary>
        /// Saves the current order. Blank-code rows are removed first, then the checks run in
        /// order, and the first failure stops the save: responsibility center required, cash
        /// payment plan confirmed, currency must be 0, project code filled, quantity above 0, price
        /// above 0, and a stock/project code mismatch confirmed.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // This removes rows from the grid's own data list, so blank rows are gone even
                // when a later check stops the save.
                UC_SiparisGridView.dsData.RemoveAll(x => TeldaRia.Tools.getstring(x.kod) == string.Empty);
                // Taken after the blank rows are removed. It is only tested after the currency
                // check.
                List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI> projekodlarnab = UC_SiparisGridView.dsData.FindAll(x => TeldaRia.Tools.getstring(x.projekodu) == string.Empty);
                if (string.IsNullOrEmpty(UC_USTEVRAK.SrmKodu) == true)
                {
                    BririLix.SharedForms.Loading.Close();
                    // Each warning disables the form while its message box is open and enables it
                    // again afterwards. The same pattern repeats below.
                    Enabled = false;
                    tl.MesajGoster(Text, "Sorumluluk Merkezi Giriniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    UC_USTEVRAK.txtsrmkodu.Focus();
                    return;
                }

                // A payment plan of 0 after Tamsayi asks for confirmation, with No as the default
                // button. No moves focus to the payment plan control and cancels the save.
                if (TeldaRia.Tools.Tamsayi(UC_USTEVRAK.OdemePlani) == 0)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    DialogResult drsucces = DevExpress.XtraEditors.XtraMessageBox.Show("Vade Peşin Emin Misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    Enabled = true;

                    if (drsucces == DialogResult.No)
                    {
                        UC_USTEVRAK.UC_ODP.Focus();
                        return;
                    }
                }

                // Any row whose DovizNo is not 0 blocks the save.
                if (UC_SiparisGridView.dsData.Any(x => x.DovizNo != 0) == true)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Satış Fiyatı TL Olmalıdır!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                if (projekodlarnab.Count > 0)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Proje Kodu Boş Olan Satırlarınız Bulunmaktadır!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                // getdeci is applied to quantity and price. A value of 0 or less in either one
                // blocks the save.
                List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI> miktarnab = UC_SiparisGridView.dsData.FindAll(x => TeldaRia.Tools.getdeci(x.miktar1) <= 0);
                if (miktarnab.Count > 0)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Miktarı 0 Olan Satırlarınız Bulunmaktadır!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI> fiyatnab = UC_SiparisGridView.dsData.FindAll(x => TeldaRia.Tools.getdeci(x.birimfiyat) <= 0);
                if(fiyatnab.Count>0)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Fiyatı Geçersiz Olan Satırlarınız Bulunmaktadır!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                // Compares each row's stock code with the part of its project code before the
                // first dash. kod "ABC" with projekodu "ABC-01" matches, and "XYZ-01" does not. A
                // project code without a dash is compared whole. A single mismatch triggers one
                // Yes/No question.
                bool stokprojekoduesit = true;
                foreach (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI item in UC_SiparisGridView.dsData)
                {
                    string[] projekodu = item.projekodu.Split('-');
                    if(item.kod != projekodu[0])
                    {
                        stokprojekoduesit = false;
                    }
                }

                if (!stokprojekoduesit)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Stok Kodu ile Proje Kodu Aynı Olmayan Satırlarınız Bulunmaktadır!" + Environment.NewLine + "Emin Misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    Enabled = true;
                    if (dr == DialogResult.No)
                    {
                        return;
                    }
                }
                    
                // After all checks pass, the header's responsibility center, warehouse and payment
                // plan overwrite the values on every row.
                foreach (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI row in UC_SiparisGridView.dsData)
                {
                    row.stoksrmkodu = TeldaRia.Tools.getstring(UC_USTEVRAK.SrmKodu);
                    row.DepoNo = TeldaRia.Tools.Tamsayi(UC_USTEVRAK.DepoNo);
                    row.OdemePlani = TeldaRia.Tools.Tamsayi(UC_USTEVRAK.OdemePlani);
                }

                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                // Header fields come from the header control, together with this form's order kind
                // and type. SATIR_BILGILERI is the grid's dsData list itself, not a new list.
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK kayit = new ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK()
                {
                    EVRAK_BILGILERI = new ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK_BILGILERI()
                    {
                        AdresNo = UC_USTEVRAK.AdresNo,
                        BelgeNo = UC_USTEVRAK.BelgeNo,
                        BelgeTarihi = UC_USTEVRAK.BelgeTarihi,
                        CariKod = UC_USTEVRAK.CariKod,
                        DepoNo = UC_USTEVRAK.DepoNo,
                        OdemePlani = UC_USTEVRAK.OdemePlani,
                        DovizNo = UC_USTEVRAK.DovizNo,
                        EvrakSeri = UC_USTEVRAK.EvrakSeri,
                        EvrakSira = UC_USTEVRAK.EvrakSira,
                        EvrakTarihi = UC_USTEVRAK.EvrakTarihi,
                        PlasiyerKodu = UC_USTEVRAK.PlasiyerKodu,
                        SiparisCins = sipcins,
                        SiparisTipi = siptip,
                        SrmKodu = UC_USTEVRAK.SrmKodu,
                        TeslimTuru = UC_USTEVRAK.TeslimTuru
                    },
                    SATIR_BILGILERI = UC_SiparisGridView.dsData
                };

                // On failure, rt.Sonuc is shown as the message and the screen keeps its data.
                DefaultReturn rt = mdlsip.EvrakKaydet(TeldaRia.Utilities.Oturum.o, kayit);
                if (rt.Basarili == false)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rt.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                // Builds the success text from the returned numbers. Series "A" with number 15
                // gives "A-15 Nolu Evrak Kaydı Tamamlandı!". An empty series gives "15 Nolu Evrak
                // Kaydı Tamamlandı!".
                string basarisonucu = string.Empty;
                if (string.IsNullOrEmpty(rt.evrakseri))
                {
                    basarisonucu = rt.evraksira.ToString();
                }
                else
                {
                    basarisonucu = rt.evrakseri + "-" + rt.evraksira.ToString();
                }
                basarisonucu += " Nolu Evrak Kaydı Tamamlandı!";

                tl.ShowInformationMessage(this, Text, basarisonucu);
                if (EDIAktarim == true)
                {
                    this.Close();
                }
                else
                {
                    // Manual entry resets to a blank document by calling the New handler with null
                    // arguments, which that handler does not read.
                    btnyeni_ItemClick(null, null);
                }
            }
            catch (Exception ex)
            {
                // Any exception during the save closes the loading screen and shows the full
                // exception text.
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }

        }

        #endregion EVRAK

        #region SATIR
        /// <summary>
        /// Saves the grid's current layout through the grid control.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UC_SiparisGridView.GorunumKaydet();
        }

        /// <summary>
        /// Opens the stock sales price screen for the focused line. Nothing happens without a valid
        /// focused row or when the line's cins is not NORMAL.
        /// </summary>
        private void btnstoksatisfiyatlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (UC_SiparisGridView.gridviewsiparis.IsValidRowHandle(UC_SiparisGridView.gridviewsiparis.FocusedRowHandle) == false)
                return;

            ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI fr = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)UC_SiparisGridView.gridviewsiparis.GetFocusedRow();

            if (fr.cins == SIPARISSATIRCINS.NORMAL)
            {
                BririLix.SatisYonetimi.Kartlar.frm_93_stoksatisfiyati frm = new Kartlar.frm_93_stoksatisfiyati();
                frm.Tag = 93;
                frm.Text = "Stok Satış Fiyatları";
                frm.WindowState = FormWindowState.Maximized;
                // The stock code is written after Show, and the screen's Enter-key handler is
                // called directly only for a non-empty code, so that screen loads prices for this
                // stock.
                frm.Show();
                frm.txtstokkodu.Text = fr.kod;

                if (string.IsNullOrEmpty(fr.kod) == false)
                {
                    frm.txtstokkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
            }
        }
        #endregion SATIR

        #region AKTARIM
        /// <summary>
        /// Imports lines from the clipboard. Each line holds a code and a quantity separated by a
        /// tab. The codes are checked against the customer, warehouse detail is fetched, and the
        /// user picks what to add in frm_82_depodetay.
        /// </summary>
        private void btnpaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM> aktarimlist = new List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM>();
                MemoEdit dt = new MemoEdit();

                // The clipboard text goes into a MemoEdit only so its Lines property can split it
                // into rows. Empty rows are skipped.
                dt.Text = Clipboard.GetText();
                foreach (string line in dt.Lines)
                {
                    string temp = line;
                    if (string.IsNullOrEmpty(temp) == true)
                    {
                        continue;
                    }

                    // "STK01\t12" gives Kod "STK01" and Miktar from getdeci("12"). Columns past
                    // the second are ignored. A line with no tab aborts the whole paste before
                    // anything is added.
                    string[] satirrow = temp.Split('\t');
                    if (satirrow.Length < 2)
                    {
                        BririLix.SharedForms.Loading.Close();
                        tl.MesajGoster(Text, "Hatalı Veri", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }

                    ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM row = new ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM();
                    row.Kod = TeldaRia.Tools.getstring(satirrow[0]).Trim();
                    row.Miktar = TeldaRia.Tools.getdeci(satirrow[1]);
                    aktarimlist.Add(row);
                }

                // Any entry in the returned list is a code that could not be resolved. The
                // MultiKod values are shown one per line, copied to the clipboard, and the paste
                // stops.
                DefaultReturn rt = mdlsip.MultiStokKontrol(TeldaRia.Utilities.Oturum.o, UC_USTEVRAK.CariKod, aktarimlist);
                if (rt.Basarili == false)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rt.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM_SONUC> dtMutiStokKontrol = JsonConvert.DeserializeObject<List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM_SONUC>>(rt.Sonuc);
                if (dtMutiStokKontrol.Count > 0)
                {
                    string mutikodgoister = string.Empty;
                    foreach (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM_SONUC drx in dtMutiStokKontrol)
                    {
                        mutikodgoister += drx.MultiKod + Environment.NewLine;
                    }

                    BririLix.SharedForms.Loading.Close();
                    tl.MesajGoster(Text, "Alıcı Kodu Bulunamayanlar:" + Environment.NewLine + mutikodgoister, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    Clipboard.SetText(mutikodgoister);
                    return;
                }

                // Fetches per-warehouse detail for the pasted codes. The result is shown modally,
                // and lines are added only when the dialog's Aktar flag is set.
                rt = mdlsip.SiparisStokDepoDetayli(TeldaRia.Utilities.Oturum.o, true, UC_USTEVRAK.CariKod, aktarimlist);
                if (rt.Basarili == false)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rt.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                BririLix.SharedForms.Loading.Close();
                List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM_DEPO> sonuc = JsonConvert.DeserializeObject<List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM_DEPO>>(rt.Sonuc);
                frm_82_depodetay frm = new frm_82_depodetay(sonuc);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                if (frm.Aktar == true)
                {
                    // Rows with blank codes are removed first. Then only entries with a positive
                    // quantity and a last exit price above 0.001 are added, so a price of 0.0005
                    // is skipped.
                    UC_SiparisGridView.KoduBosuOlanSatirlarSil();
                    foreach (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM_DEPO row in frm.DataSource.Where(x => x.Miktar > 0 && x.SonCikisFiyati > 0.001M))
                    {
                        // Each added line takes its code, project code, quantity and price from
                        // the dialog entry, and its delivery date and responsibility center from
                        // the header. Its quantity is marked not editable.
                        ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI nrow = new ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI();
                        nrow.cins = SIPARISSATIRCINS.NORMAL;
                        nrow.recordguid = Guid.Empty;
                        nrow.kod = row.StokKodu;
                        nrow.TeslimTarihi = UC_USTEVRAK.TeslimTarihi;
                        nrow.projekodu = row.ProjeKodu;
                        nrow.stoksrmkodu = UC_USTEVRAK.SrmKodu;
                        nrow.miktar1 = row.Miktar;
                        nrow.birimfiyat = row.SonCikisFiyati;
                        nrow.MiktarEditable = false;
                        UC_SiparisGridView.SatirEkleArguments(nrow);
                    }
                }
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Fetches the current document's print data by series and number, turns the JSON into a
        /// DataSet, and opens the form designer for the layout tied to this form's Tag.
        /// </summary>
        private void btnDizayn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintFunctions pf = new PrintFunctions();
                DefaultReturn rt = mdlsip.EvrakYazdir(TeldaRia.Utilities.Oturum.o, siptip, sipcins, UC_USTEVRAK.EvrakSeri, UC_USTEVRAK.EvrakSira);
                if (rt.Basarili == false)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rt.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                DataSet dt = JsonConvert.DeserializeObject<DataSet>(rt.Sonuc);

                rt = pf.FormTasarla(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), "", dt, this);
            }
            catch (Exception ex)
            {
                Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for the target file first, so a cancel returns before any server call. It then
        /// loads the print profile for this form's Tag, fetches the document data, and exports it
        /// through FormYazdir with the Excel option and the chosen file name.
        /// </summary>
        private void btnXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sfd1 = new SaveFileDialog();
                sfd1.Filter = "Excel|*.xlsx";
                if (sfd1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                PrintFunctions pf = new PrintFunctions();
                DefaultReturn rt = _mdlprint.PrintProfile(TeldaRia.Tools.Tamsayi(Tag), string.Empty);
                if (rt.Basarili == false)
                {
                    tl.MesajGoster(Text, rt.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                TeldaRia.PrintProfile pp = JsonConvert.DeserializeObject<TeldaRia.PrintProfile>(rt.Sonuc);

                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                rt = mdlsip.EvrakYazdir(TeldaRia.Utilities.Oturum.o, siptip, sipcins, UC_USTEVRAK.EvrakSeri, UC_USTEVRAK.EvrakSira);
                if (rt.Basarili == false)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rt.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                DataSet dt = JsonConvert.DeserializeObject<DataSet>(rt.Sonuc);

                pp.exp = TeldaRia.enumarations.exportoptions.excelOption;
                pp.filename = sfd1.FileName;
                rt = pf.FormYazdir(TeldaRia.Utilities.Oturum.o, pp, dt, this, 1);

                if (rt.Basarili == false)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rt.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    Enabled = true;
                    return;
                }

                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Process.Start with a file path opens it in the program that the shell
                    // associates with the extension.
                    Process.Start(sfd1.FileName);
                }
            }
            catch (Exception ex)
            {
                Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same flow as the Excel export, but with the PDF filter and the PDF export option on the
        /// profile.
        /// </summary>
        private void btnPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sfd1 = new SaveFileDialog();
                sfd1.Filter = "PDF|*.pdf";
                if (sfd1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                PrintFunctions pf = new PrintFunctions();
                DefaultReturn rt = _mdlprint.PrintProfile(TeldaRia.Tools.Tamsayi(Tag), string.Empty);
                if (rt.Basarili == false)
                {
                    tl.MesajGoster(Text, rt.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                TeldaRia.PrintProfile pp = JsonConvert.DeserializeObject<TeldaRia.PrintProfile>(rt.Sonuc);

                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                rt = mdlsip.EvrakYazdir(TeldaRia.Utilities.Oturum.o, siptip, sipcins, UC_USTEVRAK.EvrakSeri, UC_USTEVRAK.EvrakSira);
                if (rt.Basarili == false)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rt.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                DataSet dt = JsonConvert.DeserializeObject<DataSet>(rt.Sonuc);

                pp.exp = TeldaRia.enumarations.exportoptions.pdfOption;
                pp.filename = sfd1.FileName;
                rt = pf.FormYazdir(TeldaRia.Utilities.Oturum.o, pp, dt, this, 1);

                if (rt.Basarili == false)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rt.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    Enabled = true;
                    return;
                }

                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    Process.Start(sfd1.FileName);
                }
            }
            catch (Exception ex)
            {
                Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

		/// <summary>
		/// Passes the request on to the grid control. Any exception is shown as an error message
		/// instead of escaping the click handler.
		/// </summary>
		private void btnIrsaliyeBilgileri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            try
            {
                UC_SiparisGridView.IrsaliyeBilgileri();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        #endregion AKTARIM
    }
}
