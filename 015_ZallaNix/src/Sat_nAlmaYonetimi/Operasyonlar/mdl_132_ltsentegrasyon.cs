/*
 * Checks trip rows and account rows that arrive from an outside system against the ERP database,
 * and then writes them in as order documents and account records. Each public method follows the
 * same pattern. It reads the session's localdencalis flag and either runs its Lokal twin against
 * the database, or posts the list as JSON to an API path through StaticClasses.GetApiSonuc2. The
 * trip save methods read the matched codes, Aktarildi and Basarili that the trip list methods fill
 * on each Satir, so a list must pass through Listele or ListeleDDS before Kaydet or KaydetDds.
 * Every Lokal method returns a DefaultReturn whose Sonuc holds either the updated list as JSON or
 * the exception text.
 */
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.SatınAlmaYonetimi.Operasyonlar
{
    /// <summary>
    /// Holds the trip and account integration operations on top of BaseModel. The class declares no
    /// fields of its own, so every method reloads whatever lookup data it needs on each call.
    /// </summary>
    public class mdl_132_ltsentegrasyon : BaseModel
    {
        /// <summary>
        /// Hands the Oturum and SessionUser to the base. Every method below reads the connection
        /// string, ERP database name, user number and API path through o and session.
        /// </summary>
        public mdl_132_ltsentegrasyon(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Entry point for checking trip rows. When localdencalis is true the check runs in-process
        /// through ListeleLokal; otherwise the whole list goes to the API path and that answer is
        /// returned as it is.
        /// </summary>
        public DefaultReturn Listele(List<Satir> dsevrak)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleLokal(dsevrak);
            }
            else
            {
                // The list is sent as one JSON string inside a one-item list, along with this
                // class's name.
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/Listele", new List<string> { dsevrak.tojson() }, session, GetType().Name);

            }

            return c;
        }

        /// <summary>
        /// Checks each trip row against the ERP data and fills in its matched codes, flags and
        /// error text in place. It loads four lookup lists once: projects, accounts, and the two
        /// kinds of earlier orders. It then walks the rows, doing in-memory matches plus two
        /// scalar-function calls per row. Rows are only ever marked failed here; Basarili is never
        /// set to true, so a row keeps the value the caller sent unless a check clears it.
        /// </summary>
        public DefaultReturn ListeleLokal(List<Satir> dsevrak)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                // The connection opens on the configured server and is then switched to the ERP
                // database named in the session, so every query and function call below runs
                // there.
                using (SqlConnection b = new SqlConnection(o.connectionstring))
                {
                    b.Open();
                    b.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = b.CreateCommand();
                    // A timeout of 0 lets the lookups and the per-row function calls run without a
                    // time limit.
                    cmd.CommandTimeout = 0;

                    /*PROJE*/
                    cmd.CommandText = @"select 
pro_kodu as ProjeKodu
,ISNULL(LTSProjeID, '') AS LTSProjeID
from PROJELER with(nolock)
LEFT JOIN PROJELER_USER with(nolock) on pro_Guid = Record_uid";
                    cmd.Parameters.Clear();
                    // A fresh DataTable for each query keeps the previous result set's columns and
                    // rows out of the next fill.
                    SqlDataAdapter sqldar = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    sqldar.Fill(dt);
                    // Rows travel DataTable, then JSON, then a typed list. The column aliases in
                    // each query must therefore match the property names of the nested lookup
                    // class. ISNULL turns projects with no user row into an empty LTSProjeID.
                    List<PROJELER> dsproje = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PROJELER>>(dt.tojson());

                    /*CARI*/
                    cmd.CommandText = @"SELECT 
cari_kod AS CariKod
,cari_odemeplan_no as OdemePlani
,ISNULL(LTSMusteriID, '') AS LTSMusteriID
FROM CARI_HESAPLAR with(nolock)
LEFT JOIN CARI_HESAPLAR_USER with(nolock) on cari_Guid = Record_uid";
                    cmd.Parameters.Clear();
                    sqldar = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    sqldar.Fill(dt);
                    // The account list serves two lookups below: by CariKod for the vehicle
                    // account, and by LTSMusteriID for the customer, which also supplies
                    // OdemePlani.
                    List<CARI_HESAPLAR> dscari = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CARI_HESAPLAR>>(dt.tojson());

                    /*FATURA*/
                    cmd.CommandText = @"SELECT sip_belgeno as BelgeNo, sip_tutar as SipTutar FROM SIPARISLER with(nolock) where sip_tip=1";
                    cmd.Parameters.Clear();
                    sqldar = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    sqldar.Fill(dt);
                    // The sip_tip = 1 orders feed MikroGider and Aktarildi; the sip_tip = 0 orders
                    // loaded next feed MikroGelir. Both are matched to trips by BelgeNo.
                    List<ESKI_SIPARIS> dseski = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ESKI_SIPARIS>>(dt.tojson());

                    /*IRSALIYE*/
                    cmd.CommandText = @"SELECT sip_belgeno as BelgeNo, sip_tutar as SipTutar FROM SIPARISLER with(nolock) where sip_tip=0";
                    cmd.Parameters.Clear();
                    sqldar = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    sqldar.Fill(dt);
                    List<ESKI_SIPARIS> dsirs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ESKI_SIPARIS>>(dt.tojson());


                    // Rows are updated in place and the same objects are serialized back at the
                    // end, so the caller sees every flag and code set here. Checks run in a fixed
                    // order and each failing one overwrites HataAciklama, so only the last
                    // failure's message survives. For example, a row failing only the customer and
                    // project checks ends with the project message.
                    foreach (Satir row in dsevrak)
                    {
                        List<ESKI_SIPARIS> lst;

                        /*Aktarildimi*/
                        lst = dseski.FindAll(x => x.BelgeNo == Tools.getstring(row.SeferNo).Trim());
                        if (lst.Count > 0)
                        {
                            row.Aktarildi = true;
                            row.MikroGider = lst.Sum(x => x.SipTutar);
                        }
                        // These matches only set MikroGelir and never touch Aktarildi. When
                        // nothing matches, MikroGider and MikroGelir keep the values the row came
                        // in with.
                        lst = dsirs.FindAll(x => x.BelgeNo == Tools.getstring(row.SeferNo).Trim());
                        if (lst.Count > 0)
                        {
                            row.MikroGelir = lst.Sum(x => x.SipTutar);
                        }

                        /*Araç Carisi Kontrol*/
                        CARI_HESAPLAR crow = dscari.Find(x => x.CariKod == Tools.getstring(row.AracFaturaMuhasebeKodu));
                        if (crow == null)
                        {
                            // The exempt title also skips the expense-code and freight checks
                            // below, and KaydetLokal sends rows carrying it down its own FILO
                            // branch.
                            if (Tools.getstring(row.AracFaturaCariUnvan.Trim()) != "ODAK LOJ. FİLO YÖNETİMİ")
                            {
                                row.AracCariBulundu = false;
                                row.HataAciklama = "Araç Carisi Bulunamadı!";
                                row.Basarili = false;
                            }
                        }
                        else
                        {
                            row.AracCariBulundu = true;
                        }

                        /*Müşteri Kontrol*/
                        if (Tools.getstring(row.MusteriID) == "6106aec8-16b9-4b3c-b55d-d1aee27192fb")
                        {
                            row.MusteriID = new Guid("f41485c8-c9cb-4c56-933c-91d309027fee");
                        }
                        // The customer match compares LTSMusteriID with the text form of
                        // MusteriID. The Length > 0 condition keeps accounts whose LTSMusteriID
                        // came back empty from ISNULL from ever matching. A match supplies
                        // MusteriCariKodu and OdemePlani, which the save methods put on the
                        // customer documents.
                        CARI_HESAPLAR mcrow = dscari.Find(x => x.LTSMusteriID == Tools.getstring(row.MusteriID) && Tools.getstring(x.LTSMusteriID).Length > 0);
                        if (mcrow == null)
                        {
                            row.HataAciklama = "Müşteri Bilgisi Eşleştirilemedi!";
                            row.MusteriBulundu = false;
                            row.Basarili = false;
                        }
                        else
                        {
                            row.MusteriCariKodu = mcrow.CariKod;
                            row.OdemePlani = mcrow.OdemePlani;
                            row.MusteriBulundu = true;
                        }

                        /*Proje Kontrol*/
                        PROJELER prow = dsproje.Find(x => x.LTSProjeID == Tools.getstring(row.AltProjeID) && Tools.getstring(x.LTSProjeID).Length > 0);
                        if (prow == null)
                        {
                            row.ProjeBulundu = false;
                            row.HataAciklama = "Proje Bilgisi Eşleştirilemedi!";
                            row.Basarili = false;
                        }
                        else
                        {
                            row.ProjeBulundu = true;
                            row.ProjeKodu = prow.ProjeKodu;
                        }

                        /*Masraf Kodu Kontrol*/
                        cmd.CommandText = "select dbo.reelfn_132_MasrafKodu(@CariKod,@LTSMasrafID)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@CariKod", Tools.getstring(row.MusteriCariKodu));
                        cmd.Parameters.AddWithValue("@LTSMasrafID", row.ProjeID);
                        // The scalar result passes through Tools.getstring into MasrafKodu, which
                        // becomes the line code of the RCBT delivery document in KaydetLokal.
                        row.MasrafKodu = Tools.getstring(cmd.ExecuteScalar());
                        // An empty expense code fails only rows without the exempt title;
                        // exempt-title rows are saved with fixed line codes and never use
                        // MasrafKodu.
                        if (Tools.getstring(row.AracFaturaCariUnvan.Trim()) != "ODAK LOJ. FİLO YÖNETİMİ")
                        {
                            if (string.IsNullOrEmpty(row.MasrafKodu))
                            {
                                row.HataAciklama = "Masraf Kodu Eşleştirilemedi!";
                                row.Basarili = false;
                            }
                        }

                        /*Hizmet Kodu Kontrol*/
                        cmd.CommandText = "select dbo.reelfn_132_HizmetKodu(@CariKod,@LTSHizmetID)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@CariKod", Tools.getstring(row.MusteriCariKodu));
                        cmd.Parameters.AddWithValue("@LTSHizmetID", row.ProjeID);
                        // HizmetKodu has no title exemption: an empty result fails every row. A
                        // non-empty result becomes the line code of the RCBT invoice document.
                        row.HizmetKodu = Tools.getstring(cmd.ExecuteScalar());
                        if (string.IsNullOrEmpty(row.HizmetKodu))
                        {
                            row.HizmetBulundu = false;
                            row.HataAciklama = "Hizmet Kodu Eşleştirilemedi!";
                            row.Basarili = false;
                        }
                        else
                        {
                            row.HizmetBulundu = true;
                        }

                        // KaydetLokal writes an extra EVRAK document for ProjeID 9 trips with
                        // PrimEkMasrafTutari as its amount, so here such rows need that amount
                        // above 0. A zero or negative value fails the row.
                        if (Tools.getdeci(row.PrimEkMasrafTutari) <= 0 && Tools.getstring(row.ProjeID) == "9")
                        {
                            row.HataAciklama = "Evrak Bedelini Giriş Yaptırınız!";
                            row.Basarili = false;
                        }

                        // A freight amount of exactly 0 fails rows without the exempt title. A
                        // negative NavlunTutar passes this check.
                        if (row.NavlunTutar == 0 && Tools.getstring(row.AracFaturaCariUnvan.Trim()) != "ODAK LOJ. FİLO YÖNETİMİ")
                        {
                            row.HataAciklama = "Navlun Bedelini Belirtiniz!";
                            row.Basarili = false;
                        }

                        // SeferGelirTutar of exactly 0 fails every row, exempt title included;
                        // both save branches bill this amount.
                        if (row.SeferGelirTutar == 0)
                        {
                            row.HataAciklama = "Sefer Gelirini Belirtiniz!";
                            row.Basarili = false;
                        }                        

                        // Rows whose trimmed title equals this second fixed title are always
                        // failed with a not-to-be-transferred message, so the save methods leave
                        // them out whatever the other checks found.
                        if (Tools.getstring(row.AracFaturaCariUnvan.Trim()) == "ODAK LOJİSTİK")
                        {
                            row.HataAciklama = "FİLO Aktarılmayacaktır!";
                            row.Basarili = false;
                        }

                        // For rows already transferred, the earlier order sums must equal the
                        // trip's own figures. NavlunTutar 1000 against MikroGider 900 marks a
                        // mismatch. Aktarildi stays true, so the save methods skip the row either
                        // way.
                        if (row.Aktarildi)
                        {
                            if (row.MikroGider != row.NavlunTutar || row.MikroGelir != row.SeferGelirTutar)
                            {
                                row.Basarili = false;
                                row.HataAciklama = "LTS ile Mikro Bakiyeler Uyuşmuyor!";
                            }
                        }
                    }
                }


                // Success here only means the pass completed; individual failures are reported
                // through each row's Basarili and HataAciklama in the returned JSON.
                c.Basarili = true;
                c.Sonuc = dsevrak.tojson();
            }
            catch (Exception ex)
            {
                // Any exception, from the connection, a query or a row field, turns the whole call
                // into a failed result whose Sonuc is the full exception text. No row results are
                // returned in that case.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }

            return c;
        }

        /// <summary>
        /// Dispatches the DDS trip check the same way Listele does: to ListeleDDSLokal when
        /// localdencalis is true, otherwise through GetApiSonuc2.
        /// </summary>
        public DefaultReturn ListeleDDS(List<Satir> dsevrak)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleDDSLokal(dsevrak);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/Listele", new List<string> { dsevrak.tojson() }, session, GetType().Name);

            }

            return c;
        }

        /// <summary>
        /// A narrower version of ListeleLokal for DDS rows. It loads projects, accounts and only
        /// the sip_tip = 0 orders, then checks the customer match, the project match and the
        /// expense income amount. There is no vehicle-account, expense-code or service-code lookup.
        /// Aktarildi is read as the caller sent it and is never set here.
        /// </summary>
        public DefaultReturn ListeleDDSLokal(List<Satir> dsevrak)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                using (SqlConnection b = new SqlConnection(o.connectionstring))
                {
                    b.Open();
                    b.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = b.CreateCommand();
                    cmd.CommandTimeout = 0;

                    /*PROJE*/
                    cmd.CommandText = @"select 
pro_kodu as ProjeKodu
,ISNULL(LTSProjeID, '') AS LTSProjeID
from PROJELER with(nolock)
LEFT JOIN PROJELER_USER with(nolock) on pro_Guid = Record_uid";
                    cmd.Parameters.Clear();
                    SqlDataAdapter sqldar = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    sqldar.Fill(dt);
                    List<PROJELER> dsproje = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PROJELER>>(dt.tojson());

                    /*CARI*/
                    cmd.CommandText = @"SELECT 
cari_kod AS CariKod
,cari_odemeplan_no as OdemePlani
,ISNULL(LTSMusteriID, '') AS LTSMusteriID
FROM CARI_HESAPLAR with(nolock)
LEFT JOIN CARI_HESAPLAR_USER with(nolock) on cari_Guid = Record_uid";
                    cmd.Parameters.Clear();
                    sqldar = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    sqldar.Fill(dt);
                    List<CARI_HESAPLAR> dscari = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CARI_HESAPLAR>>(dt.tojson());

                    /*İRSALİYE*/
                    cmd.CommandText = @"SELECT sip_belgeno as BelgeNo, sip_tutar as SipTutar FROM SIPARISLER with(nolock) where sip_tip=0";
                    cmd.Parameters.Clear();
                    sqldar = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    sqldar.Fill(dt);
                    List<ESKI_SIPARIS> dsirs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ESKI_SIPARIS>>(dt.tojson());


                    foreach (Satir row in dsevrak)
                    {
                        List<ESKI_SIPARIS> lst;

                        /*Aktarildimi*/
                        lst = dsirs.FindAll(x => x.BelgeNo == Tools.getstring(row.SeferNo).Trim());
                        if (lst.Count > 0)
                        {
                            row.MikroGelir = lst.Sum(x => x.SipTutar);
                        }

                        /*Müşteri Kontrol*/
                        CARI_HESAPLAR mcrow = dscari.Find(x => x.LTSMusteriID == Tools.getstring(row.MusteriID) && Tools.getstring(x.LTSMusteriID).Length > 0);
                        if (mcrow == null)
                        {
                            row.HataAciklama = "Müşteri Bilgisi Eşleştirilemedi!";
                            row.MusteriBulundu = false;
                            row.Basarili = false;
                        }
                        else
                        {
                            row.MusteriCariKodu = mcrow.CariKod;
                            row.OdemePlani = mcrow.OdemePlani;
                            row.MusteriBulundu = true;
                        }

                        /*Proje Kontrol*/
                        PROJELER prow = dsproje.Find(x => x.LTSProjeID == Tools.getstring(row.AltProjeID) && Tools.getstring(x.LTSProjeID).Length > 0);
                        if (prow == null)
                        {
                            row.ProjeBulundu = false;
                            row.HataAciklama = "Proje Bilgisi Eşleştirilemedi!";
                            row.Basarili = false;
                        }
                        else
                        {
                            row.ProjeBulundu = true;
                            row.ProjeKodu = prow.ProjeKodu;
                        }


                        // ToplamMasrafGelir must be above 0. KaydetDdsLokal writes a document for
                        // a trip only when this amount is above 0.
                        if (Tools.getdeci(row.ToplamMasrafGelir) <= 0)
                        {
                            row.HataAciklama = "Masraf Gelirini Belirtiniz!";
                            row.Basarili = false;
                        }

                        // The mismatch check applies only to rows the caller flagged Aktarildi.
                        // MikroGelir 250 against ToplamMasrafGelir 300 fails the row.
                        if (row.Aktarildi)
                        {
                            if (row.MikroGelir != Tools.getdeci(row.ToplamMasrafGelir))
                            {
                                row.Basarili = false;
                                row.HataAciklama = "LTS ile Mikro Bakiyeler Uyuşmuyor!";
                            }
                        }
                    }
                }


                // As in ListeleLokal, Basarili reports only that the pass completed; row results
                // travel in the JSON.
                c.Basarili = true;
                c.Sonuc = dsevrak.tojson();
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }

            return c;
        }

        /// <summary>
        /// Dispatches the account check to CariListeleLokal when localdencalis is true, otherwise
        /// to the account API path.
        /// </summary>
        public DefaultReturn CariListele(List<CariAktarim> dscari)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = CariListeleLokal(dscari);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_132/Listele", new List<string> { dscari.tojson() }, session, GetType().Name);

            }

            return c;
        }

        /// <summary>
        /// Validates incoming account rows field by field and flags those whose Muhasebekodu
        /// already exists as an ERP account code. Like the trip checks, it only ever clears
        /// Basarili. Each failing rule overwrites HataAciklama, so the message left is from the
        /// last rule that failed.
        /// </summary>
        public DefaultReturn CariListeleLokal(List<CariAktarim> dscari)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                using (SqlConnection b = new SqlConnection(o.connectionstring))
                {
                    b.Open();
                    b.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = b.CreateCommand();
                    cmd.CommandTimeout = 0;

                    /*CARI HESAPLAR*/
                    cmd.CommandText = @"SELECT 
cari_kod AS CariKod
FROM CARI_HESAPLAR with(nolock)";
                    cmd.Parameters.Clear();
                    SqlDataAdapter sqldar = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    dt = new DataTable();
                    sqldar.Fill(dt);
                    // Only CariKod is selected, so the other properties of these lookup objects
                    // stay at their defaults.
                    List<CARI_HESAPLAR> dscariler = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CARI_HESAPLAR>>(dt.tojson());
                    

                    foreach (CariAktarim row in dscari)
                    {
                        // Muhasebekodu, the invoice title and the tax office are each required; an
                        // empty or null value fails the row.
                        if (string.IsNullOrEmpty(row.Muhasebekodu))
                        {
                            row.Basarili = false;
                            row.HataAciklama = "Muhasebe Kodunu Belirtiniz!";
                        }
                        if (string.IsNullOrEmpty(row.FaturaCariHesapUnvan))
                        {
                            row.Basarili = false;
                            row.HataAciklama = "Fatura Cari Hesap Unvan alanı boş olamaz!";
                        }
                        if (string.IsNullOrEmpty(row.FaturaVD))
                        {
                            row.Basarili = false;
                            row.HataAciklama = "Vergi Dairesi Boş olamaz!";
                        }
                        // Exactly one of FaturaTCNo and FaturaVNo must be filled. Both empty fails
                        // here; both filled fails on the next check.
                        if (string.IsNullOrEmpty(row.FaturaTCNo) && string.IsNullOrEmpty(row.FaturaVNo))
                        {
                            row.Basarili = false;
                            row.HataAciklama = "Vergi Numarasını ya da TCNO Alanından Birini Doldurunuz!";
                        }
                        if (!string.IsNullOrEmpty(row.FaturaTCNo) && !string.IsNullOrEmpty(row.FaturaVNo))
                        {
                            row.Basarili = false;
                            row.HataAciklama = "Vergi Numarasını ya da TCNO Alanından Birisi Dolu Olmak Zorundadır";
                        }
                        // The length rules apply only when just one id is present: a TC number
                        // must be 11 characters and a tax number 10. For example, a 9-character
                        // FaturaVNo with an empty FaturaTCNo fails. CariKaydetLokal uses the same
                        // conditions to choose cari_vdaire_no.
                        if (string.IsNullOrEmpty(row.FaturaVNo) && !string.IsNullOrEmpty(row.FaturaTCNo) && row.FaturaTCNo.Length != 11)
                        {
                            row.Basarili = false;
                            row.HataAciklama = "TC Numarası 11 Karakter Olmalı!";
                        }
                        if (string.IsNullOrEmpty(row.FaturaTCNo) && !string.IsNullOrEmpty(row.FaturaVNo) && row.FaturaVNo.Length != 10)
                        {
                            row.Basarili = false;
                            row.HataAciklama = "Vergi Numarası 10 Karakter Olmalı!";
                        }
                        // The IBAN is required.
                        if (string.IsNullOrEmpty(row.BankaIBANNo))
                        {
                            row.Basarili = false;
                            row.HataAciklama = "IBAN Bilgisi boş olamaz!";
                        }
                        // The IBAN length is checked on the raw text, so spaces count. A
                        // 26-character value passes, while the same number written with group
                        // spaces is longer and fails.
                        if (!string.IsNullOrEmpty(row.BankaIBANNo) && Tools.getstring(row.BankaIBANNo).Length != 26)
                        {
                            row.Basarili = false;
                            row.HataAciklama = "IBAN Numarası 26 Karakter Olmalı!";
                        }
                        // Tel1 is optional, but when given it must be exactly 10 characters.
                        if (!string.IsNullOrEmpty(row.Tel1))
                        {
                            if (Tools.getstring(row.Tel1).Length != 10)
                            {
                                row.Basarili = false;
                                row.HataAciklama = "Telefon Numarası 10 Karakter Olmalı!";
                            }
                        }


                        /*Cari Kontrol*/                        
                        CARI_HESAPLAR cariHesaplarRow = dscariler.Find(x => x.CariKod == Tools.getstring(row.Muhasebekodu));
                        if (cariHesaplarRow == null)
                        {                            
                            row.CariBulundu = false;                            
                        }
                        else
                        {                            
                            row.CariBulundu = true;
                            // An existing account code sets CariBulundu and clears Basarili
                            // without writing a HataAciklama. The row keeps an earlier rule's
                            // message, or whatever message it arrived with.
                            row.Basarili = false;
                        }
                    }

                }

                // The returned JSON is the same list with CariBulundu, Basarili and HataAciklama
                // updated on each row.
                c.Basarili = true;
                c.Sonuc = dscari.tojson();
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }

            return c;
        }


        /// <summary>
        /// Dispatches the trip save to KaydetLokal when localdencalis is true, otherwise through
        /// GetApiSonuc2.
        /// </summary>
        public DefaultReturn Kaydet(List<Satir> dsevrak)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = KaydetLokal(dsevrak);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/Listele", new List<string> { dsevrak.tojson() }, session, GetType().Name);

            }

            return c;
        }

        /// <summary>
        /// Writes ERP order documents for trip rows left with Basarili true and Aktarildi false.
        /// Rows are grouped by SeferNo and Tarih and processed in date, then trip-number, order.
        /// Each group becomes either the exempt-title FILO documents or the RCBT delivery and
        /// invoice documents, with optional EVRAK and MSR extras. Each document takes a new
        /// sequence number from EvrakSiraAl before EvrakKaydet saves it. The first failure of
        /// either call returns that result at once, and nothing saved before it is undone here.
        /// </summary>
        public DefaultReturn KaydetLokal(List<Satir> dsevrak)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                // This one SIPARISLER_MDL instance handles both the sequence-number request and
                // the document save for every group.
                SIPARISLER_MDL mdl = new SIPARISLER_MDL();
                using (SqlConnection b = new SqlConnection(o.connectionstring))
                {
                    b.Open();
                    b.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = b.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // cins stays NORMAL throughout, while seri and tipi are reassigned before
                    // every document. Each branch must set both before calling EvrakSiraAl.
                    SIPARISCINS cins = SIPARISCINS.NORMAL;
                    SIPARISTIPI tipi = SIPARISTIPI.VERILEN_SIPARIS;
                    string seri;
                    int sira = 0;
                    SIPARIS_EVRAK evrak = new SIPARIS_EVRAK();

                    // Only rows marked Basarili and not Aktarildi form groups. Ordering by Tarih,
                    // then SeferNo, fixes the order in which sequence numbers are handed out: a
                    // trip dated the 3rd gets a lower number in its series than one dated the 5th.
                    var satirgroup = dsevrak.Where(x => x.Basarili == true && x.Aktarildi == false)
                        .GroupBy(x => new { x.SeferNo, x.Tarih }).OrderBy(x => x.Key.Tarih).ThenBy(x => x.Key.SeferNo).ToList();
                    List<Satir> dt;
                    foreach (var row in satirgroup)
                    {
                        // dt collects every input row with the group's SeferNo, whatever its
                        // Basarili, Aktarildi or Tarih. All document values come from dt[0] only,
                        // so two groups with the same SeferNo but different dates both build their
                        // documents from the same dt[0].
                        dt = dsevrak.FindAll(x => x.SeferNo == row.Key.SeferNo);
                        if (dt.Count == 0)
                            continue;

                        // Rows whose AracFaturaCariUnvan equals the exempt title exactly get the
                        // FILO documents, billed to the customer; every other row gets the RCBT
                        // documents.
                        if (dt[0].AracFaturaCariUnvan == "ODAK LOJ. FİLO YÖNETİMİ")
                        {
                            /*NAVLUN FAT*/
                            seri = "FILO";
                            tipi = SIPARISTIPI.ALINAN_SIPARIS;
                            // EvrakSiraAl returns the next number for this series, type and kind
                            // as text in c.Sonuc, which Tools.Tamsayi converts. c is reused for
                            // every call, so on failure the method returns that call's own result.
                            c = mdl.EvrakSiraAl(o, seri, tipi, cins);
                            if (c.Basarili == false)
                                return c;

                            sira = Tools.Tamsayi(c.Sonuc);

                            // A new SIPARIS_EVRAK with an empty line list is built for each
                            // document, so lines from an earlier document are never carried over.
                            evrak = new SIPARIS_EVRAK();
                            evrak.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
                            evrak.SATIR_BILGILERI = new List<SIPARIS_SATIR_BILGILERI>();

                            // These header values repeat on every document here: address and
                            // warehouse 1, currency 0, and BelgeNo and both dates from the group
                            // key. The account and payment plan come from the customer match.
                            evrak.EVRAK_BILGILERI.AdresNo = 1;
                            evrak.EVRAK_BILGILERI.BelgeNo = row.Key.SeferNo;
                            evrak.EVRAK_BILGILERI.BelgeTarihi = row.Key.Tarih;
                            evrak.EVRAK_BILGILERI.CariKod = dt[0].MusteriCariKodu;
                            evrak.EVRAK_BILGILERI.DepoNo = 1;
                            evrak.EVRAK_BILGILERI.OdemePlani = dt[0].OdemePlani;
                            evrak.EVRAK_BILGILERI.DovizNo = 0;
                            evrak.EVRAK_BILGILERI.EvrakSeri = seri;
                            evrak.EVRAK_BILGILERI.EvrakSira = sira;
                            evrak.EVRAK_BILGILERI.EvrakTarihi = row.Key.Tarih;
                            evrak.EVRAK_BILGILERI.PlasiyerKodu = string.Empty;
                            evrak.EVRAK_BILGILERI.SiparisCins = cins;
                            evrak.EVRAK_BILGILERI.SiparisTipi = tipi;
                            evrak.EVRAK_BILGILERI.SrmKodu = string.Empty;
                            evrak.EVRAK_BILGILERI.TeslimTuru = string.Empty;

                            // One line per document: quantity 1 in unit 1 at SeferGelirTutar,
                            // under a fixed item code, with tax pointer 4, tax percentage 0.18,
                            // and the matched project code.
                            SIPARIS_SATIR_BILGILERI stokrow = new SIPARIS_SATIR_BILGILERI();
                            stokrow.recordguid = Guid.Empty;
                            stokrow.cins = SIPARISSATIRCINS.ALINANSATIS;
                            stokrow.kod = "600.11.001";
                            stokrow.miktar1 = 1;
                            stokrow.birimno = 1;
                            stokrow.birimfiyat = dt[0].SeferGelirTutar;
                            stokrow.VergiPointer = 4;
                            stokrow.VergiYuzde = 0.18m;
                            stokrow.projekodu = dt[0].ProjeKodu;
                            stokrow.DepoNo = evrak.EVRAK_BILGILERI.DepoNo;
                            stokrow.TeslimTarihi = row.Key.Tarih;

                            // Aciklama1 takes the form SeferNo-date-plate-loading city-delivery
                            // city, with the date written as dd.MM.yyyy from the line's delivery
                            // date.
                            string redakim = stokrow.TeslimTarihi.ToString("dd.MM.yyyy");
                            string reaplaka = Tools.getstring(dt[0].Plaka).Trim();
                            string reayuk = string.Empty;
                            string reaytes = string.Empty;
                            // For a city name containing '-', only the text after the first '-' is
                            // kept, trimmed: "A-B-C" gives "B-C". A name without '-' is used
                            // whole.
                            if (dt[0].YuklemeSehirAdi.Contains("-"))
                            {
                                int indx = dt[0].YuklemeSehirAdi.IndexOf('-');
                                reayuk = dt[0].YuklemeSehirAdi.Substring(indx + 1).Trim();
                            }
                            else
                            {
                                reayuk = Tools.getstring(dt[0].YuklemeSehirAdi).Trim();
                            }
                            if (dt[0].AliciTeslimSehirAdi.Contains("-"))
                            {
                                int indx2 = dt[0].AliciTeslimSehirAdi.IndexOf('-');
                                reaytes = dt[0].AliciTeslimSehirAdi.Substring(indx2 + 1).Trim();
                            }
                            else
                            {
                                reaytes = Tools.getstring(dt[0].AliciTeslimSehirAdi).Trim();
                            }

                            // The description is capped at 50 characters. A 63-character result
                            // keeps its first 50, cutting into the delivery city.
                            string rawaciklama = row.Key.SeferNo + "-" + redakim + "-" + reaplaka + "-" + reayuk + "-" + reaytes;
                            if (rawaciklama.Length > 50)
                            {
                                rawaciklama = rawaciklama.Substring(0, 50);
                            }
                            stokrow.OdemePlani = dt[0].OdemePlani;
                            stokrow.Aciklama1 = rawaciklama;

                            evrak.SATIR_BILGILERI.Add(stokrow);

                            // EvrakKaydet is called with Oturum.o. A failure returns at once, even
                            // though this group's earlier documents have already gone through
                            // EvrakKaydet.
                            c = mdl.EvrakKaydet(Oturum.o, evrak);
                            if (c.Basarili == false)
                                return c;

                            // A second document in series FILO-M follows only when
                            // ToplamMasrafGelir is above 0. Its single line carries that amount
                            // under another fixed item code, and its description is rebuilt the
                            // same way.
                            if (Tools.getdeci(dt[0].ToplamMasrafGelir) > 0)
                            {
                                /*MASRAF FAT*/
                                seri = "FILO-M";
                                tipi = SIPARISTIPI.ALINAN_SIPARIS;
                                c = mdl.EvrakSiraAl(o, seri, tipi, cins);
                                if (c.Basarili == false)
                                    return c;

                                sira = Tools.Tamsayi(c.Sonuc);

                                evrak = new SIPARIS_EVRAK();
                                evrak.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
                                evrak.SATIR_BILGILERI = new List<SIPARIS_SATIR_BILGILERI>();

                                evrak.EVRAK_BILGILERI.AdresNo = 1;
                                evrak.EVRAK_BILGILERI.BelgeNo = row.Key.SeferNo;
                                evrak.EVRAK_BILGILERI.BelgeTarihi = row.Key.Tarih;
                                evrak.EVRAK_BILGILERI.CariKod = dt[0].MusteriCariKodu;
                                evrak.EVRAK_BILGILERI.DepoNo = 1;
                                evrak.EVRAK_BILGILERI.OdemePlani = dt[0].OdemePlani;
                                evrak.EVRAK_BILGILERI.DovizNo = 0;
                                evrak.EVRAK_BILGILERI.EvrakSeri = seri;
                                evrak.EVRAK_BILGILERI.EvrakSira = sira;
                                evrak.EVRAK_BILGILERI.EvrakTarihi = row.Key.Tarih;
                                evrak.EVRAK_BILGILERI.PlasiyerKodu = string.Empty;
                                evrak.EVRAK_BILGILERI.SiparisCins = cins;
                                evrak.EVRAK_BILGILERI.SiparisTipi = tipi;
                                evrak.EVRAK_BILGILERI.SrmKodu = string.Empty;
                                evrak.EVRAK_BILGILERI.TeslimTuru = string.Empty;

                                stokrow = new SIPARIS_SATIR_BILGILERI();
                                stokrow.recordguid = Guid.Empty;
                                stokrow.cins = SIPARISSATIRCINS.ALINANSATIS;
                                stokrow.kod = "600.14.001";
                                stokrow.miktar1 = 1;
                                stokrow.birimno = 1;
                                stokrow.birimfiyat = dt[0].ToplamMasrafGelir;
                                stokrow.VergiPointer = 4;
                                stokrow.VergiYuzde = 0.18m;
                                stokrow.projekodu = dt[0].ProjeKodu;
                                stokrow.DepoNo = evrak.EVRAK_BILGILERI.DepoNo;
                                stokrow.TeslimTarihi = row.Key.Tarih;

                                redakim = stokrow.TeslimTarihi.ToString("dd.MM.yyyy");
                                reaplaka = Tools.getstring(dt[0].Plaka).Trim();
                                reayuk = string.Empty;
                                reaytes = string.Empty;
                                if (dt[0].YuklemeSehirAdi.Contains("-"))
                                {
                                    int indx = dt[0].YuklemeSehirAdi.IndexOf('-');
                                    reayuk = dt[0].YuklemeSehirAdi.Substring(indx + 1).Trim();
                                }
                                else
                                {
                                    reayuk = Tools.getstring(dt[0].YuklemeSehirAdi).Trim();
                                }
                                if (dt[0].AliciTeslimSehirAdi.Contains("-"))
                                {
                                    int indx2 = dt[0].AliciTeslimSehirAdi.IndexOf('-');
                                    reaytes = dt[0].AliciTeslimSehirAdi.Substring(indx2 + 1).Trim();
                                }
                                else
                                {
                                    reaytes = Tools.getstring(dt[0].AliciTeslimSehirAdi).Trim();
                                }

                                rawaciklama = row.Key.SeferNo + "-" + redakim + "-" + reaplaka + "-" + reayuk + "-" + reaytes;
                                if (rawaciklama.Length > 50)
                                {
                                    rawaciklama = rawaciklama.Substring(0, 50);
                                }
                                stokrow.OdemePlani = dt[0].OdemePlani;
                                stokrow.Aciklama1 = rawaciklama;
                                evrak.SATIR_BILGILERI.Add(stokrow);

                                c = mdl.EvrakKaydet(Oturum.o, evrak);
                                if (c.Basarili == false)
                                    return c;
                            }
                        }
                        else
                        {
                            /*IRSALIYE*/
                            seri = "RCBT";
                            // Non-exempt rows first get an RCBT document of type VERILEN_SIPARIS,
                            // billed to the vehicle's AracFaturaMuhasebeKodu with payment plan 0.
                            tipi = SIPARISTIPI.VERILEN_SIPARIS;
                            c = mdl.EvrakSiraAl(o, seri, tipi, cins);
                            if (c.Basarili == false)
                                return c;

                            sira = Tools.Tamsayi(c.Sonuc);

                            evrak = new SIPARIS_EVRAK();
                            evrak.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
                            evrak.SATIR_BILGILERI = new List<SIPARIS_SATIR_BILGILERI>();

                            evrak.EVRAK_BILGILERI.AdresNo = 1;
                            evrak.EVRAK_BILGILERI.BelgeNo = row.Key.SeferNo;
                            evrak.EVRAK_BILGILERI.BelgeTarihi = row.Key.Tarih;
                            evrak.EVRAK_BILGILERI.CariKod = dt[0].AracFaturaMuhasebeKodu;
                            evrak.EVRAK_BILGILERI.DepoNo = 1;
                            evrak.EVRAK_BILGILERI.OdemePlani = 0;
                            evrak.EVRAK_BILGILERI.DovizNo = 0;
                            evrak.EVRAK_BILGILERI.EvrakSeri = seri;
                            evrak.EVRAK_BILGILERI.EvrakSira = sira;
                            evrak.EVRAK_BILGILERI.EvrakTarihi = row.Key.Tarih;
                            evrak.EVRAK_BILGILERI.PlasiyerKodu = string.Empty;
                            evrak.EVRAK_BILGILERI.SiparisCins = cins;
                            evrak.EVRAK_BILGILERI.SiparisTipi = tipi;
                            evrak.EVRAK_BILGILERI.SrmKodu = string.Empty;
                            evrak.EVRAK_BILGILERI.TeslimTuru = string.Empty;

                            SIPARIS_SATIR_BILGILERI stokrow = new SIPARIS_SATIR_BILGILERI();
                            stokrow.recordguid = Guid.Empty;
                            // This is a service line, ALINANHIZMETLER, priced at NavlunTutar under
                            // the MasrafKodu found by ListeleLokal. Unlike the other lines, it
                            // sets no OdemePlani.
                            stokrow.cins = SIPARISSATIRCINS.ALINANHIZMETLER;
                            stokrow.kod = dt[0].MasrafKodu;
                            stokrow.miktar1 = 1;
                            stokrow.birimno = 1;
                            stokrow.birimfiyat = dt[0].NavlunTutar;
                            stokrow.VergiPointer = 4;
                            stokrow.VergiYuzde = 0.18m;
                            stokrow.projekodu = dt[0].ProjeKodu;
                            stokrow.DepoNo = evrak.EVRAK_BILGILERI.DepoNo;
                            stokrow.TeslimTarihi = row.Key.Tarih;

                            string redakim = stokrow.TeslimTarihi.ToString("dd.MM.yyyy");
                            string reaplaka = Tools.getstring(dt[0].Plaka).Trim();
                            string reayuk = string.Empty;
                            string reaytes = string.Empty;
                            if (dt[0].YuklemeSehirAdi.Contains("-"))
                            {
                                int indx = dt[0].YuklemeSehirAdi.IndexOf('-');
                                reayuk = dt[0].YuklemeSehirAdi.Substring(indx + 1).Trim();
                            }
                            else
                            {
                                reayuk = Tools.getstring(dt[0].YuklemeSehirAdi).Trim();
                            }
                            if (dt[0].AliciTeslimSehirAdi.Contains("-"))
                            {
                                int indx2 = dt[0].AliciTeslimSehirAdi.IndexOf('-');
                                reaytes = dt[0].AliciTeslimSehirAdi.Substring(indx2 + 1).Trim();
                            }
                            else
                            {
                                reaytes = Tools.getstring(dt[0].AliciTeslimSehirAdi).Trim();
                            }

                            string rawaciklama = row.Key.SeferNo + "-" + redakim + "-" + reaplaka + "-" + reayuk + "-" + reaytes;
                            if (rawaciklama.Length > 50)
                            {
                                rawaciklama = rawaciklama.Substring(0, 50);
                            }
                            stokrow.Aciklama1 = rawaciklama;
                            evrak.SATIR_BILGILERI.Add(stokrow);

                            c = mdl.EvrakKaydet(Oturum.o, evrak);
                            if (c.Basarili == false)
                                return c;

                            /*FATURA*/

                            seri = "RCBT";
                            // The invoice reuses the RCBT series, with type ALINAN_SIPARIS and its
                            // own sequence request. It is billed to the customer at
                            // SeferGelirTutar under HizmetKodu.
                            tipi = SIPARISTIPI.ALINAN_SIPARIS;
                            c = mdl.EvrakSiraAl(o, seri, tipi, cins);
                            if (c.Basarili == false)
                                return c;

                            sira = Tools.Tamsayi(c.Sonuc);

                            evrak = new SIPARIS_EVRAK();
                            evrak.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
                            evrak.SATIR_BILGILERI = new List<SIPARIS_SATIR_BILGILERI>();

                            evrak.EVRAK_BILGILERI.AdresNo = 1;
                            evrak.EVRAK_BILGILERI.BelgeNo = row.Key.SeferNo;
                            evrak.EVRAK_BILGILERI.BelgeTarihi = row.Key.Tarih;
                            evrak.EVRAK_BILGILERI.CariKod = dt[0].MusteriCariKodu;
                            evrak.EVRAK_BILGILERI.DepoNo = 1;
                            evrak.EVRAK_BILGILERI.OdemePlani = dt[0].OdemePlani;
                            evrak.EVRAK_BILGILERI.DovizNo = 0;
                            evrak.EVRAK_BILGILERI.EvrakSeri = seri;
                            evrak.EVRAK_BILGILERI.EvrakSira = sira;
                            evrak.EVRAK_BILGILERI.EvrakTarihi = row.Key.Tarih;
                            evrak.EVRAK_BILGILERI.PlasiyerKodu = string.Empty;
                            evrak.EVRAK_BILGILERI.SiparisCins = cins;
                            evrak.EVRAK_BILGILERI.SiparisTipi = tipi;
                            evrak.EVRAK_BILGILERI.SrmKodu = string.Empty;
                            evrak.EVRAK_BILGILERI.TeslimTuru = string.Empty;

                            stokrow = new SIPARIS_SATIR_BILGILERI();
                            stokrow.recordguid = Guid.Empty;
                            stokrow.cins = SIPARISSATIRCINS.ALINANSATIS;
                            stokrow.kod = dt[0].HizmetKodu;
                            stokrow.miktar1 = 1;
                            stokrow.birimno = 1;
                            stokrow.birimfiyat = dt[0].SeferGelirTutar;
                            stokrow.VergiPointer = 4;
                            stokrow.VergiYuzde = 0.18m;
                            stokrow.projekodu = dt[0].ProjeKodu;
                            stokrow.DepoNo = evrak.EVRAK_BILGILERI.DepoNo;
                            stokrow.TeslimTarihi = row.Key.Tarih;
                            // The description built for the delivery document is reused as it is.
                            stokrow.Aciklama1 = rawaciklama;
                            stokrow.OdemePlani = dt[0].OdemePlani;
                            evrak.SATIR_BILGILERI.Add(stokrow);
                            
                            c = mdl.EvrakKaydet(Oturum.o, evrak);
                            if (c.Basarili == false)
                                return c;

                            // ProjeID 9 trips also get an EVRAK document for PrimEkMasrafTutari,
                            // with payment plan 0 in the header and the customer's plan on the
                            // line. ListeleLokal fails these rows when that amount is not above 0.
                            if (Tools.getstring(dt[0].ProjeID) == "9")
                            {
                                /*Evrak Tutarı*/
                                seri = "EVRAK";
                                tipi = SIPARISTIPI.ALINAN_SIPARIS;
                                c = mdl.EvrakSiraAl(o, seri, tipi, cins);
                                if (c.Basarili == false)
                                    return c;

                                sira = Tools.Tamsayi(c.Sonuc);

                                evrak = new SIPARIS_EVRAK();
                                evrak.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
                                evrak.SATIR_BILGILERI = new List<SIPARIS_SATIR_BILGILERI>();

                                evrak.EVRAK_BILGILERI.AdresNo = 1;
                                evrak.EVRAK_BILGILERI.BelgeNo = row.Key.SeferNo;
                                evrak.EVRAK_BILGILERI.BelgeTarihi = row.Key.Tarih;
                                evrak.EVRAK_BILGILERI.CariKod = dt[0].MusteriCariKodu;
                                evrak.EVRAK_BILGILERI.DepoNo = 1;
                                evrak.EVRAK_BILGILERI.OdemePlani = 0;
                                evrak.EVRAK_BILGILERI.DovizNo = 0;
                                evrak.EVRAK_BILGILERI.EvrakSeri = seri;
                                evrak.EVRAK_BILGILERI.EvrakSira = sira;
                                evrak.EVRAK_BILGILERI.EvrakTarihi = row.Key.Tarih;
                                evrak.EVRAK_BILGILERI.PlasiyerKodu = string.Empty;
                                evrak.EVRAK_BILGILERI.SiparisCins = cins;
                                evrak.EVRAK_BILGILERI.SiparisTipi = tipi;
                                evrak.EVRAK_BILGILERI.SrmKodu = string.Empty;
                                evrak.EVRAK_BILGILERI.TeslimTuru = string.Empty;

                                stokrow = new SIPARIS_SATIR_BILGILERI();
                                stokrow.recordguid = Guid.Empty;
                                stokrow.cins = SIPARISSATIRCINS.ALINANSATIS;
                                stokrow.kod = "600.13.008";
                                stokrow.miktar1 = 1;
                                stokrow.birimno = 1;
                                stokrow.birimfiyat = Tools.getdeci(dt[0].PrimEkMasrafTutari);
                                stokrow.VergiPointer = 4;
                                stokrow.VergiYuzde = 0.18m;
                                stokrow.projekodu = dt[0].ProjeKodu;
                                stokrow.DepoNo = evrak.EVRAK_BILGILERI.DepoNo;
                                stokrow.TeslimTarihi = row.Key.Tarih;
                                stokrow.OdemePlani = dt[0].OdemePlani;
                                stokrow.Aciklama1 = rawaciklama;

                                evrak.SATIR_BILGILERI.Add(stokrow);
                                c = mdl.EvrakKaydet(Oturum.o, evrak);
                                if (c.Basarili == false)
                                    return c;
                            }

                            // An MSR document follows when ToplamMasrafGelir is above 0, using the
                            // same fixed item code as the FILO-M document.
                            if (Tools.getdeci(dt[0].ToplamMasrafGelir) > 0)
                            {
                                /*Masraflar*/
                                seri = "MSR";
                                tipi = SIPARISTIPI.ALINAN_SIPARIS;
                                c = mdl.EvrakSiraAl(o, seri, tipi, cins);
                                if (c.Basarili == false)
                                    return c;

                                sira = Tools.Tamsayi(c.Sonuc);

                                evrak = new SIPARIS_EVRAK();
                                evrak.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
                                evrak.SATIR_BILGILERI = new List<SIPARIS_SATIR_BILGILERI>();

                                evrak.EVRAK_BILGILERI.AdresNo = 1;
                                evrak.EVRAK_BILGILERI.BelgeNo = row.Key.SeferNo;
                                evrak.EVRAK_BILGILERI.BelgeTarihi = row.Key.Tarih;
                                evrak.EVRAK_BILGILERI.CariKod = dt[0].MusteriCariKodu;
                                evrak.EVRAK_BILGILERI.DepoNo = 1;
                                evrak.EVRAK_BILGILERI.OdemePlani = dt[0].OdemePlani;
                                evrak.EVRAK_BILGILERI.DovizNo = 0;
                                evrak.EVRAK_BILGILERI.EvrakSeri = seri;
                                evrak.EVRAK_BILGILERI.EvrakSira = sira;
                                evrak.EVRAK_BILGILERI.EvrakTarihi = row.Key.Tarih;
                                evrak.EVRAK_BILGILERI.PlasiyerKodu = string.Empty;
                                evrak.EVRAK_BILGILERI.SiparisCins = cins;
                                evrak.EVRAK_BILGILERI.SiparisTipi = tipi;
                                evrak.EVRAK_BILGILERI.SrmKodu = string.Empty;
                                evrak.EVRAK_BILGILERI.TeslimTuru = string.Empty;

                                stokrow = new SIPARIS_SATIR_BILGILERI();
                                stokrow.recordguid = Guid.Empty;
                                stokrow.cins = SIPARISSATIRCINS.ALINANSATIS;
                                stokrow.kod = "600.14.001";
                                stokrow.miktar1 = 1;
                                stokrow.birimno = 1;
                                stokrow.birimfiyat = dt[0].ToplamMasrafGelir;
                                stokrow.VergiPointer = 4;
                                stokrow.VergiYuzde = 0.18m;
                                stokrow.projekodu = dt[0].ProjeKodu;
                                stokrow.DepoNo = evrak.EVRAK_BILGILERI.DepoNo;
                                stokrow.TeslimTarihi = row.Key.Tarih;

                                redakim = stokrow.TeslimTarihi.ToString("dd.MM.yyyy");
                                reaplaka = Tools.getstring(dt[0].Plaka).Trim();
                                reayuk = string.Empty;
                                reaytes = string.Empty;
                                if (dt[0].YuklemeSehirAdi.Contains("-"))
                                {
                                    int indx = dt[0].YuklemeSehirAdi.IndexOf('-');
                                    reayuk = dt[0].YuklemeSehirAdi.Substring(indx + 1).Trim();
                                }
                                else
                                {
                                    reayuk = Tools.getstring(dt[0].YuklemeSehirAdi).Trim();
                                }
                                if (dt[0].AliciTeslimSehirAdi.Contains("-"))
                                {
                                    int indx2 = dt[0].AliciTeslimSehirAdi.IndexOf('-');
                                    reaytes = dt[0].AliciTeslimSehirAdi.Substring(indx2 + 1).Trim();
                                }
                                else
                                {
                                    reaytes = Tools.getstring(dt[0].AliciTeslimSehirAdi).Trim();
                                }

                                rawaciklama = row.Key.SeferNo + "-" + redakim + "-" + reaplaka + "-" + reayuk + "-" + reaytes;
                                if (rawaciklama.Length > 50)
                                {
                                    rawaciklama = rawaciklama.Substring(0, 50);
                                }
                                stokrow.OdemePlani = dt[0].OdemePlani;
                                stokrow.Aciklama1 = rawaciklama;
                                // MasrafAciklama goes into Aciklama2, capped at 50 characters like
                                // Aciklama1; a null value becomes an empty string through
                                // Tools.getstring.
                                stokrow.Aciklama2 = Tools.getstring(dt[0].MasrafAciklama);
                                if (stokrow.Aciklama2.Length > 50)
                                {
                                    stokrow.Aciklama2 = stokrow.Aciklama2.Substring(0, 50);
                                }
                                evrak.SATIR_BILGILERI.Add(stokrow);

                                c = mdl.EvrakKaydet(Oturum.o, evrak);
                                if (c.Basarili == false)
                                    return c;
                            }
                        }
                    }
                }


                // After every group is saved, c, last set by a save call, is overwritten with
                // success and the input list as JSON. The save itself changes no row flags, so
                // Aktarildi is still false on saved rows.
                c.Basarili = true;
                c.Sonuc = dsevrak.tojson();
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }

            return c;
        }


        /// <summary>
        /// Dispatches the account save to CariKaydetLokal when localdencalis is true, otherwise
        /// through GetApiSonuc2.
        /// </summary>
        public DefaultReturn CariKaydet(List<CariAktarim> dscarievrak)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = CariKaydetLokal(dscarievrak);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_132/Listele", new List<string> { dscarievrak.tojson() }, session, GetType().Name);

            }

            return c;
        }

        /// <summary>
        /// Inserts an account, its address number 1 and an accounting plan entry for each
        /// CariAktarim row. The inserts go through a command tied to one transaction, which is
        /// rolled back on the first failed insert and committed only after the last row. It does
        /// not look at Basarili or CariBulundu, so every row in the list is inserted.
        /// </summary>
        public DefaultReturn CariKaydetLokal(List<CariAktarim> dscarievrak)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                // An empty list is reported as a failure with a message before any connection is
                // opened.
                if (dscarievrak.Count == 0)
                {
                    c.Basarili = false;
                    c.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return c;
                }

                // Inside this class the short name CARI_HESAPLAR resolves to the nested lookup
                // class, so the ERP record type needs its full name.
                WelmeVia.MIKRO.Ortak.CARI_HESAPLAR mdl = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                using (SqlConnection b = new SqlConnection(o.connectionstring))
                {
                    b.Open();
                    b.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = b.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // One record object of each kind serves all rows; Temizle is called on each at
                    // the start of every row before its fields are set again.
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR carirow = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI adresrow = new CARI_HESAP_ADRESLERI();
                    MUHASEBE_HESAP_PLANI muhasebehesapplanirow = new MUHASEBE_HESAP_PLANI();

                    // cmd must be enrolled in the transaction before any insert runs: SqlClient
                    // rejects a command on a connection with a pending local transaction unless
                    // the command carries that transaction.
                    SqlTransaction trn = b.BeginTransaction();
                    cmd.Transaction = trn;

                    foreach (CariAktarim row in dscarievrak)
                    {
                        /*Cari Hesap */
                        carirow.Temizle();
                        // Fixed header values, the current time and the session's ERP user number
                        // fill the create and update fields. Every record in this method is marked
                        // with special1 "RCBT".
                        carirow.cari_fileid = 31;
                        carirow.cari_create_date = DateTime.Now;
                        carirow.cari_create_user = o.session.erp.erpuserno;
                        carirow.cari_lastup_date = DateTime.Now;
                        carirow.cari_lastup_user = o.session.erp.erpuserno;
                        carirow.cari_special1 = "RCBT";

                        // Muhasebekodu serves as the account code and its accounting code here,
                        // then as the address owner and the plan entry code, so the three records
                        // are tied together by it.
                        carirow.cari_kod = row.Muhasebekodu;
                        carirow.cari_unvan1 = row.FaturaCariHesapUnvan;
                        carirow.cari_hareket_tipi = 0;
                        carirow.cari_baglanti_tipi = 0;
                        carirow.cari_stok_alim_cinsi = 0;
                        carirow.cari_stok_satim_cinsi = 0;

                        carirow.cari_muh_kod = row.Muhasebekodu;
                        carirow.cari_doviz_cinsi = 0;
                        carirow.cari_doviz_cinsi1 = 255;
                        carirow.cari_doviz_cinsi2 = 255;
                        carirow.cari_vade_fark_yuz = 25;
                        carirow.cari_KurHesapSekli = 1;
                        carirow.cari_satis_fk = 1;
                        carirow.cari_fatura_adres_no = 1;
                        carirow.cari_sevk_adres_no = 1;
                        carirow.cari_EftHesapNum = 1;
                        carirow.cari_vdaire_adi = row.FaturaVD;
                        // cari_vdaire_no takes the TC number when only an 11-character one is
                        // given, or the tax number when only a 10-character one is given. Any
                        // other combination leaves it unassigned by this code.
                        if (string.IsNullOrEmpty(row.FaturaVNo) && !string.IsNullOrEmpty(row.FaturaTCNo) && row.FaturaTCNo.Length == 11)
                        {
                            carirow.cari_vdaire_no = Tools.getstring(row.FaturaTCNo);
                        }
                        else if (string.IsNullOrEmpty(row.FaturaTCNo) && !string.IsNullOrEmpty(row.FaturaVNo) && row.FaturaVNo.Length == 10)
                        {
                            carirow.cari_vdaire_no = Tools.getstring(row.FaturaVNo);
                        }

                        carirow.cari_banka_hesapno1 = row.BankaIBANNo;
                        // Each inserted record gets its own new Guid.
                        carirow.cari_Guid = Guid.NewGuid();

                        c = carirow.Insert(cmd, o);
                        if (c.Basarili == false)
                        {
                            // The insert's own message is kept behind a prefix naming the record
                            // that failed. The rollback also covers the inserts made for earlier
                            // rows.
                            c.Sonuc = "Cari Kayıt Edilemedi!" + Environment.NewLine + "Hata Mesajı:" + c.Sonuc;
                            trn.Rollback();
                            return c;
                        }

                        /*Adres Kaydı*/
                        adresrow.Temizle();
                        adresrow.adr_fileid = 32;
                        adresrow.adr_create_date = DateTime.Now;
                        adresrow.adr_create_user = o.session.erp.erpuserno;
                        adresrow.adr_lastup_date = DateTime.Now;
                        adresrow.adr_lastup_user = o.session.erp.erpuserno;
                        adresrow.adr_special1 = "RCBT";

                        adresrow.adr_cari_kod = row.Muhasebekodu;
                        adresrow.adr_adres_no = 1;

                        string adres = Tools.getstring(row.FaturaAdres1).Trim();
                        string cadde = string.Empty;
                        string sokak = string.Empty;
                        // Addresses over 50 characters are split at the last space within the
                        // first 50: cadde gets the text before it and sokak the rest. A
                        // 70-character address whose last such space is at index 44 gives a
                        // 44-character cadde and a 25-character sokak. With no space there, the
                        // whole address goes to cadde.
                        if (adres.Length > 50)
                        {
                            int indx = adres.Substring(0, 50).LastIndexOf(" ");
                            if (indx != -1)
                            {
                                cadde = adres.Substring(0, indx);
                                sokak = adres.Substring(indx + 1);
                            }
                            else
                            {
                                cadde = adres;
                                sokak = string.Empty;
                            }
                        }
                        else
                        {
                            cadde = adres;
                            sokak = string.Empty;
                        }

                        adresrow.adr_cadde = cadde;
                        adresrow.adr_sokak = sokak;
                        adresrow.adr_ilce = row.FaturaIlce;
                        adresrow.adr_il = row.FaturaSehir;
                        adresrow.adr_tel_no1 = row.Tel1;
                        adresrow.adr_Guid = Guid.NewGuid();
                        c = adresrow.Insert(cmd, o);
                        if (c.Basarili == false)
                        {
                            c.Sonuc = "Adres Kayıt Edilemedi!" + Environment.NewLine + "Hata Mesajı:" + c.Sonuc;
                            trn.Rollback();
                            return c;
                        }

                        /*Muhasebe Hesap Planı*/
                        muhasebehesapplanirow.Temizle();
                        // The plan entry uses the same code as the account and the account title
                        // as its name.
                        muhasebehesapplanirow.muh_fileid = 1;
                        muhasebehesapplanirow.muh_create_date = DateTime.Now;
                        muhasebehesapplanirow.muh_create_user = o.session.erp.erpuserno;
                        muhasebehesapplanirow.muh_lastup_date = DateTime.Now;
                        muhasebehesapplanirow.muh_lastup_user = o.session.erp.erpuserno;
                        muhasebehesapplanirow.muh_special1 = "RCBT";

                        muhasebehesapplanirow.muh_hesap_kod = row.Muhasebekodu;
                        muhasebehesapplanirow.muh_hesap_isim1 = row.FaturaCariHesapUnvan;
                        muhasebehesapplanirow.muh_Guid = Guid.NewGuid();
                        c = muhasebehesapplanirow.Insert(cmd, o);
                        if (c.Basarili == false)
                        {
                            c.Sonuc = "Muhasebe Hesap Planı Kayıt Edilemedi!" + Environment.NewLine + "Hata Mesajı:" + c.Sonuc;
                            trn.Rollback();
                            return c;
                        }
                    }

                    // The commit happens once, after the loop. An exception before it goes to the
                    // catch without an explicit rollback, and the transaction ends uncommitted
                    // when the using block disposes the connection.
                    trn.Commit();
                }

                c.Basarili = true;
                c.Sonuc = dscarievrak.tojson();
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }

            return c;
        }

        /// <summary>
        /// Dispatches the DDS save to KaydetDdsLokal when localdencalis is true, otherwise through
        /// GetApiSonuc2.
        /// </summary>
        public DefaultReturn KaydetDds(List<Satir> dsdds)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = KaydetDdsLokal(dsdds);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/Listele", new List<string> { dsdds.tojson() }, session, GetType().Name);

            }

            return c;
        }

        /// <summary>
        /// Writes one DDS-series ALINAN_SIPARIS document for each SeferNo and Tarih group of rows
        /// that are Basarili and not Aktarildi. A document is written only when the first matching
        /// row's ToplamMasrafGelir is above 0; other groups are skipped without a message. The
        /// grouping, ordering, dt[0] rule and fail-fast returns match KaydetLokal.
        /// </summary>
        public DefaultReturn KaydetDdsLokal(List<Satir> dsdds)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                SIPARISLER_MDL mdl = new SIPARISLER_MDL();
                using (SqlConnection b = new SqlConnection(o.connectionstring))
                {
                    b.Open();
                    b.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = b.CreateCommand();
                    cmd.CommandTimeout = 0;

                    SIPARISCINS cins = SIPARISCINS.NORMAL;
                    SIPARISTIPI tipi = SIPARISTIPI.VERILEN_SIPARIS;
                    // The series is fixed to DDS for every document here, and tipi is set to
                    // ALINAN_SIPARIS before the first sequence request.
                    string seri = "DDS";
                    int sira = 0;
                    SIPARIS_EVRAK evrak = new SIPARIS_EVRAK();

                    var satirgroup = dsdds.Where(x => x.Basarili == true && x.Aktarildi == false).GroupBy(x => new { x.SeferNo, x.Tarih }).OrderBy(x => x.Key.Tarih).ThenBy(x => x.Key.SeferNo).ToList();
                    List<Satir> dt;
                    foreach (var row in satirgroup)
                    {
                        dt = dsdds.FindAll(x => x.SeferNo == row.Key.SeferNo);
                        if (dt.Count == 0)
                            continue;

                        if (dt[0].ToplamMasrafGelir > 0)
                        {
                            tipi = SIPARISTIPI.ALINAN_SIPARIS;
                            c = mdl.EvrakSiraAl(o, seri, tipi, cins);
                            if (c.Basarili == false)
                                return c;

                            sira = Tools.Tamsayi(c.Sonuc);

                            evrak = new SIPARIS_EVRAK();
                            evrak.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
                            evrak.SATIR_BILGILERI = new List<SIPARIS_SATIR_BILGILERI>();

                            evrak.EVRAK_BILGILERI.AdresNo = 1;
                            evrak.EVRAK_BILGILERI.BelgeNo = row.Key.SeferNo;
                            evrak.EVRAK_BILGILERI.BelgeTarihi = row.Key.Tarih;
                            evrak.EVRAK_BILGILERI.CariKod = dt[0].MusteriCariKodu;
                            evrak.EVRAK_BILGILERI.DepoNo = 1;
                            evrak.EVRAK_BILGILERI.OdemePlani = dt[0].OdemePlani;
                            evrak.EVRAK_BILGILERI.DovizNo = 0;
                            evrak.EVRAK_BILGILERI.EvrakSeri = seri;
                            evrak.EVRAK_BILGILERI.EvrakSira = sira;
                            evrak.EVRAK_BILGILERI.EvrakTarihi = row.Key.Tarih;
                            evrak.EVRAK_BILGILERI.PlasiyerKodu = string.Empty;
                            evrak.EVRAK_BILGILERI.SiparisCins = cins;
                            evrak.EVRAK_BILGILERI.SiparisTipi = tipi;
                            evrak.EVRAK_BILGILERI.SrmKodu = string.Empty;
                            evrak.EVRAK_BILGILERI.TeslimTuru = string.Empty;

                            SIPARIS_SATIR_BILGILERI stokrow = new SIPARIS_SATIR_BILGILERI();
                            stokrow.recordguid = Guid.Empty;
                            stokrow.cins = SIPARISSATIRCINS.ALINANSATIS;
                            stokrow.kod = "600.14.004";
                            stokrow.miktar1 = 1;
                            stokrow.birimno = 1;
                            // Unlike the other documents, the amount goes into tutar instead of
                            // birimfiyat, under its own fixed item code.
                            stokrow.tutar = dt[0].ToplamMasrafGelir;
                            stokrow.VergiPointer = 4;
                            stokrow.VergiYuzde = 0.18m;
                            stokrow.projekodu = dt[0].ProjeKodu;
                            stokrow.DepoNo = evrak.EVRAK_BILGILERI.DepoNo;
                            stokrow.TeslimTarihi = row.Key.Tarih;

                            string redakim = stokrow.TeslimTarihi.ToString("dd.MM.yyyy");
                            string reaplaka = Tools.getstring(dt[0].Plaka).Trim();
                            string reayuk = string.Empty;
                            string reaytes = string.Empty;
                            if (dt[0].YuklemeSehirAdi.Contains("-"))
                            {
                                int indx = dt[0].YuklemeSehirAdi.IndexOf('-');
                                reayuk = dt[0].YuklemeSehirAdi.Substring(indx + 1).Trim();
                            }
                            else
                            {
                                reayuk = Tools.getstring(dt[0].YuklemeSehirAdi).Trim();
                            }
                            if (dt[0].AliciTeslimSehirAdi.Contains("-"))
                            {
                                int indx2 = dt[0].AliciTeslimSehirAdi.IndexOf('-');
                                reaytes = dt[0].AliciTeslimSehirAdi.Substring(indx2 + 1).Trim();
                            }
                            else
                            {
                                reaytes = Tools.getstring(dt[0].AliciTeslimSehirAdi).Trim();
                            }

                            string rawaciklama = row.Key.SeferNo + "-" + redakim + "-" + reaplaka + "-" + reayuk + "-" + reaytes;
                            if (rawaciklama.Length > 50)
                            {
                                rawaciklama = rawaciklama.Substring(0, 50);
                            }
                            stokrow.OdemePlani = dt[0].OdemePlani;
                            stokrow.Aciklama1 = rawaciklama;
                            // MasrafAciklama goes into Aciklama2, capped at 50 characters.
                            stokrow.Aciklama2 = Tools.getstring(dt[0].MasrafAciklama);
                            if (stokrow.Aciklama2.Length > 50)
                            {
                                stokrow.Aciklama2 = stokrow.Aciklama2.Substring(0, 50);
                            }
                            evrak.SATIR_BILGILERI.Add(stokrow);

                            c = mdl.EvrakKaydet(Oturum.o, evrak);
                            if (c.Basarili == false)
                                return c;
                        }
                    }
                }


                c.Basarili = true;
                c.Sonuc = dsdds.tojson();
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }

            return c;
        }

        /// <summary>
        /// One trip row as exchanged with the caller. The upper properties arrive from the outside
        /// system. The Bulundu flags, matched codes, earlier order sums, Aktarildi, Basarili and
        /// HataAciklama are filled by the list methods and read by the save methods.
        /// </summary>
        public class Satir
        {
            /// <summary>
            /// Tarih is part of the grouping key in both save methods. It supplies both document
            /// dates and the dd.MM.yyyy part of Aciklama1.
            /// </summary>
            [DisplayName("Teslim Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime Tarih { get; set; }

            /// <summary>
            /// ProjeID selects the ProjeID 9 rules and is passed to both scalar functions.
            /// AltProjeID, not this, picks the project code.
            /// </summary>
            [Display(Order = -1)]
            public int ProjeID { get; set; }
            public string ProjeAdi { get; set; }

            /// <summary>
            /// Matched against LTSProjeID to find ProjeKodu.
            /// </summary>
            public string AltProjeID { get; set; }
            public string AltProjeAdi { get; set; }
            /// <summary>
            /// SeferNo is matched to earlier orders' BelgeNo after trimming, and becomes BelgeNo
            /// and the start of Aciklama1 on saved documents.
            /// </summary>
            public string SeferNo { get; set; }

            /// <summary>
            /// Compared in text form with LTSMusteriID; ListeleLokal may replace one specific value
            /// before the match.
            /// </summary>
            [Display(Order = -1)]
            public Guid MusteriID { get; set; }

            public string MusteriAdi { get; set; }
            public string MusteriSeferNo { get; set; }
            public int UgramaSayisi { get; set; }
            public string SiparisSeriNo { get; set; }
            /// <summary>
            /// Feeds Aciklama1; any text up to and including the first '-' is dropped.
            /// </summary>
            public string YuklemeSehirAdi { get; set; }

            [Display(Order = -1)]
            public Guid AliciID { get; set; }

            public string AliciUnvan { get; set; }
            public string AliciTeslimSehirAdi { get; set; }
            /// <summary>
            /// Looked up as a CariKod for the vehicle account, and used as the account of the RCBT
            /// delivery document.
            /// </summary>
            public string AracFaturaMuhasebeKodu { get; set; }

            [Display(Order = -1)]
            public Guid AracFaturaCariID { get; set; }

            /// <summary>
            /// Compared with fixed titles that choose the FILO branch, exempt rows from some
            /// checks, or fail the row outright.
            /// </summary>
            public string AracFaturaCariUnvan { get; set; }
            public string AracTuru { get; set; }
            public string Plaka { get; set; }
            public string MusteriIrsaliyeNo { get; set; }
            public string SatisFaturaNo { get; set; }
            public string AlisFaturaNo { get; set; }
            public string KomisyonFaturaNo { get; set; }
            public decimal KomisyonTutar { get; set; }
            public decimal KomisyonKDV { get; set; }
            public decimal KomisyonToplam { get; set; }
            /// <summary>
            /// Priced on the RCBT delivery line and compared with MikroGider for transferred rows.
            /// </summary>
            public decimal NavlunTutar { get; set; }
            public decimal NavlunKDV { get; set; }
            public string NavlunTevkifatOran { get; set; }
            public decimal NavlunTevkifatTutar { get; set; }
            public decimal NavlunTevkifatSonrasiKDV { get; set; }
            public decimal NavlunToplam { get; set; }
            /// <summary>
            /// Drives the FILO-M, MSR and DDS documents, each written only when this amount is
            /// above 0.
            /// </summary>
            public decimal ToplamMasrafGelir { get; set; }
            public decimal ToplamMasrafGider { get; set; }
            /// <summary>
            /// Copied into Aciklama2 of the MSR and DDS lines, capped at 50 characters.
            /// </summary>
            public string MasrafAciklama { get; set; }
            /// <summary>
            /// Billed on the FILO and RCBT invoice lines and compared with MikroGelir for
            /// transferred rows; exactly 0 fails the check.
            /// </summary>
            public decimal SeferGelirTutar { get; set; }
            public decimal SeferGelirKDV { get; set; }
            public decimal SeferGelirToplam { get; set; }
            public decimal GelirToplam { get; set; }
            public decimal ToplamGider { get; set; }
            /// <summary>
            /// Amount of the EVRAK document written for ProjeID 9 trips.
            /// </summary>
            public decimal PrimEkMasrafTutari { get; set; }
            public string AracFaturaUnvan2 { get; set; }

            /// <summary>
            /// Match flags set by ListeleLokal; a flag that its check leaves untouched keeps the
            /// caller's value.
            /// </summary>
            public bool MusteriBulundu { get; set; }
            public bool AracCariBulundu { get; set; }
            public bool HizmetBulundu { get; set; }
            public bool ProjeBulundu { get; set; }

            /// <summary>
            /// Filled from the customer match and used as the header account and payment plan of
            /// customer documents.
            /// </summary>
            public string MusteriCariKodu { get; set; }
            public int OdemePlani { get; set; }
            /// <summary>
            /// Results of the two scalar functions; an empty string means no match.
            /// </summary>
            public string MasrafKodu { get; set; }
            public string HizmetKodu { get; set; }
            public string ProjeKodu { get; set; }

            /// <summary>
            /// Sums of earlier orders whose BelgeNo equals the trimmed SeferNo. ListeleLokal sets
            /// Aktarildi when a sip_tip = 1 match exists.
            /// </summary>
            public decimal MikroGider { get; set; }
            public decimal MikroGelir { get; set; }
            public bool Aktarildi { get; set; }

            /// <summary>
            /// Only cleared by the checks; the save methods take only rows where it is true.
            /// </summary>
            public bool Basarili { get; set; }
            public string HataAciklama { get; set; }
        }

        /// <summary>
        /// One account row. The check fills CariBulundu, Basarili and HataAciklama. The save reads
        /// Muhasebekodu, the invoice title, tax office and ids, IBAN, address, district, city and
        /// phone; the other properties are only carried through.
        /// </summary>
        public class CariAktarim
        {
            public string HesapTuru { get; set; }
            public string FaturaCariHesapKisaAdi { get; set; }
            public string KisaAdi { get; set; }
            public string Unvan1 { get; set; }
            public string SirketAdi { get; set; }
            public string FaturaUnvan { get; set; }
            public string FaturaCariHesapUnvan { get; set; }
            public string FaturaSehir { get; set; }
            public string FaturaIlce { get; set; }
            public string FaturaVD { get; set; }
            /// <summary>
            /// Exactly one of FaturaTCNo and FaturaVNo is expected, and the one present becomes
            /// cari_vdaire_no.
            /// </summary>
            public string FaturaTCNo { get; set; }
            public string FaturaVNo { get; set; }
            /// <summary>
            /// Split into cadde and sokak when it exceeds 50 characters after trimming.
            /// </summary>
            public string FaturaAdres1 { get; set; }
            public string Tel1 { get; set; }
            /// <summary>
            /// Becomes the account code, the accounting code, the address owner and the plan entry
            /// code.
            /// </summary>
            public string Muhasebekodu { get; set; }
            public string BankaIBANNo { get; set; }
            public string EFatura { get; set; }
            public string AltGrupAdi { get; set; }
            public string GrupAdi { get; set; }
            public string KayitBy { get; set; }
            public DateTime KayitDate { get; set; }

            public string DegisBy { get; set; }
            public DateTime DegisDate { get; set; }

            public bool CariBulundu { get; set; }
            public bool Basarili { get; set; }
            public string HataAciklama { get; set; }
        }

        /// <summary>
        /// Projection of earlier SIPARISLER rows. Its property names match the query aliases, so
        /// the JSON round trip fills them.
        /// </summary>
        public class ESKI_SIPARIS
        {
            public string BelgeNo { get; set; }
            public decimal SipTutar { get; set; }
        }
        /// <summary>
        /// Lookup projection of the account table; CariListeleLokal selects only CariKod into it.
        /// Inside this class its name hides the ERP record type of the same name.
        /// </summary>
        public class CARI_HESAPLAR
        {
            public string CariKod { get; set; }
            public int OdemePlani { get; set; }
            public string LTSMusteriID { get; set; }
        }
        /// <summary>
        /// Lookup projection of projects; an empty LTSProjeID never matches a trip.
        /// </summary>
        public class PROJELER
        {
            public string ProjeKodu { get; set; }
            public string LTSProjeID { get; set; }
        }
    }    
}
