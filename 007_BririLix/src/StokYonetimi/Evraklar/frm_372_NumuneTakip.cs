/*
 * Ribbon form that joins a header control (uC_StokNumuneEvrak) and a line grid control
 * (uC_StokNumuneGrid) into one stock document screen. The constructor subscribes to the controls'
 * events. Depot and date changes in the header are copied into the grid, focus moves between the
 * two parts, and a document change lets the grid load the document and hand its header data back.
 * Ribbon buttons pass navigation, clearing and row edits on to the controls. Saving builds a
 * STOK_VIRMAN_EVRAK from header fields and grid rows and sends it to mdl_372.EvrakKaydet.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.UserControl;
using ZallaNix.StokYonetimi.Evraklar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Oturum = TeldaRia.Utilities.Oturum;
using Tools = BririLix.Sistem.Tools;


namespace BririLix.StokYonetimi.Evraklar
{
    public partial class frm_372_NumuneTakip : RibbonForm
    {
        Tools tl = new Tools();
        /// <summary>
        /// Fixed kind and type pair, sent with every document lookup and row deletion and stored on
        /// every saved header.
        /// </summary>
        STOKHAREKET_CINS virmancins = STOKHAREKET_CINS.NUMUNE_ÇIKIŞI;
        STOKHAREKET_EVRAKTIP virmantip = STOKHAREKET_EVRAKTIP.NORMAL;
        mdl_372 mdl; 
        public frm_372_NumuneTakip()
        {
            InitializeComponent();
            ribbon.Manager.UseF10KeyForMenu = false;
            // Model built once from the current session; in this form it is only used by the save
            // handler.
            this.mdl = new mdl_372(Oturum.o, Oturum.o.session);
            uC_StokNumuneEvrak.txtdeponoChanged += uC_USTEVRAK_txtdeponoChanged;
            uC_StokNumuneEvrak.GridBolumuneGec += UC_USTEVRAK_GridBolumuneGec;
            uC_StokNumuneEvrak.EvrakTarihiChanged += UC_USTEVRAK_EvrakTarihiChanged;
            uC_StokNumuneGrid.EvrakBolumuneGec += UC_VirmanGridView_EvrakBolumuneGec;
            uC_StokNumuneEvrak.EvrakDegisti += UC_USTEVRAK_EvrakDEgisti;

        }
        /// <summary>
        /// Moving from header to grid adds a fresh row before focusing, so the cursor lands on an
        /// empty line.
        /// </summary>
        public void UC_USTEVRAK_GridBolumuneGec(object sender, EventArgs e)
        {
            this.uC_StokNumuneGrid.SatirEkle();
            this.uC_StokNumuneGrid.GridFocus();
        }

        public void UC_VirmanGridView_EvrakBolumuneGec(object sender, EventArgs e)
        {
            this.uC_StokNumuneEvrak.DepoFocus();
        }

        private void UC_USTEVRAK_EvrakTarihiChanged(object sender, EventArgs e)
        {
            this.uC_StokNumuneGrid.EvrakTarihi = this.uC_StokNumuneEvrak.EvrakTarihi;
        }

        /// <summary>
        /// The grid loads the document for the header's current series and number, using the fixed
        /// kind and type, and returns it.
        /// </summary>
        private void UC_USTEVRAK_EvrakDEgisti(object sender, EventArgs e)
        {
            STOK_VIRMAN_EVRAK DONENEVRAK = uC_StokNumuneGrid.EvrakDegisti(uC_StokNumuneEvrak.EvrakSeri, uC_StokNumuneEvrak.EvrakSira, virmantip, virmancins);
            // Null means there is nothing to show, so the header is left as it is.
            if (DONENEVRAK == null)
                return;

            // Only existing documents change the header; for a new number nothing more happens
            // here.
            if (DONENEVRAK.EVRAK_BILGILERI.EskiEvrak)
            {
                this.uC_StokNumuneEvrak.EskiEvrak = true;
                // The total is taken from the rows the grid just loaded, before the header is
                // filled. For example, rows of 2 and 3 give 5, so the header is locked; with no
                // rows or all zero, the header stays editable and the grid gets focus.
                decimal miktar = this.uC_StokNumuneGrid.dsdata.Sum(x => (decimal)x.miktar1);
                this.uC_StokNumuneEvrak.EvrakBilgileriniYerlestir(DONENEVRAK.EVRAK_BILGILERI);
                if (miktar > 0)
                {
                    this.uC_StokNumuneEvrak.EvrakEnable(false);
                }
                else
                {
                    this.uC_StokNumuneEvrak.EvrakEnable(true);
                    this.uC_StokNumuneGrid.Focus();
                }
            }
        }

        private void uC_USTEVRAK_txtdeponoChanged(object sender, EventArgs e)
        {
            this.uC_StokNumuneGrid.DepoNo = this.uC_StokNumuneEvrak.DepoNo;
        }
        private void frm_372_NumuneTakip_Load(object sender, EventArgs e)
        {
            // Both controls get this form and the same number, made from Tag by
            // TeldaRia.Tools.Tamsayi.
            uC_StokNumuneEvrak.Init(this, TeldaRia.Tools.Tamsayi(Tag));
            uC_StokNumuneGrid.Init(this, TeldaRia.Tools.Tamsayi(Tag));
        }



        private void btnilkevrak_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.uC_StokNumuneEvrak.IlkEvrak();
        }

        private void btnonceki_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.uC_StokNumuneEvrak.OncekiEvrak();
        }

        private void btnsonraki_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.uC_StokNumuneEvrak.SonrakiEvrak();
        }

        private void btnsonevrak_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.uC_StokNumuneEvrak.SonEvrak();
        }

        /// <summary>
        /// Clears header then grid, then calls SetParameters on the header; the save handler also
        /// calls this after a successful save.
        /// </summary>
        private void btnyeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.uC_StokNumuneEvrak.EvrakTemizle();
            uC_StokNumuneGrid.EvrakTemizle();
            uC_StokNumuneEvrak.SetParameters();
        }

        private void btnsatirsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletion is tied to the header's current series and number plus the fixed kind and
            // type.
            uC_StokNumuneGrid.SatirSil(uC_StokNumuneEvrak.EvrakSeri, uC_StokNumuneEvrak.EvrakSira, virmantip, virmancins);
        }

        private void btnsatirekle_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_StokNumuneGrid.SatirEkle();
        }

        private void btnkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                // Rows with an empty code are removed from the grid's own list, not from a copy,
                // so they also disappear from the grid data.
                uC_StokNumuneGrid.dsdata.RemoveAll(x => x.kod == string.Empty);
                List<STOK_VIRMAN_SATIR_BILGILERI> SilinecekSatirlar;
                SilinecekSatirlar = uC_StokNumuneGrid.dsdata.FindAll(x => x.DepoNo.ToString() == string.Empty);

                if (String.IsNullOrEmpty(this.uC_StokNumuneEvrak.DepoNo.ToString()))
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the message box is open and enabled again
                    // afterwards; the same pattern repeats in the error paths below.
                    Enabled = false;
                    tl.MesajGoster(Text, "Depo Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    this.uC_StokNumuneEvrak.DepoFocus();
                    return;
                }
                SharedForms.Loading.Show(Oturum.o, this);

                STOK_VIRMAN_EVRAK virmankayit = new STOK_VIRMAN_EVRAK();
                virmankayit.EVRAK_BILGILERI = new STOK_VIRMAN_EVRAK_BILGILERI();
                virmankayit.SATIR_BILGILERI = new List<STOK_VIRMAN_SATIR_BILGILERI>();

                virmankayit.EVRAK_BILGILERI.BelgeNo = this.uC_StokNumuneEvrak.BelgeNo;
                virmankayit.EVRAK_BILGILERI.BelgeTarihi = this.uC_StokNumuneEvrak.BelgeTarihi;
                virmankayit.EVRAK_BILGILERI.DepoNo = this.uC_StokNumuneEvrak.DepoNo;
                virmankayit.EVRAK_BILGILERI.EvrakSeri = this.uC_StokNumuneEvrak.EvrakSeri;
                virmankayit.EVRAK_BILGILERI.EvrakSira = this.uC_StokNumuneEvrak.EvrakSira;
                virmankayit.EVRAK_BILGILERI.EvrakTarihi = this.uC_StokNumuneEvrak.EvrakTarihi;
                virmankayit.EVRAK_BILGILERI.VirmanCins = virmancins;
                virmankayit.EVRAK_BILGILERI.VirmanEvraktip = virmantip;
                // The grid's list object itself becomes the saved row list, so these are the same
                // rows the grid holds.
                virmankayit.SATIR_BILGILERI = uC_StokNumuneGrid.dsdata;
                DefaultReturn Bilgi = mdl.EvrakKaydet(Oturum.o, virmankayit);
                if (!Bilgi.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, Bilgi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                else
                {
                    string EvrakBilgisi = string.Empty;
                    // Series "A" and number 15 give "A-15 Nolu Evrak Kaydı Tamamlandı!"; with an
                    // empty series the text starts with "15".
                    if (String.IsNullOrEmpty(Bilgi.evrakseri))
                        EvrakBilgisi = Bilgi.evraksira.ToString();
                    else
                        EvrakBilgisi = Bilgi.evrakseri + "-" + Bilgi.evraksira.ToString();
                    EvrakBilgisi += " Nolu Evrak Kaydı Tamamlandı!";
                    tl.MesajGoster(Text, EvrakBilgisi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnyeni_ItemClick(null, null);
                }
            }
            catch (Exception ex)
            {
                // Any exception closes the loading screen and shows the full exception text.
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void btngorunumkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saving the view layout is handled entirely by the grid control.
            uC_StokNumuneGrid.GorunumKaydet();
        }


    }
}
