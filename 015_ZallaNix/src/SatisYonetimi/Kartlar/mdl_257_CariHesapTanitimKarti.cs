/*
 * Saves, deletes, checks and bulk-inserts current-account (cari) records in the ERP database,
 * together with each account's address number 1 and its contact person. Kaydet and CariListele
 * pick a path from the session's localdencalis flag: locally they call KaydetLokal or
 * CariListeleLokal, otherwise they post the same data as JSON to a web API under the session's
 * apipath and return its DefaultReturn. The local methods open their own SqlConnection, switch to
 * the ERP database named in the session and reuse one SqlCommand for every statement. KaydetLokal
 * and CariKaydet run their account, address and contact writes inside one transaction and roll it
 * back when a later write fails. Each method reports through DefaultReturn, with Basarili for
 * success and Sonuc for a message, an exception text or a JSON payload.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ReelClassLibrary.MIKRO.Tables;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using TeldaRia.ytools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DataRow = System.Data.DataRow;
using zallanix = ZallaNix.OrtakTanimlar.StaticClasses;

namespace ZallaNix.SatisYonetimi.Kartlar
{
    /// <summary>
    /// Model behind the account card screen; the o and session members used by methods without an
    /// Oturum parameter are not declared here, so they come from BaseModel.
    /// </summary>
    public class mdl_257_CariHesapTanitimKarti : BaseModel
    {
        public mdl_257_CariHesapTanitimKarti(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Routes one save: with localdencalis true the three records go to KaydetLokal; otherwise
        /// they are serialized to JSON in the order account, address, contact and sent to the
        /// CariKaydet257 endpoint, whose result is returned unchanged. The passed o is used here,
        /// not the inherited one.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR carikayit, ReelClassLibrary.MIKRO.Tables.CARI_HESAP_ADRESLERI adreskayit, ReelClassLibrary.MIKRO.Tables.CARI_HESAP_YETKILILERI yetkilikayit) 
        {
            
            var result = new DefaultReturn();

            if (o.session.localdencalis.getbool()) 
            {
                result = KaydetLokal(o, carikayit,adreskayit,yetkilikayit);
            }
            else 
            {
                // The list order is the argument order the endpoint receives, so it must stay
                // account, address, contact.
                result = zallanix.GetApiSonuc2(o.session.apipath + "apireel/api_4/CariKaydet257",
                    new List<string> { carikayit.tojson(), adreskayit.tojson(), yetkilikayit.tojson() },
                    o.session, GetType().ToString());
            }

            return result;
        }

       

        /// <summary>
        /// One flat row of a bulk account import; CariKaydet splits each row into an account, an
        /// address and a contact insert, and CariListeleLokal writes Basarili and HataAciklama back
        /// when a required field is empty.
        /// </summary>
        public class Satir
        {
            public string AnaCarikod { get; set; }
            public string Carikod { get; set; }
            public string CariUnvan { get; set; }
            public string VergiNo { get; set; }
            public string VergiDairesi { get; set; }
            public string BolgeKodu { get; set; }
            public string TemsilciKodu { get; set; }
            public string Adres { get; set; }
            public string IL { get; set; }
            public string Ilce { get; set; }
            public string YetkiliAdi { get; set; }
            public string YetkiliSoyad { get; set; }
            public string Telefon { get; set; }
            public string Email { get; set; }
            public bool CariBulundu { get; set; }
            public bool Basarili { get; set; }
            public string HataAciklama { get; set; }
        }

        /// <summary>
        /// Upserts one account by cari_kod: if it exists, its editable fields and address number 1
        /// are updated; if not, the account, its address number 1 and one contact are inserted. On
        /// success Sonuc holds the saved account as JSON; any exception is caught and returned as
        /// text with Basarili false.
        /// </summary>
        public DefaultReturn KaydetLokal(Oturum o, ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR carikayit, ReelClassLibrary.MIKRO.Tables.CARI_HESAP_ADRESLERI adreskayit, ReelClassLibrary.MIKRO.Tables.CARI_HESAP_YETKILILERI yetkilikayit)
        {

            var result = new DefaultReturn();

            try
            {
                // An empty code is rejected before any connection is opened, since every later
                // lookup and link between the three tables depends on it.
                if (string.IsNullOrEmpty(carikayit.cari_kod))
                {
                    result.Basarili = false;
                    result.Sonuc = $"Cari Kodu Giriniz.";

                    return result;
                }

                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    // The connection string's database is replaced by the ERP company database
                    // named in the session, so the table names below resolve there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    var MIKROCARI = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    var MIKROADRES = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                    var MIKROYETKILI = new WelmeVia.MIKRO.Ortak.CARI_HESAP_YETKILILERI();

                    // Attaching the transaction to cmd is required because every later read,
                    // procedure call and write goes through this same command object.
                    var trans = conn.BeginTransaction();
                    cmd.Transaction = trans;

                    // A successful read by code chooses the update branch and loads the stored row
                    // into MIKROCARI, so columns not assigned below keep the values that were
                    // read.
                    if (MIKROCARI.ReadData(cmd, Tools.getstring(carikayit.cari_kod), o.session.erp.erpversiyon).Basarili)
                    {
                        // Only the last-update stamp changes here; create stamp, file id and Guid
                        // stay as read from the row.
                        MIKROCARI.cari_lastup_date = DateTime.Now;
                        MIKROCARI.cari_lastup_user = o.session.erp.erpuserno;
                        MIKROCARI.cari_kod = Tools.getstring(carikayit.cari_kod);
                        MIKROCARI.cari_unvan1 = carikayit.cari_unvan1;
                        MIKROCARI.cari_Ana_cari_kodu = carikayit.cari_Ana_cari_kodu;
                        MIKROCARI.cari_vdaire_no = carikayit.cari_vdaire_no;
                        MIKROCARI.cari_vdaire_adi = carikayit.cari_vdaire_adi;

                        MIKROCARI.cari_hareket_tipi = carikayit.cari_hareket_tipi;
                        MIKROCARI.cari_baglanti_tipi = carikayit.cari_baglanti_tipi;

                        MIKROCARI.cari_bolge_kodu = carikayit.cari_bolge_kodu;
                        MIKROCARI.cari_temsilci_kodu = carikayit.cari_temsilci_kodu;
                        MIKROCARI.cari_satis_fk = carikayit.cari_satis_fk;

                        MIKROCARI.cari_odemeplan_no = carikayit.cari_odemeplan_no;
                        MIKROCARI.cari_grup_kodu = carikayit.cari_grup_kodu;

                        MIKROCARI.cari_kilitli = carikayit.cari_kilitli;
                        

                        // A failed update rolls back and prefixes the returned message, so the
                        // caller can tell which of the writes failed.
                        result = MIKROCARI.Update(cmd, o);
                        if (!result.Basarili)
                        {
                            result.Sonuc = $"Cari Güncellenemedi!{Environment.NewLine}Hata Mesajı: {result.Sonuc}";
                            trans.Rollback();
                            return result;
                        }

                        // Loads address number 1 of this account into MIKROADRES so that Update
                        // below rewrites that row.
                        cmd.CommandText = "select  * from CARI_HESAP_ADRESLERI WITH (NOLOCK) WHERE adr_cari_kod=@cari and adr_adres_no=@adresno ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cari", MIKROCARI.cari_kod);
                        cmd.Parameters.AddWithValue("@adresno", 1);
                        MIKROADRES.ReadData(cmd, o.session.erp.erpversiyon);

                        // The stored procedure gets the trimmed street text and @Karakter set to
                        // 50; columns Cumle and Cumle2 of its first result row become the street
                        // and side-street fields.
                        cmd.CommandText = $"exec dbo.reelsp_0_CumleAyraci @ns,@ctrl,@userid,@Cumle,@Karakter";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Cumle", Tools.getstring(adreskayit.adr_cadde).Trim());
                        cmd.Parameters.AddWithValue("@Karakter", 50);
                        cmd.Parameters.AddWithValue("@userid", o.session.userid);
                        cmd.Parameters.AddWithValue("@ns", "");
                        cmd.Parameters.AddWithValue("@ctrl", "");
                        SqlDataAdapter oSQLDAdresAyrac = new SqlDataAdapter(cmd);
                        DataTable dtAdresAyrac = new DataTable();
                        oSQLDAdresAyrac.Fill(dtAdresAyrac);

                        // With no rows returned, the street fields keep the values already in
                        // MIKROADRES.
                        if (dtAdresAyrac.Rows.Count > 0)
                        {
                            MIKROADRES.adr_cadde = Tools.getstring(dtAdresAyrac.Rows[0]["Cumle"]).ToUpper();
                            MIKROADRES.adr_sokak = Tools.getstring(dtAdresAyrac.Rows[0]["Cumle2"]).ToUpper();
                        }
                        // Only the two split street parts are upper-cased; city, district, country
                        // and postal code are copied through Tools.getstring as given.
                        MIKROADRES.adr_il = Tools.getstring(adreskayit.adr_il);
                        MIKROADRES.adr_ilce = Tools.getstring(adreskayit.adr_ilce);
                        MIKROADRES.adr_ulke = Tools.getstring(adreskayit.adr_ulke);
                        MIKROADRES.adr_posta_kodu = Tools.getstring(adreskayit.adr_posta_kodu); 

                       
                        result = MIKROADRES.Update(cmd, o);
                        if (!result.Basarili)
                        {
                            result.Sonuc = $"Adres Kayıt Edilemedi!{Environment.NewLine}Hata Mesajı:{result.Sonuc}";
                            trans.Rollback();
                            return result;
                        }

                        // Commit happens only after both the account update and the address update
                        // succeed; contacts are not touched in this branch.
                        trans.Commit();
                    }
                    else
                    {
                        // New-account branch: Temizle clears MIKROCARI before the row is built
                        // with file id, create and update stamps, a random RECid/RECno and a new
                        // Guid.
                        MIKROCARI.Temizle();
                        MIKROCARI.cari_fileid = (short)EnumDosyaID.CARI_HESAPLAR;
                        MIKROCARI.cari_create_user = o.session.erp.erpuserno;
                        MIKROCARI.cari_create_date = DateTime.Now;
                        MIKROCARI.cari_lastup_user = o.session.erp.erpuserno;
                        MIKROCARI.cari_lastup_date = DateTime.Now;
                        MIKROCARI.cari_special1 = "RCBT";
                        MIKROCARI.cari_kod = Tools.getstring(carikayit.cari_kod);
                        MIKROCARI.cari_unvan1 = Tools.getstring(carikayit.cari_unvan1);
                        MIKROCARI.cari_Ana_cari_kodu = carikayit.cari_Ana_cari_kodu;
                        MIKROCARI.cari_vdaire_no = carikayit.cari_vdaire_no;
                        MIKROCARI.cari_vdaire_adi = carikayit.cari_vdaire_adi;

                        MIKROCARI.cari_hareket_tipi = carikayit.cari_hareket_tipi;
                        MIKROCARI.cari_baglanti_tipi = carikayit.cari_baglanti_tipi;

                        MIKROCARI.cari_bolge_kodu = carikayit.cari_bolge_kodu;
                        MIKROCARI.cari_temsilci_kodu = carikayit.cari_temsilci_kodu;
                        MIKROCARI.cari_satis_fk = carikayit.cari_satis_fk;

                        MIKROCARI.cari_odemeplan_no = carikayit.cari_odemeplan_no;
                        MIKROCARI.cari_kilitli = carikayit.cari_kilitli;

                        // Unlike the update branch, the insert also copies the e-mail and passes
                        // the title through Tools.getstring.
                        MIKROCARI.cari_EMail = Tools.getstring(carikayit.cari_EMail); 
                        MIKROCARI.cari_grup_kodu = carikayit.cari_grup_kodu;
                        MIKROCARI.cari_RECid_RECno = o.GetRandomRECidRECno();
                        MIKROCARI.cari_Guid = Guid.NewGuid();

                        
                        // No insert has run in the transaction before this one, so a failure here
                        // returns with nothing written by this save.
                        result = MIKROCARI.Insert(cmd, o);
                        if (!result.Basarili)
                        {
                            result.Sonuc = $"Cari Kaydedilemedi!{Environment.NewLine}Hata Mesajı: {result.Sonuc}";
                            return result;
                        }

                        // The address is built fresh as number 1 and linked through adr_cari_kod
                        // to the code just inserted, so it has to follow the account insert.
                        MIKROADRES.Temizle();
                        MIKROADRES.adr_fileid = (short)EnumDosyaID.CARI_HESAP_ADRESLERI;
                        MIKROADRES.adr_create_date = DateTime.Now;
                        MIKROADRES.adr_create_user = o.session.erp.erpuserno;
                        MIKROADRES.adr_lastup_date = DateTime.Now;
                        MIKROADRES.adr_lastup_user = o.session.erp.erpuserno;
                        MIKROADRES.adr_special1 = "RCBT";
                        MIKROADRES.adr_adres_no = 1;

                        // Same street split as in the update branch, applied to the new address
                        // before it is inserted.
                        cmd.CommandText = $"exec dbo.reelsp_0_CumleAyraci @ns,@ctrl,@userid,@Cumle,@Karakter";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Cumle", Tools.getstring(adreskayit.adr_cadde).Trim());
                        cmd.Parameters.AddWithValue("@Karakter", 50);
                        cmd.Parameters.AddWithValue("@userid", o.session.userid);
                        cmd.Parameters.AddWithValue("@ns", "");
                        cmd.Parameters.AddWithValue("@ctrl", "");
                        SqlDataAdapter oSQLDAdresAyrac = new SqlDataAdapter(cmd);
                        DataTable dtAdresAyrac = new DataTable();
                        oSQLDAdresAyrac.Fill(dtAdresAyrac);

                        if (dtAdresAyrac.Rows.Count > 0)
                        {
                            MIKROADRES.adr_cadde = Tools.getstring(dtAdresAyrac.Rows[0]["Cumle"]).ToUpper();
                            MIKROADRES.adr_sokak = Tools.getstring(dtAdresAyrac.Rows[0]["Cumle2"]).ToUpper();
                        }
                        MIKROADRES.adr_il = Tools.getstring(adreskayit.adr_il);
                        MIKROADRES.adr_ilce = Tools.getstring(adreskayit.adr_ilce);
                        MIKROADRES.adr_ulke = Tools.getstring(adreskayit.adr_ulke);
                        MIKROADRES.adr_posta_kodu = Tools.getstring(adreskayit.adr_posta_kodu);
                        MIKROADRES.adr_cari_kod = MIKROCARI.cari_kod;
                        MIKROADRES.adr_Guid = Guid.NewGuid();

                        // A failed address insert rolls back the account insert made earlier in
                        // the same transaction.
                        result = MIKROADRES.Insert(cmd, o);
                        if (!result.Basarili)
                        {
                            result.Sonuc = $"Adres Kayıt Edilemedi!{Environment.NewLine}Hata Mesajı:{result.Sonuc}";
                            trans.Rollback();
                            return result;
                        }

                        // One contact row, also tied to address number 1, is created only for new
                        // accounts; a failure rolls back both earlier inserts.
                        MIKROYETKILI.Temizle();
                        MIKROYETKILI.mye_cari_kod = MIKROCARI.cari_kod;
                        MIKROYETKILI.mye_isim = yetkilikayit.mye_isim;
                        MIKROYETKILI.mye_soyisim = yetkilikayit.mye_soyisim;
                        MIKROYETKILI.mye_cep_telno = yetkilikayit.mye_cep_telno;
                        MIKROYETKILI.mye_email_adres = yetkilikayit.mye_email_adres;
                        MIKROYETKILI.mye_adres_no = 1;
                        MIKROYETKILI.mye_Guid = Guid.NewGuid();

                        result = MIKROYETKILI.Insert(cmd, o);
                        if (!result.Basarili)
                        {
                            result.Sonuc = $"Yetkili Kayıt Edilemedi!{Environment.NewLine}Hata Mesajı:{result.Sonuc}";
                            trans.Rollback();
                            return result;
                        }

                        trans.Commit();
                    }

                    // Both branches reach here only after committing, and Sonuc carries the
                    // account object as JSON so the caller can show what was stored.
                    result.Basarili = true;
                    result.Sonuc = MIKROCARI.tojson();
                }
            }
            catch (Exception ex)
            {
                // Any exception, from opening the connection to serialization, is returned as its
                // full text instead of being thrown.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }

        /// <summary>
        /// Deletes an account and the rows keyed by its code in the address, contact and region
        /// tables, after checking that the account can be read and that no stock movement
        /// references it. Each delete is a separate statement on cmd, and success leaves Sonuc
        /// unassigned.
        /// </summary>
        public DefaultReturn Sil(Oturum o,string carikod)
        {
            var result = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                         
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR _carihesap = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();

                    #region Cari Okunur mu?

                    cmd.CommandText = "SELECT * FROM CARI_HESAPLAR with(nolock) where cari_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", carikod);

                    // A failed read stops the method before any delete runs.
                    if (!_carihesap.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        result.Basarili = false;
                        result.Sonuc = $"Cari bilgisi okunamadı!";
                        return result;
                    }

                    cmd.CommandText = "select Count(*) from STOK_HAREKETLERI with (nolock) WHERE sth_cari_kodu=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", carikod);
                    // Tamsayi turns the scalar count into an int; any count above zero, for
                    // example 3 movement lines, blocks the delete.
                    int scr = (cmd.ExecuteScalar()).Tamsayi();
                    if (scr > 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = $"Cari Ait Stok Hareketi Var!";
                        return result;
                    }

                    #endregion

                    // The account row goes first, then address and contact rows with the same
                    // code; affected-row counts are not checked, so a code with no addresses still
                    // succeeds.
                    cmd.CommandText = "delete FROM CARI_HESAPLAR where cari_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", carikod);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "delete FROM CARI_HESAP_ADRESLERI where adr_cari_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", carikod);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "delete FROM CARI_HESAP_YETKILILERI where mye_cari_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", carikod);
                    cmd.ExecuteNonQuery();


                    try
                    {

                        // The region delete sits in its own try with an empty catch, so any error
                        // there is discarded and success is still reported.
                        cmd.CommandText = "delete FROM REEL_CARI_BOLGELERI where CariKodu=@kod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kod", carikod);
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception)
                    {
                    }

                    
                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }

        /// <summary>
        /// Checks an import list either locally or through the api_257 Listele endpoint, using the
        /// inherited o and session rather than parameters.
        /// </summary>
        public DefaultReturn CariListele(List<mdl_257_CariHesapTanitimKarti.Satir> dscari)
        {
            DefaultReturn result = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                result = CariListeleLokal(dscari);
            }
            else
            {
                result = zallanix.GetApiSonuc2(session.apipath + "apireel/api_257/Listele", new List<string>{dscari.tojson()}, session, GetType().Name);
            }

            return result;
        }

        /// <summary>
        /// Checks each row for a code and a title and returns the same list as JSON with the
        /// overall Basarili true; rows missing a field get Basarili false and a message.
        /// </summary>
        public DefaultReturn CariListeleLokal(List<mdl_257_CariHesapTanitimKarti.Satir> dscari)
        {
            var result = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();


                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = conn.CreateCommand();
                    // CommandTimeout 0 removes the time limit for the full scan of account codes.
                    cmd.CommandTimeout = 0;


                    #region MÜŞTERİ
                    // Reads every account code and maps it to CARI_HESAPLAR objects by
                    // round-tripping the DataTable through JSON.
                    cmd.CommandText = $"SELECT cari_kod AS CariKod FROM CARI_HESAPLAR with(nolock)";

                    cmd.Parameters.Clear();

                    SqlDataAdapter oSQLmusteri = new SqlDataAdapter(cmd);
                    DataTable dtmusteri = new DataTable();
                    oSQLmusteri.Fill(dtmusteri);

                    List<WelmeVia.MIKRO.Ortak.CARI_HESAPLAR> lstmusteri = JsonConvert.DeserializeObject<List<WelmeVia.MIKRO.Ortak.CARI_HESAPLAR>>(dtmusteri.tojson());
                    #endregion

                    // The title check runs after the code check, so a row with both Carikod and
                    // CariUnvan empty ends with HataAciklama "Cari Unvan Belirtiniz!".
                    foreach (var row in dscari)
                    {
                        if (string.IsNullOrEmpty(row.Carikod))
                        {
                            row.Basarili = false;
                            row.HataAciklama = "Cari Kodu Belirtiniz!";
                        }

                        if (string.IsNullOrEmpty(row.CariUnvan))
                        {
                            row.Basarili = false;
                            row.HataAciklama = "Cari Unvan Belirtiniz!";
                        }
                    }

                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dscari);
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }

        /// <summary>
        /// Inserts every import row as a new account with one address and one contact inside a
        /// single transaction: the first failing insert rolls back all earlier rows and returns its
        /// message, and only a full pass commits. An empty list is refused before connecting.
        /// Constant values are written to several account columns such as cari_hareket_tipi,
        /// cari_doviz_cinsi1 and cari_vade_fark_yuz.
        /// </summary>
        public DefaultReturn CariKaydet(List<mdl_257_CariHesapTanitimKarti.Satir> dscarievrak)
        {
            var result = new DefaultReturn();

            try
            {
                if (dscarievrak.Count == 0)
                {
                    result.Basarili = false;
                    result.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return result;
                }

                WelmeVia.MIKRO.Ortak.CARI_HESAPLAR data = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);

                    var cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;


                    var MIKROCARI = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    var MIKROADRES = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                    var MIKROYETKILI = new WelmeVia.MIKRO.Ortak.CARI_HESAP_YETKILILERI();

                    var trans = conn.BeginTransaction();
                    cmd.Transaction = trans;

                    // The same three objects are reused for every row; address and contact are
                    // reset with Temizle each time, while MIKROCARI has its listed fields
                    // reassigned, including a new Guid per row.
                    foreach (var row in dscarievrak)
                    {
                        MIKROCARI.cari_fileid = (short)EnumDosyaID.CARI_HESAPLAR;
                        MIKROCARI.cari_create_date = DateTime.Now;
                        MIKROCARI.cari_create_user = o.session.erp.erpuserno;
                        MIKROCARI.cari_lastup_date = DateTime.Now;
                        MIKROCARI.cari_lastup_user = o.session.erp.erpuserno;
                        MIKROCARI.cari_special1 = "RCBT";
                        MIKROCARI.cari_kod = row.Carikod;
                        MIKROCARI.cari_unvan1 = row.CariUnvan;
                        MIKROCARI.cari_vdaire_no = row.VergiNo;
                        MIKROCARI.cari_vdaire_adi = row.VergiDairesi;

                        MIKROCARI.cari_bolge_kodu = row.BolgeKodu;
                        MIKROCARI.cari_temsilci_kodu = row.TemsilciKodu;
                        MIKROCARI.cari_Ana_cari_kodu = row.AnaCarikod;
                        MIKROCARI.cari_hareket_tipi = 0;
                        MIKROCARI.cari_baglanti_tipi = 1;
                        MIKROCARI.cari_stok_alim_cinsi = 0;
                        MIKROCARI.cari_stok_satim_cinsi = 0;
                        MIKROCARI.cari_doviz_cinsi = 0;
                        MIKROCARI.cari_doviz_cinsi1 = 255;
                        MIKROCARI.cari_doviz_cinsi2 = 255;
                        MIKROCARI.cari_vade_fark_yuz = 25;
                        MIKROCARI.cari_KurHesapSekli = 1;
                        MIKROCARI.cari_satis_fk = 1;
                        MIKROCARI.cari_fatura_adres_no = 1;
                        MIKROCARI.cari_sevk_adres_no = 1;
                        MIKROCARI.cari_Guid = Guid.NewGuid();
                        

                        // A failed account insert rolls back every row inserted earlier in this
                        // loop.
                        result = MIKROCARI.Insert(cmd, o);
                        if (!result.Basarili)
                        {
                            result.Sonuc = $"Cari Kayıt Edilemedi!{Environment.NewLine}Hata Mesajı:{result.Sonuc}";
                            trans.Rollback();
                            return result;
                        }

                        MIKROADRES.Temizle();
                        MIKROADRES.adr_fileid = (short)EnumDosyaID.CARI_HESAP_ADRESLERI;
                        MIKROADRES.adr_create_date = DateTime.Now;
                        MIKROADRES.adr_create_user = o.session.erp.erpuserno;
                        MIKROADRES.adr_lastup_date = DateTime.Now;
                        MIKROADRES.adr_lastup_user = o.session.erp.erpuserno;
                        MIKROADRES.adr_special1 = "RCBT";
                        MIKROADRES.adr_cari_kod = row.Carikod;
                        MIKROADRES.adr_cadde = row.Adres;
                        MIKROADRES.adr_adres_no = 1;
                        MIKROADRES.adr_ilce = row.Ilce;
                        MIKROADRES.adr_il = row.IL;
                        // The country is a fixed value because Satir carries no country field.
                        MIKROADRES.adr_ulke = "TÜRKİYE";
                        MIKROADRES.adr_Guid = Guid.NewGuid();

                        result = MIKROADRES.Insert(cmd, o);
                        if (!result.Basarili)
                        {
                            result.Sonuc = $"Adres Kayıt Edilemedi!{Environment.NewLine}Hata Mesajı:{result.Sonuc}";
                            trans.Rollback();
                            return result;
                        }

                        MIKROYETKILI.Temizle();
                        MIKROYETKILI.mye_fileid = (short)EnumDosyaID.CARI_HESAP_YETKILILERI;
                        MIKROYETKILI.mye_create_date = DateTime.Now;
                        MIKROYETKILI.mye_create_user = o.session.erp.erpuserno;
                        MIKROYETKILI.mye_lastup_date = DateTime.Now;
                        MIKROYETKILI.mye_lastup_user = o.session.erp.erpuserno;
                        MIKROYETKILI.mye_special1 = "RCBT";
                        MIKROYETKILI.mye_isim = row.YetkiliAdi;
                        MIKROYETKILI.mye_soyisim = row.YetkiliSoyad;
                        MIKROYETKILI.mye_cari_kod = row.Carikod;
                        MIKROYETKILI.mye_Guid = Guid.NewGuid();

                        // Contacts get a file id and stamps here but no e-mail or phone, since the
                        // row's Telefon and Email are not copied.
                        result = MIKROYETKILI.Insert(cmd, o);
                        if (!result.Basarili)
                        {
                            result.Sonuc = $"Yetkili Kayıt Edilemedi!{Environment.NewLine}Hata Mesajı:{result.Sonuc}";
                            trans.Rollback();
                            return result;
                        }
                    }

                    // Commit runs once, after all three inserts have succeeded for every row.
                    trans.Commit();
                }

                result.Basarili = true;
                // Sonuc returns the input list as JSON, not the stored records.
                result.Sonuc = Tools.tojson(dscarievrak);
            }
            catch (Exception ex)
            {
                // An exception before Commit leaves the transaction uncommitted, and closing the
                // connection when the using block exits discards it.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }
    }
}
