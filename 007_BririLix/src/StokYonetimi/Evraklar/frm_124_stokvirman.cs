/*
 * Hosts a header control (uC_StokVirmanEvrak) and a row grid control (uC_StokVirmanGrid) and
 * connects them. The constructor subscribes to header and grid events, so depot and date changes
 * are copied into the grid, loading a document refreshes the grid and focus can move between the
 * two parts. Load initializes both controls with the form and the Tamsayi value of Tag. Ribbon
 * buttons send navigation to the header and row work to the grid. Saving builds a
 * STOK_VIRMAN_EVRAK from header fields and grid rows, sends it to mdlvirman.EvrakKaydet, reports
 * the result and then clears the form the same way the new-document button does.
 */
using Utilities = TeldaRia.Utilities;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.Sistem;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.StokYonetimi.Evraklar
{
    public partial class frm_124_stokvirman : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Used in this form only to show message boxes through MesajGoster.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Created once in the constructor and used by the save handler to store the document.
        /// </summary>
        STOK_HAREKETLERI_MDL mdlvirman;
        STOKHAREKET_CINS virmancins = STOKHAREKET_CINS.STOK_VIRMAN_FISI;
        STOKHAREKET_EVRAKTIP virmantip = STOKHAREKET_EVRAKTIP.STOK_VIRMANI;
        public frm_124_stokvirman()
        {
            InitializeComponent();
            // Turns off the ribbon's use of F10 to activate its menu, so F10 no longer opens the
            // ribbon menu on this form.
            ribbon.Manager.UseF10KeyForMenu = false;
            mdlvirman = new STOK_HAREKETLERI_MDL();
            // These subscriptions must come after InitializeComponent, because the controls are
            // created there.
            uC_StokVirmanEvrak.txtdeponoChanged += UC_USTEVRAK_txtdeponoChanged;
            uC_StokVirmanEvrak.GridBolumuneGec += UC_USTEVRAK_GridBolumuneGec;
            uC_StokVirmanEvrak.EvrakTarihiChanged += UC_USTEVRAK_EvrakTarihiChanged; ;
            uC_StokVirmanGrid.EvrakBolumuneGec += UC_VirmanGridView_EvrakBolumuneGec;
            uC_StokVirmanEvrak.EvrakDegisti += UC_USTEVRAK_EvrakDEgisti;
        }

        /// <summary>
        /// Adds a new grid row before moving focus, so the user lands on a row they can edit.
        /// </summary>
        public void UC_USTEVRAK_GridBolumuneGec(object sender, EventArgs e)
        {
            uC_StokVirmanGrid.SatirEkle();
            uC_StokVirmanGrid.GridFocus();
        }

        public void UC_VirmanGridView_EvrakBolumuneGec(object sender, EventArgs e)
        {
            uC_StokVirmanEvrak.DepoFocus();
        }

        private void UC_USTEVRAK_EvrakTarihiChanged(object sender, EventArgs e)
        {
            uC_StokVirmanGrid.EvrakTarihi = uC_StokVirmanEvrak.EvrakTarihi;
        }

        /// <summary>
        /// The grid looks up the document for the header's series and number and returns it. A null
        /// result leaves both controls unchanged. The header is updated only when the result is
        /// flagged EskiEvrak.
        /// </summary>
        private void UC_USTEVRAK_EvrakDEgisti(object sender, EventArgs e)
        {
            STOK_VIRMAN_EVRAK stok_virman_evrak = uC_StokVirmanGrid.EvrakDegisti(uC_StokVirmanEvrak.EvrakSeri, uC_StokVirmanEvrak.EvrakSira);
            if (stok_virman_evrak == null)
                return;
            if (stok_virman_evrak.EVRAK_BILGILERI.EskiEvrak)
            {
                uC_StokVirmanEvrak.EskiEvrak = true;
                // Adds up miktar1 over the grid's rows as they are after its EvrakDegisti call.
                // For example, rows of 2 and 3 give 5, which is more than 0, so the header is
                // locked.
                var UrunMiktari = uC_StokVirmanGrid.dsdata.Sum(x => x.miktar1);
                uC_StokVirmanEvrak.EvrakBilgileriniYerlestir(stok_virman_evrak.EVRAK_BILGILERI);

                if (UrunMiktari > 0)
                {
                    // With quantities in the rows, the header fields are disabled, so a loaded
                    // document's header cannot be changed.
                    uC_StokVirmanEvrak.EvrakEnable(false);
                }
                else
                {
                    // With no positive total, the header stays editable and focus goes to the
                    // grid.
                    uC_StokVirmanEvrak.EvrakEnable(true);
                    uC_StokVirmanGrid.Focus();
                }
            }
        }

        private void UC_USTEVRAK_txtdeponoChanged(object sender, EventArgs e)
        {
            uC_StokVirmanGrid.DepoNo = uC_StokVirmanEvrak.DepoNo;
        }

        private void frm_124_stokvirman_Load(object sender, EventArgs e)
        {
            // Both controls are given the same form reference and Tag value, header first.
            uC_StokVirmanEvrak.Init(this, Tag.Tamsayi());
            uC_StokVirmanGrid.Init(this, Tag.Tamsayi());
        }

        private void btnilkevrak_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uC_StokVirmanEvrak.IlkEvrak();
        }

        private void btnonceki_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uC_StokVirmanEvrak.OncekiEvrak();
        }

        private void btnsonraki_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uC_StokVirmanEvrak.SonrakiEvrak();
        }

        private void btnsonevrak_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uC_StokVirmanEvrak.SonEvrak();
        }

        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears the header and the grid, then sets the header's parameters again. The save
            // handler also calls this after a successful save.
            uC_StokVirmanEvrak.EvrakTemizle();
            uC_StokVirmanGrid.EvrakTemizle();
            uC_StokVirmanEvrak.SetParameters();
        }

        private void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uC_StokVirmanGrid.SatirSil();
        }

        private void btnsatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uC_StokVirmanGrid.SatirEkle();
        }

        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //Urun Kodu bos olan satırları siler.
                uC_StokVirmanGrid.dsdata.RemoveAll(x => x.kod == string.Empty);
                var emptyRows = uC_StokVirmanGrid.dsdata.FindAll(x => x.DepoNo.ToString() == string.Empty);
                // Checked before the loading indicator is shown. On failure, focus goes back to
                // the header's depot field.
                if (string.IsNullOrEmpty(uC_StokVirmanEvrak.DepoNo.ToString()))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Depo Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    uC_StokVirmanEvrak.DepoFocus();
                    return;
                }
                Loading.Show(Utilities.Oturum.o, this);
                STOK_VIRMAN_EVRAK Obj1 = new STOK_VIRMAN_EVRAK();
                Obj1.EVRAK_BILGILERI = new STOK_VIRMAN_EVRAK_BILGILERI();
                Obj1.SATIR_BILGILERI = new System.Collections.Generic.List<STOK_VIRMAN_SATIR_BILGILERI>();
                Obj1.EVRAK_BILGILERI.BelgeNo = uC_StokVirmanEvrak.BelgeNo;
                Obj1.EVRAK_BILGILERI.BelgeTarihi = uC_StokVirmanEvrak.BelgeTarihi;
                Obj1.EVRAK_BILGILERI.DepoNo = uC_StokVirmanEvrak.DepoNo;
                Obj1.EVRAK_BILGILERI.EvrakSeri = uC_StokVirmanEvrak.EvrakSeri;
                Obj1.EVRAK_BILGILERI.EvrakSira = uC_StokVirmanEvrak.EvrakSira;
                Obj1.EVRAK_BILGILERI.EvrakTarihi = uC_StokVirmanEvrak.EvrakTarihi;
                // Uses the grid's own list, already cleaned of rows with no code, in place of the
                // empty list created above.
                Obj1.SATIR_BILGILERI = uC_StokVirmanGrid.dsdata;
                DefaultReturn dr = mdlvirman.EvrakKaydet(Utilities.Oturum.o, Obj1);
                // When the save fails, the model's Sonuc text is shown and the entered data stays
                // in place.
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                string KayitMesaj = string.Empty;
                // With series "A" and number 15 the message becomes "A-15 Nolu Evrak Kaydı
                // Tamamlandı!"; with an empty series it is "15 Nolu Evrak Kaydı Tamamlandı!".
                if (string.IsNullOrEmpty(dr.evrakseri))
                {
                    KayitMesaj = dr.evraksira.ToString();
                }
                else
                {
                    KayitMesaj = dr.evrakseri + "-" + dr.evraksira.ToString();
                }
                KayitMesaj += " Nolu Evrak Kaydı Tamamlandı!";
                tl.MesajGoster(this.Text, KayitMesaj, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reuses the new-document handler to reset the form. That handler never reads its
                // arguments, so nulls are passed.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                // Any exception closes the indicator and shows the exception's full text,
                // including its stack trace.
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void btngorunumkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            uC_StokVirmanGrid.GorunumKaydet();
        }
    }
}
