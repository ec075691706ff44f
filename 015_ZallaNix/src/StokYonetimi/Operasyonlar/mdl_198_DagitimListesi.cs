/*
 * Serves a distribution list screen. It reads the depots that receive goods, the quantities to
 * distribute, the ordered and already-distributed quantities for a date and category, and print
 * data. It also saves a distribution as stock movement rows. Every operation comes as a pair: the
 * plain method checks the session's localdencalis flag and either calls its Lokal twin, which
 * queries the ERP database directly, or calls the matching apireel route through
 * StaticClasses.GetApiSonuc2. Both paths return a DefaultReturn whose Sonuc holds JSON on success
 * or the exception text on failure. The nested depolar type builds the column names through which
 * the save step finds each depot's quantities.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.StokYonetimi.Operasyonlar
{
    /// <summary>
    /// Holds no state of its own: methods read the base class field o (session, connection string,
    /// ERP database name) and declare a local DefaultReturn also named o, so this.o and o are
    /// different objects throughout.
    /// </summary>
    public class mdl_198_DagitimListesi : OrtakTanimlar.BaseModel
    {
        public mdl_198_DagitimListesi(Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }

        public DefaultReturn DagitilacakDepolar()
        {
            DefaultReturn o = new DefaultReturn();
            // When localdencalis reads true the work runs against SQL Server from this process;
            // otherwise the same operation goes to the web API, here with an empty argument list.
            if (Tools.getbool(this.o.session.localdencalis) == true)
            {
                o = DagitilacakDepolarLokal();
            }
            else
            {
                o = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_198_DagitimListesi/DagitilacakDepolar", new List<string>(), session, GetType().Name);
            }

            return o;

        }

        /// <summary>
        /// Opens a connection, switches it to the ERP database named in the session and runs
        /// erpsp_urundagitilacakdepolar; CommandTimeout 0 lets the procedure run without a time
        /// limit. Any exception, including a failed open, ends as Basarili false with the exception
        /// text in Sonuc.
        /// </summary>
        public DefaultReturn DagitilacakDepolarLokal()
        {
            DefaultReturn o = new DefaultReturn();

            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec erpsp_urundagitilacakdepolar";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    o.Basarili = true;
                    o.Sonuc = Tools.tojson(dt);

                }
            }
            catch (Exception ex)
            {
                o.Basarili = false;
                o.Sonuc = ex.ToString();
            }

            return o;
        }


        /// <summary>
        /// On the remote path the date and category are sent as strings in that order, so the API
        /// route reads them by position.
        /// </summary>
        public DefaultReturn DagitilacakMiktarlar(DateTime dttarih,string Kategori)
        {
            DefaultReturn o = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis) == true)
            {
                o = DagitilacakMiktarlarLokal(dttarih,Kategori);
            }
            else
            {
                o = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_198_DagitimListesi/DagitilacakMiktarlar", new List<string>() { Tools.getstring(dttarih),Tools.getstring(Kategori) }, session, GetType().Name);
            }

            return o;
        }

        /// <summary>
        /// Passes date and category as SQL parameters and loads the reader into a DataTable; the
        /// procedure's column names become the property names in the returned JSON.
        /// </summary>
        public DefaultReturn DagitilacakMiktarlarLokal(DateTime dttarih,string Kategori)
        {
            DefaultReturn o = new DefaultReturn();

            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec erpsp_urundagitilacakmiktarlar @Tarih,@Kategori";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Tarih", dttarih);
                    cmd.Parameters.AddWithValue("@Kategori", Kategori);
                    DataTable dtRes = new DataTable();
                    dtRes.Load(cmd.ExecuteReader());
                    o.Basarili = true;
                    o.Sonuc = Tools.tojson(dtRes);

                }
            }
            catch (Exception ex)
            {
                o.Basarili = false;
                o.Sonuc = ex.ToString();
            }

            return o;
        }


        /// <summary>
        /// Same dispatch as DagitilacakMiktarlar, with the same argument order, for the
        /// ordered-quantity procedure.
        /// </summary>
        public DefaultReturn DagitilacakSiparisMiktari(DateTime dttarih, string Kategori)
        {
            DefaultReturn o = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis) == true)
            {
                o = DagitilacakSiparisMiktariLokal(dttarih, Kategori);
            }
            else
            {
                o = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_198_DagitimListesi/DagitilacakSiparisMiktari", new List<string>() { Tools.getstring(dttarih), Tools.getstring(Kategori) }, session, GetType().Name);
            }

            return o;
        }

        /// <summary>
        /// Same pattern as DagitilacakMiktarlarLokal, running
        /// erpsp_urundagitilacaksiparismiktarlari with date and category.
        /// </summary>
        public DefaultReturn DagitilacakSiparisMiktariLokal(DateTime dttarih, string Kategori)
        {
            DefaultReturn o = new DefaultReturn();

            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec erpsp_urundagitilacaksiparismiktarlari @Tarih,@Kategori";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Tarih", dttarih);
                    cmd.Parameters.AddWithValue("@Kategori", Kategori);
                    DataTable dtRes = new DataTable();
                    dtRes.Load(cmd.ExecuteReader());
                    o.Basarili = true;
                    o.Sonuc = Tools.tojson(dtRes);

                }
            }
            catch (Exception ex)
            {
                o.Basarili = false;
                o.Sonuc = ex.ToString();
            }

            return o;
        }



        /// <summary>
        /// Only the date is passed, both locally and remotely; this query takes no category.
        /// </summary>
        public DefaultReturn DagitilanMiktar(DateTime dttarih)
        {
            DefaultReturn o = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis) == true)
            {
                o = DagitilanMiktarLokal(dttarih);
            }
            else
            {
                o = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_198_DagitimListesi/DagitilanMiktar", new List<string>() { Tools.getstring(dttarih) }, session, GetType().Name);
            }

            return o;
        }

        public DefaultReturn DagitilanMiktarLokal(DateTime dttarih)
        {
            DefaultReturn o = new DefaultReturn();

            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec erpsp_urundagitilanmiktarlar @Tarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Tarih", dttarih);
                    DataTable dtRes = new DataTable();
                    dtRes.Load(cmd.ExecuteReader());
                    o.Basarili = true;
                    o.Sonuc = Tools.tojson(dtRes);

                }
            }
            catch (Exception ex)
            {
                o.Basarili = false;
                o.Sonuc = ex.ToString();
            }

            return o;
        }

        

        /// <summary>
        /// The remote path sends the depot list and the quantity table, each serialized to JSON, in
        /// that order.
        /// </summary>
        public DefaultReturn DagitimListesiKaydet(List<depolar> _depolar,DataTable _dt,DateTime dtTarih)
        {
            DefaultReturn o = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis) == true)
            {
                o = DagitimListesiKaydetLokal(_depolar, _dt,dtTarih);
            }
            else
            {
                o = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_198_DagitimListesi/DagitimListesiKaydet", new List<string>() { Tools.tojson(_depolar), Tools.tojson(_dt) }, session, GetType().Name);
            }

            return o;
        }

        /// <summary>
        /// Replaces the distribution for one date in a single transaction. It deletes that day's
        /// earlier REEL movement rows, then writes one document per depot: movements from depot 1
        /// to that depot, one row per product with a positive quantity. _dt must have a Ürün Kodu
        /// column and, for every depot in _depolar, a column named by verilenkolonadi. A missing
        /// column throws and is reported as a failure.
        /// </summary>
        public DefaultReturn DagitimListesiKaydetLokal(List<depolar> _depolar, DataTable _dt,DateTime dtTarih)
        {
            DefaultReturn o = new DefaultReturn();

            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    
                    // One STOK_HAREKETLERI object is reused for every row; Temizle resets it per
                    // depot, and only the per-row fields change inside the product loop.
                    STOK_HAREKETLERI sth = new STOK_HAREKETLERI();

                    // The transaction is begun on the command's connection and attached to the
                    // command, so the delete, the number lookups and all inserts commit or roll
                    // back together.
                    SqlTransaction tr = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tr;

                    
                    
                    // Deleting rows of this type, date, series and marker first makes saving the
                    // same day again replace the earlier list instead of adding to it; the date is
                    // truncated to match how sth_tarih is written below.
                    cmd.CommandText = "delete from STOK_HAREKETLERI where sth_tip=2 and sth_tarih=@tarih and sth_evrakno_seri='REEL' and sth_special1='REEL'";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tarih", dtTarih.Date);
                    cmd.ExecuteNonQuery();


                    foreach (depolar d in _depolar)
                    {
                        
                        
                        // Clears values left from the previous depot's rows before the header
                        // fields are set again.
                        sth.Temizle();

                        sth.sth_special1 = "REEL";
                        // Every movement leaves depot 1 and enters the current depot.
                        sth.sth_cikis_depo_no = 1;
                        sth.sth_giris_depo_no = d.dep_no;
                        sth.sth_evraktip = 2;
                        sth.sth_evrakno_seri = "REEL";

                        // Gives each depot the next document number in the REEL series for this
                        // document type. The query runs on the same connection inside the
                        // transaction, so it sees rows inserted for earlier depots: with a current
                        // maximum of 10, the first depot gets 11, and the next gets 12 once the
                        // first has inserted rows. An empty series starts at 1 through
                        // isnull(...,0)+1.
                        cmd.CommandText = "select isnull(max(sth_evrakno_sira),0)+1 from STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@tip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", sth.sth_evrakno_seri);
                        cmd.Parameters.AddWithValue("@tip", sth.sth_evraktip);
                        sth.sth_evrakno_sira =Tools.Tamsayi(cmd.ExecuteScalar());

                        sth.sth_create_date = DateTime.Now;
                        sth.sth_create_user = this.o.session.erp.erpuserno;
                        sth.sth_lastup_date = DateTime.Now;
                        sth.sth_lastup_user = this.o.session.erp.erpuserno;
                        sth.sth_fileid = 16;
                        sth.sth_tip = 2;
                        // Only the date part is stored, matching the delete filter above; the
                        // shipment and document dates copy it.
                        sth.sth_tarih = dtTarih.Date; ;
                        sth.sth_malkbl_sevk_tarihi = sth.sth_tarih;
                        sth.sth_belge_no = "";
                        sth.sth_belge_tarih = sth.sth_tarih;
                        sth.sth_adres_no = 0;
                        sth.sth_cins = 6;
                        // KurBul is given the same command, so whatever it runs takes place inside
                        // the open transaction.
                        sth.sth_alt_doviz_kuru = Tools.KurBul(cmd, this.o.session.erp.alternatifdoviz, sth.sth_tarih, 1);
                        sth.sth_har_doviz_kuru = 1;
                        sth.sth_plasiyer_kodu = Tools.getstring(this.o.session.plasiyerkodu);
                        sth.sth_proje_kodu = "";
                        sth.sth_cari_srm_merkezi = "";
                        sth.sth_stok_srm_merkezi = "";
                        sth.sth_isk_mas1 = 0;
                        sth.sth_sat_iskmas1 = false;
                        sth.sth_sat_iskmas2 = false;
                        sth.sth_sat_iskmas3 = false;
                        sth.sth_sat_iskmas4 = false;
                        sth.sth_sat_iskmas5 = false;
                        sth.sth_sat_iskmas6 = false;
                        sth.sth_sat_iskmas7 = false;
                        sth.sth_sat_iskmas8 = false;
                        sth.sth_sat_iskmas9 = false;
                        sth.sth_sat_iskmas10 = false;
                        // Starts at -1 so the first inserted row of each depot's document gets 0;
                        // skipped products do not use up a number.
                        sth.sth_satirno = -1;
                        

                        foreach (DataRow dr in _dt.Rows)
                        {
                            
                            // Products with zero or negative quantity for this depot are not
                            // written, so a depot whose column is all zeros produces no rows.
                            if (Tools.getdeci(dr[d.verilenkolonadi()]) <= 0)
                            { continue; }
                            sth.sth_satirno += 1;
                            sth.sth_stok_kod = Tools.getstring(dr["Ürün Kodu"]);
                            sth.sth_miktar = Tools.getdeci(dr[d.verilenkolonadi()]);
                            // A new Guid per row is needed because the same object is inserted
                            // repeatedly.
                            sth.sth_Guid = Guid.NewGuid();
                            o = sth.Insert(cmd, this.o);
                            // On the first failed insert, everything done so far, including the
                            // delete, is rolled back and that insert's result is returned as is.
                            if (o.Basarili == false)
                            {
                                tr.Rollback();
                                return o;
                            }
                        }

                    }


                    
                    // Reached only after every depot and every qualifying row has been inserted.
                    tr.Commit();
                    

                }
            }
            catch (Exception ex)
            {
                o.Basarili = false;
                o.Sonuc = ex.ToString();
            }


            return o;
        }

        
        /// <summary>
        /// On the remote path, stock code, depot number and date are sent as strings in that order.
        /// </summary>
        public DefaultReturn UrunDagitilacakSiparisDetay(string Stok,int Depo,DateTime Tarih)
        {
            DefaultReturn o = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis) == true)
            {
                o = UrunDagitilacakSiparisDetayLokal(Stok,Depo,Tarih);
            }
            else
            {
                o = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_198_DagitimListesi/UrunDagitilacakSiparisDetay", new List<string>() { Tools.getstring(Stok), Tools.getstring(Depo),Tools.getstring(Tarih) }, session, GetType().Name);
            }

            return o;
        }

        /// <summary>
        /// Runs erpsp_urundagitilacaksiparisdetay for one stock code, depot number and date and
        /// returns its rows as JSON.
        /// </summary>
        public DefaultReturn UrunDagitilacakSiparisDetayLokal(string Stok, int Depo, DateTime Tarih)
        {
            DefaultReturn o = new DefaultReturn();

            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec erpsp_urundagitilacaksiparisdetay @stok,@depo,@tarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stok", Stok);
                    cmd.Parameters.AddWithValue("@depo", Depo);
                    cmd.Parameters.AddWithValue("@tarih", Tarih);
                    DataTable dtRes = new DataTable();
                    dtRes.Load(cmd.ExecuteReader());
                    o.Basarili = true;
                    o.Sonuc = Tools.tojson(dtRes);

                }
            }
            catch (Exception ex)
            {
                o.Basarili = false;
                o.Sonuc = ex.ToString();
            }

            return o;
        }



        public DefaultReturn Yazdir(string Plasiyer, DateTime Tarih)
        {
            DefaultReturn o = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis) == true)
            {
                o = YazdirLokal(Plasiyer, Tarih);
            }
            else
            {
                o = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_198/Yazdir", new List<string>() {  }, session, GetType().Name);
            }

            return o;
        }

        /// <summary>
        /// Fills a DataSet rather than a DataTable, so every result set that reelsp_198_Yazdir
        /// returns for the salesperson code and date is kept in the JSON.
        /// </summary>
        public DefaultReturn YazdirLokal(string Plasiyer, DateTime Tarih)
        {
            DefaultReturn o = new DefaultReturn();

            try
            {
                DataSet ds = new DataSet();
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_198_Yazdir @PlasiyerKodu,@Tarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PlasiyerKodu", Plasiyer);
                    cmd.Parameters.AddWithValue("@Tarih", Tarih);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    o.Basarili = true;
                    o.Sonuc = Tools.tojson(ds);

                }
            }
            catch (Exception ex)
            {
                o.Basarili = false;
                o.Sonuc = ex.ToString();
            }

            return o;
        }



        /// <summary>
        /// A depot picked for distribution. The save step reads its quantities through
        /// verilenkolonadi, so that caption must match a column of the table passed to
        /// DagitimListesiKaydetLokal.
        /// </summary>
        public class depolar
        {
            public int dep_no { get; set; }
            public string dep_adi { get; set; }

            /// <summary>
            /// For depot number 5 named Merkez this gives "5-Merkez", when getstring renders the
            /// number as plain digits; the Sipariş and İstenen variants add a suffix after a space.
            /// </summary>
            public string verilenkolonadi()
            {
                return string.Format("{0}-{1}",Tools.getstring(dep_no),dep_adi);
            }

            public string sipariskolonadi()
            {
                return string.Format("{0}-{1} Sipariş", Tools.getstring(dep_no), dep_adi);
                    
            }

            public string istenenkolonadi()
            {
                return string.Format("{0}-{1} İstenen", Tools.getstring(dep_no), dep_adi);

            }
        }

        /// <summary>
        /// Pairs a stock code and depot number with an ordered and a requested quantity.
        /// </summary>
        public class dagitim
        {
            public string stokkodu { get; set; }
            public int depono { get; set; }

            public decimal siparismiktari { get; set; }
            public decimal istenenmiktar { get; set; }
        }

        /// <summary>
        /// Pairs a stock code and depot number with one distributed quantity.
        /// </summary>
        public class dagitilan
        {
            public string stokkodu { get; set; }
            public int depono { get; set; }

            public decimal miktar { get; set; }
        }

    }
}
