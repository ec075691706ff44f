/*
 * Creates, lists, reads by code, deletes by guid and updates school-level group rows in the
 * REEL_OKUL_DUZEY_USTGRUPLARI table. Each of Kaydet, Listele, ReadData, Sil and Guncelle checks
 * o.session.localdencalis and either runs the matching local method or calls a route under
 * session.apipath, returning that route's DefaultReturn unchanged. Each local method opens its own
 * connection, switches to o.session.masterdb, and uses a REEL_OKUL_DUZEY_USTGRUPLARI record object
 * both to query (ReadData) and to write (Insert, Update, Delete). Outcomes travel back in
 * DefaultReturn: Basarili is the success flag, Sonuc holds a user message or a JSON payload, and
 * Hatakodu marks the not-defined case.
 */
using System;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using DalleDex.Evvavo.Sistem.Kartlar;
using System.Data;
using System.Data.SqlClient;
using TeldaRia;
namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    public class mdl_1070_okulduzeygruptanimlari : BaseModel
    {
        /// <summary>
        /// Hands o and session to BaseModel; the methods below read the local/remote switch,
        /// database name and user id from o.session, but the API base path from session.
        /// </summary>
        public mdl_1070_okulduzeygruptanimlari(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// Transfer shape for one group; the odg_* fields map onto odu_* columns (odg_kod to
        /// odu_kodu). odg_guid is used only by Guncellelocal to find the row, while KaydetLokal
        /// ignores it and generates a fresh Guid.
        /// </summary>
        public class Baseclass
        {
            public string odg_kod { get; set; }
            public string odg_adi { get; set; }
            public int? odg_sirano { get; set; }
            public string odg_guid { get; set; }
        }
        /// <summary>
        /// In remote mode bc is sent to api_1070/Kaydet as a single JSON string in the argument
        /// list.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = KaydetLokal(bc);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1070/Kaydet", new System.Collections.Generic.List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }

            return r;
        }
        /// <summary>
        /// Inserts a new group after validating the input and rejecting duplicate order numbers or
        /// codes; every refusal is reported in r rather than thrown, and any exception is caught
        /// with its full ToString text placed in Sonuc.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var ct = cn.CreateCommand();
                    // Every query in this method targets o.session.masterdb rather than the
                    // database named in the connection string.
                    ct.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OKUL_DUZEY_USTGRUPLARI kart = new REEL_OKUL_DUZEY_USTGRUPLARI(ct);
                    kart.Temizle();

                    // The transaction begins before validation, so the early returns below leave
                    // it uncommitted, and leaving the using block disposes the connection, which
                    // ends it. ct must carry the transaction because SqlClient rejects commands on
                    // a connection with a pending local transaction unless the command's
                    // Transaction is set.
                    SqlTransaction sqlTran = cn.BeginTransaction(IsolationLevel.ReadCommitted);

                    ct.Transaction = sqlTran;

                    if (bc.odg_kod == "" || bc.odg_kod == null)
                    {
                        r.Basarili = false;
                        r.Sonuc = "Okul Düzeyi Grup Kodunu Giriniz";
                        return r;
                    }
                    if (bc.odg_adi == "" || bc.odg_adi == null)
                    {
                        r.Basarili = false;
                        r.Sonuc = "Okul Düzeyi Grup Adını Giriniz";
                        return r;
                    }
                    // The order number must be present and non-zero: odg_sirano = 0 yields "Sıra
                    // No Giriniz", while negative values pass this check.
                    if (Tools.Tamsayi(bc.odg_sirano) == 0 || bc.odg_sirano == null)
                    {
                        r.Basarili = false;
                        r.Sonuc = "Sıra No Giriniz";
                        return r;
                    }
                    // The order number must be unique across groups; kart.ReadData returns true
                    // when the query finds a row. with(nolock) reads without shared locks, so
                    // uncommitted rows from other sessions also count as clashes.
                    ct.CommandText = "select * from REEL_OKUL_DUZEY_USTGRUPLARI with(nolock) where odu_sirano=@odu_sirano";
                    ct.Parameters.Clear();
                    ct.Parameters.AddWithValue("@odu_sirano",Tools.Tamsayi(bc.odg_sirano));
                    if (kart.ReadData(ct))
                    {
                        r.Basarili = false;
                        r.Sonuc = "Sıra No Tanımlı";
                        return r;
                    }

                    // The same uniqueness rule applies to the code. Because the order-number check
                    // runs first, input that duplicates both gets only "Sıra No Tanımlı".
                    ct.CommandText = "select * from REEL_OKUL_DUZEY_USTGRUPLARI with(nolock) where odu_kodu=@odu_kodu";
                    ct.Parameters.Clear();
                    ct.Parameters.AddWithValue("@odu_kodu", Tools.getstring(bc.odg_kod));
                    if (kart.ReadData(ct))
                    {
                        r.Basarili = false;
                        r.Sonuc = "Okul Düzeyi Grup Kodu Tanımlı";
                        return r;
                    }

                    // On insert, creation and last-update stamps receive the same moment and user.
                    // The guid is generated here and is what Sil and Guncelle later use to
                    // identify the row.
                    kart.odu_createdate = DateTime.Now;
                    kart.odu_createuser = o.session.userid;
                    kart.odu_lastupdate = DateTime.Now;
                    kart.odu_lastupuser = o.session.userid;
                    kart.odu_kodu = Tools.getstring(bc.odg_kod);
                    kart.odu_adi = Tools.getstring(bc.odg_adi);
                    kart.odu_guid = Guid.NewGuid();
                    kart.odu_sirano = Tools.Tamsayi(bc.odg_sirano);
                    // Insert reports failure through its DefaultReturn instead of throwing. On
                    // failure the transaction is rolled back and the message is prefixed, so a
                    // Sonuc of "x" becomes "Kaydetme Hatası: x".
                    r = kart.Insert(ct);
                    if (!r.Basarili)
                    {
                        sqlTran.Rollback();
                        r.Sonuc = "Kaydetme Hatası: " + r.Sonuc;
                        return r;
                    }
                    r.Sonuc = "Kayıt Başarılı";
                    r.Basarili = true;
                    // Commit comes after r is filled; if Commit throws, the catch overwrites r
                    // with Basarili false and the exception text, so an uncommitted insert is
                    // never reported as successful.
                    sqlTran.Commit();
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }
        public DefaultReturn Listele(string kod, string adi)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = ListeleLocal(kod, adi);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1070/Listele", new System.Collections.Generic.List<string>() { }, session, GetType().Name);
            }

            return r;
        }
        /// <summary>
        /// Returns the matching groups as a JSON-serialized DataTable ordered by odu_sirano.
        /// </summary>
        public DefaultReturn ListeleLocal(string kod, string adi)
        {
            DefaultReturn r = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    var ct = cn.CreateCommand();
                    ct.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Each filter is a LIKE against the value produced by Tools.mysearch; when
                    // that value is '', the OR makes the condition true for every row, so that
                    // filter drops out.
                    ct.CommandText = @"select * from REEL_OKUL_DUZEY_USTGRUPLARI with(nolock) where 
                                       (odu_kodu like @kodu  or @kodu='' ) and (odu_adi like @adi or @adi ='') order by odu_sirano";
                    ct.Parameters.Clear();
                    ct.Parameters.AddWithValue("@kodu", Tools.mysearch(kod));
                    ct.Parameters.AddWithValue("@adi", Tools.mysearch(adi));
                    SqlDataAdapter da = new SqlDataAdapter(ct);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    String SonucMesaj = ex.Message;
                    // SQL Server's message for a missing table starts with "Invalid object name".
                    // That case gets a readable message plus Hatakodu AdininTanimliOlmadigi, so
                    // callers can tell an undefined table apart from other failures, which return
                    // the full exception text.
                    bool AdininTanimliOlmadighi = SonucMesaj.StartsWith("Invalid object name");
                    if (AdininTanimliOlmadighi == true)
                    {
                        r.Sonuc = "Okul Düzey Grubu Tanımlamalısınız ...";
                        r.Basarili = false;
                        r.Hatakodu = DefaultReturn.Hatakodlari.AdininTanimliOlmadigi;

                    }
                    else
                    {
                        r.Basarili = false;
                        r.Sonuc = ex.ToString();
                    }

                }
            }

            return r;
        }
        public DefaultReturn ReadData(string kod)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = ReadDataLocal(kod);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1070/ReadData", new System.Collections.Generic.List<string>() { }, session, GetType().Name);
            }

            return r;
        }
        /// <summary>
        /// Looks up one group by its exact code.
        /// </summary>
        public DefaultReturn ReadDataLocal(string kod)
        {
            DefaultReturn r = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    var ct = cn.CreateCommand();
                    ct.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OKUL_DUZEY_USTGRUPLARI kart = new REEL_OKUL_DUZEY_USTGRUPLARI(ct);
                    ct.CommandText = @"select * from REEL_OKUL_DUZEY_USTGRUPLARI with(nolock)  where odu_kodu=@odu_kodu";
                    ct.Parameters.Clear();
                    ct.Parameters.AddWithValue("@odu_kodu", Tools.getstring(kod));
                    // On a hit the whole record object is serialized as Sonuc. On a miss Hatakodu
                    // is AdininTanimliOlmadigi (the same code ListeleLocal uses for a missing
                    // table), and Sonuc names the requested code.
                    if (kart.ReadData(ct))
                    {
                        r.Basarili = true;
                        r.Sonuc = Tools.tojson(kart);
                    }
                    else
                    {
                        r.Basarili = false;
                        r.Sonuc = kod + " kodlu Okul Kodu Kaydı Bulunamadı!";
                        r.Hatakodu = DefaultReturn.Hatakodlari.AdininTanimliOlmadigi;
                    }
                }
                catch (Exception ex)
                {
                    r.Basarili = false;
                    r.Sonuc = ex.ToString();
                }
            }
            return r;
        }
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = SilLocal(guid);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1070/Sil", new System.Collections.Generic.List<string>() { }, session, GetType().Name);
            }

            return r;
        }
        /// <summary>
        /// Deletes the group whose odu_guid matches guid; no transaction is opened here.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn r = new DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    var ct = cn.CreateCommand();
                    ct.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // A group that is still referenced by rows in REEL_OKUL_DUZEYLERI through
                    // od_okulduzeygrubu cannot be deleted. This check runs first, and the refusal
                    // returns at once.
                    REEL_OKUL_DUZEYLERI kart = new REEL_OKUL_DUZEYLERI(ct);
                    ct.CommandText = @"select * from REEL_OKUL_DUZEYLERI where od_okulduzeygrubu=@od_okulduzeygrubu";
                    ct.Parameters.Clear();
                    ct.Parameters.AddWithValue("@od_okulduzeygrubu",Tools.getguid(guid));
                    if (!kart.ReadData(ct))
                    {
                        REEL_OKUL_DUZEY_USTGRUPLARI duzeyugrp = new REEL_OKUL_DUZEY_USTGRUPLARI(ct);
                        ct.CommandText = @"select * from REEL_OKUL_DUZEY_USTGRUPLARI with(nolock) where odu_guid=@odu_guid";
                        ct.Parameters.Clear();
                        ct.Parameters.AddWithValue("@odu_guid", Tools.getguid(guid));
                        // Delete is called with the row's odu_id, found through the guid, and
                        // returns a bool. When no group matches the guid, Delete is skipped and
                        // Basarili keeps the value DefaultReturn was created with.
                        if (duzeyugrp.ReadData(ct))
                        {
                            r.Basarili = duzeyugrp.Delete(ct,Tools.Tamsayi(duzeyugrp.odu_id));
                        }
                        // The message follows Basarili alone, so a guid with no matching group and
                        // a failed Delete both read "Silinemedi" whenever Basarili ends false.
                        if (r.Basarili)
                        {
                            r.Sonuc = "Okul Düzey Grubu Silindi";
                        }
                        else
                        {
                            r.Sonuc = "Okul Düzey Grubu Silinemedi";
                        }
                    }
                    else
                    {
                        r.Basarili = false;
                        r.Sonuc = "Silmek İstediğiniz Gruba Ait Okul Vardır.";
                        return r;
                    }

                    
                }
                catch (Exception ex)
                {
                    r.Basarili = false;
                    r.Sonuc = ex.ToString();
                }
            }
            return r;
        }
        public DefaultReturn Guncelle(Baseclass bc)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = Guncellelocal(bc);
            }
            else
            {
                // In remote mode bc is sent to api_1070/Guncelle as a single JSON string.
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1070/Guncelle", new System.Collections.Generic.List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }

            return r;
        }
        /// <summary>
        /// Updates the group whose guid is bc.odg_guid; creation stamps and the guid stay as read
        /// from the database.
        /// </summary>
        public DefaultReturn Guncellelocal(Baseclass bc)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var ct = cn.CreateCommand();
                    ct.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OKUL_DUZEY_USTGRUPLARI kart = new REEL_OKUL_DUZEY_USTGRUPLARI(ct);
                    kart.Temizle();

                    SqlTransaction sqlTran = cn.BeginTransaction(IsolationLevel.ReadCommitted);

                    ct.Transaction = sqlTran;

                    // The order-number clash check excludes the row being edited. A group keeping
                    // its own number 3 passes, while changing it to 5 when another group holds 5
                    // returns "Sıra No Tanımlı". This check runs before the name and order-number
                    // validations below.
                    ct.CommandText = "select * from REEL_OKUL_DUZEY_USTGRUPLARI with(nolock) where odu_sirano=@odu_sirano and odu_guid <> @odu_guid";
                    ct.Parameters.Clear();
                    ct.Parameters.AddWithValue("@odu_sirano", Tools.Tamsayi(bc.odg_sirano));
                    ct.Parameters.AddWithValue("@odu_guid", Tools.getguid(bc.odg_guid));
                    if (kart.ReadData(ct))
                    {
                        r.Basarili = false;
                        r.Sonuc = "Sıra No Tanımlı";
                        return r;
                    }

                    ct.CommandText = "select * from REEL_OKUL_DUZEY_USTGRUPLARI with(nolock) where odu_guid=@odu_guid";
                    ct.Parameters.Clear();
                    ct.Parameters.AddWithValue("@odu_guid", bc.odg_guid);
                    // Loads the current row into kart; only the name, code, order number and
                    // last-update fields are overwritten below, and the remaining columns are
                    // written back as read here.
                    kart.ReadData(ct);
                    if (bc.odg_adi == "" || bc.odg_adi == null)
                    {
                        r.Basarili = false;
                        r.Sonuc = "Okul Düzey Grup Adını Giriniz";
                        return r;
                    }
                    if (Tools.Tamsayi(bc.odg_sirano) == 0 || bc.odg_sirano == null)
                    {
                        r.Basarili = false;
                        r.Sonuc = "Sıra No Giriniz";
                        return r;
                    }

                    kart.odu_lastupdate = DateTime.Now;
                    kart.odu_lastupuser = o.session.userid;
                    kart.odu_adi = Tools.getstring(bc.odg_adi);
                    kart.odu_kodu = Tools.getstring(bc.odg_kod);
                    kart.odu_sirano = Tools.Tamsayi(bc.odg_sirano);
                    // As in KaydetLokal, failure arrives in Update's DefaultReturn; the
                    // transaction is then rolled back and the message is prefixed with "Güncelleme
                    // Hatası: ".
                    r = kart.Update(ct);
                    if (!r.Basarili)
                    {
                        sqlTran.Rollback();
                        r.Sonuc = "Güncelleme Hatası: " + r.Sonuc;
                        return r;
                    }
                    r.Sonuc = "Kayıt Başarılı";
                    r.Basarili = true;
                    sqlTran.Commit();
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }
    }
}
