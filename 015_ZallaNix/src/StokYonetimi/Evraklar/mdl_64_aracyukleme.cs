/*
 * Serves a vehicle-loading screen: it lists depots and loading or return documents, shows order
 * detail and print data, and saves loading and loading-return documents into the ERP database.
 * Each public operation is a pair. The plain method checks the session's localdencalis flag and
 * either calls its "Lokal" twin or posts the same arguments as strings to the matching
 * apireel/api_64 endpoint. The Lokal methods open their own connection, switch to the ERP database
 * and return a DefaultReturn whose Sonuc is JSON on success or an error text on failure. The two
 * save methods write a REEL_ARACYUKLEME header and its STOK_HAREKETLERI rows inside one SQL
 * transaction.
 */
using ZallaNix.Sistem.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Tables = DalleDex.StokYonetimi.Evraklar;

namespace ZallaNix.StokYonetimi.Evraklar
{
    /// <summary>
    /// Every method returns a DefaultReturn instead of throwing. Basarili tells success, and Sonuc
    /// carries either a JSON payload or a message for the user. Callers must check Basarili before
    /// reading Sonuc as JSON.
    /// </summary>
    public class mdl_64_aracyukleme : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Built once in the constructor with the same session objects; MenuParametreleri forwards
        /// to it.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// The base model keeps o and session; o supplies the connection string and ERP settings,
        /// session supplies apipath for the remote calls.
        /// </summary>
        public mdl_64_aracyukleme(Oturum o, SessionUser session) : base(o, session)
        {
            _mdlparametreler = new mdlparametreler(o, session);
        }

        /// <summary>
        /// Returns the depots for the current user. With localdencalis true the database is queried
        /// directly, otherwise the web API at session.apipath does the work and its DefaultReturn
        /// is passed back unchanged.
        /// </summary>
        public DefaultReturn DepoListesi()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {              
                dr = DepoListesiLokal();
            }
            else
            {
                List<string> bilgiler = new List<string>();
                // No arguments are needed, so an empty list is posted; the server side takes the
                // user from the session.
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_64/DepoListesi", bilgiler, session, this.GetType().Name);               
            }
            return dr;
        }

        /// <summary>
        /// Runs reelsp_64_depolar for the session user and returns its rows as JSON. Procedure
        /// failures reported by GetDataTable come back as errormessage; exceptions such as a failed
        /// connection are caught and returned as their full text.
        /// </summary>
        public DefaultReturn DepoListesiLokal()
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    // The connection string's own database is switched to the ERP database named
                    // in the session, so the procedure and table names below resolve there.
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    // A timeout of 0 lets the command wait without limit, so a slow procedure is
                    // never cut off by ADO.NET.
                    SqlCommand cmd = conn.CreateCommand(); cmd.CommandTimeout = 0;

                    //STORED PROCEDURE İLE OKUMA AKTİF
                    cmd.CommandText = $@"exec reelsp_64_depolar @userid";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);

                    CommonControls.DATATABLEDONUS sonuc = Tools.GetDataTable(cmd);

                    // GetDataTable reports failure through succeed instead of throwing, so the
                    // error text is copied out here and the method returns early. The using block
                    // still closes the connection.
                    if (sonuc.succeed == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = sonuc.errormessage;
                        return dr;
                    }

                    dr.Basarili = true;
                    // Success means the whole table is serialized; an empty result gives an empty
                    // JSON table, still with Basarili true.
                    dr.Sonuc = Tools.tojson(sonuc.dataTable);
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the stack trace, so the caller gets the full exception
                // text in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Lists loading documents for a date and depot, either locally or through the Listele
        /// endpoint.
        /// </summary>
        public DefaultReturn YuklemeListele(DateTime tarih, int depoNo)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {                
                dr = YuklemeListeleLokal(tarih, depoNo);
            }
            else
            {
                // The API receives positional strings, so this order of date then depot must match
                // what the endpoint reads.
                List<string> bilgiler = new List<string> { Tools.getstring(tarih), Tools.getstring(depoNo) };
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_64/Listele", bilgiler, session, this.GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Checks that the depot exists and then runs reelsp_64_yuklemelistele with user, date and
        /// depot. The date is passed as given, with any time part, and is not cut to the day as the
        /// save methods do.
        /// </summary>
        public DefaultReturn YuklemeListeleLokal(DateTime tarih, int depoNo)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand(); cmd.CommandTimeout = 0;
                    Tables.REEL_ARACYUKLEME ARAC_YUKLEME = new Tables.REEL_ARACYUKLEME(cmd);

                    //DEPO KONTROL
                    MIKRO.MDL.DEPOLAR_MDL mdlDepolar = new MIKRO.MDL.DEPOLAR_MDL();
                    // The DefaultReturn from the depot lookup is returned unchanged on failure, so
                    // the caller sees that lookup's own message. On success dr is reused and
                    // overwritten below.
                    dr = mdlDepolar.ReadData(o, depoNo);
                    if (dr.Basarili == false)
                    {
                        return dr;
                    }

                    //STORED PROCEDURE İLE OKUMA AKTİF
                    cmd.CommandText = $@"exec reelsp_64_yuklemelistele @userid,@tarih,@depoNo";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@tarih", tarih);
                    cmd.Parameters.AddWithValue("@depoNo", depoNo);

                    // Unlike the sibling methods this fills the table through a SqlDataAdapter, so
                    // a procedure error is thrown and ends up in the catch block as exception text
                    // rather than as an errormessage.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    DataTable dt_evrak = new DataTable();

                    da.Fill(dt_evrak);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt_evrak);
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
        /// Lists loading-return documents for a date and depot, either locally or through the
        /// YuklemeIadeListele endpoint.
        /// </summary>
        public DefaultReturn YuklemeIadeListele(DateTime tarih, int depono)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {                
                dr = YuklemeIadeListeleLokal(tarih, depono);
            }
            else
            {
                List<string> bilgiler = new List<string> { Tools.getstring(tarih), Tools.getstring(depono) };
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_64/YuklemeIadeListele", bilgiler, session, this.GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Same flow as YuklemeListeleLokal: a depot check first, then
        /// reelsp_64_yuklemeiadelistele, here read through GetDataTable so procedure errors come
        /// back as errormessage.
        /// </summary>
        public DefaultReturn YuklemeIadeListeleLokal(DateTime tarih, int depono)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand(); cmd.CommandTimeout = 0;
                    Tables.REEL_ARACYUKLEME ARAC_YUKLEME = new Tables.REEL_ARACYUKLEME(cmd);

                    //DEPO KONTROL
                    MIKRO.MDL.DEPOLAR_MDL mdlDepolar = new MIKRO.MDL.DEPOLAR_MDL();
                    // A depot that cannot be read stops the listing before the procedure runs.
                    dr = mdlDepolar.ReadData(o, depono);
                    if (dr.Basarili == false)
                    {
                        return dr;
                    }

                    //STORED PROCEDURE İLE OKUMA AKTİF
                    cmd.CommandText = $@"exec reelsp_64_yuklemeiadelistele @userid,@tarih,@depo";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@tarih", tarih);
                    // The procedure parameter is named @depo here, while the loading list uses
                    // @depoNo; each name must match its own procedure.
                    cmd.Parameters.AddWithValue("@depo", depono);

                    CommonControls.DATATABLEDONUS sonuc = Tools.GetDataTable(cmd);

                    if (sonuc.succeed == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = sonuc.errormessage;
                        return dr;
                    }

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(sonuc.dataTable);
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
        /// Saves a loading document. In remote mode the whole Evrak, rows included, is sent as one
        /// JSON string.
        /// </summary>
        public DefaultReturn YuklemeKaydet(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {                
                dr = YuklemeKaydetLokal(evrak);
            }
            else
            {
                List<string> bilgiler = new List<string> { Tools.tojson(evrak) };
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_64/YuklemeKaydet", bilgiler, session, this.GetType().Name);
            }
           
            return dr;
        }
        /// <summary>
        /// Creates or revises the loading document for one depot and day, then writes its rows as
        /// stock movements. All header and row writes share one transaction and are committed only
        /// after every row succeeds. The result is an EVRAK_KAYIT whose message names the document
        /// number and says whether it was a new save or an update.
        /// </summary>
        public DefaultReturn YuklemeKaydetLokal(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand(); cmd.CommandTimeout = 0;
                    Tables.REEL_ARACYUKLEME ARAC_YUKLEME = new Tables.REEL_ARACYUKLEME(cmd);
                    // One instance of each ERP table object is created and reused for every read
                    // and write below, so each step overwrites the fields the step before it left
                    // behind.
                    WelmeVia.MIKRO.Ortak.DEPOLAR DEPOLAR = new WelmeVia.MIKRO.Ortak.DEPOLAR();
                    WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI STOK_HAREKETLERI = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.STOKLAR STOKLAR = new WelmeVia.MIKRO.Ortak.STOKLAR();

                    // Only rows with a positive quantity count. If none remain, the method returns
                    // before any database read or write.
                    List<Satir> liste = evrak.ds.FindAll(x => Tools.getdeci(x.Miktar) > 0);

                    if (liste.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                        return dr;
                    }

                    //DEPO KONTROL
                    cmd.CommandText = "select * from DEPOLAR with(nolock) where dep_no=@depono";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depono", Tools.Tamsayi(evrak.depono));

                    // The depot check runs before the transaction is opened, on the query text set
                    // just above. A depot number missing from DEPOLAR rejects the whole save.
                    if (DEPOLAR.ReadData(cmd, o.session.erp.erpversiyon).Basarili == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return dr;
                    }

                    //EVRAK KONTROL
                    cmd.CommandText = $@"select * from REEL_ARACYUKLEME with(nolock) where ar_tarih=@tarih and ar_yuklemeiade=0 and ar_depono=@depono";

                    // A loading document is keyed by day and depot with ar_yuklemeiade = 0. Return
                    // documents share the table but never match this lookup.
                    cmd.Parameters.Clear();
                    // The time part is dropped, so any time on the same day finds the same header,
                    // and a new header is stored with the bare date.
                    cmd.Parameters.AddWithValue("@tarih", Tools.getdate(evrak.tarih).Date);
                    cmd.Parameters.AddWithValue("@depono", Tools.Tamsayi(evrak.depono));

                    // After BeginTransaction every command on this connection must carry the
                    // transaction, so it is set on the shared cmd before the header lookup runs.
                    SqlTransaction tr = conn.BeginTransaction();
                    cmd.Transaction = tr;

                    // True means the day's document already exists and is being revised; false
                    // means a new header and number are created below.
                    bool guncellemeVar = true;

                    // "REEL" is the series for new loading documents. sira keeps 1 only until it
                    // is replaced by the stored number or a newly issued one.
                    string seri = "REEL";
                    int sira = 1;

                    // ReadData fills ARAC_YUKLEME from the lookup query, so a true result leaves
                    // the existing header's values in the object for the update.
                    if (ARAC_YUKLEME.ReadData(cmd))
                    {
                        guncellemeVar = true;

                        // A locked document cannot be edited; the user gets this message and
                        // nothing is written.
                        if (Tools.getbool(ARAC_YUKLEME.ar_killitli))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Kilitli Evrak Üzerinde Düzenleme Yapamazsınız! Evrakın Kilidini Açınız!";
                            return dr;
                        }

                        ARAC_YUKLEME.ar_lastupdate = DateTime.Now;
                        ARAC_YUKLEME.ar_lastupuser = o.session.userid;
                        // Each save of an existing document raises the revision by one. A new
                        // header starts at 1.
                        ARAC_YUKLEME.ar_revizesayisi = ARAC_YUKLEME.ar_revizesayisi + 1;
                        dr = ARAC_YUKLEME.Update(cmd);

                        if (dr.Basarili == false)
                        {
                            tr.Rollback();
                            return dr;
                        }

                        // Rows added during a revision must carry the same document number as the
                        // existing header, so series and sequence are taken from it.
                        seri = ARAC_YUKLEME.ar_evrakseri;
                        sira = ARAC_YUKLEME.ar_evraksira;
                    }
                    else
                    {
                        guncellemeVar = false;

                        ZallaNix.Sistem.Ortak.mdlevraksiranumarasi mdlevraksiranumarasi = new Sistem.Ortak.mdlevraksiranumarasi(o, session);
                        // A fresh sequence number for series "REEL" is asked for; any failure
                        // rolls back the transaction before anything is inserted.
                        dr = mdlevraksiranumarasi.DepolarArasiSevkEvrakSiraNo(seri);

                        if (dr.Basarili == false)
                        {
                            tr.Rollback();
                            return dr;
                        }

                        // Sonuc holds the issued sequence number as text and is turned into an
                        // integer here.
                        sira = Tools.Tamsayi(dr.Sonuc);

                        ARAC_YUKLEME.ar_guid = Guid.NewGuid();
                        ARAC_YUKLEME.ar_createdate = DateTime.Now;
                        ARAC_YUKLEME.ar_createuser = o.session.userid;
                        ARAC_YUKLEME.ar_lastupdate = DateTime.Now;
                        ARAC_YUKLEME.ar_lastupuser = o.session.userid;
                        ARAC_YUKLEME.ar_tarih = Tools.getdate(evrak.tarih).Date;
                        ARAC_YUKLEME.ar_depono = Tools.Tamsayi(evrak.depono);
                        ARAC_YUKLEME.ar_evrakseri = seri;
                        ARAC_YUKLEME.ar_evraksira = sira;
                        ARAC_YUKLEME.ar_yuklemeiade = false;
                        // A new header starts at revision 1 and unlocked, as a loading (not
                        // return) document.
                        ARAC_YUKLEME.ar_revizesayisi = 1;
                        ARAC_YUKLEME.ar_killitli = false;

                        dr = ARAC_YUKLEME.Insert(cmd);

                        if (dr.Basarili == false)
                        {
                            tr.Rollback();
                            return dr;
                        }
                    }

                    if (guncellemeVar)
                    {
                        // Rows with a KayitId refer to stock movements saved earlier. Only their
                        // stock code and quantity are rewritten, and rows whose quantity is 0 or
                        // less are skipped, so such a movement keeps its old quantity.
                        List<Satir> satirlar_guncellenecek = evrak.ds.FindAll(x => Tools.getguid(x.KayitId) != Guid.Empty && Tools.getdeci(x.Miktar) > 0);

                        foreach (Satir item in satirlar_guncellenecek)
                        {
                            // The movement is looked up by its Guid; success means it exists and
                            // its fields are now loaded for the update.
                            bool stokhareketivarmi = STOK_HAREKETLERI.ReadData(cmd, o.session.erp.erpversiyon, Tools.getguid(item.KayitId)).Basarili;

                            if (stokhareketivarmi)
                            {
                                STOK_HAREKETLERI.sth_lastup_date = DateTime.Now;
                                STOK_HAREKETLERI.sth_lastup_user = o.session.erp.erpuserno;
                                // Stock code and quantity are overwritten together with the
                                // last-update stamp. Date, depots and document number keep the
                                // stored values.
                                STOK_HAREKETLERI.sth_stok_kod = Tools.getstring(item.StokKodu);
                                STOK_HAREKETLERI.sth_miktar = Tools.getdeci(item.Miktar);

                                dr = STOK_HAREKETLERI.Update(cmd, o);
                                if (dr.Basarili == false)
                                {
                                    tr.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Stok Hareketi Güncellenemedi!";
                                    return dr;
                                }
                            }
                            else
                            {
                                // A KayitId that matches no movement aborts the whole save,
                                // including the header update made above.
                                tr.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "Stok Hareketi Okunamadı!";
                                return dr;
                            }
                        }
                        // New rows continue after the highest row number already stored for this
                        // document. Example: existing rows numbered 0, 1 and 2 give max 2 + 1 = 3,
                        // so two new rows get 3 and 4. The sth_evraktip = 2 filter matches the
                        // value written to the rows below.
                        cmd.CommandText = @"select max(sth_satirno) + 1 from STOK_HAREKETLERI where sth_evrakno_seri=@seri and sth_evrakno_sira=@sira and sth_evraktip=2";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", seri);
                        cmd.Parameters.AddWithValue("@sira", sira);
                        int satirno = 0;
                        satirno = Tools.Tamsayi(cmd.ExecuteScalar());

                        // Rows without a KayitId are new; they are inserted as fresh stock
                        // movements after the revised ones.
                        List<Satir> satirlar_eklenecek = evrak.ds.FindAll(x => Tools.getguid(x.KayitId) == Guid.Empty && Tools.getdeci(x.Miktar) > 0);
                        foreach (Satir s in satirlar_eklenecek)
                        {
                            // Temizle is called on the shared instance before each new row's
                            // fields are filled.
                            STOK_HAREKETLERI.Temizle();

                            // These fixed codes are written for every row the save methods insert,
                            // both for loading and for return documents.
                            STOK_HAREKETLERI.sth_fileid = 16;
                            STOK_HAREKETLERI.sth_create_date = DateTime.Now;
                            STOK_HAREKETLERI.sth_create_user = o.session.erp.erpuserno;
                            STOK_HAREKETLERI.sth_lastup_date = DateTime.Now;
                            STOK_HAREKETLERI.sth_lastup_user = o.session.erp.erpuserno;
                            STOK_HAREKETLERI.sth_special1 = "REEL";
                            STOK_HAREKETLERI.sth_special2 = "";
                            STOK_HAREKETLERI.sth_special3 = "";
                            STOK_HAREKETLERI.sth_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                            STOK_HAREKETLERI.sth_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                            STOK_HAREKETLERI.sth_tarih = Tools.getdate(evrak.tarih).Date;
                            STOK_HAREKETLERI.sth_tip = 2;
                            STOK_HAREKETLERI.sth_cins = 6;
                            STOK_HAREKETLERI.sth_normal_iade = 0;
                            STOK_HAREKETLERI.sth_evraktip = 2;
                            STOK_HAREKETLERI.sth_evrakno_seri = seri;
                            STOK_HAREKETLERI.sth_evrakno_sira = sira;
                            // satirno is increased after each successful insert, so the rows of
                            // one document get consecutive numbers.
                            STOK_HAREKETLERI.sth_satirno = satirno;
                            // The document's aciklama is stored as the receipt number of each
                            // movement.
                            STOK_HAREKETLERI.sth_belge_no = evrak.aciklama;
                            STOK_HAREKETLERI.sth_belge_tarih = Tools.getdate(evrak.tarih).Date;
                            STOK_HAREKETLERI.sth_stok_kod = Tools.getstring(s.StokKodu);
                            STOK_HAREKETLERI.sth_isk_mas1 = 0;
                            STOK_HAREKETLERI.sth_isk_mas2 = 1;
                            STOK_HAREKETLERI.sth_isk_mas3 = 1;
                            STOK_HAREKETLERI.sth_isk_mas4 = 1;
                            STOK_HAREKETLERI.sth_isk_mas5 = 1;
                            STOK_HAREKETLERI.sth_isk_mas6 = 1;
                            STOK_HAREKETLERI.sth_isk_mas7 = 1;
                            STOK_HAREKETLERI.sth_isk_mas8 = 1;
                            STOK_HAREKETLERI.sth_isk_mas9 = 1;
                            STOK_HAREKETLERI.sth_isk_mas10 = 1;
                            STOK_HAREKETLERI.sth_cari_cinsi = 0;
                            STOK_HAREKETLERI.sth_cari_kodu = "";
                            STOK_HAREKETLERI.sth_har_doviz_cinsi = 0;
                            STOK_HAREKETLERI.sth_har_doviz_kuru = 1;
                            // The rate is looked up per row with the session's alternatifdoviz and
                            // kurhesapsekli on the movement date; every row of a save has the same
                            // date.
                            STOK_HAREKETLERI.sth_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, STOK_HAREKETLERI.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            STOK_HAREKETLERI.sth_stok_doviz_cinsi = 0;
                            STOK_HAREKETLERI.sth_stok_doviz_kuru = 1;
                            STOK_HAREKETLERI.sth_miktar = Tools.getdeci(s.Miktar);
                            // Both quantity fields get the row quantity.
                            STOK_HAREKETLERI.sth_miktar2 = Tools.getdeci(s.Miktar);

                            //ilk olarak stoktan veriler okunmalı
                            dr = STOKLAR.ReadData(cmd, Tools.getstring(s.StokKodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.BarkodDahilDegil);

                            if (dr.Basarili == false)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Stok Bulunamadı!";
                                tr.Rollback();
                                return dr;
                            }

                            // STOKLAR was filled by the read just above, so the tax pointer comes
                            // from the stock card of this row's code. An unknown code rolls back
                            // the whole document.
                            STOK_HAREKETLERI.sth_vergi_pntr = STOKLAR.sto_toptan_vergi;
                            // For a loading, goods enter the document's depot and leave the row's
                            // CikisDepoNo. The return save swaps these two.
                            STOK_HAREKETLERI.sth_giris_depo_no = Tools.Tamsayi(evrak.depono);
                            STOK_HAREKETLERI.sth_cikis_depo_no = Tools.Tamsayi(s.CikisDepoNo);
                            STOK_HAREKETLERI.sth_malkbl_sevk_tarihi = Tools.getdate(evrak.tarih).Date;

                            // "YUKLEME" in the project code marks movements written by the loading
                            // save; returns use "YUKLEMEIADE".
                            STOK_HAREKETLERI.sth_proje_kodu = "YUKLEME";
                            // Each inserted movement gets a new Guid; a later revision sends it
                            // back as the row's KayitId.
                            STOK_HAREKETLERI.sth_Guid = Guid.NewGuid();

                            dr = STOK_HAREKETLERI.Insert(cmd, o);

                            if (dr.Basarili == false)
                            {
                                tr.Rollback();
                                return dr;
                            }

                            satirno++;
                        }
                    }
                    else
                    {
                        // A new document numbers its rows from 0. Example: three new rows become
                        // 0, 1 and 2.
                        int satirno = 0;
                        // For a new document only rows without a KayitId are written; a row that
                        // carries a KayitId is ignored here.
                        List<Satir> satirlar_eklenecek = evrak.ds.FindAll(x => Tools.getguid(x.KayitId) == Guid.Empty && Tools.getdeci(x.Miktar) > 0);
                        foreach (Satir s in satirlar_eklenecek)
                        {
                            STOK_HAREKETLERI.Temizle();

                            STOK_HAREKETLERI.sth_fileid = 16;
                            STOK_HAREKETLERI.sth_create_date = DateTime.Now;
                            STOK_HAREKETLERI.sth_create_user = o.session.erp.erpuserno;
                            STOK_HAREKETLERI.sth_lastup_date = DateTime.Now;
                            STOK_HAREKETLERI.sth_lastup_user = o.session.erp.erpuserno;
                            STOK_HAREKETLERI.sth_special1 = "REEL";
                            STOK_HAREKETLERI.sth_special2 = "";
                            STOK_HAREKETLERI.sth_special3 = "";
                            STOK_HAREKETLERI.sth_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                            STOK_HAREKETLERI.sth_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                            STOK_HAREKETLERI.sth_tarih = Tools.getdate(evrak.tarih).Date;
                            STOK_HAREKETLERI.sth_tip = 2;
                            STOK_HAREKETLERI.sth_cins = 6;
                            STOK_HAREKETLERI.sth_normal_iade = 0;
                            STOK_HAREKETLERI.sth_evraktip = 2;
                            STOK_HAREKETLERI.sth_evrakno_seri = seri;
                            STOK_HAREKETLERI.sth_evrakno_sira = sira;
                            STOK_HAREKETLERI.sth_satirno = satirno;
                            STOK_HAREKETLERI.sth_belge_no = evrak.aciklama;
                            STOK_HAREKETLERI.sth_belge_tarih = Tools.getdate(evrak.tarih).Date;
                            STOK_HAREKETLERI.sth_stok_kod = Tools.getstring(s.StokKodu);
                            STOK_HAREKETLERI.sth_isk_mas1 = 0;
                            STOK_HAREKETLERI.sth_isk_mas2 = 1;
                            STOK_HAREKETLERI.sth_isk_mas3 = 1;
                            STOK_HAREKETLERI.sth_isk_mas4 = 1;
                            STOK_HAREKETLERI.sth_isk_mas5 = 1;
                            STOK_HAREKETLERI.sth_isk_mas6 = 1;
                            STOK_HAREKETLERI.sth_isk_mas7 = 1;
                            STOK_HAREKETLERI.sth_isk_mas8 = 1;
                            STOK_HAREKETLERI.sth_isk_mas9 = 1;
                            STOK_HAREKETLERI.sth_isk_mas10 = 1;
                            STOK_HAREKETLERI.sth_cari_cinsi = 0;
                            STOK_HAREKETLERI.sth_cari_kodu = "";
                            STOK_HAREKETLERI.sth_har_doviz_cinsi = 0;
                            STOK_HAREKETLERI.sth_har_doviz_kuru = 1;
                            STOK_HAREKETLERI.sth_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, STOK_HAREKETLERI.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            STOK_HAREKETLERI.sth_stok_doviz_cinsi = 0;
                            STOK_HAREKETLERI.sth_stok_doviz_kuru = 1;
                            STOK_HAREKETLERI.sth_miktar = Tools.getdeci(s.Miktar);
                            STOK_HAREKETLERI.sth_miktar2 = Tools.getdeci(s.Miktar);

                            //ilk olarak stoktan veriler okunmalı
                            dr = STOKLAR.ReadData(cmd, Tools.getstring(s.StokKodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.BarkodDahilDegil);

                            if (dr.Basarili == false)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Stok Bulunamadı!";
                                tr.Rollback();
                                return dr;
                            }

                            STOK_HAREKETLERI.sth_vergi_pntr = STOKLAR.sto_toptan_vergi;
                            STOK_HAREKETLERI.sth_giris_depo_no = Tools.Tamsayi(evrak.depono);
                            STOK_HAREKETLERI.sth_cikis_depo_no = Tools.Tamsayi(s.CikisDepoNo);
                            STOK_HAREKETLERI.sth_malkbl_sevk_tarihi = Tools.getdate(evrak.tarih).Date;

                            STOK_HAREKETLERI.sth_proje_kodu = "YUKLEME";
                            STOK_HAREKETLERI.sth_Guid = Guid.NewGuid();

                            dr = STOK_HAREKETLERI.Insert(cmd, o);

                            if (dr.Basarili == false)
                            {
                                tr.Rollback();
                                return dr;
                            }

                            satirno++;
                        }
                    }

                    // Header and all rows become visible only at this point; every failure path
                    // above rolls back before returning.
                    tr.Commit();

                    var record = new ReelClassLibrary.MIKRO.ORTAK.EVRAK_KAYIT();

                    // The message tells an update apart from a first save; both use the same
                    // series and sequence formatted by EvrNoForm.
                    if (guncellemeVar)
                    {
                        record.KayitAciklama = $@"Evrak No: {Tools.EvrNoForm(seri, sira)} Güncelleme İşlemi Tamamlandı!";
                    }
                    else
                    {
                        record.KayitAciklama = $@"Evrak No: {Tools.EvrNoForm(seri, sira)} Kayıt Tamamlandı!";
                    }

                    dr.Basarili = true;
                    // On success Sonuc is the serialized EVRAK_KAYIT rather than a table.
                    dr.Sonuc = Tools.tojson(record);
                }
            }
            catch (Exception ex)
            {
                // A thrown exception anywhere, including after the transaction began, is reported
                // as its full text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Saves a loading-return document, either locally or by posting the Evrak as JSON to
        /// YuklemeKaydetIade.
        /// </summary>
        public DefaultReturn YuklemeKaydetIade(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {                
                dr = YuklemeKaydetIadeLokal(evrak);
            }
            else
            {
                List<string> bilgiler = new List<string> { Tools.tojson(evrak) };
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_64/YuklemeKaydetIade", bilgiler, session, this.GetType().Name);
            }

            return dr;
        }
        /// <summary>
        /// Writes a new return document with its own series and sequence number, then inserts one
        /// stock movement per new row, with the depot direction opposite to a loading. Unlike the
        /// loading save it never looks for an existing document, so each call creates another
        /// header.
        /// </summary>
        public DefaultReturn YuklemeKaydetIadeLokal(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand(); cmd.CommandTimeout = 0;
                    Tables.REEL_ARACYUKLEME ARAC_YUKLEME = new Tables.REEL_ARACYUKLEME(cmd);
                    WelmeVia.MIKRO.Ortak.DEPOLAR DEPOLAR = new WelmeVia.MIKRO.Ortak.DEPOLAR();
                    WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI STOK_HAREKETLERI = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.STOKLAR STOKLAR = new WelmeVia.MIKRO.Ortak.STOKLAR();

                    // Compares the decimal Miktar directly; the effect is the same as the getdeci
                    // filter in the loading save.
                    List<Satir> liste = evrak.ds.FindAll(x => x.Miktar > 0);

                    if (liste.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                        return dr;
                    }

                    // Return documents use series "IADE" and draw their sequence numbers
                    // separately from "REEL".
                    string seri = "IADE";
                    int sira = 1;

                    ZallaNix.Sistem.Ortak.mdlevraksiranumarasi mdlevraksiranumarasi = new Sistem.Ortak.mdlevraksiranumarasi(o, session);
                    // The number is issued before the transaction starts, so a failure here
                    // returns without anything to roll back.
                    dr = mdlevraksiranumarasi.DepolarArasiSevkEvrakSiraNo(seri);

                    if (dr.Basarili == false)
                    {
                        return dr;
                    }

                    sira = Tools.Tamsayi(dr.Sonuc);

                    SqlTransaction tr = conn.BeginTransaction();
                    cmd.Transaction = tr;

                    // A new header is always inserted; ar_yuklemeiade = true keeps it out of the
                    // loading lookup in YuklemeKaydetLokal.
                    ARAC_YUKLEME.ar_guid = Guid.NewGuid();
                    ARAC_YUKLEME.ar_createdate = DateTime.Now;
                    ARAC_YUKLEME.ar_createuser = o.session.userid;
                    ARAC_YUKLEME.ar_lastupdate = DateTime.Now;
                    ARAC_YUKLEME.ar_lastupuser = o.session.userid;
                    ARAC_YUKLEME.ar_tarih = Tools.getdate(evrak.tarih).Date;
                    ARAC_YUKLEME.ar_depono = Tools.Tamsayi(evrak.depono);
                    ARAC_YUKLEME.ar_evrakseri = seri;
                    ARAC_YUKLEME.ar_evraksira = sira;
                    ARAC_YUKLEME.ar_yuklemeiade = true;
                    ARAC_YUKLEME.ar_revizesayisi = 1;
                    ARAC_YUKLEME.ar_killitli = false;

                    dr = ARAC_YUKLEME.Insert(cmd);

                    if (dr.Basarili == false)
                    {
                        tr.Rollback();
                        return dr;
                    }

                    int satirNo = 0;
                    // Only rows without a KayitId and with a positive quantity are written; every
                    // call numbers them from 0.
                    List<Satir> satirlar_eklenecek = evrak.ds.FindAll(x => Tools.getguid(x.KayitId) == Guid.Empty && x.Miktar > 0);
                    foreach (Satir s in satirlar_eklenecek)
                    {
                        STOK_HAREKETLERI.Temizle();

                        STOK_HAREKETLERI.sth_fileid = 16;
                        STOK_HAREKETLERI.sth_create_date = DateTime.Now;
                        STOK_HAREKETLERI.sth_create_user = o.session.erp.erpuserno;
                        STOK_HAREKETLERI.sth_lastup_date = DateTime.Now;
                        STOK_HAREKETLERI.sth_lastup_user = o.session.erp.erpuserno;
                        STOK_HAREKETLERI.sth_special1 = "REEL";
                        STOK_HAREKETLERI.sth_special2 = "";
                        STOK_HAREKETLERI.sth_special3 = "";
                        STOK_HAREKETLERI.sth_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                        STOK_HAREKETLERI.sth_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                        STOK_HAREKETLERI.sth_tarih = Tools.getdate(evrak.tarih).Date;
                        STOK_HAREKETLERI.sth_tip = 2;
                        STOK_HAREKETLERI.sth_cins = 6;
                        STOK_HAREKETLERI.sth_normal_iade = 0;
                        STOK_HAREKETLERI.sth_evraktip = 2;
                        STOK_HAREKETLERI.sth_evrakno_seri = seri;
                        STOK_HAREKETLERI.sth_evrakno_sira = sira;
                        STOK_HAREKETLERI.sth_satirno = satirNo;
                        STOK_HAREKETLERI.sth_belge_no = evrak.aciklama;
                        STOK_HAREKETLERI.sth_belge_tarih = Tools.getdate(evrak.tarih).Date;
                        STOK_HAREKETLERI.sth_stok_kod = Tools.getstring(s.StokKodu);
                        STOK_HAREKETLERI.sth_isk_mas1 = 0;
                        STOK_HAREKETLERI.sth_isk_mas2 = 1;
                        STOK_HAREKETLERI.sth_isk_mas3 = 1;
                        STOK_HAREKETLERI.sth_isk_mas4 = 1;
                        STOK_HAREKETLERI.sth_isk_mas5 = 1;
                        STOK_HAREKETLERI.sth_isk_mas6 = 1;
                        STOK_HAREKETLERI.sth_isk_mas7 = 1;
                        STOK_HAREKETLERI.sth_isk_mas8 = 1;
                        STOK_HAREKETLERI.sth_isk_mas9 = 1;
                        STOK_HAREKETLERI.sth_isk_mas10 = 1;
                        STOK_HAREKETLERI.sth_cari_cinsi = 0;
                        STOK_HAREKETLERI.sth_cari_kodu = "";
                        STOK_HAREKETLERI.sth_har_doviz_cinsi = 0;
                        STOK_HAREKETLERI.sth_har_doviz_kuru = 1;
                        STOK_HAREKETLERI.sth_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, STOK_HAREKETLERI.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        STOK_HAREKETLERI.sth_stok_doviz_cinsi = 0;
                        STOK_HAREKETLERI.sth_stok_doviz_kuru = 1;
                        STOK_HAREKETLERI.sth_miktar = Tools.getdeci(s.Miktar);
                        STOK_HAREKETLERI.sth_miktar2 = Tools.getdeci(s.Miktar);

                        //ilk olarak stoktan veriler okunmalı
                        dr = STOKLAR.ReadData(cmd, Tools.getstring(s.StokKodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.BarkodDahilDegil);

                        if (dr.Basarili == false)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Stok Bulunamadı!";
                            tr.Rollback();
                            return dr;
                        }

                        STOK_HAREKETLERI.sth_vergi_pntr = STOKLAR.sto_toptan_vergi;
                        // Direction is reversed against the loading: goods leave the document's
                        // depot and go back to the row's CikisDepoNo.
                        STOK_HAREKETLERI.sth_giris_depo_no = Tools.Tamsayi(s.CikisDepoNo);
                        STOK_HAREKETLERI.sth_cikis_depo_no = Tools.Tamsayi(evrak.depono);
                        STOK_HAREKETLERI.sth_malkbl_sevk_tarihi = Tools.getdate(evrak.tarih).Date;

                        STOK_HAREKETLERI.sth_proje_kodu = "YUKLEMEIADE";
                        STOK_HAREKETLERI.sth_Guid = Guid.NewGuid();

                        dr = STOK_HAREKETLERI.Insert(cmd, o);

                        if (dr.Basarili == false)
                        {
                            tr.Rollback();
                            return dr;
                        }

                        satirNo++;
                    }

                    // All rows were inserted without error, so header and rows are committed
                    // together.
                    tr.Commit();

                    var record = new ReelClassLibrary.MIKRO.ORTAK.EVRAK_KAYIT();
                    record.KayitAciklama = $@"Evrak No: {Tools.EvrNoForm(seri, sira)} Kayıt Tamamlandı!";

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(record);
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
        /// Returns order detail for one stock code on a date and depot, locally or through the
        /// SiparisDetay endpoint; the three arguments are posted in this order.
        /// </summary>
        public DefaultReturn SiparisDetay(DateTime tarih, int depono, string stokkodu)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {                
                dr = SiparisDetayLokal(tarih, depono, stokkodu);
            }
            else
            {
                List<string> bilgiler = new List<string> { Tools.getstring(tarih), Tools.getstring(depono), Tools.getstring(stokkodu) };
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_64/SiparisDetay", bilgiler, session, this.GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// After the depot check, reelsp_64_siparisdetay is run with the user, date, depot and
        /// stock code, and its table is returned as JSON.
        /// </summary>
        public DefaultReturn SiparisDetayLokal(DateTime tarih, int depono, string stokkodu)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand(); cmd.CommandTimeout = 0;
                    Tables.REEL_ARACYUKLEME ARAC_YUKLEME = new Tables.REEL_ARACYUKLEME(cmd);

                    //DEPO KONTROL
                    MIKRO.MDL.DEPOLAR_MDL mdlDepolar = new MIKRO.MDL.DEPOLAR_MDL();
                    // An unknown depot ends the call with the lookup's own DefaultReturn.
                    dr = mdlDepolar.ReadData(o, depono);
                    if (dr.Basarili == false)
                    {
                        return dr;
                    }

                    //STORED PROCEDURE İLE OKUMA AKTİF
                    cmd.CommandText = $@"exec reelsp_64_siparisdetay @userid,@tarih,@depo,@stokkodu";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@tarih", tarih);
                    cmd.Parameters.AddWithValue("@depo", depono);
                    cmd.Parameters.AddWithValue("@stokkodu", stokkodu);

                    CommonControls.DATATABLEDONUS sonuc = Tools.GetDataTable(cmd);

                    if (sonuc.succeed == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = sonuc.errormessage;
                        return dr;
                    }

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(sonuc.dataTable);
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
        /// Returns print data for one day and depot, locally or through the Yazdir endpoint.
        /// </summary>
        public DefaultReturn Yazdir(DateTime tarih, int depono)
        {
            DefaultReturn dr = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {                
                dr = YazdirLokal(tarih, depono);
            }
            else
            {
                List<string> bilgiler = new List<string> { Tools.getstring(tarih), Tools.getstring(depono) };
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_64/Yazdir", bilgiler, session, this.GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Same depot check as the listings, then reelsp_64_yazdir is read as a DataSet.
        /// </summary>
        public DefaultReturn YazdirLokal(DateTime tarih, int depono)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open(); conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand(); cmd.CommandTimeout = 0;
                    Tables.REEL_ARACYUKLEME ARAC_YUKLEME = new Tables.REEL_ARACYUKLEME(cmd);

                    //DEPO KONTROL
                    MIKRO.MDL.DEPOLAR_MDL mdlDepolar = new MIKRO.MDL.DEPOLAR_MDL();
                    dr = mdlDepolar.ReadData(o, depono);
                    if (dr.Basarili == false)
                    {
                        return dr;
                    }

                    //STORED PROCEDURE İLE OKUMA AKTİF
                    cmd.CommandText = $@"exec reelsp_64_yazdir @userid,@tarih,@depo";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@tarih", tarih);
                    cmd.Parameters.AddWithValue("@depo", depono);

                    // GetDataSet keeps every result set the procedure returns, and the whole set
                    // is serialized into Sonuc.
                    CommonControls.DATASETDONUS sonuc = Tools.GetDataSet(cmd);

                    if (sonuc.succeed == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = sonuc.errormessage;
                        return dr;
                    }

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(sonuc.dataSet);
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
        /// No local or remote switch happens here; the choice, if any, is left to mdlparametreler.
        /// </summary>
        public DefaultReturn MenuParametreleri(int menuNo)
        {
            return _mdlparametreler.MenuParametreleri(menuNo);
        }

        /// <summary>
        /// The document passed to both save methods and sent as JSON in remote mode. Only the day
        /// part of tarih is used when saving.
        /// </summary>
        public class Evrak
        {
            public DateTime tarih { get; set; }
            public int depono { get; set; }
            public string aciklama { get; set; }
            /// <summary>
            /// The document's rows; each save filters this list by KayitId and quantity rather than
            /// writing it whole.
            /// </summary>
            public List<mdl_64_aracyukleme.Satir> ds { get; set; }
        }

        /// <summary>
        /// One grid row of a document. KayitId is Guid.Empty for a new row and holds the stock
        /// movement's Guid for a row saved earlier.
        /// </summary>
        public class Satir
        {
            /// <summary>
            /// Order = -1 and Editable(false) apply to this id; the grid carries it only so a
            /// revision can find the stored movement.
            /// </summary>
            [Display(Order = -1)]
            [Editable(false)]
            [DisplayName("Kayıt Id")]
            public Guid KayitId { get; set; }

            [Editable(false)]
            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }

            [Editable(false)]
            [DisplayName("Stok İsmi")]
            public string StokAdi { get; set; }

            /// <summary>
            /// Used as the exit depot of a loading row and as the entry depot of a return row.
            /// </summary>
            [Display(Order = -1)]
            [Editable(false)]
            [DisplayName("Valtavo Depo")]
            public int CikisDepoNo { get; set; }

            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            [DisplayName("Depodaki Miktar")]
            public decimal DepodakiMiktar { get; set; }

            /// <summary>
            /// The only property without Editable(false), so it is the value the user enters. N2
            /// shows it with two decimals, and only values above 0 are saved.
            /// </summary>
            [DisplayFormat(DataFormatString = "N2")]
            [DisplayName("Miktar")]
            public decimal Miktar { get; set; }
        }
    }
}
