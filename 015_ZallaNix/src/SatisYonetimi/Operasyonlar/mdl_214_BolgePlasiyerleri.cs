/*
 * Lists, saves and deletes salesperson-to-region assignments, and saves region records, either
 * directly against the ERP SQL Server database or through a remote API. Each public operation
 * checks o.session.localdencalis: when it is true, the matching Lokal method opens its own
 * connection, switches to the ERP database and runs SQL; otherwise StaticClasses.GetApiSonuc2 is
 * called with a route under session.apipath. Every Lokal method reports through a DefaultReturn,
 * with Basarili as the outcome and Sonuc carrying data, a message or exception text. Saving an
 * assignment first runs a validation procedure, then closes the region's active assignment and
 * writes the new one inside one transaction.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.SatisYonetimi.Operasyonlar;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    public class mdl_214_BolgePlasiyerleri: BaseModel
    {
        /// <summary>
        /// Row shape for one region assignment. ListeleLokal maps result columns onto these
        /// properties by name, and KaydetLokal and BolgeKaydetLokal take their input values from
        /// it.
        /// </summary>
        public class Evrak
        {
            [DisplayName("Plasiyer Bölge ID"), Display(Order = -1)]
            public int PlasiyerBolgeId { get; set; }
            
            [DisplayName("Plasiyer Kodu")]
            public string PlasiyerKodu { get; set; }

            [DisplayName("Plasiyer Adi")]
            public string PlasiyerAdi { get; set; }

            [DisplayName("Başlangıç Tarihi")]
            public DateTime Baslangic { get; set; }
       
            [DisplayName("Bitiş Tarihi")]
            public DateTime Bitis { get; set; }
            
            [DisplayName("Plasiyer Bölge Kodu"), Display(Order = -1)]
            public string BolgeKodu { get; set; }

            [DisplayName("Plasiyer Bölge Kodu"), Display(Order = -1)]
            public string BolgeAdi { get; set; }

            [DisplayName("Master Plasiyer "),Display(Order = -1)]
            public bool MasterPlasiyer { get; set; }
        }

        public mdl_214_BolgePlasiyerleri(Oturum o, SessionUser session) : base(o, session)
        {

        }


        /// <summary>
        /// Entry point for listing. The local flag decides whether the query runs on this machine's
        /// connection or is forwarded to the api_214/Listele route.
        /// </summary>
        public DefaultReturn Listele(string BolgeKodu)
        {
             DefaultReturn donenmesaj = new DefaultReturn();
            if (Tools.getbool( o.session.localdencalis))
            {
                donenmesaj = ListeleLokal(BolgeKodu);
            }
            else
            {
                 // The region code goes to the API as the only string in the argument list, and
                 // the model's full type name is passed along with the session.
                 donenmesaj = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_214/Listele",
                new List<string>() {Tools.getstring(BolgeKodu) },
                session, this.GetType().ToString());
               
            }
            return donenmesaj;
        }
        /// <summary>
        /// Runs reelsp_214_Listele for one region and returns the rows as a JSON list of Evrak in
        /// Sonuc.
        /// </summary>
        public DefaultReturn ListeleLokal(string BolgeKodu)
        {
            var donenmesaj = new DefaultReturn();

            try
            {

                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    var cmd = conn.CreateCommand();

                    // The connection string opens a server-level connection. Every later statement
                    // targets the ERP database named in the session, so the database is switched
                    // before any command runs.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets the command wait without a time limit instead of the
                    // ADO.NET default.
                    cmd.CommandTimeout = 0;

                    var mHBA = new REEL_CARI_BOLGELERI(cmd);

                    var mHBAd = new REEL_CARI_BOLGE_DETAYLARI(cmd);

                    var mPLS = new REEL_BOLGE_PLASIYERLERI(cmd);

                    var mPLSd = new REEL_BOLGE_PLASIYER_DETAYLARI(cmd);


                    // Besides the user id and region code, the procedure receives this model's
                    // type name and the fixed control text "ListeleLocal".
                    cmd.CommandText = "exec dbo.reelsp_214_Listele @ns,@ctrl,@userid,@BolgeKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "ListeleLocal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@BolgeKodu", BolgeKodu);

                    var adapter = new SqlDataAdapter(cmd);

                    DataTable dt = new DataTable();

                    adapter.Fill(dt);


                    donenmesaj.Basarili = true;

                    if (donenmesaj.Basarili)
                    {
                       
                        // Round-tripping the DataTable through JSON into List<Evrak> keeps only
                        // columns whose names match Evrak properties, so Sonuc carries just those
                        // fields. A column that cannot convert to its property type throws here
                        // and ends up in the catch.
                        List<Evrak> DFT = JsonConvert.DeserializeObject<List<Evrak>>(Tools.tojson(dt));



                        donenmesaj.Sonuc = Tools.tojson(DFT);


                    }


                }

            }
            catch (Exception ex)
            {
                // On any failure the whole exception text, including the stack trace, is returned
                // in Sonuc instead of data.
                donenmesaj.Basarili = false;
                donenmesaj.Sonuc = ex.ToString();
            }

            return donenmesaj;
        }

    

        /// <summary>
        /// Entry point for saving an assignment. In local mode it runs KaydetLokal; otherwise it
        /// calls the api_214/Kaydet route.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak)
        {
             DefaultReturn donenmesaj = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donenmesaj = KaydetLokal(evrak);
            }
            else
            {
                 donenmesaj = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_214/Kaydet",
                 new List<string>() { },
                 session, this.GetType().ToString());
                
            }
            return donenmesaj;
        }
        /// <summary>
        /// Saves one assignment in three stages. First it validates through
        /// reelsp_214_KaydedebilirMi. Then it closes the region's active assignment and inserts the
        /// new header and detail rows. If the new one is a master, it finally reopens the previous
        /// assignment from the day after the master period ends.
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak)
        {
            var donenmesaj = new DefaultReturn();

            try
            {

                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    var cmd = conn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var BA = new REEL_CARI_BOLGELERI(cmd);

                    var BAD = new REEL_CARI_BOLGE_DETAYLARI(cmd);

                    var PLS = new REEL_BOLGE_PLASIYERLERI(cmd);

                    var PLSD = new REEL_BOLGE_PLASIYER_DETAYLARI(cmd);
                    //paramkontroll
                    cmd.CommandText = "exec reelsp_214_KaydedebilirMi @BolgeKodu,@PlasiyerKodu,@MasterPlasiyer,@Baslangic,@Bitis";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@BolgeKodu", evrak.BolgeKodu);
                    cmd.Parameters.AddWithValue("@PlasiyerKodu", evrak.PlasiyerKodu);
                    cmd.Parameters.AddWithValue("@MasterPlasiyer", evrak.MasterPlasiyer);
                    cmd.Parameters.AddWithValue("@Baslangic", evrak.Baslangic);
                    // Only the end date passes through Tools.getdate; the start date is sent as it
                    // stands.
                    cmd.Parameters.AddWithValue("@Bitis", Tools.getdate(evrak.Bitis));



                    var adapter = new SqlDataAdapter(cmd);

                    DataTable dt = new DataTable();

                    adapter.Fill(dt);

                    // The validation procedure must return exactly one row. Zero rows or several
                    // rows are both reported as the procedure not being found, and nothing is
                    // written.
                    if(dt.Rows.Count != 1)
                    {
                        donenmesaj.Basarili = false;
                        donenmesaj.Sonuc = "Procedure Bulunamadı!";
                        return donenmesaj;
                    }

                    // The single row carries the verdict in its Basarili column and the
                    // user-facing reason in Sonuc, which is returned unchanged when saving is
                    // refused.
                    if (!Tools.getbool(dt.Rows[0]["Basarili"]))
                    {
                        donenmesaj.Basarili = false;
                        donenmesaj.Sonuc = Tools.getstring(dt.Rows[0]["Sonuc"]);
                        return donenmesaj;
                    }

                    //transaction start
                    var dbboYil = cmd.Connection.BeginTransaction();
                    // Once the connection has a pending transaction, SqlCommand refuses to execute
                    // unless it is enlisted in it. So this must come before the first statement
                    // that uses the transaction.
                    cmd.Transaction = dbboYil;

                    // These two values remember whether a previous assignment must be reopened
                    // after a master period, and which header row to copy it from.
                    Boolean masterolasiyerv = false;
                    int masterolasiyeri = 0;

                    //Eski masteri bitirme işlemi
                    cmd.CommandText = "SELECT  * FROM REEL_BOLGE_PLASIYERLERI WITH (NOLOCK) WHERE BolgeKodu=@BolgeKodu   and IsActive=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@BolgeKodu", evrak.BolgeKodu);
                    // The lookup asks for the region's active header rows. When ReadData reports
                    // one, it is closed before the new assignment is added.
                    if (PLS.ReadData(cmd))
                    {
                        //eski master ise id miz lazım başka bir plasiyer ekleyeceğimiz için diğerlerini bitirmek için
                        PLS.IsActive = false;
                        // The previous assignment ends the day before the new one starts. A new
                        // start on the 10th gives the old row an end on the 9th, so the periods do
                        // not overlap.
                        PLS.BitisTarihi = evrak.Baslangic.AddDays(-1);
                        PLS.Update(cmd);

                        cmd.CommandText = "SELECT  * FROM REEL_BOLGE_PLASIYER_DETAYLARI WITH (NOLOCK) WHERE BolgePlasiyerId=@BolgePlasiyerId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@BolgePlasiyerId", PLS.Id);
                        // The detail row linked to the closed header gets the same deactivation
                        // and end date.
                        if (PLSD.ReadData(cmd))
                        {
                            PLSD.IsActive = false;
                            PLSD.BitisTarihi = evrak.Baslangic.AddDays(-1);
                            PLSD.Update(cmd);
                        }
                        // The previous header id is kept only when the new assignment is a master.
                        // A non-master save simply replaces the previous assignment.
                        if(evrak.MasterPlasiyer)
                        {
                            masterolasiyerv = true;
                            masterolasiyeri = PLS.Id;
                        }
                       
                    }

                    // PLS may still hold the row read above. Temizle is called on it before the
                    // new values are assigned for the insert.
                    PLS.Temizle();
                    //kayıt
                    PLS.PlasiyerKodu = evrak.PlasiyerKodu;
                    PLS.BaslangicTarihi = evrak.Baslangic;
                    // A master assignment keeps the end date given in evrak. Any other assignment
                    // gets the fixed 1899-12-30 value instead.
                    if (evrak.MasterPlasiyer)
                    {
                        PLS.BitisTarihi = evrak.Bitis;
                    }
                    else
                    {
                        PLS.BitisTarihi = new DateTime(1899, 12, 30); 
                    }
                    PLS.BolgeKodu = evrak.BolgeKodu;
                    PLS.CreatedDate = DateTime.Now;
                    PLS.CreatedBy = o.session.userid;
                    PLS.IsActive = true;
                    // Insert's result replaces donenmesaj. On success its Sonuc is read as the new
                    // header id when the detail row is linked below.
                    donenmesaj = PLS.Insert(cmd);
                    if (!donenmesaj.Basarili)
                    {
                        // The transaction is rolled back explicitly here, so the previous
                        // assignment is not left closed without a replacement.
                        dbboYil.Rollback();
                        donenmesaj.Basarili = false;
                        donenmesaj.Sonuc = "Kayıt Yapılamadı!";
                        return donenmesaj;
                    }

                  

                    PLSD.Temizle();
                    PLSD.PlasiyerKodu = evrak.PlasiyerKodu;
                    PLSD.BaslangicTarihi = evrak.Baslangic;
                    // Tools.Tamsayi turns the header insert's Sonuc into the integer id that links
                    // this detail row to its header.
                    PLSD.BolgePlasiyerId = Tools.Tamsayi(donenmesaj.Sonuc);
                    if (evrak.MasterPlasiyer)
                    {
                        PLSD.BitisTarihi = evrak.Bitis;
                    }
                    else
                    {
                        PLSD.BitisTarihi = new DateTime(1899, 12, 30);
                    }
                    PLSD.BolgeKodu = Tools.getstring(evrak.BolgeKodu);
                    PLSD.CreatedDate = DateTime.Now;
                    PLSD.CreatedBy = o.session.userid;
                    PLSD.IsActive = true;
                    donenmesaj = PLSD.Insert(cmd);
                    if (!donenmesaj.Basarili)
                    {
                        dbboYil.Rollback();
                        donenmesaj.Basarili = false;
                        donenmesaj.Sonuc = "Kayıt Yapılamadı!";
                        return donenmesaj;
                    }


                    // After a master period, the previous assignment is copied into a new active
                    // row instead of being reactivated in place. This leaves the closed row as
                    // history.
                    if (masterolasiyerv)
                    {

                        cmd.CommandText = "SELECT  * FROM REEL_BOLGE_PLASIYERLERI WITH (NOLOCK) WHERE Id=@Id ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Id", masterolasiyeri);
                        if (PLS.ReadData(cmd))
                        {
                            // Resetting Id to 0 makes Insert write the row read back as a new
                            // record rather than targeting the old one.
                            PLS.Id = 0;
                            // The copy resumes the day after the master period ends. A master end
                            // on the 20th makes the previous salesperson active again from the
                            // 21st.
                            PLS.BaslangicTarihi = evrak.Bitis.AddDays(1);
                            PLS.BitisTarihi = new DateTime(1899, 12, 30);
                            PLS.BolgeKodu = evrak.BolgeKodu;
                            PLS.CreatedDate = DateTime.Now;
                            PLS.CreatedBy = o.session.userid;
                            PLS.IsActive = true;
                            donenmesaj = PLS.Insert(cmd);
                            if (!donenmesaj.Basarili)
                            {
                                dbboYil.Rollback();
                                donenmesaj.Basarili = false;
                                donenmesaj.Sonuc = "Kayıt Yapılamadı!";
                                return donenmesaj;
                            }


                            cmd.CommandText = "SELECT  * FROM REEL_BOLGE_PLASIYER_DETAYLARI WITH (NOLOCK) WHERE BolgePlasiyerId=@BolgePlasiyerId ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@BolgePlasiyerId", masterolasiyeri);
                            if (PLSD.ReadData(cmd))
                            {
                                PLSD.Id = 0;
                                // The copied detail row is linked to the header copy just
                                // inserted, using the id from that insert's Sonuc.
                                PLSD.BolgePlasiyerId = Tools.Tamsayi(donenmesaj.Sonuc);
                                PLSD.BitisTarihi = new DateTime(1899, 12, 30);
                                PLSD.BaslangicTarihi = evrak.Bitis.AddDays(1);

                                PLSD.CreatedDate = DateTime.Now;
                                PLSD.CreatedBy = o.session.userid;
                                PLSD.IsActive = true;
                                donenmesaj = PLSD.Insert(cmd);
                            }
                        }
                      
                    }

                    // Only here do the closures and inserts become permanent. Earlier returns
                    // leave the transaction uncommitted.
                    dbboYil.Commit();

                    donenmesaj.Basarili = true;
                }

            }
            catch (Exception ex)
            {
                donenmesaj.Basarili = false;
                donenmesaj.Sonuc = ex.ToString();
            }

            return donenmesaj;
        }

        /// <summary>
        /// Entry point for saving a region record. In local mode it runs BolgeKaydetLokal;
        /// otherwise it calls the api_214/BolgeKaydet route.
        /// </summary>
        public DefaultReturn BolgeKaydet(Evrak evrak)
        {
             DefaultReturn donenmesaj = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donenmesaj = BolgeKaydetLokal(evrak);
            }
            else
            {
                 donenmesaj = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_214/BolgeKaydet",
                 new List<string>() { },
                 session, this.GetType().ToString());
                
            }
            return donenmesaj;
        }
        /// <summary>
        /// Creates or updates the ERP region record keyed by evrak.BolgeKodu, setting its name from
        /// evrak.BolgeAdi.
        /// </summary>
        public DefaultReturn BolgeKaydetLokal(Evrak evrak)
        {
            var donenmesaj = new DefaultReturn();

            try
            {

                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    var cmd = conn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var BA = new CARI_HESAP_BOLGELERI();

                   
                    //transaction start
                    var dbboYil = cmd.Connection.BeginTransaction();
                    cmd.Transaction = dbboYil;

                    // The region is looked up by its code for the session's ERP version. A
                    // successful read means the record exists and is updated; otherwise a new one
                    // is inserted.
                    if (BA.ReadData(cmd, evrak.BolgeKodu, o.session.erp.erpversiyon,okumaTipi.Id).Basarili)
                    {
                        BA.bol_ismi = Tools.getstring(evrak.BolgeAdi);
                        BA.bol_special1 = "1.00";
                        BA.bol_lastup_date = DateTime.Now;
                        BA.bol_lastup_user = o.session.erp.erpuserno;

                        donenmesaj = BA.Update(cmd, o);
                        if (!donenmesaj.Basarili)
                        {
                            // Returning here skips Commit. The pending transaction is rolled back
                            // when the connection is disposed at the end of the using block.
                            return donenmesaj;
                        }
                    }
                    else
                    {
                        // A new region gets its code and name from evrak, fixed bol_special1 and
                        // bol_fileid values, the same ERP user and current time for both create
                        // and update stamps, and a fresh Guid.
                        BA.Temizle();
                        BA.bol_kod = Tools.getstring(evrak.BolgeKodu);
                        BA.bol_ismi = Tools.getstring(evrak.BolgeAdi);
                        BA.bol_special1 = "1.00";
                        BA.bol_fileid = 39;
                        BA.bol_create_date = DateTime.Now;
                        BA.bol_lastup_date = DateTime.Now;
                        BA.bol_create_user = o.session.erp.erpuserno;
                        BA.bol_lastup_user = o.session.erp.erpuserno;
                        BA.bol_Guid = Guid.NewGuid();

                        donenmesaj = BA.Insert(cmd, o);
                        if (!donenmesaj.Basarili)
                        {
                            return donenmesaj;
                        }
                    }

                    // Commit is reached only when the update or insert has reported success.
                    dbboYil.Commit();

                    donenmesaj.Basarili = true;
                }

            }
            catch (Exception ex)
            {
                donenmesaj.Basarili = false;
                donenmesaj.Sonuc = ex.ToString();
            }

            return donenmesaj;
        }

        /// <summary>
        /// Entry point for deleting an assignment by header id. In local mode it runs
        /// SatirSilLokal; otherwise it calls the api_214/SatirSil route with the id as a string.
        /// </summary>
        public DefaultReturn SatirSil(int Id)
        {
             DefaultReturn donenmesaj = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donenmesaj = SatirSilLokal(Id);
            }
            else
            {
                donenmesaj = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_214/SatirSil",
                new List<string>() { Tools.getstring(Id) },
               session, this.GetType().ToString());
               
            }
            return donenmesaj;
        }
        /// <summary>
        /// Deletes a header row and then every detail row that points to it through
        /// BolgePlasiyerId. The two deletes run without a transaction.
        /// </summary>
        public DefaultReturn SatirSilLokal(int Id)
        {
            var donenmesaj = new DefaultReturn();

            try
            {

                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    var cmd = conn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    // Each delete has its own try/catch, so an error deleting the header does not
                    // stop the detail delete from running.
                    cmd.CommandText = "DELETE REEL_BOLGE_PLASIYERLERI where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", Id);
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch
                    {
                        donenmesaj.Basarili = false;
                    }


                

                    // The same id is matched against BolgePlasiyerId here, which removes the
                    // detail rows belonging to the deleted header.
                    cmd.CommandText = "DELETE REEL_BOLGE_PLASIYER_DETAYLARI where BolgePlasiyerId=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", Id);
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch
                    {
                        donenmesaj.Basarili = false;
                    }

                    donenmesaj.Basarili = true;

                    return donenmesaj;
                }

            }
            catch (Exception ex)
            {
                donenmesaj.Basarili = false;
                donenmesaj.Sonuc = ex.ToString();
            }

            return donenmesaj;
        }
    }

}
