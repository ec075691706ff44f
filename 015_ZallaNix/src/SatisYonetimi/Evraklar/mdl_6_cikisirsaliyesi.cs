using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO;
using ZallaNix.OrtakTanimlar;
using ZallaNix.SatisYonetimi.Yonetim;
using ZallaNix.Sistem.PrintOptions;
using JalmeRia;
using DalleDex.SatisYonetimi.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.SatisYonetimi.Evraklar
{
    /// <summary>
    /// Groups the document operations of this screen on top of BaseModel, whose o (connection
    /// string, session, ERP settings, record-id helpers) and session objects every method reads.
    /// The class declares no fields of its own, so no state survives between calls and each method
    /// can be called on its own.
    /// </summary>
    public class mdl_6_cikisirsaliyesi : BaseModel
    {
        /// <summary>
        /// Hands both objects to BaseModel and sets up nothing else, so o.connectionstring and
        /// o.session.erp have to be filled before any Lokal method can reach the database.
        /// </summary>
        public mdl_6_cikisirsaliyesi(Oturum o,SessionUser session) : base(o,session)
        {

        }
        /// <summary>
        /// Chooses where the save runs. With localdencalis set it calls KaydetLokal in-process;
        /// otherwise it serializes bc to JSON and sends it together with EvrakNumber as a two-item
        /// list. The endpoint therefore receives the document first and the group code second.
        /// Whichever route runs, its DefaultReturn is returned unchanged.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc,string EvrakNumber)
        {
            var RetVal = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
               RetVal= KaydetLokal(bc, EvrakNumber);
            }
            else
            {
                List<string> Datalar = new List<string>();
                // Datalar is positional: the endpoint reads item 0 as the document JSON and item 1
                // as the group code, so the order of these two Add calls must stay as it is.
                Datalar.Add(Tools.tojson(bc));
                Datalar.Add(Tools.getstring(EvrakNumber));
                RetVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/Kaydet", Datalar, session,this.GetType().Name);
            }
            return RetVal;
        }
        /// <summary>
        /// Saves one document through mdlsatisyonetimi.ToptanSatisIrsaliyeKaydet in a fixed order:
        /// customer check, depot check, series and sequence resolution, building of the master,
        /// detail list and ten description lines, then the save inside a transaction. Each early
        /// failure returns the DefaultReturn of the step that failed, except the depot step, which
        /// replaces that result's text with a fixed message. EvrakNumber is written to
        /// sth_HareketGrupKodu1, so documents created in one bulk save share a group code.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass bc,string EvrakNumber)
        {
            var RetVal = new DefaultReturn();
            try
            {
                // menuno 7 takes a separate path. FaturaKaydet writes a cari movement and stock
                // lines by itself, and EvrakNumber is not passed to it.
                if (Tools.Tamsayi(bc.menuno) == 7)
                {
                    RetVal = FaturaKaydet(bc);
                    return RetVal;
                }
                // Every database step of this method runs on this one connection, and the using
                // block closes it on every return path, including the early returns.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The method reuses one command object for every query and for the final save.
                    // Each step resets CommandText and clears Parameters first, so parameters from
                    // an earlier statement never reach the next one.
                    SqlCommand CcF = conn.CreateCommand();
                    // After this switch, every table and procedure name below is resolved in the
                    // ERP database named in the session.
                    CcF.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mdlcariislemler mdlCari = new mdlcariislemler(o,session);
                    DEPOLAR DepoSirala = new DEPOLAR();
                    // CariKontrol runs through its own model, not through CcF. On success its
                    // Sonuc holds the customer record as JSON, which is deserialized just below
                    // and later supplies the payment plan number.
                    RetVal = mdlCari.CariKontrol(bc.carikod);
                    if (!RetVal.Basarili)
                    {
                        return RetVal;
                    }
                    CARI_HESAPLAR crhspr = Newtonsoft.Json.JsonConvert.DeserializeObject<CARI_HESAPLAR>(RetVal.Sonuc);
                    // DEPOLAR.ReadData shares CcF. A failure is reported with the fixed text Depo
                    // Geçersiz instead of ReadData's own message.
                    RetVal = DepoSirala.ReadData(CcF, Tools.Tamsayi(bc.depono), o.session.erp.erpversiyon);
                    if (!RetVal.Basarili)
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Depo Geçersiz";
                        return RetVal;
                    }
                    // A timeout of zero removes the SqlCommand time limit, so the series
                    // procedure, the sequence queries and the save can run as long as they need.
                    CcF.CommandTimeout = 0;
                    bool SerialBasarili = false;
                    string SeriStr = "";
                    // The procedure answers with a row holding sonuc and seri. 172001 is passed
                    // unchanged as its menuno argument, and the customer code lets it choose a
                    // series per customer. If no row comes back, SerialBasarili stays false and
                    // the series and sequence the caller typed are kept.
                    CcF.CommandText = "exec reelsp_0_otomatikserial @menuno, @cari";
                    CcF.Parameters.Clear();
                    CcF.Parameters.AddWithValue("@menuno", 172001);
                    CcF.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));
                    DataTable SERITABLO = new DataTable();
                    SqlDataAdapter SeriAdp = new SqlDataAdapter(CcF);
                    SeriAdp.Fill(SERITABLO);
                    if (SERITABLO.Rows.Count > 0)
                    {
                        // Only the first row is read. Any further rows from the procedure are
                        // ignored.
                        SerialBasarili = Tools.getbool(SERITABLO.Rows[0]["sonuc"]);
                        SeriStr = Tools.getstring(SERITABLO.Rows[0]["seri"]);
                    }
                    if (SerialBasarili == true)
                    {
                        // Automatic numbering: the next sequence is the highest sth_evrakno_sira
                        // already used with evraktip 1 in that series, plus one. ISNULL makes an
                        // unused series start at 1. Example: existing sequences 40 and 41 give 42.
                        CcF.CommandText = "select top 1 isnull(MAX(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with(nolock) where sth_evraktip=1 and sth_evrakno_seri=@seri";
                        CcF.Parameters.Clear();
                        CcF.Parameters.AddWithValue("@seri", SeriStr);
                        // The chosen series and sequence are written back into bc. The caller's
                        // object therefore changes, and the master built below reads the new
                        // values from it.
                        bc.evrakseri = SeriStr;
                        bc.evraksira = Tools.getstring(CcF.ExecuteScalar());
                    }
                    else
                    {
                        // Manual numbering: the caller's series and sequence are accepted only if
                        // no evraktip 1 movement already uses that exact pair. A count above zero
                        // stops the save with a message asking for another sequence.
                        CcF.CommandText = "select count(*) from STOK_HAREKETLERI with(nolock) where sth_evraktip=@tip and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                        CcF.Parameters.Clear();
                        CcF.Parameters.AddWithValue("@seri", Tools.getstring(bc.evrakseri));
                        // bc.evraksira arrives as text and is converted with Tamsayi, so the count
                        // query compares a whole number with sth_evrakno_sira.
                        CcF.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.evraksira));
                        CcF.Parameters.AddWithValue("@tip", 1);
                        if (Tools.Tamsayi(CcF.ExecuteScalar()) > 0)
                        {
                            RetVal.Basarili = false;
                            RetVal.Sonuc = "Hatalı Evrak Sıra Girdiniz! Evrak sistemde kayıtlı evrak sırasını değiştirerek tekrar deneyiniz!";
                            return RetVal;
                        }
                    }
                    mdlsatisyonetimi mdltoptansatis = new mdlsatisyonetimi();
                    // The master carries the fields shared by every line. The detail list and the
                    // description record are built separately and handed to the save together.
                    mdlsatisyonetimi.STOKHAREKETLERI_MASTER mstrIRsF = new mdlsatisyonetimi.STOKHAREKETLERI_MASTER();
                    mdlsatisyonetimi.EVRAK_ACIKLAMASI evrkAcklmsr = new mdlsatisyonetimi.EVRAK_ACIKLAMASI();
                    mstrIRsF.sth_adres_no = Tools.Tamsayi(bc.adresno);
                    mstrIRsF.sth_belge_no = Tools.getstring(bc.belgeno);
                    mstrIRsF.sth_belge_tarih = Tools.getdate(bc.belgetarihi).Date;
                    mstrIRsF.sth_cari_kodu = Tools.getstring(bc.carikod);
                    mstrIRsF.sth_cari_srm_merkezi = "";
                    // The same depot number is written as both exit depot and entry depot; the
                    // entry depot is set further down.
                    mstrIRsF.sth_cikis_depo_no = Tools.Tamsayi(bc.depono);
                    mstrIRsF.sth_cins = 0; //Normal
                    mstrIRsF.sth_evrakno_seri = Tools.getstring(bc.evrakseri);
                    mstrIRsF.sth_evrakno_sira = Tools.Tamsayi(bc.evraksira);
                    mstrIRsF.sth_exim_kodu = "";
                    // Company and branch numbers come from the session's ERP settings, not from
                    // bc. DagitimKaydetLokal uses a fixed branch instead.
                    mstrIRsF.sth_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                    mstrIRsF.sth_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                    // Both the document date and the document-paper date are cut to midnight with
                    // .Date. Only the shipment date below keeps the time part of belgetarihi.
                    mstrIRsF.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                    mstrIRsF.sth_yetkili_recid_dbcno = 0;
                    mstrIRsF.sth_yetkili_recid_recno = 0;
                    mstrIRsF.sth_yetkili_uid = Guid.Empty;
                    mstrIRsF.sth_giris_depo_no = Tools.Tamsayi(bc.depono);
                    mstrIRsF.sth_malkbl_sevk_tarihi = Tools.getdate(bc.belgetarihi);
                    // The bulk save passes one generated code for all the documents it creates.
                    // Called with an empty EvrakNumber, the field is written through getstring
                    // like any other text.
                    mstrIRsF.sth_HareketGrupKodu1 = Tools.getstring(EvrakNumber);
                    // The iade flag is the only input that changes sth_normal_iade. The
                    // distribution save writes Normal unconditionally.
                    if (bc.iade == true)
                    {
                        mstrIRsF.sth_normal_iade = enumarations.NormalIade.Iade;
                    }
                    else
                    {
                        mstrIRsF.sth_normal_iade = enumarations.NormalIade.Normal;
                    }
                    // The payment plan comes from the customer record loaded by CariKontrol, not
                    // from bc.odemeplani, which this method does not read.
                    mstrIRsF.sth_odeme_op = Tools.Tamsayi(crhspr.cari_odemeplan_no);
                    // The salesperson code is the session's kulanicitipikodu, so the document is
                    // attributed to the logged-in session whatever bc contains.
                    mstrIRsF.sth_plasiyer_kodu = Tools.getstring(o.session.kulanicitipikodu);
                    mstrIRsF.sth_proje_kodu = "";
                    List<mdlsatisyonetimi.STOKHAREKETLERI_DETAIL> stokIirs = new List<mdlsatisyonetimi.STOKHAREKETLERI_DETAIL>();
                    // One detail is created per input line, in input order. A null stoklar throws
                    // a NullReferenceException, which the catch turns into a failed result
                    // carrying the exception text.
                    foreach (var item in bc.stoklar)
                    {
                        mdlsatisyonetimi.STOKHAREKETLERI_DETAIL stokIrs = new mdlsatisyonetimi.STOKHAREKETLERI_DETAIL();
                        stokIrs.sth_aciklama = "";
                        // fiyat is stored as the unit price for the unit in birimno. No conversion
                        // between units is done here, unlike FaturaKaydet, which converts through
                        // Birimhesapla.
                        stokIrs.sth_birimfiyat = Tools.getdeci(item.fiyat);
                        stokIrs.sth_birim_pntr = (byte)Tools.Tamsayi(item.birimno);
                        stokIrs.sth_brutagirlik = 0;
                        stokIrs.sth_fiyat_liste_no = 1;
                        stokIrs.sth_har_doviz_cinsi = 0;
                        stokIrs.sth_har_doviz_kuru = 1;
                        // isk1 to isk3 are copied exactly as the caller supplied them, and the
                        // fourth to sixth discount slots are fixed at zero, so only three
                        // discounts per line reach the save.
                        stokIrs.sth_isk1y = Tools.getdeci(item.isk1);
                        stokIrs.sth_isk2y = Tools.getdeci(item.isk2);
                        stokIrs.sth_isk3y = Tools.getdeci(item.isk3);
                        stokIrs.sth_isk4y = 0;
                        stokIrs.sth_isk5y = 0;
                        stokIrs.sth_isk6y = 0;
                        // Both quantity fields receive the same entered amount.
                        stokIrs.sth_miktar = Tools.getdeci(item.miktar);
                        stokIrs.sth_miktar2 = Tools.getdeci(item.miktar);
                        stokIrs.sth_stok_srm_merkezi = "";
                        stokIrs.sth_stok_kod = Tools.getstring(item.stokkodu);
                        // Order links are carried through so the saved line refers back to its
                        // order. Both siprecno and sipguid are passed whatever the ERP version;
                        // elsewhere in this class V14/V15 match orders by record number and V16 by
                        // Guid.
                        stokIrs.sth_sip_recid_recno = item.siprecno;
                        stokIrs.sth_sip_uid = item.sipguid;
                        stokIirs.Add(stokIrs);
                    }
                    // All ten description slots are filled through getstring, so an unset
                    // description is converted the same way as every other text field.
                    evrkAcklmsr.aciklama1 = Tools.getstring(bc.aciklama1);
                    evrkAcklmsr.aciklama2 = Tools.getstring(bc.aciklama2);
                    evrkAcklmsr.aciklama3 = Tools.getstring(bc.aciklama3);
                    evrkAcklmsr.aciklama4 = Tools.getstring(bc.aciklama4);
                    evrkAcklmsr.aciklama5 = Tools.getstring(bc.aciklama5);
                    evrkAcklmsr.aciklama6 = Tools.getstring(bc.aciklama6);
                    evrkAcklmsr.aciklama7 = Tools.getstring(bc.aciklama7);
                    evrkAcklmsr.aciklama8 = Tools.getstring(bc.aciklama8);
                    evrkAcklmsr.aciklama9 = Tools.getstring(bc.aciklama9);
                    evrkAcklmsr.aciklama10 = Tools.getstring(bc.aciklama10);
                    
                    // The transaction starts only after every read and check, so only
                    // ToptanSatisIrsaliyeKaydet writes inside it. SqlClient refuses to run a
                    // command on a connection with an open local transaction unless that command's
                    // Transaction is set, which is why CcF is enlisted on the next line.
                    SqlTransaction MyTrans = conn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    CcF.Transaction = MyTrans;
                    // The save receives the shared command, the session object o and the three
                    // prepared parts. Its DefaultReturn becomes this method's result; after a
                    // commit only Basarili is forced to true.
                    RetVal = mdltoptansatis.ToptanSatisIrsaliyeKaydet(CcF, o, mstrIRsF, stokIirs, evrkAcklmsr);
                    if (!RetVal.Basarili)
                    {
                        // A failed save is rolled back and its own DefaultReturn is passed up
                        // unchanged, so the caller sees the save's message.
                        MyTrans.Rollback();
                        return RetVal;
                    }
                    MyTrans.Commit();
                    RetVal.Basarili = true;
                }             
            }
            catch (Exception ex)
            {
                // Any exception ends here, including one thrown after the transaction began. By
                // then the using block has disposed the connection, and closing a SqlConnection
                // with a pending local transaction rolls that transaction back. Sonuc carries the
                // full exception text, stack trace included.
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        /// <summary>
        /// Routes like Kaydet, except that only the JSON of bc is sent, because the distribution
        /// save takes no group code.
        /// </summary>
        public DefaultReturn DagitimKaydet(BaseClass bc)
        {
            var RetVal = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                RetVal = DagitimKaydetLokal(bc);
            }
            else
            {
                List<string> Datalar = new List<string>();
                Datalar.Add(Tools.tojson(bc));
                RetVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/DagitimKaydet", Datalar, session,Tools.getstring(this.GetType().Name));
            }
            return RetVal;
        }
        /// <summary>
        /// Mirrors KaydetLokal step for step: customer and depot checks, series and sequence
        /// handling, master and detail building, and the transactional save. It differs in four
        /// ways: there is no menuno 7 branch, the branch number is fixed instead of taken from the
        /// session, sth_normal_iade is always Normal, and sth_HareketGrupKodu1 is not written.
        /// </summary>
        public DefaultReturn DagitimKaydetLokal(BaseClass bc)
        {
            var RetVal = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand CcF = conn.CreateCommand();
                    CcF.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mdlcariislemler mdlCari = new mdlcariislemler(o,session);
                    DEPOLAR DepoSirala = new DEPOLAR();
                    RetVal = mdlCari.CariKontrol(bc.carikod);
                    if (!RetVal.Basarili)
                    {
                        return RetVal;
                    }
                    // As in KaydetLokal, the customer JSON returned by CariKontrol is kept only
                    // for its payment plan number.
                    CARI_HESAPLAR crhspr = Newtonsoft.Json.JsonConvert.DeserializeObject<CARI_HESAPLAR>(RetVal.Sonuc);
                    RetVal = DepoSirala.ReadData(CcF, Tools.Tamsayi(bc.depono), o.session.erp.erpversiyon);
                    if (!RetVal.Basarili)
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Depo Geçersiz";
                        return RetVal;
                    }
                    CcF.CommandTimeout = 0;
                    bool SerialBasarili = false;
                    string SeriStr = "";
                    // Same series lookup as KaydetLokal, with the same fixed menuno value, so
                    // distribution documents draw on the same series as the ordinary ones.
                    CcF.CommandText = "exec reelsp_0_otomatikserial @menuno, @cari";
                    CcF.Parameters.Clear();
                    CcF.Parameters.AddWithValue("@menuno", 172001);
                    CcF.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));
                    DataTable SERITABLO = new DataTable();
                    SqlDataAdapter SeriAdp = new SqlDataAdapter(CcF);
                    SeriAdp.Fill(SERITABLO);
                    if (SERITABLO.Rows.Count > 0)
                    {
                        SerialBasarili = Tools.getbool(SERITABLO.Rows[0]["sonuc"]);
                        SeriStr = Tools.getstring(SERITABLO.Rows[0]["seri"]);
                    }
                    if (SerialBasarili == true)
                    {
                        // Sequence numbering is shared with KaydetLokal. Both take the maximum
                        // over all evraktip 1 movements in the series, so the two save paths
                        // continue one common numbering.
                        CcF.CommandText = "select top 1 isnull(MAX(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with(nolock) where sth_evraktip=1 and sth_evrakno_seri=@seri";
                        CcF.Parameters.Clear();
                        CcF.Parameters.AddWithValue("@seri", SeriStr);
                        bc.evrakseri = SeriStr;
                        bc.evraksira = Tools.getstring(CcF.ExecuteScalar());
                    }
                    else
                    {
                        // The manual-number duplicate check is the same one KaydetLokal uses, so a
                        // sequence used by either path is refused here.
                        CcF.CommandText = "select count(*) from STOK_HAREKETLERI with(nolock) where sth_evraktip=@tip and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                        CcF.Parameters.Clear();
                        CcF.Parameters.AddWithValue("@seri", Tools.getstring(bc.evrakseri));
                        CcF.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.evraksira));
                        CcF.Parameters.AddWithValue("@tip", 1);
                        if (Tools.Tamsayi(CcF.ExecuteScalar()) > 0)
                        {
                            RetVal.Basarili = false;
                            RetVal.Sonuc = "Hatalı Evrak Sıra Girdiniz! Evrak sistemde kayıtlı evrak sırasını değiştirerek tekrar deneyiniz!";
                            return RetVal;
                        }
                    }
                    mdlsatisyonetimi mdltoptansatis = new mdlsatisyonetimi();
                    mdlsatisyonetimi.STOKHAREKETLERI_MASTER mstrIRsF = new mdlsatisyonetimi.STOKHAREKETLERI_MASTER();
                    mdlsatisyonetimi.EVRAK_ACIKLAMASI evrkAcklmsr = new mdlsatisyonetimi.EVRAK_ACIKLAMASI();
                    mstrIRsF.sth_adres_no = Tools.Tamsayi(bc.adresno);
                    mstrIRsF.sth_belge_no = Tools.getstring(bc.belgeno);
                    mstrIRsF.sth_belge_tarih = Tools.getdate(bc.belgetarihi).Date;
                    mstrIRsF.sth_cari_kodu = Tools.getstring(bc.carikod);
                    mstrIRsF.sth_cari_srm_merkezi = "";
                    mstrIRsF.sth_cikis_depo_no = Tools.Tamsayi(bc.depono);
                    mstrIRsF.sth_cins = 0; //Normal
                    mstrIRsF.sth_evrakno_seri = Tools.getstring(bc.evrakseri);
                    mstrIRsF.sth_evrakno_sira = Tools.Tamsayi(bc.evraksira);
                    mstrIRsF.sth_exim_kodu = "";
                    mstrIRsF.sth_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                    mstrIRsF.sth_subeno = 5;//Dağıtım
                    mstrIRsF.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                    mstrIRsF.sth_yetkili_recid_dbcno = 0;
                    mstrIRsF.sth_yetkili_recid_recno = 0;
                    mstrIRsF.sth_yetkili_uid = Guid.Empty;
                    mstrIRsF.sth_giris_depo_no = Tools.Tamsayi(bc.depono);
                    mstrIRsF.sth_malkbl_sevk_tarihi = Tools.getdate(bc.belgetarihi);
                    // Unlike KaydetLokal, bc.iade is ignored, so every distribution document is
                    // saved as a normal movement.
                    mstrIRsF.sth_normal_iade = enumarations.NormalIade.Normal;
                    mstrIRsF.sth_odeme_op = Tools.Tamsayi(crhspr.cari_odemeplan_no);
                    mstrIRsF.sth_plasiyer_kodu = Tools.getstring(o.session.kulanicitipikodu);
                    mstrIRsF.sth_proje_kodu = "";
                    List<mdlsatisyonetimi.STOKHAREKETLERI_DETAIL> stokIirs = new List<mdlsatisyonetimi.STOKHAREKETLERI_DETAIL>();
                    // Detail building matches KaydetLokal field for field: price, unit, three
                    // supplied discounts, equal quantities and order links.
                    foreach (var item in bc.stoklar)
                    {
                        mdlsatisyonetimi.STOKHAREKETLERI_DETAIL stokIrs = new mdlsatisyonetimi.STOKHAREKETLERI_DETAIL();
                        stokIrs.sth_aciklama = "";
                        stokIrs.sth_birimfiyat = Tools.getdeci(item.fiyat);
                        stokIrs.sth_birim_pntr = (byte)Tools.Tamsayi(item.birimno);
                        stokIrs.sth_brutagirlik = 0;
                        stokIrs.sth_fiyat_liste_no = 1;
                        stokIrs.sth_har_doviz_cinsi = 0;
                        stokIrs.sth_har_doviz_kuru = 1;
                        stokIrs.sth_isk1y = Tools.getdeci(item.isk1);
                        stokIrs.sth_isk2y = Tools.getdeci(item.isk2);
                        stokIrs.sth_isk3y = Tools.getdeci(item.isk3);
                        stokIrs.sth_isk4y = 0;
                        stokIrs.sth_isk5y = 0;
                        stokIrs.sth_isk6y = 0;
                        stokIrs.sth_miktar = Tools.getdeci(item.miktar);
                        stokIrs.sth_miktar2 = Tools.getdeci(item.miktar);
                        stokIrs.sth_stok_srm_merkezi = "";
                        stokIrs.sth_stok_kod = Tools.getstring(item.stokkodu);
                        stokIrs.sth_sip_recid_recno = item.siprecno;
                        stokIrs.sth_sip_uid = item.sipguid;
                        stokIirs.Add(stokIrs);
                    }
                    evrkAcklmsr.aciklama1 = Tools.getstring(bc.aciklama1);
                    evrkAcklmsr.aciklama2 = Tools.getstring(bc.aciklama2);
                    evrkAcklmsr.aciklama3 = Tools.getstring(bc.aciklama3);
                    evrkAcklmsr.aciklama4 = Tools.getstring(bc.aciklama4);
                    evrkAcklmsr.aciklama5 = Tools.getstring(bc.aciklama5);
                    evrkAcklmsr.aciklama6 = Tools.getstring(bc.aciklama6);
                    evrkAcklmsr.aciklama7 = Tools.getstring(bc.aciklama7);
                    evrkAcklmsr.aciklama8 = Tools.getstring(bc.aciklama8);
                    evrkAcklmsr.aciklama9 = Tools.getstring(bc.aciklama9);
                    evrkAcklmsr.aciklama10 = Tools.getstring(bc.aciklama10);

                    // Transaction handling matches KaydetLokal. On failure the save's own result
                    // is returned after a rollback; otherwise the transaction is committed and
                    // Basarili forced to true.
                    SqlTransaction MyTrans = conn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    CcF.Transaction = MyTrans;
                    RetVal = mdltoptansatis.ToptanSatisIrsaliyeKaydet(CcF, o, mstrIRsF, stokIirs, evrkAcklmsr);
                    if (!RetVal.Basarili)
                    {
                        MyTrans.Rollback();
                        return RetVal;
                    }
                    MyTrans.Commit();
                    RetVal.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions end the same way as in KaydetLokal: the disposed connection rolls
                // back any open transaction, and Sonuc carries the exception text.
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        /// <summary>
        /// Writes a sales invoice directly, as the accounting call below shows. It inserts one
        /// CARI_HESAP_HAREKETLERI header with evrak tip 63, then one STOK_HAREKETLERI row per input
        /// line under series REEL, each linked to the header. Afterwards it rewrites the header
        /// totals from the accumulated line amounts and, when parameter p1311 is 1, posts the
        /// document to accounting. The writes share one transaction, and the result carries the
        /// header's series and sequence in evrakseri and evraksira.
        /// </summary>
        public DefaultReturn FaturaKaydet(BaseClass bc)
        {
            var RetVal = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    mdlcariislemler mdlCariIlk = new mdlcariislemler(o, session);
                    // This first customer check runs before the line and sequence checks. Its
                    // successful Sonuc is not used afterwards.
                    RetVal = mdlCariIlk.CariKontrol(bc.carikod);
                    if (!RetVal.Basarili)
                    {
                        return RetVal;
                    }

                    // A document without lines is refused before anything is written.
                    if (bc.stoklar.Count == 0)
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                        return RetVal;
                    }
                    // This path has no automatic numbering: the caller must supply a sequence
                    // above zero, and 0 or less is refused.
                    if (!(Tools.Tamsayi(bc.evraksira) > 0))
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Evrak No 0 Olduğu İçin Evrak Kaydedilemedi!";
                        return RetVal;
                    }

                    // The customer is checked again through a model built with o.session, and then
                    // the address number is validated for that customer. Either failure returns
                    // that check's own result.
                    mdlcariislemler mdlCari = new mdlcariislemler(o, o.session);
                    RetVal = mdlCari.CariKontrol(bc.carikod);
                    if (!RetVal.Basarili)
                    {
                        return RetVal;
                    }
                    RetVal = mdlCari.CariAdresKontrol(bc.carikod, Tools.Tamsayi(bc.adresno));
                    if (!RetVal.Basarili)
                    {
                        return RetVal;
                    }
                    // The command is created only now, after the model-based checks, and the depot
                    // read is its first use.
                    SqlCommand CcF = conn.CreateCommand();
                    CcF.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    DEPOLAR DepoSirala = new DEPOLAR();
                    // Only the outcome of the depot read matters. A failed read is reported as
                    // Depo Geçersiz.
                    if (!DepoSirala.ReadData(CcF, Tools.Tamsayi(bc.depono), o.session.erp.erpversiyon).Basarili)
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Depo Geçersiz";
                        return RetVal;
                    }
                    // Duplicate guard on the header: the series and sequence must not already
                    // exist with evrak tip 63 in CARI_HESAP_HAREKETLERI. The check runs outside
                    // the transaction, before any write.
                    CcF.CommandText = "select count(*) from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=@tip and cha_evrakno_seri=@seri and cha_evrakno_sira=@sira";
                    CcF.Parameters.Clear();
                    CcF.Parameters.AddWithValue("@seri", Tools.getstring(bc.evrakseri));
                    CcF.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.evraksira));
                    CcF.Parameters.AddWithValue("@tip", 63);
                    if (Tools.Tamsayi(CcF.ExecuteScalar()) > 0)
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Evrak no sistemde kayıtlı";
                        return RetVal;
                    }
                    // From here on every command runs on CcF inside this transaction, including
                    // the rate lookups, the stock-sequence query, the order updates and the
                    // accounting step.
                    SqlTransaction MyTrans = conn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    CcF.Transaction = MyTrans;
                    // The customer record is read again only for cari_Ana_cari_kodu, which decides
                    // the booking account a few steps below.
                    CARI_HESAPLAR crhspspr = new CARI_HESAPLAR();                 
                    crhspspr.ReadData(CcF, Tools.getstring(bc.carikod), o.session.erp.erpversiyon);
                    CARI_HESAP_HAREKETLERI crhhrrkt = new CARI_HESAP_HAREKETLERI();
                    // Temizle resets the header before any field is set, so only the fields
                    // assigned below differ from the reset values.
                    crhhrrkt.Temizle();
                    // Creation and last-update stamps both use the application server's current
                    // time and the session's ERP user number.
                    crhhrrkt.cha_create_date = DateTime.Now;
                    crhhrrkt.cha_create_user = o.session.erp.erpuserno;
                    crhhrrkt.cha_lastup_date = DateTime.Now;
                    crhhrrkt.cha_lastup_user = o.session.erp.erpuserno;
                    crhhrrkt.cha_evrak_tip = 63;
                    crhhrrkt.cha_tip = 0;
                    crhhrrkt.cha_tarihi = Tools.getdate(bc.evraktarihi).Date;
                    crhhrrkt.cha_evrakno_seri = Tools.getstring(bc.evrakseri);
                    crhhrrkt.cha_evrakno_sira = Tools.Tamsayi(bc.evraksira);
                    crhhrrkt.cha_adres_no = Tools.Tamsayi(bc.adresno);
                    crhhrrkt.cha_belge_no = Tools.getstring(bc.belgeno);
                    crhhrrkt.cha_belge_tarih = Tools.getdate(bc.belgetarihi).Date;
                    crhhrrkt.cha_cinsi = 6; // 6 Satis Faturasi
                    crhhrrkt.cha_fileid = 51;
                    crhhrrkt.cha_kod = bc.carikod;
                    // When the customer has a main account code, the money movement is booked on
                    // that account instead of bc.carikod, and the endorsement code follows it. The
                    // stock lines further down still carry bc.carikod.
                    if (crhspspr.cari_Ana_cari_kodu != "") crhhrrkt.cha_kod = crhspspr.cari_Ana_cari_kodu;
                    crhhrrkt.cha_ciro_cari_kodu = crhhrrkt.cha_kod;
                    crhhrrkt.cha_projekodu = "";
                    crhhrrkt.cha_satici_kodu = Tools.getstring(o.session.kulanicitipikodu);
                    crhhrrkt.cha_special1 = "REEL";
                    crhhrrkt.cha_srmrkkodu = "";
                    // The due field takes bc.odemeplani here, whereas the dispatch path takes the
                    // payment plan from the customer record.
                    crhhrrkt.cha_vade = Tools.Tamsayi(bc.odemeplani);
                    // The alternate-currency rate is looked up for the document date and the
                    // session's rate mode. The same lookup is repeated for the stock lines, so
                    // both records carry the same rate, while the main and counter currency rates
                    // stay fixed at 1.
                    crhhrrkt.cha_altd_kur = Tools.KurBul(CcF, o.session.erp.alternatifdoviz, crhhrrkt.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    crhhrrkt.cha_karsid_kur = 1;
                    crhhrrkt.cha_d_kur = 1;
                    // A random record id and a new Guid are set before the insert. The Guid is
                    // what V16 later uses to find this header again for the totals update.
                    crhhrrkt.cha_RECid_RECno = o.GetRandomRECidRECno();
                    crhhrrkt.cha_Guid = Guid.NewGuid();
                    // Insert runs on CcF inside the transaction. A failure rolls back and returns
                    // Insert's own result, before any stock line exists.
                    RetVal = crhhrrkt.Insert(CcF, o );
                    if (!RetVal.Basarili)
                    {
                        MyTrans.Rollback();
                        return RetVal;
                    }
                    // Insert's Sonuc is read as the new row's record number and overwrites the
                    // random id. The stock lines link to it through sth_fat_recid_recno, and the
                    // non-V16 totals update finds the header through cha_RECno.
                    crhhrrkt.cha_RECid_RECno = Tools.Tamsayi(RetVal.Sonuc);
                    crhhrrkt.cha_RECno = Tools.Tamsayi(RetVal.Sonuc);
                   
                    // One STOK_HAREKETLERI object is reused for every line. Header-level fields
                    // are set once, and the loop overwrites the per-line fields before each
                    // Insert, so a field set inside the loop has to be set on every path, as the
                    // order links are in both branches.
                    STOK_HAREKETLERI stokhrkt = new STOK_HAREKETLERI();
                    STOKLAR stokspr = new STOKLAR();
                    SIPARISLER siprspr = new SIPARISLER();
                    stokhrkt.Temizle();
                    stokhrkt.sth_cikis_depo_no = Tools.Tamsayi(bc.depono);
                    stokhrkt.sth_giris_depo_no = stokhrkt.sth_cikis_depo_no;
                    stokhrkt.sth_evraktip = 1;
                    // Stock lines use the fixed series REEL and their own sequence, separate from
                    // the header's numbers. The next value is the highest REEL sequence with
                    // evraktip 1 plus one, read inside the transaction. Example: if REEL has
                    // reached 118, every line of this invoice gets 119.
                    stokhrkt.sth_evrakno_seri = "REEL";
                    CcF.CommandText = "select isnull(max(sth_evrakno_sira),0)+1 from STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@tip";
                    CcF.Parameters.Clear();
                    CcF.Parameters.AddWithValue("@seri", stokhrkt.sth_evrakno_seri);
                    CcF.Parameters.AddWithValue("@tip", stokhrkt.sth_evraktip);
                    stokhrkt.sth_evrakno_sira = Tools.Tamsayi(CcF.ExecuteScalar());
                    stokhrkt.sth_create_date = DateTime.Now;
                    stokhrkt.sth_create_user = o.session.erp.erpuserno;
                    stokhrkt.sth_lastup_date = DateTime.Now;
                    stokhrkt.sth_lastup_user = o.session.erp.erpuserno;
                    stokhrkt.sth_fileid = 16;
                    stokhrkt.sth_tip = 1;
                    stokhrkt.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                    // The shipment date equals the document date here, whereas the dispatch path
                    // uses the document-paper date.
                    stokhrkt.sth_malkbl_sevk_tarihi = stokhrkt.sth_tarih;
                    stokhrkt.sth_belge_no = Tools.getstring(bc.belgeno);
                    stokhrkt.sth_belge_tarih = Tools.getdate(bc.belgetarihi).Date;
                    stokhrkt.sth_adres_no = Tools.Tamsayi(bc.adresno);
                    stokhrkt.sth_cins = 0;
                    stokhrkt.sth_cari_kodu = Tools.getstring(bc.carikod);
                    stokhrkt.sth_alt_doviz_kuru = Tools.KurBul(CcF, o.session.erp.alternatifdoviz, crhhrrkt.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    stokhrkt.sth_har_doviz_kuru = 1;
                    // The salesperson code is the session's kulanicitipikodu, the same value that
                    // was written to the header's cha_satici_kodu.
                    stokhrkt.sth_plasiyer_kodu = o.session.kulanicitipikodu;
                    stokhrkt.sth_proje_kodu = "";
                    stokhrkt.sth_cari_srm_merkezi = "";
                    stokhrkt.sth_stok_srm_merkezi = "";
                    // Like the header's due field, the stock lines take their payment plan from
                    // bc.odemeplani.
                    stokhrkt.sth_odeme_op = Tools.Tamsayi(bc.odemeplani);
                    stokhrkt.sth_isk_mas1 = 0;
                    stokhrkt.sth_sat_iskmas1 = false;
                    stokhrkt.sth_sat_iskmas2 = false;
                    stokhrkt.sth_sat_iskmas3 = false;
                    stokhrkt.sth_sat_iskmas4 = false;
                    stokhrkt.sth_sat_iskmas5 = false;
                    stokhrkt.sth_sat_iskmas6 = false;
                    stokhrkt.sth_sat_iskmas7 = false;
                    stokhrkt.sth_sat_iskmas8 = false;
                    stokhrkt.sth_sat_iskmas9 = false;
                    stokhrkt.sth_sat_iskmas10 = false;
                    stokhrkt.sth_satirno = -1;
                    foreach (var item in bc.stoklar)
                    {
                        stokhrkt.sth_satirno++;
                        // Each line's stock code must exist. The first unknown code rolls back
                        // everything written so far, the header included, and the message names
                        // that code.
                        RetVal = stokspr.ReadData(CcF, item.stokkodu, o.session.erp.erpversiyon);
                        if (!RetVal.Basarili)
                        {
                            MyTrans.Rollback();
                            RetVal.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(item.stokkodu);
                            return RetVal;
                        }
                        stokhrkt.sth_stok_kod = Tools.getstring(item.stokkodu);
                        // A unit number of 0 is treated as unit 1. The change is made on the
                        // caller's item as well.
                        if (item.birimno == 0) item.birimno = 1;
                        stokhrkt.sth_birim_pntr = (byte)item.birimno;
                        // The quantity is converted by Birimhesapla from the entered unit, with 1
                        // as the last argument. The price on the next line is converted with the
                        // unit arguments in the opposite order, so quantity and price are on the
                        // same unit before they are multiplied into sth_tutar.
                        stokhrkt.sth_miktar = Tools.Birimhesapla(CcF, stokhrkt.sth_stok_kod, Tools.Tamsayi(item.birimno), Tools.getdeci(item.miktar), 1);
                        stokhrkt.sth_miktar2 = stokhrkt.sth_miktar;
                        stokhrkt.sth_tutar = stokhrkt.sth_miktar * Tools.Birimhesapla(CcF, stokhrkt.sth_stok_kod, 1, Tools.getdeci(item.fiyat), Tools.Tamsayi(item.birimno));
                        // Discounts cascade, each percentage applying to what the earlier ones
                        // left. Example: an amount of 1000 with 10, 5 and 2 percent gives 100,
                        // then 5% of 900 = 45, then 2% of 855 = 17.10, leaving 837.90. Here isk1
                        // to isk3 are treated as percentages; the dispatch path hands them on
                        // unchanged.
                        stokhrkt.sth_iskonto1 = stokhrkt.sth_tutar * item.isk1 / 100;
                        stokhrkt.sth_iskonto2 = (stokhrkt.sth_tutar - stokhrkt.sth_iskonto1) * item.isk2 / 100;
                        stokhrkt.sth_iskonto3 = (stokhrkt.sth_tutar - stokhrkt.sth_iskonto1 - stokhrkt.sth_iskonto2) * item.isk3 / 100;
                        // The stock's wholesale tax pointer is stored on the line. It also picks
                        // the header tax slot and the rate for the tax computed next.
                        stokhrkt.sth_vergi_pntr = stokspr.sto_toptan_vergi;
                        // Tax is charged on the net after the three discounts, at the rate
                        // VergiOrani returns for that pointer. Continuing the example at 20
                        // percent: 837.90 × 20 / 100 = 167.58.
                        stokhrkt.sth_vergi = (stokhrkt.sth_tutar - stokhrkt.sth_iskonto1 - stokhrkt.sth_iskonto2 - stokhrkt.sth_iskonto3) * Tools.VergiOrani(CcF, (int)stokspr.sto_toptan_vergi) / 100;
                        // For a line tied to an order, the order is read, its identifiers are
                        // copied onto the stock line, and the line's converted quantity is added
                        // to the order's delivered quantity inside the same transaction.
                        if (item.siprecno > 0 || item.sipguid != Guid.Empty)
                        {
                            switch (o.session.erp.erpversiyon)
                            {
                                case TeldaRia.enumarations.ErpVersions.V14:
                                case TeldaRia.enumarations.ErpVersions.V15:
                                    // V14 and V15 find the order by record number, and V16 by
                                    // Guid. The same SIPARISLER object is reused for every ordered
                                    // line.
                                    siprspr.ReadData(CcF, o.session.erp.erpversiyon, Tools.Tamsayi(item.siprecno));
                                    break;
                                case TeldaRia.enumarations.ErpVersions.V16:
                                    siprspr.ReadData(CcF, o.session.erp.erpversiyon, item.sipguid);
                                    break;
                            }

                            stokhrkt.sth_sip_recid_dbcno = siprspr.sip_RECid_DBCno;
                            stokhrkt.sth_sip_recid_recno = siprspr.sip_RECid_RECno;
                            stokhrkt.sth_sip_uid = siprspr.sip_Guid;
                            // Example: an order with 50 already delivered and a line of 12 is
                            // updated to 62. An Update failure rolls back the whole invoice.
                            siprspr.sip_teslim_miktar = siprspr.sip_teslim_miktar + stokhrkt.sth_miktar;
                            RetVal = siprspr.Update(CcF, o);
                            if (!RetVal.Basarili)
                            {
                                MyTrans.Rollback();
                                return RetVal;
                            }
                        }
                        else
                        {
                            // Lines without an order get zeroed order links, so values from an
                            // earlier ordered line are not carried over by the reused object.
                            stokhrkt.sth_sip_recid_dbcno = 0;
                            stokhrkt.sth_sip_recid_recno = 0;
                            stokhrkt.sth_sip_uid = Guid.Empty;
                        }
                        // Every stock line points at the header by Guid and by record id. This is
                        // why the header has to be inserted first.
                        stokhrkt.sth_fat_uid = crhhrrkt.cha_Guid;
                        stokhrkt.sth_fat_recid_dbcno = crhhrrkt.cha_RECid_DBCno;
                        stokhrkt.sth_fat_recid_recno = crhhrrkt.cha_RECid_RECno;
                        // Each line gets a fresh random record id and Guid, because the same
                        // object is inserted again for every line.
                        stokhrkt.sth_RECid_RECno = o.GetRandomRECidRECno();
                        stokhrkt.sth_Guid = Guid.NewGuid();
                        RetVal = stokhrkt.Insert(CcF, o);
                        if (!RetVal.Basarili)
                        {
                            MyTrans.Rollback();
                            return RetVal;
                        }
                        // Header totals build up line by line: the gross amount, the six discount
                        // columns, the tax in the slot named by the line's tax pointer, and the
                        // net plus tax in cha_meblag.
                        crhhrrkt.cha_aratoplam += stokhrkt.sth_tutar;
                        crhhrrkt.cha_ft_iskonto1 += stokhrkt.sth_iskonto1;
                        crhhrrkt.cha_ft_iskonto2 += stokhrkt.sth_iskonto2;
                        crhhrrkt.cha_ft_iskonto3 += stokhrkt.sth_iskonto3;
                        crhhrrkt.cha_ft_iskonto4 += stokhrkt.sth_iskonto4;
                        crhhrrkt.cha_ft_iskonto5 += stokhrkt.sth_iskonto5;
                        crhhrrkt.cha_ft_iskonto6 += stokhrkt.sth_iskonto6;
                        // Pointers 1 to 10 select cha_vergi1 to cha_vergi10. Any other pointer
                        // adds the tax to no slot, although it still counts in cha_meblag.
                        switch (stokhrkt.sth_vergi_pntr)
                        {
                            case 1:
                                crhhrrkt.cha_vergi1 += stokhrkt.sth_vergi;
                                break;
                            case 2:
                                crhhrrkt.cha_vergi2 += stokhrkt.sth_vergi;
                                break;
                            case 3:
                                crhhrrkt.cha_vergi3 += stokhrkt.sth_vergi;
                                break;
                            case 4:
                                crhhrrkt.cha_vergi4 += stokhrkt.sth_vergi;
                                break;
                            case 5:
                                crhhrrkt.cha_vergi5 += stokhrkt.sth_vergi;
                                break;
                            case 6:
                                crhhrrkt.cha_vergi6 += stokhrkt.sth_vergi;
                                break;
                            case 7:
                                crhhrrkt.cha_vergi7 += stokhrkt.sth_vergi;
                                break;
                            case 8:
                                crhhrrkt.cha_vergi8 += stokhrkt.sth_vergi;
                                break;
                            case 9:
                                crhhrrkt.cha_vergi9 += stokhrkt.sth_vergi;
                                break;
                            case 10:
                                crhhrrkt.cha_vergi10 += stokhrkt.sth_vergi;
                                break;
                        }
                        // Continuing the example: 1000 − 100 − 45 − 17.10 + 167.58 = 1005.48 is
                        // added to cha_meblag for that line.
                        crhhrrkt.cha_meblag += stokhrkt.sth_tutar - stokhrkt.sth_iskonto1 - stokhrkt.sth_iskonto2 - stokhrkt.sth_iskonto3 - stokhrkt.sth_iskonto4 - stokhrkt.sth_iskonto5 - stokhrkt.sth_iskonto6 + stokhrkt.sth_vergi;
                    }
                    // The header was inserted before its totals were known, so they are written
                    // now with one UPDATE. V16 finds the row by cha_Guid, and every other version
                    // by cha_RECno, the number taken from Insert's result.
                    switch (o.session.erp.erpversiyon)
                    {
                        case TeldaRia.enumarations.ErpVersions.V16:
                            CcF.CommandText = "UPDATE CARI_HESAP_HAREKETLERI set cha_meblag=@cha_meblag, cha_aratoplam=@cha_aratoplam,cha_ft_iskonto1=@cha_ft_iskonto1, cha_ft_iskonto2=@cha_ft_iskonto2, cha_ft_iskonto3=@cha_ft_iskonto3,cha_ft_iskonto4=@cha_ft_iskonto4,cha_ft_iskonto5=@cha_ft_iskonto5,cha_ft_iskonto6=@cha_ft_iskonto6,cha_vergi1=@cha_vergi1,cha_vergi2= @cha_vergi2, cha_vergi3=@cha_vergi3, cha_vergi4=@cha_vergi4, cha_vergi5= @cha_vergi5,cha_vergi6=@cha_vergi6, cha_vergi7=@cha_vergi7,cha_vergi8=@cha_vergi8, cha_vergi9=@cha_vergi9, cha_vergi10=@cha_vergi10 where cha_Guid=@cha_Guid";
                            CcF.Parameters.Clear();
                            CcF.Parameters.AddWithValue("@cha_meblag", Tools.getdeci(crhhrrkt.cha_meblag));
                            CcF.Parameters.AddWithValue("@cha_aratoplam", Tools.getdeci(crhhrrkt.cha_aratoplam));
                            CcF.Parameters.AddWithValue("@cha_ft_iskonto1", Tools.getdeci(crhhrrkt.cha_ft_iskonto1));
                            CcF.Parameters.AddWithValue("@cha_ft_iskonto2", Tools.getdeci(crhhrrkt.cha_ft_iskonto2));
                            CcF.Parameters.AddWithValue("@cha_ft_iskonto3", Tools.getdeci(crhhrrkt.cha_ft_iskonto3));
                            CcF.Parameters.AddWithValue("@cha_ft_iskonto4", Tools.getdeci(crhhrrkt.cha_ft_iskonto4));
                            CcF.Parameters.AddWithValue("@cha_ft_iskonto5", Tools.getdeci(crhhrrkt.cha_ft_iskonto5));
                            CcF.Parameters.AddWithValue("@cha_ft_iskonto6", Tools.getdeci(crhhrrkt.cha_ft_iskonto6));
                            CcF.Parameters.AddWithValue("@cha_vergi1", Tools.getdeci(crhhrrkt.cha_vergi1));
                            CcF.Parameters.AddWithValue("@cha_vergi2", Tools.getdeci(crhhrrkt.cha_vergi2));
                            CcF.Parameters.AddWithValue("@cha_vergi3", Tools.getdeci(crhhrrkt.cha_vergi3));
                            CcF.Parameters.AddWithValue("@cha_vergi4", Tools.getdeci(crhhrrkt.cha_vergi4));
                            CcF.Parameters.AddWithValue("@cha_vergi5", Tools.getdeci(crhhrrkt.cha_vergi5));
                            CcF.Parameters.AddWithValue("@cha_vergi6", Tools.getdeci(crhhrrkt.cha_vergi6));
                            CcF.Parameters.AddWithValue("@cha_vergi7", Tools.getdeci(crhhrrkt.cha_vergi7));
                            CcF.Parameters.AddWithValue("@cha_vergi8", Tools.getdeci(crhhrrkt.cha_vergi8));
                            CcF.Parameters.AddWithValue("@cha_vergi9", Tools.getdeci(crhhrrkt.cha_vergi9));
                            CcF.Parameters.AddWithValue("@cha_vergi10", Tools.getdeci(crhhrrkt.cha_vergi10));
                            CcF.Parameters.AddWithValue("@cha_Guid", crhhrrkt.cha_Guid);
                            // The UPDATE runs on CcF inside the transaction. If it throws, the
                            // catch ends the method and disposing the connection rolls back the
                            // uncommitted work.
                            CcF.ExecuteNonQuery();
                            break;
                        default:
                            CcF.CommandText = "UPDATE CARI_HESAP_HAREKETLERI set cha_meblag=@cha_meblag, cha_aratoplam=@cha_aratoplam,cha_ft_iskonto1=@cha_ft_iskonto1, cha_ft_iskonto2=@cha_ft_iskonto2, cha_ft_iskonto3=@cha_ft_iskonto3,cha_ft_iskonto4=@cha_ft_iskonto4,cha_ft_iskonto5=@cha_ft_iskonto5,cha_ft_iskonto6=@cha_ft_iskonto6,cha_vergi1=@cha_vergi1,cha_vergi2= @cha_vergi2, cha_vergi3=@cha_vergi3, cha_vergi4=@cha_vergi4, cha_vergi5= @cha_vergi5,cha_vergi6=@cha_vergi6, cha_vergi7=@cha_vergi7,cha_vergi8=@cha_vergi8, cha_vergi9=@cha_vergi9, cha_vergi10=@cha_vergi10 where cha_RECno=@cha_RECno";
                            CcF.Parameters.Clear();
                            CcF.Parameters.AddWithValue("@cha_meblag", Tools.getdeci(crhhrrkt.cha_meblag));
                            CcF.Parameters.AddWithValue("@cha_aratoplam", Tools.getdeci(crhhrrkt.cha_aratoplam));
                            CcF.Parameters.AddWithValue("@cha_ft_iskonto1", Tools.getdeci(crhhrrkt.cha_ft_iskonto1));
                            CcF.Parameters.AddWithValue("@cha_ft_iskonto2", Tools.getdeci(crhhrrkt.cha_ft_iskonto2));
                            CcF.Parameters.AddWithValue("@cha_ft_iskonto3", Tools.getdeci(crhhrrkt.cha_ft_iskonto3));
                            CcF.Parameters.AddWithValue("@cha_ft_iskonto4", Tools.getdeci(crhhrrkt.cha_ft_iskonto4));
                            CcF.Parameters.AddWithValue("@cha_ft_iskonto5", Tools.getdeci(crhhrrkt.cha_ft_iskonto5));
                            CcF.Parameters.AddWithValue("@cha_ft_iskonto6", Tools.getdeci(crhhrrkt.cha_ft_iskonto6));
                            CcF.Parameters.AddWithValue("@cha_vergi1", Tools.getdeci(crhhrrkt.cha_vergi1));
                            CcF.Parameters.AddWithValue("@cha_vergi2", Tools.getdeci(crhhrrkt.cha_vergi2));
                            CcF.Parameters.AddWithValue("@cha_vergi3", Tools.getdeci(crhhrrkt.cha_vergi3));
                            CcF.Parameters.AddWithValue("@cha_vergi4", Tools.getdeci(crhhrrkt.cha_vergi4));
                            CcF.Parameters.AddWithValue("@cha_vergi5", Tools.getdeci(crhhrrkt.cha_vergi5));
                            CcF.Parameters.AddWithValue("@cha_vergi6", Tools.getdeci(crhhrrkt.cha_vergi6));
                            CcF.Parameters.AddWithValue("@cha_vergi7", Tools.getdeci(crhhrrkt.cha_vergi7));
                            CcF.Parameters.AddWithValue("@cha_vergi8", Tools.getdeci(crhhrrkt.cha_vergi8));
                            CcF.Parameters.AddWithValue("@cha_vergi9", Tools.getdeci(crhhrrkt.cha_vergi9));
                            CcF.Parameters.AddWithValue("@cha_vergi10", Tools.getdeci(crhhrrkt.cha_vergi10));
                            CcF.Parameters.AddWithValue("@cha_RECno", crhhrrkt.cha_RECno);
                            CcF.ExecuteNonQuery();
                            break;
                    }
                    // Parameter p1311 is read for menu 7 and the session user. Only the value 1
                    // posts the invoice to accounting, and it does so inside the same transaction,
                    // so an accounting failure also discards the invoice.
                    JalmeRia.Params prm = new JalmeRia.Params();
                    JalmeRia.Params.Parametre prmMuhasebelestir = prm.ParametreOku(o, 7, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.p1311);
                    if (Tools.Tamsayi(prmMuhasebelestir.sonuc) == 1)
                    {
                        MUHASEBE_FISLERI_MDL muhasebe = new MUHASEBE_FISLERI_MDL();
                        // The posting is identified by the header's series and sequence and uses
                        // the alternate-currency rate stored on the header.
                        RetVal = muhasebe.FaturaMuhasebelestir(CcF, o, TeldaRia.enumarations.Cha_Evrak_tip.SatisFaturasi, crhhrrkt.cha_evrakno_seri, crhhrrkt.cha_evrakno_sira, crhhrrkt.cha_altd_kur, 0);
                        if (!RetVal.Basarili)
                        {
                            MyTrans.Rollback();
                            return RetVal;
                        }
                    }
                    // On success the result carries a fixed message together with the header's
                    // series and sequence. The REEL stock sequence is not returned.
                    MyTrans.Commit();
                    RetVal.Basarili = true;
                    RetVal.Sonuc = "Kayıt tamamlandı";
                    RetVal.evrakseri = crhhrrkt.cha_evrakno_seri;
                    RetVal.evraksira = crhhrrkt.cha_evrakno_sira;
                }
            }
            catch (Exception ex)
            {
                // An exception after BeginTransaction reaches here only after the using block has
                // disposed the connection, which rolls back everything the invoice had written.
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        /// <summary>
        /// Remote mode sends menuno and seri as the two positional strings. Local mode asks the
        /// database directly.
        /// </summary>
        public DefaultReturn EvrakSiraNoAl(int menuno,string seri)
        {
            DefaultReturn RetVal = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                RetVal= EvrakSiraNoAlLokal(menuno, seri);
            }
            else
            {
                List<string> Datalar = new List<string>();
                Datalar.Add(menuno.ToString());
                Datalar.Add(seri);
                RetVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/EvrakSiraNoAl", Datalar, session, this.GetType().ToString());
            }
            return RetVal;
        }
        /// <summary>
        /// Asks a version-specific stored procedure for the next document sequence of a menu and
        /// series, passing the session user and the ERP user. For a version other than V14, V15 or
        /// V16 the command text stays empty, ExecuteScalar throws, and the catch returns the
        /// exception text.
        /// </summary>
        public DefaultReturn EvrakSiraNoAlLokal(int menuno,string seri)
        {
            var RetVal = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand CcF = conn.CreateCommand();
                    CcF.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    switch (o.session.erp.erpversiyon)
                    {
                        case enumarations.ErpVersions.V14:
                        case enumarations.ErpVersions.V15:
                            CcF.CommandText = "exec reelsp_V15_0_evraksiragetir @ns,@ctrl,@userid,@erpuserno,@menuno,@seri";
                            break;
                        case enumarations.ErpVersions.V16:
                            CcF.CommandText = "exec reelsp_V16_0_evraksiragetir @ns,@ctrl,@userid,@erpuserno,@menuno,@seri";
                            break;
                    }
                    CcF.Parameters.Clear();
                    CcF.Parameters.AddWithValue("@ns", "");
                    CcF.Parameters.AddWithValue("@ctrl", "EvrakSiraNoAlLokal");
                    CcF.Parameters.AddWithValue("@userid", o.session.userid);
                    CcF.Parameters.AddWithValue("@erpuserno", o.session.erp.erpuserno);
                    CcF.Parameters.AddWithValue("@menuno", menuno);
                    CcF.Parameters.AddWithValue("@seri", seri);
                    RetVal.Basarili = true;
                    // The scalar passes through Tamsayi and back through getstring, so Sonuc holds
                    // the sequence as whole-number text rather than the raw database value.
                    RetVal.Sonuc = Tools.getstring(Tools.Tamsayi(CcF.ExecuteScalar()));
                }
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        /// <summary>
        /// Remote mode sends the five values as strings in declaration order. sira and evraktip are
        /// turned into text with getstring.
        /// </summary>
        public DefaultReturn CariKonumKaydet(string seri,int sira,int evraktip,string carikod,string konum)
        {
            DefaultReturn RetVal = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                RetVal = CariKonumKaydetLokal(seri, sira, evraktip, carikod, konum);
            }
            else
            {
                List<string> Datalar = new List<string>();
                Datalar.Add(seri);
                Datalar.Add(Tools.getstring(sira));
                Datalar.Add(Tools.getstring(evraktip));
                Datalar.Add(carikod);
                Datalar.Add(konum);
                RetVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/CariKonumKaydet", Datalar, session, this.GetType().ToString());
            }
            return RetVal;
        }
        /// <summary>
        /// Appends one row to REEL_CARI_EVRAK_KONUMLARI, linking a document (series, sequence,
        /// type) and a customer to a location string. The row is stamped with the application
        /// server's current time and the session user id. Nothing is checked beforehand, so calling
        /// it twice with the same document adds two rows.
        /// </summary>
        public DefaultReturn CariKonumKaydetLokal(string seri, int sira, int evraktip, string carikod, string konum)
        {
            DefaultReturn RetVal = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = @"INSERT INTO [dbo].[REEL_CARI_EVRAK_KONUMLARI]
           ([evrakseri]
           ,[evraksira]
           ,[evraktip]
           ,[carikodu]
           ,[konum]
           ,[tarih],[userid])
     VALUES
           (@seri
           , @sira
           , @evraktip
           , @carikod
           , @konum
           , @tarih,@userid)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", seri);
                    cmd.Parameters.AddWithValue("@sira", sira);
                    cmd.Parameters.AddWithValue("@evraktip", evraktip);
                    cmd.Parameters.AddWithValue("@carikod", carikod);
                    cmd.Parameters.AddWithValue("@konum", konum);
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@tarih", DateTime.Now);
                    // The insert's affected-row count is not read. Success means only that the
                    // statement ran without an exception.
                    cmd.ExecuteNonQuery();
                    RetVal.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        /// <summary>
        /// Remote mode sends the location as JSON in a one-item list; local mode inserts it
        /// directly.
        /// </summary>
        public DefaultReturn YeniKonumKaydet(KonumBilgi Konum)
        {
            DefaultReturn RetVal = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                RetVal = YeniKonumKaydetLokal(Konum);
            }
            else
            {
                List<string> Datalar = new List<string>();
                Datalar.Add(Tools.tojson(Konum));
                RetVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/YeniKonumKaydet", Datalar, session, this.GetType().ToString());
            }
            return RetVal;
        }
        /// <summary>
        /// Inserts one KONUMLAR row from the KonumBilgi fields. Parameters are matched by name, so
        /// their order need not follow the column list. A null text property becomes a parameter
        /// with no value, which SQL Server reports as not supplied; the insert then fails and the
        /// catch returns that text.
        /// </summary>
        public DefaultReturn YeniKonumKaydetLokal(KonumBilgi Konum)
        {
            DefaultReturn RetVal = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = @"INSERT INTO [dbo].[KONUMLAR]
           ([Tarih]
           ,[Enlem]
           ,[Boylam]
           ,[UserId]
           ,[Name]
           ,[Street]
           ,[CountryCode]
           ,[Country]
           ,[PostaCode]
           ,[City]
           ,[County]
           ,[Locality]
           ,[Neighbourhood]
           ,[Thoroughfare]
           ,[SubThoroughfare])
     VALUES
           (@Tarih
           ,@Enlem
           ,@Boylam
           ,@UserId
           ,@Name
           ,@Street
           ,@CountryCode
           ,@Country
           ,@PostaCode
           ,@City
           ,@County
           ,@Locality
           ,@Neighbourhood
           ,@Thoroughfare
           ,@SubThoroughfare)";
                    cmd.Parameters.Clear();
                    // Tarih comes from the caller, not from the server clock, unlike the customer
                    // location insert above.
                    cmd.Parameters.AddWithValue("@Tarih", Konum.Tarih);
                    cmd.Parameters.AddWithValue("@Enlem", Konum.Enlem);
                    cmd.Parameters.AddWithValue("@Boylam", Konum.Boylam);
                    cmd.Parameters.AddWithValue("@UserId", Konum.UserId);
                    cmd.Parameters.AddWithValue("@Name", Konum.Name);
                    cmd.Parameters.AddWithValue("@PostaCode", Konum.PostaCode);
                    cmd.Parameters.AddWithValue("@City", Konum.City);
                    cmd.Parameters.AddWithValue("@County", Konum.County);
                    cmd.Parameters.AddWithValue("@Street", Konum.Street);
                    cmd.Parameters.AddWithValue("@CountryCode", Konum.CountryCode);
                    cmd.Parameters.AddWithValue("@Country", Konum.Country);
                    cmd.Parameters.AddWithValue("@Locality", Konum.Locality);
                    cmd.Parameters.AddWithValue("@Neighbourhood", Konum.Neighbourhood);
                    cmd.Parameters.AddWithValue("@Thoroughfare", Konum.Thoroughfare);
                    cmd.Parameters.AddWithValue("@SubThoroughfare", Konum.SubThoroughfare);
                    cmd.ExecuteNonQuery();
                    RetVal.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        /// <summary>
        /// Local mode passes the search text, depot and customer code. Remote mode sends the search
        /// text and the depot number as positional strings.
        /// </summary>
        public DefaultReturn StokIsmineGoreArama(string stokismi, int depono,string cariKod)
        {
            DefaultReturn RetVal = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                RetVal = StokIsmineGoreAramaLokal(stokismi, depono, cariKod);
            }
            else
            {
                List<string> Datalar = new List<string>();
                Datalar.Add(stokismi);
                Datalar.Add(depono.ToString());
                RetVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/StokIsmineGoreArama", Datalar, session, this.GetType().ToString());
            }
            return RetVal;
        }
        /// <summary>
        /// Runs the stock-name search procedure and returns its whole result set as a JSON
        /// DataTable. The search text first goes through Tools.mysearch. An empty result still
        /// gives Basarili true, with an empty table.
        /// </summary>
        public DefaultReturn StokIsmineGoreAramaLokal(string stokismi, int depono, string cariKod)
        {
            DefaultReturn RetVal = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_V16_6_stokismiara @ns,@ctrl,@userid,@kod,@depono,@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", string.Empty);
                    cmd.Parameters.AddWithValue("@ctrl", "StokIsmineGoreAramaLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(stokismi));
                    cmd.Parameters.AddWithValue("@depono", depono);
                    cmd.Parameters.AddWithValue("@carikod", cariKod);
                    DataTable stok = new DataTable();
                    // DataTable.Load reads the reader to its end and closes it. The connection is
                    // therefore free again before the using block ends.
                    stok.Load(cmd.ExecuteReader());
                    RetVal.Basarili = true;
                    RetVal.Sonuc = Tools.tojson(stok);
                }
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        /// <summary>
        /// Remote mode sends the input as JSON. The bulk savers call this public method, so in
        /// remote mode their price lookups also go through the API.
        /// </summary>
        public DefaultReturn StokGetir(stokgetirgirdi stokgirdi)
        {
            var RetVal = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                RetVal= StokGetirLokal(stokgirdi);
            }
            else
            {
                List<string> Datalar = new List<string>();
                Datalar.Add(Tools.tojson(stokgirdi));
                RetVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/StokGetir", Datalar, session, this.GetType().ToString());
            }
            return RetVal;
        }
        /// <summary>
        /// Resolves a scanned barcode or stock code for a customer and depot into the data the line
        /// editor needs: code and name, selectable units with factors, a default unit, the tax
        /// rate, the list price, three discount percentages, the tax-included net unit price and a
        /// matched order Guid. Pricing follows a fixed precedence. An open order is used when one
        /// is linked or found; otherwise the customer's sales condition; otherwise the price list
        /// with customer discount and campaign. The answer is JSON of stokgetirdonus in Sonuc.
        /// </summary>
        public DefaultReturn StokGetirLokal(stokgetirgirdi bc)
        {
            var RetVal = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_HESAPLAR CARIPSPR = new CARI_HESAPLAR();
                    BARKOD_TANIMLARI BARKODPSPR = new BARKOD_TANIMLARI();
                    STOKLAR STOKPSPR = new STOKLAR();
                    SATIS_SARTLARI STOK_CARI_SATIS_SARTLARIPSPR = new SATIS_SARTLARI();
                    STOK_SATIS_FIYAT_LISTELERI STOK_SATIS_FIYAT_LISTELERIPSPR = new STOK_SATIS_FIYAT_LISTELERI();
                    STOK_CARI_ISKONTO_TANIMLARI STOK_CARI_ISKONTO_TANIMLARIPSPR = new STOK_CARI_ISKONTO_TANIMLARI();
                    STOK_CARI_KAMPANYA_TANIMLARI STOK_CARI_KAMPANYA_TANIMLARIPRSPR = new STOK_CARI_KAMPANYA_TANIMLARI();
                    SIPARISLER SIPARISPRS = new SIPARISLER();
                    // birimno stays 1 throughout. It is only sent as the list number to the
                    // price-list procedure.
                    int birimno = 1;
                    // Empty input is refused before any database read, and a null barkodstok is
                    // treated the same way.
                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Stok yada Barkod Okutunuz!";
                        return RetVal;
                    }
                    // The customer must exist. Its sales discount code, campaign code and payment
                    // plan are used later in the price-list branch.
                    RetVal = CARIPSPR.ReadData(cmd, Tools.getstring(bc.carikod), o.session.erp.erpversiyon);
                    if (!RetVal.Basarili)
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Cari Geçersiz";
                        return RetVal;
                    }
                    bool BarkodAktar = false;
                    // The barcode table is tried first with the raw input. A match replaces
                    // barkodstok with the barcode's stock code and remembers the barcode's unit;
                    // otherwise the input is taken to be a stock code.
                    cmd.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@barkod", Tools.getstring(bc.barkodstok));
                    RetVal = BARKODPSPR.ReadData(cmd, o.session.erp.erpversiyon);
                    if (RetVal.Basarili)
                    {
                        bc.barkodstok = BARKODPSPR.bar_stokkodu;
                        BarkodAktar = true;
                    }
                    // If the resolved code is not a stock, the else branch at the end answers
                    // Stok/Barkod Geçersiz without pricing anything.
                    RetVal = STOKPSPR.ReadData(cmd, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon);
                    if (RetVal.Basarili == true)
                    {
                        stokgetirdonus donus = new stokgetirdonus();
                        donus.stokkodu = STOKPSPR.sto_kod;
                        donus.stokadi = STOKPSPR.sto_isim;
                        donus.birimler = new List<birim>();
                        // Unit 1 is always listed, with factor 1. Units 2, 3 and 4 are added only
                        // in sequence: each needs a non-empty name that does not end in Birim, and
                        // a later unit is examined only when the one before it was added. Example:
                        // names Adet, Koli, empty, Palet list only Adet and Koli.
                        donus.birimler.Add(new birim { birimno = 1, birimadi = STOKPSPR.sto_birim1_ad, katsayi = 1 });
                        if (STOKPSPR.sto_birim2_ad != "" && !STOKPSPR.sto_birim2_ad.EndsWith("Birim"))
                        {
                            // The factor is whatever Birimhesapla returns for one piece of the
                            // given unit, with 1 as the last argument.
                            donus.birimler.Add(new birim { birimno = 2, birimadi = STOKPSPR.sto_birim2_ad, katsayi = Tools.Birimhesapla(cmd, STOKPSPR.sto_kod, 2, 1, 1) });
                            if (STOKPSPR.sto_birim3_ad != "" && !STOKPSPR.sto_birim3_ad.EndsWith("Birim"))
                            {
                                donus.birimler.Add(new birim { birimno = 3, birimadi = STOKPSPR.sto_birim3_ad, katsayi = Tools.Birimhesapla(cmd, STOKPSPR.sto_kod, 3, 1, 1) });
                                if (STOKPSPR.sto_birim4_ad != "" && !STOKPSPR.sto_birim4_ad.EndsWith("Birim"))
                                {
                                    donus.birimler.Add(new birim { birimno = 4, birimadi = STOKPSPR.sto_birim4_ad, katsayi = Tools.Birimhesapla(cmd, STOKPSPR.sto_kod, 4, 1, 1) });
                                }
                            }
                        }
                        // Default unit: the barcode's own unit pointer when a barcode matched,
                        // otherwise sto_al_sip_birim plus one, so a stored 0 gives unit 1.
                        if (BarkodAktar == true) donus.birimno = BARKODPSPR.bar_birimpntr; else donus.birimno = STOKPSPR.sto_al_sip_birim + 1;
                        // The tax rate comes from the stock's wholesale tax pointer. It is used
                        // only in the tax-included price at the end.
                        donus.kdvorani = Tools.VergiOrani(cmd, STOKPSPR.sto_toptan_vergi);

                            // Finds the first open order for today: same customer, depot and
                            // stock, delivery date equal to the application's local date, ordered
                            // quantity above delivered, and not closed. The query has no ORDER BY,
                            // so when several orders match, which one TOP 1 returns is not fixed.
                            cmd.CommandText = @"select  top 1 sip_Guid
from SIPARISLER with(nolock)
inner join STOKLAR with(nolock) on sto_kod=sip_stok_kod
where sip_musteri_kod=@cari and sip_depono=@depo and sip_teslim_tarih=@tarih and sip_stok_kod=@stok and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cari", bc.carikod);
                            cmd.Parameters.AddWithValue("@depo", bc.depono);
                            cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                            cmd.Parameters.AddWithValue("@stok", STOKPSPR.sto_kod);
                            // The search runs only when the caller has not already named an order
                            // Guid. The result is copied into both the response and the input, so
                            // the branch below sees it.
                            if (bc.sipguid == Guid.Empty)
                            {
                                donus.sipguid = Tools.getguid(cmd.ExecuteScalar());
                                bc.sipguid = donus.sipguid;
                            }
                            // With an order linked, price and discounts come from that order. The
                            // order stores discount amounts, so percentages are rebuilt by
                            // dividing each amount by what the earlier discounts left. Example:
                            // sip_tutar 200, sip_iskonto_1 20 and sip_iskonto_2 9 give isk1 10 and
                            // isk2 9 / 180 × 100 = 5.
                            if (bc.siprecno > 0 || bc.sipguid != Guid.Empty)
                            {
                                switch (o.session.erp.erpversiyon)
                                {
                                    case TeldaRia.enumarations.ErpVersions.V14:
                                    case TeldaRia.enumarations.ErpVersions.V15:
                                        // V14 and V15 read the order by bc.siprecno through
                                        // SIPARISLER's own lookup.
                                        SIPARISPRS.ReadData(cmd, o.session.erp.erpversiyon, Tools.Tamsayi(bc.siprecno));
                                        donus.listefiyati1 = SIPARISPRS.sip_b_fiyat;
                                        // A base of zero or below gives a percentage of 0 instead
                                        // of a division. The same guard applies to the second and
                                        // third discounts.
                                        if (SIPARISPRS.sip_tutar > 0) donus.isk1 = SIPARISPRS.sip_iskonto_1 / SIPARISPRS.sip_tutar * 100; else donus.isk1 = 0;
                                        if ((SIPARISPRS.sip_tutar - SIPARISPRS.sip_iskonto_1) > 0) donus.isk2 = SIPARISPRS.sip_iskonto_2 / (SIPARISPRS.sip_tutar - SIPARISPRS.sip_iskonto_1) * 100; else donus.isk2 = 0;
                                        if ((SIPARISPRS.sip_tutar - SIPARISPRS.sip_iskonto_1 - SIPARISPRS.sip_iskonto_2) > 0) donus.isk3 = SIPARISPRS.sip_iskonto_3 / (SIPARISPRS.sip_tutar - SIPARISPRS.sip_iskonto_1 - SIPARISPRS.sip_iskonto_2) * 100; else donus.isk3 = 0;
                                        break;
                                    case TeldaRia.enumarations.ErpVersions.V16:
                                        // V16 loads the order by Guid through a query set on cmd
                                        // before ReadData.
                                        cmd.CommandText = "select * from SIPARISLER with(nolock) where sip_Guid=@guid";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@guid", bc.sipguid);
                                        SIPARISPRS.ReadData(cmd, o.session.erp.erpversiyon);
                                        donus.listefiyati1 = SIPARISPRS.sip_b_fiyat;
                                        if (SIPARISPRS.sip_tutar > 0) donus.isk1 = SIPARISPRS.sip_iskonto_1 / SIPARISPRS.sip_tutar * 100; else donus.isk1 = 0;
                                        if ((SIPARISPRS.sip_tutar - SIPARISPRS.sip_iskonto_1) > 0) donus.isk2 = SIPARISPRS.sip_iskonto_2 / (SIPARISPRS.sip_tutar - SIPARISPRS.sip_iskonto_1) * 100; else donus.isk2 = 0;
                                        if ((SIPARISPRS.sip_tutar - SIPARISPRS.sip_iskonto_1 - SIPARISPRS.sip_iskonto_2) > 0) donus.isk3 = SIPARISPRS.sip_iskonto_3 / (SIPARISPRS.sip_tutar - SIPARISPRS.sip_iskonto_1 - SIPARISPRS.sip_iskonto_2) * 100; else donus.isk3 = 0;
                                        break;
                                    // Any other ERP version with a linked order stops with an
                                    // incompatibility message that names this type.
                                    default:
                                        RetVal.Basarili = false;
                                        RetVal.Sonuc = "ERP Veriyonunuz Uyumlu Değil!" + Environment.NewLine + GetType().ToString();
                                        return RetVal;
                                }
                            }
                            else
                            {
                                // Without an order, the sales condition for this customer, stock
                                // and depot is tried first. If one is found, its gross price and
                                // three detail discount percentages are used as they are.
                                cmd.CommandText = "exec reelsp_V16_0_satissartireaddata @ns,@ctrl,@userid,@cari,@stok,@depo";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@ns", "");
                                cmd.Parameters.AddWithValue("@ctrl", "");
                                cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                cmd.Parameters.AddWithValue("@cari", bc.carikod);
                                cmd.Parameters.AddWithValue("@stok", STOKPSPR.sto_kod);
                                cmd.Parameters.AddWithValue("@depo", bc.depono);
                                if (STOK_CARI_SATIS_SARTLARIPSPR.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {
                                    donus.listefiyati1 = STOK_CARI_SATIS_SARTLARIPSPR.sat_brut_fiyat;
                                    donus.isk1 = STOK_CARI_SATIS_SARTLARIPSPR.sat_det_isk_yuzde1;
                                    donus.isk2 = STOK_CARI_SATIS_SARTLARIPSPR.sat_det_isk_yuzde2;
                                    donus.isk3 = STOK_CARI_SATIS_SARTLARIPSPR.sat_det_isk_yuzde3;
                                }
                                else
                                {
                                    // Without a sales condition, the price list is used, with
                                    // birimno passed as the list number.
                                    cmd.CommandText = "exec reelsp_V16_0_stoksatisfiyatlistesireaddata @ns,@ctrl,@userid,@cari,@stok,@listenoprm,@depo";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@ns", "");
                                    cmd.Parameters.AddWithValue("@ctrl", "");
                                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                    cmd.Parameters.AddWithValue("@cari", bc.carikod);
                                    cmd.Parameters.AddWithValue("@stok", STOKPSPR.sto_kod);
                                    cmd.Parameters.AddWithValue("@listenoprm", birimno);
                                    cmd.Parameters.AddWithValue("@depo", bc.depono);
                                    if (STOK_SATIS_FIYAT_LISTELERIPSPR.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        donus.listefiyati1 = STOK_SATIS_FIYAT_LISTELERIPSPR.sfiyat_fiyati;
                                        // With a list price, the customer discount table is looked
                                        // up by the customer's sales discount code, the list
                                        // entry's discount code and the customer's payment plan.
                                        // Only on a match are its three percentages used;
                                        // otherwise they stay 0, the default of a new
                                        // stokgetirdonus.
                                        cmd.CommandText = "exec reelsp_V16_0_stokcariiskontotanimlarireaddata @ns,@ctrl,@userid,@cari,@stok,@vade";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@ns", "");
                                        cmd.Parameters.AddWithValue("@ctrl", "");
                                        cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                        cmd.Parameters.AddWithValue("@cari", CARIPSPR.cari_satis_isk_kod);
                                        cmd.Parameters.AddWithValue("@stok", STOK_SATIS_FIYAT_LISTELERIPSPR.sfiyat_iskontokod);
                                        cmd.Parameters.AddWithValue("@vade", CARIPSPR.cari_odemeplan_no);
                                        if (STOK_CARI_ISKONTO_TANIMLARIPSPR.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                        {
                                            donus.isk1 = STOK_CARI_ISKONTO_TANIMLARIPSPR.isk_isk1_yuzde;
                                            donus.isk2 = STOK_CARI_ISKONTO_TANIMLARIPSPR.isk_isk2_yuzde;
                                            donus.isk3 = STOK_CARI_ISKONTO_TANIMLARIPSPR.isk_isk3_yuzde;
                                            // A campaign is looked up only after a customer
                                            // discount has matched. It is keyed by the customer's
                                            // campaign code and the list entry's campaign code.
                                            cmd.CommandText = "exec reelsp_V16_0_stokcarikampanyatanimlarireaddata @ns,@ctrl,@userid,@cari,@stok";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@ns", "");
                                            cmd.Parameters.AddWithValue("@ctrl", "");
                                            cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                            cmd.Parameters.AddWithValue("@cari", CARIPSPR.cari_kampanyakodu);
                                            cmd.Parameters.AddWithValue("@stok", STOK_SATIS_FIYAT_LISTELERIPSPR.sfiyat_kampanyakod);
                                            if (STOK_CARI_KAMPANYA_TANIMLARIPRSPR.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                            {
                                                // The campaign's extra percentage is added to the
                                                // discount slot named by kampanya_iskonto_no, and
                                                // numbers outside 1 to 6 add nothing. Example: isk1
                                                // 10 with a campaign of 3 on slot 1 makes isk1 13.
                                                switch (STOK_CARI_KAMPANYA_TANIMLARIPRSPR.kampanya_iskonto_no)
                                                {
                                                    case 1: donus.isk1 = donus.isk1 + STOK_CARI_KAMPANYA_TANIMLARIPRSPR.kampanya_ilave_iskonto; break;
                                                    case 2: donus.isk2 = donus.isk2 + STOK_CARI_KAMPANYA_TANIMLARIPRSPR.kampanya_ilave_iskonto; break;
                                                    case 3: donus.isk3 = donus.isk3 + STOK_CARI_KAMPANYA_TANIMLARIPRSPR.kampanya_ilave_iskonto; break;
                                                    case 4: donus.isk3 = donus.isk3 + STOK_CARI_KAMPANYA_TANIMLARIPRSPR.kampanya_ilave_iskonto; break;
                                                    case 5: donus.isk3 = donus.isk3 + STOK_CARI_KAMPANYA_TANIMLARIPRSPR.kampanya_ilave_iskonto; break;
                                                    case 6: donus.isk3 = donus.isk3 + STOK_CARI_KAMPANYA_TANIMLARIPRSPR.kampanya_ilave_iskonto; break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // No list price means everything is zero. Callers that
                                        // refuse a price of zero or below then reject the stock.
                                        donus.listefiyati1 = 0;
                                        donus.isk1 = 0;
                                        donus.isk2 = 0;
                                        donus.isk3 = 0;
                                    }
                                }
                                
                            }
                        // Tax-included net unit price: the list price times each discount's
                        // remaining share times one plus the tax rate. Example: 100 with 10, 5 and
                        // 0 percent discounts at 20 percent tax gives 100 × 0.90 × 0.95 × 1.00 ×
                        // 1.20 = 102.60.
                        donus.kdvdahilnetbirimfiyat1 = donus.listefiyati1 * (1 - donus.isk1 / 100) * (1 - donus.isk2 / 100) * (1 - donus.isk3 / 100) * (1 + donus.kdvorani / 100);
                        RetVal.Basarili = true;
                        RetVal.Sonuc = Tools.tojson(donus);
                    }
                    else
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Stok/Barkod Geçersiz";
                        return RetVal;
                    }
                }
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        /// <summary>
        /// Remote mode sends the candidate line and the document's current lines as one JSON item.
        /// </summary>
        public DefaultReturn StokEkle(StokKontrol kontrol)
        {
            var RetVal = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                RetVal = StokEkleLokal(kontrol);
            }
            else
            {
                List<string> Datalar = new List<string>();
                Datalar.Add(Tools.tojson(kontrol));
                RetVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/StokEkle", Datalar, session, this.GetType().ToString());
            }
            return RetVal;
        }
        /// <summary>
        /// Validates one line before it joins a document that already holds bc.stoklar. It writes
        /// nothing and answers only Basarili, with a message when it refuses. The checks run in a
        /// fixed order and the first failure wins: input present, stock exists, quantity positive,
        /// price positive unless it is a return, a unit chosen, the special-condition procedure,
        /// depot stock when p1304 is 0, order balance when p1301 is 0, and finally that an open
        /// order for today is not being bypassed.
        /// </summary>
        public DefaultReturn StokEkleLokal(StokKontrol bc)
        {
            var RetVal = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Stok yada Barkod Okutunuz!";
                        return RetVal;
                    }
                    STOKLAR sto = new STOKLAR();
                    // barkodstok is read directly as a stock code. Unlike StokGetirLokal there is
                    // no barcode lookup here, so the client has to send the resolved code.
                    if (!sto.ReadData(cmd, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon).Basarili)
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Geçersiz Stok";
                        return RetVal;
                    }
                    // miktar, fiyat and birim arrive as text and go through getdeci and Tamsayi.
                    // The return flag only relaxes the price check.
                    if (Tools.getdeci(bc.miktar) <= 0)
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Miktar Giriniz!";
                        return RetVal;
                    }
                    if (bc.iade == false)
                    {
                        if (Tools.getdeci(bc.fiyat) <= 0)
                        {
                            RetVal.Basarili = false;
                            RetVal.Sonuc = "Fiyatı Olmayan Stoğu Ekleyemezsiniz!";
                            return RetVal;
                        }
                    }
                    if (!(Tools.Tamsayi(bc.birim) > 0))
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Birim Seçiniz";
                        return RetVal;
                    }
                    // Builds a semicolon-separated list of the codes already on the document plus
                    // the new one. Example: A;B;C for existing A and B and new C, or just C for an
                    // empty document. Repeated codes are kept as they are.
                    string stklstes = "";
                    foreach (var item in bc.stoklar)
                    {
                        stklstes += item.stokkodu + ";";
                    }
                    if (stklstes.Length > 0)
                    {
                        stklstes += sto.sto_kod;
                    }
                    else
                    {
                        stklstes = sto.sto_kod;
                    }
                    cmd.CommandText = "exec reelsp_6_OzelSartVarmi @stoklist";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stoklist", stklstes);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dtsp = new DataTable();
                    adp.Fill(dtsp);
                    // The procedure's first row decides: Basarili false refuses with its Sonuc
                    // text. Row 0 is read without a row-count check, so a procedure that returns
                    // no row raises an exception, and the catch turns it into a failed result.
                    if (Tools.getbool(dtsp.Rows[0]["Basarili"]) == false)
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = Tools.getstring(dtsp.Rows[0]["Sonuc"]);
                        return RetVal;
                    }
                    JalmeRia.Params prm = new JalmeRia.Params();
                    // Parameter p1304 is read for menu 6, and a value of 0 enables the depot
                    // check.
                    JalmeRia.Params.Parametre prmtopmiktardepokntrl = prm.ParametreOku(o, 6, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.p1304);
                    if (Tools.Tamsayi(prmtopmiktardepokntrl.sonuc) == 0)
                    {
                        // Quantities already on the document for this stock are converted to the
                        // base unit with each line's own unit and summed.
                        decimal thrmiktar = bc.stoklar.Where(x => x.stokkodu == sto.sto_kod).Sum(x => Tools.Birimhesapla(cmd, sto.sto_kod, x.birimno, x.miktar, 1));

                        cmd.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@stok", sto.sto_kod);
                        cmd.Parameters.AddWithValue("@depo", Tools.Tamsayi(bc.depo));
                        decimal depodakimiktar = Tools.getdeci(cmd.ExecuteScalar());
                        // The new quantity, converted the same way, is added, and the total must
                        // not exceed fn_DepodakiMiktar for the depot at the current time. Example:
                        // depot 10, already 6, new 5 gives 11 > 10, so the line is refused and the
                        // message shows 4 remaining in unit 1's name.
                        if (depodakimiktar < (thrmiktar + Tools.Birimhesapla(cmd, sto.sto_kod, Tools.Tamsayi(bc.birim), Tools.getdeci(bc.miktar), 1)))
                        {
                            RetVal.Basarili = false;
                            RetVal.Sonuc = "Depo miktarından fazla giremezsiniz. Depodaki miktar " + (depodakimiktar - thrmiktar) + " " + sto.sto_birim1_ad;
                            return RetVal;
                        }
                    }

                    // Same open-order search as in StokGetirLokal. It runs only when no Guid was
                    // supplied, and the Guid it finds is written into bc so the order check below
                    // uses it.
                    cmd.CommandText = @"select  top 1 sip_Guid
from SIPARISLER with(nolock)
inner join STOKLAR with(nolock) on sto_kod=sip_stok_kod
where sip_musteri_kod=@cari and sip_depono=@depo and sip_teslim_tarih=@tarih and sip_stok_kod=@stok and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari", bc.carikod);
                    cmd.Parameters.AddWithValue("@depo", bc.depo);
                    cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                    cmd.Parameters.AddWithValue("@stok", sto.sto_kod);
                    if (bc.sipguid == Guid.Empty)
                    {
                        bc.sipguid = Tools.getguid(cmd.ExecuteScalar());
                    }

                    // When p1301 is 0, the order's open quantity (ordered minus delivered) must
                    // cover the document's lines for the same order plus the new line, all in base
                    // units. V14 and V15 match lines by siprecno, V16 by sipguid. Example: open
                    // 20, already 15, new 8 gives 23 > 20, so the line is refused.
                    if (Tools.Tamsayi(bc.siprecno) > 0 || bc.sipguid != Guid.Empty)
                    {
                        JalmeRia.Params.Parametre prmtopmiktarsp = prm.ParametreOku(o, 6, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.p1301);
                        if (Tools.Tamsayi(prmtopmiktarsp.sonuc) == 0)
                        {
                            decimal siptutari = 0, thrmiktar = 0;
                            switch (o.session.erp.erpversiyon)
                            {
                                case TeldaRia.enumarations.ErpVersions.V14:
                                case TeldaRia.enumarations.ErpVersions.V15:
                                    cmd.CommandText = "select sip_miktar-sip_teslim_miktar from SIPARISLER with(nolock) where sip_RECno=@siprecno";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@siprecno", bc.siprecno);
                                    siptutari = Tools.getdeci(cmd.ExecuteScalar());
                                    thrmiktar = bc.stoklar.Where(x => x.siprecno == bc.siprecno).Sum(x => Tools.Birimhesapla(cmd, sto.sto_kod, x.birimno, x.miktar, 1));
                                    break;
                                case TeldaRia.enumarations.ErpVersions.V16:
                                    cmd.CommandText = "select sip_miktar-sip_teslim_miktar from SIPARISLER with(nolock) where sip_Guid=@guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@guid", bc.sipguid);
                                    siptutari = Tools.getdeci(cmd.ExecuteScalar());
                                    thrmiktar = bc.stoklar.Where(x => x.sipguid == bc.sipguid).Sum(x => Tools.Birimhesapla(cmd, sto.sto_kod, x.birimno, x.miktar, 1));
                                    break;
                                // An ERP version other than V14, V15 or V16 refuses the line when
                                // it is tied to an order and the balance check is on.
                                default:
                                    RetVal.Basarili = false;
                                    RetVal.Sonuc = "ERP Veriyonunuz Uyumlu Değil!" + Environment.NewLine + GetType().ToString();
                                    return RetVal;
                            }
                            if ((thrmiktar + Tools.Birimhesapla(cmd, sto.sto_kod, Tools.Tamsayi(bc.birim), Tools.getdeci(bc.miktar), 1)) > siptutari)
                            {
                                RetVal.Basarili = false;
                                RetVal.Sonuc = "Sipariş miktarından fazla giremezsiniz";
                                return RetVal;
                            }
                        }
                    }
                    else
                    {
                        // With no order linked or found, the line is refused if an open order for
                        // today exists for this customer, depot and stock. The user then has to
                        // pick that order through order selection.
                        cmd.CommandText = @"select count(*)
from SIPARISLER with(nolock)
inner join STOKLAR with(nolock) on sto_kod=sip_stok_kod
where sip_musteri_kod=@cari and sip_depono=@depo and sip_teslim_tarih=@tarih and sip_stok_kod=@stok and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cari", bc.carikod);
                        cmd.Parameters.AddWithValue("@depo", bc.depo);
                        cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                        cmd.Parameters.AddWithValue("@stok", sto.sto_kod);
                        if (Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                        {
                            RetVal.Basarili = false;
                            RetVal.Sonuc = "Cariye ait Sipariş Olduğu İçin Sipariş butonundan sipariş seçmelisiniz!";
                            return RetVal;
                        }
                    }
                    // Reaching this point means every enabled check passed. Sonuc is left unset.
                    RetVal.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        /// <summary>
        /// Remote mode sends the customer, depot and current lines as one JSON item.
        /// </summary>
        public DefaultReturn SiparisSec(SipariListeleGirdi siparis)
        {
            var RetVal = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                RetVal = SiparisSecLokal(siparis);
            }
            else
            {
                List<string> Datalar = new List<string>();
                Datalar.Add(Tools.tojson(siparis));
                RetVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/SiparisSec", Datalar, session, this.GetType().ToString());
            }
            return RetVal;
        }
        /// <summary>
        /// Lists today's open orders for the customer and depot through a stored procedure and
        /// trims them by what the document already holds. Each row's miktar is reduced by the
        /// base-unit quantity of the document lines tied to the same order, and rows left at zero
        /// or below are removed. The remaining table is returned as JSON.
        /// </summary>
        public DefaultReturn SiparisSecLokal(SipariListeleGirdi bc)
        {
            var RetVal = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    STOKLAR sto = new STOKLAR();
                    cmd.CommandText = "exec reelsp_V16_6_SiparisListesi @ns, @ctrl, @userid, @cari, @depo, @tarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "SiparisSecLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));
                    cmd.Parameters.AddWithValue("@depo", Tools.Tamsayi(bc.depo));
                    cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                    DataTable dt = new DataTable();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    adp.Fill(dt);
                    for (int i = 0; i < dt.Rows.Count;i++)
                    {
                        // The row's stock is read so that Birimhesapla converts the document lines
                        // with that stock's units.
                        sto.ReadData(cmd, Tools.getstring(dt.Rows[i]["stokkodu"]), o.session.erp.erpversiyon);
                        // With an empty document nothing is subtracted. Rows whose own miktar is
                        // already zero or below are still removed.
                        if (bc.stoklar.Count > 0)
                        {
                            decimal thrmiktar = 0;
                            switch (session.erp.erpversiyon)
                            {
                                case TeldaRia.enumarations.ErpVersions.V14:
                                case TeldaRia.enumarations.ErpVersions.V15:
                                    // Lines are matched to the row by order record number on V14
                                    // and V15 and by order Guid on V16. For V16 the sipguid column
                                    // is parsed with Guid.Parse, which throws on text that is not
                                    // a GUID and ends the method in the catch.
                                    thrmiktar = bc.stoklar.Where(sx => sx.siprecno == Tools.Tamsayi(dt.Rows[i]["siprecno"])).Sum(x => Tools.Birimhesapla(cmd, sto.sto_kod, x.birimno, x.miktar, 1));
                                    break;
                                case TeldaRia.enumarations.ErpVersions.V16:
                                    thrmiktar = bc.stoklar.Where(sx => sx.sipguid == Guid.Parse(Tools.getstring(dt.Rows[i]["sipguid"]))).Sum(x => Tools.Birimhesapla(cmd, sto.sto_kod, x.birimno, x.miktar, 1));
                                    break;
                            }
                            // Example: a row with 10 open and document lines of 4 and 3 for that
                            // order is left with 3.
                            dt.Rows[i]["miktar"] = Tools.getdeci(dt.Rows[i]["miktar"]) - thrmiktar;
                        }
                        if (Tools.getdeci(dt.Rows[i]["miktar"]) <= 0)
                        {
                            // After RemoveAt the next row slides into index i, so i is stepped
                            // back to examine that index again. Example: rows with 5, 0 and 3
                            // remaining; at index 1 the zero row is removed, i becomes 0 and then
                            // 1 again, landing on the row with 3.
                            dt.Rows.RemoveAt(i);
                            i--;
                        }
                    }
                    RetVal.Basarili = true;
                    RetVal.Sonuc = Tools.tojson(dt);
                    RetVal.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        /// <summary>
        /// Local mode calls YazdirTextLokal, and remote mode sends the settings as one JSON item.
        /// </summary>
        public DefaultReturn YazdirText(YazdirmaAyarlari bc)
        {
            var RetVal = new DefaultReturn();
            if (o.session.localdencalis)
            {
                RetVal= YazdirTextLokal(bc);
            }
            else
            {
                List<string> Datalar = new List<string>();
                Datalar.Add(Tools.tojson(bc));
                RetVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/StokEkle", Datalar, session, this.GetType().ToString());
            }
            return RetVal;
        }
        /// <summary>
        /// Returns the print text of a saved document as the single value of a stored procedure
        /// chosen by menuno: 6 may use a custom design, while 7 and 10 each have a fixed procedure.
        /// Any other menuno runs no command and returns the new DefaultReturn as it was created.
        /// </summary>
        public DefaultReturn YazdirTextLokal(YazdirmaAyarlari bc)
        {
            var RetVal = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    if (Tools.Tamsayi(bc.menuno) == 6)
                    {
                        // For menu 6 a design lookup is made with the fixed value 172001 and the
                        // document's series and sequence. A row with sonuc true also names the
                        // procedure to run.
                        cmd.CommandText = "exec reelsp_0_ozeltasarim @menuno, @seri,@sira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@menuno", 172001);
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                        cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                        SqlDataAdapter adp = new SqlDataAdapter(cmd);
                        DataTable obj = new DataTable();
                        adp.Fill(obj);
                        bool satis = false;
                        string procname = "";
                        if (obj.Rows.Count > 0)
                        {
                            satis = Tools.getbool(obj.Rows[0]["sonuc"]);
                            procname = Tools.getstring(obj.Rows[0]["procedurename"]);
                        }
                        if (satis == true)
                        {
                            // The procedure name is sent as a parameter and run with the same
                            // series and sequence. The text returned is the first column of the
                            // first row.
                            cmd.CommandText = "exec @procedure @seri, @sira";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@procedure", procname);
                            cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                            cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                            RetVal.Basarili = true;
                            RetVal.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                        }
                        else
                        {
                            // Without a custom design, the standard menu 6 procedure produces the
                            // text.
                            cmd.CommandText = "exec reelsp_6_yazdirtext @seri, @sira";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                            cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                            RetVal.Basarili = true;
                            RetVal.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                        }
                        return RetVal;
                    }
                    else if (Tools.Tamsayi(bc.menuno)==7)
                    {

                        // Menu 7 documents print through their own procedure and skip the design
                        // lookup.
                        cmd.CommandText = "exec reelsp_7_yazdirtext @seri, @sira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                        cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                        RetVal.Basarili = true;
                        RetVal.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                        return RetVal;
                    }
                    else if (Tools.Tamsayi(bc.menuno) == 10)
                    {

                        cmd.CommandText = "exec reelsp_10_yazdirtext @seri, @sira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                        cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                        RetVal.Basarili = true;
                        RetVal.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                        return RetVal;
                    }
                }
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }

        /// <summary>
        /// Prints through mdlBluetoothPrintDesigner. The design lookup for menuno, series and
        /// sequence must return exactly one row with a non-empty TasarimAdi; PrintForm is then
        /// called for one copy, and its DefaultReturn is returned as it is.
        /// </summary>
        public DefaultReturn YazdirTextLokalV2(YazdirmaAyarlari bc)
        {
            var RetVal = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mdlBluetoothPrintDesigner mdlprt = new mdlBluetoothPrintDesigner(o, o.session);
                    cmd.CommandText = "exec reelsp_0_GetBtDesigner @menuno, @seri,@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@menuno", bc.menuno);
                    cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                    cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable obj = new DataTable();
                    adp.Fill(obj);
                    // Zero rows and several rows both lead to the same not-found message.
                    if (obj.Rows.Count != 1)
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Menü numarasına tasarım bulunamadı!";
                        return RetVal;
                    }
                    string designname = Tools.getstring(obj.Rows[0]["TasarimAdi"]);
                    if (String.IsNullOrEmpty(designname))
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Cariye ait tanımlı tasarım bululunamadı!" + Environment.NewLine + "Merkeze bildiriniz!";
                        return RetVal;
                    }
                    RetVal = mdlprt.PrintForm(bc.menuno, designname, bc.seri, bc.sira, 1);
                }
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }

        /// <summary>
        /// Uses the same lookup as YazdirTextLokalV2, but the row may also carry PrinterType and
        /// PrintCount. PrinterType 0 prints with PrintFormTSC, which takes no copy count; any other
        /// value uses PrintForm with PrintCount copies.
        /// </summary>
        public DefaultReturn YazdirTextLokalV3(YazdirmaAyarlari bc)
        {
            var RetVal = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mdlBluetoothPrintDesigner mdlprt = new mdlBluetoothPrintDesigner(o, o.session);
                    cmd.CommandText = "exec reelsp_0_GetBtDesigner @menuno, @seri,@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@menuno", bc.menuno);
                    cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                    cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable obj = new DataTable();
                    adp.Fill(obj);
                    if (obj.Rows.Count != 1)
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Menü numarasına tasarım bulunamadı!";
                        return RetVal;
                    }
                    var designname = Tools.getstring(obj.Rows[0]["TasarimAdi"]);
                    int printertype = 0;
                    int printcount = 1;
                    // Both columns are optional: if reading them throws, the defaults 0 and 1
                    // stay. If PrinterType reads but PrintCount does not, the printer type read is
                    // kept and the count stays 1. A result without these columns is therefore
                    // printed through PrintFormTSC.
                    try
                    {
                        printertype = Tools.Tamsayi(obj.Rows[0]["PrinterType"]);
                        printcount = Tools.Tamsayi(obj.Rows[0]["PrintCount"]);
                    }
                    catch (Exception)
                    {

                    }
                    
                    if (String.IsNullOrEmpty(designname))
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = "Cariye ait tanımlı tasarım bululunamadı!" + Environment.NewLine + "Merkeze bildiriniz!";
                        return RetVal;
                    }
                    if (printertype == 0)
                    {
                        RetVal = mdlprt.PrintFormTSC(bc.menuno, designname, bc.seri, bc.sira);
                    }
                    else
                    {
                        RetVal = mdlprt.PrintForm(bc.menuno, designname, bc.seri, bc.sira,printcount);
                    }

                }
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        

        /// <summary>
        /// Local mode runs TopluKaydetLokal. Remote mode sends the JSON of bc as the only list
        /// item.
        /// </summary>
        public DefaultReturn TopluKaydet(BaseClass bc)
        {
            var RetVal = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                RetVal= TopluKaydetLokal(bc);
            }
            else
            {
                List<string> Datalar = new List<string>();
                Datalar.Add(Tools.tojson(bc));
                RetVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/Kaydet", Datalar, session, this.GetType().Name);
            }
            return RetVal;
        }    
        /// <summary>
        /// Saves a bulk document from one entry list. Lines with miktar become one document through
        /// Kaydet, lines with birebirmiktar become a one-to-one return through
        /// mdl_8_birebirkggiade, and the Algoritma rows are logged to REEL_ALGORITMA_GERCEKLESEN.
        /// Each line is repriced with StokGetir and checked against depot stock and its order
        /// before the documents are saved, and the first refusal returns at once. Success returns
        /// the series and sequence of the Kaydet document, or empty and 0 if no line had miktar
        /// above zero.
        /// </summary>
        public DefaultReturn TopluKaydetLokal(BaseClass bc)
        {
            var RetVal = new DefaultReturn();
            try
            {
                // An empty list is refused. A list whose lines all have zero miktar passes this
                // check and may still produce only the return document.
                if (bc.stoklar.Count == 0)
                {
                    RetVal.Basarili = false;
                    RetVal.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return RetVal;
                }
                // Builds the group code shared by both documents. A new Guid's 16 bytes become 24
                // Base64 characters ending in ==, and removing =, + and / leaves at most 22
                // letters and digits. Kaydet writes it to sth_HareketGrupKodu1, and the return
                // save receives the same value.
                string wnumber = System.Convert.ToBase64String(Guid.NewGuid().ToByteArray()).Replace("+", "").Replace("/", "").Replace("=", "");
                var prm = new JalmeRia.Params();
                // p10013 caps the length of a quantity's text. Example: with a limit of 6, 1234.50
                // prints as 7 characters and is refused. decimal keeps its scale when printed, so
                // 5.000 counts as five characters, and the text follows the current culture's
                // decimal separator.
                JalmeRia.Params.Parametre prmMiktar = prm.ParametreOku(o, 6, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.p10013);
                if (bc.stoklar.Where(x => x.miktar.ToString().Length > Tools.Tamsayi(prmMiktar.sonuc)).Count() > 0)
                {
                    RetVal.Basarili = false;
                    RetVal.Sonuc = "Maximum Miktar Girildi.! Miktarları Kontrol Ediniz.";
                    return RetVal;
                }
                // The same length cap applies separately to the one-to-one quantities, with its
                // own message.
                if (bc.stoklar.Where(x => x.birebirmiktar.ToString().Length > Tools.Tamsayi(prmMiktar.sonuc)).Count() > 0)
                {
                    RetVal.Basarili = false;
                    RetVal.Sonuc = "Maximum Miktar Girildi.! Birebir Miktarları Kontrol Ediniz.";
                    return RetVal;
                }
                // When p20398 is 0, a customer may receive only one document per day: any
                // STOK_HAREKETLERI row already dated today for this customer, of any type, refuses
                // the whole save.
                JalmeRia.Params.Parametre prmgunsayi = prm.ParametreOku(o, 6, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.p20398);
                if (Tools.Tamsayi(prmgunsayi.sonuc) == 0)
                {
                    using (SqlConnection conn = new SqlConnection(o.connectionstring))
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = "select  COUNT(*) from STOK_HAREKETLERI with (nolock) where sth_tarih=@sth_tarih and sth_cari_kodu=@sth_cari_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sth_cari_kodu", bc.carikod);
                        cmd.Parameters.AddWithValue("@sth_tarih", DateTime.Now.Date);
                        int dgsay = Tools.Tamsayi(cmd.ExecuteScalar());
                        if (dgsay > 0)
                        {
                            RetVal.Basarili = false;
                            RetVal.Sonuc = "Aynı Magaza Aynı Gün Birden Fazla Evrak Kesilemez.";
                            return RetVal;
                        }
                    }
                }
                List<Stok> stlst = new List<Stok>();
                // Only lines with miktar above zero are priced, checked and carried into the
                // document. The others can still contribute a return quantity further down.
                foreach (var item in bc.stoklar.Where(x=>x.miktar>0))
                {
                    stokgetirgirdi girdi = new stokgetirgirdi();
                    girdi.barkodstok = item.stokkodu;
                    girdi.carikod = bc.carikod;
                    girdi.depono = Tools.Tamsayi(bc.depono);
                    // StokGetir is the public method, so in remote mode this lookup goes through
                    // the API. Its price, three discounts and order Guid overwrite the line's own
                    // values and the unit is forced to 1; the line objects change in place, which
                    // also changes bc.stoklar.
                    RetVal = StokGetir(girdi);
                    if (!RetVal.Basarili)
                    {
                        return RetVal;
                    }
                    stokgetirdonus doens = Newtonsoft.Json.JsonConvert.DeserializeObject<stokgetirdonus>(RetVal.Sonuc);
                    item.fiyat = doens.listefiyati1;
                    item.isk1 = doens.isk1;
                    item.isk2 = doens.isk2;
                    item.isk3 = doens.isk3;
                    item.birimno = 1;
                    item.sipguid = doens.sipguid;
                    // A line priced at zero or below refuses the whole save, and the message names
                    // its stock code.
                    if (item.fiyat <= 0)
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = item.stokkodu + " Fiyatı Olmayan Stoğu Ekleyemezsiniz!";
                        return RetVal;
                    }
                    // The depot check runs per line when p1304 is 0. A stock that appears on
                    // several lines is checked on each of them against the same total.
                    JalmeRia.Params.Parametre prmtopmiktardepokntrl = prm.ParametreOku(o, 6, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.p1304);
                    if (Tools.Tamsayi(prmtopmiktardepokntrl.sonuc) == 0)
                    {
                        using (SqlConnection conn = new SqlConnection(o.connectionstring))
                        {
                            conn.Open();
                            SqlCommand cmd = conn.CreateCommand();
                            cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                            // All miktar values for this stock across the list are summed and
                            // passed through Tamsayi, so the comparison uses a whole number.
                            decimal thrmiktar = (decimal)Tools.Tamsayi(bc.stoklar.Where(x => x.stokkodu == item.stokkodu && x.miktar > 0).Sum(x => x.miktar));
                            cmd.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stok", item.stokkodu);
                            cmd.Parameters.AddWithValue("@depo", Tools.Tamsayi(bc.depono));
                            decimal depodakimiktar = Tools.getdeci(cmd.ExecuteScalar());
                            // A depot holding whose Tamsayi value is zero or below is refused,
                            // even when a fraction is in stock. The message shows the holding
                            // minus the requested total.
                            if (Tools.Tamsayi(depodakimiktar) <= 0)
                            {
                                RetVal.Basarili = false;
                                RetVal.Sonuc = "Depo miktarından fazla giremezsiniz. Depodaki miktar " + (depodakimiktar - thrmiktar);
                                return RetVal;
                            }
                            if (Tools.getdeci(depodakimiktar) < Tools.getdeci(thrmiktar))
                            {
                                RetVal.Basarili = false;
                                RetVal.Sonuc = "Depo miktarından fazla giremezsiniz. Depodaki miktar " + (depodakimiktar - thrmiktar);
                                return RetVal;
                            }
                        }
                    }
                    // The order check runs per line when p1301 is 0. It reads the order named by
                    // the Guid StokGetir supplied, whatever the ERP version.
                    JalmeRia.Params.Parametre prmsiptksiyd = prm.ParametreOku(o, 6, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.p1301);
                    if (Tools.Tamsayi(prmsiptksiyd.sonuc) == 0)
                    {
                        using (SqlConnection conn = new SqlConnection(o.connectionstring))
                        {
                            conn.Open();
                            SqlCommand cmd = conn.CreateCommand();
                            cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                            SIPARISLER sipy = new SIPARISLER();
                            cmd.CommandText = "select * from SIPARISLER with(nolock) where sip_Guid=@guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@guid", item.sipguid);
                            sipy.ReadData(cmd, o.session.erp.erpversiyon);
                            decimal siptutari = sipy.sip_miktar - sipy.sip_teslim_miktar;
                            decimal thrmiktar = bc.stoklar.Where(x => x.stokkodu == item.stokkodu).Sum(x => Tools.Birimhesapla(cmd, item.stokkodu, Tools.Tamsayi(item.birimno), Tools.getdeci(item.miktar), 1));
                            // The line's quantity in unit 1 must not exceed the order's ordered
                            // minus delivered quantity. thrmiktar appears only in the refusal
                            // message.
                            if (Tools.Birimhesapla(cmd, item.stokkodu, 1, item.miktar, 1) > siptutari)
                            {
                                RetVal.Basarili = false;
                                RetVal.Sonuc = sipy.sip_Guid + "--" + item.sipguid + "Sipariş miktarından fazla giremezsiniz" + siptutari + "-" + thrmiktar;
                                return RetVal;
                            }
                        }
                    }
                    // Only lines that passed every check are collected for the document.
                    stlst.Add(item);
                }
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // Algorithm rows are written on their own connection before either document is
                    // saved. A row is written only when its Id is positive and its one-to-one,
                    // shelf and sales quantities add up to more than zero; KGGMiktar does not
                    // count.
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_ALGORITMA_GERCEKLESEN algoyaz = new REEL_ALGORITMA_GERCEKLESEN(cmd);
                    foreach (var item1 in bc.Algoritma)
                    {
                        decimal tplm = Tools.getdeci(item1.BirebirMiktar) + Tools.getdeci(item1.RafMiktari) + Tools.getdeci(item1.SatisMiktari);
                        if(tplm>0 && Tools.Tamsayi(item1.Id) > 0)
                        {
                            // Temizle clears algoyaz before each row is filled, so no value
                            // carries over from the previous row.
                            algoyaz.Temizle();
                            algoyaz.CreatedDate = DateTime.Now;
                            algoyaz.OzetId = item1.Id;
                            algoyaz.CariKod =Tools.getstring(bc.carikod);
                            algoyaz.StokKodu = item1.sto_kod;
                            algoyaz.AlgoritmaMiktari = item1.SatisAlgoritma;
                            algoyaz.IhtiyacMiktari = item1.IhtiyacMiktari;
                            algoyaz.RafMiktari = item1.RafMiktari;
                            algoyaz.BirebirMiktar = item1.BirebirMiktar;
                            algoyaz.SatisMiktari = item1.SatisMiktari;
                            // An insert failure returns at once, before any document is saved.
                            RetVal = algoyaz.Insert(cmd);
                            if (!RetVal.Basarili)
                            {
                                return RetVal;
                            }
                        }
                    }

                }
                BaseClass ekk = new BaseClass();
                // A JSON round trip makes ekk an independent copy of bc. Replacing its stoklar
                // with the checked lines therefore leaves bc.stoklar whole for the return loop
                // below.
                ekk = Newtonsoft.Json.JsonConvert.DeserializeObject<BaseClass>(Tools.tojson(bc));
                ekk.stoklar = new List<Stok>();
                ekk.stoklar.AddRange(stlst);
                string srialcik = string.Empty;
                int sirano = 0;
                if(stlst.Count > 0)
                {
                    // Kaydet chooses local or remote by itself and receives the shared group code.
                    // Its series and sequence are kept for the final result.
                    RetVal = Kaydet(ekk,wnumber);
                    if (!RetVal.Basarili)
                    {
                        return RetVal;
                    }
                    srialcik = RetVal.evrakseri;
                    sirano = RetVal.evraksira;
                }
                mdl_8_birebirkggiade mdlbrbrkdgg = new mdl_8_birebirkggiade(o, o.session);
                mdl_8_birebirkggiade.BaseClass mcskt = new mdl_8_birebirkggiade.BaseClass();
                mcskt.adresno = bc.adresno;
                mcskt.belgeno = bc.belgeno;
                mcskt.belgetarihi = bc.belgetarihi;
                mcskt.carikod = bc.carikod;
                mcskt.depono = bc.depono;
                mcskt.evraktarihi = bc.evraktarihi;
                mcskt.odemeplani = bc.odemeplani;
                mcskt.stoklar = new List<mdl_8_birebirkggiade.Stok>();
                // Every line with birebirmiktar above zero becomes a return line of type Birebir
                // with its own unit and stock code, whether or not its miktar was saved above.
                foreach (var item in bc.stoklar.Where(x => x.birebirmiktar > 0))
                {
                    mcskt.stoklar.Add(new mdl_8_birebirkggiade.Stok
                    {
                        birimno=item.birimno,
                        iadetipi="Birebir",
                        miktar=item.birebirmiktar,
                        stokkodu=item.stokkodu,
                    });

                    // This depot check runs after the Kaydet document has been saved. It sums the
                    // birebirmiktar of the same stock, makes the same two comparisons as the sales
                    // check, and refuses with the Birebir form of the message.
                    JalmeRia.Params.Parametre prmtopmiktardepokntrlbrbrkgg = prm.ParametreOku(o, 6, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.p1304);
                    if (Tools.Tamsayi(prmtopmiktardepokntrlbrbrkgg.sonuc) == 0)
                    {
                        using (SqlConnection conn = new SqlConnection(o.connectionstring))
                        {
                            conn.Open();
                            SqlCommand cmd = conn.CreateCommand();
                            cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                            decimal kalndg = (decimal)Tools.Tamsayi(bc.stoklar.Where(x => x.stokkodu == item.stokkodu && x.birebirmiktar > 0).Sum(x => x.birebirmiktar));
                            cmd.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stok", item.stokkodu);
                            cmd.Parameters.AddWithValue("@depo", Tools.Tamsayi(bc.depono));
                            decimal depodakimiktar = Tools.getdeci(cmd.ExecuteScalar());
                            if (Tools.Tamsayi(depodakimiktar) <= 0)
                            {
                                RetVal.Basarili = false;
                                RetVal.Sonuc = "Depo miktarından fazla giremezsiniz. Depodaki Birebir miktar " + (depodakimiktar - kalndg);
                                return RetVal;
                            }
                            if (Tools.getdeci(depodakimiktar) < Tools.getdeci(kalndg))
                            {
                                RetVal.Basarili = false;
                                RetVal.Sonuc = "Depo miktarından fazla giremezsiniz. Depodaki Birebir miktar " + (depodakimiktar - kalndg);
                                return RetVal;
                            }
                        }
                    }
                }
                if (mcskt.stoklar.Count > 0)
                {
                    // The return model's KaydetLokal is called directly, so it runs in-process in
                    // either mode, with the same group code as the main document.
                    RetVal = mdlbrbrkdgg.KaydetLokal(mcskt,wnumber);
                    if (!RetVal.Basarili)
                    {
                        return RetVal;
                    }
                }
                // The final result keeps the Kaydet document's numbers, not those of the return
                // document.
                RetVal.Basarili = true;
                RetVal.evrakseri = srialcik;
                RetVal.evraksira = sirano;
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        /// <summary>
        /// Local mode runs TopluKaydetDagitimLokal, and remote mode sends bc as one JSON item to
        /// the matching endpoint.
        /// </summary>
        public DefaultReturn TopluKaydetDagitim(BaseClass bc)
        {
            var RetVal = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                RetVal = TopluKaydetDagitimLokal(bc);
            }
            else
            {
                List<string> Datalar = new List<string>();
                Datalar.Add(Tools.tojson(bc));
                RetVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/TopluKaydetDagitim", Datalar, session, this.GetType().Name);
            }
            return RetVal;
        }
        /// <summary>
        /// Distribution form of the bulk save. Lines with miktar are repriced with StokGetir,
        /// checked against depot stock and saved together through DagitimKaydet. It applies no
        /// quantity-length cap, no one-per-day rule and no order balance check, writes no algorithm
        /// log and creates no return document.
        /// </summary>
        public DefaultReturn TopluKaydetDagitimLokal(BaseClass bc)
        {
            var RetVal = new DefaultReturn();
            try
            {
                if (bc.stoklar.Count == 0)
                {
                    RetVal.Basarili = false;
                    RetVal.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return RetVal;
                }
                List<Stok> stlst = new List<Stok>();
                // As in TopluKaydetLokal, each priced line is changed in place: price, discounts
                // and order Guid come from StokGetir and the unit becomes 1.
                foreach (var item in bc.stoklar.Where(x => x.miktar > 0))
                {
                    stokgetirgirdi girdi = new stokgetirgirdi();
                    girdi.barkodstok = item.stokkodu;
                    girdi.carikod = bc.carikod;
                    girdi.depono = Tools.Tamsayi(bc.depono);
                    RetVal = StokGetir(girdi);
                    if (!RetVal.Basarili)
                    {
                        return RetVal;
                    }
                    stokgetirdonus doens = Newtonsoft.Json.JsonConvert.DeserializeObject<stokgetirdonus>(RetVal.Sonuc);
                    item.fiyat = doens.listefiyati1;
                    item.isk1 = doens.isk1;
                    item.isk2 = doens.isk2;
                    item.isk3 = doens.isk3;
                    item.birimno = 1;
                    item.sipguid = doens.sipguid;
                    if (item.fiyat <= 0)
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = item.stokkodu + " Fiyatı Olmayan Stoğu Ekleyemezsiniz!";
                        return RetVal;
                    }
                    // A parameter object is created for each line here. p1304 at 0 enables the
                    // same depot comparison as in TopluKaydetLokal, with the list total passed
                    // through Tamsayi.
                    JalmeRia.Params prm = new JalmeRia.Params();
                    JalmeRia.Params.Parametre prmtopmiktardepokntrl = prm.ParametreOku(o, 6, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.p1304);
                    if (Tools.Tamsayi(prmtopmiktardepokntrl.sonuc) == 0)
                    {
                        using (SqlConnection conn = new SqlConnection(o.connectionstring))
                        {
                            conn.Open();
                            SqlCommand cmd = conn.CreateCommand();
                            cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                            decimal thrmiktar = (decimal)Tools.Tamsayi(bc.stoklar.Where(x => x.stokkodu == item.stokkodu && x.miktar > 0).Sum(x => x.miktar));
                            cmd.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stok", item.stokkodu);
                            cmd.Parameters.AddWithValue("@depo", Tools.Tamsayi(bc.depono));
                            decimal depodakimiktar = Tools.getdeci(cmd.ExecuteScalar());
                            if (Tools.Tamsayi(depodakimiktar) <= 0)
                            {
                                RetVal.Basarili = false;
                                RetVal.Sonuc = "Depo miktarından fazla giremezsiniz. Depodaki miktar " + (depodakimiktar - thrmiktar);
                                return RetVal;
                            }
                            if (Tools.getdeci(depodakimiktar) < Tools.getdeci(thrmiktar))
                            {
                                RetVal.Basarili = false;
                                RetVal.Sonuc = "Depo miktarından fazla giremezsiniz. Depodaki miktar " + (depodakimiktar - thrmiktar);
                                return RetVal;
                            }
                        }
                    }
                    stlst.Add(item);
                }
                BaseClass ekk = new BaseClass();
                // The JSON copy keeps bc.stoklar unchanged while ekk carries only the lines that
                // passed.
                ekk = Newtonsoft.Json.JsonConvert.DeserializeObject<BaseClass>(Tools.tojson(bc));
                ekk.stoklar = new List<Stok>();
                ekk.stoklar.AddRange(stlst);
                string srialcik = string.Empty;
                int sirano = 0;
                if (stlst.Count > 0)
                {
                    // DagitimKaydet chooses local or remote by itself. Its series and sequence
                    // become the result.
                    RetVal = DagitimKaydet(ekk);
                    if (!RetVal.Basarili)
                    {
                        return RetVal;
                    }
                    srialcik = RetVal.evrakseri;
                    sirano = RetVal.evraksira;
                }
                RetVal.Basarili = true;
                RetVal.evrakseri = srialcik;
                RetVal.evraksira = sirano;
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        /// <summary>
        /// Local mode runs DagitimIadeTopluKaydetLokal, and remote mode sends bc as one JSON item
        /// to the matching endpoint.
        /// </summary>
        public DefaultReturn DagitimIadeTopluKaydet(BaseClass bc)
        {
            var RetVal = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                RetVal = DagitimIadeTopluKaydetLokal(bc);
            }
            else
            {
                List<string> Datalar = new List<string>();
                Datalar.Add(Tools.tojson(bc));
                RetVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/DagitimIadeTopluKaydet", Datalar, session, this.GetType().Name);
            }
            return RetVal;
        }
        /// <summary>
        /// Builds a distribution return from the list. Every line with birebirmiktar becomes a
        /// Birebir return line and every line with kggmiktar a KGG line, and all of them go in one
        /// call to DagitimKaydet of mdl_8_birebirkggiade. Lines with miktar above zero are still
        /// repriced first, and one without a price refuses the whole call before the return is
        /// built. The series and sequence in the result are always empty and 0.
        /// </summary>
        public DefaultReturn DagitimIadeTopluKaydetLokal(BaseClass bc)
        {
            var RetVal = new DefaultReturn();
            try
            {
                if (bc.stoklar.Count == 0)
                {
                    RetVal.Basarili = false;
                    RetVal.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return RetVal;
                }
                List<Stok> stlst = new List<Stok>();
                foreach (var item in bc.stoklar.Where(x => x.miktar > 0))
                {
                    stokgetirgirdi girdi = new stokgetirgirdi();
                    girdi.barkodstok = item.stokkodu;
                    girdi.carikod = bc.carikod;
                    girdi.depono = Tools.Tamsayi(bc.depono);
                    RetVal = StokGetir(girdi);
                    if (!RetVal.Basarili)
                    {
                        return RetVal;
                    }
                    // The repricing changes the line objects in place, but the return lines below
                    // copy only unit, quantity and stock code, not price or discounts.
                    stokgetirdonus doens = Newtonsoft.Json.JsonConvert.DeserializeObject<stokgetirdonus>(RetVal.Sonuc);
                    item.fiyat = doens.listefiyati1;
                    item.isk1 = doens.isk1;
                    item.isk2 = doens.isk2;
                    item.isk3 = doens.isk3;
                    item.birimno = 1;
                    if (item.fiyat <= 0)
                    {
                        RetVal.Basarili = false;
                        RetVal.Sonuc = item.stokkodu + " Fiyatı Olmayan Stoğu Ekleyemezsiniz!";
                        return RetVal;
                    }
                    stlst.Add(item);
                }
                BaseClass ekk = new BaseClass();
                ekk = Newtonsoft.Json.JsonConvert.DeserializeObject<BaseClass>(Tools.tojson(bc));
                ekk.stoklar = new List<Stok>();
                ekk.stoklar.AddRange(stlst);
                string srialcik = string.Empty;
                int sirano = 0;
                mdl_8_birebirkggiade.BaseClass mcskt;
                mdl_8_birebirkggiade mdlbrbrkdgg;
                mdlbrbrkdgg = new mdl_8_birebirkggiade(o, o.session);
                mcskt = new mdl_8_birebirkggiade.BaseClass();
                mcskt.adresno = bc.adresno;
                mcskt.belgeno = bc.belgeno;
                mcskt.belgetarihi = bc.belgetarihi;
                mcskt.carikod = bc.carikod;
                mcskt.depono = bc.depono;
                mcskt.evraktarihi = bc.evraktarihi;
                mcskt.odemeplani = bc.odemeplani;
                mcskt.stoklar = new List<mdl_8_birebirkggiade.Stok>();
                // A stock with both quantities yields two lines, one per type, and the Birebir
                // lines come first.
                foreach (var item in bc.stoklar.Where(x => x.birebirmiktar > 0))
                {
                    mcskt.stoklar.Add(new mdl_8_birebirkggiade.Stok
                    {
                        birimno = item.birimno,
                        iadetipi = "Birebir",
                        miktar = item.birebirmiktar,
                        stokkodu = item.stokkodu,
                    });
                }
                foreach (var item in bc.stoklar.Where(x => x.kggmiktar > 0))
                {
                    mcskt.stoklar.Add(new mdl_8_birebirkggiade.Stok
                    {
                        birimno = item.birimno,
                        iadetipi = "KGG",
                        miktar = item.kggmiktar,
                        stokkodu = item.stokkodu,
                    });
                }
                // When neither quantity appears on any line, nothing is sent, yet the result still
                // reports success.
                if (mcskt.stoklar.Count > 0)
                {
                    RetVal = mdlbrbrkdgg.DagitimKaydet(mcskt);
                    if (!RetVal.Basarili)
                    {
                        return RetVal;
                    }
                }
                RetVal.Basarili = true;
                RetVal.evrakseri = srialcik;
                RetVal.evraksira = sirano;
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        /// <summary>
        /// Local mode runs StokListeleLokal. Remote mode sends the depot number and the customer
        /// code as text.
        /// </summary>
        public DefaultReturn StokListele(int depoNo, string cariKod) 
        {
            DefaultReturn RetVal = new DefaultReturn();
            if (o.session.localdencalis == true)
            {
                RetVal = StokListeleLokal(depoNo, cariKod);
            }
            else
            {
                List<string> Datalar = new List<string>();
                Datalar.Add(depoNo.ToString());
                Datalar.Add(cariKod.ToString());
                RetVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/StokIsmineGoreArama", Datalar, session, this.GetType().ToString());
            }
            return RetVal;
        }
        /// <summary>
        /// Runs the stock-list procedure for a depot and customer and returns all its rows as a
        /// JSON DataTable. No filtering happens in C#.
        /// </summary>
        public DefaultReturn StokListeleLokal(int depono, string cariKod) 
        {
            DefaultReturn RetVal = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_6_stoklistele @depono,@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depono", depono);
                    cmd.Parameters.AddWithValue("@carikod", cariKod);
                    DataTable stok = new DataTable();
                    stok.Load(cmd.ExecuteReader());
                    RetVal.Basarili = true;
                    RetVal.Sonuc = Tools.tojson(stok);
                }
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
            }
            return RetVal;
        }
        /// <summary>
        /// Input for the document saves. Values the database needs as integers (sequence, address,
        /// depot, payment plan) travel as text and are converted with Tamsayi where they are used.
        /// menuno 7 sends KaydetLokal to FaturaKaydet, and Algoritma is read only by
        /// TopluKaydetLokal.
        /// </summary>
        public class BaseClass
        {
            public bool iade { get; set; }
            public string evrakseri { get; set; }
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
            public List<Stok> stoklar { get; set; }
            public List<Algoritma> Algoritma { get; set; }
        }
        /// <summary>
        /// One planning row logged by TopluKaydetLokal. Id is stored as OzetId, and sto_isim and
        /// KGGMiktar are not copied to the log.
        /// </summary>
        public class Algoritma
        {
            public int Id { get; set; }
            public string sto_kod { get; set; }
            public string sto_isim { get; set; }
            public decimal SatisAlgoritma { get; set; }
            public decimal IhtiyacMiktari { get; set; }
            public decimal RafMiktari { get; set; }
            public decimal BirebirMiktar { get; set; }
            public decimal KGGMiktar { get; set; }
            public decimal SatisMiktari { get; set; }
        }
        /// <summary>
        /// One entry line. miktar is in unit birimno; siprecno links to an order on V14/V15 and
        /// sipguid on V16. birebirmiktar and kggmiktar are separate return quantities for the same
        /// stock, read only by the bulk savers, which overwrite price, discounts, unit and order
        /// Guid in place.
        /// </summary>
        public class Stok
        {
            public string stokkodu { get; set; }
            public decimal miktar { get; set; }
            public int birimno { get; set; }
            public decimal fiyat { get; set; }
            public decimal isk1 { get; set; }
            public decimal isk2 { get; set; }
            public decimal isk3 { get; set; }
            public decimal tutar { get; set; }
            public int siprecno { get; set; }
            public Guid sipguid { get; set; }
            public decimal birebirmiktar { get; set; }
            public decimal kggmiktar { get; set; }
        }
        /// <summary>
        /// Input of StokGetirLokal. barkodstok may hold a barcode or a stock code and is replaced
        /// by the stock code when a barcode matches. sipguid is filled in when an open order is
        /// found.
        /// </summary>
        public class stokgetirgirdi
        {
            public string carikod { get; set; }
            public int depono { get; set; }
            public string barkodstok { get; set; }
            public int siprecno { get; set; }
            public Guid sipguid { get; set; }
        }
        /// <summary>
        /// Location record for YeniKonumKaydetLokal. Each property goes to the KONUMLAR column of
        /// the same name, and the coordinates are kept as text.
        /// </summary>
        public class KonumBilgi
        {
            public DateTime Tarih { get; set; }
            public string Enlem { get; set; }
            public string Boylam { get; set; }
            public string UserId { get; set; }
            public string Name { get; set; }
            public string Street { get; set; }
            public string CountryCode { get; set; }
            public string Country { get; set; }
            public string PostaCode { get; set; }
            public string City { get; set; }
            public string County { get; set; }
            public string Locality { get; set; }
            public string Neighbourhood { get; set; }
            public string Thoroughfare { get; set; }
            public string SubThoroughfare { get; set; }
        }
        /// <summary>
        /// Answer of StokGetirLokal, serialized into Sonuc. Discounts and the tax rate are
        /// percentages, kdvdahilnetbirimfiyat1 is derived from them and the list price, and birimno
        /// is the suggested unit.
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
            public Guid sipguid { get; set; }
        }
        /// <summary>
        /// One selectable unit. katsayi is the factor Birimhesapla returns for one piece of this
        /// unit, and it is 1 for unit 1.
        /// </summary>
        public class birim
        {
            public int birimno { get; set; }
            public string birimadi { get; set; }
            public decimal katsayi { get; set; }
        }
        /// <summary>
        /// Input of StokEkleLokal: the candidate line, with barkodstok, miktar, fiyat and birim as
        /// text, plus the lines already on the document, which the depot and order checks add to
        /// the candidate.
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
            public bool iade { get; set; }
        }
        /// <summary>
        /// Input of SiparisSecLokal. Customer and depot select the orders, and stoklar holds the
        /// lines already entered, whose quantities are taken off each order.
        /// </summary>
        public class SipariListeleGirdi
        {
            public string carikod { get; set; }
            public int depo { get; set; }
            public List<Stok> stoklar { get; set; }
        }
        /// <summary>
        /// Print request. The print methods here read seri, sira and menuno from it.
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
