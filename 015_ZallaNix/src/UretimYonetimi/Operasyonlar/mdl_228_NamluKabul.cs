/*
 * Lists shipment headers through stored procedures and closes a chosen one. This completes what
 * mdl_227's KaydetLokal leaves open when its second phase does not run. Each public method checks
 * o.session.localdencalis, then either runs its Lokal method against the session's ERP database or
 * calls GetApiSonuc2 on the api_228 route. ListeleLokal and KabulListLokal hand procedure results
 * back as JSON in Sonuc. KaydetLokal then sets the chosen header's NakliyeDurumu to 1 and books
 * each given serial out of the transport depot and into the entry depot in one transaction. After
 * that, mdl_227's SeriNoKontrolLokal stops blocking those serials.
 */
using DalleDex.UretimYonetimi.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using System.Data;
using System.Data.SqlClient;
using DalleDex.Structure;
using TeldaRia.Utilities;


namespace ZallaNix.UretimYonetimi.Operasyonlar
{
    /// <summary>
    /// Works on the same REEL_NAMLU_TAKIP tables as mdl_227_NamluSevk but declares its own nested
    /// Evrak type, so a List&lt;Evrak&gt; built for one class cannot be passed to the other.
    /// </summary>
    public class mdl_228_NamluKabul : OrtakTanimlar.BaseModel
    {
        public mdl_228_NamluKabul(Oturum o, SessionUser session) : base(o, session)
        {

        }

        public DefaultReturn Listele(int KaynakDepo)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                Dr = ListeleLokal(KaynakDepo);
            }
            else
            {
                // KaynakDepo is forwarded to the remote route as a string.
                Dr = GetApiSonuc2(session.apipath + "apireel/api_228/Listele", new List<string>() { Tools.getstring(KaynakDepo) }, session, GetType().ToString());
            }

            return Dr;
        }/// <summary>
         /// Namlu takip işlemlerinde kabulda olması gereken evrakları getirir
         /// </summary>
         /// <param name="KaynakDepo">Valtavo depo olmalı</param>
        public DefaultReturn ListeleLokal(int KaynakDepo)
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
                    // The DataTable is serialized with Tools.tojson so Sonuc carries it as text;
                    // an empty table still reports success, and the current user's id goes to the
                    // procedure along with the depot.
                    cmd.CommandText = "exec dbo.reelsp_228_Listele @Userno,@KaynakDepo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Userno", o.session.userid);
                    cmd.Parameters.AddWithValue("@KaynakDepo", KaynakDepo);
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

        public DefaultReturn KabulList(int EvrakId)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                Dr = KabulListLokal(EvrakId);
            }
            else
            {
                Dr = GetApiSonuc2(session.apipath + "apireel/api_228/KabulList", new List<string>() { Tools.getstring(EvrakId) }, session, GetType().ToString());
            }

            return Dr;
        }/// <summary>
         /// Namlu takip işlemlerindeki kabulda olan evrakları getirir
         /// </summary>
         /// <param name="EvrakId">Namlu takip ID si</param>
        public DefaultReturn KabulListLokal(int EvrakId)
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
                    // EvrakId is a header id, the same value KaydetLokal below uses to find the
                    // header and stamp the detail rows.
                    cmd.CommandText = "exec dbo.reelsp_228_KabulList @Userno,@EvrakId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Userno", o.session.userid);
                    cmd.Parameters.AddWithValue("@EvrakId", EvrakId);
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


        public DefaultReturn Kaydet(List<Evrak> _dsevrak, int EvrakId)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                Dr = KaydetLokal(_dsevrak, EvrakId);
            }
            else
            {
                // Only local mode forwards the serial list and EvrakId; the remote route is called
                // with an empty argument list.
                Dr = GetApiSonuc2(session.apipath + "apireel/api_228/Kaydet", new List<string>(), session, GetType().ToString());
            }

            return Dr;
        }/// <summary>
         /// Namlu takipte Kabul edilen Evrakların Kabul edildiğini kaydeder
         /// </summary>
         /// <param name="_dsevrak">Seri No Listesi</param>
         /// <param name="EvrakId">Namlu takip ID</param>
        public DefaultReturn KaydetLokal(List<Evrak> _dsevrak, int EvrakId)
        {

            DefaultReturn Dr = new DefaultReturn();
            try
            {
                #region Eksik Parametre Kontrol
                // An empty list returns before any connection opens; a null list throws and comes
                // back as exception text.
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

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    REEL_NAMLU_TAKIP ReelNamluTakip = new REEL_NAMLU_TAKIP(cmd);
                    REEL_NAMLU_TAKIP_DETAY ReelNamluTakipDetay = new REEL_NAMLU_TAKIP_DETAY(cmd);



                    // From here on cmd carries the transaction, including the SELECT handed to
                    // ReadData.
                    SqlTransaction transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;


                    #region Head Update
                    // If no header with EvrakId is read, the status update is skipped, but the
                    // detail rows below are still inserted, using the depot values the header
                    // object then holds.
                    ReelNamluTakip.Temizle();
                    cmd.CommandText = "select  * from REEL_NAMLU_TAKIP WITH (NOLOCK) WHERE Id=@Id ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", EvrakId);
                    if (ReelNamluTakip.ReadData(cmd))
                    {

                        // Setting NakliyeDurumu to 1 takes the header out of SeriNoKontrolLokal's
                        // NakliyeDurumu = 0 filter, so its serials can go into a new shipment.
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
                    #endregion


                    #region SeriNo Cıkış Depo Stok Update

                    // The caller must pass the serials of this header, because the loop does not
                    // compare them with it. Each serial gets a -1 row at the header's
                    // NakliyeDeposu and a +1 row at its GirisDepoNo. Example with NakliyeDeposu 9,
                    // GirisDepoNo 7 and serials [A, B]: (A, 9, -1), (A, 7, +1), (B, 9, -1), (B, 7,
                    // +1).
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
                        ReelNamluTakipDetay.NamluTakipId = EvrakId;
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
                        ReelNamluTakipDetay.NamluTakipId = EvrakId;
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




                    // Commit runs only after every row succeeded; an exception skips it, and
                    // disposing the connection rolls the pending transaction back.
                    transaction.Commit();
                    Dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
            }
            return Dr;
        }

        public DefaultReturn Ekle(Evrak evrak)
        {
            DefaultReturn Dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                Dr = EkleLokal(evrak);
            }
            else
            {
                Dr = GetApiSonuc2(session.apipath + "apireel/api_228/Ekle", new List<string>(), session, GetType().ToString());
            }

            return Dr;
        }


        /// <summary>
        /// Reports success once the connection opens and the database switch goes through; a
        /// failure of either comes back as the exception text.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak)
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





        /// <summary>
        /// Row shape for a header list, with captions given by DisplayName; Sec is its only bool
        /// column.
        /// </summary>
        public class List
        {
            [DisplayName("Sec")]
            public bool Sec { get; set; }
            [DisplayName("Id")]
            public int Id { get; set; }
            [DisplayName("Depo")]
            public string Depo { get; set; }
            [DisplayName("Urun Sayısı")]
            public int Urun_Sayısı { get; set; }

            [DisplayName("Tarih")]
            public DateTime Tarih { get; set; }
            [DisplayName("Operasyon")]
            public string Operasyon { get; set; }
        }
        public class Evrak
        {

            [DisplayName("Seri No")]
            public string Serino { get; set; }

        }

        /// <summary>
        /// Row shape pairing a serial with a TeslimAlındı flag.
        /// </summary>
        public class SevkList
        {
            [DisplayName("Teslim Alındı")]
            public bool TeslimAlındı { get; set; }
            [DisplayName("Seri No")]
            public string Serino { get; set; }
        }
    }
}
