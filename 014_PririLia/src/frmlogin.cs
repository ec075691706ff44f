using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.Sistem;
using static TeldaRia.enumarations;

namespace PririLia
{
    /// <summary>
    /// The login dialog the main window shows before it opens. The database server, master database
    /// and the way the login runs come from the program's settings file (appSettings of
    /// PririLia.exe.config); company code, user and password from the dialog. After a good login
    /// loginoturum holds the filled session; when the dialog is closed without one it stays null.
    /// </summary>
    public partial class frmlogin : DevExpress.XtraEditors.XtraForm
    {
        public Oturum loginoturum;

        /// <summary>
        /// The platform the session is opened for; the terminal login says its own.
        /// </summary>
        protected ApplicationPlatform platform = ApplicationPlatform.PririLiaMasaustu;

        public frmlogin()
        {
            InitializeComponent();
            txtsirketkodu.Text = ConfigurationManager.AppSettings["dbkod"].getstring();
            txtkullanici.Text = ConfigurationManager.AppSettings["kullanici"].getstring();
        }

        /// <summary>
        /// The session before the login: the connection string to the settings' server and master
        /// database, and what mdllogin copies into the new session.
        /// </summary>
        public static Oturum AyarlardanOturum(NameValueCollection ayarlar, ApplicationPlatform platform)
        {
            SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder();
            cs.DataSource = ayarlar["sunucu"].getstring();
            cs.InitialCatalog = ayarlar["masterdb"].getstring();
            if (string.IsNullOrEmpty(ayarlar["sqlkullanici"]))
                cs.IntegratedSecurity = true;
            else
            {
                cs.UserID = ayarlar["sqlkullanici"];
                cs.Password = ayarlar["sqlsifre"].getstring();
            }

            SessionUser session = new SessionUser();
            session.apipath = ayarlar["apipath"].getstring();
            session.localapipath = ayarlar["localapipath"].getstring();
            session.localdencalis = ayarlar["localdencalis"].getbool();
            session.masterdb = cs.InitialCatalog;
            session.program = new MainProgram();
            session.program.ApplicationName = "PririLia";
            session.program.ApplicationVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
            session.program.platform = platform;
            session.program.tabformkullan = ayarlar["tabformkullan"].getbool();
            session.program.DomainName = Environment.UserDomainName;
            session.program.WindowsUserName = Environment.UserName;
            session.folderpath = new DosyaBilgileri();
            session.folderpath.TemporaryFolder = ayarlar["TemporaryFolder"].getstring();
            session.folderpath.LayOutFolder = ayarlar["LayOutFolder"].getstring();
            session.AutoUpdate = new UpdateInfo();
            session.AutoUpdate.AutomaticUpdate = ayarlar["AutomaticUpdate"].getbool();
            session.AutoUpdate.XmlUrl = ayarlar["XmlUrl"].getstring();
            session.AutoUpdate.UpdateFrequency = ayarlar["UpdateFrequency"].Tamsayi();
            session.AutoUpdate.ReminderCounter = ayarlar["ReminderCounter"].Tamsayi();

            Oturum o = new Oturum();
            o.connectionstring = cs.ConnectionString;
            o.session = session;
            return o;
        }

        /// <summary>
        /// Logs in through mdllogin. On success oturum is the new session (the login's answer) on the
        /// same connection string; otherwise it is null and the answer's Sonuc says why.
        /// </summary>
        public static DefaultReturn GirisYap(Oturum o, mdllogin.BaseClass bc, out Oturum oturum)
        {
            oturum = null;
            mdllogin m = new mdllogin(o, o.session);
            DefaultReturn sonuc = m.Giris(bc);
            if (sonuc.Basarili)
            {
                oturum = new Oturum();
                oturum.connectionstring = o.connectionstring;
                oturum.session = JsonConvert.DeserializeObject<SessionUser>(sonuc.Sonuc);
            }
            return sonuc;
        }

        private void btngiris_Click(object sender, EventArgs e)
        {
            mdllogin.BaseClass bc = new mdllogin.BaseClass();
            bc.dbkod = txtsirketkodu.Text.Trim();
            bc.username = txtkullanici.Text.Trim();
            bc.password = txtsifre.Text;
            Oturum o = AyarlardanOturum(ConfigurationManager.AppSettings, platform);
            Cursor = Cursors.WaitCursor;
            DefaultReturn sonuc = GirisYap(o, bc, out loginoturum);
            Cursor = Cursors.Default;
            if (!sonuc.Basarili)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(sonuc.Sonuc, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btniptal_Click(object sender, EventArgs e)
        {
            loginoturum = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
