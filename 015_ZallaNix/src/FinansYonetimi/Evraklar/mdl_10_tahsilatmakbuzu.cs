/*
 * Records collection receipts (menu 10) in the ERP database: it lists banks, checks a single
 * collection line, and saves a whole receipt as customer-account movements. Each public method
 * reads the session's localdencalis flag. When it is true, the method runs its ...Lokal
 * counterpart against SQL Server; otherwise it asks the remote API through
 * StaticClasses.GetApiSonuc2. The local save checks the header, the account, its address and that
 * the document number is free. It then writes one movement per line in a single transaction, adds
 * a payment-order row for type 1 lines, optionally posts accounting and commits. Every result
 * comes back in a DefaultReturn: Basarili flags success, and Sonuc holds a message, JSON or
 * exception text.
 */
namespace ZallaNix.FinansYonetimi.Evraklar
{
    using RestSharp;
    using WelmeVia.MIKRO;
    using WelmeVia.MIKRO.Ortak;
    using ZallaNix.OrtakTanimlar;
    using ZallaNix.SatisYonetimi.Yonetim;
    using JalmeRia;
    using TeldaRia;
    using TeldaRia.Utilities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    /// <summary>
    /// Model for the collection receipt screen; all work goes through the o and session objects
    /// handed to BaseModel.
    /// </summary>
    public class mdl_10_tahsilatmakbuzu : BaseModel
    {
        /// <summary>
        /// Menu number passed to ParametreOku, so the accounting switch is read for this screen's
        /// settings.
        /// </summary>
        private int menuno = 10;
        public mdl_10_tahsilatmakbuzu(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Returns the bank list, either from the local stored procedure or from the remote API.
        /// </summary>
        public DefaultReturn BankaListesi()
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true)
            {
                c = BankaListesiLokal();
            }
            else
            {
                // In remote mode the call passes an empty argument list, and the response from
                // GetApiSonuc2 is returned unchanged.
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }

            return c;
        }

        /// <summary>
        /// Runs the bank-list stored procedure and returns its rows as JSON in Sonuc.
        /// </summary>
        public DefaultReturn BankaListesiLokal()
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // Switches to the ERP database named in the session before any query, since
                    // the procedure and tables are looked up there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    // The procedure receives the full type name of this class as @ns, an empty
                    // @ctrl and the session user id.
                    cmd.CommandText = "exec reelsp_10_bankalistesi @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                // Any failure, from opening the connection to filling the table, returns the full
                // exception text with Basarili false.
                c.Basarili = false;
                c.Sonuc = e.ToString();
            }

            return c;
        }

        /// <summary>
        /// Checks one collection line, locally or through the remote API, chosen by the same
        /// localdencalis flag.
        /// </summary>
        public DefaultReturn Ekle(tahsilat bc)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true)
            {
                c = EkleLokal(bc);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }

            return c;
        }

        /// <summary>
        /// Only validates the line and writes nothing. On success Basarili is true and Sonuc is
        /// left unset.
        /// </summary>
        public DefaultReturn EkleLokal(tahsilat bc)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    // The amount text is converted with getdeci, and zero or negative values are
                    // rejected; "0" and "-5" both stop here.
                    if (Tools.getdeci(bc.meblag) <= 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Meblağ geçersiz";
                        return c;
                    }

                    if (Tools.Tamsayi(bc.tahsilattipi) == 0) //kasa
                    {
                        KASALAR kas = new KASALAR();
                        // Looks the cash-box code up by code (KODIDILE) for the session's ERP
                        // version; a failed read means the code is unknown.
                        if (kas.ReadData(cmd, Tools.getstring(bc.kasakodu), o.session.erp.erpversiyon, enumarations.okumaTipi.KODIDILE).Basarili == false)
                        {
                            c.Basarili = false;
                            c.Sonuc = "Kasa kodu geçersiz";
                            return c;
                        }
                    }
                    else
                    {
                        // Any tahsilattipi other than 0 is checked as a bank code.
                        BANKALAR bank = new BANKALAR();
                        if (bank.ReadData(cmd, Tools.getstring(bc.bankakodu), o.session.erp.erpversiyon, enumarations.okumaTipi.KODIDILE).Basarili == false)
                        {
                            c.Basarili = false;
                            c.Sonuc = "Banka kodu geçersiz";
                            return c;
                        }
                    }

                    c.Basarili = true;
                }
            }
            catch (Exception e)
            {
                c.Basarili = false;
                c.Sonuc = e.ToString();
            }

            return c;
        }

        /// <summary>
        /// Saves a whole receipt, locally or through the remote API, based on localdencalis.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true)
            {
                c = KaydetLokal(bc);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_6_cikisirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }

            return c;
        }

        /// <summary>
        /// All checks run before the transaction opens, so a rejected receipt leaves nothing
        /// behind. Every write after that shares one transaction.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass bc)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    CARI_HESAPLAR cari = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI adres = new CARI_HESAP_ADRESLERI();
                    STOK_HAREKETLERI stok = new STOK_HAREKETLERI();
                    CARI_HESAP_HAREKETLERI har = new CARI_HESAP_HAREKETLERI();
                    STOKLAR sk = new STOKLAR();
                    PROJELER projeler = new PROJELER();
                    SORUMLULUK_MERKEZLERI sorumluluk = new SORUMLULUK_MERKEZLERI();
                    SIPARISLER sip = new SIPARISLER();
                    MUHASEBE_FISLERI m = new MUHASEBE_FISLERI();
                    EVRAK_ACIKLAMALARI evrakacikl = new EVRAK_ACIKLAMALARI();
                    DEPOLAR dep = new DEPOLAR();
                    ODEME_EMIRLERI odemeemirleri = new ODEME_EMIRLERI();

                    // A receipt with no lines is refused. A null list throws here instead, and the
                    // outer catch returns the exception text.
                    if (bc.tahsilatlar.Count == 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                        return c;
                    }

                    // The document sequence must be positive; a value of 0 stops the save.
                    if (Tools.Tamsayi(bc.evraksira) <= 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Evrak No 0 Olduğu İçin Evrak Kaydedilemedi!";
                        return c;
                    }

                    mdlcariislemler cariislem = new mdlcariislemler(o, o.session);
                    // The account must exist, and then the address number must be valid for it.
                    // Either failing result is returned as is, with its own message.
                    c = cariislem.CariKontrol(bc.carikod);
                    if (c.Basarili == false)
                    {
                        return c;
                    }

                    c = cariislem.CariAdresKontrol(bc.carikod, Tools.Tamsayi(bc.adresno));
                    if (c.Basarili == false)
                    {
                        return c;
                    }

                    // Rejects the receipt if movements of document type 1 already use this series
                    // and sequence. The check runs with nolock, before the transaction.
                    cmd.CommandText = "select count(*) from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=@tip and cha_evrakno_seri=@seri and cha_evrakno_sira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.evrakseri));
                    cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.evraksira));
                    cmd.Parameters.AddWithValue("@tip", 1);
                    if (Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Hatalı Evrak Sıra Girdiniz! Evrak sistemde kayıtlı Olduğu İçin Evrak Sırasını Değiştirerek Tekrar Deneyiniz!";
                        return c;
                    }

                    // The transaction starts only after every check has passed. Each later insert,
                    // accounting call and delete runs on cmd with tr attached, and any failing
                    // step rolls back.
                    SqlTransaction tr = cn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = tr;

                    // One movement object is reused for every line. Temizle resets it once, so the
                    // header fields set below carry over to each inserted row.
                    har.Temizle();
                    // Loads the account record for its main-account code, title, tax office and
                    // mobile phone used below; CariKontrol has already confirmed the account
                    // exists.
                    cari.ReadData(cmd, Tools.getstring(bc.carikod), o.session.erp.erpversiyon, enumarations.okumaTipi.KODIDILE);
                    har.cha_create_date = DateTime.Now;
                    har.cha_create_user = o.session.erp.erpuserno;

                    har.cha_lastup_date = DateTime.Now;
                    har.cha_lastup_user = o.session.erp.erpuserno;

                    har.cha_evrak_tip = 1;
                    har.cha_tip = 1;
                    har.cha_tarihi = Tools.getdate(bc.evraktarihi).Date;
                    har.cha_evrakno_seri = Tools.getstring(bc.evrakseri);
                    har.cha_evrakno_sira = Tools.Tamsayi(bc.evraksira);
                    har.cha_adres_no = Tools.Tamsayi(bc.adresno);
                    har.cha_belge_no = Tools.getstring(bc.belgeno);
                    har.cha_belge_tarih = Tools.getdate(bc.belgetarihi).Date;

                    // File id 51 is also the egk_dosyano used when the document's description rows
                    // are deleted before commit.
                    har.cha_fileid = 51;

                    har.cha_adres_no = 1;
                    har.cha_kod = bc.carikod;
                    // When the account has a main account code, the movement is posted to that
                    // code instead of the entered one.
                    if (cari.cari_Ana_cari_kodu != "") har.cha_kod = cari.cari_Ana_cari_kodu;

                    har.cha_projekodu = "";
                    har.cha_satici_kodu = Tools.getstring(o.session.kulanicitipikodu);
                    har.cha_special1 = "REEL";
                    har.cha_srmrkkodu = "";

                    // Looks up the alternative-currency rate for the document date, using the
                    // session's rate calculation mode.
                    har.cha_altd_kur = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, har.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));

                    har.cha_karsid_kur = 1;
                    har.cha_d_kur = 1;

                    // Both branches below set the same seven fields, so nothing from the previous
                    // line's payment type carries into the next row.
                    foreach (tahsilat r in bc.tahsilatlar)
                    {
                        if (Tools.Tamsayi(r.tahsilattipi) == 0)
                        {
                            har.cha_cinsi = 0;
                            // The due date is derived from the document date through Setvade.
                            har.cha_vade = Tools.Setvade(har.cha_tarihi);
                            har.cha_kasa_hizmet = 4;
                            har.cha_kasa_hizkod = Tools.getstring(r.kasakodu);
                            har.cha_sntck_poz = 0;
                            har.cha_karsidgrupno = 0;
                            har.cha_trefno = "";
                        }
                        else
                        {
                            har.cha_cinsi = 19;
                            har.cha_vade = Tools.Setvade(har.cha_tarihi);
                            har.cha_kasa_hizmet = 2;
                            har.cha_kasa_hizkod = Tools.getstring(r.bankakodu);
                            har.cha_sntck_poz = 2;
                            har.cha_karsidgrupno = 7;
                            // Bank lines get a reference of the form MK-000-000-<year>- plus an
                            // 8-digit counter, continuing from the highest reference already
                            // stored for that year.
                            har.cha_trefno = $"MK-000-000-{har.cha_tarihi.Year}-";
                            cmd.CommandText = "select max(cha_trefno) from CARI_HESAP_HAREKETLERI with(nolock) where cha_trefno like @ref";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ref", har.cha_trefno + "%");
                            // The prefix is stripped from the current maximum and the rest is
                            // incremented. For example, a maximum ending in 00000041 yields 42,
                            // padded to 00000042. A converted value of 0 gives 1.
                            int no = Tools.Tamsayi(Tools.getstring(cmd.ExecuteScalar()).Replace(har.cha_trefno, "")) + 1;
                            string nostr = Tools.getstring(no);
                            while (nostr.Length < 8)
                            {
                                nostr = "0" + nostr;
                            }
                            har.cha_trefno = har.cha_trefno + nostr;
                        }

                        // Dots in the amount text are replaced with commas before conversion, so
                        // "150.75" is parsed as "150,75".
                        har.cha_meblag = Tools.getdeci(r.meblag.Replace('.', ','));
                        har.cha_aratoplam = Tools.getdeci(r.meblag.Replace('.', ','));
                        // A fresh RECid and Guid are drawn for each line, so each reused object
                        // inserts as a distinct row.
                        har.cha_RECid_RECno = o.GetRandomRECidRECno();
                        har.cha_Guid = Guid.NewGuid();

                        // When an insert fails, the whole transaction is rolled back and the
                        // insert's result is returned.
                        c = har.Insert(cmd, o);
                        if (c.Basarili == false)
                        {
                            tr.Rollback();

                            c.Basarili = false;
                            return c;
                        }

                        // Only type 1 lines get a payment-order row. Other non-zero types are
                        // posted as bank movements without one.
                        if (Tools.Tamsayi(r.tahsilattipi) == 1)
                        {
                            odemeemirleri.Temizle();
                            odemeemirleri.sck_fileid = 54;
                            odemeemirleri.sck_create_date = DateTime.Now;
                            odemeemirleri.sck_create_user = o.session.erp.erpuserno;
                            odemeemirleri.sck_lastup_date = DateTime.Now;
                            odemeemirleri.sck_lastup_user = o.session.erp.erpuserno;
                            odemeemirleri.sck_tip = 6;
                            // The payment order shares the bank reference just generated, linking
                            // it to the movement row.
                            odemeemirleri.sck_refno = har.cha_trefno;
                            odemeemirleri.sck_borclu = cari.cari_unvan1;
                            // The tax office name has that suffix removed and the tax number
                            // appended. The result is then cut to 40 characters.
                            string vd = cari.cari_vdaire_adi.Replace("VERGİ DAİRESİ MÜDÜRLÜĞÜ", string.Empty) + cari.cari_vdaire_no;
                            if (vd.Length > 40)
                            {
                                odemeemirleri.sck_vdaire_no = vd.Substring(0, 40);
                            }
                            else
                            {
                                odemeemirleri.sck_vdaire_no = vd;
                            }
                            odemeemirleri.sck_vade = har.cha_tarihi;
                            odemeemirleri.sck_tutar = har.cha_meblag;
                            odemeemirleri.sck_borclu_tel = cari.cari_CepTel;
                            odemeemirleri.sck_sahip_cari_kodu = har.cha_kod;
                            odemeemirleri.sck_nerede_cari_cins = 2;
                            // The bank code from the line is stored as the place where the order
                            // is held.
                            odemeemirleri.sck_nerede_cari_kodu = har.cha_kasa_hizkod;
                            odemeemirleri.sck_nerede_cari_grupno = 7;
                            odemeemirleri.sck_ilk_hareket_tarihi = har.cha_tarihi;
                            odemeemirleri.sck_ilk_evrak_seri = har.cha_evrakno_seri;
                            odemeemirleri.sck_ilk_evrak_sira_no = har.cha_evrakno_sira;
                            // Read before cha_satir_no is incremented, so the order points at the
                            // line number of the movement just inserted.
                            odemeemirleri.sck_ilk_evrak_satir_no = har.cha_satir_no;
                            odemeemirleri.sck_son_hareket_tarihi = har.cha_tarihi;
                            odemeemirleri.sck_doviz_kur = 1;
                            odemeemirleri.sck_sonpoz = 2;
                            odemeemirleri.sck_RECid_RECno = o.GetRandomRECidRECno();
                            odemeemirleri.sck_Guid = Guid.NewGuid();

                            c = odemeemirleri.Insert(cmd, o);
                            if (c.Basarili == false)
                            {
                                tr.Rollback();

                                c.Basarili = false;
                                return c;
                            }
                        }

                        // Each line gets the next line number; the starting value comes from
                        // Temizle.
                        har.cha_satir_no++;
                    }

                    // Reads the accounting switch for this menu and user; a value of 1 makes the
                    // receipt post its accounting entry inside the same transaction.
                    Params paramlar = new Params();

                    //Muhasebeleşme Parametresi
                    Params.Parametre muhasebelestirparam = paramlar.ParametreOku(o, menuno, o.session.userid, 0, enumarations.ParametreNo.TAHSILATMAKBUZUMUHASEBELES);

                    if (Tools.Tamsayi(muhasebelestirparam.sonuc) == 1)
                    {
                        ZallaNix.MIKRO.MUHASEBE_FISLERI_MDL m1 = new ZallaNix.MIKRO.MUHASEBE_FISLERI_MDL();
                        // Posting uses the receipt's series, sequence and the alternative-currency
                        // rate found earlier; a failure rolls back all inserted lines.
                        c = m1.TahsilatMakbuzunuMuhasebelestir(cmd, o, har.cha_evrakno_seri, har.cha_evrakno_sira, har.cha_altd_kur, 0);
                        if (c.Basarili == false)
                        {
                            tr.Rollback();
                            return c;
                        }
                    }

                    // Clears any description rows stored for this document (file 51, same series,
                    // sequence and type) before commit.
                    cmd.CommandText = "delete EVRAK_ACIKLAMALARI where egk_dosyano=51 and egk_evr_seri=@seri and egk_evr_sira=@sira and egk_evr_tip=@tip";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", har.cha_evrakno_seri);
                    cmd.Parameters.AddWithValue("@sira", har.cha_evrakno_sira);
                    cmd.Parameters.AddWithValue("@tip", har.cha_evrak_tip);

                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        tr.Rollback();

                        c.Basarili = false;
                        c.Sonuc = e.ToString();

                        return c;
                    }

                    // Commit happens only after every line, payment order, optional posting and
                    // the delete have succeeded.
                    tr.Commit();

                    c.Basarili = true;
                    c.Sonuc = "Kayıt tamamlandı";
                    // The saved series and sequence are returned so the caller can show or reopen
                    // the document.
                    c.evrakseri = har.cha_evrakno_seri;
                    c.evraksira = har.cha_evrakno_sira;
                    c.Basarili = true;
                }
            }
            catch (Exception e)
            {
                // Exceptions raised anywhere in the save come back as their full text with
                // Basarili false.
                c.Basarili = false;
                c.Sonuc = e.ToString();
            }

            return c;
        }

        /// <summary>
        /// Receipt header sent by the caller. KaydetLokal reads the series, sequence, dates,
        /// document number, account, address and the line list from it.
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

            public List<tahsilat> tahsilatlar { get; set; }
        }

        /// <summary>
        /// One payment line, with every value held as text. A tahsilattipi of 0 uses kasakodu; any
        /// other value uses bankakodu, and meblag may use a dot as decimal separator.
        /// </summary>
        public class tahsilat
        {
            public string tahsilattipi { get; set; }
            public string kasakodu { get; set; }
            public string bankakodu { get; set; }
            public string meblag { get; set; }
        }
    }
}
