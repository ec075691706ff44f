/*
 * Records stock documents and sales invoices in an ERP SQL Server database, and serves the lookups
 * and checks that a document entry form makes for each line before saving. Each public method
 * either runs its local counterpart or sends its arguments to a web API, depending on the session
 * flag localdencalis. Kaydet leads to KaydetLokal, which either builds a master/detail stock
 * document and hands it to mdlsatisyonetimi inside one transaction, or, for menu number 7, hands
 * off to FaturaKaydet. FaturaKaydet writes an account-movement header, stock lines, order
 * deliveries, recalculated totals and optional accounting in one transaction. StokGetir, StokEkle
 * and the searches prepare lines; YazdirTextLokal produces printable text by menu number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using RestSharp;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using TeldaRia;
using TeldaRia.Utilities;
using DalleDex;
using ZallaNix.Sistem.Ortak;
using ZallaNix.SatisYonetimi.Yonetim;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO;
using ReelClassLibrary;
using Reel.Core;
using Reel.Entities;
using Reel.Application;
using Reel.DataAccess;

namespace ZallaNix.SatisYonetimi.Evraklar
{
    /// <summary>
    /// Every local method that opens a database connection builds its own SqlConnection from
    /// o.connectionstring and switches it to the ERP database named in o.session.erp. Failures come
    /// back as a DefaultReturn with Basarili false and a message or the exception text in Sonuc,
    /// not as thrown exceptions.
    /// </summary>
    public class mdl_23_depolararasisevkfisi : BaseModel 
    {
        

        /// <summary>
        /// Takes no state of its own beyond what the base constructor stores; every method below
        /// reads o and session through the base.
        /// </summary>
        public mdl_23_depolararasisevkfisi(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Saves the document in bc. Locally it runs KaydetLokal; otherwise it serializes bc to
        /// JSON as the single argument of the api_23_depolararasisevkfisi/Kaydet endpoint and
        /// returns whatever GetApiSonuc2 gives back. The class name goes along as the last
        /// argument.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc)
        {
            DefaultReturn retVal = new DefaultReturn();

            // The same local-or-remote switch is repeated in every public wrapper of this class,
            // and each remote endpoint path ends in the wrapper's own method name, except where a
            // wrapper passes a different path.
            if (o.session.localdencalis.getbool())
            {
                retVal = KaydetLokal(bc);
            }
            else
            {
                retVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_23_depolararasisevkfisi/Kaydet", new List<string>() { bc.tojson() }, session, this.GetType().Name);
            }

            return retVal;
        }

        /// <summary>
        /// Order matters here: menu 7 is diverted first, then the customer is checked, the document
        /// serial and number are fixed, the master, details and descriptions are built, and only
        /// then is a transaction opened for the actual save. Early returns before the transaction
        /// leave the database unchanged.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass bc)
        {
            DefaultReturn retVal = new DefaultReturn();
            try
            {
                // The invoice path is taken before any connection is opened, so FaturaKaydet does
                // all of its own validation, numbering checks and transaction handling, and none
                // of the steps below apply to menu 7.
                if (bc.menuno.Tamsayi() == 7)
                {
                    retVal = FaturaKaydet(bc);
                    return retVal;
                }

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    // All later queries use unqualified table names such as STOK_HAREKETLERI, so
                    // they depend on this switch to the ERP database.
                    cm.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());


                    mdlcariislemler cariislem = new mdlcariislemler(o, session);
                    // On success the code later deserializes this result's Sonuc into the
                    // CARI_HESAPLAR record that supplies the payment plan, so on the success path
                    // nothing between here and that deserialization may reassign retVal.
                    retVal = cariislem.CariKontrol(bc.carikod);
                    if (!retVal.Basarili)
                    {
                        return retVal;
                    }

                    // A CommandTimeout of 0 lets every later command on cm, including the save
                    // inside the transaction, wait without limit.
                    cm.CommandTimeout = 0;
                    Boolean sonucotomatikseri = false;
                    string seri = "";
                    // The procedure is called with the fixed menu code 172001 and the customer
                    // code; only the first row's sonuc and seri columns are read. An empty result
                    // leaves automatic numbering off and the user's own serial and number in
                    // force.
                    cm.CommandText = "exec reelsp_0_otomatikserial @menuno, @cari";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@menuno", 172001);
                    cm.Parameters.AddWithValue("@cari", bc.carikod.getstring());
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        sonucotomatikseri = dt.Rows[0]["sonuc"].getbool();
                        seri = dt.Rows[0]["seri"].getstring();
                    }

                    // With automatic numbering the next number is the highest existing
                    // sth_evrakno_sira for that serial among sth_evraktip 1 rows plus one, and it
                    // overwrites bc.evrakseri and bc.evraksira before the master is built.
                    // Example: existing numbers up to 41 give 42; no rows give isnull(0) + 1 = 1.
                    if (sonucotomatikseri)
                    {
                        cm.CommandText = "select top 1 isnull(MAX(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with(nolock) where sth_evraktip=1 and sth_evrakno_seri=@seri";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@seri", seri);
                        bc.evrakseri = seri; bc.evraksira = cm.ExecuteScalar().ToString();
                    }
                    else
                    {
                        // With manual numbering the user's serial and number are checked against
                        // existing type 1 stock movements; any match, even one row, rejects the
                        // save and asks the user to change the number.
                        cm.CommandText = "select count(*) from STOK_HAREKETLERI with(nolock) where sth_evraktip=@tip and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@seri", bc.evrakseri.getstring());
                        cm.Parameters.AddWithValue("@sira", bc.evraksira.Tamsayi());
                        cm.Parameters.AddWithValue("@tip", 1);
                        if (cm.ExecuteScalar().Tamsayi() > 0)
                        {
                            retVal.Basarili = false;
                            retVal.Sonuc = "Hatalı Evrak Sıra Girdiniz! Evrak sistemde kayıtlı evrak sırasını değiştirerek tekrar deneyiniz!";
                            return retVal;
                        }
                    }

                    // Builds the customer record from the CariKontrol result; its
                    // cari_odemeplan_no becomes the payment plan of the master.
                    CARI_HESAPLAR cari = Newtonsoft.Json.JsonConvert.DeserializeObject<CARI_HESAPLAR>(retVal.Sonuc);
                    mdlsatisyonetimi mdlirlst = new mdlsatisyonetimi();
                    mdlsatisyonetimi.STOKHAREKETLERI_MASTER stkmaster = new mdlsatisyonetimi.STOKHAREKETLERI_MASTER();
                    mdlsatisyonetimi.EVRAK_ACIKLAMASI aciklama = new mdlsatisyonetimi.EVRAK_ACIKLAMASI();

                    // Header values come from bc through the string helpers (Tamsayi, getstring,
                    // getdate); both dates are cut to .Date so no time of day is stored.
                    stkmaster.sth_adres_no = bc.adresno.Tamsayi();
                    stkmaster.sth_belge_no = bc.belgeno.getstring();
                    stkmaster.sth_belge_tarih = bc.belgetarihi.getdate().Date;
                    stkmaster.sth_cari_kodu = bc.carikod.getstring();
                    stkmaster.sth_cari_srm_merkezi = "";
                    // The outgoing and incoming warehouse are both set from the same bc.depono.
                    stkmaster.sth_cikis_depo_no = bc.depono.Tamsayi();
                    stkmaster.sth_cins = enumarations.Sth_Cins.Normal;
                    stkmaster.sth_evrakno_seri = bc.evrakseri.getstring();
                    stkmaster.sth_evrakno_sira = bc.evraksira.Tamsayi();
                    stkmaster.sth_exim_kodu = "";
                    // Firm and branch numbers come from the session's ERP settings, not from bc.
                    stkmaster.sth_firmano = o.session.erp.erpfirmano.Tamsayi();
                    stkmaster.sth_subeno = o.session.erp.erpsubeno.Tamsayi();
                    stkmaster.sth_tarih = bc.evraktarihi.getdate().Date;
                    stkmaster.sth_yetkili_recid_dbcno = 0;
                    stkmaster.sth_yetkili_recid_recno = 0;
                    stkmaster.sth_yetkili_uid = Guid.Empty;
                    stkmaster.sth_giris_depo_no = bc.depono.Tamsayi();
                    stkmaster.sth_malkbl_sevk_tarihi = bc.belgetarihi.getdate().Date;
                    stkmaster.sth_normal_iade = enumarations.NormalIade.Normal;
                    // The payment plan here is the customer's own plan from the database, whereas
                    // FaturaKaydet takes bc.odemeplani.
                    stkmaster.sth_odeme_op = cari.cari_odemeplan_no.Tamsayi();
                    // The salesperson code is taken from the session's kulanicitipikodu.
                    stkmaster.sth_plasiyer_kodu = o.session.kulanicitipikodu.getstring();
                    stkmaster.sth_proje_kodu = "";

                    // One detail is added per entry of bc.stoklar, in list order. A null list
                    // makes the foreach throw, which the catch below turns into Basarili false; an
                    // empty list passes an empty detail list on.
                    List<mdlsatisyonetimi.STOKHAREKETLERI_DETAIL> listdetail = new List<mdlsatisyonetimi.STOKHAREKETLERI_DETAIL>();

                    foreach (Stok stk in bc.stoklar)
                    {
                        mdlsatisyonetimi.STOKHAREKETLERI_DETAIL dtl = new mdlsatisyonetimi.STOKHAREKETLERI_DETAIL();
                        dtl.sth_aciklama = "";
                        // Price and the three discount values are copied as the client sent them,
                        // without unit conversion; discounts 4 to 6 are zero, price list 1 is
                        // used, and currency 0 with rate 1.
                        dtl.sth_birimfiyat = stk.fiyat.getdeci();
                        // The unit number is cast to a byte for sth_birim_pntr.
                        dtl.sth_birim_pntr = (Byte)stk.birimno.Tamsayi();
                        dtl.sth_brutagirlik = 0;
                        dtl.sth_fiyat_liste_no = 1;
                        dtl.sth_har_doviz_cinsi = 0;
                        dtl.sth_har_doviz_kuru = 1;
                        
                        dtl.sth_isk1y = stk.isk1.getdeci();
                        dtl.sth_isk2y = stk.isk2.getdeci();
                        dtl.sth_isk3y = stk.isk3.getdeci();
                        dtl.sth_isk4y = 0;
                        dtl.sth_isk5y = 0;
                        dtl.sth_isk6y = 0;

                        // Both quantity fields receive the entered quantity in the entered unit;
                        // unlike FaturaKaydet, no conversion to unit 1 is done here.
                        dtl.sth_miktar = stk.miktar.getdeci();
                        dtl.sth_miktar2 = stk.miktar.getdeci();

                        dtl.sth_stok_srm_merkezi = "";
                        dtl.sth_stok_kod = stk.stokkodu.getstring();
                        // The order record number and Guid are copied so the saved line references
                        // the order it fulfils; zero and Guid.Empty mean no order.
                        dtl.sth_sip_recid_recno = stk.siprecno;
                        dtl.sth_sip_uid = stk.sipguid;

                        

                        listdetail.Add(dtl);
                    }

                    // The ten free-text description lines are passed through getstring into the
                    // EVRAK_ACIKLAMASI object handed to the save call.
                    aciklama.aciklama1 = bc.aciklama1.getstring();
                    aciklama.aciklama2 = bc.aciklama2.getstring();
                    aciklama.aciklama3 = bc.aciklama3.getstring();
                    aciklama.aciklama4 = bc.aciklama4.getstring();
                    aciklama.aciklama5 = bc.aciklama5.getstring();
                    aciklama.aciklama6 = bc.aciklama6.getstring();
                    aciklama.aciklama7 = bc.aciklama7.getstring();
                    aciklama.aciklama8 = bc.aciklama8.getstring();
                    aciklama.aciklama9 = bc.aciklama9.getstring();
                    aciklama.aciklama10 = bc.aciklama10.getstring();

                    // The transaction begins only after all checks and object building, so early
                    // validation failures need no rollback. cm.Transaction must be set because
                    // ADO.NET refuses to run a command on a connection with a pending local
                    // transaction unless the command is enlisted in it.
                    SqlTransaction sqlTnx = cn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cm.Transaction = sqlTnx;


                    // ToptanSatisIrsaliyeKaydet receives cm already bound to the transaction, so
                    // every write it makes through cm commits or rolls back together. Its
                    // DefaultReturn becomes the result; on failure it is returned unchanged after
                    // the rollback.
                    retVal = mdlirlst.ToptanSatisIrsaliyeKaydet(cm, o, stkmaster, listdetail, aciklama);
                    if (!retVal.Basarili)
                    {
                        sqlTnx.Rollback();
                        return retVal;
                        
                    }
                    

                    // After commit, Basarili is forced true while Sonuc keeps whatever
                    // ToptanSatisIrsaliyeKaydet returned.
                    sqlTnx.Commit();
                    retVal.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including ones after BeginTransaction, ends here; leaving the
                // using block disposes the connection, and SQL Server rolls back a transaction
                // that was never committed when its connection closes.
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
            }
            return retVal;
        }
		
		

        /// <summary>
        /// Writes a sales invoice: validation, a duplicate-number check, then in one transaction an
        /// account-movement header inserted with zero totals, one stock movement per line with
        /// order delivery updates, an UPDATE that stores the totals gathered from the lines, and
        /// optional accounting posting. On success it returns the invoice serial and number.
        /// </summary>
        public DefaultReturn FaturaKaydet(BaseClass bc)
        {
            DefaultReturn retVal = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    mdlcariislemler cariislem = new mdlcariislemler(o, session);
                    // The customer is checked before anything else is read; a failed check is
                    // returned as is.
                    retVal = cariislem.CariKontrol(bc.carikod);
                    if (!retVal.Basarili)
                    {
                        return retVal;
                    }

                    CARI_HESAPLAR cr = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI ca = new CARI_HESAP_ADRESLERI();
                    STOK_HAREKETLERI stln = new STOK_HAREKETLERI();
                    CARI_HESAP_HAREKETLERI chln = new CARI_HESAP_HAREKETLERI();
                    STOKLAR sto = new STOKLAR();
                    PROJELER prj = new PROJELER();
                    SORUMLULUK_MERKEZLERI srmr = new SORUMLULUK_MERKEZLERI();
                    SIPARISLER sip = new SIPARISLER();
                    MUHASEBE_FISLERI mf = new MUHASEBE_FISLERI();
                    EVRAK_ACIKLAMALARI eva = new EVRAK_ACIKLAMALARI();
                    DEPOLAR depo = new DEPOLAR();

                    // A document with no lines is rejected before any transaction; a null list
                    // throws and is reported through the catch.
                    if (bc.stoklar.Count == 0)
                    {
                        retVal.Basarili = false;
                        retVal.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                        return retVal;
                    }
                    // Unlike KaydetLokal, no number is generated here: the user-entered number
                    // must be above zero.
                    if (bc.evraksira.Tamsayi() <= 0)
                    {
                        retVal.Basarili = false;
                        retVal.Sonuc = "Evrak No 0 Olduğu İçin Evrak Kaydedilemedi!";
                        return retVal;
                    }
                    cariislem = new mdlcariislemler(this.o, this.o.session);
                    retVal = cariislem.CariKontrol(bc.carikod);
                    if (!retVal.Basarili) return retVal;

                    // The delivery address number must belong to the customer, as judged by
                    // CariAdresKontrol.
                    retVal = cariislem.CariAdresKontrol(bc.carikod, bc.adresno.Tamsayi());
                    if (!retVal.Basarili) return retVal;

                    // Only the success flag of the warehouse read is used; the DEPOLAR object
                    // itself is not read afterwards.
                    if (!depo.ReadData(cm, bc.depono.Tamsayi(), o.session.erp.erpversiyon, enumarations.okumaTipi.read).Basarili)
                    {
                        retVal.Basarili = false;
                        retVal.Sonuc = "Depo Geçersiz";
                        return retVal;
                    }


                    // Rejects the invoice if an account movement of the sales-invoice type already
                    // has this serial and number; this runs before the transaction, so nothing
                    // needs rolling back.
                    cm.CommandText = "select count(*) from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=@tip and cha_evrakno_seri=@seri and cha_evrakno_sira=@sira";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@seri", bc.evrakseri.getstring());
                    cm.Parameters.AddWithValue("@sira", bc.evraksira.Tamsayi());
                    cm.Parameters.AddWithValue("@tip", (int)enumarations.Cha_Evrak_tip.SatisFaturasi);
                    if (cm.ExecuteScalar().Tamsayi() > 0)
                    {
                        retVal.Basarili = false;
                        retVal.Sonuc = "Evrak no sistemde kayıtlı";
                        return retVal;
                    }


                    // From here on every command runs on cm bound to this transaction, and each
                    // early return first rolls it back so the header and any lines already
                    // inserted disappear.
                    SqlTransaction sqlTnx = cn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cm.Transaction = sqlTnx;

                    // The customer record is read inside the transaction; its result is not
                    // checked, and it is used only for the parent account code below.
                    cr.ReadData(cm, bc.carikod.getstring(), o.session.erp.erpversiyon, enumarations.okumaTipi.read);

                    // Temizle resets the header object before its fields are filled; the total
                    // fields are left as reset and are only accumulated in the line loop.
                    chln.Temizle();
                    chln.cha_create_date = DateTime.Now;
                    chln.cha_create_user = o.session.erp.erpuserno;
                    chln.cha_lastup_date = DateTime.Now;
                    chln.cha_lastup_user = o.session.erp.erpuserno;
                    chln.cha_evrak_tip = (byte)enumarations.Cha_Evrak_tip.SatisFaturasi;
                    chln.cha_tip = (byte)enumarations.Cha_Tip.Borc;
                    chln.cha_tarihi = bc.evraktarihi.getdate().Date;
                    chln.cha_evrakno_seri = bc.evrakseri.getstring();
                    chln.cha_evrakno_sira = bc.evraksira.Tamsayi();
                    chln.cha_adres_no = bc.adresno.Tamsayi();
                    chln.cha_belge_no = bc.belgeno.getstring();
                    chln.cha_belge_tarih = bc.belgetarihi.getdate().Date;
                    chln.cha_cinsi = (byte)enumarations.Cha_Cinsi.SatisFaturasi;
                    chln.cha_fileid = 51;
                    
                    // The movement is posted to the customer code unless the customer record has a
                    // parent account code, which then replaces it; the endorsement code follows
                    // whichever was chosen. Example: customer A with parent P posts to P.
                    chln.cha_kod = bc.carikod;
                    if (cr.cari_Ana_cari_kodu != "") chln.cha_kod = cr.cari_Ana_cari_kodu;
                    chln.cha_ciro_cari_kodu = chln.cha_kod;
                    
                    chln.cha_projekodu = "";
                    chln.cha_satici_kodu = o.session.kulanicitipikodu.getstring();
                    chln.cha_special1 = "REEL";
                    chln.cha_srmrkkodu = "";
                    // The due/payment plan number is taken from bc.odemeplani.
                    chln.cha_vade = bc.odemeplani.Tamsayi();

                    // The alternative currency rate is looked up for the document date using the
                    // session's alternative currency and rate calculation mode; the main and
                    // counter currency rates are fixed at 1.
                    chln.cha_altd_kur = Tools.KurBul(cm, o.session.erp.alternatifdoviz, chln.cha_tarihi, o.session.erp.kurhesapsekli.Tamsayi());
                    chln.cha_karsid_kur = 1;
                    chln.cha_d_kur = 1;



                    // A random record number and a new Guid are assigned before insert; after a
                    // successful insert both RECid_RECno and RECno are replaced by the number
                    // Insert returns in Sonuc, which the stock lines and the non-v18 totals UPDATE
                    // rely on.
                    chln.cha_RECid_RECno = o.GetRandomRECidRECno();
                    chln.cha_Guid = Guid.NewGuid();

                    // The header goes in first so that each stock line can point back to it; its
                    // totals are written later by the UPDATE after the loop.
                    retVal = chln.Insert(cm, o);

                    if (!retVal.Basarili)
                    {
                        sqlTnx.Rollback();
                        return retVal;
                    }

                    chln.cha_RECid_RECno = retVal.Sonuc.Tamsayi();
                    chln.cha_RECno = retVal.Sonuc.Tamsayi();

                    

                    // A single STOK_HAREKETLERI object is reused for all lines: fields set before
                    // the loop are shared by every line, and the loop overwrites only the
                    // line-specific ones, so any field not reassigned keeps its earlier value.
                    stln.Temizle();
                    stln.sth_cikis_depo_no = bc.depono.Tamsayi();
                    stln.sth_giris_depo_no = stln.sth_cikis_depo_no;
                    stln.sth_evraktip = (byte)enumarations.sth_evrak_tip.Faturalar;
                    // Stock lines get their own serial "REEL" and a number computed as the highest
                    // existing number for that serial and invoice type plus one, independent of
                    // the invoice's serial and number. Example: REEL numbers up to 15 give 16, and
                    // every line of this invoice shares 16.
                    stln.sth_evrakno_seri = "REEL";
                    cm.CommandText = "select isnull(max(sth_evrakno_sira),0)+1 from STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@tip";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@seri", stln.sth_evrakno_seri);
                    cm.Parameters.AddWithValue("@tip", stln.sth_evraktip);
                    stln.sth_evrakno_sira = cm.ExecuteScalar().Tamsayi();
                    stln.sth_create_date = DateTime.Now;
                    stln.sth_create_user = o.session.erp.erpuserno;
                    stln.sth_lastup_date = DateTime.Now;
                    stln.sth_lastup_user = o.session.erp.erpuserno;
                    stln.sth_fileid = 16;
                    // The lines are outflows, with the incoming warehouse set equal to the
                    // outgoing one.
                    stln.sth_tip = (byte)enumarations.Sth_tip.Cikis;
                    stln.sth_tarih = bc.evraktarihi.getdate().Date;
                    stln.sth_malkbl_sevk_tarihi = stln.sth_tarih;
                    stln.sth_belge_no = bc.belgeno.getstring();
                    stln.sth_belge_tarih = bc.belgetarihi.getdate().Date;
                    stln.sth_cari_kodu = bc.carikod.getstring();
                    // The stock lines reuse the header's date for the alternative currency rate,
                    // so header and lines carry the same rate.
                    stln.sth_alt_doviz_kuru = Tools.KurBul(cm, o.session.erp.alternatifdoviz, chln.cha_tarihi, o.session.erp.kurhesapsekli.Tamsayi());
                    stln.sth_har_doviz_kuru = 1;
                    stln.sth_odeme_op = bc.odemeplani.Tamsayi();
                    stln.sth_adres_no = bc.adresno.Tamsayi();
                    stln.sth_plasiyer_kodu = o.session.kulanicitipikodu;
                    stln.sth_proje_kodu = "";
                    stln.sth_cari_srm_merkezi = "";
                    stln.sth_stok_srm_merkezi = "";
                    stln.sth_isk_mas1 = 0;
                    stln.sth_sat_iskmas1 = false;
                    stln.sth_sat_iskmas2 = false;
                    stln.sth_sat_iskmas3 = false;
                    stln.sth_sat_iskmas4 = false;
                    stln.sth_sat_iskmas5 = false;
                    stln.sth_sat_iskmas6 = false;
                    stln.sth_sat_iskmas7 = false;
                    stln.sth_sat_iskmas8 = false;
                    stln.sth_sat_iskmas9 = false;
                    stln.sth_sat_iskmas10 = false;

                    stln.sth_cins = (byte)enumarations.Sth_Cins.Normal;
                    // Starts at -1 because the loop increments first, giving 0 for the first line,
                    // 1 for the second and so on.
                    stln.sth_satirno = -1;
                    
                    foreach (Stok stk in bc.stoklar)
                    {
                        stln.sth_satirno++;                        
                        // Each line's stock code must exist; an unknown code rolls back everything
                        // inserted so far, including the header, and the message is replaced to
                        // name the offending code.
                        retVal = sto.ReadData(cm, stk.stokkodu.getstring(), o.session.erp.erpversiyon, enumarations.okumaTipi.read);
                        if (!retVal.Basarili)
                        {
                            sqlTnx.Rollback();
                            retVal.Sonuc = "Geçersiz Stok Kodu: " + stk.stokkodu.getstring();
                            return retVal;
                        }
                        
                        stln.sth_stok_kod = stk.stokkodu.getstring();
                        
                        // A unit number of 0 is treated as unit 1, and the input object is changed
                        // in place.
                        if (stk.birimno == 0) stk.birimno = 1;
                        stln.sth_birim_pntr = (byte)stk.birimno.Tamsayi();
                        // The quantity is passed to Tools.Birimhesapla with the entered unit and
                        // target unit 1, the same call pattern StokGetirLokal uses for unit
                        // factors; miktar2 gets the same converted value.
                        stln.sth_miktar = Tools.Birimhesapla(cm, stln.sth_stok_kod, stk.birimno.Tamsayi(),
                                                stk.miktar.getdeci(), 1);
                        stln.sth_miktar2 = stln.sth_miktar;

                        // The amount multiplies the converted quantity by the price passed through
                        // Birimhesapla with the units reversed. If that turns 2 boxes of 12 into
                        // 24 pieces and 60 per box into 5 per piece, the amount is 24 × 5 = 120,
                        // equal to 2 × 60.
                        stln.sth_tutar = stln.sth_miktar * Tools.Birimhesapla(cm, stln.sth_stok_kod, 1, stk.fiyat.getdeci(), stk.birimno.Tamsayi());
                        // Discounts cascade, each applied to what the earlier ones left. Example:
                        // amount 1000 with 10, 5 and 2 percent gives 100, then 900 × 5% = 45, then
                        // 855 × 2% = 17.1, leaving a net of 837.9.
                        stln.sth_iskonto1 = stln.sth_tutar * stk.isk1 / 100;
                        stln.sth_iskonto2 = (stln.sth_tutar - stln.sth_iskonto1) * stk.isk2 / 100;
                        stln.sth_iskonto3 = (stln.sth_tutar - stln.sth_iskonto1 - stln.sth_iskonto2) * stk.isk3 / 100;
                        
                        
                        // The VAT pointer comes from the stock's wholesale VAT setting and the tax
                        // is the net after three discounts times the rate from Tools.VergiOrani.
                        // Example: net 837.9 at a rate of 20 gives 167.58.
                        stln.sth_vergi_pntr = sto.sto_toptan_vergi;
                        stln.sth_vergi = (stln.sth_tutar - stln.sth_iskonto1 - stln.sth_iskonto2 - stln.sth_iskonto3) * Tools.VergiOrani(cm, stln.sth_vergi_pntr.Tamsayi()) / 100;

                        // A line is order-linked when either the record number or the Guid is set.
                        // v16 and v17 read the order by record number, v18 by Guid; for any other
                        // version no read happens and the reused SIPARISLER object keeps what it
                        // held.
                        if (stk.siprecno > 0 || stk.sipguid != Guid.Empty)
                        {
                            switch (o.session.erp.erpversiyon)
                            {
                                case enumarations.ErpVersions.v16:
                                case enumarations.ErpVersions.v17:
                                    sip.ReadData(cm, o.session.erp.erpversiyon, stk.siprecno.Tamsayi());
                                    break;
                                case enumarations.ErpVersions.v18:
                                    sip.ReadData(cm, o.session.erp.erpversiyon, stk.sipguid);
                                    break;

                            }
                            
                            stln.sth_sip_recid_dbcno = sip.sip_RECid_DBCno;
                            stln.sth_sip_recid_recno = sip.sip_RECid_RECno;
                            stln.sth_sip_uid = sip.sip_Guid;

                            // The order's delivered quantity grows by this line's quantity after
                            // conversion to unit 1 and is saved inside the same transaction, so a
                            // failure here or later undoes the delivery too.
                            sip.sip_teslim_miktar = sip.sip_teslim_miktar + stln.sth_miktar;
                            retVal = sip.Update(cm, o);
                            if (!retVal.Basarili)
                            {
                                sqlTnx.Rollback();
                                return retVal;
                            }
                        }
                        else
                        {
                            // Lines without an order get zero record ids and Guid.Empty as their
                            // order link.
                            stln.sth_sip_recid_dbcno = 0;
                            stln.sth_sip_recid_recno = 0;
                            stln.sth_sip_uid = Guid.Empty;
                        }

                        // Every line points back to the header by its Guid and by the record
                        // number obtained from the header insert.
                        stln.sth_fat_uid = chln.cha_Guid;
                        stln.sth_fat_recid_dbcno = chln.cha_RECid_DBCno;
                        stln.sth_fat_recid_recno = chln.cha_RECid_RECno;


                        // A fresh random record number and Guid are needed for each insert because
                        // the same object is reused for every line.
                        stln.sth_RECid_RECno = o.GetRandomRECidRECno();
                        stln.sth_Guid = Guid.NewGuid();

                        retVal = stln.Insert(cm, o);
                        if (!retVal.Basarili)
                        {
                            sqlTnx.Rollback();
                            return retVal;
                        }

                        // Header totals accumulate line by line: gross amount and each discount
                        // slot are added. Discount slots 4 to 6 are added as the line object holds
                        // them, since the loop does not set them.
                        chln.cha_aratoplam = chln.cha_aratoplam + stln.sth_tutar;
                        chln.cha_ft_iskonto1 = chln.cha_ft_iskonto1 + stln.sth_iskonto1;
                        chln.cha_ft_iskonto2 = chln.cha_ft_iskonto2 + stln.sth_iskonto2;
                        chln.cha_ft_iskonto3 = chln.cha_ft_iskonto3 + stln.sth_iskonto3;
                        chln.cha_ft_iskonto4 = chln.cha_ft_iskonto4 + stln.sth_iskonto4;
                        chln.cha_ft_iskonto5 = chln.cha_ft_iskonto5 + stln.sth_iskonto5;
                        chln.cha_ft_iskonto6 = chln.cha_ft_iskonto6 + stln.sth_iskonto6;
                        // Each line's tax is added to the header tax bucket matching its VAT
                        // pointer 1 to 10; a pointer outside that range still counts in cha_meblag
                        // below but in no bucket.
                        switch (stln.sth_vergi_pntr)
                        {
                            case 1:
                                chln.cha_vergi1 = chln.cha_vergi1 + stln.sth_vergi;
                                break;
                            case 2:
                                chln.cha_vergi2 = chln.cha_vergi2 + stln.sth_vergi;
                                break;
                            case 3:
                                chln.cha_vergi3 = chln.cha_vergi3 + stln.sth_vergi;
                                break;
                            case 4:
                                chln.cha_vergi4 = chln.cha_vergi4 + stln.sth_vergi;
                                break;
                            case 5:
                                chln.cha_vergi5 = chln.cha_vergi5 + stln.sth_vergi;
                                break;
                            case 6:
                                chln.cha_vergi6 = chln.cha_vergi6 + stln.sth_vergi;
                                break;
                            case 7:
                                chln.cha_vergi7 = chln.cha_vergi7 + stln.sth_vergi;
                                break;
                            case 8:
                                chln.cha_vergi8 = chln.cha_vergi8 + stln.sth_vergi;
                                break;
                            case 9:
                                chln.cha_vergi9 = chln.cha_vergi9 + stln.sth_vergi;
                                break;
                            case 10:
                                chln.cha_vergi10 = chln.cha_vergi10 + stln.sth_vergi;
                                break;
                        }
                        // The header amount grows by gross minus all six discounts plus tax.
                        // Example with the figures above: 1000 − 162.9 + 167.58 = 1004.68.
                        chln.cha_meblag = chln.cha_meblag + stln.sth_tutar - stln.sth_iskonto1 - stln.sth_iskonto2 - stln.sth_iskonto3 - stln.sth_iskonto4 - stln.sth_iskonto5 - stln.sth_iskonto6 + stln.sth_vergi;
                    }



                    // Writes the accumulated totals onto the header inserted earlier. v18 finds
                    // the row by its Guid; other versions find it by cha_RECno, which was set from
                    // the insert result.
                    switch (o.session.erp.erpversiyon)
                    {
                        case enumarations.ErpVersions.v18:
                            cm.CommandText = "UPDATE CARI_HESAP_HAREKETLERI set cha_meblag=@cha_meblag, " +
                                "cha_aratoplam=@cha_aratoplam,cha_ft_iskonto1=@cha_ft_iskonto1, " +
                                "cha_ft_iskonto2=@cha_ft_iskonto2, cha_ft_iskonto3=@cha_ft_iskonto3,cha_ft_iskonto4=@cha_ft_iskonto4," +
                                "cha_ft_iskonto5=@cha_ft_iskonto5,cha_ft_iskonto6=@cha_ft_iskonto6,cha_vergi1=@cha_vergi1," +
                                "cha_vergi2= @cha_vergi2, cha_vergi3=@cha_vergi3, cha_vergi4=@cha_vergi4, cha_vergi5= @cha_vergi5," +
                                "cha_vergi6=@cha_vergi6, cha_vergi7=@cha_vergi7,cha_vergi8=@cha_vergi8, cha_vergi9=@cha_vergi9, " +
                                "cha_vergi10=@cha_vergi10 where cha_Guid=@cha_Guid";

                            cm.Parameters.Clear();

                            cm.Parameters.AddWithValue("@cha_meblag", chln.cha_meblag.getdeci());
                            cm.Parameters.AddWithValue("@cha_aratoplam", chln.cha_aratoplam.getdeci());
                            cm.Parameters.AddWithValue("@cha_ft_iskonto1", chln.cha_ft_iskonto1.getdeci());
                            cm.Parameters.AddWithValue("@cha_ft_iskonto2", chln.cha_ft_iskonto2.getdeci());
                            cm.Parameters.AddWithValue("@cha_ft_iskonto3", chln.cha_ft_iskonto3.getdeci());
                            cm.Parameters.AddWithValue("@cha_ft_iskonto4", chln.cha_ft_iskonto4.getdeci());
                            cm.Parameters.AddWithValue("@cha_ft_iskonto5", chln.cha_ft_iskonto5.getdeci());
                            cm.Parameters.AddWithValue("@cha_ft_iskonto6", chln.cha_ft_iskonto6.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi1", chln.cha_vergi1.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi2", chln.cha_vergi2.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi3", chln.cha_vergi3.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi4", chln.cha_vergi4.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi5", chln.cha_vergi5.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi6", chln.cha_vergi6.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi7", chln.cha_vergi7.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi8", chln.cha_vergi8.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi9", chln.cha_vergi9.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi10", chln.cha_vergi10.getdeci());

                            cm.Parameters.AddWithValue("@cha_Guid", chln.cha_Guid);
                            break;
                        default:
                            cm.CommandText = "UPDATE CARI_HESAP_HAREKETLERI set cha_meblag=@cha_meblag, " +
                            "cha_aratoplam=@cha_aratoplam,cha_ft_iskonto1=@cha_ft_iskonto1, " +
                            "cha_ft_iskonto2=@cha_ft_iskonto2, cha_ft_iskonto3=@cha_ft_iskonto3,cha_ft_iskonto4=@cha_ft_iskonto4," +
                            "cha_ft_iskonto5=@cha_ft_iskonto5,cha_ft_iskonto6=@cha_ft_iskonto6,cha_vergi1=@cha_vergi1," +
                            "cha_vergi2= @cha_vergi2, cha_vergi3=@cha_vergi3, cha_vergi4=@cha_vergi4, cha_vergi5= @cha_vergi5," +
                            "cha_vergi6=@cha_vergi6, cha_vergi7=@cha_vergi7,cha_vergi8=@cha_vergi8, cha_vergi9=@cha_vergi9, " +
                            "cha_vergi10=@cha_vergi10 where cha_RECno=@cha_RECno";

                            cm.Parameters.Clear();

                            cm.Parameters.AddWithValue("@cha_meblag", chln.cha_meblag.getdeci());
                            cm.Parameters.AddWithValue("@cha_aratoplam", chln.cha_aratoplam.getdeci());
                            cm.Parameters.AddWithValue("@cha_ft_iskonto1", chln.cha_ft_iskonto1.getdeci());
                            cm.Parameters.AddWithValue("@cha_ft_iskonto2", chln.cha_ft_iskonto2.getdeci());
                            cm.Parameters.AddWithValue("@cha_ft_iskonto3", chln.cha_ft_iskonto3.getdeci());
                            cm.Parameters.AddWithValue("@cha_ft_iskonto4", chln.cha_ft_iskonto4.getdeci());
                            cm.Parameters.AddWithValue("@cha_ft_iskonto5", chln.cha_ft_iskonto5.getdeci());
                            cm.Parameters.AddWithValue("@cha_ft_iskonto6", chln.cha_ft_iskonto6.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi1", chln.cha_vergi1.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi2", chln.cha_vergi2.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi3", chln.cha_vergi3.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi4", chln.cha_vergi4.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi5", chln.cha_vergi5.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi6", chln.cha_vergi6.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi7", chln.cha_vergi7.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi8", chln.cha_vergi8.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi9", chln.cha_vergi9.getdeci());
                            cm.Parameters.AddWithValue("@cha_vergi10", chln.cha_vergi10.getdeci());

                            cm.Parameters.AddWithValue("@cha_RECno", chln.cha_RECno);
                            break;
                    }

                    // The number of affected rows is not checked.
                    cm.ExecuteNonQuery();

                    // A parameter read with fixed ids decides whether the invoice is posted to
                    // accounting; only a value of 1 triggers FaturaMuhasebelestir for this
                    // invoice's serial, number and alternative rate, and a failure there rolls
                    // back the whole invoice.
                    Params pro = new Params();
                    Params.Parametre prm = pro.ParametreOku(o, 7, o.session.userid, 0, enumarations.ParametreNo.P0016_4_78_FaturaBelgeselMuhasebelestir);
                    if (prm.sonuc.Tamsayi() == 1)
                    {
                        MUHASEBE_FISLERI_MDL mfmdl = new MUHASEBE_FISLERI_MDL();
                        retVal = mfmdl.FaturaMuhasebelestir(cm, o, enumarations.Cha_Evrak_tip.SatisFaturasi, chln.cha_evrakno_seri, chln.cha_evrakno_sira, chln.cha_altd_kur,0);
                        if (!retVal.Basarili)
                        {
                            sqlTnx.Rollback();
                            return retVal;
                        }
                    }

                    // After commit the result carries a fixed success message and the invoice
                    // serial and number so the caller can show or print it.
                    sqlTnx.Commit();
                    retVal.Basarili = true;
                    retVal.Sonuc = "Kayıt tamamlandı";
                    retVal.evrakseri = chln.cha_evrakno_seri;
                    retVal.evraksira = chln.cha_evrakno_sira;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step land here; disposing the connection at the end of the
                // using block rolls back an uncommitted transaction on the server.
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
            }


            return retVal;
        }
		
		

        //EvrakSiraNoAl
        public DefaultReturn EvrakSiraNoAl(int menuno, string seri)
        {
            // Returns a document sequence number for the given serial. Remotely, menuno and seri
            // are sent as strings to the EvrakSiraNoAl endpoint.
            DefaultReturn retVal = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                retVal = EvrakSiraNoAlLokal(menuno, seri);
            }
            else
            {
                retVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_23_depolararasisevkfisi/EvrakSiraNoAl", new List<string>() { menuno.ToString(), seri }, session, this.GetType().ToString());
            }

            return retVal;
        }

        /// <summary>
        /// The local version does not use menuno; it passes only the serial to
        /// mdlevraksiranumarasi.KonsinyeSevkIrsaliyesiEvrakSiraNo and returns its result unchanged,
        /// without opening a connection or catching exceptions itself.
        /// </summary>
        public DefaultReturn EvrakSiraNoAlLokal(int menuno, string seri)
        {
            DefaultReturn retVal=new DefaultReturn();
            mdlevraksiranumarasi evrak = new mdlevraksiranumarasi(o,session);
            retVal = evrak.KonsinyeSevkIrsaliyesiEvrakSiraNo(seri);

            return retVal;
        }

        /// <summary>
        /// Searches stock by serial number within a warehouse; remotely both arguments go to the
        /// StokSerinoArama endpoint as strings.
        /// </summary>
        public DefaultReturn StokSerinoArama(string stokismi, int depono)
        {
            DefaultReturn retVal = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                retVal = StokSerinoAramaLokal(stokismi, depono);
            }
            else
            {
                retVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_23_depolararasisevkfisi/StokSerinoArama", new List<string>() { stokismi, depono.ToString() }, session, this.GetType().ToString());
            }

            return retVal;
        }

        /// <summary>
        /// Calls reelsp_20_stokserinoara with the full class name, a fixed control label, the user
        /// id, the search text as given and the warehouse. The whole result table is returned as
        /// JSON, so an empty match still succeeds with an empty table.
        /// </summary>
        public DefaultReturn StokSerinoAramaLokal(string stokismi, int depono)
        {
            DefaultReturn retVal = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    cm.CommandText = "exec reelsp_20_stokserinoara @ns,@ctrl,@userid,@kod,@depono";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cm.Parameters.AddWithValue("@ctrl", "StokSeriNoAramaLokal");
                    cm.Parameters.AddWithValue("@userid", o.session.userid);
                    cm.Parameters.AddWithValue("@kod", stokismi.getstring());
                    cm.Parameters.AddWithValue("@depono", depono);

                    DataTable dt = new DataTable();
                    dt.Load(cm.ExecuteReader());
                    retVal.Basarili = true;
                    retVal.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
            }

            return retVal;
        }
        //StokIsimineGoreArama
        public DefaultReturn StokIsmineGoreArama(string stokismi, int depono)
        {
            // Searches stock by name within a warehouse, switching between the local query and the
            // StokIsmineGoreArama endpoint.
            DefaultReturn retVal = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                retVal = StokIsmineGoreAramaLokal(stokismi, depono);
            }
            else
            {
                retVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_23_depolararasisevkfisi/StokIsmineGoreArama", new List<string>() { stokismi, depono.ToString() }, session, this.GetType().ToString());
            }

            return retVal;
        }
        public DefaultReturn StokIsmineGoreAramaLokal(string stokismi, int depono)
        {
            DefaultReturn retVal = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    cm.CommandText = "exec reelsp_20_stokismiara @ns,@ctrl,@userid,@kod,@depono";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cm.Parameters.AddWithValue("@ctrl", "StokIsmineGoreAramaLokal");
                    cm.Parameters.AddWithValue("@userid", o.session.userid);
                    cm.Parameters.AddWithValue("@kod", stokismi.mysearch());
                    cm.Parameters.AddWithValue("@depono", depono);

                    DataTable dt = new DataTable();
                    dt.Load(cm.ExecuteReader());
                    retVal.Basarili = true;
                    retVal.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
            }

            return retVal;
        }

        /// <summary>
        /// Fetches one stock line's details for the form; remotely the input object is sent as JSON
        /// to the StokGetir endpoint.
        /// </summary>
        public DefaultReturn StokGetir(stokgetirgirdi stokgirdi)
        {
            DefaultReturn retVal = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                retVal = StokGetirLokal(stokgirdi);
            }
            else
            {
                retVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_23_depolararasisevkfisi/StokGetir", new List<string>() { stokgirdi.tojson() }, session, this.GetType().ToString());
            }

            return retVal;
        }

        /// <summary>
        /// Resolves a scanned barcode or stock code to a stock, lists its units with factors, picks
        /// the default unit and VAT rate, then finds price and discounts: from the linked order,
        /// else a sales condition, else price list 1 with customer discount and campaign. The
        /// result is serialized as a stokgetirdonus.
        /// </summary>
        public DefaultReturn StokGetirLokal(stokgetirgirdi bc)
        {
            DefaultReturn retVal = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    CARI_HESAPLAR cari = new CARI_HESAPLAR();
                    BARKOD_TANIMLARI brk = new BARKOD_TANIMLARI();
                    STOKLAR stk = new STOKLAR();
                    SATIS_SARTLARI sartt = new SATIS_SARTLARI();
                    STOK_SATIS_FIYAT_LISTELERI slist = new STOK_SATIS_FIYAT_LISTELERI();
                    STOK_CARI_ISKONTO_TANIMLARI iskonto = new STOK_CARI_ISKONTO_TANIMLARI();
                    STOK_CARI_KAMPANYA_TANIMLARI kampanya = new STOK_CARI_KAMPANYA_TANIMLARI();
                    SIPARISLER sip = new SIPARISLER();
                    int sislistenopar = 1;


                    // An empty input is rejected before any query is run.
                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        retVal.Basarili = false;
                        retVal.Sonuc = "Stok yada Barkod Okutunuz!";
                        return retVal;
                    }

                    // The customer must exist; its discount code, campaign code and payment plan
                    // are used later in the price lookup.
                    retVal = cari.ReadData(cm, bc.carikod.getstring(), o.session.erp.erpversiyon, enumarations.okumaTipi.read);
                    if (!retVal.Basarili)
                    {
                        retVal.Basarili = false;
                        retVal.Sonuc = "Cari Geçersiz";
                        return retVal;
                    }

                    Boolean durum = false;
                    // ReadData here runs the SELECT already placed in cm. When a barcode matches,
                    // the input is replaced by the barcode's stock code and durum remembers that a
                    // barcode was used, so its unit becomes the default; otherwise the input is
                    // treated as a stock code.
                    cm.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@barkod", bc.barkodstok.getstring());
                    retVal = brk.ReadData(cm, o.session.erp.erpversiyon);
                    if (retVal.Basarili)
                    {
                        bc.barkodstok = brk.bar_stokkodu;
                        durum = true;
                    }

                    retVal = stk.ReadData(cm, bc.barkodstok.getstring(), o.session.erp.erpversiyon, enumarations.okumaTipi.read);//satırın yapısından dolayı barkodu arıyor, böyle bir barkod yok ise stok arıyor
                    if (retVal.Basarili)
                    {
                        stokgetirdonus stkdonus = new stokgetirdonus();
                        stkdonus.stokkodu = stk.sto_kod;
                        stkdonus.stokadi = stk.sto_isim;
                        stkdonus.birimler = new List<birim>();
                        // Unit 1 is listed first with factor 1. Units 2 to 4 are added only in
                        // sequence: a unit is considered only if the previous one was added, and a
                        // name that is empty or ends in "Birim" stops the chain. Example: unit 2
                        // named, unit 3 empty, unit 4 named gives units 1 and 2.
                        stkdonus.birimler.Add(new birim()
                        {
                            birimno = 1,
                            birimadi = stk.sto_birim1_ad,
                            katsayi = 1
                        });

                        if (stk.sto_birim2_ad != "" && !stk.sto_birim2_ad.EndsWith("Birim"))
                        {
                            stkdonus.birimler.Add(new birim()
                            {
                                birimno = 2,
                                birimadi = stk.sto_birim2_ad,
                                katsayi = Tools.Birimhesapla(cm, stk.sto_kod, 2, 1, 1)
                            });

                            if (stk.sto_birim3_ad != "" && !stk.sto_birim3_ad.EndsWith("Birim"))
                            {
                                stkdonus.birimler.Add(new birim()
                                {
                                    birimno = 3,
                                    birimadi = stk.sto_birim3_ad,
                                    katsayi = Tools.Birimhesapla(cm, stk.sto_kod, 3, 1, 1)
                                });

                                if (stk.sto_birim4_ad != "" && !stk.sto_birim4_ad.EndsWith("Birim"))
                                {
                                    stkdonus.birimler.Add(new birim()
                                    {
                                        birimno = 4,
                                        birimadi = stk.sto_birim4_ad,
                                        katsayi = Tools.Birimhesapla(cm, stk.sto_kod, 4, 1, 1)
                                    });
                                }
                            }
                        }

                        // The default unit is the barcode's unit pointer when a barcode matched,
                        // otherwise sto_al_sip_birim shifted up by one to match the numbering used
                        // in the unit list.
                        if (durum) stkdonus.birimno = brk.bar_birimpntr; else stkdonus.birimno = stk.sto_al_sip_birim + 1;
                        stkdonus.kdvorani = Tools.VergiOrani(cm, (int)stk.sto_toptan_vergi);


                        // With a linked order, the price is the order's unit price and the three
                        // percentages are recovered from the order's discount amounts, each
                        // relative to what remained. Example: amount 1000 with discounts 100, 45
                        // and 17.1 gives 10, 5 and 2 percent; zero bases give 0.
                        if (bc.siprecno > 0)
                        {
                            sip.ReadData(cm, o.session.erp.erpversiyon, bc.siprecno.Tamsayi());
                            stkdonus.listefiyati1 = sip.sip_b_fiyat;
                            if (sip.sip_tutar > 0) stkdonus.isk1 = sip.sip_iskonto_1 / sip.sip_tutar * 100; else stkdonus.isk1 = 0;
                            if (sip.sip_tutar - sip.sip_iskonto_1 > 0) stkdonus.isk2 = sip.sip_iskonto_2 / (sip.sip_tutar - sip.sip_iskonto_1) * 100; else stkdonus.isk2 = 0;
                            if (sip.sip_tutar - sip.sip_iskonto_1 - sip.sip_iskonto_2 > 0) stkdonus.isk3 = sip.sip_iskonto_3 / (sip.sip_tutar - sip.sip_iskonto_1 - sip.sip_iskonto_2) * 100; else stkdonus.isk3 = 0;
                        }
                        else
                        {
                            // Without an order, a sales condition for customer, stock and
                            // warehouse is tried first; if found, its gross price and three detail
                            // discount percentages are used.
                            cm.CommandText = "exec reelsp_V16_0_satissartireaddata @ns,@ctrl,@userid,@cari,@stok,@depo";
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@ns", "");
                            cm.Parameters.AddWithValue("@ctrl", "");
                            cm.Parameters.AddWithValue("@userid", o.session.userid);
                            cm.Parameters.AddWithValue("@cari", bc.carikod);
                            cm.Parameters.AddWithValue("@stok", stk.sto_kod);
                            cm.Parameters.AddWithValue("@depo", bc.depono);
                            if (sartt.ReadData(cm, o.session.erp.erpversiyon).Basarili)
                            {
                                stkdonus.listefiyati1 = sartt.sat_brut_fiyat;
                                stkdonus.isk1 = sartt.sat_det_isk_yuzde1;
                                stkdonus.isk2 = sartt.sat_det_isk_yuzde2;
                                stkdonus.isk3 = sartt.sat_det_isk_yuzde3;
                            }
                            else
                            {
                                // Otherwise price list 1 is read; if it has no row, price and
                                // discounts are all 0. If it has one, its price is used and
                                // discounts come from the definition matching the customer's
                                // discount code, the list's discount code and the customer's
                                // payment plan.
                                cm.CommandText = "exec reelsp_V16_0_stoksatisfiyatlistesireaddata @ns,@ctrl,@userid,@cari,@stok,@listenoprm,@depo";
                                cm.Parameters.Clear();
                                cm.Parameters.AddWithValue("@ns", "");
                                cm.Parameters.AddWithValue("@ctrl", "");
                                cm.Parameters.AddWithValue("@userid", o.session.userid);
                                cm.Parameters.AddWithValue("@cari", bc.carikod);
                                cm.Parameters.AddWithValue("@stok", stk.sto_kod);
                                cm.Parameters.AddWithValue("@listenoprm", sislistenopar);
                                cm.Parameters.AddWithValue("@depo", bc.depono);
                                if (slist.ReadData(cm, o.session.erp.erpversiyon).Basarili)
                                {
                                    stkdonus.listefiyati1 = slist.sfiyat_fiyati;
                                    cm.CommandText = "exec reelsp_V16_0_stokcariiskontotanimlarireaddata @ns,@ctrl,@userid,@cari,@stok,@vade";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@ns", "");
                                    cm.Parameters.AddWithValue("@ctrl", "");
                                    cm.Parameters.AddWithValue("@userid", o.session.userid);
                                    cm.Parameters.AddWithValue("@cari", cari.cari_satis_isk_kod);
                                    cm.Parameters.AddWithValue("@stok", slist.sfiyat_iskontokod);
                                    cm.Parameters.AddWithValue("@vade", cari.cari_odemeplan_no);
                                    if (iskonto.ReadData(cm, o.session.erp.erpversiyon).Basarili)
                                    {
                                        stkdonus.isk1 = iskonto.isk_isk1_yuzde;
                                        stkdonus.isk2 = iskonto.isk_isk2_yuzde;
                                        stkdonus.isk3 = iskonto.isk_isk3_yuzde;


                                        // A campaign is looked up only when a discount definition
                                        // was found, keyed by the customer's campaign code and the
                                        // price list's campaign code.
                                        cm.CommandText = "exec reelsp_V16_0_stokcarikampanyatanimlarireaddata @ns,@ctrl,@userid,@cari,@stok";

                                        cm.Parameters.Clear();
                                        cm.Parameters.AddWithValue("@ns", "");
                                        cm.Parameters.AddWithValue("@ctrl", "");
                                        cm.Parameters.AddWithValue("@userid", o.session.userid);
                                        cm.Parameters.AddWithValue("@cari", cari.cari_kampanyakodu);
                                        cm.Parameters.AddWithValue("@stok", slist.sfiyat_kampanyakod);
                                        if (kampanya.ReadData(cm, o.session.erp.erpversiyon).Basarili)
                                        {
                                            // The campaign's extra discount is added to the
                                            // discount slot its number names; numbers 4 to 6 are
                                            // added to isk3, and any other number adds nothing.
                                            switch (kampanya.kampanya_iskonto_no)
                                            {
                                                case 1: stkdonus.isk1 = stkdonus.isk1 + kampanya.kampanya_ilave_iskonto; break;
                                                case 2: stkdonus.isk2 = stkdonus.isk2 + kampanya.kampanya_ilave_iskonto; break;
                                                case 3: stkdonus.isk3 = stkdonus.isk3 + kampanya.kampanya_ilave_iskonto; break;
                                                case 4: stkdonus.isk3 = stkdonus.isk3 + kampanya.kampanya_ilave_iskonto; break;
                                                case 5: stkdonus.isk3 = stkdonus.isk3 + kampanya.kampanya_ilave_iskonto; break;
                                                case 6: stkdonus.isk3 = stkdonus.isk3 + kampanya.kampanya_ilave_iskonto; break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    stkdonus.listefiyati1 = 0;
                                    stkdonus.isk1 = 0;
                                    stkdonus.isk2 = 0;
                                    stkdonus.isk3 = 0;
                                }
                            }

                        }



                        // Net unit price including VAT applies the three discounts as successive
                        // factors and then the VAT rate. Example: list 100, discounts 10, 5 and 2,
                        // VAT 20 gives 100 × 0.9 × 0.95 × 0.98 × 1.2 = 100.548.
                        stkdonus.kdvdahilnetbirimfiyat1 = stkdonus.listefiyati1 * (1 - stkdonus.isk1 / 100) * (1 - stkdonus.isk2 / 100) * (1 - stkdonus.isk3 / 100) * (1 + stkdonus.kdvorani / 100);


                        retVal.Basarili = true;
                        // The whole result object is returned as JSON in Sonuc.
                        retVal.Sonuc = stkdonus.tojson();
                    }
                    else
                    {
                        retVal.Basarili = false;
                        retVal.Sonuc = "Stok/Barkod Geçersiz";
                        return retVal;
                    }
                }
            }
            catch (Exception ex)
            {
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
            }

            return retVal;
        }

        //StokEkle

        public DefaultReturn StokEkle(StokKontrol kontrol)
        {
            // Checks whether a line may be added to the form; remotely the input is sent as JSON
            // to the StokEkle endpoint.
            DefaultReturn retVal = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                retVal = StokEkleLokal(kontrol);
            }
            else
            {
                retVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_23_depolararasisevkfisi/StokEkle", new List<string>() { kontrol.tojson() }, session, this.GetType().ToString());
            }

            return retVal;
        }
        /// <summary>
        /// Checks run in order: input present, stock exists, quantity above zero, unit above zero,
        /// an optional warehouse balance check, and then either the order quantity check or the
        /// open-order check. The first failure returns its message; passing all returns success
        /// with nothing written.
        /// </summary>
        public DefaultReturn StokEkleLokal(StokKontrol bc)
        {
            DefaultReturn retVal = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    STOKLAR sto = new STOKLAR();

                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        retVal.Basarili = false;
                        retVal.Sonuc = "Stok yada Barkod Okutunuz!";
                        return retVal;
                    }

                    // Here the input must already be a stock code; unlike StokGetirLokal, barcodes
                    // are not resolved.
                    if (!sto.ReadData(cm, bc.barkodstok.getstring(), o.session.erp.erpversiyon, enumarations.okumaTipi.read).Basarili)
                    {
                        retVal.Basarili = false;
                        retVal.Sonuc = "Geçersiz Stok";
                        return retVal;
                    }
                    // Quantity and unit arrive as strings and are parsed with getdeci and Tamsayi,
                    // so the comparisons are against parsed values.
                    if (bc.miktar.getdeci() <= 0)
                    {
                        retVal.Basarili = false;
                        retVal.Sonuc = "Miktar Giriniz!";
                        return retVal;
                    }
                    if (bc.birim.Tamsayi() <= 0)
                    {
                        retVal.Basarili = false;
                        retVal.Sonuc = "Birim Seçiniz";
                        return retVal;
                    }

                    Params parmgtr = new Params();
                    // The balance check runs only when this parameter's value is 0.
                    Params.Parametre parametre = parmgtr.ParametreOku(o, 20, o.session.userid, 0, enumarations.ParametreNo.P0018_01_20_Fiyattanbakiyekadarstokgir);
                    if (parametre.sonuc.Tamsayi() == 0)
                    {

                        // Adds up the quantities of lines already on the form for the same stock,
                        // converted to unit 1, plus the new quantity, and compares the sum with
                        // fn_DepodakiMiktar for the warehouse now. Example: stock 50, form 24, new
                        // 36 gives 60 over 50, rejected with 26 shown as remaining.
                        decimal formdakimiktar = bc.stoklar.Where(x => x.stokkodu == sto.sto_kod).Sum(x => Tools.Birimhesapla(cm,
                            sto.sto_kod, x.birimno, x.miktar, 1));

                        cm.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@stok", sto.sto_kod);
                        cm.Parameters.AddWithValue("@depo", bc.depo.Tamsayi());
                        decimal depodakimiktar = cm.ExecuteScalar().getdeci();

                        if (depodakimiktar < formdakimiktar + Tools.Birimhesapla(cm,
                            sto.sto_kod, bc.birim.Tamsayi(), bc.miktar.getdeci(), 1))
                        {
                            retVal.Basarili = false;
                            retVal.Sonuc = "Depo miktarından fazla giremezsiniz. Depodaki miktar " + (depodakimiktar - formdakimiktar).ToString() + " " + sto.sto_birim1_ad;
                            return retVal;
                        }
                    }


                    // Order-linked lines are limited to the order's open quantity unless the
                    // parameter read below returns something other than 0.
                    if (bc.siprecno.Tamsayi() > 0 || bc.sipguid != Guid.Empty)
                    {

                        Params parmgt = new Params();
                        Params.Parametre prm = parmgt.ParametreOku(o, 6, o.session.userid, 0, enumarations.ParametreNo.P0016_2_04_SipMikarindanFazlaSevkYapilabilir);
                        if (prm.sonuc.Tamsayi() == 0)
                        {
                            decimal sipmiktari = 0;
                            decimal formdasipmiktari = 0;
                            // v16 and v17 find the order by record number and v18 by Guid; for
                            // each, form lines with the same link are summed after conversion to
                            // unit 1. Any other ERP version is rejected outright.
                            switch (o.session.erp.erpversiyon)
                            {
                                case enumarations.ErpVersions.v16:
                                case enumarations.ErpVersions.v17:
                                    cm.CommandText = "select sip_miktar-sip_teslim_miktar from SIPARISLER with(nolock) where sip_RECno=@siprecno";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@siprecno", bc.siprecno);
                                    sipmiktari = cm.ExecuteScalar().getdeci();

                                    formdasipmiktari = bc.stoklar.Where(x => x.siprecno == bc.siprecno).Sum(x => Tools.Birimhesapla(cm,
                                        sto.sto_kod, x.birimno, x.miktar, 1));
                                    break;
                                case enumarations.ErpVersions.v18:
                                    cm.CommandText = "select sip_miktar-sip_teslim_miktar from SIPARISLER with(nolock) where sip_Guid=@guid";
                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@guid", bc.sipguid);
                                    sipmiktari = cm.ExecuteScalar().getdeci();

                                    formdasipmiktari = bc.stoklar.Where(x => x.sipguid == bc.sipguid).Sum(x => Tools.Birimhesapla(cm,
                                        sto.sto_kod, x.birimno, x.miktar, 1));
                                    break;
                                default:
                                    retVal.Basarili = false;
                                    retVal.Sonuc = "ERP Veriyonunuz Uyumlu Değil!" + Environment.NewLine + this.GetType().ToString();
                                    return retVal;
                            }



                            // The form total for this order plus the new quantity must not exceed
                            // ordered minus delivered. Example: ordered 100, delivered 40 leaves
                            // 60; form 50 plus new 15 makes 65, which is rejected.
                            if (formdasipmiktari + Tools.Birimhesapla(cm,
                                sto.sto_kod, bc.birim.Tamsayi(), bc.miktar.getdeci(), 1) > sipmiktari)
                            {
                                retVal.Basarili = false;
                                retVal.Sonuc = "Sipariş miktarından fazla giremezsiniz";
                                return retVal;
                            }
                        }
                    }
                    else
                    {


                        // A line without an order link is refused when the customer has an open,
                        // unclosed order for the same stock and warehouse with a delivery date of
                        // exactly today, so such orders must be picked through the order button.
                        cm.CommandText = "select count(*)\r\nfrom SIPARISLER with(nolock)\r\ninner join STOKLAR with(nolock) on sto_kod=sip_stok_kod\r\nwhere sip_musteri_kod=@cari and sip_depono=@depo and sip_teslim_tarih=@tarih and sip_stok_kod=@stok and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@cari", bc.carikod);
                        cm.Parameters.AddWithValue("@depo", bc.depo);
                        cm.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                        cm.Parameters.AddWithValue("@stok", sto.sto_kod);
                        if (cm.ExecuteScalar().Tamsayi() > 0)
                        {
                            retVal.Basarili = false;
                            retVal.Sonuc = "Cariye ait Sipariş Olduğu İçin Sipariş butonundan sipariş seçmelisiniz!";
                            return retVal;
                        }
                    }

                    // Reached only after every applicable check passed.
                    retVal.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
            }

            return retVal;
        }

        //Yazdır

        public DefaultReturn YazdirText(YazdirmaAyarlari bc)
        {
            // Produces printable text for a document, running YazdirTextLokal locally or calling
            // the web API otherwise.
            DefaultReturn retVal = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                retVal = YazdirTextLokal(bc);
            }
            else
            {
                retVal = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_23_depolararasisevkfisi/StokEkle", new List<string>() { bc.tojson() }, session, this.GetType().ToString());
            }

            return retVal;
        }
        /// <summary>
        /// Chooses the print procedure by menu number: 6, 7 and 10 each have a branch; any other
        /// menu number falls through and returns the DefaultReturn as freshly created. Each branch
        /// returns the first column of the first row as a string.
        /// </summary>
        public DefaultReturn YazdirTextLokal(YazdirmaAyarlari bc)
        {
            DefaultReturn retVal = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // For menu 6 the customer is taken from the first type 1 stock movement with
                    // the given serial and number, then reelsp_0_ozeltasarim, called with the
                    // fixed menu code 172001, says whether a customer-specific design exists and
                    // which procedure prints it.
                    if (bc.menuno.Tamsayi() == 6)
                    {
                        string cari = "";
                        cm.CommandTimeout = 0;
                        cm.CommandText = "select top 1 sth_cari_kodu from STOK_HAREKETLERI with(nolock) where sth_evraktip=1 and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@seri", bc.seri.getstring());
                        cm.Parameters.AddWithValue("@sira", bc.sira.Tamsayi());
                        cari = cm.ExecuteScalar().getstring();

                        cm.CommandText = "exec reelsp_0_ozeltasarim @menuno, @cari";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@menuno", 172001);
                        cm.Parameters.AddWithValue("@cari", cari);
                        SqlDataAdapter da = new SqlDataAdapter(cm);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        Boolean sonucozelyazdir = false;
                        string procedure = "";
                        if (dt.Rows.Count > 0)
                        {
                            sonucozelyazdir = dt.Rows[0]["sonuc"].getbool();
                            procedure = dt.Rows[0]["procedurename"].getstring();
                        }
                        // When a custom design is reported, the procedure whose name came back is
                        // executed with serial and number; otherwise the standard
                        // reelsp_6_yazdirtext is used.
                        if (sonucozelyazdir)
                        {
                            cm.CommandText = "exec @procedure @seri, @sira";
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@procedure", procedure);
                            cm.Parameters.AddWithValue("@seri", bc.seri.getstring());
                            cm.Parameters.AddWithValue("@sira", bc.sira.Tamsayi());
                            retVal.Basarili = true;
                            retVal.Sonuc = cm.ExecuteScalar().getstring();
                            return retVal;
                        }
                        else
                        {
                            cm.CommandText = "exec reelsp_6_yazdirtext @seri, @sira";
                            cm.Parameters.Clear();
                            cm.Parameters.AddWithValue("@seri", bc.seri.getstring());
                            cm.Parameters.AddWithValue("@sira", bc.sira.Tamsayi());
                            retVal.Basarili = true;
                            retVal.Sonuc = cm.ExecuteScalar().getstring();
                            return retVal;
                        }



                    }
                    else if (bc.menuno.Tamsayi() == 7)
                    {
                        // Menu 7 prints with reelsp_7_yazdirtext for the given serial and number,
                        // with no custom-design lookup.
                        cm.CommandText = "exec reelsp_7_yazdirtext @seri, @sira";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@seri", bc.seri.getstring());
                        cm.Parameters.AddWithValue("@sira", bc.sira.Tamsayi());
                        retVal.Basarili = true;
                        retVal.Sonuc = cm.ExecuteScalar().getstring();
                        return retVal;
                    }
                    else if (bc.menuno.Tamsayi() == 10)
                    {
                        // Menu 10 likewise prints with reelsp_10_yazdirtext and no custom-design
                        // lookup.
                        cm.CommandText = "exec reelsp_10_yazdirtext @seri, @sira";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@seri", bc.seri.getstring());
                        cm.Parameters.AddWithValue("@sira", bc.sira.Tamsayi());
                        retVal.Basarili = true;
                        retVal.Sonuc = cm.ExecuteScalar().getstring();
                        return retVal;
                    }

                }
            }
            catch (Exception ex)
            {
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
            }

            return retVal;
        }




        /// <summary>
        /// Document sent by the form for saving. Header values that are strings are parsed with
        /// Tamsayi or getstring where used; menuno 7 sends it to FaturaKaydet. KaydetLokal may
        /// overwrite evrakseri and evraksira when automatic numbering applies.
        /// </summary>
        public class BaseClass
        {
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
        }

        /// <summary>
        /// One document line. miktar and fiyat are in the unit given by birimno; isk1 to isk3 are
        /// cascading percentages. An order link is made through siprecno or sipguid, with zero and
        /// Guid.Empty meaning none.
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
            public string stokadi { get; set; }
            public string serino { get; set; }
            public string guid { get; set; }
            public string birimadi { get; set; }
        }

        /// <summary>
        /// Input of StokGetirLokal: barkodstok holds a barcode or stock code and is overwritten
        /// with the stock code when a barcode matches; siprecno above zero takes price and
        /// discounts from that order.
        /// </summary>
        public class stokgetirgirdi
        {
            public string carikod { get; set; }
            public string depono { get; set; }
            public string barkodstok { get; set; }
            public int siprecno { get; set; }
        }

        /// <summary>
        /// Output of StokGetirLokal: birimno is the default unit, the isk fields are percentages,
        /// and kdvdahilnetbirimfiyat1 is the discounted unit price with VAT added.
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
        /// katsayi is the unit's factor relative to unit 1, which itself is listed with 1.
        /// </summary>
        public class birim
        {
            public int birimno { get; set; }
            public string birimadi { get; set; }
            public decimal katsayi { get; set; }
        }

        /// <summary>
        /// Input of StokEkleLokal: barkodstok must be a stock code, miktar and birim are parsed
        /// from strings, and stoklar holds the lines already on the form, used for the cumulative
        /// balance and order checks.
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
        /// Print request: seri and sira identify the document and menuno selects the print
        /// procedure in YazdirTextLokal.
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
