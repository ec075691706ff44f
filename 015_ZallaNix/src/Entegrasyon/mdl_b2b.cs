/*
 * Gives a B2B portal read access to ERP data (users, stock, customers, addresses, account and
 * stock movements, orders, route plans, products) and lets it update portal users and create sales
 * orders. Each public operation reads the session's localdencalis flag. When it is set, the
 * operation runs its Lokal twin against SQL Server; otherwise it forwards the same arguments as
 * strings to the matching apireel/api_B2B route through StaticClasses.GetApiSonuc2. Every Lokal
 * method opens its own connection, switches database, and returns a DefaultReturn whose Sonuc
 * holds JSON rows, a message or exception text, with Basarili marking success. Order creation is
 * the only multi-step write, and it runs in a single transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ZallaNix.OrtakTanimlar;
using DalleDex;
using DalleDex.Structure;
using DalleDex.SystemTables;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using WelmeVia.MIKRO.Ortak;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// Works as a pair-per-operation facade. A public method picks local or remote execution, and
    /// its Lokal method does the SQL work, so both paths return the same DefaultReturn shape to
    /// callers.
    /// </summary>
    public class mdl_b2b : BaseModel
    {

        #region Models


        /// <summary>
        /// Order payload accepted by CreateOrder. For the remote path it is serialized whole to
        /// JSON; locally it is read field by field and turned into SIPARISLER rows.
        /// </summary>
        public class CreateOrderDto
        {
            /// <summary>
            /// Customer code looked up in CARI_HESAPLAR; an unknown code aborts the order before
            /// anything is written.
            /// </summary>
            public string CariKodu { get; set; }
            /// <summary>
            /// Becomes the order document's sequence number under the fixed series, and is also the
            /// key for the duplicate-order check.
            /// </summary>
            public int orderId { get; set; }
            /// <summary>
            /// Only the date part is kept; it fills both the order date and the document date.
            /// </summary>
            public DateTime orderDate { get; set; }
            /// <summary>
            /// Only the date part is checked: it may not be in the past, and after 17:00 it may not
            /// be today or tomorrow.
            /// </summary>
            public DateTime deliveryDate { get; set; }
            public string currency { get; set; }
            public string orderStatus { get; set; }
            /// <summary>
            /// Must match an adr_adres_no of the customer in CARI_HESAP_ADRESLERI, and is copied to
            /// every order line.
            /// </summary>
            public int shippingAddressId { get; set; }
            /// <summary>
            /// One SIPARISLER row is written per element, in list order; a null list throws inside
            /// the transaction and rolls it back.
            /// </summary>
            public List<OrderDetail> orderDetail { get; set; }

        }
        /// <summary>
        /// One order line of CreateOrderDto.
        /// </summary>
        public class OrderDetail
        {
            /// <summary>
            /// Stored as sip_SpecRECno on the inserted line.
            /// </summary>
            public int orderLineId { get; set; }
            /// <summary>
            /// Must exist in STOKLAR, or the whole order is rolled back.
            /// </summary>
            public string productCode { get; set; }
            public int quantity { get; set; }
            /// <summary>
            /// Unit price including VAT; the code divides it by the VAT multiplier to get the net
            /// unit price.
            /// </summary>
            public decimal price { get; set; }
            /// <summary>
            /// Percentage; it may not exceed the product's sto_maxiskonto_orani.
            /// </summary>
            public int discountRate { get; set; }
            /// <summary>
            /// VAT percentage, matched against vryuzde in vw_GendataVergi to find the tax pointer.
            /// </summary>
            public decimal vat { get; set; }

        }

        #endregion



        /// <summary>
        /// Passes the session objects to BaseModel; the o and session members used throughout this
        /// class come from there.
        /// </summary>
        public mdl_b2b(Oturum o, SessionUser session) : base(o, session)
        {
        }

        #region Kullanıcı Servisi

        /// <summary>
        /// Returns all portal users as JSON rows, either locally or through the API.
        /// </summary>
        public DefaultReturn Kullanicilar()
        {
            DefaultReturn donen = new DefaultReturn();

            // The flag lives on o.session, while the remote call takes session.apipath and
            // session, so both objects must be populated.
            if (Tools.getbool(o.session.localdencalis))
            {
                // Local path: query the ERP database directly.
                donen = KullanicilarLokal();
            }
            else
            {
                // Remote path: no arguments, so an empty list is sent; the type name is passed
                // along with the session.
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_B2B/Kullanicilar", new List<string>(), session, GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Runs reelsp_B2B_Kullanicilar in the ERP database and serializes every returned row.
        /// </summary>
        public DefaultReturn KullanicilarLokal()
        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    // Opening before ChangeDatabase is required; ChangeDatabase throws on a closed
                    // connection.
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    // Procedures are resolved in the ERP database named by the session, not in the
                    // connection string's default database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets the command wait without limit, so long procedure runs
                    // are not cut off at the default 30 seconds.
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_B2B_Kullanicilar";                
                    cmd.Parameters.Clear();

                    var resultTable = new DataTable();
                    // Loads the whole result set into memory before converting it to JSON.
                    resultTable.Load(cmd.ExecuteReader());
                    donen.Sonuc = resultTable.tojson();
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to serialization, comes back as
                // Basarili false with the full exception text in Sonuc rather than as a thrown
                // exception.
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }
            return donen;
        }

        /// <summary>
        /// Updates a portal user's name, phone, e-mail and password; remotely the five values are
        /// sent in this same order.
        /// </summary>
        public DefaultReturn KullaniciGüncelle(string Kodu, string Adı, string Tel, string Eposta, string Sifre)
        {
            DefaultReturn donen = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donen = KullaniciGüncelleLokal(Kodu,Adı,Tel,Eposta,Sifre);
            }
            else
            {
                // Each argument goes through Tools.getstring so the API receives a list of
                // strings.
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_B2B/KullaniciGüncelle", new List<string> { Tools.getstring(Kodu), Tools.getstring(Adı), Tools.getstring(Tel), Tools.getstring(Eposta), Tools.getstring(Sifre) }, session, GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Reads the user row by code, overwrites four profile fields plus audit fields, and writes
        /// it back through REEL_KULLANICILAR.Update.
        /// </summary>
        public DefaultReturn KullaniciGüncelleLokal(string Kodu, string Adı, string Tel, string Eposta, string Sifre)
        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    // Unlike the read operations, this works in the session's master database,
                    // where REEL_KULLANICILAR is queried. No CommandTimeout is set, so the default
                    // applies.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // The table object is bound to cmd, and the same command is later passed to
                    // ReadData and Update.
                    REEL_KULLANICILAR REEL_KULLANICILAR = new REEL_KULLANICILAR(cmd);
                    // Checked after the connection is opened; the early return still disposes it
                    // through using.
                    if (string.IsNullOrEmpty(Kodu))
                    {
                        donen.Basarili = false;
                        donen.Sonuc = "Kullanıcı Kodunu Giriniz!";
                        return donen;
                    }

                    // The table name comes from the class name, so the class must keep the same
                    // name as the table.
                    cmd.CommandText = "select * from " + REEL_KULLANICILAR.GetType().Name + " with(nolock) where user_kod=@userkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userkod", Kodu);
                    // ReadData returning false means no row matched the code, and nothing is
                    // updated.
                    if (!REEL_KULLANICILAR.ReadData(cmd))
                    {
                        donen.Basarili = false;
                        donen.Sonuc = "Kullanıcı Kayıt Değil!";
                        return donen;
                    }

                    // The fields are overwritten unconditionally, so a caller must send every
                    // value, not only the changed ones.
                    REEL_KULLANICILAR.user_adi = Tools.getstring(Adı);
                    REEL_KULLANICILAR.user_cep = Tools.getstring(Tel);
                    REEL_KULLANICILAR.user_email = Tools.getstring(Eposta);
                    REEL_KULLANICILAR.user_sifre = Tools.getstring(Sifre);

                    REEL_KULLANICILAR.user_lastupdate = DateTime.Now;
                    // Records which session user made the change, converted to an integer.
                    REEL_KULLANICILAR.user_lastupuser = Tools.Tamsayi(session.userid);

                    // Update's own DefaultReturn is returned unchanged on failure, so its message
                    // reaches the caller.
                    donen = REEL_KULLANICILAR.Update(cmd);
                    if (!donen.Basarili)
                    {
                        return donen;
                    }
                    donen.Sonuc = "Kullanıcı Güncelleme Tamamlandı.";
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }
            return donen;
        }

        #endregion


        #region Stok Servisi

        /// <summary>
        /// Returns the stock list as JSON rows.
        /// </summary>
        public DefaultReturn Stoklar()
        {
            DefaultReturn donen = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donen = StoklarLokal();
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_B2B/Stoklar", new List<string>(), session, GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Runs reelsp_B2B_Stoklar with no parameters in the ERP database.
        /// </summary>
        public DefaultReturn StoklarLokal()
        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_B2B_Stoklar";

                    cmd.Parameters.Clear();

                    var resultTable = new DataTable();
                    resultTable.Load(cmd.ExecuteReader());
                    donen.Sonuc = resultTable.tojson();
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }
            return donen;
        }
        #endregion


        #region Carii ve Hareket Servisi

        /// <summary>
        /// Returns customers for the given representative code as JSON rows.
        /// </summary>
        public DefaultReturn Cariler(string Temcilci)
        {
            DefaultReturn donen = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donen = CarilerLokal(Temcilci);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_B2B/Cariler", new List<string> { Tools.getstring(Temcilci) }, session, GetType().ToString());
            }
            return donen;
        }

        public DefaultReturn CarilerLokal(string Temsilci)

        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_B2B_Cariler @Temsilci";
                    cmd.Parameters.Clear();
                    // AddWithValue infers the SQL type from the value, so a null string here is
                    // not converted to DBNull.
                    cmd.Parameters.AddWithValue("@Temsilci", Temsilci);

                    var resultTable = new DataTable();
                    resultTable.Load(cmd.ExecuteReader());
                    donen.Sonuc = resultTable.tojson();
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }
            return donen;
        }



        /// <summary>
        /// Returns the addresses of one customer; their address numbers are what
        /// CreateOrderDto.shippingAddressId must match.
        /// </summary>
        public DefaultReturn CariAdresleri(string CariKodu)
        {
            DefaultReturn donen = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donen = CariAdresleriLokal(CariKodu);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_B2B/CariAdresleri", new List<string> { Tools.getstring(CariKodu) }, session, GetType().ToString());
            }
            return donen;
        }

        /// <summary>
        /// Runs reelsp_B2B_CariAdresleri for the given customer code.
        /// </summary>
        public DefaultReturn CariAdresleriLokal(string CariKodu)

        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_B2B_CariAdresleri @CariKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CariKodu", CariKodu);

                    var resultTable = new DataTable();
                    resultTable.Load(cmd.ExecuteReader());
                    donen.Sonuc = resultTable.tojson();
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }
            return donen;
        }


        /// <summary>
        /// Returns a customer's account movements between two dates. Remotely, the dates are sent
        /// in Tools.getstring's text form.
        /// </summary>
        public DefaultReturn CariHareketFöyü(string CariKodu, DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn donen = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donen = CariHareketFöyüLokal(CariKodu,IlkTarih,SonTarih);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_B2B/CariHareketFöyü", new List<string> { Tools.getstring(CariKodu), Tools.getstring(IlkTarih), Tools.getstring(SonTarih) }, session, GetType().ToString());
            }
            return donen;
        }

        /// <summary>
        /// Runs reelsp_B2B_CariHareketFöyü; the full DateTime values, time included, are passed as
        /// parameters.
        /// </summary>
        public DefaultReturn CariHareketFöyüLokal(string CariKodu, DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_B2B_CariHareketFöyü @CariKodu,@IlkTarih,@SonTarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CariKodu", CariKodu);
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);

                    var resultTable = new DataTable();
                    resultTable.Load(cmd.ExecuteReader());
                    donen.Sonuc = resultTable.tojson();
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }
            return donen;
        }


        /// <summary>
        /// Returns a customer's stock movements between two dates.
        /// </summary>
        public DefaultReturn CariStokHareketFöyü(string CariKodu, DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn donen = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donen = CariStokHareketFöyüLokal(CariKodu, IlkTarih, SonTarih);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_B2B/CariStokHareketFöyü", new List<string> { Tools.getstring(CariKodu), Tools.getstring(IlkTarih), Tools.getstring(SonTarih) }, session, GetType().ToString());
            }
            return donen;
        }

        /// <summary>
        /// Same pattern as the account statement, calling reelsp_B2B_CariStokHareketFöyü with the
        /// code and date range.
        /// </summary>
        public DefaultReturn CariStokHareketFöyüLokal(string CariKodu, DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_B2B_CariStokHareketFöyü @CariKodu,@IlkTarih,@SonTarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CariKodu", CariKodu);
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);

                    var resultTable = new DataTable();
                    resultTable.Load(cmd.ExecuteReader());
                    donen.Sonuc = resultTable.tojson();
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }
            return donen;
        }

        #endregion


        #region Sipariş Hareket Servisi

        /// <summary>
        /// Returns a customer's orders between two dates; the series and sequence from a returned
        /// row can be passed to SiparisHareketFöyüDetay.
        /// </summary>
        public DefaultReturn SiparisHareketFöyü(string CariKodu,DateTime IlkTarih,DateTime SonTarih)
        {
            DefaultReturn donen = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donen = SiparisHareketFöyüLokal(CariKodu, IlkTarih, SonTarih);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_B2B/SiparisHareketFöyü", new List<string> { Tools.getstring(CariKodu),Tools.getstring(IlkTarih),Tools.getstring(SonTarih)}, session, GetType().ToString());
            }
            return donen;
        }

        /// <summary>
        /// Runs reelsp_B2B_SiparisHareketFöyü for the customer and date range.
        /// </summary>
        public DefaultReturn SiparisHareketFöyüLokal(string CariKodu, DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_B2B_SiparisHareketFöyü @CariKodu,@IlkTarih,@SonTarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CariKodu", CariKodu);
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih);

                    var resultTable = new DataTable();
                    resultTable.Load(cmd.ExecuteReader());
                    donen.Sonuc = resultTable.tojson();
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }
            return donen;
        }
        /// <summary>
        /// Returns the lines of one order document, identified by series and sequence number, such
        /// as an order written by CreateOrder under series B2B.
        /// </summary>
        public DefaultReturn SiparisHareketFöyüDetay(string Seri, int Sira)
        {
            DefaultReturn donen = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donen = SiparisHareketFöyüDetayLokal(Seri, Sira);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_B2B/SiparisHareketFöyüDetay", new List<string> { Tools.getstring(Seri), Tools.getstring(Sira) }, session, GetType().ToString());
            }
            return donen;
        }

        /// <summary>
        /// Passes the series and sequence to reelsp_B2B_SiparisHareketFöyüDetay.
        /// </summary>
        public DefaultReturn SiparisHareketFöyüDetayLokal(string Seri, int Sira)
        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_B2B_SiparisHareketFöyüDetay @Seri,@Sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Seri", Seri);
                    cmd.Parameters.AddWithValue("@Sira", Sira);

                    var resultTable = new DataTable();
                    resultTable.Load(cmd.ExecuteReader());
                    donen.Sonuc = resultTable.tojson();
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }
            return donen;
        }
        #endregion


        /// <summary>
        /// Returns details for one stock item in the context of a given customer.
        /// </summary>
        public DefaultReturn StokDetay(string Stokkodu,string CariKodu)
        {
            DefaultReturn donen = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donen = StokDetayLokal(Stokkodu,CariKodu);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_B2B/StokDetay", new List<string> { Tools.getstring(Stokkodu), Tools.getstring(CariKodu)}, session, GetType().ToString());
            }
            return donen;
        }

        public DefaultReturn StokDetayLokal(string Stokkodu, string CariKodu)
        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_B2B_StokDetay @StokKodu,@CariKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StokKodu", Stokkodu);
                    cmd.Parameters.AddWithValue("@CariKodu", CariKodu);

                    var resultTable = new DataTable();
                    resultTable.Load(cmd.ExecuteReader());
                    donen.Sonuc = resultTable.tojson();
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }
            return donen;
        }



        /// <summary>
        /// Returns the route plan rows for a customer.
        /// </summary>
        public DefaultReturn CariRutPlan(string CariKodu)
        {
            DefaultReturn donen = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donen = CariRutPlanLokal(CariKodu);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_B2B/CariRutPlan", new List<string> { Tools.getstring(CariKodu) }, session, GetType().ToString());
            }
            return donen;
        }

        /// <summary>
        /// Runs reelsp_B2B_CariRutPlan for the customer code.
        /// </summary>
        public DefaultReturn CariRutPlanLokal(string CariKodu)
        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_B2B_CariRutPlan @CariKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CariKodu", CariKodu);

                    var resultTable = new DataTable();
                    resultTable.Load(cmd.ExecuteReader());
                    donen.Sonuc = resultTable.tojson();
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }
            return donen;
        }


        /// <summary>
        /// Returns the product list for a customer.
        /// </summary>
        public DefaultReturn Urunler(string CariKodu)
        {
            DefaultReturn donen = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donen = UrunlerLokal(CariKodu);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_B2B/Urunler", new List<string> { Tools.getstring(CariKodu) }, session, GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Runs reelsp_B2B_Urunler for the customer code.
        /// </summary>
        public DefaultReturn UrunlerLokal(string CariKodu)
        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_B2B_Urunler @CariKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CariKodu", CariKodu);

                    var resultTable = new DataTable();
                    resultTable.Load(cmd.ExecuteReader());
                    donen.Sonuc = resultTable.tojson();
                    donen.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }
            return donen;
        }



        /// <summary>
        /// Creates a sales order from the DTO. Locally it is written inside a transaction; remotely
        /// the whole DTO travels as one JSON string argument.
        /// </summary>
        public DefaultReturn CreateOrder(CreateOrderDto _CreateOrder)
        {
            DefaultReturn donen = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                donen = CreateOrderLokal(_CreateOrder);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_b2b/CreateOrder", new List<string> {Tools.tojson(_CreateOrder)}, session, GetType().ToString());
            }
            return donen;
        }

        /// <summary>
        /// Validates the customer, duplicates, delivery date and address, writes one SIPARISLER row
        /// per line, then one EVRAK_ACIKLAMALARI row, and commits only if every step succeeds. Any
        /// early return rolls back first.
        /// </summary>
        public DefaultReturn CreateOrderLokal(CreateOrderDto _CreateOrder)
        {            
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    // Table objects used as row buffers. Only CARI_HESAPLAR, CARI_HESAP_ADRESLERI,
                    // STOKLAR, SIPARIS and EVRAK_ACIKLAMALARI are read or written below.
                    CARI_HESAPLAR CARI_HESAPLAR = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI CARI_HESAP_ADRESLERI = new CARI_HESAP_ADRESLERI();
                    STOKLAR STOKLAR = new STOKLAR();
                    SIPARISLER SIPARIS = new SIPARISLER();
                    PARTILOT PARTILOT = new PARTILOT();
                    STOK_MARKALARI STOK_MARKALARI = new STOK_MARKALARI();
                    STOK_MODEL_TANIMLARI STOK_MODEL_TANIMLARI = new STOK_MODEL_TANIMLARI();
                    STOK_MUHASEBE_GRUPLARI STOK_MUHASEBE_GRUPLARI = new STOK_MUHASEBE_GRUPLARI();
                    STOK_ANA_GRUPLARI STOK_ANA_GRUPLARI = new STOK_ANA_GRUPLARI();
                    STOK_ALT_GRUPLARI STOK_ALT_GRUPLARI = new STOK_ALT_GRUPLARI();
                    EVRAK_ACIKLAMALARI EVRAK_ACIKLAMALARI = new EVRAK_ACIKLAMALARI();


                    // All later commands, including the NOLOCK lookups, run on this transaction,
                    // because cmd.Transaction is set once and cmd is reused throughout.
                    SqlTransaction tr = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tr;

                    // Every order from this path is filed under this series; orderId supplies the
                    // sequence number.
                    string SipSerino = "B2B";



                    try
                    {
                        // ReadData looks the customer up by code using the session's ERP version.
                        // On failure the order is rejected with code 120 in the message.
                        if (!CARI_HESAPLAR.ReadData(cmd, Tools.getstring(_CreateOrder.CariKodu), o.session.erp.erpversiyon).Basarili)
                        {
                            tr.Rollback();
                            donen.Sonuc = "120 Cari Hesap Bulunamadı.";
                            donen.Basarili = false;
                            return donen;
                        }

                        // Counts existing orders with the same series and sequence; any match
                        // means this orderId was already imported, so resending an order cannot
                        // create a duplicate document.
                        cmd.CommandText = "SELECT  COUNT(*) FROM  SIPARISLER WITH (NOLOCK) WHERE sip_evrakno_seri=@sip_evrakno_seri and sip_evrakno_sira=@sip_evrakno_sira ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sip_evrakno_seri", SipSerino);
                        cmd.Parameters.AddWithValue("@sip_evrakno_sira", Tools.Tamsayi(_CreateOrder.orderId));
                        int SipCount = Tools.Tamsayi(cmd.ExecuteScalar());                       
                        if (SipCount > 0)
                        {
                            tr.Rollback();
                            donen.Sonuc = "Siparis Daha Önce Kayıt Edilmiştir.";
                            donen.Basarili = false;
                            return donen;
                        }


                        // Compares dates only, so a delivery date of today passes this check at
                        // any hour.
                        if (Tools.getdate(_CreateOrder.deliveryDate).Date < DateTime.Now.Date)
                        {
                            tr.Rollback();
                            donen.Sonuc = "Geçmiş Teslim  Tarihi Giremezsiniz!";
                            donen.Basarili = false;
                            return donen;
                        }
                        // After 17:00, delivery must be at least two days out. Example: at 18:30
                        // on day D, delivery on D or D+1 is rejected, while D+2 passes. Before
                        // 17:00 on day D, delivery on D is allowed.
                        if ((DateTime.Now.Hour >= 17) && ((Tools.getdate(_CreateOrder.deliveryDate).Date == DateTime.Now.Date) || (Tools.getdate(_CreateOrder.deliveryDate).Date == DateTime.Now.Date.AddDays(1))))
                        {
                            tr.Rollback();
                            donen.Sonuc = "17:00 Sonra Teslim Tarihi Bugun Olamaz ve Yarin Olamaz!";
                            donen.Basarili = false;
                            return donen;
                        }

                        // Line number counter; the first inserted line gets 0, the second 1, and
                        // so on.
                        int mkilno = 0;
                        // Clears the buffer, then sets header fields once; the loop changes only
                        // line fields, so each inserted row repeats these header values.
                        SIPARIS.Temizle();
                        SIPARIS.sip_create_date = DateTime.Now;
                        SIPARIS.sip_lastup_date = DateTime.Now;
                        SIPARIS.sip_create_user = o.session.erp.erpuserno;
                        SIPARIS.sip_lastup_user = o.session.erp.erpuserno;
                        SIPARIS.sip_fileid = 21;
                        SIPARIS.sip_cins = 0;
                        SIPARIS.sip_projekodu = "";                      
                        SIPARIS.sip_evrakno_seri = SipSerino;
                        // Must be the same value used in the duplicate check above, or that check
                        // would not match stored orders.
                        SIPARIS.sip_evrakno_sira = Tools.Tamsayi(_CreateOrder.orderId);                    
                        SIPARIS.sip_tarih = Tools.getdate(_CreateOrder.orderDate).Date;                                              
                        SIPARIS.sip_belge_tarih = Tools.getdate(_CreateOrder.orderDate).Date;
                        SIPARIS.sip_teslim_tarih = Tools.getdate(_CreateOrder.deliveryDate).Date;                      
                        // Uses the code as stored in CARI_HESAPLAR rather than the raw DTO text.
                        SIPARIS.sip_musteri_kod = CARI_HESAPLAR.cari_kod;                       
                        SIPARIS.sip_satici_kod = Tools.getstring(o.session.userkod);

                        // Confirms that the shipping address belongs to this customer before any
                        // line is written.
                        cmd.CommandText = "select  top 1 * from CARI_HESAP_ADRESLERI with (nolock) where adr_cari_kod=@Cari and adr_adres_no=@adr_adres_no ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Cari", SIPARIS.sip_musteri_kod);
                        cmd.Parameters.AddWithValue("@adr_adres_no", Tools.Tamsayi(_CreateOrder.shippingAddressId));
                        if (!CARI_HESAP_ADRESLERI.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            tr.Rollback();
                            donen.Sonuc = "Siparis Adres No Tanımlı Değil.";
                            donen.Basarili = false;
                            return donen;
                        }

                        // The salesperson code written to the lines is the session's plasiyerkodu;
                        // this assignment replaces the userkod value set earlier.
                        SIPARIS.sip_satici_kod = Tools.getstring(o.session.plasiyerkodu);
                        


                        foreach (var item in _CreateOrder.orderDetail)
                        {
                            // Maps the line's VAT percentage to a tax pointer via vryuzde,
                            // converted to a byte for sip_vergi_pntr.
                            cmd.CommandText = "select  top 1 VERGI_NO from vw_GendataVergi WHERE vryuzde=@Yuzde";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Yuzde", Tools.getdeci(item.vat));
                            byte fvno = Tools.getbyte(cmd.ExecuteScalar());
                             
                            // Turns the tax pointer into a multiplier of 1 + rate/100; for
                            // example, a rate of 18 gives 1.18.
                            cmd.CommandText = "SELECT 1+dbo.fn_VergiYuzde(@vergi)/100";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@vergi", fvno);
                            var vergiCarpani = Tools.getdeci(cmd.ExecuteScalar());                           
                                

                            SIPARIS.sip_stok_kod = Tools.getstring(item.productCode);

                            // STOKLAR.ReadData's result replaces donen; on failure the message is
                            // rewritten to name the rejected code.
                            donen = STOKLAR.ReadData(cmd, Tools.getstring(SIPARIS.sip_stok_kod), o.session.erp.erpversiyon);
                            if (!donen.Basarili)
                            {
                                tr.Rollback();
                                donen.Basarili = false;
                                donen.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(SIPARIS.sip_stok_kod);
                                return donen;
                            }

                            // Rejects the whole order if any line's discount exceeds the product's
                            // maximum discount rate.
                            if (Tools.getdeci(item.discountRate) > STOKLAR.sto_maxiskonto_orani)
                            {
                                tr.Rollback();
                                donen.Basarili = false;
                                donen.Sonuc = "Geçersiz İskonto Orani :" + Tools.getdeci(item.discountRate) + "-" + Tools.getstring(SIPARIS.sip_stok_kod);
                                return donen;
                            }



                            SIPARIS.sip_satirno = mkilno;
                            SIPARIS.sip_birim_pntr = 1;
                            SIPARIS.sip_aciklama = "";


                            // Worked example with VAT 18 and multiplier 1.18: price 118 gives net
                            // unit price 100.00; quantity 3 gives tutar 300.00; discount 10 gives
                            // iskonto 300 × 1.10 − 300 = 30.00; tax on 270.00 is 270 × 1.18 − 270
                            // = 48.60.
                            SIPARIS.sip_b_fiyat = Math.Round(Tools.getdeci(item.price) / vergiCarpani, 2);
                            SIPARIS.sip_miktar = Tools.getdeci(item.quantity);
                            SIPARIS.sip_tutar = Math.Round(SIPARIS.sip_b_fiyat * SIPARIS.sip_miktar, 2);
                            // Equal to tutar × discountRate / 100, rounded to two decimals.
                            SIPARIS.sip_iskonto_1 = Math.Round(SIPARIS.sip_tutar * (1 + Tools.getdeci(item.discountRate) / 100) - SIPARIS.sip_tutar, 2);
                            SIPARIS.sip_vergi_pntr = fvno;
                            // The tax is computed on the amount after discount, as the multiplied
                            // value minus the base.
                            SIPARIS.sip_vergi = Math.Round(((SIPARIS.sip_tutar - SIPARIS.sip_iskonto_1) * vergiCarpani) - (SIPARIS.sip_tutar - SIPARIS.sip_iskonto_1), 2);

                            // Takes the warehouse from the first salesperson assigned to any
                            // region the customer belongs to, with a null warehouse treated as 1.
                            cmd.CommandText = "select  top 1  ISNULL(cari_per_depono,1) from CARI_PERSONEL_TANIMLARI with (nolock)\r\nWHERE cari_per_kod in (select  PlasiyerKodu from REEL_BOLGE_PLASIYERLERI with(nolock)\r\nWHERE BolgeKodu in (SELECT BolgeKodu FROM REEL_CARI_BOLGELERI with(nolock) WHERE CariKodu = @Cari))";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Cari", CARI_HESAPLAR.cari_kod);

                            int deponumarasi = Tools.Tamsayi(cmd.ExecuteScalar());

                            // Any result below 1 falls back to warehouse 1.
                            if (deponumarasi < 1)
                            {
                                deponumarasi = 1;
                            }

                            // The warehouse is looked up again for every line with the same
                            // customer, so all lines get the same value.
                            SIPARIS.sip_depono = deponumarasi;


                            // Every line carries the same validated address number.
                            SIPARIS.sip_adresno = Tools.Tamsayi(_CreateOrder.shippingAddressId);
                            SIPARIS.sip_cagrilabilir_fl = true;
                            SIPARIS.sip_SpecRECno = Tools.Tamsayi(item.orderLineId);
                            // Both exchange rates are fixed at 1, so amounts are stored in local
                            // currency as given.
                            SIPARIS.sip_doviz_kuru = 1;
                            SIPARIS.sip_alt_doviz_kuru = 1;
                            // Incremented before Insert, but after sip_satirno was set, so the row
                            // being inserted keeps the previous number.
                            mkilno += 1;
                            // A fresh GUID per line; without it, every line would reuse the GUID
                            // of the previous insert from the shared buffer.
                            SIPARIS.sip_Guid = Guid.NewGuid();
                            // Insert's result becomes donen; on failure the specific message is
                            // replaced with a generic one.
                            donen = SIPARIS.Insert(cmd, o);
                            if (!donen.Basarili)
                            {
                                tr.Rollback();
                                donen.Sonuc = "Siparis Kayıdı Yapılamadı.";
                                donen.Basarili = false;
                                return donen;
                            }
                        }


                        // Adds one description record tied to the order through series and
                        // sequence, written after all lines and inside the same transaction. With
                        // an empty orderDetail list, only this record is written.
                        EVRAK_ACIKLAMALARI.Temizle();
                        EVRAK_ACIKLAMALARI.egk_fileid = 66;
                        EVRAK_ACIKLAMALARI.egk_create_date = DateTime.Now;
                        EVRAK_ACIKLAMALARI.egk_create_user = o.session.erp.erpuserno;
                        EVRAK_ACIKLAMALARI.egk_lastup_date = DateTime.Now;
                        EVRAK_ACIKLAMALARI.egk_lastup_user = o.session.erp.erpuserno;
                        EVRAK_ACIKLAMALARI.egk_dosyano = 21;
                        EVRAK_ACIKLAMALARI.egk_hareket_tip = 0;
                        EVRAK_ACIKLAMALARI.egk_evr_tip = 2;
                        EVRAK_ACIKLAMALARI.egk_evr_seri = SIPARIS.sip_evrakno_seri;
                        EVRAK_ACIKLAMALARI.egk_evr_sira = SIPARIS.sip_evrakno_sira;
                        EVRAK_ACIKLAMALARI.egk_evracik1 = "İnternet Satış Bilgileri: Bu satış internet üzerinden yapılmıştır.";
                        EVRAK_ACIKLAMALARI.egk_evracik2 = "Satış İşleminin Yapıldığı Web Adresi: www.b2bportal.example";
                        EVRAK_ACIKLAMALARI.egk_evracik3 = "Ödeme şekli: KREDIKARTI/BANKAKARTI";
                        // The payment and shipment dates use the current date in the culture's
                        // short date format, not the order or delivery dates.
                        EVRAK_ACIKLAMALARI.egk_evracik4 = "Ödeme Tarihi:" + DateTime.Now.Date.ToShortDateString();
                        EVRAK_ACIKLAMALARI.egk_evracik5 = "Gönderim Tarihi:" + DateTime.Now.Date.ToShortDateString();
                        EVRAK_ACIKLAMALARI.egk_evracik6 = "Gönderiyi taşıyan VKN:";
                        EVRAK_ACIKLAMALARI.egk_evracik7 = "Gönderiyi taşıyan unvanı: ";
                        EVRAK_ACIKLAMALARI.egk_evracik9 = "";
                        EVRAK_ACIKLAMALARI.egk_evracik10 = "";
                        EVRAK_ACIKLAMALARI.egk_Guid = Guid.NewGuid();
                        donen = EVRAK_ACIKLAMALARI.Insert(cmd, o);
                        if (donen.Basarili == true)
                        {
                            // On success, Insert's Sonuc is read as the new record number.
                            EVRAK_ACIKLAMALARI.egk_RECno = Tools.Tamsayi(donen.Sonuc);
                        }
                        else
                        {
                            // A failed description insert undoes every order line written above;
                            // Insert's own result is returned.
                            tr.Rollback();
                            return donen;
                        }


                        // The success message is set before Commit; if Commit throws, the inner
                        // catch replaces it with the exception text.
                        donen.Sonuc = "Siparisniz " + SIPARIS.sip_evrakno_seri + "-" + SIPARIS.sip_evrakno_sira + " Nolu Evrak İle Kayit Edilmiştir.";
                        tr.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Covers exceptions from any step, including a null orderDetail list or
                        // failed lookups, by rolling back all writes of this order.
                        tr.Rollback();
                        donen.Sonuc = Tools.getstring(ex);
                        donen.Basarili = false;
                        return donen;
                    }


                    // Reached only after a successful commit; donen.Sonuc still holds the
                    // confirmation message with the document number.
                    donen.Basarili = true;
                }
            }

            catch (Exception ex)
            {
                // Catches failures outside the transaction, such as opening the connection,
                // switching database or beginning the transaction.
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
            }
            return donen;
        }

    }
}
