/*
 * Moves the stock-movement lines of a document, and the orders linked to them, onto a chosen
 * import file and that file's supplier account. It also fetches those lines by document series and
 * number. Each public method checks the session's localdencalis flag: if set, it works directly on
 * the ERP database; otherwise it calls an api_100 endpoint through StaticClasses.GetApiSonuc2. The
 * local update first reads the import file and then its supplier account. Only after both reads
 * succeed does it open a transaction, and every line is written inside it. GetIrsaliyeLocal
 * returns rows shaped as Line, which is also the line type in the Document that UpdateIrsaliye
 * takes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.IthalatYonetimi.Operasyonlar
{
    public class mdl_100_irsaliye_bilgi_degistir : BaseModel
    {

        public mdl_100_irsaliye_bilgi_degistir(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Request for UpdateIrsaliye. Ithalatkodu is the single import-file code applied to every
        /// entry in Lines; only each line's SthGuid is used to find the record.
        /// </summary>
        public class Document
        {
            public string Ithalatkodu { get; set; }
            public List<Line> Lines { get; set; }
        }


        /// <summary>
        /// Row shape returned by GetIrsaliyeLocal. The SQL column aliases there match these
        /// property names exactly, so the JSON round trip maps each column onto its property.
        /// </summary>
        public class Line
        {
            [DisplayName("Kayıt No")]
            [Editable(false)]
            [Display(Order = -1)]
            public Guid SthGuid { get; set; }

            [DisplayName("Stok Kodu")]
            [Editable(false)]
            public string StokKodu { get; set; }

            [DisplayName("Stok Adı")]
            [Editable(false)]
            public string StokIsmi { get; set; }

            [DisplayName("Miktar")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar { get; set; }

            [DisplayName("Kayıt No")]
            [Editable(false)]
            [Display(Order = -1)]
            public string IthalatKodu { get; set; }

            [DisplayName("Kayıt No")]
            [Editable(false)]
            [Display(Order = -1)]
            public string IthalatAdi { get; set; }

            [DisplayName("Kayıt No")]
            [Editable(false)]
            [Display(Order = -1)]
            public string CariKod { get; set; }

            [DisplayName("Kayıt No")]
            [Editable(false)]
            [Display(Order = -1)]
            public string CariUnvan { get; set; }
        }

        /// <summary>
        /// Any exception, whichever branch is taken, comes back as Basarili false with the full
        /// exception text in Sonuc.
        /// </summary>
        public DefaultReturn UpdateIrsaliye(Document document)
        {
            var r = new DefaultReturn();
            try
            {
                if (Tools.getbool(o.session.localdencalis))
                {
                    r = UpdateIrsaliyeLokal(document);
                }
                else
                {
                    r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_100/Kaydet", new List<string>() { }, session, GetType().Name);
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
        /// Returns early with a fixed message if the import file or supplier account can't be read.
        /// Once the transaction is open, any failed line read or update rolls back every line
        /// already written in this call.
        /// </summary>
        DefaultReturn UpdateIrsaliyeLokal(Document document)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // Switches the connection to the ERP database so the unqualified table names
                    // resolve there.
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = cn.CreateCommand();


                    // These entity objects are reused for every line; each ReadData call refills
                    // sth and sip with the current row before it is changed.
                    STOK_HAREKETLERI sth = new STOK_HAREKETLERI();
                    SIPARISLER sip = new SIPARISLER();
                    CARI_HESAPLAR cariHesap = new CARI_HESAPLAR();
                    var ith = new ITHALAT_DOSYALARI();

                    // Reads the import file by its code. This must come first because the supplier
                    // account is taken from ith.ith_satici.
                    r = ith.ReadData(cmd, document.Ithalatkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                    if (r.Basarili == false)
                    {
                        r.Basarili = false;
                        r.Sonuc = "İthalat Kodu Bulunamadı!";
                        return r;
                    }


                    // The import file's supplier code selects the account; its cari_kod is then
                    // written onto every stock movement and order.
                    r = cariHesap.ReadData(cmd, ith.ith_satici, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);

                    if (!r.Basarili)
                    {
                        r.Basarili = false;
                        r.Sonuc = "Cari Kodu Bulunamadı!";
                        return r;
                    }

                    // The transaction starts only after both lookups, so the early returns above
                    // have nothing to roll back. Assigning cmd.Transaction is required because
                    // SqlCommand refuses to run on a connection with an open transaction unless it
                    // is enlisted.
                    var tran = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tran;

                    foreach (var line in document.Lines)
                    {
                        cmd.CommandText = "select * from STOK_HAREKETLERI with(NOLOCK) where sth_Guid=@sthGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sthGuid", line.SthGuid);
                        // The line is read through the prepared command, with parameters cleared
                        // first so earlier parameters don't carry over.
                        if (sth.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            sth.sth_exim_kodu = document.Ithalatkodu;
                            sth.sth_cari_kodu = cariHesap.cari_kod;
                            r = sth.Update(cmd, o);
                            if (r.Basarili)
                            {
                                // The order is found through the stock movement's sth_sip_uid. If
                                // no order can be read, nothing is rolled back: the line keeps
                                // only its stock-movement change and the loop moves on.
                                cmd.CommandText = "select * from SIPARISLER with(nolock) where sip_Guid=@sipGuid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sipGuid", sth.sth_sip_uid);
                                if (sip.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {
                                    sip.sip_Exp_Imp_Kodu = document.Ithalatkodu;
                                    sip.sip_musteri_kod = cariHesap.cari_kod;
                                    r = sip.Update(cmd, o);
                                    if (r.Basarili == false)
                                    {
                                        tran.Rollback();
                                        return r;
                                    }
                                }
                            }
                            else
                            {
                                // A failed stock-movement update returns that update's own result
                                // after undoing the earlier lines.
                                tran.Rollback();
                                return r;
                            }
                        }
                        else
                        {
                            tran.Rollback();
                            r.Basarili = false;
                            r.Sonuc = "İrsaliye Satır Bilgisi Okunamadı!";
                            return r;
                        }
                    }
                    // Reached only when every line succeeded. An empty Lines list commits an empty
                    // transaction and reports success.
                    tran.Commit();
                    r.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }


        public DefaultReturn GetIrsaliye(string evrakSeri, int evrakSira)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                if (Tools.getbool(o.session.localdencalis))
                {
                    r = GetIrsaliyeLocal(evrakSeri, evrakSira);
                }
                else
                {
                    r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_100/IrsaliyeGetir", new List<string>() { }, session, GetType().Name);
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
        /// Rejects a non-positive evrakSira before opening any connection. Returns failure if no
        /// rows match; otherwise Sonuc holds a JSON array of Line.
        /// </summary>
        public DefaultReturn GetIrsaliyeLocal(string evrakSeri, int evrakSira)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {

                if (evrakSira <= 0)
                {
                    r.Basarili = false;
                    r.Sonuc = "Evrak Sıra Belirtiniz!";
                    return r;
                }

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = cn.CreateCommand();
                    // A CommandTimeout of 0 lets the query run without a time limit.
                    cmd.CommandTimeout = 0;
                    // The left join keeps lines whose sth_exim_kodu matches no import file;
                    // IthalatAdi is then null. Only rows with the given series and number and the
                    // fixed evraktip and cins values are returned.
                    cmd.CommandText = "select \r\n" +
                                      "sth_Guid as SthGuid\r\n" +
                                      ",sth_stok_kod as StokKodu \r\n" +
                                      ",dbo.fn_StokIsmi(sth_stok_kod)as StokIsmi \r\n" +
                                      ",sth_miktar as Miktar\r\n" +
                                      ",sth_exim_kodu as IthalatKodu\r\n" +
                                      ",ith_ismi as IthalatAdi\r\n" +
                                      ",sth_cari_kodu as CariKod\r\n" +
                                      ",dbo.fn_CarininIsminiBul(0,sth_cari_kodu) as CariUnvan\r\n" +
                                      " from STOK_HAREKETLERI with(nolock) \r\n" +
                                      " left join ITHALAT_DOSYALARI with(nolock) on sth_exim_kodu=ith_kodu\r\n" +
                                      " where sth_evraktip=13 and sth_cins=12 and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakSeri);
                    cmd.Parameters.AddWithValue("@sira", evrakSira);
                    var dt = new DataTable();
                    var da = new SqlDataAdapter(cmd);
                    da.Fill(dt);

                    if (dt.Rows.Count == 0)
                    {
                        r.Basarili = false;
                        r.Sonuc = "Evrak Seri Sıraya Ait İthalat İrsaliyesi Buluanmadı!";
                        return r;
                    }

                    // The DataTable is serialized and read back as List<Line>, which reduces each
                    // row to exactly the Line properties before it is serialized again.
                    var model = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Line>>(dt.tojson());
                    r.Basarili = true;
                    r.Sonuc = model.tojson();
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }

            return r;
        }
    }



}
