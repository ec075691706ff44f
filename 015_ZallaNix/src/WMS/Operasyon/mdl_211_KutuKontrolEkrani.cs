/*
 * Handles the quality check of serial numbers on a box screen. Each public operation reads the
 * session flag localdencalis and either runs its "Lokal" twin against SQL Server or forwards the
 * call to an api_211 endpoint under session.apipath. Each local variant opens its own connection
 * and switches to the ERP database named in the session. It then runs a stored procedure, a count
 * query or an entity insert, and reports through a DefaultReturn whose Basarili flag carries the
 * outcome and whose Sonuc carries the message. SeriNoKontrol, DurumKontrol and EkleLokal only
 * validate. REDLokal and OnaylaLokal each write one REEL_KALITE_KONTROL row, and KaydetLokal
 * writes a whole list inside a single transaction, possibly updating REEL_KUTUICERIK rows as well.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Media;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.OrtakTanimlar;
using DalleDex.Structure;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Every method depends on the o and session objects handed to the base constructor.
    /// o.session.localdencalis picks local or remote, o.connectionstring and
    /// o.session.erp.erpdbname pick the database, and o.session.userid stamps the rows that are
    /// written.
    /// </summary>
    public class mdl_211_KutuKontrolEkrani : BaseModel
    {
        public mdl_211_KutuKontrolEkrani(Oturum o, SessionUser session)
            : base(o, session)
        {

        }


        /// <summary>
        /// API Kodları
        /// </summary>

        #region Ekle
        /// <summary>
        /// Ekle
        /// </summary> 
        public DefaultReturn Ekle(Evrak evrak)
        {
            DefaultReturn dR = new DefaultReturn();
            // When the flag is true the check runs directly on SQL. Otherwise the result comes
            // back from the remote endpoint, and the caller reads either outcome the same way
            // through Basarili and Sonuc.
            if (Tools.getbool(o.session.localdencalis))
            {
                dR = EkleLokal(evrak);
            }
            else
            {
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_211/Ekle", new List<string> {}, session, GetType().ToString());
            }
            return dR;
        }
        /// <summary>
        /// Ekle
        /// </summary> 
        public DefaultReturn EkleLokal(Evrak evrak)
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                // The using block disposes the connection on every exit, including the early
                // returns inside it.
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // ChangeDatabase needs an open connection, so it must stay after Open. Every
                    // command below then runs against the ERP database instead of the one in the
                    // connection string.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets the command wait with no limit instead of the default 30
                    // seconds.
                    cmd.CommandTimeout = 0;
                    #region MyRegion
                    REEL_KALITE_KONTROL evraklar = new REEL_KALITE_KONTROL(cmd);

                    // The procedure decides whether the document may be added. Parameters bind by
                    // name, so the AddWithValue order need not match the exec list.
                    cmd.CommandText =
                        $"exec reelsp_211_EkleyebilirMi @seriNo,@sipGuid,@departmanKodu,@durum";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sipGuid", evrak.SipGuid);
                    cmd.Parameters.AddWithValue("@seriNo", evrak.Serino);
                    cmd.Parameters.AddWithValue("@departmanKodu", evrak.DepartmanKodu);
                    // Onay is cast to int so the enum reaches the procedure as its numeric value.
                    cmd.Parameters.AddWithValue("@durum", (int)evrak.Onay);

                    SqlDataAdapter a = new SqlDataAdapter(cmd);
                    DataTable dtdepartman = new DataTable();
                    a.Fill(dtdepartman);
                    // The procedure must return exactly one row. Zero rows or several rows both
                    // end here with a fixed message, and no column is read.
                    if (!(dtdepartman.Rows.Count == 1))
                    {
                        dR.Basarili = false;
                        dR.Sonuc = "Procedure Bulunamadı!";
                        return dR;
                    }

                    // The row's Basarili column holds the verdict. On false, the procedure's own
                    // Sonuc text is passed to the caller unchanged.
                    if (!Tools.getbool(dtdepartman.Rows[0]["Basarili"]))
                    {
                        dR.Basarili = false;
                        dR.Sonuc = Tools.getstring(dtdepartman.Rows[0]["Sonuc"]);
                        return dR;
                    }
                    #endregion
    


                    // Sonuc is not set on success, so callers should rely on Basarili alone.
                    dR.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a connection or SQL error, becomes a failed result. Its
                // Sonuc holds the full exception text with the stack trace.
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }
            return dR;
        }

        #endregion

        #region SeriNoKontrol
        /// <summary>
        /// Seri NO
        /// </summary> 
        public DefaultReturn SeriNoKontrol(string Serino, Guid SipGuid)
        {
            DefaultReturn dR = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dR = SeriNoKontrolLokal(Serino, SipGuid);
            }
            else
            {
                // Both arguments pass through Tools.getstring, so the Guid travels as text in the
                // string list the API call takes.
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_211/SeriNoKontrol", new List<string> { Tools.getstring(Serino), Tools.getstring(SipGuid) }, session, GetType().ToString());
            }
            return dR;
        }
        /// <summary>
        /// Seri NO
        /// </summary> 
        public DefaultReturn SeriNoKontrolLokal(string seriNo, Guid sipGuid)
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    // Counts the device movement rows for this serial whose master table code is 4
                    // and whose master uid is the order guid. With nolock the count reads without
                    // shared locks and can include uncommitted rows.
                    cmd.CommandText = "select  COUNT(*) FROM CIHAZ_HAREKETLERI with(nolock) where ChHar_SeriNo=@Serino and ChHar_master_tablo = 4 AND ChHar_master_uid=@SipGuid";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@Serino", seriNo);
                    cmd.Parameters.AddWithValue("@SipGuid", sipGuid);

                    // Tools.Tamsayi turns the scalar result into an int before the comparison.
                    int seriNoKontrol = Tools.Tamsayi(cmd.ExecuteScalar());
                    // Only zero fails, meaning the serial has no movement under this order. A
                    // count of 1, 3 or any other positive number passes.
                    if (seriNoKontrol == 0)
                    {
                        dR.Basarili = false;
                        dR.Sonuc = "Seri Numarası Po Numarasına Ait Degil!";
                        return dR;
                    }

                    dR.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }
            return dR;
        }
        #endregion

        #region DurumKontrol
        /// <summary>
        /// Seri NO
        /// </summary> 
        public DefaultReturn DurumKontrol(string Serino, string Isemri, string Departman, int Durum)
        {
            DefaultReturn dR = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dR = DurumKontrolLokal(Serino, Isemri, Departman, Durum);
            }
            else
            {
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_211/DurumKontrol", new List<string> { Tools.getstring(Serino), Tools.getstring(Isemri), Tools.getstring(Departman) }, session, GetType().ToString());
            }
            return dR;
        }
        /// <summary>
        /// Seri NO
        /// </summary> 
        public DefaultReturn DurumKontrolLokal(string Serino, string Isemri, string Departman, int Durum)
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    #region MyRegion
                    REEL_KALITE_KONTROL evraklar = new REEL_KALITE_KONTROL(cmd);
                    // Counts the quality-control rows that match the department, work order,
                    // serial and status together. A row for the same serial under another status
                    // does not count.
                    cmd.CommandText = "SELECT count(*) FROM REEL_KALITE_KONTROL with (nolock) where DepartmanKodu=@Departman  AND IsemriKodu=@Isemri AND Serino=@Serino and Durum=@Durum";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Serino", Serino);
                    cmd.Parameters.AddWithValue("@Isemri", Isemri);
                    cmd.Parameters.AddWithValue("@Departman", Departman);
                    cmd.Parameters.AddWithValue("@Durum", Durum);

                    int durumKontrol = Tools.Tamsayi(cmd.ExecuteScalar());
                    // Only a count of exactly 1 gives the "already checked" failure. A count of 0
                    // goes on to success.
                    if (durumKontrol == 1)
                    {
                        dR.Basarili = false;
                        dR.Sonuc = "Seri Numarası Kalite Kontrolü Yapılmış !";
                        return dR;
                    }
                    #endregion

                    dR.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }
            return dR;
        }
        #endregion

        #region RED
        /// <summary>
        /// RED
        /// </summary> 
        public DefaultReturn RED(string Serino, string Isemri, string Departman, string Aciklama, string HataKodu, string HataAciklama)
        {
            DefaultReturn dR = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                // The local path stores HataKodu and HataAciklama; see REDLokal for which argument
                // ends up in the Aciklama column.
                dR = REDLokal(Serino, Isemri, Departman, Aciklama, HataKodu, HataAciklama);
            }
            else
            {
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_211/SeriNoKontrol", new List<string> { Tools.getstring(Serino), Tools.getstring(Isemri), Tools.getstring(Departman), Tools.getstring(HataKodu), Tools.getstring(HataAciklama) }, session, GetType().ToString());
            }
            return dR;
        }
        /// <summary>
        /// RED
        /// </summary> 
        public DefaultReturn REDLokal(string Serino, string Isemri, string Departman, string Aciklama, string HataKodu,string HataAciklama)
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    #region MyRegion
                    REEL_KALITE_KONTROL evraklar = new REEL_KALITE_KONTROL(cmd);
                    // The entity is built on the same command, so Insert below runs on the ERP
                    // database selected above. Temizle is called before the fields are filled.
                    evraklar.Temizle();
                    // The Aciklama column receives HataAciklama, not the Aciklama argument. Isemri
                    // is not written here.
                    evraklar.Aciklama = HataAciklama;
                    evraklar.DepartmanKodu = Departman;
                    evraklar.HataKodu = HataKodu;
                    evraklar.Serino = Serino;
                    // The reject path stores Durum 1, while OnaylaLokal stores Durum 2 in the same
                    // table.
                    evraklar.Durum = 1;
                    evraklar.CreatedDate = DateTime.Now;
                    evraklar.CreatedBy = o.session.userid;
                    dR = evraklar.Insert(cmd);
                    // When Insert fails, its own Sonuc is replaced with a fixed message, so the
                    // detail it returned is lost to the caller.
                    if (dR.Basarili == false)
                    {
                        dR.Basarili = false;
                        dR.Sonuc = "Kayıt Yapılamadı";
                        return dR;
                    }
                    #endregion

                    dR.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }
            return dR;
        }
        #endregion

        #region Onayla
        /// <summary>
        /// Onayla
        /// </summary> 
        public DefaultReturn Onayla(string Serino, string Isemri, string Departman, string Aciklama, string HataKodu, string HataAciklama)
        {
            DefaultReturn dR = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                // Takes the same argument list as RED; the local variants differ only in the Durum
                // written and the description column source.
                dR = OnaylaLokal(Serino, Isemri, Departman, Aciklama, HataKodu, HataAciklama);
            }
            else
            {
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_211/SeriNoKontrol", new List<string> { Tools.getstring(Serino), Tools.getstring(Isemri), Tools.getstring(Departman),HataKodu.ToString(),HataAciklama.ToString() }, session, GetType().ToString());
            }
            return dR;
        }
        /// <summary>
        /// Onayla
        /// </summary> 
        public DefaultReturn OnaylaLokal(string Serino, string Isemri, string Departman, string Aciklama, string HataKodu, string HataAciklama)
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    #region MyRegion
                    REEL_KALITE_KONTROL evraklar = new REEL_KALITE_KONTROL(cmd);
                    evraklar.Temizle();
                    // Unlike REDLokal, the Aciklama argument itself goes into the description
                    // column.
                    evraklar.Aciklama = Aciklama;
                    evraklar.DepartmanKodu = Departman;
                    evraklar.HataKodu = HataKodu;
                    evraklar.Serino = Serino;
                    // Durum 2 separates these rows from the Durum 1 rows written by REDLokal.
                    evraklar.Durum = 2;
                    evraklar.CreatedDate = DateTime.Now;
                    evraklar.CreatedBy = o.session.userid;
                    dR = evraklar.Insert(cmd);
                    if (dR.Basarili == false)
                    {
                        dR.Basarili = false;
                        dR.Sonuc = "Kayıt Yapılamadı";
                        return dR;
                    }
                    #endregion

                    dR.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }
            return dR;
        }
        #endregion

        #region Kaydet
        /// <summary>
        /// Kaydet
        /// </summary> 
        public DefaultReturn Kaydet(List<Evrak> _dsevrak)
        {
            DefaultReturn dR = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dR = KaydetLokal(_dsevrak);
            }
            else
            {
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_211/Kaydet", new List<string> { }, session, GetType().ToString());
            }
            return dR;
        }
        /// <summary>
        /// Kaydet
        /// </summary> 
        public DefaultReturn KaydetLokal(List<Evrak> _dsevrak)
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                // An empty list is rejected before any connection opens. A null list throws on
                // Count and is turned into a failed result by the catch below.
                if (_dsevrak.Count == 0)
                {
                    dR.Basarili = false;
                    dR.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return dR;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    #region MyRegion
                    REEL_KALITE_KONTROL evraklar = new REEL_KALITE_KONTROL(cmd);
                    REEL_KUTUICERIK kutu_icerik = new REEL_KUTUICERIK(cmd);
                    // Stays false unless the last-department procedure reports success. It gates
                    // the box-content update for approved elements inside the loop.
                    bool departmanbasarili = false;
                    
                    // Only the first element's department is sent, and the answer applies to every
                    // element of the list.
                    cmd.CommandText = $"exec reelsp_211_SonDepartmanKontrolu @departmanKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@departmanKodu", _dsevrak[0].DepartmanKodu);
                    var adp4 = new SqlDataAdapter(cmd);
                    DataTable DtSonDepartmanKontrol = new DataTable();
                    adp4.Fill(DtSonDepartmanKontrol);
                    // As in EkleLokal, anything other than exactly one result row stops the save
                    // before any write happens.
                    if (!(DtSonDepartmanKontrol.Rows.Count == 1))
                    {
                        dR.Basarili = false;
                        dR.Sonuc = "reelsp_211_SonDepartmanKontrolu Procedure Bulunamadı!";
                        return dR;
                    }

                    // A false Basarili here is not an error. Saving continues, but no box-content
                    // row is updated.
                    if (Tools.getbool(DtSonDepartmanKontrol.Rows[0]["Basarili"]))
                    {
                        departmanbasarili = true;
                    }

                    // The transaction opens after the department check, so that read runs outside
                    // it. While a local transaction is open, SqlClient requires cmd.Transaction to
                    // be set on every command on this connection, and the entities reuse this same
                    // cmd for that reason.
                    var transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;
                    // Each element is validated, written and possibly applied to box content
                    // before the next one starts. A failure rolls back the earlier elements too:
                    // if the third of five fails, the rows for the first two are undone.
                    foreach (var evrak in _dsevrak)
                    {
                        // The parameter name @DeparmanKodu is spelled the same way in the exec
                        // text and in AddWithValue, so the two must stay in step.
                        cmd.CommandText =
                          $"exec reelsp_211_KaydedebilirMi @sipGuid,@seriNo,@Onay,@DeparmanKodu";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sipGuid", evrak.SipGuid);
                        cmd.Parameters.AddWithValue("@seriNo", evrak.Serino);
                        // Here Onay is passed as the enum value itself, not cast to int as in
                        // EkleLokal.
                        cmd.Parameters.AddWithValue("@Onay", evrak.Onay);
                        cmd.Parameters.AddWithValue("@DeparmanKodu", evrak.DepartmanKodu);

                        var adp = new SqlDataAdapter(cmd);
                        var dt = new DataTable();
                        adp.Fill(dt);
    
                        if (!(dt.Rows.Count == 1))
                        {
                            // Rollback happens before each early return, so nothing from the batch
                            // stays written once validation fails.
                            transaction.Rollback();
                            dR.Basarili = false;
                            dR.Sonuc = "Procedure Bulunamadı!";
                            return dR;
                        }

                        if (!Tools.getbool(dt.Rows[0]["Basarili"]))
                        {
                            transaction.Rollback();
                            dR.Basarili = false;
                            // The procedure's Sonuc text reaches the caller, and no later element
                            // is examined.
                            dR.Sonuc = Tools.getstring(dt.Rows[0]["Sonuc"]);
                            return dR;
                        }

                        evraklar.Temizle();
                        evraklar.DepartmanKodu = evrak.DepartmanKodu;
                        // The serial is right-trimmed only for storage. The procedure call and the
                        // box-content lookup use the untrimmed value.
                        evraklar.Serino = evrak.Serino.TrimEnd();
                        evraklar.SipGuid = evrak.SipGuid;
                        // Durum stores the numeric value of the approval enum, unlike the fixed 1
                        // or 2 written by REDLokal and OnaylaLokal.
                        evraklar.Durum = (int)evrak.Onay;
                        evraklar.CreatedDate = DateTime.Now;
                        evraklar.CreatedBy = o.session.userid;
                        evraklar.IsActive = true;
                        // With no reasons, one row is written. With reasons, one row is written
                        // per reason, identical except for HataKodu, so two reasons give two rows.
                        if (evrak.HataSebebi.Count == 0)
                        {
                            dR = evraklar.Insert(cmd);
                            if (dR.Basarili == false)
                            {
                                transaction.Rollback();
                                dR.Basarili = false;
                                dR.Sonuc = "Kayıt Yapılamadı";
                                return dR;
                            }
                        }
                        else
                        {
                            foreach (var HataSebeb  in evrak.HataSebebi)
                            {
                                // The same entity instance is reused, and only HataKodu changes
                                // between inserts in this inner loop.
                                evraklar.HataKodu = HataSebeb.uh_kod;
                                dR = evraklar.Insert(cmd);
                                if (dR.Basarili == false)
                                {
                                    transaction.Rollback();
                                    dR.Basarili = false;
                                    dR.Sonuc = "Kayıt Yapılamadı";
                                    return dR;
                                }
                            }
                        }


                        // Box content is touched only for elements approved with E, and only when
                        // the department check succeeded.
                        if (evrak.Onay == EvetHayir.E && departmanbasarili == true)
                        {
                            // Looks for the box-content row for this order and serial that is
                            // still at Durum 0. If ReadData finds none, the element is simply
                            // skipped with no error.
                            cmd.CommandText = $"select * from REEL_KUTUICERIK with(nolock) where sipguid=@sipGuid and serino=@seriNo and Durum=0";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sipGuid", evrak.SipGuid);
                            cmd.Parameters.AddWithValue("@seriNo", evrak.Serino);
                            if (kutu_icerik.ReadData(cmd))
                            {
                                // After Durum moves to 1, a later save of the same serial finds no
                                // Durum 0 row, so the update does not repeat.
                                kutu_icerik.Durum = 1;
                                kutu_icerik.lastupdate = DateTime.Now;
                                kutu_icerik.lastupuser = o.session.userid;
                                dR = kutu_icerik.Update(cmd);
                                if (dR.Basarili == false)
                                {
                                    transaction.Rollback();
                                    dR.Basarili = false;
                                    // A failed update undoes the whole batch, including this
                                    // element's quality rows.
                                    dR.Sonuc = "Kutu İçerik Güncelleme Yapılamadı!";
                                    return dR;
                                }
                            }
                        }
                    }

                    // Commit is reached only after every element has passed validation, insert
                    // and, where it applies, the update.
                    transaction.Commit();
                    #endregion

                    dR.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // An exception after BeginTransaction skips Commit. Disposing the connection then
                // ends the open transaction without committing it.
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }
            return dR;
        }
        #endregion


        /// <summary>
        /// One grid row on the screen. SipGuid, DepartmanKodu, Serino, Onay and HataSebebi feed the
        /// checks and KaydetLokal, while Sec, PoNumarası and Onaylandı are not read by the methods
        /// here.
        /// </summary>
        public class Evrak
        {
            [DisplayName("Sec")] public bool Sec { get; set; }
            /// <summary>
            /// Display(Order = -1) and DisplayName are component-model metadata that a bound grid
            /// can use for column labels and ordering.
            /// </summary>
            [DisplayName("Sipariş ID"), Display(Order = -1)] public Guid SipGuid { get; set; }
            [DisplayName("Departman Kodu"), Display(Order = -1)] public string DepartmanKodu { get; set; }
            [DisplayName("PO Numarası"), Display(Order = -1)] public string PoNumarası { get; set; }
            [DisplayName("Onay")] public EvetHayir Onay { get; set; }
            [DisplayName("Seri No")] public string Serino { get; set; }
            [DisplayName("Onay Durumu"), Editable(false)] public bool Onaylandı { get; set; }

            [DisplayName("Red Nedenleri")]
            public List<UretimHataSebebleri> HataSebebi { get; set; } = new List<UretimHataSebebleri>();
        }

        /// <summary>
        /// A reject reason shown beside each element. Only uh_kod is stored by KaydetLokal, as
        /// HataKodu, and uh_aciklama is never written.
        /// </summary>
        public class UretimHataSebebleri
        {
            [DisplayName("Hata Kodu"), Editable(false)] public string uh_kod { get; set; }

            [DisplayName("Hata Aciklama"), Editable(false)]
            public string uh_aciklama { get; set; }

        }

    }
}
