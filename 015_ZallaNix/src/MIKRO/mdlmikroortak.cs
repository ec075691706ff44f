/*
 * Looks up customer, route customer, service account, responsibility centre, project, payment
 * plan, warehouse and customer staff records in the ERP database for the current session. Each
 * public lookup picks one of two paths based on the session's localdencalis flag. On the local
 * path, a Lokal/Local method either queries SQL Server directly or hands the work to an *_MDL
 * class. On the other path, the arguments go as a positional string list to a remote API address
 * built from session.apipath. The direct-SQL methods never throw: they return a DefaultReturn with
 * Basarili and the JSON rows or the error text in Sonuc.
 */
using TeldaRia.Utilities;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using ZallaNix.OrtakTanimlar;
using System.Data.SqlClient;
using System.Data;
using TeldaRia.Utilities;
using ZallaNix.MIKRO.MDL;

namespace ZallaNix.MIKRO
{
    /// <summary>
    /// Both constructor arguments go to BaseModel. o supplies the connection string, the ERP
    /// database name, the ERP version, the local flag and the user id through o.session. session
    /// supplies the API base path.
    /// </summary>
    public class mdlmikroortak : BaseModel
    {
        public mdlmikroortak(Oturum o, SessionUser session) : base(o, session) { }

        #region cari hesaplar
        /// <summary>
        /// Routes a customer search by code. When the local flag is true, the search goes to
        /// CariHesaplarKodaGoreAraLokal; otherwise carikod is sent as the only API parameter.
        /// </summary>
        public DefaultReturn CariHesaplarKodaGoreAra(string carikod)
        {
            DefaultReturn dt = new DefaultReturn();
            // Only a true result from Tools.getbool takes the direct-database path; any other
            // value of the setting falls through to the API call.
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = CariHesaplarKodaGoreAraLokal(carikod);
            }
            else
            {
                List<string> parformater = new List<string>();
                parformater.Add(carikod);
                // The parameter list is positional, so the remote side receives carikod as its
                // first and only value, along with the session and this type's full name.
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_mikroortak/CariHesaplarKodaGoreAra", parformater, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs the version-specific customer search procedure in the ERP database and returns its
        /// rows as JSON. Any failure while connecting, switching database or reading is caught and
        /// reported in the result instead.
        /// </summary>
        public DefaultReturn CariHesaplarKodaGoreAraLokal(string carikod)
        {
            DefaultReturn d2 = new DefaultReturn();
            try
            {
                // The using block closes the connection whether the query finishes or throws,
                // before the catch below records the error.
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // The database switch must come before the command runs, because the
                    // unqualified procedure name in the exec text is resolved in the current
                    // database.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // Devir940 and Devir941 share the V15 procedure and Devir942 uses the V16 one;
                    // both take the same four parameters in the same order.
                    switch (o.session.erp.erpversiyon)
                    {
                        case TeldaRia.enumarations.ErpVersions.Devir940:
                        case TeldaRia.enumarations.ErpVersions.Devir941:
                            cmd.CommandText = "exec reelsp_V15_0_carikodagoreara @ns,@ctrl,@userid,@kod";
                            break;
                        case TeldaRia.enumarations.ErpVersions.Devir942:
                            cmd.CommandText = "exec reelsp_V16_0_carikodagoreara @ns,@ctrl,@userid,@kod";
                            break;
                        case TeldaRia.enumarations.ErpVersions.Devir1000:
                            break;
                    }
                    
                    cmd.Parameters.Clear();
                    // @ns and @ctrl are bound as empty strings, so the procedure still gets all
                    // four values named in the exec text.
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // carikod is passed through mysearch before binding; the procedure only sees
                    // the value mysearch returns.
                    cmd.Parameters.AddWithValue("@kod", carikod.mysearch());
                    DataTable dt = new DataTable();
                    // DataTable.Load reads the whole result set, so all rows are in memory before
                    // the using block closes the connection.
                    dt.Load(cmd.ExecuteReader());

                    d2.Basarili = true;
                    // Sonuc holds JSON text on success and exception text on failure, so callers
                    // must check Basarili before parsing it.
                    d2.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                d2.Basarili = false;
                // ex.ToString includes the exception type, message and stack trace, not only the
                // message.
                d2.Sonuc = ex.ToString();
            }
            return d2;
        }
        /// <summary>
        /// Routes a customer search by title. The local flag selects
        /// CariHesaplarUnvanaGoreAraLokal; otherwise cariunvan is sent as the single API parameter.
        /// </summary>
        public DefaultReturn CariHesaplarUnvanaGoreAra(string cariunvan)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = CariHesaplarUnvanaGoreAraLokal(cariunvan);
            }
            else
            {
                List<string> parformater = new List<string>();
                parformater.Add(cariunvan);
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_mikroortak/CariHesaplarUnvanaGoreAra", parformater, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Follows the same steps as CariHesaplarKodaGoreAraLokal but calls the _cariunvanagoreara
        /// procedures, still picked by ERP version.
        /// </summary>
        public DefaultReturn CariHesaplarUnvanaGoreAraLokal(string cariunvan)
        {
            DefaultReturn d2 = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    switch (o.session.erp.erpversiyon)
                    {
                        case TeldaRia.enumarations.ErpVersions.Devir940:
                        case TeldaRia.enumarations.ErpVersions.Devir941:
                            cmd.CommandText = "exec reelsp_V15_0_cariunvanagoreara @ns,@ctrl,@userid,@kod";
                            break;
                        case TeldaRia.enumarations.ErpVersions.Devir942:
                            cmd.CommandText = "exec reelsp_V16_0_cariunvanagoreara @ns,@ctrl,@userid,@kod";
                            break;
                        case TeldaRia.enumarations.ErpVersions.Devir1000:
                            break;
                    }
                    
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // The title text is bound to the parameter named @kod, because that is the
                    // name the exec text uses for the search value.
                    cmd.Parameters.AddWithValue("@kod", cariunvan.mysearch());
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    d2.Basarili = true;
                    d2.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                d2.Basarili = false;
                d2.Sonuc = ex.ToString();
            }
            return d2;
        }
        #endregion
        #region Cari Durum Özeti Gösterim
        /// <summary>
        /// Routes a status summary request for one customer code. The local flag selects
        /// CariDurumOzetiLocal; otherwise carikod is sent as the single API parameter.
        /// </summary>
        public DefaultReturn CariDurumOzeti(string carikod)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = CariDurumOzetiLocal(carikod);
            }
            else
            {
                List<string> parformater = new List<string>();
                parformater.Add(carikod);
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_mikroortak/CariHesaplarUnvanaGoreAra", parformater, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs the version-specific summary procedure for one customer code and returns its rows
        /// as JSON, or the exception text with Basarili false.
        /// </summary>
        public DefaultReturn CariDurumOzetiLocal(string carikod)
        {
            DefaultReturn d2 = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    switch (o.session.erp.erpversiyon)
                    {
                        case TeldaRia.enumarations.ErpVersions.Devir940:
                        case TeldaRia.enumarations.ErpVersions.Devir941:
                            // Unlike the search procedures, the summary procedures take only @kod,
                            // with no namespace, control or user id values.
                            cmd.CommandText = "exec reelsp_V15_0_durumozeti @kod";
                            break;
                        case TeldaRia.enumarations.ErpVersions.Devir942:
                            cmd.CommandText = "exec reelsp_V16_0_durumozeti @kod";
                            break;
                        case TeldaRia.enumarations.ErpVersions.Devir1000:
                            break;
                    }

                    cmd.Parameters.Clear();
                    // carikod is bound as given, without mysearch, so the procedure receives the
                    // exact code text.
                    cmd.Parameters.AddWithValue("@kod", carikod);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    d2.Basarili = true;
                    d2.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                d2.Basarili = false;
                d2.Sonuc = ex.ToString();
            }
            return d2;
        }
        #endregion
        #region rut cari hesaplar
        /// <summary>
        /// Routes a route-customer search by code. The local flag selects
        /// RUTCariHesaplarKodaGoreAraLokal; otherwise carikod is sent as the single API parameter.
        /// </summary>
        public DefaultReturn RUTCariHesaplarKodaGoreAra(string carikod)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = RUTCariHesaplarKodaGoreAraLokal(carikod);
            }
            else
            {
                List<string> parformater = new List<string>();
                parformater.Add(carikod);
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_mikroortak/RUTCariHesaplarKodaGoreAra", parformater, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Searches route customers by code through one stored procedure and returns the rows as
        /// JSON, or the exception text with Basarili false.
        /// </summary>
        public DefaultReturn RUTCariHesaplarKodaGoreAraLokal(string carikod)
        {
            DefaultReturn d2 = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // A single version-independent procedure serves Devir940, Devir941 and
                    // Devir942 alike.
                    switch (o.session.erp.erpversiyon)
                    {
                        case TeldaRia.enumarations.ErpVersions.Devir940:
                        case TeldaRia.enumarations.ErpVersions.Devir941:
                        case TeldaRia.enumarations.ErpVersions.Devir942:
                            cmd.CommandText = "exec reelsp_0_rutcarikodagoreara @ns,@ctrl,@userid,@kod";
                            break;
                      
                    }

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@kod", carikod.mysearch());
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    d2.Basarili = true;
                    d2.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                d2.Basarili = false;
                d2.Sonuc = ex.ToString();
            }
            return d2;
        }
        /// <summary>
        /// Routes a route-customer search by title. The local flag selects
        /// RUTCariHesaplarUnvanaGoreAraLokal; otherwise cariunvan is the single API parameter.
        /// </summary>
        public DefaultReturn RUTCariHesaplarUnvanaGoreAra(string cariunvan)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = RUTCariHesaplarUnvanaGoreAraLokal(cariunvan);
            }
            else
            {
                List<string> parformater = new List<string>();
                parformater.Add(cariunvan);
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_mikroortak/RUTCariHesaplarUnvanaGoreAra", parformater, session, this.GetType().ToString());
            }
            return dt;
        }
        public DefaultReturn RUTCariHesaplarUnvanaGoreAraLokal(string cariunvan)
        {
            DefaultReturn d2 = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    switch (o.session.erp.erpversiyon)
                    {
                        case TeldaRia.enumarations.ErpVersions.Devir940:
                        case TeldaRia.enumarations.ErpVersions.Devir941:
                        case TeldaRia.enumarations.ErpVersions.Devir942:
                            cmd.CommandText = "exec reelsp_0_rutcariunvanagoreara @ns,@ctrl,@userid,@kod";
                            break;

                    }

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@kod", cariunvan.mysearch());
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    d2.Basarili = true;
                    d2.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                d2.Basarili = false;
                d2.Sonuc = ex.ToString();
            }
            return d2;
        }
        #endregion
        #region Hizmet Hesapları
        /// <summary>
        /// Routes a service-account search by code. The local flag selects
        /// HizmetHesaplariKodaGoreAraLokal; the API call is made with an empty parameter list.
        /// </summary>
        public DefaultReturn HizmetHesaplariKodaGoreAra(string hizmetkodu)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = HizmetHesaplariKodaGoreAraLokal(hizmetkodu);
            }
            else
            {
                List<string> parformater = new List<string>();
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_ortak/OkulDuzeyListesi", parformater, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Queries HIZMET_HESAPLARI directly with inline SQL instead of a stored procedure. It
        /// returns code and name under display column headings.
        /// </summary>
        public DefaultReturn HizmetHesaplariKodaGoreAraLokal(string hizmetkodu)
        {
            DefaultReturn d2 = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // with(nolock) reads without shared locks and can return uncommitted rows.
                    // When the bound value is an empty string, the second condition matches every
                    // row; otherwise rows are kept by LIKE on hiz_kod.
                    cmd.CommandText = @"select hiz_kod as [Hizmet Kodu], hiz_isim as [Hizmet İsmi] from HIZMET_HESAPLARI with(nolock) where (hiz_kod like @kod or @kod='')";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", hizmetkodu.mysearch());
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    d2.Basarili = true;
                    d2.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                d2.Basarili = false;
                d2.Sonuc = ex.ToString();
            }
            return d2;
        }
        /// <summary>
        /// Routes a service-account search by name. The local flag selects
        /// HizmetHesaplariIsmeGoreAraLokal; the API call is made with an empty parameter list.
        /// </summary>
        public DefaultReturn HizmetHesaplariIsmeGoreAra(string hizmetismi)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = HizmetHesaplariIsmeGoreAraLokal(hizmetismi);
            }
            else
            {
                List<string> parformater = new List<string>();
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_ortak/OkulDuzeyListesi", parformater, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs the same service-account query as the code search, but filters on hiz_isim instead
        /// of hiz_kod.
        /// </summary>
        public DefaultReturn HizmetHesaplariIsmeGoreAraLokal(string hizmetismi)
        {
            DefaultReturn d2 = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // The name filter reuses the @kod parameter. An empty bound value returns all
                    // service accounts, as in the code search.
                    cmd.CommandText = @"select hiz_kod as [Hizmet Kodu], hiz_isim as [Hizmet İsmi] from HIZMET_HESAPLARI with(nolock) where (hiz_isim like @kod or @kod='')";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", hizmetismi.mysearch());
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    d2.Basarili = true;
                    d2.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                d2.Basarili = false;
                d2.Sonuc = ex.ToString();
            }
            return d2;
        }
        #endregion
        #region Sorumluluk Merkezi
        /// <summary>
        /// Routes a responsibility-centre search by code. The local flag selects
        /// SorumlulukMerkeziKodaGoreAraLokal; the API call is made with an empty parameter list.
        /// </summary>
        public DefaultReturn SorumlulukMerkeziKodaGoreAra(string sorumlulukkodu)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = SorumlulukMerkeziKodaGoreAraLokal(sorumlulukkodu);
            }
            else
            {
                List<string> parformater = new List<string>();
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_mikroortak/SorumlulukMerkeziKodaGoreAra", parformater, session, this.GetType().ToString());
            }

            return dt;
        }
        /// <summary>
        /// Reads SORUMLULUK_MERKEZLERI directly and returns matching centres as JSON, or the
        /// exception text with Basarili false.
        /// </summary>
        public DefaultReturn SorumlulukMerkeziKodaGoreAraLokal(string sorumlulukkodu)
        {
            DefaultReturn d2 = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // Code and name come back twice, once under display headings and once under
                    // their raw column names. Rows are sorted by som_kod, and an empty bound value
                    // matches every row.
                    cmd.CommandText = @"select som_kod as [Sorumluluk Merkezi Kodu], som_isim as [Sorumluluk Merkezi İsmi],som_kod,som_isim from SORUMLULUK_MERKEZLERI with(nolock) where (som_kod like @kod or @kod='') order by som_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", sorumlulukkodu.mysearch());
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    d2.Basarili = true;
                    d2.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                d2.Basarili = false;
                d2.Sonuc = ex.ToString();
            }
            return d2;
        }
        /// <summary>
        /// Only menuno, converted with ToString, and ipucu go to the API, in that order. ns and
        /// ctrl are used on the local path only.
        /// </summary>
        public DefaultReturn SorumlulukMerkeziAra(string ns, string ctrl, int menuno,  string ipucu)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = SorumlulukMerkeziAraLokal(ns, ctrl, menuno, ipucu);
            }
            else
            {
                List<string> parformater = new List<string>();
                parformater.Add(menuno.ToString());
                parformater.Add(ipucu);
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_mikroortak/SorumlulukMerkeziAra", parformater, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Delegates to SORUMLULUK_MERKEZLERI_MDL.Arama, passing o so that the search uses this
        /// session's settings. Its DefaultReturn is returned as received, replacing the one created
        /// first.
        /// </summary>
        public DefaultReturn SorumlulukMerkeziAraLokal(string ns, string ctrl, int menuno, string ipucu)
        {
            DefaultReturn d2 = new DefaultReturn();
            SORUMLULUK_MERKEZLERI_MDL mdl = new SORUMLULUK_MERKEZLERI_MDL();
            d2 = mdl.Arama(o, ns, ctrl, menuno, ipucu);
            return d2;

        }
        #endregion
        #region projeler
        /// <summary>
        /// Routes a project search. The API receives menuno as text and then ipucu; carikod, ns and
        /// ctrl reach only the local path.
        /// </summary>
        public DefaultReturn ProjeKoduAra(string ns, string ctrl, int menuno, string carikod, string ipucu)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = ProjeKoduAraLokal(ns, ctrl, menuno, carikod, ipucu);
            }
            else
            {
                List<string> parformater = new List<string>();
                parformater.Add(menuno.ToString());
                parformater.Add(ipucu);
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_mikroortak/ProjeKoduAra", parformater, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Delegates to PROJELER_MDL.Arama with o and every argument, including carikod, and
        /// returns its DefaultReturn.
        /// </summary>
        public DefaultReturn ProjeKoduAraLokal(string ns, string ctrl, int menuno, string carikod, string ipucu)
        {
            DefaultReturn d2 = new DefaultReturn();
            PROJELER_MDL mdl = new PROJELER_MDL();
            d2 = mdl.Arama(o, ns, ctrl, menuno, carikod, ipucu);
            return d2;

        }
        #endregion
        #region Ödeme Planları
        /// <summary>
        /// Routes a payment-plan search. The local flag selects OdemePlaniAraLokal; otherwise
        /// menuno as text and then ipucu are sent as the API parameters.
        /// </summary>
        public DefaultReturn OdemePlaniAra(string ns, string ctrl, int menuno, string ipucu)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = OdemePlaniAraLokal(ns, ctrl, menuno, ipucu);
            }
            else
            {
                List<string> parformater = new List<string>();
                parformater.Add(menuno.ToString());
                parformater.Add(ipucu);
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_mikroortak/ProjeKoduAra", parformater, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Delegates to ODEME_PLANLARI_MDL.Arama with o and the search arguments, and returns its
        /// DefaultReturn.
        /// </summary>
        public DefaultReturn OdemePlaniAraLokal(string ns, string ctrl, int menuno, string ipucu)
        {
            DefaultReturn d2 = new DefaultReturn();
            ODEME_PLANLARI_MDL mdl = new ODEME_PLANLARI_MDL();
            d2 = mdl.Arama(o, ns, ctrl, menuno, ipucu);
            return d2;

        }
        #endregion
        #region Depolar
        /// <summary>
        /// Routes a warehouse search. The local flag selects DepolarAraLokal; otherwise menuno as
        /// text and then ipucu are sent to the DepolarAra API path.
        /// </summary>
        public DefaultReturn DepolarAra(string ns, string ctrl, int menuno, string ipucu)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = DepolarAraLokal(ns, ctrl, menuno, ipucu);
            }
            else
            {
                List<string> parformater = new List<string>();
                parformater.Add(menuno.ToString());
                parformater.Add(ipucu);
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_mikroortak/DepolarAra", parformater, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Delegates to DEPOLAR_MDL.Arama with o and the search arguments, and returns its
        /// DefaultReturn.
        /// </summary>
        public DefaultReturn DepolarAraLokal(string ns, string ctrl, int menuno, string ipucu)
        {
            DefaultReturn d2 = new DefaultReturn();
            DEPOLAR_MDL mdl = new DEPOLAR_MDL();
            d2 = mdl.Arama(o, ns, ctrl, menuno, ipucu);
            return d2;

        }
        #endregion
        #region cari kart personeller
        /// <summary>
        /// Routes a customer staff search. The local flag selects CariPersonelAraLokal; otherwise
        /// menuno as text and then ipucu are sent to the API.
        /// </summary>
        public DefaultReturn CariPersonelAra(string ns, string ctrl, int menuno, string ipucu)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = CariPersonelAraLokal(ns, ctrl, menuno, ipucu);
            }
            else
            {
                List<string> parformater = new List<string>();
                parformater.Add(menuno.ToString());
                parformater.Add(ipucu);
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_mikroortak/DepolarAra", parformater, session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Delegates to CARI_PERSONEL_TANIMLARI_MDL.Arama with o and the search arguments, and
        /// returns its DefaultReturn.
        /// </summary>
        public DefaultReturn CariPersonelAraLokal(string ns, string ctrl, int menuno, string ipucu)
        {
            DefaultReturn d2 = new DefaultReturn();
            CARI_PERSONEL_TANIMLARI_MDL mdl = new CARI_PERSONEL_TANIMLARI_MDL();
            d2 = mdl.Arama(o, ns, ctrl, menuno, ipucu);
            return d2;

        }
        #endregion
    }
}
