/*
 * Hosts a header control for document fields and a grid control for item rows, and routes ribbon
 * commands and control events between them. Header events push the depot number and document date
 * into the grid and move focus between the two parts; when the header switches documents, the grid
 * loads it and the header is filled from the result. Saving gathers header fields and grid rows
 * into one document and passes it to the model. The fixed movement kind and document type are
 * shared by loading, row deletion and saving.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using BririLix.SharedForms;
using BririLix.Sistem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.StokYonetimi.Evraklar
{
    public partial class frm_373_Eksik_Fazla_UrunTakibi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Created in the constructor from the session and used only by the save handler.
        /// </summary>
        ZallaNix.StokYonetimi.Evraklar.mdl_373 mdl;

        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();

        /// <summary>
        /// This kind/type pair is passed to the grid when loading and deleting rows and is stamped
        /// on every saved header, so all three work on the same document family.
        /// </summary>
        ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_CINS virmancins = ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_CINS.DUZENLEME;
        ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_EVRAKTIP virmantip = ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_EVRAKTIP.EKSIKFAZLA;

        public frm_373_Eksik_Fazla_UrunTakibi()
        {
            InitializeComponent();

            ribbon.Manager.UseF10KeyForMenu = false;
            mdl = new ZallaNix.StokYonetimi.Evraklar.mdl_373(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

            // Header depot and date changes are copied into the grid, and each control's "go to
            // other section" event moves focus to the other control.
            uC_StokNumuneEvrak.txtdeponoChanged += UC_USTEVRAK_txtdeponoChanged;
            uC_StokNumuneEvrak.GridBolumuneGec += UC_USTEVRAK_GridBolumuneGec;
            uC_StokNumuneEvrak.EvrakTarihiChanged += UC_USTEVRAK_EvrakTarihiChanged;
            uC_StokNumuneGrid.EvrakBolumuneGec += UC_VirmanGridView_EvrakBolumuneGec;
            uC_StokNumuneEvrak.EvrakDegisti += UC_USTEVRAK_EvrakDEgisti;
        }

        public void UC_USTEVRAK_GridBolumuneGec(object sender, EventArgs e)
        {
            // A new row is added before focus moves, so entering the grid from the header always
            // starts on a fresh row.
            uC_StokNumuneGrid.SatirEkle();
            uC_StokNumuneGrid.GridFocus();
        }

        public void UC_VirmanGridView_EvrakBolumuneGec(object sender, EventArgs e)
        {
            uC_StokNumuneEvrak.DepoFocus();
        }

        private void UC_USTEVRAK_EvrakTarihiChanged(object sender, EventArgs e)
        {
            uC_StokNumuneGrid.EvrakTarihi = uC_StokNumuneEvrak.EvrakTarihi;
        }
        private void UC_USTEVRAK_EvrakDEgisti(object sender, EventArgs e)
        {
            var result = uC_StokNumuneGrid.EvrakDegisti(uC_StokNumuneEvrak.EvrakSeri, uC_StokNumuneEvrak.EvrakSira, virmantip, virmancins);
            // A null result leaves the header and its enabled state unchanged.
            if (result == null) return;

            if (result.EVRAK_BILGILERI.EskiEvrak)
            {
                uC_StokNumuneEvrak.EskiEvrak = true;

                // The quantity sum decides the lock. Rows of 2 and 3 give 5, so the header is
                // disabled; no rows, or +2 and -2, give 0, so the header stays editable and the
                // grid takes focus.
                decimal toplamsatirmiktar = uC_StokNumuneGrid.dsdata.Sum(x => x.miktar1);
                uC_StokNumuneEvrak.EvrakBilgileriniYerlestir(result.EVRAK_BILGILERI);
                if (toplamsatirmiktar > 0)
                    uC_StokNumuneEvrak.EvrakEnable(false);
                else
                {
                    uC_StokNumuneEvrak.EvrakEnable(true);
                    uC_StokNumuneGrid.Focus();
                }
            }
        }

        private void UC_USTEVRAK_txtdeponoChanged(object sender, EventArgs e)
        {
            uC_StokNumuneGrid.DepoNo = uC_StokNumuneEvrak.DepoNo;
        }

        private void frm_373_Eksik_Fazla_UrunTakibi_Load(object sender, EventArgs e)
        {
            // Both controls get this form and the Tag value converted by Tamsayi; the header is
            // initialised before the grid.
            uC_StokNumuneEvrak.Init(this, TeldaRia.Tools.Tamsayi(Tag));
            uC_StokNumuneGrid.Init(this, TeldaRia.Tools.Tamsayi(Tag));
        }

        private void btnilkevrak_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_StokNumuneEvrak.IlkEvrak();
        }

        private void btnonceki_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_StokNumuneEvrak.OncekiEvrak();
        }

        private void btnsonraki_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_StokNumuneEvrak.SonrakiEvrak();
        }

        private void btnsonevrak_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_StokNumuneEvrak.SonEvrak();
        }

        private void btnyeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears the header, then the grid, then lets the header reapply its defaults; the
            // save handler reuses this sequence after a successful save.
            uC_StokNumuneEvrak.EvrakTemizle();
            uC_StokNumuneGrid.EvrakTemizle();
            uC_StokNumuneEvrak.SetParameters();
        }

        private void btnsatirsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletion is scoped by the current series/sequence and the fixed kind/type pair.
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
                // Rows with an empty code are removed from the grid's own list before anything is
                // checked, so they are gone even if the save then stops.
                uC_StokNumuneGrid.dsdata.RemoveAll(x => x.kod == string.Empty);
                var data = uC_StokNumuneGrid.dsdata.FindAll(x => x.DepoNo.ToString() == string.Empty);

                if (string.IsNullOrEmpty(uC_StokNumuneEvrak.DepoNo.ToString()))
                {
                    BririLix.SharedForms.Loading.Close();
                    // The form is disabled while the message box is open and re-enabled once it
                    // returns.
                    this.Enabled = false;
                    tl.MesajGoster(Text, "Depo Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    uC_StokNumuneEvrak.DepoFocus();

                    return;
                }

                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                ReelClassLibrary.MIKRO.ORTAK.STOK_EKSIKFAZLA_EVRAK x = new ReelClassLibrary.MIKRO.ORTAK.STOK_EKSIKFAZLA_EVRAK();

                x.EVRAK_BILGILERI = new ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_EVRAK_BILGILERI();
                x.SATIR_BILGILERI = new List<ReelClassLibrary.MIKRO.ORTAK.STOK_EKSIKFAZLA_SATIR_BILGILERI>();

                x.EVRAK_BILGILERI.BelgeNo = uC_StokNumuneEvrak.BelgeNo;
                x.EVRAK_BILGILERI.BelgeTarihi = uC_StokNumuneEvrak.BelgeTarihi;
                x.EVRAK_BILGILERI.DepoNo = uC_StokNumuneEvrak.DepoNo;
                x.EVRAK_BILGILERI.EvrakSeri = uC_StokNumuneEvrak.EvrakSeri;
                x.EVRAK_BILGILERI.EvrakSira = uC_StokNumuneEvrak.EvrakSira;
                x.EVRAK_BILGILERI.EvrakTarihi = uC_StokNumuneEvrak.EvrakTarihi;
                x.EVRAK_BILGILERI.VirmanCins = virmancins;
                x.EVRAK_BILGILERI.VirmanEvraktip = virmantip;
                // The grid's list itself becomes the row collection, replacing the empty list
                // created above.
                x.SATIR_BILGILERI = uC_StokNumuneGrid.dsdata;

                TeldaRia.DefaultReturn result = mdl.EvrakKaydet(TeldaRia.Utilities.Oturum.o, x);
                // On failure the model's message is shown and the form keeps its entered data.
                if (!result.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                string message = string.Empty;
                // Series "A" with sequence 15 gives "A-15 Nolu Evrak Kaydı Tamamlandı!"; an empty
                // series gives "15 Nolu Evrak Kaydı Tamamlandı!".
                if (string.IsNullOrEmpty(result.evrakseri))
                    message = result.evraksira.ToString();
                else message = result.evrakseri + "-" + result.evraksira.ToString();

                message += " Nolu Evrak Kaydı Tamamlandı!";

                this.tl.MesajGoster(this.Text, message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                // Any exception closes the loading overlay and shows the full exception text,
                // leaving the entered data in place.
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void btngorunumkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            uC_StokNumuneGrid.GorunumKaydet();
        }
    }
}
