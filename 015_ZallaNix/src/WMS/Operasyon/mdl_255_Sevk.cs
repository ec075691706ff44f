/*
 * Handles a warehouse dispatch and picking flow against an ERP SQL Server database. It marks,
 * skips, cancels and counts tracking rows in REEL_TOPLANANSIPARISLER, locks, closes and checks
 * order lines in SIPARISLER, records and removes location stock movements, and runs read-only
 * stock and pick-list procedures. Each public operation is a pair: a dispatcher that runs the
 * Lokal variant when the session's localdencalis flag is true, and otherwise calls a REST endpoint
 * through StaticClasses.GetApiSonuc2; the Lokal variant opens its own SqlConnection, switches to
 * the ERP database and runs SQL. Results come back in a DefaultReturn whose Basarili flag reports
 * success, with data or error text in Sonuc or hatamesaji. The class adds no fields, so calls
 * share state only through database keys: EkleLokal returns a movement guid that SilLokal deletes
 * by, and the tracking methods read and write the same takipno values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using DalleDex;
using WelmeVia;
using JalmeRia;
using DalleDex.WMS.Operasyon;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Evraklar;
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using System.ComponentModel;
using Tools = TeldaRia.Tools;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Each method creates, uses and disposes its own connection, so the operations can be called
    /// in any order and in any number. No call depends on an earlier call's connection or
    /// transaction.
    /// </summary>
    public class mdl_255_Sevk : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Passes o and session straight to BaseModel. The Lokal methods read o.connectionstring
        /// and o.session, while the dispatchers read session.apipath to build the remote route.
        /// </summary>
        public mdl_255_Sevk(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Row shape for a stock line with its location, pallet and barcode. Description and
        /// DisplayName give each property a caption, and Display(Order = -1) marks the colour and
        /// size pointers, the depot, the picking number and the guid.
        /// </summary>
        public class SrcEvrak
        {
            [Description("Stok Kodu")]
            public string stokkodu { get; set; }

            [Description("Stok Adı")]
            public string stokadi { get; set; }

            [DisplayName("Renk")]
            public string renk { get; set; }

            [DisplayName("Beden")]
            public string beden { get; set; }
            [Display(Order = -1)]
            public int renkpointer { get; set; }
            [Display(Order = -1)]
            public int bedenpointer { get; set; }
            [Description("Miktar")]
            public decimal miktar { get; set; }


            [Description("Lokasyon")]
            public string lokasyon { get; set; }


            [Description("PaletBarkodu")]
            public string PaletBarkodu { get; set; }

            [Description("Barkodu")]
            public string Barkodu { get; set; }

            [Display(Order = -1)]
            [Description("Depo")]
            public int Depo { get; set; }

            [Display(Order = -1)]
            [Description("ToplamaNo")]
            public int ToplamaNo { get; set; }


            [Display(Order = -1)]
            [Description("EvrakGuid")]
            public Guid EvrakGuid { get; set; }

          


            public SrcEvrak()
            {

            }

        }

        /// <summary>
        /// Input carried by SiparisAtla, SiparisToplanıyor, Ekle and SepetKontrol. Each Lokal
        /// method reads only the members it needs, and SiparisAtlaLokal and SiparisToplanıyorLokal
        /// may write a new number back into Takipno.
        /// </summary>
        public class Evrak
        {
            public string  Seri { get; set; }
            /// <summary>
            /// Key of the REEL_TOPLANANSIPARISLER row. When the number is already taken it is
            /// replaced by a sequence value, and the caller sees the change because Evrak is a
            /// reference type.
            /// </summary>
            public int Takipno { get; set; }
            public int Depo { get; set; }
            /// <summary>
            /// EkleLokal looks up this item barcode in BARKOD_TANIMLARI when PaletBarkodu is empty.
            /// It is stored on the movement row in either case.
            /// </summary>
            public string Barkod { get; set; }
            /// <summary>
            /// EkleLokal passes RenkNo and BedenNo to the availability function, while the movement
            /// row takes its colour and size from the barcode row instead.
            /// </summary>
            public int RenkNo { get; set; }
            public int BedenNo { get; set; }
            public string Stokkodu { get; set; }
            /// <summary>
            /// EkleLokal requires this when the depot tracks locations, and it must exist in
            /// REEL_LOKASYON for that depot.
            /// </summary>
            public string Lokasyon { get; set; }
            /// <summary>
            /// When non-empty, EkleLokal looks up this barcode instead of Barkod and sets Miktar to
            /// 1.
            /// </summary>
            public string PaletBarkodu { get; set; }
            /// <summary>
            /// Passed with Depo to reelsp_165_SepetKontrol.
            /// </summary>
            public string Sepet { get; set; }
            /// <summary>
            /// Quantity taken out. EkleLokal compares it with the stock at the location and writes
            /// it negated on the movement row.
            /// </summary>
            public decimal Miktar { get; set; }

            public int ToplamaNo { get; set; }
            public Guid SiparisGuid { get; set; }
            public decimal KalanMiktar { get; set; }

        }

        /// <summary>
        /// Dispatcher. When getbool turns localdencalis into true, the work runs in-process against
        /// SQL Server; any other value takes the remote branch, which calls the endpoint under
        /// session.apipath and returns that call's DefaultReturn unchanged. Every public method
        /// below uses the same two-way split.
        /// </summary>
        public DefaultReturn StokLokasyonu(string Stok,int Depo,int Renkno,int Bedenno)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool( o.session.localdencalis ) == true)
            {
                sonuc = StokLokasyonuLokal(Stok,Depo,Renkno,Bedenno);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/StokLokasyonu", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Asks the scalar function reelfn_0_stokgunbulundugulokasyon for a location, given a stock
        /// item, depot, colour and size, and returns the function's value as text in Sonuc.
        /// </summary>
        public DefaultReturn StokLokasyonuLokal(string Stok,int Depo,int Renkno,int Bedenno )
        {
            var sonuc = new DefaultReturn();
            try
            {
                // The using block closes the connection on every exit path, including the early
                // return from the inner catch.
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    // Switches the opened connection to the ERP database named in the session. A
                    // failure here or in Open lands in the outer catch, which puts the full
                    // exception text in Sonuc, not in hatamesaji.
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets the command wait without limit instead of
                    // stopping at the ADO.NET default of 30 seconds.
                    komut.CommandTimeout = 0;

                    #region detay kontrol

                    try
                    {
                       
                        komut.CommandText = "select dbo.reelfn_0_stokgunbulundugulokasyon(@stok,@depo,@Renkno,@Bedenno)";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@stok", Stok);
                        komut.Parameters.AddWithValue("@depo", Depo);
                        komut.Parameters.AddWithValue("@Renkno", Renkno);
                        komut.Parameters.AddWithValue("@Bedenno", Bedenno);
                        // A scalar SELECT always returns one row, so a NULL from the function
                        // arrives as DBNull, not null, and ToString succeeds. Any SQL error goes
                        // to hatamesaji with Basarili false.
                        sonuc.Sonuc = komut.ExecuteScalar().ToString();
                        
                    }
                    catch (Exception ex)
                    {
                        sonuc.hatamesaji = TeldaRia.Tools.getstring(ex);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

                    #endregion

                    // Reached only when the query succeeded, because the inner catch returns
                    // early.
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }


        /// <summary>
        /// Dispatcher for marking a tracking number as collected.
        /// </summary>
        public DefaultReturn ToplandıIsaretle(int TakipNo)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = ToplandıIsaretleLokal(TakipNo);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/ToplandıIsaretle", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Sets durum to 1 on every REEL_TOPLANANSIPARISLER row with the given takipno.
        /// SiparisToplanıyorLokal inserts rows with durum 0 and SiparisAtlaLokal uses 2;
        /// SiparisKontrolLokal counts all three values.
        /// </summary>
        public DefaultReturn ToplandıIsaretleLokal(int TakipNo)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;

                    #region detay kontrol

                    try
                    {
                        
                        komut.CommandText = "update REEL_TOPLANANSIPARISLER set durum=1 where takipno=@takipno";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@takipno", TakipNo);
                        // Matching no row is not an error. ExecuteNonQuery affects zero rows and
                        // the method still reports success.
                        komut.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        sonuc.hatamesaji = TeldaRia.Tools.getstring(ex);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

                    #endregion

                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }


        /// <summary>
        /// Dispatcher for closing an order by its guid.
        /// </summary>
        public DefaultReturn SiparisKapat(Guid SiparisUid)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = SiparisKapatLokal(SiparisUid);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiparisKapat", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Sets sip_kapat_fl to 1 on all SIPARISLER lines with the given sip_Guid.
        /// SiparisTamamlandımıLokal counts only lines where sip_kapat_fl is 0, so closed lines stop
        /// counting as open there.
        /// </summary>
        public DefaultReturn SiparisKapatLokal(Guid SiparisUid)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;

                    #region detay kontrol

                    try
                    {
                        
                        komut.CommandText = "update SIPARISLER set sip_kapat_fl=1 where sip_Guid=@sip_Guid";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@sip_Guid", SiparisUid);
                        // An unknown guid updates nothing and still ends in success.
                        komut.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        sonuc.hatamesaji = TeldaRia.Tools.getstring(ex);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

                    #endregion

                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Dispatcher for locking the lines of one order, given its serial and sequence number.
        /// </summary>
        public DefaultReturn SiparisKilitle(string Seri,int Sira)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = SiparisKilitleLokal(Seri,Sira);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiparisKilitle", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        public DefaultReturn SiparisKilitleLokal(string Seri,int Sira)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;

                    #region detay kontrol

                    try
                    {

                        komut.CommandText = "update SIPARISLER set sip_kilitli=1 where sip_tip=0 and sip_evrakno_seri=@seri  and sip_evrakno_sira=@sira and sip_depono=@depo";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@seri", Seri);
                        komut.Parameters.AddWithValue("@sira", Sira);
                        komut.Parameters.AddWithValue("@depo", 8100);
                        komut.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        sonuc.hatamesaji = TeldaRia.Tools.getstring(ex);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

                    #endregion

                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }


        /// <summary>
        /// Dispatcher that passes one order's imported lines on to the integration model.
        /// </summary>
        public DefaultReturn SiparisBildirim(string Seri,int Sira)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = SiparisBildirimLokal(Seri,Sira);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiparisBildirim", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Finds imported lines for order seri/sira where pazaryeriNo is 1, joined to SIPARISLER to
        /// get each line's ordered quantity. It passes them as one list to a method of
        /// mdl_163_PazaryeriEntegrasyon.
        /// </summary>
        public DefaultReturn SiparisBildirimLokal(string Seri, int Sira)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    var siptablo = new DalleDex.Entegrasyon.Pazaryeri.REEL_PAZARYERIAKTARILANSIPARISLER(komut);

                    #region detay kontrol

                    try
                    {

                        // NOLOCK reads do not wait on other transactions' locks, so rows still
                        // being written by another session can be read before they commit.
                        komut.CommandText = "select  * from REEL_PAZARYERIAKTARILANSIPARISLER WITH (NOLOCK) INNER JOIN SIPARISLER WITH (NOLOCK) ON sipguid=sip_Guid where pazaryeriNo=@pazaryeriNo and seri=@Seri and sira=@Sira ";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@Seri", Seri);
                        komut.Parameters.AddWithValue("@Sira", Sira);
                        komut.Parameters.AddWithValue("@pazaryeriNo", 1);
                        DataTable dt = new DataTable();
                        dt.Load(komut.ExecuteReader());
                        // With no matching rows nothing is passed on, and the method still reports
                        // success.
                        if (dt.Rows.Count>0)
                        {
                            var deger = new List<ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi>();
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                var degerler = new ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon.SiparisListesi();
                                // orderId feeds id as text and sipid as a 64-bit number.
                                // Convert.ToInt64 throws on DBNull or a non-numeric value; the
                                // inner catch then reports it in hatamesaji, and no list is passed
                                // on.
                                degerler.id = TeldaRia.Tools.getstring( dt.Rows[i]["orderId"]);
                                // Tamsayi converts the ordered quantity sip_miktar to the integer
                                // miktar field.
                                degerler.miktar = TeldaRia.Tools.Tamsayi(dt.Rows[i]["sip_miktar"]);
                                degerler.lineId = TeldaRia.Tools.getstring(dt.Rows[i]["lineId"]);
                                degerler.sipid = Convert.ToInt64(dt.Rows[i]["orderId"]);
                                deger.Add(degerler);
                               
                            }
                            // The integration model is built with the same o and o.session and is
                            // called once with the whole list after the loop. Success is reported
                            // once that call returns without throwing.
                            var mdl = new ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon(o, o.session);
                            mdl.trendyolfaturabildirimiLokal(deger);

                        }
                    }
                    catch (Exception ex)
                    {
                        sonuc.hatamesaji = TeldaRia.Tools.getstring(ex);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

                    #endregion

                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }



        /// <summary>
        /// Dispatcher that checks whether other users are working on the same order.
        /// </summary>
        public DefaultReturn SiparisKontrol(string Seri,int Sira)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = SiparisKontrolLokal(Seri,Sira);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiparisKontrol", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Counts tracking rows for order seri/sira with siparistipi 0 and durum 0, 1 or 2 that
        /// belong to a user other than the current one. The count is returned as text in Sonuc: if
        /// one other user has a row with durum 0 and the current user has one too, Sonuc is 1.
        /// </summary>
        public DefaultReturn SiparisKontrolLokal(string Seri,int Sira)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;

                    #region detay kontrol

                    try
                    {

                        komut.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where siparistipi=@tip  and sipseri=@seri and sipsira=@sira and durum in (0,1,2) and userno<>@user";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@tip", 0);
                        komut.Parameters.AddWithValue("@seri", Seri);
                        komut.Parameters.AddWithValue("@sira", Sira);
                        // Because userno is compared with o.session.userid, the caller's own rows
                        // are never counted.
                        komut.Parameters.AddWithValue("@user", o.session.userid);
                        sonuc .Sonuc = TeldaRia.Tools.getstring( komut.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        sonuc.hatamesaji = TeldaRia.Tools.getstring(ex);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

                    #endregion

                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Dispatcher that checks whether an order still has open lines.
        /// </summary>
        public DefaultReturn SiparisTamamlandımı(string Seri, int Sira)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = SiparisTamamlandımıLokal(Seri,Sira);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiparisTamamlandımı", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Counts open lines of order seri/sira with sip_tip 0. A line counts while sip_miktar
        /// exceeds sip_teslim_miktar and sip_kapat_fl is 0: 10 ordered with 7 delivered counts, 10
        /// with 10 does not. Sonuc holds the count as text.
        /// </summary>
        public DefaultReturn SiparisTamamlandımıLokal(string Seri, int Sira)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;

                    #region detay kontrol

                    try
                    {

                        komut.CommandText = "select count(*) from SIPARISLER with(nolock) where sip_tip=0 and sip_evrakno_seri=@seri and sip_evrakno_sira=@sira and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0 ";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@tip", 0);
                        komut.Parameters.AddWithValue("@seri", Seri);
                        komut.Parameters.AddWithValue("@sira", Sira);
                        komut.Parameters.AddWithValue("@user", o.session.userid);
                        sonuc.Sonuc = TeldaRia.Tools.getstring(komut.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        sonuc.hatamesaji = TeldaRia.Tools.getstring(ex);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

                    #endregion

                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Dispatcher that removes a tracking number's rows.
        /// </summary>
        public DefaultReturn ToplanacakSiparisİptal(int Takipno)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = ToplanacakSiparisİptalLokal(Takipno);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/ToplanacakSiparisİptal", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Deletes every REEL_TOPLANANSIPARISLER row with the given takipno, in any durum.
        /// Afterwards KalanSiparisVarmıLokal returns 0 for that number, and deleting nothing still
        /// succeeds.
        /// </summary>
        public DefaultReturn ToplanacakSiparisİptalLokal(int Takipno)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;

                    #region detay kontrol

                    try
                    {

                        komut.CommandText = "delete from REEL_TOPLANANSIPARISLER where takipno=@takipno";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@takipno", Takipno);
                        komut.ExecuteNonQuery();
                        sonuc.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        sonuc.hatamesaji = TeldaRia.Tools.getstring(ex);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

                    #endregion

                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }


        /// <summary>
        /// Dispatcher that counts the rows left under a tracking number.
        /// </summary>
        public DefaultReturn KalanSiparisVarmı(int Takipno)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = KalanSiparisVarmıLokal(Takipno);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/KalanSiparisVarmı", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Counts REEL_TOPLANANSIPARISLER rows with the given takipno in any durum and returns the
        /// count as text. A count of 0 means the number is free, the same test SiparisAtlaLokal and
        /// SiparisToplanıyorLokal use before inserting.
        /// </summary>
        public DefaultReturn KalanSiparisVarmıLokal(int Takipno)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;

                    #region detay kontrol

                    try
                    {


                        komut.CommandText = "Select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=@takipno";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@takipno", Takipno);
                       sonuc.Sonuc = TeldaRia.Tools.getstring(komut.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        sonuc.hatamesaji = TeldaRia.Tools.getstring(ex);
                        sonuc.Basarili = false;
                        return sonuc;
                    }

                    #endregion

                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }


        /// <summary>
        /// Dispatcher for skipping an order during picking.
        /// </summary>
        public DefaultReturn SiparisAtla(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = SiparisAtlaLokal(evrak);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiparisAtla", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// If rows already exist for evrak.Takipno, sets all of them to durum 2 and returns.
        /// Otherwise it inserts one new row with durum 2 under a free tracking number. Outside a
        /// transaction, each statement commits on its own.
        /// </summary>
        public DefaultReturn SiparisAtlaLokal(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    var tbToplamaDetay = new REEL_TOPLAMADETAY(komut);
                    var tbToplananSiparisler = new REEL_TOPLANANSIPARISLER(komut);
                    var tbSiparisPlan = new REEL_SIPARISPLANLAMA(komut);
                    komut.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=@takipno";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@takipno", evrak.Takipno);
                    // Tamsayi turns the scalar count into an int; more than 0 means rows exist for
                    // this number.
                    if (TeldaRia.Tools.Tamsayi(komut.ExecuteScalar())>0)
                    {

                        // Parameters are not cleared before the update, so it reuses the @takipno
                        // value added for the count. Clearing them first would leave @takipno
                        // undefined and the update would fail.
                        komut.CommandText = "update REEL_TOPLANANSIPARISLER set durum=2 where takipno=@takipno";
                        komut.ExecuteNonQuery();
                        sonuc.Basarili = true;
                        return sonuc;
                    }

                    #region Sevk Ekranı
                    tbToplananSiparisler.Temizle();
                    // Searches for a free tracking number. While a row with evrak.Takipno exists,
                    // it takes a value from GetSequence for TOPLANANSIPARISLER_takipno and checks
                    // again. The check above already returned when the number was taken, so a new
                    // number is drawn only if such a row appeared in between.
                    while (true)
                    {
                        komut.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=@takipno";
                        komut.Parameters.Clear();
                        // Parameters are rebuilt on each pass because evrak.Takipno may have
                        // changed in the previous pass.
                        komut.Parameters.AddWithValue("@takipno", evrak.Takipno);
                        if (TeldaRia.Tools.Tamsayi(komut.ExecuteScalar()) > 0)
                        {
                            // Writing the new number into evrak.Takipno changes the caller's
                            // object too, so the caller can read which number the row got.
                            evrak.Takipno = TeldaRia.Tools.Tamsayi(TeldaRia.Tools.GetSequence(komut, "TOPLANANSIPARISLER_takipno", true));

                        }
                        else
                        {
                            break;
                        }

                    }
                    // The row is filled with the chosen number, the durum, the current user, the
                    // current time as start and the order serial before Insert runs on the same
                    // command.
                    tbToplananSiparisler.takipno = evrak.Takipno;
                    tbToplananSiparisler.durum = 2;
                    tbToplananSiparisler.userno = o.session.userid;
                    tbToplananSiparisler.baslangictarihi = DateTime.Now;
                    tbToplananSiparisler.sipseri = evrak.Seri;
                    tbToplananSiparisler.Insert(komut);

                    #endregion
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }


        /// <summary>
        /// Dispatcher for opening a tracking row when picking of an order starts.
        /// </summary>
        public DefaultReturn SiparisToplanıyor(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = SiparisToplanıyorLokal(evrak);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/SiparisToplanıyor", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Inserts one tracking row with durum 0 for the order serial. Unlike SiparisAtlaLokal it
        /// has no early exit, so a taken evrak.Takipno is replaced by a new sequence value before
        /// the insert.
        /// </summary>
        public DefaultReturn SiparisToplanıyorLokal(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    var tbToplamaDetay = new REEL_TOPLAMADETAY(komut);
                    var tbToplananSiparisler = new REEL_TOPLANANSIPARISLER(komut);
                    var tbSiparisPlan = new REEL_SIPARISPLANLAMA(komut);

                    #region Sevk Ekranı
                    tbToplananSiparisler.Temizle();
                    // Same free-number search as in SiparisAtlaLokal. For example, if Takipno 15
                    // is taken and GetSequence returns 16 with no row for it, the loop stops and
                    // the row is inserted as 16.
                    while (true)
                    {
                        komut.CommandText = "select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where   takipno=@takipno";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@takipno", evrak.Takipno);
                        if (TeldaRia.Tools.Tamsayi(komut.ExecuteScalar()) > 0)
                        {
                            evrak.Takipno = TeldaRia.Tools.Tamsayi(TeldaRia.Tools.GetSequence(komut, "TOPLANANSIPARISLER_takipno", true));

                        }
                        else
                        {
                            break;
                        }

                    }
                    tbToplananSiparisler.takipno = evrak.Takipno;
                    // durum 0 is the value that ToplandıIsaretleLokal later raises to 1 and that
                    // SiparisKontrolLokal counts.
                    tbToplananSiparisler.durum = 0;
                    tbToplananSiparisler.userno = o.session.userid;
                    tbToplananSiparisler.baslangictarihi = DateTime.Now;
                    tbToplananSiparisler.sipseri = evrak.Seri;
                    tbToplananSiparisler.Insert(komut);

                    #endregion
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Dispatcher for recording a stock take-out from a location.
        /// </summary>
        public DefaultReturn Ekle(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = EkleLokal(evrak);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/Ekle", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }


        /// <summary>
        /// Records a stock take-out from a location. It checks the depot and, for location-tracked
        /// depots, the location; reads the barcode; checks the quantity available at the location;
        /// then inserts one negative REEL_LOKASYONHAREKETLERI row inside a transaction and returns
        /// its guid in Sonuc. Any failed check returns before anything is written.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    var stkDepo = new DEPOLAR();
                    var tbKoridor = new REEL_KORIDORLAR(komut);
                    var tbLok = new REEL_LOKASYON(komut);
                    var tblokasyon = new REEL_LOKASYON(komut);
                    var tbdepo = new REEL_DEPOLAR(komut);
                    var tbHakediş = new REEL_LOKASYONHAREKETLERI(komut);
                    var tbToplamaDetay = new REEL_TOPLAMADETAY(komut);
                    var tbToplananSiparisler = new REEL_TOPLANANSIPARISLER(komut);
                    var tbSiparisPlan = new REEL_SIPARISPLANLAMA(komut);
                    var tbPazaryeriSiparisleri = new DalleDex.Entegrasyon.Pazaryeri.REEL_PAZARYERIAKTARILANSIPARISLER(komut);
                    komut.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@depo_no", evrak.Depo);
                    // ReadData returns false when no depot row matches, which ends the call with
                    // the depot message.
                    if (!tbdepo.ReadData(komut))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Depo Tanımı Gecersiz!";
                        return sonuc;
                    }
                    // Only location-tracked depots require a scanned location that exists in
                    // REEL_LOKASYON. In other depots tbLok is never read, so lsh_lokasyonid takes
                    // the ls_id of the unread object.
                    if (tbdepo.depo_lokasyontakibi)
                    {
                        if (!string.IsNullOrEmpty(evrak.Lokasyon))
                        {
                            komut.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            komut.Parameters.Clear();
                            komut.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                            komut.Parameters.AddWithValue("@ls_lokasyon", evrak.Lokasyon);
                            if (!tbLok.ReadData(komut))
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return sonuc;
                            }
                        }
                        else
                        {

                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return sonuc;
                        }
                    }
                    // The barcode row supplies the colour and size pointers, part, lot and serial
                    // for the movement. A pallet barcode takes precedence over the item barcode.
                    var tbBarkod = new BARKOD_TANIMLARI();
                    
                        tbBarkod.Temizle();
                        komut.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu" ;
                        komut.Parameters.Clear();
                    if (TeldaRia.Tools.getstring(evrak.PaletBarkodu) != "")
                    {
                        komut.Parameters.AddWithValue("@bar_kodu", evrak.PaletBarkodu);
                        // With a pallet barcode the quantity is set to 1, and that 1 is what the
                        // availability check compares and what the movement subtracts.
                        evrak.Miktar = 1;
                    } else { komut.Parameters.AddWithValue("@bar_kodu", evrak.Barkod); } 
                        
                        tbBarkod.ReadData(komut, o.session.erp.erpversiyon);
                    

                    // Asks reelfn_0_LokasyondakiMiktar for the quantity of this stock, colour and
                    // size at the location and depot as of now, narrowed by the pallet barcode.
                    // The serial and box barcode arguments are fixed.
                    komut.CommandText = "select dbo.reelfn_0_LokasyondakiMiktar(@stok,@RenkNo,@BedenNo,@lokasyon,@depo,@tarih,@PaletBarkodu,@SeriNo,@KutuBarkodu)";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@stok", TeldaRia.Tools.getstring(evrak.Stokkodu));
                    komut.Parameters.AddWithValue("@RenkNo", evrak.RenkNo);
                    komut.Parameters.AddWithValue("@BedenNo", evrak.BedenNo);
                    komut.Parameters.AddWithValue("@lokasyon", evrak.Lokasyon);
                    komut.Parameters.AddWithValue("@depo", evrak.Depo);
                    komut.Parameters.AddWithValue("@tarih", DateTime.Now);
                    komut.Parameters.AddWithValue("@PaletBarkodu", TeldaRia.Tools.getstring(evrak.PaletBarkodu));
                    komut.Parameters.AddWithValue("@SeriNo", "");
                    komut.Parameters.AddWithValue("@KutuBarkodu", "");


                    // Rejects requests larger than the location holds. With 5 requested and 3
                    // available the call fails with the shortage message; 3 requested against 3
                    // available passes.
                    if (evrak.Miktar>TeldaRia.Tools.getdeci(komut.ExecuteScalar()))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc =" Kaynak Lokasyon Yetersiz Miktar";
                        return sonuc;
                    }
                    // The transaction starts only after every check, so it covers just the insert;
                    // the availability read above runs outside it. Setting komut.Transaction is
                    // required, because a command on a connection with an open local transaction
                    // throws unless it is enlisted.
                    var tran = bgl.BeginTransaction();
                    komut.Transaction = tran;

                    tbHakediş.Temizle();
                    tbHakediş.lsh_tarih = DateTime.Now.Date;
                    tbHakediş.lsh_barkod = evrak.Barkod;
                    // The casts turn the barcode's colour and size pointers into the int columns
                    // of the movement row.
                    tbHakediş.lsh_beden = (int)tbBarkod.bar_bedenpntr;
                    tbHakediş.lsh_parti = tbBarkod.bar_partikodu;
                    tbHakediş.lsh_lot = tbBarkod.bar_lotno;
                    tbHakediş.lsh_createdate = DateTime.Now;
                    tbHakediş.lsh_createuser = o.session.userid;
                    tbHakediş.lsh_depono = evrak.Depo;
                    tbHakediş.lsh_evraktipi = 6;  // Sevk Ekranı
                    // A new guid identifies this movement. It is returned in Sonuc so that
                    // SilLokal can find and delete the row.
                    tbHakediş.lsh_guid = Guid.NewGuid();
                    // Links the movement to the tracking number that the REEL_TOPLANANSIPARISLER
                    // methods above use.
                    tbHakediş.lsh_toplamatakipno = evrak.Takipno;
                    tbHakediş.lsh_harekettipi = 1;
                    tbHakediş.lsh_lokasyonid = tbLok.ls_id;
                    // Stored negated because the stock leaves the location: Miktar 5 is written as
                    // -5, and a pallet as -1.
                    tbHakediş.lsh_miktar = evrak.Miktar * -1;
                    tbHakediş.lsh_renk = (int)tbBarkod.bar_renkpntr;
                    tbHakediş.lsh_serino = tbBarkod.bar_serino_veya_bagkodu;
                    tbHakediş.lsh_skt = DateTime.Now.Date;
                    tbHakediş.lsh_stokkodu = evrak.Stokkodu;
                    tbHakediş.lsh_tarih = DateTime.Now.Date;
                    tbHakediş.lsh_paletbarkodu = evrak.PaletBarkodu;
                    // sonuc is replaced by the insert's own DefaultReturn, so on failure its
                    // Basarili and message reach the caller unchanged.
                    sonuc = tbHakediş.Insert(komut);
                    if (!sonuc.Basarili)
                    {
                        // Rollback discards the insert; the using block then closes the
                        // connection.
                        tran.Rollback();
                        return sonuc;
                    }
                    // On success Sonuc carries the movement guid as text, replacing whatever the
                    // insert returned there.
                    sonuc.Sonuc = TeldaRia.Tools.getstring(tbHakediş.lsh_guid);
                    tran.Commit();


                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Dispatcher for the basket check.
        /// </summary>
        public DefaultReturn SepetKontrol(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = SepetKontrolLokal(evrak);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/ToplandıIsaretle", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        
        /// <summary>
        /// Runs reelsp_165_SepetKontrol for the basket and depot and loads its result set into a
        /// DataTable. Success depends only on the procedure running without an exception, and Sonuc
        /// is left unset.
        /// </summary>
        public DefaultReturn SepetKontrolLokal(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    komut.CommandText = "exec reelsp_165_SepetKontrol @Sepet,@Depo";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@Sepet", evrak.Sepet);
                    komut.Parameters.AddWithValue("@Depo", evrak.Depo);
                    SqlDataAdapter adtpazarkodu = new SqlDataAdapter(komut);
                    DataTable dt = new DataTable();
                    // Fill leaves the already open connection open, as it finds it, so the using
                    // block still closes it.
                    adtpazarkodu.Fill(dt);
                    if (dt.Rows.Count>0)
                    {
                        foreach (DataRow item in dt.Rows)
                        {

                        }
                    }
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Dispatcher for the stock lookup of one stock code in a depot.
        /// </summary>
        public DefaultReturn Urunler(string Stok,int Depo)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = UrunlerLokal(Stok,Depo);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/Sepettekiler", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Runs reelsp_254_StokKontrol for a stock code and depot and returns the whole result set
        /// as JSON in Sonuc through Tools.tojson. An empty result still counts as success.
        /// </summary>
        public DefaultReturn UrunlerLokal(string Stok,int Depo)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    komut.CommandText = "exec reelsp_254_StokKontrol @Stok,@Depo";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@Stok", Stok);
                    komut.Parameters.AddWithValue("@Depo", Depo);
                    DataTable dt = new DataTable();
                    dt.Load(komut.ExecuteReader());
                    sonuc.Basarili = true;
                    sonuc.Sonuc = TeldaRia.Tools.tojson(dt);
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();           
            }
            return sonuc;
        }

        /// <summary>
        /// Dispatcher for the list of lines waiting to be picked in a depot.
        /// </summary>
        public DefaultReturn Toplanacaklar( int Depo)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = ToplanacaklarLokal( Depo);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_165_SiparisToplama/Sepettekiler", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Same pattern as UrunlerLokal, but for reelsp_254_Toplanacaklar, filtered only by depot.
        /// </summary>
        public DefaultReturn ToplanacaklarLokal( int Depo)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    komut.CommandText = "exec reelsp_254_Toplanacaklar @Depo";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@Depo", Depo);
                    DataTable dt = new DataTable();
                    dt.Load(komut.ExecuteReader());
                    sonuc.Basarili = true;
                    // The DataTable is serialized as a whole, so every column the procedure
                    // returns reaches the caller.
                    sonuc.Sonuc = TeldaRia.Tools.tojson(dt);
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }


        /// <summary>
        /// Dispatcher for removing a movement by its guid.
        /// </summary>
        public DefaultReturn Sil(Guid guid,int Depo)
        {
            var sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                sonuc = SilLokal(guid,Depo);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_142_Sayim/Sil", new List<string>() { Tools.getstring(Depo) }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Deletes the REEL_LOKASYONHAREKETLERI row whose lsh_guid matches, such as the guid
        /// EkleLokal returns, inside a transaction. In a depot without location tracking nothing is
        /// deleted and the call still reports success.
        /// </summary>
        public DefaultReturn SilLokal(Guid guid, int Depo)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection bgl = new SqlConnection(o.connectionstring))
                {
                    bgl.Open();
                    SqlCommand komut = bgl.CreateCommand();
                    komut.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    var stklar = new STOKLAR();
                    var stkSayım = new SAYIM_SONUCLARI();
                    var stkHareket = new STOK_HAREKETLERI();
                    var stkDepo = new DEPOLAR();
                    var stkPartilot = new PARTILOT();
                    var tbdepo = new REEL_DEPOLAR(komut);
                    var tbLokasyon = new REEL_LOKASYON(komut);
                    var tbHak = new REEL_LOKASYONHAREKETLERI(komut);
                    komut.CommandTimeout = 0;
                    // The transaction starts before the depot read, so komut.Transaction is set at
                    // once; every later command on this connection must run enlisted in it.
                    var tran = bgl.BeginTransaction();
                    komut.Transaction = tran;
                    komut.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@depo_no", Depo);
                    if (!tbdepo.ReadData(komut))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Depo Tanımı Gecersiz!";
                        return sonuc;
                    }
                    if (tbdepo.depo_lokasyontakibi)
                    {
                        tbHak.Temizle();
                        komut.CommandText = "select  * from REEL_LOKASYONHAREKETLERI with (nolock) where lsh_guid=@guid";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@guid", guid);
                        // ReadData loads the movement by guid, and Delete then removes it by its
                        // lsh_id.
                        tbHak.ReadData(komut);
                        tbHak.Delete(komut, tbHak.lsh_id);
                    }

                    sonuc.Basarili = true;
                    // Commit makes the delete permanent. An exception before this point leaves the
                    // transaction uncommitted, and disposing the connection rolls it back.
                    tran.Commit();
                }
            }
            catch (Exception ex)
            {

                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

    }
}
