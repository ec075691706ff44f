/*
 * Runs a quick-sale screen for looking up a customer by tax number and choosing a document type
 * and a collection type. The constructor builds three data models from the shared `Oturum.o`
 * session. Two buttons open floating dock panels near the top-right of the primary screen. Tile
 * clicks in those panels act as exclusive choices: each handler sets every sibling's `Checked`
 * flag, writes the choice into the button text and hides the panel. Pressing Enter in the
 * tax-number box asks `mdl` what kind of match it found and branches on the answer; one branch
 * stores the customer details in `caribilgiler`, which `CariBilgileriDoldur` later copies into the
 * customer and address fields.
 */
using TeldaRia;
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ZallaNix.SatisYonetimi.Kartlar;
using ZallaNix.MIKRO.Models;
using ZallaNix.OutSource;
using Newtonsoft.Json;
using DevExpress.XtraReports;
using Oturum = TeldaRia.Utilities.Oturum;

namespace BririLix.SatisYonetimi.Kartlar
{
    public partial class frm_1058_hizlisatis : Form
    {
        /// <summary>
        /// Customer details deserialized in the `ShouldCariCreate` branch of
        /// `txtcarivergino_KeyDown`. It stays null until that branch succeeds, which is why
        /// `CariBilgileriDoldur` checks for null before reading it.
        /// </summary>
        mdl_1058_hizlisatis.CARIBILGILER caribilgiler;
        /// <summary>
        /// Model for this screen's lookups; `txtcarivergino_KeyDown` calls it for the tax-number
        /// check, the customer fetch and the detail fetch. It is assigned once in the constructor.
        /// </summary>
        mdl_1058_hizlisatis mdl;
        CARI_HESAPLAR_MODEL mdlcari;
        STOKLAR_MODEL mdlstok;
        /// <summary>
        /// `InitializeComponent` runs first so every designer control exists before any handler can
        /// fire. Each model then receives both the static session holder `Oturum.o` and its
        /// `session` property, so all three share one session.
        /// </summary>
        public frm_1058_hizlisatis()
        {
            InitializeComponent();
            mdl = new ZallaNix.SatisYonetimi.Kartlar.mdl_1058_hizlisatis(Oturum.o, Oturum.o.session);
            mdlcari = new CARI_HESAPLAR_MODEL(Oturum.o, Oturum.o.session);
            mdlstok = new STOKLAR_MODEL(Oturum.o, Oturum.o.session);

        }

        private void btntahsilattipi_Click(object sender, EventArgs e)
        {
            // Uses the primary screen's bounds, not the screen the form is on. On a
            // 1920-pixel-wide primary screen the panel floats at (1740, 40), 180 pixels in from
            // the right edge.
            var screen = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            int x = screen.Width;

            x = x - 180;

            Point p = new Point(x, 40);

            // `FloatLocation` is set before the panel is made visible, so it appears directly at
            // the computed point.
            dockTahsilat.FloatLocation = p;
            dockTahsilat.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        private void btnevraktipi_Click(object sender, EventArgs e)
        {
            // Same arithmetic as `btntahsilattipi_Click`, so both panels open at the same spot and
            // overlap if both are shown.
            var screen = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            int x = screen.Width;

            x = x - 180;
            Point p = new Point(x, 40);
            dockEvrakTipi.FloatLocation = p;
            dockEvrakTipi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }
        private void picCross_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The selected document type exists only in these `Checked` flags and in
        /// `btnevraktipi.Text`. Every handler in this group writes all six flags explicitly, so
        /// exactly one stays checked; adding a document type means adding its flag to all six
        /// handlers.
        /// </summary>
        private void tileBarItemYazarKasaFisi_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            tileBarFatura.Checked = false;
            tileBarItemYazarKasaFisi.Checked = true;
            tileBarItemIrsaliye.Checked = false;
            tileBarItemSiparis.Checked = false;
            tileBarItemTeklif.Checked = false;
            tileBarEfatura.Checked = false;
            // Choosing an item closes the floating panel, so one click both selects and dismisses.
            dockEvrakTipi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            btnevraktipi.Text = "Evrak Tipi (Yazar Kasa Fişi)";
        }

        /// <summary>
        /// Same exclusive-selection pattern as the other document handlers, with the
        /// `tileBarFatura` item checked.
        /// </summary>
        private void tileBarFatura_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            tileBarFatura.Checked = true;
            tileBarItemYazarKasaFisi.Checked = false;
            tileBarItemIrsaliye.Checked = false;
            tileBarItemSiparis.Checked = false;
            tileBarItemTeklif.Checked = false;
            tileBarEfatura.Checked = false;

            dockEvrakTipi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            btnevraktipi.Text = "Evrak Tipi (Fatura)";
        }

        private void tileBarItemIrsaliye_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            tileBarFatura.Checked = false;
            tileBarItemYazarKasaFisi.Checked = false;
            tileBarItemIrsaliye.Checked = true;
            tileBarItemSiparis.Checked = false;
            tileBarItemTeklif.Checked = false;
            tileBarEfatura.Checked = false;
            dockEvrakTipi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            btnevraktipi.Text = "Evrak Tipi (İrsaliye)";
        }

        private void tileBarItemSiparis_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            tileBarFatura.Checked = false;
            tileBarItemYazarKasaFisi.Checked = false;
            tileBarItemIrsaliye.Checked = false;
            tileBarItemSiparis.Checked = true;
            tileBarItemTeklif.Checked = false;
            tileBarEfatura.Checked = false;
            dockEvrakTipi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            btnevraktipi.Text = "Evrak Tipi (Sipariş)";
        }

        private void tileBarItemTeklif_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            tileBarFatura.Checked = false;
            tileBarItemYazarKasaFisi.Checked = false;
            tileBarItemIrsaliye.Checked = false;
            tileBarItemSiparis.Checked = false;
            tileBarItemTeklif.Checked = true;
            tileBarEfatura.Checked = false;
            dockEvrakTipi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            btnevraktipi.Text = "Evrak Tipi (Teklif)";
        }

        /// <summary>
        /// Here the button text is written before the panel is hidden. The order has no effect on
        /// the result.
        /// </summary>
        private void tileBarEfatura_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            tileBarFatura.Checked = false;
            tileBarItemYazarKasaFisi.Checked = false;
            tileBarItemIrsaliye.Checked = false;
            tileBarItemSiparis.Checked = false;
            tileBarItemTeklif.Checked = false;
            tileBarEfatura.Checked = true;
            btnevraktipi.Text = "Evrak Tipi (E-Fatura)";
            dockEvrakTipi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

        }

        /// <summary>
        /// The collection type uses the same pattern as the document type, over four items: each
        /// handler sets all four `Checked` flags, updates `btntahsilattipi.Text` and hides
        /// `dockTahsilat`.
        /// </summary>
        private void tileBarItemAcikBakiye_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            tileBarItemAcikBakiye.Checked = true;
            tileBarItemKasadanKapanacak.Checked = false;
            tileBarItemBankadanKapanacak.Checked = false;
            tileBarItemTahsilatMakbuzu.Checked = false;

            btntahsilattipi.Text = "Tahsilat Tipi (Açık Bakiye)";
            dockTahsilat.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

        }

        private void tileBarItemKasadanKapanacak_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            tileBarItemAcikBakiye.Checked = false;
            tileBarItemKasadanKapanacak.Checked = true;
            tileBarItemBankadanKapanacak.Checked = false;
            tileBarItemTahsilatMakbuzu.Checked = false;

            btntahsilattipi.Text = "Tahsilat Tipi (Kasadan Kapanacak)";
            dockTahsilat.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void tileBarItemBankadanKapanacak_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            tileBarItemAcikBakiye.Checked = false;
            tileBarItemKasadanKapanacak.Checked = false;
            tileBarItemBankadanKapanacak.Checked = true;
            tileBarItemTahsilatMakbuzu.Checked = false;

            btntahsilattipi.Text = "Tahsilat Tipi (Bankadan Kapanacak)";
            dockTahsilat.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void tileBarItemTahsilatMakbuzu_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            tileBarItemAcikBakiye.Checked = false;
            tileBarItemKasadanKapanacak.Checked = false;
            tileBarItemBankadanKapanacak.Checked = false;
            tileBarItemTahsilatMakbuzu.Checked = true;
            btntahsilattipi.Text = "Tahsilat Tipi (Tahsilat Makbuzu)";
            dockTahsilat.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }
        /// <summary>
        /// Helper instance whose `MesajGoster` shows the warning and error messages in the lookup
        /// handler.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Only the Enter key starts a lookup; other keys pass through untouched. The loading
        /// overlay is sized to the parent container when the session's `tabformkullan` flag is set,
        /// because the form is then shown inside a tab host; otherwise it covers this form's own
        /// size and location.
        /// </summary>
        private void txtcarivergino_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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


                    DefaultReturn dr = new DefaultReturn();

                    // On failure `Sonuc` carries a message for the user. On success it carries the
                    // name of a `CARIARAMADONUS` member, which the switch below parses.
                    dr = mdl.VergiNoyaGoreKontrol(txtcarivergino.Text);
                    if (dr.Basarili == false)
                    {
                        SharedForms.Loading.Close();
                        // The form is disabled while the modal error popup is open, and re-enabled
                        // only after the popup is closed and disposed.
                        Enabled = false;
                        BririLix.UserControl.errorpopup x = new UserControl.errorpopup(dr.Sonuc);
                        SharedForms.Loading.Close();
                        Enabled = false;
                        x.ShowDialog();
                        x.Dispose();
                        Enabled = true;
                        return;
                    }

                    // `Enum.Parse` is case-sensitive and throws if `Sonuc` is not a member name.
                    // Such a throw, like any other in this block, lands in the catch below and is
                    // shown as an error.
                    switch ((mdl_1058_hizlisatis.CARIARAMADONUS)Enum.Parse(typeof(mdl_1058_hizlisatis.CARIARAMADONUS), dr.Sonuc))
                    {
                        // The number is looked up through the taxpayer query model. The request
                        // carries service login fields and the typed text as `vkn`.
                        case mdl_1058_hizlisatis.CARIARAMADONUS.ShouldCariCreateOutSource:

                            mdlmukellefsorgula mdlmukellef = new mdlmukellefsorgula(Oturum.o, Oturum.o.session);

                            mdlmukellefsorgula.BaseClass bs = new mdlmukellefsorgula.BaseClass();
                            bs.kullaniciadi = "MUKELLEF_SERVIS_KULLANICI_ADI";
                            bs.sifre = "MUKELLEF_SERVIS_SIFRE";
                            bs.vkn = txtcarivergino.Text;

                            dr = mdlmukellef.MukellefSorgula(bs);

                            // A failed query closes the overlay and shows `Sonuc` as a warning.
                            // The form is disabled only while the message is open.
                            if (dr.Basarili == false)
                            {
                                SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            // On success `Sonuc` holds JSON for a `MUKELLEF`. Malformed JSON makes
                            // `JsonConvert` throw, which the catch block reports.
                            mdlmukellefsorgula.MUKELLEF mk = JsonConvert.DeserializeObject<mdlmukellefsorgula.MUKELLEF>(dr.Sonuc);

                            break;

                        // Two chained calls: whatever `VergiNoyaGoreCariGetir` returns in `Sonuc`
                        // is passed as the argument to `CariBilgileriGetir`. Each call is checked
                        // before the next one runs, so a failure at either step stops the chain
                        // with a warning.
                        case mdl_1058_hizlisatis.CARIARAMADONUS.ShouldCariCreate:
                            dr = mdl.VergiNoyaGoreCariGetir(txtcarivergino.Text);
                            if (dr.Basarili == false)
                            {
                                SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }

                            dr = mdl.CariBilgileriGetir(dr.Sonuc);

                            if (dr.Basarili == false)
                            {
                                SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            caribilgiler = new mdl_1058_hizlisatis.CARIBILGILER();

                            // The JSON replaces the field as a whole. If the payload is the
                            // literal `null`, the field becomes null and `CariBilgileriDoldur`
                            // then does nothing.
                            caribilgiler = JsonConvert.DeserializeObject<mdl_1058_hizlisatis.CARIBILGILER>(dr.Sonuc);
                            break;
                        // An existing customer and any other member name need no further action in
                        // this method.
                        case mdl_1058_hizlisatis.CARIARAMADONUS.IsCariExist:

                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception closes the overlay and shows `ex.ToString()`, the type,
                    // message and stack trace, in an error box. The form is disabled while the box
                    // is open.
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                }

            }
        }
        /// <summary>
        /// Copies `caribilgiler` into the customer fields through `Tools.getstring`, then picks one
        /// address to show. It uses the address whose `adr_adres_no` equals `cari_sevk_adres_no`
        /// converted with `Tools.Tamsayi`, falling back to the first address in the list. Example:
        /// addresses numbered 1, 2 and 3 with a dispatch number of "2" show address 2; a dispatch
        /// number of 5 shows address 1. When the list is empty, the four address fields keep
        /// whatever they already held.
        /// </summary>
        void CariBilgileriDoldur()
        {
            if (caribilgiler != null)
            {
                txtcarikod.Text = Tools.getstring(caribilgiler.cari_kod);
                txtcariunvan.Text = Tools.getstring(caribilgiler.cari_unvan);
                // The tax-number box is overwritten with the stored `cari_vdaire_no`, replacing
                // what the user typed.
                txtcarivergino.Text = Tools.getstring(caribilgiler.cari_vdaire_no);
                txtcarivergidairesi.Text = Tools.getstring(caribilgiler.cari_vdaire_adi);
                txtceptel.Text = Tools.getstring(caribilgiler.cari_CepTel);

                if (caribilgiler.dsadresler.Count == 0)
                {

                }
                else
                {
                    if (caribilgiler.dsadresler.Count == 1)
                    {

                    }
                    else
                    {

                    }
                    // `List<T>.Find` returns null when no element matches, which sends control to
                    // the fallback branch.
                    mdl_1058_hizlisatis.CARIADRESBILGILERI ka = caribilgiler.dsadresler.Find(sx => sx.adr_adres_no == Tools.Tamsayi(caribilgiler.cari_sevk_adres_no));

                    if (ka != null)
                    {
                        txtadresno.Text = Tools.getstring(ka.adr_adres_no);
                        txtadresgenel.Text = Tools.getstring(ka.adr_adres);
                        txtadresil.Text = Tools.getstring(ka.adr_il);
                        txtadresilce.Text = Tools.getstring(ka.adr_ilce);
                    }
                    else
                    {
                        // The list has at least one element in this branch, so `FirstOrDefault`
                        // returns the first stored address.
                        mdl_1058_hizlisatis.CARIADRESBILGILERI x = caribilgiler.dsadresler.FirstOrDefault();

                        txtadresno.Text = Tools.getstring(x.adr_adres_no);
                        txtadresgenel.Text = Tools.getstring(x.adr_adres);
                        txtadresil.Text = Tools.getstring(x.adr_il);
                        txtadresilce.Text = Tools.getstring(x.adr_ilce);
                    }
                }
            }
        }

        /// <summary>
        /// Designer-declared layout and editor fields; `InitializeComponent` creates them and sets
        /// their properties.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlBody;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBody;
        private DevExpress.XtraLayout.LayoutControl layoutControlHead;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupHead;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHead;
        private System.Windows.Forms.PictureBox picLogo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogo;
        private DevExpress.XtraLayout.SimpleLabelItem labelLogo;
        private System.Windows.Forms.PictureBox picCross;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCross;
        private System.Windows.Forms.PictureBox picAltaAl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAltaAl;
        private DevExpress.XtraLayout.SimpleLabelItem labelpagetitle;
        private DevExpress.XtraLayout.LayoutControl layoutControlBody1;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupBody1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBody1;
        private System.Windows.Forms.GroupBox groupCari;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCari;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControlCari;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCari;
        private DevExpress.XtraEditors.TextEdit txtcarivergidairesi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCariVergiDairesi;
        private DevExpress.XtraEditors.MemoEdit txtcariunvan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCariUnvan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCariVergiNo;
        private System.Windows.Forms.PictureBox btncariarama;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCariArama;
        private System.Windows.Forms.GroupBox groupAdres;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdresBilgileri;
        private DevExpress.XtraLayout.LayoutControl layoutControlAdresBilgileri;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAdresBilgileri;
        private DevExpress.XtraEditors.ButtonEdit txtadresno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdresNo;
        private System.Windows.Forms.TextBox txtadresgenel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdresGenel;
        private DevExpress.XtraEditors.TextEdit txtadresil;
        private DevExpress.XtraEditors.TextEdit txtadresilce;
        private System.Windows.Forms.GroupBox groupBilgiAlani;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBilgiAlani;
        private DevExpress.XtraLayout.LayoutControl layoutControlBilgiAlani;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBilgiAlani;
        private DevExpress.XtraEditors.TextEdit txtdepo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDepo;
        private DevExpress.XtraEditors.TextEdit txtsorumlulukmerkezi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSorumlulukMerkezi;
        private DevExpress.XtraEditors.TextEdit txtprojekodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProjeKodu;
        private DevExpress.XtraEditors.TextEdit txtacikfatura;
        private DevExpress.XtraEditors.TextEdit txtodenmemiscek;
        private DevExpress.XtraEditors.TextEdit txtodenmemisirsaliye;
        private DevExpress.XtraEditors.TextEdit txtsiparis;
        private DevExpress.XtraLayout.LayoutControl layoutControlBody2;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupBody2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBody2;
        private System.Windows.Forms.GroupBox groupHizliStokCikisi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHizliStokCikisi;
        private DevExpress.XtraLayout.LayoutControl layoutControlHizliStokCikisi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupHizliStokCikisi;
        private DevExpress.XtraEditors.ButtonEdit txtstokkodu;
        private DevExpress.XtraEditors.ButtonEdit txtstokismi;
        private DevExpress.XtraEditors.SpinEdit spinmiktar;
        private DevExpress.XtraEditors.SpinEdit spinfiyat;
        private DevExpress.XtraGrid.GridControl gridControlhizlistok;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewhizlistok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHizliStokGrid;
        private DevExpress.XtraLayout.LayoutControl layoutControlBody3;
        private DevExpress.XtraLayout.LayoutControlGroup LayotuControlGroupBody3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBody3;
        private System.Windows.Forms.GroupBox groupKdvMatrah;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKdvMatrahı;
        private DevExpress.XtraLayout.LayoutControl layoutControlKdvMatrah;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKdvMatrah;
        private DevExpress.XtraLayout.SimpleLabelItem labelkdvmatrah;
        private DevExpress.XtraLayout.SimpleLabelItem labeloran;
        private DevExpress.XtraLayout.SimpleLabelItem labelkdvtutar;
        private DevExpress.XtraLayout.SimpleLabelItem txtkdvtutar1;
        private DevExpress.XtraLayout.SimpleLabelItem txtkdvtutar2;
        private DevExpress.XtraLayout.SimpleLabelItem txtoran1;
        private DevExpress.XtraLayout.SimpleLabelItem txtkdvmatrah1;
        private DevExpress.XtraLayout.SimpleLabelItem txtkdvmatrah2;
        private DevExpress.XtraLayout.SimpleLabelItem txtoran8;
        private DevExpress.XtraLayout.SimpleLabelItem txtkdvmatrah3;
        private DevExpress.XtraLayout.SimpleLabelItem txtoran18;
        private DevExpress.XtraLayout.SimpleLabelItem txtkdvtutar3;
        private System.Windows.Forms.GroupBox groupAltToplam;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAltToplam;
        private DevExpress.XtraLayout.LayoutControl layoutControlAltToplam;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAltToplam;
        private DevExpress.XtraLayout.SimpleLabelItem labelaratoplam;
        private DevExpress.XtraLayout.SimpleLabelItem labeliskonottoplam;
        private DevExpress.XtraLayout.SimpleLabelItem labeltoplamkdv;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.SimpleLabelItem txtaratoplam;
        private DevExpress.XtraLayout.SimpleLabelItem txtiskontotoplam;
        private DevExpress.XtraLayout.SimpleLabelItem txttoplamkdv;
        private DevExpress.XtraLayout.SimpleLabelItem txtgeneltoplam;
        private System.Windows.Forms.GroupBox groupBirimCinstenMitarlar;
        private DevExpress.XtraGrid.GridControl gridControlBirim;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBirim;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBirimCinstenMiktarlar;
        /// <summary>
        /// Tax-number input. Enter here starts the lookup, and `CariBilgileriDoldur` later rewrites
        /// its text from the stored customer record.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtcarivergino;
        private DevExpress.XtraLayout.LayoutControl layoutControlButtons;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupButtons1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemButtons1;
        /// <summary>
        /// Its text is rewritten by the four collection handlers, so it always names the current
        /// collection type.
        /// </summary>
        private System.Windows.Forms.Button btntahsilattipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTahsilatTipi;
        /// <summary>
        /// Its text is rewritten by the six document handlers, so it always names the current
        /// document type.
        /// </summary>
        private System.Windows.Forms.Button btnevraktipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemButton2;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// Floating panel opened by `btnevraktipi_Click` and hidden again by each of the six
        /// document-type handlers.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockEvrakTipi;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Navigation.TileBar tileBarTahsilat;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        /// <summary>
        /// The six document-type items; their `Checked` state is managed entirely by the click
        /// handlers above.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarFatura;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemYazarKasaFisi;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemIrsaliye;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemSiparis;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemTeklif;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarEfatura;
        /// <summary>
        /// Floating panel opened by `btntahsilattipi_Click` and hidden by each of the four
        /// collection-type handlers.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockTahsilat;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraBars.Navigation.TileBar tileBarEvrakTipi;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup3;
        /// <summary>
        /// The four collection-type items, kept mutually exclusive by their click handlers.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemAcikBakiye;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemKasadanKapanacak;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemBankadanKapanacak;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemTahsilatMakbuzu;
        private DevExpress.XtraLayout.LayoutControl layoutControlFooter;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupFooter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFooter;
        private DevExpress.XtraLayout.SimpleLabelItem txtversiyon;
        private DevExpress.XtraLayout.SimpleLabelItem datenow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdresIl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdresIlce;
        private DevExpress.XtraEditors.TextEdit txtceptel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCepTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCariKod;
        private System.Windows.Forms.PictureBox picCariFoy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCariFoyu;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem4;
        /// <summary>
        /// Receives `cari_kod` when `CariBilgileriDoldur` runs.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtcarikod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrunIsmi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStokKodu;
        private DevExpress.XtraEditors.LookUpEdit lookUpBirim;
        private System.Windows.Forms.Button btnstokekle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStokEkle;
        private DevExpress.XtraEditors.LookUpEdit lookUpDovizCinsi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDovizCinsi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAcikFatura;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOdenmemisCek;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlIIrsaliye;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSiparis;
        private DevExpress.XtraEditors.CheckEdit chmiktarligiris;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMiktarliGiris;
        private System.Windows.Forms.Button btnstokyeni;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBirim;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFiyat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMiktar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStokYeni;
        private System.Windows.Forms.Button btntemizle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.Button btnkaydet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.PictureBox btncaritemizle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private BririLix.API.Modules.GridLookupCommon gridLookupCommon1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Container for designer components; it stays null until designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
