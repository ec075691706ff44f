/*
 * Main ribbon window: it shows a modal login, builds a nested accordion menu from the user's menu
 * rows, and opens screens by menu number when an element is clicked. Load fills the shared list
 * dsaccordioncontrol, and AddNewGroup and the recursive AddNewItem overloads read that list to
 * nest elements by parent id, so the list must be filled before the tree is built. Switching
 * ribbon pages swaps the content between the menu page and a task grid. Ribbon buttons open tools,
 * send SMS in batches, or pass tab-separated clipboard rows to save calls on model objects kept in
 * fields.
 */
using DevExpress.Data;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.SqlServer.Server;
using Newtonsoft.Json;
using ReelClassLibrary;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.Sistem;
using BririLix.Sistem.Operasyonlar;
using ZallaNix.GorevYonetimi.Kartlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OutSource;
using ZallaNix.Sistem;
using ZallaNix.Sistem.Kartlar;
using ZallaNix.SatisYonetimi.Evraklar;
using ZallaNix.WMS.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;

namespace PririLia
{
    public partial class frmanasayfa : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// A flattened menu row. id and ustid are strings so parent links compare with ==, and an
        /// ustid of "0" marks a top-level group. isim is the shown name and also becomes the
        /// group's element Name; menuno ends up in the element's Tag.
        /// </summary>
        public class accordionList
        {
            public string id { get; set; }
            public string ustid { get; set; }
            public string isim { get; set; }
            public int menuno { get; set; }
            public string MenuAdiWithNumber { get; set; }
        }

        /// <summary>
        /// Each clipboard-import button assigns a new instance here before its loop, so every click
        /// works on a fresh model.
        /// </summary>
        ZallaNix.WMS.Evraklar.mdl_153_GirisIrsaliyesi mdl;
        ZallaNix.SatisYonetimi.Evraklar.mdl_FiyatGor mdlfiyatgor;
        /// <summary>
        /// Set only at the end of a Load that got its menus; btnReelWeb calls through it.
        /// </summary>
        mdllogin _mdl;
        BARKOD_TANIMLARI_MDL mdlbar;
        /// <summary>
        /// Only barButtonItem8 assigns this, and GetPrintProfile calls through it, so that handler
        /// must have run before GetPrintProfile is used.
        /// </summary>
        mdl_253_Paletleme mdl253;

        private string WebAdres = "https://www.pririlia.com/";
        /// <summary>
        /// Holds the menu rows from Load. The tree builders scan the whole list by ustid once for
        /// every element they add.
        /// </summary>
        private List<accordionList> dsaccordioncontrol = new List<accordionList>();
        private BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();

        public frmanasayfa()
        {
            InitializeComponent();
            // Keeps the bar manager from taking F10 to activate the ribbon menu.
            ribbon.Manager.UseF10KeyForMenu = false;
        }

        private void frmanasayfa_Load(object sender, EventArgs e)
        {
            // The main window stays hidden while the login dialog runs; ShowDialog blocks until
            // the dialog closes.
            this.Visible = false;
            frmlogin form = new frmlogin();
            form.ShowDialog();
            // A null loginoturum means no session was obtained. In that case ExitThread ends the
            // message loop and Close raises FormClosing.
            if (form.loginoturum != null)
            {
                this.Visible = true;
                // Every model constructor in this form, and the closing handler, read the session
                // stored here.
                TeldaRia.Utilities.Oturum.o = form.loginoturum;
                form.Dispose();
            }
            else
            {
                Application.ExitThread();
                this.Close();
                return;
            }

            xtraTabbedMdiManager1.MdiParent = this;
            // The overlay takes this window's size and position. Both the failure return and the
            // normal end of Load close it.
            BririLix.SharedForms.Loading.Show(this.Size, this.Location);
            BririLix.SharedForms.Loading.Description("Menüler Yükleniyor..");
            mdl_3_kullanicimenuleri data = new mdl_3_kullanicimenuleri(Oturum.o, Oturum.o.session);
            accordionmenu.Elements.Clear();
            var kullanici = data.KullaniciModulu();
            // On failure the window is disabled while the warning shows, then re-enabled with an
            // empty menu. The update timer, the status captions and _mdl are not set up on this
            // path.
            if (!kullanici.Basarili)
            {
                this.Enabled = false;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, kullanici.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            // Sonuc carries the menu rows as JSON; a parentid of 0 marks the root level.
            List<mdl_3_kullanicimenuleri.Menus> dsmenus = JsonConvert.DeserializeObject<List<mdl_3_kullanicimenuleri.Menus>>(kullanici.Sonuc);
            dsaccordioncontrol.Clear();
            foreach (ZallaNix.Sistem.Kartlar.mdl_3_kullanicimenuleri.Menus item in dsmenus)
            {
                accordionList c = new accordionList();
                c.id = item.id.ToString();
                c.isim = item.menuadi;
                c.ustid = item.parentid.ToString();
                c.menuno = item.menuno;
                c.MenuAdiWithNumber = item.MenuAdiWithNumber;
                dsaccordioncontrol.Add(c);
            }

            // Each root row becomes a group named by its isim, and its direct children go through
            // the recursive AddNewItem. Children find their group by name lookup, so root names
            // are expected to be distinct.
            foreach (accordionList item in dsaccordioncontrol.Where(item => item.ustid == "0"))
            {
                AddNewGroup(item.isim, item.isim, item.menuno);

                foreach (accordionList sx in dsaccordioncontrol.Where(sx => sx.ustid == item.id))
                {
                    AddNewItem(accordionmenu.Elements[item.isim], sx.isim, sx.id, sx.menuno);
                }
            }

            // The timer fires every UpdateFrequency seconds, so 3600 gives one check per hour. The
            // DispatcherTimer runs its Tick on this UI thread.
            if (Oturum.o.session.AutoUpdate.AutomaticUpdate)
            {
                AutoUpdaterDotNET.AutoUpdater.RemindLaterAt = -1;
                System.Windows.Threading.DispatcherTimer dispatcherTimer = new System.Windows.Threading.DispatcherTimer();
                dispatcherTimer.Interval = TimeSpan.FromSeconds(Oturum.o.session.AutoUpdate.UpdateFrequency);
                dispatcherTimer.Tick += new EventHandler(TimerUpdater_Tick);
                dispatcherTimer.Start();
            }

            // Each session value goes through getstring before ToUpper. The captions fill the
            // status bar items set up in the designer.
            headersirketkodu.Caption = "Şirket Kodu: " + TeldaRia.Tools.getstring(Oturum.o.session.sirketkodu).ToUpper();
            headeruserkodu.Caption = "Kullanıcı : " + TeldaRia.Tools.getstring(Oturum.o.session.userkod).ToUpper() + " | " + TeldaRia.Tools.getstring(Oturum.o.session.useradi).ToUpper();
            lblversion.Caption = "v " + Assembly.GetEntryAssembly().GetName().Version.ToString(3);
            this.Text = "REEL ÇÖZÜM-" + TeldaRia.Tools.getstring(Oturum.o.session.sirketkodu).ToUpper();
            BririLix.SharedForms.Loading.Close();
            // Reached only after the menu request succeeded.
            _mdl = new ZallaNix.Sistem.mdllogin(Oturum.o, Oturum.o.session);
        }

        private void TimerUpdater_Tick(object sender, EventArgs e)
        {
            // The flag is read again on every tick, not only when the timer was started.
            if (TeldaRia.Tools.getbool(Oturum.o.session.AutoUpdate.AutomaticUpdate))
            {
                // Offers a remind-later button and passes this form as AppForm to the version
                // check.
                ApplicationUpdateParameter ap = new ApplicationUpdateParameter();
                ap.ShowRemindLaterButton = true;
                ap.AppForm = this;
                BririLix.Updater.CheckVersion(ap);
            }
        }

        private void btnclassmaker_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opened without a modal wait; each click creates another instance.
            frmclassmaker frm = new frmclassmaker();
            frm.Show();
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmviewer frm = new frmviewer();
            frm.Show();
        }

        /// <summary>
        /// Adds a collapsed root group. Its Name is the key that Load uses with
        /// accordionmenu.Elements[name], and its Tag holds the menu number the click handler reads.
        /// </summary>
        public void AddNewGroup(string GroupName, string Grouptext, int menuno)
        {
            AccordionControlElement GroupSSD = new AccordionControlElement()
            {
                Name = GroupName,
                Expanded = false,
                Text = Grouptext,
                Style = DevExpress.XtraBars.Navigation.ElementStyle.Group,
                Tag = menuno
            };

            accordionmenu.Elements.Add(GroupSSD);
        }

        /// <summary>
        /// Adds a child named by its row id and switches it to Group style even when it has no
        /// children. It then walks the rows whose ustid equals that id: a row with children of its
        /// own recurses into this overload, and a childless row becomes a leaf through the
        /// three-argument overload, with MenuAdiWithNumber as its text. Example: rows 5 (parent 1),
        /// 9 (parent 5), 12 (parent 9) and 13 (parent 5). Row 5 becomes a group; 9 recurses and
        /// becomes a group holding leaf 12; 13 becomes a leaf under 5.
        /// </summary>
        public void AddNewItem(AccordionControlElement GroupName, string ElementText, string ElementName, int menuno)
        {
            string ElementNameSx = ElementName;
            AccordionControlElement elem = new AccordionControlElement(DevExpress.XtraBars.Navigation.ElementStyle.Item)
            {
                Text = ElementText,
                Name = ElementNameSx,
                Tag = menuno
            };
            GroupName.Elements.Add(elem);

            // The style is set after the add, by looking the new element up by its id name.
            GroupName.Elements[ElementNameSx].Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            var vr = false;
            foreach (accordionList sx in dsaccordioncontrol.Where(s => s.ustid == ElementNameSx))
            {
                // vr is reset for each row and set when any row names that row as its parent; the
                // inner loop only tests whether such a row exists.
                vr = false;
                foreach (accordionList item in dsaccordioncontrol.Where(item => item.ustid == sx.id))
                {
                    vr = true;
                }

                if (vr == true)
                {
                    AddNewItem(GroupName.Elements[ElementNameSx], sx.isim, sx.id, sx.menuno);
                }
                else
                {
                    AddNewItem(GroupName.Elements[ElementNameSx], sx.MenuAdiWithNumber, sx.menuno);
                }
            }
        }

        /// <summary>
        /// The leaf gets no Name; only its Text and Tag identify it, and the click handler reads
        /// the Tag.
        /// </summary>
        public void AddNewItem(AccordionControlElement GroupName, string ElementText, int menuno)
        {
            AccordionControlElement elem = new AccordionControlElement(DevExpress.XtraBars.Navigation.ElementStyle.Item)
            {
                Tag = menuno,
                Text = ElementText,
            };
            GroupName.Elements.Add(elem);
        }

        private void accordionmenu_ElementClick(object sender, ElementClickEventArgs e)
        {

            // Any element whose Tag converts to a positive integer, group or leaf, is passed on
            // with its text. Elements with menuno 0 or a Tag that is not a number are ignored
            // here.
            if (TeldaRia.Tools.Tamsayi(e.Element.Tag) > 0)
            {
                // The overlay is shown around the Start call and closed when that call returns.
                BririLix.SharedForms.Loading.Show(this.Size, this.Location);
                tl.Start(TeldaRia.Tools.Tamsayi(e.Element.Tag), e.Element.Text, this, false);
                BririLix.SharedForms.Loading.Close();
            }
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This local _mdl hides the form's field of the same name for the rest of the handler.
            ZallaNix.OutSource.mdlsms _mdl = new ZallaNix.OutSource.mdlsms(Oturum.o, Oturum.o.session);
            ZallaNix.OutSource.mdlsms.SMS SMSGonder = new ZallaNix.OutSource.mdlsms.SMS();
            SMSGonder.kullaniciadi = "<SMS_USERNAME>";
            SMSGonder.sifre = "<SMS_PASSWORD>";
            SMSGonder.smsbaslik = "YILDIZ TASIMA";
            SMSGonder.mesajicerik = "Yıldız Taşımacılık olarak, aileniz ve sevdiklerinizle birlikte huzur dolu, sağlıklı ve mutlu bir bayram geçirmenizi dileriz.Hep birlikte nice bayramlara ulaşmak dileğiyle, Kurban Bayramı'nız mübarek olsun.";
            SMSGonder.smsfirma = TeldaRia.enumarations.SMSFirmalari.NetGsm;
            SMSGonder.TelefonListesi = new List<string>();

            // The MemoEdit only splits the clipboard text into Lines. The first tab-separated
            // field of each non-empty line is taken as a phone number, so a copied spreadsheet
            // column works as it is.
            MemoEdit me = new MemoEdit();
            me.Text = Clipboard.GetText();
            List<string> ls = new List<string>();
            foreach (string line in me.Lines)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                string[] str = line.Split('\t');
                ls.Add(TeldaRia.Tools.getstring(str[0]).Trim());
            }



            // Numbers go out in batches of 50, and Row is a ceiling division. 120 numbers give
            // (120 + 49) / 50 = 3 batches of 50, 50 and 20; an empty clipboard gives 0 batches and
            // no sends.
            int perArray = 50;
            int Row = (ls.Count + perArray - 1) / perArray;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < Row; i++)
            {
                List<string> newTelList = ls.Skip(perArray * i).Take(perArray).ToList();
                // The same SMS object is reused with only its phone list replaced for each batch.
                // The log records the batch's numbers, its count and the result text.
                SMSGonder.TelefonListesi = new List<string>();
                SMSGonder.TelefonListesi = newTelList;
                foreach (var item in newTelList)
                {
                    sb.AppendLine(item);
                }
                sb.AppendLine($"Satır Sayısı:{newTelList.Count}");
                var gonder = _mdl.SMSGonder(SMSGonder);
                if (!gonder.Basarili)
                    sb.AppendLine("Gönderim Hata:" + gonder.Sonuc);
                else
                    sb.AppendLine("Gönderim Başarılı:" + gonder.Sonuc);
                // Pauses one second after every batch, the last one included. This runs on the UI
                // thread, so the window does not respond until all batches are sent.
                Thread.Sleep(1000); // in milliseconds
            }

            // The whole log is written once after the loop and replaces any earlier file at that
            // path.
            System.IO.File.WriteAllText(@"C:\Yeni Upload\XMLTEST\YildizKurban.txt", sb.ToString());
            MessageBox.Show("OK");
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            // Reads the focused row, not e.RowHandle; negative handles such as group rows are
            // ignored.
            if (gridviewgorevler.FocusedRowHandle < 0)
                return;
            var gh_guid = TeldaRia.Tools.getguid(gridviewgorevler.GetRowCellValue(gridviewgorevler.FocusedRowHandle, gridviewgorevler.Columns["gh_guid"]));
            // gh_viewname is converted to an integer and passed as the first argument of
            // StartGorev, and the task guid goes into the caption.
            var viewid = TeldaRia.Tools.Tamsayi(gridviewgorevler.GetRowCellValue(gridviewgorevler.FocusedRowHandle, gridviewgorevler.Columns["gh_viewname"]));
            tl.StartGorev(viewid, "GÖREV ID: " + gh_guid.ToString().ToUpper(), this, Oturum.o.session.program.tabformkullan, gh_guid);

        }

        private void skinRibbonGalleryBarItem1_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // The caption of the clicked skin is stored as SkinName and saved to the settings at
            // once.
            BririLix.Properties.Settings.Default.SkinName = e.Item.Caption;
            BririLix.Properties.Settings.Default.Save();
        }

        private void btngorevlerim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any exception in this block is caught and dropped without a message.
            try
            {
                BririLix.SharedForms.Loading.Show(this.Size, this.Location);
                BririLix.SharedForms.Loading.Description("Görevler Listeleniyor..");
                mdl_45_gorevtanitimi data = new mdl_45_gorevtanitimi(Oturum.o, Oturum.o.session);
                var kullanici = data.KullaniciyaAitGorevler();
                if (!kullanici.Basarili)
                {
                    this.Enabled = false;
                    BririLix.SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, kullanici.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // Sonuc is a JSON table. PopulateColumns rebuilds the columns on every click, and
                // the loop then hides every column except the description, which PopulateColumns
                // names "col" plus its field name.
                var ds = JsonConvert.DeserializeObject<System.Data.DataTable>(kullanici.Sonuc);
                gridcontrolgorevler.DataSource = ds;
                gridviewgorevler.PopulateColumns();
                for (int i = 0; i < gridviewgorevler.Columns.Count; i++)
                {
                    if (gridviewgorevler.Columns[i].Name == "colgh_aciklama") gridviewgorevler.Columns[i].Caption = "Açıklama"; else gridviewgorevler.Columns[i].VisibleIndex = -1;
                }
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception)
            {
            }
        }

        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            // Tab headers are hidden in the designer, so the ribbon page alone decides which
            // content page shows: the home page shows the menu, and any other page shows the task
            // grid.
            if (ribbon.SelectedPage.Name == "ribbonpagehome")
            {
                pagegorevler.PageVisible = false;
                pagehome.PageVisible = true;
            }
            else
            {
                pagegorevler.PageVisible = true;
                pagehome.PageVisible = false;
            }
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmterminallogin form = new frmterminallogin();
            // Opened without a modal wait; each click creates another instance.
            form.Show();
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Each non-empty pasted line needs at least six tab-separated fields: AnaCariKod,
            // CariKod, Ad, Il, Ilce, Adres. A shorter line throws on the missing index and ends
            // the loop, and rows before it stay saved.
            mdl = new ZallaNix.WMS.Evraklar.mdl_153_GirisIrsaliyesi(Oturum.o, Oturum.o.session);
            MemoEdit me = new MemoEdit();
            me.Text = Clipboard.GetText();
            foreach (string line in me.Lines)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                string[] str = line.Split('\t');
                mdl_153_GirisIrsaliyesi.Cari c = new mdl_153_GirisIrsaliyesi.Cari();
                c.AnaCariKod = TeldaRia.Tools.getstring(str[0].Trim());
                c.CariKod = TeldaRia.Tools.getstring(str[1].Trim());
                c.Ad = TeldaRia.Tools.getstring(str[2].Trim());
                c.Il = TeldaRia.Tools.getstring(str[3].Trim());
                c.Ilce = TeldaRia.Tools.getstring(str[4].Trim());
                // Only Adres is not trimmed, so spaces around the last column are kept.
                c.Adres = TeldaRia.Tools.getstring(str[5]);
                var cmikro = mdl.CariKaydet(c);
                // A failed save shows one warning for that row, then the loop goes on to the next
                // line.
                if (!cmikro.Basarili)
                    tl.MesajGoster(this.Text, cmikro.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same paste format for stock, with six fields: Stokkodu, BARKOD, StokAdı, Fiyati,
            // MultiKod, MultiCari. The price goes through getdeci, and MultiCari is not trimmed.
            mdl = new ZallaNix.WMS.Evraklar.mdl_153_GirisIrsaliyesi(Oturum.o, Oturum.o.session);
            MemoEdit me = new MemoEdit();
            me.Text = Clipboard.GetText();
            foreach (string line in me.Lines)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                string[] str = line.Split('\t');
                mdl_153_GirisIrsaliyesi.Stok c = new ZallaNix.WMS.Evraklar.mdl_153_GirisIrsaliyesi.Stok();
                c.Stokkodu = TeldaRia.Tools.getstring(str[0].Trim());
                c.BARKOD = TeldaRia.Tools.getstring(str[1].Trim());
                c.StokAdı = TeldaRia.Tools.getstring(str[2].Trim());
                c.Fiyati = TeldaRia.Tools.getdeci(str[3]);
                c.MultiKod = TeldaRia.Tools.getstring(str[4].Trim());
                c.MultiCari = TeldaRia.Tools.getstring(str[5]);
                mdl.StokKaydet(c);
            }
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each line needs four fields: Kod, Ad, Soyad and Depo; Depo is converted with
            // Tamsayi.
            mdl = new ZallaNix.WMS.Evraklar.mdl_153_GirisIrsaliyesi(Oturum.o, Oturum.o.session);
            MemoEdit me = new MemoEdit();
            me.Text = Clipboard.GetText();
            foreach (string line in me.Lines)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                string[] str = line.Split('\t');
                mdl_153_GirisIrsaliyesi.Plasiyer c = new mdl_153_GirisIrsaliyesi.Plasiyer();
                c.Kod = TeldaRia.Tools.getstring(str[0].Trim());
                c.Ad = TeldaRia.Tools.getstring(str[1].Trim());
                c.Soyad = TeldaRia.Tools.getstring(str[2].Trim());
                c.Depo = TeldaRia.Tools.Tamsayi(str[3]);
                mdl.CariPersonelKaydet(c);
            }
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each line needs two fields: Kod and Ad.
            mdl = new ZallaNix.WMS.Evraklar.mdl_153_GirisIrsaliyesi(Oturum.o, Oturum.o.session);
            MemoEdit me = new MemoEdit();
            me.Text = Clipboard.GetText();
            foreach (string line in me.Lines)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                string[] str = line.Split('\t');
                mdl_153_GirisIrsaliyesi.Bölge c = new mdl_153_GirisIrsaliyesi.Bölge();
                c.Kod = TeldaRia.Tools.getstring(str[0].Trim());
                c.Ad = TeldaRia.Tools.getstring(str[1].Trim());
                mdl.CariBolgeKaydet(c);
            }
        }

        private void frmanasayfa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The session is logged out whenever the main window closes; a cancelled login has none.
            if (Oturum.o == null) return;
            // A new login model is built from the current session instead of reusing _mdl, so
            // logout runs even when Load returned before _mdl was set.
            mdllogin m = new ZallaNix.Sistem.mdllogin(Oturum.o, Oturum.o.session);
            m.SessionLogout();
        }

        /// <summary>
        /// Returns a print profile as JSON in Sonuc. It asks mdl253 for the profile stored for the
        /// pallet barcode and printer name, and requires both a report form name and a printer. It
        /// then builds a new profile that copies only those two values and sets direct form choice,
        /// plain printing and the product-default printer choice. Any exception becomes a failed
        /// result that carries ex.ToString().
        /// </summary>
        private TeldaRia.DefaultReturn GetPrintProfile(string PaletBarkodu, string printName)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            try
            {
                result = mdl253.GetPrintProfile(TeldaRia.Tools.getstring(PaletBarkodu), printName);

                // A failed lookup is handed back unchanged.
                if (!result.Basarili)
                    return result;

                var profile = JsonConvert.DeserializeObject<TeldaRia.PrintProfile>(result.Sonuc);
                if (string.IsNullOrEmpty(profile.RepxFormName))
                {
                    result.Basarili = false;
                    result.Sonuc = "Cariye Ait Form Tasarımı Bulunamadı!";
                    return result;
                }
                if (string.IsNullOrEmpty(profile.PrinterName))
                {
                    result.Basarili = false;
                    result.Sonuc = "Yazdırılacak Yazıcı Ayarını Yapınız!";
                    return result;
                }

                var printprofile = new TeldaRia.PrintProfile();
                printprofile.exp = TeldaRia.enumarations.exportoptions.None;
                printprofile.filename = "";
                printprofile.formsecme = TeldaRia.enumarations.PrintFormSec.Direk;
                // menuno comes from this form's Tag through Tamsayi.
                printprofile.menuno = TeldaRia.Tools.Tamsayi(this.Tag);
                printprofile.printname = "";
                printprofile.printtype = TeldaRia.enumarations.PrintType.Print;
                printprofile.printerSecimi = TeldaRia.enumarations.PrinterSecimi.UrunuVarsayilan;
                printprofile.PrinterName = profile.PrinterName;
                printprofile.RepxFormName = profile.RepxFormName;

                result.Basarili = true;
                result.Sonuc = TeldaRia.Tools.tojson(printprofile);
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Also assigns mdl253 and mdlbar. The loop then saves one Bölge per line with only
            // Kod, taken from the first field.
            mdl = new ZallaNix.WMS.Evraklar.mdl_153_GirisIrsaliyesi(Oturum.o, Oturum.o.session);
            mdl253 = new mdl_253_Paletleme(Oturum.o, Oturum.o.session);
            mdlbar = new BARKOD_TANIMLARI_MDL();
            MemoEdit me = new MemoEdit();
            me.Text = Clipboard.GetText();
            foreach (string line in me.Lines)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
                string[] str = line.Split('\t');
                mdl_153_GirisIrsaliyesi.Bölge c = new mdl_153_GirisIrsaliyesi.Bölge();
                c.Kod = TeldaRia.Tools.getstring(str[0].Trim());
                mdl.CariBolgeKaydet(c);
            }
        }

        private void btnReelWeb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any exception in this block is swallowed, so the click then shows nothing.
            try
            {
                var WebLink = WebAdres;
                // On success the address returned here replaces WebAdres and is opened with Chrome
                // from its default install path.
                var webdata = _mdl.ReelWeb();
                if (!webdata.Basarili)
                {
                    // On failure the window is disabled while the warning shows, as in Load.
                    this.Enabled = false;
                    BririLix.SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, webdata.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                WebLink = TeldaRia.Tools.getstring(webdata.Sonuc);
                string chromeFilePath = @"C:\Program Files\Google\Chrome\Application\chrome.exe";
                OpenWebPageWithBrowser(chromeFilePath, WebLink);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Starts the given executable with the URL as its only argument. A missing executable or
        /// any failure to start is swallowed.
        /// </summary>
        public void OpenWebPageWithBrowser(string browserPath, string url)
        {
            try
            {
                System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo
                {
                    FileName = browserPath,
                    Arguments = url,
                    UseShellExecute = true,
                };
                System.Diagnostics.Process.Start(processStartInfo);
            }
            catch (Exception)
            {
            }
        }

        private void btnOsr108_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the OSR operation form without a modal wait, with Tag 108 and a matching
            // caption. No MdiParent is set, so it opens outside the tabbed MDI area.
            BririLix.SatinalmaYonetimi.Operasyonlar.frm_108_osroperasyon form = new BririLix.SatinalmaYonetimi.Operasyonlar.frm_108_osroperasyon();
            form.Tag = 108;
            form.Text = "OSR Operasyon (108)";
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Show();
        }
    }
}
