/*
 * Backs a screen where an operator picks a production order by its PO value, scans device serial
 * numbers, prints a serial label for each and later a label for the box that holds them. Each
 * operation comes as a pair. A dispatcher checks the session's localdencalis flag and either calls
 * its Lokal/Local twin or posts to an API path built from session.apipath. Each local method opens
 * its own connection, switches to the ERP database named in the session, and returns a
 * DefaultReturn: Basarili marks success, and Sonuc holds JSON, a user-facing Turkish message or
 * the exception text. YazdirLokal is the central step: it validates the serial against the order,
 * updates the box content row, may add a location movement and a barcode inside one transaction,
 * and then fetches the label data. The Koli* and SonKutu* methods read REEL_KUTUICERIK counts per
 * box to tell the screen when a box is complete, printed or should be shelved.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace ZallaNix.UretimYonetimi.Operasyonlar
{
    /// <summary>
    /// Holds no state of its own; every method works from the Oturum and SessionUser handed to the
    /// base class, and each call opens and disposes its own SQL connection.
    /// </summary>
    public class mdl_294_PO_SeriNoYazdirma : BaseModel
    {
        public mdl_294_PO_SeriNoYazdirma(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Row shape for the order grid. The column titled "Onay" holds Serino, SonKontrolOnay is
        /// marked not editable, and the order id, department and PO columns carry Display(Order =
        /// -1).
        /// </summary>
        public class Evrak
        {
            [DisplayName("Sec")]
            public bool Sec { get; set; }
            [DisplayName("Sipariş ID"), Display(Order = -1)]
            public Guid SipGuid { get; set; }
            [DisplayName("Departman Kodu"), Display(Order = -1)]
            public string DepartmanKodu { get; set; }
            [DisplayName("PO Numarası"), Display(Order = -1)]
            public string PoNumarası { get; set; }
            [DisplayName("Onay")]
            public string Serino { get; set; }
            [DisplayName("KONTROL"), Editable(false)]
            public bool SonKontrolOnay { get; set; }
        }
        /// <summary>
        /// Result shape that KoliKontrolLokal serializes to JSON. Message always carries the box
        /// barcode, and at most one of the two flags is true.
        /// </summary>
        public class KoliYazidirmaKontrol
        {
            public bool KoliYazdirilmismi { get; set; }
            public string Message { get; set; }
            public bool RafaKoyunuz { get; set; }
        }
        /// <summary>
        /// Row shape for the location join in SonKutuRafKontroluLokal. The property names match the
        /// Lokasyon and Serino column aliases, so the DataTable-to-JSON-to-list round trip fills
        /// them.
        /// </summary>
        public class SeriNoLakasyonKontrol
        {
            public string Serino { get; set; }
            public string Lokasyon { get; set; }
        }

        /// <summary>
        /// Unlike most dispatchers here, the remote branch sends the PO value as the single
        /// argument and passes the full type name from GetType().ToString().
        /// </summary>
        public DefaultReturn POnumarası(string POnumarası)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                df = POnumarasıLokal(POnumarası);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_294/POnumarası", new List<string>() { Tools.getstring(POnumarası) }, session, GetType().ToString());
            }
            return df;
        }
        /// <summary>
        /// Runs reelsp_182_Siparisler for the current user and PO value and returns its first
        /// result set as a JSON table. The result is never filtered here.
        /// </summary>
        public DefaultReturn POnumarasıLokal(string POnumarası)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                // The using block disposes the connection on every path, including the exception
                // path caught below.
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand komut = baglanti.CreateCommand();
                    // The connection string's database is not assumed to be the ERP one, so the
                    // switch happens before any command runs; the unqualified procedure and table
                    // names then resolve in the ERP database.
                    komut.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets ADO.NET wait without limit for the procedure.
                    komut.CommandTimeout = 0;
                    komut.CommandText = "exec reelsp_182_Siparisler @userid,@POnumarası";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@userid", o.session.userid);
                    komut.Parameters.AddWithValue("@POnumarası", POnumarası);
                    DataTable dt = new DataTable();
                    // DataTable.Load consumes only the first result set returned by the reader.
                    dt.Load(komut.ExecuteReader());
                    df.Basarili = true;
                    df.Sonuc = Tools.tojson(dt);
                    df.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Failures come back as Basarili false with the full exception text in Sonuc, so
                // callers must test Basarili before parsing Sonuc as JSON.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }

        /// <summary>
        /// The remote branch sends the order guid converted to a string through Tools.getstring.
        /// </summary>
        public DefaultReturn Listele(Guid sipGuid)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                df = ListeleLokal(sipGuid);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_294/Listele", new List<string>() { Tools.getstring(sipGuid) }, session, GetType().ToString());
            }
            return df;
        }
        /// <summary>
        /// Lists the rows of one order for the current user through reelsp_182_Listele and returns
        /// them as a JSON table.
        /// </summary>
        public DefaultReturn ListeleLokal(Guid sipGuid)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand komut = baglanti.CreateCommand();
                    komut.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    komut.CommandText = "exec dbo.reelsp_182_Listele @userId,@sipGuid";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@userId", o.session.userid);
                    komut.Parameters.AddWithValue("@sipGuid", sipGuid);
                    // The adapter uses the connection that is already open, so Fill leaves it open
                    // for the using block to close.
                    SqlDataAdapter adtr = new SqlDataAdapter(komut);
                    DataTable dt = new DataTable();
                    adtr.Fill(dt);
                    df.Sonuc = Tools.tojson(dt);
                    df.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }
        /// <summary>
        /// The local branch returns how many box content rows match this order and serial.
        /// </summary>
        public DefaultReturn KutuIcerikKontrol(Guid sipGuid, string seriNo)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                df = KutuIcerikKontrolLocal(sipGuid, seriNo);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_294_SiparisSeriNoYazdirma/KoliKontrolLokal", new List<string>() { }, session, GetType().Name);
            }
            return df;
        }
        /// <summary>
        /// Returns the count as text, so "0" means no REEL_KUTUICERIK row links this serial to the
        /// order yet. Basarili stays true either way.
        /// </summary>
        public DefaultReturn KutuIcerikKontrolLocal(Guid sipGuid, string seriNo)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand komut = baglanti.CreateCommand();
                    REEL_KUTUICERIK Kutuİcerik = new REEL_KUTUICERIK(komut);
                    komut.CommandTimeout = 0;
                    // The nolock hint reads without shared locks, so the count can include rows
                    // another session has not committed yet.
                    komut.CommandText = "select COUNT(*) from REEL_KUTUICERIK with (nolock) WHERE sipguid=@sipGuid AND serino=@seriNo";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@sipGuid", sipGuid);
                    // The serial is trimmed before matching; a null seriNo throws here and comes
                    // back as exception text.
                    komut.Parameters.AddWithValue("@seriNo", seriNo.Trim());
                    int sonuc = 0;
                    sonuc = Tools.Tamsayi(komut.ExecuteScalar());
                    df.Sonuc = sonuc.ToString();
                    df.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }
        /// <summary>
        /// The local branch validates, marks the serial printed and returns the label data for
        /// printing.
        /// </summary>
        public DefaultReturn Yazdir(Guid sipGuid, string seriNo)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                df = YazdirLokal(sipGuid, seriNo);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_294_SiparisSeriNoYazdirma/Yazdir", new List<string>() { }, session, GetType().Name);
            }
            return df;
        }
        /// <summary>
        /// Runs a fixed series of checks, and the first failure returns Basarili false with a
        /// message. The checks cover the serial, the order, the device movement, the
        /// print-permission procedure, the box content row and the quality state. Writes happen
        /// only inside the transaction opened later, and label data is fetched only after commit.
        /// </summary>
        public DefaultReturn YazdirLokal(Guid sipGuid, string seriNo)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                // Collects every result set of reelsp_185_yazdirBarkod; the whole set is
                // serialized into Sonuc at the end.
                DataSet ds = new DataSet();
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand komut = baglanti.CreateCommand();
                    komut.CommandTimeout = 0;
                    // Record objects whose constructors take komut are bound to this command, so
                    // their reads and writes share its connection and, later, its transaction.
                    BARKOD_TANIMLARI Bar_Table = new BARKOD_TANIMLARI();
                    STOKLAR stk_table = new STOKLAR();
                    PARTILOT prt_table = new PARTILOT();
                    STOK_SERINO_TANIMLARI serino_Table = new STOK_SERINO_TANIMLARI();
                    CIHAZ_HAREKETLERI Cih_ChHar_Table = new CIHAZ_HAREKETLERI();
                    SIPARISLER Sip_Table = new SIPARISLER();
                    REEL_KUTUICERIK Kutu_Ice_Table = new REEL_KUTUICERIK(komut);
                    REEL_KUTULAR kut_table = new REEL_KUTULAR(komut);
                    REEL_DEPOLAR dpl_table = new REEL_DEPOLAR(komut);
                    REEL_LOKASYON lok_table = new REEL_LOKASYON(komut);
                    REEL_LOKASYONHAREKETLERI lokm_table = new REEL_LOKASYONHAREKETLERI(komut);
                    // The command text and parameter are prepared before ReadData, which runs the
                    // prepared command; a failed read means the serial has no definition.
                    komut.CommandText = "SELECT * FROM STOK_SERINO_TANIMLARI with (nolock) where chz_serino=@seriNo";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@seriNo", seriNo);
                    if (serino_Table.ReadData(komut, o.session.erp.erpversiyon).Basarili == false)
                    {
                        df.Basarili = false;
                        df.Sonuc = "Geçersiz Seri No: " + Tools.getstring(seriNo);
                        return df;
                    }
                    // The order is loaded by its guid, and its sip_Guid is used below as the key
                    // for the box content lookup.
                    if (Sip_Table.ReadData(komut, o.session.erp.erpversiyon, Tools.getguid(sipGuid)).Basarili == false)
                    {
                        df.Basarili = false;
                        df.Sonuc = "Geçersiz PO Numarası!";
                        return df;
                    }
                    // Counts device movements recorded under this order for this serial; zero
                    // means the serial was never booked against the order, so printing is refused.
                    komut.CommandText = "SELECT COUNT(*) FROM CIHAZ_HAREKETLERI where ChHar_master_uid=@sipGuid AND ChHar_SeriNo=@seriNo";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@sipGuid", sipGuid);
                    komut.Parameters.AddWithValue("@seriNo", seriNo);
                    int SonucCihHar = 0;
                    SonucCihHar = Tools.Tamsayi(komut.ExecuteScalar());
                    if (SonucCihHar == 0)
                    {
                        df.Basarili = false;
                        df.Sonuc = "Seri Numarası " + seriNo + " PO Numarasına Ait Değildir!";
                        return df;
                    }
                    // reelsp_185_YazdirabilirMi must return exactly one row with Basarili and
                    // Sonuc columns; anything else is reported as a missing procedure.
                    komut.CommandText = "exec reelsp_185_YazdirabilirMi @sipGuid,@seriNo";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@sipGuid", Tools.getguid(sipGuid));
                    komut.Parameters.AddWithValue("@seriNo", seriNo);
                    SqlDataAdapter adtr = new SqlDataAdapter(komut);
                    DataTable dt = new DataTable();
                    adtr.Fill(dt);
                    if (dt.Rows.Count != 1)
                    {
                        df.Basarili = false;
                        df.Sonuc = "Yazdırma Procedure Bulunamadı!";
                        return df;
                    }
                    // When the procedure refuses, its own Sonuc text is passed to the caller
                    // unchanged.
                    if (Tools.getbool(dt.Rows[0]["Basarili"]) == false)
                    {
                        df.Basarili = false;
                        df.Sonuc = Tools.getstring(dt.Rows[0]["Sonuc"]);
                        return df;
                    }
                    // The transaction starts only after all read-only checks, so the earlier exits
                    // need no rollback and every exit from here on rolls back. SqlCommand requires
                    // its Transaction property to be set while the connection has a pending local
                    // transaction.
                    SqlTransaction trns = baglanti.BeginTransaction();
                    komut.Transaction = trns;
                    // The parameters use values from the loaded order and serial records rather
                    // than the raw inputs.
                    komut.CommandText = "select * from REEL_KUTUICERIK with (nolock) WHERE sipguid=@sipGuid AND serino=@seriNo";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@sipGuid", Sip_Table.sip_Guid);
                    komut.Parameters.AddWithValue("@seriNo", serino_Table.chz_serino);
                    // A serial without a box content row cannot be printed, so the transaction is
                    // undone.
                    if (Kutu_Ice_Table.ReadData(komut) == false)
                    {
                        trns.Rollback();
                        df.Basarili = false;
                        df.Sonuc = "Kutu İçerik Oluşturulmamış!";
                        return df;
                    }
                    // Durum 1 takes the update path and Durum 0 is rejected as not
                    // quality-checked. Any other value skips both branches and goes straight to
                    // the barcode step without touching the box content row.
                    if (Kutu_Ice_Table.Durum == 1)
                    {
                        // If any other row in the same box still has Durum 0, this row is moved to
                        // Durum 2.
                        komut.CommandText = "select  COUNT(*) from REEL_KUTUICERIK with (nolock) WHEre KutuRecno=@KutuRecno and Durum=0";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@KutuRecno", Kutu_Ice_Table.KutuRecno);
                        int SonucDurum = Tools.Tamsayi(komut.ExecuteScalar());
                        if (SonucDurum > 0)
                        {
                            Kutu_Ice_Table.Durum = 2;
                        }
                        // The total row count of the box is compared below with its count of rows
                        // already in state 2 or 3.
                        komut.CommandText = "select  COUNT(*) from REEL_KUTUICERIK with (nolock) WHEre KutuRecno=@KutuRecno ";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@KutuRecno", Kutu_Ice_Table.KutuRecno);
                        int SonucKutuBakiyesi = Tools.Tamsayi(komut.ExecuteScalar());

                        komut.CommandText = "select  COUNT(*) from REEL_KUTUICERIK with (nolock) WHEre KutuRecno=@KutuRecno and Durum in(2,3)";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@KutuRecno", Kutu_Ice_Table.KutuRecno);
                        int SonucKutuDurum = Tools.Tamsayi(komut.ExecuteScalar());
                        // This row is still stored with Durum 1, so a difference of 1 means it is
                        // the last row of the box outside 2/3. Example: 5 rows with 4 in 2 or 3
                        // gives 5 - 4 = 1, and the row becomes 2. With only 3 in 2 or 3 the
                        // difference is 2, and the row stays 1 unless the Durum 0 check above set
                        // it.
                        if (SonucKutuBakiyesi - SonucKutuDurum == 1)
                        {
                            Kutu_Ice_Table.Durum = 2;
                        }
                        // The row is stamped printed with the user and time and written back
                        // inside the transaction.
                        Kutu_Ice_Table.yazdirildi = true;
                        Kutu_Ice_Table.lastupuser = o.session.userid;
                        Kutu_Ice_Table.lastupdate = DateTime.Now;
                        Kutu_Ice_Table.Update(komut);
                        // This success flag can still be replaced by the Insert results further
                        // down.
                        df.Basarili = true;
                        JalmeRia.Params prm = new Params();
                        // The target depot is the user's DefaultDepo parameter under module 185;
                        // its text value is converted with Tools.Tamsayi before the lookup.
                        Params.Parametre Depparam = prm.ParametreOku(o, 185, o.session.userid, 0, enumarations.ParametreNo.DefaultDepo);
                        komut.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@depo_no", Tools.Tamsayi(Depparam.sonuc));
                        // An unknown depot number aborts the whole print and rolls back the box
                        // content update.
                        if (dpl_table.ReadData(komut) == false)
                        {
                            trns.Rollback();
                            df.Basarili = false;
                            df.Sonuc = "Depo Tanımı Gecersiz!";
                            return df;
                        }
                        // A location-tracked depot must name a waiting location, and that location
                        // must exist for this depot, because its ls_id is needed for the movement
                        // below.
                        if (dpl_table.depo_lokasyontakibi == true)
                        {
                            if (string.IsNullOrEmpty(dpl_table.depo_bekleyenlokasyon) == false)
                            {
                                komut.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                                komut.Parameters.Clear();
                                komut.Parameters.AddWithValue("@ls_depo", dpl_table.depo_no);
                                komut.Parameters.AddWithValue("@ls_lokasyon", dpl_table.depo_bekleyenlokasyon);
                                if (lok_table.ReadData(komut) == false)
                                {
                                    trns.Rollback();
                                    df.Basarili = false;
                                    df.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                    return df;
                                }
                            }
                            else
                            {

                                trns.Rollback();
                                df.Basarili = false;
                                df.Sonuc = "Lokasyon Takipli Depoda Giriş Lokasyonu Belitriniz !";
                                return df;
                            }
                        }
                        // Reached with this flag set only when lok_table was loaded successfully
                        // above.
                        if (dpl_table.depo_lokasyontakibi == true)
                        {
                            ZallaNix.MIKRO.MDL.MDL_LOKASYON mdl_lok = new MIKRO.MDL.MDL_LOKASYON();
                            // Asks how much of this serial already sits in the waiting location of
                            // this depot as of today.
                            decimal Miktar = Tools.getdeci(mdl_lok.DepodakiMiktar(Oturum.o, dpl_table.depo_bekleyenlokasyon, serino_Table.chz_stok_kodu, "", 0, serino_Table.chz_serino, 0,
                                    0, Tools.Tamsayi(dpl_table.depo_no), DateTime.Now.Date, "", ""));
                            // A movement is added only when that quantity is zero, so printing the
                            // same serial again does not put a second unit into the location.
                            if (Miktar == decimal.Zero)
                            {
                                lokm_table.Temizle();
                                lokm_table.lsh_tarih = DateTime.Now.Date;
                                lokm_table.lsh_barkod = serino_Table.chz_serino;
                                lokm_table.lsh_beden = 0;
                                lokm_table.lsh_createdate = DateTime.Now;
                                lokm_table.lsh_createuser = o.session.userid;
                                lokm_table.lsh_depono = dpl_table.depo_no;
                                lokm_table.lsh_evraktipi = 6;
                                lokm_table.lsh_guid = Guid.NewGuid();
                                lokm_table.lsh_harekettipi = 0;
                                lokm_table.lsh_lokasyonid = lok_table.ls_id;
                                // Each movement books exactly one unit of the serial, with no
                                // colour, size, batch or lot.
                                lokm_table.lsh_miktar = 1;
                                lokm_table.lsh_renk = 0;
                                lokm_table.lsh_serino = serino_Table.chz_serino;
                                lokm_table.lsh_skt = DateTime.Now.Date;
                                lokm_table.lsh_sthguid = Guid.Empty;
                                lokm_table.lsh_stokkodu = serino_Table.chz_stok_kodu;
                                lokm_table.lsh_tarih = DateTime.Now.Date;
                                lokm_table.lsh_parti = string.Empty;
                                lokm_table.lsh_lot = 0;
                                // df takes the Insert result; on failure the message is replaced
                                // and the transaction is undone.
                                df = lokm_table.Insert(komut);
                                if (df.Basarili == false)
                                {
                                    trns.Rollback();
                                    df.Basarili = false;
                                    df.Sonuc = "Lokasyon Hareketi Yapılamadı !";
                                    return df;
                                }
                            }
                        }

                    }
                    else if (Kutu_Ice_Table.Durum == 0)
                    {
                        // A serial whose box content row is still in Durum 0 cannot be printed.
                        trns.Rollback();
                        df.Basarili = false;
                        df.Sonuc = "Kalite Kontrol Yapılmamış!";
                        return df;
                    }
                    // Looks up a barcode record whose code equals the serial. This runs for every
                    // Durum except 0, including values other than 1.
                    komut.CommandText = "SELECT * FROM BARKOD_TANIMLARI  with(NOLOCK) where bar_kodu=@bar_kodu";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@bar_kodu", seriNo);
                    if (Bar_Table.ReadData(komut, o.session.erp.erpversiyon).Basarili == false)
                    {
                        // When no barcode exists, a new one is built with the serial as both
                        // barcode and serial link and the stock code taken from the serial
                        // definition.
                        Bar_Table.Temizle();
                        Bar_Table.bar_fileid = 15;
                        Bar_Table.bar_create_user = o.session.erp.erpuserno;
                        Bar_Table.bar_create_date = DateTime.Now;
                        Bar_Table.bar_lastup_date = DateTime.Now;
                        Bar_Table.bar_lastup_user = o.session.erp.erpuserno;
                        Bar_Table.bar_baglantitipi = 3;
                        Bar_Table.bar_barkodtipi = 101;
                        Bar_Table.bar_stokkodu = serino_Table.chz_stok_kodu;
                        Bar_Table.bar_partikodu = "";
                        Bar_Table.bar_lotno = 0;
                        Bar_Table.bar_kodu = seriNo;
                        Bar_Table.bar_serino_veya_bagkodu = seriNo;
                        Bar_Table.bar_Guid = Guid.NewGuid();
                        // On a failed insert the Insert result itself is returned after rollback,
                        // so its own message reaches the caller.
                        df = Bar_Table.Insert(komut, o);
                        if (df.Basarili == false)
                        {
                            trns.Rollback();
                            return df;
                        }
                    }
                    // Commit happens before the label query, so a failure in
                    // reelsp_185_yazdirBarkod returns exception text even though the updates above
                    // are already saved.
                    trns.Commit();
                    // The label procedure receives the user id and the raw order guid and serial
                    // inputs.
                    komut.CommandText = "exec reelsp_185_yazdirBarkod @userId,@sipGuid,@seriNo";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@userId", o.session.userid);
                    komut.Parameters.AddWithValue("@sipGuid", sipGuid);
                    komut.Parameters.AddWithValue("@seriNo", seriNo);
                    SqlDataAdapter Yazd = new SqlDataAdapter(komut);
                    Yazd.Fill(ds);
                    df.Basarili = true;
                    // Sonuc carries all result sets as one JSON DataSet for the printing side.
                    df.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            ;
            return df;
        }

        /// <summary>
        /// The local branch returns the print profile selected for this order and printer name.
        /// </summary>
        public DefaultReturn GetPrintProfile(Guid sipGuid, string printName)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                df = GetPrintProfileLocal(sipGuid, printName);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_294_SiparisSeriNoYazdirma/FormAyarGetirLokal", new List<string>() { }, session, GetType().Name);
            }
            return df;
        }
        /// <summary>
        /// Reads the profile row from reelsp_185_GetPrintProfile. It converts the row through
        /// Tools.DatatabletoClass into a PrintProfile and re-serializes it, so only properties that
        /// PrintProfile declares reach Sonuc.
        /// </summary>
        public DefaultReturn GetPrintProfileLocal(Guid sipGuid, string printName)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand komut = baglanti.CreateCommand();
                    komut.CommandTimeout = 0;
                    // The procedure receives the order guid, the printer name and the user id in
                    // that order.
                    komut.CommandText = "exec reelsp_185_GetPrintProfile @sipGuid,@printName,@userId";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@SipGuid", sipGuid);
                    komut.Parameters.AddWithValue("@printName", printName);
                    komut.Parameters.AddWithValue("@UserId", o.session.userid);
                    SqlDataAdapter adtr = new SqlDataAdapter(komut);
                    DataTable dt = new DataTable();
                    adtr.Fill(dt);
                    PrintProfile prfl = JsonConvert.DeserializeObject<PrintProfile>(Tools.DatatabletoClass(dt));
                    df.Sonuc = Tools.tojson(prfl);
                    df.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }
        /// <summary>
        /// The local branch reports whether the serial's box is ready to print, already printed, or
        /// waiting to be shelved.
        /// </summary>
        public DefaultReturn KoliKontrol(Guid sipGuid, string seriNo)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                df = KoliKontrolLokal(sipGuid, seriNo);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/KoliKontrolLokal", new List<string>() { }, session, GetType().Name);
            }
            return df;
        }
        /// <summary>
        /// Resolves the serial to its box content row, then to its box by KutuRecno, and classifies
        /// the box by how many of its rows still have Durum 0.
        /// </summary>
        public DefaultReturn KoliKontrolLokal(Guid sipGuid, string seriNo)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                DataSet ds = new DataSet();
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand komut = baglanti.CreateCommand();
                    komut.CommandTimeout = 0;
                    BARKOD_TANIMLARI Bar_Table = new BARKOD_TANIMLARI();
                    STOKLAR stk_table = new STOKLAR();
                    PARTILOT prt_table = new PARTILOT();
                    STOK_SERINO_TANIMLARI serino_Table = new STOK_SERINO_TANIMLARI();
                    CIHAZ_HAREKETLERI Cih_ChHar_Table = new CIHAZ_HAREKETLERI();
                    SIPARISLER Sip_Table = new SIPARISLER();
                    REEL_KUTUICERIK Kutu_Ice_Table = new REEL_KUTUICERIK(komut);
                    REEL_KUTULAR kut_table = new REEL_KUTULAR(komut);
                    KoliYazidirmaKontrol KutuKontrol = new KoliYazidirmaKontrol();
                    // A serial with no box content row for this order stops here with Basarili
                    // false.
                    komut.CommandText = "select * from REEL_KUTUICERIK with(NOLOCK) WHERE sipguid=@sipGuid AND serino=@seriNo";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@sipGuid", sipGuid);
                    komut.Parameters.AddWithValue("@seriNo", seriNo);
                    if (Kutu_Ice_Table.ReadData(komut) == false)
                    {
                        df.Basarili = false;
                        df.Sonuc = "Kutu İçerik Oluşturulmamış!";
                        return df;
                    }
                    // A missing box record gives "Kutu Bulunamadı" with Basarili false.
                    if (kut_table.ReadData(komut, Kutu_Ice_Table.KutuRecno) == true)
                    {
                        komut.CommandText = "select  COUNT(*) from REEL_KUTUICERIK with (nolock) WHEre KutuRecno=@KutuRecno and Durum=0";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@KutuRecno", Kutu_Ice_Table.KutuRecno);
                        int SonucDurum = Tools.Tamsayi(komut.ExecuteScalar());
                        // With no Durum 0 rows left, the box's own yazdirildi flag decides
                        // KoliYazdirilmismi, and RafaKoyunuz stays false.
                        if (SonucDurum == 0)
                        {
                            if (kut_table.yazdirildi == false)
                            {
                                KutuKontrol.KoliYazdirilmismi = false;
                                KutuKontrol.RafaKoyunuz = false;
                                KutuKontrol.Message = kut_table.KutuBarkodu;
                            }
                            else
                            {
                                KutuKontrol.KoliYazdirilmismi = true;
                                KutuKontrol.RafaKoyunuz = false;
                                KutuKontrol.Message = kut_table.KutuBarkodu;
                            }
                        }
                        else
                        {
                            // Any row still in Durum 0 means the box is incomplete: RafaKoyunuz is
                            // true and KoliYazdirilmismi false. Example: 2 rows in Durum 0 give
                            // RafaKoyunuz true whatever the box's printed flag says.
                            KutuKontrol.KoliYazdirilmismi = false;
                            KutuKontrol.RafaKoyunuz = true;
                            KutuKontrol.Message = kut_table.KutuBarkodu;
                        }
                        // All classified outcomes return Basarili true; the screen reads the flags
                        // from the JSON.
                        df.Sonuc = Tools.tojson(KutuKontrol);
                        df.Basarili = true;
                    }
                    else
                    {
                        df.Sonuc = "Kutu Bulunamadı";
                        df.Basarili = false;
                    }

                }

            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            ;
            return df;
        }
        /// <summary>
        /// The local branch decides whether the scanned serial's box is fully processed and, if so,
        /// where its other serials are located.
        /// </summary>
        public DefaultReturn SonKutuRafKontrolu(string PO, string SeriNo)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                df = SonKutuRafKontroluLokal(PO, SeriNo);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_294_SiparisSeriNoYazdirma/SonKutuRafKontrolu", new List<string>() { }, session, GetType().Name);
            }
            return df;
        }
        /// <summary>
        /// PO must hold the order guid as text, because it is converted with Tools.getguid. A
        /// serial with no box content row returns success with an empty Sonuc.
        /// </summary>
        public DefaultReturn SonKutuRafKontroluLokal(string PO, string SeriNo)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                DataSet ds = new DataSet();
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand komut = baglanti.CreateCommand();
                    komut.CommandTimeout = 0;
                    BARKOD_TANIMLARI Bar_Table = new BARKOD_TANIMLARI();
                    STOKLAR stk_table = new STOKLAR();
                    PARTILOT prt_table = new PARTILOT();
                    STOK_SERINO_TANIMLARI serino_Table = new STOK_SERINO_TANIMLARI();
                    CIHAZ_HAREKETLERI Cih_ChHar_Table = new CIHAZ_HAREKETLERI();
                    SIPARISLER Sip_Table = new SIPARISLER();
                    REEL_KUTUICERIK Kutu_Ice_Table = new REEL_KUTUICERIK(komut);
                    REEL_KUTULAR kut_table = new REEL_KUTULAR(komut);
                    KoliYazidirmaKontrol KutuKontrol = new KoliYazidirmaKontrol();
                    komut.CommandText = "select  * from REEL_KUTUICERIK with (nolock) WHERE sipguid=@sipguid AND serino=@serino ";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@sipguid", Tools.getguid(PO));
                    komut.Parameters.AddWithValue("@serino", SeriNo);
                    // When no row matches, the method falls through to the success return below.
                    if (Kutu_Ice_Table.ReadData(komut) == true)
                    {
                        // The total row count of the box is compared with its count of rows in
                        // state 2 or 3.
                        komut.CommandText = "select  COUNT(*) from REEL_KUTUICERIK with (nolock) WHEre KutuRecno=@KutuRecno ";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@KutuRecno", Kutu_Ice_Table.KutuRecno);
                        int SonucKutuBakiyesi = Tools.Tamsayi(komut.ExecuteScalar());

                        komut.CommandText = "select  COUNT(*) from REEL_KUTUICERIK with (nolock) WHEre KutuRecno=@KutuRecno and Durum in(2,3)";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@KutuRecno", Kutu_Ice_Table.KutuRecno);
                        int SonucKutuDurum = Tools.Tamsayi(komut.ExecuteScalar());
                        // Only a box whose rows are all in 2 or 3 is reported. Example: 4 rows
                        // with 4 in 2/3 lists the locations, while 4 rows with 3 in 2/3 returns
                        // plain success.
                        if (SonucKutuBakiyesi == SonucKutuDurum)
                        {

                            DataTable dt = new DataTable();
                            // Joins the other serials of the same box barcode to their location
                            // movements. HAVING SUM > 0 keeps only location and serial pairs with
                            // a positive net quantity, and a serial held in two locations appears
                            // once per location.
                            komut.CommandText = @"select  L.ls_lokasyon AS Lokasyon,K.serino AS Serino from REEL_KUTUICERIK K with (nolock) 
inner join REEL_LOKASYONHAREKETLERI LH  with(nolock)  ON LH.lsh_serino = K.serino
inner join REEL_LOKASYON L with(nolock) on L.ls_id = LH.lsh_lokasyonid where K.KutuBarkodu = @KutuBarkodu AND  K.serino!=@serino

group by L.ls_lokasyon,K.serino
having SUM(LH.lsh_miktar)>0 
";
                            komut.Parameters.Clear();
                            komut.Parameters.AddWithValue("@KutuBarkodu", Kutu_Ice_Table.KutuBarkodu);
                            komut.Parameters.AddWithValue("@serino", SeriNo);
                            SqlDataAdapter adtr = new SqlDataAdapter(komut);
                            adtr.Fill(dt);
                            // A full box whose other serials hold no stock anywhere is reported as
                            // an invalid box.
                            if (dt.Rows.Count > 0 == false)
                            {
                                df.Basarili = false;
                                df.Sonuc = "Geçersiz Kutu!";
                                return df;
                            }

                            // Round-trips the table through JSON so the column aliases fill the
                            // SeriNoLakasyonKontrol properties.
                            List<SeriNoLakasyonKontrol> SeriNoLakasyonListesi = JsonConvert.DeserializeObject<List<SeriNoLakasyonKontrol>>(Tools.tojson(dt));
                            StringBuilder stb = new StringBuilder();
                            stb.AppendLine("[Seri Numarasina Ait Diger Serilerin Lokasyonları]");
                            foreach (var item in SeriNoLakasyonListesi)
                            {
                                stb.AppendLine("Seri Numarası: " + item.Serino + " Lakasyon : " + item.Lokasyon.ToString());
                            }
                            df.Sonuc = stb.ToString();
                            // The location list goes back with Basarili false, so the caller shows
                            // it as a message instead of treating the box as done.
                            df.Basarili = false;
                            return df;
                        }
                        df.Basarili = true;
                        return df;
                    }
                    // No matching box content row also counts as success.
                    df.Basarili = true;
                    return df;
                }

            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            ;
            return df;
        }
        /// <summary>
        /// The local branch tells whether every serial in the scanned serial's box has been
        /// printed.
        /// </summary>
        public DefaultReturn KoliTamamlandıKontrol(string PO, string SeriNo)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                df = KoliTamamlandıKontrolLokal(PO, SeriNo);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_294_SiparisSeriNoYazdirma/KoliKontrolLokal", new List<string>() { }, session, GetType().Name);
            }
            return df;
        }
        /// <summary>
        /// Success with the completion message means the box can be closed; success with an empty
        /// Sonuc means rows are still unprinted, so callers must check Sonuc and not Basarili.
        /// </summary>
        public DefaultReturn KoliTamamlandıKontrolLokal(string PO, string SeriNo)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                DataSet ds = new DataSet();
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand komut = baglanti.CreateCommand();
                    komut.CommandTimeout = 0;
                    BARKOD_TANIMLARI Bar_Table = new BARKOD_TANIMLARI();
                    STOKLAR stk_table = new STOKLAR();
                    PARTILOT prt_table = new PARTILOT();
                    STOK_SERINO_TANIMLARI serino_Table = new STOK_SERINO_TANIMLARI();
                    CIHAZ_HAREKETLERI Cih_ChHar_Table = new CIHAZ_HAREKETLERI();
                    SIPARISLER Sip_Table = new SIPARISLER();
                    REEL_KUTUICERIK Kutu_Ice_Table = new REEL_KUTUICERIK(komut);
                    REEL_KUTULAR kut_table = new REEL_KUTULAR(komut);
                    // Counts unprinted rows across every box barcode that holds this serial under
                    // this order. If the serial has no box content row, the subquery is empty and
                    // the count is 0.
                    komut.CommandText = "select COUNT(*) from REEL_KUTUICERIK with (nolock) where KutuBarkodu in (select  KutuBarkodu from REEL_KUTUICERIK with(nolock) where sipguid= @sipguid and serino = @serino) and yazdirildi = 0 ";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@sipguid", Tools.getguid(PO));
                    komut.Parameters.AddWithValue("@serino", SeriNo);
                    int sonuc = Tools.Tamsayi(komut.ExecuteScalar());
                    // Zero unprinted rows, including that no-row case, returns the completion
                    // message.
                    if (sonuc == 0)
                    {
                        df.Basarili = true;
                        df.Sonuc = "Kutulama Tamamlanmıştır.Kutulayınız.!";
                        return df;
                    }
                    // Unprinted rows remain, so success is returned with Sonuc left empty.
                    df.Basarili = true;
                }

            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            ;
            return df;
        }
        /// <summary>
        /// The local branch marks the box printed and returns its label data.
        /// </summary>
        public DefaultReturn KoliYazdildi(string KoliBarkodu)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                df = KoliYazdildiLokal(KoliBarkodu);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_294_SiparisSeriNoYazdirma/KoliKontrolLokal", new List<string>() { }, session, GetType().Name);
            }
            return df;
        }
        /// <summary>
        /// Loads the box by barcode, stamps it printed, then fetches the box label data. No
        /// transaction is used, so the printed flag stays saved even if the label procedure fails.
        /// </summary>
        public DefaultReturn KoliYazdildiLokal(string KoliBarkodu)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                DataSet ds = new DataSet();
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand komut = baglanti.CreateCommand();
                    komut.CommandTimeout = 0;
                    BARKOD_TANIMLARI Bar_Table = new BARKOD_TANIMLARI();
                    STOKLAR stk_table = new STOKLAR();
                    PARTILOT prt_table = new PARTILOT();
                    STOK_SERINO_TANIMLARI serino_Table = new STOK_SERINO_TANIMLARI();
                    CIHAZ_HAREKETLERI Cih_ChHar_Table = new CIHAZ_HAREKETLERI();
                    SIPARISLER Sip_Table = new SIPARISLER();
                    REEL_KUTUICERIK Kutu_Ice_Table = new REEL_KUTUICERIK(komut);
                    REEL_KUTULAR kut_table = new REEL_KUTULAR(komut);
                    // An unknown box barcode returns Basarili false before anything is written.
                    komut.CommandText = "select * from REEL_KUTULAR with (nolock) where KutuBarkodu=@KutuBarkodu";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@KutuBarkodu", KoliBarkodu);
                    if (kut_table.ReadData(komut) == false)
                    {
                        df.Basarili = false;
                        df.Sonuc = "Kutu Kaydı Bulunamadı!";
                        return df;
                    }
                    // The printed flag, user and time are written back before the label query
                    // runs.
                    kut_table.yazdirildi = true;
                    kut_table.lastupuser = o.session.userid;
                    kut_table.lastupdate = DateTime.Now;
                    kut_table.Update(komut);
                    // reelsp_185_KoliYazdirBarkod receives the user id and the box barcode; all
                    // its result sets go back as one JSON DataSet.
                    komut.CommandText = "exec reelsp_185_KoliYazdirBarkod @userId,@kutuBarkodu";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@userId", o.session.userid);
                    komut.Parameters.AddWithValue("@kutuBarkodu", KoliBarkodu);
                    SqlDataAdapter Yazd = new SqlDataAdapter(komut);
                    Yazd.Fill(ds);
                    df.Basarili = true;
                    df.Sonuc = Tools.tojson(ds);
                    return df;
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            ;
            return df;
        }
        /// <summary>
        /// The remote branch sends the PO value as its only argument and passes the full type name.
        /// </summary>
        public DefaultReturn PoNumarasıKontrol(string PONumarası)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                df = PoNumarasıKontrolLokal(PONumarası);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_294_SiparisSeriNoYazdirma/PoNumarasıKontrol", new List<string>() { Tools.getstring(PONumarası) }, session, GetType().ToString());
            }
            return df;
        }
        /// <summary>
        /// Maps a PO value, stored in sip_aciklama2, to order lines. More than one line returns the
        /// matching line identities as JSON with Basarili false, exactly one returns that line as
        /// JSON, and none returns an invalid-PO message.
        /// </summary>
        public DefaultReturn PoNumarasıKontrolLokal(string PONumarası)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();

                    SqlCommand komut = baglanti.CreateCommand();
                    komut.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    komut.CommandTimeout = 0;
                    SIPARISLER Sip_Table = new SIPARISLER();
                    DataTable dt2 = new DataTable();
                    // Counts order lines rather than orders, so one order with two lines carrying
                    // the same PO value already counts as 2.
                    komut.CommandText = "select  count(*) from SIPARISLER with (nolock) where sip_aciklama2=@PONumarası";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@PONumarası", PONumarası);
                    int SonucSip = Tools.Tamsayi(komut.ExecuteScalar());
                    if (SonucSip > 1)
                    {
                        // Builds one readable text per line from its series, sequence and line
                        // number, so the operator can see which lines share the PO.
                        komut.CommandText = "select  'Seri No '+ convert(nvarchar(max),sip_evrakno_seri)+' Sira '+convert(nvarchar(max),sip_evrakno_sira)+' Satirno '+convert(nvarchar(max),sip_satirno)  as [PO Numarası Siparis Numaralarında Mevcut]  from SIPARISLER with (nolock) where sip_aciklama2=@PONumarası";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@PONumarası", PONumarası);
                        SqlDataAdapter adtr = new SqlDataAdapter(komut);
                        adtr.Fill(dt2);
                        df.Sonuc = Tools.tojson(dt2);
                        df.Basarili = false;
                        return df;
                    }
                    else if (SonucSip == 1)
                    {
                        // With exactly one match, that line is loaded and returned serialized.
                        komut.CommandText = "select * from SIPARISLER with (nolock) where sip_aciklama2=@PONumarası";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@PONumarası", PONumarası);
                        Sip_Table.ReadData(komut, o.session.erp.erpversiyon);
                        df.Basarili = true;
                        df.Sonuc = Tools.tojson(Sip_Table);
                        return df;
                    }
                    // A count of zero falls through to the invalid-PO result.
                    df.Basarili = false;
                    df.Sonuc = "Geçersiz PO Numarası !";
                    return df;
                }

            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            ;
            return df;
        }
        /// <summary>
        /// The local branch decides whether a label may be printed for this serial's stock code
        /// from this screen.
        /// </summary>
        public DefaultReturn StokKontrol(string seriNo)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                df = StokKontrolLocal(seriNo);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_294_SiparisSeriNoYazdirma/StokKontrol", new List<string>() { }, session, GetType().Name);
            }
            return df;
        }
        /// <summary>
        /// Succeeds with the match count as text when the serial exists under a stock code not
        /// starting with A1; otherwise it returns the refusal message.
        /// </summary>
        public DefaultReturn StokKontrolLocal(string seriNo)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand komut = baglanti.CreateCommand();
                    REEL_KUTUICERIK Kutu_Ice_Table = new REEL_KUTUICERIK(komut);
                    komut.CommandTimeout = 0;
                    // Serials whose stock code begins with A1 and unknown serials both count 0 and
                    // are refused alike. The serial is trimmed first, and a null value throws and
                    // comes back as exception text.
                    komut.CommandText = "select  COUNT(*) from STOK_SERINO_TANIMLARI WITH (NOLOCK) WHERE chz_serino=@seriNo and chz_stok_kodu  NOT like 'A1%'";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@seriNo", seriNo.Trim());
                    int sonuc = 0;
                    sonuc = Tools.Tamsayi(komut.ExecuteScalar());
                    if (sonuc > 0)
                    {
                        df.Sonuc = sonuc.ToString();
                        df.Basarili = true;
                    }
                    else
                    {
                        df.Sonuc = "Bu Stok Kodunu İçin Buradan Etiket Basılamaz !";
                        df.Basarili = false;
                    }

                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }
    }
}
