/*
 * Keeps route plans that assign customer accounts, each identified by code plus address number, to
 * a region code, each with two sets of weekly visit-day flags. The four operations are listing a
 * region, customer-region lookup, saving and removing, and each has a dispatcher. When
 * o.session.localdencalis is true, the dispatcher calls its Lokal twin, which works on SQL Server
 * directly; otherwise it posts the arguments as a string list to an api_213 endpoint under
 * session.apipath. Saving and removing run in one transaction that updates the customer card, the
 * REEL_CARI_BOLGELERI header row and the dated REEL_CARI_BOLGE_DETAYLARI history rows. Every
 * method reports through DefaultReturn, with Basarili as the outcome and Sonuc holding JSON or an
 * error message.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using DalleDex.SatisYonetimi.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZallaNix.OrtakTanimlar;
using System.ComponentModel;





namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    /// <summary>
    /// Route-plan operations built on BaseModel. The o and session values used throughout come from
    /// that base, and both are set by the constructor below.
    /// </summary>
    public class mdl_213_RutPlani : BaseModel
    {
        /// <summary>
        /// Only forwards the session objects to the base; the class keeps no state of its own
        /// between calls.
        /// </summary>
        public mdl_213_RutPlani(Oturum o, SessionUser session) : base(o, session)
        {
           
        }
    


        /// <summary>
        /// Returns the route plan rows of one region as JSON in Sonuc. The local or remote path is
        /// chosen on every call, so changing localdencalis mid-session takes effect on the next
        /// call.
        /// </summary>
        public DefaultReturn Listele(string BolgeKodu) {
            DefaultReturn nesnesonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                nesnesonuc = ListeleLokal( BolgeKodu);
            }
            else
            {
                // The remote endpoint gets positional arguments, so the single element here must
                // stay the region code.
                List<string> listem = new List<string>
                {
                      Tools.getstring(BolgeKodu)
                   
                };
                // The API result is returned unchanged, so remote callers see whatever Basarili
                // and Sonuc the service produced.
                nesnesonuc = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_213/Listele", listem, session, this.GetType().ToString());
            } 
            return nesnesonuc;
          }

        /// <summary>
        /// Runs the stored procedure dbo.reelsp_213_Listele and reshapes its result set into Evrak
        /// rows. Any exception is turned into Basarili false with the exception text in Sonuc.
        /// </summary>
        public DefaultReturn ListeleLokal(string BolgeKodu)
         {
            DefaultReturn nesnesonuc = new DefaultReturn();
           try
            {
                // The connection lives only for this call and is disposed when the using block
                // ends.
                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                   
                    using (SqlCommand sqlComm = connection.CreateCommand())
                    {
                        // The connection string may open a different database, so every following
                        // command runs in the ERP database named in the session.
                        sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        // A CommandTimeout of 0 lets the procedure run with no time limit instead
                        // of the ADO.NET default of 30 seconds.
                        sqlComm.CommandTimeout = 0;


                        var nesabit = new REEL_CARI_BOLGELERI(sqlComm);
                        var nesbolgeabit = new REEL_CARI_BOLGE_DETAYLARI(sqlComm);
                        // The procedure takes the caller's type name and a fixed control string
                        // besides the user and region, in this positional order.
                        sqlComm.CommandText = "exec dbo.reelsp_213_Listele @ns,@ctrl,@userid,@BolgeKodu";

                        sqlComm.Parameters.Clear();

                        sqlComm.Parameters.AddWithValue("@ns", this.GetType().ToString());
                        sqlComm.Parameters.AddWithValue("@ctrl", "ListeleLocal");
                        sqlComm.Parameters.AddWithValue("@userid", o.session.userid);
                        sqlComm.Parameters.AddWithValue("@BolgeKodu", BolgeKodu); 

                        SqlDataAdapter adapter = new SqlDataAdapter(sqlComm);
                        System.Data.DataTable datatableehilango = new System.Data.DataTable();
                        // Fill opens no new connection here because the command's connection is
                        // already open, and it leaves the connection open afterwards.
                        adapter.Fill(datatableehilango);
                        nesnesonuc.Basarili = true;


                        if (nesnesonuc.Basarili)
                        { 
                          
                            // Round-tripping through JSON into List<Evrak> keeps only columns
                            // whose names match Evrak properties. Newtonsoft ignores unknown
                            // members by default, and Evrak properties with no matching column
                            // keep their defaults, such as false for day flags.
                            var _dsevrak = JsonConvert.DeserializeObject<List<Evrak>>(Tools.tojson(datatableehilango));
                           
                            // Sonuc carries the re-serialized Evrak list, so the JSON shape
                            // callers see follows Evrak rather than the raw procedure columns.
                            nesnesonuc.Sonuc = Tools.tojson(_dsevrak);


                        }

                    }
                }




            }
            catch (Exception ex)
            {
                // The full exception text, stack included, goes to the caller in Sonuc; callers
                // must check Basarili before parsing Sonuc as JSON.
                nesnesonuc.Basarili = false;
                nesnesonuc.Sonuc = ex.ToString();
            }




            return nesnesonuc;

        }

        /// <summary>
        /// Returns, as JSON, the rows the lookup procedure gives for the current user. It takes no
        /// arguments, which is why the remote call sends an empty list.
        /// </summary>
        public DefaultReturn CariBolgeArama()
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                nesnesonuc = CariBolgeAramaLokal();
            }
            else
            {
                List<string> listem = new List<string>
                {
                  
                };
                nesnesonuc = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_213/CariBolgeArama", listem, session, this.GetType().ToString());
            }
            return nesnesonuc;
        }

        /// <summary>
        /// Loads reelsp_213_CariBolgeEkleme's result with a DataReader. No CommandTimeout is set
        /// here, so the 30-second ADO.NET default applies, unlike the other Lokal methods.
        /// </summary>
        public DefaultReturn CariBolgeAramaLokal()
        {
            DefaultReturn nesnesonuc = new DefaultReturn();          
            try
            {
                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    using (SqlCommand sqlComm = connection.CreateCommand())
                    {
                        sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        sqlComm.CommandText = "exec reelsp_213_CariBolgeEkleme @userid";
                        sqlComm.Parameters.Clear();

                        sqlComm.Parameters.AddWithValue("@userid", o.session.userid);
                        DataTable dt1 = new DataTable();
                        // DataTable.Load consumes the reader to the end. The column names of the
                        // first result set become the JSON property names.
                        dt1.Load(sqlComm.ExecuteReader());
                        nesnesonuc.Basarili = true;
                        nesnesonuc.Sonuc = Tools.tojson(dt1);
                    }
                }
            }
            catch (Exception ex)
            {
                nesnesonuc.Basarili = false;
                nesnesonuc.Sonuc = ex.ToString();
            }
            return nesnesonuc;
        }

        /// <summary>
        /// Removes the selected rows of a plan. Remotely the whole list is sent, selected or not,
        /// and filtering is left to the server.
        /// </summary>
        public DefaultReturn TümünüSil(List<Evrak> _dsevrak)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                nesnesonuc = TümünüSilLokal(_dsevrak);
            }
            else
            {
                List<string> listem = new List<string>
                {
                    Tools.tojson(_dsevrak) 
                };
                nesnesonuc = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_213/TümünüSil", listem, session, this.GetType().ToString());
            }
            return nesnesonuc;
        }

        /// <summary>
        /// Inside one transaction, each selected row clears the customer card's region code,
        /// soft-deletes the matching header, and closes that header's open detail rows. A failure
        /// in a detail update or anywhere in the loop rolls back and returns a fixed message.
        /// </summary>
        public DefaultReturn TümünüSilLokal(List<Evrak> _dsevrak)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            try
            {
                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    using (SqlCommand sqlComm = connection.CreateCommand())
                    {
                        sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        sqlComm.CommandTimeout = 0;
                        var nesabit = new REEL_CARI_BOLGELERI(sqlComm);
                        var nesCariBolgeDetay = new REEL_CARI_BOLGE_DETAYLARI(sqlComm);
                        var CariKart = new CARI_HESAPLAR();
                        // Once a transaction is open on the connection, SqlCommand requires its
                        // Transaction property to be set, or every Execute call throws. The shared
                        // sqlComm is therefore bound to the transaction before any use.
                        var trans = sqlComm.Connection.BeginTransaction();
                        sqlComm.Transaction = trans;
                        try
                        {
                            // Only rows with Sec set are processed. An empty list, or one with
                            // nothing selected, commits an empty transaction and still reports
                            // success.
                            foreach (var h in _dsevrak.Where(x => x.Sec == true))
                            {
                                // A customer code that cannot be read stops the loop and returns
                                // Cari Geçersiz, leaving later rows untouched.
                                if (CariKart.ReadData(sqlComm, Tools.getstring(h.CariKodu), o.session.erp.erpversiyon).Basarili == false)
                                {
                                    nesnesonuc.Basarili = false;
                                    nesnesonuc.Sonuc = "Cari Geçersiz";
                                    return nesnesonuc;
                                }
                                // An empty string clears the customer card's region assignment.
                                // This happens even when no header row exists for the address
                                // below.
                                CariKart.cari_bolge_kodu = "";
                                CariKart.Update(sqlComm, o);            
                                // The header is found by customer code and address number, not by
                                // Evrak.CariBolgeId. The same command object is reused, so its
                                // text and parameters are replaced for each statement.
                                sqlComm.CommandText = "select * from REEL_CARI_BOLGELERI with (nolock) where CariKodu=@Cari and AdresNo=@Adres";
                                sqlComm.Parameters.Clear();
                                sqlComm.Parameters.AddWithValue("@Cari", h.CariKodu);
                                sqlComm.Parameters.AddWithValue("@Adres", h.CariAdresNo);
                                // The header is only flagged inactive with who and when, not
                                // deleted. If no header matches, only the card change above is
                                // made for that row.
                                if (nesabit.ReadData(sqlComm)){                                   
                                    nesabit.IsActive = false;
                                    nesabit.DeletedBy = o.session.userid;
                                    nesabit.DeletedDate = DateTime.Now;
                                    nesabit.Update(sqlComm);
 
                                     try
                                    {
                                        // Only detail rows whose BitisTarihi still equals the
                                        // 1899-12-30 literal are updated. Rows already given an
                                        // end date keep it, and the closed rows also get the
                                        // deleting user and time.
                                        sqlComm.CommandText = "UPDATE  REEL_CARI_BOLGE_DETAYLARI SET BitisTarihi=dbo.fn_DatePart(GETDATE())-1, IsActive=0,DeletedBy=@DeletedBy,DeletedDate=@DeletedDate where CariBolgeId=@CariBolgeId  AND BitisTarihi='1899-12-30 00:00:00.000'";
                                        sqlComm.Parameters.Clear();
                                        sqlComm.Parameters.AddWithValue("@CariBolgeId", nesabit.Id);
                                        sqlComm.Parameters.AddWithValue("@DeletedBy",o.session.userid);
                                        sqlComm.Parameters.AddWithValue("@DeletedDate",DateTime.Now);
                                        sqlComm.ExecuteNonQuery();
                                    }
                                    catch
                                    {
                                        // This inner handler rolls back and returns its own
                                        // message, so a detail-update failure never reaches the
                                        // generic Hata! handler below.
                                        trans.Rollback();
                                        nesnesonuc.Basarili = false;
                                        nesnesonuc.Sonuc = "Detay Bitiş  Güncellenemedi!";
                                        return nesnesonuc;
                                    }

                                }
                                                           

                            }
   
                        }

                        catch
                        {
                            // Catches any other failure in the loop, such as a card update or
                            // header read, and hides the exception detail behind the fixed text
                            // Hata!.
                            trans.Rollback();
                            nesnesonuc.Basarili = false;
                            nesnesonuc.Sonuc = "Hata!";
                            return nesnesonuc;

                        }


                        // On success Sonuc is left unset; callers should rely on Basarili alone.
                        trans.Commit();
                        nesnesonuc.Basarili = true;



                    }
                }
            }
         
            
            catch (Exception ex)
            {
                nesnesonuc.Basarili = false;
                nesnesonuc.Sonuc = ex.ToString();
            }

            return nesnesonuc;
        }

        /// <summary>
        /// Saves the given rows as the complete plan of one region and stores Oran for that region.
        /// Remote arguments are sent in the order list, region, Oran.
        /// </summary>
        public DefaultReturn Kaydet(List<Evrak> _dsevrak,string BolgeKodu , string Oran)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                nesnesonuc = KaydetLokal( _dsevrak,  BolgeKodu ,  Oran);
            }
            else
            {
                List<string> listem = new List<string>
                {
                    Tools.tojson(_dsevrak),  Tools.getstring(BolgeKodu) ,Tools.getstring(Oran)
                };
                nesnesonuc = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_213/Kaydet", listem, session, this.GetType().ToString());
            }
            return nesnesonuc;
        }

        /// <summary>
        /// Inside one transaction, first deactivates every header of the region and writes Oran to
        /// the region record. Then, for every row, it points the customer card at the region,
        /// updates or inserts the header, closes open detail rows, and inserts a fresh detail row.
        /// Rows left out of the list therefore stay inactive after a save.
        /// </summary>
        public DefaultReturn KaydetLokal(List<Evrak> _dsevrak,  string BolgeKodu , string Oran)
        {
            DefaultReturn nesnesonuc = new DefaultReturn();
             try
            {
                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    using (SqlCommand sqlComm = connection.CreateCommand())
                    {
                        sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        sqlComm.CommandTimeout = 0;
                        var nesabit = new REEL_CARI_BOLGELERI(sqlComm);
                        var nesCariBolgeDetay= new REEL_CARI_BOLGE_DETAYLARI(sqlComm);
                        var CariKart =new CARI_HESAPLAR();
                        var trans = sqlComm.Connection.BeginTransaction();
                        sqlComm.Transaction = trans;
                        // This must run before the loop. The loop sets IsActive true again only on
                        // headers of customers present in the list, so the order is what drops
                        // removed customers from the region.
                        sqlComm.CommandText = "UPDATE  REEL_CARI_BOLGELERI SET IsActive=0 WHERE BolgeKodu=@BolgeKodu ";
                        sqlComm.Parameters.Clear();
                        sqlComm.Parameters.AddWithValue("@BolgeKodu", BolgeKodu);
                        try
                        {
                            sqlComm.ExecuteNonQuery();
                        }
                        catch
                        {
                            trans.Rollback();
                            nesnesonuc.Basarili = false;
                            nesnesonuc.Sonuc = "Kayıt  Güncellenemedi!";
                            return nesnesonuc;
                        }
                        // Oran is written into bol_special1 of the region record in
                        // CARI_HESAP_BOLGELERI, which is matched by bol_kod.
                        sqlComm.CommandText = "UPDATE  CARI_HESAP_BOLGELERI SET bol_special1=@Oran WHERE bol_kod=@BolgeKodu ";
                        sqlComm.Parameters.Clear();
                        sqlComm.Parameters.AddWithValue("@BolgeKodu", BolgeKodu);
                        // Commas become dots, so an input of 12,5 is stored as 12.5. A null Oran
                        // throws here, and the outer catch then returns the exception text.
                        sqlComm.Parameters.AddWithValue("@Oran", Oran.Replace(",", "."));
                        try
                        {
                            sqlComm.ExecuteNonQuery();
                        }
                        catch
                        {
                            trans.Rollback();
                            nesnesonuc.Basarili = false;
                            nesnesonuc.Sonuc = "Kayıt  Güncellenemedi!";
                            return nesnesonuc;
                        }
                        // Unlike removal, every row is processed whether Sec is set or not.
                        foreach (var h in _dsevrak)
                        {
                            nesabit.Temizle();
                            // Key fields are set before ReadData, so an insert in the else branch
                            // carries this row's customer and address.
                            nesabit.CariKodu = h.CariKodu;
                            nesabit.AdresNo = h.CariAdresNo;
                            // An unreadable customer returns Cari Geçersiz at once.
                            if (CariKart.ReadData(sqlComm, Tools.getstring(h.CariKodu), o.session.erp.erpversiyon).Basarili==false)
                            {
                                nesnesonuc.Basarili = false;
                                nesnesonuc.Sonuc = "Cari Geçersiz";
                                return nesnesonuc;
                            }
                            // The customer card takes the new region code before the header is
                            // touched, so card and header carry the same region.
                            CariKart.cari_bolge_kodu = BolgeKodu;
                            CariKart.Update(sqlComm, o);
                            sqlComm.CommandText = "select * from REEL_CARI_BOLGELERI with (nolock) where CariKodu=@Cari and AdresNo=@Adres";
                            sqlComm.Parameters.Clear();
                            sqlComm.Parameters.AddWithValue("@Cari", h.CariKodu);
                            sqlComm.Parameters.AddWithValue("@Adres",h.CariAdresNo);
                            // When a header already exists for this customer and address, it is
                            // moved to the region with the new start date and day flags. It is
                            // reactivated, and its history is rolled forward.
                            if (nesabit.ReadData(sqlComm))
                            {
                                nesabit.BolgeKodu = BolgeKodu;
                                nesabit.BaslangicTarihi = h.Baslangic;
                                nesabit.Pazartesi = h.Pazartesi;
                                nesabit.Sali = h.Sali;
                                nesabit.Carsamba = h.Carsamba;
                                nesabit.Persembe = h.Persembe;
                                nesabit.Cuma = h.Cuma;
                                nesabit.Cumartesi = h.Cumartesi;
                                nesabit.Pazar = h.Pazar;
                                nesabit.Pazartesi2 = h.Pazartesi2;
                                nesabit.Sali2 = h.Sali2;
                                nesabit.Carsamba2 = h.Carsamba2;
                                nesabit.Persembe2 = h.Persembe2;
                                nesabit.Cuma2 = h.Cuma2;
                                nesabit.Cumartesi2 = h.Cumartesi2;
                                nesabit.Pazar2 = h.Pazar2;
                                nesabit.LastModifiedDate = DateTime.Now;
                                nesabit.LastModifiedBy = o.session.userid;
                                nesabit.IsActive = true;
                                // The Update result replaces nesnesonuc. On failure, its Sonuc is
                                // overwritten with a fixed message after rollback.
                                nesnesonuc = nesabit.Update(sqlComm);
                                if (nesnesonuc.Basarili == false) 
                                {
                                    trans.Rollback();
                                    nesnesonuc.Basarili = false;
                                    nesnesonuc.Sonuc = "Kayıt  Güncellenemedi!";
                                    return nesnesonuc;
                                }
                                try
                                {
                                    // Open detail rows of this header are given an end date and
                                    // deactivated. Unlike removal, no DeletedBy or DeletedDate is
                                    // recorded.
                                    sqlComm.CommandText = "UPDATE  REEL_CARI_BOLGE_DETAYLARI SET BitisTarihi=dbo.fn_DatePart(GETDATE())-1, IsActive=0 where CariBolgeId=@CariBolgeId  AND BitisTarihi='1899-12-30 00:00:00.000'";
                                    sqlComm.Parameters.Clear();
                                    sqlComm.Parameters.AddWithValue("@CariBolgeId", nesabit.Id);
                                    sqlComm.ExecuteNonQuery();
                                }
                                catch
                                {
                                    trans.Rollback();
                                    nesnesonuc.Basarili = false;
                                    nesnesonuc.Sonuc = "Detay Bitiş  Güncellenemedi!";
                                    return nesnesonuc;
                                }

                                // The new detail row starts at the row's start date and copies all
                                // fourteen day flags. It is linked to the existing header by
                                // nesabit.Id, as read above.
                                nesCariBolgeDetay.Temizle();
                                nesCariBolgeDetay.BaslangicTarihi = h.Baslangic;
                                nesCariBolgeDetay.CariBolgeId = nesabit.Id;
                                nesCariBolgeDetay.CariBolgeKodu = BolgeKodu;
                                nesCariBolgeDetay.Pazartesi = h.Pazartesi;
                                nesCariBolgeDetay.Sali = h.Sali;
                                nesCariBolgeDetay.Carsamba = h.Carsamba;
                                nesCariBolgeDetay.Persembe = h.Persembe;
                                nesCariBolgeDetay.Cuma = h.Cuma;
                                nesCariBolgeDetay.Cumartesi = h.Cumartesi;
                                nesCariBolgeDetay.Pazar = h.Pazar;
                                nesCariBolgeDetay.Pazartesi2 = h.Pazartesi2;
                                nesCariBolgeDetay.Sali2 = h.Sali2;
                                nesCariBolgeDetay.Carsamba2 = h.Carsamba2;
                                nesCariBolgeDetay.Persembe2 = h.Persembe2;
                                nesCariBolgeDetay.Cuma2 = h.Cuma2;
                                nesCariBolgeDetay.Cumartesi2 = h.Cumartesi2;
                                nesCariBolgeDetay.Pazar2 = h.Pazar2;
                                nesCariBolgeDetay.CreatedDate = DateTime.Now;
                                nesCariBolgeDetay.CreatedBy = o.session.userid;
                                nesCariBolgeDetay.IsActive = true;
                                // After a successful save, the Sonuc of the last detail Insert is
                                // what the caller receives.
                                nesnesonuc = nesCariBolgeDetay.Insert(sqlComm);
                                if (nesnesonuc.Basarili == false)
                                {
                                    trans.Rollback();
                                    nesnesonuc.Basarili = false;
                                    nesnesonuc.Sonuc = " Detay Kayıt Yapılamadı!";
                                    return nesnesonuc;
                                }
                            }
                        
                          else 
                            {
                                // No header exists yet, so one is inserted with the region, start
                                // date, day flags and creation stamp.
                                nesabit.BolgeKodu = BolgeKodu;
                                nesabit.BaslangicTarihi = h.Baslangic;
                                nesabit.Pazartesi = h.Pazartesi;
                                nesabit.Sali = h.Sali;
                                nesabit.Carsamba = h.Carsamba;
                                nesabit.Persembe = h.Persembe;
                                nesabit.Cuma = h.Cuma;
                                nesabit.Cumartesi = h.Cumartesi;
                                nesabit.Pazar = h.Pazar;
                                nesabit.Pazartesi2 = h.Pazartesi2;
                                nesabit.Sali2 = h.Sali2;
                                nesabit.Carsamba2 = h.Carsamba2;
                                nesabit.Persembe2 = h.Persembe2;
                                nesabit.Cuma2 = h.Cuma2;
                                nesabit.Cumartesi2 = h.Cumartesi2;
                                nesabit.Pazar2 = h.Pazar2;
                                nesabit.CreatedDate = DateTime.Now;
                                nesabit.CreatedBy = o.session.userid;
                                nesabit.IsActive = true;
                                nesnesonuc = nesabit.Insert(sqlComm);
                                if (nesnesonuc.Basarili == false)
                                {
                                    trans.Rollback();
                                    nesnesonuc.Basarili = false;
                                    nesnesonuc.Sonuc = "Kayıt Yapılamadı!";
                                    return nesnesonuc;
                                }
                                // The header Insert's Sonuc is converted with Tools.Tamsayi to get
                                // the new header Id. For example, a Sonuc of 57 links the detail
                                // row below to header 57.
                                int cariBolgeId = Tools.Tamsayi(nesnesonuc.Sonuc);
                                nesCariBolgeDetay.Temizle();
                                nesCariBolgeDetay.BaslangicTarihi = h.Baslangic;
                                nesCariBolgeDetay.CariBolgeId = cariBolgeId;
                                nesCariBolgeDetay.CariBolgeKodu = BolgeKodu;
                                nesCariBolgeDetay.Pazartesi = h.Pazartesi;
                                nesCariBolgeDetay.Sali = h.Sali;
                                nesCariBolgeDetay.Carsamba = h.Carsamba;
                                nesCariBolgeDetay.Persembe = h.Persembe;
                                nesCariBolgeDetay.Cuma = h.Cuma;
                                nesCariBolgeDetay.Cumartesi = h.Cumartesi;
                                nesCariBolgeDetay.Pazar = h.Pazar;
                                nesCariBolgeDetay.Pazartesi2 = h.Pazartesi2;
                                nesCariBolgeDetay.Sali2 = h.Sali2;
                                nesCariBolgeDetay.Carsamba2 = h.Carsamba2;
                                nesCariBolgeDetay.Persembe2 = h.Persembe2;
                                nesCariBolgeDetay.Cuma2 = h.Cuma2;
                                nesCariBolgeDetay.Cumartesi2 = h.Cumartesi2;
                                nesCariBolgeDetay.Pazar2 = h.Pazar2;
                                nesCariBolgeDetay.CreatedDate = DateTime.Now;
                                nesCariBolgeDetay.CreatedBy = o.session.userid;
                                nesCariBolgeDetay.IsActive = true;
                                nesnesonuc = nesCariBolgeDetay.Insert(sqlComm);
                                if (nesnesonuc.Basarili == false)
                                {
                                    trans.Rollback();
                                    nesnesonuc.Basarili = false;
                                    nesnesonuc.Sonuc = " Detay Kayıt Yapılamadı!";
                                    return nesnesonuc;
                                }
                            }

                        }
                        // Reached only when every row succeeded. For an empty list the two
                        // region-level updates are still committed and Sonuc stays unset.
                        trans.Commit();
                        nesnesonuc.Basarili = true;



                    }
                }
            }
            catch (Exception ex)
            {
                nesnesonuc.Basarili = false;
                nesnesonuc.Sonuc = ex.ToString();
            }

            return nesnesonuc;
        }

        /// <summary>
        /// One plan row, used both for list results and for save and remove inputs. The two weekday
        /// flag sets map one to one onto the header and detail columns of the same names.
        /// DisplayName supplies the captions, and Display Order -1 on CariBolgeId places it before
        /// the fields that have no order set.
        /// </summary>
        public class Evrak
        {
            /// <summary>
            /// Filled by listing, but save and remove locate headers by CariKodu and CariAdresNo
            /// rather than by this Id.
            /// </summary>
            [DisplayName("Cari Bölge ID")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int CariBolgeId { get; set; }
   
            /// <summary>
            /// Selection flag read only by removal; saving processes every row regardless.
            /// </summary>
            [DisplayName("Sec")]
            public bool Sec { get; set; }
            [DisplayName("Cari Kodu")]
            public string CariKodu { get; set; }
            [DisplayName("Cari Unvan")]
            public string CariUnvan { get; set; }
            /// <summary>
            /// Forms, together with CariKodu, the key used to find the header row.
            /// </summary>
            [DisplayName("Cari Adres No")]
            public int CariAdresNo { get; set; }
            [DisplayName("Başlangiç Tarihi")]
            public DateTime Baslangic  { get; set; }
            [DisplayName("Pazartesi")]
            public bool Pazartesi { get; set; }
            [DisplayName("Sali")]
            public bool Sali { get; set; }
            [DisplayName("Carsamba")]
            public bool Carsamba { get; set; }
            [DisplayName("Persembe")]
            public bool Persembe { get; set; }
            [DisplayName("Cuma")]
            public bool Cuma { get; set; }
            [DisplayName("Cumartesi")]
            public bool Cumartesi { get; set; }
            [DisplayName("Pazar")]
            public bool Pazar { get; set; }
            /// <summary>
            /// Second set of day flags, stored in the columns with the 2 suffix.
            /// </summary>
            [DisplayName("2. Pazartesi")]
            public bool Pazartesi2 { get; set; }
            [DisplayName("2. Sali")]
            public bool Sali2 { get; set; }
            [DisplayName("2. Carsamba")]
            public bool Carsamba2 { get; set; }
            [DisplayName("2. Persembe")]
            public bool Persembe2 { get; set; }
            [DisplayName("2. Cuma")]
            public bool Cuma2 { get; set; }
            [DisplayName("2.Cumartesi")]
            public bool Cumartesi2 { get; set; }
            [DisplayName("2. Pazar")]
            public bool Pazar2 { get; set; }
            /// <summary>
            /// Address fields are only carried for display; saving and removing never write them.
            /// </summary>
            [DisplayName("İl")]
            public string İl { get; set; }
            [DisplayName("İlçe")]
            public string ilce { get; set; }
            [DisplayName("Semt")]
            public string  Semt { get; set; }
            [DisplayName("Adres")]
            public string Adres { get; set; }


        }

        /// <summary>
        /// Customer row shape with a selection flag, region code and name, start date, address
        /// number and address fields.
        /// </summary>
        public class CariList
        {
           
            public bool IsSelected { get; set; }
            public string CariKodu { get; set; }
            

            public string CariUnvan { get; set; }
            public string BolgeKodu { get; set; }
            public string BolgeAdi { get; set; }
   
            public DateTime  Baslangic { get; set; }
            public int  CariAdresNo { get; set; }
            public string İl { get; set; }
            public string ilce { get; set; }
            public string Semt { get; set; }
            public string Adres { get; set; }

         }
    }
}
