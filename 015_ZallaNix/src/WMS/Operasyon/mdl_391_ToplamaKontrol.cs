/*
 * Serves the warehouse picking-control screens: it lists collections awaiting control, shows a
 * collection's or pallet's lines, records a pallet's lines as checked, and closes a collection's
 * control. Every public operation checks o.session.localdencalis. It either runs its ...Lokal twin
 * against SQL Server or forwards to the remote API through StaticClasses.GetApiSonuc2, and both
 * paths hand back a DefaultReturn. Each local method opens its own connection and switches to the
 * session's ERP database. It returns procedure results as JSON in Sonuc, or the exception text
 * with Basarili false. Rows written by ToplamaKontrolKaydet start with Kontrol false, and
 * ToplamaKontrolTamamlandı later flips them to 1 for a whole tracking number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using TeldaRia.Utilities;
using TeldaRia;
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Evraklar;
using WelmeVia.MIKRO.Ortak;
using DalleDex.WMS.Operasyon;
using RestSharp;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// The constructor only hands o and session to BaseModel; every method below reads the
    /// connection string, ERP database name, user id and API path from those two objects.
    /// </summary>
    public class mdl_391_ToplamaKontrol: BaseModel
    {
        public mdl_391_ToplamaKontrol(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Lists the collections waiting for control in warehouse Depo. In local mode it runs the
        /// procedure directly; otherwise the api_391 ToplamaKontrol endpoint answers.
        /// </summary>
        public DefaultReturn ToplamaKontrol(int Depo)
        {
            DefaultReturn nReturn = new DefaultReturn();

            // localdencalis decides whether this process talks to the database itself; every
            // dispatcher in this class branches on the same flag.
            if (o.session.localdencalis.getbool())
            {
               nReturn= ToplamaKontrolLokal(Depo);
            }
            else
            {
                nReturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_391/ToplamaKontrol", new List<string>(), session, GetType().ToString());
            }
            return nReturn;

        }
        /// <summary>
        /// Runs reelsp_391_ToplamaKontrol and returns the DataTable as JSON with no DTO in between,
        /// so every column the procedure returns reaches the caller unchanged.
        /// </summary>
        public DefaultReturn ToplamaKontrolLokal(int Depo)
        {
            DefaultReturn nReturn = new DefaultReturn();

            try
            {
                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    SqlCommand cmd = Baglanti.CreateCommand();
                    // The connection is moved to the ERP database named in the session, so
                    // unqualified procedure and table names resolve there and not in the
                    // connection string's default database.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // A CommandTimeout of 0 lets the command run without a time limit; every local
                    // method here sets the same.
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_391_ToplamaKontrol @Depo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Depo", Depo);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    nReturn.Basarili = true;
                    nReturn.Sonuc = dt.tojson();
                    nReturn.Basarili = true;
                }
            }
            catch (Exception e)
            {
                // Any failure, including an error while opening the connection, is not thrown; it
                // comes back as Basarili false with the full exception text in Sonuc.
                nReturn.Basarili = false;
                nReturn.Sonuc = e.ToString();
            }
            return nReturn;
        }

        /// <summary>
        /// Returns the lines of one collection for control. It runs locally or through the api_391
        /// ToplamaKontrolDetay endpoint.
        /// </summary>
        public DefaultReturn ToplamaKontrolDetay(int Takipno)
        {
            DefaultReturn nReturn = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                nReturn = ToplamaKontrolDetayLokal(Takipno);
            }
            else
            {
                nReturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_391/ToplamaKontrolDetay", new List<string>(), session, GetType().ToString());
            }
            return nReturn;

        }
        /// <summary>
        /// Loads the collection's lines first and then applies two gates, the collection's durum
        /// and a database function. The lines are returned only if both gates pass.
        /// </summary>
        public DefaultReturn ToplamaKontrolDetayLokal(int Takipno)
        {
            DefaultReturn nReturn = new DefaultReturn();
            try
            {
                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    SqlCommand cmd = Baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    REEL_TOPLANANSIPARISLER tblToplananSiparis = new REEL_TOPLANANSIPARISLER(cmd);

                    cmd.CommandText = "exec reelsp_391_KontrolDetay @userid,@Takipno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Takipno", Takipno);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The JSON round trip maps columns onto ToplamaKontrolDto by name; columns
                    // with no matching property are dropped. The list is serialized again for the
                    // caller.
                    List<ToplamaKontrolDto> liste = JsonConvert.DeserializeObject<List<ToplamaKontrolDto>>(dt.tojson());
                    // ReadData receives cmd as it stands, so this select and its @Takipno
                    // parameter must be set before the call; the procedure's parameters are
                    // cleared first.
                    cmd.CommandText = "select * from REEL_TOPLANANSIPARISLER with (nolock) where takipno=@Takipno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Takipno", Takipno);
                    // When no REEL_TOPLANANSIPARISLER row exists for the number, both gates are
                    // skipped and the lines are returned as they are.
                    if (tblToplananSiparis.ReadData(cmd))
                    {
                        // Only durum 1 counts as a finished collection. For example, a collection
                        // at durum 0 gets the 'not completed' message instead of its lines.
                        if (tblToplananSiparis.durum != 1)
                        {
                            nReturn.Basarili = false;
                            nReturn.Sonuc = "İlgili Toplama Tamamlanmamış !";
                            return nReturn;                        
                        }
                        cmd.CommandText = "select dbo.reelfn_391_ToplamaKontrol(@Takipno,@userid)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@userid", o.session.userid);
                        cmd.Parameters.AddWithValue("@Takipno", Takipno);
                        // The scalar function reports a blocking condition as text. Any non-empty
                        // string is passed back as the failure message, and an empty one lets the
                        // lines through.
                        string hata = cmd.ExecuteScalar().getstring();
                        if (hata != "")
                        {
                            nReturn.Basarili = false;
                            nReturn.Sonuc = hata;
                            return nReturn;
                        }
                       
                    }

                    nReturn.Sonuc = liste.tojson();
                    nReturn.Basarili = true;
                }
            }
            catch (Exception e)
            {
                nReturn.Basarili = false;
                nReturn.Sonuc = e.ToString();
            }
            return nReturn;
        }

        /// <summary>
        /// Header information for one collection. In local mode it is read from the database;
        /// otherwise the remote API answers.
        /// </summary>
        public DefaultReturn ToplamaKontrolBilgi(int Takipno)
        {


            DefaultReturn nReturn = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                nReturn = ToplamaKontrolBilgiLokal(Takipno);
            }
            else
            {
                nReturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_391/ToplamaKontrolDetay", new List<string>(), session, GetType().ToString());
            }
            return nReturn;
        }

        /// <summary>
        /// Runs reelsp_391_DetayBilgi and shapes the rows with
        /// mdl_392_BolgeToplamaEmriKontrol.srcBilgi, so both classes return the same header layout.
        /// The return inside the using closes the connection before the value leaves.
        /// </summary>
        public DefaultReturn ToplamaKontrolBilgiLokal(int Takipno)
        {
            DefaultReturn nReturn = new DefaultReturn();
            try
            {
                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    SqlCommand cmd = Baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    REEL_TOPLANANSIPARISLER tblToplananSiparis = new REEL_TOPLANANSIPARISLER(cmd);

                    cmd.CommandText = "exec reelsp_391_DetayBilgi @userid,@Takipno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Takipno", Takipno);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<mdl_392_BolgeToplamaEmriKontrol.srcBilgi> liste = JsonConvert.DeserializeObject<List<mdl_392_BolgeToplamaEmriKontrol.srcBilgi>>(dt.tojson());
                    nReturn.Basarili = true;
                    nReturn.Sonuc = liste.tojson();
                    return nReturn;
                }
               
            }
            catch (Exception e)
            {
                nReturn.Basarili = false;
                nReturn.Sonuc = e.ToString();
            }
            return nReturn;
        }

        /// <summary>
        /// Pallet contents by barcode. In local mode it is read from the database; otherwise the
        /// api_391 PaletDetay endpoint answers.
        /// </summary>
        public DefaultReturn PaletDetay(string PaletBarkodu)
        {
            DefaultReturn nReturn = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                nReturn = PaletDetayLokal(PaletBarkodu);
            }
            else
            {
                nReturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_391/PaletDetay", new List<string>(), session, GetType().ToString());
            }
            return nReturn;
        }
        /// <summary>
        /// Returns the pallet's lines as ToplamaKontrolDto through reelsp_391_KontrolPaletDetay.
        /// ToplamaKontrolKaydetLokal loads the same procedure, so the lines shown here are the
        /// lines a save would process.
        /// </summary>
        public DefaultReturn PaletDetayLokal(string PaletBarkodu)
       {
            DefaultReturn nReturn = new DefaultReturn();
            try
            {
                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    SqlCommand cmd = Baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_391_KontrolPaletDetay @userid,@PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<ToplamaKontrolDto> liste = JsonConvert.DeserializeObject<List<ToplamaKontrolDto>>(dt.tojson());
            
                    nReturn.Sonuc = liste.tojson();
                    nReturn.Basarili = true;
                }
            }
            catch (Exception e)
            {
                nReturn.Basarili = false;
                nReturn.Sonuc = e.ToString();
            }
            return nReturn;
        }
        /// <summary>
        /// Saves the control of one pallet against a collection, either locally or through the
        /// remote ToplamaKontrolKaydet endpoint.
        /// </summary>
        public DefaultReturn ToplamaKontrolKaydet(string PaletBarkodu, int ToplamaTakipNo)
        {
            DefaultReturn nReturn = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                nReturn = ToplamaKontrolKaydetLokal(PaletBarkodu, ToplamaTakipNo);
            }
            else
            {
                nReturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_391_SiparisToplama/ToplamaKontrolKaydet", new List<string>(), session, GetType().ToString());
            }
            return nReturn;

        }
        /// <summary>
        /// Writes one REEL_TOPLAMA_KONTROL row per unchecked pallet line, after checking that the
        /// pallet belongs to the same vehicle plan as ToplamaTakipNo. The statements run one at a
        /// time on a shared cmd with no transaction, so rows inserted before a later failure stay
        /// in the table.
        /// </summary>
        public DefaultReturn ToplamaKontrolKaydetLokal(string PaletBarkodu, int ToplamaTakipNo)
        {
            DefaultReturn nReturn = new DefaultReturn();
            try
            {
                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    SqlCommand cmd = Baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    
                    DEPOLAR erpDepo = new DEPOLAR();
                    REEL_KORIDORLAR tblKorodir = new REEL_KORIDORLAR(cmd);
                    REEL_LOKASYON tblYerlesim = new REEL_LOKASYON(cmd);
                    REEL_LOKASYON tblValtavoYerlesim = new REEL_LOKASYON(cmd);
                    REEL_DEPOLAR tblDepo = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYONHAREKETLERI tblLokasyonHareketleri = new REEL_LOKASYONHAREKETLERI(cmd);
                    REEL_TOPLAMADETAY tblToplamaDetay = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER tblToplananSiparis = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_SIPARISPLANLAMA tblSiparisPlanlama = new REEL_SIPARISPLANLAMA(cmd);
                    REEL_TOPLAMA_KONTROL tblKontrol = new REEL_TOPLAMA_KONTROL(cmd); 

                    // Any existing control row for this barcode ends the call here, even a row
                    // left by a save that stopped part way. The result is success with an 'already
                    // checked' message, so a repeat scan returns Basarili true.
                    cmd.CommandText = "SELECT  Count(*) FROM REEL_TOPLAMA_KONTROL with (nolock) where PaletBarkodu=@PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    int say = cmd.ExecuteScalar().Tamsayi();
                    if (say > 0)
                    {
                        nReturn.Basarili = true;
                        nReturn.Sonuc = "İlgili Palet Daha Önce Kontrol Edilmiş!";
                        return nReturn;
                    }

                    cmd.CommandText = "exec reelsp_391_KontrolPaletDetay @userid,@PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<ToplamaKontrolDto> liste = JsonConvert.DeserializeObject<List<ToplamaKontrolDto>>(dt.tojson());
                    // A pallet whose procedure returns no lines is a failure, not a no-op.
                    if (liste.Count.Tamsayi() == 0)
                    {
                        nReturn.Basarili = false;
                        nReturn.Sonuc = "İlgili Palet İçerik Boş !";
                        return nReturn;
                    }

                    // Each line passes through the same steps: ownership check, skip if already
                    // marked, skip if an identical row exists, plan lookup, insert.
                    foreach (var item in liste)
                    {
                        // This query does not use item, so every iteration gets the same number:
                        // the tracking number of the pallet's newest lsh_harekettipi 0 movement,
                        // ordered by lsh_createdate.
                        cmd.CommandText = "select  top 1  lsh_toplamatakipno from REEL_LOKASYONHAREKETLERI with (nolock) where lsh_paletbarkodu=@PaletBarkodu AND lsh_harekettipi=0  order by lsh_createdate desc ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                        int TakipNo = cmd.ExecuteScalar().Tamsayi();

                        
                        // A pallet collected under another tracking number is still accepted when
                        // both numbers lead to the same vehicle plan. Example: the caller passes
                        // 500 and the pallet's last movement says 480. If the stock's plan under
                        // 480 and the first plan under 500 are both 77, the check passes and
                        // saving continues under 480.
                        if (TakipNo != ToplamaTakipNo)
                        {
                            cmd.CommandText = "SELECT  top 1 MikroVehiclePlanningId FROM REEL_TOPLAMADETAY with (nolock) inner join MikroVehiclePlanningDetails with (nolock) on MikroVehiclePlanningDetails.Id=REEL_TOPLAMADETAY.MikroVehiclePlanningDetailId WHERE takipno=@ToplamaTakipNo and stokkodu=@Stok";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ToplamaTakipNo", TakipNo.Tamsayi());
                            cmd.Parameters.AddWithValue("@Stok", item.Stokkodu);
                            int Plan1 = cmd.ExecuteScalar().Tamsayi();
                            // Plan2 is the plan id of the first detail row linked to the requested
                            // collection, whatever that row's stock code is.
                            cmd.CommandText = "select  top 1 MikroVehiclePlanningId  from MikroVehiclePlanningDetails with (nolock)  where Id in (select  MikroVehiclePlanningDetailId from REEL_TOPLAMADETAY with (nolock) WHERE takipno=@TakipNo) ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@TakipNo", ToplamaTakipNo.Tamsayi());
                            cmd.Parameters.AddWithValue("@Stokkodu", item.Stokkodu);
                            int Plan2 = cmd.ExecuteScalar().Tamsayi();
                            if (Plan1 != Plan2)
                            {
                                nReturn.Basarili = false;
                                nReturn.Sonuc = "Bu Toplama Ait Değil !!! Kontrol Başka Toplamaya Ait ";
                                return nReturn;
                            }
                            // From here on the pallet's own tracking number is used. Later
                            // iterations compare equal and skip this block, and every inserted row
                            // is stored under that number.
                            ToplamaTakipNo = TakipNo;
                        }
                        
                        // Lines that the procedure already returns with Kontrol true get no new
                        // row.
                        if (item.Kontrol) continue;
                        
                        cmd.CommandText = "select top 1  * from REEL_TOPLAMA_KONTROL with (nolock) where ToplamaTakipNo=@ToplamaTakipNo and PaletBarkodu=@PaletBarkodu " +
                                " and Stokkodu=@Stok " +
                                " and  BirimNo=@Birim and Miktar=@Miktar and PaletDetayId=@PaletDetayId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                        cmd.Parameters.AddWithValue("@ToplamaTakipNo", ToplamaTakipNo.Tamsayi());
                        cmd.Parameters.AddWithValue("@Stok", item.Stokkodu);
                        cmd.Parameters.AddWithValue("@Birim", item.BirimNo);
                        cmd.Parameters.AddWithValue("@Miktar",item.Miktar);
                        cmd.Parameters.AddWithValue("@PaletDetayId",item.Id);
                        // ReadData returning true means a row with the same collection, barcode,
                        // stock, unit, quantity and pallet detail already exists. The line is
                        // skipped so it is not inserted twice.
                        if (tblKontrol.ReadData(cmd)) continue;
 
                         // Plan becomes the Id of the MikroVehiclePlanningDetails row for this
                         // stock under the collection; a result of 0 is treated as not found.
                         cmd.CommandText = "select  top 1 Id  from MikroVehiclePlanningDetails with (nolock)  where Id in (select  MikroVehiclePlanningDetailId from REEL_TOPLAMADETAY with (nolock) WHERE takipno=@TakipNo) and StokKodu = @Stokkodu";
                         cmd.Parameters.Clear();
                         cmd.Parameters.AddWithValue("@TakipNo", ToplamaTakipNo.Tamsayi());
                         cmd.Parameters.AddWithValue("@Stokkodu", item.Stokkodu);
                         int Plan = cmd.ExecuteScalar().Tamsayi();
                      
                        
                        // Fallback when the collection has no detail row for the stock. It first
                        // re-checks that the movement's tracking number and the collection share a
                        // plan, then searches that plan for the stock's detail row.
                        if (Plan == 0)
                        {
                            cmd.CommandText = "SELECT  top 1 MikroVehiclePlanningId FROM REEL_TOPLAMADETAY with (nolock) inner join MikroVehiclePlanningDetails with (nolock) on MikroVehiclePlanningDetails.Id=REEL_TOPLAMADETAY.MikroVehiclePlanningDetailId WHERE takipno=@ToplamaTakipNo and stokkodu=@Stok";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ToplamaTakipNo", TakipNo.Tamsayi());
                            cmd.Parameters.AddWithValue("@Stok", item.Stokkodu);
                            int Plan1 = cmd.ExecuteScalar().Tamsayi();
                            cmd.CommandText = "select  top 1 MikroVehiclePlanningId  from MikroVehiclePlanningDetails with (nolock)  where Id in (select  MikroVehiclePlanningDetailId from REEL_TOPLAMADETAY with (nolock) WHERE takipno=@TakipNo) ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@TakipNo", ToplamaTakipNo.Tamsayi());
                            cmd.Parameters.AddWithValue("@Stokkodu", item.Stokkodu);
                            int Plan2 = cmd.ExecuteScalar().Tamsayi();
                            if (Plan1 != Plan2)
                            {
                                nReturn.Basarili = false;
                                nReturn.Sonuc = "İlgili Palet İlgili Takip No Ait Değil  Kontrol Ediniz. !";
                                return nReturn;
                            }

                            // The candidate must belong to plan Plan1, carry the same stock code,
                            // and appear in REEL_TOPLAMADETAY under a collection that
                            // REEL_PALETLER records as ReferansNumber for this barcode.
                            cmd.CommandText = "select top 1  Id from MikroVehiclePlanningDetails with (nolock) where MikroVehiclePlanningId=@MikroVehiclePlanningPalet and StokKodu=@Stokkodu and Id in (select MikroVehiclePlanningDetailId from REEL_TOPLAMADETAY with (nolock) WHERE stokkodu =@Stokkodu and takipno in (select  ReferansNumber from REEL_PALETLER with (nolock) WHERE PaletBarkodu = @PaletBarkodu))";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Stokkodu", item.Stokkodu);
                            cmd.Parameters.AddWithValue("@MikroVehiclePlanningPalet", Plan1 );
                            cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                            Plan = cmd.ExecuteScalar().Tamsayi();
                        }
                        // A line with no plan detail cannot be recorded, so the whole save stops
                        // here; rows already inserted for earlier lines remain.
                        if (Plan == 0)
                        {
                            nReturn.Basarili = false;
                            nReturn.Sonuc = "Plan No Bulunamadı  Kontrol Ediniz. !";
                             return nReturn;
                        }
                        // The same tblKontrol object was filled by the duplicate lookup and by
                        // earlier inserts, so Temizle runs before the new values are assigned.
                        tblKontrol.Temizle();
                        tblKontrol.PaletBarkodu = PaletBarkodu;
                        tblKontrol.Stokkodu = item.Stokkodu;
                        tblKontrol.Paketkodu = item.PaketKodu;
                        tblKontrol.Miktar = item.Miktar.Tamsayi();
                        tblKontrol.BirimNo = item.BirimNo.Tamsayi();
                        tblKontrol.CreatedDate = DateTime.Now;
                        tblKontrol.CreatedBy = o.session.userid; 
                        // New rows start with Kontrol false and TeslimMiktar 0;
                        // ToplamaKontrolTamamlandıLokal later sets Kontrol to 1 for the whole
                        // tracking number.
                        tblKontrol.Kontrol = false;
                        tblKontrol.ToplamaTakipNo =ToplamaTakipNo.Tamsayi();
                        tblKontrol.TeslimMiktar = 0;
                        // Plan holds the MikroVehiclePlanningDetails Id found by one of the two
                        // lookups above.
                        tblKontrol.MikroVehiclePlanningId = Plan;
                        // PaletDetayId stores the line's Id from the procedure, which the
                        // duplicate lookup matches on.
                        tblKontrol.PaletDetayId = item.Id;
                        // Insert's DefaultReturn replaces nReturn. On failure it is returned with
                        // its own Sonuc; on success its Sonuc stays unless a later line's insert
                        // overwrites it.
                        nReturn = tblKontrol.Insert(cmd);
                        if (!nReturn.Basarili)
                        {
                            nReturn.Basarili = false;
                            return nReturn;
                        }


                    }
                    // Sonuc is not set here, so it holds the last Insert's result, or the value of
                    // a fresh DefaultReturn when every line was skipped.
                    nReturn.Basarili = true;
                }
            }
            catch (Exception e)
            {
                nReturn.Basarili = false;
                nReturn.Sonuc = e.ToString();
            }
            return nReturn;
        }



        /// <summary>
        /// Closes the control of a collection, either locally or through the remote
        /// ToplamaKontrolTamamlandı endpoint.
        /// </summary>
        public DefaultReturn ToplamaKontrolTamamlandı(int Takipno)
        {
            DefaultReturn nReturn = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                nReturn = ToplamaKontrolTamamlandıLokal(Takipno);
            }
            else
            {
                nReturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_391_SiparisToplama/ToplamaKontrolTamamlandı", new List<string>(), session, GetType().ToString());
            }
            return nReturn;

        }
        /// <summary>
        /// Sets Kontrol to 1 and stamps LastModifiedDate and LastModifiedBy on every
        /// REEL_TOPLAMA_KONTROL row with this tracking number. The affected row count is not
        /// checked, so a number with no rows still returns success.
        /// </summary>
        public DefaultReturn ToplamaKontrolTamamlandıLokal(int Takipno)
        {
            DefaultReturn nReturn = new DefaultReturn();
            try
            {
                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    SqlCommand cmd = Baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    
                    DEPOLAR erpDepo = new DEPOLAR();
                    REEL_KORIDORLAR tblKorodir = new REEL_KORIDORLAR(cmd);
                    REEL_LOKASYON tblYerlesim = new REEL_LOKASYON(cmd);
                    REEL_LOKASYON tblValtavoYerlesim = new REEL_LOKASYON(cmd);
                    REEL_DEPOLAR tblDepo = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYONHAREKETLERI tblLokasyonHareketleri = new REEL_LOKASYONHAREKETLERI(cmd);
                    REEL_TOPLAMADETAY tblToplamaDetay = new REEL_TOPLAMADETAY(cmd);
                    REEL_TOPLANANSIPARISLER tblToplananSiparis = new REEL_TOPLANANSIPARISLER(cmd);
                    REEL_SIPARISPLANLAMA tblSiparisPlanlama = new REEL_SIPARISPLANLAMA(cmd);
                    REEL_TOPLAMA_KONTROL tblKontrol = new REEL_TOPLAMA_KONTROL(cmd); 

                    cmd.CommandText = "update  REEL_TOPLAMA_KONTROL set Kontrol=1,LastModifiedDate=getdate(),LastModifiedBy=@LastModifiedBy where ToplamaTakipNo=@ToplamaTakipNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ToplamaTakipNo", Takipno);
                    cmd.Parameters.AddWithValue("@LastModifiedBy", o.session.userid);
                    cmd.ExecuteNonQuery();

                    nReturn.Basarili = true;
                }
            }
            catch (Exception e)
            {
                nReturn.Basarili = false;
                nReturn.Sonuc = e.ToString();
            }
            return nReturn;
        }

        public class Evrak
        {
            public string PaletBarkodu { get; set; }
            public string Stokkodu { get; set; }
            public decimal Miktar { get; set; }
            public int BirimNo { get; set; }
        }

        /// <summary>
        /// Line shape for the control procedures. Properties are filled only when a column of the
        /// same name exists, and mdl_392_BolgeToplamaEmriKontrol uses this type too.
        /// </summary>
        public class ToplamaKontrolDto
        {
            /// <summary>
            /// Id is the pallet detail id; the save stores it as PaletDetayId and the duplicate
            /// check matches on it.
            /// </summary>
            public int Id { get; set; }
            public string PaletBarkodu { get; set; }
            public string Barkodu { get; set; }
            public string Stokkodu { get; set; }
            public decimal Miktar { get; set; }
            public string Stok { get; set; }
            public string Birim { get; set; }
            public decimal MiktarAdet { get; set; }
            
            public string PaketKodu { get; set; }
            /// <summary>
            /// Lines with Kontrol true are skipped by the save, and BirimNo and Miktar below both
            /// take part in its duplicate check.
            /// </summary>
            public bool Kontrol { get; set; }
            public int BirimNo { get; set; }
        }
    }
}
