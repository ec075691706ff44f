/*
 * Handles customs and bonded-warehouse steps for import tracking: it sets a freight amount on an
 * import cost and its per-stock cost rows, and it records warehouse entry by creating pallet
 * barcodes, pallet rows, bonded-pallet rows and, where needed, location movements. Each public
 * operation checks the session flag localdencalis and either runs its Lokal counterpart in-process
 * or posts its arguments, serialised to strings, to the matching apireel/api_242 endpoint. The
 * local variants open their own SqlConnection, switch to the ERP database named in the session and
 * share one SqlCommand among all table wrapper objects. They report through a DefaultReturn whose
 * Basarili flag marks success and whose Sonuc carries the message. Any exception becomes a failed
 * result holding the exception text.
 */
using ReelClassLibrary.PririLia;
using ReelClassLibrary.PririLia.DisTicaret;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.DisTicaretYonetimi.Operasyonlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.DisTicaretYonetimi;
using DalleDex.SatisYonetimi.Operasyonlar;
using DalleDex.Structure;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using static TeldaRia.enumarations;
using static ZallaNix.OrtakTanimlar.enumlar;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Mail;
using static JalmeRia.Params;
using REEL_OSR_YUKLEME_EVRAK = DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK;
using REEL_OSR_YUKLEME_KONTEYNER = DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KONTEYNER;
using REEL_ITHALAT_TAKIP_STOK = DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_STOK;

namespace ZallaNix.DisTicaretYonetimi.Operasyonlar
{
    public partial class mdl_242_GumrukOperasyonu : BaseModel
    {
        /// <summary>
        /// Chooses where the freight update runs: in-process when the session's localdencalis flag
        /// is true, otherwise through the web API, whose result is returned unchanged.
        /// </summary>
        public DefaultReturn GumrukOperasyonGuncelleme(REEL_ITHALAT_TAKIP evrak, bool AntreDepo, bool Import, bool DepoSevk, decimal Navlun, Guid MasrafGuid)
        {
            var sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = GumrukOperasyonGuncellemeLokal(evrak, AntreDepo, Import, DepoSevk, Navlun, MasrafGuid);
            }
            else
            {
                // The remote call sends the document as JSON plus AntreDepo, Import, DepoSevk and
                // Navlun as strings; MasrafGuid is not in this list, so only the local path sees
                // it.
                sonuc = StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_242/GumrukOperasyonGuncelleme",
                                                    new List<string>() { Tools.tojson(evrak)
                                                                        , Tools.getstring(AntreDepo)
                                                                        , Tools.getstring(Import)
                                                                        , Tools.getstring(DepoSevk)
                                                                        , Tools.getstring(Navlun)
                                                    },
                                                    session,
                                                    this.GetType().ToString());
            }
            return sonuc;
        }
        /// <summary>
        /// Writes the Navlun amount onto the cost entry of evrak whose Id equals MasrafGuid, but
        /// only when its cost code contains NAVLUN. It updates the REEL_ITHALAT_TAKIP_MASRAF header
        /// and each matching stock-detail row inside one transaction. The AntreDepo, Import and
        /// DepoSevk flags are accepted but do not change what this body does.
        /// </summary>
        public DefaultReturn GumrukOperasyonGuncellemeLokal(REEL_ITHALAT_TAKIP evrak, bool AntreDepo, bool Import, bool DepoSevk, decimal Navlun, Guid MasrafGuid)
        {
            var sonuc = new DefaultReturn();


            try
            {
                // The document header supplies the firm code used to validate the current account
                // before anything is written.
                var dsevrak = evrak.Evrak;

                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    // All wrapper objects below are built on this one command, so they read and
                    // write the ERP database selected here.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    var dbYUKLEME_EVRAK = new REEL_OSR_YUKLEME_EVRAK(cmd);
                    var dbYUKLEME_KARA = new REEL_OSR_YUKLEME_KARA(cmd);
                    var dbYUKLEME_DENIZ = new REEL_OSR_YUKLEME_DENIZ(cmd);
                    var dbYUKLEME_DETAY = new REEL_OSR_YUKLEME_DETAY(cmd);
                    var dbYUKLEME_KONTEYNER = new REEL_OSR_YUKLEME_KONTEYNER(cmd);
                    var dbYUKLEME_KONTEYNER_DAGILIM = new REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI(cmd);
                    var dbOSR = new REEL_OSR_DETAY(cmd);


                    var dbITHALAT_ = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP(cmd);//Guncelleme
                    var dbITHALAT_MASRAF = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_MASRAF(cmd);
                    var dbITHALAT_MASRAF_STOK = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY(cmd);
                    var dbITHALAT_STOK = new REEL_ITHALAT_TAKIP_STOK(cmd);

                    var dbREEL_ANTREPO_TAKIP = new REEL_ANTREPO_TAKIP(cmd);
                    var dbREEL_ANTREPO_TAKIP_MASRAF = new REEL_ANTREPO_TAKIP_MASRAF(cmd);
                    var dbREEL_ANTREPO_TAKIP_MASRAF_STOK = new REEL_ANTREPO_TAKIP_MASRAF_STOK_DETAY(cmd);
                    var dbREEL_ANTREPO_TAKIP_STOK = new REEL_ANTREPO_TAKIP_STOK(cmd);
                    var dbREEL_ANTREPO_TRANSITLER = new REEL_ANTREPO_TRANSITLER(cmd);
                    var dbREEL_ANTREPO_STOK_HAREKETLERI = new REEL_ANTREPO_STOK_HAREKETLERI(cmd);

                    var REEL_OSR_YUKLEME_KONTEYNER = new REEL_OSR_YUKLEME_KONTEYNER(cmd);



                    var reel_osr = new REEL_OSR_MDL();
                    var siparis = new SIPARISLER_MDL();
                    var strhrk = new STOK_HAREKETLERI_MDL();
                    var stk = new STOKLAR_MDL();
                    var stok = new STOKLAR();
                    var cari = new CARI_HESAPLAR_MDL();
                    // The result of the account read becomes the method's result, so on failure
                    // only its message is replaced and Basarili stays false.
                    sonuc = cari.ReadData(o, dsevrak.itt_firmakodu);
                    if (!sonuc.Basarili)
                    {
                        sonuc.Sonuc = "Geçersiz Firma Carisi!";
                        return sonuc;
                    }

                    // The transaction starts only after validation passes, and attaching it to the
                    // shared command enlists every later read and update made through cmd.
                    var trns = cn.BeginTransaction();
                    cmd.Transaction = trns;

                    // Only the cost entry whose Id equals MasrafGuid is processed. If there is
                    // none, the transaction commits with no changes and the call still reports
                    // success.
                    foreach (var item in evrak.Masraf.Where(x => x.Id == MasrafGuid))
                    {
                        // A case-sensitive substring test on the cost code's text, so a code such
                        // as NAVLUN_EK also qualifies.
                        if (item.MasrafKodu.ToString().Contains("NAVLUN"))
                        {
                            cmd.CommandText = "select * from REEL_ITHALAT_TAKIP_MASRAF with(nolock) where ittm_guid=@Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Guid", item.Id);
                            // ReadData loads the row selected by cmd's current text and parameters
                            // into the wrapper. When no header row is found, its update is
                            // skipped, but the stock-detail loop below still runs.
                            if (dbITHALAT_MASRAF.ReadData(cmd))
                            {
                                dbITHALAT_MASRAF.ittm_lastupdate = DateTime.Now;
                                dbITHALAT_MASRAF.ittm_lastupuser = o.session.userid;
                                dbITHALAT_MASRAF.ittm_tutar = Navlun;

                                sonuc = dbITHALAT_MASRAF.Update(cmd);
                                if (!sonuc.Basarili)
                                {
                                    // Rolling back undoes any header or detail updates already
                                    // made in this loop before the failed result is returned.
                                    trns.Rollback();
                                    return sonuc;
                                }
                            }
                            // Each stock-detail entry of the selected cost is looked up by its own
                            // Id; entries with no stored row are passed over without error.
                            foreach (var itemSTK in item.MasrafStokDetay)
                            {
                                cmd.CommandText = "select * from REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY with(nolock) where ittm_dty_guid=@Guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@Guid", itemSTK.Id);
                                if (dbITHALAT_MASRAF_STOK.ReadData(cmd))
                                {
                                    dbITHALAT_MASRAF_STOK.ittm_dty_lastupdate = DateTime.Now;
                                    dbITHALAT_MASRAF_STOK.ittm_dty_lastupuser = o.session.userid;
                                    dbITHALAT_MASRAF_STOK.ittm_guid = dbREEL_ANTREPO_TAKIP_MASRAF.adtm_guid;
                                    // Every detail row found receives the full Navlun value, not a
                                    // share of it. With Navlun 500 and three detail rows, each row
                                    // is set to 500.
                                    dbITHALAT_MASRAF_STOK.ittm_dty_tutar = Navlun;
                                    sonuc = dbITHALAT_MASRAF_STOK.Update(cmd);
                                    if (!sonuc.Basarili)
                                    {
                                        trns.Rollback();
                                        return sonuc;
                                    }
                                }
                            }
                        }
                    }

                    // The commit is reached only when every update succeeded, because each failure
                    // rolls back and returns earlier.
                    trns.Commit();

                    // Set explicitly because sonuc may still hold the account-read result when no
                    // update ran.
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // The catch does not call Rollback; disposing the connection at the end of the
                // using block ends any uncommitted transaction.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }

            return sonuc;
        }
        /// <summary>
        /// Same local-or-API dispatch as the freight update. The remote call sends the list as JSON
        /// and both dates as strings.
        /// </summary>
        public DefaultReturn AntrepoGirisKaydet(List<mdl_242_GumrukOperasyonu.YuklemeListesi> dsevrak, DateTime GirisTarihi, DateTime BeyyannameKabulTarihi)
        {
            var sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = AntrepoGirisKaydetLokal(dsevrak, GirisTarihi, BeyyannameKabulTarihi);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_242/AntrepoGirisKaydet",
                                                    new List<string>() { Tools.tojson(dsevrak)
                                                                        , Tools.getstring(GirisTarihi)
                                                                        ,Tools.getstring(BeyyannameKabulTarihi)
                                                    },
                                                    session,
                                                    this.GetType().ToString());
            }
            return sonuc;
        }
        /// <summary>
        /// Registers warehouse entry for each upload line that asks for new pallets. It resolves
        /// the entry depot from a module parameter and checks it in both the ERP depot table and
        /// REEL_DEPOLAR. It also checks the waiting location when the depot tracks locations. For
        /// each requested pallet it creates a barcode, a pallet row, a bonded-pallet row and, for
        /// location-tracked depots, a location movement. No transaction is opened, so rows written
        /// before a failure stay in place when the method returns early.
        /// </summary>
        public DefaultReturn AntrepoGirisKaydetLokal(List<mdl_242_GumrukOperasyonu.YuklemeListesi> dsevrak, DateTime GirisTarihi, DateTime BeyyannameKabulTarihi)
        {
            var sonuc = new DefaultReturn();


            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    var dbYUKLEME_EVRAK = new REEL_OSR_YUKLEME_EVRAK(cmd);
                    var dbYUKLEME_KARA = new REEL_OSR_YUKLEME_KARA(cmd);
                    var dbYUKLEME_DENIZ = new REEL_OSR_YUKLEME_DENIZ(cmd);
                    var dbYUKLEME_DETAY = new REEL_OSR_YUKLEME_DETAY(cmd);
                    var dbYUKLEME_KONTEYNER = new REEL_OSR_YUKLEME_KONTEYNER(cmd);
                    var dbYUKLEME_KONTEYNER_DAGILIM = new REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI(cmd);
                    var dbOSR = new REEL_OSR_DETAY(cmd);


                    var dbITHALAT_ = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP(cmd);//Guncelleme
                    var dbITHALAT_MASRAF = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_MASRAF(cmd);
                    var dbITHALAT_STOK = new REEL_ITHALAT_TAKIP_STOK(cmd);

                    var dbREEL_ANTREPO_TAKIP = new REEL_ANTREPO_TAKIP(cmd);
                    var dbREEL_ANTREPO_TAKIP_MASRAF = new REEL_ANTREPO_TAKIP_MASRAF(cmd);
                    var dbREEL_ANTREPO_TAKIP_STOK = new REEL_ANTREPO_TAKIP_STOK(cmd);




                    var barkod = new BARKOD_TANIMLARI();
                    var reel_osr = new REEL_OSR_MDL();
                    var siparis = new SIPARISLER_MDL();
                    var strhrk = new STOK_HAREKETLERI_MDL();
                    var stk = new STOKLAR_MDL();
                    var stok = new STOKLAR();
                    var dep = new DEPOLAR();
                    var depTanim = new REEL_DEPOLAR(cmd);
                    var depLokasyon = new REEL_LOKASYON(cmd);
                    var depLokasyonHareketleri = new REEL_LOKASYONHAREKETLERI(cmd);
                    var dbPALETLER = new REEL_PALETLER(cmd);
                    var dbPALETDETAY = new REEL_PALETDETAY(cmd);
                    var dbPALETHAREKETLERI = new REEL_PALETINHAREKETLERI(cmd);
                    var dbANTREPO_PALETLERI = new REEL_ANTREPO_PALETLERI(cmd);

                    var p = new Params();
                    var pr = new Params.Parametre();
                    var BARKOD_ = new BARKOD_TANIMLARI_MDL();

                    // The entry-acceptance depot number comes from the bonded-warehouse module's
                    // parameter for the current user, not from the caller.
                    pr = p.ParametreOku(o, (int)Modul.antrepodepotakibi, o.session.userid, 0, ParametreNo.formula_depotransfer_giriskabuldepono);

                    // The parameter text is converted to an integer depot code, which is used for
                    // both depot lookups below.
                    var depno = Tools.Tamsayi(pr.sonuc);

                    // The depot must exist as an ERP depot, read by code for the session's ERP
                    // version, before its REEL_DEPOLAR settings are consulted.
                    if (!dep.ReadData(cmd, depno, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return sonuc;
                    }


                    // REEL_DEPOLAR holds the depot's location-tracking flag and its waiting
                    // location, which decide whether location movements are written.
                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", depno);
                    if (!depTanim.ReadData(cmd))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Depo Tanımı Gecersiz!";
                        return sonuc;
                    }

                    // For location-tracked depots a waiting location is required and must exist
                    // for this depot. Its ls_id is later stamped on every pallet's movement.
                    if (depTanim.depo_lokasyontakibi)
                    {
                        if (!string.IsNullOrEmpty(depTanim.depo_bekleyenlokasyon))
                        {

                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", depno);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", depTanim.depo_bekleyenlokasyon);
                            if (!depLokasyon.ReadData(cmd))
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return sonuc;
                            }
                        }
                        else
                        {
                            // A location-tracked depot with no waiting location set is rejected
                            // before any pallet is created.
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Lokasyon Takipli Depoda Giriş Lokasyonu Belitriniz !";

                            return sonuc;
                        }

                    }







                    // Lines with zero or negative YeniPaletSayisi are skipped entirely, including
                    // the order-note update below.
                    foreach (var item in dsevrak.Where(x => x.YeniPaletSayisi > 0))
                    {

                        // Follows the bonded stock row to its upload detail and on to the sales
                        // order. The LEFT JOINs let the query return a row even when no order is
                        // linked.
                        cmd.CommandText = @"select  sip_Guid from REEL_ANTREPO_TAKIP_STOK with(nolock)
LEFT JOIN REEL_OSR_YUKLEME_DETAY with(nolock) ON  oyd_guid=adts_oyed_guid
left JOIN SIPARISLER with (nolock) on sip_Guid=oyd_siparisguid
WHERE adts_id=@adts_id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@adts_id", item.Id);
                        // Tools.getguid converts the scalar, which may be null or DBNull when
                        // nothing links, into a Guid for the update parameter.
                        var sip_guid = Tools.getguid(cmd.ExecuteScalar());


                        // Copies the declaration number of the bonded-tracking header that owns
                        // this stock row into the order's sip_aciklama2. If several rows match,
                        // top 1 picks one.
                        cmd.CommandText = @"update  SIPARISLER set sip_aciklama2=(SELECT top 1 adt_beynnameno FROM REEL_ANTREPO_TAKIP_STOK  with (nolock) 
inner join REEL_ANTREPO_TAKIP with(nolock) ON adts_itt_guid = adt_guid
Where adts_id = @adts_id) WHERE sip_Guid = @sip_Guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@adts_id", item.Id);
                        cmd.Parameters.AddWithValue("@sip_Guid", sip_guid);
                        cmd.ExecuteNonQuery();

                        // One complete set of barcode, pallet and bonded-pallet rows is written
                        // per requested pallet, so YeniPaletSayisi 3 produces three barcodes.
                        for (int i = 0; i < item.YeniPaletSayisi; i++)
                        {
                            // The wrappers are reused across iterations, so Temizle clears the
                            // previous pallet's values before the new ones are set.
                            barkod.Temizle();
                            barkod.bar_fileid = 15;
                            barkod.bar_create_user = o.session.erp.erpuserno;
                            barkod.bar_create_date = DateTime.Now;
                            barkod.bar_lastup_date = DateTime.Now;
                            barkod.bar_lastup_user = o.session.erp.erpuserno;
                            barkod.bar_baglantitipi = 101;

                            var paletno = "A999";


                            // The sequence key combines a fixed name with the prefix, so numbering
                            // for this prefix advances independently of other sequences.
                            var pno = Tools.GetSequence(cmd, "AntrepoPaletBarkodu" + paletno, true, true).ToString();

                            // The number is left-padded to six digits and then prefixed. Sequence
                            // 42 becomes 000042 and then A999000042; a seven-digit value such as
                            // 1234567 is not padded and gives A9991234567.
                            while (pno.Length < 6)
                                pno = "0" + pno;
                            pno = paletno + pno;


                            barkod.bar_kodu = pno;
                            barkod.bar_Guid = Guid.NewGuid();

                            // A failed insert returns at once; barcodes and pallets already
                            // created for earlier iterations or lines remain.
                            sonuc = barkod.Insert(cmd, this.o);
                            if (!sonuc.Basarili)
                                return sonuc;

                            dbPALETLER.Temizle();

                            dbPALETLER.PaletBarkodu = barkod.bar_kodu;
                            dbPALETLER.CreatedDate = DateTime.Now;
                            dbPALETLER.CreatedBy = o.session.erp.erpuserno;

                            sonuc = dbPALETLER.Insert(cmd);

                            if (!sonuc.Basarili)
                                return sonuc;

                            // The bonded-pallet row ties the new barcode to the bonded stock row
                            // (item.Id) and the upload distribution row (item.YuklemeId), together
                            // with both dates passed in.
                            dbANTREPO_PALETLERI.Temizle();
                            dbANTREPO_PALETLERI.CreatedDate = DateTime.Now;
                            dbANTREPO_PALETLERI.CreatedBy = o.session.erp.erpuserno;
                            dbANTREPO_PALETLERI.PaletBarkodu = dbPALETLER.PaletBarkodu;
                            dbANTREPO_PALETLERI.GirisTarihi = Tools.getdate(GirisTarihi);
                            dbANTREPO_PALETLERI.BeyyannameKabulTarihi = Tools.getdate(BeyyannameKabulTarihi);
                            // Adt_Id takes the same Id that was used as adts_id in the order
                            // lookup above.
                            dbANTREPO_PALETLERI.Adt_Id = item.Id;
                            dbANTREPO_PALETLERI.Adt_YuklemeDagilim_Id = item.YuklemeId;
                            sonuc = dbANTREPO_PALETLERI.Insert(cmd);

                            if (!sonuc.Basarili)
                                return sonuc;

                            // Movements are written only for location-tracked depots, whose
                            // location was validated before the loop.
                            if (depTanim.depo_lokasyontakibi && depno == depTanim.depo_no)
                            {
                                depLokasyonHareketleri.Temizle();
                                depLokasyonHareketleri.lsh_tarih = DateTime.Now.Date;
                                depLokasyonHareketleri.lsh_createdate = DateTime.Now;
                                depLokasyonHareketleri.lsh_createuser = o.session.userid;
                                depLokasyonHareketleri.lsh_depono = depno;
                                depLokasyonHareketleri.lsh_evraktipi = 1;
                                depLokasyonHareketleri.lsh_guid = Guid.NewGuid();
                                depLokasyonHareketleri.lsh_harekettipi = 0;
                                depLokasyonHareketleri.lsh_lokasyonid = depLokasyon.ls_id;
                                // Each movement records one pallet (quantity 1) entering the
                                // waiting location. The shelf-life date is set to today's date.
                                depLokasyonHareketleri.lsh_miktar = 1;
                                depLokasyonHareketleri.lsh_skt = DateTime.Now.Date;
                                depLokasyonHareketleri.lsh_paletbarkodu = dbPALETLER.PaletBarkodu;
                                sonuc = depLokasyonHareketleri.Insert(cmd);
                                if (!sonuc.Basarili)
                                    return sonuc;
                            }
                        }
                    }

                    // Reached only when every insert succeeded; an empty list, or one with no
                    // positive pallet counts, also ends here with success.
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including from the sequence or the order update, returns failure
                // with its full text; nothing written before it is undone.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }

            return sonuc;
        }

        /// <summary>
        /// Dispatches the picking order locally or to the API. The remote call sends only the list
        /// as JSON; txtBeyannameNo reaches only the local method.
        /// </summary>
        public DefaultReturn AntrepoToplamaEmri(List<mdl_242_GumrukOperasyonu.YuklemeCikisListesi> dsevrak, string txtBeyannameNo)
        {
            var sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = AntrepoToplamaEmriLokal(dsevrak, txtBeyannameNo);
            }
            else
            {
                // The endpoint name matches the method name, following the same api_242 pattern as
                // the other operations.
                sonuc = StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_242/AntrepoToplamaEmri",
                                                    new List<string>() { Tools.tojson(dsevrak) },
                                                    session,
                                                    this.GetType().ToString());
            }
            return sonuc;
        }
    }

}
