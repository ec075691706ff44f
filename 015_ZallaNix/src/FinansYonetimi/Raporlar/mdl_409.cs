/*
 * Builds a list of payment requests for a date range and returns it as JSON inside a
 * DefaultReturn. The list comes either from a stored procedure run here or from a remote API.
 * Listele picks the path from a session flag. ListeleLokal reads flat rows, where one request can
 * span several rows, and merges each request's rows into one OdemeTalepList entry with a dated
 * list of comments. The nested types describe both the flat rows and the merged output, and their
 * attributes carry captions and formats for display.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http.Headers;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace ZallaNix.FinansYonetimi.Raporlar
{
    public class mdl_409 : BaseModel
    {
        public mdl_409(Oturum o, SessionUser session) : base(o, session)
        {
        }
        #region OdemeTalepListesi

        /// <summary>
        /// When the session's localdencalis flag reads true, the query runs against the database
        /// here. Otherwise the route apireel/api_409/Listele is appended to session.apipath and
        /// called with both dates converted to strings by Tools.getstring, plus this type's full
        /// name. The remote DefaultReturn is handed back as received.
        /// </summary>
        public DefaultReturn Listele(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal(StartDate, EndDate);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_409/Listele", new List<string>() { Tools.getstring(StartDate), Tools.getstring(EndDate) }, session, this.GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// On any exception, Basarili is false and Sonuc holds the exception text instead of JSON.
        /// Callers must check Basarili before parsing Sonuc.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime StartDate, DateTime EndDate)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // The connection first opens on the database in the connection string. It then
                    // switches to the ERP database named in the session, where the procedure is
                    // expected to live.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets the command run with no time limit, so a wide
                    // date range will not time out.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_409_OdemeTalepListesiV2 @ns,@ctrl,@userid,@StartDate,@EndDate";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", string.Empty);
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@StartDate", StartDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // The DataTable is turned into JSON and read back as OdemeTalepListView.
                    // Column names from the procedure must therefore match the property names, or
                    // those properties stay at their defaults.
                    var rows = JsonConvert.DeserializeObject<List<OdemeTalepListView>>(Tools.tojson(dt));

                    var requests = new List<OdemeTalepList>();

                    // Sorting before grouping fixes the output order, because GroupBy keeps groups
                    // in the order their first row appears. For rows with ids 5, 7, 7, the result
                    // holds request 7 and then request 5.
                    foreach (var item in rows.OrderByDescending(x => x.OSRPaymentRequestId).GroupBy(x => x.OSRPaymentRequestId))
                    {
                        // Header fields are copied from the first row for this id in the
                        // procedure's own row order. This assumes those columns hold the same
                        // values on every row of a request.
                        var request = rows.FirstOrDefault(x => x.OSRPaymentRequestId == item.Key);
                        if (request != null)
                        {
                            // GumrukBelgeToplamTutar is kept only when it is positive. A value of
                            // 150.00 stays 150.00, while 0, a negative amount or null becomes
                            // null.
                            var otl = new OdemeTalepList
                            {
                                OSRPaymentRequestId = item.Key,
                                CreatedDate = request.CreatedDate,
                                CreatedByUserName = request.CreatedByUserName,
                                EvrakSeri = request.EvrakSeri,
                                EvrakSira = request.EvrakSira,
                                CariKod = request.CariKod,
                                CariUnvan = request.CariUnvan,
                                ProjeKodu = request.ProjeKodu,
                                ProjeAdi = request.ProjeAdi,
                                OdemeTipi = request.OdemeTipi,
                                OdemeCinsi = request.OdemeCinsi,
                                Tutar = request.Tutar,
                                Doviz = request.Doviz,
                                Statu = request.Statu,
                                OnayBekleyenKullanıcı = request.OnayBekleyenKullanıcı,
                                CompletedBy = request.CompletedBy,
                                CompletedDate = request.CompletedDate,
                                CancelledBy = request.CancelledBy,
                                CancelledDate = request.CancelledDate,
                                Reason = request.Reason,
                                GumrukBelgeID = request.GumrukBelgeID,
                                FileURL = request.FileURL,
                                GumrukBelgeToplamTutar = request.GumrukBelgeToplamTutar > 0 ? request.GumrukBelgeToplamTutar : null,
                                FinansAciklama = request.FinansAciklama,
                                Comments = new List<OdemeTalepAciklama>(),
                                OdemeTalebiAciklama = request.OdemeTalebiAciklama,
                                OdemeTalebiCreatedBy = request.OdemeTalebiCreatedBy,
                                OdemeTalebiCreatedDate = request.OdemeTalebiCreatedDate
                            };

                            // The request's own description, when not empty, becomes the first
                            // comment. Its nullable creation date is converted by Tools.getdate.
                            if (!String.IsNullOrEmpty(request.OdemeTalebiAciklama))
                            {
                                OdemeTalepAciklama comment = new OdemeTalepAciklama();
                                comment.Aciklama = request.OdemeTalebiAciklama;
                                comment.Tarih = Tools.getdate(request.OdemeTalebiCreatedDate);
                                comment.KullaniciAdi = request.OdemeTalebiCreatedBy;
                                otl.Comments.Add(comment);
                            }

                            // Detail rows are appended oldest first by their creation date, after
                            // the request's own description. Rows with an empty Aciklama add
                            // nothing. A request with no text at all gets an empty Comments list.
                            var comments = rows.Where(x => x.OSRPaymentRequestId == item.Key && !String.IsNullOrEmpty(x.Aciklama)).OrderBy(x=>x.OSRPaymentRequestDetailCreatedDate);
                            foreach (var c in comments)
                            {
                                OdemeTalepAciklama comment = new OdemeTalepAciklama();
                                comment.Aciklama = c.Aciklama;
                                comment.Tarih = c.OSRPaymentRequestDetailCreatedDate;
                                comment.KullaniciAdi = c.OSRPaymentRequestDetailCreatedBy;
                                otl.Comments.Add(comment);
                            }

                            requests.Add(otl);
                        }
                    }


                    // If the procedure returns no rows, requests stays empty, so Sonuc holds the
                    // JSON of an empty list and Basarili is still true.
                    dr.Sonuc = Tools.tojson(requests);
                    dr.Basarili = true;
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
        /// Holds one merged payment request as returned to the caller. The constructor sets
        /// Comments, so a new instance never has a null Comments list.
        /// </summary>
        public class OdemeTalepList
        {
            public OdemeTalepList()
            {
                Comments = new List<OdemeTalepAciklama>();
            }

            /// <summary>
            /// The display order of -1 also appears on FileURL and the three OdemeTalebi fields. It
            /// sets these apart from the captioned columns in display.
            /// </summary>
            [DisplayName("OSRPaymentRequestId")]
            [Display(Order = -1)]
            public int OSRPaymentRequestId { get; set; }

            [DisplayName("Oluşturulma Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }

            [DisplayName("Oluşturan Kullanıcı")]
            public string CreatedByUserName { get; set; }

            [DisplayName("Evrak Seri")]
            public string EvrakSeri { get; set; }

            [DisplayName("Evrak Sıra")]
            public int EvrakSira { get; set; }

            [DisplayName("Cari Kod")]
            public string CariKod { get; set; }

            [DisplayName("Cari Unvan")]
            public string CariUnvan { get; set; }

            [DisplayName("Proje Kodu")]
            public string ProjeKodu { get; set; }

            [DisplayName("Proje Adı")]
            public string ProjeAdi { get; set; }

            [DisplayName("Ödeme Tipi")]
            public string OdemeTipi { get; set; }

            [DisplayName("Ödeme Cinsi")]
            public string OdemeCinsi { get; set; }

            [DisplayName("Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Tutar { get; set; }

            [DisplayName("Döviz")]
            public string Doviz { get; set; }

            [DisplayName("Statu")]
            public string Statu { get; set; }

            [DisplayName("Onay Beklyen Kullanıcı")]
            public string OnayBekleyenKullanıcı { get; set; }

            [DisplayName("Onaylayan Kullanıcı")]
            public string CompletedBy { get; set; }

            [DisplayName("Onaylanma Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime? CompletedDate { get; set; }

            [DisplayName("İptal Eden Kullanıcı")]
            public string CancelledBy { get; set; }

            [DisplayName("İptal Edilme Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime? CancelledDate { get; set; }

            [DisplayName("Açıklama")]
            public string Reason { get; set; }

            /// <summary>
            /// The id is stored as a string, while its total is carried separately in
            /// GumrukBelgeToplamTutar.
            /// </summary>
            [DisplayName("Gümrük Belge ID")]
            public string GumrukBelgeID { get; set; }

            /// <summary>
            /// Filled by ListeleLokal from the request's description and from each detail row that
            /// carries text.
            /// </summary>
            public List<OdemeTalepAciklama> Comments { get; set; }

            [DisplayName("FileURL")]
            [Display(Order = -1)]
            public string FileURL { get; set; }

            /// <summary>
            /// This is null when the procedure gave no positive total; see the rule in
            /// ListeleLokal.
            /// </summary>
            [DisplayName("ID Toplam Tutar")]
            [Editable(false)]
            public decimal? GumrukBelgeToplamTutar { get; set; }

            [DisplayName("Finans Açıklama")]
            [Editable(false)]
            public string FinansAciklama { get; set; }

            /// <summary>
            /// These three fields are copied unchanged, and ListeleLokal also uses them to build
            /// the first entry in Comments.
            /// </summary>
            [DisplayName("OdemeTalebiAciklama")]
            [Display(Order = -1)]
            public string OdemeTalebiAciklama { get; set; }
            [DisplayName("OdemeTalebiCreatedBy")]
            [Display(Order = -1)]
            public string OdemeTalebiCreatedBy { get; set; }
            [DisplayName("OdemeTalebiCreatedDate")]
            [Display(Order = -1)]
            public DateTime? OdemeTalebiCreatedDate { get; set; }
        }

        /// <summary>
        /// One comment line, taken either from the request's own description or from a detail row.
        /// </summary>
        public class OdemeTalepAciklama
        {
            [DisplayName("Tarih")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            [Editable(false)]
            public DateTime Tarih { get; set; }

            [DisplayName("Kullanıcı Adı")]
            [Editable(false)]
            public string KullaniciAdi { get; set; }

            [DisplayName("Açıklama")]
            [Editable(false)]
            public string Aciklama { get; set; }
        }

        /// <summary>
        /// Describes one flat row from the procedure: the request's header columns repeated, plus
        /// one detail record. It is used only for deserialization and is never returned.
        /// </summary>
        public class OdemeTalepListView : OdemeTalepList
        {
            /// <summary>
            /// This date orders the comments within a request.
            /// </summary>
            public DateTime OSRPaymentRequestDetailCreatedDate { get; set; }
            public string OSRPaymentRequestDetailCreatedBy { get; set; }
            /// <summary>
            /// When empty, this row contributes no comment.
            /// </summary>
            public string Aciklama { get; set; }
        }
        #endregion
    }
}
