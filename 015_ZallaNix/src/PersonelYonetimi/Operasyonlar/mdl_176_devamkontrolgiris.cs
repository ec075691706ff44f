/*
 * Reads and writes personnel attendance records in the ERP database named by
 * session.erp.erpdbname. Listele sends a department code and a date either to ListeleLokal or to
 * the remote API, with the date serialized as JSON. ListeleLokal checks that the department exists
 * in DEPARTMANLAR and then runs the stored procedure reelsp_176_Listele. Kaydet writes one
 * document's rows into REEL_PERSONEL_DEVAM_KONTROL in a single transaction. It updates the record
 * for a personnel code and day when one exists and inserts it otherwise. Failures return Basarili
 * false with a message or exception text in Sonuc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ReelClassLibrary.PririLia.PersonelYonetimi;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.PersonelYonetimi;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.PersonelYonetimi.Operasyonlar
{
    public class mdl_176_devamkontrolgiris : BaseModel
    {
        public mdl_176_devamkontrolgiris(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Runs ListeleLokal when session.localdencalis is true. Otherwise the remote call sends
        /// the department code and the Tools.tojson form of the date, tagged with the short class
        /// name.
        /// </summary>
        public DefaultReturn Listele(string departmanKodu, DateTime tarih)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))//lokalden calisiyorsa. 
                c = ListeleLokal(departmanKodu, tarih);
            else
                c = StaticClasses.GetApiSonuc2($@"{session.apipath}apireel/api_176_devamkontrolgiri/Listele"
                    , new List<string>
                    {
                        departmanKodu,
                        Tools.tojson(tarih)
                    }, session, this.GetType().Name);
            return c;
        }

        /// <summary>
        /// Validates before querying. A null or empty code returns "Departman Seçiniz" without
        /// opening a connection, and a code that DEPARTMANLAR.ReadData does not accept returns
        /// "Geçersiz Departman!". Only then does the stored procedure run, and its result table
        /// becomes Sonuc as JSON.
        /// </summary>
        public DefaultReturn ListeleLokal( string departmanKodu, DateTime tarih)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {

                if (string.IsNullOrEmpty(departmanKodu))
                {
                    c.Basarili = false;
                    c.Sonuc = "Departman Seçiniz";
                    return c;
                }

                using (SqlConnection Sqlconn = new SqlConnection(o.connectionstring))
                {
                    Sqlconn.Open();

                    // The connection is switched to the ERP database before the command is
                    // created, so both the department check and the procedure run there.
                    Sqlconn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = Sqlconn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    DEPARTMANLAR Departmanlar = new DEPARTMANLAR();
                    REEL_PERSONEL_DEVAM_KONTROL PersonelDevamKontrol = new REEL_PERSONEL_DEVAM_KONTROL(cmd);

                    cmd.CommandText = @"select * from DEPARTMANLAR with(nolock) where pdp_kodu=@departmanKodu";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@departmanKodu", departmanKodu);

                    // This ReadData takes the ERP version and returns a DefaultReturn; only its
                    // Basarili flag decides the outcome.
                    if (!Departmanlar.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Geçersiz Departman!" + System.Environment.NewLine + "Departman Seçiniz!";
                        return c;
                    }

                    // The procedure receives the department code and the date positionally, in
                    // that order.
                    cmd.CommandText = @"EXEC reelsp_176_Listele @departmanKodu,@tarih";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@departmanKodu", departmanKodu);
                    cmd.Parameters.AddWithValue("@tarih", tarih);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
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
        /// Has no local/remote switch and always writes through SQL. Its Oturum parameter hides the
        /// inherited o, so the connection string, database and user ID all come from the caller's
        /// Oturum.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, PERSONEL_DEVAM_KONTROL_EVRAK evrak)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection Sqlconn = new SqlConnection(o.connectionstring))
                {
                    Sqlconn.Open();

                    SqlCommand cmd = Sqlconn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    REEL_PERSONEL_DEVAM_KONTROL PERSONEL_DEVAM_KONTROL = new REEL_PERSONEL_DEVAM_KONTROL(cmd);
                    cmd.CommandTimeout = 0;

                    // All rows of the document share one transaction, which is set on cmd so its
                    // commands can run on this connection.
                    SqlTransaction st = Sqlconn.BeginTransaction();
                    cmd.Transaction = st;

                    foreach (var item in evrak.DataSource)
                    {
                        // A record is matched by day and personnel code. The date parameter uses
                        // only the Date part of the value Tools.getdate returns for evrak.Tarih.
                        cmd.CommandText = @"select * from REEL_PERSONEL_DEVAM_KONTROL with(nolock) where pdk_tarih=@tarih and pdk_perkod=@personelKodu";

                        cmd.Parameters.Clear();

                        cmd.Parameters.AddWithValue("@tarih", Tools.getdate(evrak.Tarih).Date);
                        cmd.Parameters.AddWithValue("@personelKodu", Tools.getstring(item.Personelkodu));

                        // Only the hour and minute of GirisSaati and CikisSaati are used, so
                        // seconds are dropped, and they are added to evrak.Tarih itself. Example:
                        // a Tarih at 00:00 with GirisSaati 08:30:45 gives 08:30 on that day; any
                        // time part in Tarih is added on top.
                        int giris_saat = item.GirisSaati.Hour;
                        int giris_dakika = item.GirisSaati.Minute;
                        int cikis_saat = item.CikisSaati.Hour;
                        int cikis_dakika = item.CikisSaati.Minute;

                        DateTime giris_saati = evrak.Tarih.AddHours(giris_saat).AddMinutes(giris_dakika);
                        DateTime cikis_saati = evrak.Tarih.AddHours(cikis_saat).AddMinutes(cikis_dakika);

                        // When a record exists, this branch sets only the date, the times,
                        // MesaiYemegi and the update stamps. pdk_perkod and the creation fields
                        // are not set here.
                        if (PERSONEL_DEVAM_KONTROL.ReadData(cmd))
                        {

                            PERSONEL_DEVAM_KONTROL.pdk_lastupdate = DateTime.Now;
                            PERSONEL_DEVAM_KONTROL.pdk_lastupuser = o.session.userid;

                            PERSONEL_DEVAM_KONTROL.pdk_tarih = evrak.Tarih;
                            PERSONEL_DEVAM_KONTROL.pdk_girissaati = giris_saati;
                            PERSONEL_DEVAM_KONTROL.pdk_cikissaati = cikis_saati;
                            PERSONEL_DEVAM_KONTROL.pdk_mesaiyemegi = item.MesaiYemegi;
                            
                            c = PERSONEL_DEVAM_KONTROL.Update(cmd);

                            if (!c.Basarili)
                            {
                                st.Rollback();
                                return c;
                            }

                        }
                        else
                        {
                            // A new record gets a fresh pdk_guid, plus creation and update stamps
                            // from the caller's session user.
                            PERSONEL_DEVAM_KONTROL.pdk_guid = Guid.NewGuid();
                            PERSONEL_DEVAM_KONTROL.pdk_createdate = DateTime.Now;

                            PERSONEL_DEVAM_KONTROL.pdk_createuser = o.session.userid;
                            PERSONEL_DEVAM_KONTROL.pdk_lastupdate = DateTime.Now;
                            PERSONEL_DEVAM_KONTROL.pdk_lastupuser = o.session.userid;

                            PERSONEL_DEVAM_KONTROL.pdk_tarih = evrak.Tarih;
                            PERSONEL_DEVAM_KONTROL.pdk_perkod = item.Personelkodu;
                            PERSONEL_DEVAM_KONTROL.pdk_girissaati = giris_saati;
                            PERSONEL_DEVAM_KONTROL.pdk_cikissaati = cikis_saati;
                            PERSONEL_DEVAM_KONTROL.pdk_mesaiyemegi = item.MesaiYemegi;

                            c = PERSONEL_DEVAM_KONTROL.Insert(cmd);

                            if (!c.Basarili)
                            {
                                st.Rollback();
                                // An insert failure gets a "Kayıt Hatası: " prefix on Sonuc, while
                                // an update failure is returned unchanged. Both roll back the rows
                                // already written for this document.
                                c.Sonuc = "Kayıt Hatası: " + c.Sonuc;
                                return c;
                            }
                        }
                    }

                    // Commits only after every row succeeded. An exception skips this Commit, so a
                    // failed call stores none of its rows.
                    st.Commit();

                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
    }
}
