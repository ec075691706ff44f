/*
 * Records a shipment of serial-numbered items between depots, and serves the checks and lists that
 * go with it. Each public method reads o.session.localdencalis. When that converts to true, the
 * matching Lokal method runs SQL against the ERP database named in the session. Otherwise
 * GetApiSonuc2 calls the api_227 route under session.apipath, and its DefaultReturn is passed
 * back. KaydetLokal writes one REEL_NAMLU_TAKIP header and signed REEL_NAMLU_TAKIP_DETAY rows in
 * one transaction, leaving NakliyeDurumu at 0 unless the second phase runs; SeriNoKontrolLokal
 * refuses serials held in such open headers, and DeleteRowLokal deactivates a header with its
 * rows.
 */
using DalleDex.UretimYonetimi.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using System.Data;
using System.Data.SqlClient;
using DalleDex.Structure;
using TeldaRia.Utilities;


namespace ZallaNix.UretimYonetimi.Operasyonlar
{
   /// <summary>
   /// Every method returns a DefaultReturn: Basarili tells success, and Sonuc carries a message,
   /// exception text, a row id or a JSON table, depending on the method.
   /// </summary>
   public class mdl_227_NamluSevk : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Two sessions are in play: the methods read localdencalis, userid and erp.erpdbname from
        /// o.session, but apipath from the session passed here.
        /// </summary>
        public mdl_227_NamluSevk(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Only local mode forwards the serial list, depots and Operasyon; the remote route is
        /// called with an empty argument list.
        /// </summary>
        public DefaultReturn Kaydet(List<Evrak> _dsevrak, int KaynakDepo, int ValtavoDepo, int NakliyeDepo, string Operasyon)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                Dr = KaydetLokal(_dsevrak, KaynakDepo, ValtavoDepo, NakliyeDepo, Operasyon);
            }
            else
            {
                Dr = GetApiSonuc2(session.apipath + "apireel/api_227/Kaydet", new List<string>(), session, GetType().ToString());
            }

            return Dr;
        }

        /// <summary>
        /// After Commit, Basarili is set true while Sonuc still holds what the last Insert or
        /// Update returned. A failed Insert or Update rolls back and replaces Sonuc with a fixed
        /// message; an exception ends in the catch with its full text.
        /// </summary>
        public DefaultReturn KaydetLokal(List<Evrak> _dsevrak, int KaynakDepo, int ValtavoDepo, int NakliyeDepo, string Operasyon)
        {

            DefaultReturn Dr = new DefaultReturn();
            try
            {
                #region Eksik Parametre Kontrol
                // An empty list returns before a connection is opened, so this method creates no
                // header without detail rows; a null list throws here and comes back as exception
                // text.
                if (_dsevrak.Count == 0)
                {
                    Dr.Basarili = false;
                    Dr.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return Dr;
                }
                #endregion
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();
                    SqlCommand cmd = sqlConnection.CreateCommand();

                    // Every statement below runs in the ERP database named in the session, not in
                    // the one the connection string opens.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets every command on cmd run with no time limit.
                    cmd.CommandTimeout = 0;

                    // Both table helpers are built on this cmd, and each later Insert, Update and
                    // ReadData call is handed the same cmd again.
                    REEL_NAMLU_TAKIP ReelNamluTakip = new REEL_NAMLU_TAKIP(cmd);
                    REEL_NAMLU_TAKIP_DETAY ReelNamluTakipDetay = new REEL_NAMLU_TAKIP_DETAY(cmd);



                    // The transaction must be set on cmd before the first query, because ADO.NET
                    // refuses to execute a command on a connection with a pending local
                    // transaction unless the command carries it.
                    SqlTransaction transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;

                    #region mal Alımlı Mı ?
                    // The scalar function's result, converted with Tools.getbool, decides whether
                    // the second phase further down runs and moves the items on from NakliyeDepo
                    // into ValtavoDepo in this same call.
                    cmd.CommandText = "select  dbo.reelfn_227_SevkDepolar (@ValtavoDepo,@KaynakDepo) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ValtavoDepo", ValtavoDepo);
                    cmd.Parameters.AddWithValue("@KaynakDepo", KaynakDepo);
                    bool malAlımlımı = Tools.getbool(cmd.ExecuteScalar());
                    #endregion
                    #region INSERT NAMLU TAKİP

                    // The header sends goods from KaynakDepo towards ValtavoDepo through
                    // NakliyeDepo; NakliyeDurumu 0 is the open state that SeriNoKontrolLokal
                    // filters on and that the second phase here or mdl_228's KaydetLokal changes
                    // to 1.
                    ReelNamluTakip.CikisDepoNo = KaynakDepo;
                    ReelNamluTakip.GirisDepoNo = ValtavoDepo;
                    ReelNamluTakip.NakliyeDeposu = NakliyeDepo;
                    ReelNamluTakip.NakliyeDurumu = 0;
                    ReelNamluTakip.Operasyon = Operasyon;

                    // Tarih keeps only the calendar day, while CreatedDate keeps the full time
                    // stamp.
                    ReelNamluTakip.Tarih = DateTime.Now.Date;

                    ReelNamluTakip.CreatedDate = DateTime.Now;
                    ReelNamluTakip.CreatedBy = o.session.userid;
                    ReelNamluTakip.IsActive = true;
                    // On success the code reads Insert's Sonuc as the new header id; it becomes
                    // NamluId and is stamped on every detail row.
                    Dr = ReelNamluTakip.Insert(cmd);
                    if (Dr.Basarili == false)
                    {
                        // Rolling back here leaves no header behind, and the caller sees the fixed
                        // message instead of what Insert returned.
                        transaction.Rollback();
                        Dr.Basarili = false;
                        Dr.Sonuc = "Kayıt Yapılamadı";
                        return Dr;
                    }
                    int NamluId = Tools.Tamsayi(Dr.Sonuc);
                    #endregion

                    #region SeriNo Cıkış Depo Stok Update

                    // Detail rows are signed: Tip 1 rows carry Miktar -1 and Tip 0 rows carry +1,
                    // and each serial's rows are written in source-then-destination order.
                    foreach (Evrak dr in _dsevrak)
                    {

                        // This count runs inside the open transaction, so rows inserted earlier in
                        // this loop are counted too, and WITH (NOLOCK) also lets it see other
                        // sessions' uncommitted rows. For a list [A, A] where A has no active
                        // rows, the first A gets only the +1 row, and the second A finds 1 row and
                        // gets both.
                        cmd.CommandText = "select count(*) from REEL_NAMLU_TAKIP_DETAY WITH (NOLOCK) WHERE serino=@serino AND IsActive=1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@serino", dr.Serino);
                        int sayi = Tools.Tamsayi(cmd.ExecuteScalar());
                        #region SeriNoları update ET
                        // A serial with active rows gets a -1 row at CikisDepoNo before its +1 at
                        // the transport depot; a serial with none is only booked in. Example with
                        // KaynakDepo 5 and NakliyeDepo 9: a known serial gives (5, -1), (9, +1),
                        // and a new one gives just (9, +1).
                        if (sayi > 0)
                        {
                            // The same detail object is reused for every insert, so Temizle is
                            // called first and every field the row needs is set again.
                            ReelNamluTakipDetay.Temizle();
                            ReelNamluTakipDetay.CreatedDate = DateTime.Now;
                            ReelNamluTakipDetay.CreatedBy = o.session.userid;
                            ReelNamluTakipDetay.IsActive = true;
                            ReelNamluTakipDetay.Serino = dr.Serino;
                            ReelNamluTakipDetay.Tip = 1;
                            ReelNamluTakipDetay.Miktar = -1;
                            ReelNamluTakipDetay.NamluTakipId = NamluId;
                            ReelNamluTakipDetay.Depo = ReelNamluTakip.CikisDepoNo;
                            Dr = ReelNamluTakipDetay.Insert(cmd);
                            if (Dr.Basarili == false)
                            {
                                transaction.Rollback();
                                Dr.Basarili = false;
                                Dr.Sonuc = "Kayıt Yapılamadı";
                                return Dr;
                            }
                        }
                        #endregion
                        #region Insert Nakliye Depo Detay
                        // This +1 row at NakliyeDeposu is written for every serial, whatever the
                        // count above returned.
                        ReelNamluTakipDetay.Temizle();
                        ReelNamluTakipDetay.CreatedDate = DateTime.Now;
                        ReelNamluTakipDetay.CreatedBy = o.session.userid;
                        ReelNamluTakipDetay.IsActive = true;
                        ReelNamluTakipDetay.Serino = dr.Serino;
                        ReelNamluTakipDetay.Tip = 0;
                        ReelNamluTakipDetay.Miktar = 1;
                        ReelNamluTakipDetay.NamluTakipId = NamluId;
                        ReelNamluTakipDetay.Depo = ReelNamluTakip.NakliyeDeposu;
                        Dr = ReelNamluTakipDetay.Insert(cmd);
                        if (Dr.Basarili == false)
                        {
                            transaction.Rollback();
                            Dr.Basarili = false;
                            Dr.Sonuc = "Kayıt Yapılamadı";
                            return Dr;
                        }
                        #endregion
                    }

                    #endregion

                    #region Kabul Varsa

                    // Second phase: it re-reads the header just inserted, sets NakliyeDurumu to 1,
                    // and books each serial out of the transport depot and into GirisDepoNo under
                    // the same transaction. Continuing the example with ValtavoDepo 7, a known
                    // serial ends with (5, -1), (9, +1), (9, -1), (7, +1).
                    if (malAlımlımı)
                    {
                        cmd.CommandText = "select  * from REEL_NAMLU_TAKIP WITH (NOLOCK) WHERE Id=@Id ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Id", NamluId);
                        // If ReadData finds no row, the status update is skipped, but the movement
                        // rows below are still written.
                        if (ReelNamluTakip.ReadData(cmd))
                        {

                            ReelNamluTakip.NakliyeDurumu = 1;

                            Dr = ReelNamluTakip.Update(cmd);
                            if (Dr.Basarili == false)
                            {
                                transaction.Rollback();
                                Dr.Basarili = false;
                                Dr.Sonuc = "Kayıt Yapılamadı";
                                return Dr;
                            }
                        }

                        #region SeriNo Cıkış Depo Stok Update

                        foreach (Evrak dr in _dsevrak)
                        {
                            #region Çıkş Depo Detay Insert
                            ReelNamluTakipDetay.Temizle();
                            ReelNamluTakipDetay.CreatedDate = DateTime.Now;
                            ReelNamluTakipDetay.CreatedBy = o.session.userid;
                            ReelNamluTakipDetay.IsActive = true;
                            ReelNamluTakipDetay.Serino = dr.Serino;
                            ReelNamluTakipDetay.Tip = 1;
                            ReelNamluTakipDetay.Miktar = -1;
                            ReelNamluTakipDetay.NamluTakipId = NamluId;
                            // NakliyeDeposu here, and GirisDepoNo below, are taken from the header
                            // object after ReadData, not from the method's parameters.
                            ReelNamluTakipDetay.Depo = ReelNamluTakip.NakliyeDeposu;
                            Dr = ReelNamluTakipDetay.Insert(cmd);
                            if (Dr.Basarili == false)
                            {
                                transaction.Rollback();
                                Dr.Basarili = false;
                                Dr.Sonuc = "Kayıt Yapılamadı";
                                return Dr;
                            }
                            #endregion
                            #region Insert Giriş Depo Detay
                            ReelNamluTakipDetay.Temizle();
                            ReelNamluTakipDetay.CreatedDate = DateTime.Now;
                            ReelNamluTakipDetay.CreatedBy = o.session.userid;
                            ReelNamluTakipDetay.IsActive = true;
                            ReelNamluTakipDetay.Serino = dr.Serino;
                            ReelNamluTakipDetay.Tip = 0;
                            ReelNamluTakipDetay.Miktar = 1;
                            ReelNamluTakipDetay.NamluTakipId = NamluId;
                            ReelNamluTakipDetay.Depo = ReelNamluTakip.GirisDepoNo;
                            Dr = ReelNamluTakipDetay.Insert(cmd);
                            if (Dr.Basarili == false)
                            {
                                transaction.Rollback();
                                Dr.Basarili = false;
                                Dr.Sonuc = "Kayıt Yapılamadı";
                                return Dr;
                            }
                            #endregion
                        }
                        #endregion
                    }
                    #endregion



                    // Commit is reached only when every Insert and Update above succeeded. An
                    // exception before it skips Commit, and disposing the connection at the end of
                    // the using block rolls the open transaction back.
                    transaction.Commit();
                    Dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Sonuc gets ex.ToString(), so the caller receives the exception type, message and
                // stack trace as one string.
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
            }
            return Dr;
        }

        /// <summary>
        /// Local mode passes the serial and depot on; the remote route is called with an empty
        /// argument list.
        /// </summary>
        public DefaultReturn Ekle(Evrak evrak, int KaynakDepo)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                Dr = EkleLokal(evrak, KaynakDepo);
            }
            else
            {
                Dr = GetApiSonuc2(session.apipath + "apireel/api_227/Ekle", new List<string>(), session, GetType().ToString());
            }

            return Dr;
        }


        /// <summary>
        /// Asks the stored procedure reelsp_227_EkleyebilirMi whether the serial may be added for
        /// KaynakDepo. The procedure must return exactly one row with Basarili and Sonuc columns,
        /// and this method writes nothing itself.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak, int KaynakDepo)
        {

            DefaultReturn Dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();
                    SqlCommand cmd = sqlConnection.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;


                    #region Seri No Kontrol

                    #region Procedureyi Çağır
                    cmd.CommandText = "exec reelsp_227_EkleyebilirMi @SeriNo,@Depo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SeriNo", evrak.Serino);
                    cmd.Parameters.AddWithValue("@Depo", KaynakDepo);
                    DataTable dt = new DataTable();
                    // Fill runs on the connection already opened above, and no transaction is
                    // involved.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                    #endregion
                    // Zero rows and several rows both fail with the same fixed message; only a
                    // single row is looked at.
                    if (dt.Rows.Count != 1)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Procedure Bulunamadı!";
                    }
                    else if (Tools.getbool(dt.Rows[0]["Basarili"]) == false)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = Tools.getstring(dt.Rows[0]["Sonuc"]);
                    }
                    else
                    {
                        // On success no Sonuc is set.
                        Dr.Basarili = true;
                    }

                    #endregion

                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
                return Dr;
            }

            return Dr;
        }

        public DefaultReturn SeriNoKontrol(string Serino)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                Dr = SeriNoKontrolLokal(Serino);
            }
            else
            {
                // Unlike Kaydet and Ekle, this remote call forwards its argument, the serial as a
                // string.
                Dr = GetApiSonuc2(session.apipath + "apireel/api_227/SeriNoKontrol", new List<string>() { Tools.getstring(Serino) }, session, GetType().ToString());
            }

            return Dr;
        }

        /// <summary>
        /// Refuses a serial that still appears in an active header with NakliyeDurumu 0, meaning
        /// one written by KaydetLokal without its second phase and not yet closed by mdl_228's
        /// KaydetLokal. It opens no transaction and changes no rows.
        /// </summary>
        public DefaultReturn SeriNoKontrolLokal(string seriNo)
        {
            DefaultReturn Dr = new DefaultReturn();

            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();
                    SqlCommand cmd = sqlConnection.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_NAMLU_TAKIP ReelNamluTakip = new REEL_NAMLU_TAKIP(cmd);
                    REEL_NAMLU_TAKIP_DETAY ReelNamluTakipDetay = new REEL_NAMLU_TAKIP_DETAY(cmd);


                    // Only the header must be active, while detail rows match on Serino whatever
                    // their own IsActive. TOP 1 without ORDER BY returns the GirisDepoNo of any
                    // one matching header.
                    cmd.CommandText = @"SELECT  top 1 GirisDepoNo FROM  REEL_NAMLU_TAKIP_DETAY D WITH (NOLOCK)
INNER JOIN REEL_NAMLU_TAKIP T  ON T.Id=NamluTakipId  WHERE Serino=@Serino AND T.NakliyeDurumu=0 AND T.IsActive=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Serino", seriNo);
                    // A value above zero fails the check. For example, a serial in an open header
                    // whose GirisDepoNo is 12 gets a message naming depot 12.
                    int Giris = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (Giris > 0)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Seri Numarasının Durumu Nakliye Depoda Eklenemez ! " + Giris + "'Nolu  Depoyu Kontrol Ediniz  !";
                        return Dr;

                    }


                    Dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
                return Dr;
            }


            return Dr;
        }

        public DefaultReturn NakliyeDepoList(int Kaynak, int Valtavo)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                Dr = NakliyeDepoListLokal(Kaynak, Valtavo);
            }
            else
            {
                // Both depot numbers are sent to the remote route as strings, in Kaynak, Valtavo
                // order.
                Dr = GetApiSonuc2(session.apipath + "apireel/api_227/NakliyeDepoList", new List<string>() { Tools.getstring(Kaynak), Tools.getstring(Valtavo) }, session, GetType().ToString());
            }

            return Dr;
        }

        /// <summary>
        /// Returns whatever rows reelsp_227_NakliyeList yields for the current user and the two
        /// depots, serialized into Sonuc by Tools.tojson; an empty table still counts as success.
        /// </summary>
        public DefaultReturn NakliyeDepoListLokal(int Kaynak, int Valtavo)
        {

            DefaultReturn Dr = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();
                    SqlCommand cmd = sqlConnection.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_227_NakliyeList @Userno,@Kaynak,@Valtavo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Userno", o.session.userid);
                    cmd.Parameters.AddWithValue("@Kaynak", Kaynak);
                    cmd.Parameters.AddWithValue("@Valtavo", Valtavo);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    Dr.Basarili = true;
                    Dr.Sonuc = Tools.tojson(dt);

                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
                return Dr;
            }

            return Dr;
        }

        public DefaultReturn DeleteRow(int Id)
        {

            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                Dr = DeleteRowLokal(Id);
            }
            else
            {
                // This remote call passes the type's short Name, where the other methods pass the
                // full name from ToString.
                Dr = GetApiSonuc2(session.apipath + "apireel/api_227/DeleteRow", new List<string>() { Id.ToString() }, session, this.GetType().Name);
            }
            return Dr;
        }
        /// <summary>
        /// Soft-deletes a shipment: first the header, then every detail row whose NamluTakipId
        /// equals Id, is set to IsActive 0 with the current user and time. No transaction wraps the
        /// two updates, and no CommandTimeout is set, so the provider default applies. Affected-row
        /// counts are not read, so an Id that matches nothing still reports success.
        /// </summary>
        public DefaultReturn DeleteRowLokal(int Id)
        {

            DefaultReturn Dr = new DefaultReturn();

            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();
                    SqlCommand cmd = sqlConnection.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandText = " UPDATE REEL_NAMLU_TAKIP " +
                        "SET DeletedBy = @DeleteBY, DeletedDate = @DeletedDate, IsActive = 0 " +

                        " WHERE Id = @Id";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@DeleteBY", o.session.userid);
                    cmd.Parameters.AddWithValue("@DeletedDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@Id", Id);
                    cmd.ExecuteNonQuery();

                    // Deactivated detail rows drop out of KaydetLokal's active-row count, so a
                    // serial whose only rows were here is treated as new on its next shipment.
                    cmd.CommandText = "UPDATE REEL_NAMLU_TAKIP_DETAY " +
                        "SET IsActive = 0, DeletedBy = @DeleteBY, DeletedDate = @DeletedDate " +
                        " where NamluTakipId = @Id";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@DeleteBY", o.session.userid);
                    cmd.Parameters.AddWithValue("@DeletedDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@Id", Id);
                    cmd.ExecuteNonQuery();





                    Dr.Basarili = true;

                }
            }
            catch (Exception exp)
            {
                Dr.Basarili = false;
                Dr.Sonuc = exp.ToString();
                return Dr;
            }
            return Dr;
        }



        /// <summary>
        /// Carries one serial number; DisplayName sets the caption a data-bound grid shows for the
        /// column.
        /// </summary>
        public class Evrak
        {

            [DisplayName("Seri No")]
            public string Serino { get; set; }

        }


        /// <summary>
        /// Depot row whose two columns are marked Editable(false), so a bound grid keeps them
        /// read-only.
        /// </summary>
        public class Depolar
        {
            [DisplayName("Depo No")]
            [Editable(false)]
            public string DepoNo { get; set; }

            [DisplayName("Depo Adı")]
            [Editable(false)]
            public string DepoAdi { get; set; }
        }

        /// <summary>
        /// Operasyon code and name row, read-only in the same way as Depolar.
        /// </summary>
        public class Operasyon
        {
            [DisplayName("Operasyon Kodu")]
            [Editable(false)]
            public string OperasyonKodu { get; set; }

            [DisplayName("Operasyon Adı")]
            [Editable(false)]
            public string OperasyonAdi { get; set; }
        }
    }
}
