using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Security.Principal;
using System.Dynamic;
using System.Net.Http;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;
using System.Data.OleDb;
using System.Text;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data;
using DalleDex.MuhasebeYonetimi.Operasyonlar;
using System.ComponentModel.DataAnnotations;
using Reel.Core.Utilities.Results;
using System.Security.Cryptography;
using Reel.DataAccess;
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.MuhasebeYonetimi.Operasyonlar
{
    /// <summary>
    /// Holds the operations plus, as nested types, the request, response and row shapes they
    /// serialize. The DisplayName, DisplayFormat, Editable and Display(Order = -1) attributes on
    /// those nested types describe captions, number formats and editability for any grid that reads
    /// them; nothing in this class reads them itself.
    /// </summary>
    public class mdl_341 : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_341(Oturum o, SessionUser session) : base(o, session)
        {
        }
        #region Sorumluluk Merkezli Gider
        /// <summary>
        /// Picks where the save runs. With o.session.localdencalis true it calls
        /// SorumlulukMerkezliGiderKaydetLocal in this process. Otherwise it serializes the whole
        /// request with Tools.tojson, sends that single string to the
        /// apireel/api_341/SorumlulukMerkezliGiderKaydet endpoint, and returns whatever
        /// GetApiSonuc2 returns. Either way the caller gets a DefaultReturn back.
        /// </summary>
        public DefaultReturn SorumlulukMerkezliGiderKaydet(SorumlulukMerkezliGiderUpsertRequest request)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SorumlulukMerkezliGiderKaydetLocal(request);

            }

            else
            {
                // The argument list holds one element, the request as JSON. The type name of this
                // class goes along as the last argument of GetApiSonuc2.
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/SorumlulukMerkezliGiderKaydet", new List<string> { Tools.tojson(request) }, session, this.GetType().ToString()); ;
            }
            return d;
        }

        /// <summary>
        /// Saves the responsibility-centre trial balance of one month. Without DeleteIfExist it
        /// counts the active rows of the period and refuses the save if there are any. With
        /// DeleteIfExist it first marks those rows inactive. Then it inserts every posted row
        /// inside one transaction. A refusal is reported as Basarili false with a serialized
        /// SorumlulukMerkezliGiderUpsertResponse in Sonuc, so the caller can tell a full period
        /// apart from an error and resend with DeleteIfExist set.
        /// </summary>
        public DefaultReturn SorumlulukMerkezliGiderKaydetLocal(SorumlulukMerkezliGiderUpsertRequest request)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {

                // Only used on the refusal path, where its DataExist flag is serialized into
                // Sonuc.
                SorumlulukMerkezliGiderUpsertResponse r = new SorumlulukMerkezliGiderUpsertResponse();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // One SqlCommand serves every statement in this method, so each step clears
                    // Parameters before adding its own; leftover parameters from the previous
                    // statement would otherwise be sent again.
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    // A CommandTimeout of 0 lets every statement on this command run without a
                    // time limit.
                    cmd.CommandTimeout = 0;
                    // One entity instance is created here and refilled for each posted row in the
                    // loop below rather than constructed per row.
                    REEL_MIZAN_SMDETAYLI entity = new REEL_MIZAN_SMDETAYLI(cmd, true);
                    if (!request.DeleteIfExist)
                    {
                        // Only rows with IsActive=1 count, so rows deactivated by an earlier
                        // overwrite never block a new save. The nolock hint reads without shared
                        // locks, so the count can include rows another session has not committed
                        // yet.
                        cmd.CommandText = "select COUNT(*) from REEL_MIZAN_SMDETAYLI with(nolock) where SelectedYear=@SelectedYear and SelectedMonth=@SelectedMonth and IsActive=1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SelectedYear", Tools.Tamsayi(request.SelectedYear));
                        cmd.Parameters.AddWithValue("@SelectedMonth", Tools.Tamsayi(request.SelectedMonth));
                        // Any count above zero stops the save before anything is written. For
                        // example, 250 active rows for month 3 with DeleteIfExist false return
                        // Basarili false at once, and the table is left as it was.
                        int exist = Tools.Tamsayi(cmd.ExecuteScalar());
                        if (exist > 0)
                        {
                            r.DataExist = true;
                            d.Basarili = false;
                            d.Sonuc = Tools.tojson(r);
                            return d;
                        }
                    }
                    else
                    {
                        // A soft delete: the old rows stay in the table with IsActive=0, stamped
                        // with the current user and time, and no longer match the IsActive=1
                        // reads. This UPDATE runs before BeginTransaction, so a later rollback of
                        // the inserts does not reactivate these rows.
                        cmd.CommandText = "UPDATE REEL_MIZAN_SMDETAYLI set IsActive=0,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where SelectedYear=@SelectedYear and SelectedMonth=@SelectedMonth and IsActive=1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@LastModifiedBy", o.session.userid);
                        // DateTime.Now is local server time, and the same value is written to
                        // every row this statement deactivates.
                        cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                        cmd.Parameters.AddWithValue("@SelectedYear", Tools.Tamsayi(request.SelectedYear));
                        cmd.Parameters.AddWithValue("@SelectedMonth", Tools.Tamsayi(request.SelectedMonth));
                        cmd.ExecuteNonQuery();
                    }

                    // From here on every insert shares one transaction, so either all posted rows
                    // land or none do. If an exception is thrown inside the loop, Commit is
                    // skipped, and disposing the connection at the end of the using block rolls
                    // the open transaction back.
                    SqlTransaction exceltransaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = exceltransaction;

                    // A null Data list makes foreach throw a NullReferenceException, which ends in
                    // the catch below. An empty list inserts nothing and still commits.
                    foreach (SorumlulukMerkeziMizan item in request.Data)
                    {
                        //CreateUpdate
                        entity.CreatedBy = o.session.userid;
                        // Each field this loop assigns is set again on every pass, so no value
                        // from the previous row carries over into them. DateTime.Now is read per
                        // row, so the rows of one save can differ slightly in CreatedDate.
                        entity.CreatedDate = DateTime.Now;
                        entity.IsActive = true;
                        // The period comes from the request, not from the row. Every inserted row
                        // therefore carries the month the caller chose, even when its Tarih falls
                        // in another month.
                        entity.SelectedYear = Tools.Tamsayi(request.SelectedYear);
                        entity.SelectedMonth = Tools.Tamsayi(request.SelectedMonth);

                        // .Date drops the time of day, so the stored posting date is always at
                        // midnight.
                        entity.Tarih = Tools.getdate(item.Tarih).Date;
                        entity.Sira = Tools.Tamsayi(item.Sira);
                        entity.YevmiyeNo = Tools.Tamsayi(item.YevmiyeNo);
                        entity.FisTipi = Tools.getstring(item.FisTipi);
                        entity.SorumlulukMerkeziKodu = Tools.getstring(item.SorumlulukMerkeziKodu);
                        entity.SorumlulukMerkeziAdi = Tools.getstring(item.SorumlulukMerkeziAdi);
                        entity.Aciklama = Tools.getstring(item.Aciklama);
                        entity.HesapKodu = Tools.getstring(item.HesapKodu);
                        entity.HesapAdi = Tools.getstring(item.HesapAdi);
                        entity.Borc = Tools.getdeci(item.Borc);
                        entity.Alacak = Tools.getdeci(item.Alacak);
                        entity.BorcBakiye = Tools.getdeci(item.BorcBakiye);
                        entity.AlacakBakiye = Tools.getdeci(item.AlacakBakiye);

                        // When Insert reports Basarili false, every row inserted so far in this
                        // save is rolled back, and that same DefaultReturn, with its own Sonuc,
                        // goes back to the caller.
                        d = entity.Insert(cmd);
                        if (!d.Basarili)
                        {
                            exceltransaction.Rollback();
                            return d;
                        }
                    }
                    // Reached only when every insert succeeded. d still holds the last Insert
                    // result with Basarili forced to true; with an empty Data list, d is the fresh
                    // DefaultReturn created at the top.
                    exceltransaction.Commit();
                    d.Basarili = true;

                }
            }
            catch (Exception ex)
            {

                // Every exception ends here, whether from the connection, a SQL statement or a
                // null Data list. The full exception text, including the stack, is returned in
                // Sonuc.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// The body posted for the responsibility-centre save: the period keys, the overwrite flag
        /// and the rows. DeleteIfExist false asks the save to refuse when the period already has
        /// active rows; true asks it to deactivate them first.
        /// </summary>
        public class SorumlulukMerkezliGiderUpsertRequest
        {
            public int SelectedYear { get; set; }
            public int SelectedMonth { get; set; }
            public bool DeleteIfExist { get; set; }
            public List<SorumlulukMerkeziMizan> Data { get; set; }
        }
        /// <summary>
        /// Serialized into Sonuc only when a save is refused; DataExist true tells the caller the
        /// period already holds active rows.
        /// </summary>
        public class SorumlulukMerkezliGiderUpsertResponse
        {
            public bool DataExist { get; set; }
        }
        /// <summary>
        /// One posting line of the responsibility-centre trial balance as imported and displayed.
        /// GetAllDataLocal reuses this shape to read rows back, where only the columns whose names
        /// match these properties are filled.
        /// </summary>
        public class SorumlulukMerkeziMizan
        {
            [DisplayName("Tarih")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime Tarih { get; set; }

            [DisplayName("Sıra")]
            public int Sira { get; set; }

            [DisplayName("Yevmiye No")]
            public int YevmiyeNo { get; set; }

            [DisplayName("Fiş Tipi")]
            public string FisTipi { get; set; }

            [DisplayName("Sor. Merkezi Kodu")]
            public string SorumlulukMerkeziKodu { get; set; }

            [DisplayName("Sor. Merkezi Adı")]
            public string SorumlulukMerkeziAdi { get; set; }

            [DisplayName("Açıklama")]
            public string Aciklama { get; set; }

            [DisplayName("Hesap Kodu")]
            public string HesapKodu { get; set; }

            [DisplayName("Hesap Adı")]
            public string HesapAdi { get; set; }

            [DisplayName("Borç")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Borc { get; set; }

            [DisplayName("Alacak")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Alacak { get; set; }

            [DisplayName("Borç Bakiye")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal BorcBakiye { get; set; }

            [DisplayName("Alacak Bakiye")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal AlacakBakiye { get; set; }

            /// <summary>
            /// Not written by SorumlulukMerkezliGiderKaydetLocal; it only feeds BorcBakiyeDoviz.
            /// </summary>
            [DisplayName("Kur")]
            [DisplayFormat(DataFormatString = "N4")]
            [Display(Order = -1)]
            public decimal Kur { get; set; }

            [DisplayName("Borç Bakiye")]
            [DisplayFormat(DataFormatString = "N2")]
            [Display(Order = -1)]

            public decimal BorcBakiyeDoviz
            {
                get
                {
                    // Divides the debit balance by Kur: a BorcBakiye of 1,000 with a Kur of 25
                    // gives 40. A Kur of 0 returns BorcBakiye unchanged instead of dividing by
                    // zero.
                    if (Kur == 0)
                        return BorcBakiye;
                    else
                        return BorcBakiye / Kur;
                }
            }
        }
        #endregion

        #region Mizan
        /// <summary>
        /// Dispatcher for the plain trial-balance save. It follows the same local-or-remote choice
        /// as SorumlulukMerkezliGiderKaydet, with the request sent as one JSON string to
        /// apireel/api_341/MizanKaydet.
        /// </summary>
        public DefaultReturn MizanKaydet(MizanUpsertRequest request)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = MizanKaydetLocal(request);
            }

            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/MizanKaydet", new List<string> { Tools.tojson(request) }, session, this.GetType().ToString()); ;
            }
            return d;
        }

        /// <summary>
        /// Saves the plain account trial balance of one month into REEL_MIZAN, in the same steps as
        /// SorumlulukMerkezliGiderKaydetLocal. It refuses if active rows exist and DeleteIfExist is
        /// false, or soft-deletes them if it is true. Then it inserts every posted row in one
        /// transaction that is rolled back on the first failed insert.
        /// </summary>
        public DefaultReturn MizanKaydetLocal(MizanUpsertRequest request)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                MizanUpsertResponse r = new MizanUpsertResponse();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    REEL_MIZAN entity = new REEL_MIZAN(cmd, true);
                    if (!request.DeleteIfExist)
                    {
                        // Counts active rows for the period; rows soft-deleted by an earlier
                        // overwrite are not counted.
                        cmd.CommandText = "select COUNT(*) from REEL_MIZAN with(nolock) where SelectedYear=@SelectedYear and SelectedMonth=@SelectedMonth and IsActive=1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SelectedYear", Tools.Tamsayi(request.SelectedYear));
                        cmd.Parameters.AddWithValue("@SelectedMonth", Tools.Tamsayi(request.SelectedMonth));
                        // A count above zero with DeleteIfExist false returns a serialized
                        // MizanUpsertResponse with DataExist true and writes nothing.
                        int exist = Tools.Tamsayi(cmd.ExecuteScalar());
                        if (exist > 0)
                        {
                            r.DataExist = true;
                            d.Basarili = false;
                            d.Sonuc = Tools.tojson(r);
                            return d;
                        }
                    }
                    else
                    {
                        // Deactivates the period's current rows before the transaction starts, so
                        // these changes stay even if an insert below fails and the inserts roll
                        // back.
                        cmd.CommandText = "UPDATE REEL_MIZAN set IsActive=0,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where SelectedYear=@SelectedYear and SelectedMonth=@SelectedMonth and IsActive=1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@LastModifiedBy", o.session.userid);
                        cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                        cmd.Parameters.AddWithValue("@SelectedYear", Tools.Tamsayi(request.SelectedYear));
                        cmd.Parameters.AddWithValue("@SelectedMonth", Tools.Tamsayi(request.SelectedMonth));
                        cmd.ExecuteNonQuery();
                    }

                    // The transaction covers only the inserts below. An exception between here and
                    // Commit leaves the transaction open until the connection is disposed, which
                    // rolls it back.
                    SqlTransaction exceltransaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = exceltransaction;

                    // Only the account code, account name and the four amounts come from each row;
                    // the period and the audit fields come from the request and the session.
                    foreach (Mizan item in request.Data)
                    {
                        //CreateUpdate
                        entity.CreatedBy = o.session.userid;
                        // CreatedDate is read per row, so rows of one save may carry slightly
                        // different times.
                        entity.CreatedDate = DateTime.Now;
                        entity.IsActive = true;
                        entity.SelectedYear = Tools.Tamsayi(request.SelectedYear);
                        entity.SelectedMonth = Tools.Tamsayi(request.SelectedMonth);
                        entity.HesapKodu = Tools.getstring(item.HesapKodu);
                        entity.HesapAdi = Tools.getstring(item.HesapAdi);
                        entity.Borc = Tools.getdeci(item.Borc);
                        entity.Alacak = Tools.getdeci(item.Alacak);
                        entity.BorcBakiye = Tools.getdeci(item.BorcBakiye);
                        entity.AlacakBakiye = Tools.getdeci(item.AlacakBakiye);

                        // The first Insert with Basarili false rolls back every row of this save
                        // and returns that result unchanged.
                        d = entity.Insert(cmd);
                        if (!d.Basarili)
                        {
                            exceltransaction.Rollback();
                            return d;
                        }
                    }
                    // On success, d is the last Insert result with Basarili forced to true, or the
                    // fresh DefaultReturn when Data was empty.
                    exceltransaction.Commit();
                    d.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// Request for the plain trial-balance save: period keys, overwrite flag and the account
        /// rows.
        /// </summary>
        public class MizanUpsertRequest
        {
            public int SelectedYear { get; set; }
            public int SelectedMonth { get; set; }
            public bool DeleteIfExist { get; set; }
            public List<Mizan> Data { get; set; }
        }

        /// <summary>
        /// Serialized into Sonuc only on refusal, to signal that the period already has active
        /// rows.
        /// </summary>
        public class MizanUpsertResponse
        {
            public bool DataExist { get; set; }
        }

        /// <summary>
        /// One account line of the trial balance. GetAllDataLocal also uses it to read REEL_MIZAN
        /// rows back, keeping only these six columns.
        /// </summary>
        public class Mizan
        {
            [DisplayName("Hesap Kodu")]
            public string HesapKodu { get; set; }

            [DisplayName("Hesap Adı")]
            public string HesapAdi { get; set; }

            [DisplayName("Borç")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Borc { get; set; }

            [DisplayName("Alacak")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Alacak { get; set; }

            [DisplayName("Borç Bakiye")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal BorcBakiye { get; set; }

            [DisplayName("Alacak Bakiye")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal AlacakBakiye { get; set; }
        }
        #endregion

        #region Dagitim-ResponsibilityCenter-Relation
        /// <summary>
        /// Takes no arguments, so the remote call sends an empty argument list to
        /// apireel/api_341/GetAllDistributions.
        /// </summary>
        public DefaultReturn GetAllDistributions()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = GetAllDistributionsLocal();
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/GetAllDistributions", new List<string> { }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Runs reelsp_GetAllDistributionKeys and returns its rows as JSON in Sonuc. The rows go
        /// from DataTable to JSON, into DistributionKey objects and back to JSON, so only Id, Code
        /// and Name reach the caller whatever else the procedure returns.
        /// </summary>
        public DefaultReturn GetAllDistributionsLocal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    // The procedure takes no parameters; Parameters is cleared only so that no
                    // stale value is sent with it.
                    cmd.CommandText = @"exec reelsp_GetAllDistributionKeys";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Newtonsoft ignores JSON members that have no matching property by default,
                    // which is what trims the result down to the three DistributionKey fields.
                    List<DistributionKey> rows = JsonConvert.DeserializeObject<List<DistributionKey>>(Tools.tojson(dt));
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(rows);
                }
            }
            catch (Exception ex)
            {

                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// One distribution key as listed by reelsp_GetAllDistributionKeys. Its Id is the value
        /// that DistributionResponsibility.DistributionKeyId joins on in DagitimListeleLocal.
        /// </summary>
        public class DistributionKey
        {
            public int Id { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Lists responsibility centres with their special group. The local path runs
        /// GetAllResponsibilityCentersLocal; the remote path goes through GetApiSonuc2 with an
        /// empty argument list.
        /// </summary>
        public DefaultReturn GetAllResponsibilityCenters()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = GetAllResponsibilityCentersLocal();
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/GetAllDistributions", new List<string> { }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Runs reelsp_GetAllResponsibilityCenters and returns the rows reduced to the four
        /// ResponsibilityCenter fields, serialized into Sonuc. It uses the same
        /// DataTable-to-JSON-to-objects round trip as GetAllDistributionsLocal.
        /// </summary>
        public DefaultReturn GetAllResponsibilityCentersLocal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                GetSelectedData result = new GetSelectedData();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_GetAllResponsibilityCenters";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<ResponsibilityCenter> rows = JsonConvert.DeserializeObject<List<ResponsibilityCenter>>(Tools.tojson(dt));
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(rows);
                }
            }
            catch (Exception ex)
            {

                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// Year and month travel to the remote endpoint as two strings, in that order.
        /// </summary>
        public DefaultReturn GetAllData(int selectedYear, int selectedMonth)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = GetAllDataLocal(selectedYear, selectedMonth);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/GetAllData", new List<string> { selectedYear.ToString(), selectedMonth.ToString() }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Collects what the screen needs for one period over a single connection: the active
        /// REEL_MIZAN rows, the active REEL_MIZAN_SMDETAYLI rows and all responsibility centres. It
        /// returns them together as one serialized GetSelectedData. If any query fails, Basarili is
        /// false and no partial result is returned.
        /// </summary>
        public DefaultReturn GetAllDataLocal(int selectedYear, int selectedMonth)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                GetSelectedData result = new GetSelectedData();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    REEL_MIZAN mizanEntity = new REEL_MIZAN(cmd, true);
                    REEL_MIZAN_SMDETAYLI smEntity = new REEL_MIZAN_SMDETAYLI(cmd, true);

                    // select * followed by deserializing into Mizan keeps only the columns whose
                    // names match Mizan's properties; the period, status and audit columns are
                    // read but dropped.
                    cmd.CommandText = "select * from REEL_MIZAN with(NOLOCK) where SelectedYear=@SelectedYear and SelectedMonth=@SelectedMonth and IsActive=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SelectedYear", selectedYear);
                    cmd.Parameters.AddWithValue("@SelectedMonth", selectedMonth);
                    // Each query gets a new adapter and a new DataTable, so columns and rows from
                    // the previous query never mix into the next result.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<Mizan> mizanRows = JsonConvert.DeserializeObject<List<Mizan>>(Tools.tojson(dt));

                    // The same period filter is applied to the detailed table, and again only
                    // active rows are read.
                    cmd.CommandText = "select * from REEL_MIZAN_SMDETAYLI with(nolock) where SelectedYear=@SelectedYear and SelectedMonth=@SelectedMonth and IsActive=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SelectedYear", selectedYear);
                    cmd.Parameters.AddWithValue("@SelectedMonth", selectedMonth);
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    // Rows become SorumlulukMerkeziMizan objects, so Kur is not filled from this
                    // table unless it has a column of that name, and BorcBakiyeDoviz then returns
                    // BorcBakiye unchanged.
                    List<SorumlulukMerkeziMizan> smRows = JsonConvert.DeserializeObject<List<SorumlulukMerkeziMizan>>(Tools.tojson(dt));

                    // The responsibility centres are not filtered by period; every call lists all
                    // of them.
                    cmd.CommandText = "exec reelsp_GetAllResponsibilityCenters";
                    cmd.Parameters.Clear();
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    List<ResponsibilityCenter> centerRows = JsonConvert.DeserializeObject<List<ResponsibilityCenter>>(Tools.tojson(dt));

                    cmd.CommandText = "exec reelsp_GetAllDistributionKeys";
                    cmd.Parameters.Clear();
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    List<DistributionKey> keyRows = JsonConvert.DeserializeObject<List<DistributionKey>>(Tools.tojson(dt));

                    // The three lists replace the empty ones that the GetSelectedData constructor
                    // created.
                    result.Mizan = mizanRows;
                    result.SorumlulukMerkeziMizan = smRows;
                    result.ResponsibilityCenters = centerRows;
                }
                // Basarili and Sonuc are set after the using block has closed the connection, so
                // serialization does not hold the connection open.
                d.Basarili = true;
                d.Sonuc = Tools.tojson(result);
            }
            catch (Exception ex)
            {

                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// Shape of one row from reelsp_GetAllResponsibilityCenters. MizanDagitim reads the centre
        /// code and the special group code from it.
        /// </summary>
        public class ResponsibilityCenter
        {
            public string ResponsibilityCenterCode { get; set; }
            public string ResponsibilityCenterName { get; set; }
            public string SpecialGroupCode { get; set; }
            public string SpecialGroupName { get; set; }

        }

        /// <summary>
        /// Bundle that GetAllDataLocal returns for one period. The several Local methods that
        /// create an instance and never fill it do not change what they return.
        /// </summary>
        public class GetSelectedData
        {
            /// <summary>
            /// Filling all three lists here means a default instance, or JSON without those
            /// members, never yields null lists.
            /// </summary>
            public GetSelectedData()
            {
                Mizan = new List<Mizan>();
                SorumlulukMerkeziMizan = new List<SorumlulukMerkeziMizan>();
                ResponsibilityCenters = new List<ResponsibilityCenter>();
            }

            public List<Mizan> Mizan { get; set; }
            public List<SorumlulukMerkeziMizan> SorumlulukMerkeziMizan { get; set; }
            public List<ResponsibilityCenter> ResponsibilityCenters { get; set; }

        }
        #endregion

        #region DagitimAnahtari
        /// <summary>
        /// Grid row for choosing how one account's expense is distributed. Only DistributionOption
        /// and DistributionKeyId lack Editable(false); every other column is marked read-only.
        /// </summary>
        public class DagitimAnahtari
        {
            [DisplayName("Hesap Kodu")]
            [Editable(false)]
            public string HesapKodu { get; set; }

            [DisplayName("Hesap Adı")]
            [Editable(false)]
            public string HesapAdi { get; set; }

            [DisplayName("Gider (TL)")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal GiderTL { get; set; }

            [DisplayName("Kur")]
            [DisplayFormat(DataFormatString = "N4")]
            [Display(Order = -1)]
            [Editable(false)]
            public decimal Kur { get; set; }

            [DisplayName("Gider (EUR)")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal GiderDoviz
            {
                get
                {
                    // Converts the TL expense with Kur: a GiderTL of 50,000 with a Kur of 32 gives
                    // 1,562.5. A Kur of 0 returns GiderTL itself. The caption names EUR, but the
                    // getter divides by whatever Kur holds.
                    if (Kur == 0)
                        return GiderTL;
                    else
                        return GiderTL / Kur;
                }
            }

            [DisplayName("Sınıflandırma")]
            [Editable(false)]
            public string Siniflandirma { get; set; }

            /// <summary>
            /// Defaults to Undefined (0) until the user picks an option.
            /// </summary>
            [DisplayName("Dağıtım Şekli")]
            public DistributionOptions DistributionOption { get; set; }

            /// <summary>
            /// Nullable, so a row with no distribution key chosen holds null rather than 0.
            /// </summary>
            [DisplayName("Dağıtım Anahtarı")]
            public int? DistributionKeyId { get; set; }

            /// <summary>
            /// Filled by the caller; nothing in this class computes it.
            /// </summary>
            [DisplayName("SM Bakiye")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            [Display(Order = -1)]
            public decimal SMBakiye { get; set; }
        }

        /// <summary>
        /// Members are numbered 0 to 3 in declaration order, and each alias below takes the number
        /// of a member above: None and Belirtilmedi are 0, Oranla and Karma are 2, and Esittir is
        /// 3. Because several names share one number, Enum.ToString or Enum.GetName on 2 may return
        /// any of Dagit, Oranla or Karma. Parsing any alias name gives the same value as its
        /// member.
        /// </summary>
        public enum DistributionOptions
        {
            [Description("Seçiniz..")]
            Undefined,

            [Description("Dağıtım Yapma")]
            DagitimYapma,

            [Description("Dağıt")]
            Dagit,

            [Description("SM")]
            SM,

            // The same members under the names the 341 screen uses.
            [Description("Seçiniz..")]
            None = Undefined,
            [Description("Seçiniz..")]
            Belirtilmedi = Undefined,
            [Description("Dağıt")]
            Oranla = Dagit,
            [Description("Dağıt")]
            Karma = Dagit,
            [Description("SM")]
            Esittir = SM
        }

        /// <summary>
        /// One distribution-key value for one responsibility centre. DagitimListeleLocal fills
        /// DistributionKeyName and Value through SQL column aliases, and DagitimKaydetLocal writes
        /// Value into DistributionValue.
        /// </summary>
        public class DistributionResponsibility
        {
            public int DistributionKeyId { get; set; }
            public string DistributionKeyName { get; set; }
            public string ResponsibilityCenterCode { get; set; }
            public decimal Value { get; set; }
        }

        public class DistributionResponsibilityUpsertRequest
        {
            /// <summary>
            /// Starting with an empty list lets a request built without rows pass through
            /// DagitimKaydetLocal, which then commits an empty transaction.
            /// </summary>
            public DistributionResponsibilityUpsertRequest()
            {
                DistributionResponsibilities = new List<DistributionResponsibility>();
            }

            public int SelectedYear { get; set; }
            public int SelectedMonth { get; set; }
            public List<DistributionResponsibility> DistributionResponsibilities { get; set; }
        }

        /// <summary>
        /// Dispatcher for saving distribution values. It sends the request as one JSON string when
        /// not running locally.
        /// </summary>
        public DefaultReturn DagitimKaydet(DistributionResponsibilityUpsertRequest request)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = DagitimKaydetLocal(request);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/DagitimKaydet", new List<string> { Tools.tojson(request) }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Upserts one REEL_DAGITIM_SRM row for each posted pair of distribution key and
        /// responsibility centre in the month. A row is looked up by key, centre, year and month.
        /// When entity.ReadData returns true, the value and the last-modified fields are set and
        /// Update runs; otherwise a new active row is inserted. Every lookup, insert and update
        /// shares one transaction.
        /// </summary>
        public DefaultReturn DagitimKaydetLocal(DistributionResponsibilityUpsertRequest request)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    REEL_DAGITIM_SRM entity = new REEL_DAGITIM_SRM(cmd, true);

                    // Unlike the trial-balance saves, the transaction starts before any statement,
                    // so the lookups and every write share it, and one failed write undoes the
                    // whole batch.
                    SqlTransaction transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;

                    foreach (DistributionResponsibility item in request.DistributionResponsibilities)
                    {
                        // There is no IsActive filter here, so a matching row is found, and
                        // updated, whatever its IsActive value.
                        cmd.CommandText = "select * from REEL_DAGITIM_SRM with(NOLOCK) where DistributionKeyId=@DistributionKeyId and ResponsibilityCenterCode=@ResponsibilityCenterCode and SelectedYear=@SelectedYear and SelectedMonth=@SelectedMonth";
                        cmd.Parameters.Clear();
                        // AddWithValue infers the SQL type from the value. A null
                        // ResponsibilityCenterCode leaves @ResponsibilityCenterCode without a
                        // value, SQL Server rejects the query, and the exception reaches the
                        // catch.
                        cmd.Parameters.AddWithValue("@DistributionKeyId", item.DistributionKeyId);
                        cmd.Parameters.AddWithValue("@ResponsibilityCenterCode", item.ResponsibilityCenterCode);
                        cmd.Parameters.AddWithValue("@SelectedYear", request.SelectedYear);
                        cmd.Parameters.AddWithValue("@SelectedMonth", request.SelectedMonth);
                        // The select is handed to entity.ReadData, whose true result chooses the
                        // update branch and whose false result chooses the insert.
                        if (entity.ReadData(cmd))
                        {
                            //UPDATE
                            entity.LastModifiedBy = o.session.userid;
                            // This branch assigns only the audit fields and DistributionValue;
                            // key, centre and period are not reassigned before Update.
                            entity.LastModifiedDate = DateTime.Now;
                            entity.DistributionValue = item.Value;
                            d = entity.Update(cmd);
                            if (!d.Basarili)
                            {
                                // A failed update undoes every earlier insert and update of this
                                // request and returns that failure.
                                transaction.Rollback();
                                return d;
                            }
                        }
                        else
                        {
                            //INSERT
                            entity.CreatedBy = o.session.userid;
                            // The insert sets key, centre, period and value from the request and
                            // item, so a new row is fully described by what was posted.
                            entity.CreatedDate = DateTime.Now;
                            entity.IsActive = true;
                            entity.SelectedYear = Tools.Tamsayi(request.SelectedYear);
                            entity.SelectedMonth = Tools.Tamsayi(request.SelectedMonth);
                            entity.ResponsibilityCenterCode = item.ResponsibilityCenterCode;
                            entity.DistributionKeyId = item.DistributionKeyId;
                            entity.DistributionValue = item.Value;
                            d = entity.Insert(cmd);
                            if (!d.Basarili)
                            {
                                // A failed insert also rolls back the whole batch, including rows
                                // already updated earlier in the loop.
                                transaction.Rollback();
                                return d;
                            }
                        }
                    }
                    // d holds the last Update or Insert result with Basarili forced to true, or
                    // the fresh DefaultReturn when the list was empty.
                    transaction.Commit();
                    d.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// Dispatcher for listing the distribution values of one month; year and month go to the
        /// remote endpoint as two strings.
        /// </summary>
        public DefaultReturn DagitimListele(int selectedYear, int selectedMonth)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = DagitimListeleLocal(selectedYear, selectedMonth);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/DagitimListele", new List<string> { selectedYear.ToString(), selectedMonth.ToString() }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Lists the stored distribution values of a month with the key name joined in. The aliases
        /// DistributionKeyName and Value match DistributionResponsibility, so the JSON round trip
        /// fills those properties from DistributionKeys.Name and DistributionValue. There is no
        /// IsActive filter.
        /// </summary>
        public DefaultReturn DagitimListeleLocal(int selectedYear, int selectedMonth)
        {
            DefaultReturn d = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    REEL_DAGITIM_SRM entity = new REEL_DAGITIM_SRM(cmd, true);
                    // The INNER JOIN drops every REEL_DAGITIM_SRM row whose DistributionKeyId has
                    // no DistributionKeys row, so such rows never reach the list.
                    cmd.CommandText = "select DistributionKeyId,DistributionKeys.Name as DistributionKeyName ,ResponsibilityCenterCode,DistributionValue as Value \r\n" +
                                      "from REEL_DAGITIM_SRM with(NOLOCK)\r\n" +
                                      "INNER JOIN DistributionKeys with(NOLOCK) on DistributionKeys.Id = DistributionKeyId\r\n" +
                                      "where SelectedYear = @SelectedYear and SelectedMonth = @SelectedMonth";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SelectedYear", selectedYear);
                    cmd.Parameters.AddWithValue("@SelectedMonth", selectedMonth);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Rows come back in whatever order SQL Server returns them, since the query
                    // has no ORDER BY.
                    List<DistributionResponsibility> rows = JsonConvert.DeserializeObject<List<DistributionResponsibility>>(Tools.tojson(dt));
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(rows);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// Result row combining an account's distribution choice with its responsibility centre and
        /// uniform-chart group. Siniflandirma, ResponsibilityCenterCode,
        /// ResponsibilityCenterGroupCode and UniformChartOfAccountGroupCode have no storage of
        /// their own; they read through to the nested objects.
        /// </summary>
        public class MizanDagitim
        {
            /// <summary>
            /// Creating the three nested objects lets the read-through getters return null fields
            /// on a fresh instance instead of throwing. Setting one of these objects to null
            /// afterwards makes its getters throw a NullReferenceException.
            /// </summary>
            public MizanDagitim()
            {
                ResponsibilityCenter = new ResponsibilityCenter();
                UniformChartOfAccount = new UniformChartOfAccount();
                UniformChartOfAccountGroup = new UniformChartOfAccountGroup();
            }

            public string HesapKodu { get; set; }
            public string HesapAdi { get; set; }
            /// <summary>
            /// The classification shown for the row is the group's Name, so it changes whenever
            /// UniformChartOfAccountGroup is replaced.
            /// </summary>
            public string Siniflandirma { get { return UniformChartOfAccountGroup.Name; } }
            public string DagitimSekli { get; set; }
            public string DagitimAnahtari { get; set; }
            public string ResponsibilityCenterCode { get { return ResponsibilityCenter.ResponsibilityCenterCode; } }
            public string ResponsibilityCenterGroupCode { get { return ResponsibilityCenter.SpecialGroupCode; } }
            public string UniformChartOfAccountGroupCode { get { return UniformChartOfAccountGroup.Code; } }

            public ResponsibilityCenter ResponsibilityCenter { get; set; }
            public UniformChartOfAccount UniformChartOfAccount { get; set; }
            public UniformChartOfAccountGroup UniformChartOfAccountGroup { get; set; }
            public decimal Tutar { get; set; }
        }

        /// <summary>
        /// A special group, as listed by GetAllSpecialGroupsLocal. AddSiniflandirmaDagitim comes
        /// from the reelfn_IsSpecialGroupAddSiniflandirma column of that query, not from a stored
        /// column.
        /// </summary>
        public class SpecialGroup
        {
            public string Code { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }
            public bool AddSiniflandirmaDagitim { get; set; }
        }

        #region UniformChartOfAccounts
        /// <summary>
        /// Dispatcher for the uniform chart of accounts; it sends an empty argument list when
        /// remote.
        /// </summary>
        public DefaultReturn GetAllUniformChartOfAccounts()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = GetAllUniformChartOfAccountsLocal();
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/GetAllUniformChartOfAccounts", new List<string> { }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Calls reelsp_GetAllUniformChartOfAccounts and returns its rows reduced to
        /// UniformChartOfAccount's five fields, serialized into Sonuc.
        /// </summary>
        public DefaultReturn GetAllUniformChartOfAccountsLocal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                GetSelectedData result = new GetSelectedData();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_GetAllUniformChartOfAccounts";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Procedure columns whose names do not match a UniformChartOfAccount property
                    // are dropped in this round trip.
                    List<UniformChartOfAccount> rows = JsonConvert.DeserializeObject<List<UniformChartOfAccount>>(Tools.tojson(dt));
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(rows);
                }
            }
            catch (Exception ex)
            {

                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// Dispatcher for the uniform-chart account groups; it sends an empty argument list when
        /// remote.
        /// </summary>
        public DefaultReturn GetAllUniformChartOfAccountGroups()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = GetAllUniformChartOfAccountGroupsLocal();
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/GetAllUniformChartOfAccountGroups", new List<string> { }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Reads the group table directly and returns Code, Name and Description for each group.
        /// </summary>
        public DefaultReturn GetAllUniformChartOfAccountGroupsLocal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                GetSelectedData result = new GetSelectedData();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    // ORDER BY Code fixes the order, and lists keep their order through the JSON
                    // round trip, so the caller receives the groups sorted by code.
                    cmd.CommandText = "SELECT Code,Name,Description FROM UniformChartOfAccountGroups with(NOLOCK) order by Code";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<UniformChartOfAccountGroup> rows = JsonConvert.DeserializeObject<List<UniformChartOfAccountGroup>>(Tools.tojson(dt));
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(rows);
                }
            }
            catch (Exception ex)
            {

                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// Dispatcher for the special groups; it sends an empty argument list when remote.
        /// </summary>
        public DefaultReturn GetAllSpecialGroups()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = GetAllSpecialGroupsLocal();
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/GetAllSpecialGroups", new List<string> { }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Lists the special groups ordered by Code, each with a flag computed in SQL.
        /// </summary>
        public DefaultReturn GetAllSpecialGroupsLocal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                GetSelectedData result = new GetSelectedData();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    // reelfn_IsSpecialGroupAddSiniflandirma is a scalar function called once for
                    // each SpecialGroups row, and its result is aliased to match
                    // SpecialGroup.AddSiniflandirmaDagitim.
                    cmd.CommandText = "select Code, Name, dbo.reelfn_IsSpecialGroupAddSiniflandirma(Code) as AddSiniflandirmaDagitim, Description from SpecialGroups with(NOLOCK) order by Code";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<SpecialGroup> rows = JsonConvert.DeserializeObject<List<SpecialGroup>>(Tools.tojson(dt));
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(rows);
                }
            }
            catch (Exception ex)
            {

                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// Account group of the uniform chart, as read by GetAllUniformChartOfAccountGroupsLocal:
        /// Code, Name and Description.
        /// </summary>
        public class UniformChartOfAccountGroup
        {
            public string Code { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }
        }

        /// <summary>
        /// One account of the uniform chart, carrying its group's code, name and description
        /// alongside its own code and name.
        /// </summary>
        public class UniformChartOfAccount
        {
            public string UniformChartOfAccountCode { get; set; }
            public string UniformChartOfAccountName { get; set; }
            public string UniformChartOfAccountGroupCode { get; set; }
            public string UniformChartOfAccountGroupName { get; set; }
            public string UniformChartOfAccountGroupDescription { get; set; }
        }
        #endregion


        #endregion

        #region Siniflandirma Dagitim
        /// <summary>
        /// One grid row of the classification distribution. The user picks SiniflandirmaDagitimi
        /// and SiniflandirmaDagitimAnahtari and may type the two criteria; the account-group
        /// columns, the classification flag and RowNumber are marked read-only.
        /// </summary>
        public class SiniflandirmaDagitim
        {
            [DisplayName("Sınıflandırma Mı?")]
            [Editable(false)]
            [Display(Order = -1)]
            public bool IsSiniflandirma { get; set; }

            [DisplayName("Sınıflandırma Kodu")]
            [Editable(false)]
            [Display(Order = -1)]
            public string AccountGroupCode { get; set; }

            [DisplayName("Sınıflandırma")]
            [Editable(false)]
            public string AccountGroupName { get; set; }

            [DisplayName("Düzey")]
            [Editable(false)]
            [Display(Order = -1)]
            public string AccountGroupDescription { get; set; }

            /// <summary>
            /// Undefined (0) until the user picks; a row still at 0 has no distribution method
            /// chosen.
            /// </summary>
            [DisplayName("Dağıtım Şekli")]
            public SiniflandirmaDagitimOptions SiniflandirmaDagitimi { get; set; }

            [DisplayName("Dağıtım Anahtarı")]
            public SiniflandirmaDagitimAnahtari SiniflandirmaDagitimAnahtari { get; set; }

            /// <summary>
            /// Account code prefix whose trial-balance amounts a KapsamAltHesaplar row distributes;
            /// typed in the grid.
            /// </summary>
            [DisplayName("Alt Hesap Kriteri")]
            public string AltHesapKriteri { get; set; }

            /// <summary>
            /// Responsibility centre code prefix whose 2A amounts a SorumlulukMerkeziToplam or
            /// GrupHesaplar row distributes; typed in the grid.
            /// </summary>
            [DisplayName("Sorumluluk Merkezi Kriteri")]
            public string SorumlulukMerkeziKriteri { get; set; }

            /// <summary>
            /// Hidden from display by its negative order; it carries the row's position.
            /// </summary>
            [DisplayName("#")]
            [Editable(false)]
            [Display(Order = -1)]
            public int RowNumber { get; set; }

        }

        /// <summary>
        /// Values 0 to 7 in declaration order. Undefined (0) means no choice was made.
        /// </summary>
        public enum SiniflandirmaDagitimOptions
        {

            [Description("Seçiniz..")]
            Undefined,

            [Description("Yatay Toplam")]
            YatayToplam,

            [Description("SM")]
            SM,

            [Description("Dikey Toplam")]
            DikeyToplam,

            // Options of the 341 screen's 2B distribution that no member held; nothing gives their
            // stored numbers, so they follow the last member.
            [Description("Mizan Dağıtımı")]
            MizanDagitimi,
            [Description("Kapsam Alt Hesaplar")]
            KapsamAltHesaplar,
            [Description("Sorumluluk Merkezi Toplam")]
            SorumlulukMerkeziToplam,
            [Description("Grup Hesaplar")]
            GrupHesaplar,

            // The same member under the names the 341 screen uses.
            [Description("Seçiniz..")]
            None = Undefined,
            /// <summary>
            /// None, Belirtilmedi and Undefined all equal 0, so Enum.ToString on 0 may print any of
            /// the three names.
            /// </summary>
            [Description("Seçiniz..")]
            Belirtilmedi = Undefined
        }

        /// <summary>
        /// Undefined is 0 and UretimMiktari is 1. DegiskenOperasyonSuresi is fixed at 3, so 2 has
        /// no member, and the members after it count on from there: BoyaKG 4, TinerKG 5, up to
        /// BlokSureFiili 15. Inserting a member before BlokSureFiili renumbers every later one, so
        /// any number already saved or sent for a key would then name a different member.
        /// </summary>
        public enum SiniflandirmaDagitimAnahtari
        {
            [Description("Seçiniz..")]
            Undefined,
            [Description("Üretim Miktarı")]
            UretimMiktari,
            [Description("Değişken Operasyon Süresi")]
            DegiskenOperasyonSuresi = 3,
            [Description("Boya KG")]
            BoyaKG,
            [Description("Tiner KG")]
            TinerKG,
            [Description("Boya Maliyet")]
            BoyaMaliyet,
            [Description("Tiner Maliyet")]
            TinerMaliyet,
            [Description("Toplam Malzeme Maliyeti")]
            ToplamMalzemeMaliyeti,
            [Description("Genel Toplam Malzeme Maliyeti")]
            GenelToplamMalzemeMaliyeti,
            [Description("Blok Süre Planlanan")]
            BlokSurePlanlanan,
            [Description("Blok Süre Gerçekleşen")]
            BlokSureGerceklesen,
            [Description("Miktar")]
            Miktar,
            [Description("YS Anahtar")]
            YSAnahtar,
            [Description("İşçilik Blok Saat")]
            IscilikBlokSaat,  
            [Description("Blok Süre (Fiili)")]
            BlokSureFiili,

            // The same members under the names the 341 screen's 2B report uses.
            [Description("Seçiniz..")]
            None = Undefined,
            /// <summary>
            /// Each IsEmri alias equals the member above that has the same description, so both
            /// names convert to the same number, and Enum.ToString on that number may return either
            /// name.
            /// </summary>
            [Description("Üretim Miktarı")]
            IsEmriMiktari = UretimMiktari,
            [Description("Değişken Operasyon Süresi")]
            IsEmriSuresi = DegiskenOperasyonSuresi,
            [Description("Boya KG")]
            IsEmriBoyaKG = BoyaKG,
            [Description("Tiner KG")]
            IsEmriTinerKG = TinerKG,
            [Description("Boya Maliyet")]
            IsEmriBoyaMaliyeti = BoyaMaliyet,
            [Description("Tiner Maliyet")]
            IsEmriTinerMaliyeti = TinerMaliyet,
            [Description("Toplam Malzeme Maliyeti")]
            IsEmriMalzemeMaliyeti = ToplamMalzemeMaliyeti,
            [Description("Genel Toplam Malzeme Maliyeti")]
            IsEmriGenelToplam = GenelToplamMalzemeMaliyeti,
            [Description("Blok Süre Planlanan")]
            IsEmriBlokSurePlanlanan = BlokSurePlanlanan,
            [Description("Blok Süre Gerçekleşen")]
            IsEmriBlokSureGerceklesen = BlokSureGerceklesen,
            [Description("Miktar")]
            IsEmriMiktariMiktar = Miktar,
            [Description("YS Anahtar")]
            IsEmriYanSanayi = YSAnahtar,
            [Description("İşçilik Blok Saat")]
            IsEmriIscilikBlokSaatTotalSeconds = IscilikBlokSaat,
            [Description("Blok Süre (Fiili)")]
            IsEmriBlokSureFiili = BlokSureFiili
        }
        #endregion

        #region "Tablo4"
        /// <summary>
        /// Import row of the work-order operation table in which the five material figures arrive
        /// as text in the String columns. The decimal getters expose them through Tools.getdeci.
        /// Those getters have no setters, so JSON deserialization cannot fill them; only the String
        /// columns carry the imported values.
        /// </summary>
        public class Aktarim4ATablo
        {
            [DisplayName("Ürün Grup Kodu")]
            public string UrunGrupKodu { get; set; }

            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            public string StokIsmi { get; set; }

            [DisplayName("İş Emri")]
            public string IsEmri { get; set; }

            [DisplayName("Miktar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar { get; set; }

            [DisplayName("Tamamlanan Miktar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal TamamlananMiktar { get; set; }

            [DisplayName("Açılış Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime IsEmriAcilisTarihi { get; set; }

            [DisplayName("Kapanış Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime IsEmriKapanisTarihi { get; set; }

            [DisplayName("Operasyon Sıra No")]
            public string OperasyonSiraNo { get; set; }

            [DisplayName("Operasyon Kodu")]
            public string OperasyonKodu { get; set; }

            [DisplayName("Operasyon İsmi")]
            public string OperasyonIsmi { get; set; }

            [DisplayName("Operasyon Tekrar Sayısı")]
            public string OperasyonTekrarSayisi { get; set; }

            [DisplayName("İş Merkezi")]
            public string IsMerkezi { get; set; }

            [DisplayName("Sorumluluk Merkezi Kodu")]
            public string SorumlulukMerkeziKodu { get; set; }

            [DisplayName("Sorumluluk Merkezi Adı")]
            public string SorumlulukMerkeziAdi { get; set; }

            [DisplayName("Kurulum Hazırlık Süresi")]
            public string KurulumHazirlikSuresi { get; set; }

            [DisplayName("Değişken Operasyon Süresi")]
            public string DegiskenOperasyonSuresi { get; set; }

            [DisplayName("Boya KG")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal BoyaKG { get { return Tools.getdeci(BoyaKGString); } }

            [DisplayName("Tiner KG")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal TinerKG { get { return Tools.getdeci(TinerKGString); } }

            [DisplayName("Boya Maliyet")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal BoyaMaliyet { get { return Tools.getdeci(BoyaMaliyetString); } }

            [DisplayName("Tiner Maliyet")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal TinerMaliyet { get { return Tools.getdeci(TinerMaliyetString); } }

            /// <summary>
            /// Stored directly, unlike the material-cost getters above that parse their String
            /// columns.
            /// </summary>
            [DisplayName("Birim Maliyet")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal BirimMaliyet { get; set; }

            [DisplayName("Toplam Malzeme Maliyet")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamMalzemeMaliyet { get { return Tools.getdeci(ToplamMalzemeMaliyetString); } }

            [DisplayName("Üretim Miktarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal UretimMiktari { get; set; }

            [DisplayName("Genel Toplam Malzeme Maliyeti")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal GenelToplamMalzemeMaliyeti { get; set; }

            [DisplayName("İşçilik Blok Saat")]
            public string IscilikBlokSaat { get; set; }

            [DisplayName("Birim Fiili Süre")]
            public string BirimFiiliSure { get; set; }

            /// <summary>
            /// Hidden by its negative order; this is the text that BoyaKG converts.
            /// </summary>
            [DisplayName("Boya KG String")]
            [Display(Order = -1)]
            public string BoyaKGString { get; set; }

            [DisplayName("Tiner KG String")]
            [Display(Order = -1)]
            public string TinerKGString { get; set; }

            [DisplayName("Boya Maliyet String")]
            [Display(Order = -1)]
            public string BoyaMaliyetString { get; set; }

            [DisplayName("Tiner Maliyet String")]
            [Display(Order = -1)]
            public string TinerMaliyetString { get; set; }

            [DisplayName("Toplam Malzeme Maliyet")]
            [Display(Order = -1)]
            public string ToplamMalzemeMaliyetString { get; set; }
        }

        /// <summary>
        /// The same operation row with the material figures held as plain decimals, plus the new
        /// production quantity, consumption and subcontract fields. Tablo4KaydetLocal copies this
        /// shape, field by field, into REEL_OPERASYON_ISEMIRLERI.
        /// </summary>
        public class Aktarim4ATabloYeni
        {
            [DisplayName("Ürün Grup Kodu")]
            public string UrunGrupKodu { get; set; }

            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            public string StokIsmi { get; set; }

            [DisplayName("İş Emri")]
            public string IsEmri { get; set; }

            [DisplayName("Miktar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar { get; set; }

            [DisplayName("Tamamlanan Miktar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal TamamlananMiktar { get; set; }

            [DisplayName("Açılış Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime IsEmriAcilisTarihi { get; set; }

            [DisplayName("Kapanış Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime IsEmriKapanisTarihi { get; set; }

            [DisplayName("Operasyon Sıra No")]
            public string OperasyonSiraNo { get; set; }

            [DisplayName("Operasyon Kodu")]
            public string OperasyonKodu { get; set; }

            [DisplayName("Operasyon İsmi")]
            public string OperasyonIsmi { get; set; }

            [DisplayName("Operasyon Tekrar Sayısı")]
            public string OperasyonTekrarSayisi { get; set; }

            [DisplayName("İş Merkezi")]
            public string IsMerkezi { get; set; }

            [DisplayName("Sorumluluk Merkezi Kodu")]
            public string SorumlulukMerkeziKodu { get; set; }

            [DisplayName("Sorumluluk Merkezi Adı")]
            public string SorumlulukMerkeziAdi { get; set; }

            [DisplayName("Kurulum Hazırlık Süresi")]
            public string KurulumHazirlikSuresi { get; set; }

            [DisplayName("Değişken Operasyon Süresi")]
            public string DegiskenOperasyonSuresi { get; set; }

            [DisplayName("Boya KG")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal BoyaKG { get; set; }

            [DisplayName("Tiner KG")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal TinerKG { get; set; }

            [DisplayName("Boya Maliyet")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal BoyaMaliyet { get; set; }

            [DisplayName("Tiner Maliyet")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal TinerMaliyet { get; set; }

            [DisplayName("Birim Maliyet")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal BirimMaliyet { get; set; }

            [DisplayName("Toplam Malzeme Maliyet")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamMalzemeMaliyet { get; set; }

            [DisplayName("Üretim Miktarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal UretimMiktari { get; set; }

            /// <summary>
            /// Compared with UretimMiktari in MiktarFark.
            /// </summary>
            [DisplayName("Yeni Üretim Miktarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal YeniUretimMiktari { get; set; }

            [DisplayName("Genel Toplam Malzeme Maliyeti")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal GenelToplamMalzemeMaliyeti { get; set; }

            [DisplayName("İşçilik Blok Saat")]
            public string IscilikBlokSaat { get; set; }

            [DisplayName("Birim Fiili Süre")]
            public string BirimFiiliSure { get; set; }

            [DisplayName("Yeni Üretim Miktarı Fark")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal MiktarFark
            {
                // YeniUretimMiktari 120 and UretimMiktari 100 give 20; a smaller new quantity
                // gives a negative difference.
                get { return YeniUretimMiktari - UretimMiktari; }
            }

            [DisplayName("Tüketim Kodu")]
            public string TuketimKodu { get; set; }

            [DisplayName("Tüketim Miktarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal TuketimMiktari { get; set; }

            [DisplayName("H.O Birimi")]
            public string HareketliOrtalamaBirimi { get; set; }
            /// <summary>
            /// The YS Anahtar caption sits on YanSanayi.
            /// </summary>
            [DisplayName("YS Anahtar")]
            [DisplayFormat(DataFormatString = "N2")]

            public decimal YanSanayi { get; set; }

            /// <summary>
            /// Hidden by its negative order; it is copied unchanged into the stored row.
            /// </summary>
            [DisplayName("Farklı Birim")]
            [Display(Order = -1)]
            public bool FarkliBirim { get; set; }
        }
        #endregion

        #region ISEMİRLERİ(BlokSurePlanlanan vb)        
        /// <summary>
        /// Read-back shape of REEL_OPERASYON_ISEMIRLERI, with durations stored as text. The
        /// TotalSeconds getters parse those texts into seconds, and the Blok Süre getters combine
        /// them with Miktar or TamamlananMiktar into planned, realized and actual block times shown
        /// as text. Every derived property is computed on each read, so changing a duration text or
        /// quantity changes them at once.
        /// </summary>
        public class IsEmirleri
        {
            /// <summary>
            /// Hidden by its negative order; filled from the table's Id column when rows are read
            /// back.
            /// </summary>
            [DisplayName("Id")]
            [Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("Ürün Grup Kodu")]
            public string UrunGrupKodu { get; set; }

            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }

            [DisplayName("Stok Adı")]
            public string StokIsmi { get; set; }

            [DisplayName("İş Emri Kodu")]
            public string IsEmri { get; set; }

            [DisplayName("Miktar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar { get; set; }

            [DisplayName("Tamamlanan Miktar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal TamamlananMiktar { get; set; }

            [DisplayName("İş Emri Açılış Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime IsEmriAcilisTarihi { get; set; }

            [DisplayName("İş Emri Kapanış Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime IsEmriKapanisTarihi { get; set; }

            [DisplayName("Operasyon Sıra No")]
            public string OperasyonSiraNo { get; set; }

            [DisplayName("Operasyon Kodu")]
            public string OperasyonKodu { get; set; }

            [DisplayName("Operasyon İsmi")]
            public string OperasyonIsmi { get; set; }

            [DisplayName("Operasyon Tekrar Sayısı")]
            public string OperasyonTekrarSayisi { get; set; }

            [DisplayName("İş Merkezi")]
            public string IsMerkezi { get; set; }

            [DisplayName("Sorumluluk Merkezi Kodu")]
            public string SorumlulukMerkeziKodu { get; set; }

            [DisplayName("Sorumluluk Merkezi Adı")]
            public string SorumlulukMerkeziAdi { get; set; }

            [DisplayName("Kurulum Hazırlık Süresi")]
            public string KurulumHazirlikSuresi { get; set; }

            [DisplayName("KurulumHazirlikSuresiTotalSeconds")]
            [Display(Order = -1)]
            public decimal KurulumHazirlikSuresiTotalSeconds
            {
                get
                {
                    decimal result = 0;
                    try
                    {
                        // TimeSpan.Parse reads "00:30:00" as 1,800 seconds. A bare number such as
                        // "2" parses as two days. Null, empty or unparsable text throws, and the
                        // catch turns that into 0, so a missing setup time counts as zero instead
                        // of failing the row.
                        result = (decimal)TimeSpan.Parse(KurulumHazirlikSuresi).TotalSeconds;
                    }
                    catch (Exception)
                    {
                        result = 0;
                    }
                    return result;
                }
            }

            [DisplayName("Değişken Operasyon Süresi")]
            public string DegiskenOperasyonSuresi { get; set; }

            [DisplayName("DegiskenOperasyonSuresiTotalSeconds")]
            [Display(Order = -1)]
            public decimal DegiskenOperasyonSuresiTotalSeconds
            {
                get
                {
                    decimal result = 0;
                    try
                    {
                        // Same parse rule for the variable time per unit: "00:00:45" gives 45
                        // seconds.
                        result = (decimal)TimeSpan.Parse(DegiskenOperasyonSuresi).TotalSeconds;
                    }
                    catch (Exception)
                    {
                        result = 0;
                    }
                    return result;
                }
            }

            [DisplayName("BlokSurePlanlananTotalSeconds")]
            [Display(Order = -1)]
            public decimal BlokSurePlanlananTotalSeconds
            {

                get
                {
                    // Setup time once, plus the variable time for every unit ordered. With setup
                    // 1,800 s, 45 s per unit and Miktar 100, the total is 1,800 + 100 × 45 = 6,300
                    // seconds.
                    return KurulumHazirlikSuresiTotalSeconds + (Miktar * DegiskenOperasyonSuresiTotalSeconds);
                }
            }

            [DisplayName("Blok Süre Planlanan")]
            public string BlokSurePlanlanan
            {
                get
                {
                    // The decimal total goes to FromSeconds as a double. Hours is the hour part
                    // within a day, so 6,300 seconds prints "01:45:00", but 90,000 seconds (25
                    // hours) prints "01:00:00" because the day part is not shown.
                    var t = TimeSpan.FromSeconds((double)BlokSurePlanlananTotalSeconds);
                    string answer = string.Format("{0:D2}:{1:D2}:{2:D2}",
                                    t.Hours,
                                    t.Minutes,
                                    t.Seconds);
                    return answer;
                }
            }

            [DisplayName("BlokSureGerceklesenTotalSeconds")]
            [Display(Order = -1)]
            public decimal BlokSureGerceklesenTotalSeconds
            {
                get
                {
                    // The same as the planned figure, but using TamamlananMiktar: 1,800 + 80 × 45
                    // = 5,400 seconds, shown as "01:30:00".
                    return KurulumHazirlikSuresiTotalSeconds + (TamamlananMiktar * DegiskenOperasyonSuresiTotalSeconds);
                }
            }

            [DisplayName("Blok Süre Gerçekleşen")]
            public string BlokSureGerceklesen
            {
                get
                {
                    var t = TimeSpan.FromSeconds((double)BlokSureGerceklesenTotalSeconds);
                    string answer = string.Format("{0:D2}:{1:D2}:{2:D2}",
                                    t.Hours,
                                    t.Minutes,
                                    t.Seconds);
                    return answer;
                }
            }

            [DisplayName("Blok Süre (Format)")]
            public string BlokSureFormat
            {
                get
                {
                    // Same value as BlokSureGerceklesen; only the hour field uses D1, so 5,400
                    // seconds reads "1:30:00" instead of "01:30:00".
                    var t = TimeSpan.FromSeconds((double)BlokSureGerceklesenTotalSeconds);
                    string answer = string.Format("{0:D1}:{1:D2}:{2:D2}",
                                    t.Hours,
                                    t.Minutes,
                                    t.Seconds);
                    return answer;
                }
            }

            [DisplayName("Birim Fiili Süre")]
            public string BirimFiiliSure { get; set; }

            [DisplayName("BirimFiiliSureTotalSeconds")]
            [Display(Order = -1)]
            public decimal BirimFiiliSureTotalSeconds
            {
                get
                {
                    decimal result = 0;
                    try
                    {
                        // The actual time per unit follows the same parse rule, so empty or
                        // unparsable text gives 0, which makes BlokSureFiili fall back to the
                        // realized planned figure.
                        result =(decimal) TimeSpan.Parse(BirimFiiliSure).TotalSeconds;
                    }
                    catch (Exception)
                    {
                        result = 0;
                    }
                    return result;
                }
            }

            [DisplayName("Blok Süre (Fiili)")]
            public string BlokSureFiili
            {
                get
                {
                    // Actual time per unit times the completed quantity: "00:01:00" (60 s) × 50
                    // gives 3,000 s, shown as "0:50:00". When the product is zero or less, for
                    // example because no unit time was entered or nothing was completed,
                    // BlokSureGerceklesenTotalSeconds is shown instead.
                    var total = BirimFiiliSureTotalSeconds * TamamlananMiktar;
                    if (total <= 0)
                    {
                        // Fallback branch: the text is built from setup time plus TamamlananMiktar
                        // times the variable time, in the same D1 format.
                        var t = TimeSpan.FromSeconds((double)BlokSureGerceklesenTotalSeconds);
                        string ansewer2 = string.Format("{0:D1}:{1:D2}:{2:D2}",
                                                        t.Hours,
                                                        t.Minutes,
                                                        t.Seconds);
                        return ansewer2;
                    }
                    else
                    {
                        var t = TimeSpan.FromSeconds((double)total);
                        string ansewer = string.Format("{0:D1}:{1:D2}:{2:D2}",
                                    t.Hours,
                                    t.Minutes,
                                    t.Seconds);
                        return ansewer;
                    }
                }
            }

            [DisplayName("BlokSureFiiliTotalSeconds")]
            [Display(Order = -1)]
            public decimal BlokSureFiiliTotalSeconds
            {
                get
                {
                    decimal result = 0;
                    try
                    {
                        // Parses the text that BlokSureFiili produced back into seconds, so
                        // "0:50:00" gives 3,000. That text drops whole days, so an actual time of
                        // 25 hours comes back as 3,600 seconds.
                        result = (decimal)TimeSpan.Parse(BlokSureFiili).TotalSeconds;
                    }
                    catch (Exception)
                    {
                        result = 0;
                    }
                    return result;
                }
            }

            [DisplayName("Boya KG")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal BoyaKG { get; set; }

            [DisplayName("Tiner KG")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal TinerKG { get; set; }

            [DisplayName("Boya Maliyet")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal BoyaMaliyet { get; set; }

            [DisplayName("Tiner Maliyet")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal TinerMaliyet { get; set; }

            [DisplayName("Birim Maliyet")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal BirimMaliyet { get; set; }

            [DisplayName("Üretim Miktarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal UretimMiktari { get; set; }

            [DisplayName("Yeni Üretim Miktarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal YeniUretimMiktari { get; set; }

            [DisplayName("Toplam Malzeme Maliyet")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamMalzemeMaliyet { get; set; }

            [DisplayName("Genel Toplam Malzeme Maliyeti")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal GenelToplamMalzemeMaliyeti { get; set; }

            [DisplayName("İşçilik Blok Saat")]
            public string IscilikBlokSaat { get; set; }

            [DisplayName("IscilikBlokSaatTotalSeconds")]
            [Display(Order = -1)]
            public decimal IscilikBlokSaatTotalSeconds
            {
                get
                {
                    decimal result = 0;
                    try
                    {
                        // Same parse rule for the labour block time; empty or unparsable text
                        // gives 0.
                        result = (decimal)TimeSpan.Parse(IscilikBlokSaat).TotalSeconds;
                    }
                    catch (Exception)
                    {
                        result = 0;
                    }
                    return result;
                }
            }

            [DisplayName("Tüketim Kodu")]
            public string TuketimKodu { get; set; }

            [DisplayName("Tüketim Miktarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal TuketimMiktari { get; set; }

            [DisplayName("H.O Birimi")]
            public string HareketliOrtalamaBirimi { get; set; }

            [DisplayName("Farklı Birim")]
            [Display(Order = -1)]
            public bool FarkliBirim { get; set; }

            [DisplayName("YS Anahtar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal YanSanayi { get; set; }
        }
        #endregion

        #region Tablo 4

        /// <summary>
        /// Request for saving the work-order operation table of one month. DeleteIfExist has the
        /// same meaning as in the trial-balance requests.
        /// </summary>
        public class Tablo4UpsertRequest
        {
            public int SelectedYear { get; set; }
            public int SelectedMonth { get; set; }
            public bool DeleteIfExist { get; set; }
            public List<Aktarim4ATabloYeni> Data { get; set; }
        }
        /// <summary>
        /// Serialized into Sonuc only when the save is refused because the period already has
        /// active rows.
        /// </summary>
        public class Tablo4UpsertResponse
        {
            public bool DataExist { get; set; }
        }

        /// <summary>
        /// Amount assigned to one work order for one account group, carrying the group's code,
        /// name, description and whether the row is a classification row.
        /// </summary>
        public class IsEmirleriDagitim
        {
            public int IsEmriId { get; set; }
            public string AccountGroupCode { get; set; }
            public bool IsSiniflandirma { get; set; }
            public string AccountGroupName { get; set; }
            public string AccountGroupDescription { get; set; }
            public decimal Tutar { get; set; }
        }


        /// <summary>
        /// Dispatcher for the work-order table save; the request goes as one JSON string when
        /// remote.
        /// </summary>
        public DefaultReturn Tablo4Kaydet(Tablo4UpsertRequest request)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = Tablo4KaydetLocal(request);
            }

            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/Tablo4Kaydet", new List<string> { Tools.tojson(request) }, session, this.GetType().ToString()); ;
            }
            return d;
        }

        /// <summary>
        /// Saves the work-order operation table of a month with the same refuse-or-deactivate steps
        /// as the trial-balance saves, then inserts every row in one transaction. Unlike those
        /// saves, values are assigned straight from Aktarim4ATabloYeni without Tools conversions,
        /// so no text is trimmed or converted and the dates keep their time part.
        /// </summary>
        public DefaultReturn Tablo4KaydetLocal(Tablo4UpsertRequest request)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                Tablo4UpsertResponse r = new Tablo4UpsertResponse();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    REEL_OPERASYON_ISEMIRLERI entity = new REEL_OPERASYON_ISEMIRLERI(cmd, true);
                    if (!request.DeleteIfExist)
                    {
                        cmd.CommandText = "select COUNT(*) from REEL_OPERASYON_ISEMIRLERI with(nolock) where SelectedYear=@SelectedYear and SelectedMonth=@SelectedMonth and IsActive=1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SelectedYear", Tools.Tamsayi(request.SelectedYear));
                        cmd.Parameters.AddWithValue("@SelectedMonth", Tools.Tamsayi(request.SelectedMonth));
                        // Any active row for the period blocks the save while DeleteIfExist is
                        // false.
                        int exist = Tools.Tamsayi(cmd.ExecuteScalar());
                        if (exist > 0)
                        {
                            r.DataExist = true;
                            d.Basarili = false;
                            d.Sonuc = Tools.tojson(r);
                            return d;
                        }
                    }
                    else
                    {
                        // Soft delete of the month's active rows; it runs before the transaction
                        // and stays in effect if the inserts below roll back.
                        cmd.CommandText = "UPDATE REEL_OPERASYON_ISEMIRLERI set IsActive=0,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where SelectedYear=@SelectedYear and SelectedMonth=@SelectedMonth and IsActive=1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@LastModifiedBy", o.session.userid);
                        cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                        cmd.Parameters.AddWithValue("@SelectedYear", Tools.Tamsayi(request.SelectedYear));
                        cmd.Parameters.AddWithValue("@SelectedMonth", Tools.Tamsayi(request.SelectedMonth));
                        cmd.ExecuteNonQuery();
                    }

                    // Only the inserts share this transaction; the first failed insert rolls back
                    // all of them.
                    SqlTransaction exceltransaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = exceltransaction;

                    foreach (var item in request.Data)
                    {
                        //CreateUpdate
                        entity.CreatedBy = o.session.userid;
                        // DateTime.Now per row, like the other saves.
                        entity.CreatedDate = DateTime.Now;
                        entity.IsActive = true;
                        entity.SelectedYear = Tools.Tamsayi(request.SelectedYear);
                        entity.SelectedMonth = Tools.Tamsayi(request.SelectedMonth);
                        entity.StokKodu = item.StokKodu;
                        entity.StokIsmi = item.StokIsmi;
                        entity.IsEmri = item.IsEmri;
                        entity.Miktar = item.Miktar;
                        entity.TamamlananMiktar = item.TamamlananMiktar;
                        entity.IsEmriAcilisTarihi = item.IsEmriAcilisTarihi;
                        entity.IsEmriKapanisTarihi = item.IsEmriKapanisTarihi;
                        entity.OperasyonSiraNo = item.OperasyonSiraNo;
                        entity.OperasyonKodu = item.OperasyonKodu;
                        entity.OperasyonIsmi = item.OperasyonIsmi;
                        entity.OperasyonTekrarSayisi = item.OperasyonTekrarSayisi;
                        entity.IsMerkezi = item.IsMerkezi;
                        entity.SorumlulukMerkeziKodu = item.SorumlulukMerkeziKodu;
                        entity.SorumlulukMerkeziAdi = item.SorumlulukMerkeziAdi;
                        entity.KurulumHazirlikSuresi = item.KurulumHazirlikSuresi;
                        entity.DegiskenOperasyonSuresi = item.DegiskenOperasyonSuresi;
                        // The material figures are written as decimals here, while the
                        // Aktarim4ATablo import shape carries them as text.
                        entity.BoyaKG = item.BoyaKG;
                        entity.TinerKG = item.TinerKG;
                        entity.BoyaMaliyet = item.BoyaMaliyet;
                        entity.TinerMaliyet = item.TinerMaliyet;
                        entity.BirimMaliyet = item.BirimMaliyet;
                        entity.UretimMiktari = item.UretimMiktari;
                        entity.ToplamMalzemeMaliyet = item.ToplamMalzemeMaliyet;
                        entity.UrunGrupKodu = item.UrunGrupKodu;
                        entity.GenelToplamMalzemeMaliyeti = item.GenelToplamMalzemeMaliyeti;
                        entity.YeniUretimMiktari = item.YeniUretimMiktari;
                        entity.TuketimKodu = item.TuketimKodu;
                        entity.TuketimMiktari = item.TuketimMiktari;
                        entity.HareketliOrtalamaBirimi = item.HareketliOrtalamaBirimi;
                        entity.FarkliBirim = item.FarkliBirim;
                        entity.YanSanayi = item.YanSanayi;
                        // Durations are stored as the same text the user supplied; IsEmirleri
                        // parses them on read.
                        entity.IscilikBlokSaat = item.IscilikBlokSaat;
                        entity.BirimFiiliSure = item.BirimFiiliSure;
                        // A false Basarili rolls back every row of this save and is returned as
                        // is.
                        d = entity.Insert(cmd);
                        if (!d.Basarili)
                        {
                            exceltransaction.Rollback();
                            return d;
                        }
                    }
                    exceltransaction.Commit();
                    // d is the last Insert result with Basarili forced to true, or the fresh
                    // DefaultReturn when Data was empty.
                    d.Basarili = true;

                }
            }
            catch (Exception ex)
            {

                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        #endregion

        #region Tablo 4 Listeleme

        /// <summary>
        /// Lists the active work-order rows of a month; the local path returns them as IsEmirleri
        /// objects.
        /// </summary>
        public DefaultReturn IsemirleriListele(int selectedYear, int selectedMonth)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = IsemirleriListeleLocal(selectedYear, selectedMonth);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/DagitimListele", new List<string> { selectedYear.ToString(), selectedMonth.ToString() }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Reads the active work-order rows of a month. Deserializing into IsEmirleri brings along
        /// the computed block-time properties, so when the list is serialized again into Sonuc
        /// those getters run and their values appear in the JSON next to the stored duration texts.
        /// </summary>
        public DefaultReturn IsemirleriListeleLocal(int selectedYear, int selectedMonth)
        {
            DefaultReturn d = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    REEL_OPERASYON_ISEMIRLERI entity = new REEL_OPERASYON_ISEMIRLERI(cmd, true);
                    // Only IsActive=1 rows are read, so rows replaced by a later save with
                    // DeleteIfExist do not come back.
                    cmd.CommandText = "select * from REEL_OPERASYON_ISEMIRLERI with(NOLOCK) where SelectedYear = @SelectedYear and SelectedMonth = @SelectedMonth and IsActive=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SelectedYear", selectedYear);
                    cmd.Parameters.AddWithValue("@SelectedMonth", selectedMonth);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<IsEmirleri> rows = JsonConvert.DeserializeObject<List<IsEmirleri>>(Tools.tojson(dt));
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(rows);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        #endregion

        #region DAĞITIM AYAR KAYDET
        /// <summary>
        /// One account's distribution settings; both the method and the key are stored as text, not
        /// as enum numbers.
        /// </summary>
        public class DagitimAyar
        {
            public string HesapKodu { get; set; }
            public string DagitimSekli { get; set; }
            public string DagitimAnahtari { get; set; }

        }
        /// <summary>
        /// TableName keeps the settings of different tables apart within one period; a stored row
        /// is found by year, month, TableName and HesapKodu.
        /// </summary>
        public class DagitimAyarUpsertRequest
        {
            public DagitimAyarUpsertRequest()
            {
                Data = new List<DagitimAyar>();
            }
            public int SelectedYear { get; set; }
            public int SelectedMonth { get; set; }
            public string TableName { get; set; }
            public List<DagitimAyar> Data { get; set; }
        }

        /// <summary>
        /// Dispatcher for saving distribution settings; the request goes as one JSON string when
        /// remote.
        /// </summary>
        public DefaultReturn DagitimAyarKaydet(DagitimAyarUpsertRequest request)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = DagitimAyarKaydetLocal(request);
            }

            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/DagitimAyarKaydet", new List<string> { Tools.tojson(request) }, session, this.GetType().ToString()); ;
            }
            return d;
        }

        /// <summary>
        /// Upserts one REEL_DAGITIM_AYAR row per posted account inside one transaction that starts
        /// before the first lookup. When entity.ReadData finds a row, only the two setting columns
        /// and the audit fields change; otherwise a new active row is inserted. A failed write
        /// rolls back every earlier write of the request.
        /// </summary>
        public DefaultReturn DagitimAyarKaydetLocal(DagitimAyarUpsertRequest request)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    REEL_DAGITIM_AYAR entity = new REEL_DAGITIM_AYAR(cmd, true);

                    SqlTransaction exceltransaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = exceltransaction;

                    foreach (var item in request.Data)
                    {
                        #region Var mı kontrol
                        // There is no IsActive filter, so an inactive row with the same key is
                        // found and updated rather than duplicated.
                        cmd.CommandText = "select * from REEL_DAGITIM_AYAR with(NOLOCK) where SelectedYear=@SelectedYear and SelectedMonth=@SelectedMonth and TableName=@TableName and HesapKodu=@HesapKodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SelectedYear", request.SelectedYear);
                        cmd.Parameters.AddWithValue("@SelectedMonth", request.SelectedMonth);
                        // A null TableName or HesapKodu leaves its parameter without a value; SQL
                        // Server then rejects the query and the exception reaches the catch.
                        cmd.Parameters.AddWithValue("@TableName", request.TableName);
                        cmd.Parameters.AddWithValue("@HesapKodu", item.HesapKodu);
                        if (entity.ReadData(cmd))
                        {
                            //UPDATE
                            entity.LastModifiedBy = o.session.userid;
                            entity.LastModifiedDate = DateTime.Now;
                            // This branch assigns only the method, the key and the audit fields;
                            // the identifying columns are not reassigned before Update.
                            entity.DagitimAnahtari = item.DagitimAnahtari;
                            entity.DagitimSekli = item.DagitimSekli;
                            d = entity.Update(cmd);
                            if (!d.Basarili)
                            {
                                exceltransaction.Rollback();
                                return d;
                            }
                        }
                        else
                        {
                            //INSERT
                            entity.CreatedBy = o.session.userid;
                            entity.CreatedDate = DateTime.Now;
                            entity.IsActive = true;
                            entity.SelectedYear = Tools.Tamsayi(request.SelectedYear);
                            entity.SelectedMonth = Tools.Tamsayi(request.SelectedMonth);
                            // The insert stores the posted TableName after Tools.getstring, while
                            // the lookup above binds request.TableName directly.
                            entity.TableName = Tools.getstring(request.TableName);
                            entity.HesapKodu = item.HesapKodu;
                            entity.DagitimAnahtari = item.DagitimAnahtari;
                            entity.DagitimSekli = item.DagitimSekli;
                            d = entity.Insert(cmd);
                            if (!d.Basarili)
                            {
                                exceltransaction.Rollback();
                                return d;
                            }
                        }
                        #endregion
                    }
                    // On success d is the last Update or Insert result with Basarili forced to
                    // true.
                    exceltransaction.Commit();
                    d.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        #endregion

        #region DagitimAyarListele
        /// <summary>
        /// Dispatcher for listing distribution settings; the local path filters by tableName as
        /// well as by period.
        /// </summary>
        public DefaultReturn DagitimAyarListele(int selectedYear, int selectedMonth, string tableName)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = DagitimAyarListeleLocal(selectedYear, selectedMonth, tableName);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/DagitimAyarListele", new List<string> { selectedYear.ToString(), selectedMonth.ToString() }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Returns the method and key of every account stored for the period and table, as
        /// DagitimAyar JSON in Sonuc.
        /// </summary>
        public DefaultReturn DagitimAyarListeleLocal(int selectedYear, int selectedMonth, string tableName)
        {
            DefaultReturn d = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    REEL_DAGITIM_AYAR entity = new REEL_DAGITIM_AYAR(cmd, true);
                    // No IsActive filter: every stored row for the period and table is returned.
                    cmd.CommandText = "select HesapKodu,DagitimSekli,DagitimAnahtari from REEL_DAGITIM_AYAR with(NOLOCK) where SelectedYear=@SelectedYear and SelectedMonth=@SelectedMonth and TableName=@TableName";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SelectedYear", selectedYear);
                    cmd.Parameters.AddWithValue("@SelectedMonth", selectedMonth);
                    cmd.Parameters.AddWithValue("@TableName", tableName);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<DagitimAyar> rows = JsonConvert.DeserializeObject<List<DagitimAyar>>(Tools.tojson(dt));
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(rows);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        #endregion

        #region Kur Kaydet/Getir
        /// <summary>
        /// Dispatcher for saving a month's average rate. The rate is sent to the remote endpoint as
        /// kur.ToString(), which uses the current culture, so the decimal separator depends on
        /// machine settings: 30.5 may travel as "30,5".
        /// </summary>
        public DefaultReturn KurKaydet(int selectedYear, int selectedMonth, decimal kur)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = KurKaydetLocal(selectedYear, selectedMonth, kur);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/KurKaydet", new List<string> { selectedYear.ToString(), selectedMonth.ToString(), kur.ToString() }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Keeps one OrtalamaKurlar row per month. It looks up the Id for the period, inserts a new
        /// row when the lookup gives 0, and otherwise overwrites Kur on that Id. The lookup and the
        /// write run without a transaction.
        /// </summary>
        public DefaultReturn KurKaydetLocal(int selectedYear, int selectedMonth, decimal kur)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "SELECT Id FROM OrtalamaKurlar with(nolock) where SelectedYear=@SelectedYear and SelectedMonth=@SelectedMonth";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SelectedYear", selectedYear);
                    cmd.Parameters.AddWithValue("@SelectedMonth", selectedMonth);
                    // ExecuteScalar returns the first column of the first row, so if a period ever
                    // has several rows, only one of them is updated.
                    int id = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (id == 0)
                    {
                        // The insert carries only the period and the rate; the Id comes from the
                        // table itself.
                        cmd.CommandText = "INSERT INTO [dbo].[OrtalamaKurlar]\r\n           ([SelectedYear]\r\n           ,[SelectedMonth]\r\n           ,[Kur])\r\n     VALUES\r\n           (@SelectedYear\r\n           ,@SelectedMonth\r\n           ,@Kur\r\n\t\t   )";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SelectedYear", selectedYear);
                        cmd.Parameters.AddWithValue("@SelectedMonth", selectedMonth);
                        cmd.Parameters.AddWithValue("@Kur", kur);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // The update changes only Kur, matched by the Id found above.
                        cmd.CommandText = "UPDATE OrtalamaKurlar set Kur=@Kur where Id=@Id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Id", id);
                        cmd.Parameters.AddWithValue("@Kur", kur);
                        cmd.ExecuteNonQuery();
                    }
                }
                d.Basarili = true;
            }
            catch (Exception ex)
            {

                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// Dispatcher for reading a month's average rate; year and month go as two strings when
        /// remote.
        /// </summary>
        public DefaultReturn KurGetir(int selectedYear, int selectedMonth)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = KurGetirLocal(selectedYear, selectedMonth);
            }
            else
            {
                d = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_341/KurGetir", new List<string> { selectedYear.ToString(), selectedMonth.ToString() }, session, this.GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Returns the month's rate as text in Sonuc. The scalar goes through Tools.getdeci and
        /// then decimal.ToString with the current culture, so a caller parsing it must use the same
        /// culture.
        /// </summary>
        public DefaultReturn KurGetirLocal(int selectedYear, int selectedMonth)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "SELECT Kur FROM OrtalamaKurlar with(nolock) where SelectedYear=@SelectedYear and SelectedMonth=@SelectedMonth";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SelectedYear", selectedYear);
                    cmd.Parameters.AddWithValue("@SelectedMonth", selectedMonth);
                    decimal kur = Tools.getdeci(cmd.ExecuteScalar());
                    d.Basarili = true;
                    d.Sonuc = kur.ToString();
                }
            }
            catch (Exception ex)
            {

                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        #endregion

        #region Recete

        /// <summary>
        /// A year and month pair with no behaviour of its own.
        /// </summary>
        public class SelectedPeriod
        {
            public int SelectedYear { get; set; }
            public int SelectedMonth { get; set; }
        }

        /// <summary>
        /// Id, creator and creation time of an inserted row, with no behaviour of its own.
        /// </summary>
        public class BaseEntityInsert
        {
            public Guid Id { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedDate { get; set; }
        }

        /// <summary>
        /// Lists recipe headers, both with and without a Versiyon, sorted in memory by StokKodu and
        /// then Versiyon.
        /// </summary>
        public IDataResult<List<Recete>> GetAllReceteler()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select StokTuru, StokKodu, StokIsmi, Versiyon from REEL_RECETE_GALVITOR with(NOLOCK)";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<Recete> data = JsonConvert.DeserializeObject<List<Recete>>(Tools.tojson(dt));
                    // OrderBy on strings uses the current culture's default comparer, so the order
                    // of codes with letters such as İ or Ş follows that culture.
                    List<Recete> result = data.OrderBy(x => x.StokKodu).ThenBy(x=>x.Versiyon).ToList();
                    return new SuccessDataResult<List<Recete>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<Recete>>(ex.ToString());
            }
        }

        /// <summary>
        /// Reads every recipe detail row and groups them into one ReceteWithDetail per stock code,
        /// type, name and version. For example, three detail rows for one code and version become
        /// one entry with three Details, sorted by TuketimKodu.
        /// </summary>
        public IDataResult<List<ReceteWithDetail>> GetAllReceteWithDetails()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    // Id is not selected here because the grouped result has no place for it.
                    cmd.CommandText = "select [StokTuru], [StokKodu], [StokIsmi], [Versiyon], [TuketimTuru], [TuketimKodu], [TuketimIsmi], [TuketimMiktari], [TuketimBirim1], [TuketimBirim2], [TuketimHammaddeTuru], [TuketiminHammaddeKodu], [HammaddeIsim], [HammaddeTuketimMiktari], [HammaddeBirim1], [HammaddeBirim2], [OperasyonSonDegisiklikTarihi] from REEL_RECETE_DETAY_GALVITOR with(NOLOCK)";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<ReceteListView> data = JsonConvert.DeserializeObject<List<ReceteListView>>(Tools.tojson(dt));
                    // The group key includes StokTuru and StokIsmi, so rows of one code and
                    // version whose name or type differ end up as separate entries.
                    List<ReceteWithDetail> result = data.GroupBy(x => new { x.StokKodu, x.StokTuru, x.StokIsmi, x.Versiyon }).OrderBy(x => x.Key.StokKodu).ThenBy(x=>x.Key.Versiyon)
                              .Select(g => new ReceteWithDetail
                              {
                                  StokKodu = g.Key.StokKodu,
                                  StokIsmi = g.Key.StokIsmi,
                                  StokTuru = g.Key.StokTuru,
                                  Versiyon = g.Key.Versiyon,
                                  Details = g.Select(item => new ReceteDetay
                                  {
                                      TuketimTuru = item.TuketimTuru,
                                      TuketimKodu = item.TuketimKodu,
                                      TuketimIsmi = item.TuketimIsmi,
                                      TuketimMiktari = item.TuketimMiktari,
                                      TuketimBirim1 = item.TuketimBirim1,
                                      TuketimBirim2 = item.TuketimBirim2,
                                      TuketimHammaddeTuru = item.TuketimHammaddeTuru,
                                      TuketiminHammaddeKodu = item.TuketiminHammaddeKodu,
                                      HammaddeIsim = item.HammaddeIsim,
                                      HammaddeTuketimMiktari = item.HammaddeTuketimMiktari,
                                      HammaddeBirim1 = item.HammaddeBirim1,
                                      HammaddeBirim2 = item.HammaddeBirim2,
                                      OperasyonSonDegisiklikTarihi = item.OperasyonSonDegisiklikTarihi
                                  }).OrderBy(x => x.TuketimKodu).ToList()
                              })
                              .ToList();
                    return new SuccessDataResult<List<ReceteWithDetail>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ReceteWithDetail>>(ex.ToString());
            }
        }
        /// <summary>
        /// Flat list of recipe detail rows including Id, so each row can be chosen and then updated
        /// by ReceteDetayGuncelle.
        /// </summary>
        public IDataResult<List<SelectedReceteListView>> GetAllReceteDetails()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select [Id],[StokTuru], [StokKodu], [StokIsmi], [Versiyon], [TuketimTuru], [TuketimKodu], [TuketimIsmi], [TuketimMiktari], [TuketimBirim1], [TuketimBirim2], [TuketimHammaddeTuru], [TuketiminHammaddeKodu], [HammaddeIsim], [HammaddeTuketimMiktari], [HammaddeBirim1], [HammaddeBirim2], [OperasyonSonDegisiklikTarihi] from REEL_RECETE_DETAY_GALVITOR with(NOLOCK)";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<SelectedReceteListView> data = JsonConvert.DeserializeObject<List<SelectedReceteListView>>(Tools.tojson(dt));
                    // Sorted in memory by stock code, then version, then consumption code, using
                    // the current culture's string comparer.
                    List<SelectedReceteListView> result = data.OrderBy(x=>x.StokKodu).ThenBy(x=>x.Versiyon).ThenBy(x=>x.TuketimKodu).ToList();
                    return new SuccessDataResult<List<SelectedReceteListView>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<SelectedReceteListView>>(ex.ToString());
            }
        }

        /// <summary>
        /// Import shape of one recipe line, without Versiyon; Id is hidden from display by its
        /// negative order.
        /// </summary>
        public class ReceteImport
        {
            [DisplayName("Id")]
            [Display(Order = -1)]
            public Guid Id { get; set; }

            [DisplayName("Stok Türü")]
            public string StokTuru { get; set; }

            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            public string StokIsmi { get; set; }

            [DisplayName("Tüketim Türü")]
            public string TuketimTuru { get; set; }

            [DisplayName("Tüketim Kodu")]
            public string TuketimKodu { get; set; }

            [DisplayName("Tüketim İsmi")]
            public string TuketimIsmi { get; set; }

            [DisplayName("Tüketim Miktarı")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal TuketimMiktari { get; set; }

            [DisplayName("Tüketim Birim 1")]
            public string TuketimBirim1 { get; set; }

            [DisplayName("Tüketim Birim 2")]
            public string TuketimBirim2 { get; set; }

            [DisplayName("Tüketim Hammadde Türü")]
            public string TuketimHammaddeTuru { get; set; }

            [DisplayName("Tüketim Hammadde Kodu")]
            public string TuketiminHammaddeKodu { get; set; }

            [DisplayName("Hammadde İsmi")]
            public string HammaddeIsim { get; set; }

            [DisplayName("Hammadde Tüketim Miktarı")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal HammaddeTuketimMiktari { get; set; }

            [DisplayName("Hammadde Birim 1")]
            public string HammaddeBirim1 { get; set; }

            [DisplayName("Hammadde Birim 2")]
            public string HammaddeBirim2 { get; set; }

            [DisplayName("Operasyon Değişiklik Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime OperasyonSonDegisiklikTarihi { get; set; }
        }
        /// <summary>
        /// One flat recipe detail row as read from REEL_RECETE_DETAY_GALVITOR, including the header
        /// fields repeated on every line.
        /// </summary>
        public class ReceteListView
        {
            [DisplayName("Id")]
            [Display(Order = -1)]
            public Guid Id { get; set; }

            [DisplayName("Stok Türü")]
            public string StokTuru { get; set; }

            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            public string StokIsmi { get; set; }

            [DisplayName("Versiyon")]
            public string Versiyon { get; set; }

            [DisplayName("Tüketim Türü")]
            public string TuketimTuru { get; set; }

            [DisplayName("Tüketim Kodu")]
            public string TuketimKodu { get; set; }

            [DisplayName("Tüketim İsmi")]
            public string TuketimIsmi { get; set; }

            [DisplayName("Tüketim Miktarı")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal TuketimMiktari { get; set; }

            [DisplayName("Tüketim Birim 1")]
            public string TuketimBirim1 { get; set; }

            [DisplayName("Tüketim Birim 2")]
            public string TuketimBirim2 { get; set; }

            [DisplayName("Tüketim Hammadde Türü")]
            public string TuketimHammaddeTuru { get; set; }

            [DisplayName("Tüketim Hammadde Kodu")]
            public string TuketiminHammaddeKodu { get; set; }

            [DisplayName("Hammadde İsmi")]
            public string HammaddeIsim { get; set; }

            [DisplayName("Hammadde Tüketim Miktarı")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal HammaddeTuketimMiktari { get; set; }

            [DisplayName("Hammadde Birim 1")]
            public string HammaddeBirim1 { get; set; }

            [DisplayName("Hammadde Birim 2")]
            public string HammaddeBirim2 { get; set; }

            [DisplayName("Operasyon Değişiklik Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime OperasyonSonDegisiklikTarihi { get; set; }
        }

        /// <summary>
        /// Adds a selection checkbox; ReceteDetayGuncelle reads only Id from each row it receives.
        /// </summary>
        public class SelectedReceteListView : ReceteListView
        {
            [DisplayName("Seç")]
            public bool IsSelected { get; set; }
        }
        /// <summary>
        /// Recipe header as listed by GetAllReceteler; every column is marked read-only.
        /// </summary>
        public class Recete
        {
            [DisplayName("Stok Türü")]
            [Editable(false)]
            public string StokTuru { get; set; }

            [DisplayName("Stok Kodu")]
            [Editable(false)]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            [Editable(false)]
            public string StokIsmi { get; set; }

            [DisplayName("Versiyon")]
            [Editable(false)]
            public string Versiyon { get; set; }
        }
        /// <summary>
        /// Recipe header with a selection checkbox.
        /// </summary>
        public class SelectedRecete : Recete
        {
            [DisplayName("Seç")]
            public bool IsSelected { get; set; }
        }

        /// <summary>
        /// Recipe header with its detail lines nested, as built by GetAllReceteWithDetails.
        /// </summary>
        public class ReceteWithDetail
        {
            /// <summary>
            /// Details starts as an empty list, so a header without detail rows still serializes
            /// with an empty array rather than null.
            /// </summary>
            public ReceteWithDetail()
            {
                Details = new List<ReceteDetay>();
            }

            [DisplayName("Stok Türü")]
            public string StokTuru { get; set; }

            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            public string StokIsmi { get; set; }

            [DisplayName("Versiyon")]
            public string Versiyon { get; set; }

            [DisplayName("Detay")]
            public List<ReceteDetay> Details { get; set; }

        }
        /// <summary>
        /// One detail line of a recipe; ReceteKaydet writes these into REEL_RECETE_DETAY_GALVITOR
        /// after passing the text fields through Tools.getstringtrimupper.
        /// </summary>
        public class ReceteDetay
        {
            [DisplayName("Tüketim Türü")]
            public string TuketimTuru { get; set; }

            [DisplayName("Tüketim Kodu")]
            public string TuketimKodu { get; set; }

            [DisplayName("Tüketim İsmi")]
            public string TuketimIsmi { get; set; }

            [DisplayName("Tüketim Miktarı")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal TuketimMiktari { get; set; }

            [DisplayName("Tüketim Birim 1")]
            public string TuketimBirim1 { get; set; }

            [DisplayName("Tüketim Birim 2")]
            public string TuketimBirim2 { get; set; }

            [DisplayName("Tüketim Hammadde Türü")]
            public string TuketimHammaddeTuru { get; set; }

            [DisplayName("Tüketim Hammadde Kodu")]
            public string TuketiminHammaddeKodu { get; set; }

            [DisplayName("Hammadde İsmi")]
            public string HammaddeIsim { get; set; }

            [DisplayName("Hammadde Tüketim Miktarı")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal HammaddeTuketimMiktari { get; set; }

            [DisplayName("Hammadde Birim 1")]
            public string HammaddeBirim1 { get; set; }

            [DisplayName("Hammadde Birim 2")]
            public string HammaddeBirim2 { get; set; }

            [DisplayName("Operasyon Değişiklik Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime OperasyonSonDegisiklikTarihi { get; set; }
        }
        #endregion

        #region "ReceteBulkInsert"
        /// <summary>
        /// Replaces the recipes whose Versiyon is empty. It deletes those rows from the header and
        /// detail tables, then bulk-copies the two given tables, all in one transaction, so a
        /// failed copy leaves the old rows in place. With no ColumnMappings set, SqlBulkCopy
        /// matches columns by position, so each DataTable must list its columns in the destination
        /// table's order.
        /// </summary>
        public DefaultReturn ReceteBulkInsert(DataTable dtRecete, DataTable dtReceteDetay)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    SqlTransaction transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;
                    try
                    {
                        // Versiyon='' matches only empty strings; rows whose Versiyon is NULL are
                        // not deleted.
                        cmd.CommandText = "delete REEL_RECETE_GALVITOR where Versiyon=''";
                        cmd.Parameters.Clear();
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "delete REEL_RECETE_DETAY_GALVITOR where Versiyon=''";
                        cmd.Parameters.Clear();
                        cmd.ExecuteNonQuery();
                        // The copy is opened on the same connection and transaction, so the
                        // deletes and both copies commit or roll back together.
                        using (var copy = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, transaction))
                        {
                            copy.DestinationTableName = "REEL_RECETE_GALVITOR";
                            // Rows are sent in batches of 10,000; because of the outer
                            // transaction, the batches still commit or roll back as one. A
                            // BulkCopyTimeout of 0 removes the time limit.
                            copy.BatchSize = 10000;
                            copy.BulkCopyTimeout = 0;
                            copy.WriteToServer(dtRecete);
                        }
                        using (var copy = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, transaction))
                        {
                            copy.DestinationTableName = "REEL_RECETE_DETAY_GALVITOR";
                            copy.BatchSize = 10000;
                            copy.BulkCopyTimeout = 0;
                            copy.WriteToServer(dtReceteDetay);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the deletes or copies rolls back all of them and returns
                        // the exception text.
                        transaction.Rollback();
                        d.Basarili = false;
                        d.Sonuc = ex.ToString();
                        return d;
                    }
                    // Reached only when both copies finished without an exception.
                    transaction.Commit();
                    d.Basarili = true;
                    return d;
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        #endregion

        #region ReceteKaydet
        /// <summary>
        /// Writes one versioned recipe, a header row and its detail rows, bulk-copied in one
        /// transaction. With copydata true it creates a new version and refuses if that stock code
        /// and version already exist. With copydata false it rewrites an existing version by
        /// deleting its header and details first. An empty version is rejected in both modes, so
        /// rows with an empty Versiyon are never written here.
        /// </summary>
        public DefaultReturn ReceteKaydet(bool copydata, string stokKodu, string stokIsmi, string versiyon, List<ReceteDetay> detail)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                if (copydata)
                {
                    //Copy Data kapalıyken master yazılamaz, eskisi silinerek eklenir
                    if (string.IsNullOrEmpty(versiyon))
                    {
                        d.Basarili = false;
                        // Returned before any connection is opened.
                        d.Sonuc = "Versiyon Zorunlu!";
                        return d;
                    }

                }
                else
                {
                    if (string.IsNullOrEmpty(versiyon))
                    {
                        d.Basarili = false;
                        // The same empty-version check as above, but with the message for revising
                        // a master recipe.
                        d.Sonuc = "Master reçetede revize yapamazsınız!";
                        return d;
                    }
                }
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    // The existence check, the deletes and both bulk copies all share this
                    // transaction.
                    SqlTransaction transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;
                    try
                    {
                        if (copydata)
                        {

                            //Var mı kontrolü
                            cmd.CommandText = "SELECT COUNT(*) FROM REEL_RECETE_GALVITOR with(nolock) where StokKodu=@StokKodu and Versiyon=@Versiyon";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StokKodu", stokKodu);
                            cmd.Parameters.AddWithValue("@Versiyon", versiyon);
                            // Any header row for this pair stops the copy. The return skips
                            // Commit, and disposing the connection ends the transaction, which has
                            // written nothing yet.
                            int exist = Tools.Tamsayi(cmd.ExecuteScalar());
                            if (exist > 0)
                            {
                                d.Basarili = false;
                                d.Sonuc = "StokKodu: " + stokKodu + " Versiyon: " + versiyon + " ait reçete bulunmaktadır!";
                                return d;
                            }
                        }
                        else
                        {
                            //Master-Silme
                            cmd.CommandText = "DELETE REEL_RECETE_GALVITOR where StokKodu=@StokKodu and Versiyon=@Versiyon";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StokKodu", stokKodu);
                            cmd.Parameters.AddWithValue("@Versiyon", versiyon);
                            cmd.ExecuteNonQuery();

                            // Details are deleted by the same pair, so the posted detail list
                            // replaces the old lines completely rather than merging with them.
                            cmd.CommandText = "DELETE REEL_RECETE_DETAY_GALVITOR where StokKodu=@StokKodu and Versiyon=@Versiyon";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StokKodu", stokKodu);
                            cmd.Parameters.AddWithValue("@Versiyon", versiyon);
                            cmd.ExecuteNonQuery();
                        }

                        //SQLBULKCOPY İÇİN DATATABLE OLUŞTURUYORUZ
                        DataTable dt = new DataTable();
                        // Columns are added in this order because the bulk copy below maps by
                        // position; it must match REEL_RECETE_GALVITOR.
                        dt.Columns.Add("Id", typeof(Guid));
                        dt.Columns.Add("StokTuru", typeof(string));
                        dt.Columns.Add("StokKodu", typeof(string));
                        dt.Columns.Add("StokIsmi", typeof(string));
                        dt.Columns.Add("Versiyon", typeof(string));
                        dt.Columns.Add("CreatedBy", typeof(int));
                        dt.Columns.Add("CreatedDate", typeof(DateTime));
                        // Create a new row
                        DataRow newRow = dt.NewRow();
                        // Every header and detail row gets a new Guid, so rewriting a version
                        // never reuses old Ids.
                        newRow["Id"] = Guid.NewGuid();
                        // StokTuru is the first two characters of the stock code: "HM1234" gives
                        // "HM". A code shorter than two characters throws
                        // ArgumentOutOfRangeException, and a null code throws
                        // NullReferenceException; both reach the inner catch and roll back.
                        newRow["StokTuru"] = stokKodu.Substring(0, 2);
                        newRow["StokKodu"] = stokKodu;
                        newRow["StokIsmi"] = stokIsmi;
                        newRow["Versiyon"] = versiyon;
                        newRow["CreatedBy"] = Oturum.o.session.userid;
                        newRow["CreatedDate"] = DateTime.Now;
                        dt.Rows.Add(newRow);

                        DataTable dt2 = new DataTable();
                        // The detail columns also have to follow REEL_RECETE_DETAY_GALVITOR's
                        // order, since this copy maps by position too.
                        dt2.Columns.Add("Id", typeof(Guid));
                        dt2.Columns.Add("StokTuru", typeof(string));
                        dt2.Columns.Add("StokKodu", typeof(string));
                        dt2.Columns.Add("StokIsmi", typeof(string));
                        dt2.Columns.Add("Versiyon", typeof(string));
                        dt2.Columns.Add("TuketimTuru", typeof(string));
                        dt2.Columns.Add("TuketimKodu", typeof(string));
                        dt2.Columns.Add("TuketimIsmi", typeof(string));
                        dt2.Columns.Add("TuketimMiktari", typeof(decimal));
                        dt2.Columns.Add("TuketimBirim1", typeof(string));
                        dt2.Columns.Add("TuketimBirim2", typeof(string));
                        dt2.Columns.Add("TuketimHammaddeTuru", typeof(string));
                        dt2.Columns.Add("TuketiminHammaddeKodu", typeof(string));
                        dt2.Columns.Add("HammaddeIsim", typeof(string));
                        dt2.Columns.Add("HammaddeTuketimMiktari", typeof(decimal));
                        dt2.Columns.Add("HammaddeBirim1", typeof(string));
                        dt2.Columns.Add("HammaddeBirim2", typeof(string));
                        dt2.Columns.Add("OperasyonSonDegisiklikTarihi", typeof(DateTime));

                        // A null detail list throws in foreach and rolls back; an empty list
                        // writes the header with no detail lines.
                        foreach (ReceteDetay item in detail)
                        {
                            // Create a new row
                            DataRow newRow2 = dt2.NewRow();
                            newRow2["Id"] = Guid.NewGuid();
                            newRow2["StokTuru"] = stokKodu.Substring(0, 2);
                            newRow2["StokKodu"] = stokKodu;
                            newRow2["StokIsmi"] = stokIsmi;
                            newRow2["Versiyon"] = versiyon;
                            // Text fields go through Tools.getstringtrimupper, while the header
                            // fields stokKodu, stokIsmi and versiyon above are written as passed.
                            newRow2["TuketimTuru"] = Tools.getstringtrimupper(item.TuketimTuru);
                            newRow2["TuketimKodu"] = Tools.getstringtrimupper(item.TuketimKodu);
                            newRow2["TuketimIsmi"] = Tools.getstringtrimupper(item.TuketimIsmi);
                            newRow2["TuketimMiktari"] = Tools.getdeci(item.TuketimMiktari);
                            newRow2["TuketimBirim1"] = Tools.getstringtrimupper(item.TuketimBirim1);
                            newRow2["TuketimBirim2"] = Tools.getstringtrimupper(item.TuketimBirim2);
                            newRow2["TuketimHammaddeTuru"] = Tools.getstringtrimupper(item.TuketimHammaddeTuru);
                            newRow2["TuketiminHammaddeKodu"] = Tools.getstringtrimupper(item.TuketiminHammaddeKodu);
                            newRow2["HammaddeIsim"] = Tools.getstringtrimupper(item.HammaddeIsim);
                            newRow2["HammaddeTuketimMiktari"] = Tools.getdeci(item.HammaddeTuketimMiktari);
                            newRow2["HammaddeBirim1"] = Tools.getstringtrimupper(item.HammaddeBirim1);
                            newRow2["HammaddeBirim2"] = Tools.getstringtrimupper(item.HammaddeBirim2);
                            // .Date drops the time part, so only the date of the last operation
                            // change is stored.
                            newRow2["OperasyonSonDegisiklikTarihi"] = Tools.getdate(item.OperasyonSonDegisiklikTarihi).Date;
                            dt2.Rows.Add(newRow2);
                        }


                        // The header is copied first and the details second, on the same
                        // transaction.
                        using (var copy = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, transaction))
                        {

                            copy.DestinationTableName = "REEL_RECETE_GALVITOR";
                            copy.BatchSize = 10000;
                            copy.BulkCopyTimeout = 0;
                            copy.WriteToServer(dt);
                        }
                        using (var copy = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, transaction))
                        {
                            copy.DestinationTableName = "REEL_RECETE_DETAY_GALVITOR";
                            copy.BatchSize = 10000;
                            copy.BulkCopyTimeout = 0;
                            copy.WriteToServer(dt2);
                        }
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        d.Basarili = false;
                        d.Sonuc = ex.ToString();
                        return d;
                    }


                    // Reached only when the checks, deletes and both copies all succeeded.
                    transaction.Commit();
                    d.Basarili = true;
                    return d;
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        #endregion

        #region ReceteDetayGuncelle
        /// <summary>
        /// Sets the same consumption code, name, first unit and quantity on every selected detail
        /// row, matched by Id, in one transaction. TuketimBirim2 and the raw-material columns are
        /// not touched. An empty list commits an empty transaction and reports success.
        /// </summary>
        public DefaultReturn ReceteDetayGuncelle(string tuketimKodu, string tuketimIsmi, decimal tuketimMiktari, string tuketimBirimi, List<SelectedReceteListView> detail)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    SqlTransaction transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;
                    try
                    {
                        foreach (SelectedReceteListView item in detail)
                        {
                            // Each row is updated by its Id alone, so the stock code and version
                            // of the selected rows do not matter to the statement.
                            cmd.CommandText = "UPDATE REEL_RECETE_DETAY_GALVITOR SET TuketimKodu=@TuketimKodu,TuketimIsmi=@TuketimIsmi, TuketimBirim1=@TuketimBirim1,TuketimMiktari=@TuketimMiktari where Id=@Id";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@TuketimKodu", tuketimKodu);
                            cmd.Parameters.AddWithValue("@TuketimIsmi", tuketimIsmi);
                            cmd.Parameters.AddWithValue("@TuketimBirim1", tuketimBirimi);
                            cmd.Parameters.AddWithValue("@TuketimMiktari", tuketimMiktari);
                            cmd.Parameters.AddWithValue("@Id", item.Id);
                            cmd.ExecuteNonQuery();

                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure on any row rolls back the updates already made to earlier
                        // rows.
                        transaction.Rollback();
                        d.Basarili = false;
                        d.Sonuc = ex.ToString();
                        return d;
                    }


                    transaction.Commit();
                    d.Basarili = true;
                    return d;

                }
            }
            catch (Exception ex)
            {

                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        #endregion

        #region ReceteSil
        /// <summary>
        /// Deletes the header and the details of one stock code and version together in one
        /// transaction.
        /// </summary>
        public DefaultReturn ReceteSil(string stokKodu, string stokIsmi, string versiyon)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                // An empty version is refused, so recipes with an empty Versiyon cannot be removed
                // through this method; only ReceteBulkInsert replaces them.
                if (string.IsNullOrEmpty(versiyon))
                {
                    d.Basarili = false;
                    d.Sonuc = "Master reçetede revize yapamazsınız!";
                    return d;
                }

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    SqlTransaction transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;
                    try
                    {
                        //Master-Silme
                        cmd.CommandText = "DELETE REEL_RECETE_GALVITOR where StokKodu=@StokKodu and Versiyon=@Versiyon";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@StokKodu", stokKodu);
                        cmd.Parameters.AddWithValue("@Versiyon", versiyon);
                        // The header goes first, then the details; both deletes share the
                        // transaction, so neither survives alone if the other fails.
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "DELETE REEL_RECETE_DETAY_GALVITOR where StokKodu=@StokKodu and Versiyon=@Versiyon";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@StokKodu", stokKodu);
                        cmd.Parameters.AddWithValue("@Versiyon", versiyon);
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        // Rolls back both deletes and returns the exception text.
                        transaction.Rollback();
                        d.Basarili = false;
                        d.Sonuc = ex.ToString();
                        return d;
                    }


                    transaction.Commit();
                    d.Basarili = true;
                    return d;
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        #endregion

        #region 2B İşemirleri Bulk Insert

        /// <summary>
        /// Loads the 2B work-order cost table of one month. First every posted column is registered
        /// in REEL_GALVITOR_2BCOLUMNS, and each K1, K2 or K3 field is added as a DECIMAL(18,6)
        /// column of REEL_GALVITOR_2B_ISEMRI_MALIYET if it is missing. Then, in one transaction,
        /// the month's rows are deleted and dataTable is bulk-copied. Registration and ALTER TABLE
        /// run before the transaction starts, so they stay in place even when the copy rolls back.
        /// </summary>
        public DefaultReturn BulkInsert2B(int selectedYear, int selectedMonth, List<Column2B> column2B, DataTable dataTable)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    #region Caption ve Columns
                    // Registration is by FieldName only, so a field already present keeps its old
                    // Caption.
                    foreach (var item in column2B)
                    {
                        cmd.CommandText = "SELECT COUNT(*) FROM REEL_GALVITOR_2BCOLUMNS with(NOLOCK) where FieldName=@FieldName";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@FieldName", item.FieldName);
                        int exist = Tools.Tamsayi(cmd.ExecuteScalar());
                        // Each new field is inserted once with its caption; a duplicate FieldName
                        // within column2B is inserted only on its first occurrence.
                        if (exist == 0)
                        {
                            cmd.CommandText = "INSERT INTO REEL_GALVITOR_2BCOLUMNS([FieldName],[Caption]) VALUES(@FieldName, @Caption)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@FieldName", item.FieldName);
                            cmd.Parameters.AddWithValue("@Caption", item.Caption);
                            cmd.ExecuteNonQuery();
                        }

                    }
                    foreach (var item in column2B)
                    {
                        // Length greater than 2 skips the bare prefixes: "K1Boya" passes on to the
                        // check below, but "K1" alone does not.
                        if (item.FieldName.Length > 2)
                        {
                            if (item.FieldName.StartsWith("K1") || item.FieldName.StartsWith("K2") || item.FieldName.StartsWith("K3"))
                            {

                                // The INFORMATION_SCHEMA lookup matches on table name and column
                                // name only, without a schema name.
                                cmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS " +
                                                  " WHERE TABLE_NAME = @TableName AND COLUMN_NAME = @ColumnName";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@TableName", "REEL_GALVITOR_2B_ISEMRI_MALIYET");
                                cmd.Parameters.AddWithValue("@ColumnName", item.FieldName);
                                int exist = Tools.Tamsayi(cmd.ExecuteScalar());
                                if (exist == 0)
                                {
                                    // Column names cannot be passed as parameters, so the name is
                                    // placed in the statement inside brackets, with each ] doubled
                                    // as T-SQL requires for a bracketed identifier: a]b becomes
                                    // [a]]b].
                                    cmd.CommandText = "ALTER TABLE [REEL_GALVITOR_2B_ISEMRI_MALIYET] ADD [" + item.FieldName.Replace("]", "]]") + "] DECIMAL(18,6)";
                                    cmd.Parameters.Clear();
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    #endregion


                    // Only the delete and the copy below run inside this transaction.
                    SqlTransaction transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;
                    try
                    {
                        // The month's old rows are deleted inside the transaction, so a failed
                        // copy rolls back and restores them.
                        cmd.CommandText = "DELETE REEL_GALVITOR_2B_ISEMRI_MALIYET WHERE SelectedYear=@SelectedYear AND SelectedMonth=@SelectedMonth";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SelectedYear", selectedYear);
                        cmd.Parameters.AddWithValue("@SelectedMonth", selectedMonth);
                        cmd.ExecuteNonQuery();

                        using (var copy = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, transaction))
                        {
                            copy.DestinationTableName = "REEL_GALVITOR_2B_ISEMRI_MALIYET";
                            // Mapping each DataTable column to the destination column of the same
                            // name lets the DataTable's column order differ from the table's. Each
                            // name must exist in the destination, which the step above provides
                            // for the K1, K2 and K3 fields listed in column2B.
                            for (int i = 0; i < dataTable.Columns.Count; i++)
                            {
                                copy.ColumnMappings.Add(dataTable.Columns[i].ColumnName, dataTable.Columns[i].ColumnName);
                            }
                            copy.BatchSize = 10000;
                            copy.BulkCopyTimeout = 0;
                            copy.WriteToServer(dataTable);
                        }

                    }
                    catch (Exception ex)
                    {
                        // Rolls back the delete and the partial copy; the columns and captions
                        // added before the transaction stay.
                        transaction.Rollback();
                        d.Basarili = false;
                        d.Sonuc = ex.ToString();
                        return d;
                    }


                    transaction.Commit();
                    d.Basarili = true;
                    return d;
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        #endregion

        #region Get2B Is Emirleri
        /// <summary>
        /// Returns the raw 2B rows as a DataTable, filtered by any given years and months. An empty
        /// list drops that filter, so two empty lists return the whole table. A null list makes Any
        /// throw, and the exception becomes an ErrorDataResult.
        /// </summary>
        public IDataResult<DataTable> Get2BIsEmirleri(List<int> years, List<int> months)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    StringBuilder cmdtext = new StringBuilder();
                    // "where 1=1" lets each optional filter start with AND whether or not the
                    // other one was added.
                    cmdtext.Append("select * from REEL_GALVITOR_2B_ISEMRI_MALIYET with(NOLOCK) where 1=1");
                    if (years.Any())
                    {
                        cmdtext.Append(" AND SelectedYear IN (" + string.Join(",", years) + ")");
                    }
                    if (months.Any())
                    {
                        // The ints are joined straight into the SQL text: months 1, 2 and 3 give "
                        // AND SelectedMonth IN (1,2,3)". The element type is int, so only digits
                        // and minus signs reach this string.
                        cmdtext.Append(" AND SelectedMonth IN (" + string.Join(",", months) + ")");
                    }
                    cmd.CommandText = cmdtext.ToString();
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    return new SuccessDataResult<DataTable>(dt);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DataTable>(ex.ToString());
            }
        }
        #endregion

        #region Get2B Columns

        /// <summary>
        /// A 2B field name with the caption shown for it; BulkInsert2B registers these, and
        /// Get2BColumns reads them back.
        /// </summary>
        public class Column2B
        {
            public string FieldName { get; set; }
            public string Caption { get; set; }
        }
        /// <summary>
        /// Lists every registered 2B field with its caption, in no fixed order, since the query has
        /// no ORDER BY.
        /// </summary>
        public IDataResult<List<Column2B>> Get2BColumns()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "SELECT FieldName,Caption FROM REEL_GALVITOR_2BCOLUMNS";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<Column2B> sonuc = JsonConvert.DeserializeObject<List<Column2B>>(Tools.tojson(dt));
                    return new SuccessDataResult<List<Column2B>>(sonuc);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<Column2B>>(ex.ToString());
            }
        }
        #endregion

        #region HareketliOrtalama
        /// <summary>
        /// One stock movement row as imported for the moving-average calculation, with entry and
        /// exit quantities and TL amounts, the day's EUR and USD rates and the unit prices in both
        /// currencies.
        /// </summary>
        public class HareketliOrtalamaImport
        {
            [DisplayName("Kod")]
            public string Kod { get; set; }

            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            public string StokIsmi { get; set; }

            [DisplayName("Ana Grup")]
            public string AnaGrup { get; set; }

            [DisplayName("Evrak Seri Sıra")]
            public string EvrakSeriSira { get; set; }

            [DisplayName("Tarih")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime Tarih { get; set; }

            [DisplayName("Dönem")]
            public int Donem { get; set; }

            [DisplayName("Yıl")]
            public int Yil { get; set; }

            [DisplayName("Evrak Tipi")]
            public string EvrakTipi { get; set; }

            [DisplayName("G/Ç")]
            public string GirisCikis { get; set; }

            [DisplayName("N/İ")]
            public string NormalIade { get; set; }

            [DisplayName("Evrak Dövizi")]
            public string EvrakDovizi { get; set; }

            [DisplayName("Hareket Kuru")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal HareketKuru { get; set; }

            [DisplayName("Giriş Miktar")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal GirisMiktari { get; set; }

            [DisplayName("TL Giriş B. Fiyat")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal GirisBirimFiyatTL { get; set; }

            [DisplayName("TL Net Giriş B. Fiyat")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal NetGirisBirimFiyatTL { get; set; }

            [DisplayName("TL Giriş Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal GirisTutarTL { get; set; }

            [DisplayName("TL Net Giriş Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal NetGirisTutarTL { get; set; }

            [DisplayName("Çıkış Miktarı")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal CikisMiktari { get; set; }

            [DisplayName("TL Çıkış B. Fiyat")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal CikisBirimFiyatTL { get; set; }

            [DisplayName("TL Çıkış Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal CikisTutarTL { get; set; }

            [DisplayName("Günlük EUR Kur")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal EurKur { get; set; }

            [DisplayName("Günlük USD Kur")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal USDKur { get; set; }

            [DisplayName("EUR B.Fiyat")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal EurBirimFiyat { get; set; }

            [DisplayName("USD B.Fiyat")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal USDBirimFiyat { get; set; }

            [DisplayName("Birim")]
            public string Birim { get; set; }

        }
        /// <summary>
        /// Adds a row number, the raw material's short code, the remaining quantity and the EUR
        /// unit cost to each imported movement.
        /// </summary>
        public class HareketliOrtalamaHesap : HareketliOrtalamaImport
        {
            [DisplayName("#")]
            [Display(Order = -1)]
            public int SatirNo { get; set; }

            [DisplayName("Ham Malzeme Kısa Kod")]
            public string HamMalzemeKisaKod { get; set; }

            [DisplayName("Kalan Miktar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal KalanMiktar { get; set; }

            [DisplayName("Birim Maliyet (EUR)")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal BirimFiyatEURO { get; set; }
        }

        /// <summary>
        /// Summary row per year, month and stock. GetHareketliOrtalamaOzet and
        /// GetHareketliOrtalamaAylik both return this shape.
        /// </summary>
        public class HareketliOrtalamaOzet
        {
            [DisplayName("Yıl")]
            public int Yil { get; set; }

            [DisplayName("Ay")]
            public int Ay { get; set; }

            [DisplayName("Ham Malzeme Kısa Kod")]
            public string HamMalzemeKisaKod { get; set; }

            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            public string StokIsmi { get; set; }

            [DisplayName("Kalan Miktar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal KalanMiktar { get; set; }

            [DisplayName("Birim Maliyet (EUR)")]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal BirimFiyatEURO { get; set; }

            [DisplayName("Birim")]
            public string Birim { get; set; }

            [DisplayName("SatırNo")]
            [Display(Order = -1)]
            public int SatirNo { get; set; }

        }

        /// <summary>
        /// Replaces all three moving-average tables in one transaction: it truncates each table,
        /// then bulk-copies the matching DataTable by column position. TRUNCATE TABLE in SQL Server
        /// is part of the transaction, so a failed copy rolls back to the previous contents. Every
        /// call stores a complete new snapshot; nothing from an earlier load is kept.
        /// </summary>
        public DefaultReturn HareketliOrtalamaBulkInsert(DataTable dtHareketliOrtalamaOzet, DataTable dtHareketliOrtalamaAylik, DataTable dtHareketliOrtalama)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    SqlTransaction transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;
                    try
                    {
                        // The summary, the monthly and the detail tables are emptied first, so the
                        // copies below never append to old rows.
                        cmd.CommandText = "TRUNCATE TABLE REEL_HAREKETLIORTALAMAOZET_GALVITOR";
                        cmd.Parameters.Clear();
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "TRUNCATE TABLE REEL_HAREKETLIORTALAMAAYLIK_GALVITOR";
                        cmd.Parameters.Clear();
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "TRUNCATE TABLE REEL_HAREKETLIORTALAMA_GALVITOR";
                        cmd.Parameters.Clear();
                        cmd.ExecuteNonQuery();

                        // Each DataTable must list its columns in the destination's order, because
                        // no ColumnMappings are set.
                        using (var copy = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, transaction))
                        {
                            copy.DestinationTableName = "REEL_HAREKETLIORTALAMAOZET_GALVITOR";
                            copy.BatchSize = 10000;
                            copy.BulkCopyTimeout = 0;
                            copy.WriteToServer(dtHareketliOrtalamaOzet);
                        }
                        using (var copy = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, transaction))
                        {
                            copy.DestinationTableName = "REEL_HAREKETLIORTALAMAAYLIK_GALVITOR";
                            copy.BatchSize = 10000;
                            copy.BulkCopyTimeout = 0;
                            copy.WriteToServer(dtHareketliOrtalamaAylik);
                        }
                        using (var copy = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, transaction))
                        {
                            copy.DestinationTableName = "REEL_HAREKETLIORTALAMA_GALVITOR";
                            copy.BatchSize = 10000;
                            copy.BulkCopyTimeout = 0;
                            copy.WriteToServer(dtHareketliOrtalama);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rolls back the truncates and any rows already copied, restoring the
                        // previous contents of all three tables.
                        transaction.Rollback();
                        d.Basarili = false;
                        d.Sonuc = ex.ToString();
                        return d;
                    }
                    transaction.Commit();
                    d.Basarili = true;
                    return d;
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// Reads the whole summary table and sorts it in memory by StokKodu. OrderBy is stable, so
        /// rows with equal StokKodu keep the order the query returned them in.
        /// </summary>
        public IDataResult<List<HareketliOrtalamaOzet>> GetHareketliOrtalamaOzet()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select * from REEL_HAREKETLIORTALAMAOZET_GALVITOR with(NOLOCK)";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<HareketliOrtalamaOzet> data = JsonConvert.DeserializeObject<List<HareketliOrtalamaOzet>>(Tools.tojson(dt));
                    // There is no secondary sort key, so the year, month and short-code order
                    // within one stock code follows the query's output.
                    List<HareketliOrtalamaOzet> result = data.OrderBy(x => x.StokKodu).ToList();
                    return new SuccessDataResult<List<HareketliOrtalamaOzet>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<HareketliOrtalamaOzet>>(ex.ToString());
            }
        }
        /// <summary>
        /// Reads the monthly table into the same HareketliOrtalamaOzet shape and sorts it by
        /// StokKodu in memory, like the summary read.
        /// </summary>
        public IDataResult<List<HareketliOrtalamaOzet>> GetHareketliOrtalamaAylik()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select * from REEL_HAREKETLIORTALAMAAYLIK_GALVITOR with(NOLOCK)";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<HareketliOrtalamaOzet> data = JsonConvert.DeserializeObject<List<HareketliOrtalamaOzet>>(Tools.tojson(dt));
                    List<HareketliOrtalamaOzet> result = data.OrderBy(x => x.StokKodu).ToList();
                    return new SuccessDataResult<List<HareketliOrtalamaOzet>>(result);

                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<HareketliOrtalamaOzet>>(ex.ToString());
            }
        }
        #endregion

        #region ÜRÜN MALİYET
        /// <summary>
        /// Cost totals of one stock code and work order, with the K1, K2 and K3 amounts each split
        /// into fixed and dynamic parts.
        /// </summary>
        public class UrunMaliyet
        {
            public string StokKodu { get; set; }
            public string StokAdi { get; set; }
            public string IsEmri { get; set; }
            public decimal YeniUretimMiktari { get; set; }
            public decimal GenelToplamMalzemeMaliyeti { get; set; }
            public decimal K1Dinamik { get; set; }
            public decimal K1Sabit { get; set; }
            public decimal K2Dinamik { get; set; }
            public decimal K2Sabit { get; set; }
            public decimal K3Sabit { get; set; }
            public decimal K3Dinamik { get; set; }
        }

        /// <summary>
        /// Per-stock totals of the 2B costs. Only the Dinamik K columns are displayed; the Sabit
        /// ones are hidden by their negative order.
        /// </summary>
        public class Pivot2B
        {
            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }
            [DisplayName("Stok İsmi")]
            public string StokIsmi { get; set; }
            [DisplayName("Yeni Üretim Miktarı Toplam")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal YeniUretimMiktariToplam { get; set; }
            [DisplayName("Genel Toplam Malzeme Maliyeti")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal GenelToplamMalzemeMaliyeti { get; set; }
            [DisplayName("Değişken Direktler Toplam")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal K1Dinamik { get; set; }
            [DisplayName("Malzeme Hariç D. D.")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal MalzemeHaricDegiskenDirektMaliyet
            {
                get
                {
                    // The material cost is taken out of the variable direct total: K1Dinamik 5,000
                    // minus GenelToplamMalzemeMaliyeti 3,200 gives 1,800. The result is negative
                    // when the material cost exceeds K1Dinamik.
                    return K1Dinamik - GenelToplamMalzemeMaliyeti;
                }
            }
            [DisplayName("Sabit Direktler Toplam")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal K2Dinamik { get; set; }
            [DisplayName("EnDirektler Toplam")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal K3Dinamik { get; set; }

            [Display(Order = -1)]
            public decimal K1Sabit { get; set; }
            [Display(Order = -1)]
            public decimal K2Sabit { get; set; }
            [Display(Order = -1)]
            public decimal K3Sabit { get; set; }
        }

        /// <summary>
        /// Per-unit costs of one stock code, all set by the caller; no getter in this class derives
        /// them. The three K Dinamik fields are hidden by their negative order.
        /// </summary>
        public class BirimMaliyet
        {
            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }
            [DisplayName("Stok İsmi")]
            public string StokIsmi { get; set; }
            [DisplayName("Toplam Yeni Üretim Miktarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamYeniUretimMiktari { get; set; }
            [DisplayName("Birim Malzeme Maliyeti")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal GenelToplamMalzemeMaliyeti { get; set; }
            [DisplayName("Birim Malzeme Hariç D. D.")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal MalzemeHaricDegiskenDirektMaliyet { get; set; }
            [DisplayName("Birim Sabit Direktler")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal K2 { get; set; }
            [DisplayName("Birim EnDirektler Toplam")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal K3 { get; set; }

            [Display(Order = -1)]
            public decimal K1Dinamik { get; set; }

            [Display(Order = -1)]
            public decimal K2SDinamik { get; set; }

            [Display(Order = -1)]
            public decimal K3Dinamik { get; set; }
        }
        #endregion

        #region ReceteBirimMaliyet
        /// <summary>
        /// Cost of one recipe line. Each per-unit cost is multiplied by TuketimMiktari, and the TL
        /// total multiplies the line total by Kur.
        /// </summary>
        public class ReceteBirimMaliyet
        {
            public string StokKodu { get; set; }
            public string StokAdi { get; set; }
            public string Versiyon { get; set; }
            public string TuketimKodu { get; set; }
            public string TuketimAdi { get; set; }
            public string Birim { get; set; }
            public decimal TuketimMiktari { get; set; }
            public decimal BirimMalzemeMaliyeti { get; set; }

            public decimal ToplamBirimMalzemeMaliyeti
            {
                get
                {
                    // Unit material cost times consumed quantity: 2.5 × 4 gives 10.
                    return BirimMalzemeMaliyeti * TuketimMiktari;
                }
            }
            public decimal MalzemeHaricDegiskenDirektMaliyet { get; set; }
            public decimal ToplamMalzemeHaricDegiskenDirektMaliyet
            {
                get
                {
                    // Unit variable direct cost excluding material, times quantity: 1 × 4 gives 4.
                    return MalzemeHaricDegiskenDirektMaliyet * TuketimMiktari;
                }
            }
            public decimal BirimSabitDirekt { get; set; }
            public decimal BirimEndirekt { get; set; }


            /// <summary>
            /// Multiplier for ToplamMaliyetTL; a Kur of 0 makes the TL total 0.
            /// </summary>
            public decimal Kur { get; set; }

            public decimal ToplamMaliyet
            {
                get
                {
                    // Sums the four per-unit costs and then multiplies by quantity: (2.5 + 1 + 0.5
                    // + 0.25) × 4 gives 17.
                    return (BirimMalzemeMaliyeti + MalzemeHaricDegiskenDirektMaliyet + BirimSabitDirekt + BirimEndirekt) * TuketimMiktari;
                }
            }
            public decimal ToplamMaliyetTL
            {
                get
                {
                    // Line total times Kur: 17 × 30 gives 510.
                    return ToplamMaliyet * Kur;
                }
            }
        }
        #endregion
    }
}
