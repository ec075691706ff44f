/*
 * Turns selected student rows into service sales contract records, splitting each student's
 * egitim, yemek and Etut amounts into monthly installments. ListeleLokal reads class data from the
 * master database. KaydetLokal validates the selection and loads the three service accounts and
 * the optional responsibility center from the ERP database. It then turns their VAT rates into
 * divisors and, inside one transaction, writes one numbered document per student. Each installment
 * becomes a HIZMET_SATIS_SOZLESMELERI row plus a HIZMET_SATIS_SOZLESMELERI_USER row holding the
 * class section code. Listele and Kaydet choose between these local methods and an API call by the
 * session's localdencalis flag.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
namespace ZallaNix.Evvavo.HizmetMasrafYonetimi.Operasyonlar
{
    public class mdl_1018_hizmetsatissozlesmesi : BaseModel
    {
        public mdl_1018_hizmetsatissozlesmesi(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public DefaultReturn Listele(BaseClass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            // Remote mode posts to the api_ortak OkulDuzeyListesi endpoint with an empty argument
            // list, so bc is used only on the local path.
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = ListeleLokal(bc);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_ortak/OkulDuzeyListesi", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Reads class data through evvavosp_1018_listele in the master database, filtered by user,
        /// branch, academic year and the three class codes; the result is returned as JSON.
        /// </summary>
        public DefaultReturn ListeleLokal(BaseClass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "exec evvavosp_1018_listele @userid, @subekodu,@akademikyilkodu,@okulduzeykodu,@sinifduzeykodu,@sinifsubekodu";
                    cmd.Parameters.Clear();
                    // Parameters bind by name, so adding them in a different order from the exec
                    // text is harmless. Branch and academic year come from the session, and the
                    // three class codes come from bc.
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@akademikyilkodu", o.session.evvavo.akademikyil);
                    cmd.Parameters.AddWithValue("@subekodu", o.session.evvavo.subekodu);
                    cmd.Parameters.AddWithValue("@okulduzeykodu", Tools.getstring(bc.okulduzeykodu));
                    cmd.Parameters.AddWithValue("@sinifduzeykodu", bc.sinifduzeykodu);
                    cmd.Parameters.AddWithValue("@sinifsubekodu", bc.sinifsubekodu);
                    DataTable dt = new DataTable();
                    // DataTable.Load consumes the reader fully while the connection is still open
                    // inside the using block.
                    dt.Load(cmd.ExecuteReader());
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Dispatches like Listele: bc and ds reach the database only through KaydetLokal, and the
        /// remote branch sends an empty argument list.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc, List<Src> ds)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = KaydetLokal(bc, ds);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_ortak/OkulDuzeyListesi", new List<string>() { }, session, this.GetType().ToString());
            }
            return sonuc;
        }
        public DefaultReturn KaydetLokal(BaseClass bc, List<Src> ds)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // The branch's responsibility center is read from SUBELER in the master
                    // database before the switch below. It is later stored on every inserted row
                    // as HSS_carisrmmrk.
                    string srmmkodu = "";
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "select top 1 sube_sorumlulukmerkezi from SUBELER with(nolock) where sube_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", Tools.getstring(o.session.evvavo.subekodu));
                    srmmkodu = Tools.getstring(cmd.ExecuteScalar());
                    // From here on every command, including the transaction, runs against the ERP
                    // database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_HESAPLAR ch = new CARI_HESAPLAR();
                    HIZMET_SATIS_SOZLESMELERI hss = new HIZMET_SATIS_SOZLESMELERI();
                    HIZMET_HESAPLARI hiz = new HIZMET_HESAPLARI();
                    HIZMET_HESAPLARI yemekhiz = new HIZMET_HESAPLARI();
                    HIZMET_HESAPLARI etuthiz = new HIZMET_HESAPLARI();
                    // Each multiplier will hold 1 + VAT/100 for its service and is used to turn
                    // the gross student amounts into net prices.
                    decimal kdvcarp = 0;
                    decimal yemekcarp=0;
                    decimal etutcarp = 0;
                    SORUMLULUK_MERKEZLERI sormerk = new SORUMLULUK_MERKEZLERI();
                    // Validation runs before any write: an empty list, or one with no row marked
                    // sec, ends the call with Basarili false and nothing inserted.
                    if (ds.Count == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                        return sonuc;
                    }
                    if (ds.Where(x => x.sec).Count() == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kayıt Edilecek Seçili Veri Bulunamadı!" + Environment.NewLine + "Kayıt yapacağınız öğrencileri işaretleyiniz!";
                        return sonuc;
                    }
                    // Each service code must resolve to a HIZMET_HESAPLARI record by code. A
                    // failed read replaces Sonuc with a prompt to choose that code, so egitim is
                    // checked first, then yemek, then Etut.
                    sonuc = hiz.ReadData(cmd, Tools.getstring(bc.egitimhizmetkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                    if (!sonuc.Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Eğitim Hizmet Kodunu Seçiniz!";
                        return sonuc;
                    }
                    sonuc = yemekhiz.ReadData(cmd, Tools.getstring(bc.yemekhizmetkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                    if (!sonuc.Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Yemek Hizmet Kodunu Seçiniz!";
                        return sonuc;
                    }
                    sonuc = etuthiz.ReadData(cmd, Tools.getstring(bc.etuthizmetkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                    if (!sonuc.Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Etüt Hizmet Kodunu Seçiniz!";
                        return sonuc;
                    }
                    // The responsibility center is optional; it is looked up only when bc supplies
                    // one, and an unknown code stops the save.
                    if (!string.IsNullOrEmpty(bc.sorumlulukmerkezi))
                    {
                        sonuc = sormerk.ReadData(cmd, Tools.getstring(bc.sorumlulukmerkezi), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                        if (!sonuc.Basarili)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Sorumluluk Merkezini Seçiniz!";
                            return sonuc;
                        }
                    }

                    // fn_VergiYuzde returns the percentage for the service's hiz_KDV value, and
                    // (100 + p) / 100 turns it into a divisor. For example, a rate of 20 gives
                    // 1.2, so a gross 1200 becomes a net 1000.
                    cmd.CommandText = "select dbo.fn_VergiYuzde(@pointer)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pointer", hiz.hiz_KDV);
                    kdvcarp = Tools.getdeci(cmd.ExecuteScalar());
                    kdvcarp = (100 + kdvcarp) / 100;


                    cmd.CommandText = "select dbo.fn_VergiYuzde(@pointer)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pointer", yemekhiz.hiz_KDV);
                    yemekcarp = Tools.getdeci(cmd.ExecuteScalar());
                    yemekcarp = (100 + yemekcarp) / 100;

                    cmd.CommandText = "select dbo.fn_VergiYuzde(@pointer)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pointer", etuthiz.hiz_KDV);
                    etutcarp = Tools.getdeci(cmd.ExecuteScalar());
                    etutcarp = (100 + etutcarp) / 100;

                    string evrakseri = "REEL";
                    int evraksirabaslangıc = 1;
                    int satiriterasyon = 0;

                    // Documents use the series REEL, and numbering starts one past the highest
                    // HSS_evraksira already stored for it, or at 1 when none exists.
                    cmd.CommandText = "select isnull(max(HSS_evraksira),0) + 1 from HIZMET_SATIS_SOZLESMELERI where HSS_evrakseri=@seri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakseri);
                    evraksirabaslangıc = Tools.Tamsayi(cmd.ExecuteScalar());



                    // The transaction starts only after every read and lookup, so the validation
                    // failures above need no rollback; every insert below is enlisted through
                    // cmd.Transaction.
                    SqlTransaction uretim = cmd.Connection.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
                    cmd.Transaction = uretim;

                    // One HIZMET_SATIS_SOZLESMELERI object is reused for all rows. The header
                    // fields set here stay fixed, and the loop overwrites document number, line,
                    // customer, service, price, date and record ids before each Insert.
                    hss.Temizle();
                    hss.HSS_fileid = 177;
                    hss.HSS_create_user = o.session.erp.erpuserno;
                    hss.HSS_create_date = DateTime.Now;
                    hss.HSS_lastup_user = o.session.erp.erpuserno;
                    hss.HSS_lastup_date = DateTime.Now;
                    hss.HSS_special1 = "REEL";
                    hss.HSS_evraktarihi = DateTime.Now.Date;
                    hss.HSS_belge_tarih = DateTime.Now.Date;
                    hss.HSS_evrakseri = evrakseri;
                    hss.HSS_carisrmmrk = srmmkodu;
                    hss.HSS_srmmrkkodu = Tools.getstring(bc.sorumlulukmerkezi);
                    hss.HSS_projekodu = Tools.getstring(o.session.evvavo.akademikyil);
                    hss.HSS_aciklama = Tools.getstring(bc.sinifsubekodu);
                    hss.HSS_miktari = 1;
                    hss.HSS_cagrilabilir_fl = true;
                    hss.HSS_doviz_kur = 1;
                    // The post-decrement stores the starting number in HSS_alt_doviz_kur and then
                    // lowers the counter, so the first ++ in the loop restores it. For example, a
                    // stored maximum of 41 gives a start of 42; the field gets 42, the counter
                    // drops to 41, and the first student's document is 42.
                    hss.HSS_alt_doviz_kur = evraksirabaslangıc--;

                    // Only rows with sec set are written; unselected students are ignored
                    // entirely.
                    foreach (var i in ds.Where(x => x.sec))
                    {
                        // Each student's customer account is found by matching the TC number
                        // against cari_vdaire_no. A student with no match rolls back everything
                        // inserted so far, and the message names that student.
                        cmd.CommandText = "select * from CARI_HESAPLAR with(nolock) where cari_vdaire_no=@tcno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tcno", Tools.getstring(i.tc));
                        sonuc = ch.ReadData(cmd, o.session.erp.erpversiyon);
                        if (!sonuc.Basarili)
                        {
                            uretim.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = i.adsoyad + " Öğrenciye Ait Cari Kod Bulunamadı!";
                            return sonuc;
                        }

                        // The account lookup runs before this skip, so even a student whose three
                        // amounts are all zero or negative must have an account. Such a student
                        // gets no document number.
                        if (Tools.getdeci(i.egitim) <= 0 && Tools.getdeci(i.yemek) <= 0 && Tools.getdeci(i.Etut) <= 0)
                        {
                            // eğitim, yemek ve etüt tutarı yoksa geç devam et
                            continue;
                        }
                        satiriterasyon = 0;
                        evraksirabaslangıc++;
                        hss.HSS_evraksira = evraksirabaslangıc;
                        hss.HSS_carikodu = ch.cari_kod;
                        // A service is written only when the student's amount is positive and its
                        // aktar flag in bc is set.
                        if (Tools.getdeci(i.egitim) > 0 && bc.egitimaktar)
                        {
                            hss.HSS_hizmetkodu = Tools.getstring(bc.egitimhizmetkodu);
                            // Every service starts its installments at the same vadebaslangic
                            // date.
                            DateTime tarih = Tools.getdate(bc.vadebaslangic).Date;
                            // egitim installments are rounded to cents, and the last one takes the
                            // remainder so the net total is exact. For example, a net 1000 over 3
                            // gives 333.33, 333.33 and 1000 - 666.66 = 333.34.
                            decimal taksittutarı = Math.Round(Tools.getdeci(i.egitim) / kdvcarp / Tools.getdeci(bc.taksitsayisi), 2);
                            decimal sontaksit = Math.Round(Tools.getdeci(i.egitim) / kdvcarp - (taksittutarı * (Tools.getdeci(bc.taksitsayisi) - 1)), 2);
                            // The loop runs from 1 to taksitsayisi, so t equals the count only on
                            // the final installment, which receives sontaksit.
                            for (int t = 1; t <= Tools.Tamsayi(bc.taksitsayisi); t++)
                            {
                                hss.HSS_evraksatir = satiriterasyon;
                                if (t == Tools.Tamsayi(bc.taksitsayisi))
                                {
                                    hss.HSS_fiyati = sontaksit;
                                }
                                else
                                {
                                    hss.HSS_fiyati = taksittutarı;
                                }
                                hss.HSS_tarihi = tarih;
                                hss.HSS_RECid_RECno = o.GetRandomRECidRECno();
                                hss.HSS_Guid = Guid.NewGuid();
                                // Each row gets a fresh random RECid_RECno and a new Guid. A
                                // failed Insert rolls back the whole transaction, so rows already
                                // written for earlier students are discarded too.
                                sonuc = hss.Insert(cmd,o);
                                if (!sonuc.Basarili)
                                {
                                    uretim.Rollback();
                                    return sonuc;
                                }
                                try
                                {
                                    // On ERP version v2018 the section row is keyed by the new
                                    // HSS_Guid in Record_uid. Other versions key it by the value
                                    // Insert returned in Sonuc, with RecID_DBCno set to 0.
                                    if (this.o.session.erp.erpversiyon == TeldaRia.enumarations.ErpVersions.v2018)
                                    {
                                        cmd.CommandText = @"INSERT INTO [dbo].[HIZMET_SATIS_SOZLESMELERI_USER]
           ([Record_uid]
           ,[Sinif_Subesi])
     VALUES
           (@recno
           ,@sube)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@recno", hss.HSS_Guid);
                                        cmd.Parameters.AddWithValue("@sube", Tools.getstring(bc.sinifsubekodu));
                                        cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        cmd.CommandText = "insert into HIZMET_SATIS_SOZLESMELERI_USER (RecID_RECno,RecID_DBCno,Sinif_Subesi) values (@recno,0, @sube)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@recno", sonuc.Sonuc);
                                        cmd.Parameters.AddWithValue("@sube", Tools.getstring(bc.sinifsubekodu));
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                                catch (Exception)
                                {

                                }
                                satiriterasyon += 1;
                                // The next installment falls one calendar month later, and
                                // AddMonths clamps to the month's last day when needed.
                                tarih = tarih.AddMonths(1);

                            }
                        }
                        if (Tools.getdeci(i.yemek) > 0 && bc.yemekaktar)
                        {
                            hss.HSS_hizmetkodu = Tools.getstring(bc.yemekhizmetkodu);
                            DateTime tarih = Tools.getdate(bc.vadebaslangic).Date;
                            // yemek installments are the unrounded net divided by taksitsayisi,
                            // and every row gets the same price. The loop counts from 0 below the
                            // count, so it writes as many rows as the egitim loop.
                            decimal taksittutarı = Tools.getdeci(i.yemek) / yemekcarp / Tools.getdeci(bc.taksitsayisi);
                            for (int t = 0; t < Tools.Tamsayi(bc.taksitsayisi); t++)
                            {
                                hss.HSS_evraksatir = satiriterasyon;
                                hss.HSS_fiyati = taksittutarı;
                                hss.HSS_tarihi = tarih;
                                hss.HSS_RECid_RECno = o.GetRandomRECidRECno();
                                hss.HSS_Guid = Guid.NewGuid();
                                sonuc = hss.Insert(cmd,o);
                                if (!sonuc.Basarili)
                                {
                                    uretim.Rollback();
                                    return sonuc;
                                }
                                try
                                {
                                    // The yemek section row uses the RecID_RECno form regardless
                                    // of ERP version.
                                    cmd.CommandText = "insert into HIZMET_SATIS_SOZLESMELERI_USER (RecID_RECno,RecID_DBCno,Sinif_Subesi) values (@recno,0, @sube)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@recno", sonuc.Sonuc);
                                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(bc.sinifsubekodu));
                                    cmd.ExecuteNonQuery();
                                }
                                catch (Exception)
                                {

                                }
                                satiriterasyon += 1;
                                tarih = tarih.AddMonths(1);
                            }
                        }
                        if (Tools.getdeci(i.Etut) > 0 && bc.etutaktar)
                        {
                            hss.HSS_hizmetkodu = Tools.getstring(bc.etuthizmetkodu);
                            
                            DateTime tarih = Tools.getdate(bc.vadebaslangic).Date;
                            // Etut follows the yemek rules: the same unrounded price on every row
                            // and one month between dates.
                            decimal taksittutarı = Tools.getdeci(i.Etut) / etutcarp / Tools.getdeci(bc.taksitsayisi);
                            for (int t = 0; t < Tools.Tamsayi(bc.taksitsayisi); t++)
                            {
                                hss.HSS_evraksatir = satiriterasyon;
                                hss.HSS_fiyati = taksittutarı;
                                hss.HSS_tarihi = tarih;
                                hss.HSS_RECid_RECno = o.GetRandomRECidRECno();
                                hss.HSS_Guid = Guid.NewGuid();
                                sonuc = hss.Insert(cmd,o);
                                if (!sonuc.Basarili)
                                {
                                    uretim.Rollback();
                                    return sonuc;
                                }
                                try
                                {
                                    cmd.CommandText = "insert into HIZMET_SATIS_SOZLESMELERI_USER (RecID_RECno,RecID_DBCno,Sinif_Subesi) values (@recno,0, @sube)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@recno", sonuc.Sonuc);
                                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(bc.sinifsubekodu));
                                    cmd.ExecuteNonQuery();
                                }
                                catch (Exception)
                                {

                                }
                                satiriterasyon += 1;
                                tarih = tarih.AddMonths(1);
                            }
                        }

                    }

                        // Commit is reached only when every selected student has been processed
                        // without a failed lookup or insert.
                        uretim.Commit();
                        sonuc.Basarili = true;
                    
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including those raised after BeginTransaction, come back as text
                // with Basarili false.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Form choices for a save: the class codes, the three service codes with their aktar
        /// flags, the optional responsibility center, the first due date and the installment count
        /// shared by all services.
        /// </summary>
        public class BaseClass
        {
            public string okulduzeykodu { get; set; }
            public string sinifduzeykodu { get; set; }
            public string sinifsubekodu { get; set; }
            public string egitimhizmetkodu { get; set; }
            public string yemekhizmetkodu { get; set; }
            public string sorumlulukmerkezi { get; set; }
            public DateTime vadebaslangic { get; set; }
            /// <summary>
            /// The same count sets the number of rows for each of the three services and divides
            /// each student's net amount.
            /// </summary>
            public int taksitsayisi { get; set; }
            public bool egitimaktar { get; set; }
            public bool yemekaktar { get; set; }
            public string etuthizmetkodu { get; set; }
            public bool etutaktar { get; set; }
        }
        /// <summary>
        /// One student row from the grid. DisplayName supplies the column captions, sec marks the
        /// rows KaydetLokal writes, and tc locates the customer account. egitim, yemek and Etut are
        /// treated as gross amounts and divided by their VAT multiplier.
        /// </summary>
        public class Src
        {
            [DisplayName("Seç")]

            public bool sec { get; set; }
            [DisplayName("Öğrenci No")]
            public int ogrencino { get; set; }
            [DisplayName("Öğrenci Ad Soyad")]

            public string adsoyad { get; set; }
            [DisplayName("Öğrenci TC No")]

            public string tc { get; set; }
            [DisplayName("Eğitim")]

            public decimal egitim { get; set; }
            [DisplayName("Yemek")]

            public decimal yemek { get; set; }
            [DisplayName("Etüt")]

            public decimal Etut { get; set; }
        }
    }
}
