/*
 * Event handlers for a sea-transport loading document entry form. Load fills the loading-port and
 * arrival-port lookups, sets a fresh date and GUID, and fetches the attachment types into dsEkler.
 * Each lookup button fetches a list from mdlosr and shows it in an F10 picker dialog. The picked
 * code goes into the code box, and the code box's KeyDown handler is then called with a synthetic
 * Return, so mdlcari.ReadData fills in the name. Leaving the series box fetches a sequence number;
 * Return or Tab in the sequence box locks both boxes and loads a stored document through
 * Yerlestir. The clear button puts the form back to a blank new document.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.DisTicaret;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.DataAccess;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public partial class frm_122_ithalatyukleme : RibbonForm
    {
        /// <summary>
        /// Runs GetParameters before anything else. If either port fetch fails, the method returns
        /// early, so the date, GUID, attachment types and dsEkler are left as they were and the
        /// form opens half-initialised.
        /// </summary>
        private void frm_122_ithalatyukleme_Load(object sender, EventArgs e)
        {
            GetParameters();

            // A DefaultReturn carries a message in Sonuc when Basarili is false, and a JSON
            // payload when it is true. The payload is deserialized just below.
            DefaultReturn drLiman = LimanDAL.GetLimanlar(Utilities.Oturum.o, LimanTipleri.YuklemeLimani);
            if (!drLiman.Basarili)
            {
                tl.MesajGoster(Text, drLiman.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            List<Liman> LstLimanlar = JsonConvert.DeserializeObject<List<Liman>>(drLiman.Sonuc);
            lookupYuklemeLimani.Properties.DataSource = LstLimanlar;
            // With LimanID as ValueMember, EditValue holds the port ID rather than the name;
            // Yerlestir depends on this when it assigns YuklemeLimaniID directly.
            lookupYuklemeLimani.Properties.ValueMember = "LimanID";
            lookupYuklemeLimani.Properties.DisplayMember = "LimanAdi";
            // PopulateViewColumns must run before the Columns lookups below, or those named
            // columns will not exist yet. The names must match the Liman property names exactly.
            lookupYuklemeLimani.Properties.PopulateViewColumns();
            lookupYuklemeLimani.Properties.View.OptionsView.ShowAutoFilterRow = true;
            lookupYuklemeLimani.Properties.BestFitMode = BestFitMode.BestFit;
            lookupYuklemeLimani.Properties.View.Columns["LimanAdi"].Caption = "Liman Adı";
            // A VisibleIndex of -1 hides the ID and type columns, so the user sees and filters
            // only by port name.
            lookupYuklemeLimani.Properties.View.Columns["LimanID"].VisibleIndex = -1;
            lookupYuklemeLimani.Properties.View.Columns["LimanTipi"].VisibleIndex = -1;
            // A new document starts with no port selected.
            lookupYuklemeLimani.EditValue = null;

            // Repeats the same setup for arrival ports, reusing drLiman. A failure here leaves the
            // loading-port lookup filled but the rest of Load undone.
            drLiman = LimanDAL.GetLimanlar(Utilities.Oturum.o, LimanTipleri.VarisLimani);
            if (!drLiman.Basarili)
            {
                tl.MesajGoster(Text, drLiman.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            List<Liman> LstVarisLimanlar = JsonConvert.DeserializeObject<List<Liman>>(drLiman.Sonuc);
            lookupVarisLimani.Properties.DataSource = LstVarisLimanlar;
            lookupVarisLimani.Properties.ValueMember = "LimanID";
            lookupVarisLimani.Properties.DisplayMember = "LimanAdi";
            lookupVarisLimani.Properties.PopulateViewColumns();
            lookupVarisLimani.Properties.View.OptionsView.ShowAutoFilterRow = true;
            lookupVarisLimani.Properties.BestFitMode = BestFitMode.BestFit;
            lookupVarisLimani.Properties.View.Columns["LimanAdi"].Caption = "Liman Adı";
            lookupVarisLimani.Properties.View.Columns["LimanID"].VisibleIndex = -1;
            lookupVarisLimani.Properties.View.Columns["LimanTipi"].VisibleIndex = -1;
            lookupVarisLimani.EditValue = null;

            // Defaults for a new document. Yerlestir replaces the GUID with the stored KayitGuid,
            // and btntemizle_ItemClick makes a new one.
            dttarih.EditValue = DateTime.Now.Date;
            lblID.Text = Guid.NewGuid().ToString();
            //bos bir liste gonderiyorum cunku bu bilgiler yeni eklenirken dosya tipi olabilecek veriler bir tableName belirtilecek digerleri vb gelmeyecek
            List<DosyaEkTipleri> Tipler = new List<DosyaEkTipleri>();
            Tipler.Add(new DosyaEkTipleri() { TableName = "REEL_OSR_YUKLEME_EVRAK" });
            // The form's Tag, converted to an integer by Tools.Tamsayi, is sent together with the
            // one-entry type filter built above.
            drLiman = DosyaEkleriDAL.DosyaEkTipleriListesi(Utilities.Oturum.o, Tools.Tamsayi(Tag), Tipler);
            if (!drLiman.Basarili)
            {
                // Closes the loading indicator, then disables the form while the warning is shown
                // and re-enables it afterwards. The same sequence is used in every error path in
                // this file.
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, drLiman.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            dsEkler = new List<DosyaEkTipleri>();
            // The deserialized list replaces the empty one made on the line above.
            dsEkler = JsonConvert.DeserializeObject<List<DosyaEkTipleri>>(drLiman.Sonuc);
            // Entry starts in the series box; leaving it fires txtseri_Leave, which fills in the
            // sequence number.
            txtseri.Select();
        }

        /// <summary>
        /// Searches agents using whatever is typed in the code box, lets the user pick one in F10,
        /// and then resolves the agent's name.
        /// </summary>
        private void txtacenta_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn drlist = mdlosr.AcenteListesi(Utilities.Oturum.o, txtAcenta.Text);
                if (!drlist.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, drlist.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // F10 is given this form's size and location along with the fetched rows.
                DataTable dtList = JsonConvert.DeserializeObject<DataTable>(drlist.Sonuc); F10 F = new F10(dtList, Size, Location);
                Loading.Close();
                // The form stays disabled while the picker dialog is open and is re-enabled only
                // after the dialog has been disposed.
                this.Enabled = false; F.ShowDialog();
                if (F.selected)
                {
                    // Column 0 of the picked row is taken as the agent code. Calling KeyDown with
                    // a null sender and Return reuses its name lookup, which also moves focus to
                    // the name box.
                    txtAcenta.Text = Tools.getstring(F.GetValue(0));
                    txtacenta_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                F.Dispose();
                this.Enabled = true;
            }
            catch (Exception Hata)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Reacts only to Return. An empty code skips the lookup and leaves the name box untouched,
        /// but focus still moves to the name box.
        /// </summary>
        private void txtacenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (!String.IsNullOrEmpty(txtAcenta.Text))
                    {
                        DefaultReturn drlist = mdlcari.ReadData(Utilities.Oturum.o, txtAcenta.Text);
                        if (!drlist.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(Text, drlist.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            txtAcenta.Focus();
                            return;
                        }
                        CARI_HESAPLAR Mdl = JsonConvert.DeserializeObject<CARI_HESAPLAR>(drlist.Sonuc);
                        // Only CariUnvan is copied from the fetched account record.
                        txtAcentaUnvan.Text = Mdl.CariUnvan;
                    }
                    txtAcentaUnvan.Focus();
                }
                catch (Exception Hata)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Searches by the text in the name box, but the picked code is written into the code box.
        /// The name is then refreshed from that code, so the typed search text is overwritten.
        /// </summary>
        private void txtAcentaUnvan_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn drlist = mdlosr.AcenteListesi(Utilities.Oturum.o, txtAcentaUnvan.Text);
                if (!drlist.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, drlist.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dtList = JsonConvert.DeserializeObject<DataTable>(drlist.Sonuc); F10 F = new F10(dtList, Size, Location);
                Loading.Close();
                this.Enabled = false; F.ShowDialog();
                if (F.selected)
                {
                    txtAcenta.Text = Tools.getstring(F.GetValue(0));
                    txtacenta_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                F.Dispose();
                this.Enabled = true;
            }
            catch (Exception Hata)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Same picker flow as the agent button, using the seller list instead.
        /// </summary>
        private void txtSaticiCariKod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // The fixed arguments 1 and 320 are also used in txtSaticiCariUnvan_ButtonClick;
                // change both together.
                DefaultReturn drlist = mdlosr.SaticiCariListesi(Utilities.Oturum.o, 1, 320, txtSaticiCariKod.Text);
                if (!drlist.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, drlist.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dtList = JsonConvert.DeserializeObject<DataTable>(drlist.Sonuc); F10 F = new F10(dtList, Size, Location);
                Loading.Close();
                this.Enabled = false; F.ShowDialog();
                if (F.selected)
                {
                    txtSaticiCariKod.Text = Tools.getstring(F.GetValue(0));
                    txtSaticiCariKod_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                F.Dispose();
                this.Enabled = true;
            }
            catch (Exception Hata)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule as the agent KeyDown: only Return triggers a lookup, and an empty code skips
        /// it but still moves focus.
        /// </summary>
        private void txtSaticiCariKod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (!String.IsNullOrEmpty(txtSaticiCariKod.Text))
                    {
                        DefaultReturn drlist = mdlcari.ReadData(Utilities.Oturum.o, txtSaticiCariKod.Text);
                        if (!drlist.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(Text, drlist.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            txtSaticiCariKod.Focus();
                            return;
                        }
                        CARI_HESAPLAR Mdl = JsonConvert.DeserializeObject<CARI_HESAPLAR>(drlist.Sonuc);
                        txtSaticiCariUnvan.Text = Mdl.CariUnvan;
                    }
                    txtSaticiCariUnvan.Focus();
                }
                catch (Exception Hata)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
        }

        private void txtSaticiCariUnvan_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // Searches by the name text and writes the picked code back into the code box,
                // mirroring txtAcentaUnvan_ButtonClick.
                DefaultReturn drlist = mdlosr.SaticiCariListesi(Utilities.Oturum.o, 1, 320, txtSaticiCariUnvan.Text);
                if (!drlist.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, drlist.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dtList = JsonConvert.DeserializeObject<DataTable>(drlist.Sonuc); F10 F = new F10(dtList, Size, Location);
                Loading.Close();
                this.Enabled = false; F.ShowDialog();
                if (F.selected)
                {
                    txtSaticiCariKod.Text = Tools.getstring(F.GetValue(0));
                    txtSaticiCariKod_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                F.Dispose();
                this.Enabled = true;
            }
            catch (Exception Hata)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Re-enables the series and sequence boxes that txtsira_KeyDown locked, and issues a new
        /// GUID and today's date.
        /// </summary>
        private void btntemizle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtseri.Enabled = true; 
            txtsira.Enabled = true;
            txtseri.Text = string.Empty;
            txtsira.Text = string.Empty;
            lblID.Text = Guid.NewGuid().ToString();
            dttarih.EditValue = DateTime.Now.Date;
            txtAcenta.Text = string.Empty;
            txtAcentaUnvan.Text = string.Empty;
            txtGemiAdi.Text = string.Empty;
            txtSaticiCariKod.Text = string.Empty;
            txtSaticiCariUnvan.Text = string.Empty;
            // Only the port selections are cleared; the lookups keep the data sources loaded in
            // Load, so they are not fetched again.
            lookupYuklemeLimani.EditValue = null;
            lookupVarisLimani.EditValue = null;
            dtetd.EditValue = null;
            dteta.EditValue = null;
            txtHatAdi.Text = string.Empty;
            clcBrutAgirlik.EditValue = null;
            clcCBM.EditValue = null;
            dtvaristarihi.EditValue = null;
            clcNetAgirlik.EditValue = null;
            clcKapSayisi.EditValue = null;
            txtOzetBeyanNo.Text = string.Empty;
            dtOzenBeyanTarihi.EditValue = null;
            // Each grid list is replaced with a new empty list and refreshed, so no rows from the
            // previous document stay bound. dsEkler is not reset here.
            dsStok = new List<REEL_OSR_YUKLEME_SATIR>();
            RefreshGridStok();
            dsKonteyners = new List<REEL_OSR_YUKLEME_KONTEYNER>();
            RefreshGridKonteyner();
            dsStokDagilimi = new List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI>();
            RefreshGridStokDagilimi();
            // Parameters are reloaded before focus returns to the series box for the next entry.
            GetParameters();
            txtseri.Select();
        }

        /// <summary>
        /// Runs every time focus leaves the series box, even when nothing changed or the box is
        /// empty. On success it overwrites any sequence already typed.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                DefaultReturn drSira = mdlosr.YuklemeEvrakSirasiAl(Utilities.Oturum.o, txtseri.Text);
                if (!drSira.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, drSira.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The sequence arrives as the raw Sonuc string and is shown without further
                // conversion.
                txtsira.Text = drSira.Sonuc;
            }
            catch (Exception Hata)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Char.IsNumber lets digit characters through, and character code 8 (backspace) is let
        /// through so the user can still delete. Setting Handled to true swallows every other key
        /// press.
        /// </summary>
        public void SadeceRakam(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8) e.Handled = false; else e.Handled = true;
        }

        private void txtsira_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender,e);
        }

        /// <summary>
        /// Return, or Tab without Shift, locks both boxes so the series and sequence cannot change
        /// under the loaded document. The boxes stay locked until btntemizle_ItemClick re-enables
        /// them.
        /// </summary>
        private void txtsira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                txtseri.Enabled = false;
                txtsira.Enabled = false;
                Yerlestir();
            }
        }

        /// <summary>
        /// Tools.Tamsayi converts the sequence text to an integer; the other arguments are fixed at
        /// 1 and TasimaSekli.Deniz. On failure, or when the payload deserializes to null, the form
        /// fields keep their current values while the series and sequence boxes stay locked.
        /// </summary>
        private void Yerlestir()
        {
            DefaultReturn drYukle = mdlosr.YuklemeEvrakGetir(Utilities.Oturum.o, txtseri.Text, Tools.Tamsayi(txtsira.Text), 1, TasimaSekli.Deniz);
            if (!drYukle.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, drYukle.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            REEL_OSR_YUKLEME Mdl = JsonConvert.DeserializeObject<REEL_OSR_YUKLEME>(drYukle.Sonuc);
            if (Mdl != null)
            {
                // The stored KayitGuid replaces the GUID generated for a new document.
                lblID.Text = Mdl.Evrak.KayitGuid.ToString();
                dttarih.EditValue = Mdl.Evrak.EvrakTarihi;
                txtAcenta.Text = Mdl.Evrak.AcentaCariKodu;
                txtAcentaUnvan.Text = Mdl.Evrak.AcentaCariUnvan;
                txtGemiAdi.Text = Mdl.Evrak.GemiAdi;
                txtSaticiCariKod.Text = Mdl.Evrak.SaticiCariKodu;
                txtSaticiCariUnvan.Text = Mdl.Evrak.SaticiCariUnvan;
                // The port IDs are matched against each lookup's LimanID value member.
                lookupYuklemeLimani.EditValue = Mdl.Evrak.YuklemeLimaniID;
                lookupVarisLimani.EditValue = Mdl.Evrak.VarisLimaniID;
                dtetd.EditValue = Mdl.Evrak.ETD;
                dteta.EditValue = Mdl.Evrak.ETA;
                txtHatAdi.Text = Mdl.Evrak.HatAdi;
                clcCBM.EditValue = Mdl.Evrak.CBM;
                clcBrutAgirlik.EditValue = Mdl.Evrak.BrutAgirlik;
                clcNetAgirlik.EditValue = Mdl.Evrak.NetAgirlik;
                clcKapSayisi.EditValue = Mdl.Evrak.KapSayisi;
                txtOzetBeyanNo.Text = Mdl.Evrak.OzetBeyanNo;
                // Tools.getdate converts the stored value, and any year of 1900 or earlier is
                // shown as an empty date. For example, a default DateTime (year 1) and 1900-01-01
                // both give null, while 1901-01-01 is displayed.
                if (Tools.getdate(Mdl.Evrak.VarisTarihi).Year > 1900)
                {
                    dtvaristarihi.EditValue = Mdl.Evrak.VarisTarihi;
                }
                else
                {
                    dtvaristarihi.EditValue = null;
                }
                if (Tools.getdate(Mdl.Evrak.OzetBeyanTarihi).Year > 1900)
                {
                    dtOzenBeyanTarihi.EditValue = Mdl.Evrak.OzetBeyanTarihi;
                }
                else
                {
                    dtOzenBeyanTarihi.EditValue = null;
                }
                // The grids take the model's lists directly, so later grid edits act on the
                // deserialized lists.
                dsStok = Mdl.Detay;
                RefreshGridStok();
                dsKonteyners = Mdl.Konteyner;
                RefreshGridKonteyner();
                // The distribution list is emptied and refreshed before
                // KonteynerStokDagiliminiGoster runs, after both dsStok and dsKonteyners are in
                // place.
                dsStokDagilimi = new List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI>();
                RefreshGridStokDagilimi();
                KonteynerStokDagiliminiGoster();
            }
        }

        /// <summary>
        /// Marking Tab as an input key stops WinForms from moving focus first, so txtsira_KeyDown
        /// receives Tab and can load the document. Shift+Tab is not marked, so it still moves focus
        /// backwards as usual.
        /// </summary>
        private void txtsira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        private void dtvaristarihi_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
