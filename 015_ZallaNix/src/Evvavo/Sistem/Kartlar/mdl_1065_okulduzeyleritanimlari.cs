/*
 * Manages school level records in REEL_OKUL_DUZEYLERI, each with a code, name, order number and
 * level group. Operations are create, update, delete, single lookup and three listings. Each
 * public operation checks the session's localdencalis flag and either runs its Local counterpart
 * directly against SQL Server or forwards the call to a web API route under session.apipath. Each
 * Local method opens its own connection, switches to the session's master database and reports
 * through a DefaultReturn: Basarili is the outcome, and Sonuc holds a message, JSON data or
 * exception text. Insert and update run in a read-committed transaction that commits only after
 * the row write reports success.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Sistem.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// The Local methods turn exceptions raised after the connection object exists into a failed
    /// result with the exception text in Sonuc. Callers must check Basarili before treating Sonuc
    /// as JSON.
    /// </summary>
    public class mdl_1065_okulduzeyleritanimlari : BaseModel
    {
        /// <summary>
        /// Input shape for Kaydet and Guncelle. In remote mode it is serialized to JSON and sent as
        /// the single API argument.
        /// </summary>
        public class Baseclass
        {
            /// <summary>
            /// Level code, written to the od_kodu column. Insert requires it, but update copies it
            /// without checking it.
            /// </summary>
            public string od_kod { get; set; }
            public string od_adi { get; set; }
            /// <summary>
            /// Nullable order number. Null or zero is rejected on insert and update, and it must
            /// not equal another level's order number.
            /// </summary>
            public int? od_sirano { get; set; }
            /// <summary>
            /// Guid as text. Insert ignores it and generates a new guid. Update uses it to find the
            /// row and to exclude that row from the duplicate order check.
            /// </summary>
            public string od_guid { get; set; }
            /// <summary>
            /// Level group. Only insert requires it.
            /// </summary>
            public string od_okulduzeygrubu{ get; set; }
        }



        /// <summary>
        /// Passes the session objects to BaseModel. The o object supplies the connection string,
        /// master database name, user id and localdencalis flag read by the methods below.
        /// </summary>
        public mdl_1065_okulduzeyleritanimlari(Oturum o, SessionUser session) : base(o,session) { }


        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr=KaydetLokal(bc);
            } else
            {
                // The endpoint is session.apipath plus a fixed route. bc travels as one JSON
                // string in the argument list, and the class name is passed along with it.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1065/Kaydet", new List<string> {Tools.tojson(bc)},session,GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Validates bc and rejects a duplicate order number. It then inserts a row stamped with
        /// the current user and time as both creator and last updater.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn tr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand myCommand = con.CreateCommand();
                    // Every REEL_ table is read from the session's master database, whatever
                    // database the connection string opens by default.
                    myCommand.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OKUL_DUZEYLERI data = new REEL_OKUL_DUZEYLERI(myCommand);
                    data.Temizle();
                    // The transaction starts before validation, so each early return below leaves
                    // it uncommitted. Only the path after a successful Insert commits.
                    SqlTransaction myTrans = con.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    myCommand.Transaction = myTrans;

                    // Checks run in the order code, name, group, order number, so only the first
                    // missing field is reported. For example, an empty code together with an empty
                    // name yields just the code message.
                    if (bc.od_kod == "" || bc.od_kod == null)
                    {
                        tr.Basarili = false;
                        tr.Sonuc = "Okul Düzeyi Kodunu Giriniz";
                        return tr;
                    }

                    if (bc.od_adi == "" || bc.od_adi == null)
                    {
                        tr.Basarili = false;
                        tr.Sonuc = "Okul Düzeyi Adını Giriniz";
                        return tr;
                    }

                    if (bc.od_okulduzeygrubu=="" || bc.od_okulduzeygrubu == null)
                    {
                        tr.Basarili = false;
                        tr.Sonuc = "Okul Düzey Grubu Seçiniz";
                        return tr;
                        
                    }

                    // Zero counts as missing: an od_sirano of 0 fails here with the same message
                    // as null.
                    if (Tools.Tamsayi(bc.od_sirano) == 0 || bc.od_sirano==null)
                    {
                        tr.Basarili = false;
                        tr.Sonuc = "Sıra No Giriniz";
                        return tr;
                    }

                    // Any existing row with this od_sirano blocks the insert; codes are not
                    // compared. The nolock hint lets this read see uncommitted rows of other
                    // transactions.
                    myCommand.CommandText = "select * from REEL_OKUL_DUZEYLERI with(nolock) where od_sirano=@od_sirano";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@od_sirano", Tools.Tamsayi(bc.od_sirano));

                    if (data.ReadData(myCommand))
                    {
                        tr.Basarili = false;
                        tr.Sonuc = "Sıra No Tanımlı";
                        return tr;
                    }

                    data.od_createdate = DateTime.Now;
                    data.od_createuser = o.session.userid;
                    data.od_lastupdate = DateTime.Now;
                    data.od_lastupuser = o.session.userid;
                    data.od_kodu = Tools.getstring(bc.od_kod);
                    data.od_adi = Tools.getstring(bc.od_adi);
                    // The guid is generated here for every new level. Branch relations, class
                    // branches and class assignments refer to the level by this value.
                    data.od_guid = Guid.NewGuid();
                    data.od_sirano = Tools.Tamsayi(bc.od_sirano);
                    data.od_okulduzeygrubu = Tools.getstring(bc.od_okulduzeygrubu);
                    tr = data.Insert(myCommand);
                    // Insert reports failure through its result rather than an exception. Its
                    // message is kept, prefixed, and the transaction is rolled back.
                    if (!tr.Basarili)
                    {
                        myTrans.Rollback();
                        tr.Sonuc = "Kaydetme Hatası: " + tr.Sonuc;
                        return tr;
                    }

                    tr.Sonuc = "Kayıt Başarılı";
                    tr.Basarili = true;
                    myTrans.Commit();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed connection open, becomes the full exception
                // text in Sonuc.
                tr.Basarili = false;
                tr.Sonuc = ex.ToString();
            }
            return tr;
        }

        /// <summary>
        /// Remote mode sends an empty argument list to api_1065/Listele, so kod, adi and sube reach
        /// only the local query.
        /// </summary>
        public DefaultReturn Listele(string kod, string adi, string sube)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLocal(kod,adi,sube);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1065/Listele", new List<string> { },session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Lists the levels linked to one branch, optionally filtered by code and name, and returns
        /// the joined rows as JSON.
        /// </summary>
        public DefaultReturn ListeleLocal(string kod, string adi,string sube)
        {
            DefaultReturn tr = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand myCommand = con.CreateCommand();
                    myCommand.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // Because of the inner join, a level with no relation row for @sube is absent.
                    // A filter parameter equal to '' switches its condition off; otherwise LIKE is
                    // applied to the value Tools.mysearch produced. The sube comparison has no
                    // such switch, so it is always an exact match.
                    myCommand.CommandText = @"
select * from REEL_SUBE_OKUL_DUZEY_ILISKISI iliski with(nolock)

inner join REEL_OKUL_DUZEYLERI ok with(nolock) on iliski.iliski_okulduzeyguid = ok.od_guid

 where (od_kodu like @kodu  or @kodu='' ) and (od_adi like @adi or @adi ='') and iliski_sube=@sube";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@kodu", Tools.mysearch(kod));
                    myCommand.Parameters.AddWithValue("@adi", Tools.mysearch(adi));
                    myCommand.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    SqlDataAdapter da = new SqlDataAdapter(myCommand);
                    DataTable dt = new DataTable();
                    // The query selects * across both tables, so each JSON row carries the
                    // relation's columns as well as the level's.
                    da.Fill(dt);
                    tr.Basarili = true;
                    tr.Sonuc = Tools.tojson(dt);
                    
                }
                catch (Exception ex)
                {
                    String hata = ex.Message;
                    // SQL Server reports a missing table with a message starting "Invalid object
                    // name". That case becomes a user message with the veri_tabani_tablosu_eksik
                    // code instead of raw exception text.
                    bool hat = hata.StartsWith("Invalid object name");
                    if (hat)
                    {
                        tr.Sonuc = "Okul Düzeyi Tanımlamalısınız ...";
                        tr.Basarili = false;
                        tr.Hatakodu = DefaultReturn.Hatakodlari.veri_tabani_tablosu_eksik;
                        return tr;
                    }

                    tr.Basarili = false;
                    tr.Sonuc = ex.ToString();
                }

            }
            return tr;
        }

        /// <summary>
        /// Returns one level by code. Remote mode calls api_1065/ReadData with an empty argument
        /// list.
        /// </summary>
        public DefaultReturn ReadData(string kod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ReadDataLocal(kod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1065/ReadData", new List<string> {  },session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Looks up a level by exact od_kodu and returns the filled REEL_OKUL_DUZEYLERI object
        /// serialized to JSON.
        /// </summary>
        public DefaultReturn ReadDataLocal(string kod)
        {
            DefaultReturn tr = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand myCommand = con.CreateCommand();
                    myCommand.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OKUL_DUZEYLERI data = new REEL_OKUL_DUZEYLERI(myCommand);

                    

                    myCommand.CommandText = "select * from REEL_OKUL_DUZEYLERI with(nolock)  where od_kodu=@kodu ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@kodu", Tools.getstring(kod));
                    // ReadData's result decides the outcome. On a match, data is serialized as it
                    // stands after the call.
                    if (data.ReadData(myCommand))
                    {
                        tr.Basarili = true;
                        tr.Sonuc = Tools.tojson(data);
                    }
                    else
                    {
                        tr.Basarili = false;
                        tr.Sonuc = kod + " kodlu Okul Kodu Kaydı Bulunamadı!";
                        // A missing record is flagged with veri_tabani_tablosu_eksik, the same
                        // code the list methods set for a missing table.
                        tr.Hatakodu = DefaultReturn.Hatakodlari.veri_tabani_tablosu_eksik;
                    }

                }
                catch (Exception ex)
                {
                    tr.Basarili = false;
                    tr.Sonuc = ex.ToString();
                }

            }
            return tr;
        }

        /// <summary>
        /// Deletes a level by guid text. Remote mode calls api_1065/Sil with an empty argument
        /// list.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SilLocal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1065/Sil", new List<string> { },session,GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Refuses to delete a level that class assignments or class branches still reference.
        /// Otherwise it looks the level up by guid and deletes it by numeric id. No transaction is
        /// opened, so the checks and the delete run as separate statements.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn tr = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand myCommand = con.CreateCommand();
                    myCommand.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_SINIF_OKUL_DUZEYLERI iliski = new REEL_SINIF_OKUL_DUZEYLERI(myCommand);
                    REEL_SINIIF_SUBELERI snf = new REEL_SINIIF_SUBELERI(myCommand);

                    myCommand.CommandText = "select * from REEL_SINIF_OKUL_DUZEYLERI where sod_okulguid=@sod_okulguid";
                    myCommand.Parameters.Clear();
                    // Tools.getguid converts the text. Both reference checks and the final lookup
                    // bind the same converted value.
                    myCommand.Parameters.AddWithValue("@sod_okulguid", Tools.getguid(guid));

                    // First guard: any REEL_SINIF_OKUL_DUZEYLERI row pointing at this level stops
                    // the delete with the class-assignment message.
                    if (!iliski.ReadData(myCommand))
                    {
                        myCommand.CommandText = "select * from REEL_SINIIF_SUBELERI where snfsube_okulduzeyguid=@snfsube_okulduzeyguid";
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@snfsube_okulduzeyguid", Tools.getguid(guid));
                        // Second guard, reached only when the first found nothing. Any class
                        // branch of this level stops the delete with its own message.
                        if (!snf.ReadData(myCommand))
                        {

                            REEL_OKUL_DUZEYLERI data = new REEL_OKUL_DUZEYLERI(myCommand);


                            myCommand.CommandText = "select * from REEL_OKUL_DUZEYLERI with(nolock) where od_guid=@od_guid";
                            myCommand.Parameters.Clear();
                            myCommand.Parameters.AddWithValue("@od_guid", Tools.getguid(guid));
                            // Delete takes the row's od_id rather than the guid, so the row must
                            // be read first. If no row matches the guid, Delete is skipped and the
                            // message below follows Basarili's initial value in a new
                            // DefaultReturn.
                            if (data.ReadData(myCommand))
                            {
                                tr.Basarili = data.Delete(myCommand, Tools.Tamsayi(data.od_id));
                            }
                            if (tr.Basarili)
                            {
                                tr.Sonuc = "Okul Düzeyi Silindi";
                            }
                            else
                            {
                                tr.Sonuc = "Okul Düzeyi Silinemedi";
                            }
                        }
                        else
                        {
                            tr.Basarili = false;
                            tr.Sonuc = "Silmek İstediğiniz Okula Ait Sınıf Şubesi Bulunmaktadır";
                            return tr;
                        }
                    }
                    else
                    {
                        tr.Basarili = false;
                        tr.Sonuc = "Silmek İstediğiniz Okula Ait Sınıf Ataması Yapılmıştır";
                        return tr;
                    }

                }
                catch (Exception ex)
                {
                    tr.Basarili = false;
                    tr.Sonuc = ex.ToString();
                }

            }
            return tr;
        }

        /// <summary>
        /// Routes an update to Guncellelocal, or sends bc as JSON to api_1065/Guncelle.
        /// </summary>
        public DefaultReturn Guncelle(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {

                dr = Guncellelocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1065/Guncelle", new List<string> { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;
        }


        /// <summary>
        /// Updates the level identified by bc.od_guid. It sets name, code, order number, group and
        /// the last-update stamps; creation stamps and guid are not assigned here.
        /// </summary>
        public DefaultReturn Guncellelocal(Baseclass bc)
        {
            DefaultReturn tr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand myCommand = con.CreateCommand();
                    myCommand.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OKUL_DUZEYLERI data = new REEL_OKUL_DUZEYLERI(myCommand);
                    data.Temizle();
                    SqlTransaction myTrans = con.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    myCommand.Transaction = myTrans;
                    // The duplicate check excludes the row being edited, so keeping a level's own
                    // order number passes. For example, with A at 1 and B at 2, editing A to 1
                    // passes and editing A to 2 fails. bc.od_guid is bound as text.
                    myCommand.CommandText = "select * from REEL_OKUL_DUZEYLERI with(nolock) where od_sirano=@od_sirano and od_guid <> @od_guid";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@od_sirano", Tools.Tamsayi(bc.od_sirano));
                    myCommand.Parameters.AddWithValue("@od_guid", bc.od_guid);

                    if (data.ReadData(myCommand))
                    {
                        tr.Basarili = false;
                        tr.Sonuc = "Sıra No Tanımlı";
                        return tr;
                    }
                    // Loads the current row into data so the Update below starts from its stored
                    // values. The ReadData result is not examined here.
                    myCommand.CommandText = "select * from REEL_OKUL_DUZEYLERI with(nolock) where od_guid=@od_guid";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@od_guid", bc.od_guid);
                    data.ReadData(myCommand);

                   

                    // Validation runs after both reads, inside the open transaction, and a failure
                    // returns without committing. Unlike insert, code and level group are not
                    // required.
                    if (bc.od_adi == "" || bc.od_adi == null)
                    {
                        tr.Basarili = false;
                        tr.Sonuc = "Okul Düzeyi Adını Giriniz";
                        return tr;
                    }
                    // Zero and null order numbers are rejected, as on insert.
                    if (Tools.Tamsayi(bc.od_sirano) == 0 || bc.od_sirano == null)
                    {
                        tr.Basarili = false;
                        tr.Sonuc = "Sıra No Giriniz";
                        return tr;
                    }

                    data.od_lastupdate = DateTime.Now;
                    data.od_lastupuser = o.session.userid;
                    data.od_adi = Tools.getstring(bc.od_adi);
                    data.od_kodu = Tools.getstring(bc.od_kod);
                    data.od_sirano = Tools.Tamsayi(bc.od_sirano);
                    data.od_okulduzeygrubu = Tools.getstring(bc.od_okulduzeygrubu);
                    // A failed Update has its message prefixed and the transaction rolled back.
                    // Success commits.
                    tr = data.Update(myCommand);
                    if (!tr.Basarili)
                    {
                        myTrans.Rollback();
                        tr.Sonuc = "Güncelleme Hatası: " + tr.Sonuc;
                        return tr;
                    }
                    tr.Sonuc = "Kayıt Başarılı";
                    tr.Basarili = true;
                    myTrans.Commit();
                }
            }
            catch (Exception ex)
            {
                tr.Basarili = false;
                tr.Sonuc = ex.ToString();
            }
            return tr;
        }

        /// <summary>
        /// Returns every level–branch pairing, ordered by order number. Remote mode calls
        /// api_1065/TumOkulDuzeyleri.
        /// </summary>
        public DefaultReturn TumOkulDuzeyleri()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = TumOkulDuzeylerilocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1065/TumOkulDuzeyleri", new List<string> {  },session,GetType().Name);
            }
            return dr;
        }

        public DefaultReturn TumOkulDuzeylerilocal()
        {
            DefaultReturn tr = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand myCommand = con.CreateCommand();
                    myCommand.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // No branch filter is applied, but the inner join repeats a level once per
                    // relation row and drops levels with no relation. For example, a level linked
                    // to three branches appears three times. Only the level table carries the
                    // nolock hint.
                    myCommand.CommandText = @"select * from REEL_OKUL_DUZEYLERI with(nolock) 

inner join REEL_SUBE_OKUL_DUZEY_ILISKISI iliski on iliski.iliski_okulduzeyguid = od_guid

order by od_sirano";
                    myCommand.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(myCommand);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    tr.Basarili = true;
                    tr.Sonuc = Tools.tojson(dt);
                    
                }
                catch (Exception ex)
                {
                    // Same missing-table mapping as in ListeleLocal.
                    String hata = ex.Message;
                    bool hat = hata.StartsWith("Invalid object name");
                    if (hat)
                    {
                        tr.Sonuc = "Okul Düzeyi Tanımlamalısınız ...";
                        tr.Basarili = false;
                        tr.Hatakodu = DefaultReturn.Hatakodlari.veri_tabani_tablosu_eksik;
                        return tr;
                    }

                    tr.Basarili = false;
                    tr.Sonuc = ex.ToString();
                }

            }
            return tr;
        }
        /// <summary>
        /// Lists the levels a teacher is assigned to within one branch. Remote mode calls
        /// api_1065/OgretmeneGoreOkulDuzeyleri with an empty argument list.
        /// </summary>
        public DefaultReturn OgretmeneGoreOkulDuzeyleri(string sube, string ogretmenguid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OgretmeneGoreOkulDuzeylerilocal(sube,ogretmenguid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1065/OgretmeneGoreOkulDuzeyleri", new List<string> {  },session,GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// The teacher is resolved inside the SQL batch from the session's user id.
        /// </summary>
        public DefaultReturn OgretmeneGoreOkulDuzeylerilocal(string sube,string ogretmenguid)
        {
            DefaultReturn tr = new DefaultReturn();
            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand myCommand = con.CreateCommand();
                    myCommand.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // The chain runs from user id to that user's user_tipkodu in
                    // REEL_KULLANICILAR, then to the teacher whose ogretmen_tcno equals it, then
                    // to that teacher's ogretmen_guid. If no teacher matches, @ogretmenguid is
                    // NULL and the equality filter returns no rows. If several teachers share the
                    // tcno, the scalar subquery raises an error.
                    myCommand.CommandText = @"

declare @tcno nvarchar(max) = (select top 1 user_tipkodu from REEL_KULLANICILAR with(nolock) where user_id=@userid)
declare @ogretmenguid nvarchar(max)=(select ogretmen_guid from REEL_OGRETMENLER with(nolock) where ogretmen_tcno=@tcno)

select od_guid,od_adi from REEL_SUBE_OKUL_DUZEY_ILISKISI iliski with(nolock)

inner join REEL_OKUL_DUZEYLERI ok with(nolock) on iliski.iliski_okulduzeyguid = ok.od_guid
inner join REEL_OGRETMEN_DETAY_TANIMLARI od with(nolock) on od.ogretmen_okulduzeyiguid=ok.od_guid

 where iliski_sube=@sube and od.ogretmen_guid=@ogretmenguid
 group by od_guid,od_adi
";
                    // Only @sube and @userid are bound from code. @tcno and @ogretmenguid are
                    // declared and assigned inside the batch.
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    // The user id is converted with Tools.Tamsayi before being compared with
                    // user_id.
                    myCommand.Parameters.AddWithValue("@userid",Tools.Tamsayi(session.userid));
                    SqlDataAdapter da = new SqlDataAdapter(myCommand);
                    DataTable dt = new DataTable();
                    // The result has only od_guid and od_adi. The group by yields one row per
                    // level even when a teacher has several detail rows for it.
                    da.Fill(dt);
                    tr.Basarili = true;
                    tr.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    // Same missing-table mapping as the other list methods.
                    String hata = ex.Message;
                    bool hat = hata.StartsWith("Invalid object name");
                    if (hat)
                    {
                        tr.Sonuc = "Okul Düzeyi Tanımlamalısınız ...";
                        tr.Basarili = false;
                        tr.Hatakodu = DefaultReturn.Hatakodlari.veri_tabani_tablosu_eksik;
                        return tr;
                    }

                    tr.Basarili = false;
                    tr.Sonuc = ex.ToString();
                }

            }
            return tr;
        }
    }
}
