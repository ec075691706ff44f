/*
 * Manages records of the REEL_KAZANIMLAR table: adding, updating, deleting and listing them, and
 * keeping their kazanim_sirano order within a konu and alt konu pair. Each public operation reads
 * o.session.localdencalis. When it is true, the operation runs its local twin directly against SQL
 * Server; otherwise it calls the matching apievvavo/api_1080 endpoint through
 * StaticClasses.GetApiSonuc2. Each local method opens its own connection and switches it to the
 * database named by o.session.masterdb. It reports through a DefaultReturn whose Basarili flag and
 * Sonuc text carry success, a validation message, JSON rows or exception text. Write paths run in
 * a ReadCommitted transaction that is committed only after the REEL_KAZANIMLAR wrapper's Insert or
 * Update reports success.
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
using static TeldaRia.DefaultReturn;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// Derives from BaseModel, whose constructor receives the Oturum and SessionUser. Members here
    /// read o for the connection string and session flags, and session for the API base path.
    /// </summary>
    public class mdl_1080_kazanimtanimlari : BaseModel
    {
        /// <summary>
        /// Input shape for one record, passed in by callers and serialized with Tools.tojson for
        /// the API branch. Ids stay strings here and are converted with Tools.getguid only when
        /// written to SQL parameters or wrapper fields.
        /// </summary>
        public class Baseclass
        {
            public string kazanim_uniteguid { get; set; }
            public string kazanim_konuguid { get; set; }
            /// <summary>
            /// Required on insert only when REEL_ALT_KONULAR holds rows for the same unite and
            /// konu. Together with kazanim_konuguid it forms the group inside which sirano values
            /// are ordered and shifted.
            /// </summary>
            public string kazanim_altkonuguid { get; set; }
            public string kazanim_adi { get; set; }
            /// <summary>
            /// Stored upper-cased. KaydetLokal refuses a code that already exists under the same
            /// kazanim_sinifduzeyguid.
            /// </summary>
            public string kazanim_kodu { get; set; }
            /// <summary>
            /// On plain insert, the new row gets Guid.NewGuid() instead of this value, but the
            /// value still feeds the duplicate-order query. The update and reorder paths use it to
            /// find the row.
            /// </summary>
            public string kazanim_guid { get; set; }
            public string kazanim_dersguid { get; set; }
            public string kazanim_sinifduzeyguid { get; set; }
            public string kazanim_akademikyil { get; set; }
            public string kazanim_bransguid { get; set; }
            /// <summary>
            /// Nullable, so KaydetLokal can refuse a missing value. The other write paths convert
            /// it with Tools.Tamsayi directly.
            /// </summary>
            public int? sirano { get; set; }
        }
        /// <summary>
        /// Adds no state of its own; all state comes from the base constructor.
        /// </summary>
        public mdl_1080_kazanimtanimlari(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Dispatcher, in the same shape as every public operation here. With localdencalis true it
        /// runs the local method in process. Otherwise it sends the record as one JSON string to
        /// api_1080/Kaydet and returns whatever DefaultReturn comes back.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                Dr = KaydetLokal(bc);
            else
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1080/Kaydet", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);

            return Dr;
        }
        /// <summary>
        /// Inserts a new record after field validation and two uniqueness rules. First, no other
        /// row in the same konu and alt konu may hold the same sirano. Second, no row under the
        /// same kazanim_sinifduzeyguid may hold the same kazanim_kodu. Every refusal returns before
        /// any write; any exception becomes Basarili false with the full exception text.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn Dr = new DefaultReturn();
            // The try encloses the using, so failures in creating or opening the connection are
            // reported through Dr as well.
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    // Points the open connection at the session's database so the unqualified
                    // table names in the queries below resolve there.
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // Both wrappers are built on the same command. Every later query reuses comm
                    // with its CommandText and Parameters replaced.
                    REEL_KAZANIMLAR ReelKazanimlari = new REEL_KAZANIMLAR(comm);
                    REEL_ALT_KONULAR ReelAltKonular = new REEL_ALT_KONULAR(comm);

                    ReelKazanimlari.Temizle();

                    // Once a local transaction is pending, ADO.NET refuses to execute a command on
                    // this connection unless the command carries that transaction, which is why
                    // comm.Transaction is set next.
                    SqlTransaction trans = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    comm.Transaction = trans;


                    // Validation runs while the transaction is open. An early return leaves it
                    // uncommitted, and disposing the connection at the end of the using block
                    // rolls it back, so nothing is written.
                    if (String.IsNullOrEmpty(Tools.getstring(bc.kazanim_bransguid)))
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Branş Seçiniz";
                        return Dr;
                    }
                    if (String.IsNullOrEmpty(Tools.getstring(bc.kazanim_akademikyil)))
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Akademik Yıl Seçiniz";
                        return Dr;
                    }

                    // Code and name refuse both null and empty. The unite, konu, ders and sinif
                    // checks below refuse only null, so an empty string passes them.
                    if (bc.kazanim_kodu == "" || bc.kazanim_kodu == null)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Kazanım Kodunu Giriniz";

                        return Dr;
                    }
                    if (bc.kazanim_adi == "" || bc.kazanim_adi == null)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Kazanım Adını Giriniz";
                        return Dr;
                    }
                    if (bc.kazanim_uniteguid == null)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Ünite Seçiniz";
                        return Dr;
                    }
                    if (bc.kazanim_konuguid == null)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Konu Seçiniz";
                        return Dr;
                    }
                    // A value is needed because sirano feeds both the duplicate-order query and
                    // the stored kazanim_sirano.
                    if (bc.sirano.HasValue == false)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Sıra No Tanımsız";
                        return Dr;
                    }
                    if (bc.kazanim_dersguid == null)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Ders Seçiniz";
                        return Dr;
                    }
                    if (bc.kazanim_sinifduzeyguid == null)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Sınıf Seçiniz";
                        return Dr;
                    }



                    // An alt konu is demanded only when the chosen unite and konu have at least
                    // one REEL_ALT_KONULAR row. When the query finds none, an empty
                    // kazanim_altkonuguid is accepted.
                    comm.CommandText = "select * from REEL_ALT_KONULAR with(nolock) where altkonu_uniteguid=@unite and altkonu_konuguid=@konu";
                    // Cleared before each reuse because comm still holds the previous query's
                    // parameters, and a leftover or duplicate name would break the next execution.
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@unite", Tools.getguid(bc.kazanim_uniteguid));
                    comm.Parameters.AddWithValue("@konu", Tools.getguid(bc.kazanim_konuguid));
                    if (ReelAltKonular.ReadData(comm))
                    {
                        if (String.IsNullOrEmpty(Tools.getstring(bc.kazanim_altkonuguid)))
                        {
                            Dr.Basarili = false;
                            Dr.Sonuc = "Alt Konu Seçiniz";

                            return Dr;
                        }
                    }


                    // Refuses a sirano already used by another row of the same konu and alt konu;
                    // the kazanim_guid inequality leaves out the row whose guid was sent. Example:
                    // with rows at 1, 2 and 3 under one alt konu, a new record with sirano 2 is
                    // refused, and a new one with sirano 4 passes.
                    comm.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_sirano=@kazanim_sirano and kazanim_altkonuguid=@kazanim_altkonuguid and kazanim_guid <> @kazanim_guid and kazanim_konuguid=@kazanim_konuguid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@kazanim_sirano", Tools.Tamsayi(bc.sirano));
                    comm.Parameters.AddWithValue("@kazanim_guid", Tools.getguid(bc.kazanim_guid));
                    comm.Parameters.AddWithValue("@kazanim_altkonuguid", Tools.getguid(bc.kazanim_altkonuguid));
                    comm.Parameters.AddWithValue("@kazanim_konuguid", Tools.getguid(bc.kazanim_konuguid));
                    if (ReelKazanimlari.ReadData(comm))
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Sıra No Tanımlı";
                        // Kontrol_Uyari is set only for this duplicate-order case. The other
                        // refusals leave Hatakodu as the new DefaultReturn had it.
                        Dr.Hatakodu = Hatakodlari.Kontrol_Uyari;
                        return Dr;
                    }
                    // Codes must be unique within one kazanim_sinifduzeyguid. The same code under
                    // a different sinif duzey passes this check.
                    comm.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_kodu=@kazanim_kodu and kazanim_sinifduzeyguid=@kazanim_sinifduzeyguid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@kazanim_kodu", Tools.getstring(bc.kazanim_kodu));
                    comm.Parameters.AddWithValue("@kazanim_sinifduzeyguid", Tools.getguid(bc.kazanim_sinifduzeyguid));
                    if (ReelKazanimlari.ReadData(comm))
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Kazanım Kodu Tanımlı";
                        return Dr;
                    }


                    // Both the create and the last-update stamps take DateTime.Now and the session
                    // user id, so a new row starts with matching create and update data.
                    ReelKazanimlari.kazanim_createdate = DateTime.Now;
                    ReelKazanimlari.kazanim_createuser = o.session.userid;
                    ReelKazanimlari.kazanim_lastupdate = DateTime.Now;
                    ReelKazanimlari.kazanim_lastupuser = o.session.userid;
                    // ToUpper uses the current culture, so the stored text depends on the server's
                    // culture settings. Ids go through Tools.getguid and sirano through
                    // Tools.Tamsayi.
                    ReelKazanimlari.kazanim_kodu = Tools.getstring(bc.kazanim_kodu).ToUpper();
                    ReelKazanimlari.kazanim_adi = Tools.getstring(bc.kazanim_adi).ToUpper();
                    ReelKazanimlari.kazanim_akademikyil = Tools.getstring(bc.kazanim_akademikyil);
                    ReelKazanimlari.kazanim_bransguid = Tools.getguid(bc.kazanim_bransguid);
                    ReelKazanimlari.kazanim_sirano = Tools.Tamsayi(bc.sirano);
                    ReelKazanimlari.kazanim_uniteguid = Tools.getguid(bc.kazanim_uniteguid);
                    ReelKazanimlari.kazanim_konuguid = Tools.getguid(bc.kazanim_konuguid);
                    ReelKazanimlari.kazanim_altkonuguid = Tools.getguid(bc.kazanim_altkonuguid);
                    ReelKazanimlari.kazanim_dersguid = Tools.getguid(bc.kazanim_dersguid);
                    ReelKazanimlari.kazanim_sinifduzeyguid = Tools.getguid(bc.kazanim_sinifduzeyguid);
                    // The stored guid is always freshly generated, whatever bc.kazanim_guid held.
                    ReelKazanimlari.kazanim_guid = Guid.NewGuid();
                    // Dr is replaced by the wrapper's result. On failure its message gets a
                    // prefix; on success it is overwritten with the fixed success text.
                    Dr = ReelKazanimlari.Insert(comm);
                    if (!Dr.Basarili)
                    {
                        // Rolls back explicitly before returning, so the failed insert leaves no
                        // partial change.
                        trans.Rollback();
                        Dr.Sonuc = "Kaydetme Hatası: " + Dr.Sonuc;
                        return Dr;
                    }

                    Dr.Sonuc = "Kayıt Başarılı";
                    Dr.Basarili = true;
                    // Commit comes last, after Sonuc and Basarili are set. If Commit throws, the
                    // catch overwrites both with the exception.
                    trans.Commit();


                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
            }
            return Dr;
        }
        /// <summary>
        /// Dispatcher for the kod/adi listing. The remote branch calls api_1080/Listele with an
        /// empty argument list.
        /// </summary>
        public DefaultReturn Listele(string kod, string adi)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                Dr = ListeleLocal(kod, adi);
            else
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1080/Listele", new List<string>(), session, GetType().Name);

            return Dr;
        }
        /// <summary>
        /// Returns the REEL_KAZANIMLAR rows matching two LIKE filters as JSON from Tools.tojson
        /// over a filled DataTable. Rows are ordered by konu, alt konu, sirano and then code, so
        /// the rows of one group appear together in their set order.
        /// </summary>
        public DefaultReturn ListeleLocal(string kod, string adi)
        {
            DefaultReturn Dr = new DefaultReturn();
            // Here the try sits inside the using, so an exception from the SqlConnection
            // constructor itself leaves this method unconverted.
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // Each filter is a LIKE on the value Tools.mysearch produced, ORed with a
                    // comparison of that same value to the literal in the query. A bound value
                    // equal to that literal makes the condition true for every row.
                    comm.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where (kazanim_kodu like @kodu  or @kodu='' ) and (kazanim_adi like @adi or @adi ='') order by  kazanim_konuguid,kazanim_altkonuguid, kazanim_sirano,kazanim_kodu";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@kodu", Tools.mysearch(kod));
                    comm.Parameters.AddWithValue("@adi", Tools.mysearch(adi));
                    // The connection is already open, so Fill runs the query on it as it is and
                    // loads every result row into myTable.
                    SqlDataAdapter myda = new SqlDataAdapter(comm);
                    DataTable myTable = new DataTable();
                    myda.Fill(myTable);
                    Dr.Basarili = true;
                    Dr.Sonuc = Tools.tojson(myTable);
                }
                catch (Exception ex)
                {
                    // A message beginning with SQL Server's "Invalid object name" text means a
                    // referenced table or view does not exist. That case returns a short message
                    // with Hatakodlari.NoSp; any other exception returns its full text.
                    string x = ex.Message;
                    bool isinvalid = x.StartsWith("Invalid object name");
                    if (isinvalid)
                    {
                        Dr.Sonuc = "Kazanım Tanımlamalısınız ...";
                        Dr.Basarili = false;
                        Dr.Hatakodu = Hatakodlari.NoSp;
                    }
                    else
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = ex.ToString();
                    }

                }
            }
            return Dr;
        }
        /// <summary>
        /// Dispatcher for the listing by sinif duzey, brans and ders. The remote branch calls
        /// api_1080/Listele2 with an empty argument list.
        /// </summary>
        public DefaultReturn Listele2(string sinifduzeyi, string brans, string ders)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                Dr = Listele2local(sinifduzeyi, brans, ders);
            else
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1080/Listele2", new List<string>(), session, GetType().Name);

            return Dr;
        }
        /// <summary>
        /// Lists rows filtered by sinif duzey, brans and ders, with each filter optional, returned
        /// as JSON in the same order as ListeleLocal.
        /// </summary>
        public DefaultReturn Listele2local(string sinifduzeyi, string brans, string ders)
        {
            DefaultReturn Dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // Each parameter is the Guid from Tools.getguid. When a parameter equals the
                    // GUID literal in its OR branch, that condition holds for every row, so the
                    // filters can be combined freely.
                    comm.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where (kazanim_sinifduzeyguid like @kazanim_sinifduzeyguid  or @kazanim_sinifduzeyguid='00000000-0000-0000-0000-000000000000' ) and (kazanim_bransguid like @kazanim_bransguid or @kazanim_bransguid ='00000000-0000-0000-0000-000000000000') and (kazanim_dersguid like @kazanim_dersguid or @kazanim_dersguid ='00000000-0000-0000-0000-000000000000') order by  kazanim_konuguid,kazanim_altkonuguid, kazanim_sirano,kazanim_kodu";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@kazanim_sinifduzeyguid", Tools.getguid(sinifduzeyi));
                    comm.Parameters.AddWithValue("@kazanim_bransguid", Tools.getguid(brans));
                    comm.Parameters.AddWithValue("@kazanim_dersguid", Tools.getguid(ders));
                    SqlDataAdapter myda = new SqlDataAdapter(comm);
                    DataTable myTable = new DataTable();
                    myda.Fill(myTable);
                    Dr.Basarili = true;
                    Dr.Sonuc = Tools.tojson(myTable);
                }
                catch (Exception ex)
                {
                    // Same missing-object mapping as ListeleLocal.
                    string x = ex.Message;
                    bool isinvalid = x.StartsWith("Invalid object name");
                    if (isinvalid)
                    {
                        Dr.Sonuc = "Kazanım Tanımlamalısınız ...";
                        Dr.Basarili = false;
                        Dr.Hatakodu = Hatakodlari.NoSp;
                    }
                    else
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = ex.ToString();
                    }

                }
            }
            return Dr;
        }
        /// <summary>
        /// Dispatcher for deletion. The remote branch calls api_1080/Sil with an empty argument
        /// list.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                Dr = SilLocal(guid);
            else
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1080/Sil", new List<string>() { }, session, GetType().Name);

            return Dr;
        }
        /// <summary>
        /// Deletes one row found by kazanim_guid. The wrapper reads the row, then Delete is called
        /// with its kazanim_id converted by Tools.Tamsayi. No transaction is opened, so the delete
        /// stands alone.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {


            DefaultReturn Dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_KAZANIMLAR ReelKazanim = new REEL_KAZANIMLAR(comm);
                    comm.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_guid=@kazanim_guid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@kazanim_guid", Tools.getguid(guid));
                    // If no row matches, Delete is not called and Basarili keeps whatever value a
                    // new DefaultReturn starts with, which then selects the message below.
                    if (ReelKazanim.ReadData(comm))
                    {
                        // Delete returns a bool here, while Insert and Update return a
                        // DefaultReturn, so only the flag is copied into Dr.
                        Dr.Basarili = ReelKazanim.Delete(comm, Tools.Tamsayi(ReelKazanim.kazanim_id));
                    }

                    // The message depends only on Basarili; no reason or row count is reported to
                    // the caller.
                    if (Dr.Basarili)
                    {
                        Dr.Sonuc = "Kazanım Silindi";
                    }
                    else
                    {
                        Dr.Sonuc = "Kazanım Silinemedi";
                    }
                }
                catch (Exception ex)
                {
                    Dr.Basarili = false;
                    Dr.Sonuc = ex.ToString();

                }
            }

            return Dr;
        }
        /// <summary>
        /// Dispatcher for the plain update. It sends bc as one JSON string to api_1080/Guncelle in
        /// the remote case.
        /// </summary>
        public DefaultReturn Guncelle(Baseclass bc)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                Dr = Guncellelocal(bc);
            else
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1080/Guncelle", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);

            return Dr;
        }
        /// <summary>
        /// Updates the row identified by bc.kazanim_guid. It first refuses a sirano held by another
        /// row of the same konu and alt konu, then reads the stored row into the wrapper. After
        /// validating a few fields, it copies every value from bc onto the wrapper and calls Update
        /// inside the transaction.
        /// </summary>
        public DefaultReturn Guncellelocal(Baseclass bc)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_KAZANIMLAR ReelKazanimlari = new REEL_KAZANIMLAR(comm);
                    ReelKazanimlari.Temizle();


                    SqlTransaction trans = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    comm.Transaction = trans;


                    // Same duplicate-order query as KaydetLokal. Here the guid inequality excludes
                    // the row being updated, so a row may keep its own sirano. Example: a row at 3
                    // saved again with 3 passes; moved to 2 while another row holds 2, it is
                    // refused with Kontrol_Uyari.
                    comm.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_sirano=@kazanim_sirano and kazanim_altkonuguid=@kazanim_altkonuguid and kazanim_guid <> @kazanim_guid and kazanim_konuguid=@kazanim_konuguid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@kazanim_sirano", Tools.Tamsayi(bc.sirano));
                    comm.Parameters.AddWithValue("@kazanim_guid", Tools.getguid(bc.kazanim_guid));
                    comm.Parameters.AddWithValue("@kazanim_altkonuguid", Tools.getguid(bc.kazanim_altkonuguid));
                    comm.Parameters.AddWithValue("@kazanim_konuguid", Tools.getguid(bc.kazanim_konuguid));
                    if (ReelKazanimlari.ReadData(comm))
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Sıra No Tanımlı";
                        Dr.Hatakodu = Hatakodlari.Kontrol_Uyari;
                        return Dr;
                    }

                    // The return value is ignored. This read comes before the assignments below,
                    // and kazanim_createdate and kazanim_createuser are not assigned afterwards.
                    comm.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_guid=@kazanim_guid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@kazanim_guid", Tools.getguid(bc.kazanim_guid));
                    ReelKazanimlari.ReadData(comm);

                    // These refusals come after the read but before any write, and the uncommitted
                    // transaction is dropped with the connection.
                    if (String.IsNullOrEmpty(Tools.getstring(bc.kazanim_bransguid)))
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Branş Seçiniz";
                        return Dr;
                    }
                    if (String.IsNullOrEmpty(Tools.getstring(bc.kazanim_akademikyil)))
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Akademik Yıl Seçiniz";
                        return Dr;
                    }
                    // Only null is refused for the name on this path, so an empty name passes,
                    // while KaydetLokal also refuses empty.
                    if (bc.kazanim_adi == null)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Kazanım Adını Giriniz";
                        return Dr;
                    }
                    if (bc.kazanim_uniteguid == null)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Ünite Seçiniz";
                        return Dr;
                    }
                    if (bc.kazanim_konuguid == null)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Konu Seçiniz";
                        return Dr;
                    }
                    // Only the last-update stamp and user are refreshed; the create stamp fields
                    // are left as the wrapper holds them.
                    ReelKazanimlari.kazanim_lastupdate = DateTime.Now;
                    ReelKazanimlari.kazanim_lastupuser = o.session.userid;
                    ReelKazanimlari.kazanim_adi = Tools.getstring(bc.kazanim_adi).ToUpper();
                    ReelKazanimlari.kazanim_kodu = Tools.getstring(bc.kazanim_kodu).ToUpper();
                    // kazanim_guid is written from bc, the same value used in both lookups above.
                    ReelKazanimlari.kazanim_guid = Tools.getguid(bc.kazanim_guid);
                    ReelKazanimlari.kazanim_akademikyil = Tools.getstring(bc.kazanim_akademikyil);
                    ReelKazanimlari.kazanim_uniteguid = Tools.getguid(bc.kazanim_uniteguid);
                    ReelKazanimlari.kazanim_konuguid = Tools.getguid(bc.kazanim_konuguid);
                    ReelKazanimlari.kazanim_altkonuguid = Tools.getguid(bc.kazanim_altkonuguid);
                    ReelKazanimlari.kazanim_sirano = Tools.Tamsayi(bc.sirano);
                    ReelKazanimlari.kazanim_dersguid = Tools.getguid(bc.kazanim_dersguid);
                    ReelKazanimlari.kazanim_sinifduzeyguid = Tools.getguid(bc.kazanim_sinifduzeyguid);
                    ReelKazanimlari.kazanim_bransguid = Tools.getguid(bc.kazanim_bransguid);

                    // Same result handling as the insert: on failure roll back and prefix the
                    // message, on success set the fixed text and commit.
                    Dr = ReelKazanimlari.Update(comm);
                    if (!Dr.Basarili)
                    {
                        trans.Rollback();
                        Dr.Sonuc = "Güncelleme Hatası: " + Dr.Sonuc;

                        return Dr;
                    }
                    Dr.Sonuc = "Kayıt Başarılı";
                    Dr.Basarili = true;
                    trans.Commit();
                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
            }
            return Dr;
        }
        /// <summary>
        /// Dispatcher for the rows of one alt konu. The remote branch calls
        /// api_1080/AltKonuyaGoreKazanim with an empty argument list.
        /// </summary>
        public DefaultReturn AltKonuyaGoreKazanim(string uniteguid, string konuguid, string altkonuguid)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                Dr = AltKonuyaGoreKazanimlocal(uniteguid, konuguid, altkonuguid);
            else
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1080/AltKonuyaGoreKazanim", new List<string>() { }, session, GetType().Name);

            return Dr;

        }
        /// <summary>
        /// Returns, as JSON, the rows of one unite, konu and alt konu in ascending sirano, which is
        /// the order the reordering methods maintain. All three ids must match exactly; none acts
        /// as a wildcard. Any exception becomes its full text, without the missing-object mapping
        /// the list methods use.
        /// </summary>
        public DefaultReturn AltKonuyaGoreKazanimlocal(string uniteguid, string konuguid, string altkonuguid)
        {
            DefaultReturn Dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    comm.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_uniteguid =@uniteguid and kazanim_konuguid=@konuguid and kazanim_altkonuguid=@altkonuguid  order by kazanim_sirano";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@uniteguid", Tools.getguid(uniteguid));
                    comm.Parameters.AddWithValue("@konuguid", Tools.getguid(konuguid));
                    comm.Parameters.AddWithValue("@altkonuguid", Tools.getguid(altkonuguid));
                    SqlDataAdapter myda = new SqlDataAdapter(comm);
                    DataTable myTable = new DataTable();
                    myda.Fill(myTable);
                    Dr.Basarili = true;
                    Dr.Sonuc = Tools.tojson(myTable);

                }
                catch (Exception ex)
                {
                    Dr.Basarili = false;
                    Dr.Sonuc = ex.ToString();
                }
            }
            return Dr;
        }
        /// <summary>
        /// Dispatcher for inserting at a position. It sends bc as one JSON string to
        /// api_1080/SiralamaDegistir in the remote case.
        /// </summary>
        public DefaultReturn SiralamaDegistir(Baseclass bc)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                Dr = SiralamaDegistirlocal(bc);
            else
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1080/SiralamaDegistir", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);

            return Dr;

        }
        /// <summary>
        /// Inserts a record at position bc.sirano. Every row of the same konu and alt konu at or
        /// above that position first moves up by one, then the new row is inserted there, all in
        /// one transaction. Example: rows at 1, 2 and 3 plus a new record with sirano 2 leave the
        /// old rows at 1, 3 and 4 and the new row at 2.
        /// </summary>
        public DefaultReturn SiralamaDegistirlocal(Baseclass bc)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));


                    REEL_KAZANIMLAR ReelKazanimlari = new REEL_KAZANIMLAR(comm);
                    ReelKazanimlari.Temizle();

                    SqlTransaction trans = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    comm.Transaction = trans;

                    // The shift runs before Insert inside the transaction, so a failed Insert
                    // rolls it back too and the existing order stays as it was.
                    comm.CommandText = "update REEL_KAZANIMLAR set kazanim_sirano = kazanim_sirano + 1 where kazanim_altkonuguid = @kazanim_altkonuguid and kazanim_konuguid=@kazanim_konuguid and kazanim_sirano >=@sirano";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@kazanim_altkonuguid", Tools.getguid(bc.kazanim_altkonuguid));
                    comm.Parameters.AddWithValue("@kazanim_konuguid", Tools.getguid(bc.kazanim_konuguid));
                    comm.Parameters.AddWithValue("@sirano", Tools.Tamsayi(bc.sirano));
                    // The affected-row count is not used. Shifting zero rows is normal when
                    // bc.sirano lies past the last position in the group.
                    comm.ExecuteNonQuery();

                    // No field validation or duplicate check runs on this path; the record is
                    // written as bc supplies it once the shift has made room.
                    ReelKazanimlari.kazanim_createdate = DateTime.Now;
                    ReelKazanimlari.kazanim_createuser = o.session.userid;
                    ReelKazanimlari.kazanim_lastupdate = DateTime.Now;
                    ReelKazanimlari.kazanim_lastupuser = o.session.userid;
                    ReelKazanimlari.kazanim_kodu = Tools.getstring(bc.kazanim_kodu).ToUpper();
                    ReelKazanimlari.kazanim_adi = Tools.getstring(bc.kazanim_adi).ToUpper();
                    ReelKazanimlari.kazanim_akademikyil = Tools.getstring(bc.kazanim_akademikyil);
                    ReelKazanimlari.kazanim_bransguid = Tools.getguid(bc.kazanim_bransguid);
                    ReelKazanimlari.kazanim_guid = Tools.getguid(bc.kazanim_guid);
                    ReelKazanimlari.kazanim_sirano = Tools.Tamsayi(bc.sirano);
                    ReelKazanimlari.kazanim_uniteguid = Tools.getguid(bc.kazanim_uniteguid);
                    ReelKazanimlari.kazanim_konuguid = Tools.getguid(bc.kazanim_konuguid);
                    ReelKazanimlari.kazanim_altkonuguid = Tools.getguid(bc.kazanim_altkonuguid);
                    ReelKazanimlari.kazanim_dersguid = Tools.getguid(bc.kazanim_dersguid);
                    ReelKazanimlari.kazanim_sinifduzeyguid = Tools.getguid(bc.kazanim_sinifduzeyguid);
                    // This replaces the guid taken from bc earlier, so the inserted row always
                    // gets a new guid.
                    ReelKazanimlari.kazanim_guid = Guid.NewGuid();
                    Dr = ReelKazanimlari.Insert(comm);
                    if (!Dr.Basarili)
                    {
                        trans.Rollback();
                        Dr.Sonuc = "Kaydetme Hatası: " + Dr.Sonuc;
                        return Dr;
                    }

                    Dr.Sonuc = "Kayıt Başarılı";
                    Dr.Basarili = true;
                    trans.Commit();
                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
            }
            return Dr;

        }
        /// <summary>
        /// Dispatcher for moving an existing row. It sends bc as one JSON string to
        /// api_1080/SiralamaDegistirGuncelle in the remote case.
        /// </summary>
        public DefaultReturn SiralamaDegistirGuncelle(Baseclass bc)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                Dr = SiralamaDegistirGuncellelocal(bc);
            else
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1080/SiralamaDegistirGuncelle", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);

            return Dr;

        }
        /// <summary>
        /// Moves an existing row to position bc.sirano within its konu and alt konu. It reads the
        /// stored sirano and shifts the rows between the old and new positions by one toward the
        /// gap. It then updates the row itself with bc's values, all in one transaction.
        /// </summary>
        public DefaultReturn SiralamaDegistirGuncellelocal(Baseclass bc)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_KAZANIMLAR ReelKazanimlari = new REEL_KAZANIMLAR(comm);
                    ReelKazanimlari.Temizle();

                    SqlTransaction trans = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    comm.Transaction = trans;

                    // ExecuteScalar returns the first column of the first row. Tools.Tamsayi turns
                    // it into the int compared with the target position.
                    comm.CommandText = "select kazanim_sirano from REEL_KAZANIMLAR with(nolock) where kazanim_guid=@guid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@guid", Tools.getguid(bc.kazanim_guid));
                    int oldsirano = Tools.Tamsayi(comm.ExecuteScalar());

                    // Moving to a larger sirano: rows after the old position, up to and including
                    // the new one, each step back by one. Example: old 2, new 5: rows at 3, 4 and
                    // 5 become 2, 3 and 4, leaving 5 free for this row.
                    if (oldsirano < Tools.Tamsayi(bc.sirano))
                    {
                        comm.CommandText = "update REEL_KAZANIMLAR set kazanim_sirano = kazanim_sirano - 1 where kazanim_altkonuguid = @kazanim_altkonuguid and kazanim_konuguid=@kazanim_konuguid and kazanim_sirano > @eskisirano and kazanim_sirano <=@yenisirano";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@kazanim_altkonuguid", Tools.getguid(bc.kazanim_altkonuguid));
                        comm.Parameters.AddWithValue("@kazanim_konuguid", Tools.getguid(bc.kazanim_konuguid));
                        comm.Parameters.AddWithValue("@eskisirano", Tools.Tamsayi(oldsirano));
                        comm.Parameters.AddWithValue("@yenisirano", Tools.Tamsayi(bc.sirano));
                        comm.ExecuteNonQuery();
                    }
                    else
                    {
                        // Moving to a smaller or equal sirano: rows from the new position up to
                        // just before the old one each step forward by one. Example: old 5, new 2:
                        // rows at 2, 3 and 4 become 3, 4 and 5, leaving 2 free. With old equal to
                        // new, the range is empty and nothing moves.
                        comm.CommandText = "update REEL_KAZANIMLAR set kazanim_sirano = kazanim_sirano + 1 where kazanim_altkonuguid = @kazanim_altkonuguid and kazanim_sirano < @eskisirano and kazanim_sirano >=@yenisirano and kazanim_konuguid=@kazanim_konuguid";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@kazanim_altkonuguid", Tools.getguid(bc.kazanim_altkonuguid));
                        comm.Parameters.AddWithValue("@eskisirano", Tools.Tamsayi(oldsirano));
                        comm.Parameters.AddWithValue("@yenisirano", Tools.Tamsayi(bc.sirano));
                        comm.Parameters.AddWithValue("@kazanim_konuguid", Tools.getguid(bc.kazanim_konuguid));
                        comm.ExecuteNonQuery();
                    }

                    // Both shift ranges exclude the old position, so this row is not moved by the
                    // shift; its new sirano is written only by the Update below.
                    comm.CommandText = "select * from REEL_KAZANIMLAR with(nolock) where kazanim_guid=@kazanim_guid";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@kazanim_guid", Tools.getguid(bc.kazanim_guid));
                    ReelKazanimlari.ReadData(comm);


                    // These checks run after a shift has already executed. A refusal returns
                    // without commit, and disposing the connection rolls the shift back.
                    if (bc.kazanim_adi == null)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Kazanım Adını Giriniz";
                        return Dr;
                    }
                    if (bc.kazanim_uniteguid == null)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Ünite Seçiniz";
                        return Dr;
                    }
                    if (bc.kazanim_konuguid == null)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Konu Seçiniz";
                        return Dr;
                    }
                    // Every field is taken from bc, including sirano, which completes the move
                    // once Update succeeds.
                    ReelKazanimlari.kazanim_lastupdate = DateTime.Now;
                    ReelKazanimlari.kazanim_lastupuser = o.session.userid;
                    ReelKazanimlari.kazanim_adi = Tools.getstring(bc.kazanim_adi).ToUpper();
                    ReelKazanimlari.kazanim_kodu = Tools.getstring(bc.kazanim_kodu).ToUpper();
                    ReelKazanimlari.kazanim_uniteguid = Tools.getguid(bc.kazanim_uniteguid);
                    ReelKazanimlari.kazanim_konuguid = Tools.getguid(bc.kazanim_konuguid);
                    ReelKazanimlari.kazanim_altkonuguid = Tools.getguid(bc.kazanim_altkonuguid);
                    ReelKazanimlari.kazanim_sirano = Tools.Tamsayi(bc.sirano);
                    ReelKazanimlari.kazanim_dersguid = Tools.getguid(bc.kazanim_dersguid);
                    ReelKazanimlari.kazanim_sinifduzeyguid = Tools.getguid(bc.kazanim_sinifduzeyguid);
                    ReelKazanimlari.kazanim_akademikyil = Tools.getstring(bc.kazanim_akademikyil);
                    ReelKazanimlari.kazanim_bransguid = Tools.getguid(bc.kazanim_bransguid);
                    ReelKazanimlari.kazanim_guid = Tools.getguid(bc.kazanim_guid);




                    // Same result handling as the other write paths; the shift and this update are
                    // committed or rolled back together.
                    Dr = ReelKazanimlari.Update(comm);
                    if (!Dr.Basarili)
                    {
                        trans.Rollback();
                        Dr.Sonuc = "Güncelleme Hatası: " + Dr.Sonuc;

                        return Dr;
                    }
                    Dr.Sonuc = "Kayıt Başarılı";
                    Dr.Basarili = true;
                    trans.Commit();
                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
            }
            return Dr;

        }
        /// <summary>
        /// Dispatcher for the multi-list query. The remote branch calls
        /// api_1080/AltKonularaGoreKazanim with an empty argument list.
        /// </summary>
        public DefaultReturn AltKonularaGoreKazanim(List<string> uniteler, List<string> konular, List<string> altkonular)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                Dr = AltKonularaGoreKazanimlocal(uniteler, konular, altkonular);
            else
                Dr = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1080/AltKonularaGoreKazanim", new List<string>() { }, session, GetType().Name);

            return Dr;

        }
        public DefaultReturn AltKonularaGoreKazanimlocal(List<string> uniteler, List<string> konular, List<string> altkonular)
        {
            DefaultReturn Dr = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));


                    // Besides refusing empty selections, these checks protect the joins below.
                    // Joining an empty list leaves an empty string, and Remove(-1) on it would
                    // throw ArgumentOutOfRangeException.
                    if (uniteler.Count == 0)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Ünite Seçiniz";
                        return Dr;
                    }
                    if (konular.Count == 0)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Konu Seçiniz";
                        return Dr;
                    }


                    // Appends each id followed by a comma, then drops the last character. Example:
                    // a list of "a" and "b" builds "a,b," and then "a,b".
                    string x = "";
                    foreach (string konu in konular)
                    {
                        x += konu + ",";
                    }
                    x = x.Remove(x.Length - 1);

                    string y = "";
                    foreach (string unite in uniteler)
                    {
                        y += unite + ",";
                    }
                    y = y.Remove(y.Length - 1);


                    string z = "";
                    // The alt konu list is optional. When it is empty, z stays as initialised and
                    // that value is sent as @altkonular, with the Remove call skipped.
                    if (altkonular.Count > 0)
                    {
                        foreach (string altkonu in altkonular)
                        {
                            z += altkonu + ",";
                        }
                        z = z.Remove(z.Length - 1);
                    }



                    // Parameters are bound by name, so the order of the AddWithValue calls below
                    // need not follow the order in the exec text.
                    comm.CommandText = "exec evvavosp_1080_altkonularagorekazanimlar @ns,@ctrl,@userid,@uniteler,@konular,@altkonular";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@ns", "");
                    comm.Parameters.AddWithValue("@ctrl", Tools.getstring(GetType().Name));
                    comm.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    comm.Parameters.AddWithValue("@konular", Tools.getstring(x));
                    comm.Parameters.AddWithValue("@uniteler", Tools.getstring(y));
                    comm.Parameters.AddWithValue("@altkonular", Tools.getstring(z));

                    SqlDataAdapter myda = new SqlDataAdapter(comm);
                    DataTable myTable = new DataTable();
                    myda.Fill(myTable);
                    Dr.Basarili = true;
                    Dr.Sonuc = Tools.tojson(myTable);
                }
                catch (Exception ex)
                {
                    // Same missing-object mapping as ListeleLocal, applied to whatever the
                    // procedure call raises.
                    string ml = ex.Message;
                    bool isinvalid = ml.StartsWith("Invalid object name");
                    if (isinvalid)
                    {
                        Dr.Sonuc = "Kazanım Tanımlamalısınız ...";
                        Dr.Basarili = false;
                        Dr.Hatakodu = Hatakodlari.NoSp;
                    }
                    else
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = ex.ToString();
                    }

                }
            }
            return Dr;
        }
    }

}
