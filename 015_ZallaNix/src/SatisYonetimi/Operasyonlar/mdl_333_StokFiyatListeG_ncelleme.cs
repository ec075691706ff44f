/*
 * Reads and saves stock sales-price lists in the ERP database, and also keeps a temporary set of
 * prices with a date and a description. Each public operation has a dispatcher that checks the
 * session's localdencalis flag. If the flag is set, it runs the matching Lokal method against SQL
 * Server. Otherwise it posts to the same-named apireel/api_333 endpoint through
 * StaticClasses.GetApiSonuc2. Every Lokal method opens its own connection, switches to the ERP
 * database and returns a DefaultReturn: Basarili is false and Sonuc holds the exception text on
 * failure, and Sonuc holds JSON on success. The Src rows with their SrcFiyatList details are the
 * input to both the permanent save and the temporary save.
 */
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    /// <summary>
    /// The connection data (o) and the session used by every method are members this class inherits
    /// from BaseModel, not state that it declares itself.
    /// </summary>
    public class mdl_333_StokFiyatListeGüncelleme : BaseModel
    {
        public mdl_333_StokFiyatListeGüncelleme(Oturum o, SessionUser session)
            : base(o, session)
        {
        }

        #region Tablolar

        /// <summary>
        /// Row shape for the result of GeciciListeleLokal. Only the columns whose names match these
        /// properties survive the JSON round trip that method performs.
        /// </summary>
        public class Gecici
        {
            [DisplayName(@"Liste No")]
            public Int32 ListeNo { get; set; }
            [DisplayName(@"Stok Kodu")]
            public string StokKodu { get; set; }
            [DisplayName(@"Yeni Fiyatı")]
            [DisplayFormat(DataFormatString = "N2")]
            public Decimal Fiyatı { get; set; }
        }
        //Src
        public class Src
        {
            /// <summary>
            /// Src is one stock row from ListeleLokal. Its Detay list carries the per-list prices
            /// that FiyatListesiKaydet and GeciciKaydet write.
            /// </summary>
            [DisplayName(@"Stok Kodu")]
            public string StokKodu { get; set; }
            [DisplayName(@"Stok Adı")]
            public string StokAdı { get; set; }
            [DisplayName(@"Baz Fiyat")]
            [DisplayFormat(DataFormatString = "N2")]
            public Decimal BazFiyat { get; set; }
            /// <summary>
            /// KDV and KDVOran share the same display label. Only KDVOran feeds BazFiyatKdv.
            /// </summary>
            [DisplayName(@"KDV %")]
            [DisplayFormat(DataFormatString = "N2")]
            public Decimal KDV { get; set; }
            [DisplayName(@"KDV %")]
            [DisplayFormat(DataFormatString = "N2")]
            public Decimal KDVOran { get; set; }

            /// <summary>
            /// Read-only and computed on every read, so it is never stored or deserialized into.
            /// For example, a BazFiyat of 100 and a KDVOran of 1.20 give 120.
            /// </summary>
            [DisplayName(@"KDV DAHİL")]
            [DisplayFormat(DataFormatString = "N2")]
            public Decimal BazFiyatKdv
            {
                get { return BazFiyat * KDVOran;}
            }
            /// <summary>
            /// Both save methods iterate only the entries whose Fiyatı is above zero. A null Detay
            /// makes the Where call throw, so the save ends in its catch block with Basarili set to
            /// false.
            /// </summary>
            public List<SrcFiyatList> Detay { get; set; }
        }
        /// <summary>
        /// Row shape for the result of ListeLokal, and the detail type inside Src.Detay. Each entry
        /// pairs a list number with a price for one stock code.
        /// </summary>
        public class SrcFiyatList
        {
            [DisplayName(@"Liste No")]
            public Int32 ListeNo { get; set; }
            [DisplayName(@"Liste Adı")]
            public string ListeAdi { get; set; }
            [DisplayName(@"Liste Orani")]
            [DisplayFormat(DataFormatString = "N2")]
            public Decimal ListeOrani { get; set; }
            /// <summary>
            /// A value of zero or below means no price for this list: the save loops skip such
            /// entries entirely.
            /// </summary>
            [DisplayName(@"Yeni Fiyatı")]
            [DisplayFormat(DataFormatString = "N2")]
            public Decimal Fiyatı { get; set; }
        }
        #endregion
        /// <summary>
        /// Dispatcher. The remote call sends an empty argument list, so tarih and aciklama reach
        /// only the local path.
        /// </summary>
        public DefaultReturn GeciciListele(DateTime tarih, string aciklama)
        {
            var d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d =GeciciListeleLokal(tarih, aciklama);
            }
            else
            {
                // The remote result is returned as-is, so the caller sees the same DefaultReturn
                // shape whichever path runs.
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_333/GeciciListele",
                    new List<string>(),session,this.GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Runs reelsp_333_Gecici with the type name, a fixed control string, the user id, the date
        /// and the description. The rows are then returned as a JSON list of Gecici.
        /// </summary>
        public DefaultReturn GeciciListeleLokal(DateTime tarih, string aciklama)
        {
            var d = new DefaultReturn();
            try
            {
                using (var cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cm = cn.CreateCommand();
                    // The connection string's initial database is not used for the query. The
                    // command always runs in the ERP database named in the session.
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 tells ADO.NET to wait without limit for the procedure to
                    // finish.
                    cm.CommandTimeout = 0;
                    cm.CommandText = "exec dbo.reelsp_333_Gecici @ns,@ctrl,@userid,@tarih,@aciklama";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    // The same fixed control value is passed by every stored-procedure call in
                    // this class that takes @ctrl.
                    cm.Parameters.AddWithValue("@ctrl", "Stokaramalokal");
                    cm.Parameters.AddWithValue("@userid", o.session.userid);
                    cm.Parameters.AddWithValue("@tarih", tarih);
                    cm.Parameters.AddWithValue("@aciklama", aciklama);

                    var adap = new System.Data.SqlClient.SqlDataAdapter(cm);
                    var ds = new DataTable();
                    // Only the first result set is loaded into the DataTable. Any further result
                    // sets from the procedure are discarded.
                    adap.Fill(ds);
                    d.Basarili = true;
                    if (d.Basarili)
                    {
                        // The table is serialized, parsed into typed rows and serialized again.
                        // Columns without a matching property drop out, and missing columns take
                        // the property's default value.
                        var srcmodel = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Gecici>>(Tools.tojson(ds));
                        d.Sonuc = Tools.tojson(srcmodel);
                    }
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                // The full exception text, including the stack trace, is passed back to the caller
                // in Sonuc.
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for the stock list. It takes no arguments on either path.
        /// </summary>
        public DefaultReturn Listele()
        {
            var d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = ListeleLokal();
            }
            else
            {

                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_333/Listele",
                    new List<string> {  }, session, this.GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Runs reelsp_333 for the current user and reshapes the first result set into a JSON list
        /// of Src. Detay is filled only if the procedure returns a column that JSON can bind to it.
        /// </summary>
        public DefaultReturn ListeleLokal()
        {
            var d = new DefaultReturn();
            try
            {
                using (var cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    cm.CommandText = "exec dbo.reelsp_333 @ns,@ctrl,@userid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cm.Parameters.AddWithValue("@ctrl", "Stokaramalokal");
                    cm.Parameters.AddWithValue("@userid", o.session.userid);

                    var adap = new System.Data.SqlClient.SqlDataAdapter(cm);
                    var ds = new DataTable();
                    adap.Fill(ds);
                  
                    d.Basarili = true;
                    if (d.Basarili)
                    {
                        // BazFiyatKdv has no setter, so any column with that name in the table is
                        // ignored here. It is recomputed whenever it is read.
                        var srcmodel = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Src>>(Tools.tojson(ds));
                        d.Sonuc = Tools.tojson(srcmodel);
                    }
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for the price-list definitions, with no arguments on either path.
        /// </summary>
        public DefaultReturn Liste()
        {
            var d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = ListeLokal();
            }
            else
            {

                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_333/Liste",
                    new List<string> { }, session, this.GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Runs reelsp_333_Liste for the current user and returns the first result set as a JSON
        /// list of SrcFiyatList.
        /// </summary>
        public DefaultReturn ListeLokal()
        {
            var d = new DefaultReturn();
            try
            {
                using (var cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    cm.CommandText = "exec dbo.reelsp_333_Liste @ns,@ctrl,@userid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cm.Parameters.AddWithValue("@ctrl", "Stokaramalokal");
                    cm.Parameters.AddWithValue("@userid", o.session.userid);

                    var adap = new System.Data.SqlClient.SqlDataAdapter(cm);
                    var ds = new DataTable();
                    adap.Fill(ds);

                    d.Basarili = true;
                    if (d.Basarili)
                    {
                        var srcmodel = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SrcFiyatList>>(Tools.tojson(ds));
                        d.Sonuc = Tools.tojson(srcmodel);
                    }
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for the permanent save. On the remote path, the whole list goes as one JSON
        /// string argument.
        /// </summary>
        public DefaultReturn FiyatListesiKaydet(List<Src> ds)
        {
            var d = new DefaultReturn();
           if (Tools.getbool(o.session.localdencalis))
            {
                d = FiyatListesiKaydetLokal(ds);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_333/FiyatListesiKaydet",
                    new List<string> { Tools.tojson(ds) }, session, this.GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Upserts one STOK_SATIS_FIYAT_LISTELERI row per stock code and list number for each
        /// detail with a positive price. The first failed Update or Insert is returned at once.
        /// Rows written before it stay written, because no transaction wraps the loops.
        /// </summary>
        public DefaultReturn FiyatListesiKaydetLokal(List<Src> ds )
        {
            var d = new DefaultReturn();
            try
            {
                using (var cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmm = cn.CreateCommand();
                    cmm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmm.CommandTimeout = 0;
                    #region FIYATLISTESI
                    // A single record object is reused for every row. Each pass either refills it
                    // through ReadData or clears it with Temizle before new values are set.
                    STOK_SATIS_FIYAT_LISTELERI STOK_SATIS_FIYAT_LISTELERI = new STOK_SATIS_FIYAT_LISTELERI();
                    #endregion
                    foreach (var z in ds)
                        {
                            // Details with a price of zero or less are skipped. For example, a
                            // stock with list prices of 50, 0 and -1 writes only the row for 50.
                            foreach (var zz in z.Detay.Where(x=>x.Fiyatı>0))
                            {
                                cmm.CommandTimeout = 0;
                                // The lookup key is the stock code plus the list number, and top 1
                                // limits it to a single row even if duplicates exist.
                                cmm.CommandText = "SELECT top 1  * FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@stok and sfiyat_listesirano=@listeno";
                                cmm.Parameters.Clear();
                                cmm.Parameters.AddWithValue("@stok", z.StokKodu);
                                cmm.Parameters.AddWithValue("@listeno", zz.ListeNo);
                                // A successful read means a row already exists for this stock and
                                // list. Only its price and last-update fields are changed before
                                // Update.
                                if (STOK_SATIS_FIYAT_LISTELERI.ReadData(cmm, o.session.erp.erpversiyon).Basarili)
                                {
                                    STOK_SATIS_FIYAT_LISTELERI.sfiyat_fiyati = zz.Fiyatı;
                                    STOK_SATIS_FIYAT_LISTELERI.sfiyat_lastup_user = o.session.erp.erpuserno;
                                    STOK_SATIS_FIYAT_LISTELERI.sfiyat_lastup_date = DateTime.Now;
                                    d = STOK_SATIS_FIYAT_LISTELERI.Update(cmm, o);
                                    if (!d.Basarili)
                                    {
                                        // Returns the failing DefaultReturn as produced by Update,
                                        // and no later detail is processed.
                                        return d;
                                    }
                                       
                                }
                                else
                                {
                                    // Clearing first keeps values from the previously read or
                                    // inserted row from leaking into the new row.
                                    STOK_SATIS_FIYAT_LISTELERI.Temizle();
                                // Every inserted row gets these same fixed values for
                                // sfiyat_fileid and sfiyat_birim_pntr.
                                STOK_SATIS_FIYAT_LISTELERI.sfiyat_fileid = 228;
                                STOK_SATIS_FIYAT_LISTELERI.sfiyat_create_user = o.session.erp.erpuserno;
                                STOK_SATIS_FIYAT_LISTELERI.sfiyat_create_date = DateTime.Now;
                                STOK_SATIS_FIYAT_LISTELERI.sfiyat_lastup_user = o.session.erp.erpuserno;
                                STOK_SATIS_FIYAT_LISTELERI.sfiyat_lastup_date = DateTime.Now;
                                // Each inserted row gets a fresh Guid, and the create and
                                // last-update stamps are both set to the current user and time.
                                STOK_SATIS_FIYAT_LISTELERI.sfiyat_Guid = Guid.NewGuid();
                                STOK_SATIS_FIYAT_LISTELERI.sfiyat_fiyati = zz.Fiyatı;
                                STOK_SATIS_FIYAT_LISTELERI.sfiyat_stokkod = z.StokKodu;
                                STOK_SATIS_FIYAT_LISTELERI.sfiyat_listesirano = zz.ListeNo;
                                STOK_SATIS_FIYAT_LISTELERI.sfiyat_birim_pntr = 1;
                                    // As with Update, the first failing Insert ends the whole
                                    // save.
                                    d = STOK_SATIS_FIYAT_LISTELERI.Insert(cmm, o);
                                    if (!d.Basarili)
                                    {
                                        return d;
                                    }

                                }
                            }
                            
                        }
                     
                }
            }
            catch (Exception ex)
            {
                // An exception, for example from a null Detay or a lost connection, also ends the
                // save. Rows already written stay in place.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            // On success this is the DefaultReturn of the last Update or Insert. If nothing had a
            // positive price, it is the fresh DefaultReturn created at the start.
            return d;
        }
        /// <summary>
        /// Dispatcher for the print data. The remote call sends no arguments and identifies the
        /// model by its short type name rather than the full name.
        /// </summary>
        public DefaultReturn Yazdir(Int32 Listeno,string Aciklama,DateTime Dt)
        {
            var d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = YazdirLokal(Listeno, Aciklama,Dt);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_333/Yazdir",
                    new List<string> { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Runs reelsp_333_yazdir with the user, list number, description and date, and returns the
        /// raw result.
        /// </summary>
        public DefaultReturn YazdirLokal(Int32 Listeno, string Aciklama, DateTime Dt)
        {
            var d = new DefaultReturn();
            try
            {
                using (var cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    var cm = cn.CreateCommand();
                    cm.CommandTimeout = 0;
                    cm.CommandText = "exec reelsp_333_yazdir @userid,@ListeNo,@Aciklama,@Dt";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@userid", o.session.userid);
                    cm.Parameters.AddWithValue("@ListeNo", Listeno);
                    cm.Parameters.AddWithValue("@Aciklama", Aciklama);
                    cm.Parameters.AddWithValue("@Dt", Dt);
                    var adap = new System.Data.SqlClient.SqlDataAdapter(cm);
                    // A DataSet keeps every result set the procedure returns. The whole set is
                    // serialized without any typed reshaping.
                    var ds = new DataSet();
                    adap.Fill(ds);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        /// <summary>
        /// Dispatcher for the temporary save. Its remote call sends an empty argument list.
        /// </summary>
        public DefaultReturn GeciciKaydet(string Aciklama,DateTime Tarih, List<Src> ds)
        {
            var d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = GeciciKaydetLokal(Aciklama,Tarih,ds);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_333/GeciciKaydet",
                    new List<string> { }, session, this.GetType().Name);
            }
            return d;
        }
        /// <summary>
        /// Inserts one TBL_GECİCİ_FİYAT row for each detail with a positive price, with a shared
        /// date and description, on a single reused command.
        /// </summary>
        public DefaultReturn GeciciKaydetLokal(string Aciklama, DateTime Tarih, List<Src> ds)
        {
            var d = new DefaultReturn();
            try
            {
                using (var cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    var cm = cn.CreateCommand();
                    cm.CommandTimeout = 0;
                    foreach (var z in ds)
                    {
                        // The same positive-price filter as the permanent save. A stock whose
                        // details are all zero or below writes nothing.
                        foreach (var zz in z.Detay.Where(x=>x.Fiyatı>0))
                        {
                            // No existence check is made, so saving the same stock and list twice
                            // adds a second row.
                            cm.CommandText = @"INSERT INTO [dbo].[TBL_GECİCİ_FİYAT]
           ([Tarih]
           ,[Aciklama]
           ,[StokKodu]
           ,[BazFiyat]
           ,[ListeNo])
     VALUES
           (@Tarih
           ,@Aciklama
           ,@Stok
           ,@BazFiyat
           ,@ListeNo)";
                            cm.Parameters.Clear();
                            // The time part is dropped, so every save on the same day stores the
                            // same Tarih value.
                            cm.Parameters.AddWithValue("@Tarih", Tarih.Date);
                            cm.Parameters.AddWithValue("@Aciklama", Tools.getstring(Aciklama));
                            cm.Parameters.AddWithValue("@Stok", z.StokKodu);
                            // The BazFiyat column receives the detail's list price, not
                            // Src.BazFiyat.
                            cm.Parameters.AddWithValue("@BazFiyat", zz.Fiyatı);
                            cm.Parameters.AddWithValue("@ListeNo", zz.ListeNo);
                            // Each insert is committed as it runs. A failure partway leaves the
                            // earlier rows in the table and jumps to the catch block.
                            cm.ExecuteNonQuery();
                        }
                    }
                    d.Basarili = true;
                    // On success, Sonuc echoes the input list back as JSON rather than reading
                    // anything back from the table.
                    d.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
    }
}
