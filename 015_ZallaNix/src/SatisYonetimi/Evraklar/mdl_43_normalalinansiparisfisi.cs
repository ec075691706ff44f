/*
 * Saves an order-linked document and serves the lookups its entry screen needs. Every public
 * method either runs its "Lokal" counterpart against the ERP SQL database, when the session's
 * localdencalis flag is true, or sends its arguments to the remote API path of the same name.
 * Kaydet reaches KaydetLokal, which passes menuno 7 to FaturaKaydet and otherwise builds a
 * master/detail pair for mdlsatisyonetimi.ToptanSatisIrsaliyeKaydet. FaturaKaydet writes one
 * CARI_HESAP_HAREKETLERI header and its STOK_HAREKETLERI lines in one transaction, and StokGetir
 * and StokEkle price and check a line before it joins the document. Results travel in
 * DefaultReturn, and caught exceptions become Basarili false with the exception text in Sonuc.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO;
using ZallaNix.OrtakTanimlar;
using ZallaNix.SatisYonetimi.Yonetim;
using ZallaNix.Sistem.Ortak;
using JalmeRia;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.SatisYonetimi.Evraklar
{
    /// <summary>
    /// Each method opens its own SqlConnection from o.connectionstring and switches to the ERP
    /// database named in the session, so no connection or transaction is shared between calls. The
    /// nested classes are the payloads these methods receive and return, serialized to JSON with
    /// Tools.tojson when the call goes to the API.
    /// </summary>
    public class mdl_43_normalalinansiparisfisi : BaseModel
    {

        /// <summary>
        /// Both arguments go to BaseModel, and every method below reads its connection string, ERP
        /// settings and user from them.
        /// </summary>
        public mdl_43_normalalinansiparisfisi(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Header and lines of one document, as given to Kaydet. KaydetLokal may overwrite
        /// evrakseri and evraksira with an automatic series before saving, so the caller's values
        /// are not always the ones stored.
        /// </summary>
        public class BaseClass
        {
            public string evrakseri { get; set; }
            /// <summary>
            /// Kept as a string and read through Tools.Tamsayi. FaturaKaydet refuses any value that
            /// converts to zero or less.
            /// </summary>
            public string evraksira { get; set; }
            public DateTime evraktarihi { get; set; }
            public string belgeno { get; set; }
            public DateTime belgetarihi { get; set; }
            public string carikod { get; set; }
            /// <summary>
            /// Address number, converted with Tools.Tamsayi. FaturaKaydet checks it against the
            /// customer with CariAdresKontrol before anything is written.
            /// </summary>
            public string adresno { get; set; }
            /// <summary>
            /// KaydetLokal sends the value 7 to FaturaKaydet. Every other value takes the irsaliye
            /// path through mdlsatisyonetimi.
            /// </summary>
            public int menuno { get; set; }
            /// <summary>
            /// Read only by FaturaKaydet, as both cha_vade and sth_odeme_op. KaydetLokal ignores it
            /// and takes cari_odemeplan_no from the customer record instead.
            /// </summary>
            public string odemeplani { get; set; }
            /// <summary>
            /// Used as both the exit and the entry depot on every stock line, on both save paths.
            /// </summary>
            public string depono { get; set; }
            /// <summary>
            /// The ten description fields are copied into the EVRAK_ACIKLAMASI record on the
            /// KaydetLokal path.
            /// </summary>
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
            /// One entry per document line. FaturaKaydet rejects an empty list before opening a
            /// transaction.
            /// </summary>
            public List<Stok> stoklar { get; set; }
        }
        /// <summary>
        /// One document line. The same shape also carries the lines already on the form inside
        /// StokKontrol, where StokEkleLokal sums them for its quantity checks.
        /// </summary>
        public class Stok
        {
            public string stokkodu { get; set; }
            /// <summary>
            /// Expressed in the unit given by birimno. FaturaKaydet converts it to the base unit
            /// with Tools.Birimhesapla, while KaydetLokal stores it unchanged.
            /// </summary>
            public decimal miktar { get; set; }
            /// <summary>
            /// A 1-based unit number matching birim.birimno from StokGetir. FaturaKaydet turns 0
            /// into 1 before using it.
            /// </summary>
            public int birimno { get; set; }
            /// <summary>
            /// Price per unit of birimno. FaturaKaydet converts it with Birimhesapla before
            /// multiplying it by the base quantity.
            /// </summary>
            public decimal fiyat { get; set; }
            /// <summary>
            /// The three discounts are percentages, applied in cascade by FaturaKaydet. Each one is
            /// taken from what is left after the earlier ones.
            /// </summary>
            public decimal isk1 { get; set; }
            public decimal isk2 { get; set; }
            public decimal isk3 { get; set; }
            public decimal tutar { get; set; }
            /// <summary>
            /// Order link. ERP versions v15 and v16 look the order up by this record number, and
            /// v17 looks it up by sipguid. A line with siprecno 0 and an empty sipguid counts as
            /// not linked.
            /// </summary>
            public int siprecno { get; set; }
            public Guid sipguid { get; set; }
            public string stokadi { get; set; }
            public string serino { get; set; }
            public string guid { get; set; }
            public string birimadi { get; set; }
        }

        /// <summary>
        /// Input for StokGetir. barkodstok may hold either a barcode or a stock code, because a
        /// barcode is tried first and a stock code second.
        /// </summary>
        public class stokgetirgirdi
        {
            public string carikod { get; set; }
            public string depono { get; set; }
            public string barkodstok { get; set; }
            /// <summary>
            /// When greater than zero, the price and discounts come from that order line instead of
            /// the customer's sales conditions or price list.
            /// </summary>
            public int siprecno { get; set; }
        }
        /// <summary>
        /// StokGetirLokal serializes this into Sonuc. It holds the resolved stock, its usable
        /// units, the default unit, the VAT rate and the pricing chosen for the customer.
        /// </summary>
        public class stokgetirdonus
        {
            public string stokkodu { get; set; }
            public string stokadi { get; set; }
            public List<birim> birimler { get; set; }
            /// <summary>
            /// The unit preselected for the line: the barcode's unit when a barcode matched,
            /// otherwise the stock's order unit.
            /// </summary>
            public int birimno { get; set; }
            public decimal kdvorani { get; set; }
            public decimal listefiyati1 { get; set; }
            public decimal isk1 { get; set; }
            public decimal isk2 { get; set; }
            public decimal isk3 { get; set; }
            /// <summary>
            /// The list price after all three discounts, plus VAT, as calculated at the end of
            /// StokGetirLokal.
            /// </summary>
            public decimal kdvdahilnetbirimfiyat1 { get; set; }
        }
        /// <summary>
        /// A unit of the stock. katsayi is the factor Tools.Birimhesapla returns for one of that
        /// unit, and unit 1 is always given factor 1.
        /// </summary>
        public class birim
        {
            public int birimno { get; set; }
            public string birimadi { get; set; }
            public decimal katsayi { get; set; }
        }
        /// <summary>
        /// Input for StokEkle. miktar and birim arrive as strings and are parsed with Tools.getdeci
        /// and Tools.Tamsayi.
        /// </summary>
        public class StokKontrol
        {
            public string barkodstok { get; set; }
            public string miktar { get; set; }
            public string fiyat { get; set; }
            public string birim { get; set; }
            public int siprecno { get; set; }
            public Guid sipguid { get; set; }
            /// <summary>
            /// Lines already entered on the form. The depot and order checks add the new line to
            /// the sum of these lines.
            /// </summary>
            public List<Stok> stoklar { get; set; }
            public string carikod { get; set; }
            /// <summary>
            /// Depot number used for the stock-on-hand check and for the open-order lookup.
            /// </summary>
            public int depo { get; set; }
            public int menuno { get; set; }
            public string partikodu { get; set; }
            public int lotno { get; set; }
            public string bedenkodu { get; set; }
            public string renkkodu { get; set; }
            public string serino { get; set; }
        }
        public class SeriNo
        {
            public string serino { get; set; }
            public string renkkodu { get; set; }
            public string bedenkodu { get; set; }
        }

        public class SipariListeleGirdi
        {
            public string carikod { get; set; }
            public int depo { get; set; }
            public List<Stok> stoklar { get; set; }
        }
        /// <summary>
        /// Input for YazdirText. YazdirTextLokal reads only seri, sira and menuno.
        /// </summary>
        public class YazdirmaAyarlari
        {
            public string seri { get; set; }
            public int sira { get; set; }
            public int menuno { get; set; }
            public exportoptions Exp { get; set; }
            public string varsayilanform { get; set; }
            public bool mail { get; set; }
            public string printname { get; set; }
        }

        /// <summary>
        /// Chooses local or remote execution from the session's localdencalis flag. On the remote
        /// path the whole BaseClass goes to the API as a single JSON string.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = KaydetLokal(bc);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_43_normalalinansiparisfisi/Kaydet", new List<string>() { Tools.tojson(bc) }, session,GetType().Name );
            }
            return result;
        }

        /// <summary>
        /// Order of work: menuno 7 leaves at once for FaturaKaydet, then the customer is checked
        /// and the document number is fixed, then the records are built, and only then does a
        /// transaction wrap the actual write.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass bc)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                // FaturaKaydet opens its own connection and transaction, so it is called before
                // this method opens one.
                if (Tools.Tamsayi(bc.menuno)==7)
                {
                    result = FaturaKaydet(bc);
                    return result;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // ChangeDatabase needs an open connection, so it comes after Open. Every query
                    // below then runs in the ERP database from the session.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    mdlcariislemler mdlce = new mdlcariislemler(o, session);
                    // CariKontrol's Sonuc is deserialized into CARI_HESAPLAR further down, so dr
                    // must reach that point without being changed. Only the early-return branches
                    // reuse it.
                    DefaultReturn dr = mdlce.CariKontrol(bc.carikod);
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    // A CommandTimeout of 0 lets commands on cmd run without a time limit.
                    cmd.CommandTimeout = 0;
                    bool varsayilanyap = false;
                    string varsayilanseri = "";
                    // The procedure returns a row with a sonuc flag and a seri column for this
                    // customer. When sonuc is true, the caller's series and number are replaced.
                    cmd.CommandText = "exec reelsp_0_otomatikserial @menuno, @cari";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@menuno", 172001);
                    cmd.Parameters.AddWithValue("@cari", Tools.getstring(bc.carikod));
                    DataTable dtb = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dtb);
                    // With no row, varsayilanyap stays false and the caller's series and number
                    // are kept.
                    if (dtb.Rows.Count > 0)
                    {
                        varsayilanyap = Tools.getbool(dtb.Rows[0]["sonuc"]);
                        varsayilanseri = Tools.getstring(dtb.Rows[0]["seri"]);
                    }

                    if (varsayilanyap)
                    {
                        // The next number is the highest number of type 1 in that series plus one.
                        // For example, a highest number of 41 gives 42, and a series with no rows
                        // gives isnull(NULL,0)+1 = 1.
                        cmd.CommandText = "select top 1 isnull(MAX(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with(nolock) where sth_evraktip=1 and sth_evrakno_seri=@seri";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", varsayilanseri);
                        bc.evrakseri = varsayilanseri;
                        // Stored back on bc as a string, which is the type evraksira has in
                        // BaseClass.
                        bc.evraksira = cmd.ExecuteScalar().ToString();
                    }
                    else
                    {
                        // When the caller chose the number, it must not already exist as a type 1
                        // stock movement in that series.
                        cmd.CommandText = "select count(*) from STOK_HAREKETLERI with(nolock) where sth_evraktip=@tip and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.evrakseri));
                        cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.evraksira));
                        cmd.Parameters.AddWithValue("@tip", 1);
                        // The error travels in dr, the object CariKontrol returned, with Basarili
                        // and Sonuc overwritten.
                        if(Tools.Tamsayi(cmd.ExecuteScalar())>0)
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Hatalı Evrak Sıra Girdiniz! Evrak sistemde kayıtlı evrak sırasını değiştirerek tekrar deneyiniz!";
                            return dr;
                        }
                    }

                    // The customer record comes from the JSON CariKontrol returned. Only
                    // cari_odemeplan_no is read from it below.
                    CARI_HESAPLAR burec = JsonConvert.DeserializeObject<CARI_HESAPLAR>(dr.Sonuc);
                    mdlsatisyonetimi mdl = new mdlsatisyonetimi();
                    mdlsatisyonetimi.STOKHAREKETLERI_MASTER mdata = new mdlsatisyonetimi.STOKHAREKETLERI_MASTER();
                    mdlsatisyonetimi.EVRAK_ACIKLAMASI ack = new mdlsatisyonetimi.EVRAK_ACIKLAMASI();
                    // Header fields for the irsaliye master. Dates are cut to .Date so that no
                    // time part is stored.
                    mdata.sth_adres_no = Tools.Tamsayi(bc.adresno);
                    mdata.sth_belge_no = Tools.getstring(bc.belgeno);
                    mdata.sth_belge_tarih = Tools.getdate(bc.belgetarihi).Date;
                    mdata.sth_cari_kodu = Tools.getstring(bc.carikod);
                    mdata.sth_cari_srm_merkezi = "";
                    // The same depot fills both sth_cikis_depo_no and sth_giris_depo_no.
                    mdata.sth_cikis_depo_no = Tools.Tamsayi(bc.depono);
                    mdata.sth_cins = Sth_Cins.Normal_Yurticiyurtdisisatis;
                    mdata.sth_evrakno_seri = Tools.getstring(bc.evrakseri);
                    mdata.sth_evrakno_sira = Tools.Tamsayi(bc.evraksira);
                    mdata.sth_exim_kodu = "";
                    mdata.sth_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                    mdata.sth_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                    mdata.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                    mdata.sth_yetkili_recid_dbcno = 0;
                    mdata.sth_yetkili_recid_recno = 0;
                    mdata.sth_yetkili_uid = Guid.Empty;
                    mdata.sth_giris_depo_no = Tools.Tamsayi(bc.depono);
                    mdata.sth_malkbl_sevk_tarihi = Tools.getdate(bc.belgetarihi).Date;
                    mdata.sth_normal_iade = NormalIade.Normal;
                    // The payment plan comes from the customer record, not from bc.odemeplani.
                    mdata.sth_odeme_op = Tools.Tamsayi(burec.cari_odemeplan_no);
                    // The salesperson code is taken from the logged-in user's session, not from
                    // the request.
                    mdata.sth_plasiyer_kodu = Tools.getstring(o.session.kulanicitipikodu);
                    mdata.sth_proje_kodu = "";
                    List<mdlsatisyonetimi.STOKHAREKETLERI_DETAIL> mdetail = new List<mdlsatisyonetimi.STOKHAREKETLERI_DETAIL>();
                    // Each Stok becomes one detail row. Price, unit and discounts are passed
                    // through as given, currency is fixed at type 0 with rate 1, and price list 1
                    // is used. No amounts are calculated here.
                    foreach (var item in bc.stoklar)
                    {
                        mdlsatisyonetimi.STOKHAREKETLERI_DETAIL dtl = new mdlsatisyonetimi.STOKHAREKETLERI_DETAIL();
                        dtl.sth_aciklama = "";
                        dtl.sth_birimfiyat = Tools.getdeci(item.fiyat);
                        // The unit number is narrowed to byte, which keeps only the low 8 bits of
                        // the value.
                        dtl.sth_birim_pntr = (byte)Tools.Tamsayi(item.birimno);
                        dtl.sth_brutagirlik = 0;
                        dtl.sth_fiyat_liste_no = 1;
                        dtl.sth_har_doviz_cinsi = 0;
                        dtl.sth_har_doviz_kuru = 1;
                        dtl.sth_isk1y = Tools.getdeci(item.isk1);
                        dtl.sth_isk2y = Tools.getdeci(item.isk2);
                        dtl.sth_isk3y = Tools.getdeci(item.isk3);
                        dtl.sth_isk4y = 0;
                        dtl.sth_isk5y = 0;
                        dtl.sth_isk6y = 0;
                        dtl.sth_miktar = Tools.getdeci(item.miktar);
                        // sth_miktar2 repeats the entered quantity. Unlike FaturaKaydet, no unit
                        // conversion is applied on this path.
                        dtl.sth_miktar2 = Tools.getdeci(item.miktar);
                        dtl.sth_stok_srm_merkezi = "";
                        dtl.sth_stok_kod = Tools.getstring(item.stokkodu);
                        dtl.sth_sip_recid_recno = item.siprecno;
                        dtl.sth_sip_uid = item.sipguid;
                        mdetail.Add(dtl);
                    }
                    // All ten header descriptions go to the EVRAK_ACIKLAMASI record saved together
                    // with the irsaliye.
                    ack.aciklama1 = Tools.getstring(bc.aciklama1);
                    ack.aciklama2 = Tools.getstring(bc.aciklama2);
                    ack.aciklama3 = Tools.getstring(bc.aciklama3);
                    ack.aciklama4 = Tools.getstring(bc.aciklama4);
                    ack.aciklama5 = Tools.getstring(bc.aciklama5);
                    ack.aciklama6 = Tools.getstring(bc.aciklama6);
                    ack.aciklama7 = Tools.getstring(bc.aciklama7);
                    ack.aciklama8 = Tools.getstring(bc.aciklama8);
                    ack.aciklama9 = Tools.getstring(bc.aciklama9);
                    ack.aciklama10 = Tools.getstring(bc.aciklama10);
                    // The transaction starts after all the reads. Once a transaction is pending on
                    // a SqlConnection, every command on it must have Transaction set, or ADO.NET
                    // throws when the command runs.
                    SqlTransaction tran = cn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = tran;
                    // ToptanSatisIrsaliyeKaydet does the inserts through cmd, inside the
                    // transaction opened above. Any failure it reports is rolled back here.
                    result = mdl.ToptanSatisIrsaliyeKaydet(cmd, o, mdata, mdetail, ack);
                    if (!result.Basarili)
                    {
                        tran.Rollback();
                        return result;
                    }
                    tran.Commit();
                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // An exception thrown after BeginTransaction leaves the using block, and disposing
                // the SqlConnection rolls back the uncommitted transaction.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Writes a sales invoice in one transaction. It validates lines, number, customer,
        /// address, depot and uniqueness, then inserts the header with empty totals. It inserts one
        /// stock line per item while adding amounts, discounts and taxes into the header fields,
        /// and updates the header with those totals. It optionally creates the accounting entry and
        /// commits. On success it returns the header's series and number.
        /// </summary>
        public DefaultReturn FaturaKaydet(BaseClass bc)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    mdlcariislemler mdlce = new mdlcariislemler(o, session);
                    DefaultReturn dr = mdlce.CariKontrol(bc.carikod);
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    // Row objects whose ReadData, Insert and Update methods work through the
                    // shared cmd, so they take part in the transaction once it exists.
                    CARI_HESAPLAR burec = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI adrec = new CARI_HESAP_ADRESLERI();
                    STOK_HAREKETLERI shrec = new STOK_HAREKETLERI();
                    CARI_HESAP_HAREKETLERI cherec = new CARI_HESAP_HAREKETLERI();
                    STOKLAR srec = new STOKLAR();
                    PROJELER prec = new PROJELER();
                    SORUMLULUK_MERKEZLERI sorec = new SORUMLULUK_MERKEZLERI();
                    SIPARISLER sprec = new SIPARISLER();
                    MUHASEBE_FISLERI mfrec = new MUHASEBE_FISLERI();
                    EVRAK_ACIKLAMALARI eack = new EVRAK_ACIKLAMALARI();
                    DEPOLAR drc = new DEPOLAR();
                    // Refuses to save a document without lines before anything is read or written.
                    if (bc.stoklar.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                        return result;
                    }
                    // The invoice number must be explicit and positive. Unlike KaydetLokal, this
                    // path never assigns an automatic number.
                    if (Tools.Tamsayi(bc.evraksira) <= 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Evrak No 0 Olduğu İçin Evrak Kaydedilemedi!";
                        return result;
                    }
                    mdlcariislemler mdlce2 = new mdlcariislemler(o, o.session);
                    DefaultReturn dr2 = mdlce2.CariKontrol(bc.carikod);
                    if (!dr2.Basarili)
                    {
                        return dr2;
                    }
                    // The address number must belong to the customer. Its failure result is
                    // returned as CariAdresKontrol gave it.
                    dr2 = mdlce2.CariAdresKontrol(bc.carikod, Tools.Tamsayi(bc.adresno));
                    if (!dr2.Basarili)
                    {
                        return dr2;
                    }
                    // DEPOLAR.ReadData is used only as an existence check on the depot number.
                    if (!drc.ReadData(cmd, Tools.Tamsayi(bc.depono), o.session.erp.erpversiyon).Basarili)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Depo Geçersiz";
                        return result;
                    }
                    // Uniqueness is checked on cari movements of type SATISFATURASI with the same
                    // series and number. KaydetLokal checks STOK_HAREKETLERI instead.
                    cmd.CommandText = "select count(*) from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=@tip and cha_evrakno_seri=@seri and cha_evrakno_sira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.evrakseri));
                    cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.evraksira));
                    cmd.Parameters.AddWithValue("@tip", (int)Cha_Evrak_tip.SATISFATURASI);
                    if(Tools.Tamsayi(cmd.ExecuteScalar())>0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Evrak no sistemde kayıtlı";
                        return result;
                    }
                    // From here on, every failure path calls Rollback before returning, so a
                    // half-written invoice is not committed.
                    SqlTransaction tran = cn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = tran;
                    //ch data
                    burec.ReadData(cmd, Tools.getstring(bc.carikod), o.session.erp.erpversiyon);
                    // The header is inserted with the totals cleared. The totals are added up line
                    // by line below and written by the UPDATE after the loop.
                    cherec.Temizle();
                    cherec.cha_create_date = DateTime.Now;
                    cherec.cha_create_user = o.session.erp.erpuserno;
                    cherec.cha_lastup_date = DateTime.Now;
                    cherec.cha_lastup_user = o.session.erp.erpuserno;
                    cherec.cha_evrak_tip = (int)Cha_Evrak_tip.SATISFATURASI;
                    cherec.cha_tip = (int)Cha_Tip.Borc;
                    cherec.cha_tarihi = Tools.getdate(bc.evraktarihi).Date;
                    cherec.cha_evrakno_seri = Tools.getstring(bc.evrakseri);
                    cherec.cha_evrakno_sira = Tools.Tamsayi(bc.evraksira);
                    cherec.cha_adres_no = Tools.Tamsayi(bc.adresno);
                    cherec.cha_belge_no = Tools.getstring(bc.belgeno);
                    cherec.cha_belge_tarih = Tools.getdate(bc.belgetarihi).Date;
                    cherec.cha_cinsi = 6;
                    cherec.cha_fileid = 51;
                    cherec.cha_kod = bc.carikod;
                    // When the customer has a main account, the invoice header is posted to that
                    // main account. The stock lines still carry bc.carikod.
                    if (burec.cari_Ana_cari_kodu != "") cherec.cha_kod = burec.cari_Ana_cari_kodu;
                    cherec.cha_ciro_cari_kodu = cherec.cha_kod;
                    cherec.cha_projekodu = "";
                    cherec.cha_satici_kodu = Tools.getstring(o.session.kulanicitipikodu);
                    cherec.cha_special1 = "REEL";
                    cherec.cha_srmrkkodu = "";
                    // bc.odemeplani supplies the due-date field of the invoice.
                    cherec.cha_vade = Tools.Tamsayi(bc.odemeplani);
                    // The alternate-currency rate at the invoice date. The same lookup fills
                    // sth_alt_doviz_kuru and is passed on to the accounting step.
                    cherec.cha_altd_kur = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, cherec.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    cherec.cha_karsid_kur = 1;
                    cherec.cha_d_kur = 1;
                    // A random record number is set before Insert. The number Insert returns in
                    // Sonuc then replaces it.
                    cherec.cha_RECid_RECno = o.GetRandomRECidRECno();
                    cherec.cha_Guid = Guid.NewGuid();
                    dr = cherec.Insert(cmd, o);
                    if (!dr.Basarili)
                    {
                        tran.Rollback();
                        return dr;
                    }
                    // Both fields take the returned record number. For ERP versions other than
                    // v17, cha_RECno is the key of the totals UPDATE.
                    cherec.cha_RECid_RECno = Tools.Tamsayi(dr.Sonuc);
                    cherec.cha_RECno = Tools.Tamsayi(dr.Sonuc);

                    //stok data
                    shrec.Temizle();
                    // A single STOK_HAREKETLERI object is reused for every line. Any field not
                    // reassigned inside the loop carries the same value into each insert.
                    shrec.sth_cikis_depo_no = Tools.Tamsayi(bc.depono);
                    shrec.sth_giris_depo_no = shrec.sth_cikis_depo_no;
                    shrec.sth_evraktip = 1;

                    // The stock lines use the fixed series "REEL" and their own number,
                    // independent of the invoice number. If the highest number for that series and
                    // type is 120, all lines of this invoice get 121 and are told apart by
                    // sth_satirno.
                    shrec.sth_evrakno_seri = "REEL";
                    cmd.CommandText = "select isnull(max(sth_evrakno_sira),0)+1 from STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@tip";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", shrec.sth_evrakno_seri);
                    cmd.Parameters.AddWithValue("@tip", shrec.sth_evraktip);
                    shrec.sth_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                    shrec.sth_create_date = DateTime.Now;
                    shrec.sth_create_user = o.session.erp.erpuserno;
                    shrec.sth_lastup_date = DateTime.Now;
                    shrec.sth_lastup_user = o.session.erp.erpuserno;
                    shrec.sth_fileid = 16;
                    shrec.sth_tip = (int)Sth_tip.Cikis;
                    shrec.sth_tarih = Tools.getdate(bc.evraktarihi).Date;
                    shrec.sth_malkbl_sevk_tarihi = shrec.sth_tarih;
                    shrec.sth_belge_no = Tools.getstring(bc.belgeno);
                    shrec.sth_belge_tarih = Tools.getdate(bc.belgetarihi).Date;
                    shrec.sth_adres_no = Tools.Tamsayi(bc.adresno);
                    shrec.sth_cins = (int)Sth_Cins.Normal_Yurticiyurtdisisatis;
                    shrec.sth_cari_kodu = Tools.getstring(bc.carikod);
                    // Uses the header's date, which is the same evraktarihi date, so header and
                    // lines share one alternate rate.
                    shrec.sth_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, cherec.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    shrec.sth_har_doviz_kuru = 1;
                    shrec.sth_plasiyer_kodu = o.session.kulanicitipikodu;
                    shrec.sth_proje_kodu = "";
                    shrec.sth_cari_srm_merkezi = "";
                    shrec.sth_stok_srm_merkezi = "";
                    shrec.sth_odeme_op = Tools.Tamsayi(bc.odemeplani);
                    shrec.sth_isk_mas1 = 0;
                    shrec.sth_sat_iskmas1 = false;
                    shrec.sth_sat_iskmas2 = false;
                    shrec.sth_sat_iskmas3 = false;
                    shrec.sth_sat_iskmas4 = false;
                    shrec.sth_sat_iskmas5 = false;
                    shrec.sth_sat_iskmas6 = false;
                    shrec.sth_sat_iskmas7 = false;
                    shrec.sth_sat_iskmas8 = false;
                    shrec.sth_sat_iskmas9 = false;
                    shrec.sth_sat_iskmas10 = false;
                    // Starts at -1 because the loop increments it first, so the first line is
                    // numbered 0.
                    shrec.sth_satirno = -1;
                    foreach (var item in bc.stoklar)
                    {
                        shrec.sth_satirno++;
                        // Each stock code must exist. A bad code rolls back everything inserted so
                        // far, the header included, and names the code in Sonuc.
                        dr = srec.ReadData(cmd, item.stokkodu, o.session.erp.erpversiyon);
                        if (!dr.Basarili)
                        {
                            tran.Rollback();
                            dr.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(item.stokkodu);
                            return dr;
                        }
                        shrec.sth_stok_kod = Tools.getstring(item.stokkodu);
                        // Unit 0 is treated as unit 1. This changes the caller's Stok object as
                        // well as the stored pointer.
                        if (item.birimno == 0) item.birimno = 1;
                        shrec.sth_birim_pntr = (byte)(item.birimno);
                        // The quantity is converted to the base unit of the stock. The price is
                        // converted by the second Birimhesapla call, with the line's unit as its
                        // last argument, and the line amount is base quantity times converted
                        // price.
                        shrec.sth_miktar = Tools.Birimhesapla(cmd, shrec.sth_stok_kod, Tools.Tamsayi(item.birimno), Tools.getdeci(item.miktar));
                        shrec.sth_miktar2 = shrec.sth_miktar;
                        shrec.sth_tutar = shrec.sth_miktar * Tools.Birimhesapla(cmd, shrec.sth_stok_kod, 1, Tools.getdeci(item.fiyat), Tools.Tamsayi(item.birimno));
                        // The discounts cascade. With an amount of 1000 and isk1/isk2/isk3 of
                        // 10/5/2: iskonto1 = 100, iskonto2 = 900 × 5% = 45, iskonto3 = 855 × 2% =
                        // 17.1, which leaves a net of 837.9.
                        shrec.sth_iskonto1 = shrec.sth_tutar * item.isk1 / 100;
                        shrec.sth_iskonto2 = (shrec.sth_tutar-shrec.sth_iskonto1) * item.isk2 / 100;
                        shrec.sth_iskonto3 = (shrec.sth_tutar - shrec.sth_iskonto1-shrec.sth_iskonto2) * item.isk3 / 100;
                        // The stock's wholesale VAT pointer. It picks both the rate through
                        // Tools.VergiOrani and the cha_vergiN bucket it is added to.
                        shrec.sth_vergi_pntr = (byte)srec.sto_toptan_vergi;
                        // VAT is charged on the net after the three discounts. With a net of 837.9
                        // and a rate of 20, sth_vergi is 167.58.
                        shrec.sth_vergi = (shrec.sth_tutar-shrec.sth_iskonto1-shrec.sth_iskonto2-shrec.sth_iskonto3) * Tools.VergiOrani(cmd, (int)srec.sto_toptan_vergi)/100;
                        // An order-linked line is looked up by record number on v15/v16 and by
                        // Guid on v17. The line stores the order's keys, and the order's delivered
                        // quantity grows by this line's base-unit quantity.
                        if (item.siprecno > 0 || item.sipguid != Guid.Empty)
                        {
                            switch (o.session.erp.erpversiyon)
                            {
                                case ErpVersions.v15:
                                case ErpVersions.v16:
                                    sprec.ReadData(cmd, o.session.erp.erpversiyon, Tools.Tamsayi(item.siprecno));
                                    break;
                                case ErpVersions.v17:
                                    sprec.ReadData(cmd, o.session.erp.erpversiyon, item.sipguid);
                                    break;
                            }
                            shrec.sth_sip_recid_dbcno = sprec.sip_RECid_DBCno;
                            shrec.sth_sip_recid_recno = sprec.sip_RECid_RECno;
                            shrec.sth_sip_uid = sprec.sip_Guid;
                            sprec.sip_teslim_miktar += shrec.sth_miktar;
                            // The order update runs inside the same transaction, so a later
                            // rollback also undoes the delivered-quantity change.
                            dr = sprec.Update(cmd, o);
                            if (!dr.Basarili)
                            {
                                tran.Rollback();
                                return dr;
                            }
                        }
                        else
                        {
                            // The order references are cleared on purpose. Because shrec is
                            // reused, a previous linked line's order keys would otherwise be saved
                            // on this line too.
                            shrec.sth_sip_recid_dbcno = 0;
                            shrec.sth_sip_recid_recno = 0;
                            shrec.sth_sip_uid = Guid.Empty;
                        }
                        
                        // Links every stock line to the invoice header inserted above, through its
                        // Guid and record ids.
                        shrec.sth_fat_uid = cherec.cha_Guid;
                        shrec.sth_fat_recid_dbcno = cherec.cha_RECid_DBCno;
                        shrec.sth_fat_recid_recno = cherec.cha_RECid_RECno;
                        // Each line gets a new random record number and Guid before its own
                        // Insert.
                        shrec.sth_RECid_RECno = o.GetRandomRECidRECno();
                        shrec.sth_Guid = Guid.NewGuid();
                        dr = shrec.Insert(cmd, o);
                        if (!dr.Basarili)
                        {
                            tran.Rollback();
                            return dr;
                        }
                        
                        // The header totals grow by each line's gross amount and discounts.
                        cherec.cha_aratoplam += shrec.sth_tutar;
                        cherec.cha_ft_iskonto1 += shrec.sth_iskonto1;
                        cherec.cha_ft_iskonto2 += shrec.sth_iskonto2;
                        cherec.cha_ft_iskonto3 += shrec.sth_iskonto3;
                        cherec.cha_ft_iskonto4 += shrec.sth_iskonto4;
                        cherec.cha_ft_iskonto5 += shrec.sth_iskonto5;
                        cherec.cha_ft_iskonto6 += shrec.sth_iskonto6;
                        // Pointers 1 to 10 choose which cha_vergiN bucket receives the tax. A
                        // pointer outside that range adds to no bucket, but its tax is still
                        // counted in cha_meblag below.
                        switch(shrec.sth_vergi_pntr)
                        {
                            case 1:
                                cherec.cha_vergi1 += shrec.sth_vergi;
                                break;
                            case 2:
                                cherec.cha_vergi2 += shrec.sth_vergi;
                                break;
                            case 3:
                                cherec.cha_vergi3 += shrec.sth_vergi;
                                break;
                            case 4:
                                cherec.cha_vergi4 += shrec.sth_vergi;
                                break;
                            case 5:
                                cherec.cha_vergi5 += shrec.sth_vergi;
                                break;
                            case 6:
                                cherec.cha_vergi6 += shrec.sth_vergi;
                                break;
                            case 7:
                                cherec.cha_vergi7 += shrec.sth_vergi;
                                break;
                            case 8:
                                cherec.cha_vergi8 += shrec.sth_vergi;
                                break;
                            case 9:
                                cherec.cha_vergi9 += shrec.sth_vergi;
                                break;
                            case 10:
                                cherec.cha_vergi10 += shrec.sth_vergi;
                                break;
                        }
                        // The invoice total adds up net plus tax per line. Continuing the example,
                        // 1000 − 100 − 45 − 17.1 + 167.58 = 1005.48.
                        cherec.cha_meblag += (shrec.sth_tutar - shrec.sth_iskonto1 - shrec.sth_iskonto2 - shrec.sth_iskonto3 - shrec.sth_iskonto4 - shrec.sth_iskonto5 - shrec.sth_iskonto6 + shrec.sth_vergi);
                    }
                    // Writes the summed totals onto the inserted header. v17 matches the row by
                    // cha_Guid, and every other version matches it by cha_RECno.
                    switch (o.session.erp.erpversiyon)
                    {
                        default:
                            cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI set cha_meblag=@cha_meblag, cha_aratoplam=@cha_aratoplam,cha_ft_iskonto1=@cha_ft_iskonto1, cha_ft_iskonto2=@cha_ft_iskonto2, cha_ft_iskonto3=@cha_ft_iskonto3,cha_ft_iskonto4=@cha_ft_iskonto4,cha_ft_iskonto5=@cha_ft_iskonto5,cha_ft_iskonto6=@cha_ft_iskonto6,cha_vergi1=@cha_vergi1,cha_vergi2= @cha_vergi2, cha_vergi3=@cha_vergi3, cha_vergi4=@cha_vergi4, cha_vergi5= @cha_vergi5,cha_vergi6=@cha_vergi6, cha_vergi7=@cha_vergi7,cha_vergi8=@cha_vergi8, cha_vergi9=@cha_vergi9, cha_vergi10=@cha_vergi10 where cha_RECno=@cha_RECno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cha_meblag", Tools.getdeci(cherec.cha_meblag));
                            cmd.Parameters.AddWithValue("@cha_aratoplam", Tools.getdeci(cherec.cha_aratoplam));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto1", Tools.getdeci(cherec.cha_ft_iskonto1));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto2", Tools.getdeci(cherec.cha_ft_iskonto2));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto3", Tools.getdeci(cherec.cha_ft_iskonto3));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto4", Tools.getdeci(cherec.cha_ft_iskonto4));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto5", Tools.getdeci(cherec.cha_ft_iskonto5));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto6", Tools.getdeci(cherec.cha_ft_iskonto6));
                            cmd.Parameters.AddWithValue("@cha_vergi1", Tools.getdeci(cherec.cha_vergi1));
                            cmd.Parameters.AddWithValue("@cha_vergi2", Tools.getdeci(cherec.cha_vergi2));
                            cmd.Parameters.AddWithValue("@cha_vergi3", Tools.getdeci(cherec.cha_vergi3));
                            cmd.Parameters.AddWithValue("@cha_vergi4", Tools.getdeci(cherec.cha_vergi4));
                            cmd.Parameters.AddWithValue("@cha_vergi5", Tools.getdeci(cherec.cha_vergi5));
                            cmd.Parameters.AddWithValue("@cha_vergi6", Tools.getdeci(cherec.cha_vergi6));
                            cmd.Parameters.AddWithValue("@cha_vergi7", Tools.getdeci(cherec.cha_vergi7));
                            cmd.Parameters.AddWithValue("@cha_vergi8", Tools.getdeci(cherec.cha_vergi8));
                            cmd.Parameters.AddWithValue("@cha_vergi9", Tools.getdeci(cherec.cha_vergi9));
                            cmd.Parameters.AddWithValue("@cha_vergi10", Tools.getdeci(cherec.cha_vergi10));
                            cmd.Parameters.AddWithValue("@cha_RECno", cherec.cha_RECno);
                            cmd.ExecuteNonQuery();
                            break;
                        case ErpVersions.v17:
                            cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI set cha_meblag=@cha_meblag, cha_aratoplam=@cha_aratoplam,cha_ft_iskonto1=@cha_ft_iskonto1, cha_ft_iskonto2=@cha_ft_iskonto2, cha_ft_iskonto3=@cha_ft_iskonto3,cha_ft_iskonto4=@cha_ft_iskonto4,cha_ft_iskonto5=@cha_ft_iskonto5,cha_ft_iskonto6=@cha_ft_iskonto6,cha_vergi1=@cha_vergi1,cha_vergi2= @cha_vergi2, cha_vergi3=@cha_vergi3, cha_vergi4=@cha_vergi4, cha_vergi5= @cha_vergi5,cha_vergi6=@cha_vergi6, cha_vergi7=@cha_vergi7,cha_vergi8=@cha_vergi8, cha_vergi9=@cha_vergi9, cha_vergi10=@cha_vergi10 where cha_Guid=@cha_Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cha_meblag", Tools.getdeci(cherec.cha_meblag));
                            cmd.Parameters.AddWithValue("@cha_aratoplam", Tools.getdeci(cherec.cha_aratoplam));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto1", Tools.getdeci(cherec.cha_ft_iskonto1));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto2", Tools.getdeci(cherec.cha_ft_iskonto2));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto3", Tools.getdeci(cherec.cha_ft_iskonto3));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto4", Tools.getdeci(cherec.cha_ft_iskonto4));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto5", Tools.getdeci(cherec.cha_ft_iskonto5));
                            cmd.Parameters.AddWithValue("@cha_ft_iskonto6", Tools.getdeci(cherec.cha_ft_iskonto6));
                            cmd.Parameters.AddWithValue("@cha_vergi1", Tools.getdeci(cherec.cha_vergi1));
                            cmd.Parameters.AddWithValue("@cha_vergi2", Tools.getdeci(cherec.cha_vergi2));
                            cmd.Parameters.AddWithValue("@cha_vergi3", Tools.getdeci(cherec.cha_vergi3));
                            cmd.Parameters.AddWithValue("@cha_vergi4", Tools.getdeci(cherec.cha_vergi4));
                            cmd.Parameters.AddWithValue("@cha_vergi5", Tools.getdeci(cherec.cha_vergi5));
                            cmd.Parameters.AddWithValue("@cha_vergi6", Tools.getdeci(cherec.cha_vergi6));
                            cmd.Parameters.AddWithValue("@cha_vergi7", Tools.getdeci(cherec.cha_vergi7));
                            cmd.Parameters.AddWithValue("@cha_vergi8", Tools.getdeci(cherec.cha_vergi8));
                            cmd.Parameters.AddWithValue("@cha_vergi9", Tools.getdeci(cherec.cha_vergi9));
                            cmd.Parameters.AddWithValue("@cha_vergi10", Tools.getdeci(cherec.cha_vergi10));
                            cmd.Parameters.AddWithValue("@cha_Guid", cherec.cha_Guid);
                            cmd.ExecuteNonQuery();
                            break;
                    }

                    //muhasebe Data

                    Params cg = new Params();
                    // When this parameter reads 1, FaturaMuhasebelestir creates the accounting
                    // entry for the same series, number and alternate rate. A failure there rolls
                    // back the whole invoice.
                    Params.Parametre sonuc = cg.ParametreOku(o, 7, o.session.userid, 0, ParametreNo.Ortak1311Topantkademunechf);
                    if (Tools.Tamsayi(sonuc.sonuc) == 1)
                    {
                        MUHASEBE_FISLERI_MDL mdlMuhasebeKayit = new MUHASEBE_FISLERI_MDL();
                        dr = mdlMuhasebeKayit.FaturaMuhasebelestir(cmd, o, Cha_Evrak_tip.SATISFATURASI, cherec.cha_evrakno_seri, cherec.cha_evrakno_sira, cherec.cha_altd_kur, 0);
                        if (!dr.Basarili)
                        {
                            tran.Rollback();
                            return dr;
                        }
                    }

                    // The commit comes only after the header, lines, order updates, totals and the
                    // optional accounting entry have all succeeded.
                    tran.Commit();
                    result.Basarili = true;
                    result.Sonuc = "Kayıt tamamlandı";
                    // The caller gets the series and number of the header, not the "REEL"
                    // numbering of the stock lines.
                    result.evrakseri = cherec.cha_evrakno_seri;
                    result.evraksira = cherec.cha_evrakno_sira;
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
        /// Chooses local or remote execution. On the remote path menuno and seri are sent as two
        /// strings.
        /// </summary>
        public DefaultReturn EvrakSiraNoAl(int menuno, string seri)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = EvrakSiraNoAlLokal(menuno, seri);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_43_normalalinansiparisfisi/EvrakSiraNoAl", new List<string>() { menuno.ToString(),seri }, session,GetType().ToString());
            }
            return dr;
        }
       

        /// <summary>
        /// Only seri is passed on. The number comes from
        /// mdlevraksiranumarasi.KonsinyeSevkIrsaliyesiEvrakSiraNo, whatever menuno is.
        /// </summary>
        public DefaultReturn EvrakSiraNoAlLokal(int menuno, string seri)
        {
            DefaultReturn result = new DefaultReturn();
            mdlevraksiranumarasi elm = new mdlevraksiranumarasi(o, session);
            result = elm.KonsinyeSevkIrsaliyesiEvrakSiraNo(seri);
            return result;
        }
        
        /// <summary>
        /// Chooses local or remote execution. On the remote path the search text and depot go as
        /// two strings.
        /// </summary>
        public DefaultReturn StokSerinoArama(string stokismi, int depono)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokSerinoAramaLokal(stokismi, depono);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_43_normalalinansiparisfisi/StokSerinoArama", new List<string>() { stokismi,depono.ToString() }, session,GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Runs reelsp_20_stokserinoara with the class name, a control name, the user id, the
        /// search text and the depot. The whole result table is returned as JSON in Sonuc.
        /// </summary>
        public DefaultReturn StokSerinoAramaLokal(string stokismi, int depono)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            { 

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_20_stokserinoara @ns,@ctrl,@userid,@kod,@depono";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "StokSeriNoAramaLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // The search text goes through Tools.getstring only. The name search below
                    // passes it through Tools.mysearch.
                    cmd.Parameters.AddWithValue("@kod", Tools.getstring(stokismi));
                    cmd.Parameters.AddWithValue("@depono", depono);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc=Tools.tojson(dt);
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
        /// Chooses local or remote execution, with the same argument pair as StokSerinoArama.
        /// </summary>
        public DefaultReturn StokIsmineGoreArama(string stokismi, int depono)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokIsmineGoreAramaLokal(stokismi, depono);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_43_normalalinansiparisfisi/StokIsmineGoreArama", new List<string>() { stokismi,depono.ToString() }, session,GetType().ToString());
            }
            return dr;
        }
        
        /// <summary>
        /// Same procedure-call pattern as StokSerinoAramaLokal, using reelsp_20_stokismiara and
        /// search text shaped by Tools.mysearch.
        /// </summary>
        public DefaultReturn StokIsmineGoreAramaLokal(string stokismi, int depono)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            { 

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_20_stokismiara @ns,@ctrl,@userid,@kod,@depono";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "StokIsmineGoreAramaLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(stokismi));
                    cmd.Parameters.AddWithValue("@depono", depono);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc= Tools.tojson(dt);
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
        /// Chooses local or remote execution. On the remote path the whole stokgetirgirdi goes as
        /// one JSON string.
        /// </summary>
        public DefaultReturn StokGetir(stokgetirgirdi stokgirdi)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokGetirLokal(stokgirdi);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_43_normalalinansiparisfisi/StokGetir", new List<string>() { Tools.tojson(stokgirdi) }, session,GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// The input is resolved as a barcode first and as a stock code second, and the usable
        /// units are built. The price and discounts come from the first source that answers: the
        /// given order line, then the customer's sales conditions, then price list 1 with customer
        /// discount and campaign. Otherwise all stay zero. It ends by calculating the VAT-inclusive
        /// net unit price.
        /// </summary>
        public DefaultReturn StokGetirLokal(stokgetirgirdi  bc)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_HESAPLAR cari = new CARI_HESAPLAR();
                    BARKOD_TANIMLARI brec = new BARKOD_TANIMLARI();
                    STOKLAR srec = new STOKLAR();
                    SATIS_SARTLARI ssec = new SATIS_SARTLARI();
                    STOK_SATIS_FIYAT_LISTELERI sfiyat = new STOK_SATIS_FIYAT_LISTELERI();
                    STOK_CARI_ISKONTO_TANIMLARI isktnm = new STOK_CARI_ISKONTO_TANIMLARI();
                    STOK_CARI_KAMPANYA_TANIMLARI krec = new STOK_CARI_KAMPANYA_TANIMLARI();
                    SIPARISLER srci = new SIPARISLER();
                    // The price-list fallback always reads list number 1.
                    int listeno = 1;
                    if(string.IsNullOrEmpty(bc.barkodstok))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Stok yada Barkod Okutunuz!";
                        return result;
                    }
                    // The customer must exist. Its record also supplies the discount code,
                    // campaign code and payment plan for the price-list fallback.
                    result = cari.ReadData(cmd, Tools.getstring(bc.carikod), o.session.erp.erpversiyon);
                    if(!result.Basarili)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Cari Geçersiz";
                        return result;
                    }
                    bool okbarkod = false;
                    // The query and @barkod are set on cmd before brec.ReadData, which is given no
                    // key of its own.
                    cmd.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@barkod", Tools.getstring(bc.barkodstok));
                    result = brec.ReadData(cmd, o.session.erp.erpversiyon);
                    if (result.Basarili)
                    {
                        // On a barcode match, barkodstok is replaced by the barcode's stock code,
                        // and okbarkod records that the barcode's unit should become the default.
                        bc.barkodstok = brec.bar_stokkodu;
                        okbarkod = true;
                    }
                    // The stock lookup uses either the code found through the barcode or the raw
                    // input, so a plain stock code also works.
                    result = srec.ReadData(cmd, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon);
                    if (result.Basarili)
                    {
                        stokgetirdonus bsk = new stokgetirdonus();
                        bsk.stokkodu = srec.sto_kod;
                        bsk.stokadi = srec.sto_isim;
                        bsk.birimler = new List<birim>();
                        // Unit 1 is always listed with factor 1.
                        bsk.birimler.Add(new birim { birimno = 1, birimadi = srec.sto_birim1_ad, katsayi = 1 });

                        // Units 2 to 4 are added only while each name is non-empty and does not
                        // end with "Birim". Because the checks are nested, a gap stops the chain:
                        // with unit 2 "KOLI", unit 3 empty and unit 4 "PALET", only units 1 and 2
                        // are returned.
                        if (srec.sto_birim2_ad != "" && !srec.sto_birim2_ad.EndsWith("Birim"))
                        {
                            bsk.birimler.Add(new birim { birimno = 2, birimadi = srec.sto_birim2_ad, katsayi = Tools.Birimhesapla(cmd,srec.sto_kod,2,1,1) });
                            if(srec.sto_birim3_ad != "" && !srec.sto_birim3_ad.EndsWith("Birim"))
                            {
                                bsk.birimler.Add(new birim { birimno = 3, birimadi = srec.sto_birim3_ad, katsayi = Tools.Birimhesapla(cmd, srec.sto_kod, 3, 1, 1) });
                                if (srec.sto_birim4_ad != "" && !srec.sto_birim4_ad.EndsWith("Birim"))
                                {
                                    bsk.birimler.Add(new birim { birimno = 4, birimadi = srec.sto_birim4_ad, katsayi = Tools.Birimhesapla(cmd, srec.sto_kod, 4, 1, 1) });
                                }
                            }
                        }
                        // The +1 moves the stock's stored order-unit pointer into the 1-based
                        // numbering used by birimler.
                        if (okbarkod) bsk.birimno = brec.bar_birimpntr;else bsk.birimno = (int)srec.sto_al_sip_birim + 1;
                        bsk.kdvorani = Tools.VergiOrani(cmd, (int)srec.sto_toptan_vergi);
                        // For an order line, the discount percentages are worked back from the
                        // stored amounts. With a tutar of 1000 and discounts of 100, 45 and 17.1,
                        // isk1 = 10, isk2 = 45/900×100 = 5 and isk3 = 17.1/855×100 = 2. Each
                        // division is guarded against a zero or negative base.
                        if (bc.siprecno > 0)
                        {
                            srci.ReadData(cmd,o.session.erp.erpversiyon, Tools.Tamsayi(bc.siprecno));
                            bsk.listefiyati1 = srci.sip_b_fiyat;
                            if (srci.sip_tutar > 0) bsk.isk1 = srci.sip_iskonto_1/srci.sip_tutar*100; else bsk.isk1 = 0;
                            if ((srci.sip_tutar-srci.sip_iskonto_1)>0) bsk.isk2 = srci.sip_iskonto_2/(srci.sip_tutar-srci.sip_iskonto_1) * 100;else bsk.isk2 = 0;
                            if ((srci.sip_tutar - srci.sip_iskonto_1-srci.sip_iskonto_2) > 0) bsk.isk3 = srci.sip_iskonto_3/(srci.sip_tutar - srci.sip_iskonto_1-srci.sip_iskonto_2) * 100; else bsk.isk3 = 0;

                        }
                        else
                        {
                            // The sales conditions for this customer, stock and depot come first.
                            // When found, their gross price and detail discount percentages are
                            // used as they are.
                            cmd.CommandText = "exec reelsp_V16_0_satissartireaddata @ns,@ctrl,@userid,@cari,@stok,@depo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ns", "");
                            cmd.Parameters.AddWithValue("@ctrl", "");
                            cmd.Parameters.AddWithValue("@userid", o.session.userid);
                            cmd.Parameters.AddWithValue("@cari", bc.carikod);
                            cmd.Parameters.AddWithValue("@stok", srec.sto_kod);
                            cmd.Parameters.AddWithValue("@depo", bc.depono);
                            if (ssec.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                bsk.listefiyati1 = ssec.sat_brut_fiyat;
                                bsk.isk1 = ssec.sat_det_isk_yuzde1;
                                bsk.isk2 = ssec.sat_det_isk_yuzde2;
                                bsk.isk3 = ssec.sat_det_isk_yuzde3;

                            }
                            else
                            {
                                // Without sales conditions, price list 1 supplies the price. Its
                                // discount and campaign codes drive the two lookups below.
                                cmd.CommandText = "exec reelsp_V16_0_stoksatisfiyatlistesireaddata @ns,@ctrl,@userid,@cari,@stok,@listenoprm,@depo";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@ns", "");
                                cmd.Parameters.AddWithValue("@ctrl", "");
                                cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                cmd.Parameters.AddWithValue("@cari", bc.carikod);
                                cmd.Parameters.AddWithValue("@stok", srec.sto_kod);
                                cmd.Parameters.AddWithValue("@listenoprm", listeno);
                                cmd.Parameters.AddWithValue("@depo", bc.depono);
                                if (sfiyat.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {
                                    bsk.listefiyati1 = sfiyat.sfiyat_fiyati;

                                    // Matches the customer's discount code and the price list's
                                    // discount code for the customer's payment plan. When nothing
                                    // matches, the discounts keep their default of 0.
                                    cmd.CommandText = "exec reelsp_V16_0_stokcariiskontotanimlarireaddata @ns,@ctrl,@userid,@cari,@stok,@vade";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@ns", "");
                                    cmd.Parameters.AddWithValue("@ctrl", "");
                                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                    cmd.Parameters.AddWithValue("@cari", cari.cari_satis_isk_kod);
                                    cmd.Parameters.AddWithValue("@stok", sfiyat.sfiyat_iskontokod);
                                    cmd.Parameters.AddWithValue("@vade", cari.cari_odemeplan_no);
                                    if (isktnm.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        bsk.isk1 = isktnm.isk_isk1_yuzde;
                                        bsk.isk2 = isktnm.isk_isk2_yuzde;
                                        bsk.isk3 = isktnm.isk_isk3_yuzde;
                                    
                                        // A matching campaign adds its extra discount to the
                                        // discount chosen by kampanya_iskonto_no. Numbers 1 and 2
                                        // go to isk1 and isk2, numbers 3 to 6 all go to isk3, and
                                        // other numbers add nothing.
                                        cmd.CommandText = "exec reelsp_V16_0_stokcarikampanyatanimlarireaddata @ns,@ctrl,@userid,@cari,@stok";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@ns", "");
                                        cmd.Parameters.AddWithValue("@ctrl", "");
                                        cmd.Parameters.AddWithValue("@userid", o.session.userid);
                                        cmd.Parameters.AddWithValue("@cari", cari.cari_kampanyakodu);
                                        cmd.Parameters.AddWithValue("@stok", sfiyat.sfiyat_kampanyakod);
                                        if (krec.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                        {
                                            switch (krec.kampanya_iskonto_no)
                                            {
                                                case 1:
                                                    bsk.isk1 += krec.kampanya_ilave_iskonto;
                                                    break;
                                                case 2:
                                                    bsk.isk2 += krec.kampanya_ilave_iskonto;
                                                    break;
                                                case 3:
                                                    bsk.isk3 += krec.kampanya_ilave_iskonto;
                                                    break;
                                                case 4:
                                                    bsk.isk3 += krec.kampanya_ilave_iskonto;
                                                    break;
                                                case 5:
                                                    bsk.isk3 += krec.kampanya_ilave_iskonto;
                                                    break;
                                                case 6:
                                                    bsk.isk3 += krec.kampanya_ilave_iskonto;
                                                    break;
                                            }
                                        }
                                    
                                    }

                                }
                                else
                                {
                                    // With no sales conditions and no price-list entry, the line
                                    // starts at a zero price with no discounts.
                                    bsk.listefiyati1 = 0;
                                    bsk.isk1 = 0;
                                    bsk.isk2 = 0;
                                    bsk.isk3 = 0;

                                }
                            }
                        }
                        
                        // The discounts compound and VAT is added on top. A list price of 100 with
                        // 10, 5 and 2 percent discounts and a VAT rate of 20 gives 100 × 0.9 ×
                        // 0.95 × 0.98 × 1.2 = 100.548.
                        bsk.kdvdahilnetbirimfiyat1 = bsk.listefiyati1 * (1 - (bsk.isk1 / 100)) * (1 - (bsk.isk2 / 100)) * (1 - (bsk.isk3 / 100)) * (1 + (bsk.kdvorani / 100));
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(bsk);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Stok/Barkod Geçersiz";
                        return result;
                    }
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
        /// Chooses local or remote execution. On the remote path the whole StokKontrol goes as one
        /// JSON string.
        /// </summary>
        public DefaultReturn StokEkle(StokKontrol kontrol)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = StokEkleLokal(kontrol);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_43_normalalinansiparisfisi/StokEkle", new List<string>() { Tools.tojson(kontrol) }, session,GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Only validates a line about to be added and writes nothing. Success is Basarili true
        /// with no Sonuc. The checks run in order: input, stock, quantity, unit, depot stock, then
        /// order quantity or open-order conflict. The first failure returns its message.
        /// </summary>
        public DefaultReturn StokEkleLokal(StokKontrol bc)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Stok yada Barkod Okutunuz!";
                        return result;
                    }
                    STOKLAR sto = new STOKLAR();
                    // barkodstok is read directly as a stock code. Unlike StokGetirLokal, no
                    // barcode lookup is done here.
                    if (!sto.ReadData(cmd, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon).Basarili)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Geçersiz Stok";
                        return result;
                    }
                    if (Tools.getdeci(bc.miktar) <= 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Miktar Giriniz!";
                        return result;
                    }
                    if (Tools.Tamsayi(bc.birim) <= 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Birim Seçiniz";
                        return result;
                    }

                    Params cg = new Params();
                    // When this parameter reads 0, the depot stock check applies.
                    Params.Parametre prm = cg.ParametreOku(o, 20, o.session.userid, 0, ParametreNo.Snasip1304Miktardabyukgirilemez);
                    if (Tools.Tamsayi(prm.sonuc) == 0)
                    {
                        // All form lines for the same stock are summed in base units and the new
                        // line is added to them. With 10 in the depot, 6 already entered and 5
                        // new, 11 > 10 is rejected, and the message shows 10 − 6 = 4 followed by
                        // the unit-1 name.
                        decimal eklenenmiktar = bc.stoklar.Where(x => x.stokkodu == sto.sto_kod).Sum(x=>Tools.Birimhesapla(cmd,sto.sto_kod,Tools.Tamsayi(x.birimno),Tools.getdeci(x.miktar)));
                        cmd.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@stok", sto.sto_kod);
                        cmd.Parameters.AddWithValue("@depo", Tools.Tamsayi(bc.depo));
                        decimal depodaki = Tools.getdeci(cmd.ExecuteScalar());
                        if(depodaki < (eklenenmiktar + Tools.Birimhesapla(cmd,sto.sto_kod,Tools.Tamsayi(bc.birim),Tools.getdeci(bc.miktar))))
                        {
                            result.Basarili = false;
                            result.Sonuc = "Depo miktarından fazla giremezsiniz. Depodaki miktar " + (depodaki - eklenenmiktar).ToString() + " "+sto.sto_birim1_ad;
                            return result;
                        }
                    }
                    // An order-linked line is checked against what remains on the order. An
                    // unlinked line is checked for open orders the user should have picked
                    // instead.
                    if (Tools.Tamsayi(bc.siprecno)>0 || bc.sipguid != Guid.Empty)
                    {
                        // When this parameter reads 0, entering more than the order's remaining
                        // quantity is refused.
                        Params.Parametre prm2 = cg.ParametreOku(o, 6, o.session.userid, 0, ParametreNo.Faturan1301Siparisgirilsonkontrol);
                        if (Tools.Tamsayi(prm2.sonuc) == 0)
                        {
                            decimal sipariskalan = 0;
                            decimal eklenenstokmiktari = 0;
                            switch (o.session.erp.erpversiyon)
                            {
                                case ErpVersions.v15:
                                case ErpVersions.v16:
                                    // Remaining equals ordered minus delivered. The lines already
                                    // linked to the same order are summed in base units, each
                                    // converted with this line's stock code. With 20 ordered, 5
                                    // delivered, 10 entered and 6 new, 16 > 15 is rejected.
                                    cmd.CommandText = "select sip_miktar-sip_teslim_miktar from SIPARISLER with(nolock) where sip_RECno=@siprecno";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@siprecno", bc.siprecno);
                                    sipariskalan = Tools.getdeci(cmd.ExecuteScalar());
                                    eklenenstokmiktari = bc.stoklar.Where(x => x.siprecno == bc.siprecno).Sum(x =>Tools.Birimhesapla(cmd,sto.sto_kod,Tools.Tamsayi(x.birimno),Tools.getdeci(x.miktar)));
                                    break;
                                case ErpVersions.v17:
                                    cmd.CommandText = "select sip_miktar-sip_teslim_miktar from SIPARISLER with(nolock) where sip_Guid=@guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@guid", bc.sipguid);
                                    sipariskalan = Tools.getdeci(cmd.ExecuteScalar());
                                    eklenenstokmiktari = bc.stoklar.Where(x => x.sipguid == bc.sipguid).Sum(x => Tools.Birimhesapla(cmd, sto.sto_kod, Tools.Tamsayi(x.birimno), Tools.getdeci(x.miktar)));
                                    break;
                                // ERP versions other than v15, v16 and v17 cannot take an
                                // order-linked line here, and the class name is added to the
                                // message.
                                default:
                                    result.Basarili = false;
                                    result.Sonuc = "ERP Veriyonunuz Uyumlu Değil!" + Environment.NewLine + GetType().ToString();
                                    return result;
                            }
                            if (eklenenstokmiktari + Tools.Birimhesapla(cmd, sto.sto_kod, Tools.Tamsayi(bc.birim), Tools.getdeci(bc.miktar)) > sipariskalan)
                            {
                                result.Basarili = false;
                                result.Sonuc = "Sipariş miktarından fazla giremezsiniz";
                                return result;
                            }
                        }
                    }
                    else
                    {
                        // An unlinked line is refused when the customer has an open, unclosed
                        // order for this stock and depot with a delivery date of today and
                        // quantity still undelivered. The user must then choose it through the
                        // order button.
                        cmd.CommandText = "select count(*)\r\nfrom SIPARISLER with(nolock)\r\ninner join STOKLAR with(nolock) on sto_kod=sip_stok_kod\r\nwhere sip_musteri_kod=@cari and sip_depono=@depo and sip_teslim_tarih=@tarih and sip_stok_kod=@stok and sip_miktar>sip_teslim_miktar and sip_kapat_fl=0";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cari", bc.carikod);
                        cmd.Parameters.AddWithValue("@depo", bc.depo);
                        cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                        cmd.Parameters.AddWithValue("@stok", sto.sto_kod);
                        if(Tools.Tamsayi(cmd.ExecuteScalar())>0)
                        {
                            result.Basarili = false;
                            result.Sonuc = "Cariye ait Sipariş Olduğu İçin Sipariş butonundan sipariş seçmelisiniz!";
                            return result;
                        }
                    }

                    // Reached only when every check passed. Nothing is reserved or written.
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
        /// Chooses local or remote execution. On the remote path the settings go as one JSON
        /// string.
        /// </summary>
        public DefaultReturn YazdirText(YazdirmaAyarlari bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = YazdirTextLokal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_43_normalalinansiparisfisi/StokEkle", new List<string>() { Tools.tojson(bc) }, session,GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Returns the printable text of a saved document for menuno 6, 7 or 10, each with its own
        /// procedure. Menuno 6 may be redirected to a customer-specific procedure. Any other menuno
        /// returns the empty DefaultReturn as created.
        /// </summary>
        public DefaultReturn YazdirTextLokal(YazdirmaAyarlari bc)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    if (Tools.Tamsayi(bc.menuno) == 6)
                    {
                        string cari = "";
                        cmd.CommandTimeout = 0;
                        // The customer is taken from the first type 1 stock movement carrying this
                        // series and number. It is then used to look up a customer-specific print
                        // design.
                        cmd.CommandText = "select top 1 sth_cari_kodu from STOK_HAREKETLERI with(nolock) where sth_evraktip=1 and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                        cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                        cari = Tools.getstring(cmd.ExecuteScalar());

                        // Returns a sonuc flag and a procedurename for this customer. When sonuc
                        // is true, that procedure produces the text instead of
                        // reelsp_6_yazdirtext.
                        cmd.CommandText = "exec reelsp_0_ozeltasarim @menuno, @cari";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@menuno", 172001);
                        cmd.Parameters.AddWithValue("@cari", cari);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dtb = new DataTable();
                        da.Fill(dtb);
                        bool varsayilanyap = false;
                        string varsayilanseri = "";
                        if (dtb.Rows.Count > 0)
                        {
                            varsayilanyap = Tools.getbool(dtb.Rows[0]["sonuc"]);
                            varsayilanseri = Tools.getstring(dtb.Rows[0]["procedurename"]);
                        }

                        if (varsayilanyap)
                        {
                            // In T-SQL, EXEC with a variable runs the procedure whose name the
                            // variable holds. The name from reelsp_0_ozeltasarim is therefore
                            // called with seri and sira.
                            cmd.CommandText = "exec @procedure @seri, @sira";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@procedure", varsayilanseri);
                            cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                            cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                            result.Basarili = true;
                            // The first column of the first row the procedure returns is the whole
                            // printable text, converted with Tools.getstring.
                            result.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                            return result;
                        }
                        // The standard print procedure for menuno 6, used when no
                        // customer-specific design applies.
                        cmd.CommandText = "exec reelsp_6_yazdirtext @seri, @sira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                        cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                        result.Basarili = true;
                        result.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                        return result;
                    }
                    else if (Tools.Tamsayi(bc.menuno) == 7)
                    {
                        // Menuno 7 prints through its own procedure, with no customer-specific
                        // lookup.
                        cmd.CommandText = "exec reelsp_7_yazdirtext @seri, @sira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                        cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                        result.Basarili = true;
                        result.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                        return result;
                    }
                    else if (Tools.Tamsayi(bc.menuno) == 10)
                    {
                        // Menuno 10 prints through its own procedure, with the same seri and sira
                        // parameters.
                        cmd.CommandText = "exec reelsp_10_yazdirtext @seri, @sira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(bc.seri));
                        cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(bc.sira));
                        result.Basarili = true;
                        result.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                // Database errors, including those from a customer-specific procedure, come back
                // as the exception text with Basarili false.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
    }
}
