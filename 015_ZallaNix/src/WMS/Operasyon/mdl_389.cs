/*
 * Backs vehicle planning screens: each public operation reads or changes planning data in the ERP
 * database, or exchanges plan and pallet data with an external HTTP service. Every public method
 * checks the session's localdencalis flag and either runs its Local counterpart or forwards to the
 * application's remote API through StaticClasses.GetApiSonuc2. Each Local method opens its own
 * SqlConnection, switches to the ERP database named in the session, and returns a DefaultReturn
 * whose Basarili flag and Sonuc text carry success and payload, or the exception text on failure.
 * Sending plans runs one HTTP call per plan, then hands the service reply to TuzlaSonucLocal or
 * TuzlaSonucEkLocal, which write header and detail rows on a second connection.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.Entegrasyon;
using TeldaRia;
using TeldaRia.Utilities;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Holds no state of its own beyond what the base constructor keeps; every method reads the
    /// connection string, user id and ERP database name through o.session or session, so an
    /// instance is tied to one logged-in session.
    /// </summary>
    public class mdl_389 : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Passes both arguments straight to BaseModel; nothing else is set up, so the object is
        /// usable as soon as the base has stored them.
        /// </summary>
        public mdl_389(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Request for the print operations: Print reads only MikroVehiclePlanningId, while EkPrint
        /// reads MikroVehiclePlanningId and EkPlanNo.
        /// </summary>
        public class MikroVehiclePlanningPrintRequest
        {
            public int MikroVehiclePlanningId { get; set; }
            public bool EkPlan { get; set; }
            public int EkPlanNo { get; set; }
        }

        /// <summary>
        /// Dispatch pattern shared by every public operation here: when the session flag converts
        /// to true the work is done locally against SQL Server, otherwise GetApiSonuc2 is called
        /// with the API path, an empty argument list, the session and this type's name.
        /// </summary>
        public DefaultReturn Print(MikroVehiclePlanningPrintRequest parameter)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                df = PrintLocal(parameter);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/SiparisListele", new List<string>
                {
                }, session, GetType().ToString());
            }
            return df;
        }
        /// <summary>
        /// Runs the print stored procedure for one plan and returns every result set it produces as
        /// JSON; any exception, including connection or procedure errors, is caught and its full
        /// text returned with Basarili false.
        /// </summary>
        public DefaultReturn PrintLocal(MikroVehiclePlanningPrintRequest parameter)
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    // The connection string opens a server connection, but the procedures live in
                    // the ERP database whose name is in the session, so the switch must happen
                    // after Open and before any command runs.
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of zero tells ADO.NET to wait indefinitely, so a slow
                    // procedure blocks the caller instead of failing with a timeout.
                    cm.CommandTimeout = 0;
                    cm.CommandText = @"exec reelsp_389_Yazdir @MikroVehiclePlanningId";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@MikroVehiclePlanningId", parameter.MikroVehiclePlanningId);
                    // Using a DataSet rather than a DataTable keeps every result set the procedure
                    // returns; Tools.tojson then serializes them all together.
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataSet dtx = new DataSet();
                    da.Fill(dtx);
                    dt.Basarili = true;
                    dt.Sonuc = Tools.tojson(dtx);
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }

        /// <summary>
        /// Input for swapping shipment numbers between two plans: the first pair describes one plan
        /// and its SevkNo, the Plan-prefixed pair the other; both numbers arrive as strings.
        /// </summary>
        public class MikroVehiclePlanningSevkNoChange
        {
            public int MikroVehiclePlanningId { get; set; }
            public string SevkNo { get; set; }

            public int PlanMikroVehiclePlanningId { get; set; }
            public string PlanSevkno { get; set; }
        }
        /// <summary>
        /// Integer payload posted to the swap endpoint; SevkNoDegistirLocal fills it from
        /// MikroVehiclePlanningSevkNoChange, mapping the first plan to the Birinci fields and the
        /// second to the Ikinci fields.
        /// </summary>
        public class SevkNoChange
        {
            public int BirinciSevkNo { get; set; }
            public int IkinciSevkNo { get; set; }
            public int BirinciPlanId { get; set; }
            public int IkinciPlanId { get; set; }
        }
        /// <summary>
        /// Same local-or-remote switch as Print, pointing the remote branch at the SevkNoDegistir
        /// API path.
        /// </summary>
        public DefaultReturn SevkNoDegistir(MikroVehiclePlanningSevkNoChange parameter)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = SevkNoDegistirLocal(parameter);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/SevkNoDegistir", new List<string>
                {
                }, session, GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Builds a SevkNoChange from the request and posts it as JSON to the external service's
        /// plan swap endpoint; exceptions from conversion, serialization or the call are caught and
        /// returned as text.
        /// </summary>
        public DefaultReturn SevkNoDegistirLocal(MikroVehiclePlanningSevkNoChange parameter)
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;

                    SevkNoChange mc = new SevkNoChange();
                    mc.BirinciPlanId = parameter.MikroVehiclePlanningId;
                    // Tools.Tamsayi turns the string shipment number into an int for the payload,
                    // so the request may carry text while the external service receives numbers.
                    mc.BirinciSevkNo = Tools.Tamsayi(parameter.SevkNo);

                    mc.IkinciPlanId = parameter.PlanMikroVehiclePlanningId;
                    mc.IkinciSevkNo = Tools.Tamsayi(parameter.PlanSevkno);
                    // The client is created with an empty base address, and the request below
                    // carries the complete endpoint address as its resource.
                    var options = new RestClientOptions("");
                    var client = new RestClient(options);
                    var request = new RestRequest("https://cookpit.partner.example/api/api/Siparis/SwapPlanIds", Method.Post);
                    request.AddHeader("Content-Type", "application/json");
                    // The payload is serialized with the project's Tools.tojson and attached with
                    // DataFormat.Json, so the body is sent as application/json.
                    string json = Tools.tojson(mc);
                    request.AddStringBody(json, DataFormat.Json);
                    var response = client.Execute(request);

                    dt.Basarili = false;
                    dt.Sonuc = "";
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }

        /// <summary>
        /// Date range for the planning list; both bounds are passed unchanged to the listing
        /// procedure.
        /// </summary>
        public class MikroVehiclePlanningListRequest
        {
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
        }

        /// <summary>
        /// Local-or-remote switch for the planning list; the remote branch uses the SiparisListele
        /// path.
        /// </summary>
        public DefaultReturn Listele(MikroVehiclePlanningListRequest parameter)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = ListeleLocal(parameter);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/SiparisListele", new List<string>
                {
                }, session, GetType().ToString());
            }
            return dt;
        }

        /// <summary>
        /// Lists plans for the current user and date range by calling the listing procedure,
        /// returning all result sets as JSON.
        /// </summary>
        public DefaultReturn ListeleLocal(MikroVehiclePlanningListRequest parameter)
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    // The exec statement passes arguments by position, so the order @UserId,
                    // @StartDate, @EndDate must match the procedure's own parameter order; the
                    // names added below only bind the values.
                    cm.CommandText = @"exec reelsp_389_Listele @UserId,@StartDate,@EndDate";
                    cm.Parameters.Clear();
                    // The user id comes from the session rather than the request, so a caller
                    // cannot list plans under another user id through this method.
                    cm.Parameters.AddWithValue("@UserId", o.session.userid);
                    cm.Parameters.AddWithValue("@StartDate", parameter.StartDate);
                    cm.Parameters.AddWithValue("@EndDate", parameter.EndDate);
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataSet dtx = new DataSet();
                    da.Fill(dtx);
                    dt.Basarili = true;
                    dt.Sonuc = Tools.tojson(dtx);
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }

        /// <summary>
        /// Carries several plan ids in one string; PrintExcelLocal passes it unchanged as a single
        /// procedure parameter.
        /// </summary>
        public class MikroVehiclePlanningExcelPrintRequest
        {
            public string MikroVehiclePlanningIds { get; set; }
        }

        /// <summary>
        /// Local-or-remote switch for the Excel print variant.
        /// </summary>
        public DefaultReturn PrintExcel(MikroVehiclePlanningExcelPrintRequest parameter)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                df = PrintExcelLocal(parameter);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/SiparisListele", new List<string>
                {
                }, session, GetType().ToString());
            }
            return df;
        }
        /// <summary>
        /// Calls the Excel print procedure with the raw id string and returns all its result sets
        /// as JSON, or the exception text on failure.
        /// </summary>
        public DefaultReturn PrintExcelLocal(MikroVehiclePlanningExcelPrintRequest parameter)
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    cm.CommandText = @"exec reelsp_389_ExcelYazdir @MikroVehiclePlanningIds";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@MikroVehiclePlanningIds", parameter.MikroVehiclePlanningIds);
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataSet dtx = new DataSet();
                    da.Fill(dtx);
                    dt.Basarili = true;
                    dt.Sonuc = Tools.tojson(dtx);
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }

        /// <summary>
        /// Local-or-remote switch for printing a supplementary plan revision.
        /// </summary>
        public DefaultReturn EkPrint(MikroVehiclePlanningPrintRequest parameter)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = EkPrintLocal(parameter);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/SiparisListele", new List<string>
                {
                }, session, GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Prints one supplementary revision of a plan: the procedure receives both the plan id and
        /// the revision number from the request.
        /// </summary>
        public DefaultReturn EkPrintLocal(MikroVehiclePlanningPrintRequest parameter)
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    // Positional arguments again: plan id first, revision number second, matching
                    // the procedure's parameter order.
                    cm.CommandText = @"exec reelsp_389_EkYazdir @MikroVehiclePlanningId, @EkPlanNo";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@MikroVehiclePlanningId", parameter.MikroVehiclePlanningId);
                    cm.Parameters.AddWithValue("@EkPlanNo", parameter.EkPlanNo);
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataSet dtx = new DataSet();
                    da.Fill(dtx);
                    dt.Basarili = true;
                    dt.Sonuc = Tools.tojson(dtx);
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }

        /// <summary>
        /// Local-or-remote switch for listing the supplementary revision numbers of one plan.
        /// </summary>
        public DefaultReturn EkPlanNoList(int mikroVehiclePlanningId)
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dt = EkPlanNoListLocal(mikroVehiclePlanningId);
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/SiparisListele", new List<string>
                {
                }, session, GetType().ToString());
            }
            return dt;
        }

        /// <summary>
        /// Returns the distinct supplementary revision numbers for a plan as a single JSON table,
        /// each row paired with a constant label column for display.
        /// </summary>
        public DefaultReturn EkPlanNoListLocal(int mikroVehiclePlanningId)
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    // Only detail rows flagged EkPlan=1 count; GROUP BY collapses duplicates and
                    // ORDER BY sorts them, so details with EkPlanNo 2, 1, 2 produce two rows, 1
                    // then 2. NOLOCK lets the read see uncommitted rows instead of waiting on
                    // locks.
                    cm.CommandText = @"SELECT 
'Ek Planlama Revize' as [Ek Planlama]
,EkPlanNo as [Revize No] 
FROM MikroVehiclePlanningDetails with(NOLOCK) 
WHERE MikroVehiclePlanningId=@MikroVehiclePlanningId AND EkPlan=1
GROUP BY EkPlanNo
ORDER BY EkPlanNo";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@MikroVehiclePlanningId", mikroVehiclePlanningId);
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    // A DataTable is filled here instead of a DataSet because the inline query
                    // yields exactly one result set.
                    DataTable dtx = new DataTable();
                    da.Fill(dtx);
                    dt.Basarili = true;
                    dt.Sonuc = Tools.tojson(dtx);
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }


        /// <summary>
        /// One grid row for a plan; the DisplayName, Editable and DisplayFormat attributes drive
        /// the column captions, read-only state and formatting, and the same objects are handed to
        /// TuzlayaGonder and TuzlayaEKGonder when plans are sent.
        /// </summary>
        public class MikroVehiclePlanningViewModel
        {
            /// <summary>
            /// IsSelected is the only property without Editable(false), so it is the one column a
            /// user can change in the grid.
            /// </summary>
            [DisplayName("Seç")]
            public bool IsSelected { get; set; }
            /// <summary>
            /// Id is the plan id that both send methods put into the outgoing payload; the
            /// supplementary send also appends EkNo to it.
            /// </summary>
            [DisplayName("Id")]
            [Editable(false)]
            public int Id { get; set; }
            [DisplayName("Planlama Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime Tarih { get; set; }
            [DisplayName("Ek Var")]
            [Editable(false)]
            public bool Ek { get; set; }
            /// <summary>
            /// Appended as text to Id by TuzlayaEKGonderLocal to form the supplementary plan id.
            /// </summary>
            [DisplayName("EkNo")]
            [Editable(false)]
            public int EkNo { get; set; }
            [DisplayName("Oluşturulma Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }
            [DisplayName("Planlama")]
            [Editable(false)]
            public string Description { get; set; }
            [DisplayName("Planlanan Palet Sayısı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public int PaletSayisi { get; set; }
            [DisplayName("Bölge Palet Sayısı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public int BolgePaletSayisi { get; set; }
            [DisplayName("Sevk No")]
            [Editable(false)]
            public string SevkNo { get; set; }
            [DisplayName("Ara Nakliye")]
            [Editable(false)]
            public bool AraNakliye { get; set; }
            [DisplayName("Arac Tedarik Edilememe")]
            [Editable(false)]
            public bool AracTedarikEdilememe { get; set; }
            [DisplayName("Arac Tedarik Edilememe Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime AracTedarikEdilememeTarihi { get; set; }
            [DisplayName("Veri Gonderim Durumu")]
            [Editable(false)]
            public string VeriDurumu { get; set; }
            [DisplayName("Veri Gonderim Zamanı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime VeriGonderimZamanı { get; set; }
            [DisplayName("Durumu")]
            [Editable(false)]
            public string Durumu { get; set; }
            [DisplayName("Durum Başlangic  Zamanı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime DurumBaslangicZamani { get; set; }
            [DisplayName("Durum Bitis  Zamanı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime DurumBitisZamani { get; set; }
            [DisplayName("Toplayan")]
            [Editable(false)]
            public string Toplayan { get; set; }
            [DisplayName("Etiketleyen")]
            [Editable(false)]
            public string Etiketleyen { get; set; }
            [DisplayName("Cekici Plaka")]
            [Editable(false)]
            public string CekiciPlaka { get; set; }
            [DisplayName("Dorse Plaka")]
            [Editable(false)]
            public string DorsePlaka { get; set; }
            [DisplayName("Arac Durumu")]
            [Editable(false)]
            public string AracDurumu { get; set; }
            [DisplayName("Arac Cikis Tarihi")]
            [Editable(false)]
            public string RampaCıkıs { get; set; }

            [DisplayName("Plan Kapalı")]
            [Editable(false)]
            public bool PlanKapalı { get; set; }
            [DisplayName("Arac Kapalı")]
            [Editable(false)]
            public bool AracKapalı { get; set; }
            [DisplayName("Arac Kapama Sebebi")]
            [Editable(false)]
            public string AracKapamaSebebi { get; set; }
            [DisplayName("Arac Kapayan")]
            [Editable(false)]
            public string AracKapaliModifiedBy { get; set; }
            [DisplayName("Arac Kapama  Zamanı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime AracKapaliModifiedDate { get; set; }

            /// <summary>
            /// Delivery points of the plan; both send methods iterate this list, so it must not be
            /// null when a row is sent.
            /// </summary>
            public List<Noktalar> Noktalar { get; set; }
        }
        public List<TuzlaPaletDetaySonuc> TuzlaPaletDetay { get; set; }
        /// <summary>
        /// Local-or-remote switch for sending the selected plans to the external service.
        /// </summary>
        public DefaultReturn TuzlayaGonder(List<MikroVehiclePlanningViewModel> data)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                df = TuzlayaGonderLocal(data);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/TuzlayaGonder", new List<string> { }, session, GetType().ToString());
            }
            return df;
        }
        /// <summary>
        /// Payload for a main plan send: the plan id plus the delivery points, each of which
        /// repeats the same plan id.
        /// </summary>
        public class TuzlaList
        {
            public int PlanID { get; set; }
            public List<Noktalar> Noktalar { get; set; }

        }
        /// <summary>
        /// Payload for a supplementary send: PlanID holds the combined plan and revision number,
        /// OrijinalPlanId the plain plan id as text, and the points carry no plan id of their own.
        /// </summary>
        public class TuzlaEkList
        {
            public int PlanID { get; set; }
            public string OrijinalPlanId { get; set; }
            public List<EKNoktalar> Noktalar { get; set; }
        }
        /// <summary>
        /// Reply from the send endpoints; status is compared with "success", and the ID lists start
        /// as empty lists so a reply that omits those keys still lets Count run without a null
        /// check.
        /// </summary>
        public class TuzlaSonuc
        {
            public string status { get; set; }
            public string message { get; set; }
            public List<int?> updatedIDs { get; set; } = new List<int?>();
            public List<int?> insertedIDs { get; set; } = new List<int?>();
        }
        /// <summary>
        /// One pallet movement record as returned by the pallet movement endpoint; the two dates
        /// are nullable so records without a shipment or delivery date deserialize without error.
        /// </summary>
        public class TuzlaPaletDetaySonuc
        {
            public int id { get; set; }
            public int reelPlanId { get; set; }
            public string reelPaletNo { get; set; }
            public string urunKodu { get; set; }
            public string urunAdi { get; set; }
            public string bolge { get; set; }
            public int miktar { get; set; }
            public DateTime? sevkTarihi { get; set; }
            public string siparisNo { get; set; }
            public string sasNo { get; set; }
            public string teslimatNo { get; set; }
            public string sevkNo { get; set; }
            public string seferNo { get; set; }
            public string irsaliyeNo { get; set; }
            public string hareketDurumu { get; set; }
            public DateTime? teslimTarihi { get; set; }
            public string teslimatNotu { get; set; }
            public int hasarliMiktar { get; set; }
            public int eksikMiktar { get; set; }
            public int fazlaMiktar { get; set; }
            public string plaka { get; set; }
            public string surucu { get; set; }
            public string surucutel { get; set; }
            public string projeNo { get; set; }
        }

        /// <summary>
        /// Sends each plan in order as its own POST, then records the reply through
        /// TuzlaSonucLocal. Because dt is overwritten on every pass, the result returned after a
        /// full run reflects only the last plan's status and message. An empty list skips the loop
        /// and returns a fresh DefaultReturn.
        /// </summary>
        public DefaultReturn TuzlayaGonderLocal(List<MikroVehiclePlanningViewModel> data)
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {

                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    foreach (var item in data)
                    {
                        // Create a new instance of TuzlaList
                        var sonuc = new TuzlaList();
                        {
                            sonuc.Noktalar = new List<Noktalar>();
                            // Tools.Tamsayi converts the grid Id to the payload's plan id; the
                            // same value is stamped on every point so the service receives each
                            // point already tied to its plan.
                            sonuc.PlanID = TeldaRia.Tools.Tamsayi(item.Id);
                            // Populate the list of points

                            foreach (var asd in item.Noktalar)
                            {
                                // Only plan id, customer code, address number and pallet count are
                                // copied; the display-only fields CariUnvan and
                                // TahminiPaletMiktari stay out of the payload.
                                sonuc.Noktalar.Add(new Noktalar()
                                {
                                    PlanID = TeldaRia.Tools.Tamsayi(item.Id),
                                    CariKodu = asd.CariKodu,
                                    AdresNo = asd.AdresNo,
                                    PaletMiktari = asd.PaletMiktari
                                });
                            }
                        }
                        // Initialize the RestClient
                        var client = new RestClient("https://cookpit.partner.example/api/api/Siparis/TopluSiparisGuncelle");
                        // The client was built with the full endpoint address, so the request
                        // resource is empty and the POST goes straight to that address.
                        var request = new RestRequest("");
                        request.Method = Method.Post;

                        // Serialize the data and add the request body
                        var jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(sonuc);
                        // With ParameterType.RequestBody, RestSharp uses the parameter name as the
                        // content type and the value as the raw body, so the JSON text is sent
                        // unchanged.
                        request.AddParameter("application/json", jsonBody, ParameterType.RequestBody);

                        // Set the Content-Type header
                        request.AddHeader("Content-Type", "application/json");

                        // Execute the request
                        var response = client.Execute(request);

                        string content = response.Content;
                        // A transport error or non-success status stops the whole batch at once:
                        // plans sent earlier have already been recorded, and later ones are never
                        // sent. With plans 10, 11, 12 and a failure on 11, only 10 is stored and
                        // 12 is skipped.
                        if (!response.IsSuccessful)
                        {
                            dt.Basarili = false;
                            dt.Sonuc = "Plan Id " + TeldaRia.Tools.Tamsayi(item.Id) + " " + TeldaRia.Tools.getstring(response.Content);
                            return dt;
                        }
                        // The service returns its JSON wrapped inside a JSON string, so the first
                        // DeserializeObject unwraps the string and the second parses the inner
                        // object into TuzlaSonuc.
                        string jsonSonuc = Newtonsoft.Json.JsonConvert.DeserializeObject<string>(content);
                        var jsonModel = Newtonsoft.Json.JsonConvert.DeserializeObject<TuzlaSonuc>(jsonSonuc);
                        // The comparison is exact and case-sensitive; any other status, including
                        // "Success", is reported as a failure with the service's message.
                        if (jsonModel.status == "success")
                        {
                            dt.Basarili = true;
                            dt.Sonuc = jsonModel.message;
                        }
                        else
                        {
                            dt.Basarili = false;
                            dt.Sonuc = jsonModel.message;
                        }
                        // The reply is stored for both success and failure statuses, so the
                        // integration tables also keep rejected sends; TuzlaSonucLocal opens its
                        // own connection for this.
                        var kayit = TuzlaSonucLocal(jsonModel, sonuc);
                    }
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }

        /// <summary>
        /// Local-or-remote switch for sending supplementary plan revisions.
        /// </summary>
        public DefaultReturn TuzlayaEKGonder(List<MikroVehiclePlanningViewModel> data)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                df = TuzlayaEKGonderLocal(data);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/TuzlayaEKGonder", new List<string> { }, session, GetType().ToString());
            }
            return df;
        }
        /// <summary>
        /// Works like TuzlayaGonderLocal but builds a TuzlaEkList per row, posts to the
        /// supplementary endpoint and records the reply through TuzlaSonucEkLocal; the last plan's
        /// status again decides the returned result.
        /// </summary>
        public DefaultReturn TuzlayaEKGonderLocal(List<MikroVehiclePlanningViewModel> data)
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {

                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;


                    foreach (var item in data)
                    {
                        var sonuc = new TuzlaEkList();
                        {
                            sonuc.Noktalar = new List<EKNoktalar>();
                            // The supplementary plan id is built by joining the digits of Id and
                            // EkNo as text, then converting back to a number: Id 125 with EkNo 3
                            // gives "1253", so PlanID becomes 1253 while OrijinalPlanId stays
                            // "125".
                            string mualVeEkId = item.Id.ToString() + item.EkNo.ToString();
                            sonuc.PlanID = TeldaRia.Tools.Tamsayi(mualVeEkId);
                            sonuc.OrijinalPlanId = item.Id.ToString();
                            // Populate the list of points

                            foreach (var asd in item.Noktalar.Where(x => x.PaletMiktari > 0))
                            {
                                sonuc.Noktalar.Add(new EKNoktalar()
                                {
                                    CariKodu = asd.CariKodu,
                                    AdresNo = asd.AdresNo,
                                    PaletMiktari = asd.PaletMiktari
                                });
                            }
                        }
                        // Initialize the RestClient
                        var client = new RestClient("https://cookpit.partner.example/api/api/Siparis/TopluSiparisGuncelleKara");
                        var request = new RestRequest("");
                        request.Method = Method.Post;

                        // Serialize the data and add the request body
                        var jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(sonuc);
                        request.AddParameter("application/json", jsonBody, ParameterType.RequestBody);

                        // Set the Content-Type header
                        request.AddHeader("Content-Type", "application/json");

                        // Execute the request
                        var response = client.Execute(request);

                        string content = response.Content;
                        if (!response.IsSuccessful)
                        {
                            dt.Basarili = false;
                            // The error text names the plain grid Id, not the combined
                            // supplementary id that was actually sent.
                            dt.Sonuc = "Plan Id " + TeldaRia.Tools.Tamsayi(item.Id) + " " + TeldaRia.Tools.getstring(response.Content);
                            return dt;
                        }
                        // Same double decoding as the main send: the outer JSON string is
                        // unwrapped before the inner object is parsed.
                        string jsonSonuc = Newtonsoft.Json.JsonConvert.DeserializeObject<string>(content);
                        var jsonModel = Newtonsoft.Json.JsonConvert.DeserializeObject<TuzlaSonuc>(jsonSonuc);

                        if (jsonModel.status == "success")
                        {
                            dt.Basarili = true;
                            dt.Sonuc = jsonModel.message;
                        }
                        else
                        {
                            dt.Basarili = false;
                            dt.Sonuc = jsonModel.message;
                        }
                        // The recorded header carries the combined id as PlanId and the original
                        // id as OrjinalPlanId, so both can be traced from the stored rows.
                        var kayit = TuzlaSonucEkLocal(jsonModel, sonuc);
                    }
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Local-or-remote switch for the pallet list of one plan.
        /// </summary>
        public DefaultReturn TuzlayaPaletListesi(int MikroVehiclePlanId)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                df = TuzlayaPaletListesiLocal(MikroVehiclePlanId);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_389/TuzlayaPaletListesi", new List<string>
                {
                }, session, GetType().ToString());
            }
            return df;
        }
        /// <summary>
        /// Logs the request to REEL_ENTEGRASYON, then runs the plan pallet detail procedure and
        /// returns its single result set as JSON.
        /// </summary>
        public DefaultReturn TuzlayaPaletListesiLocal(int MikroVehiclePlanId)
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    // The log entity is built on the same command object, so its insert reuses cm;
                    // the procedure call below resets CommandText and clears the parameters before
                    // running, which keeps the two uses apart.
                    REEL_ENTEGRASYON mlc = new REEL_ENTEGRASYON(cm);
                    mlc.Temizle();
                    mlc.CreatedDate = DateTime.Now;
                    // The method name and the plan id are stored as the log's method and content,
                    // so each pallet list request leaves one log row whether or not the procedure
                    // succeeds afterwards.
                    mlc.ent_metot = "TuzlayaPaletListesi";
                    mlc.ent_icerik = MikroVehiclePlanId.ToString();
                    var hjhk = mlc.Insert(cm);
                    cm.CommandText = @"exec reelsp_389_PlanPaletDetay @PlanId";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@PlanId", MikroVehiclePlanId);
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable dtx = new DataTable();
                    da.Fill(dtx);
                    dt.Basarili = true;
                    dt.Sonuc = Tools.tojson(dtx);

                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Writes one REEL_TUZLA_ENTEGRASYON header for a main send and one
        /// REEL_TUZLA_ENTEGRASYON_DETAY row per point; any exception is returned as text rather
        /// than thrown, so callers see no failure unless they read the result.
        /// </summary>
        public DefaultReturn TuzlaSonucLocal(TuzlaSonuc sonuc, TuzlaList data)
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    REEL_TUZLA_ENTEGRASYON mlc = new REEL_TUZLA_ENTEGRASYON(cm);
                    REEL_TUZLA_ENTEGRASYON_DETAY mlcdetay = new REEL_TUZLA_ENTEGRASYON_DETAY(cm);
                    mlc.Temizle();
                    mlc.PlanId = data.PlanID;
                    // For a main send the plan is its own original, so PlanId and OrjinalPlanId
                    // both take data.PlanID.
                    mlc.OrjinalPlanId = data.PlanID;
                    mlc.CreatedBy = o.session.userid;
                    mlc.CreatedDate = DateTime.Now;
                    mlc.Durumu = sonuc.message;
                    // The header's pallet count is the total over all points: points with 4 and 6
                    // pallets give 10.
                    mlc.PaletSayısı = data.Noktalar.Sum(x => x.PaletMiktari);
                    // The whole reply, including status, message and ID lists, is kept as JSON on
                    // the header row.
                    mlc.Sonuc = Tools.tojson(sonuc);
                    mlc.Insert(cm);
                    // Index into the reply's ID lists; the code pairs the i-th point with the i-th
                    // returned id.
                    int i = 0;
                    foreach (var item in data.Noktalar)
                    {
                        // The detail entity is reused across iterations, so it is cleared each
                        // time to stop values from the previous point, such as EntegrasyonId,
                        // carrying into the next row.
                        mlcdetay.Temizle();
                        mlcdetay.CreatedBy = o.session.userid;
                        mlcdetay.CreatedDate = DateTime.Now;
                        mlcdetay.PlanId = data.PlanID;
                        mlcdetay.OrjinalPlanId = data.PlanID;
                        mlcdetay.CariKod = item.CariKodu;
                        mlcdetay.AdresNo = item.AdresNo;
                        // Inserted ids take precedence over updated ids; with insertedIDs [501,
                        // 502] and two points, the first point gets 501 and the second 502. When
                        // both lists are empty, EntegrasyonId keeps whatever value Temizle left.
                        if (sonuc.insertedIDs.Count() > 0)
                        {
                            mlcdetay.EntegrasyonId = Tools.Tamsayi(sonuc.insertedIDs[i]);

                        }
                        else if (sonuc.updatedIDs.Count() > 0)
                        {
                            mlcdetay.EntegrasyonId = Tools.Tamsayi(sonuc.updatedIDs[i]);
                        }
                        mlcdetay.PaletSayısı = item.PaletMiktari;
                        mlcdetay.Insert(cm);
                        i++;
                    }
                    // On success only Basarili is set; Sonuc is left at its default.
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Supplementary counterpart of TuzlaSonucLocal: the same header and detail rows, but with
        /// the original plan id parsed back from text and the header flagged as Ek.
        /// </summary>
        public DefaultReturn TuzlaSonucEkLocal(TuzlaSonuc sonuc, TuzlaEkList data)
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    REEL_TUZLA_ENTEGRASYON mlc = new REEL_TUZLA_ENTEGRASYON(cm);
                    REEL_TUZLA_ENTEGRASYON_DETAY mlcdetay = new REEL_TUZLA_ENTEGRASYON_DETAY(cm);
                    mlc.Temizle();
                    mlc.PlanId = data.PlanID;
                    // OrijinalPlanId travels as a string in the payload, so it is converted back
                    // with Tools.Tamsayi before being stored in the numeric column.
                    mlc.OrjinalPlanId = Tools.Tamsayi(data.OrijinalPlanId);
                    mlc.CreatedBy = o.session.userid;
                    mlc.CreatedDate = DateTime.Now;
                    mlc.Durumu = sonuc.message;
                    mlc.PaletSayısı = data.Noktalar.Sum(x => x.PaletMiktari);
                    // Ek marks the header as a supplementary send, which separates these rows from
                    // main sends that share the same tables.
                    mlc.Ek = true;
                    mlc.Sonuc = Tools.tojson(sonuc);
                    mlc.Insert(cm);
                    int i = 0;
                    foreach (var item in data.Noktalar)
                    {
                        mlcdetay.Temizle();
                        mlcdetay.CreatedBy = o.session.userid;
                        mlcdetay.CreatedDate = DateTime.Now;
                        mlcdetay.PlanId = data.PlanID;
                        mlcdetay.OrjinalPlanId = Tools.Tamsayi(data.OrijinalPlanId);
                        mlcdetay.CariKod = item.CariKodu;
                        mlcdetay.AdresNo = item.AdresNo;
                        // The same positional pairing of points with returned ids as in the main
                        // send, preferring insertedIDs over updatedIDs.
                        if (sonuc.insertedIDs.Count() > 0)
                        {
                            mlcdetay.EntegrasyonId = Tools.Tamsayi(sonuc.insertedIDs[i]);
                        }
                        else if (sonuc.updatedIDs.Count() > 0)
                        {
                            mlcdetay.EntegrasyonId = Tools.Tamsayi(sonuc.updatedIDs[i]);
                        }
                        mlcdetay.PaletSayısı = item.PaletMiktari;
                        mlcdetay.Insert(cm);
                        i++;
                    }
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Local-or-remote switch for reading pallet movements of one plan from the external
        /// service.
        /// </summary>
        public DefaultReturn TuzlaPaletDurum(int PlanId)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                df = TuzlaPaletDurumLocal(PlanId);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/TuzlaPaletDurum", new List<string>
                {
                }, session, GetType().ToString());
            }
            return df;
        }
        /// <summary>
        /// Fetches pallet movement records for one plan with a GET request and returns them
        /// re-serialized as JSON; nothing is written to the database here.
        /// </summary>
        public DefaultReturn TuzlaPaletDurumLocal(int PlanId)
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    // The plan id is placed in the planCode query string of the pallet movement
                    // endpoint.
                    var client = new RestClient(string.Format("https://cookpit.partner.example/api/api/ReelPaletHareket?planCode={0}", PlanId));
                    var request = new RestRequest("");
                    request.Method = Method.Get;

                    // Execute the request
                    var response = client.Execute(request);

                    string content = response.Content;
                    // On a transport error or non-success status the raw response body is returned
                    // with the plan id, letting the caller see the service's own error text.
                    if (!response.IsSuccessful)
                    {
                        dt.Basarili = false;
                        dt.Sonuc = "Plan Id " + TeldaRia.Tools.Tamsayi(PlanId) + " " + TeldaRia.Tools.getstring(response.Content);
                        return dt;
                    }
                    List<TuzlaPaletDetaySonuc> jsonModel = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TuzlaPaletDetaySonuc>>(content);

                    // IsSuccessful already accepts any 2xx status, but only 200 OK returns data; a
                    // 204, for instance, sets Basarili false and leaves Sonuc unset.
                    if (response.StatusCode.ToString() == "OK")
                    {
                        dt.Basarili = true;
                        dt.Sonuc = Tools.tojson(jsonModel);
                    }
                    else
                    {
                        dt.Basarili = false;
                    }
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Carries the same fields as Noktalar but without the grid display attributes.
        /// </summary>
        public class NoktalarList
        {
            public int PlanID { get; set; }
            public string CariKodu { get; set; }
            public string CariUnvan { get; set; }
            public int AdresNo { get; set; }
            public int PaletMiktari { get; set; }
            public decimal TahminiPaletMiktari { get; set; }
        }
        /// <summary>
        /// Point shape for the supplementary payload: it has no PlanID, because the plan is
        /// identified only on the enclosing TuzlaEkList.
        /// </summary>
        public class EKNoktalar
        {
            public string CariKodu { get; set; }
            public int AdresNo { get; set; }
            public int PaletMiktari { get; set; }
        }
        /// <summary>
        /// One delivery point of a plan; the display attributes name and lock the columns shown in
        /// the grid, and PlanID is overwritten from the row's Id when a main plan is sent.
        /// </summary>
        public class Noktalar
        {
            public int PlanID { get; set; }
            public string CariKodu { get; set; }
            [DisplayName("Cari Unvan")]
            [Editable(false)]
            public string CariUnvan { get; set; }
            public int AdresNo { get; set; }
            public int PaletMiktari { get; set; }
            [DisplayName("Tahmini Palet Miktarı")]
            [Editable(false)]
            public decimal TahminiPaletMiktari { get; set; }
        }
        /// <summary>
        /// Local-or-remote switch for the batch pallet status sync.
        /// </summary>
        public DefaultReturn TuzlaPlanDurum()
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                df = TuzlaPlanDurumLocal();
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/TuzlaPlanDurum", new List<string>
                {
                }, session, GetType().ToString());
            }
            return df;
        }
        /// <summary>
        /// Syncs pallet movements for every plan the listing procedure returns: for each plan it
        /// fetches the records, updates or inserts one REEL_TUZLA_ENTEGRASYON_PLAN_DETAY row per
        /// record id, and appends a log row for every record fetched.
        /// </summary>
        public DefaultReturn TuzlaPlanDurumLocal()
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    // Both entities are bound to cm, the same command the loop uses for its
                    // lookups, so every step sets its own CommandText and parameters before use.
                    REEL_TUZLA_ENTEGRASYON_PLAN_DETAY mlc = new REEL_TUZLA_ENTEGRASYON_PLAN_DETAY(cm);
                    REEL_TUZLA_ENTEGRASYON_PLAN_DETAY_LOG mlclog = new REEL_TUZLA_ENTEGRASYON_PLAN_DETAY_LOG(cm);

                    cm.CommandText = @"exec reelsp_389_PlanSorgulamaListesi ";
                    cm.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable dtx = new DataTable();
                    da.Fill(dtx);
                    // An empty plan list skips the loop and returns a fresh DefaultReturn;
                    // otherwise Sonuc ends up holding the last plan's records.
                    for (int i = 0; i < dtx.Rows.Count; i++)
                    {
                        // The listing procedure must return a column named Id; it supplies the
                        // plan code sent to the endpoint.
                        var planId = TeldaRia.Tools.Tamsayi(dtx.Rows[i]["Id"]);
                        var client = new RestClient(string.Format("https://cookpit.partner.example/api/api/ReelPaletHareket?planCode={0}", planId));
                        var request = new RestRequest("");
                        request.Method = Method.Get;

                        // Execute the request
                        var response = client.Execute(request);

                        string content = response.Content;
                        // A failing request ends the whole sync; records already written for
                        // earlier plans remain.
                        if (!response.IsSuccessful)
                        {
                            dt.Basarili = false;
                            dt.Sonuc = "Plan Id " + TeldaRia.Tools.Tamsayi(planId) + " " + TeldaRia.Tools.getstring(response.Content);
                            return dt;
                        }
                        List<TuzlaPaletDetaySonuc> jsonModel = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TuzlaPaletDetaySonuc>>(content);

                        if (response.StatusCode.ToString() == "OK")
                        {
                            dt.Basarili = true;
                            dt.Sonuc = Tools.tojson(jsonModel);
                            foreach (var item in jsonModel)
                            {
                                // Existing rows are matched by KayitId, the id the external
                                // service assigns to each movement record.
                                cm.CommandText = @"select  * from REEL_TUZLA_ENTEGRASYON_PLAN_DETAY with (nolock) where KayitId=@Id";
                                cm.Parameters.Clear();
                                cm.Parameters.AddWithValue("@Id", item.id);
                                // When ReadData finds the row it loads it into mlc, so Update
                                // changes the synced fields and modification stamp while
                                // CreatedBy, CreatedDate and KayitId keep their stored values.
                                if (mlc.ReadData(cm))
                                {
                                    mlc.LastModifiedBy = o.session.userid;
                                    mlc.LastModifiedDate = DateTime.Now;
                                    mlc.ReelPlanId = item.reelPlanId;
                                    mlc.reelPaletNo = item.reelPaletNo;
                                    mlc.urunKodu = item.urunKodu;
                                    mlc.urunAdi = item.urunAdi;
                                    mlc.bolge = item.bolge;
                                    mlc.miktar = item.miktar;
                                    mlc.sevkTarihi = item.sevkTarihi;
                                    mlc.siparisNo = item.siparisNo;
                                    mlc.teslimatNo = item.teslimatNo;
                                    mlc.sevkNo = item.sevkNo;
                                    mlc.seferNo = item.seferNo;
                                    mlc.irsaliyeNo = item.irsaliyeNo;
                                    mlc.hareketDurumu = item.hareketDurumu;
                                    mlc.teslimTarihi = item.teslimTarihi;
                                    mlc.teslimatNotu = item.teslimatNotu;
                                    mlc.hasarliMiktar = item.hasarliMiktar;
                                    mlc.eksikMiktar = item.eksikMiktar;
                                    mlc.fazlaMiktar = item.fazlaMiktar;
                                    mlc.plaka = item.plaka;
                                    mlc.surucu = item.surucu;
                                    mlc.surucutel = item.surucutel;
                                    mlc.projeNo = item.projeNo;
                                    var x = mlc.Update(cm);
                                }
                                else
                                {
                                    // Temizle clears values left from an earlier record before the
                                    // new row is filled, so only this record's data and creation
                                    // stamp are inserted.
                                    mlc.Temizle();
                                    mlc.CreatedBy = o.session.userid;
                                    mlc.CreatedDate = DateTime.Now;
                                    mlc.KayitId = item.id;
                                    mlc.ReelPlanId = item.reelPlanId;
                                    mlc.reelPaletNo = item.reelPaletNo;
                                    mlc.urunKodu = item.urunKodu;
                                    mlc.urunAdi = item.urunAdi;
                                    mlc.bolge = item.bolge;
                                    mlc.miktar = item.miktar;
                                    mlc.sevkTarihi = item.sevkTarihi;
                                    mlc.siparisNo = item.siparisNo;
                                    mlc.teslimatNo = item.teslimatNo;
                                    mlc.sevkNo = item.sevkNo;
                                    mlc.seferNo = item.seferNo;
                                    mlc.irsaliyeNo = item.irsaliyeNo;
                                    mlc.hareketDurumu = item.hareketDurumu;
                                    mlc.teslimTarihi = item.teslimTarihi;
                                    mlc.teslimatNotu = item.teslimatNotu;
                                    mlc.hasarliMiktar = item.hasarliMiktar;
                                    mlc.eksikMiktar = item.eksikMiktar;
                                    mlc.fazlaMiktar = item.fazlaMiktar;
                                    mlc.plaka = item.plaka;
                                    mlc.surucu = item.surucu;
                                    mlc.surucutel = item.surucutel;
                                    mlc.projeNo = item.projeNo;
                                    var x = mlc.Insert(cm);
                                }
                                // A log row is written for every record on every run, whether the
                                // main row was updated or inserted: syncing a plan with 3 records
                                // twice leaves 3 detail rows but 6 log rows.
                                mlclog.Temizle();
                                mlclog.CreatedBy = o.session.userid;
                                mlclog.CreatedDate = DateTime.Now;
                                mlclog.KayitId = item.id;
                                mlclog.ReelPlanId = item.reelPlanId;
                                mlclog.reelPaletNo = item.reelPaletNo;
                                mlclog.urunKodu = item.urunKodu;
                                mlclog.urunAdi = item.urunAdi;
                                mlclog.bolge = item.bolge;
                                mlclog.miktar = item.miktar;
                                mlclog.sevkTarihi = item.sevkTarihi;
                                mlclog.siparisNo = item.siparisNo;
                                mlclog.teslimatNo = item.teslimatNo;
                                mlclog.sevkNo = item.sevkNo;
                                mlclog.seferNo = item.seferNo;
                                mlclog.irsaliyeNo = item.irsaliyeNo;
                                mlclog.hareketDurumu = item.hareketDurumu;
                                mlclog.teslimTarihi = item.teslimTarihi;
                                mlclog.teslimatNotu = item.teslimatNotu;
                                mlclog.hasarliMiktar = item.hasarliMiktar;
                                mlclog.eksikMiktar = item.eksikMiktar;
                                mlclog.fazlaMiktar = item.fazlaMiktar;
                                mlclog.plaka = item.plaka;
                                mlclog.surucu = item.surucu;
                                mlclog.surucutel = item.surucutel;
                                mlclog.projeNo = item.projeNo;
                                var xx = mlclog.Insert(cm);
                            }
                        }
                        else
                        {
                            dt.Basarili = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }


        /// <summary>
        /// Input for setting a plan's shipment number and intermediate transport value;
        /// PlanBilgiLocal writes SevkNo and AraNakliye to the plan.
        /// </summary>
        public class PlanDetayDto
        {
            public int PlanId { get; set; }
            public int AraNakliye { get; set; }
            public int SevkNo { get; set; }
            public bool Iptal { get; set; }
        }


        /// <summary>
        /// Local-or-remote switch for changing a plan's shipment data.
        /// </summary>
        public DefaultReturn PlanBilgi(PlanDetayDto _PlanDetayDto)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                df = PlanBilgiLocal(_PlanDetayDto);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_389/PlanBilgi", new List<string>
                {
                }, session, GetType().ToString());
            }
            return df;
        }
        /// <summary>
        /// Logs the request, then refuses the change when the plan already has a reference shipment
        /// number and its vehicle has progressed or has scheduled details; otherwise writes the new
        /// shipment number and AraNakliye to the plan.
        /// </summary>
        public DefaultReturn PlanBilgiLocal(PlanDetayDto _PlanDetayDto)
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    DalleDex.Entegrasyon.REEL_ENTEGRASYON entegrasyon = new DalleDex.Entegrasyon.REEL_ENTEGRASYON(cm);
                    entegrasyon.Temizle();
                    entegrasyon.CreatedDate = DateTime.Now;
                    entegrasyon.ent_metot = "PlanBilgiLocal";
                    entegrasyon.ent_icerik = Tools.tojson(_PlanDetayDto);
                    // Insert returns a DefaultReturn whose Sonuc is used as the new log row's id.
                    var gkid = entegrasyon.Insert(cm);
                    // Reading the row back loads it into the entity, so the later Update calls
                    // write the refusal result onto this same log row.
                    cm.CommandText = @"select * from REEL_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@Id", gkid.Sonuc);

                    entegrasyon.ReadData(cm);

                    // In SQL a NULL ReferansSevkNo also fails the <> '' test, so a plan with an
                    // empty or NULL reference number counts as zero and skips all three checks
                    // below.
                    cm.CommandText = @"SELECT Count(*) FROM MikroVehiclePlannings with(nolock) where Id = @Id and ReferansSevkNo<>''";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@Id", _PlanDetayDto.PlanId);

                    int kont1 = TeldaRia.Tools.Tamsayi(cm.ExecuteScalar());
                    if (kont1 > 0)
                    {
                        cm.CommandText = @"SELECT top 1  StatuType FROM VehicleEntries with(nolock) where PlanId= @PlanId and ISNULL(PlanId,0)>0";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@PlanId", _PlanDetayDto.PlanId);
                        int StatuType = TeldaRia.Tools.Tamsayi(cm.ExecuteScalar());
                        // Comparing the text of StatuType with "2" or "1" behaves like an integer
                        // comparison; each value returns its own refusal message and records it on
                        // the log row before returning.
                        if (StatuType.ToString() == "2")
                        {
                            dt.Sonuc = @"SEVK  OLAN ARACIN SEVK NO DEĞİŞTİRELEMEZ !!!";
                            dt.Basarili = false;
                            entegrasyon.ent_Basarili = false;
                            entegrasyon.ent_sonuc = dt.Sonuc;
                            entegrasyon.Update(cm);
                            return dt;
                        }
                        else if (StatuType.ToString() == "1")
                        {
                            dt.Sonuc = @"RAMPADA  OLAN ARACIN SEVK NO DEĞİŞTİRELEMEZ !!!";
                            dt.Basarili = false;
                            entegrasyon.ent_Basarili = false;
                            entegrasyon.ent_sonuc = dt.Sonuc;
                            entegrasyon.Update(cm);
                            return dt;
                        }
                        // Any row in ScheduledVehiclesDetails for the plan blocks the change, even
                        // when the vehicle entry status passed.
                        cm.CommandText = @"select Count(*) from  ScheduledVehiclesDetails with (nolock)  where PlanId=@PlanId";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@PlanId", _PlanDetayDto.PlanId);
                        int KayitSayısı = TeldaRia.Tools.Tamsayi(cm.ExecuteScalar());
                        if (KayitSayısı > 0)
                        {
                            dt.Sonuc = @"SEVK  OLAN ARACIN SEVK NO DEĞİŞTİRELEMEZ GİRİŞ Var !!!";
                            dt.Basarili = false;
                            entegrasyon.ent_Basarili = false;
                            entegrasyon.ent_sonuc = dt.Sonuc;
                            entegrasyon.Update(cm);
                            return dt;
                        }
                    }
                    // The plan row is updated by Id; if no plan has that Id, nothing changes and
                    // the method still reports success.
                    cm.CommandText = @"update MikroVehiclePlannings set ReferansSevkNo = @SevkNo,AraNakliye=@AraNakliye ,LastModifiedBy = @LastModifiedBy,LastModifiedDate=@LastModifiedDate where Id = @PlanId";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@PlanId", _PlanDetayDto.PlanId);
                    cm.Parameters.AddWithValue("@SevkNo", _PlanDetayDto.SevkNo);
                    cm.Parameters.AddWithValue("@AraNakliye", _PlanDetayDto.AraNakliye);
                    cm.Parameters.AddWithValue("@LastModifiedBy", 193);
                    cm.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                    cm.ExecuteNonQuery();
                    // On success the request itself is echoed back as JSON.
                    dt.Sonuc = Tools.tojson(_PlanDetayDto);
                    dt.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }
        /// <summary>
        /// Local-or-remote switch for the list of plans with waiting vehicles.
        /// </summary>
        public DefaultReturn PlanAracBeklemeListesi()
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                df = PlanAracBeklemeListesiLocal();
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_389/PlanAracBeklemeListesi", new List<string>
                {
                }, session, GetType().ToString());
            }
            return df;
        }
        /// <summary>
        /// Runs the waiting vehicle procedure without parameters and returns its single result set
        /// as JSON.
        /// </summary>
        public DefaultReturn PlanAracBeklemeListesiLocal()
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    cm.CommandText = @"exec reelsp_389_PlanAracBeklemeListesi";
                    cm.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable dtx = new DataTable();
                    da.Fill(dtx);
                    dt.Basarili = true;
                    dt.Sonuc = Tools.tojson(dtx);
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }

        /// <summary>
        /// Local-or-remote switch for checking whether a supplementary plan may be assigned; unlike
        /// most operations here, the remote branch forwards the plan id as its only argument.
        /// </summary>
        public DefaultReturn EkPlanAtaBilirMi(int PlanId)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                df = EkPlanAtaBilirMiLocal(PlanId);
            }
            else
            {
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/EkPlanAtaBilirMi", new List<string>
                {
                    Tools.getstring(PlanId)
                }, session, GetType().ToString());
            }
            return df;
        }
        /// <summary>
        /// Asks a scalar database function whether the current user may assign a supplementary
        /// plan: an empty answer means allowed, while any text is returned as the refusal reason
        /// with Basarili false.
        /// </summary>
        public DefaultReturn EkPlanAtaBilirMiLocal(int PlanId)
        {
            DefaultReturn dt = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cm.CommandTimeout = 0;
                    // The function takes its arguments by position, user id first and plan id
                    // second; the order of AddWithValue calls does not matter because values bind
                    // by name.
                    cm.CommandText = @"select dbo.reelfn_389_EkPlanAtabilirmi(@UserId,@PlanId)";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@PlanId", PlanId);
                    cm.Parameters.AddWithValue("@UserId", o.session.userid);
                    // A scalar function always yields one value; if it returns NULL, ExecuteScalar
                    // gives DBNull, whose ToString is empty, so a NULL answer is treated as
                    // allowed.
                    string what = cm.ExecuteScalar().ToString();
                    if (what == "")
                    {
                        dt.Basarili = true;
                        dt.Sonuc = "";
                    }
                    else
                    {
                        dt.Basarili = false;
                        dt.Sonuc = what;
                    }
                }
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }
            return dt;
        }

    }
}
