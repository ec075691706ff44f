/*
 * Builds a stock sub-ledger report by pairing account movement lines with accounting voucher
 * lines, both returned by one stored procedure call. Listele either runs the query locally through
 * ListeleLokal or forwards the date range to a remote API, depending on the session's
 * localdencalis flag. ListeleLokal reads two result sets into CARIHAREKET and MUHFIS lists and
 * groups the movement rows by document and voucher keys. For each stock line it picks the first
 * unused voucher line of the same document whose amount lies within 0.1 of the stock amount, and
 * each pairing becomes a Report row returned as JSON inside a DefaultReturn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TeldaRia;
using System.Data.SqlClient;
using System.Data;
using DalleDex;
using TeldaRia.Utilities;
using ReelClassLibrary;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using System.Net.Security;
using System.ServiceModel;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.MuhasebeYonetimi.Raporlar
{
    public class mdl_217_stokmuavin : BaseModel
    {
        /// <summary>
        /// One row of the procedure's first result set, filled by column name through a JSON round
        /// trip; rows sharing the document, line and voucher keys form one group in ListeleLokal,
        /// each row carrying one stock line with its SthTutar.
        /// </summary>
        public class CARIHAREKET
        {
            public Guid ChaGuid { get; set; }
            public int ChaSatirNo { get; set; }
            public int FisSiraNo { get; set; }
            public DateTime FisTarih { get; set; }
            public int ChaEvrakTip { get; set; }
            public string ChaEvrakNoSeri { get; set; }
            public int ChaEvrakNoSira { get; set; }
            public decimal ChaMeblag { get; set; }
            public string StokKodu { get; set; }
            public decimal SthTutar { get; set; }
            public string SrmMerkezi { get; set; }
            public string SrmMerkeziAdi { get; set; }
            public string StokIsmi { get; set; }
            public string StokAnaGrupKodu { get; set; }
            public string StokMuhGrupKodu { get; set; }
            public string StokSezonKodu { get; set; }
        }

        /// <summary>
        /// One voucher line from the second result set; its document type, series, sequence,
        /// voucher number and date are compared with a CARIHAREKET group's key, and FisMeblag with
        /// a stock line's amount.
        /// </summary>
        public class MUHFIS
        {
            public int MuhFisEvrakTip { get; set; }
            public string MuhFisEvrakSeri { get; set; }
            public int MuhFisEvrakSira { get; set; }
            public DateTime MuhFisTarih { get; set; }
            public int MuhFisSiraNo { get; set; }
            public string HesapKodu { get; set; }
            public decimal FisMeblag { get; set; }
            public string HesapIsmi { get; set; }
            public int FisYevmiyeNo { get; set; }
            /// <summary>
            /// Set to true once ListeleLokal pairs this line with a stock line, so within one run a
            /// voucher line is paired at most once.
            /// </summary>
            public bool Islendi { get; set; }
        }
        /// <summary>
        /// Output row combining document keys and ChaMeblag from the movement group, stock fields
        /// from one CARIHAREKET row, and voucher number, date, amount and account from the matched
        /// MUHFIS; the Display and DisplayFormat attributes carry captions and formats, and only
        /// ChaEvrakTip sets an Order, of -1.
        /// </summary>
        public class Report
        {
            [System.ComponentModel.DataAnnotations.Display(Name ="Fiş Yevmiye No")]
            public int FisYevmiyeNo { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name ="Fiş Sıra No")]
            public int FisSiraNo { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name ="Fiş Tarihi")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime FisTarih { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Evrak Tipi",Order =-1)]
            public int ChaEvrakTip { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Evrak Seri")]
            public string ChaEvrakNoSeri { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Evrak Sıra")]
            public int ChaEvrakNoSira { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Hesap Kodu")]
            public string HesapKodu { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Hesap İsmi")]
            public string HesapIsmi { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Srm. Mer. Kodu")]
            public string SrmMerkezi { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Srm. Mer. Adı")]
            public string SrmMerkeziAdi { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Stok Kodu")]
            public string StokKodu { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Stok İsmi")]
            public string StokIsmi { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Stok Ana Grup Kodu")]
            public string StokAnaGrupKodu { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Stok Muh. Grup Kodu")]
            public string StokMuhGrupKodu { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Mevsim")]
            public string StokSezonKodu { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Satış Tutarı")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal SthTutar { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Fiş Tutarı")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal FisMeblag { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Name = "Meblağ")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal ChaMeblag { get; set; }
        }
        public mdl_217_stokmuavin(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Returns the same DefaultReturn shape either way: locally from ListeleLokal, or from the
        /// remote api_63 Listele endpoint with both dates serialized by Tools.tojson in start, end
        /// order.
        /// </summary>
        public DefaultReturn Listele(DateTime startDate, DateTime endDate)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleLokal(startDate, endDate);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/Listele", new List<string>() { Tools.tojson(startDate), Tools.tojson(endDate) }, session, this.GetType().Name);
            }
            return c;
        }

        public DefaultReturn ListeleLokal(DateTime startDate,DateTime endDate)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    // A timeout of 0 lets the procedure run without a time limit.
                    cmd.CommandTimeout = 0;
                    // ARITHABORT is switched on in the same batch, before the procedure runs.
                    cmd.CommandText = "SET ARITHABORT ON exec reelsp_217_getAll @startDate,@endDate";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@startDate", startDate);
                    cmd.Parameters.AddWithValue("@endDate", endDate);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet _dt = new DataSet();
                    adp.Fill(_dt);
                    // Table 0 becomes the movement rows and table 1 the voucher rows, with columns
                    // mapped to properties by name; if the procedure returns fewer than two
                    // tables, Tables[1] throws and the catch block reports the exception.
                    List<CARIHAREKET> carihareketler = JsonConvert.DeserializeObject<List<CARIHAREKET>>(Tools.tojson(_dt.Tables[0]));
                    List<MUHFIS> muhfisler = JsonConvert.DeserializeObject<List<MUHFIS>>(Tools.tojson(_dt.Tables[1]));
                    List<Report> reports = new List<Report>();
                    int counter = 0;
                    // Each group is one movement line of one document under one voucher: type,
                    // series, sequence, line number, voucher number and voucher date.
                    foreach (var item in carihareketler.GroupBy(x => new { x.ChaEvrakTip, x.ChaEvrakNoSeri, x.ChaSatirNo, x.ChaEvrakNoSira, x.FisSiraNo, x.FisTarih }))
                    {
                        // Selects the rows with the same six key values as the group, so stoklar
                        // holds the group's rows in list order.
                        var stoklar = carihareketler.FindAll(x => x.ChaEvrakTip == item.Key.ChaEvrakTip && x.ChaEvrakNoSeri == item.Key.ChaEvrakNoSeri && x.ChaEvrakNoSira == item.Key.ChaEvrakNoSira && x.ChaSatirNo == item.Key.ChaSatirNo && x.FisTarih == item.Key.FisTarih && x.FisSiraNo == item.Key.FisSiraNo);
                        // counter counts the matched stock lines of the current group and starts
                        // over for each group.
                        counter = 0;
                        foreach(CARIHAREKET carihareket in stoklar)
                        {
                            // Voucher amounts are accepted within 0.1 on either side, inclusive:
                            // for SthTutar 100.05 the range is 99.95 to 100.15, so a voucher line
                            // of 100.10 matches and one of 100.20 does not.
                            decimal stokMinTutar = carihareket.SthTutar - 0.1m;
                            decimal stokMaxTutar = carihareket.SthTutar + 0.1m;
                            decimal chaMeblag = default;
                            // Only the first matched stock line of a group carries ChaMeblag,
                            // taken from the group's first row; later matches keep 0, so summing
                            // ChaMeblag over the report counts each movement amount once. If the
                            // first stock line finds no voucher line, counter is still 0 and the
                            // next stock line gets the amount.
                            if (counter==0)
                            {
                                chaMeblag = Tools.getdeci(item.Select(x => x.ChaMeblag).First());
                            }
                            // Find returns the first unused voucher line in list order that meets
                            // every key and the amount range; null leaves this stock line out of
                            // the report.
                            MUHFIS muhfis = muhfisler.Find(x => !x.Islendi && x.MuhFisEvrakTip == item.Key.ChaEvrakTip && x.MuhFisEvrakSeri == item.Key.ChaEvrakNoSeri && x.MuhFisEvrakSira == item.Key.ChaEvrakNoSira && x.MuhFisSiraNo == item.Key.FisSiraNo && x.MuhFisTarih == item.Key.FisTarih && x.FisMeblag >= stokMinTutar && x.FisMeblag <= stokMaxTutar);
                            if (muhfis!=null)
                            {
                                Report report = new Report()
                                {
                                    ChaEvrakNoSeri = item.Key.ChaEvrakNoSeri,
                                    ChaEvrakNoSira = item.Key.ChaEvrakNoSira,
                                    ChaEvrakTip = item.Key.ChaEvrakTip,
                                    FisMeblag = muhfis.FisMeblag,
                                    FisSiraNo = muhfis.MuhFisSiraNo,
                                    FisTarih = muhfis.MuhFisTarih,
                                    FisYevmiyeNo = muhfis.FisYevmiyeNo,
                                    ChaMeblag = chaMeblag,
                                    StokKodu = carihareket.StokKodu,
                                    SthTutar = carihareket.SthTutar,
                                    SrmMerkezi = carihareket.SrmMerkezi,
                                    SrmMerkeziAdi = carihareket.SrmMerkeziAdi,
                                    HesapKodu = muhfis.HesapKodu,
                                    HesapIsmi = muhfis.HesapIsmi,
                                    StokAnaGrupKodu = carihareket.StokAnaGrupKodu,
                                    StokIsmi = carihareket.StokIsmi,
                                    StokMuhGrupKodu = carihareket.StokMuhGrupKodu,
                                    StokSezonKodu = carihareket.StokSezonKodu
                                };
                                reports.Add(report);
                                // Marking the voucher line as used keeps a later stock line with a
                                // similar amount from pairing with it.
                                muhfis.Islendi = true;
                                counter++;
                            }
                        }
                    }
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(reports);
                }
            }
            catch (Exception ex)
            {

                // Any failure, including a connection or procedure error, returns Basarili false
                // with the full exception text in Sonuc.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
    }
}
