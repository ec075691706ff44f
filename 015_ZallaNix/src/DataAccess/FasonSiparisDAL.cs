/*
 * Reads, numbers and saves subcontract order documents, which are headers in
 * REEL_FASON_SIPARIS_EVRAK with lines in REEL_FASON_SIPARIS_DETAY, and turns their quantities into
 * stock movement rows. Each public method works through its own SqlConnection built from the
 * session, switches it to the ERP database named in the session, and returns a DefaultReturn. In
 * that result, Basarili reports success and Sonuc carries a JSON payload, a number as text, or the
 * exception text. Kaydet saves a document in one transaction, spreads each line's quantity over
 * open work orders, and writes a stock movement plus a link row in REEL_FASON_SIPARIS_DETAY_STH
 * for every allocation. AcikSiparisListele lists link rows that still have undelivered quantity,
 * and EvrakDonustur consumes a chosen quantity from them to write new movements and waybill rows.
 */
using Newtonsoft.Json;
using ReelClassLibrary.PririLia.UretimYonetimi;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using DalleDex.Structure;
using DalleDex.UretimYonetimi.Evraklar;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using REEL_FASON_SIPARIS_EVRAK = DalleDex.UretimYonetimi.Evraklar.REEL_FASON_SIPARIS_EVRAK;
using REEL_FASON_SIPARIS_DETAY = DalleDex.UretimYonetimi.Evraklar.REEL_FASON_SIPARIS_DETAY;


namespace ZallaNix.DataAccess
{
    /// <summary>
    /// The class has no fields, so each call builds its connection, command and record objects
    /// afresh, and calls do not share state through the instance.
    /// </summary>
    public class FasonSiparisDAL
    {
        /// <summary>
        /// Loads one document by series and sequence and returns it as JSON in Sonuc, with its
        /// lines ordered by fsdty_satirno. The customer title comes from a separate scalar call,
        /// and each line's stock name comes from fn_StokIsmi inside the line query. When no header
        /// row matches, evrak is set to null before it is serialized.
        /// </summary>
        public DefaultReturn EvrakGetir(Oturum o, string evrakseri, int evraksira)
        {
            var ret = new DefaultReturn();
            try
            {
                var evrak = new ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_EVRAK();
                evrak.SATIRBILGILERI = new List<ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_DETAY>();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    // The connection first opens the database given in the connection string.
                    // Switching here makes the unqualified table and function names below resolve
                    // in the ERP database taken from the session.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // A CommandTimeout of 0 tells ADO.NET to wait without limit, so long reads are
                    // not cut off.
                    cmd.CommandTimeout = 0;
                    // siparisEvrak is the table-mapped header record, and its ReadData result
                    // below chooses between the found branch and the not-found branch.
                    var siparisEvrak = new REEL_FASON_SIPARIS_EVRAK(cmd);
                    var satirlar = new REEL_FASON_SIPARIS_DETAY(cmd);
                    cmd.CommandText = @"SELECT * FROM REEL_FASON_SIPARIS_EVRAK with(nolock) where fs_evrakseri=@seri and fs_evraksira=@sira";
                    // The same command object is reused for every statement, so parameters are
                    // cleared before each new CommandText; otherwise leftover parameters from an
                    // earlier query would be sent along with it.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakseri);
                    cmd.Parameters.AddWithValue("@sira", evraksira);
                    if (siparisEvrak.ReadData(cmd))
                    {
                        evrak.SiparisEvrakID = siparisEvrak.fs_guid;
                        evrak.EvrakTarihi = siparisEvrak.fs_evraktarihi;
                        evrak.BelgeNo = siparisEvrak.fs_belgeno;
                        evrak.BelgeTarihi = siparisEvrak.fs_belgetarihi;
                        evrak.CariKod = siparisEvrak.fs_carikod;
                        // The title is looked up through the database function, with 0 as its
                        // first argument and the header's customer code as its second, and
                        // getstring turns the scalar into text.
                        cmd.CommandText = "select dbo.fn_CarininIsminiBul(0,@carikod)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@carikod", siparisEvrak.fs_carikod);
                        evrak.CariUnvan = cmd.ExecuteScalar().getstring();
                        evrak.DepoNo = siparisEvrak.fs_depo;
                        // The join back to the header only ties the lines to the header guid. The
                        // column aliases match the line DTO's property names, so the JSON round
                        // trip below fills them by name.
                        cmd.CommandText = @"SELECT 
fsdty_guid as SiparisDetayID
,fsdty_stokkodu as StokKodu
,dbo.fn_StokIsmi(fsdty_stokkodu) as StokIsmi
,fsdty_miktar as Miktar
FROM REEL_FASON_SIPARIS_DETAY with(NOLOCK)
INNER JOIN REEL_FASON_SIPARIS_EVRAK with(NOLOCK)   on fs_guid = fsdty_evrakguid
where fsdty_evrakguid =@SiparisEvrakID order by fsdty_satirno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SiparisEvrakID", evrak.SiparisEvrakID);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        // The DataTable is turned into JSON and parsed back into the typed list.
                        // This maps columns to properties by name and replaces the empty list
                        // created at the top.
                        evrak.SATIRBILGILERI = JsonConvert.DeserializeObject<List<ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_DETAY>>(dt.tojson());
                    }
                    else
                    {
                        evrak = null;
                    }
                    // Basarili is set to true even when no header was found, so callers tell the
                    // not-found case apart by the content of Sonuc.
                    ret.Basarili = true;
                    ret.Sonuc = evrak.tojson();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        /// <summary>
        /// Returns the next free sequence for a series as text: the highest fs_evraksira plus one,
        /// or 1 when the series has no documents. For example, a series holding sequences 3 and 7
        /// yields 8.
        /// </summary>
        public DefaultReturn EvrakSiraAl(Oturum o, string evrakseri)
        {
            var ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var evrak = new REEL_FASON_SIPARIS_EVRAK(cmd);
                    cmd.CommandText = "select ISNULL(max(fs_evraksira),0) + 1 from REEL_FASON_SIPARIS_EVRAK with(nolock) where fs_evrakseri=@seri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakseri);
                    ret.Basarili = true;
                    // Tamsayi turns the scalar into an int before getstring makes it text, so
                    // Sonuc holds a plain number.
                    ret.Sonuc = cmd.ExecuteScalar().Tamsayi().getstring();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        /// <summary>
        /// Runs reelsp_IsemriCariBilgileri with the stock code and customer code and returns its
        /// rows as a JSON list of ISEMRI_BILGILERI. Kaydet calls this method once per line and
        /// reads IsemriKodu, CariSevkMiktari, KalanMiktar and AktiflesmeTarihi from the list.
        /// </summary>
        public DefaultReturn IsemriCariBilgileri(Oturum o, string cariKod, string stokKodu, DateTime evrakTarihi)
        {
            var ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = "exec reelsp_IsemriCariBilgileri @StokKodu,@CariKod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StokKodu", stokKodu);
                    cmd.Parameters.AddWithValue("@CariKod", cariKod);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<ISEMRI_BILGILERI> iKalem = new List<ISEMRI_BILGILERI>();
                    // The round trip through the typed list keeps only the columns that
                    // ISEMRI_BILGILERI declares, so Sonuc carries just those fields in the list's
                    // serialized form.
                    iKalem = JsonConvert.DeserializeObject<List<ISEMRI_BILGILERI>>(dt.tojson());
                    ret.Basarili = true;
                    ret.Sonuc = iKalem.tojson();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        /// <summary>
        /// Returns the smallest sequence in the series, or 0 when the series is empty. This method
        /// and the navigation methods below share one convention: 0 means there is no such
        /// document.
        /// </summary>
        public DefaultReturn IlkEvrakNo(Oturum o, string seri)
        {
            var ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var evrak = new REEL_FASON_SIPARIS_EVRAK(cmd);
                    var satirlar = new REEL_FASON_SIPARIS_DETAY(cmd);
                    cmd.CommandText = "select isnull(min(fs_evraksira),0) from REEL_FASON_SIPARIS_EVRAK with(nolock) where fs_evrakseri=@seri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", seri);
                    ret.Basarili = true;
                    ret.Sonuc = cmd.ExecuteScalar().Tamsayi().ToString();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        /// <summary>
        /// Returns the largest sequence below the given one in the same series. With sequences 2, 5
        /// and 9, passing 5 gives 2, and passing 2 gives 0 because nothing lies below it.
        /// </summary>
        public DefaultReturn OncekiEvrakNo(Oturum o, string evrakseri, int evraksira)
        {
            var ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = "select isnull(max(fs_evraksira),0) from REEL_FASON_SIPARIS_EVRAK with(nolock) where fs_evrakseri=@seri and fs_evraksira<@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakseri);
                    cmd.Parameters.AddWithValue("@sira", evraksira);
                    ret.Basarili = true;
                    ret.Sonuc = cmd.ExecuteScalar().Tamsayi().ToString();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        /// <summary>
        /// Returns the smallest sequence above the given one in the same series. With sequences 2,
        /// 5 and 9, passing 5 gives 9, and passing 9 gives 0.
        /// </summary>
        public DefaultReturn SonrakiEvrakNo(Oturum o, string evrakseri, int evraksira)
        {
            var ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandText = "select isnull(min(fs_evraksira),0) from REEL_FASON_SIPARIS_EVRAK with(nolock) where fs_evrakseri=@seri and fs_evraksira>@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakseri);
                    cmd.Parameters.AddWithValue("@sira", evraksira);
                    ret.Basarili = true;
                    ret.Sonuc = cmd.ExecuteScalar().Tamsayi().ToString();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        /// <summary>
        /// Returns the highest sequence in the series, or 0 when it is empty. Unlike EvrakSiraAl,
        /// it does not add one.
        /// </summary>
        public DefaultReturn SonEvrakNo(Oturum o, string seri)
        {
            var ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = "select isnull(max(fs_evraksira),0) from REEL_FASON_SIPARIS_EVRAK with(nolock) where fs_evrakseri=@seri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", seri);
                    ret.Basarili = true;
                    ret.Sonuc = cmd.ExecuteScalar().Tamsayi().ToString();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        /// <summary>
        /// Saves the order document and its lines, then spreads each line's quantity over the
        /// customer's open work orders. It raises the work-order material quantities, closes work
        /// orders that are fully covered, writes one stock movement document with a row per
        /// allocation, and records a link row per allocation. All of this runs in one transaction,
        /// and every failure path rolls back before returning. On success, evrakseri and evraksira
        /// in the result are those of the stock movement document, not of the order.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_EVRAK evrak)
        {
            var ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    var siparisEvrak = new REEL_FASON_SIPARIS_EVRAK(cmd);
                    var satirlar = new REEL_FASON_SIPARIS_DETAY(cmd);
                    var sth_sil = new REEL_FASON_SIPARIS_DETAY_STH(cmd);
                    var sth = new STOK_HAREKETLERI();
                    var stok = new STOKLAR();
                    var isemriMalzeme = new ISEMRI_MALZEME_DURUMLARI();
                    var isemri = new ISEMIRLERI();
                    cmd.CommandTimeout = 0;
                    // The transaction is attached to the command, so every statement issued
                    // through cmd below runs inside it. Each early return calls Rollback first.
                    var tran = conn.BeginTransaction();
                    cmd.Transaction = tran;
                    cmd.CommandText = "select * from REEL_FASON_SIPARIS_EVRAK with(nolock) where fs_evrakseri=@seri and fs_evraksira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrak.EvrakSeri);
                    cmd.Parameters.AddWithValue("@sira", evrak.EvrakSira);
                    // When a header with this series and sequence exists, only its editable fields
                    // and its last-update stamp are changed; guid, series, sequence and creation
                    // data stay as stored.
                    if (siparisEvrak.ReadData(cmd))
                    {
                        siparisEvrak.fs_lastupdate = DateTime.Now;
                        siparisEvrak.fs_lastupuser = o.session.userid;
                        siparisEvrak.fs_evraktarihi = evrak.EvrakTarihi;
                        siparisEvrak.fs_belgetarihi = evrak.BelgeTarihi;
                        siparisEvrak.fs_carikod = evrak.CariKod;
                        siparisEvrak.fs_depo = evrak.DepoNo;
                        siparisEvrak.fs_belgeno = evrak.BelgeNo;
                        ret = siparisEvrak.Update(cmd);
                        if (!ret.Basarili)
                        {
                            tran.Rollback();
                            return ret;
                        }
                    }
                    else
                    {
                        // The new header guid is set here because each inserted line below stores
                        // it as fsdty_evrakguid.
                        siparisEvrak.fs_guid = Guid.NewGuid();
                        siparisEvrak.fs_createdate = DateTime.Now;
                        siparisEvrak.fs_createuser = o.session.userid;
                        siparisEvrak.fs_lastupdate = DateTime.Now;
                        siparisEvrak.fs_lastupuser = o.session.userid;
                        siparisEvrak.fs_evraktarihi = evrak.EvrakTarihi;
                        siparisEvrak.fs_evrakseri = evrak.EvrakSeri;
                        siparisEvrak.fs_evraksira = evrak.EvrakSira;
                        siparisEvrak.fs_belgeno = evrak.BelgeNo;
                        siparisEvrak.fs_belgetarihi = evrak.BelgeTarihi;
                        siparisEvrak.fs_carikod = evrak.CariKod;
                        siparisEvrak.fs_depo = evrak.DepoNo;
                        ret = siparisEvrak.Insert(cmd);
                        if (!ret.Basarili)
                        {
                            tran.Rollback();
                            ret.Sonuc = "Kayıt Hatası: " + ret.Sonuc;
                            return ret;
                        }
                    }
                    // row counts loop positions and becomes fsdty_satirno only for newly inserted
                    // lines; existing lines keep their stored number.
                    int row = 0;
                    foreach (var kayit in evrak.SATIRBILGILERI)
                    {
                        cmd.CommandText = "select * from REEL_FASON_SIPARIS_DETAY with(nolock) where fsdty_guid=@fsdty_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@fsdty_guid", kayit.SiparisDetayID);
                        // A line is matched by its SiparisDetayID. An id that finds no row leads
                        // to an insert with a fresh guid instead.
                        if (satirlar.ReadData(cmd))
                        {
                            // Only the quantity and stock code are written back to an existing
                            // line; its delivered quantity and line number are left as read.
                            satirlar.fsdty_miktar = kayit.Miktar;
                            satirlar.fsdty_stokkodu = kayit.StokKodu;
                            ret = satirlar.Update(cmd);
                            if (!ret.Basarili)
                            {
                                tran.Rollback();
                                return ret;
                            }
                        }
                        else
                        {
                            satirlar.fsdty_guid = Guid.NewGuid();
                            satirlar.fsdty_createdate = DateTime.Now;
                            satirlar.fsdty_createuser = o.session.userid;
                            satirlar.fsdty_lastupdate = DateTime.Now;
                            satirlar.fsdty_lastupuser = o.session.userid;
                            satirlar.fsdty_lastupdate = DateTime.Now;
                            satirlar.fsdty_miktar = kayit.Miktar;
                            satirlar.fsdty_satirno = row;
                            satirlar.fsdty_stokkodu = kayit.StokKodu;
                            // A new line starts with nothing delivered.
                            satirlar.fsdty_teslimmiktar = 0;
                            satirlar.fsdty_evrakguid = siparisEvrak.fs_guid;
                            ret = satirlar.Insert(cmd);
                            if (!ret.Basarili)
                            {
                                tran.Rollback();
                                ret.Sonuc = "Kayıt Hatası: " + ret.Sonuc;
                                return ret;
                            }
                            // The fresh guid is written back into the incoming line, so the
                            // allocation step below links its movements to the row that was just
                            // inserted.
                            kayit.SiparisDetayID = satirlar.fsdty_guid;
                        }
                        row++;
                    }
                    // sthLines collects one entry per line and work-order pair. The same list
                    // drives the material updates, the movement rows and the link rows, so all
                    // three follow the same order.
                    List<SATIRISEMIRLERI> sthLines = new List<SATIRISEMIRLERI>();
                    foreach (var line in evrak.SATIRBILGILERI)
                    {
                        // This calls the public method above, which opens its own connection
                        // outside this transaction, and then parses the JSON it returned in Sonuc.
                        ret = IsemriCariBilgileri(o, evrak.CariKod, line.StokKodu, evrak.EvrakTarihi);
                        if (!ret.Basarili)
                        {
                            tran.Rollback();
                            return ret;
                        }
                        List<ISEMRI_BILGILERI> isemriKalem = JsonConvert.DeserializeObject<List<ISEMRI_BILGILERI>>(ret.Sonuc);
                        // A line whose stock was never shipped to this customer on any work order
                        // stops the whole save.
                        if (isemriKalem.Count == 0)
                        {
                            tran.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = line.StokKodu + " Ürüne Ait İlgili Cariye Sevk Edilmiş Çıkış Bulunamadı!";
                            return ret;
                        }
                        // Two ceilings are checked in turn: the total shipped to the customer, and
                        // then the total remaining on the work orders. For example, a line of 100
                        // against shipments that sum to 80 fails on the first check, and the
                        // message reports 80.
                        if (line.Miktar > isemriKalem.Sum(x => x.CariSevkMiktari))
                        {
                            tran.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = line.StokKodu + " Ürüne Ait Cariye Sevk Edilen Miktar: " + isemriKalem.Sum(x => x.CariSevkMiktari).ToString() + Environment.NewLine + "Cariye Gönderilenden Fazlasını Giriş Yapamazsınız!";
                            return ret;
                        }
                        if (line.Miktar > isemriKalem.Sum(x => x.KalanMiktar))
                        {
                            tran.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = line.StokKodu + " Ürüne Ait Aktif İş Emirlerin Toplam Miktarı: " + isemriKalem.Sum(x => x.KalanMiktar).ToString() + Environment.NewLine + "Açık İş Emirlerin Toplam Miktarından Fazlasını Giriş Yapamazsınız!";
                            return ret;
                        }
                        decimal stokMiktar = 0;
                        stokMiktar = line.Miktar;
                        // Work orders are consumed oldest activation date first.
                        var isEmirleri = isemriKalem.OrderBy(x => x.AktiflesmeTarihi);
                        foreach (var item in isEmirleri)
                        {
                            var satir = new SATIRISEMIRLERI();
                            satir.StokKodu = line.StokKodu;
                            satir.SiparisDetayID = line.SiparisDetayID;
                            satir.IsEmriKodu = item.IsemriKodu;
                            satir.IsEmriKapatilacak = false;
                            satir.EskiSthID = Guid.Empty;
                            // Worked example: stokMiktar is 100 and the work orders have 60 and 50
                            // remaining. The first order takes 60 and is flagged to close, leaving
                            // 40. The second takes 40 and is not flagged, because 50 differs from
                            // 40; stokMiktar becomes 0 and the loop breaks. An order whose
                            // remaining quantity exactly equals what is left is also flagged to
                            // close.
                            if (stokMiktar > item.KalanMiktar)
                            {
                                stokMiktar = stokMiktar - item.KalanMiktar;
                                satir.IsEmriKapatilacak = true;
                                satir.Miktar = item.KalanMiktar;
                            }
                            else
                            {
                                satir.Miktar = stokMiktar;
                                if (item.KalanMiktar == stokMiktar)
                                {
                                    satir.IsEmriKapatilacak = true;
                                }
                                stokMiktar = 0;
                            }
                            sthLines.Add(satir);
                            if (stokMiktar == 0)
                            {
                                break;
                            }
                        }
                    }
                    // For each allocation, the material record keyed by work order, customer and
                    // stock code is raised by the allocated quantity, or created with that
                    // quantity when none exists.
                    foreach (var item in sthLines)
                    {
                        cmd.CommandText = "SELECT * FROM ISEMRI_MALZEME_DURUMLARI with(nolock) where ish_isemri=@IsEmri and ish_fasoncu=@CariKod and ish_stokhizm_gid_kod=@StokKodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@IsEmri", item.IsEmriKodu);
                        cmd.Parameters.AddWithValue("@CariKod", evrak.CariKod);
                        cmd.Parameters.AddWithValue("@StokKodu", item.StokKodu);
                        // Success of ReadData, which takes the session's ERP version, decides
                        // whether the record is updated or inserted.
                        if (isemriMalzeme.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            isemriMalzeme.ish_uret_miktar = isemriMalzeme.ish_uret_miktar + item.Miktar;
                            isemriMalzeme.ish_lastup_user = o.session.erp.erpuserno;
                            isemriMalzeme.ish_lastup_date = DateTime.Now;
                            ret = isemriMalzeme.Update(cmd, o);
                            if (!ret.Basarili)
                            {
                                tran.Rollback();
                                return ret;
                            }
                        }
                        else
                        {
                            // The same record object is reused across iterations, so Temizle is
                            // called before the new record's fields are filled and the stamps and
                            // keys are set explicitly.
                            isemriMalzeme.Temizle();
                            isemriMalzeme.ish_fileid = 1013;
                            isemriMalzeme.ish_create_date = DateTime.Now;
                            isemriMalzeme.ish_create_user = o.session.erp.erpuserno;
                            isemriMalzeme.ish_lastup_user = o.session.erp.erpuserno;
                            isemriMalzeme.ish_lastup_date = DateTime.Now;
                            isemriMalzeme.ish_ozelkod1 = "RCBT";
                            isemriMalzeme.ish_stok_hizm_gider = 0;
                            isemriMalzeme.ish_stokhizm_gid_kod = item.StokKodu;
                            isemriMalzeme.ish_isemri = item.IsEmriKodu;
                            isemriMalzeme.ish_fasoncu = evrak.CariKod;
                            isemriMalzeme.ish_uret_miktar = item.Miktar;
                            isemriMalzeme.ish_Guid = System.Guid.NewGuid();
                            ret = isemriMalzeme.Insert(cmd, o);
                            if (!ret.Basarili)
                            {
                                tran.Rollback();
                                return ret;
                            }
                        }
                        // Only allocations flagged to close touch the work order, setting
                        // is_EmriDurumu to 2. A work order that cannot be read aborts the whole
                        // save.
                        if (item.IsEmriKapatilacak)
                        {
                            cmd.CommandText = "select * from ISEMIRLERI with(nolock) where is_Kod=@IsEmri";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@IsEmri", item.IsEmriKodu);
                            if (isemri.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                isemri.is_lastup_date = DateTime.Now;
                                isemri.is_lastup_user = o.session.erp.erpuserno;
                                isemri.is_EmriDurumu = 2;
                                ret = isemri.Update(cmd, o);
                                if (!ret.Basarili)
                                {
                                    tran.Rollback();
                                    return ret;
                                }
                            }
                            else
                            {
                                tran.Rollback();
                                ret.Basarili = false;
                                ret.Sonuc = "İş Emri Bilgisi Okunamadı!";
                                return ret;
                            }
                        }
                    }
                    // All allocations go into one stock movement document in series "RCBT". Its
                    // sequence is the highest sth_evrakno_sira plus one among rows with
                    // sth_evraktip 12 in that series, or 1 when there are none.
                    string evrakSeri = "RCBT";
                    int evraksira = 0;
                    cmd.CommandText = "select ISNULL(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with(nolock) where sth_evraktip=12 and sth_evrakno_seri=@EvrakSeri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@EvrakSeri", evrakSeri);
                    evraksira = cmd.ExecuteScalar().Tamsayi();
                    // Document-level fields are set once on the shared sth object. The loop below
                    // overwrites only the per-row fields before each insert.
                    sth.Temizle();
                    sth.sth_create_user = o.session.erp.erpuserno;
                    sth.sth_create_date = DateTime.Now;
                    sth.sth_lastup_user = o.session.erp.erpuserno;
                    sth.sth_lastup_date = DateTime.Now;
                    sth.sth_special1 = "RCBT";
                    sth.sth_tarih = evrak.EvrakTarihi;
                    sth.sth_tip = 0;
                    sth.sth_cins = 11;
                    sth.sth_evraktip = 12;
                    sth.sth_evrakno_seri = evrakSeri;
                    sth.sth_evrakno_sira = evraksira;
                    sth.sth_belge_no = evrak.BelgeNo;
                    sth.sth_belge_tarih = evrak.BelgeTarihi;
                    sth.sth_isk_mas1 = 0;
                    sth.sth_isk_mas2 = 1;
                    sth.sth_isk_mas3 = 1;
                    sth.sth_isk_mas4 = 1;
                    sth.sth_isk_mas5 = 1;
                    sth.sth_isk_mas6 = 1;
                    sth.sth_isk_mas7 = 1;
                    sth.sth_isk_mas8 = 1;
                    sth.sth_isk_mas9 = 1;
                    sth.sth_isk_mas10 = 1;
                    sth.sth_cari_kodu = string.Empty;
                    // The alternate currency rate is looked up for the document date, using the
                    // session's alternate currency and rate method.
                    sth.sth_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, evrak.EvrakTarihi, o.session.erp.kurhesapsekli.Tamsayi());
                    sth.sth_stok_doviz_kuru = 1;
                    sth.sth_cikis_depo_no = 1;
                    sth.sth_malkbl_sevk_tarihi = evrak.EvrakTarihi;
                    sth.sth_adres_no = 1;
                    sth.sth_teslim_tarihi = evrak.EvrakTarihi;
                    sth.sth_har_doviz_kuru = 1;
                    sth.sth_kilitli = true;
                    // Movement rows are numbered from 0 in sthLines order.
                    int satirNo = 0;
                    foreach (var bilgi in sthLines)
                    {
                        // Reading the stock both checks that the code exists and supplies
                        // sto_toptan_vergi for sth_vergi_pntr.
                        ret = stok.ReadData(cmd, bilgi.StokKodu, o.session.erp.erpversiyon, okumaTipi.ByStokKodu);
                        if (!ret.Basarili)
                        {
                            tran.Rollback();
                            ret.Sonuc = "Geçersiz Stok Kodu: " + bilgi.StokKodu.getstring();
                            return ret;
                        }
                        sth.sth_stok_kod = bilgi.StokKodu;
                        sth.sth_isemri_gider_kodu = bilgi.IsEmriKodu;
                        sth.sth_miktar = bilgi.Miktar;
                        sth.sth_miktar2 = bilgi.Miktar;
                        sth.sth_birim_pntr = 1;
                        sth.sth_aciklama = bilgi.IsEmriKodu;
                        sth.sth_giris_depo_no = evrak.DepoNo;
                        sth.sth_vergi_pntr = stok.sto_toptan_vergi;
                        sth.sth_satirno = satirNo;
                        // A fresh guid is set for every row because the same object is inserted
                        // repeatedly.
                        sth.sth_Guid = System.Guid.NewGuid();
                        ret = sth.Insert(cmd, o);
                        if (!ret.Basarili)
                        {
                            tran.Rollback();
                            return ret;
                        }
                        // The guid of this movement is kept as EskiSthID and stored in the link
                        // row as StokHareketleriID. EvrakDonustur later finds the movement by that
                        // guid.
                        bilgi.EskiSthID = sth.sth_Guid;
                        satirNo++;
                    }
                    // One link row is written per allocation, with TeslimMiktari at 0.
                    // AcikSiparisListele lists these rows while Miktar minus TeslimMiktari stays
                    // above 0.
                    foreach (var line in sthLines)
                    {
                        // A new fssth_guid is set before each insert because the same object is
                        // reused across iterations.
                        sth_sil.fssth_guid = Guid.NewGuid();
                        sth_sil.SiparisDetayID = line.SiparisDetayID;
                        sth_sil.IsEmriKodu = line.IsEmriKodu;
                        sth_sil.IsEmriKapatilacak = line.IsEmriKapatilacak;
                        sth_sil.StokHareketleriID = line.EskiSthID;
                        sth_sil.Miktar = line.Miktar;
                        sth_sil.TeslimMiktari = 0;
                        ret = sth_sil.Insert(cmd);
                        if (!ret.Basarili)
                        {
                            tran.Rollback();
                            return ret;
                        }
                    }
                    // The commit happens only after every header, line, material, work order,
                    // movement and link write has succeeded.
                    tran.Commit();
                    ret.Basarili = true;
                    ret.evrakseri = sth.sth_evrakno_seri;
                    ret.evraksira = sth.sth_evrakno_sira;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        /// <summary>
        /// Carries one allocation between the steps of Kaydet and EvrakDonustur. In Kaydet,
        /// SiparisDetayID holds the order line guid and EskiSthID receives the new movement's guid.
        /// In EvrakDonustur, SiparisDetayID holds the link row guid, EskiSthID holds the movement
        /// to reduce, and YeniSthID, EvrakTarihi and DepoNo are filled along the way.
        /// </summary>
        public class SATIRISEMIRLERI
        {
            public Guid SiparisDetayID { get; set; }
            public string StokKodu { get; set; }
            public string IsEmriKodu { get; set; }
            public bool IsEmriKapatilacak { get; set; }
            public Guid EskiSthID { get; set; }
            public bool EskiSthSil { get; set; }
            public decimal Miktar { get; set; }
            public Guid YeniSthID { get; set; }
            public DateTime EvrakTarihi { get; set; }
            public int DepoNo { get; set; }
        }
        /// <summary>
        /// First checks the customer through CARI_HESAPLAR_MDL.ReadData and returns its failure
        /// unchanged. It then lists the planned material stock codes of work orders that have
        /// movements with this customer and the fixed type codes in the query, limited to orders
        /// activated in the month of evrakTarihi. Grouping by upl_kodu and is_kod lets a stock code
        /// appear once per work order.
        /// </summary>
        public DefaultReturn StokArama(Oturum o, string cariKod, DateTime evrakTarihi)
        {
            var ret = new DefaultReturn();
            try
            {
                CARI_HESAPLAR_MDL caribilgi = new CARI_HESAPLAR_MDL();
                ret = caribilgi.ReadData(o, cariKod);
                if (!ret.Basarili)
                {
                    return ret;
                }
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = @"select 
upl_kodu AS [Stok Kodu]
,dbo.fn_StokIsmi(upl_kodu) as [Stok İsmi]
from STOK_HAREKETLERI with(nolock)
INNER JOIN ISEMIRLERI with(nolock) on is_Kod = sth_isemri_gider_kodu
INNER JOIN URETIM_MALZEME_PLANLAMA with(nolock) on upl_isemri = is_Kod
WHERE sth_tip=1 and sth_cins=8 and sth_evraktip=0 and upl_uretim_tuket=1 and is_EmriDurumu=1  and is_Fason_Fl=1
and sth_cari_kodu=@CariKod and YEAR(is_Emri_AktiflesmeTarihi)=@Yil and MONTH(is_Emri_AktiflesmeTarihi)=@Ay
GROUP BY upl_kodu,is_kod ORDER BY upl_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CariKod", cariKod);
                    // Year and month are compared separately, so any activation date in the same
                    // calendar month and year as evrakTarihi matches, whatever the day.
                    cmd.Parameters.AddWithValue("@Yil", evrakTarihi.Year);
                    cmd.Parameters.AddWithValue("@Ay", evrakTarihi.Month);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    ret.Basarili = true;
                    ret.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        /// <summary>
        /// Checks the customer first, then lists the link rows of this customer's documents dated
        /// within the inclusive BETWEEN range whose undelivered quantity, Miktar minus
        /// TeslimMiktari rounded to 2 decimals, is above 0. Rows are grouped by stock code and name
        /// into FASON_GIRIS_OPERASYON entries that carry the summed remainder. HareketMiktari is
        /// set to 0 for the caller to fill before calling EvrakDonustur.
        /// </summary>
        public DefaultReturn AcikSiparisListele(Oturum o, string cariKod, DateTime ilkTarih, DateTime sonTarih)
        {
            var ret = new DefaultReturn();
            try
            {
                CARI_HESAPLAR_MDL caribilgi = new CARI_HESAPLAR_MDL();
                ret = caribilgi.ReadData(o, cariKod);
                if (!ret.Basarili)
                {
                    return ret;
                }
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = @"select
fsdty_stokkodu as StokKodu
,dbo.fn_StokIsmi(fsdty_stokkodu) as StokIsmi
,IsEmriKodu
,round(Miktar-TeslimMiktari,2) AS Miktar
,StokHareketleriID
,SiparisDetayID
,fssth_guid as SiparisDetaySTHID
from REEL_FASON_SIPARIS_EVRAK with(nolock)
INNER JOIN REEL_FASON_SIPARIS_DETAY with(nolock) on fs_guid = fsdty_evrakguid
INNER JOIN REEL_FASON_SIPARIS_DETAY_STH with(nolock) on SiparisDetayID = fsdty_guid 
where fs_evraktarihi between @IlkTarih and @SonTarih and fs_carikod=@CariKod and round(Miktar-TeslimMiktari,2)>0
order by fs_evraktarihi,fs_satirno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CariKod", cariKod);
                    cmd.Parameters.AddWithValue("@IlkTarih", ilkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", sonTarih);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);
                    List<FASON_GIRIS_DETAY> giris = JsonConvert.DeserializeObject<List<FASON_GIRIS_DETAY>>(dt.tojson());
                    List<FASON_GIRIS_OPERASYON> operasyon = new List<FASON_GIRIS_OPERASYON>();
                    // Each group's Details list keeps the query order, by document date and then
                    // line number, and EvrakDonustur consumes the details in exactly that order.
                    foreach (var item in giris.GroupBy(x => new { x.StokKodu, x.StokIsmi }))
                    {
                        FASON_GIRIS_OPERASYON op = new FASON_GIRIS_OPERASYON();
                        op.StokKodu = item.Key.StokKodu;
                        op.StokIsmi = item.Key.StokIsmi;
                        op.Miktar = item.Sum(x => x.Miktar);
                        op.HareketMiktari = 0;
                        op.Details = new List<FASON_GIRIS_DETAY>();
                        var dtlList = giris.FindAll(x => x.StokKodu == item.Key.StokKodu);
                        if (dtlList.Count > 0)
                        {
                            op.Details = dtlList;
                        }
                        operasyon.Add(op);
                    }
                    ret.Basarili = true;
                    ret.Sonuc = operasyon.tojson();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        /// <summary>
        /// For each operation, consumes HareketMiktari from its details in order. Each original
        /// movement is deleted or reduced, and each link row's TeslimMiktari is raised. The method
        /// then writes new movements with sth_evraktip 14, a waybill header, and one waybill line
        /// per allocation. All of it runs in one transaction.
        /// </summary>
        public DefaultReturn EvrakDonustur(Oturum o, List<FASON_GIRIS_OPERASYON> evrak, string cariKod, string BelgeNo, DateTime BelgeTarihi)
        {
            var ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var satirlar = new REEL_FASON_SIPARIS_DETAY(cmd);
                    var SiparisDetaySTH = new REEL_FASON_SIPARIS_DETAY_STH(cmd);
                    var irsEvrak = new REEL_IRSALIYE_EVRAK(cmd);
                    var irsSatir = new REEL_IRSALIYE_DETAY(cmd);
                    var sth = new STOK_HAREKETLERI();
                    var stok = new STOKLAR();
                    var tran = conn.BeginTransaction();
                    cmd.Transaction = tran;
                    decimal miktar = 0;
                    List<SATIRISEMIRLERI> sthLines = new List<SATIRISEMIRLERI>();
                    foreach (var item in evrak)
                    {
                        // The quantity to consume is reset for each stock group, so one group's
                        // quantity never carries into the next.
                        miktar = item.HareketMiktari;
                        foreach (var line in item.Details)
                        {
                            SATIRISEMIRLERI satir = new SATIRISEMIRLERI();
                            satir.StokKodu = line.StokKodu;
                            // Here SiparisDetayID takes the link row guid, which is what the
                            // REEL_FASON_SIPARIS_DETAY_STH lookup below and dty_relatedid expect.
                            satir.SiparisDetayID = line.SiparisDetaySTHID;
                            satir.EskiSthSil = false;
                            satir.EskiSthID = line.StokHareketleriID;
                            satir.YeniSthID = Guid.Empty;
                            satir.IsEmriKodu = line.IsemriKodu;
                            // Worked example: HareketMiktari is 70 and the details have 50 and 40
                            // remaining. The first detail takes 50, its movement is marked for
                            // deletion, and 20 is left. The second takes 20 and is not deleted,
                            // leaving 0, so the loop breaks. With HareketMiktari 0, one allocation
                            // of 0 is still added for the first detail before the break.
                            if (miktar > line.Miktar)
                            {
                                miktar = miktar - line.Miktar;
                                satir.EskiSthSil = true;
                                satir.Miktar = line.Miktar;
                            }
                            else
                            {

                                if (miktar == line.Miktar)
                                {
                                    satir.EskiSthSil = true;
                                }
                                satir.Miktar = miktar;
                                miktar = 0;
                            }
                            sthLines.Add(satir);
                            if (miktar == 0)
                            {
                                break;
                            }
                        }
                    }
                    foreach (var item in sthLines)
                    {
                        cmd.CommandText = "select * from STOK_HAREKETLERI with(nolock) where sth_Guid=@sth_Guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sth_Guid", item.EskiSthID);
                        // The original movement supplies the date and warehouse for the new
                        // movement row. A movement that cannot be read aborts the whole
                        // conversion.
                        if (sth.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            item.EvrakTarihi = sth.sth_tarih;
                            item.DepoNo = sth.sth_giris_depo_no;
                            if (item.EskiSthSil)
                            {
                                // A fully consumed movement is deleted, while a partly consumed
                                // one keeps the rest. For example, a movement of 50 with 20 taken
                                // is updated to 30.
                                ret = sth.Delete(cmd, o.session.erp.erpversiyon);
                                if (!ret.Basarili)
                                {
                                    tran.Rollback();
                                    return ret;
                                }
                            }
                            else
                            {
                                sth.sth_miktar = sth.sth_miktar - item.Miktar;
                                ret = sth.Update(cmd, o);
                                if (!ret.Basarili)
                                {
                                    tran.Rollback();
                                    return ret;
                                }
                            }
                        }
                        else
                        {
                            tran.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = "Siparişe Ait Stok Hareket Bilgisi Okunamadı!";
                            return ret;
                        }

                        cmd.CommandText = "select * from REEL_FASON_SIPARIS_DETAY_STH with(nolock) where fssth_guid=@fssth_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@fssth_guid", item.SiparisDetayID);
                        // The link row's delivered quantity grows by the allocation. When its
                        // movement was deleted above, the reference is set to Guid.Empty so it no
                        // longer points at a removed row.
                        if (SiparisDetaySTH.ReadData(cmd))
                        {
                            SiparisDetaySTH.TeslimMiktari = SiparisDetaySTH.TeslimMiktari + item.Miktar;
                            if (item.EskiSthSil)
                            {
                                SiparisDetaySTH.StokHareketleriID = Guid.Empty;
                            }
                            ret = SiparisDetaySTH.Update(cmd);

                            if (!ret.Basarili)
                            {
                                tran.Rollback();
                                return ret;
                            }
                        }
                        else
                        {
                            tran.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = "Sipariş Detay Bilgisi Okunamadı!";
                            return ret;
                        }
                    }
                    // The series is "REEL" followed by the current year's last two digits; for
                    // example, a year ending in 24 gives REEL24. The sequence is the highest
                    // sth_evrakno_sira plus one among rows with sth_evraktip 14 in that series.
                    string evrakSeri = "REEL";
                    evrakSeri += DateTime.Now.Date.ToString("yy");
                    int evraksira = 0;
                    cmd.CommandText = "select ISNULL(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with(nolock) where sth_evraktip=14 and sth_evrakno_seri=@EvrakSeri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@EvrakSeri", evrakSeri);
                    evraksira = cmd.ExecuteScalar().Tamsayi();
                    // Document-level fields are set once. Date, rate, stock and quantity fields
                    // are overwritten per row in the loop below.
                    sth.Temizle();
                    sth.sth_create_user = o.session.erp.erpuserno;
                    sth.sth_create_date = DateTime.Now;
                    sth.sth_lastup_user = o.session.erp.erpuserno;
                    sth.sth_lastup_date = DateTime.Now;
                    sth.sth_special1 = "RCBT";
                    sth.sth_tip = 0;
                    sth.sth_cins = 8;
                    sth.sth_evraktip = 14;
                    sth.sth_evrakno_seri = evrakSeri;
                    sth.sth_evrakno_sira = evraksira;
                    sth.sth_belge_no = BelgeNo;
                    sth.sth_belge_tarih = BelgeTarihi;
                    sth.sth_isk_mas1 = 0;
                    sth.sth_isk_mas2 = 0;
                    sth.sth_isk_mas3 = 0;
                    sth.sth_isk_mas4 = 0;
                    sth.sth_isk_mas5 = 0;
                    sth.sth_isk_mas6 = 0;
                    sth.sth_isk_mas7 = 0;
                    sth.sth_isk_mas8 = 0;
                    sth.sth_isk_mas9 = 0;
                    sth.sth_isk_mas10 = 0;
                    sth.sth_cari_kodu = cariKod;
                    sth.sth_stok_doviz_kuru = 1;
                    sth.sth_cikis_depo_no = 1;
                    sth.sth_adres_no = 1;
                    sth.sth_har_doviz_kuru = 1;
                    sth.sth_kilitli = true;
                    int row = 0;
                    foreach (var line in sthLines)
                    {

                        sth.sth_tarih = line.EvrakTarihi;
                        // The rate is looked up per row with BelgeTarihi, while sth_tarih and the
                        // delivery dates come from the original movement's date.
                        sth.sth_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, BelgeTarihi, o.session.erp.kurhesapsekli.Tamsayi());
                        sth.sth_malkbl_sevk_tarihi = line.EvrakTarihi;
                        sth.sth_teslim_tarihi = line.EvrakTarihi;
                        ret = stok.ReadData(cmd, line.StokKodu, o.session.erp.erpversiyon, okumaTipi.ByStokKodu);
                        if (!ret.Basarili)
                        {
                            tran.Rollback();
                            ret.Sonuc = "Geçersiz Stok Kodu: " + line.StokKodu;
                            return ret;
                        }
                        sth.sth_stok_kod = line.StokKodu;
                        sth.sth_miktar = line.Miktar;
                        sth.sth_miktar2 = line.Miktar;
                        sth.sth_birim_pntr = 1;
                        sth.sth_aciklama = line.IsEmriKodu;
                        sth.sth_isemri_gider_kodu = line.IsEmriKodu;
                        sth.sth_giris_depo_no = line.DepoNo;
                        sth.sth_vergi_pntr = stok.sto_toptan_vergi;
                        sth.sth_satirno = row;
                        sth.sth_Guid = System.Guid.NewGuid();
                        ret = sth.Insert(cmd, o);
                        if (!ret.Basarili)
                        {
                            tran.Rollback();
                            return ret;
                        }
                        // The new movement's guid is kept so the waybill line below can point to
                        // it through dty_sthguid.
                        line.YeniSthID = sth.sth_Guid;
                        row++;
                    }
                    // The waybill header takes today's date and the same series and sequence as
                    // the new movements, with its warehouse taken from the first allocation. When
                    // no allocations were built, indexing sthLines[0] throws, and the catch block
                    // returns the exception text.
                    irsEvrak.irs_createdate = DateTime.Now;
                    irsEvrak.irs_createuser = o.session.userid;
                    irsEvrak.irs_lastupdate = DateTime.Now;
                    irsEvrak.irs_lastupuser = o.session.userid;
                    irsEvrak.irs_evraktarihi = DateTime.Now.Date;
                    irsEvrak.irs_evrakseri = evrakSeri;
                    irsEvrak.irs_evraksira = evraksira;
                    irsEvrak.irs_belgeno = BelgeNo;
                    irsEvrak.irs_belgetarihi = BelgeTarihi;
                    irsEvrak.irs_carikod = cariKod;
                    irsEvrak.irs_depono = sthLines[0].DepoNo;
                    irsEvrak.irs_fason = true;
                    irsEvrak.irs_guid = System.Guid.NewGuid();
                    ret = irsEvrak.Insert(cmd);
                    if (!ret.Basarili)
                    {
                        return ret;
                    }
                    // Waybill lines are numbered from 0 in the same order as the movement rows, so
                    // row n of each refers to the same allocation.
                    row = 0;
                    foreach (var item in sthLines)
                    {
                        irsSatir.dty_evrakguid = irsEvrak.irs_guid;
                        irsSatir.dty_satirno = row;
                        irsSatir.dty_createuser = o.session.userid;
                        irsSatir.dty_createdate = System.DateTime.Now;
                        irsSatir.dty_lastupdate = System.DateTime.Now;
                        irsSatir.dty_lastupuser = o.session.userid;
                        irsSatir.dty_stokkodu = item.StokKodu;
                        irsSatir.dty_miktar = item.Miktar;
                        irsSatir.dty_isemri = item.IsEmriKodu;
                        irsSatir.dty_sthguid = item.YeniSthID;
                        // dty_relatedid stores the link row guid, which ties each waybill line
                        // back to the order allocation it delivered.
                        irsSatir.dty_relatedid = item.SiparisDetayID;
                        irsSatir.dty_guid = Guid.NewGuid();
                        ret = irsSatir.Insert(cmd);
                        if (!ret.Basarili)
                        {
                            return ret;
                        }
                        row++;
                    }
                    // The commit comes last, after the movements, link rows, waybill header and
                    // waybill lines have all been written.
                    tran.Commit();
                    ret.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
    }
}
