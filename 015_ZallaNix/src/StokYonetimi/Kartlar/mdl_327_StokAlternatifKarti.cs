/*
 * Creates or updates stock alternative-code rows and lists the alternatives of one stock code. It
 * also passes barcode lookups, stock code and name searches and single stock reads on to other
 * model classes. Each public operation checks the session's localdencalis flag. When the flag is
 * set it runs its ...Lokal counterpart against the ERP database; otherwise it calls a remote
 * endpoint built from session.apipath through StaticClasses.GetApiSonuc2. Results come back as a
 * DefaultReturn whose Basarili marks success and whose Sonuc carries the payload or error text.
 * The local methods that run SQL open their own connection per call, so no database state is
 * shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.StokYonetimi.Kartlar
{
    public class mdl_327_StokAlternatifKarti: BaseModel
    {
        /// <summary>
        /// Hands the Oturum and SessionUser to BaseModel; the o and session members read by the
        /// methods below come from there.
        /// </summary>
        public mdl_327_StokAlternatifKarti(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Dispatches a save: with localdencalis true the record is written directly through
        /// EkleLokal, otherwise the remote api_327/Ekle endpoint produces the result; either way
        /// its DefaultReturn is returned unchanged.
        /// </summary>
        public DefaultReturn Ekle(ReelClassLibrary.MIKRO.STOKLAR.STOK_ALTERNATIFLERI evrak)
        {
            DefaultReturn C = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                C = EkleLokal(evrak);
            else
                C = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_327/Ekle",
                    new List<string> { }, session, GetType().ToString());
            return C;
        }


        /// <summary>
        /// Upserts by alternative code: the existing row is looked up by evrak.sa_alternatifkod, so
        /// a second call with the same alternative code overwrites sa_kod on that row instead of
        /// adding another one. Any exception, including a failed connection, becomes Basarili false
        /// with the full exception text in Sonuc.
        /// </summary>
        public DefaultReturn EkleLokal(ReelClassLibrary.MIKRO.STOKLAR.STOK_ALTERNATIFLERI evrak)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The command is switched to the ERP database named in the session; a
                    // CommandTimeout of 0 lets statements run without a time limit.
                    SqlCommand com = conn.CreateCommand(); com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname)); com.CommandTimeout = 0;

                    WelmeVia.MIKRO.Ortak.STOK_ALTERNATIFLERI klas = new WelmeVia.MIKRO.Ortak.STOK_ALTERNATIFLERI();
                    // Kodla reads the row by its code; a failed read is taken to mean no row
                    // exists yet and leads to the insert branch.
                    if (klas.ReadData(com, Tools.getstring(evrak.sa_alternatifkod), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        // Only the audit fields, the marker in sa_special1 and the two codes are
                        // overwritten; other columns keep what ReadData loaded.
                        klas.sa_lastup_user = o.session.erp.erpuserno;
                        klas.sa_lastup_date = DateTime.Now;
                        klas.sa_special1 = "PRINOTIX";
                        klas.sa_kod = Tools.getstring(evrak.sa_kod);
                        klas.sa_alternatifkod = Tools.getstring(evrak.sa_alternatifkod);
                        c = klas.Update(com, o);
                        if (c.Basarili == false)
                        {
                            // The error from Update is kept but prefixed with a readable heading,
                            // and the method returns at once.
                            c.Sonuc = "Model Güncellenemedi" + Environment.NewLine + "Hata Mesajı:" + c.Sonuc;
                            return c;
                        }
                    }
                    else
                    {
                        // A new row gets creator and last-update stamps from the same ERP user, a
                        // random record id from the session and a fresh Guid before Insert.
                        klas.sa_fileid = 277;
                        klas.sa_create_user = o.session.erp.erpuserno;
                        klas.sa_create_date = DateTime.Now;
                        klas.sa_lastup_user = o.session.erp.erpuserno;
                        klas.sa_lastup_date = DateTime.Now;
                        klas.sa_special1 = "PRINOTIX";
                        klas.sa_kod = Tools.getstring(evrak.sa_kod);
                        klas.sa_alternatifkod = Tools.getstring(evrak.sa_alternatifkod);

                        klas.sa_RECid_RECno = o.GetRandomRECidRECno();
                        klas.sa_Guid = System.Guid.NewGuid();
                        c = klas.Insert(com, o);
                        if (c.Basarili == false)
                        {
                            c.Sonuc = "Stok Alternatif Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı:" + c.Sonuc;
                            return c;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            // On success c is the DefaultReturn produced by Update or Insert.
            return c;
        }
        /// <summary>
        /// Returns the alternatives of one stock code, read locally or fetched from the remote
        /// api_327/Listele endpoint.
        /// </summary>
        public DefaultReturn Listele(string StokKodu)
        {
            DefaultReturn C = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                C = ListeleLokal(StokKodu);
            else
                C = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_327/Listele",
                    new List<string> { }, session, GetType().ToString());
            return C;
        }

        public DefaultReturn ListeleLokal(string StokKodu)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand(); com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname)); com.CommandTimeout = 0;
                    // Selects only the two code columns for rows whose sa_kod matches;
                    // with(nolock) reads without waiting on locks, so rows from unfinished
                    // transactions can appear.
                    com.CommandText = "select sa_kod, sa_alternatifkod from STOK_ALTERNATIFLERI with(nolock) where sa_kod=@StokKodu";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@StokKodu",StokKodu);
                    SqlDataAdapter adapter = new SqlDataAdapter(com);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    // Success is set once Fill returns, so a stock with no alternatives still
                    // succeeds, with an empty table serialised into Sonuc.
                    c.Basarili = true;

                    if (c.Basarili == true)
                    {
                        c.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        /// <summary>
        /// Dispatches to SilLokal or to the remote api_327/Sil endpoint according to the
        /// localdencalis flag.
        /// </summary>
        public DefaultReturn Sil()
        {
            DefaultReturn C = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                C = SilLokal();
            else
                C = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_327/Sil",
                    new List<string> { }, session, GetType().ToString());
            return C;
        }

        public DefaultReturn SilLokal()
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand(); com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname)); com.CommandTimeout = 0;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        /// <summary>
        /// Looks up a barcode; the remote branch sends the barcode as the only string parameter to
        /// the api_153_GirisIrsaliyesi endpoint.
        /// </summary>
        public DefaultReturn BarkodReadData2(string Barkod)
        {
            DefaultReturn C = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                C = BarkodReadData2Lokal(Barkod);
            else
                C = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/BarkodReadData2",
                    new List<string> { Tools.getstring(Barkod) }, session, GetType().ToString());
            return C;
        }

        /// <summary>
        /// Delegates to BARKOD_TANIMLARI_MDL.ReadData2 with the current session and returns its
        /// DefaultReturn as is.
        /// </summary>
        public DefaultReturn BarkodReadData2Lokal(string Barkod)
        {
            DefaultReturn c = new DefaultReturn();
            BARKOD_TANIMLARI_MDL klas =new BARKOD_TANIMLARI_MDL();
            c = klas.ReadData2(o, Barkod);
            return c;
        }
        /// <summary>
        /// Searches stocks by code; the remote branch sends menuno, Stokkodu and depono converted
        /// to strings, in that order.
        /// </summary>
        public DefaultReturn StokKoduArama(int menuno, string Stokkodu, int depono)
        {
            DefaultReturn C = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                C = StokKoduAramaLokal(menuno, Stokkodu, depono);
            else
                C = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/StokKoduArama",
                    new List<string> { Tools.getstring(menuno), Tools.getstring(Stokkodu), Tools.getstring(depono) }, session, GetType().ToString());
            return C;
        }

        /// <summary>
        /// Passes the arguments unchanged to STOKLAR_MDL.StokKoduArama together with the session.
        /// </summary>
        public DefaultReturn StokKoduAramaLokal(int menuno, string Stokkodu, int depono)
        {
            DefaultReturn c = new DefaultReturn();
            STOKLAR_MDL klas = new STOKLAR_MDL();
            c = klas.StokKoduArama(o, menuno, Stokkodu, depono);
            return c;
        }
        /// <summary>
        /// Same dispatch as StokKoduArama but to the name search, with the three arguments sent as
        /// strings in the same positions.
        /// </summary>
        public DefaultReturn StokIsmiArama(int menuno, string Stokkodu, int depono)
        {
            DefaultReturn C = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                C = StokIsmiAramaLokal(menuno, Stokkodu, depono);
            else
                C = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/StokIsmiArama",
                    new List<string> { Tools.getstring(menuno), Tools.getstring(Stokkodu), Tools.getstring(depono) }, session, GetType().ToString());
            return C;
        }

        /// <summary>
        /// Forwards the arguments unchanged to STOKLAR_MDL.StokIsmiArama with the session.
        /// </summary>
        public DefaultReturn StokIsmiAramaLokal(int menuno, string Stokkodu, int depono)
        {
            DefaultReturn c = new DefaultReturn();
            STOKLAR_MDL klas = new STOKLAR_MDL();
            c = klas.StokIsmiArama(o, menuno, Stokkodu, depono);
            return c;
        }


        /// <summary>
        /// Reads a single stock record, locally through STOKLAR_MDL.ReadData or through the remote
        /// StokReadData endpoint with the code as its only parameter.
        /// </summary>
        public DefaultReturn StokReadData(string Stok)
        {
            DefaultReturn C = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                C = StokReadDataLokal(Stok);
            else
                C = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/StokReadData",
                    new List<string> { Tools.getstring(Stok) }, session, GetType().ToString());
            return C;
        }

        public DefaultReturn StokReadDataLokal(string Stok)
        {
            DefaultReturn c = new DefaultReturn();
            STOKLAR_MDL klas = new STOKLAR_MDL();
            c = klas.ReadData(o, Stok);
            return c;
        }
    }
}
