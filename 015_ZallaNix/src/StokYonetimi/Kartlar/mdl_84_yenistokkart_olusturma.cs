/*
 * Backs a screen that creates new stock cards in an ERP database. List methods supply accounting
 * groups, models, brands and product groups, StokKoduOlustur asks a stored procedure for a stock
 * code, and Kaydet writes the card. Each public operation is a dispatcher that reads the session's
 * localdencalis flag and either runs its Lokal twin against SQL Server or forwards to a remote API
 * route through StaticClasses.GetApiSonuc2. Every Lokal method opens its own connection, switches
 * to the session's ERP database and reports through a DefaultReturn, with Basarili as the outcome
 * and Sonuc holding JSON, a scalar or the exception text. KaydetLokal inserts the stock row, fills
 * accounting codes from its group and adds units and barcodes through one transaction; when a
 * buyer code or name is given, it also records them for the account tied to the stock's group
 * before committing.
 */
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.STOKLAR;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia.MIKRO.Ortak;
using BARKOD_TANIMLARI = WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using MULTIKOD_TANIMLARI = ReelClassLibrary.MIKRO.Tables.MULTIKOD_TANIMLARI;
using STOKLAR = WelmeVia.MIKRO.Ortak.STOKLAR;

namespace ZallaNix.StokYonetimi.Kartlar
{
    public class mdl_84_yenistokkartıolusturma : BaseModel
    {
        public mdl_84_yenistokkartıolusturma(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Input for KaydetLokal: the header fields of one new stock card plus its unit rows.
        /// </summary>
        public class Evrak
        {
            /// <summary>
            /// Key into STOK_MUHASEBE_GRUPLARI; the UPDATE after the insert copies that group's
            /// accounting codes onto the new stock row.
            /// </summary>
            public string MuhasebeGrupKodu { get; set; }
            /// <summary>
            /// Stock code. It keys the UPDATE, every unit and barcode row, the buyer link, and it
            /// is returned as Sonuc on success.
            /// </summary>
            public string Kod { get; set; }
            public string Isim { get; set; }
            public string YabanciIsim { get; set; }
            public string KisaIsim { get; set; }
            public bool BarkodSorumlusuMusteriMi { get; set; }
            public string MarkaKodu { get; set; }
            /// <summary>
            /// When either AliciStokKodu or AliciStokIsmi is non-empty, KaydetLokal stores a
            /// buyer-side code and name for the account tied to the stock's group.
            /// </summary>
            public string AliciStokKodu { get; set; }
            public string AliciStokIsmi { get; set; }
            /// <summary>
            /// Narrowed to byte on assignment in an unchecked cast, so values above 255 wrap; for
            /// example, 256 is stored as 0.
            /// </summary>
            public int DovizCinsi { get; set; }
            /// <summary>
            /// Written to both the wholesale and the retail tax column, and narrowed to byte the
            /// same way as DovizCinsi.
            /// </summary>
            public int KDV { get; set; }
            public byte OtvUygulama { get; set; }
            public decimal OtvTutar { get; set; }
            public byte OtvListe { get; set; }
            public byte OtvBirimi { get; set; }
            /// <summary>
            /// Unit rows keyed by birimno. Rows with an empty birimadi are ignored everywhere in
            /// KaydetLokal, and a null list makes KaydetLokal fail through its catch.
            /// </summary>
            public List<STOK_BIRIMLERI_DETAYLI> dataBirimler { get; set; }
        }
        /// <summary>
        /// Target shape for the brand list. Only these three members survive the JSON round trip in
        /// MarkaListeleListeleLokal.
        /// </summary>
        public class STOKMARKA
        {
            public string MarkaKodu { get; set; }
            public string MarkaIsmi { get; set; }
            public bool MusteriSorumlu { get; set; }
        }

        /// <summary>
        /// Target shape for the product group list, trimmed the same way by UrunGrubuListesiLokal.
        /// </summary>
        public class UrunGrubu
        {
            public string UrunGrubuAdi { get; set; }
            public string UrunKategori { get; set; }
        }

        /// <summary>
        /// Runs the local query when localdencalis is true; otherwise it returns whatever the
        /// remote call gives back, with an empty argument list.
        /// </summary>
        public TeldaRia.DefaultReturn MuhasebeGrupuListele()
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                r = (this.MuhasebeGrupuListeleLokal());
            }
            else
            {
                r = (StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_51_depolararasikonsinyenakliyekabulfisi/EvrakNoGetir", new List<string>(), session, this.GetType().ToString()));
            }
            return r;
        }
        /// <summary>
        /// Returns the accounting-group list as JSON of the whole DataTable, so every column the
        /// procedure yields reaches the caller.
        /// </summary>
        public TeldaRia.DefaultReturn MuhasebeGrupuListeleLokal()
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            try
            {
                // The connection lives only for this call; the using block closes it even when the
                // catch below handles an exception.
                using (SqlConnection c = new SqlConnection(o.connectionstring))
                {
                    c.Open();
                    SqlCommand m = c.CreateCommand();
                    // Procedures are run by bare name, so they resolve in the ERP database named
                    // in the session rather than in the connection string's default database.
                    m.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets ADO.NET wait without limit for the procedure.
                    m.CommandTimeout = 0; m.CommandText = "exec reelsp_84_MuhasebeGrupListele"; m.Parameters.Clear();
                    SqlDataAdapter k = new SqlDataAdapter(m);
                    DataTable d = new DataTable();
                    k.Fill(d);
                    r.Basarili = true;
                    r.Sonuc = TeldaRia.Tools.tojson(d);
                }
            }
            catch (Exception ex)
            {
                // Failures are not rethrown. The caller has to check Basarili, and Sonuc then
                // carries the full exception text instead of data.
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }
        /// <summary>
        /// Locally this produces a stock code from an accounting group and a model code. The remote
        /// branch sends no arguments, so MuhGrubu and ModelKodu are used only on the local path.
        /// </summary>
        public TeldaRia.DefaultReturn StokKoduOlustur(string MuhGrubu, string ModelKodu)
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                r = (this.StokKoduOlusturLokal(MuhGrubu, ModelKodu));
            }
            else
            {
                r = (StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_51_depolararasikonsinyenakliyekabulfisi/EvrakNoGetir", new List<string>(), session, this.GetType().ToString()));
            }
            return r;
        }
        /// <summary>
        /// Reads a single value: ExecuteScalar takes the first column of the first row the
        /// procedure returns and converts it to a string for Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn StokKoduOlusturLokal(string MuhGrubu, string ModelKodu)
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection c = new SqlConnection(o.connectionstring))
                {
                    c.Open();
                    SqlCommand m = c.CreateCommand();
                    m.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    m.CommandTimeout = 0; m.CommandText = "exec reelsp_84_StokKodOlustur @muhgrup,@modelkodu"; m.Parameters.Clear();
                    // Both values are bound as parameters as given, with no trimming or null check
                    // here.
                    m.Parameters.AddWithValue("@muhgrup", MuhGrubu);
                    m.Parameters.AddWithValue("@modelkodu", ModelKodu);

                    r.Basarili = true;
                    r.Sonuc = TeldaRia.Tools.getstring(m.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }
        /// <summary>
        /// Lists models for one accounting group. As in the other dispatchers, only the local path
        /// forwards the argument.
        /// </summary>
        public TeldaRia.DefaultReturn ModelListele( string muhgrub)
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                r = (this.ModelListeleLokal( muhgrub));
            }
            else
            {
                r = (StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_51_depolararasikonsinyenakliyekabulfisi/EvrakNoGetir", new List<string>(), session, this.GetType().ToString()));
            }
            return r;
        }
        public TeldaRia.DefaultReturn ModelListeleLokal(string muhgrub)
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection c = new SqlConnection(o.connectionstring))
                {
                    c.Open();
                    SqlCommand m = c.CreateCommand();
                    m.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    m.CommandTimeout = 0; m.CommandText = "exec reelsp_84_ModelListele @grup"; m.Parameters.Clear();
                    // The group value goes through Tools.mysearch before binding, unlike the
                    // parameters of the other procedures in this class.
                    m.Parameters.AddWithValue("@grup", TeldaRia.Tools.mysearch(muhgrub));
                    SqlDataAdapter k = new SqlDataAdapter(m);
                    DataTable d = new DataTable();
                    k.Fill(d);
                    r.Basarili = true;
                    r.Sonuc = TeldaRia.Tools.tojson(d);
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }
        /// <summary>
        /// Brand list for the brand picker, dispatched the same way as the other listings.
        /// </summary>
        public TeldaRia.DefaultReturn MarkaListele()
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                r = (this.MarkaListeleListeleLokal());
            }
            else
            {
                r = (StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_51_depolararasikonsinyenakliyekabulfisi/EvrakNoGetir", new List<string>(), session, this.GetType().ToString()));
            }
            return r;
        }
        /// <summary>
        /// Returns the brand list as a JSON array of STOKMARKA objects rather than the raw table.
        /// </summary>
        public TeldaRia.DefaultReturn MarkaListeleListeleLokal()
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection c = new SqlConnection(o.connectionstring))
                {
                    c.Open();
                    SqlCommand m = c.CreateCommand();
                    m.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    m.CommandTimeout = 0; m.CommandText = "exec reelsp_84_MarkaListele"; m.Parameters.Clear();
                    SqlDataAdapter k = new SqlDataAdapter(m);
                    DataTable d = new DataTable();
                    k.Fill(d);
                    // Serialising the table and reading it back into STOKMARKA keeps only the
                    // columns whose names match its properties, because Newtonsoft ignores
                    // unmatched members by default. A property with no matching column keeps its
                    // default value, for example MusteriSorumlu stays false.
                    List<STOKMARKA> veriler = JsonConvert.DeserializeObject<List<STOKMARKA>>(TeldaRia.Tools.tojson(d));
                    r.Basarili = true;
                    r.Sonuc = TeldaRia.Tools.tojson(veriler);
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }
        /// <summary>
        /// Product-group list; unlike most dispatchers here, the remote route used is specific to
        /// this operation.
        /// </summary>
        public TeldaRia.DefaultReturn UrunGrubuListesi()
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                r = (this.UrunGrubuListesiLokal());
            }
            else
            {
                r = (StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_84/UrunGrubuListesi", new List<string>(), session, this.GetType().ToString()));
            }
            return r;
        }
        public TeldaRia.DefaultReturn UrunGrubuListesiLokal()
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection c = new SqlConnection(o.connectionstring))
                {
                    c.Open();
                    SqlCommand m = c.CreateCommand();
                    m.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    m.CommandTimeout = 0; m.CommandText = "exec reelsp_84_UrunGrubuListele"; m.Parameters.Clear();
                    SqlDataAdapter k = new SqlDataAdapter(m);
                    DataTable d = new DataTable();
                    k.Fill(d);
                    // Same trimming round trip as the brand list, reducing each row to
                    // UrunGrubuAdi and UrunKategori.
                    List<UrunGrubu> veriler = JsonConvert.DeserializeObject<List<UrunGrubu>>(TeldaRia.Tools.tojson(d));
                    r.Basarili = true;
                    r.Sonuc = TeldaRia.Tools.tojson(veriler);
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }
        /// <summary>
        /// Entry point for saving a new stock card. Only the local path receives the Evrak; the
        /// remote call is made with an empty argument list.
        /// </summary>
        public TeldaRia.DefaultReturn Kaydet(Evrak evrak)
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                r = (this.KaydetLokal(evrak));
            }
            else
            {
                r = (StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_51_depolararasikonsinyenakliyekabulfisi/EvrakNoGetir", new List<string>(), session, this.GetType().ToString()));
            }
            return r;
        }
        /// <summary>
        /// Writes one stock card. On success Sonuc is the stock code; on any failure it is a
        /// message or exception text, and the transaction has not been committed.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLokal(Evrak evrak)
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection c = new SqlConnection(o.connectionstring))
                {
                    c.Open();
                    SqlCommand m = c.CreateCommand();
                    m.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // Set before BeginTransaction and kept for every statement later run through
                    // m.
                    m.CommandTimeout = 0;

                    // While a transaction is pending on the connection, SqlCommand requires its
                    // Transaction to be set, so m must be enlisted before any statement runs
                    // through it. Every early return below rolls back first.
                    SqlTransaction t = c.BeginTransaction();
                    m.Transaction = t;

                    // brg is reused for both the barcode lookup and the barcode insert. stkbirim
                    // is created with the same command m and reused for every unit row.
                    STOKLAR stk = new STOKLAR();
                    BARKOD_TANIMLARI brg = new BARKOD_TANIMLARI();
                    LANVEVIK_BIRIMLERI stkbirim = new LANVEVIK_BIRIMLERI(m);

                    // Audit fields take the ERP user number from the session, while the unit rows
                    // further down use session.userid instead.
                    stk.sto_fileid = 13;
                    stk.sto_create_user = o.session.erp.erpuserno;
                    stk.sto_create_date = System.DateTime.Now;
                    stk.sto_lastup_date = System.DateTime.Now;
                    stk.sto_lastup_user = o.session.erp.erpuserno;
                    stk.sto_special1 = "RCBT";
                    stk.sto_muhgrup_kodu = evrak.MuhasebeGrupKodu;
                    stk.sto_kod = evrak.Kod;
                    stk.sto_isim = evrak.Isim;
                    stk.sto_yabanci_isim = evrak.YabanciIsim;
                    stk.sto_kisa_ismi = evrak.KisaIsim;
                    stk.sto_marka_kodu = evrak.MarkaKodu;
                    stk.sto_doviz_cinsi = (byte)evrak.DovizCinsi;
                    stk.sto_toptan_vergi = (byte)evrak.KDV;
                    stk.sto_perakende_vergi = (byte)evrak.KDV;
                    stk.sto_otvuygulama = evrak.OtvUygulama;
                    stk.sto_otvtutar = evrak.OtvTutar;
                    stk.sto_otvliste = evrak.OtvListe;
                    stk.sto_otvbirimi = evrak.OtvBirimi;

                    // Find returns the first entry with birimno 1 and a non-empty name. If two
                    // entries share a birimno, only the first fills these columns, while the loop
                    // below inserts a unit row for each. Example: units 1 "ADET", 2 "KOLI" with
                    // katsayi 12, and 3 with an empty name fill the columns for units 1 and 2
                    // only.
                    STOK_BIRIMLERI_DETAYLI brm1 = evrak.dataBirimler.Find(x => x.birimno == 1 && TeldaRia.Tools.getstring(x.birimadi).Length > 0);
                    if (brm1 != null)
                    {
                        stk.sto_birim1_ad = brm1.birimadi;
                        // The first unit's coefficient column is set to 1 whatever katsayi was
                        // supplied for it.
                        stk.sto_birim1_katsayi = 1;
                        stk.sto_birim1_agirlik = brm1.agirlik;
                        stk.sto_birim1_en = brm1.en;
                        stk.sto_birim1_boy = brm1.boy;
                        stk.sto_birim1_yukseklik = brm1.yukseklik;
                        stk.sto_birim1_dara = brm1.dara;
                    }
                    STOK_BIRIMLERI_DETAYLI brm2 = evrak.dataBirimler.Find(x => x.birimno == 2 && TeldaRia.Tools.getstring(x.birimadi).Length > 0);
                    if (brm2 != null)
                    {
                        stk.sto_birim2_ad = brm2.birimadi;
                        stk.sto_birim2_katsayi = brm2.katsayi;
                        stk.sto_birim2_agirlik = brm2.agirlik;
                        stk.sto_birim2_en = brm2.en;
                        stk.sto_birim2_boy = brm2.boy;
                        stk.sto_birim2_yukseklik = brm2.yukseklik;
                        stk.sto_birim2_dara = brm2.dara;
                    }
                    STOK_BIRIMLERI_DETAYLI brm3 = evrak.dataBirimler.Find(x => x.birimno == 3 && TeldaRia.Tools.getstring(x.birimadi).Length > 0);
                    if (brm3 != null)
                    {
                        stk.sto_birim3_ad = brm3.birimadi;
                        stk.sto_birim3_katsayi = brm3.katsayi;
                        stk.sto_birim3_agirlik = brm3.agirlik;
                        stk.sto_birim3_en = brm3.en;
                        stk.sto_birim3_boy = brm3.boy;
                        stk.sto_birim3_yukseklik = brm3.yukseklik;
                        stk.sto_birim3_dara = brm3.dara;
                    }
                    STOK_BIRIMLERI_DETAYLI brm4 = evrak.dataBirimler.Find(x => x.birimno == 4 && TeldaRia.Tools.getstring(x.birimadi).Length > 0);
                    if (brm4 != null)
                    {
                        stk.sto_birim4_ad = brm4.birimadi;
                        stk.sto_birim4_katsayi = brm4.katsayi;
                        stk.sto_birim4_agirlik = brm4.agirlik;
                        stk.sto_birim4_en = brm4.en;
                        stk.sto_birim4_boy = brm4.boy;
                        stk.sto_birim4_yukseklik = brm4.yukseklik;
                        stk.sto_birim4_dara = brm4.dara;
                    }
                    // A fresh Guid is set here; the stock code, not this Guid, is what later
                    // statements use to find the row.
                    stk.sto_Guid = System.Guid.NewGuid();
                    // Insert runs through m and so joins the transaction; on failure its own
                    // DefaultReturn is returned after the rollback.
                    r = stk.Insert(m, o);
                    if (r.Basarili == false) { t.Rollback(); return r; }

                    // Copies each accounting code of the group matching MuhasebeGrupKodu onto the
                    // stock row just inserted, which is why this must follow the insert. If no
                    // group matches, the join yields no rows and nothing is updated, with no
                    // error, because the affected-row count is not checked.
                    m.CommandText = "UPDATE STOKLAR    \r\nSET\r\nsto_muh_kod = stmuh_muh_kod\r\n, sto_muh_Iade_kod = stmuh_iade_muh_kod, sto_muh_sat_muh_kod = stmuh_YurtIciSatMuhK, sto_muh_satIadmuhkod = stmuh_SatIadeMuhKod, sto_muh_sat_isk_kod = stmuh_SatIskMuhKod, sto_muh_aIiskmuhkod = stmuh_Al_IskMKod, sto_muh_satmalmuhkod = stmuh_SatMalMuhKod, sto_yurtdisi_satmuhk = stmuh_YurtDisiSatMuh, sto_ilavemasmuhkod = stmuh_ilavemasmuhkod, sto_yatirimtesmuhkod = stmuh_yatirimtesmuhkod, sto_depsatmuhkod = stmuh_depsatmuhkod, sto_depsatmalmuhkod = stmuh_depsatmalmuhkod, sto_bagortsatmuhkod = stmuh_bagortsatmuhkod, sto_bagortsatIadmuhkod = stmuh_bagortsatIadmuhkod, sto_bagortsatIskmuhkod = stmuh_bagortsatIskmuhkod, sto_satfiyfarkmuhkod = stmuh_satfiyfarkmuhkod, sto_yurtdisisatmalmuhkod = stmuh_yurtdisisatmalmuhkod, sto_bagortsatmalmuhkod = stmuh_bagortsatmalmuhkod, sto_ufrsfark_kod = stmuh_ufrsfark_kod, sto_iade_ufrsfark_kod = stmuh_iade_ufrsfark_kod, sto_yurticisat_ufrsfark_kod = stmuh_yurticisat_ufrsfark_kod, sto_satiade_ufrsfark_kod = stmuh_satiade_ufrsfark_kod, sto_satisk_ufrsfark_kod = stmuh_satisk_ufrsfark_kod, sto_alisk_ufrsfark_kod = stmuh_alisk_ufrsfark_kod, sto_satmal_ufrsfark_kod = stmuh_satmal_ufrsfark_kod, sto_yurtdisisat_ufrsfark_kod = stmuh_yurtdisisat_ufrsfark_kod, sto_ilavemas_ufrsfark_kod = stmuh_ilavemas_ufrsfark_kod, sto_yatirimtes_ufrsfark_kod = stmuh_yatirimtes_ufrsfark_kod, sto_depsat_ufrsfark_kod = stmuh_depsat_ufrsfark_kod, sto_depsatmal_ufrsfark_kod = stmuh_depsatmal_ufrsfark_kod, sto_bagortsat_ufrsfark_kod = stmuh_bagortsat_ufrsfark_kod, sto_bagortsatiade_ufrsfark_kod = stmuh_bagortsatiade_ufrsfark_kod, sto_bagortsatisk_ufrsfark_kod = stmuh_bagortsatisk_ufrsfark_kod, sto_satfiyfark_ufrsfark_kod = stmuh_satfiyfark_ufrsfark_kod, sto_yurtdisisatmal_ufrsfark_kod = stmuh_yurtdisisatmal_ufrsfark_kod, sto_bagortsatmal_ufrsfark_kod = stmuh_bagortsatmal_ufrsfark_kod, sto_uretimmaliyet_ufrsfark_kod = stmuh_uretimmaliyet_ufrsfark_kod, sto_uretimkapasite_ufrsfark_kod = stmuh_uretimkapasite_ufrsfark_kod, sto_degerdusuklugu_ufrs_kod = stmuh_degerdusuklugu_ufrs_kod     FROM STOKLAR with(nolock), STOK_MUHASEBE_GRUPLARI with(nolock)                               WHERE(sto_kod = @StokKodu) and(stmuh_kod = @MuhasebeGrupKodu)";
                    // Clearing is needed because m still carries parameters from the stock insert,
                    // and SqlCommand rejects duplicate parameter names.
                    m.Parameters.Clear();
                    m.Parameters.AddWithValue("@StokKodu", evrak.Kod);
                    m.Parameters.AddWithValue("@MuhasebeGrupKodu", evrak.MuhasebeGrupKodu);
                    m.ExecuteNonQuery();


                    // birimler
                    foreach (STOK_BIRIMLERI_DETAYLI birimkaydi in evrak.dataBirimler.Where(x => TeldaRia.Tools.getstring(x.birimadi).Length > 0).OrderBy(x => x.birimno))
                    {
                        // Every field of the shared stkbirim is reassigned here for each unit
                        // before its insert, except BarkodNumarasi, which is set only in the
                        // automatic-barcode branch.
                        stkbirim.br_guid = Guid.NewGuid();
                        stkbirim.br_createdate = System.DateTime.Now;
                        stkbirim.br_lastupdate = System.DateTime.Now;
                        stkbirim.br_createuser = o.session.userid;
                        stkbirim.br_lastupuser = o.session.userid;
                        stkbirim.br_stokkodu = evrak.Kod;
                        stkbirim.br_birimno = birimkaydi.birimno;
                        stkbirim.br_birimadi = TeldaRia.Tools.getstring(birimkaydi.birimadi);
                        stkbirim.br_katsayi = TeldaRia.Tools.getdeci(birimkaydi.katsayi);
                        stkbirim.br_agirlik = TeldaRia.Tools.getdeci(birimkaydi.agirlik);
                        stkbirim.br_dara = TeldaRia.Tools.getdeci(birimkaydi.dara);
                        stkbirim.br_en = TeldaRia.Tools.getdeci(birimkaydi.en);
                        stkbirim.br_boy = TeldaRia.Tools.getdeci(birimkaydi.boy);
                        stkbirim.br_yukseklik = TeldaRia.Tools.getdeci(birimkaydi.yukseklik);
                        // OtomatikBarkodOlustur keeps the unit's flag as a byte; the branch below
                        // compares the enum itself with EvetHayir.Evet.
                        stkbirim.OtomatikBarkodOlustur = TeldaRia.Tools.getbyte(birimkaydi.OtomatikBarkod);

                        // A barcode row is written only when the flag is Evet and a barcode number
                        // was supplied. With Evet and an empty BarkodNo, the unit row is still
                        // inserted without one.
                        if (birimkaydi.OtomatikBarkod == EvetHayir.Evet)
                        {
                            stkbirim.BarkodNumarasi = birimkaydi.BarkodNo;
                            if (!string.IsNullOrEmpty(birimkaydi.BarkodNo))
                            {
                                // Duplicate check inside the transaction, using the same command
                                // and connection as the inserts so far.
                                m.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                m.Parameters.Clear();
                                m.Parameters.AddWithValue("@barkod", TeldaRia.Tools.getstring(birimkaydi.BarkodNo));
                                TeldaRia.DefaultReturn rbrkd;
                                rbrkd = brg.ReadData(m, o.session.erp.erpversiyon);
                                // A successful read is taken to mean the barcode already exists.
                                // The whole card is rolled back and the message names the stock
                                // code that was just read into brg.
                                if (rbrkd.Basarili == true)
                                {
                                    t.Rollback();
                                    r.Basarili = false;
                                    r.Sonuc = "Girmiş olduğunuz barkod " + brg.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                    return r;
                                }
                                // Clears the values the lookup loaded into brg so they do not leak
                                // into the new barcode row.
                                brg.Temizle();
                                brg.bar_fileid = 15;
                                brg.bar_create_user = o.session.erp.erpuserno;
                                brg.bar_create_date = System.DateTime.Now;
                                brg.bar_lastup_date = System.DateTime.Now;
                                brg.bar_lastup_user = o.session.erp.erpuserno;
                                brg.bar_stokkodu = evrak.Kod;
                                brg.bar_kodu = birimkaydi.BarkodNo;
                                // Ties the barcode to the unit by its number, narrowed to byte.
                                brg.bar_birimpntr = (byte)birimkaydi.birimno;
                                brg.bar_Guid = System.Guid.NewGuid();
                                r = brg.Insert(m, o);
                                if (r.Basarili == false)
                                {
                                    t.Rollback();
                                    r.Basarili = false;
                                    return r;
                                }
                            }
                        }
                        // Calls Insert through the GenerateTables type with only the command, so
                        // the unit row is written inside the same transaction.
                        r = ((DalleDex.Structure.GenerateTables)stkbirim).Insert(m);
                        if (r.Basarili == false) { t.Rollback(); return r; }
                    }

                    // The buyer link is optional, and either value alone is enough to trigger it.
                    if (!string.IsNullOrEmpty(evrak.AliciStokKodu) || !string.IsNullOrEmpty(evrak.AliciStokIsmi))
                    {
                        // Looks up the account code tied to the stock's group. StokCariKodu opens
                        // its own connection, so it runs outside transaction t.
                        r = StokCariKodu(evrak.Kod);
                        if (r.Basarili == false) { t.Rollback(); return r; }
                        string carikadi = r.Sonuc;

                        CARI_HESAPLAR_MDL car = new CARI_HESAPLAR_MDL();
                        // If the account cannot be read, the stock card is rolled back as well,
                        // and Sonuc is replaced with a message that includes the account code that
                        // was looked up.
                        r = car.ReadData(o, carikadi);
                        if (r.Basarili == false)
                        {
                            t.Rollback();
                            r.Basarili = false;
                            r.Sonuc = "Stok Kaydı Tamamlanmıştır!" + Environment.NewLine + "Stok Grubuna Ait Cari Bulunamadığı için Alıcı Stok Bilgileri Kaydedilememiştir!" + Environment.NewLine + "Cari Kod: " + carikadi;
                            return r;
                        }
                        MULTIKOD_TANIMLARI_MDL mlt = new MULTIKOD_TANIMLARI_MDL();
                        MULTIKOD_TANIMLARI mltkod = new MULTIKOD_TANIMLARI();
                        mltkod.mcod_carikodu = carikadi;
                        mltkod.mcod_stokkod = evrak.Kod;
                        mltkod.mcod_caristok_kod = evrak.AliciStokKodu;
                        mltkod.mcod_caristok_ismi = evrak.AliciStokIsmi;
                        // Type 0 is always used for this link.
                        mltkod.mcod_tipi = 0;
                        // mlt.Kaydet takes o rather than the command m; its failure still rolls
                        // back t and prefixes its message.
                        r = mlt.Kaydet(o, mltkod);
                        if (r.Basarili == false)
                        {
                            t.Rollback();
                            r.Basarili = false;
                            r.Sonuc = "Alıcı Stok Kayıt Hatası: " + r.Sonuc;
                            return r;
                        }
                    }
                    // Commit is reached only when every insert and the optional buyer link have
                    // succeeded.
                    t.Commit();
                    r.Basarili = true;
                    // The success result is the stock code as submitted, which callers can use to
                    // load the new card.
                    r.Sonuc = stk.sto_kod;
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }
        /// <summary>
        /// Returns, as a string, the account code that the scalar function
        /// reelfn_0_StokMuhasebeCari gives for a stock code. It always uses a new connection
        /// outside any caller's transaction.
        /// </summary>
        public TeldaRia.DefaultReturn StokCariKodu(string stokKodu)
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection c = new SqlConnection(o.connectionstring))
                {
                    c.Open();
                    SqlCommand m = c.CreateCommand();
                    m.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    m.CommandTimeout = 0; m.CommandText = "select dbo.reelfn_0_StokMuhasebeCari(@stokKodu)"; m.Parameters.Clear();
                    m.Parameters.AddWithValue("@stokKodu", stokKodu);
                    // ExecuteScalar reads the first column of the first row, which here is the
                    // single function result.
                    string sonuc = TeldaRia.Tools.getstring(m.ExecuteScalar());
                    r.Basarili = true;
                    r.Sonuc = sonuc;
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }
        /// <summary>
        /// Size-code search for a stock. The remote branch sends the menu number and stock code but
        /// not beden.
        /// </summary>
        public TeldaRia.DefaultReturn BedenKoduArama(int menuno, string Stokkodu, string beden)
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                r = (this.BedenKoduAramaLokal(menuno, Stokkodu, beden));
            }
            else
            {
                r = (StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/BedenKoduArama", new List<string> { TeldaRia.Tools.getstring(menuno), TeldaRia.Tools.getstring(Stokkodu) }, session, this.GetType().ToString()));
            }
            return r;
        }
        /// <summary>
        /// Delegates to STOKLAR_MDL with the session context o and returns its result unchanged.
        /// </summary>
        public TeldaRia.DefaultReturn BedenKoduAramaLokal(int menuno, string Stokkodu, string beden)
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            STOKLAR_MDL mdl = new STOKLAR_MDL();
            r = mdl.BedenKoduArama(o, menuno, Stokkodu, beden);
            return r;
        }
        /// <summary>
        /// Colour-code search. It takes the same arguments as BedenKoduArama, including the one
        /// named beden, and the remote branch again omits it.
        /// </summary>
        public TeldaRia.DefaultReturn RenkKoduArama(int menuno, string Stokkodu, string beden)
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis) == true)
            {
                r = (this.RenkKoduAramaLokal(menuno, Stokkodu, beden));
            }
            else
            {
                r = (StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_GirisIrsaliyesi/RenkKoduArama", new List<string> { TeldaRia.Tools.getstring(menuno), TeldaRia.Tools.getstring(Stokkodu) }, session, this.GetType().ToString()));
            }
            return r;
        }
        /// <summary>
        /// Delegates to STOKLAR_MDL.RenkKoduArama and returns its result unchanged.
        /// </summary>
        public TeldaRia.DefaultReturn RenkKoduAramaLokal(int menuno, string Stokkodu, string beden)
        {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            STOKLAR_MDL mdl = new STOKLAR_MDL();
            r = mdl.RenkKoduArama(o, menuno, Stokkodu, beden);
            return r;
        }
    }
}
