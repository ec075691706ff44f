/*
 * Saves stock documents and answers line-entry lookups against an ERP SQL Server database, either
 * directly or through a remote API. Each public action checks o.session.localdencalis. When it is
 * true, the action runs its Lokal twin on a fresh connection switched to the ERP database named in
 * the session. Otherwise it sends its arguments to a route under session.apipath through
 * StaticClasses.GetApiSonuc2. StokGetir, StokEkle and the two searches help build and check the
 * line list that Kaydet then writes, either as header plus lines in one transaction or, for menu
 * 7, as an invoice with linked stock rows. Every local method reports through a DefaultReturn
 * whose Sonuc holds JSON, a message or exception text.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO;
using ZallaNix.OrtakTanimlar;
using ZallaNix.SatisYonetimi.Yonetim;
using ZallaNix.Sistem.Ortak;
using JalmeRia;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.SatınAlmaYonetimi.Evraklar
{
    /// <summary>
    /// Holds the document actions and, as nested classes, their request and response shapes. Every
    /// action works through the inherited o, which supplies the connection string, the session and
    /// the ERP settings, and through session, which supplies the API path.
    /// </summary>
    public class mdl_44_toptanalisirsaliyesi : BaseModel
    {
        /// <summary>
        /// Only forwards the two session objects to BaseModel and sets no state of its own. Each
        /// method below therefore opens and disposes its own connection on every call.
        /// </summary>
        public mdl_44_toptanalisirsaliyesi(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Entry point for saving, routed by o.session.localdencalis. On the local path it calls
        /// KaydetLokal, which diverts menu 7 to FaturaKaydet. On the remote path it serialises the
        /// whole BaseClass, lines included, to JSON and sends it as the only parameter of the
        /// Kaydet route. It returns whatever DefaultReturn GetApiSonuc2 yields. This call passes
        /// the short type name, while the other remote calls in this class pass the full name.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(bc);
            }
            else
            {
                List<string> parameters = new List<string>();
                parameters.Add(Tools.tojson(bc));
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/Kaydet", parameters, session, this.GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Saves header and lines through mdlsatisyonetimi.ToptanSatisIrsaliyeKaydet after checking
        /// the customer and the document number. The customer check, serial lookup and number
        /// checks run on the connection outside any transaction. Only the save itself runs inside
        /// the ReadUncommitted transaction opened near the end. Any exception, including one from
        /// the early reads, comes back as Basarili false with the exception text.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {

                // Menu number 7 takes a separate path. FaturaKaydet writes the document as an
                // invoice on its own connection and transaction, and nothing below runs.
                if (Tools.Tamsayi(bc.menuno) == 7)
                {
                    dr = FaturaKaydet(bc);
                    return dr;
                }

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session. Every
                    // query below runs there, not in the database of the connection string.
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mdlcariislemler cariislemler = new mdlcariislemler(o, session);
                    dr = cariislemler.CariKontrol(bc.carikod);
                    if (!dr.Basarili)
                    {
                        return dr;
                    }

                    // A timeout of 0 removes the command time limit for the serial procedure and
                    // the MAX query that reuse cm.
                    cm.CommandTimeout = 0;

                    bool otomatik = false;
                    string otomatikseri = "";
                    // reelsp_0_otomatikserial decides, for menu 172001 and this customer, whether
                    // numbering is automatic. Its first row supplies the flag (sonuc) and the
                    // series (seri). With no rows, otomatik stays false and the caller's own
                    // series and number are kept.
                    cm.CommandText = "exec reelsp_0_otomatikserial @menuno, @cari";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@menuno", 172001);
                    cm.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));

                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        otomatik = Tools.getbool(dt.Rows[0]["sonuc"]);
                        otomatikseri = Tools.getstring(dt.Rows[0]["seri"]);
                    }

                    if (otomatik)
                    {
                        // Automatic numbering takes the next sira for type 1 stock movements in
                        // the returned series, and it overwrites the caller's evrakseri and
                        // evraksira. Example: if 41 is the highest sira in the series, 42 is used.
                        // With no rows yet, isnull yields 0 and the number becomes 1.
                        cm.CommandText = "select top 1 isnull(MAX(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with(nolock) where sth_evraktip=1 and sth_evrakno_seri=@seri";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@seri", otomatikseri);
                        bc.evrakseri = otomatikseri;
                        bc.evraksira = cm.ExecuteScalar().ToString();
                    }
                    else
                    {
                        // Manual numbering rejects only a sira already present among type 1
                        // movements with the same series. The message is returned before any write
                        // happens.
                        cm.CommandText = "select count(*) from STOK_HAREKETLERI with(nolock) where sth_evraktip=@tip and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@seri", Tools.getstring(bc.evrakseri));
                        cm.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.evraksira));
                        cm.Parameters.AddWithValue("@tip", 1);
                        if (Tools.Tamsayi(cm.ExecuteScalar()) > 0)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Hatalı Evrak Sıra Girdiniz! Evrak sistemde kayıtlı evrak sırasını değiştirerek tekrar deneyiniz!";
                            return dr;
                        }
                    }


                    // Rebuilds the customer from CariKontrol's JSON. Only its payment plan number
                    // is used, to fill sth_odeme_op below.
                    CARI_HESAPLAR cari = JsonConvert.DeserializeObject<CARI_HESAPLAR>(dr.Sonuc);

                    mdlsatisyonetimi sm = new mdlsatisyonetimi();


                    // ST is one header shared by every line, and per-line values go into separate
                    // DETAIL objects. ToptanSatisIrsaliyeKaydet receives the header, the line list
                    // and the descriptions together.
                    mdlsatisyonetimi.STOKHAREKETLERI_MASTER ST = new mdlsatisyonetimi.STOKHAREKETLERI_MASTER();
                    mdlsatisyonetimi.EVRAK_ACIKLAMASI eva = new mdlsatisyonetimi.EVRAK_ACIKLAMASI();

                    ST.sth_adres_no = Tools.Tamsayi(bc.adresno);
                    ST.sth_belge_no = Tools.getstring(bc.belgeno);
                    ST.sth_belge_tarih = Tools.getdate(bc.belgetarihi).Date;
                    ST.sth_cari_kodu = Tools.getstring(bc.carikod);
                    ST.sth_cari_srm_merkezi = "";
                    // The same depot number goes into both the exit and the entry depot fields.
                    ST.sth_cikis_depo_no = Tools.Tamsayi(bc.depono);
                    ST.sth_cins = 0;
                    ST.sth_evrakno_seri = Tools.getstring(bc.evrakseri);
                    ST.sth_evrakno_sira = Tools.Tamsayi(bc.evraksira);
                    ST.sth_exim_kodu = "";
                    ST.sth_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                    ST.sth_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                    ST.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                    ST.sth_yetkili_recid_dbcno = 0;
                    ST.sth_yetkili_recid_recno = 0;
                    ST.sth_yetkili_uid = System.Guid.Empty;
                    ST.sth_giris_depo_no = Tools.Tamsayi(bc.depono);
                    ST.sth_malkbl_sevk_tarihi = Tools.getdate(bc.belgetarihi).Date;
                    ST.sth_normal_iade = 0;
                    ST.sth_odeme_op = Tools.Tamsayi(cari.cari_odemeplan_no);
                    // The salesperson code comes from the session user's kulanicitipikodu, not
                    // from the request.
                    ST.sth_plasiyer_kodu = Tools.getstring(o.session.kulanicitipikodu);
                    ST.sth_proje_kodu = "";

                    List<mdlsatisyonetimi.STOKHAREKETLERI_DETAIL> stklar = new List<mdlsatisyonetimi.STOKHAREKETLERI_DETAIL>();


                    // Builds one DETAIL per incoming line, in the order received. Price and both
                    // quantity fields are copied as sent, with no unit conversion on this path.
                    // Only discounts 1 to 3 come from the line, and 4 to 6 are fixed at 0. The
                    // order record number and Guid are copied unchanged. A null stoklar throws
                    // here and is returned through the catch.
                    foreach (Stok item in bc.stoklar)
                    {
                        mdlsatisyonetimi.STOKHAREKETLERI_DETAIL sd = new mdlsatisyonetimi.STOKHAREKETLERI_DETAIL();

                        sd.sth_aciklama = "";
                        sd.sth_birimfiyat = Tools.getdeci(item.fiyat);
                        // The unit number is cast to Byte. In an unchecked context a value above
                        // 255 wraps, so 257 becomes 1.
                        sd.sth_birim_pntr = (Byte)Tools.Tamsayi(item.birimno);
                        sd.sth_brutagirlik = 0;
                        sd.sth_fiyat_liste_no = 1;
                        sd.sth_har_doviz_cinsi = 0;
                        sd.sth_har_doviz_kuru = 1;
                        sd.sth_isk1y = Tools.getdeci(item.isk1);
                        sd.sth_isk2y = Tools.getdeci(item.isk2);
                        sd.sth_isk3y = Tools.getdeci(item.isk3);
                        sd.sth_isk4y = 0;
                        sd.sth_isk5y = 0;
                        sd.sth_isk6y = 0;
                        sd.sth_miktar = Tools.getdeci(item.miktar);
                        sd.sth_miktar2 = Tools.getdeci(item.miktar);
                        sd.sth_stok_srm_merkezi = "";
                        sd.sth_stok_kod = Tools.getstring(item.stokkodu);
                        sd.sth_sip_recid_recno = item.siprecno;
                        sd.sth_sip_uid = item.sipguid;

                        stklar.Add(sd);
                    }

                    // The ten description lines of the request map one to one onto the document
                    // description record passed to the save.
                    eva.aciklama1 = Tools.getstring(bc.aciklama1);
                    eva.aciklama2 = Tools.getstring(bc.aciklama2);
                    eva.aciklama3 = Tools.getstring(bc.aciklama3);
                    eva.aciklama4 = Tools.getstring(bc.aciklama4);
                    eva.aciklama5 = Tools.getstring(bc.aciklama5);
                    eva.aciklama6 = Tools.getstring(bc.aciklama6);
                    eva.aciklama7 = Tools.getstring(bc.aciklama7);
                    eva.aciklama8 = Tools.getstring(bc.aciklama8);
                    eva.aciklama9 = Tools.getstring(bc.aciklama9);
                    eva.aciklama10 = Tools.getstring(bc.aciklama10);

                    // The transaction is opened only now and attached to cm, so every statement
                    // the save runs through cm belongs to it. SqlCommand rejects commands that
                    // lack the pending transaction, so this assignment must come before the save.
                    SqlTransaction tr = cn.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
                    cm.Transaction = tr;
                    dr = sm.ToptanSatisIrsaliyeKaydet(cm, o, ST, stklar, eva);

                    // A failed save rolls back everything and returns the save's own result. On
                    // success the transaction commits and Sonuc keeps whatever the save put there.
                    if (!dr.Basarili)
                    {
                        tr.Rollback();
                        return dr;
                    }
                    tr.Commit();
                    dr.Basarili = true;
                   

                }





            }
            catch (Exception ex)
            {
                // An exception raised after BeginTransaction is not rolled back explicitly here.
                // The uncommitted transaction ends when the using block closes the connection, and
                // the caller receives the exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }


            return dr;
        }


        /// <summary>
        /// Writes the document as an invoice. First comes one CARI_HESAP_HAREKETLERI row of evrak
        /// type 63, then one STOK_HAREKETLERI row per line linked to it, then an update of the
        /// invoice totals summed from the lines, and optionally an accounting record. Validation
        /// reads run first on a plain connection. Every write after BeginTransaction shares one
        /// ReadUncommitted transaction, and each failure path rolls it back before returning. On
        /// success Sonuc holds a fixed message, and evrakseri and evraksira carry the invoice
        /// number.
        /// </summary>
        public DefaultReturn FaturaKaydet(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mdlcariislemler cariislemler = new mdlcariislemler(o, session);
                    dr = cariislemler.CariKontrol(bc.carikod);
                    if (!dr.Basarili)
                    {
                        return dr;
                    }

                    // fatura and ST are the records inserted. cari, sto, sip and depo are filled
                    // by their ReadData calls and only read from.
                    CARI_HESAPLAR cari = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI adres = new CARI_HESAP_ADRESLERI();
                    STOK_HAREKETLERI ST = new STOK_HAREKETLERI();
                    CARI_HESAP_HAREKETLERI fatura = new CARI_HESAP_HAREKETLERI();
                    STOKLAR sto = new STOKLAR();
                    PROJELER prj = new PROJELER();
                    SORUMLULUK_MERKEZLERI srm = new SORUMLULUK_MERKEZLERI();
                    SIPARISLER sip = new SIPARISLER();
                    MUHASEBE_FISLERI MuF = new MUHASEBE_FISLERI();
                    EVRAK_ACIKLAMALARI EA = new EVRAK_ACIKLAMALARI();
                    DEPOLAR depo = new DEPOLAR();

                    // An empty line list is refused before anything is written. A null list throws
                    // here instead and comes back through the catch as exception text.
                    if (bc.stoklar.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                        return dr;
                    }

                    // The invoice sira must parse to a positive integer. This path has no
                    // automatic numbering, so the caller's number is used as given, and "0" stops
                    // here.
                    if (!(Tools.Tamsayi(bc.evraksira) > 0))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Evrak No 0 Olduğu İçin Evrak Kaydedilemedi!";
                        return dr;
                    }

                    mdlcariislemler cariislem = new mdlcariislemler(o, o.session);

                    dr = cariislem.CariKontrol(bc.carikod);
                    if (!dr.Basarili)
                    {
                        return dr;
                    }

                    // Besides the customer, the chosen address number must pass CariAdresKontrol
                    // for that customer.
                    dr = cariislem.CariAdresKontrol(bc.carikod, Tools.Tamsayi(bc.adresno));
                    if (!dr.Basarili)
                    {
                        return dr;
                    }

                    // The depot must be readable. The reader's own message is replaced by a fixed
                    // one.
                    if (!depo.ReadData(cm, Tools.Tamsayi(bc.depono), o.session.erp.erpversiyon, enumarations.okumaTipi.hepsi).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Depo Geçersiz";
                        return dr;
                    }

                    // Refuses a duplicate. Any existing type 63 customer transaction with the same
                    // series and sira blocks the save.
                    cm.CommandText = "select count(*) from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=@tip and cha_evrakno_seri=@seri and cha_evrakno_sira=@sira";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@seri", Tools.getstring(bc.evrakseri));
                    cm.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.evraksira));
                    cm.Parameters.AddWithValue("@tip", 63);
                    if (Tools.Tamsayi(cm.ExecuteScalar()) > 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Evrak no sistemde kayıtlı";
                        return dr;
                    }

                    // From here on every command runs under tr, and each early return below rolls
                    // it back first.
                    SqlTransaction tr = cn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cm.Transaction = tr;

                    // Loads the customer so that its main account code can replace the posting
                    // code below.
                    cari.ReadData(cm, Tools.getstring(bc.carikod), o.session.erp.erpversiyon, enumarations.okumaTipi.hepsi);

                    fatura.Temizle();
                    fatura.cha_create_date = DateTime.Now;
                    fatura.cha_create_user = o.session.erp.erpuserno;
                    fatura.cha_lastup_date = DateTime.Now;
                    fatura.cha_lastup_user = o.session.erp.erpuserno;
                    fatura.cha_evrak_tip = (byte)63;
                    fatura.cha_tip = (byte)0;
                    fatura.cha_tarihi = Tools.getdate(bc.evraktarihi).Date;
                    fatura.cha_evrakno_seri = Tools.getstring(bc.evrakseri);
                    fatura.cha_evrakno_sira = Tools.Tamsayi(bc.evraksira);
                    fatura.cha_adres_no = Tools.Tamsayi(bc.adresno);
                    fatura.cha_belge_no = Tools.getstring(bc.belgeno);
                    fatura.cha_belge_tarih = Tools.getdate(bc.belgetarihi).Date;
                    fatura.cha_cinsi = 6;
                    fatura.cha_fileid = 51;
                    fatura.cha_kod = bc.carikod;
                    // When the customer has a main account code, the invoice is posted to that
                    // code instead of the entered one, and the endorsement code follows it. The
                    // stock rows still carry bc.carikod.
                    if (cari.cari_Ana_cari_kodu != "") fatura.cha_kod = cari.cari_Ana_cari_kodu;
                    fatura.cha_ciro_cari_kodu = fatura.cha_kod;
                    fatura.cha_projekodu = "";
                    fatura.cha_satici_kodu = Tools.getstring(o.session.kulanicitipikodu);
                    fatura.cha_special1 = "REEL";
                    fatura.cha_srmrkkodu = "";
                    // cha_vade takes the request's payment plan number, whereas KaydetLokal uses
                    // the customer's stored plan.
                    fatura.cha_vade = Tools.Tamsayi(bc.odemeplani);
                    // Looks up the alternative currency rate for the invoice date using the
                    // session's rate method. The stock rows reuse the same lookup, and the
                    // accounting step reuses this rate.
                    fatura.cha_altd_kur = Tools.KurBul(cm, o.session.erp.alternatifdoviz, fatura.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    fatura.cha_karsid_kur = 1;
                    fatura.cha_d_kur = 1;
                    // A random record number is set before the insert. Insert's Sonuc is then read
                    // back as the stored record number.
                    fatura.cha_RECid_RECno = o.GetRandomRECidRECno();
                    fatura.cha_Guid = System.Guid.NewGuid();
                    dr = fatura.Insert(cm, o);

                    if (!dr.Basarili)
                    {
                        tr.Rollback();
                        return dr;
                    }

                    // Both record number fields take the number from Insert's Sonuc. The stock
                    // rows link to cha_RECid_RECno, and the non-v14 totals update finds the row by
                    // cha_RECno.
                    fatura.cha_RECid_RECno = Tools.Tamsayi(dr.Sonuc);
                    fatura.cha_RECno = Tools.Tamsayi(dr.Sonuc);

                    // ST is one object reused for every line. Header fields are set once here, and
                    // the loop overwrites the per-line fields before each insert. Any field that
                    // the loop sets in only one branch must be reset in the other, as is done for
                    // the order link.
                    ST.Temizle();
                    ST.sth_cikis_depo_no = Tools.Tamsayi(bc.depono);
                    ST.sth_giris_depo_no = ST.sth_cikis_depo_no;
                    ST.sth_evraktip = 1;
                    // Stock rows use their own numbering in the fixed series REEL, independent of
                    // the invoice's series and sira. They take the next sira after the highest
                    // type 1 REEL movement. Example: a highest REEL sira of 120 gives 121, which
                    // all lines of this invoice share, told apart by sth_satirno.
                    ST.sth_evrakno_seri = "REEL";
                    cm.CommandText = "select isnull(max(sth_evrakno_sira),0)+1 from STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@tip";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@seri", ST.sth_evrakno_seri);
                    cm.Parameters.AddWithValue("@tip", ST.sth_evraktip);
                    ST.sth_evrakno_sira = Tools.Tamsayi(cm.ExecuteScalar());
                    ST.sth_create_date = DateTime.Now;
                    ST.sth_create_user = o.session.erp.erpuserno;
                    ST.sth_lastup_date = DateTime.Now;
                    ST.sth_lastup_user = o.session.erp.erpuserno;
                    ST.sth_fileid = 16;
                    ST.sth_tip = (byte)1;
                    ST.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                    ST.sth_malkbl_sevk_tarihi = ST.sth_tarih;
                    ST.sth_belge_no = Tools.getstring(bc.belgeno);
                    ST.sth_belge_tarih = Tools.getdate(bc.belgetarihi).Date;
                    ST.sth_adres_no = Tools.Tamsayi(bc.adresno);
                    ST.sth_cins = (byte)0;
                    ST.sth_cari_kodu = Tools.getstring(bc.carikod);
                    ST.sth_alt_doviz_kuru = Tools.KurBul(cm, o.session.erp.alternatifdoviz, fatura.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    ST.sth_har_doviz_kuru = 1;
                    ST.sth_plasiyer_kodu = o.session.kulanicitipikodu;
                    ST.sth_proje_kodu = "";
                    ST.sth_cari_srm_merkezi = "";
                    ST.sth_stok_srm_merkezi = "";
                    ST.sth_odeme_op = Tools.Tamsayi(bc.odemeplani);
                    ST.sth_isk_mas1 = 0;
                    ST.sth_sat_iskmas1 = false;
                    ST.sth_sat_iskmas2 = false;
                    ST.sth_sat_iskmas3 = false;
                    ST.sth_sat_iskmas4 = false;
                    ST.sth_sat_iskmas5 = false;
                    ST.sth_sat_iskmas6 = false;
                    ST.sth_sat_iskmas7 = false;
                    ST.sth_sat_iskmas8 = false;
                    ST.sth_sat_iskmas9 = false;
                    ST.sth_sat_iskmas10 = false;
                    // Starting at -1 makes the first line's row number 0 after the increment at
                    // the top of the loop.
                    ST.sth_satirno = -1;
                    foreach (Stok item in bc.stoklar)
                    {
                        ST.sth_satirno = ST.sth_satirno + 1;
                        // Each stock code must exist. On failure the transaction is rolled back,
                        // and the reader's message is replaced by one that names the code.
                        dr = sto.ReadData(cm, item.stokkodu, o.session.erp.erpversiyon, enumarations.okumaTipi.hepsi);
                        if (!dr.Basarili)
                        {
                            tr.Rollback();
                            dr.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(item.stokkodu);
                            return dr;
                        }
                        ST.sth_stok_kod = Tools.getstring(item.stokkodu);
                        // Unit 0 is treated as unit 1, and the change is written back into the
                        // request's line object.
                        if (item.birimno == 0) item.birimno = 1;
                        ST.sth_birim_pntr = (byte)item.birimno;
                        // Quantity and line amount come from Tools.Birimhesapla. The quantity call
                        // passes the line's unit first and 1 last; the price call passes them the
                        // other way round. The amount is the returned quantity times the returned
                        // price.
                        ST.sth_miktar = Tools.Birimhesapla(cm, ST.sth_stok_kod, Tools.Tamsayi(item.birimno), Tools.getdeci(item.miktar), 1);
                        ST.sth_miktar2 = ST.sth_miktar;
                        ST.sth_tutar = ST.sth_miktar * Tools.Birimhesapla(cm, ST.sth_stok_kod, 1, Tools.getdeci(item.fiyat), Tools.Tamsayi(item.birimno));
                        // Discounts cascade, each applying to what is left after the earlier ones.
                        // Example: an amount of 1000 with isk1 10, isk2 5 and isk3 2 gives 100,
                        // then 5% of 900 = 45, then 2% of 855 = 17.1, leaving 837.9.
                        ST.sth_iskonto1 = ST.sth_tutar * item.isk1 / 100;
                        ST.sth_iskonto2 = (ST.sth_tutar - ST.sth_iskonto1) * item.isk2 / 100;
                        ST.sth_iskonto3 = (ST.sth_tutar - ST.sth_iskonto1 - ST.sth_iskonto2) * item.isk3 / 100;
                        ST.sth_vergi_pntr = sto.sto_toptan_vergi;
                        // Tax is the stock's wholesale tax rate applied to the net amount. With a
                        // rate of 20, the 837.9 above gives 167.58. sth_vergi_pntr keeps the
                        // stock's tax pointer so that the totals switch below can pick the column.
                        ST.sth_vergi = (ST.sth_tutar - ST.sth_iskonto1 - ST.sth_iskonto2 - ST.sth_iskonto3) * Tools.VergiOrani(cm, (int)sto.sto_toptan_vergi) / 100;
                        // A line is order-linked if it has either an order record number or an
                        // order Guid. v15 and v16 read the order by record number, and v14 reads
                        // it by Guid. The order's delivered quantity then grows by this line's
                        // quantity inside the same transaction, so any later failure undoes it as
                        // well.
                        if (item.siprecno > 0 || item.sipguid != System.Guid.Empty)
                        {
                            switch (o.session.erp.erpversiyon)
                            {
                                case enumarations.ErpVersions.v15:
                                case enumarations.ErpVersions.v16:
                                    sip.ReadData(cm, o.session.erp.erpversiyon, Tools.Tamsayi(item.siprecno));
                                    break;
                                case enumarations.ErpVersions.v14:
                                    sip.ReadData(cm, o.session.erp.erpversiyon, item.sipguid);
                                    break;
                            }
                            ST.sth_sip_recid_dbcno = sip.sip_RECid_DBCno;
                            ST.sth_sip_recid_recno = sip.sip_RECid_RECno;
                            ST.sth_sip_uid = sip.sip_Guid;
                            sip.sip_teslim_miktar = sip.sip_teslim_miktar + ST.sth_miktar;
                            dr = sip.Update(cm, o);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                return dr;
                            }
                        }
                        else
                        {
                            // Clears the order link explicitly, because ST is reused and may still
                            // hold the previous line's order.
                            ST.sth_sip_recid_dbcno = 0;
                            ST.sth_sip_recid_recno = 0;
                            ST.sth_sip_uid = System.Guid.Empty;
                        }
                        // Ties the stock row to the invoice inserted above by its Guid and record
                        // ids.
                        ST.sth_fat_uid = fatura.cha_Guid;
                        ST.sth_fat_recid_dbcno = fatura.cha_RECid_DBCno;
                        ST.sth_fat_recid_recno = fatura.cha_RECid_RECno;
                        // Each line gets a fresh random record number and Guid before the insert,
                        // because ST still carries the previous line's values.
                        ST.sth_RECid_RECno = o.GetRandomRECidRECno();
                        ST.sth_Guid = System.Guid.NewGuid();
                        dr = ST.Insert(cm, o);
                        if (!dr.Basarili)
                        {
                            tr.Rollback();
                            return dr;
                        }
                        // Keeps running invoice totals. Gross amount and each discount column are
                        // summed over the lines. Discounts 4 to 6 are added as they stand in ST,
                        // because this loop does not set them.
                        fatura.cha_aratoplam = fatura.cha_aratoplam + ST.sth_tutar;
                        fatura.cha_ft_iskonto1 = fatura.cha_ft_iskonto1 + ST.sth_iskonto1;
                        fatura.cha_ft_iskonto2 = fatura.cha_ft_iskonto2 + ST.sth_iskonto2;
                        fatura.cha_ft_iskonto3 = fatura.cha_ft_iskonto3 + ST.sth_iskonto3;
                        fatura.cha_ft_iskonto4 = fatura.cha_ft_iskonto4 + ST.sth_iskonto4;
                        fatura.cha_ft_iskonto5 = fatura.cha_ft_iskonto5 + ST.sth_iskonto5;
                        fatura.cha_ft_iskonto6 = fatura.cha_ft_iskonto6 + ST.sth_iskonto6;
                        // Tax goes to the invoice's vergi column that matches tax pointer 1 to 10.
                        // Any other pointer adds to no column, though its tax still enters
                        // cha_meblag.
                        switch (ST.sth_vergi_pntr)
                        {
                            case 1:
                                fatura.cha_vergi1 = fatura.cha_vergi1 + ST.sth_vergi;
                                break;
                            case 2:
                                fatura.cha_vergi2 = fatura.cha_vergi2 + ST.sth_vergi;
                                break;
                            case 3:
                                fatura.cha_vergi3 = fatura.cha_vergi3 + ST.sth_vergi;
                                break;
                            case 4:
                                fatura.cha_vergi4 = fatura.cha_vergi4 + ST.sth_vergi;
                                break;
                            case 5:
                                fatura.cha_vergi5 = fatura.cha_vergi5 + ST.sth_vergi;
                                break;
                            case 6:
                                fatura.cha_vergi6 = fatura.cha_vergi6 + ST.sth_vergi;
                                break;
                            case 7:
                                fatura.cha_vergi7 = fatura.cha_vergi7 + ST.sth_vergi;
                                break;
                            case 8:
                                fatura.cha_vergi8 = fatura.cha_vergi8 + ST.sth_vergi;
                                break;
                            case 9:
                                fatura.cha_vergi9 = fatura.cha_vergi9 + ST.sth_vergi;
                                break;
                            case 10:
                                fatura.cha_vergi10 = fatura.cha_vergi10 + ST.sth_vergi;
                                break;
                        }
                        // cha_meblag accumulates each line's net amount plus its tax. With the
                        // single example line it becomes 837.9 + 167.58 = 1005.48.
                        fatura.cha_meblag = fatura.cha_meblag + ST.sth_tutar - ST.sth_iskonto1 - ST.sth_iskonto2 - ST.sth_iskonto3 - ST.sth_iskonto4 - ST.sth_iskonto5 - ST.sth_iskonto6 + ST.sth_vergi;
                    }

                    // Writes the accumulated totals back to the invoice row inserted earlier. v14
                    // finds the row by Guid and every other version by cha_RECno. The affected row
                    // count from ExecuteNonQuery is not checked.
                    switch (o.session.erp.erpversiyon)
                    {
                        case enumarations.ErpVersions.v14:
                            cm.CommandText = "UPDATE CARI_HESAP_HAREKETLERI set cha_meblag=@cha_meblag, cha_aratoplam=@cha_aratoplam,cha_ft_iskonto1=@cha_ft_iskonto1, cha_ft_iskonto2=@cha_ft_iskonto2, cha_ft_iskonto3=@cha_ft_iskonto3,cha_ft_iskonto4=@cha_ft_iskonto4,cha_ft_iskonto5=@cha_ft_iskonto5,cha_ft_iskonto6=@cha_ft_iskonto6,cha_vergi1=@cha_vergi1,cha_vergi2= @cha_vergi2, cha_vergi3=@cha_vergi3, cha_vergi4=@cha_vergi4, cha_vergi5= @cha_vergi5,cha_vergi6=@cha_vergi6, cha_vergi7=@cha_vergi7,cha_vergi8=@cha_vergi8, cha_vergi9=@cha_vergi9, cha_vergi10=@cha_vergi10 where cha_Guid=@cha_Guid";
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@cha_meblag", Tools.getdeci(fatura.cha_meblag));
                            cm.Parameters.AddWithValue("@cha_aratoplam", Tools.getdeci(fatura.cha_aratoplam));
                            cm.Parameters.AddWithValue("@cha_ft_iskonto1", Tools.getdeci(fatura.cha_ft_iskonto1));
                            cm.Parameters.AddWithValue("@cha_ft_iskonto2", Tools.getdeci(fatura.cha_ft_iskonto2));
                            cm.Parameters.AddWithValue("@cha_ft_iskonto3", Tools.getdeci(fatura.cha_ft_iskonto3));
                            cm.Parameters.AddWithValue("@cha_ft_iskonto4", Tools.getdeci(fatura.cha_ft_iskonto4));
                            cm.Parameters.AddWithValue("@cha_ft_iskonto5", Tools.getdeci(fatura.cha_ft_iskonto5));
                            cm.Parameters.AddWithValue("@cha_ft_iskonto6", Tools.getdeci(fatura.cha_ft_iskonto6));
                            cm.Parameters.AddWithValue("@cha_vergi1", Tools.getdeci(fatura.cha_vergi1));
                            cm.Parameters.AddWithValue("@cha_vergi2", Tools.getdeci(fatura.cha_vergi2));
                            cm.Parameters.AddWithValue("@cha_vergi3", Tools.getdeci(fatura.cha_vergi3));
                            cm.Parameters.AddWithValue("@cha_vergi4", Tools.getdeci(fatura.cha_vergi4));
                            cm.Parameters.AddWithValue("@cha_vergi5", Tools.getdeci(fatura.cha_vergi5));
                            cm.Parameters.AddWithValue("@cha_vergi6", Tools.getdeci(fatura.cha_vergi6));
                            cm.Parameters.AddWithValue("@cha_vergi7", Tools.getdeci(fatura.cha_vergi7));
                            cm.Parameters.AddWithValue("@cha_vergi8", Tools.getdeci(fatura.cha_vergi8));
                            cm.Parameters.AddWithValue("@cha_vergi9", Tools.getdeci(fatura.cha_vergi9));
                            cm.Parameters.AddWithValue("@cha_vergi10", Tools.getdeci(fatura.cha_vergi10));
                            cm.Parameters.AddWithValue("@cha_Guid", fatura.cha_Guid);
                            break;

                        default:
                            cm.CommandText = "UPDATE CARI_HESAP_HAREKETLERI set cha_meblag=@cha_meblag, cha_aratoplam=@cha_aratoplam,cha_ft_iskonto1=@cha_ft_iskonto1, cha_ft_iskonto2=@cha_ft_iskonto2, cha_ft_iskonto3=@cha_ft_iskonto3,cha_ft_iskonto4=@cha_ft_iskonto4,cha_ft_iskonto5=@cha_ft_iskonto5,cha_ft_iskonto6=@cha_ft_iskonto6,cha_vergi1=@cha_vergi1,cha_vergi2= @cha_vergi2, cha_vergi3=@cha_vergi3, cha_vergi4=@cha_vergi4, cha_vergi5= @cha_vergi5,cha_vergi6=@cha_vergi6, cha_vergi7=@cha_vergi7,cha_vergi8=@cha_vergi8, cha_vergi9=@cha_vergi9, cha_vergi10=@cha_vergi10 where cha_RECno=@cha_RECno";
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@cha_meblag", Tools.getdeci(fatura.cha_meblag));
                            cm.Parameters.AddWithValue("@cha_aratoplam", Tools.getdeci(fatura.cha_aratoplam));
                            cm.Parameters.AddWithValue("@cha_ft_iskonto1", Tools.getdeci(fatura.cha_ft_iskonto1));
                            cm.Parameters.AddWithValue("@cha_ft_iskonto2", Tools.getdeci(fatura.cha_ft_iskonto2));
                            cm.Parameters.AddWithValue("@cha_ft_iskonto3", Tools.getdeci(fatura.cha_ft_iskonto3));
                            cm.Parameters.AddWithValue("@cha_ft_iskonto4", Tools.getdeci(fatura.cha_ft_iskonto4));
                            cm.Parameters.AddWithValue("@cha_ft_iskonto5", Tools.getdeci(fatura.cha_ft_iskonto5));
                            cm.Parameters.AddWithValue("@cha_ft_iskonto6", Tools.getdeci(fatura.cha_ft_iskonto6));
                            cm.Parameters.AddWithValue("@cha_vergi1", Tools.getdeci(fatura.cha_vergi1));
                            cm.Parameters.AddWithValue("@cha_vergi2", Tools.getdeci(fatura.cha_vergi2));
                            cm.Parameters.AddWithValue("@cha_vergi3", Tools.getdeci(fatura.cha_vergi3));
                            cm.Parameters.AddWithValue("@cha_vergi4", Tools.getdeci(fatura.cha_vergi4));
                            cm.Parameters.AddWithValue("@cha_vergi5", Tools.getdeci(fatura.cha_vergi5));
                            cm.Parameters.AddWithValue("@cha_vergi6", Tools.getdeci(fatura.cha_vergi6));
                            cm.Parameters.AddWithValue("@cha_vergi7", Tools.getdeci(fatura.cha_vergi7));
                            cm.Parameters.AddWithValue("@cha_vergi8", Tools.getdeci(fatura.cha_vergi8));
                            cm.Parameters.AddWithValue("@cha_vergi9", Tools.getdeci(fatura.cha_vergi9));
                            cm.Parameters.AddWithValue("@cha_vergi10", Tools.getdeci(fatura.cha_vergi10));
                            cm.Parameters.AddWithValue("@cha_RECno", fatura.cha_RECno);
                            break;
                    }
                    cm.ExecuteNonQuery();

                    // Parameter 1311 of menu 7 for this user controls accounting. Only the value 1
                    // creates the accounting record for this type 63 invoice. It runs inside the
                    // same transaction, so its failure rolls back the whole invoice.
                    Params parok = new Params();
                    Params.Parametre pr = parok.ParametreOku(o, 7, o.session.userid, 0, (enumarations.ParametreNo)1311);
                    if (Tools.Tamsayi(pr.sonuc) == 1)
                    {
                        MUHASEBE_FISLERI_MDL mf = new MUHASEBE_FISLERI_MDL();
                        dr = mf.FaturaMuhasebelestir(cm, o, (enumarations.Cha_Evrak_tip)63, fatura.cha_evrakno_seri, fatura.cha_evrakno_sira, fatura.cha_altd_kur, 0);
                        if (!dr.Basarili)
                        {
                            tr.Rollback();
                            return dr;
                        }
                    }
                    // Commit happens only after the totals update and the optional accounting step
                    // have both succeeded.
                    tr.Commit();
                    dr.Basarili = true;
                    dr.Sonuc = "Kayıt tamamlandı";
                    dr.evrakseri = fatura.cha_evrakno_seri;
                    dr.evraksira = fatura.cha_evrakno_sira;
                }
            }
            catch (Exception ex)
            {
                // An exception raised after BeginTransaction leaves the transaction uncommitted,
                // and it ends when the using block closes the connection. The exception text is
                // returned.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }


        /// <summary>
        /// Asks for the next document number, either locally or through the EvrakSiraNoAl route.
        /// menuno is sent only on the remote path.
        /// </summary>
        public DefaultReturn EvrakSiraNoAl(int menuno, string seri)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = EvrakSiraNoAlLokal(menuno, seri);
            }
            else
            {
                List<string> parameters = new List<string>();
                parameters.Add(menuno.ToString());
                parameters.Add(seri);
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", parameters, session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Delegates to mdlevraksiranumarasi.KonsinyeSevkIrsaliyesiEvrakSiraNo with the series
        /// only. No connection is opened here.
        /// </summary>
        public DefaultReturn EvrakSiraNoAlLokal(int menuno, string seri)
        {
            DefaultReturn dr = new DefaultReturn();

            mdlevraksiranumarasi evraksira = new mdlevraksiranumarasi(o, session);
            dr = evraksira.KonsinyeSevkIrsaliyesiEvrakSiraNo(seri);

            return dr;
        }


        /// <summary>
        /// Routes the serial-number search to the local procedure or to the StokSerinoArama route,
        /// sending the text and the depot number as strings.
        /// </summary>
        public DefaultReturn StokSerinoArama(string stokismi, int depono)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokSerinoAramaLokal(stokismi, depono);
            }
            else
            {
                List<string> parameters = new List<string>();
                parameters.Add(stokismi);
                parameters.Add(depono.ToString());
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/StokSerinoArama", parameters, session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Runs reelsp_20_stokserinoara with the class's full name and a fixed control name as
        /// caller tags, followed by the user id, the search text and the depot. All returned rows
        /// are serialised as JSON into Sonuc. The text passes only through Tools.getstring, unlike
        /// the name search.
        /// </summary>
        public DefaultReturn StokSerinoAramaLokal(string stokismi, int depono)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandText = "exec reelsp_20_stokserinoara @ns,@ctrl,@userid,@kod,@depono";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@ns", GetType().ToString());
                    cm.Parameters.AddWithValue("@ctrl", "StokSeriNoAramaLokal");
                    cm.Parameters.AddWithValue("@userid", o.session.userid);
                    cm.Parameters.AddWithValue("@kod", Tools.getstring(stokismi));
                    cm.Parameters.AddWithValue("@depono", depono);
                    DataTable tbl = new DataTable();
                    tbl.Load(cm.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(tbl);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Routes the name search to the local procedure or to the StokIsmineGoreArama route, with
        /// the same two arguments as the serial search.
        /// </summary>
        public DefaultReturn StokIsmineGoreArama(string stokismi, int depono)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokIsmineGoreAramaLokal(stokismi, depono);
            }
            else
            {
                List<string> parameters = new List<string>();
                parameters.Add(stokismi);
                parameters.Add(depono.ToString());
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/StokIsmineGoreArama", parameters, session, this.GetType().ToString());
            }

            return dr;
        }

        public DefaultReturn StokIsmineGoreAramaLokal(string stokismi, int depono)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandText = "exec reelsp_20_stokismiara @ns,@ctrl,@userid,@kod,@depono";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@ns", GetType().ToString());
                    cm.Parameters.AddWithValue("@ctrl", "StokIsmineGoreAramaLokal");
                    cm.Parameters.AddWithValue("@userid", o.session.userid);
                    cm.Parameters.AddWithValue("@kod", Tools.mysearch(stokismi));
                    cm.Parameters.AddWithValue("@depono", depono);
                    DataTable tbl = new DataTable();
                    tbl.Load(cm.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(tbl);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }


        /// <summary>
        /// Routes the stock lookup to StokGetirLokal or sends the input as JSON to the StokGetir
        /// route.
        /// </summary>
        public DefaultReturn StokGetir(stokgetirgirdi stokgirdi)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokGetirLokal(stokgirdi);
            }
            else
            {
                List<string> parameters = new List<string>();
                parameters.Add(Tools.tojson(stokgirdi));
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/StokGetir", parameters, session, this.GetType().ToString());
            }

            return dr;
        }



        /// <summary>
        /// Turns a scanned barcode or a stock code into a stokgetirdonus, serialised into Sonuc.
        /// The result holds the stock's units, default unit, tax rate, list price, three discount
        /// percentages and a net price including tax. Price sources are tried in this order: the
        /// linked order, the sales condition, then price list 1 with customer-stock discounts and
        /// campaign extras.
        /// </summary>
        public DefaultReturn StokGetirLokal(stokgetirgirdi bc)
        {
            DefaultReturn gdr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    CARI_HESAPLAR cari = new CARI_HESAPLAR();
                    BARKOD_TANIMLARI brk = new BARKOD_TANIMLARI();
                    STOKLAR sto = new STOKLAR();
                    SATIS_SARTLARI sartM = new SATIS_SARTLARI();
                    STOK_SATIS_FIYAT_LISTELERI sarF = new STOK_SATIS_FIYAT_LISTELERI();
                    STOK_CARI_ISKONTO_TANIMLARI iskt = new STOK_CARI_ISKONTO_TANIMLARI();
                    STOK_CARI_KAMPANYA_TANIMLARI kmt = new STOK_CARI_KAMPANYA_TANIMLARI();
                    SIPARISLER sip = new SIPARISLER();
                    int listeno = 1;
                    // Empty or null input is refused before any query runs.
                    if (String.IsNullOrEmpty(bc.barkodstok))
                    {
                        gdr.Basarili = false;
                        gdr.Sonuc = "Stok yada Barkod Okutunuz!";
                        return gdr;
                    }

                    // The customer must exist. Its sales discount code, campaign code and payment
                    // plan feed the discount lookups further down.
                    gdr = cari.ReadData(cm, Tools.getstring(bc.carikod), o.session.erp.erpversiyon, enumarations.okumaTipi.hepsi);

                    if (!gdr.Basarili)
                    {
                        gdr.Basarili = false;
                        gdr.Sonuc = "Cari Geçersiz";

                        return gdr;
                    }

                    bool barkodluStok = false;
                    // Tries the input as a barcode first. A match replaces bc.barkodstok with the
                    // barcode's stock code and remembers the barcode's unit. With no match, the
                    // input is read as a stock code.
                    cm.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@barkod", Tools.getstring(bc.barkodstok));
                    gdr = brk.ReadData(cm, o.session.erp.erpversiyon);

                    if (gdr.Basarili)
                    {
                        bc.barkodstok = brk.bar_stokkodu;
                        barkodluStok = true;
                    }

                    gdr = sto.ReadData(cm, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon, enumarations.okumaTipi.hepsi);

                    if (gdr.Basarili)
                    {
                        stokgetirdonus item = new stokgetirdonus();
                        item.stokkodu = sto.sto_kod;
                        item.stokadi = sto.sto_isim;
                        //birimler 
                        item.birimler = new List<birim>();
                        // Unit 1 is always offered with factor 1. Units 2, 3 and 4 form a chain:
                        // each is added only when its name is non-empty and does not end in
                        // "Birim", and only when the previous unit was added. So a blank unit 2
                        // hides units 3 and 4. Each factor is what Tools.Birimhesapla returns for
                        // one of that unit.
                        item.birimler.Add(new birim() { birimno = 1, birimadi = sto.sto_birim1_ad, katsayi = 1 });

                        if (sto.sto_birim2_ad != "" && !sto.sto_birim2_ad.EndsWith("Birim"))
                        {
                            item.birimler.Add(new birim() { birimno = 2, birimadi = sto.sto_birim2_ad, katsayi = Tools.Birimhesapla(cm, sto.sto_kod, 2, 1, 1) });
                            if (sto.sto_birim3_ad != "" && !sto.sto_birim3_ad.EndsWith("Birim"))
                            {
                                item.birimler.Add(new birim() { birimno = 3, birimadi = sto.sto_birim3_ad, katsayi = Tools.Birimhesapla(cm, sto.sto_kod, 3, 1, 1) });
                                if (sto.sto_birim4_ad != "" && !sto.sto_birim4_ad.EndsWith("Birim"))
                                {
                                    item.birimler.Add(new birim() { birimno = 4, birimadi = sto.sto_birim4_ad, katsayi = Tools.Birimhesapla(cm, sto.sto_kod, 4, 1, 1) });
                                }

                            }
                        }

                        // The preselected unit is the barcode's unit when the input matched a
                        // barcode. Otherwise it is the stock's order unit pointer plus one, so
                        // pointer 0 gives unit 1.
                        if (barkodluStok)
                            item.birimno = brk.bar_birimpntr;
                        else
                            item.birimno = sto.sto_al_sip_birim + 1;

                        item.kdvorani = Tools.VergiOrani(cm, (int)sto.sto_toptan_vergi);
                        //fiyat
                        if (bc.siprecno > 0)
                        {
                            // With an order record number, price and discounts come from that
                            // order. Its discounts are stored as amounts, so they are turned back
                            // into cascading percentages. Example: amount 1000 with discount
                            // amounts 100, 45 and 17.1 gives 10%, 45/900 = 5% and 17.1/855 = 2%.
                            // Each percentage is 0 when its base is not positive, which avoids a
                            // division by zero.
                            sip.ReadData(cm, o.session.erp.erpversiyon, Tools.Tamsayi(bc.siprecno));
                            item.listefiyati1 = sip.sip_b_fiyat;

                            if (sip.sip_tutar > 0) item.isk1 = sip.sip_iskonto_1 / sip.sip_tutar * 100;
                            else item.isk1 = 0;

                            if (sip.sip_tutar - sip.sip_iskonto_1 > 0) item.isk2 = sip.sip_iskonto_2 / (sip.sip_tutar - sip.sip_iskonto_1) * 100;
                            else item.isk2 = 0;

                            if (sip.sip_tutar - sip.sip_iskonto_1 - sip.sip_iskonto_2 > 0) item.isk3 = sip.sip_iskonto_3 / (sip.sip_tutar - sip.sip_iskonto_1 - sip.sip_iskonto_2) * 100;
                            else item.isk3 = 0;

                        }
                        else
                        {

                            // Without an order, the sales condition for this customer, stock and
                            // depot is tried first. When it yields a row, its gross price and
                            // three discount percentages are used and the price list is skipped.
                            cm.CommandText = "exec reelsp_V16_0_satissartireaddata @ns,@ctrl,@userid,@cari,@stok,@depo";
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@ns","");
                            cm.Parameters.AddWithValue("@ctrl", "");
                            cm.Parameters.AddWithValue("@userid", o.session.userid);
                            cm.Parameters.AddWithValue("@cari", bc.carikod);
                            cm.Parameters.AddWithValue("@stok", sto.sto_kod);
                            cm.Parameters.AddWithValue("@depo", bc.depono);
                            if (sartM.ReadData(cm, o.session.erp.erpversiyon).Basarili)
                            {
                                item.listefiyati1 = sartM.sat_brut_fiyat;
                                item.isk1 = sartM.sat_det_isk_yuzde1;
                                item.isk2 = sartM.sat_det_isk_yuzde2;
                                item.isk3 = sartM.sat_det_isk_yuzde3;
                            }
                            else
                            {
                                // Otherwise price list number listeno, which is 1, is read. If
                                // that fails, price and all three discounts are set to 0.
                                cm.CommandText = "exec reelsp_V16_0_stoksatisfiyatlistesireaddata @ns,@ctrl,@userid,@cari,@stok,@listenoprm,@depo";
                                cm.Parameters.Clear();
                                cm.Parameters.AddWithValue("@ns", "");
                                cm.Parameters.AddWithValue("@ctrl", "");
                                cm.Parameters.AddWithValue("@userid", o.session.userid);
                                cm.Parameters.AddWithValue("@cari", bc.carikod);
                                cm.Parameters.AddWithValue("@stok", sto.sto_kod);
                                cm.Parameters.AddWithValue("@listenoprm", listeno);
                                cm.Parameters.AddWithValue("@depo", bc.depono);
                                if (sarF.ReadData(cm, o.session.erp.erpversiyon).Basarili)
                                {
                                    item.listefiyati1 = sarF.sfiyat_fiyati;
                                    // Looks up the customer-stock discount by the customer's sales
                                    // discount code, the price row's discount code and the
                                    // customer's payment plan. If nothing is found, the discounts
                                    // keep their initial zero.
                                    cm.CommandText = "exec reelsp_V16_0_stokcariiskontotanimlarireaddata @ns,@ctrl,@userid,@cari,@stok,@vade";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@ns", "");
                                    cm.Parameters.AddWithValue("@ctrl", "");
                                    cm.Parameters.AddWithValue("@userid", o.session.userid);
                                    cm.Parameters.AddWithValue("@cari", cari.cari_satis_isk_kod);
                                    cm.Parameters.AddWithValue("@stok", sarF.sfiyat_iskontokod);
                                    cm.Parameters.AddWithValue("@vade", cari.cari_odemeplan_no);
                                    if (iskt.ReadData(cm, o.session.erp.erpversiyon).Basarili)
                                    {
                                        item.isk1 = iskt.isk_isk1_yuzde;
                                        item.isk2 = iskt.isk_isk2_yuzde;
                                        item.isk3 = iskt.isk_isk3_yuzde;

                                        // Campaign extras are read only after a discount row was
                                        // found. The lookup uses the customer's campaign code and
                                        // the price row's campaign code.
                                        cm.CommandText = "exec reelsp_V16_0_stokcarikampanyatanimlarireaddata @ns,@ctrl,@userid,@cari,@stok";
                                        cm.Parameters.Clear();
                                        cm.Parameters.AddWithValue("@ns", "");
                                        cm.Parameters.AddWithValue("@ctrl", "");
                                        cm.Parameters.AddWithValue("@userid", o.session.userid);
                                        cm.Parameters.AddWithValue("@cari", cari.cari_kampanyakodu);
                                        cm.Parameters.AddWithValue("@stok", sarF.sfiyat_kampanyakod);
                                        if (kmt.ReadData(cm, o.session.erp.erpversiyon).Basarili)
                                        {
                                            // Adds the campaign's extra percentage to the slot
                                            // named by kampanya_iskonto_no. Number 1 goes to isk1,
                                            // 2 to isk2, and 3 through 6 all go to isk3. Any other
                                            // number adds nothing.
                                            switch (kmt.kampanya_iskonto_no)
                                            {
                                                case 1:
                                                    item.isk1 = item.isk1 + kmt.kampanya_ilave_iskonto;
                                                    break;
                                                case 2:
                                                    item.isk2 = item.isk2 + kmt.kampanya_ilave_iskonto;
                                                    break;
                                                case 3:
                                                    item.isk3 = item.isk3 + kmt.kampanya_ilave_iskonto;
                                                    break;
                                                case 4:
                                                    item.isk3 = item.isk3 + kmt.kampanya_ilave_iskonto;
                                                    break;
                                                case 5:
                                                    item.isk3 = item.isk3 + kmt.kampanya_ilave_iskonto;
                                                    break;
                                                case 6:
                                                    item.isk3 = item.isk3 + kmt.kampanya_ilave_iskonto;
                                                    break;
                                            }
                                        }

                                    }

                                }
                                else
                                {
                                    item.listefiyati1 = 0;
                                    item.isk1 = 0;
                                    item.isk2 = 0;
                                    item.isk3 = 0;
                                }

                            }


                        }


                        //kdvli bigirim fiyatı
                        item.kdvdahilnetbirimfiyat1 = item.listefiyati1 * (1 - (item.isk1 / 100)) * (1 - (item.isk2 / 100)) * (1 - (item.isk3 / 100)) * (1 + (item.kdvorani / 100));

                        // The net price including tax, computed just above, multiplies the list
                        // price by each remaining discount share and then by the tax factor.
                        // Example: a price of 100 with discounts of 10, 5 and 0 percent and 20
                        // percent tax gives 100 × 0.9 × 0.95 × 1 × 1.2 = 102.6.
                        gdr.Basarili = true;
                        gdr.Sonuc = Tools.tojson(item);
                    }
                    else
                    {
                        // Reached when neither a barcode nor a stock code matched the input.
                        gdr.Basarili = false;
                        gdr.Sonuc = "Stok/Barkod Geçersiz";
                        return gdr;
                    }



                }


            }
            catch (Exception ex)
            {
                gdr.Basarili = false;
                gdr.Sonuc = ex.ToString();
            }
            return gdr;
        }

        /// <summary>
        /// Routes the line check to StokEkleLokal or sends the StokKontrol as JSON to the StokEkle
        /// route.
        /// </summary>
        public DefaultReturn StokEkle(StokKontrol kontrol)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokEkleLokal(kontrol);
            }
            else
            {
                List<string> parameters = new List<string>();
                parameters.Add(Tools.tojson(kontrol));
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/StokEkle", parameters, session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Checks one candidate line against the basket in bc.stoklar and returns Basarili true
        /// with no Sonuc when the line may be added. The line itself is not added here. Checks run
        /// in this order: input present, stock exists, quantity positive, unit chosen, then depot
        /// stock and order limits depending on user parameters, or an open-order check when no
        /// order is linked.
        /// </summary>
        public DefaultReturn StokEkleLokal(StokKontrol bc)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    if (String.IsNullOrEmpty(bc.barkodstok))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Stok yada Barkod Okutunuz!";
                        return dr;
                    }

                    STOKLAR sto = new STOKLAR();

                    // Unlike StokGetirLokal, the input is read directly as a stock code, and no
                    // barcode lookup happens here.
                    if (!sto.ReadData(cm, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon, enumarations.okumaTipi.hepsi).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Stok";
                        return dr;
                    }

                    // Quantity and unit arrive as strings and are parsed through Tools. A quantity
                    // of 0 or less stops here, as does a unit that does not parse to a positive
                    // number.
                    if (Tools.getdeci(bc.miktar) <= 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Miktar Giriniz!";
                        return dr;
                    }
                    if (!(Tools.Tamsayi(bc.birim) > 0))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Birim Seçiniz";
                        return dr;
                    }

                    Params parok = new Params();
                    // Parameter 1304 of menu 20 for this user: the value 0 enforces depot stock.
                    // Basket lines of the same stock and the new line each go through
                    // Tools.Birimhesapla with their unit and 1. Their sum is compared with
                    // fn_DepodakiMiktar for the depot at the current time. Example: depot 50,
                    // basket 30 and new 25 gives 55 > 50, so the line is refused and 20 is
                    // reported as available.
                    Params.Parametre pr = parok.ParametreOku(o, 20, o.session.userid, 0, (enumarations.ParametreNo)1304);
                    if (Tools.Tamsayi(pr.sonuc) == 0)
                    {
                        decimal sepetiMiktar = bc.stoklar.Where(x => x.stokkodu == sto.sto_kod).Sum(x => Tools.Birimhesapla(cm, sto.sto_kod, x.birimno, x.miktar, 1));

                        cm.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@stok", sto.sto_kod);
                        cm.Parameters.AddWithValue("@depo", Tools.Tamsayi(bc.depo));
                        decimal depodakimiktar = Tools.getdeci(cm.ExecuteScalar());

                        if (depodakimiktar < sepetiMiktar + Tools.Birimhesapla(cm, sto.sto_kod, Tools.Tamsayi(bc.birim), Tools.getdeci(bc.miktar), 1))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Depo miktarından fazla giremezsiniz. Depodaki miktar " + (depodakimiktar - sepetiMiktar).ToString() + " " + sto.sto_birim1_ad;
                            return dr;
                        }
                    }

                    // A line is order-linked by record number or by Guid. Parameter 1301 of menu 6
                    // for this user: the value 0 limits the quantity to what is still undelivered
                    // on that order.
                    if (Tools.Tamsayi(bc.siprecno) > 0 || bc.sipguid != System.Guid.Empty)
                    {
                        Params.Parametre parsip = parok.ParametreOku(o, 6, o.session.userid, 0, (enumarations.ParametreNo)1301);
                        if (Tools.Tamsayi(parsip.sonuc) == 0)
                        {

                            // siparismiktari is the order's ordered quantity minus delivered
                            // quantity. eklenmissirketimiktari sums the basket lines already
                            // linked to the same order. v15 and v16 match by record number, v14 by
                            // Guid, and any other ERP version is refused. Example: 100 ordered, 60
                            // delivered, 30 in the basket and a new 15 gives 45 > 40, so the line
                            // is refused.
                            decimal siparismiktari = 0, eklenmissirketimiktari = 0;
                            switch (o.session.erp.erpversiyon)
                            {
                                case enumarations.ErpVersions.v15:
                                case enumarations.ErpVersions.v16:

                                    cm.CommandText = "select sip_miktar-sip_teslim_miktar from SIPARISLER with(nolock) where sip_RECno=@siprecno";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@siprecno", bc.siprecno);
                                    siparismiktari = Tools.getdeci(cm.ExecuteScalar());
                                    eklenmissirketimiktari = bc.stoklar.Where(x => x.siprecno == bc.siprecno).Sum(x => Tools.Birimhesapla(cm, x.stokkodu, x.birimno, x.miktar, 1));

                                    break;
                                case enumarations.ErpVersions.v14:

                                    cm.CommandText = "select sip_miktar-sip_teslim_miktar from SIPARISLER with(nolock) where sip_Guid=@guid";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@guid", bc.sipguid);
                                    siparismiktari = Tools.getdeci(cm.ExecuteScalar());
                                    eklenmissirketimiktari = bc.stoklar.Where(x => x.sipguid == bc.sipguid).Sum(x => Tools.Birimhesapla(cm, x.stokkodu, x.birimno, x.miktar, 1));

                                    break;
                                default:
                                    dr.Basarili = false;
                                    dr.Sonuc = "ERP Veriyonunuz Uyumlu Değil!" + Environment.NewLine + GetType().ToString();
                                    return dr;
                            }

                            if (eklenmissirketimiktari + Tools.Birimhesapla(cm, sto.sto_kod, Tools.Tamsayi(bc.birim), Tools.getdeci(bc.miktar), 1) > siparismiktari)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Sipariş miktarından fazla giremezsiniz";
                                return dr;
                            }
                        }

                    }
                    else
                    {

                        //Cariye Ait Sipariş varsa sipariş butonunu seçmek zorunda
                        cm.CommandText = "select count(*)\r\nfrom SIPARISLER with(nolock)\r\ninner join STOKLAR with(nolock) on sto_kod=sip_stok_kod\r\nwhere sip_musteri_kod=@cari and sip_depono=@depo and sip_teslim_tarih=@tarih and sip_stok_kod=@stok and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@cari", bc.carikod);
                        cm.Parameters.AddWithValue("@depo", bc.depo);
                        cm.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                        cm.Parameters.AddWithValue("@stok", sto.sto_kod);
                        // With no linked order, the line is refused when the customer has an open
                        // order for this stock and depot. The order must be due on the
                        // application's current date, still have undelivered quantity and not be
                        // closed.
                        if (Tools.Tamsayi(cm.ExecuteScalar()) > 0)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Cariye ait Sipariş Olduğu İçin Sipariş butonundan sipariş seçmelisiniz!";
                            return dr;
                        }


                    }

                    // Reaching this point means every applicable check passed. Sonuc is left
                    // unset.
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Routes the print-text request to YazdirTextLokal, or sends the settings as JSON to the
        /// route named in the call.
        /// </summary>
        public DefaultReturn YazdirText(YazdirmaAyarlari bc)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dr = YazdirTextLokal(bc);
            }
            else
            {
                List<string> parameters = new List<string>();
                parameters.Add(Tools.tojson(bc));
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/StokEkle", parameters, session, this.GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Returns print text as the first column of the first row from a stored procedure chosen
        /// by menu number. Menus 6, 7 and 10 each have their own procedure. Any other menu number
        /// returns the untouched DefaultReturn.
        /// </summary>
        public DefaultReturn YazdirTextLokal(YazdirmaAyarlari bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    if (Tools.Tamsayi(bc.menuno) == 6)
                    {

                        string ozeltasarimcari = "";

                        cm.CommandTimeout = 0;

                        // For menu 6, the customer is taken from a type 1 stock movement with this
                        // series and number, using top 1.
                        cm.CommandText = "select top 1 sth_cari_kodu from STOK_HAREKETLERI with(nolock) where sth_evraktip=1 and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                        cm.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                        ozeltasarimcari = Tools.getstring(cm.ExecuteScalar());

                        // reelsp_0_ozeltasarim reports, for menu 172001 and that customer, whether
                        // a custom design applies and which procedure produces it. With no row,
                        // the standard reelsp_6_yazdirtext is used.
                        cm.CommandText = "exec reelsp_0_ozeltasarim @menuno, @cari";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@menuno", 172001);
                        cm.Parameters.AddWithValue("@cari", ozeltasarimcari);


                        SqlDataAdapter da = new SqlDataAdapter(cm);
                        DataTable dt = new DataTable();
                        da.Fill(dt);

                        bool ozeltasarim = false;
                        string procedurename = "";
                        if (dt.Rows.Count > 0)
                        {
                            ozeltasarim = Tools.getbool(dt.Rows[0]["sonuc"]);
                            procedurename = Tools.getstring(dt.Rows[0]["procedurename"]);
                        }

                        if (ozeltasarim)
                        {

                            // exec @procedure runs the procedure whose name is held in the
                            // parameter and passes it the series and number. The scalar it returns
                            // becomes Sonuc.
                            cm.CommandText = "exec @procedure @seri, @sira";
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@procedure", procedurename);
                            cm.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                            cm.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                            dr.Basarili = true;
                            dr.Sonuc = Tools.getstring(cm.ExecuteScalar());
                        }
                        else
                        {

                            cm.CommandText = "exec reelsp_6_yazdirtext @seri, @sira";
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                            cm.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                            dr.Basarili = true;
                            dr.Sonuc = Tools.getstring(cm.ExecuteScalar());
                        }


                        return dr;
                    }
                    else if (Tools.Tamsayi(bc.menuno) == 7)
                    {


                        // Menu 7 always uses reelsp_7_yazdirtext, with no custom-design lookup.
                        cm.CommandText = "exec reelsp_7_yazdirtext @seri, @sira";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                        cm.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                        dr.Basarili = true;
                        dr.Sonuc = Tools.getstring(cm.ExecuteScalar());
                        return dr;

                    }
                    else if (Tools.Tamsayi(bc.menuno) == 10)
                    {


                        // Menu 10 always uses reelsp_10_yazdirtext, with no custom-design lookup.
                        cm.CommandText = "exec reelsp_10_yazdirtext @seri, @sira";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                        cm.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                        dr.Basarili = true;
                        dr.Sonuc = Tools.getstring(cm.ExecuteScalar());
                        return dr;

                    }


                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the chosen procedure, is returned as Basarili
                // false with its text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Save request made of header fields and lines. evraksira, adresno, depono and odemeplani
        /// are strings that the save methods parse with Tools.Tamsayi. menuno 7 selects the invoice
        /// path in KaydetLokal. aciklama1 to aciklama10 are read only by KaydetLokal.
        /// </summary>
        public class BaseClass
        {
            public string evrakseri { get; set; }
            /// <summary>
            /// KaydetLokal overwrites this, together with evrakseri, when numbering is automatic.
            /// </summary>
            public string evraksira { get; set; }
            public DateTime evraktarihi { get; set; }
            public string belgeno { get; set; }
            public DateTime belgetarihi { get; set; }
            public string carikod { get; set; }
            public string adresno { get; set; }
            public int menuno { get; set; }
            public string odemeplani { get; set; }
            public string depono { get; set; }
            public string aciklama1 { get; set; }
            public string aciklama2 { get; set; }
            public string aciklama3 { get; set; }
            public string aciklama4 { get; set; }
            public string aciklama5 { get; set; }
            public string aciklama6 { get; set; }
            public string aciklama7 { get; set; }
            public string aciklama8 { get; set; }
            public string aciklama9 { get; set; }
            public string aciklama10 { get; set; }
            /// <summary>
            /// Both save paths need this to be non-null, and FaturaKaydet also needs at least one
            /// line.
            /// </summary>
            public List<Stok> stoklar { get; set; }
        }
        /// <summary>
        /// One document line. siprecno links it to an order on v15 and v16, and sipguid on v14.
        /// FaturaKaydet changes birimno from 0 to 1 in place.
        /// </summary>
        public class Stok
        {
            public string stokkodu { get; set; }
            /// <summary>
            /// Quantity in the unit birimno. The basket sums in StokEkleLokal pass it through
            /// Tools.Birimhesapla with that unit.
            /// </summary>
            public decimal miktar { get; set; }
            public int birimno { get; set; }
            public decimal fiyat { get; set; }
            public decimal isk1 { get; set; }
            public decimal isk2 { get; set; }
            public decimal isk3 { get; set; }
            public decimal tutar { get; set; }
            public int siprecno { get; set; }
            public Guid sipguid { get; set; }
            public string stokadi { get; set; }
            public string serino { get; set; }
            public string guid { get; set; }
            public string birimadi { get; set; }
        }
        /// <summary>
        /// Input of StokGetirLokal. barkodstok may be a barcode or a stock code, and it is replaced
        /// by the stock code when a barcode matches. A siprecno above 0 takes price and discounts
        /// from that order.
        /// </summary>
        public class stokgetirgirdi
        {
            public string carikod { get; set; }
            public string depono { get; set; }
            public string barkodstok { get; set; }
            public int siprecno { get; set; }
        }
        /// <summary>
        /// Result of StokGetirLokal, serialised into Sonuc. isk1 to isk3 are percentages, and
        /// kdvdahilnetbirimfiyat1 is derived from the price, discount and tax fields.
        /// </summary>
        public class stokgetirdonus
        {
            public string stokkodu { get; set; }
            public string stokadi { get; set; }
            public List<birim> birimler { get; set; }
            public int birimno { get; set; }
            public decimal kdvorani { get; set; }
            public decimal listefiyati1 { get; set; }
            public decimal isk1 { get; set; }
            public decimal isk2 { get; set; }
            public decimal isk3 { get; set; }
            public decimal kdvdahilnetbirimfiyat1 { get; set; }
        }
        /// <summary>
        /// One selectable unit. katsayi is 1 for unit 1 and the Tools.Birimhesapla value for units
        /// 2 to 4.
        /// </summary>
        public class birim
        {
            public int birimno { get; set; }
            public string birimadi { get; set; }
            public decimal katsayi { get; set; }
        }
        /// <summary>
        /// Input of StokEkleLokal. It carries the candidate line (barkodstok read as a stock code,
        /// miktar and birim as strings), its optional order link, and the current basket in
        /// stoklar, which the depot and order limits sum over. depo is the depot for the stock and
        /// open-order checks.
        /// </summary>
        public class StokKontrol
        {
            public string barkodstok { get; set; }
            public string miktar { get; set; }
            public string fiyat { get; set; }
            public string birim { get; set; }
            public int siprecno { get; set; }
            public Guid sipguid { get; set; }
            public List<Stok> stoklar { get; set; }
            public string carikod { get; set; }
            public int depo { get; set; }
            public int menuno { get; set; }
            public string partikodu { get; set; }
            public int lotno { get; set; }
            public string bedenkodu { get; set; }
            public string renkkodu { get; set; }
            public string serino { get; set; }
        }
        public class SeriNo
        {
            public string serino { get; set; }
            public string renkkodu { get; set; }
            public string bedenkodu { get; set; }
        }
        public class SipariListeleGirdi
        {
            public string carikod { get; set; }
            public int depo { get; set; }
            public List<Stok> stoklar { get; set; }
        }

        /// <summary>
        /// Print request. YazdirTextLokal reads seri, sira and menuno, and the remote path sends
        /// the whole object as JSON.
        /// </summary>
        public class YazdirmaAyarlari
        {
            public string seri { get; set; }
            public int sira { get; set; }
            public int menuno { get; set; }
            public enumarations.exportoptions Exp { get; set; }
            public string varsayilanform { get; set; }
            public bool mail { get; set; }
            public string printname { get; set; }
        }
    }
}
