/*
 * Validates return lines against warehouse stock and saves lines tagged "Birebir" or "KGG", either
 * as paired stock-movement documents in STOK_HAREKETLERI or as one order in SIPARISLER. Each
 * public operation is a pair of methods. The wrapper calls the matching Lokal method directly when
 * the session's localdencalis flag is set; otherwise it posts its JSON-serialised arguments to the
 * same-named endpoint under session.apipath and returns that result. Each Lokal save method opens
 * its own connection, switches to the ERP database and checks the customer, the address and the
 * warehouse. Only after that does it begin a transaction, which every later query shares through a
 * single SqlCommand. Failures come back as a DefaultReturn with Basarili false and a message, not
 * as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using ZallaNix.SatisYonetimi.Yonetim;
using TeldaRia.Utilities;
using JalmeRia;
using static TeldaRia.enumarations;
using TeldaRia;
using static System.Net.Mime.MediaTypeNames;

namespace ZallaNix.SatisYonetimi.Evraklar
{
    /// <summary>
    /// Reads the connection string and session settings through o and session, which the
    /// constructor hands to BaseModel. The class holds no fields of its own, so each Lokal method
    /// builds its own connection and table objects, and calls do not share state.
    /// </summary>
    public class mdl_8_birebirkggiade : BaseModel
    {
        public mdl_8_birebirkggiade(Oturum o, SessionUser session):base(o, session){}

        #region StokEkle

        /// <summary>
        /// Picks where the line check runs. With localdencalis true it calls StokEkleLokal in this
        /// process. Otherwise the StokKontrol goes through Tools.tojson as the single argument to
        /// the StokEkle endpoint, and that call's DefaultReturn is passed back. This wrapper passes
        /// GetType().ToString(), the full type name, to GetApiSonuc2, while the other three
        /// wrappers pass GetType().Name.
        /// </summary>
        public DefaultReturn StokEkle(StokKontrol kontrol)
        {
            DefaultReturn res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                res = this.StokEkleLokal(kontrol);
            }
            else
            {
                // The remote result is returned as received; nothing here inspects or rewrites
                // Basarili or Sonuc.
                res = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_8_birebirkggiade/StokEkle", new List<string> { Tools.tojson(kontrol) }, session, this.GetType().ToString());
            }
            return res;
        }

        /// <summary>
        /// Input of the line check: one newly scanned line plus stoklar, the lines already on the
        /// document. StokEkleLokal uses stoklar to total what is already claimed for the same
        /// stock. The new line's quantity and unit arrive as text and are read through
        /// Tools.getdeci and Tools.Tamsayi before they are compared with zero.
        /// </summary>
        public class StokKontrol
        {
            /// <summary>
            /// Only tested for being empty here; the check does not compare it with "Birebir" or
            /// "KGG".
            /// </summary>
            public string iadetipi { get; set; }
            /// <summary>
            /// Lookup key handed to STOKLAR.ReadData. After the read, the stock's sto_kod, not this
            /// text, is used for the warehouse query and for matching the earlier lines.
            /// </summary>
            public string barkodstok { get; set; }
            /// <summary>
            /// Must be above zero after Tools.getdeci. The same figure, with the unit, goes into
            /// Tools.Birimhesapla for the limit test.
            /// </summary>
            public string miktar { get; set; }
            public string fiyat { get; set; }
            /// <summary>
            /// Unit number as text. It must be positive after Tools.Tamsayi, and it is the unit
            /// handed to Tools.Birimhesapla for the new line.
            /// </summary>
            public string birim { get; set; }
            public int siprecno { get; set; }
            /// <summary>
            /// Read only inside the warehouse test. If it is null there, the Where call throws and
            /// the catch returns a failure carrying the exception text.
            /// </summary>
            public List<Stok> stoklar { get; set; }
            public string carikod { get; set; }
            public int depo { get; set; }
            public int menuno { get; set; }
        }

        /// <summary>
        /// Runs the checks in a fixed order and returns at the first failure with its own message:
        /// return type given, code given, stock found, quantity above zero, unit above zero, and
        /// then the optional warehouse limit. Nothing is written, because the connection serves
        /// reads only. On success only Basarili is set to true, and Sonuc keeps whatever a new
        /// DefaultReturn holds.
        /// </summary>
        public DefaultReturn StokEkleLokal(StokKontrol bc)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                // The connection is closed when the using block ends, which also covers each early
                // return below.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Every query issued through cmd after this switch, including those made by
                    // helpers that receive cmd, targets the ERP database named in the session
                    // rather than the one in the connection string.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // The order of the checks decides which message the caller sees: a line with
                    // both the return type and the code empty reports only the missing return
                    // type.
                    if (string.IsNullOrEmpty(bc.iadetipi))
                    {
                        res.Basarili = false;
                        res.Sonuc = "İade Tipini Belirtiniz!";
                        return res;
                    }
                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        res.Basarili = false;
                        res.Sonuc = "Stok yada Barkod Okutunuz!";
                        return res;
                    }
                    WelmeVia.MIKRO.Ortak.STOKLAR sto = new STOKLAR();
                    // The read fills sto. The sto.sto_kod and sto.sto_birim1_ad used further down
                    // come from it, so this check must stay ahead of the warehouse test.
                    if (!sto.ReadData(cmd, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon, okumaTipi.olanlar).Basarili)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Geçersiz Stok";
                        return res;
                    }
                    // Zero and negative quantities are refused; only a strictly positive value
                    // passes.
                    if (Tools.getdeci(bc.miktar) <= 0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Miktar Giriniz!";
                        return res;
                    }
                    if (Tools.Tamsayi(bc.birim) <= 0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Birim Seçiniz";
                        return res;
                    }
                    Params pm = new Params();
                    // Reads ParametreNo.IadeEvrakDusumYapilsinMi_1304 for menu 8 and the current
                    // user. The warehouse limit below is enforced only when its sonuc reads as 0;
                    // any other value skips the limit, and the line is accepted.
                    Params.Parametre prm = pm.ParametreOku(o, 8, o.session.userid, 0, ParametreNo.IadeEvrakDusumYapilsinMi_1304);
                    if (Tools.Tamsayi(prm.sonuc) == 0)
                    {
                        // Totals what earlier lines already claim for this stock. Each line whose
                        // stokkodu equals sto_kod goes through Tools.Birimhesapla with its own
                        // unit, and a unit of 0 is treated as 1 without changing the line.
                        // Example: two earlier lines for which Birimhesapla returns 2 and 4 give
                        // iademiktar 6. With no matching lines the sum is 0.
                        decimal iademiktar = bc.stoklar.Where(x => x.stokkodu == sto.sto_kod).Sum(x => Tools.Birimhesapla(cmd, sto.sto_kod, x.birimno == 0 ? 1 : x.birimno, x.miktar));
                        // Asks dbo.fn_DepodakiMiktar for the stock's quantity in the chosen
                        // warehouse as of the server's current date and time.
                        cmd.CommandText = $"select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                        // The same command object serves every query, so its parameter list is
                        // emptied before the two values for this one are added.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@stok", sto.sto_kod);
                        cmd.Parameters.AddWithValue("@depo", Tools.Tamsayi(bc.depo));
                        decimal DepoMiktar = Tools.getdeci(cmd.ExecuteScalar());
                        // Rejects when the warehouse holds less than the amount already claimed
                        // plus the new line after unit handling. Example: DepoMiktar 10 and
                        // iademiktar 6 with a new line giving 5 means 10 < 11, so the call fails.
                        // A new line giving 4 means 10 < 10 is false, so it passes.
                        if (DepoMiktar < iademiktar + Tools.Birimhesapla(cmd, sto.sto_kod, Tools.Tamsayi(bc.birim), Tools.getdeci(bc.miktar)))
                        {
                            res.Basarili = false;
                            // The room reported is DepoMiktar minus iademiktar, 4 in the example
                            // above, followed by the stock's sto_birim1_ad. The figure is zero or
                            // negative when earlier lines already exceed the warehouse quantity.
                            res.Sonuc = $"Depo miktarından fazla giremezsiniz. Depodaki miktar {DepoMiktar - iademiktar} {sto.sto_birim1_ad}";
                            return res;
                        }
                    }
                    res.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a failure, whether it comes from opening the connection,
                // from ReadData, from a helper or from the scalar query. Its Sonuc holds
                // ex.ToString(), so the text includes the exception type and stack trace.
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }

        #endregion

        #region Kaydet

        /// <summary>
        /// Same local-or-remote dispatch as StokEkle. The remote call sends two arguments in this
        /// order: the document as JSON, then EvrakNumber as text via Tools.getstring.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc, string EvrakNumber)
        {
            DefaultReturn res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                res = this.KaydetLokal(bc, EvrakNumber);
            }
            else
            {
                res = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_8_birebirkggiade/Kaydet", new List<string> { Tools.tojson(bc), Tools.getstring(EvrakNumber) }, session, this.GetType().Name);
            }
            return res;
        }

        /// <summary>
        /// Document header plus its lines, shared by Kaydet, SiparisKaydet and DagitimKaydet.
        /// Values such as adresno and depono are kept as strings and read through Tools.Tamsayi
        /// each time they are used.
        /// </summary>
        public class BaseClass
        {
            public string evrakseri { get; set; }
            public string evraksira { get; set; }
            /// <summary>
            /// Only its date part is used. It supplies both the movement or order date and the
            /// document date on every row written.
            /// </summary>
            public DateTime evraktarihi { get; set; }
            public string belgeno { get; set; }
            public DateTime belgetarihi { get; set; }
            /// <summary>
            /// Must name a customer that CARI_HESAPLAR.ReadData finds. That read also supplies
            /// cari_odemeplan_no, which is written as sth_odeme_op on every movement row.
            /// </summary>
            public string carikod { get; set; }
            /// <summary>
            /// Checked together with carikod by CariAdresKontrol, then copied to sth_adres_no on
            /// movement rows.
            /// </summary>
            public string adresno { get; set; }
            public string odemeplani { get; set; }
            /// <summary>
            /// Must be a warehouse that DEPOLAR.ReadData finds. It becomes both the in and the out
            /// warehouse of the second document in each movement pair.
            /// </summary>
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
            /// <summary>
            /// Must hold at least one line, or the save methods stop before any lookup. A null list
            /// throws on Count, and the catch turns that into a failure.
            /// </summary>
            public List<Stok> stoklar { get; set; }
        }

        /// <summary>
        /// One document line. On the rows the save methods write, price and discount rates come
        /// from the first row of reelsp_sonsatisfiyati for the customer, stock and date.
        /// </summary>
        public class Stok
        {
            public string stokkodu { get; set; }
            public decimal miktar { get; set; }
            /// <summary>
            /// A 0 is replaced with 1 on this object itself before use, so the caller's list holds
            /// 1 afterwards and later passes over the same line see 1.
            /// </summary>
            public int birimno { get; set; }
            public decimal fiyat { get; set; }
            public decimal isk1 { get; set; }
            public decimal isk2 { get; set; }
            public decimal isk3 { get; set; }
            public decimal tutar { get; set; }
            public int siprecno { get; set; }
            /// <summary>
            /// Compared with == against "Birebir" and "KGG", an exact, case-sensitive match. A line
            /// with any other value, or null, is left out of every save.
            /// </summary>
            public string iadetipi { get; set; }
        }

        /// <summary>
        /// Validates the header, then writes up to four STOK_HAREKETLERI documents inside one
        /// transaction: a pair in series "BBI" for the Birebir lines, then a pair in series "KGG"
        /// for the KGG lines. In each pair the first document has evraktip 13, normal_iade 1 and
        /// tip 0, and the second has evraktip 1, normal_iade 0 and tip 1. Both documents of a pair
        /// carry the same lines priced the same way, they are cross-linked through sth_belge_no,
        /// and every row gets EvrakNumber in sth_HareketGrupKodu1.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass bc, string EvrakNumber)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_HESAPLAR caritb = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI caraditb = new CARI_HESAP_ADRESLERI();
                    // One STOK_HAREKETLERI object is reused for every row of every document.
                    // Header fields are assigned once before a loop and stay on the object, while
                    // each pass of the loop overwrites only the line fields before Insert. A
                    // header field assigned before the loop therefore reaches every row of that
                    // document.
                    STOK_HAREKETLERI hartb = new STOK_HAREKETLERI();
                    // Re-read for each line; its sto_toptan_vergi supplies that line's tax pointer
                    // and, through Tools.VergiOrani, its tax rate.
                    STOKLAR statb = new STOKLAR();
                    PROJELER prjtb = new PROJELER();
                    SORUMLULUK_MERKEZLERI srmtb = new SORUMLULUK_MERKEZLERI();
                    SIPARISLER siptb = new SIPARISLER();
                    EVRAK_ACIKLAMALARI ekltb = new EVRAK_ACIKLAMALARI();
                    DEPOLAR depotb = new DEPOLAR();
                    Params param = new Params();
                    int menuno = 8;
                    // Settings read for menu 8 and the current user. The _1003 value becomes both
                    // warehouses of the first Birebir document, and the _1004 value both
                    // warehouses of the first KGG document.
                    int lokasyonno = Tools.Tamsayi(param.ParametreOku(o, menuno, o.session.userid, 0, ParametreNo.IadeninGeldigiDepoNo_1003).sonuc);
                    int depono = Tools.Tamsayi(param.ParametreOku(o, menuno, o.session.userid, 0, ParametreNo.KozmosGoturmelerDepoNo_1004).sonuc);
                    // An empty line list fails here, before the customer lookup and before any
                    // transaction exists.
                    if (bc.stoklar.Count == 0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                        return res;
                    }
                    mdlcariislemler mdlci = new mdlcariislemler(o, this.session);
                    // res is the running result. Each failing check returns it with its own
                    // message. A successful read leaves the customer's cari_odemeplan_no on caritb
                    // for the headers further down.
                    res = caritb.ReadData(cmd, Tools.getstring(bc.carikod), o.session.erp.erpversiyon, okumaTipi.olanlar);
                    if (!res.Basarili)
                    {
                        res.Sonuc = "Geçersiz Cari!";
                        return res;
                    }
                    // When CariAdresKontrol fails, its own DefaultReturn, message included, is
                    // returned unchanged.
                    res = mdlci.CariAdresKontrol(Tools.getstring(bc.carikod), Tools.Tamsayi(bc.adresno));
                    if (!res.Basarili)
                    {
                        return res;
                    }
                    res = depotb.ReadData(cmd, Tools.Tamsayi(bc.depono), o.session.erp.erpversiyon, okumaTipi.olanlar);
                    if (!res.Basarili)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Depo Geçersiz";
                        return res;
                    }
                    // The transaction starts only after every header check has passed. From here
                    // on all statements go through cmd, so cmd.Transaction must be set: SqlClient
                    // refuses to run a command on a connection with a pending local transaction
                    // unless the command is enlisted in it.
                    var transaction = conn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = transaction;
                    // This block runs only when at least one line is Birebir; a request with only
                    // KGG lines goes straight to the KGG block.
                    if (bc.stoklar.Where(x => x.iadetipi == "Birebir").Count() > 0)
                    {
                        hartb.Temizle();
                        hartb.sth_firmano = 0;
                        hartb.sth_evraktip = 13;
                        hartb.sth_evrakno_seri = "BBI";
                        // Next document number: one more than the highest sira already stored for
                        // this series and evraktip, or 1 when there is none, because isnull turns
                        // the empty max into 0. Example: if the highest BBI/13 sira is 41, this
                        // gives 42. Since evraktip is in the filter, the BBI/13 and BBI/1
                        // documents are numbered independently.
                        cmd.CommandText = "select isnull(max(sth_evrakno_sira),0)+1 from STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@tip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", hartb.sth_evrakno_seri);
                        cmd.Parameters.AddWithValue("@tip", hartb.sth_evraktip);
                        hartb.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                        hartb.sth_normal_iade = 1;
                        hartb.sth_create_date = DateTime.Now;
                        hartb.sth_create_user = o.session.erp.erpuserno;
                        hartb.sth_lastup_date = DateTime.Now;
                        hartb.sth_lastup_user = o.session.erp.erpuserno;
                        hartb.sth_fileid = 16;
                        hartb.sth_HareketGrupKodu1 = Tools.getstring(EvrakNumber);
                        hartb.sth_tip = 0;
                        // sth_tarih and sth_belge_tarih both take the date part of evraktarihi,
                        // and the shipping date copies sth_tarih.
                        hartb.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_malkbl_sevk_tarihi = hartb.sth_tarih;
                        hartb.sth_belge_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_adres_no = Tools.Tamsayi(bc.adresno);
                        hartb.sth_cins = 0;
                        hartb.sth_cari_kodu = bc.carikod;
                        // Tools.KurBul is called once per document, with the session's alternate
                        // currency and calculation mode, for that document's date. The movement's
                        // own rate is fixed at 1.
                        hartb.sth_alt_doviz_kuru = Tools.KurBul(cmd, this.session.erp.alternatifdoviz, hartb.sth_tarih, Tools.Tamsayi(this.session.erp.kurhesapsekli));
                        hartb.sth_har_doviz_kuru = 1;
                        hartb.sth_plasiyer_kodu = Tools.getstring(o.session.kulanicitipikodu);
                        hartb.sth_proje_kodu = "";
                        hartb.sth_cari_srm_merkezi = "";
                        hartb.sth_stok_srm_merkezi = "";
                        // The payment plan comes from the customer record read earlier, not from
                        // the request.
                        hartb.sth_odeme_op = caritb.cari_odemeplan_no;
                        // The first Birebir document uses the _1003 setting as both its out and
                        // its in warehouse.
                        hartb.sth_cikis_depo_no = lokasyonno;
                        hartb.sth_giris_depo_no = lokasyonno;
                        // Starting at -1 lets the increment at the top of the loop number the rows
                        // 0, 1, 2 and so on.
                        hartb.sth_satirno = -1;

                        // Lines are written in list order, since Where keeps the original order.
                        foreach (var item in bc.stoklar.Where(x => x.iadetipi == "Birebir"))
                        {
                            hartb.sth_satirno++;
                            // Each line's stock must exist. After the read, statb holds that
                            // stock's tax pointer for the lines below.
                            res = statb.ReadData(cmd, Tools.getstring(item.stokkodu), this.session.erp.erpversiyon, okumaTipi.olanlar);
                            if (!res.Basarili)
                            {
                                res.Sonuc = "Geçersiz Stok!";
                                return res;
                            }
                            hartb.sth_stok_kod = item.stokkodu;
                            if (item.birimno == 0) item.birimno = 1;
                            // sth_miktar is the value Tools.Birimhesapla returns for the stock,
                            // the unit and the entered amount, and sth_miktar2 takes the same
                            // figure.
                            hartb.sth_miktar = Tools.Birimhesapla(cmd, hartb.sth_stok_kod, item.birimno, item.miktar);
                            hartb.sth_miktar2 = hartb.sth_miktar;
                            // In C#'s default unchecked context, the byte cast keeps only the low
                            // eight bits, so a unit number of 256 would be stored as 0. Units 1 to
                            // 255 are kept as given.
                            hartb.sth_birim_pntr = (byte)Tools.Tamsayi(item.birimno);
                            // The procedure is called with customer, stock and document date. The
                            // adapter is built on cmd, so the call runs inside the same
                            // transaction as the inserts.
                            cmd.CommandText = $"exec reelsp_sonsatisfiyati @cari,@stok,@tarih";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cari", bc.carikod);
                            cmd.Parameters.AddWithValue("@stok", item.stokkodu);
                            cmd.Parameters.AddWithValue("@tarih", Tools.getdate(bc.evraktarihi).Date);
                            DataTable dt = new DataTable();
                            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                            adapter.Fill(dt);
                            decimal tutar = 0;
                            decimal isk1 = 0;
                            decimal isk2 = 0;
                            decimal isk3 = 0;
                            // Only the first returned row is used, because the loop breaks after
                            // one pass. When there are no rows, the price and all three rates stay
                            // 0, and the line is still inserted with zero amount, zero discounts
                            // and zero tax.
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    tutar = Tools.getdeci(dr["fiyat"]);
                                    isk1 = Tools.getdeci(dr["isk1"]);
                                    isk2 = Tools.getdeci(dr["isk2"]);
                                    isk3 = Tools.getdeci(dr["isk3"]);
                                    break;
                                }
                            }
                            // Gross amount first, then discounts in cascade, each applied to what
                            // the earlier ones left, and tax on the net. Example: sth_miktar 10 at
                            // fiyat 5 gives 50. isk1 10 gives 5, isk2 20 gives (50-5)*20/100 = 9,
                            // and isk3 5 gives (50-5-9)*5/100 = 1.8. With a rate of 18 from
                            // Tools.VergiOrani, tax is (50-5-9-1.8)*18/100 = 6.156.
                            hartb.sth_tutar = hartb.sth_miktar * tutar;
                            hartb.sth_iskonto1 = (hartb.sth_tutar * isk1) / 100;
                            hartb.sth_iskonto2 = ((hartb.sth_tutar - hartb.sth_iskonto1) * isk2) / 100;
                            hartb.sth_iskonto3 = ((hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2) * isk3) / 100;
                            hartb.sth_vergi_pntr = statb.sto_toptan_vergi;
                            hartb.sth_vergi = (hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2 - hartb.sth_iskonto3) * Tools.VergiOrani(cmd, statb.sto_toptan_vergi) / 100;
                            // Each row gets its own RECid_RECno from o and a new Guid. Because the
                            // object is shared, leaving these out would send the previous row's
                            // values again.
                            hartb.sth_RECid_RECno = o.GetRandomRECidRECno();
                            hartb.sth_Guid = Guid.NewGuid();
                            // A failed insert rolls back everything this call has written so far,
                            // including rows of earlier documents, and returns the table's own
                            // message after the prefix.
                            res = hartb.Insert(cmd, o);
                            if (!res.Basarili)
                            {
                                transaction.Rollback();
                                res.Sonuc = "Kayıt Hatası : " + res.Sonuc;
                                return res;
                            }
                        }

                        // The first document's series and number are saved before Temizle because
                        // hartb's header fields are about to be assigned for the second document.
                        // Both values are needed for the second document's sth_belge_no and for
                        // the update after its loop.
                        string serino = hartb.sth_evrakno_seri;
                        int sirano = hartb.sth_evrakno_sira;
                        hartb.Temizle();
                        // The second document points back to the first. With the example number
                        // 42, its rows carry "BBI-42". The loop never assigns sth_belge_no, so
                        // every row keeps it.
                        hartb.sth_belge_no = string.Format("{0}-{1}", serino, sirano);
                        hartb.sth_firmano = 0;
                        // Same series but a different evraktip, so the number comes from the
                        // separate BBI/1 counter. If the highest existing number is 56, it becomes
                        // 57.
                        hartb.sth_evraktip = 1;
                        hartb.sth_evrakno_seri = "BBI";
                        cmd.CommandText = "select isnull(max(sth_evrakno_sira),0)+1 from STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@tip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", hartb.sth_evrakno_seri);
                        cmd.Parameters.AddWithValue("@tip", hartb.sth_evraktip);
                        hartb.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                        // Header values that differ from the first document: normal_iade 0, tip 1,
                        // sth_isk_mas1 0 and all ten sth_sat_iskmas flags false.
                        hartb.sth_normal_iade = 0;
                        hartb.sth_create_date = DateTime.Now;
                        hartb.sth_create_user = o.session.erp.erpuserno;
                        hartb.sth_lastup_date = DateTime.Now;
                        hartb.sth_lastup_user = o.session.erp.erpuserno;
                        hartb.sth_fileid = 16;
                        hartb.sth_tip = 1;
                        hartb.sth_isk_mas1 = 0;
                        hartb.sth_sat_iskmas1 = false;
                        hartb.sth_sat_iskmas2 = false;
                        hartb.sth_sat_iskmas3 = false;
                        hartb.sth_sat_iskmas4 = false;
                        hartb.sth_sat_iskmas5 = false;
                        hartb.sth_sat_iskmas6 = false;
                        hartb.sth_sat_iskmas7 = false;
                        hartb.sth_sat_iskmas8 = false;
                        hartb.sth_sat_iskmas9 = false;
                        hartb.sth_sat_iskmas10 = false;
                        hartb.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_malkbl_sevk_tarihi = hartb.sth_tarih;
                        hartb.sth_HareketGrupKodu1 = Tools.getstring(EvrakNumber);
                        hartb.sth_belge_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_adres_no = Tools.Tamsayi(bc.adresno);
                        hartb.sth_cins = 0;
                        hartb.sth_cari_kodu = Tools.getstring(bc.carikod);
                        hartb.sth_alt_doviz_kuru = Tools.KurBul(cmd, this.session.erp.alternatifdoviz, hartb.sth_tarih, Tools.Tamsayi(this.session.erp.kurhesapsekli));
                        hartb.sth_har_doviz_kuru = 1;
                        hartb.sth_plasiyer_kodu = Tools.getstring(o.session.kulanicitipikodu);
                        hartb.sth_proje_kodu = "";
                        hartb.sth_cari_srm_merkezi = "";
                        hartb.sth_stok_srm_merkezi = "";
                        hartb.sth_odeme_op = caritb.cari_odemeplan_no;
                        // The second document uses the warehouse from the request for both
                        // directions, whereas the first used the _1003 setting.
                        hartb.sth_cikis_depo_no = Tools.Tamsayi(bc.depono);
                        hartb.sth_giris_depo_no = Tools.Tamsayi(bc.depono);
                        hartb.sth_satirno = -1;

                        // Walks the same Birebir lines again, so each line appears once in each
                        // document with its own stock read and price lookup. Any birimno that was
                        // 0 is already 1 by now.
                        foreach (var item in bc.stoklar.Where(x => x.iadetipi == "Birebir"))
                        {
                            hartb.sth_satirno++;
                            res = statb.ReadData(cmd, Tools.getstring(item.stokkodu), this.session.erp.erpversiyon, okumaTipi.olanlar);
                            if (!res.Basarili)
                            {
                                res.Sonuc = "Geçersiz Stok!";
                                return res;
                            }
                            hartb.sth_stok_kod = item.stokkodu;
                            if (item.birimno == 0) item.birimno = 1;
                            hartb.sth_miktar = Tools.Birimhesapla(cmd, hartb.sth_stok_kod, item.birimno, item.miktar);
                            hartb.sth_miktar2 = hartb.sth_miktar;
                            hartb.sth_birim_pntr = (byte)Tools.Tamsayi(item.birimno);
                            cmd.CommandText = $"exec reelsp_sonsatisfiyati @cari,@stok,@tarih";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));
                            cmd.Parameters.AddWithValue("@stok", item.stokkodu);
                            cmd.Parameters.AddWithValue("@tarih", Tools.getdate(bc.evraktarihi).Date);
                            DataTable dt = new DataTable();
                            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                            adapter.Fill(dt);
                            decimal tutar = 0;
                            decimal isk1 = 0;
                            decimal isk2 = 0;
                            decimal isk3 = 0;
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    tutar = Tools.getdeci(dr["fiyat"]);
                                    isk1 = Tools.getdeci(dr["isk1"]);
                                    isk2 = Tools.getdeci(dr["isk2"]);
                                    isk3 = Tools.getdeci(dr["isk3"]);
                                    break;
                                }
                            }
                            hartb.sth_tutar = hartb.sth_miktar * tutar;
                            hartb.sth_iskonto1 = (hartb.sth_tutar * isk1) / 100;
                            hartb.sth_iskonto2 = ((hartb.sth_tutar - hartb.sth_iskonto1) * isk2) / 100;
                            hartb.sth_iskonto3 = ((hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2) * isk3) / 100;
                            hartb.sth_vergi_pntr = statb.sto_toptan_vergi;
                            hartb.sth_vergi = (hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2 - hartb.sth_iskonto3) * Tools.VergiOrani(cmd, statb.sto_toptan_vergi) / 100;
                            hartb.sth_RECid_RECno = o.GetRandomRECidRECno();
                            hartb.sth_Guid = Guid.NewGuid();
                            res = hartb.Insert(cmd, o);
                            if (!res.Basarili)
                            {
                                transaction.Rollback();
                                res.Sonuc = "Kayıt Hatası : " + res.Sonuc;
                                return res;
                            }
                        }

                        // Completes the cross-link. Rows of the first document, found by serino,
                        // sirano and evraktip 13, get the second document's number, which hartb
                        // still holds. In the example, the BBI/13 rows of document 42 get "BBI-57"
                        // while the BBI/1 rows of document 57 carry "BBI-42".
                        cmd.CommandText = $"update STOK_HAREKETLERI set sth_belge_no=@sth_belge_no where sth_evrakno_seri=@sth_evrakno_seri and sth_evrakno_sira=@sth_evrakno_sira and sth_evraktip=@sth_evraktip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sth_belge_no", hartb.sth_evrakno_seri + "-" + hartb.sth_evrakno_sira);
                        cmd.Parameters.AddWithValue("@sth_evrakno_seri", serino);
                        cmd.Parameters.AddWithValue("@sth_evrakno_sira", sirano);
                        cmd.Parameters.AddWithValue("@sth_evraktip", 13);
                        cmd.ExecuteNonQuery();
                    }

                    // The KGG block follows the same two-document pattern in series "KGG" and runs
                    // whether or not the Birebir block ran. Both blocks share the transaction that
                    // began earlier.
                    if (bc.stoklar.Where(x => x.iadetipi == "KGG").Count() > 0)
                    {
                        hartb.Temizle();
                        hartb.sth_firmano = 0;
                        hartb.sth_evraktip = 13;
                        hartb.sth_evrakno_seri = "KGG";
                        // The KGG/13 counter is separate from the BBI counters because the series
                        // is part of the filter.
                        cmd.CommandText = "select isnull(max(sth_evrakno_sira),0)+1 from STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@tip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", hartb.sth_evrakno_seri);
                        cmd.Parameters.AddWithValue("@tip", hartb.sth_evraktip);
                        hartb.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                        hartb.sth_normal_iade = 1;
                        hartb.sth_create_date = DateTime.Now;
                        hartb.sth_create_user = o.session.erp.erpuserno;
                        hartb.sth_lastup_date = DateTime.Now;
                        hartb.sth_lastup_user = o.session.erp.erpuserno;
                        hartb.sth_fileid = 16;
                        hartb.sth_tip = 0;
                        hartb.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_malkbl_sevk_tarihi = hartb.sth_tarih;
                        // Every row of all four documents carries the caller's EvrakNumber here,
                        // which ties the Birebir and KGG documents of one request together.
                        hartb.sth_HareketGrupKodu1 = Tools.getstring(EvrakNumber);
                        hartb.sth_belge_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_adres_no = Tools.Tamsayi(bc.adresno);
                        hartb.sth_cins = 0;
                        hartb.sth_cari_kodu = Tools.getstring(bc.carikod);
                        hartb.sth_alt_doviz_kuru = Tools.KurBul(cmd, this.session.erp.alternatifdoviz, hartb.sth_tarih, Tools.Tamsayi(this.session.erp.kurhesapsekli));
                        hartb.sth_har_doviz_kuru = 1;
                        hartb.sth_plasiyer_kodu = Tools.getstring(o.session.kulanicitipikodu);
                        hartb.sth_proje_kodu = "";
                        hartb.sth_cari_srm_merkezi = "";
                        hartb.sth_stok_srm_merkezi = "";
                        hartb.sth_odeme_op = caritb.cari_odemeplan_no;
                        // The first KGG document uses the _1004 setting as both warehouses, where
                        // the Birebir pair used _1003.
                        hartb.sth_cikis_depo_no = depono;
                        hartb.sth_giris_depo_no = depono;
                        hartb.sth_satirno = -1;

                        // KGG lines are read, priced and taxed exactly like Birebir lines; only
                        // the series and the warehouse differ.
                        foreach (var item in bc.stoklar.Where(x => x.iadetipi == "KGG"))
                        {
                            hartb.sth_satirno++;
                            res = statb.ReadData(cmd, Tools.getstring(item.stokkodu), this.session.erp.erpversiyon, okumaTipi.olanlar);
                            if (!res.Basarili)
                            {
                                res.Sonuc = "Geçersiz Stok!";
                                return res;
                            }
                            hartb.sth_stok_kod = item.stokkodu;
                            if (item.birimno == 0) item.birimno = 1;
                            hartb.sth_miktar = Tools.Birimhesapla(cmd, hartb.sth_stok_kod, item.birimno, item.miktar);
                            hartb.sth_miktar2 = hartb.sth_miktar;
                            hartb.sth_birim_pntr = (byte)Tools.Tamsayi(item.birimno);
                            cmd.CommandText = $"exec reelsp_sonsatisfiyati @cari,@stok,@tarih";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));
                            cmd.Parameters.AddWithValue("@stok", item.stokkodu);
                            cmd.Parameters.AddWithValue("@tarih", Tools.getdate(bc.evraktarihi).Date);
                            DataTable dt = new DataTable();
                            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                            adapter.Fill(dt);
                            decimal tutar = 0;
                            decimal isk1 = 0;
                            decimal isk2 = 0;
                            decimal isk3 = 0;
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    tutar = Tools.getdeci(dr["fiyat"]);
                                    isk1 = Tools.getdeci(dr["isk1"]);
                                    isk2 = Tools.getdeci(dr["isk2"]);
                                    isk3 = Tools.getdeci(dr["isk3"]);
                                    break;
                                }
                            }
                            // Amounts are decimal throughout, so the cascade keeps fractional
                            // values such as 1.8 or 6.156 unrounded at this point.
                            hartb.sth_tutar = hartb.sth_miktar * tutar;
                            hartb.sth_iskonto1 = (hartb.sth_tutar * isk1) / 100;
                            hartb.sth_iskonto2 = ((hartb.sth_tutar - hartb.sth_iskonto1) * isk2) / 100;
                            hartb.sth_iskonto3 = ((hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2) * isk3) / 100;
                            hartb.sth_vergi_pntr = statb.sto_toptan_vergi;
                            hartb.sth_vergi = (hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2 - hartb.sth_iskonto3) * Tools.VergiOrani(cmd, statb.sto_toptan_vergi) / 100;
                            hartb.sth_RECid_RECno = o.GetRandomRECidRECno();
                            hartb.sth_Guid = Guid.NewGuid();
                            res = hartb.Insert(cmd, o);
                            if (!res.Basarili)
                            {
                                transaction.Rollback();
                                res.Sonuc = "Kayıt Hatası : " + res.Sonuc;
                                return res;
                            }
                        }
                        // As in the Birebir block, the first document's number is saved before the
                        // object is reused; it becomes the "KGG-n" reference on the second
                        // document's rows.
                        string serino = hartb.sth_evrakno_seri;
                        int sirano = hartb.sth_evrakno_sira;
                        hartb.Temizle();
                        hartb.sth_belge_no = $"{serino}-{sirano}";
                        hartb.sth_firmano = 0;
                        hartb.sth_evraktip = 1;
                        hartb.sth_evrakno_seri = "KGG";
                        // Next number for KGG with evraktip 1, counted apart from KGG with
                        // evraktip 13.
                        cmd.CommandText = "select isnull(max(sth_evrakno_sira),0)+1 from STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@tip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", hartb.sth_evrakno_seri);
                        cmd.Parameters.AddWithValue("@tip", hartb.sth_evraktip);
                        hartb.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                        hartb.sth_normal_iade = 0;
                        hartb.sth_create_date = DateTime.Now;
                        hartb.sth_create_user = o.session.erp.erpuserno;
                        hartb.sth_lastup_date = DateTime.Now;
                        hartb.sth_lastup_user = o.session.erp.erpuserno;
                        hartb.sth_fileid = 16;
                        hartb.sth_HareketGrupKodu1 = Tools.getstring(EvrakNumber);
                        hartb.sth_tip = 1;
                        hartb.sth_isk_mas1 = 0;
                        hartb.sth_sat_iskmas1 = false;
                        hartb.sth_sat_iskmas2 = false;
                        hartb.sth_sat_iskmas3 = false;
                        hartb.sth_sat_iskmas4 = false;
                        hartb.sth_sat_iskmas5 = false;
                        hartb.sth_sat_iskmas6 = false;
                        hartb.sth_sat_iskmas7 = false;
                        hartb.sth_sat_iskmas8 = false;
                        hartb.sth_sat_iskmas9 = false;
                        hartb.sth_sat_iskmas10 = false;
                        hartb.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_malkbl_sevk_tarihi = hartb.sth_tarih;
                        hartb.sth_belge_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_adres_no = Tools.Tamsayi(bc.adresno);
                        hartb.sth_cins = 0;
                        hartb.sth_cari_kodu = bc.carikod;
                        hartb.sth_alt_doviz_kuru = Tools.KurBul(cmd, this.session.erp.alternatifdoviz, hartb.sth_tarih, Tools.Tamsayi(this.session.erp.kurhesapsekli));
                        hartb.sth_har_doviz_kuru = 1;
                        hartb.sth_plasiyer_kodu = Tools.getstring(o.session.kulanicitipikodu);
                        hartb.sth_proje_kodu = "";
                        hartb.sth_cari_srm_merkezi = "";
                        hartb.sth_stok_srm_merkezi = "";
                        hartb.sth_odeme_op = caritb.cari_odemeplan_no;
                        // The second KGG document takes the request's warehouse for both
                        // directions.
                        hartb.sth_cikis_depo_no = Tools.Tamsayi(bc.depono);
                        hartb.sth_giris_depo_no = Tools.Tamsayi(bc.depono);
                        hartb.sth_satirno = -1;
                        // Second pass over the KGG lines for the evraktip 1 document, with rows
                        // numbered again from 0.
                        foreach (var item in bc.stoklar.Where(x => x.iadetipi == "KGG"))
                        {
                            hartb.sth_satirno++;
                            res = statb.ReadData(cmd, Tools.getstring(item.stokkodu), this.session.erp.erpversiyon, okumaTipi.olanlar);
                            if (!res.Basarili)
                            {
                                res.Sonuc = "Geçersiz Stok!";
                                return res;
                            }
                            hartb.sth_stok_kod = item.stokkodu;
                            if (item.birimno == 0) item.birimno = 1;
                            hartb.sth_miktar = Tools.Birimhesapla(cmd, hartb.sth_stok_kod, item.birimno, item.miktar);
                            hartb.sth_miktar2 = hartb.sth_miktar;
                            hartb.sth_birim_pntr = (byte)Tools.Tamsayi(item.birimno);
                            cmd.CommandText = $"exec reelsp_sonsatisfiyati @cari,@stok,@tarih";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));
                            cmd.Parameters.AddWithValue("@stok", Tools.getstring(item.stokkodu));
                            cmd.Parameters.AddWithValue("@tarih", Tools.getdate(bc.evraktarihi).Date);
                            DataTable dt = new DataTable();
                            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                            adapter.Fill(dt);
                            decimal tutar = 0;
                            decimal isk1 = 0;
                            decimal isk2 = 0;
                            decimal isk3 = 0;
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    tutar = Tools.getdeci(dr["fiyat"]);
                                    isk1 = Tools.getdeci(dr["isk1"]);
                                    isk2 = Tools.getdeci(dr["isk2"]);
                                    isk3 = Tools.getdeci(dr["isk3"]);
                                    break;
                                }
                            }
                            hartb.sth_tutar = hartb.sth_miktar * tutar;
                            hartb.sth_iskonto1 = (hartb.sth_tutar * isk1) / 100;
                            hartb.sth_iskonto2 = ((hartb.sth_tutar - hartb.sth_iskonto1) * isk2) / 100;
                            hartb.sth_iskonto3 = ((hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2) * isk3) / 100;
                            hartb.sth_vergi_pntr = statb.sto_toptan_vergi;
                            hartb.sth_vergi = (hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2 - hartb.sth_iskonto3) * Tools.VergiOrani(cmd, statb.sto_toptan_vergi) / 100;
                            hartb.sth_RECid_RECno = o.GetRandomRECidRECno();
                            hartb.sth_Guid = Guid.NewGuid();
                            res = hartb.Insert(cmd, o);
                            if (!res.Basarili)
                            {
                                transaction.Rollback();
                                res.Sonuc = "Kayıt Hatası : " + res.Sonuc;
                                return res;
                            }
                        }

                        // Links the rows of the first KGG document to the second document's
                        // number. Filtering on evraktip 13 leaves untouched the second document's
                        // rows, which share the series but have evraktip 1.
                        cmd.CommandText = $"update STOK_HAREKETLERI set sth_belge_no=@sth_belge_no where sth_evrakno_seri=@sth_evrakno_seri and sth_evrakno_sira=@sth_evrakno_sira and sth_evraktip=@sth_evraktip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sth_belge_no", hartb.sth_evrakno_seri + "-" + hartb.sth_evrakno_sira);
                        cmd.Parameters.AddWithValue("@sth_evrakno_seri", serino);
                        cmd.Parameters.AddWithValue("@sth_evrakno_sira", sirano);
                        cmd.Parameters.AddWithValue("@sth_evraktip", 13);
                        cmd.ExecuteNonQuery();
                    }
                    // Reached only when every insert succeeded. It commits the Birebir and KGG
                    // documents together. When no line is Birebir or KGG, nothing was inserted and
                    // the call still reports success.
                    transaction.Commit();
                    res.Basarili = true;
                    res.Sonuc = "Kayıt tamamlandı";
                }
            }
            catch (Exception ex)
            {
                // The try wraps the using block, so by the time this failure is built, the
                // connection has already been disposed.
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }

        #endregion

        #region Sipariş Kaydet

        /// <summary>
        /// Dispatches like the other wrappers; the remote call sends only the document JSON to the
        /// SiparisKaydet endpoint.
        /// </summary>
        public DefaultReturn SiparisKaydet(BaseClass bc)
        {
            DefaultReturn res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                res = this.SiparisKaydetLokal(bc);
            }
            else
            {
                res = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_8_birebirkggiade/SiparisKaydet", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return res;
        }

        /// <summary>
        /// Writes the KGG lines as one order in SIPARISLER instead of as stock movements, after the
        /// same customer, address and warehouse checks as KaydetLokal. A request containing any
        /// Birebir line is refused as a whole. The order series comes from setting
        /// ToplayiciSeriNo_1105, and the order number is the next free sira in that series. Lines
        /// are priced with the same stored procedure and the same discount cascade as the movement
        /// rows.
        /// </summary>
        public DefaultReturn SiparisKaydetLokal(BaseClass bc)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_HESAPLAR caritb = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI caraditb = new CARI_HESAP_ADRESLERI();
                    STOK_HAREKETLERI hartb = new STOK_HAREKETLERI();
                    STOKLAR statb = new STOKLAR();
                    PROJELER prjtb = new PROJELER();
                    SORUMLULUK_MERKEZLERI srmtb = new SORUMLULUK_MERKEZLERI();
                    SIPARISLER siptb = new SIPARISLER();
                    EVRAK_ACIKLAMALARI ekltb = new EVRAK_ACIKLAMALARI();
                    DEPOLAR depotb = new DEPOLAR();
                    Params param = new Params();
                    int menuno = 8;
                    int lokasyonno = Tools.Tamsayi(param.ParametreOku(o, menuno, o.session.userid, 0, ParametreNo.IadeninGeldigiDepoNo_1003).sonuc);
                    int depono = Tools.Tamsayi(param.ParametreOku(o, menuno, o.session.userid, 0, ParametreNo.KozmosGoturmelerDepoNo_1004).sonuc);
                    // The series for the order number is kept as text, unlike the two warehouse
                    // settings read just above it.
                    string DagitimSerino = param.ParametreOku(o, menuno, o.session.userid, 0, ParametreNo.ToplayiciSeriNo_1105).sonuc.ToString();
                    if (bc.stoklar.Count == 0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                        return res;
                    }
                    mdlcariislemler mdlci = new mdlcariislemler(o, this.session);
                    res = caritb.ReadData(cmd, Tools.getstring(bc.carikod), o.session.erp.erpversiyon, okumaTipi.olanlar);
                    if (!res.Basarili)
                    {
                        res.Sonuc = "Geçersiz Cari!";
                        return res;
                    }
                    res = mdlci.CariAdresKontrol(Tools.getstring(bc.carikod), Tools.Tamsayi(bc.adresno));
                    if (!res.Basarili)
                    {
                        return res;
                    }
                    res = depotb.ReadData(cmd, Tools.Tamsayi(bc.depono), o.session.erp.erpversiyon, okumaTipi.olanlar);
                    if (!res.Basarili)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Depo Geçersiz";
                        return res;
                    }
                    var transaction = conn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = transaction;

                    // Any Birebir line fails the request with a message before the KGG lines are
                    // looked at, so nothing is inserted.
                    if (bc.stoklar.Where(x => x.iadetipi == "Birebir").Count() > 0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "KGG Miktar Giriniz";
                        return res;
                    }

                    if (bc.stoklar.Where(x => x.iadetipi == "KGG").Count() > 0)
                    {
                        int bagmenuno = 0;
                        siptb.Temizle();
                        siptb.sip_create_date = DateTime.Now;
                        siptb.sip_lastup_date = DateTime.Now;
                        siptb.sip_create_user = o.session.erp.erpuserno;
                        siptb.sip_lastup_user = o.session.erp.erpuserno;
                        siptb.sip_fileid = 21;
                        siptb.sip_cins = 0;
                        siptb.sip_projekodu = "";

                        siptb.sip_evrakno_seri = DagitimSerino;
                        // The order number is the next sira for the series alone, with no
                        // document-type filter, and is 1 when the series has no orders yet.
                        // Example: highest 7 gives 8.
                        cmd.CommandText = "select isnull(max(sip_evrakno_sira),0)+1 from SIPARISLER with(nolock) where sip_evrakno_seri=@seri ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", siptb.sip_evrakno_seri);
                        siptb.sip_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());

                        // Order, document and delivery dates all take the date part of
                        // evraktarihi.
                        siptb.sip_tarih = Tools.getdate(bc.evraktarihi).Date;
                        siptb.sip_belge_tarih = Tools.getdate(bc.evraktarihi).Date;
                        siptb.sip_teslim_tarih = Tools.getdate(bc.evraktarihi).Date;
                        siptb.sip_musteri_kod = bc.carikod;
                        // The seller code comes from the session's kulanicitipikodu, the same
                        // value the movement methods put in sth_plasiyer_kodu.
                        siptb.sip_satici_kod = Tools.getstring(o.session.kulanicitipikodu);

                        foreach (var item in bc.stoklar.Where(x => x.iadetipi == "KGG"))
                        {
                            // sip_satirno is stepped before each insert, starting from whatever
                            // value the object holds after Temizle.
                            siptb.sip_satirno++;
                            res = statb.ReadData(cmd, Tools.getstring(item.stokkodu), this.session.erp.erpversiyon, okumaTipi.olanlar);
                            if (!res.Basarili)
                            {
                                res.Sonuc = "Geçersiz Stok!";
                                return res;
                            }
                            siptb.sip_stok_kod = item.stokkodu;
                            if (item.birimno == 0) item.birimno = 1;
                            // The order quantity is computed with Tools.Birimhesapla exactly as
                            // for movement lines, and its unit goes to sip_birim_pntr as a byte.
                            siptb.sip_miktar = Tools.Birimhesapla(cmd, siptb.sip_stok_kod, item.birimno, item.miktar);
                            siptb.sip_birim_pntr = (byte)Tools.Tamsayi(item.birimno);
                            cmd.CommandText = $"exec reelsp_sonsatisfiyati @cari,@stok,@tarih";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cari", bc.carikod);
                            cmd.Parameters.AddWithValue("@stok", item.stokkodu);
                            cmd.Parameters.AddWithValue("@tarih", Tools.getdate(bc.evraktarihi).Date);
                            DataTable dt = new DataTable();
                            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                            adapter.Fill(dt);
                            decimal fiyat = 0;
                            decimal isk1 = 0;
                            decimal isk2 = 0;
                            decimal isk3 = 0;
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    fiyat = Tools.getdeci(dr["fiyat"]);
                                    isk1 = Tools.getdeci(dr["isk1"]);
                                    isk2 = Tools.getdeci(dr["isk2"]);
                                    isk3 = Tools.getdeci(dr["isk3"]);
                                    break;
                                }
                            }
                            // Same cascade on the sip_ fields: gross amount, three successive
                            // discounts, then tax on the net through the stock's toptan tax
                            // pointer.
                            siptb.sip_tutar = siptb.sip_miktar * fiyat;
                            siptb.sip_iskonto_1 = (siptb.sip_tutar * isk1) / 100;
                            siptb.sip_iskonto_2 = ((siptb.sip_tutar - siptb.sip_iskonto_1) * isk2) / 100;
                            siptb.sip_iskonto_3 = ((siptb.sip_tutar - siptb.sip_iskonto_1 - siptb.sip_iskonto_2) * isk3) / 100;
                            siptb.sip_vergi_pntr = statb.sto_toptan_vergi;
                            siptb.sip_vergi = (siptb.sip_tutar - siptb.sip_iskonto_1 - siptb.sip_iskonto_2 - siptb.sip_iskonto_3) * Tools.VergiOrani(cmd, statb.sto_toptan_vergi) / 100;
                            // Each order line gets a new Guid before Insert, because siptb is
                            // reused across lines.
                            siptb.sip_Guid = Guid.NewGuid();
                            res = siptb.Insert(cmd, o);
                            if (!res.Basarili)
                            {
                                // A failed line insert rolls back the earlier lines of the same
                                // order.
                                transaction.Rollback();
                                res.Sonuc = "Kayıt Hatası : " + res.Sonuc;
                                return res;
                            }
                        }
                    }
                    // Commits the order. When no line is KGG, nothing was inserted and success is
                    // still reported.
                    transaction.Commit();
                    res.Basarili = true;
                    res.Sonuc = "Kayıt tamamlandı";
                }
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }

        #endregion

        #region Dağıtım Kaydet

        /// <summary>
        /// Dispatches to DagitimKaydetLokal or to the DagitimKaydet endpoint. There is no
        /// document-number parameter, so the remote call sends only the document JSON.
        /// </summary>
        public DefaultReturn DagitimKaydet(BaseClass bc)
        {
            DefaultReturn res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                res = this.DagitimKaydetLokal(bc);
            }
            else
            {
                res = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_8_birebirkggiade/DagitimKaydet", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return res;
        }

        /// <summary>
        /// Writes the same Birebir and KGG document pairs as KaydetLokal, with the same checks,
        /// numbering, warehouses, pricing and cross-linking. The differences: every header sets
        /// sth_subeno to 5, and, without an EvrakNumber parameter, no row has sth_HareketGrupKodu1
        /// assigned.
        /// </summary>
        public DefaultReturn DagitimKaydetLokal(BaseClass bc)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_HESAPLAR caritb = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI caraditb = new CARI_HESAP_ADRESLERI();
                    STOK_HAREKETLERI hartb = new STOK_HAREKETLERI();
                    STOKLAR statb = new STOKLAR();
                    PROJELER prjtb = new PROJELER();
                    SORUMLULUK_MERKEZLERI srmtb = new SORUMLULUK_MERKEZLERI();
                    SIPARISLER siptb = new SIPARISLER();
                    EVRAK_ACIKLAMALARI ekltb = new EVRAK_ACIKLAMALARI();
                    DEPOLAR depotb = new DEPOLAR();
                    Params param = new Params();
                    int menuno = 8;
                    int lokasyonno = Tools.Tamsayi(param.ParametreOku(o, menuno, o.session.userid, 0, ParametreNo.IadeninGeldigiDepoNo_1003).sonuc);
                    int depono = Tools.Tamsayi(param.ParametreOku(o, menuno, o.session.userid, 0, ParametreNo.KozmosGoturmelerDepoNo_1004).sonuc);
                    if (bc.stoklar.Count == 0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                        return res;
                    }
                    mdlcariislemler mdlci = new mdlcariislemler(o, this.session);
                    res = caritb.ReadData(cmd, Tools.getstring(bc.carikod), o.session.erp.erpversiyon, okumaTipi.olanlar);
                    if (!res.Basarili)
                    {
                        res.Sonuc = "Geçersiz Cari!";
                        return res;
                    }
                    res = mdlci.CariAdresKontrol(Tools.getstring(bc.carikod), Tools.Tamsayi(bc.adresno));
                    if (!res.Basarili)
                    {
                        return res;
                    }
                    res = depotb.ReadData(cmd, Tools.Tamsayi(bc.depono), o.session.erp.erpversiyon, okumaTipi.olanlar);
                    if (!res.Basarili)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Depo Geçersiz";
                        return res;
                    }
                    var transaction = conn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = transaction;

                    if (bc.stoklar.Where(x => x.iadetipi == "Birebir").Count() > 0)
                    {
                        hartb.Temizle();
                        hartb.sth_firmano = 0;
                        // sth_subeno is set after Temizle on each of the four headers here;
                        // KaydetLokal leaves it as Temizle does.
                        hartb.sth_subeno = 5;
                        hartb.sth_evraktip = 13;
                        hartb.sth_evrakno_seri = "BBI";
                        // The numbering query has no sth_subeno filter, so the BBI/13 counter is
                        // shared with KaydetLokal and numbers continue across both methods.
                        cmd.CommandText = "select isnull(max(sth_evrakno_sira),0)+1 from STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@tip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", hartb.sth_evrakno_seri);
                        cmd.Parameters.AddWithValue("@tip", hartb.sth_evraktip);
                        hartb.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                        hartb.sth_normal_iade = 1;
                        hartb.sth_create_date = DateTime.Now;
                        hartb.sth_create_user = o.session.erp.erpuserno;
                        hartb.sth_lastup_date = DateTime.Now;
                        hartb.sth_lastup_user = o.session.erp.erpuserno;
                        hartb.sth_fileid = 16;
                        hartb.sth_tip = 0;
                        hartb.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_malkbl_sevk_tarihi = hartb.sth_tarih;
                        hartb.sth_belge_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_adres_no = Tools.Tamsayi(bc.adresno);
                        hartb.sth_cins = 0;
                        hartb.sth_cari_kodu = bc.carikod;
                        hartb.sth_alt_doviz_kuru = Tools.KurBul(cmd, this.session.erp.alternatifdoviz, hartb.sth_tarih, Tools.Tamsayi(this.session.erp.kurhesapsekli));
                        hartb.sth_har_doviz_kuru = 1;
                        hartb.sth_plasiyer_kodu = Tools.getstring(o.session.kulanicitipikodu);
                        hartb.sth_proje_kodu = "";
                        hartb.sth_cari_srm_merkezi = "";
                        hartb.sth_stok_srm_merkezi = "";
                        hartb.sth_odeme_op = caritb.cari_odemeplan_no;
                        // The first Birebir document again uses the _1003 setting for both
                        // warehouses.
                        hartb.sth_cikis_depo_no = lokasyonno;
                        hartb.sth_giris_depo_no = lokasyonno;
                        hartb.sth_satirno = -1;

                        foreach (var item in bc.stoklar.Where(x => x.iadetipi == "Birebir"))
                        {
                            // Rows of each document are numbered from 0 in line order, exactly as
                            // in KaydetLokal.
                            hartb.sth_satirno++;
                            res = statb.ReadData(cmd, Tools.getstring(item.stokkodu), this.session.erp.erpversiyon, okumaTipi.olanlar);
                            if (!res.Basarili)
                            {
                                res.Sonuc = "Geçersiz Stok!";
                                return res;
                            }
                            hartb.sth_stok_kod = item.stokkodu;
                            if (item.birimno == 0) item.birimno = 1;
                            // Quantity handling is unchanged from KaydetLokal: a unit of 0 becomes
                            // 1 on the line, then Tools.Birimhesapla gives the stored quantity.
                            hartb.sth_miktar = Tools.Birimhesapla(cmd, hartb.sth_stok_kod, item.birimno, item.miktar);
                            hartb.sth_miktar2 = hartb.sth_miktar;
                            hartb.sth_birim_pntr = (byte)Tools.Tamsayi(item.birimno);
                            cmd.CommandText = $"exec reelsp_sonsatisfiyati @cari,@stok,@tarih";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cari", bc.carikod);
                            cmd.Parameters.AddWithValue("@stok", item.stokkodu);
                            cmd.Parameters.AddWithValue("@tarih", Tools.getdate(bc.evraktarihi).Date);
                            DataTable dt = new DataTable();
                            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                            adapter.Fill(dt);
                            decimal tutar = 0;
                            decimal isk1 = 0;
                            decimal isk2 = 0;
                            decimal isk3 = 0;
                            if (dt.Rows.Count > 0)
                            {
                                // Only the procedure's first row sets price and rates; with none,
                                // the row is written with zero amounts.
                                foreach (DataRow dr in dt.Rows)
                                {
                                    tutar = Tools.getdeci(dr["fiyat"]);
                                    isk1 = Tools.getdeci(dr["isk1"]);
                                    isk2 = Tools.getdeci(dr["isk2"]);
                                    isk3 = Tools.getdeci(dr["isk3"]);
                                    break;
                                }
                            }
                            // Same cascade as in KaydetLokal; for the example figures, tax on 34.2
                            // net at rate 18 is 6.156.
                            hartb.sth_tutar = hartb.sth_miktar * tutar;
                            hartb.sth_iskonto1 = (hartb.sth_tutar * isk1) / 100;
                            hartb.sth_iskonto2 = ((hartb.sth_tutar - hartb.sth_iskonto1) * isk2) / 100;
                            hartb.sth_iskonto3 = ((hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2) * isk3) / 100;
                            hartb.sth_vergi_pntr = statb.sto_toptan_vergi;
                            hartb.sth_vergi = (hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2 - hartb.sth_iskonto3) * Tools.VergiOrani(cmd, statb.sto_toptan_vergi) / 100;
                            hartb.sth_RECid_RECno = o.GetRandomRECidRECno();
                            hartb.sth_Guid = Guid.NewGuid();
                            // A failure on any row rolls back the whole call's work so far,
                            // including earlier documents.
                            res = hartb.Insert(cmd, o);
                            if (!res.Basarili)
                            {
                                transaction.Rollback();
                                res.Sonuc = "Kayıt Hatası : " + res.Sonuc;
                                return res;
                            }
                        }

                        // Saves the first document's number before hartb is reassigned, because
                        // the second document's sth_belge_no and the final update both need it.
                        string serino = hartb.sth_evrakno_seri;
                        int sirano = hartb.sth_evrakno_sira;
                        hartb.Temizle();
                        hartb.sth_belge_no = string.Format("{0}-{1}", serino, sirano);
                        hartb.sth_firmano = 0;
                        // The second document also gets sth_subeno 5, since it is assigned again
                        // after Temizle.
                        hartb.sth_subeno = 5;
                        hartb.sth_evraktip = 1;
                        hartb.sth_evrakno_seri = "BBI";
                        cmd.CommandText = "select isnull(max(sth_evrakno_sira),0)+1 from STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@tip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", hartb.sth_evrakno_seri);
                        cmd.Parameters.AddWithValue("@tip", hartb.sth_evraktip);
                        // The next BBI/1 number is shared with KaydetLokal in the same way as the
                        // BBI/13 counter.
                        hartb.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                        hartb.sth_normal_iade = 0;
                        hartb.sth_create_date = DateTime.Now;
                        hartb.sth_create_user = o.session.erp.erpuserno;
                        hartb.sth_lastup_date = DateTime.Now;
                        hartb.sth_lastup_user = o.session.erp.erpuserno;
                        hartb.sth_fileid = 16;
                        hartb.sth_tip = 1;
                        hartb.sth_isk_mas1 = 0;
                        hartb.sth_sat_iskmas1 = false;
                        hartb.sth_sat_iskmas2 = false;
                        hartb.sth_sat_iskmas3 = false;
                        hartb.sth_sat_iskmas4 = false;
                        hartb.sth_sat_iskmas5 = false;
                        hartb.sth_sat_iskmas6 = false;
                        hartb.sth_sat_iskmas7 = false;
                        hartb.sth_sat_iskmas8 = false;
                        hartb.sth_sat_iskmas9 = false;
                        hartb.sth_sat_iskmas10 = false;
                        hartb.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_malkbl_sevk_tarihi = hartb.sth_tarih;
                        hartb.sth_belge_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_adres_no = Tools.Tamsayi(bc.adresno);
                        hartb.sth_cins = 0;
                        hartb.sth_cari_kodu = Tools.getstring(bc.carikod);
                        hartb.sth_alt_doviz_kuru = Tools.KurBul(cmd, this.session.erp.alternatifdoviz, hartb.sth_tarih, Tools.Tamsayi(this.session.erp.kurhesapsekli));
                        hartb.sth_har_doviz_kuru = 1;
                        hartb.sth_plasiyer_kodu = Tools.getstring(o.session.kulanicitipikodu);
                        hartb.sth_proje_kodu = "";
                        hartb.sth_cari_srm_merkezi = "";
                        hartb.sth_stok_srm_merkezi = "";
                        hartb.sth_odeme_op = caritb.cari_odemeplan_no;
                        // The second Birebir document uses the request's warehouse both ways.
                        hartb.sth_cikis_depo_no = Tools.Tamsayi(bc.depono);
                        hartb.sth_giris_depo_no = Tools.Tamsayi(bc.depono);
                        hartb.sth_satirno = -1;

                        // Second pass over the Birebir lines. Each line's stock is read and its
                        // price looked up again rather than copied from the first pass.
                        foreach (var item in bc.stoklar.Where(x => x.iadetipi == "Birebir"))
                        {
                            hartb.sth_satirno++;
                            res = statb.ReadData(cmd, Tools.getstring(item.stokkodu), this.session.erp.erpversiyon, okumaTipi.olanlar);
                            if (!res.Basarili)
                            {
                                res.Sonuc = "Geçersiz Stok!";
                                return res;
                            }
                            hartb.sth_stok_kod = item.stokkodu;
                            if (item.birimno == 0) item.birimno = 1;
                            hartb.sth_miktar = Tools.Birimhesapla(cmd, hartb.sth_stok_kod, item.birimno, item.miktar);
                            hartb.sth_miktar2 = hartb.sth_miktar;
                            hartb.sth_birim_pntr = (byte)Tools.Tamsayi(item.birimno);
                            cmd.CommandText = $"exec reelsp_sonsatisfiyati @cari,@stok,@tarih";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));
                            cmd.Parameters.AddWithValue("@stok", item.stokkodu);
                            cmd.Parameters.AddWithValue("@tarih", Tools.getdate(bc.evraktarihi).Date);
                            DataTable dt = new DataTable();
                            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                            adapter.Fill(dt);
                            decimal tutar = 0;
                            decimal isk1 = 0;
                            decimal isk2 = 0;
                            decimal isk3 = 0;
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    tutar = Tools.getdeci(dr["fiyat"]);
                                    isk1 = Tools.getdeci(dr["isk1"]);
                                    isk2 = Tools.getdeci(dr["isk2"]);
                                    isk3 = Tools.getdeci(dr["isk3"]);
                                    break;
                                }
                            }
                            hartb.sth_tutar = hartb.sth_miktar * tutar;
                            hartb.sth_iskonto1 = (hartb.sth_tutar * isk1) / 100;
                            hartb.sth_iskonto2 = ((hartb.sth_tutar - hartb.sth_iskonto1) * isk2) / 100;
                            hartb.sth_iskonto3 = ((hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2) * isk3) / 100;
                            hartb.sth_vergi_pntr = statb.sto_toptan_vergi;
                            hartb.sth_vergi = (hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2 - hartb.sth_iskonto3) * Tools.VergiOrani(cmd, statb.sto_toptan_vergi) / 100;
                            hartb.sth_RECid_RECno = o.GetRandomRECidRECno();
                            hartb.sth_Guid = Guid.NewGuid();
                            res = hartb.Insert(cmd, o);
                            if (!res.Basarili)
                            {
                                transaction.Rollback();
                                res.Sonuc = "Kayıt Hatası : " + res.Sonuc;
                                return res;
                            }
                        }

                        // Cross-link update as in KaydetLokal. The filter has no sth_subeno, so it
                        // finds the first document by series, number and evraktip 13 only.
                        cmd.CommandText = $"update STOK_HAREKETLERI set sth_belge_no=@sth_belge_no where sth_evrakno_seri=@sth_evrakno_seri and sth_evrakno_sira=@sth_evrakno_sira and sth_evraktip=@sth_evraktip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sth_belge_no", hartb.sth_evrakno_seri + "-" + hartb.sth_evrakno_sira);
                        cmd.Parameters.AddWithValue("@sth_evrakno_seri", serino);
                        cmd.Parameters.AddWithValue("@sth_evrakno_sira", sirano);
                        cmd.Parameters.AddWithValue("@sth_evraktip", 13);
                        cmd.ExecuteNonQuery();
                    }

                    // The KGG pair is written after the Birebir pair in the same transaction, with
                    // the same structure and sth_subeno 5.
                    if (bc.stoklar.Where(x => x.iadetipi == "KGG").Count() > 0)
                    {
                        hartb.Temizle();
                        hartb.sth_firmano = 0;
                        hartb.sth_subeno = 5;
                        hartb.sth_evraktip = 13;
                        hartb.sth_evrakno_seri = "KGG";
                        cmd.CommandText = "select isnull(max(sth_evrakno_sira),0)+1 from STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@tip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", hartb.sth_evrakno_seri);
                        cmd.Parameters.AddWithValue("@tip", hartb.sth_evraktip);
                        // The next KGG/13 number, shared with KaydetLokal because the branch
                        // number is not part of the query.
                        hartb.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                        hartb.sth_normal_iade = 1;
                        hartb.sth_create_date = DateTime.Now;
                        hartb.sth_create_user = o.session.erp.erpuserno;
                        hartb.sth_lastup_date = DateTime.Now;
                        hartb.sth_lastup_user = o.session.erp.erpuserno;
                        hartb.sth_fileid = 16;
                        hartb.sth_tip = 0;
                        hartb.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_malkbl_sevk_tarihi = hartb.sth_tarih;
                        hartb.sth_belge_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_adres_no = Tools.Tamsayi(bc.adresno);
                        hartb.sth_cins = 0;
                        hartb.sth_cari_kodu = Tools.getstring(bc.carikod);
                        hartb.sth_alt_doviz_kuru = Tools.KurBul(cmd, this.session.erp.alternatifdoviz, hartb.sth_tarih, Tools.Tamsayi(this.session.erp.kurhesapsekli));
                        hartb.sth_har_doviz_kuru = 1;
                        hartb.sth_plasiyer_kodu = Tools.getstring(o.session.kulanicitipikodu);
                        hartb.sth_proje_kodu = "";
                        hartb.sth_cari_srm_merkezi = "";
                        hartb.sth_stok_srm_merkezi = "";
                        hartb.sth_odeme_op = caritb.cari_odemeplan_no;
                        // The first KGG document uses the _1004 setting for both warehouses.
                        hartb.sth_cikis_depo_no = depono;
                        hartb.sth_giris_depo_no = depono;
                        hartb.sth_satirno = -1;

                        foreach (var item in bc.stoklar.Where(x => x.iadetipi == "KGG"))
                        {
                            hartb.sth_satirno++;
                            res = statb.ReadData(cmd, Tools.getstring(item.stokkodu), this.session.erp.erpversiyon, okumaTipi.olanlar);
                            if (!res.Basarili)
                            {
                                res.Sonuc = "Geçersiz Stok!";
                                return res;
                            }
                            hartb.sth_stok_kod = item.stokkodu;
                            if (item.birimno == 0) item.birimno = 1;
                            hartb.sth_miktar = Tools.Birimhesapla(cmd, hartb.sth_stok_kod, item.birimno, item.miktar);
                            hartb.sth_miktar2 = hartb.sth_miktar;
                            hartb.sth_birim_pntr = (byte)Tools.Tamsayi(item.birimno);
                            cmd.CommandText = $"exec reelsp_sonsatisfiyati @cari,@stok,@tarih";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));
                            cmd.Parameters.AddWithValue("@stok", item.stokkodu);
                            cmd.Parameters.AddWithValue("@tarih", Tools.getdate(bc.evraktarihi).Date);
                            DataTable dt = new DataTable();
                            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                            adapter.Fill(dt);
                            decimal tutar = 0;
                            decimal isk1 = 0;
                            decimal isk2 = 0;
                            decimal isk3 = 0;
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    tutar = Tools.getdeci(dr["fiyat"]);
                                    isk1 = Tools.getdeci(dr["isk1"]);
                                    isk2 = Tools.getdeci(dr["isk2"]);
                                    isk3 = Tools.getdeci(dr["isk3"]);
                                    break;
                                }
                            }
                            // Same gross, discount and tax arithmetic as every other line loop in
                            // this class.
                            hartb.sth_tutar = hartb.sth_miktar * tutar;
                            hartb.sth_iskonto1 = (hartb.sth_tutar * isk1) / 100;
                            hartb.sth_iskonto2 = ((hartb.sth_tutar - hartb.sth_iskonto1) * isk2) / 100;
                            hartb.sth_iskonto3 = ((hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2) * isk3) / 100;
                            hartb.sth_vergi_pntr = statb.sto_toptan_vergi;
                            hartb.sth_vergi = (hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2 - hartb.sth_iskonto3) * Tools.VergiOrani(cmd, statb.sto_toptan_vergi) / 100;
                            hartb.sth_RECid_RECno = o.GetRandomRECidRECno();
                            hartb.sth_Guid = Guid.NewGuid();
                            res = hartb.Insert(cmd, o);
                            if (!res.Basarili)
                            {
                                transaction.Rollback();
                                res.Sonuc = "Kayıt Hatası : " + res.Sonuc;
                                return res;
                            }
                        }
                        // The first KGG document's number is kept for the "KGG-n" reference and
                        // for the update below.
                        string serino = hartb.sth_evrakno_seri;
                        int sirano = hartb.sth_evrakno_sira;
                        hartb.Temizle();
                        hartb.sth_belge_no = $"{serino}-{sirano}";
                        hartb.sth_firmano = 0;
                        hartb.sth_subeno = 5;
                        hartb.sth_evraktip = 1;
                        hartb.sth_evrakno_seri = "KGG";
                        cmd.CommandText = "select isnull(max(sth_evrakno_sira),0)+1 from STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@tip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", hartb.sth_evrakno_seri);
                        cmd.Parameters.AddWithValue("@tip", hartb.sth_evraktip);
                        // The next KGG/1 number, counted apart from KGG/13.
                        hartb.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                        hartb.sth_normal_iade = 0;
                        hartb.sth_create_date = DateTime.Now;
                        hartb.sth_create_user = o.session.erp.erpuserno;
                        hartb.sth_lastup_date = DateTime.Now;
                        hartb.sth_lastup_user = o.session.erp.erpuserno;
                        hartb.sth_fileid = 16;
                        hartb.sth_tip = 1;
                        hartb.sth_isk_mas1 = 0;
                        hartb.sth_sat_iskmas1 = false;
                        hartb.sth_sat_iskmas2 = false;
                        hartb.sth_sat_iskmas3 = false;
                        hartb.sth_sat_iskmas4 = false;
                        hartb.sth_sat_iskmas5 = false;
                        hartb.sth_sat_iskmas6 = false;
                        hartb.sth_sat_iskmas7 = false;
                        hartb.sth_sat_iskmas8 = false;
                        hartb.sth_sat_iskmas9 = false;
                        hartb.sth_sat_iskmas10 = false;
                        hartb.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_malkbl_sevk_tarihi = hartb.sth_tarih;
                        hartb.sth_belge_tarih = Tools.getdate(bc.evraktarihi).Date;
                        hartb.sth_adres_no = Tools.Tamsayi(bc.adresno);
                        hartb.sth_cins = 0;
                        hartb.sth_cari_kodu = bc.carikod;
                        hartb.sth_alt_doviz_kuru = Tools.KurBul(cmd, this.session.erp.alternatifdoviz, hartb.sth_tarih, Tools.Tamsayi(this.session.erp.kurhesapsekli));
                        hartb.sth_har_doviz_kuru = 1;
                        hartb.sth_plasiyer_kodu = Tools.getstring(o.session.kulanicitipikodu);
                        hartb.sth_proje_kodu = "";
                        hartb.sth_cari_srm_merkezi = "";
                        hartb.sth_stok_srm_merkezi = "";
                        hartb.sth_odeme_op = caritb.cari_odemeplan_no;
                        // The second KGG document takes the request's warehouse for both
                        // directions.
                        hartb.sth_cikis_depo_no = Tools.Tamsayi(bc.depono);
                        hartb.sth_giris_depo_no = Tools.Tamsayi(bc.depono);
                        hartb.sth_satirno = -1;
                        // Rows of the second KGG document are numbered from 0 again, in the same
                        // line order.
                        foreach (var item in bc.stoklar.Where(x => x.iadetipi == "KGG"))
                        {
                            hartb.sth_satirno++;
                            res = statb.ReadData(cmd, Tools.getstring(item.stokkodu), this.session.erp.erpversiyon, okumaTipi.olanlar);
                            if (!res.Basarili)
                            {
                                res.Sonuc = "Geçersiz Stok!";
                                return res;
                            }
                            hartb.sth_stok_kod = item.stokkodu;
                            if (item.birimno == 0) item.birimno = 1;
                            hartb.sth_miktar = Tools.Birimhesapla(cmd, hartb.sth_stok_kod, item.birimno, item.miktar);
                            hartb.sth_miktar2 = hartb.sth_miktar;
                            hartb.sth_birim_pntr = (byte)Tools.Tamsayi(item.birimno);
                            cmd.CommandText = $"exec reelsp_sonsatisfiyati @cari,@stok,@tarih";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));
                            cmd.Parameters.AddWithValue("@stok", Tools.getstring(item.stokkodu));
                            cmd.Parameters.AddWithValue("@tarih", Tools.getdate(bc.evraktarihi).Date);
                            DataTable dt = new DataTable();
                            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                            adapter.Fill(dt);
                            decimal tutar = 0;
                            decimal isk1 = 0;
                            decimal isk2 = 0;
                            decimal isk3 = 0;
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    tutar = Tools.getdeci(dr["fiyat"]);
                                    isk1 = Tools.getdeci(dr["isk1"]);
                                    isk2 = Tools.getdeci(dr["isk2"]);
                                    isk3 = Tools.getdeci(dr["isk3"]);
                                    break;
                                }
                            }
                            hartb.sth_tutar = hartb.sth_miktar * tutar;
                            hartb.sth_iskonto1 = (hartb.sth_tutar * isk1) / 100;
                            hartb.sth_iskonto2 = ((hartb.sth_tutar - hartb.sth_iskonto1) * isk2) / 100;
                            hartb.sth_iskonto3 = ((hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2) * isk3) / 100;
                            hartb.sth_vergi_pntr = statb.sto_toptan_vergi;
                            hartb.sth_vergi = (hartb.sth_tutar - hartb.sth_iskonto1 - hartb.sth_iskonto2 - hartb.sth_iskonto3) * Tools.VergiOrani(cmd, statb.sto_toptan_vergi) / 100;
                            hartb.sth_RECid_RECno = o.GetRandomRECidRECno();
                            hartb.sth_Guid = Guid.NewGuid();
                            // A failed insert here also undoes the Birebir documents written
                            // earlier in this call.
                            res = hartb.Insert(cmd, o);
                            if (!res.Basarili)
                            {
                                transaction.Rollback();
                                res.Sonuc = "Kayıt Hatası : " + res.Sonuc;
                                return res;
                            }
                        }

                        // Gives the first KGG document's rows the second document's "KGG-n"
                        // number; the evraktip 13 filter keeps the second document's own rows out.
                        cmd.CommandText = $"update STOK_HAREKETLERI set sth_belge_no=@sth_belge_no where sth_evrakno_seri=@sth_evrakno_seri and sth_evrakno_sira=@sth_evrakno_sira and sth_evraktip=@sth_evraktip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sth_belge_no", hartb.sth_evrakno_seri + "-" + hartb.sth_evrakno_sira);
                        cmd.Parameters.AddWithValue("@sth_evrakno_seri", serino);
                        cmd.Parameters.AddWithValue("@sth_evrakno_sira", sirano);
                        cmd.Parameters.AddWithValue("@sth_evraktip", 13);
                        cmd.ExecuteNonQuery();
                    }
                    // One commit keeps all documents from both blocks. With no Birebir or KGG
                    // lines, nothing is written and success is still reported.
                    transaction.Commit();
                    res.Basarili = true;
                    res.Sonuc = "Kayıt tamamlandı";
                }
            }
            catch (Exception ex)
            {
                // Like the other Lokal methods, any exception is reported as a failure carrying
                // ex.ToString().
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }

        #endregion
    }
}
