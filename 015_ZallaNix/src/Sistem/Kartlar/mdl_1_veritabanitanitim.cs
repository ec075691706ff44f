/*
 * Manages the rows of the REEL_VERITABANLARI table in the session's master database and offers
 * lookups for branches, academic years and update settings. Every public operation except
 * GetUpdateInfo has two forms. A dispatcher checks o.session.localdencalis and either calls the
 * matching ...Lokal method or posts the arguments to a remote API path through
 * StaticClasses.GetApiSonuc2. Each local method opens its own SqlConnection from
 * o.connectionstring and switches to the master database. It reports through a DefaultReturn whose
 * Basarili flag marks success and whose Sonuc holds a message, a JSON payload or the exception
 * text. Apart from o and session, which come from BaseModel, no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using System.Data;
using System.Net.Http;
using ReelClassLibrary.Sistem.Ortak;
using DalleDex.SystemTables;
using TeldaRia;
using static TeldaRia.DefaultReturn;
using static TeldaRia.enumarations;
using static TeldaRia.Tools;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using DalleDex.Structure;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace ZallaNix.Sistem.Kartlar
{


    /// <summary>
    /// Callers create one instance per o/session pair. Every method reads its connection string,
    /// master database name and user id through these, so a call made on a second session needs its
    /// own instance.
    /// </summary>
    public class mdl_1_veritabanitanitim:BaseModel
    {
        /// <summary>
        /// Plain data carrier for the save and delete calls, shaped like the table row. It has the
        /// same simple name as DalleDex.SystemTables.REEL_VERITABANLARI, so the local methods write
        /// the table class with its full namespace to tell the two apart.
        /// </summary>
        public class REEL_VERITABANLARI
        {
            /// <summary>
            /// Set only when a row is inserted. The delete path uses the guid loaded from the
            /// database, not the one sent in, as the key.
            /// </summary>
            public Guid db_guid { get; set; }
            public DateTime db_createdate { get; set; }
            public int db_createuser { get; set; }
            public DateTime db_lastupdate { get; set; }
            public int db_lastupuser { get; set; }
            /// <summary>
            /// Business key. Save, delete and get all look a row up by this code, and save rejects
            /// a null or empty value before touching the database.
            /// </summary>
            public string db_kod { get; set; }
            public string db_isim { get; set; }
            /// <summary>
            /// Neither save branch copies this field, so a value sent in is ignored. Only the Mikro
            /// import fills it, with the master database name.
            /// </summary>
            public string db_master { get; set; }
            /// <summary>
            /// Holds the integer value of an ErpVersions member; the import writes it with a cast
            /// from the enum.
            /// </summary>
            public int db_erpversiyon { get; set; }
            public string db_erpmasterdbname { get; set; }
            public string db_erpdbname { get; set; }
            public int db_erpfirmano { get; set; }                                  
            public int db_erpsubeno { get; set; }                                   
            public int db_alternatifdoviz { get; set; }
            /// <summary>
            /// The import writes a fixed 2 here for every new row. The save paths copy whatever the
            /// caller sends.
            /// </summary>
            public int db_kurhesapsekli { get; set; }                               
            public string db_subekodu { get; set; }
            public string db_akademikyil { get; set; }
            public string db_smstitle { get; set; }
            public string db_smsuser { get; set; }                                  
            public string db_smspassword { get; set; }                              


        }



        public mdl_1_veritabanitanitim(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Saves one record. Locally it upserts by db_kod; otherwise it forwards the record to the
        /// API and returns the API's DefaultReturn unchanged.
        /// </summary>
        public DefaultReturn Kaydet(REEL_VERITABANLARI data)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                sonuc = KaydetLokal(data);
            }
            else
            {
                // The record is sent as one JSON string in a single-item list, together with the
                // class name, which the helper receives as its last argument.
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string>() { data.tojson() }, session, GetType().Name);
            }
           


            return sonuc;
        }

        /// <summary>
        /// Upserts one REEL_VERITABANLARI row keyed by db_kod. A match is updated in place, and a
        /// missing code is inserted with a fresh guid and creation stamps. A failure from Update or
        /// Insert is returned as it is, and an exception is turned into a failed result that
        /// carries its text.
        /// </summary>
        public DefaultReturn KaydetLokal(REEL_VERITABANLARI data)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // This guard runs before any connection is opened, so an empty code never reaches
                // SQL.
                if (string.IsNullOrEmpty(data.db_kod))
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Veritabanı Kodunu Giriniz!";
                    return sonuc;
                }

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // The table lives in the master database named on the session. This switch
                    // must happen before the table object is built and before the select runs.
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());


                    // The table object is tied to the same command. ReadData, Update and Insert
                    // all run through it, so they share its connection and current database.
                    DalleDex.SystemTables.REEL_VERITABANLARI vt = new DalleDex.SystemTables.REEL_VERITABANLARI(cmd);
                    cmd.CommandText = "select * from REEL_VERITABANLARI with(nolock) where db_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", data.db_kod.getstring());

                    // A true result from ReadData counts as an existing row. Only the editable
                    // columns are overwritten, and db_kod, db_guid, db_master and the creation
                    // stamps keep their stored values.
                    if (vt.ReadData(cmd) == true)
                    {

                        vt.db_isim = data.db_isim.getstring();
                        vt.db_erpversiyon = data.db_erpversiyon.Tamsayi();
                        vt.db_erpdbname = data.db_erpdbname.getstring();
                        vt.db_erpfirmano = data.db_erpfirmano.Tamsayi();
                        vt.db_erpmasterdbname = data.db_erpmasterdbname.getstring();
                        vt.db_erpsubeno = data.db_erpsubeno.Tamsayi();
                        vt.db_erpversiyon = data.db_erpversiyon.Tamsayi();
                        vt.db_alternatifdoviz = data.db_alternatifdoviz.Tamsayi();
                        vt.db_kurhesapsekli = data.db_kurhesapsekli.Tamsayi();
                        vt.db_akademikyil = data.db_akademikyil.getstring();
                        vt.db_subekodu = data.db_subekodu.getstring();
                        vt.db_smspassword = data.db_smspassword.getstring();
                        vt.db_smstitle = data.db_smstitle.getstring();
                        vt.db_smsuser = data.db_smsuser.getstring();
                       
                        // Local server time and the session user mark the update; the insert
                        // branch sets the same pair.
                        vt.db_lastupdate = DateTime.Now;
                        vt.db_lastupuser = o.session.userid;

                        // The DefaultReturn from Update replaces sonuc. On success its Sonuc text
                        // is kept, and only Basarili is forced to true below.
                        sonuc = vt.Update(cmd);
                        if (sonuc.Basarili == false)
                        {
                            return sonuc;
                        }
                    }
                    else
                    {
                        // No row matched the code, so a new one is built from the same field copy
                        // as the update branch, plus identity and creation values.
                        vt.db_isim = data.db_isim.getstring();
                        vt.db_erpversiyon = data.db_erpversiyon.Tamsayi();
                        vt.db_erpdbname = data.db_erpdbname.getstring();
                        vt.db_erpfirmano = data.db_erpfirmano.Tamsayi();
                        vt.db_erpmasterdbname = data.db_erpmasterdbname.getstring();
                        vt.db_erpsubeno = data.db_erpsubeno.Tamsayi();
                        vt.db_erpversiyon = data.db_erpversiyon.Tamsayi();
                        vt.db_alternatifdoviz = data.db_alternatifdoviz.Tamsayi();
                        vt.db_kurhesapsekli = data.db_kurhesapsekli.Tamsayi();
                        vt.db_akademikyil = data.db_akademikyil.getstring();
                        vt.db_subekodu = data.db_subekodu.getstring();
                        vt.db_smspassword = data.db_smspassword.getstring();
                        vt.db_smstitle = data.db_smstitle.getstring();
                        vt.db_smsuser = data.db_smsuser.getstring();
                        vt.db_lastupdate=DateTime.Now;
                        vt.db_lastupuser = o.session.userid;
                        
                        vt.db_createdate = DateTime.Now;
                        vt.db_createuser = o.session.userid;
                        vt.db_kod = data.db_kod.getstring();
                        // The guid is made here rather than taken from the input, so every
                        // inserted row gets a new key that the delete path later relies on.
                        vt.db_guid = Guid.NewGuid();
                        sonuc = vt.Insert(cmd);
                        if(sonuc.Basarili==false)
                        {
                            return sonuc;
                        }
                    }


                    // This is reached only after Update or Insert reported success.
                    sonuc.Basarili = true;
                }

                
            }
            catch (Exception ex)
            {
                // Any exception, including a failure to connect or to switch database, ends up as
                // its full ToString text in Sonuc.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }





            return sonuc;
        }

        /// <summary>
        /// Deletes by code, either locally or through the remote delete endpoint with the record as
        /// JSON.
        /// </summary>
        public DefaultReturn Sil(REEL_VERITABANLARI data)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                sonuc = SilLokal(data);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Sil", new List<string>() { data.tojson() }, session, GetType().Name);
            }
            


            return sonuc;
        }

        /// <summary>
        /// Deletes the row whose db_kod matches the input. It first loads the row so the delete can
        /// use that row's stored guid. An unknown code returns a failure message rather than
        /// success.
        /// </summary>
        public DefaultReturn SilLokal(REEL_VERITABANLARI data)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(data.db_kod))
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Veritabanı Kodunu Giriniz!";
                    return sonuc;
                }

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());


                    DalleDex.SystemTables.REEL_VERITABANLARI vt = new DalleDex.SystemTables.REEL_VERITABANLARI(cmd);
                    cmd.CommandText = "select * from REEL_VERITABANLARI with(nolock) where db_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", data.db_kod.getstring());

                    if (vt.ReadData(cmd) == true)
                    {
                        // Delete takes the guid that ReadData just loaded. On failure the table
                        // object's hatamesaji text becomes the result message.
                        if(vt.Delete(cmd,vt.db_guid)==false)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = vt.hatamesaji;
                            return sonuc;
                        }
                    }
                    else
                    {
                        // A missing row is reported as a failure. Callers therefore cannot treat
                        // deleting an unknown code as a no-op.
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Silinecek Kayıt Bulunamadı!";
                        return sonuc;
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
        /// Imports the Mikro company databases into REEL_VERITABANLARI for the given ERP version
        /// when running locally; otherwise it returns the result of the remote call.
        /// </summary>
        public DefaultReturn MikroVeritabanlariniAktar(ErpVersions erpversion)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                sonuc = MikroVeritabanlariniAktarLokal(erpversion);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Login/Giris", new List<string>() { }, session, GetType().Name);
            }

            return sonuc;
        }
        /// <summary>
        /// Copies company entries from a Mikro main database into REEL_VERITABANLARI. First it
        /// resolves the main database name for erpversion, then it reads VERI_TABANLARI there. Each
        /// code not yet present in the master table is inserted. Existing codes are left untouched,
        /// so running it again only adds new companies.
        /// </summary>
        public DefaultReturn MikroVeritabanlariniAktarLokal(ErpVersions erpversion)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {

                //Erp Versiyon bilgilerini al
                OrtakSiniflar os=new OrtakSiniflar();
                // On success the list of ERP versions comes back as JSON in Sonuc, and it is
                // deserialized on the next lines.
                sonuc= os.ERPVersiyonBilgileriniAl();
                if(sonuc.Basarili==false)
                {
                    return sonuc;
                }

                List<OrtakSiniflar.ERPVersiyonBilgileri> liste = new List<OrtakSiniflar.ERPVersiyonBilgileri>();
                liste = JsonConvert.DeserializeObject<List<OrtakSiniflar.ERPVersiyonBilgileri>>(sonuc.Sonuc);

                // Find returns null when no entry matches. The name then stays empty and the check
                // below rejects the call.
                OrtakSiniflar.ERPVersiyonBilgileri erpversiyon = liste.Find(sx => sx.erpversiyon == erpversion);

                string mikroanadb = "";
                if(erpversiyon!=null)
                {
                    // Only a Mikro-type version may be imported. Any other ERP type stops the
                    // import before a connection is opened.
                    if(erpversiyon.erptype!=ErpTypes.Mikro)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Mikro veritabanlarını aktarmak için erp versiyonu Mikro olmalıdır!";
                        return sonuc;
                    }
                    mikroanadb = erpversiyon.dbname.getstring();
                }
               

                // This catches both a version missing from the list and a matching entry whose
                // dbname is empty.
                if(string.IsNullOrEmpty(mikroanadb)==true)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Mikro versiyonuna ait mikro ana veritabanı bulunamadı!";
                    return sonuc;
                }

                // One connection serves both databases. It reads from the Mikro main database
                // first and is then switched to the master database for the inserts.
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(mikroanadb);
                    
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "select * from VERI_TABANLARI with(nolock)";
                    cmd.Parameters.Clear();
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // Every source row is loaded into memory before the database switch, because
                    // the same connection is pointed at the master database afterwards.
                    da.Fill(dt);

                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    // One table object is reused for every source row and reloaded or cleared on
                    // each pass.
                    DalleDex.SystemTables.REEL_VERITABANLARI vt = new DalleDex.SystemTables.REEL_VERITABANLARI(cmd);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The table name comes from the class name, REEL_VERITABANLARI, and the
                        // parameter carries the DB_kod value of the current source row.
                        cmd.CommandText = "select * from " + vt.GetType().Name + " with(nolock) where db_kod=@dbkod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@dbkod", dt.Rows[i]["DB_kod"].getstring());
                        // Only codes with no existing row are inserted. Temizle is called on the
                        // reused object before its fields are set for the new row.
                        if (vt.ReadData(cmd) == false)
                        {
                            vt.Temizle();
                            vt.db_akademikyil = "";
                            vt.db_alternatifdoviz = dt.Rows[i]["DB_alternatif_doviz"].Tamsayi();
                            vt.db_createdate = DateTime.Now;
                            vt.db_createuser = o.session.userid.Tamsayi();
                            vt.db_lastupuser = o.session.userid.Tamsayi();
                            vt.db_lastupdate = DateTime.Now;
                            vt.db_master = o.session.masterdb.getstring();
                            vt.db_smspassword = "";
                            vt.db_smstitle = "";
                            vt.db_smsuser = "";
                            vt.db_subekodu = "";
                            // The ERP database name is the main database name and the company code
                            // joined by an underscore. For example, a main database "MIKRO_V16"
                            // and code "ABC" give "MIKRO_V16_ABC".
                            vt.db_erpdbname = mikroanadb + "_" + dt.Rows[i]["DB_kod"].getstring();
                            vt.db_erpfirmano = 0;
                            vt.db_erpmasterdbname = mikroanadb;
                            vt.db_erpsubeno = 0;
                            // The enum argument is stored as its integer value in the same column
                            // that the save path fills from the form.
                            vt.db_erpversiyon = (int)erpversion;
                            vt.db_guid = Guid.NewGuid();
                            vt.db_isim = dt.Rows[i]["DB_isim"].getstring();
                            vt.db_kod = dt.Rows[i]["DB_kod"].getstring();
                            vt.db_kurhesapsekli = 2;

                            // A failed insert stops the loop and returns at once. Rows inserted
                            // for earlier codes stay in place, since no transaction wraps the
                            // loop.
                            sonuc = vt.Insert(cmd);
                            if(sonuc.Basarili==false)
                            {
                                return sonuc;
                            }
                        }
                    }
                    // An empty VERI_TABANLARI table, or one whose codes all exist already, still
                    // ends here as success.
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
        /// Returns the active database list filtered by code, locally or from the remote listing
        /// endpoint.
        /// </summary>
        public DefaultReturn VeritabaniListesi(string dbkod)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                sonuc = VeritabaniListesiLokal(dbkod);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/VeritabaniListesi", new List<string>() { dbkod }, session, GetType().Name);
            }

            return sonuc;
        }

        /// <summary>
        /// Builds the lookup list of active databases. It returns code and name columns with
        /// display headers, serialized as JSON in Sonuc.
        /// </summary>
        public DefaultReturn VeritabaniListesiLokal(string dbkod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();

                    // Rows with a null db_pasif count as active. The "@kod=''" branch returns
                    // every active row when the parameter value is an empty string; otherwise the
                    // LIKE pattern decides the match.
                    cmd.CommandText = "select db_kod as [Veritabanı Kodu], db_isim as [Veritabanı Adı] from REEL_VERITABANLARI with(nolock) where ISNULL(db_pasif,0)=0 and (db_kod like @kod or @kod='')";
                    cmd.Parameters.Clear();
                    // The search text goes through mysearch before it is bound, so the value that
                    // reaches LIKE is whatever that helper produces from dbkod.
                    cmd.Parameters.AddWithValue("@kod", dbkod.mysearch());

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    sonuc.Basarili = true;
                    // An empty result still counts as success here and yields the JSON of a table
                    // with no rows.
                    sonuc.Sonuc = dt.tojson();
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
        /// Fetches one database record by code, locally or from the remote get endpoint.
        /// </summary>
        public DefaultReturn VeritabaniGetir(string dbkod)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                sonuc = VeritabaniGetirLokal(dbkod);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/VeritabaniGetir", new List<string>() { dbkod }, session, GetType().Name);
            }


            return sonuc;
        }
      
        /// <summary>
        /// Returns the full REEL_VERITABANLARI row for a code as JSON. An empty code or an unknown
        /// code yields a failure with a message.
        /// </summary>
        public DefaultReturn VeritabaniGetirLokal(string dbkod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(dbkod))
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Şirket Kodunu Giriniz!";
                    return sonuc;
                }

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());

                    DalleDex.SystemTables.REEL_VERITABANLARI vt = new DalleDex.SystemTables.REEL_VERITABANLARI(cmd);
                    cmd.CommandText = "select * from REEL_VERITABANLARI with(nolock) where db_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", dbkod);


                    // On a match the loaded table object itself is serialized, so the JSON carries
                    // every column that the class maps.
                    if (vt.ReadData(cmd) == true)
                    {
                        sonuc.Basarili = true;
                        sonuc.Sonuc = vt.tojson();
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Şirket Bulunamadı!";
                        // Bulunamadi lets callers tell "no such code" apart from other failures.
                        // Those leave the error code at its default and put the exception text in
                        // Sonuc.
                        sonuc.Hatakodu = Hatakodlari.Bulunamadi;
                    }

                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                return sonuc;
            }
            return sonuc;
        }
        /// <summary>
        /// Fetches branch rows by code, locally or from the remote branch endpoint.
        /// </summary>
        public DefaultReturn SubeGetir(string subekod)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                sonuc = SubeGetirLokal(subekod);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/SubeGetir", new List<string>() { subekod }, session, GetType().Name);
            }


            return sonuc;
        }

        /// <summary>
        /// Looks up branches in the master database's SUBELER table by sube_kod. It returns all
        /// matching rows as JSON, or a not-found failure with Bulunamadi.
        /// </summary>
        public DefaultReturn SubeGetirLokal(string subekod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(subekod))
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Şube Kodunu Giriniz!";
                    return sonuc;
                }

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();

                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    cmd.CommandText = "select * from SUBELER with(nolock) where sube_kod=@sube_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kod", subekod);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);


                    if (dt.Rows.Count != 0)
                    {
                        sonuc.Basarili = true;
                        sonuc.Sonuc = dt.tojson();
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Sube Bulunmamaktadır!";
                        sonuc.Hatakodu = Hatakodlari.Bulunamadi;
                    }

                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                return sonuc;
            }
            return sonuc;
        }

        /// <summary>
        /// Same flow as SubeGetir but reaches the SubeGetirYeni endpoint or its local method.
        /// </summary>
        public DefaultReturn SubeGetirYeni(string subekod)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                sonuc = SubeGetirYenilocal(subekod);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/SubeGetirYeni", new List<string>() { subekod }, session, GetType().Name);
            }


            return sonuc;
        }

        /// <summary>
        /// Identical to SubeGetirLokal except that it reads REEL_SUBELER instead of SUBELER.
        /// </summary>
        public DefaultReturn SubeGetirYenilocal(string subekod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(subekod))
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Şube Kodunu Giriniz!";
                    return sonuc;
                }

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();

                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    cmd.CommandText = "SELECT * FROM REEL_SUBELER with(nolock) where sube_kod=@sube_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube_kod", subekod);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);


                    if (dt.Rows.Count != 0)
                    {
                        sonuc.Basarili = true;
                        sonuc.Sonuc = dt.tojson();
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Sube Bulunmamaktadır!";
                        sonuc.Hatakodu = Hatakodlari.Bulunamadi;
                    }

                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                return sonuc;
            }
            return sonuc;
        }

        /// <summary>
        /// Fetches academic-year rows, locally or from the remote endpoint.
        /// </summary>
        public DefaultReturn AkademikYilGetir(string akademikyil)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (o.session.localdencalis == true)
            {
                sonuc = AkademikYilGetirLokal(akademikyil);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/AkademikYilGetir", new List<string>() { akademikyil }, session, GetType().Name);
            }


            return sonuc;
        }

        /// <summary>
        /// Matches the given value against aky_projekodu in AKADEMIK_YILLAR and returns all
        /// matching rows as JSON. An empty input or no match gives a failed result, and the
        /// no-match case is also tagged Bulunamadi.
        /// </summary>
        public DefaultReturn AkademikYilGetirLokal(string akademikyil)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(akademikyil))
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Akademik Yıl Giriniz!";
                    return sonuc;
                }

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();

                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    cmd.CommandText = "select * from AKADEMIK_YILLAR with(nolock) where aky_projekodu=@aky_projekodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@aky_projekodu", akademikyil);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);


                    if (dt.Rows.Count != 0)
                    {
                        sonuc.Basarili = true;
                        sonuc.Sonuc = dt.tojson();
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Akademik Yıl Bulunmamaktadır!";
                        sonuc.Hatakodu = Hatakodlari.Bulunamadi;
                    }

                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                return sonuc;
            }
            return sonuc;
        }



        /// <summary>
        /// Has no remote branch and always queries the configured connection directly. It runs a
        /// stored procedure in the master database and expects exactly one settings row, which it
        /// maps into an ApplicationUpdate.
        /// </summary>
        public DataResult<ApplicationUpdate> GetUpdateInfo()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    cmd.CommandText = "exec reelsp_GetUpdateInfo";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Zero rows and more than one row are both refused with the same
                    // "MissingField" error rather than picking the first row.
                    if (dt.Rows.Count != 1)
                    {
                        return new ErrorDataResult<ApplicationUpdate>("MissingField");
                    }
                    ApplicationUpdate model = new ApplicationUpdate();
                    // Column values are converted with getstring and Tamsayi, so the three named
                    // columns must exist in the procedure's result or the lookup throws and lands
                    // in the catch.
                    model.XmlUrl = dt.Rows[0]["XmlUrl"].getstring();
                    model.UpdateFrequency = dt.Rows[0]["UpdateFrequency"].Tamsayi();
                    model.ReminderCounter = dt.Rows[0]["ReminderCounter"].Tamsayi();
                    return new SuccessDataResult<ApplicationUpdate>(model);

                }
            }
            catch (Exception ex)
            {
                // Unlike the DefaultReturn methods, failures here come back as an ErrorDataResult
                // that carries the exception text.
                return new ErrorDataResult<ApplicationUpdate>(ex.ToString());

            }
        }

    }
}
