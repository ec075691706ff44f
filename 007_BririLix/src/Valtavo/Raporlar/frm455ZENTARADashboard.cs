/*
 * Shows two stored dashboards in separate tabs. Each definition is read as binary from a table in
 * the session's master database, while each dashboard's data connection is pointed at the
 * session's ERP database. On form load the connection handlers are attached first, then both
 * dashboards are fetched by name, and the refresh button repeats the fetch. After a viewer
 * finishes loading, its UserId parameter, when the dashboard defines one, is set to the current
 * session user. SetParameters separately reads two path settings for this menu and closes the form
 * when either is empty.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Windows.Forms;
using TeldaRia;
using ZallaNix;
using ReelClassLibrary;
using System.Data.SqlClient;
using DevExpress.DataAccess.ConnectionParameters;

namespace BririLix.Valtavo.Raporlar
{
    public partial class frm455ZENTARADashboard : DevExpress.XtraEditors.XtraForm
    {
        public frm455ZENTARADashboard()
        {
            InitializeComponent();
            _params = new JalmeRia.Params();
            _tl = new Sistem.Tools();
        }

        private Sistem.Tools _tl;
        private JalmeRia.Params _params;
        /// <summary>
        /// Menu key passed to both parameter lookups in SetParameters.
        /// </summary>
        private int _menuNo = 455;
        private string _dosyaYoluGenel;
        private string _dosyaYoluDetay;

        

        /// <summary>
        /// Reads settings p20420 and p20421 for this menu and the current user into the two path
        /// fields. An empty value shows an error and closes the form, but the method keeps running
        /// afterwards, so the second setting is still read.
        /// </summary>
        public void SetParameters()
        {
            JalmeRia.Params.Parametre parametre = _params.ParametreOku(TeldaRia.Utilities.Oturum.o, _menuNo, TeldaRia.Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.p20420);
            _dosyaYoluGenel = Tools.getstring(parametre.sonuc);

            if (string.IsNullOrEmpty(_dosyaYoluGenel))
            {
                _tl.ShowErrorMessage(this, this.Text, "Lütfen parametrelerden dosya yolunu belirtiniz.");
                this.Close();
            }

            JalmeRia.Params.Parametre parametre1 = _params.ParametreOku(TeldaRia.Utilities.Oturum.o, _menuNo, TeldaRia.Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.p20421);
            _dosyaYoluDetay = Tools.getstring(parametre1.sonuc);

            if (string.IsNullOrEmpty(_dosyaYoluDetay))
            {
                _tl.ShowErrorMessage(this, this.Text, "Lütfen parametrelerden dosya yolunu belirtiniz.");
                this.Close();
            }
        }

        private void DashboardViewerDetay_ConfigureDataConnection(object sender, DashboardConfigureDataConnectionEventArgs e)
        {
            // Only the connection named dashboard_Connection_String is redirected; any other
            // connection keeps the settings stored in the dashboard. The session connection string
            // is kept except for its catalog, which becomes the ERP database, so data queries run
            // there while the definitions come from the master database.
            if (e.ConnectionName == "dashboard_Connection_String")
            {
                string connectionString = Utilities.Oturum.o.connectionstring; 
                SqlConnectionStringBuilder connectionStringCsb = new SqlConnectionStringBuilder(connectionString);
                connectionStringCsb.InitialCatalog = Utilities.Oturum.o.session.erp.erpdbname;
                var parameters = new CustomStringConnectionParameters(connectionStringCsb.ToString());
                e.ConnectionParameters = parameters;
                
            }
        }

        private void DashboardViewerGenel_ConfigureDataConnection(object sender, DashboardConfigureDataConnectionEventArgs e)
        {
            // Same redirection as the detail viewer's handler.
            if (e.ConnectionName == "dashboard_Connection_String")
            {
                string connectionString = Utilities.Oturum.o.connectionstring; 
                SqlConnectionStringBuilder connectionStringCsb = new SqlConnectionStringBuilder(connectionString);
                connectionStringCsb.InitialCatalog = Utilities.Oturum.o.session.erp.erpdbname;
                var parameters = new CustomStringConnectionParameters(connectionStringCsb.ToString());
                e.ConnectionParameters = parameters;
                
            }
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            LoadDashboardFromDb("455_Dashboard_v4", dashboardViewerGenel);
            LoadDashboardFromDb("455_Dashboard_detay", dashboardViewerDetay);
        }

        private void frm455ZENTARADashboard_Load(object sender, EventArgs e)
        {
            // The handlers are attached before loading so the data connection is already
            // redirected when each dashboard first queries data.
            dashboardViewerGenel.ConfigureDataConnection += DashboardViewerGenel_ConfigureDataConnection;
            dashboardViewerDetay.ConfigureDataConnection += DashboardViewerDetay_ConfigureDataConnection;
            LoadDashboardFromDb("455_Dashboard_v4", dashboardViewerGenel);
            LoadDashboardFromDb("455_Dashboard_detay", dashboardViewerDetay);
        }

        private void LoadDashboardFromDb(string dashboardName, DashboardViewer viewer)
        {
            using (SqlConnection conn = new SqlConnection(TeldaRia.Utilities.Oturum.o.connectionstring))
            {
                conn.Open();
                // Definitions are read from the master database, not from the catalog named in the
                // connection string.
                conn.ChangeDatabase(TeldaRia.Utilities.Oturum.o.session.masterdb);
                string sql = @"
            SELECT DashboardData
            FROM REEL_DASHBOARD_XMLS
            WHERE DashboardName = @name";

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@name", dashboardName);

                // A missing row, a database null or a non-binary value all give null here, and the
                // viewer is then left unchanged.
                byte[] xml = cmd.ExecuteScalar() as byte[];
                if (xml == null) return;

                // The bytes are wrapped in a stream captured by the queued call, so the stream is
                // still readable after the connection closes. BeginInvoke queues LoadDashboard on
                // the viewer's thread and returns at once, so the load runs after this method
                // exits.
                MemoryStream ms = new MemoryStream(xml);

                // UI thread üzerinde çalıştır (bloke etme)
                viewer.BeginInvoke(new Action(() =>
                {
                    viewer.LoadDashboard(ms);
                }));
            }
        }

        private void dashboardViewerGenel_DashboardLoaded(object sender, DashboardLoadedEventArgs e)
        {
            // Only dashboards that declare a UserId parameter receive the session user id; other
            // dashboards are left as they are.
            DashboardParameter parameter = dashboardViewerGenel.Dashboard.Parameters["UserId"];
            if (parameter != null)
            {
                parameter.Value = Utilities.Oturum.o.session.userid;
            }
        }

        private void dashboardViewerDetay_DashboardLoaded(object sender, DashboardLoadedEventArgs e)
        {
            DashboardParameter parameter = dashboardViewerDetay.Dashboard.Parameters["UserId"];
            if (parameter != null)
            {
                parameter.Value = Utilities.Oturum.o.session.userid;
            }
        }
    }
}
