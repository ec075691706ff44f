/*
 * Matches a current account's debit and credit transactions against each other and manages the
 * closing rows in the CARI_HAREKET_BORC_ALACAK_ESLEME table of the ERP database. Each public
 * operation except CarileriListele checks the session's localdencalis setting. When it is set, the
 * operation runs a Lokal method that opens its own SqlConnection, switches to the ERP database and
 * works through stored procedures or direct SQL; otherwise it returns the result of
 * StaticClasses.GetApiSonuc2. BorcAlacakListesi supplies BorcAlacak rows, CariKapamaYap pairs the
 * selected ones by due date and inserts closing rows, KapananListesi reads those rows back as
 * Kapama items, and KapamaSil deletes selected ones. Results travel in a DefaultReturn whose
 * Basarili flag and Sonuc text carry success and either JSON or exception text.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Reel.Infrastructure;
using System.ComponentModel.DataAnnotations;
using RestSharp;
using static TeldaRia.Tools;

namespace ZallaNix.FinansYonetimi.Operasyonlar
{
    /// <summary>
    /// The constructor only passes its arguments on to BaseModel; the nested types below are the
    /// row shapes exchanged with the stored procedures and callers.
    /// </summary>
    public class mdl_199_cariesleme : OrtakTanimlar.BaseModel
    {
        public mdl_199_cariesleme(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Flat description of one account transaction, with display names and dd.MM.yyyy and N2
        /// formats attached for presentation.
        /// </summary>
        public class ClipBoard
        {
            [DisplayName("Kayıt ID"), Display(Order = -1)]
            public Guid Id { get; set; }

            [DisplayName("İşlendi")]
            public bool IslemGordu { get; set; }

            [DisplayName("Cari Kod")]
            public string CariKod { get; set; }

            [DisplayName("Evrak Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public System.DateTime EvrakTarihi { get; set; }

            [DisplayName("Evrak Tipi")]
            public string EvrakTipi { get; set; }
            [DisplayName("Evrak No")]
            public string EvrakNo { get; set; }
            [DisplayName("Belge No")]
            public string BelgeNo { get; set; }
            [DisplayName("Cinsi")]
            public string Cins { get; set; }
            [DisplayName("Normal/İade")]
            public string NormalIade { get; set; }
            [DisplayName("Açık/Kapalı")]
            public string AcikKapali { get; set; }
            [DisplayName("Vade Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public System.DateTime Vade { get; set; }
            [DisplayName("Meblağ"), DisplayFormat(DataFormatString = "N2")]
            public decimal Meblag { get; set; }
            [DisplayName("Döviz")]
            public string Doviz { get; set; }
            [DisplayName("Tipi")]
            public string Tipi { get; set; }
        }
        /// <summary>
        /// One existing closing row joined with the debit and credit transactions it links: the Chk
        /// fields describe the closing row and the Cha fields the two transactions. Instances are
        /// built by deserializing the reelsp_199_kapananlistesi result, so property names must
        /// match its column names (Json.NET matches them without regard to case).
        /// </summary>
        public class Kapama
        {
            [DisplayName("Seç")]
            public bool Sec { get; set; }
            [DisplayName("Kayıt ID"), Display(Order = -1)]
            public Guid ChkGuid { get; set; }

            [DisplayName("İşlem Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm:ss")]
            public System.DateTime ChkCreateDate { get; set; }
            [DisplayName("İşlem Yapan Kullanıcı")]
            public string ChkCreateUser { get; set; }
            [DisplayName("Borç ID"), Display(Order = -1)]
            public Guid ChKBorcGuid { get; set; }
            [DisplayName("Alacak ID"), Display(Order = -1)]
            public Guid ChkAlacakGuid { get; set; }
            [DisplayName("Kapama Borç Vade"), DisplayFormat(DataFormatString = "dd.MM.yyyy"), Display(Order = -1)]
            public System.DateTime ChkBorcVade { get; set; }
            [DisplayName("Kapama Alacak Vade"), DisplayFormat(DataFormatString = "dd.MM.yyyy"), Display(Order = -1)]
            public System.DateTime ChkAlacakVade { get; set; }
            [DisplayName("Borç Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public System.DateTime ChaBorcTarihi { get; set; }
            [DisplayName("Borç Evrak No")]
            public string ChaBorcEvrakNo { get; set; }
            [DisplayName("Borç Tutarı"), DisplayFormat(DataFormatString = "N2")]
            public decimal ChaBorcTutar { get; set; }
            [DisplayName("Borç Vade Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public System.DateTime ChaBorcVadeTarihi { get; set; }
            [DisplayName("Borç Belge No")]
            public string ChaBorcBelgeNo { get; set; }
            [DisplayName("Borç Srm. Kodu")]
            public string ChaBorcSrmKodu { get; set; }
            [DisplayName("Borç Proje Kodu")]
            public string ChaBorcProjeKodu { get; set; }
            [DisplayName("Borç Proje Adı")]
            public string ChaBorcProjeAdi { get; set; }
            /// <summary>
            /// Compared with 255 in KapananListesiLokal to pick rows for deletion; ChaAlacakGrupNo
            /// is also compared with the account's currency group number there.
            /// </summary>
            [DisplayName("Borç Grup No"), Display(Order = -1)]
            public int ChaBorcGrupNo { get; set; }
            [DisplayName("Kapama Tutarı"), DisplayFormat(DataFormatString = "N2")]
            public decimal ChkTutar { get; set; }
            [DisplayName("Kapama Açıklama")]
            public string ChkAciklama { get; set; }
            [DisplayName("Kapama Açıklama 2")]
            public string ChkAciklama2 { get; set; }
            [DisplayName("Alacak Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public System.DateTime ChaAlacakTarihi { get; set; }
            [DisplayName("Alacak Evrak No")]
            public string ChaAlacakEvrakNo { get; set; }
            [DisplayName("Alacak Tutarı"), DisplayFormat(DataFormatString = "N2")]
            public decimal ChaAlacakTutar { get; set; }
            [DisplayName("Alacak Vade Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public System.DateTime ChaAlacakVadeTarihi { get; set; }
            [DisplayName("Alacak Belge No")]
            public string ChaAlacakBelgeNo { get; set; }
            [DisplayName("Alacak Srm. Kodu")]
            public string ChaAlacakSrmKodu { get; set; }
            [DisplayName("Alacak Proje Kodu")]
            public string ChaAlacakProjeKodu { get; set; }
            [DisplayName("Alacak Proje Adı")]
            public string ChaAlacakProjeAdi { get; set; }
            [DisplayName("Alacak Grup No"), Display(Order = -1)]
            public int ChaAlacakGrupNo { get; set; }
            /// <summary>
            /// True when the debit due date saved on the closing row equals the debit transaction's
            /// due date; used as a sort key in KapananListesiLokal.
            /// </summary>
            [DisplayName("Borç Vade Kontrolü"), Display(Order = -1)]
            public bool BorcVadeKontrolu
            {
                get
                {
                    bool rtn = false;
                    if (ChkBorcVade == ChaBorcVadeTarihi)
                    {
                        rtn = true;
                    }
                    return rtn;
                }
            }
            /// <summary>
            /// Same comparison as BorcVadeKontrolu for the credit side; it is the first sort key in
            /// KapananListesiLokal.
            /// </summary>
            [DisplayName("Alacak Vade Kontrolü"), Display(Order = -1)]
            public bool AlacakVadeKontrolu
            {
                get
                {
                    bool rtn = false;
                    if (ChkAlacakVade == ChaAlacakVadeTarihi)
                    {
                        rtn = true;
                    }
                    return rtn;
                }
            }
        }
        /// <summary>
        /// One open debit or credit transaction. CariKapamaYapLokal reads Sec and KalanTutar from
        /// the lists it is given and lowers KalanTutar in place while pairing, so the caller's
        /// objects show the remaining amounts after the call.
        /// </summary>
        public class BorcAlacak
        {
            [DisplayName("Seç")]
            public bool Sec { get; set; }
            [DisplayName("Kayıt ID"), Display(Order = -1)]
            public Guid ChaGuid { get; set; }
            [DisplayName("Cha Tip"), Display(Order = -1)]
            public int ChaTip { get; set; }
            [DisplayName("Cha Cins"), Display(Order = -1)]
            public int ChaCins { get; set; }
            [DisplayName("Cha Evrak Tip"), Display(Order = -1)]
            public int ChaEvkraktip { get; set; }
            [DisplayName("Cinsi")]
            public string ChaCinsAciklama { get; set; }
            [DisplayName("Evrak Tipi")]
            public string ChaEvrakTipAciklama { get; set; }
            [DisplayName("Evrak Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public System.DateTime EvrakTarihi { get; set; }
            [DisplayName("Evrak Seri")]
            public string EvrakSeri { get; set; }
            [DisplayName("Evrak Sıra")]
            public int EvrakSira { get; set; }
            [DisplayName("Belge No")]
            public string BelgeNo { get; set; }
            [DisplayName("Belge Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public System.DateTime BelgeTarihi { get; set; }
            [DisplayName("Srm Merkezi")]
            public string SrmMerkezi { get; set; }
            [DisplayName("Proje Kodu")]
            public string ProjeKodu { get; set; }
            [DisplayName("Proje Adı")]
            public string ProjeAdi { get; set; }
            [DisplayName("Vade Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public System.DateTime ChaVadeTarihi { get; set; }
            [DisplayName("Meblağ"), DisplayFormat(DataFormatString = "N2")]
            public decimal ChaMeblag { get; set; }
            [DisplayName("Tutar"), DisplayFormat(DataFormatString = "N2")]
            public decimal KalanTutar { get; set; }
            [DisplayName("Açıklama")]
            public string Aciklama { get; set; }
            [DisplayName("Döviz No"), Display(Order = -1)]
            public int DovizNo { get; set; }
            [DisplayName("Kapanan Tutar"), Display(Order = -1)]
            public decimal KapananTutar { get; set; }
        }

        /// <summary>
        /// Returns the account's closing rows as JSON; in local mode it delegates to
        /// KapananListesiLokal, otherwise the API call's DefaultReturn is returned unchanged.
        /// </summary>
        public DefaultReturn KapananListesi(string cariKod, int DovizNo)
        {
            DefaultReturn rtn = new DefaultReturn();
            // getbool turns the session's localdencalis setting into the flag that chooses direct
            // database access over the API call.
            if (getbool(o.session.localdencalis))
            {
                rtn=KapananListesiLokal(cariKod, DovizNo);
            }
            else
            {
                rtn=StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return rtn;
        }
        public DefaultReturn KapananListesiLokal(string cariKod, int DovizNo)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                MIKRO.MDL.CARI_HESAPLAR_MDL ch = new MIKRO.MDL.CARI_HESAPLAR_MDL();
                // The account is read first; if that fails, its DefaultReturn goes back to the
                // caller and none of the SQL below runs.
                rtn = ch.ReadData(o, cariKod);
                if (!rtn.Basarili)
                {
                    return rtn;
                }

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // Zero means no command timeout, so a long-running procedure is waited on
                    // indefinitely.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "SET ARITHABORT ON exec reelsp_199_kapananlistesi @cariKod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cariKod", cariKod);


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The DataTable is passed through JSON so that its columns map onto Kapama
                    // properties by name.
                    List<Kapama> data = JsonConvert.DeserializeObject<List<Kapama>>(tojson(dt));
                    // Closing rows whose debit side has group number 255 are deleted from the
                    // table here, so reading the list also changes the database. The one command
                    // object is reused for every statement, hence Parameters.Clear before each new
                    // set of parameters.
                    foreach (Kapama item in data.Where(x => x.ChaBorcGrupNo == 255))
                    {
                        cmd.CommandText = "delete CARI_HAREKET_BORC_ALACAK_ESLEME where chk_Guid=@chkGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@chkGuid", item.ChkGuid);
                        cmd.ExecuteNonQuery();
                    }
                    // Same deletion for rows whose credit side has group number 255; a row with
                    // 255 on both sides is deleted twice, and the second delete simply matches
                    // nothing.
                    foreach (Kapama item in data.Where(x => x.ChaAlacakGrupNo == 255))
                    {
                        cmd.CommandText = "delete CARI_HAREKET_BORC_ALACAK_ESLEME where chk_Guid=@chkGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@chkGuid", item.ChkGuid);
                        cmd.ExecuteNonQuery();
                    }


                    // Removes the rows just deleted from the in-memory list so they are not
                    // returned.
                    data.RemoveAll((Kapama x) => x.ChaBorcGrupNo == 255);
                    data.RemoveAll((Kapama x) => x.ChaAlacakGrupNo == 255);
                    cmd.CommandText = "select dbo.reelfn_CariDovizCinsindenGrupNo(@cariKod,@dovizNo)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cariKod", cariKod);
                    cmd.Parameters.AddWithValue("@dovizNo", DovizNo);
                    // Scalar function giving the account's group number for the requested
                    // currency; its result is taken as an int.
                    int cariGrupNo = cmd.ExecuteScalar().Tamsayi();

                    // Only rows whose credit side carries that group number are kept. Ordering by
                    // a bool puts false first: a row whose credit due dates differ sorts before
                    // one where they match, then the same rule applies to the debit side, then the
                    // oldest closing comes first.
                    var liste = data.Where(x => x.ChaAlacakGrupNo == cariGrupNo)
                        .OrderBy(x => x.AlacakVadeKontrolu)
                        .ThenBy(x => x.BorcVadeKontrolu)
                        .ThenBy(x => x.ChkCreateDate)
                        .ToList();
                    rtn.Basarili = true;
                    rtn.Sonuc = tojson(liste);
                }
            }
            catch (Exception ex)
            {
                // On any exception Sonuc carries the full exception text; deletes that already ran
                // stay in place because no transaction is used.
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }
            return rtn;
        }
        /// <summary>
        /// Returns the open debit and credit transactions of the account in the given currency; in
        /// local mode it delegates to BorcAlacakListesiLokal.
        /// </summary>
        public DefaultReturn BorcAlacakListesi(string cariKod, int DovizNo)
        {
            DefaultReturn rtn = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                rtn=BorcAlacakListesiLokal(cariKod, DovizNo);
            }
            else
            {
                rtn=StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return rtn;
        }
        /// <summary>
        /// Returns the rows of reelsp_199_borcalacaklistesi for the account and currency as JSON,
        /// after the same account read as the other local methods.
        /// </summary>
        public DefaultReturn BorcAlacakListesiLokal(string cariKod, int DovizNo)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                MIKRO.MDL.CARI_HESAPLAR_MDL ch = new MIKRO.MDL.CARI_HESAPLAR_MDL();
                rtn = ch.ReadData(o, cariKod);
                if (!rtn.Basarili)
                {
                    return rtn;
                }

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "SET ARITHABORT ON exec reelsp_199_borcalacaklistesi @cariKod,@dovizNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cariKod", cariKod);
                    cmd.Parameters.AddWithValue("@dovizNo", DovizNo);


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    rtn.Basarili = true;
                    rtn.Sonuc = tojson(dt);
                }
            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }
            return rtn;
        }
        /// <summary>
        /// Creates closing rows for the selected transactions; in local mode it delegates to
        /// CariKapamaYapLokal.
        /// </summary>
        public DefaultReturn CariKapamaYap(List<BorcAlacak> dataBorc, List<BorcAlacak> dataAlacak, string cariKod)
        {
            DefaultReturn rtn = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                rtn=CariKapamaYapLokal(dataBorc, dataAlacak, cariKod);
            }
            else
            {
                rtn=StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return rtn;
        }
        /// <summary>
        /// Pairs the given debits and credits in memory first, then inserts one closing row per
        /// pair inside a single transaction. The pairing changes KalanTutar on the passed objects
        /// even when the inserts later fail.
        /// </summary>
        public DefaultReturn CariKapamaYapLokal(List<BorcAlacak> dataBorc, List<BorcAlacak> dataAlacak, string cariKod)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                MIKRO.MDL.CARI_HESAPLAR_MDL ch = new MIKRO.MDL.CARI_HESAPLAR_MDL();
                rtn = ch.ReadData(o, cariKod);
                if (!rtn.Basarili)
                {
                    return rtn;
                }
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    CARI_HAREKET_BORC_ALACAK_ESLEME meml = new CARI_HAREKET_BORC_ALACAK_ESLEME();
                    List<ESLEME> liste = new List<ESLEME>();
                    ESLEME esl = new ESLEME();
                    // Debits and credits are each filtered to selected rows with a positive
                    // remaining amount and walked in due-date order, earliest first, so older
                    // items are closed first. The inner query runs again for each debit, so
                    // credits already used up are skipped. OrderBy buffers its input when
                    // enumeration starts, so changing KalanTutar inside the loops does not change
                    // the sequence being walked.
                    foreach (var b in dataBorc.Where(x => x.Sec && x.KalanTutar > 0).OrderBy(x => x.ChaVadeTarihi))
                    {
                        foreach (var a in dataAlacak.Where(x => x.Sec && x.KalanTutar > 0).OrderBy(x => x.ChaVadeTarihi))
                        {
                            // Equal amounts close both sides fully: the pair records the whole
                            // amount and both remainders drop to zero.
                            if (b.KalanTutar == a.KalanTutar)
                            {
                                esl = new ESLEME()
                                {
                                    AlacakChaGuid = a.ChaGuid,
                                    AlacakChaVade = a.ChaVadeTarihi,
                                    AlacakOrjTutar = a.ChaMeblag,
                                    BorcChaGuid = b.ChaGuid,
                                    BorcChaVade = b.ChaVadeTarihi,
                                    BorcOrjTutar = b.ChaMeblag,
                                    Tutar = TeldaRia.Tools.getdeci(b.KalanTutar),
                                };
                                liste.Add(esl);
                                b.KalanTutar = 0;
                                a.KalanTutar = 0;
                            }
                            else if (b.KalanTutar < a.KalanTutar)
                            {
                                esl = new ESLEME()
                                {
                                    AlacakChaGuid = a.ChaGuid,
                                    AlacakChaVade = a.ChaVadeTarihi,
                                    AlacakOrjTutar = a.ChaMeblag,
                                    BorcChaGuid = b.ChaGuid,
                                    BorcChaVade = b.ChaVadeTarihi,
                                    BorcOrjTutar = b.ChaMeblag,
                                    Tutar = TeldaRia.Tools.getdeci(b.KalanTutar),
                                };
                                liste.Add(esl);
                                a.KalanTutar = a.KalanTutar - b.KalanTutar;
                                b.KalanTutar = 0;
                            }
                            else if (b.KalanTutar > a.KalanTutar)
                            {
                                esl = new ESLEME()
                                {
                                    AlacakChaGuid = a.ChaGuid,
                                    AlacakChaVade = a.ChaVadeTarihi,
                                    AlacakOrjTutar = a.ChaMeblag,
                                    BorcChaGuid = b.ChaGuid,
                                    BorcChaVade = b.ChaVadeTarihi,
                                    BorcOrjTutar = b.ChaMeblag,
                                    Tutar = TeldaRia.Tools.getdeci(a.KalanTutar),
                                };
                                liste.Add(esl);
                                b.KalanTutar = b.KalanTutar - a.KalanTutar;
                                a.KalanTutar = 0;
                            }
                            // Because this check runs first, an equal match moves on to the next
                            // credit with the debit already at zero. That pass records a pair with
                            // Tutar 0 and then breaks, which is why only pairs with Tutar > 0 are
                            // inserted below. A debit still positive after all credits simply
                            // stays open.
                            if (a.KalanTutar == 0) continue;//sonraki alacak ile eşleş
                            if (b.KalanTutar == 0) break;//sonraki borçlar ile eşleş
                        }
                    }
                    // The transaction starts only after every pair is computed, so it covers just
                    // the inserts; the command created earlier has to be enlisted in it
                    // explicitly.
                    SqlTransaction trans = conn.BeginTransaction();
                    cmd.Transaction = trans;

                    foreach (ESLEME item in liste.Where(x => x.Tutar > 0))
                    {
                        // One CARI_HAREKET_BORC_ALACAK_ESLEME object is reused and reset with
                        // Temizle before each row is filled.
                        meml.Temizle();
                        // chk_fileid and chk_special3 are fixed values written on every row this
                        // method creates; creation and update stamps use the current time and the
                        // ERP user number.
                        meml.chk_fileid = 74;
                        meml.chk_create_date = DateTime.Now;
                        meml.chk_create_user = o.session.erp.erpuserno;
                        meml.chk_lastup_date = DateTime.Now;
                        meml.chk_lastup_user = o.session.erp.erpuserno;
                        meml.chk_special3 = "RCBT";
                        meml.chk_Borc_uid = item.BorcChaGuid;
                        meml.chk_BorcVade = item.BorcChaVade;
                        meml.chk_OrjBorcTutar = TeldaRia.Tools.getdeci(item.BorcOrjTutar);
                        meml.chk_Tutar = TeldaRia.Tools.getdeci(item.Tutar);
                        meml.chk_Alc_uid = item.AlacakChaGuid;
                        meml.chk_Alacakvade = item.AlacakChaVade;
                        meml.chk_OrjAlacakTutar = TeldaRia.Tools.getdeci(item.AlacakOrjTutar);
                        meml.chk_ChKodu = cariKod;
                        meml.chk_HangiTutar = 0;
                        // Each closing row gets a fresh Guid, the key that KapamaSil and
                        // KapananListesi delete by.
                        meml.chk_Guid = Guid.NewGuid();
                        rtn = meml.Insert(cmd, o);
                        // The first failed insert rolls back every row inserted so far and returns
                        // that insert's DefaultReturn.
                        if (!rtn.Basarili)
                        {
                            trans.Rollback();
                            return rtn;
                        }
                    }

                    trans.Commit();
                }
                // Reached only after the commit; Basarili is set true while Sonuc keeps whatever
                // the last insert or the account read left in it.
                rtn.Basarili = true;
            }
            catch (Exception ex)
            {
                // An exception after BeginTransaction leaves it uncommitted, and disposing the
                // connection ends it without committing.
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }
            return rtn;
        }
        /// <summary>
        /// One computed pairing: the debit and credit transactions, their due dates and original
        /// amounts, and the amount Tutar applied between them. It is held only in memory until
        /// copied into a closing row.
        /// </summary>
        public class ESLEME
        {
            public Guid BorcChaGuid { get; set; }
            public System.DateTime BorcChaVade { get; set; }
            public decimal BorcOrjTutar { get; set; }
            public decimal Tutar { get; set; }
            public Guid AlacakChaGuid { get; set; }
            public System.DateTime AlacakChaVade { get; set; }
            public decimal AlacakOrjTutar { get; set; }
        }
        /// <summary>
        /// Deletes the selected closing rows; in local mode it delegates to KapamaSilLokal.
        /// </summary>
        public DefaultReturn KapamaSil(List<Kapama> data)
        {
            DefaultReturn rtn = new DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                rtn=KapamaSilLokal(data);
            }
            else
            {
                rtn=StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return rtn;
        }
        /// <summary>
        /// Deletes each Kapama with Sec set by its ChkGuid; unselected rows are ignored, and a list
        /// with no selection succeeds without touching the table. Unlike the other local methods it
        /// does no account read.
        /// </summary>
        public DefaultReturn KapamaSilLokal(List<Kapama> data)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    // Deletes run one at a time without a transaction, so an exception midway
                    // keeps the earlier deletes and returns the exception text.
                    foreach (Kapama item in data.Where(x => x.Sec))
                    {
                        cmd.CommandText = "delete CARI_HAREKET_BORC_ALACAK_ESLEME where chk_Guid=@chkGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@chkGuid", item.ChkGuid);
                        cmd.ExecuteNonQuery();
                    }
                    rtn.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }
            return rtn;
        }

        /// <summary>
        /// Lists accounts through reelsp_199_CarilerListesi. Unlike the other operations it has no
        /// local/remote switch and always queries the database directly, returning the rows as
        /// JSON.
        /// </summary>
        public DefaultReturn CarileriListele()
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_199_CarilerListesi";
                    cmd.Parameters.Clear();


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    rtn.Basarili = true;
                    rtn.Sonuc = tojson(dt);
                }
            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }
            return rtn;
        }

    }
}
