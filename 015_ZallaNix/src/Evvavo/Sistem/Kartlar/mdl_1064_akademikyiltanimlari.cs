/*
 * Manages academic year records in the REEL_AKADEMIK_YILLAR table: adding, listing with filters,
 * reading one by code, deleting by guid, updating, and building a dropdown list of year codes. The
 * public methods Kaydet, Listele, ReadData, Sil, Guncelle and AkademiKullaniciyaGore each check
 * the session's localdencalis flag. When it is set, they run their Local or Lokal counterpart
 * directly against SQL. Otherwise they hand the call to StaticClasses.GetApiSonuc2 with a path
 * built from session.apipath. The local methods open a connection from o.connectionstring, switch
 * to the session's master database, and read or write rows through a REEL_AKADEMIK_YILLAR object
 * bound to the command. Every result goes back as a DefaultReturn: Basarili marks success and
 * Sonuc carries a message or JSON.
 */
using ReelClassLibrary.Evvavo.Kartlar;
using DalleDex.Evvavo.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using RestSharp;
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using System.Data;
using System.ServiceModel;
using static TeldaRia.CommonControls;
using static TeldaRia.DefaultReturn;
using DalleDex.Evvavo.Sistem.Kartlar;
using static ZallaNix.Evvavo.Sistem.Kartlar.mdl_1064_akademikyiltanimlari;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// The o and session members used throughout are not declared in this class; the constructor
    /// passes both to BaseModel.
    /// </summary>
    public class mdl_1064_akademikyiltanimlari : BaseModel
    {    
        /// <summary>
        /// Carries the input for Kaydet and Guncelle, and is serialized to JSON for the remote
        /// path. Both dates are non-nullable DateTime, the order number is a nullable int, and
        /// akyil_guid is a string that Guncellelocal parses with Tools.getguid.
        /// </summary>
        public class Baseclass
        {
            public string akyil_kod { get; set; }
            public string akyil_adi { get; set; }
            public DateTime akyil_baslangictarihi { get; set; }
            public DateTime akyil_bitistarihi { get; set; }
            public string akyil_projekodu { get; set; }
            public string akyil_oncekiakademikyil { get; set; }
            public Nullable<int> akyil_sirano { get; set; }
            public string akyil_guid { get; set; }
            public string akyil_sube { get; set; }
        }
        public mdl_1064_akademikyiltanimlari(Oturum o, SessionUser session) : base(o, session)
        {
        }

        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn dR = new DefaultReturn();
            // A true flag sends the work to the local SQL method; anything else goes to the remote
            // API.
            if (Tools.getbool(o.session.localdencalis))
            {
                dR = KaydetLokal(bc);
            }
            else
            {
                // The whole record travels as one JSON string inside the argument list, and the
                // class name goes along as the last argument.
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1064/Kaydet", new List<string>() { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return dR;
        }
        /// <summary>
        /// Checks the required fields in order, stopping at the first one that fails, then inserts
        /// a new row inside a transaction and commits only if the insert succeeds.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn dR = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    using (SqlCommand cd = cn.CreateCommand())
                    {
                        // The table lives in the database named by session.masterdb, so the switch
                        // has to happen before any command runs on this connection.
                        cd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                        REEL_AKADEMIK_YILLAR rd = new REEL_AKADEMIK_YILLAR(cd);
                        // Resets the row object so that no values from an earlier use end up in
                        // the insert.
                        rd.Temizle();

                        SqlTransaction tr = cn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                        // Attaching the transaction to cd matters because Insert receives cd, so
                        // the insert runs inside this transaction.
                        cd.Transaction = tr;

                        // Rejects both an empty and a null code; the first failing check decides
                        // the message returned.
                        if (bc.akyil_kod == "" || bc.akyil_kod == null)
                        {
                            dR.Basarili = false;
                            dR.Sonuc = "Akademik Yıl Kodunu Giriniz";
                            return dR;
                        }

                        if (bc.akyil_adi == "" || bc.akyil_adi == null)
                        {
                            dR.Basarili = false;
                            dR.Sonuc = "Akademik Yıl Adını Giriniz";
                            return dR;
                        }

                        if (bc.akyil_baslangictarihi == null)
                        {
                            dR.Basarili = false;
                            dR.Sonuc = "Akademik Yıl Başlangıç Tarihi Giriniz";
                            return dR;
                        }

                        if (bc.akyil_bitistarihi == null)
                        {
                            dR.Basarili = false;
                            dR.Sonuc = "Akademik Yıl Bitiş Tarihi Giriniz";
                            return dR;
                        }

                        if (bc.akyil_projekodu == null)
                        {
                            dR.Basarili = false;
                            dR.Sonuc = "Akademik Yıl Proje Kodunu Giriniz";
                            return dR;
                        }

                        // Zero and null are both rejected, so an order number of 0 returns
                        // "Akademik Yıl Sıra No Giriniz"; negative values pass this check.
                        if (bc.akyil_sirano == 0 || bc.akyil_sirano == null)
                        {
                            dR.Basarili = false;
                            dR.Sonuc = "Akademik Yıl Sıra No Giriniz";
                            return dR;
                        }

                        // On insert, the creation and last-update stamps get the same user and the
                        // current time.
                        rd.akyil_createdate = DateTime.Now;
                        rd.akyil_createuser = o.session.userid;
                        rd.akyil_lastupdate = DateTime.Now;
                        rd.akyil_lastupuser = o.session.userid;
                        rd.akyil_kod = Tools.getstring(bc.akyil_kod);
                        rd.akyil_adi = Tools.getstring(bc.akyil_adi);
                        rd.akyil_akademikyilbaslangic = Tools.getdate(bc.akyil_baslangictarihi);
                        rd.akyil_akademikyilbitis = Tools.getdate(bc.akyil_bitistarihi);
                        rd.akyil_projekodu = Tools.getstring(bc.akyil_projekodu);
                        rd.akyil_oncekiadamekiyil = Tools.getstring(bc.akyil_oncekiakademikyil);
                        rd.akyil_sirano = Tools.Tamsayi(bc.akyil_sirano);
                        rd.akyil_sube = Tools.getstring(bc.akyil_sube);
                        // A fresh guid is generated here, and any akyil_guid sent in bc is not
                        // used for a new row; SilLocal and Guncellelocal later look rows up by
                        // this guid.
                        rd.akyil_guid = Guid.NewGuid();

                        // Insert's own DefaultReturn replaces dR, so on failure its message is
                        // kept and given the "Kayıt Hatası: " prefix.
                        dR = rd.Insert(cd);
                        if (!dR.Basarili)
                        {
                            tr.Rollback();
                            dR.Sonuc = "Kayıt Hatası: " + dR.Sonuc;
                            return dR;
                        }

                        dR.Sonuc = "Kayıt Başarılı";
                        dR.Basarili = true;
                        tr.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is returned in Sonuc.
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }


            return dR;
        }

        public DefaultReturn Listele(string kod, string adi)
        {
            DefaultReturn dR = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dR = ListeleLocal(kod, adi);
            }
            else
            {
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1064/Listele", new List<string>(), session, this.GetType().Name);
            }
            return dR;
        }
        /// <summary>
        /// Returns matching rows as a JSON-serialized DataTable, ordered by akyil_sirano.
        /// </summary>
        public DefaultReturn ListeleLocal(string kod, string adi)
        {
            DefaultReturn dR = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    using (SqlCommand cd = cn.CreateCommand())
                    {
                        cd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                        REEL_AKADEMIK_YILLAR rd = new REEL_AKADEMIK_YILLAR(cd);
                        // Each filter is skipped when its parameter is an empty string, because
                        // the "or @x=''" branch is then true. nolock lets the read see uncommitted
                        // rows.
                        cd.CommandText = @"select * from REEL_AKADEMIK_YILLAR with(nolock) where (akyil_kod like @kodu  or @kodu='' ) and (akyil_adi like @adi or @adi ='') order by akyil_sirano";
                        cd.Parameters.Clear();

                        cd.Parameters.AddWithValue("@kodu", Tools.mysearch(kod));
                        cd.Parameters.AddWithValue("@adi", Tools.mysearch(adi));

                        SqlDataAdapter dt = new SqlDataAdapter(cd);
                        DataTable dset = new DataTable();
                        // The connection is already open, so Fill reads the rows into the
                        // DataTable using the parameters set above.
                        dt.Fill(dset);
                        dR.Basarili = true;
                        dR.Sonuc = Tools.tojson(dset);

                    }
                }
                catch (Exception ex)
                {
                    string hata = ex.Message;

                    // SQL Server reports a missing table with "Invalid object name". That case is
                    // answered with Bulunamadi and a prompt to define academic years, while other
                    // errors return the full exception text.
                    bool nesne = hata.StartsWith("Invalid object name");

                    if (nesne)
                    {
                        dR.Sonuc = "Akademik Yıl Tanımlamalısınız ...";
                        dR.Basarili = false;
                        dR.Hatakodu = Hatakodlari.Bulunamadi;
                        return dR;
                    }

                    dR.Basarili = false;
                    dR.Sonuc = ex.ToString();
                }
            }
            return dR;
        }

        public DefaultReturn ReadData(string kod)
        {
            DefaultReturn dR = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dR = ReadDataLocal(kod);
            }
            else
            {
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1064/ReadData", new List<string>(), session, this.GetType().Name);
            }
            return dR;
        }
        /// <summary>
        /// Looks for the row whose akyil_kod exactly matches kod. When rd.ReadData reports success,
        /// the loaded row object itself is serialized to JSON as the result.
        /// </summary>
        public DefaultReturn ReadDataLocal(string kod)
        {
            DefaultReturn dR = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    using (SqlCommand cd = cn.CreateCommand())
                    {
                        cd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                        REEL_AKADEMIK_YILLAR rd = new REEL_AKADEMIK_YILLAR(cd);
                        cd.CommandText = "select * from REEL_AKADEMIK_YILLAR with(nolock) where akyil_kod=@kod";
                        cd.Parameters.Clear();

                        cd.Parameters.AddWithValue("@kod", kod);
                        if (rd.ReadData(cd))
                        {
                            dR.Basarili = true;
                            dR.Sonuc = Tools.tojson(rd);
                        }
                        else
                        {
                            dR.Basarili = false;
                            // For kod "AY1" the message reads "AY1 kodlu Akademik Kodu Kaydı
                            // Bulunamadı!".
                            dR.Sonuc = kod + " kodlu Akademik Kodu Kaydı Bulunamadı!";
                            dR.Hatakodu = Hatakodlari.Bulunamadi;
                            return dR;
                        }
                    }
                }
                catch (Exception ex)
                {
                    dR.Basarili = false;
                    dR.Sonuc = ex.ToString();
                }
            }
            return dR;
        }

        /// <summary>
        /// The local path passes kod to SilLocal, which treats it as a row guid rather than a year
        /// code.
        /// </summary>
        public DefaultReturn Sil(string kod)
        {
            DefaultReturn dR = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dR = SilLocal(kod);
            }
            else
            {
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1063/Sil", new List<string>(), session, this.GetType().Name);
            }
            return dR;
        }
        /// <summary>
        /// Finds the row by guid, then deletes it by its numeric akyil_id. Delete returns a bool,
        /// unlike Insert and Update, which return a DefaultReturn.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn dR = new DefaultReturn();

            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    using (SqlCommand cd = cn.CreateCommand())
                    {
                        cd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                        REEL_AKADEMIK_YILLAR rd = new REEL_AKADEMIK_YILLAR(cd);

                        cd.CommandText = "select * from REEL_AKADEMIK_YILLAR with(nolock) where akyil_guid=@akyil_guid";
                        cd.Parameters.Clear();
                        // Tools.getguid turns the incoming string into the value compared against
                        // akyil_guid.
                        cd.Parameters.AddWithValue("@akyil_guid", Tools.getguid(guid));

                        if (rd.ReadData(cd))
                        {
                            // If no row matches, Delete is not called and Basarili keeps the
                            // initial value set by DefaultReturn, which decides which message
                            // follows.
                            dR.Basarili = rd.Delete(cd, Tools.Tamsayi(rd.akyil_id));
                        }

                        if (dR.Basarili)
                        {
                            dR.Sonuc = "Akademik Yıl Silindi";
                        }
                        else
                        {
                            dR.Sonuc = "Akademik Yıl Silinemedi";
                        }
                    }
                }
                catch (Exception ex)
                {
                    dR.Basarili = false;
                    dR.Sonuc = ex.ToString();
                }
            }
            return dR;
        }

        public DefaultReturn Guncelle(Baseclass bc)
        {
            DefaultReturn dR = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dR = Guncellelocal(bc);
            }
            else
            {
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1064/Guncelle", new List<string>() { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return dR;
        }

        /// <summary>
        /// Works in a fixed order: reject a duplicate order number, load the existing row by guid,
        /// check the required fields, copy the new values onto the loaded row, and update it inside
        /// a transaction.
        /// </summary>
        public DefaultReturn Guncellelocal(Baseclass bc)
        {
            DefaultReturn dR = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    using (SqlCommand cd = cn.CreateCommand())
                    {
                        cd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                        REEL_AKADEMIK_YILLAR rd = new REEL_AKADEMIK_YILLAR(cd);
                        rd.Temizle();

                        SqlTransaction tr = cn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                        cd.Transaction = tr;

                        #region Guid Okudu?
                        // Any other row that already uses this order number causes a rejection,
                        // and the row being edited is left out by its guid. For example, editing
                        // row A to order 3 while row B holds 3 returns "Sıra No Tanımlı".
                        cd.CommandText = @"select * from REEL_AKADEMIK_YILLAR with(nolock) where akyil_sirano=@akyil_sirano and akyil_guid <> @akyil_guid";
                        cd.Parameters.Clear();
                        cd.Parameters.AddWithValue("@akyil_sirano", Tools.Tamsayi(bc.akyil_sirano));
                        cd.Parameters.AddWithValue("@akyil_guid", Tools.getguid(bc.akyil_guid));
                        if (rd.ReadData(cd))
                        {
                            tr.Rollback();
                            dR.Basarili = false;
                            dR.Sonuc = "Sıra No Tanımlı";
                            return dR;                           
                        }

                        // Loads the current row so that Update writes over it. Fields not copied
                        // below, such as the create date and user, keep their stored values. The
                        // result of ReadData is not checked here.
                        cd.CommandText = @"select * from REEL_AKADEMIK_YILLAR with(nolock) where akyil_guid=@akyil_guid";
                        cd.Parameters.Clear();
                        cd.Parameters.AddWithValue("@akyil_guid", Tools.getguid(bc.akyil_guid));
                        rd.ReadData(cd);
                        #endregion


                        // These checks run after the row is loaded, and the first one that fails
                        // decides the message.
                        if (bc.akyil_kod == "" || bc.akyil_kod == null)
                        {
                            dR.Basarili = false;
                            dR.Sonuc = "Akademik Yıl Kodunu Giriniz";
                            return dR;
                        }

                        if (bc.akyil_adi == "" || bc.akyil_adi == null)
                        {
                            dR.Basarili = false;
                            dR.Sonuc = "Akademik Yıl Adını Giriniz";
                            return dR;
                        }

                        if (bc.akyil_baslangictarihi == null)
                        {
                            dR.Basarili = false;
                            dR.Sonuc = "Akademik Yıl Başlangıç Tarihi Giriniz";
                            return dR;
                        }

                        if (bc.akyil_bitistarihi == null)
                        {
                            dR.Basarili = false;
                            dR.Sonuc = "Akademik Yıl Bitiş Tarihi Giriniz";
                            return dR;
                        }

                        if (bc.akyil_projekodu == null)
                        {
                            dR.Basarili = false;
                            dR.Sonuc = "Akademik Yıl Proje Kodunu Giriniz";
                            return dR;
                        }


                        // akyil_kod and akyil_guid are not copied from bc, so the row keeps the
                        // code and guid it was read with.
                        rd.akyil_lastupdate = DateTime.Now;
                        rd.akyil_lastupuser = o.session.userid;
                        rd.akyil_adi = Tools.getstring(bc.akyil_adi);
                        rd.akyil_akademikyilbaslangic = Tools.getdate(bc.akyil_baslangictarihi);
                        rd.akyil_akademikyilbitis = Tools.getdate(bc.akyil_bitistarihi);
                        rd.akyil_projekodu = Tools.getstring(bc.akyil_projekodu);
                        rd.akyil_oncekiadamekiyil = Tools.getstring(bc.akyil_oncekiakademikyil);
                        // This order number has already passed the uniqueness check above.
                        rd.akyil_sirano = Tools.Tamsayi(bc.akyil_sirano);
                        rd.akyil_sube = Tools.getstring(bc.akyil_sube);

                        // Update runs through cd, which is bound to the transaction, and its
                        // DefaultReturn replaces dR; a failure gets the "Güncelleme Hatası: "
                        // prefix.
                        dR = rd.Update(cd);
                        if (!dR.Basarili)
                        {
                            tr.Rollback();
                            dR.Sonuc = "Güncelleme Hatası: " + dR.Sonuc;
                            return dR;
                        }

                        dR.Sonuc = "Kayıt Başarılı";
                        dR.Basarili = true;
                        tr.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }


            return dR;
        }

        public DefaultReturn AkademiKullaniciyaGore()
        {
            DefaultReturn dR = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dR = AkademiKullaniciyaGoreLokal();
            }
            else
            {
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1064/AkademiKullaniciyaGore", new List<string>(), session, this.GetType().Name);
            }
            return dR;
        }

        /// <summary>
        /// Builds the dropdown data: every year's code and name in akyil_sirano order, plus a
        /// default selection.
        /// </summary>
        public DefaultReturn AkademiKullaniciyaGoreLokal()
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    using (SqlCommand cd = cn.CreateCommand())
                    {

                        cd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                        // On SqlCommand, a timeout of 0 means the query waits with no time limit.
                        cd.CommandTimeout = 0; 

                        REEL_AKADEMIK_YILLAR rd = new REEL_AKADEMIK_YILLAR(cd);

                        cd.CommandText = @"select akyil_kod, akyil_adi from REEL_AKADEMIK_YILLAR with(nolock) order by akyil_sirano";
                        cd.Parameters.Clear();
                        // Tools.GetDataTable reports failure through succeed and errormessage
                        // rather than by throwing, so the error text is passed on as it is.
                        DATATABLEDONUS d = Tools.GetDataTable(cd);
                        if (!d.succeed)
                        {
                            dR.Basarili = false;
                            dR.Sonuc = d.errormessage;
                            return dR;
                        }
                        // The table is converted to JSON and read back so that its columns map
                        // onto REEL_AKADEMIKYILLAR_KISA objects by name.
                        List<REEL_AKADEMIKYILLAR_KISA> akademiyilliste = JsonConvert.DeserializeObject<List<REEL_AKADEMIKYILLAR_KISA>>(Tools.tojson(d.dataTable));

                        REEL_AKADEMI_KULLANICILARI list = new REEL_AKADEMI_KULLANICILARI();
                        // The default is the year with the lowest order number; with rows ordered
                        // 1 "A" and 2 "B", it is "A". If the table is empty, indexing [0] throws
                        // and the catch returns the exception text.
                        list.defaultvalue = akademiyilliste[0].akyil_kod;
                        list.disabled = false;
                        list.dsakademi = new List<REEL_AKADEMIKYILLAR_KISA>();
                        list.dsakademi = akademiyilliste;

                        dR.Basarili = true;
                        // The result holds the default code, the enabled flag and the full list,
                        // all serialized together as one JSON object.
                        dR.Sonuc = Tools.tojson(list);


                    }
                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }
            return dR;
        }

    }
    
}
