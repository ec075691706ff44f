/*
 * Lists producers, product groups, products, stores, producer-stock-store rows, route rows and
 * sales, and saves or deactivates producer-stock-store and route rows, each either directly
 * against the ERP SQL database or through an HTTP API. Every public operation comes as a pair: the
 * plain method reads o.session.localdencalis and either calls its Lokal twin or sends its
 * arguments, turned into strings, to session.apipath plus an api_Favori route through
 * StaticClasses.GetApiSonuc2. Each Lokal method opens its own connection from o.connectionstring
 * and switches to the database named in o.session.erp.erpdbname. It then either runs a reelsp_
 * stored procedure with the session user id and returns the rows as JSON in data, or drives the
 * REEL_URETICI_STOK_MAGAZALARI and REEL_RUT_BOLGELERI row objects through ReadData, Insert and
 * Update on one shared command. Lokal methods catch their exceptions and report them through
 * Basarili and Sonuc, and only the route save runs inside a transaction.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Entegrasyon;
using DalleDex.SatisYonetimi.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// Keeps no state of its own apart from the UreticiStoklar property; every method reads the
    /// connection string, database name, user id and API path from o and session, inherited from
    /// BaseModel, at the moment it is called.
    /// </summary>
    public class mdl_Favori : BaseModel
    {
        /// <summary>
        /// Hands both objects to BaseModel and does no work of its own.
        /// </summary>
        public mdl_Favori(TeldaRia.Utilities.Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Picks the data source on each call: when Tools.getbool of localdencalis is true the
        /// query runs here over SQL, otherwise the same operation is requested from the api_Favori
        /// route with an empty argument list, and the caller gets whichever DefaultReturn that path
        /// builds.
        /// </summary>
        public DefaultReturn Ureticiler()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                d = this.UreticilerLokal();
            }
            else
            {
                // The route name matches the method name, so renaming a method without renaming
                // the server route breaks only the remote path.
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Favori/Ureticiler", new List<string>() { }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Runs reelsp_Ureticiler for the current user and puts the result set, serialized by
        /// Tools.tojson, into d.data. The outer try covers opening the connection and switching
        /// database and reports ex.ToString(). The inner try covers the procedure call and reports
        /// Tools.getstring(ex). Both leave Basarili false, so callers must check it rather than
        /// expect an exception.
        /// </summary>
        public DefaultReturn UreticilerLokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                // The using block disposes the connection on every exit, including the early
                // return from the inner catch.
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // The procedure is called without a database prefix, so it must exist in the
                    // ERP database this switches to, not in the connection string's default
                    // catalog.
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.o.session.erp.erpdbname));
                    // Zero disables the command timeout, so a slow procedure holds the caller
                    // until the server finishes.
                    cmd.CommandTimeout = 0;
                    try
                    {
                        cmd.CommandText = "exec reelsp_Ureticiler @User";
                        cmd.Parameters.Clear();
                        // AddWithValue infers the SQL type from the runtime type of userid, and
                        // every reelsp_ procedure in this class receives the user as its first
                        // argument.
                        cmd.Parameters.AddWithValue("@User", this.o.session.userid);
                        DataTable dt = new DataTable();
                        // DataTable.Load reads the rows from the reader into memory, so the JSON
                        // in data is built from a complete copy of the result set.
                        dt.Load(cmd.ExecuteReader());
                        d.data = Tools.tojson(dt);
                        d.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        d.Sonuc = Tools.getstring(ex);
                        d.Basarili = false;
                        // Returning here still runs the using disposal, and the outer catch is not
                        // reached, so the message stays the Tools.getstring form.
                        return d;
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
        /// Same dispatch as Ureticiler, for product groups; no argument is sent either way.
        /// </summary>
        public DefaultReturn UrunGrubu()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                d = this.UrunGrubuLokal();
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Favori/UrunGrubu", new List<string>() { }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Same shape as UreticilerLokal with reelsp_UrunGrubu: one user parameter, rows returned
        /// as JSON, failures reported through Sonuc.
        /// </summary>
        public DefaultReturn UrunGrubuLokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        cmd.CommandText = "exec reelsp_UrunGrubu @User";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@User", this.o.session.userid);
                        DataTable dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());
                        d.data = Tools.tojson(dt);
                        d.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        d.Sonuc = Tools.getstring(ex);
                        d.Basarili = false;
                        return d;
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
        /// The group code reaches the remote API as one positional string through Tools.getstring,
        /// while the local path passes the raw string on to the procedure.
        /// </summary>
        public DefaultReturn Urunler(string UrunGrubu)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                d = this.UrunlerLokal(UrunGrubu);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Favori/Urunler", new List<string>() { Tools.getstring(UrunGrubu) }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Filters products by the given group: reelsp_Urunler receives the user id and UrunGrubu
        /// in that order, because the EXEC text binds them by position.
        /// </summary>
        public DefaultReturn UrunlerLokal(string UrunGrubu)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        // The parameter names in this text must match the AddWithValue names
                        // below; the procedure's own parameter order decides which value lands
                        // where.
                        cmd.CommandText = "exec reelsp_Urunler @User,@UrunGrubu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@User", this.o.session.userid);
                        cmd.Parameters.AddWithValue("@UrunGrubu", UrunGrubu);
                        DataTable dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());
                        d.data = Tools.tojson(dt);
                        d.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        d.Sonuc = Tools.getstring(ex);
                        d.Basarili = false;
                        return d;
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
        /// Same dispatch pattern for the store list, with no arguments.
        /// </summary>
        public DefaultReturn Magazalar()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                d = this.MagazalarLokal();
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Favori/Magazalar", new List<string>() { }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Returns the stores visible to the current user through reelsp_Magazalar, using the same
        /// two-level error handling as the other list methods.
        /// </summary>
        public DefaultReturn MagazalarLokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        cmd.CommandText = "exec reelsp_Magazalar @User";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@User", this.o.session.userid);
                        DataTable dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());
                        d.data = Tools.tojson(dt);
                        d.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        d.Sonuc = Tools.getstring(ex);
                        d.Basarili = false;
                        return d;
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

        public List<UreticiStoklarDto> UreticiStoklar { get; set; }

        /// <summary>
        /// The remote branch sends the whole DTO as one JSON string, so the server side must
        /// deserialize the same shape of producer code, name, stock list and store list.
        /// </summary>
        public DefaultReturn UreticiStokMagazalarKaydet(UreticiStokMagazalarDto _UreticiStokMagazalar)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                d = this.UreticiStokMagazalarKaydetLokal(_UreticiStokMagazalar);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Favori/Magazalar", new List<string>() { Tools.tojson(_UreticiStokMagazalar) }, session, this.GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Writes one row for every pairing of stock and store in the DTO. For example, 3 stocks
        /// and 2 stores give 6 inserts, each carrying the DTO's producer code and name plus one
        /// stock and one store. The inserts run one by one on the same command without a
        /// transaction, so an exception part way leaves the rows already written in the table and
        /// returns Basarili false with the exception text.
        /// </summary>
        public DefaultReturn UreticiStokMagazalarKaydetLokal(UreticiStokMagazalarDto _UreticiStokMagazalar)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        // One row object, bound to cmd, is reused for every insert instead of
                        // being created once per row.
                        REEL_URETICI_STOK_MAGAZALARI REEL_URETICI_STOK_MAGAZALARI = new REEL_URETICI_STOK_MAGAZALARI(cmd);
                        // A null UreticiStoklarList or MagazalarList throws here and ends in the
                        // inner catch. An empty list makes the loops insert nothing, and the
                        // method still reports "Kayit Başarılı".
                        foreach (UreticiStoklarDto stok in _UreticiStokMagazalar.UreticiStoklarList)
                        {
                            foreach (MagzalarDto magaza in _UreticiStokMagazalar.MagazalarList)
                            {
                                // Every field written below is assigned again on each pass after
                                // this call, so the written row depends only on the current stock
                                // and store.
                                REEL_URETICI_STOK_MAGAZALARI.Temizle();
                                REEL_URETICI_STOK_MAGAZALARI.CreatedBy = o.session.userid;
                                // DateTime.Now is read for each row, so the rows of one save can
                                // carry slightly different CreatedDate values.
                                REEL_URETICI_STOK_MAGAZALARI.CreatedDate = DateTime.Now;
                                // New rows start active; UreticiStokMagazalarSilLokal later
                                // switches IsActive off instead of deleting the row.
                                REEL_URETICI_STOK_MAGAZALARI.IsActive = true;
                                REEL_URETICI_STOK_MAGAZALARI.UreticiKodu = _UreticiStokMagazalar.UreticiKodu;
                                REEL_URETICI_STOK_MAGAZALARI.UreticiAdi = _UreticiStokMagazalar.UreticiAdi;
                                REEL_URETICI_STOK_MAGAZALARI.StokKodu = stok.Stokkodu;
                                REEL_URETICI_STOK_MAGAZALARI.StokAdi = stok.StokAdi;
                                REEL_URETICI_STOK_MAGAZALARI.MagazaKodu = magaza.MagazaKodu;
                                REEL_URETICI_STOK_MAGAZALARI.MagazaAdi = magaza.MagazaAdi;
                                REEL_URETICI_STOK_MAGAZALARI.Insert(cmd);
                            }
                        }
                        // Success is set only after both loops finish, so any exception inside
                        // them leaves Basarili false.
                        d.Basarili = true;
                        d.Sonuc = "Kayit Başarılı";
                    }
                    catch (Exception ex)
                    {
                        d.Sonuc = Tools.getstring(ex);
                        d.Basarili = false;
                        return d;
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
        /// Store code and name as sent by the client. Only these two values are copied into each
        /// inserted row.
        /// </summary>
        public class MagzalarDto
        {
            public string MagazaKodu { get; set; }
            public string MagazaAdi { get; set; }
        }

        /// <summary>
        /// Stock code and name for one item. Stokkodu is copied to the row's StokKodu column as it
        /// stands.
        /// </summary>
        public class UreticiStoklarDto
        {
            public string Stokkodu { get; set; }
            public string StokAdi { get; set; }
        }

        /// <summary>
        /// One producer together with the stocks and stores to link to it. The local save
        /// multiplies the two lists, so both must be non-null.
        /// </summary>
        public class UreticiStokMagazalarDto
        {
            public string UreticiKodu { get; set; }
            public string UreticiAdi { get; set; }
            public List<UreticiStoklarDto> UreticiStoklarList { get; set; }
            public List<MagzalarDto> MagazalarList { get; set; }
        }


        /// <summary>
        /// Dispatch for listing the saved producer-stock-store rows, with no arguments.
        /// </summary>
        public DefaultReturn UreticiStokMagazalarListele()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                d = this.UreticiStokMagazalarListeleLokal();
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Favori/UreticiStokMagazalarListele", new List<string>() { }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Lists the saved rows through reelsp_UreticiStokMagazaListele for the current user. The
        /// procedure name differs from the method name (Magaza, not Magazalar), while the remote
        /// route keeps the method name.
        /// </summary>
        public DefaultReturn UreticiStokMagazalarListeleLokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        cmd.CommandText = "exec reelsp_UreticiStokMagazaListele @User";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@User", o.session.userid);
                        DataTable dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());
                        d.data = Tools.tojson(dt);
                        d.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        d.Sonuc = Tools.getstring(ex);
                        d.Basarili = false;
                        return d;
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
        /// The id list goes to the remote API as one JSON array string, for example "[5,9,12]".
        /// </summary>
        public DefaultReturn UreticiStokMagazalarSil(List<int> _UreticiStokMagazalarIdList)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                d = this.UreticiStokMagazalarSilLokal(_UreticiStokMagazalarIdList);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Favori/UreticiStokMagazalarSil", new List<string>() { Tools.tojson(_UreticiStokMagazalarIdList) }, session, this.GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Deactivates rows by Id instead of deleting them: each row is read, stamped with the
        /// modifying user and time, set IsActive false and updated. Processing stops at the first
        /// Id that is not found. No transaction is used, so for ids 5, 9 and 12 with 9 missing, row
        /// 5 stays deactivated, row 12 is untouched and the method returns "Silinecek Kayit
        /// Bulunamadı". With an empty list the loop never runs and d is returned as it was
        /// constructed.
        /// </summary>
        public DefaultReturn UreticiStokMagazalarSilLokal(List<int> _UreticiStokMagazalarIdList)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        // The row object shares cmd, so the command text and parameters are set
                        // again on each pass before ReadData uses them.
                        REEL_URETICI_STOK_MAGAZALARI REEL_URETICI_STOK_MAGAZALARI = new REEL_URETICI_STOK_MAGAZALARI(cmd);
                        foreach (int Id in _UreticiStokMagazalarIdList)
                        {
                            cmd.CommandText = "select * from REEL_URETICI_STOK_MAGAZALARI with (nolock) where Id=@Id ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Id", Id);
                            // ReadData returning false is treated as "no row with this Id", which
                            // ends the whole call.
                            if (REEL_URETICI_STOK_MAGAZALARI.ReadData(cmd))
                            {
                                REEL_URETICI_STOK_MAGAZALARI.LastModifiedBy = this.o.session.userid;
                                REEL_URETICI_STOK_MAGAZALARI.LastModifiedDate = DateTime.Now;
                                // Setting IsActive false is the only deletion done here; the row
                                // and its data remain in the table.
                                REEL_URETICI_STOK_MAGAZALARI.IsActive = false;
                                REEL_URETICI_STOK_MAGAZALARI.Update(cmd);
                            }
                            else
                            {
                                d.Basarili = false;
                                d.Sonuc = "Silinecek Kayit Bulunamadı";
                                return d;
                            }

                            // These are set inside the loop, so a non-empty list that finishes
                            // without error returns success, with the values from the last Id.
                            d.Basarili = true;
                            d.Sonuc = "Kayit Başarılı";
                        }
                    }
                    catch (Exception ex)
                    {
                        d.Sonuc = Tools.getstring(ex);
                        d.Basarili = false;
                        return d;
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
        /// The method name, the remote route and the procedure name all contain the dotless ı, so
        /// the API route and the stored procedure must be named with exactly these characters.
        /// </summary>
        public DefaultReturn MagazaTanımıYapılanUreticiler()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                d = this.MagazaTanımıYapılanUreticilerLokal();
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Favori/MagazaTanımıYapılanUreticiler", new List<string>() { }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Returns the producers listed by reelsp_MagazaTanımıYapılanUreticiler for the current
        /// user, as JSON rows in data.
        /// </summary>
        public DefaultReturn MagazaTanımıYapılanUreticilerLokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        cmd.CommandText = "exec reelsp_MagazaTanımıYapılanUreticiler @User";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@User", o.session.userid);
                        DataTable dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());
                        d.data = Tools.tojson(dt);
                        d.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        d.Sonuc = Tools.getstring(ex);
                        d.Basarili = false;
                        return d;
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
        /// The method name and the remote route use the dotless ı, but the local path calls
        /// reelsp_KayitliMagazalar with a plain i, so the two paths depend on differently spelled
        /// names.
        /// </summary>
        public DefaultReturn KayitlıMagazalar()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                d = this.KayitlıMagazalarLokal();
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Favori/KayitlıMagazalar", new List<string>() { }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Lists saved stores through reelsp_KayitliMagazalar with the same connection, timeout and
        /// error handling as the other list methods.
        /// </summary>
        public DefaultReturn KayitlıMagazalarLokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        cmd.CommandText = "exec reelsp_KayitliMagazalar @User";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@User", o.session.userid);
                        DataTable dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());
                        d.data = Tools.tojson(dt);
                        d.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        d.Sonuc = Tools.getstring(ex);
                        d.Basarili = false;
                        return d;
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
        /// One route line as sent by the client: a producer and store pair, a start date, seven
        /// weekday flags, and province and district. The DisplayName attributes supply the captions
        /// that property-descriptor based binding shows in place of the property names.
        /// RutKaydetLokal writes only the two codes, the start date and the weekday flags. The
        /// names, İl and ilce travel with the object but are not written by that method.
        /// </summary>
        public class Evrak
        {
            [DisplayName("Uretici Kod")]
            public string UreticiKod { get; set; }

            [DisplayName("Uretici Unvan")]
            public string UreticiAdi { get; set; }

            [DisplayName("Magaza Kod")]
            public string MagazaKodu { get; set; }

            [DisplayName("Magaza Unvan")]
            public string MagazaAdi { get; set; }

            /// <summary>
            /// Written only when a new route row is inserted; updating an existing pair keeps the
            /// start date already stored.
            /// </summary>
            [DisplayName("Başlangiç Tarihi")]
            public DateTime Baslangic { get; set; }

            /// <summary>
            /// The seven bool flags map one to one onto the route row's columns of the same names,
            /// on both insert and update.
            /// </summary>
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

            [DisplayName("İl")]
            public string İl { get; set; }

            [DisplayName("İlçe")]
            public string ilce { get; set; }
        }

        /// <summary>
        /// The remote branch sends the entire list as one JSON string, so all lines reach the
        /// server in one call.
        /// </summary>
        public DefaultReturn RutKaydet(List<Evrak> _dsevrak)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                d = this.RutKaydetLokal(_dsevrak);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Favori/RutKaydet", new List<string>() { Tools.tojson(_dsevrak) }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Upserts one route row per Evrak inside a single transaction. A line is accepted only if
        /// a REEL_URETICI_STOK_MAGAZALARI row already exists for its producer and store, and an
        /// existing route row for the pair is updated, otherwise one is inserted. Any missing
        /// definition or failed Insert or Update rolls back every line of the call. For example, if
        /// the second of three lines fails, the first line's change is undone as well.
        /// </summary>
        public DefaultReturn RutKaydetLokal(List<Evrak> _dsevrak)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Both row objects are built on cmd before the transaction starts; since
                    // cmd.Transaction is assigned below, every command they run later goes through
                    // that transaction.
                    REEL_RUT_BOLGELERI REEL_RUT_BOLGELERI = new REEL_RUT_BOLGELERI(cmd);
                    REEL_URETICI_STOK_MAGAZALARI REEL_URETICI_STOK_MAGAZALARI = new REEL_URETICI_STOK_MAGAZALARI(cmd);
                    // An exception inside the loop goes to the outer catch without an explicit
                    // Rollback; the uncommitted transaction ends when the using disposes the
                    // connection.
                    SqlTransaction transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;
                    foreach (Evrak evrak in _dsevrak)
                    {
                        // The codes are set on the row object before the lookups, and the insert
                        // branch sets them again after ReadData.
                        REEL_RUT_BOLGELERI.Temizle();
                        REEL_RUT_BOLGELERI.UreticiKodu = evrak.UreticiKod;
                        REEL_RUT_BOLGELERI.MagazaKodu = evrak.MagazaKodu;
                        // This existence check runs first, so a route can never be saved for a
                        // pair that has no producer-stock-store definition.
                        cmd.CommandText = "select * from  REEL_URETICI_STOK_MAGAZALARI  with (nolock) where UreticiKodu=@UreticiKodu and MagazaKodu=@MagazaKodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@UreticiKodu", evrak.UreticiKod);
                        cmd.Parameters.AddWithValue("@MagazaKodu", evrak.MagazaKodu);
                        if (!REEL_URETICI_STOK_MAGAZALARI.ReadData(cmd))
                        {
                            // The rollback covers every line processed earlier in this call, and
                            // the message names the producer and store codes that failed.
                            transaction.Rollback();
                            d.Basarili = false;
                            d.Sonuc = "Kayıt Yapılamadı!.Üretici Kodu:" + evrak.UreticiKod + " ve Mağaza Kodu:" + evrak.MagazaKodu + " kodlarına ait tanım bulunamadı.";
                            return d;
                        }
                        // The lookup by pair decides between update and insert, so at most one
                        // route row per producer and store is written by this method when none
                        // exists yet.
                        cmd.CommandText = "select * from REEL_RUT_BOLGELERI with (nolock) where UreticiKodu=@UreticiKodu and MagazaKodu=@MagazaKodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@UreticiKodu", evrak.UreticiKod);
                        cmd.Parameters.AddWithValue("@MagazaKodu", evrak.MagazaKodu);
                        // The update changes only the weekday flags, the modification stamps and
                        // IsActive. Setting IsActive true reactivates a row that
                        // UreticiMagazaRutSilLokal had switched off.
                        if (REEL_RUT_BOLGELERI.ReadData(cmd))
                        {
                            REEL_RUT_BOLGELERI.Pazartesi = evrak.Pazartesi;
                            REEL_RUT_BOLGELERI.Sali = evrak.Sali;
                            REEL_RUT_BOLGELERI.Carsamba = evrak.Carsamba;
                            REEL_RUT_BOLGELERI.Persembe = evrak.Persembe;
                            REEL_RUT_BOLGELERI.Cuma = evrak.Cuma;
                            REEL_RUT_BOLGELERI.Cumartesi = evrak.Cumartesi;
                            REEL_RUT_BOLGELERI.Pazar = evrak.Pazar;
                            REEL_RUT_BOLGELERI.LastModifiedDate = DateTime.Now;
                            REEL_RUT_BOLGELERI.LastModifiedBy = o.session.userid;
                            REEL_RUT_BOLGELERI.IsActive = true;
                            // d is replaced by the DefaultReturn from Update, and its Basarili
                            // decides whether the whole transaction is abandoned.
                            d = REEL_RUT_BOLGELERI.Update(cmd);
                            if (!d.Basarili)
                            {
                                transaction.Rollback();
                                d.Basarili = false;
                                d.Sonuc = "Kayıt  Güncellenemedi!";
                                return d;
                            }
                        }
                        else
                        {

                            // The codes are assigned again because ReadData ran just before on the
                            // same object and found nothing.
                            REEL_RUT_BOLGELERI.UreticiKodu = evrak.UreticiKod;
                            REEL_RUT_BOLGELERI.MagazaKodu = evrak.MagazaKodu;
                            REEL_RUT_BOLGELERI.BaslangicTarihi = evrak.Baslangic;
                            REEL_RUT_BOLGELERI.Pazartesi = evrak.Pazartesi;
                            REEL_RUT_BOLGELERI.Sali = evrak.Sali;
                            REEL_RUT_BOLGELERI.Carsamba = evrak.Carsamba;
                            REEL_RUT_BOLGELERI.Persembe = evrak.Persembe;
                            REEL_RUT_BOLGELERI.Cuma = evrak.Cuma;
                            REEL_RUT_BOLGELERI.Cumartesi = evrak.Cumartesi;
                            REEL_RUT_BOLGELERI.Pazar = evrak.Pazar;
                            REEL_RUT_BOLGELERI.CreatedDate = DateTime.Now;
                            REEL_RUT_BOLGELERI.CreatedBy = o.session.userid;
                            REEL_RUT_BOLGELERI.IsActive = true;
                            // As in the update branch, the Insert result becomes d, and a failure
                            // rolls back all earlier lines.
                            d = REEL_RUT_BOLGELERI.Insert(cmd);
                            if (!d.Basarili)
                            {
                                transaction.Rollback();
                                d.Basarili = false;
                                d.Sonuc = "Kayıt Yapılamadı!";
                                return d;
                            }
                        }
                    }


                    // The commit is reached only after every line passes. An empty list commits an
                    // empty transaction and returns success.
                    transaction.Commit();
                    // Sonuc is not set here, so on success it keeps whatever the last Insert or
                    // Update put there, or nothing for an empty list.
                    d.Basarili = true;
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
        /// Dispatch for listing route rows, with no arguments.
        /// </summary>
        public DefaultReturn RutMagazalarListele()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                d = this.RutMagazalarListeleLokal();
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Favori/RutMagazalarListele", new List<string>() { }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Lists route rows through reelsp_RutMagazalarListele for the current user; the JSON
        /// result holds whatever columns the procedure returns.
        /// </summary>
        public DefaultReturn RutMagazalarListeleLokal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        cmd.CommandText = "exec reelsp_RutMagazalarListele @User";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@User", o.session.userid);
                        DataTable dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());
                        d.data = Tools.tojson(dt);
                        d.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        d.Sonuc = Tools.getstring(ex);
                        d.Basarili = false;
                        return d;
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
        /// The id list is serialized to a JSON array for the remote route, as in
        /// UreticiStokMagazalarSil.
        /// </summary>
        public DefaultReturn UreticiMagazaRutSil(List<int> _UreticiRutMagazalarIdList)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                d = this.UreticiMagazaRutSilLokal(_UreticiRutMagazalarIdList);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Favori/UreticiMagazaRutSil", new List<string>() { Tools.tojson(_UreticiRutMagazalarIdList) }, session, this.GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Soft-deletes REEL_RUT_BOLGELERI rows by Id with the same rules as
        /// UreticiStokMagazalarSilLokal: no transaction, stop at the first missing Id, and earlier
        /// Ids stay deactivated. Saving the same producer and store through RutKaydetLokal sets
        /// IsActive back to true.
        /// </summary>
        public DefaultReturn UreticiMagazaRutSilLokal(List<int> _UreticiRutMagazalarIdList)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        REEL_RUT_BOLGELERI REEL_RUT_BOLGELERI = new REEL_RUT_BOLGELERI(cmd);
                        foreach (int Id in _UreticiRutMagazalarIdList)
                        {
                            // Command text and parameters are reset for each Id because the row
                            // object's ReadData and Update run on this same command.
                            cmd.CommandText = "select * from REEL_RUT_BOLGELERI with (nolock) where Id=@Id ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Id", Id);
                            if (REEL_RUT_BOLGELERI.ReadData(cmd))
                            {
                                REEL_RUT_BOLGELERI.LastModifiedBy = o.session.userid;
                                REEL_RUT_BOLGELERI.LastModifiedDate = DateTime.Now;
                                REEL_RUT_BOLGELERI.IsActive = false;
                                REEL_RUT_BOLGELERI.Update(cmd);
                            }
                            else
                            {
                                d.Basarili = false;
                                d.Sonuc = "Silinecek Kayit Bulunamadı";
                                return d;
                            }

                            // Success is set per iteration, so it holds only if every Id in the
                            // list was found.
                            d.Basarili = true;
                            d.Sonuc = "Kayit Başarılı";
                        }
                    }
                    catch (Exception ex)
                    {
                        d.Sonuc = Tools.getstring(ex);
                        d.Basarili = false;
                        return d;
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
        /// The remote path turns both dates into strings with Tools.getstring, so their text format
        /// is whatever Tools produces, while the local path keeps them typed as DateTime.
        /// </summary>
        public DefaultReturn SatislariListele(DateTime IlkTarih, DateTime SonTarih, string Uretici, string Magaza)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                d = this.SatislariListeleLokal(IlkTarih, SonTarih,Uretici,Magaza);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_Favori/SatislariListele", new List<string>() { Tools.getstring(IlkTarih),Tools.getstring(SonTarih),Tools.getstring(Uretici),Tools.getstring(Magaza) }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Passes the user id, the date range, the producer and the store to
        /// reelsp_SatislariListele in that order and returns the sales rows as JSON. How the range
        /// bounds and the producer and store filters are applied is decided by the procedure.
        /// </summary>
        public DefaultReturn SatislariListeleLokal(DateTime IlkTarih, DateTime SonTarih, string Uretici, string Magaza)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    try
                    {
                        cmd.CommandText = "exec reelsp_SatislariListele @User,@IlkTarih,@SonTarih,@Uretici,@Magaza";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@User", o.session.userid);
                        // The DateTime values go as typed parameters, so no string format is
                        // involved on the local path.
                        cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                        cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
                        cmd.Parameters.AddWithValue("@Uretici", Uretici);
                        cmd.Parameters.AddWithValue("@Magaza", Magaza);
                        DataTable dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());
                        d.data = Tools.tojson(dt);
                        d.Basarili = true;
                    }
                    catch (Exception ex)
                    {
                        d.Sonuc = Tools.getstring(ex);
                        d.Basarili = false;
                        return d;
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
    }
}
