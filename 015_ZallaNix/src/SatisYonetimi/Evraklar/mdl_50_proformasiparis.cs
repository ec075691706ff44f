/*
 * Saves a proforma order from a list of stock lines and fetches print data for a proforma
 * document. Each job runs either straight against the ERP database or through a web API, depending
 * on the session's local-work flag. Kaydet and Yazdir only route the call: with the flag set they
 * call KaydetLokal or YazdirLokal, otherwise they send the BaseClass as JSON to an API path.
 * KaydetLokal merges lines by stock code, splits them into unit-quantity rows and writes them in
 * one transaction. If a task id was given, it then closes that task against the last written row.
 * YazdirLokal runs a stored procedure and returns its result sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;


namespace ZallaNix.SatisYonetimi.Evraklar
{
    public class mdl_50_proformasiparis : OrtakTanimlar.BaseModel
    {
        public mdl_50_proformasiparis(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Input for both saving and printing: document series and sequence, customer code, an
        /// optional task id where Guid.Empty means none, and the lines to save.
        /// </summary>
        public class BaseClass
        {
            public string evrakseri { get; set; }
            public int evraksira { get; set; }
            public string carikod { get; set; }
            public Guid gorevhareketid { get; set; }
            public List<Satir> dsevrak { get; set; }
        }

        /// <summary>
        /// One input line; saving reads only sto_kod, sto_isim, aciklama and miktar, and
        /// DisplayName supplies the column captions.
        /// </summary>
        public class Satir
        {
            public Guid id { get; set; }
            [DisplayName("Stok Kodu")]
            public string sto_kod { get; set; }
            [DisplayName("Stok İsmi")]
            public string sto_isim { get; set; }
            [DisplayName("Açıklama")]
            public string aciklama { get; set; }
            [DisplayName("Miktar")]
            public decimal miktar { get; set; }
        }
        public TeldaRia.DefaultReturn Kaydet(BaseClass bc)
        {
            TeldaRia.DefaultReturn rv = new TeldaRia.DefaultReturn();
            // localdencalis decides whether the work is done in-process against SQL Server or
            // delegated to the API with the same BaseClass.
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                rv = KaydetLokal(bc);
            }
            else
            {
                rv = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_mikroortak/CariHesaplarKodaGoreAra", new List<string> { TeldaRia.Tools.tojson(bc) }, session, GetType().ToString());
            }
            return rv;
        }
        public TeldaRia.DefaultReturn KaydetLokal(BaseClass bc)
        {
            TeldaRia.DefaultReturn rv = new TeldaRia.DefaultReturn();
            try
            {
                // Each call opens its own connection and switches to the ERP database named in the
                // session, so the connection string does not need to point at it.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of zero lets the commands run without a time limit.
                    cmd.CommandTimeout = 0;
                    // dshr is one header object reused for every inserted row, and start receives
                    // each stock card read in the loop.
                    WelmeVia.MIKRO.Ortak.PROFORMA_SIPARISLER dshr = new WelmeVia.MIKRO.Ortak.PROFORMA_SIPARISLER();
                    WelmeVia.MIKRO.Ortak.STOKLAR start = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR chad = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    // Temizle runs first so that the fields set below are the only preset values;
                    // they are shared by every row, and the loop changes only the per-row fields.
                    dshr.Temizle();
                    dshr.pro_fileid = 22;
                    dshr.pro_create_user = o.session.erp.erpuserno;
                    dshr.pro_create_date = DateTime.Now;
                    dshr.pro_lastup_user = o.session.erp.erpuserno;
                    dshr.pro_lastup_date = DateTime.Now;
                    dshr.pro_tarihi = DateTime.Now.Date;
                    dshr.pro_testarihi = DateTime.Now.Date;
                    dshr.pro_tipi = 0;
                    dshr.pro_cinsi = 2;
                    dshr.pro_evrakno_seri = TeldaRia.Tools.getstring(bc.evrakseri);
                    dshr.pro_evrakno_sira = TeldaRia.Tools.Tamsayi(bc.evraksira);
                    dshr.pro_belge_tarihi = DateTime.Now.Date;
                    dshr.pro_belge_no = "";
                    dshr.pro_belge_tarihi = DateTime.Now.Date;
                    dshr.pro_saticikodu = "";
                    dshr.pro_mustkodu = TeldaRia.Tools.getstring(bc.carikod);
                    dshr.pro_depono = 1;

                    dshr.pro_dovizkuru = 1;
                    dshr.pro_altdovizkuru = 1;
                    dshr.pro_cagrilabilir_fl=true;


                    // Checks whether the requested series and sequence are already used by a
                    // type-0 record; the same filter is used when picking a new number.
                    cmd.CommandText = "select count(*) from PROFORMA_SIPARISLER with(nolock) where pro_tipi=0 and pro_evrakno_seri=@seri and pro_evrakno_sira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", TeldaRia.Tools.getstring(dshr.pro_evrakno_seri));
                    cmd.Parameters.AddWithValue("@sira", TeldaRia.Tools.Tamsayi(dshr.pro_evrakno_sira));
                    if (TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                    {
                        // When the number is taken, the next free one in that series is used: with
                        // "A" 5 requested and "A" rows up to 12 existing, the document becomes "A"
                        // 13. ISNULL covers a series with no rows.
                        cmd.CommandText = "select ISNULL(max(pro_evrakno_sira),0) + 1 from PROFORMA_SIPARISLER with(nolock) where pro_tipi=0 and pro_evrakno_seri=@seri";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", dshr.pro_evrakno_seri);
                        dshr.pro_evrakno_sira = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());
                    }
                    // Lines with the same stock code are merged; name and description come from
                    // the first one and quantities are summed. For example, A×2, A×1 and B×1
                    // become A×3 and B×1.
                    var stoklar = bc.dsevrak.
                        GroupBy(sx => sx.sto_kod).Select(sy => new Satir
                        {
                            sto_kod = sy.First().sto_kod,
                            sto_isim = sy.First().sto_isim,
                            aciklama = sy.First().aciklama,
                            miktar = sy.Sum(c => c.miktar),
                        }).ToList();
                    var dsevrak = new List<Satir>();
                    foreach (var h in stoklar)
                    {
                        var newrow = new Satir();
                        newrow.sto_isim = h.sto_isim;
                        newrow.sto_kod = h.sto_kod;
                        newrow.aciklama = h.aciklama;
                        // Each merged line is expanded into rows of quantity 1, so A×3 and B×1
                        // give four rows. A fractional total rounds up, since 2.5 runs the loop
                        // for i = 0, 1 and 2.
                        for (int i = 0; i < h.miktar; i++)
                        {
                            newrow.miktar = 1;
                            dsevrak.Add(newrow);
                        }
                    }
                    // An empty list returns here before a transaction is opened. A null list
                    // throws in GroupBy and ends in the catch below.
                    if (dsevrak.Count == 0)
                    {
                        rv.Basarili = false;
                        rv.Sonuc = "Kayıt Edilecek Satır Detayı Bulunamadı!";
                        return rv;
                    }
                    // The transaction begins only after the document number has been chosen, so
                    // the number lookups run outside it.
                    SqlTransaction trans = conn.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);

                    cmd.Transaction = trans;
                    // Row numbers start at 0 and increase by one per inserted row.
                    int satirno = 0;
                    foreach (Satir item in dsevrak)
                    {
                        dshr.pro_satirno = satirno;
                        // ReadData loads the stock card into start; an unknown code rolls back
                        // every row inserted so far and reports that code.
                        if (start.ReadData(cmd, TeldaRia.Tools.getstring(item.sto_kod), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.normal).Basarili == false)
                        {
                            trans.Rollback();
                            rv.Sonuc = "Geçersiz Stok!" + Environment.NewLine + "Stok Kodu: " + TeldaRia.Tools.getstring(item.sto_kod);
                            rv.Basarili = false;
                            return rv;
                        }
                        dshr.pro_aciklama2 = TeldaRia.Tools.getstring(item.aciklama);
                        dshr.pro_stokkodu = item.sto_kod;
                        // The tax pointer comes from the stock card's sto_toptan_vergi, while the
                        // unit pointer is fixed at 1.
                        dshr.pro_vergipntr = start.sto_toptan_vergi;
                        dshr.pro_miktar = item.miktar;
                        dshr.pro_birim_pntr = 1;
                        // Each row gets its own record id and Guid, so after the loop pro_Guid
                        // holds the Guid of the last row written.
                        dshr.pro_RECid_RECno = o.GetRandomRECidRECno();
                        dshr.pro_Guid = Guid.NewGuid();
                        rv = dshr.Insert(cmd, o);
                        if (rv.Basarili == false)
                        {
                            rv.Sonuc = "Proforma Siparişler Kayıt Hatası: " + rv.Sonuc;
                            return rv;
                        }
                        satirno++;
                    }
                    trans.Commit();
                    // Closing the task happens after the commit and links it to the table name and
                    // the last row's Guid, with depot 1 and record number 0.
                    if (bc.gorevhareketid != Guid.Empty)
                    {
                        var gorevmodel = new GorevYonetimi.Kartlar.mdl_45_gorevtanitimi(o, session);
                        GorevYonetimi.Kartlar.mdl_45_gorevtanitimi.GOREVKAPAT gkinfo = new GorevYonetimi.Kartlar.mdl_45_gorevtanitimi.GOREVKAPAT();
                        gkinfo.depono = 1;
                        gkinfo.gorevid = bc.gorevhareketid;
                        gkinfo.relatedguid = dshr.pro_Guid;
                        gkinfo.relatedrecno = 0;
                        gkinfo.tablename = "PROFORMA_SIPARISLER";
                        rv = gorevmodel.KullaniciGorevKapatLokal(gkinfo);
                    }


                    rv.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a null line list or a database error, returns its full
                // text in Sonuc.
                rv.Basarili = false;
                rv.Sonuc = ex.ToString();
                return rv;
            }
            return rv;
        }

        public TeldaRia.DefaultReturn Yazdir(BaseClass bc)
        {
            TeldaRia.DefaultReturn rv = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                rv = YazdirLokal(bc);
            }
            else
            {
                rv = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_50_proformasiparis/Yazdir", new List<string> { TeldaRia.Tools.tojson(bc) }, session, GetType().ToString());
            }
            return rv;
        }

        public TeldaRia.DefaultReturn YazdirLokal(BaseClass bc)
        {
            TeldaRia.DefaultReturn rv = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    // The stored procedure receives this model's type name, an empty control
                    // string, the user id and the document's series and sequence.
                    cmd.CommandText = "exec reelsp_50_Yazdir @ns,@ctrl,@userid,@seri,@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@seri", bc.evrakseri);
                    cmd.Parameters.AddWithValue("@sira", bc.evraksira);
                    System.Data.DataSet ds = new System.Data.DataSet();
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    // Fill adds one DataTable per result set returned by the procedure.
                    da.Fill(ds);
                    try
                    {
                        // Each table whose first row has a datatablename column is renamed to that
                        // value so callers can find it by name. Empty tables keep the default
                        // names Table, Table1 and so on.
                        for (int i = 0; i < ds.Tables.Count; i++)
                        {
                            if (ds.Tables[i].Rows.Count > 0)
                            {
                                for (int j = 0; j < ds.Tables[i].Columns.Count; j++)
                                {
                                    if (ds.Tables[i].Columns[j].ColumnName == "datatablename")
                                    {
                                        ds.Tables[i].TableName = TeldaRia.Tools.getstring(ds.Tables[i].Rows[0]["datatablename"]);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    rv.Basarili = true;
                    // The caller gets the whole DataSet in data, and Basarili is set to true even
                    // when the procedure returned no tables.
                    rv.data = ds;
                }
            }
            catch (Exception ex)
            {
                rv.Basarili = false;
                // Errors here go to hatamesaji, while KaydetLokal reports its errors in Sonuc.
                rv.hatamesaji = ex.ToString();
                return rv;
            }
            return rv;
        }

    }
}
