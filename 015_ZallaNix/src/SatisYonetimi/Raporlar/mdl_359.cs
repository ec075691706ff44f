/*
 * Defines row shapes for a project report and fetches its data. Listele calls the remote API
 * unless the session's localdencalis flag is true. In that case ListeleLokal runs
 * reelsp_359_Listele with no parameters against the ERP database and returns every result set as
 * JSON. Data describes per-document detail rows, and Ozet describes per-project summaries whose
 * subtotal and remaining amounts are computed from stored totals rather than read in. The
 * attributes on these classes supply column captions and number or date formats.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.ComponentModel;

namespace ZallaNix.SatisYonetimi.Raporlar
{
    public class mdl_359 : BaseModel
    {
        /// <summary>
        /// The class has no members, so the request carries no filters, and the local path ignores
        /// it entirely.
        /// </summary>
        public class ProjeTakipRequest
        {
        }

        public class Proje
        {
            public string ProjeKodu { get; set; }
            public string ProjeIsmi { get; set; }
            public DateTime ProjeBaslangicTarihi { get; set; }
            public DateTime ProjeBitisTarihi { get; set; }
            public decimal ProjeSozlesmeTutari { get; set; }
            public string CariKod { get; set; }
            public string CariUnvan { get; set; }
        }

        /// <summary>
        /// Fatura is set to 1, so Irsaliye is 2. These numeric values must match the codes used
        /// wherever EvrakTip is read from data.
        /// </summary>
        public enum EvrakTip
        {
            Fatura = 1,
            Irsaliye
        }

        public class Data
        {
            /// <summary>
            /// DisplayName sets the column caption, and dd.MM.yyyy renders day, month and
            /// four-digit year separated by dots.
            /// </summary>
            [DisplayName("Evrak Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime EvrakTarihi { set; get; }

            [DisplayName("Evrak No")]
            public string EvrakNo { set; get; }

            [DisplayName("Belge No")]
            public string BelgeNo { set; get; }

            [DisplayName("Belge Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime BelgeTarihi { set; get; }

            [DisplayName("Cari Kod")]
            public string CariKod { set; get; }

            [DisplayName("Cari Unvan")]
            public string CariUnvan { set; get; }

            [DisplayName("Proje Kodu")]
            public string ProjeKodu { set; get; }

            [DisplayName("Proje Adı")]
            public string ProjeIsmi { set; get; }

            [DisplayName("Evrak Cinsi")]
            public string EvrakCinsi { set; get; }

            [DisplayName("Stok Kodu")]
            public string StokKodu { set; get; }

            [DisplayName("Stok İsmi")]
            public string StokIsmi { set; get; }

            /// <summary>
            /// N2 formats with group separators and exactly two decimals, so 1234.5 shows as
            /// 1,234.50 under a culture using comma grouping.
            /// </summary>
            [DisplayName("Miktar"), DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar { set; get; }

            [DisplayName("Matrah"), DisplayFormat(DataFormatString = "N2")]
            public decimal Matrah { set; get; }

            [DisplayName("Toplam Tutar"), DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamTutar { set; get; }

            /// <summary>
            /// These four members carry no DisplayName, only Display Order -1, which sets them
            /// apart from the captioned columns above.
            /// </summary>
            [Display(Order = -1)]
            public DateTime ProjeBaslangicTarihi { set; get; }

            [Display(Order = -1)]
            public DateTime ProjeBitisTarihi { set; get; }

            [Display(Order = -1)]
            public decimal ProjeSozlesmeTutari { set; get; }

            /// <summary>
            /// The property holds the enum member, not a raw number, so a source value of 2
            /// corresponds to Irsaliye.
            /// </summary>
            [Display(Order = -1)]
            public EvrakTip EvrakTip { set; get; }
        }

        public class Ozet
        {
            [DisplayName("Cari Kod")]
            public string CariKod { set; get; }

            [DisplayName("Cari Unvan")]
            public string CariUnvan { set; get; }

            [DisplayName("Sözleşme Kodu")]
            public string ProjeKodu { set; get; }

            [DisplayName("Sözleşme İsmi")]
            public string ProjeIsmi { set; get; }

            [DisplayName("Başlangıç Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime ProjeBaslangicTarihi { set; get; }

            [DisplayName("Bitiş Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime ProjeBitisTarihi { set; get; }

            [DisplayName("Faturalı Satışlar Toplam"), DisplayFormat(DataFormatString = "N2")]
            public decimal FaturaTutari { set; get; }

            [DisplayName("İrsaliyeli Satışlar Toplam"), DisplayFormat(DataFormatString = "N2")]
            public decimal IrsaliyeTutari { set; get; }

            /// <summary>
            /// This value is computed, not stored: with FaturaTutari 600 and IrsaliyeTutari 150,
            /// AraToplam is 750.
            /// </summary>
            [DisplayName("Ara Toplam"), DisplayFormat(DataFormatString = "N2")]
            public decimal AraToplam { get { return FaturaTutari + IrsaliyeTutari; } }

            [DisplayName("Sözleşme Tutarı"), DisplayFormat(DataFormatString = "N2")]
            public decimal ProjeSozlesmeTutari { set; get; }

            /// <summary>
            /// This is the contract amount minus AraToplam: a contract of 1000 against the 750
            /// above leaves 250, and the value goes negative once sales exceed the contract.
            /// </summary>
            [DisplayName("Sözleşme Kalan"), DisplayFormat(DataFormatString = "N2")]
            public decimal ProjeSozlesmeKalan { get { return ProjeSozlesmeTutari - AraToplam; } }

            [DisplayName("Satışlar Genel Toplam"), DisplayFormat(DataFormatString = "N2")]
            public decimal SatisGenelToplam { set; get; }

            [DisplayName("Sözleşmeler Genel Toplam"), DisplayFormat(DataFormatString = "N2")]
            public decimal ProjeSozlesmeToplamTutar { set; get; }
            
            /// <summary>
            /// This is the overall counterpart of ProjeSozlesmeKalan, taken from the two stored
            /// grand totals rather than by summing rows; for example, 5000 of contracts and 4200 of
            /// sales leave 800.
            /// </summary>
            [DisplayName("Sözleşmeler Kalan Bakiye"), DisplayFormat(DataFormatString = "N2")]
            public decimal KalanBakiye { get { return ProjeSozlesmeToplamTutar - SatisGenelToplam; } }

        }

        public mdl_359(Oturum o, SessionUser session) : base(o, session) { }

        public DefaultReturn Listele(ProjeTakipRequest parameter)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = ListeleLokal(parameter);
            }
            else
            {
                // The parameter is serialized for the API even though it has no fields, and the
                // type's full name is passed as the last argument.
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_364/Listele", new System.Collections.Generic.List<string>() { Tools.tojson(parameter) }, session, GetType().ToString());
            }
            return sonuc;
        }

        public DefaultReturn ListeleLokal(ProjeTakipRequest parameter)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    // A timeout of 0 lets the query run for as long as the server needs.
                    cmd.CommandTimeout = 0;
                    // The procedure takes no arguments, so neither the request nor the session
                    // user narrows the result.
                    cmd.CommandText = @"exec reelsp_359_Listele";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    // Fill creates one table for each result set the procedure returns.
                    da.Fill(ds);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                // Failure shows only through Basarili; in that case Sonuc holds exception text,
                // not JSON.
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
    }
}
