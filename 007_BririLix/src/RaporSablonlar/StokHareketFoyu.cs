//----------------------------------------------------------------------------
// StokHareketFoyu.cs
// Stok Hareket Föyü
//----------------------------------------------------------------------------

#region Imports

using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using WelmeVia.MIKRO;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using ZallaNix.StokYonetimi.Foyler;
using JalmeRia;
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using static TeldaRia.Tools;
using TeldaRia.Utilities;
using static TeldaRia.Utilities.Oturum;

#endregion

namespace BririLix.RaporSablonlar
{
    /// <summary>
    /// Stok Hareket Foyu formu Programı
    /// </summary>
    public partial class StokHareketFoyu : BaseUserControl
    {
        #region Değişkenler

        #region Form Genel Değişkenler

        /// <summary>
        /// Ana ekran form bilgileri Ana ekrani temsil eder.
        /// </summary>
        private Form _form;

        /// <summary>
        /// sınıflar kendi modelleriyle başlatılır bu modeller içerisindedir
        /// </summary>
        private ZallaNix.StokYonetimi.Foyler.mdl_86_stokfoy mdl;
        
        #endregion

        /// <summary>
        /// Stok Hareket Foyu formu Stok kartının bilgilerini kullanacağından dolayı stok modeli  içerir
        /// </summary>
        private ZallaNix.MIKRO.MDL.STOKLAR_MDL mdlstok;

        /// <summary>
        /// stok için Depo modelleri  kul
        /// </summary>
        private ZallaNix.MIKRO.MDL.DEPOLAR_MDL mdldepo;

        /// <summary>
        /// Arka plan işlemleri için tanımlanan BackgroundWorker nesnesi.
        /// </summary>
        private BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Foy formu program için event olayları 
        /// </summary>
        public event EventHandler DepoKeyDown;

        /// <summary>
        /// Foy formu program için event olayları 
        /// </summary>
        public event EventHandler btnBackNextClick;

        /// <summary>
        /// Ekranın hareketleri sırasında kullanılacak hataları gösterilmesini sağlar.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();

        /// <summary>
        /// Ekranın hareketleri sırasında parametrelerini alıp kullanmak için config xml dosyasından okumayı sağlar.
        /// </summary>
        Params _prm = new Params();

        #endregion

        #region Ortak Metodlar

        /// <summary>
        /// Stok Hareket Foyu formu Class modelleriyle başlatılır bu modeller içerisindedir
        /// form için gerekli Modeller Stok Hareket Foyu formu ile Stok kartı,Depo modeli ve Sistemde açık olan şirket için Stok Hareket Foyu Forma kullanılacak
        /// Diğer Nesneler string stoknu ve Sting stokismi Stok Fishareketi formda başlatılır.
        /// </summary>
        public StokHareketFoyu()
        {
            // The constructor only builds the designer controls; Init must be called before the
            // control is shown or used.
            InitializeComponent();
        }

        /// <summary>
        /// FoyFormunu istenen nesnelerle Başlatma metodudur. 
        /// </summary>
        /// <param name="form"></param>
        /// <param name="stokKodu"></param>
        /// <param name="stokIsmi"></param>
        public void Init(Form form, string stokKodu, string stokIsmi)
        {
            _form = form;
            // The models are created here, not in the constructor, so every handler assumes Init
            // has already run. Using the control before Init leaves mdl, mdlstok, mdldepo and
            // _form null.
            mdl = new mdl_86_stokfoy(o, o.session);
            mdlstok = new STOKLAR_MDL();
            mdldepo = new DEPOLAR_MDL();
            tl = new Sistem.Tools();
            // F10 Form Arama Geldiği Bilgiler Stok Hareket Foyu formda te çarpı tuşu ile geri geldiğinde
            //ekranda tekrar göstermek için kullanıyoruz.
            if (!string.IsNullOrEmpty(stokKodu))
            {
                // A non-empty code passed in is put back on screen together with its name, without
                // being checked. The unit captions are not reloaded until Enter is pressed in the
                // code field.
                txtstokkodu.Text = stokKodu;
                txtstokismi.Text = stokIsmi;
            }

        }


        /// <summary>
        /// Schemadan çekilen tüm alanların DataTable olarak okunmasıdır
        /// Stok Hareket Foyu formu Schemadan çekilen Hareket bilgilerini Datatable ta toplayarak
        /// Stok Modelindeki Sorgu ile Stok hareketi alanlarına göstermek için kullanılır
        /// </summary>
        /// <returns></returns>
        public DataTable Listele()
        {
            // Listele fetches the movement rows through the model, then fills the sixteen total
            // labels (four per unit) with separate SQL queries. It returns the rows, or null after
            // showing a message when the service call or the stock card read fails.
            DataTable dtResult = new DataTable();
            // All parameters come straight from the screen. The same object feeds the service call
            // and the sixteen SQL queries, so every figure uses one code, one range and one
            // warehouse text.
            mdl_86_stokfoy.StokFoy parstok = new mdl_86_stokfoy.StokFoy();
                parstok.Stokkod = txtstokkodu.Text;
                // Only the date part is kept, so the range covers whole days: a start picked at
                // 15:30 becomes midnight of the same day. The same two values go to the service
                // call and to every SQL query below.
                parstok.Ilktarih = dtIlkTarih.DateTime.Date;
                parstok.Sontarih = dtSonTarih.DateTime.Date;
                // The warehouse text is passed on exactly as it stands. It can be a single code
                // from the saved parameter, a comma list such as "1,4" from the lookup, or empty
                // when every warehouse was picked.
                parstok.Depono = txtdepo.Text;
            DefaultReturn df = mdl.Listele(parstok);
            // Hata verdiğinde Ekran bilgi belirtir httprequest hataları.
            if (!df.Basarili)
            {
                // The loading screen is closed before the message so the message box is not left
                // behind it. The method then returns null, so callers must treat null as nothing
                // to show. The labels keep whatever they showed before.
                SharedForms.Loading.Close();
                _form.Enabled = false;
                tl.MesajGoster(this.Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); // error message
                _form.Enabled = true;
                return null;
            }

            // The service sends its rows as JSON, and Newtonsoft rebuilds the DataTable, inferring
            // column types from the values it reads. This table is what the method returns on
            // success.
            dtResult = JsonConvert.DeserializeObject<DataTable>(df.Sonuc);


            //--------------------------Stok Kartının Birim Bilgilerinin Okunması-----------------------
            
            DefaultReturn dr = mdlstok.ReadData(o, txtstokkodu.Text);
          
          // A failed stock card read also returns null, after dtResult was already filled; no
          // label is updated in that case.
          if (!dr.Basarili)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); // error message
                this.Enabled = true;
                return null;
            }

            STOKLAR stk = JsonConvert.DeserializeObject<STOKLAR>(dr.Sonuc);

            //--------------------------------------Stok Hareketlerinin Okunması---------------------------------------

            #region Birim 1 Biriminin Hareket  bilgilerin Okunması


            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                // Every total opens its own connection, and the using block closes it before the
                // next query. An exception from any query is not caught inside Listele and reaches
                // the caller. By then, the labels of the earlier queries have already been
                // updated.
                connection.Open();
                // Each connection is switched to the ERP database named in the session before the
                // query runs. dbo.fn_StokFoy is resolved against the current database, which need
                // not be the one the connection string opens.
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                    // A timeout of 0 lets the command wait without limit. Listele also writes to
                    // layout labels, so it runs on the UI thread, and the screen stays blocked
                    // until all sixteen queries have returned.
                    command.CommandTimeout = 0;
                    // Besides the range itself, the function is also given the day before the
                    // start date. Only rows marked '_DEVİR_' are summed here, which gives unit 1's
                    // carried-over amount. When no row matches, SUM returns NULL, and that value
                    // goes through getdeci before it is shown.
                    command.CommandText = "Select sUM([msg_S_0165\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo) " +
                                                               " where msg_S_0094 = '_DEVİR_'";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@userid", o.session.userid);
                    command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                    command.Parameters.AddWithValue("@depo", parstok.Depono);
                    command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                    command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);
                
                //--------------------------Stok Hareketlerinin Devir Bilgilerinin Okunması-----------------------

                //Devir Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_1devreden.Text = Convert.ToString(getdeci(BirimSonuc));
                // N2 gives thousands separators and two decimals in the current culture. For
                // example, 1234.5 shows as "1.234,50" under Turkish settings and "1,234.50" under
                // English ones.
                lbl_1devreden.Text = String.Format("{0:N2}", BirimSonuc);
                //Devir Bilgileri görülecek şekilde aktif edilmesi
                lbl_1devreden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                // Received totals count only rows that are both 'Giriş' and 'Normal'.
                command.CommandText = "Select SUM([msg_S_0163\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo) " +
                                      "where msg_S_0888 = 'Giriş' AND msg_S_0097 = 'Normal'";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@userid", o.session.userid);
                    command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                    command.Parameters.AddWithValue("@depo", parstok.Depono);
                    command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                    command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //--------------------------Stok hareketlerinin Giriş Bilgilerinin Okunması-----------------------


                //Giriş Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_1giren.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_1giren.Text = String.Format("{0:N2}", BirimSonuc);

                //Giren Bilgileri görülecek şekilde Devre dışı yapılması
                lbl_1giren.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                //Giren Bilgileri görülecek şekilde aktif edilmesi
                lbl_1giren.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            }

            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                command.CommandText = "Select SUM([msg_S_0164\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo) " +
                                      "where msg_S_0888 = 'Çıkış' AND msg_S_0097 = 'Normal' or msg_S_0097 = 'İade' ";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@userid", o.session.userid);
                command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                command.Parameters.AddWithValue("@depo", parstok.Depono);
                command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //--------------------------Stok Hareketlerinin Çıkış Bilgilerin Okunması-----------------------


                //Çıkış Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_1cikan.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_1cikan.Text = String.Format("{0:N2}", BirimSonuc);
                //Çıkış Bilgileri görülecek şekilde aktif edilmesi
                lbl_1cikan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();

                command.CommandTimeout = 0;
                // With no WHERE clause, this sums the column over every row the function returns
                // for the range, the carry-over row included.
                command.CommandText = "Select SUM([msg_S_0165\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo)";
                   command.Parameters.Clear();
                   command.Parameters.AddWithValue("@userid", o.session.userid);
                   command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                   command.Parameters.AddWithValue("@depo", parstok.Depono);
                   command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                   command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //--------------------------Stok Hareketlerinin Kalan Bilgilerin Okunması-----------------------

                //Kalan Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_1kalan.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_1kalan.Text = String.Format("{0:N2}", BirimSonuc);
                //Kalan Bilgileri görülecek şekilde aktif edilmesi
                lbl_1kalan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            #endregion

            #region Birim 2 Biriminin Hareket Bilgilerin Okunması
            //--------------------------Stok Hareketlerinin Devir Bilgilerin Okunması-----------------------
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                // Unit 2 repeats unit 1's four queries against its own columns. The order
                // carry-over, received, issued, remaining matches the label rows in each unit
                // group.
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                // The column names contain a backslash, and for units 2 to 4 also a leading '#',
                // so they must stay inside square brackets.
                command.CommandText = "Select SUM([#msg_S_0169\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo) " +
                                      "  where msg_S_0094 = '_DEVİR_'";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@userid", o.session.userid);
                command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                command.Parameters.AddWithValue("@depo", parstok.Depono);
                command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //Devir Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_2devreden.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_2devreden.Text = String.Format("{0:N2}", BirimSonuc);
                //Devir Bilgileri görülecek şekilde aktif edilmesi
                lbl_2devreden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            //--------------------------Stok Hareketlerinin Giriş Bilgilerin Okunması-----------------------


            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                command.CommandText = "Select SUM([#msg_S_0167\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo) " +
                                       "where msg_S_0888 = 'Giriş' AND msg_S_0097 = 'Normal'";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@userid", o.session.userid);
                command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                command.Parameters.AddWithValue("@depo",parstok.Depono);
                command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //Giriş Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_2giren.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_2giren.Text = String.Format("{0:N2}", BirimSonuc);
                //Giriş Bilgileri görülecek şekilde aktif edilmesi
                lbl_2giren.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            //--------------------------Stok Hareketlerinin Çıkış Bilgilerin Okunması-----------------------
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                command.CommandText = "Select SUM([#msg_S_0168\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo) " +
                                      "where msg_S_0888 = 'Çıkış' AND msg_S_0097 = 'Normal' or msg_S_0097 = 'İade' ";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@userid", o.session.userid);
                command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                command.Parameters.AddWithValue("@depo", parstok.Depono);
                command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //Çıkış Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_2cikan.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_2cikan.Text = String.Format("{0:N2}", BirimSonuc);
                //Çıkış Bilgileri görülecek şekilde aktif edilmesi
                lbl_2cikan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            //--------------------------Stok Hareketlerinin Kalan Bilgilerin Okunması-----------------------
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                command.CommandText = "Select SUM([#msg_S_0169\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo)";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@userid", o.session.userid);
                command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                command.Parameters.AddWithValue("@depo", parstok.Depono);
                command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //Kalan Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_2kalan.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_2kalan.Text = String.Format("{0:N2}", BirimSonuc);
                //Kalan Bilgileri görülecek şekilde aktif edilmesi
                lbl_2kalan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            #endregion

            #region Birim 3 Biriminin Hareket Bilgilerin Okunması
            //--------------------------Stok Hareketlerinin Devir Bilgilerin Okunması-----------------------
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                // Unit 3 follows the same four-query pattern, with its own columns and labels.
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                command.CommandText = "Select SUM([#msg_S_0173\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo) " +
                                      "  where msg_S_0094 = '_DEVİR_'";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@userid", o.session.userid);
                command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                command.Parameters.AddWithValue("@depo", parstok.Depono);
                command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //Devir Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_3devreden.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_3devreden.Text = String.Format("{0:N2}", BirimSonuc);
                //Devir Bilgileri görülecek şekilde aktif edilmesi
                lbl_3devreden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            //--------------------------Stok Hareketlerinin Giriş Bilgilerin Okunması-----------------------
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                command.CommandText = "Select SUM([#msg_S_0171\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo) " +
                                      "where msg_S_0888 = 'Giriş' AND msg_S_0097 = 'Normal'";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@userid", o.session.userid);
                command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                command.Parameters.AddWithValue("@depo", parstok.Depono);
                command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //Giriş Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_3giren.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_3giren.Text = String.Format("{0:N2}", BirimSonuc);
                //Giriş Bilgileri görülecek şekilde aktif edilmesi
                lbl_3giren.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            //--------------------------Stok Hareketlerinin Çıkış Bilgilerin Okunması-----------------------
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                command.CommandText = "Select SUM([#msg_S_0172\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo) " +
                                      "where msg_S_0888 = 'Çıkış' AND msg_S_0097 = 'Normal' or msg_S_0097 = 'İade' ";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@userid", o.session.userid);
                command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                command.Parameters.AddWithValue("@depo", parstok.Depono);
                command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //Çıkış Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_3cikan.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_3cikan.Text = String.Format("{0:N2}", BirimSonuc);
                //Çıkış Bilgileri görülecek şekilde aktif edilmesi
                lbl_3cikan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            //--------------------------Stok Hareketlerinin Kalan Bilgilerin Okunması-----------------------
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                command.CommandText = "Select SUM([#msg_S_0173\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo)";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@userid", o.session.userid);
                command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                command.Parameters.AddWithValue("@depo", parstok.Depono);
                command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //Kalan Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_3kalan.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_3kalan.Text = String.Format("{0:N2}", BirimSonuc);
                //Kalan Bilgileri görülecek şekilde aktif edilmesi
                lbl_3kalan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            #endregion

            #region Birim 4 Biriminin Hareket Bilgilerin Okunması
            //--------------------------Stok Hareketlerinin Devir Bilgilerin Okunması-----------------------
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                // Unit 4 follows the same four-query pattern, with its own columns and labels.
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                command.CommandText = "Select SUM([#msg_S_0178\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo) " +
                                      "  where msg_S_0094 = '_DEVİR_'";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@userid", o.session.userid);
                command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                command.Parameters.AddWithValue("@depo", parstok.Depono);
                command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //Devir Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_4devreden.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_4devreden.Text = String.Format("{0:N2}", BirimSonuc);
                //Devir Bilgileri görülecek şekilde aktif edilmesi
                lbl_4devreden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            //--------------------------Stok Hareketlerinin Giriş Bilgilerin Okunması-----------------------
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                command.CommandText = "Select SUM([#msg_S_0176\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo) " +
                                      "where msg_S_0888 = 'Giriş' AND msg_S_0097 = 'Normal'";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@userid", o.session.userid);
                command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                command.Parameters.AddWithValue("@depo", parstok.Depono);
                command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //Giriş Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_4giren.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_4giren.Text = String.Format("{0:N2}", BirimSonuc);
                //Giriş Bilgileri görülecek şekilde aktif edilmesi
                lbl_4giren.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            //--------------------------Stok Hareketlerinin Çıkış Bilgilerin Okunması-----------------------
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                command.CommandText = "Select SUM([#msg_S_0177\\T])" +
                                      " FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo) " +
                                      "where msg_S_0888 = 'Çıkış' AND msg_S_0097 = 'Normal' or msg_S_0097 = 'İade' ";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@userid", o.session.userid);
                command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                command.Parameters.AddWithValue("@depo", parstok.Depono);
                command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //Çıkış Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_4cikan.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_4cikan.Text = String.Format("{0:N2}", BirimSonuc);
                //Çıkış Bilgileri görülecek şekilde aktif edilmesi
                lbl_4cikan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            //--------------------------Stok Hareketlerinin Kalan Bilgilerin Okunması-----------------------
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(o.session.erp.erpdbname);
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                command.CommandText = "Select SUM([#msg_S_0178\\T]) FROM dbo.fn_StokFoy(@stokkod, DATEADD(day, -1, @ilktarih), @ilktarih, @sontarih, 0, @depo)";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@userid", o.session.userid);
                command.Parameters.AddWithValue("@stokkod", parstok.Stokkod);
                command.Parameters.AddWithValue("@depo", parstok.Depono);
                command.Parameters.AddWithValue("@ilktarih", parstok.Ilktarih);
                command.Parameters.AddWithValue("@sontarih", parstok.Sontarih);

                //Kalan Birim Değerlerini Bulduğu Metod Sonucu
                decimal BirimSonuc = Tools.getdeci(command.ExecuteScalar());

                lbl_4kalan.Text = Convert.ToString(getdeci(BirimSonuc));
                lbl_4kalan.Text = String.Format("{0:N2}", BirimSonuc);
                //Kalan Bilgileri görülecek şekilde aktif edilmesi
                lbl_4kalan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            #endregion


            return dtResult;

        }

        /// <summary>
        /// DataTable deki Datanın giriş çıkış filtrelerini yaparak toplam hesabını bulma ve dön
        /// Stok modelden oluşan dtSourceHareketFoy dan çekilen giriş çıkış ve kalan hareket alanlarının toplanma metodu
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="expression"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public decimal BirimHesapla(DataTable dataTable, string expression, string filter)
        {
            decimal TotalGiren;

            TotalGiren = new decimal();

            // DataTable.Compute takes an aggregate expression such as "Sum(Col)" and a row filter
            // in DataView syntax. It gives DBNull when no row matches the filter.
            TotalGiren = getdeci(dataTable.Compute(expression, filter));

            TotalGiren = new decimal();
            return TotalGiren;
        }



        #endregion

        #region F10 Arama butonları

        /// <summary>
        /// Stok Hareket Foyu Formdaki (Stok kodu) yazılan Stok Kodunun bilgilerini Arama yapmak için F10 ve Tıklama işlemi tanımlar
        /// Stok Modelinde ki Stok kodu Arama Metodunu kullanır ve Stok koda ile Pencereyi Açar
        /// Çıkan değerlerle stok arama işlemi gerçekleşir.
        /// Stok Hareketi yapılacak işlemler belirlenir.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtstokkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(o, _form);
                // The text currently in the field is sent as the search term, whether partial,
                // complete or empty.
                DefaultReturn d = mdlstok.StokKoduArama(o, this.Tag.Tamsayi(), txtstokkodu.Text, 0);
                if (!d.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The control is disabled while the message is open, so no other search can be
                    // started from it in the meantime.
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dttable = JsonConvert.DeserializeObject<DataTable>(d.Sonuc);


                UserControl.F10 form = new UserControl.F10(dttable, this.Size, this.Location);

                // The loading screen is closed before the modal lookup opens, so it never covers
                // the dialog.
                SharedForms.Loading.Close();
                form.ShowDialog();
                if (form.selected)
                {
                    // The first column of the chosen row becomes the stock code.
                    txtstokkodu.Text = Tools.getstring(form.GetValue(0)); //Adı
                    // The Enter handler is called directly with a synthetic Return key, so the
                    // name and unit captions load the same way as for typed input. The sender is
                    // null, which the handler does not use.
                    txtstokkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                    // F10 dan Gelen Sonuca shift + Enter Event triger Edilir.
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                form.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception, including a failed deserialization, is shown in full with its
                // stack trace. The control stays disabled while the message is open.
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); // error message
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Stok Hareket Foyu Formdaki (Stok kodu) yazılan Stok Kodunun bilgilerini Arama yapmak için F10 ve Tıklama işlemi tanımlar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtstokkodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(txtstokkodu.Text))
                    {
                        DefaultReturn dr = mdlstok.ReadData(o, txtstokkodu.Text);
                        if (!dr.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        STOKLAR stk = JsonConvert.DeserializeObject<STOKLAR>(dr.Sonuc);

                        //Stok kartları birim bilgilerini birimi adına ataması-----------------

                        //Varsayılan Birimler
                        grpbirincibirim.Text = "BİRİM 1";
                        grpikincibirim.Text = "BİRİM 2";
                        grpucuncubirim.Text = "BİRİM 3";
                        grpdorduncubirim.Text = "BİRİM 4";

                        txtstokismi.Text = stk.sto_isim;
                        grpbirincibirim.Text = stk.sto_birim1_ad;
                        grpikincibirim.Text = stk.sto_birim2_ad;

                        if (stk.sto_birim2_ad != "")
                        {
                            grpikincibirim.Text = stk.sto_birim2_ad;
                        }

                        // Only an exactly empty name keeps the default caption here; units 1 and 2
                        // above take the card's names as they come.
                        if (stk.sto_birim3_ad != "")
                        {
                            grpucuncubirim.Text = stk.sto_birim3_ad;
                        }

                        if (stk.sto_birim4_ad != "")
                        {
                            grpdorduncubirim.Text = stk.sto_birim4_ad;
                        }


                    }
                    
                    // Focus moves to the name field on Enter even when the code is empty and
                    // nothing was looked up.
                    txtstokismi.Focus();
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); // error message
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Stok Hareket Foyu Formdaki (Stok adı) yazılan Stok Adının bilgilerini Arama yapmak için F10 ve Tıklama işlemi tanımlar
        /// Stok Modelinde ki Stok ismi Arama Metodunu kullanır ve Stok adı ile Pencereyi Açar
        /// Çıkan değerlerle stok arama işlemi gerçekleşir.
        /// Stok Hareketi yapılacak işlemler belirlenir.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtstokismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(o, _form);
                DefaultReturn d = mdlstok.StokIsmiArama(o, this.Tag.Tamsayi(), txtstokismi.Text, 0);
                if (!d.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dttable = JsonConvert.DeserializeObject<DataTable>(d.Sonuc);

                UserControl.F10 form = new UserControl.F10(dttable, this.Size, this.Location);

                SharedForms.Loading.Close();
                form.ShowDialog();
                if (form.selected)
                {
                    // The name search fills the stock code field, not the name. The Enter call
                    // below then reads the card and writes the card's own name into the name
                    // field.
                    txtstokkodu.Text = Tools.getstring(form.GetValue(0)); //Adı
                    txtstokkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                    // F10 dan Gelen Sonuca shift + Enter Event triger Edilir.
                }
                form.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); // error message
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Stok Hareket Foyu Formdaki (Stok adı) alanında Enter tuşuna basıldığında Depo alanına geçilir.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtstokismi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtdepo.Focus();
            }
        }

        #endregion

        #region Depo Okunması ve (Enter) Filtreleme işlemi



        /// <summary>
        /// Depo değer okunması 
        /// </summary>
        private void GetParameters()
        {
            // GetParameters reads the saved value through _form.Tag, so Init must have set _form
            // before the control's Load event fires. The lookup is made for the current session
            // user and for this screen.
            Params.Parametre _depoParam = _prm.ParametreOku(o, _form.Tag.Tamsayi(), o.session.userid, 0, enumarations.ParametreNo.DEPOKODU);
            // A result whose Tamsayi value is not above zero leaves the warehouse field as it was.
            if (_depoParam.sonuc.Tamsayi() > 0)
            {
                txtdepo.Text = _depoParam.sonuc.ToString();
            }
        }

        #endregion

        #region Tarih Filtreleme işlemi

        /// <summary>
        /// Tarih Aralığının günleri aralıklandırılır.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StokHareketFoyu_Load(object sender, EventArgs e)
        {

            // The range defaults to the whole current calendar year, 1 January to 31 December.
            dtIlkTarih.DateTime = new DateTime(DateTime.Now.Year, 1, 1);
            dtSonTarih.DateTime = new DateTime(DateTime.Now.Year, 12, 31);

            #region Stok hareketi formda gösterilen alanların başlangıçta gizlenmesi
            // All sixteen value labels start hidden. Listele makes each one visible once its total
            // has been written.
            lbl_1devreden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lbl_1giren.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lbl_1cikan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lbl_1kalan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            //İkinci teki
            lbl_2devreden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lbl_2giren.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lbl_2cikan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lbl_2kalan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            //Üçüncüdeki
            lbl_3devreden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lbl_3giren.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lbl_3cikan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lbl_3kalan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Dördüncüdeki
            lbl_4devreden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lbl_4giren.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lbl_4cikan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lbl_4kalan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            #endregion

            // A saved warehouse code, when its value is above zero, is placed in the field after
            // the dates and labels are set.
            GetParameters();
        }

        #endregion


        /// <summary>
        /// Burada Stok Hareket Foyu Formdaki (İlk Tarih) alanında Enter bastığında Son Tarih alanına geçilir.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtIlkTarih_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter walks the fields in order: start date, end date, stock code, stock name,
                // warehouse.
                dtSonTarih.Focus();
            }
        }

        /// <summary>
        /// Burada Stok Hareket Foyu Formdaki (Son Tarih) alanında Enter bastığında Stok Kodu alanına geçilir.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtSonTarih_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtstokkodu.Focus();
            }
        }

        /// <summary>
        /// Stok Hareket Foyu Formdaki (Depo) tuşuna event eder ve F10 formunu açar içeriğini tıklayıp depoyu seçersek form üzerine depo kodu bilgisi gelir.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtdepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The warehouse lookup sends no search text, unlike the stock lookups; it only
                // passes the session and this screen's Tag.
                SharedForms.Loading.Show(o, _form);
                DefaultReturn d = mdldepo.DepoArama(o, this.Tag.Tamsayi());
                if (!d.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dttable = JsonConvert.DeserializeObject<DataTable>(d.Sonuc);

                UserControl.F10 form = new UserControl.F10(dttable, this.Size, this.Location, true, false);

                SharedForms.Loading.Close();
                form.ShowDialog();
                if (form.selected)
                {
                    string sonuc = String.Empty;
                    //Çoklu Seçim Yapıldığında Yapılacak Grid Filtreleme Dizisi
                    int[] rows = form.GetSelectedRows();
                    // Grid'deki toplam satır sayısı
                    int count = form.gridviewf10.RowCount;
                    //Grid'deki tüm satırların seçilip seçilmediği kontrol ediliyor.
                    if (count == rows.Length)
                    {
                        sonuc = string.Empty;
                    }
                    else
                    {
                        sonuc = string.Empty;
                        // Otherwise the first column of each selected row is read as an integer
                        // and joined with commas. Rows with codes 1 and 4 give "1,4," before the
                        // trailing comma is removed.
                        for (int i = 0; i < rows.Count(); i++)
                        {
                            int deger = form.GetRowCellValue(rows[i], 0).Tamsayi();

                            sonuc = sonuc + deger.ToString() + ",";
                        }

                        // The length check covers a selection with no rows, which leaves an empty
                        // string.
                        if (sonuc.Length > 0)
                        {
                            sonuc = sonuc.Remove(sonuc.Length - 1);
                        }
                    }
                    // The field changes only when the dialog reports a selection; cancelling keeps
                    // the previous warehouses.
                    txtdepo.Text = sonuc;

                }
                form.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); // error message
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Seçili ürünü shift+enter ile seçildiğini belirler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtdepo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the warehouse field only raises DepoKeyDown for the host. If no handler
                // is attached, the key does nothing here.
                if (DepoKeyDown != null)
                {
                    DepoKeyDown(this, e);
                }
            }

        }

        /// <summary>
        /// Stok Hareket Foyu Formda (SonrakiStok) Listede sonraki stok kaydına tıkladığında Moddelde ki Sonraki stok içerisindeki
        /// sorguyla Sonraki stok Stok doğan gelen bilgileri arama Metodu ile eşleşen Stokları formdaki Sonraki stok buttonuyla Gösterir ve bityeleri açılır.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSonrakiStok_Click(object sender, EventArgs e)
        {
            try
            {

                // The model is asked for the code after the current one. An empty answer means
                // there is none: "Son Stok Kaydı!" is shown and the field keeps its current code.
                DefaultReturn d = mdl.SonrakiStok(o, txtstokkodu.Text);
                if (!d.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); // error message
                    this.Enabled = true;
                    return;
                }

                string stokkodu = Tools.getstring(d.Sonuc);

                if (stokkodu == "")
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Son Stok Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning); // error message
                    this.Enabled = true;
                    return;
                }

                txtstokkodu.Text = stokkodu.ToString();
                // The captions are refreshed before btnBackNextClick is raised, so a host handler
                // already sees the new code, name and unit names.
                txtstokkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                if (btnBackNextClick != null)
                {
                    btnBackNextClick(this, e);
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); // error message
                this.Enabled = true;
            }

        }

        /// <summary>
        /// Stok Hareket Foyu Formda (OncekiStok) Listede Önceki stok kaydına tıkladığında Moddelde ki OncekiStok içerisindeki
        /// sorguyla Önceki stok Stok doğan gelen bilgileri arama Metodu ile eşleşen Stokları formdaki OncekiStok buttonuyla Gösterir ve bityeleri açılır.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOncekiStok_Click(object sender, EventArgs e)
        {
            try
            {
                // This follows the same flow as the next button in the other direction; an empty
                // answer shows "İlk Stok Kaydı!" and leaves the code unchanged.
                DefaultReturn d = mdl.OncekiStok(o, txtstokkodu.Text);
                if (!d.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); // error message
                    this.Enabled = true;
                    return;
                }

                string stokkodu = Tools.getstring(d.Sonuc);

                if (stokkodu == "")
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "İlk Stok Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning); // error message
                    this.Enabled = true;
                    return;
                }

                txtstokkodu.Text = stokkodu.ToString();
                txtstokkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                if (btnBackNextClick != null)
                {
                    btnBackNextClick(this, e);
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); // error message
                this.Enabled = true;
            }
        }
        
    }
}
