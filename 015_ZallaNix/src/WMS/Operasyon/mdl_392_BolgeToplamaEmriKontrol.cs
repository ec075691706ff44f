/*
 * Checks collected orders against their control rows, builds new pallets in REEL_BOLGE_PALETLERI
 * from the contents of source pallets, and marks those pallets as loaded onto a vehicle. Each
 * public operation comes as a pair: the plain method reads the localdencalis session flag and
 * either runs its Lokal twin against the ERP database or calls an apireel/api_392 route through
 * StaticClasses.GetApiSonuc2. Every Lokal method opens its own connection and answers with a
 * DefaultReturn whose Basarili flag marks success and whose Sonuc holds JSON, a message or
 * exception text. KaydetLokal raises TeslimMiktar on REEL_TOPLAMA_KONTROL rows, SatirSilLokal
 * lowers it, and the check methods read Miktar minus TeslimMiktar.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.Structure;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.WMS.Operasyon
{
    public partial class mdl_392_BolgeToplamaEmriKontrol : BaseModel
    {
        /// <summary>
        /// Only forwards both arguments to BaseModel. Each method below creates and disposes its
        /// own SqlConnection inside a using block, so no connection or transaction is carried from
        /// one call to the next on the same instance.
        /// </summary>
        public mdl_392_BolgeToplamaEmriKontrol(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Dispatcher in the pattern every public operation of this class follows: when
        /// Tools.getbool on the localdencalis flag is true the work runs in-process through the
        /// Lokal twin, otherwise the same DefaultReturn shape comes back from a remote route built
        /// on session.apipath. The result created first is replaced on both branches, so its
        /// default values never reach the caller.
        /// </summary>
        public DefaultReturn Planlar()
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = PlanlarLokal();
            }
            else
            {
                // The route name is appended to session.apipath and the class's full type name is
                // passed along with the session; PlanlarLokal takes no input, so the argument list
                // is empty.
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/Planlar", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Runs reelsp_392_Planlar with no parameters and returns its result as JSON in Sonuc. Any
        /// exception, including a failed Open or ChangeDatabase, ends in the catch, where Basarili
        /// becomes false and Sonuc carries the full exception text, stack trace included, instead
        /// of JSON.
        /// </summary>
        public DefaultReturn PlanlarLokal()
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    // The database named in the connection string is replaced by the ERP database
                    // from the session before any statement runs, so the table, procedure and
                    // function names used in this method resolve inside that database.
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 tells ADO.NET to wait without limit, so a long-running
                    // or blocked procedure holds the request until the server answers rather than
                    // failing with a timeout exception.
                    command.CommandTimeout = 0;
                    command.CommandText = @"exec reelsp_392_Planlar ";
                    DataTable dataTable = new DataTable();
                    // DataTable.Load reads the first result set of the procedure into the table;
                    // any further result sets the procedure might return are not part of what gets
                    // serialized.
                    dataTable.Load(command.ExecuteReader());
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dataTable);
                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Basarili false with the exception text in Sonuc is the shared failure shape of
                // every Lokal method here, so a caller has to test Basarili before treating Sonuc
                // as JSON.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Dispatches in the same way as Planlar; the local path below runs reelsp_398_AracYukleme
        /// and takes no input.
        /// </summary>
        public DefaultReturn AracYükle()
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = AracYükleLokal();
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/AracYükle", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Runs reelsp_398_AracYukleme with no parameters and returns its first result set as JSON;
        /// which plans appear in the list is decided entirely by the procedure.
        /// </summary>
        public DefaultReturn AracYükleLokal()
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    command.CommandText = @"exec reelsp_398_AracYukleme ";
                    DataTable dataTable = new DataTable();
                    dataTable.Load(command.ExecuteReader());
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dataTable);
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
        /// Dispatches in the same way as Planlar for the AracYükleSevk route.
        /// </summary>
        public DefaultReturn AracYükleSevk()
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = AracYükleSevkLokal();
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/AracYükleSevk", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Same flow as AracYükleLokal but over reelsp_398_AracYuklemeSevk; the two methods differ
        /// only in the procedure name, so a change to the connection setup or the error shape has
        /// to be repeated in both.
        /// </summary>
        public DefaultReturn AracYükleSevkLokal()
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    command.CommandText = @"exec reelsp_398_AracYuklemeSevk ";
                    DataTable dataTable = new DataTable();
                    dataTable.Load(command.ExecuteReader());
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dataTable);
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
        /// Dispatcher for the plan detail; PlanId is handed to AracYükleDetayLokal when the local
        /// flag is set.
        /// </summary>
        public DefaultReturn AracYükleDetay(int PlanId)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = AracYükleDetayLokal(PlanId);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/AracYükleDetay", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Returns detail rows for a vehicle plan only after two gates pass: no control row of the
        /// plan's tracking numbers may still have Kontrol=0, and at least one
        /// REEL_TOPLANANSIPARISLER row must exist for those numbers. Tracking numbers are found by
        /// joining REEL_TOPLAMADETAY to MikroVehiclePlanningDetails on the detail Id and keeping
        /// those whose MikroVehiclePlanningId equals PlanId. Each gate has its own failure message,
        /// and only when both pass does reelsp_398_DetayBilgi run.
        /// </summary>
        public DefaultReturn AracYükleDetayLokal(int PlanId)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    REEL_TOPLANANSIPARISLER Ansiparisler = new REEL_TOPLANANSIPARISLER(command);
                    REEL_BOLGE_PALETLERI PaletKontrol = new REEL_BOLGE_PALETLERI(command);
                    // Counts open control rows across the whole plan. The IN list holds a single
                    // parameter, so it acts as equality on MikroVehiclePlanningId, and the inner
                    // GROUP BY only removes duplicate tracking numbers. Example: a plan whose two
                    // tracking numbers have one Kontrol=0 row between them yields 1 and blocks the
                    // detail.
                    command.CommandText = @"select Count(*) from REEL_TOPLAMA_KONTROL with (nolock) where ToplamaTakipNo in (SELECT takipno FROM REEL_TOPLAMADETAY D with (nolock) inner join  MikroVehiclePlanningDetails VP with (nolock) on VP.Id=D.MikroVehiclePlanningDetailId
WHERE VP.MikroVehiclePlanningId in (@MikroVehiclePlanningId)
group by takipno) and Kontrol=0 ";
                    // Parameters are cleared before each new CommandText because the same
                    // SqlCommand object is reused for every statement in the method; without the
                    // clear, the previous statement's parameters would be sent along with the new
                    // one.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@MikroVehiclePlanningId", PlanId);
                    int KontrolEdilmedi = Tools.Tamsayi(command.ExecuteScalar());
                    // Any open control row stops the method here with the fixed message, before
                    // the order table or the detail procedure is touched.
                    if (KontrolEdilmedi > 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kontrol Tamamlanmayan Toplama 'nın  Bölge Etiketi Basılamaz !!!";
                        return result;
                    }
                    // TOP 1 turns the order lookup into an existence test: ReadData only has to
                    // report whether a row came back, and the data returned to the caller comes
                    // from the procedure, not from Ansiparisler.
                    command.CommandText = @"select top 1  * from REEL_TOPLANANSIPARISLER with (nolock) WHERE takipno in (SELECT takipno FROM REEL_TOPLAMADETAY D with (nolock) inner join  MikroVehiclePlanningDetails VP with (nolock) on VP.Id=D.MikroVehiclePlanningDetailId
WHERE VP.MikroVehiclePlanningId in (@MikroVehiclePlanningId) group by takipno) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@MikroVehiclePlanningId", PlanId);
                    if (Ansiparisler.ReadData(command))
                    {
                        // The procedure is called with the session user id first and PlanId
                        // second, matching its positional parameters, and its result is filled
                        // through a SqlDataAdapter on the already open connection.
                        command.CommandText = @"exec reelsp_398_DetayBilgi @userid,@PlanId";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@userid", o.session.userid);
                        command.Parameters.AddWithValue("@PlanId", PlanId);
                        SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                        DataTable dataTable = new DataTable();
                        dataAdapter.Fill(dataTable);
                        // The round trip through JSON reshapes the stored procedure columns into
                        // srcBilgiDetay, so columns with no matching property are dropped.
                        List<srcBilgiDetay> srcDetayBilgi = JsonConvert.DeserializeObject<List<srcBilgiDetay>>(Tools.tojson(dataTable));
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(srcDetayBilgi);
                        return result;
                    }
                    // Reached when no order row matched any of the plan's tracking numbers, which
                    // includes a PlanId with no planning details at all; the open-control gate
                    // above passes in that case because its count is zero.
                    result.Basarili = false;
                    result.Sonuc = "Plan Id Geçersiz !";
                    return result;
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
        /// Dispatcher for the single tracking number detail; Takipno is handed to
        /// ToplamaKontrolDetayLokal when the local flag is set.
        /// </summary>
        public DefaultReturn ToplamaKontrolDetay(int Takipno)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = ToplamaKontrolDetayLokal(Takipno);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/ToplamaKontrolDetay", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Single-tracking-number version of AracYükleDetayLokal: the open-control count, the order
        /// lookup and the reelsp_392_DetayBilgi call all use Takipno directly instead of going
        /// through the plan tables. The order lookup selects every row for the number but serves
        /// only as an existence check, and the procedure result is reshaped through srcBilgiDetay
        /// in the same way.
        /// </summary>
        public DefaultReturn ToplamaKontrolDetayLokal(int Takipno)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    REEL_TOPLANANSIPARISLER Ansiparisler = new REEL_TOPLANANSIPARISLER(command);
                    command.CommandText = @"select Count(*) from REEL_TOPLAMA_KONTROL with (nolock) where ToplamaTakipNo=@ToplamaTakipNo and Kontrol=0 ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@ToplamaTakipNo", Takipno);
                    int KontrolEdilmedi = Tools.Tamsayi(command.ExecuteScalar());
                    // Any control row with Kontrol=0 for this number blocks the detail with the
                    // same message as the plan-level check, before the order table is read.
                    if (KontrolEdilmedi > 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kontrol Tamamlanmayan Toplama 'nın  Bölge Etiketi Basılamaz !!!";
                        return result;
                    }
                    command.CommandText = @"select  * from REEL_TOPLANANSIPARISLER with (nolock) WHERE takipno=@ToplamaTakipNo";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@ToplamaTakipNo", Takipno);
                    if (Ansiparisler.ReadData(command))
                    {
                        command.CommandText = @"exec reelsp_392_DetayBilgi @userid,@Takipno";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@userid", o.session.userid);
                        command.Parameters.AddWithValue("@Takipno", Takipno);
                        SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                        DataTable dataTable = new DataTable();
                        dataAdapter.Fill(dataTable);
                        List<srcBilgiDetay> srcDetayBilgi = JsonConvert.DeserializeObject<List<srcBilgiDetay>>(Tools.tojson(dataTable));
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(srcDetayBilgi);
                        return result;
                    }
                    // A number with no order rows fails here; when it also has no control rows,
                    // the count above is zero and this is the message the caller sees.
                    result.Basarili = false;
                    result.Sonuc = "Toplama No Geçersiz !";
                    return result;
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
        /// Dispatcher for the pallet check of a tracking number; both arguments go to
        /// ToplamaPaletKontrolLokal when the local flag is set.
        /// </summary>
        public DefaultReturn ToplamaPaletKontrol(int Takipno, string PaletBarkodu)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = ToplamaPaletKontrolLokal(Takipno, PaletBarkodu);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/ToplamaPaletKontrol", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Decides whether PaletBarkodu may be worked under Takipno. A direct control row for the
        /// pair succeeds at once; otherwise the pallet must appear in some control row belonging to
        /// the same vehicle plan as one of Takipno's rows. Sonuc is left unset on both success
        /// paths, so callers rely on Basarili alone.
        /// </summary>
        public DefaultReturn ToplamaPaletKontrolLokal(int Takipno, string PaletBarkodu)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    REEL_TOPLAMA_KONTROL Kontrol = new REEL_TOPLAMA_KONTROL(command);
                    command.CommandText = @"select  * from REEL_TOPLAMA_KONTROL with (nolock) where ToplamaTakipNo=@Takipno and PaletBarkodu=@PaletBarkodu";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Takipno", Takipno);
                    command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    if (Kontrol.ReadData(command))
                    {
                        result.Basarili = true;
                        return result;
                    }
                    else
                    {
                        // Plan-level fallback: the inner query collects the vehicle plans of
                        // Takipno's control rows through MikroVehiclePlanningDetails, and the
                        // outer count keeps rows of this pallet in those plans. Example: tracking
                        // numbers 10 and 11 both sit in plan 7 and pallet P is recorded only under
                        // 11; asking with 10 and P gives a count of at least 1 and succeeds. Both
                        // joins match TK.MikroVehiclePlanningId to the planning detail's Id.
                        command.CommandText = @"select COUNT(*) from REEL_TOPLAMA_KONTROL TK with(nolock) inner join MikroVehiclePlanningDetails VD with(nolock) ON VD.Id = TK.MikroVehiclePlanningId where PaletBarkodu = @PaletBarkodu AND VD.MikroVehiclePlanningId in (select  VD.MikroVehiclePlanningId from REEL_TOPLAMA_KONTROL TK with (nolock)inner join MikroVehiclePlanningDetails VD with(nolock) ON VD.Id = TK.MikroVehiclePlanningId where ToplamaTakipNo=@Takipno)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                        command.Parameters.AddWithValue("@Takipno", Takipno);
                        int ToplamaVarmi = Tools.Tamsayi(command.ExecuteScalar());
                        // A count of zero means the pallet has no row in any plan shared with
                        // Takipno, and the fixed message is returned with Basarili false.
                        if (ToplamaVarmi == 0)
                        {
                            result.Sonuc = "İlgili Palet Bu Plan Ait Değil !!!";
                            result.Basarili = false;
                            return result;
                        }
                        result.Basarili = true;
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
        /// Dispatcher for marking a pallet as loaded; PlanId, PaletBarkodu and SevkPlanId go to
        /// PaletYuklemeKontrolLokal when the local flag is set.
        /// </summary>
        public DefaultReturn PaletYuklemeKontrol(int PlanId, string PaletBarkodu, int SevkPlanId)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = PaletYuklemeKontrolLokal(PlanId, PaletBarkodu, SevkPlanId);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/ToplamaPaletBarkodKontrol", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Dispatcher for the plan-level check; PlanNo goes to BolgeKontrolLokal when the local
        /// flag is set.
        /// </summary>
        public DefaultReturn BolgeKontrol(int PlanNo)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = BolgeKontrolLokal( PlanNo);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/BolgeKontrol", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Asks the scalar function reelfn_392_Kontrol about a plan and treats any non-empty text
        /// it returns as the failure message, passed through unchanged in Sonuc. An empty answer
        /// means the plan passed, and then only Basarili is set.
        /// </summary>
        public DefaultReturn BolgeKontrolLokal(int PlanNo)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;

                    command.CommandText = @"select  dbo.reelfn_392_Kontrol(@PlanNo) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PlanNo", PlanNo);
                    // A SQL NULL from the function comes back as DBNull, whose ToString is an
                    // empty string; a SELECT with no FROM clause always yields one row, so
                    // ExecuteScalar does not hand back a C# null here.
                    var res = command.ExecuteScalar().ToString();
                    if (Tools.getstring(res) != "")
                    {
                        result.Basarili = false;
                        result.Sonuc = res;
                        return result;
                    }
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
        /// Marks one pallet as loaded for a dispatch plan after two checks. The pallet, matched by
        /// PaletBarkodu or by ReferansNumber, must belong to the plan; then its row is read,
        /// rejected if Yuklendi is already set, and otherwise stamped with the time, the session
        /// user and SevkPlanId and written back. The reply carries the pallet object as JSON.
        /// </summary>
        public DefaultReturn PaletYuklemeKontrolLokal(int PlanId, string PaletBarkodu, int SevkPlanId)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    REEL_BOLGE_PALETLERI Kontrol = new REEL_BOLGE_PALETLERI(command);

                    // Plan membership check: the pallet's PlanId is compared with the tracking
                    // numbers (takipno) of the plan's detail rows. The inner joins to
                    // REEL_BOLGE_PALETDETAYLARI and STOKLAR also drop pallets with no detail lines
                    // or whose detail stock codes are absent from STOKLAR, so such a pallet counts
                    // as not belonging and fails with the message below.
                    command.CommandText = @"SELECT  Count(*)  FROM REEL_BOLGE_PALETLERI  P  with (nolock)  
INNER JOIN REEL_BOLGE_PALETDETAYLARI PD with(nolock)  ON PD.PaletBarkodu = P.PaletBarkodu
INNER JOIN STOKLAR S with(nolock) on S.sto_kod = PD.Stokkodu
where PlanId in (SELECT  D.takipno FROM REEL_TOPLAMADETAY D with(nolock) inner join  MikroVehiclePlanningDetails VP with(nolock) on VP.Id = D.MikroVehiclePlanningDetailId
WHERE VP.MikroVehiclePlanningId in (@MikroVehiclePlanningId)) and (P.PaletBarkodu=@PaletBarkodu or  P.ReferansNumber=@PaletBarkodu ) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@MikroVehiclePlanningId", PlanId);
                    command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    int ToplamaVarmi = Tools.Tamsayi(command.ExecuteScalar());
                    // Zero matching rows means the scanned value is neither the barcode nor the
                    // reference number of any pallet of this plan, and nothing is written.
                    if (ToplamaVarmi == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Plan İlgili Plan'a Ait Değil";
                        return result;
                    }
                    // The scanned value is matched against both PaletBarkodu and ReferansNumber,
                    // the two numbers KaydetLokal gives every new pallet, so either label can be
                    // scanned at loading.
                    command.CommandText = @"select * from REEL_BOLGE_PALETLERI with (nolock) where (PaletBarkodu=@PaletBarkodu or ReferansNumber=@PaletBarkodu)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    if (Kontrol.ReadData(command))
                    {
                        // A second scan of the same pallet fails here, so loading is one-way until
                        // PaletYuklemeKontrolSilLokal clears Yuklendi again.
                        if (Kontrol.Yuklendi)
                        {
                            result.Basarili = false;
                            result.Sonuc = "İlgili Palet Arac Yüklenmiş Daha Önce !";
                            return result;
                        }
                        Kontrol.Yuklendi = true;
                        Kontrol.YuklemeDate = DateTime.Now;
                        Kontrol.YukleyenUserId = o.session.userid;
                        // SevkPlanId is stored on the pallet; SatirSilLokal later uses it to look
                        // up VehicleEntries before allowing lines of a loaded pallet to be
                        // deleted.
                        Kontrol.SevkPlanId = Tools.Tamsayi(SevkPlanId);
                        Kontrol.Update(command);
                    }

                    // Sonuc carries the pallet object after the update, so the caller sees the new
                    // Yuklendi, YuklemeDate, YukleyenUserId and SevkPlanId values.
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(Kontrol);

                    return result;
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
        /// Dispatcher for the vehicle closing check; the three arguments go to
        /// AracKapatKontrolLokal when the local flag is set.
        /// </summary>
        public DefaultReturn AracKapatKontrol(int PlanId, string PaletBarkodu, int SevkPlanId)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = AracKapatKontrolLokal(PlanId, PaletBarkodu, SevkPlanId);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/AracKapatKontrol", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Leaves the decision on closing a vehicle to reelfn_392_AracKapatKontrol: the plan, the
        /// scanned pallet and the dispatch plan are passed in, and any non-empty text returned is
        /// the failure message, passed through unchanged. An empty answer is success with Sonuc
        /// left unset.
        /// </summary>
        public DefaultReturn AracKapatKontrolLokal(int PlanId, string PaletBarkodu, int SevkPlanId)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    REEL_BOLGE_PALETLERI Kontrol = new REEL_BOLGE_PALETLERI(command);
                    command.CommandText = @"select  dbo.reelfn_392_AracKapatKontrol(@PlanId,@PaletBarkodu,@SevkPlanId) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PlanId", PlanId);
                    command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    command.Parameters.AddWithValue("@SevkPlanId", SevkPlanId);
                    var sonuc = command.ExecuteScalar().ToString();
                    if (Tools.getstring(sonuc) != "")
                    {
                        result.Basarili = false;
                        result.Sonuc = sonuc;
                        return result;
                    }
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
        /// Dispatcher for the blocking check at loading; the three arguments go to
        /// PaletYuklemeKontrolBlokajLokal when the local flag is set.
        /// </summary>
        public DefaultReturn PaletYuklemeKontrolBlokaj(int PlanId, string PaletBarkodu, int SevkPlanId)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = PaletYuklemeKontrolBlokajLokal(PlanId, PaletBarkodu, SevkPlanId);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/PaletYuklemeKontrolBlokaj", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Same contract as AracKapatKontrolLokal but over reelfn_392_PaletYuklemeKontrolBlokaj:
        /// non-empty text from the function is returned as the failure message, and an empty answer
        /// is success with no Sonuc.
        /// </summary>
        public DefaultReturn PaletYuklemeKontrolBlokajLokal(int PlanId, string PaletBarkodu, int SevkPlanId)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    REEL_BOLGE_PALETLERI Kontrol = new REEL_BOLGE_PALETLERI(command);
                    command.CommandText = @"select dbo.reelfn_392_PaletYuklemeKontrolBlokaj(@PlanId,@PaletBarkodu,@SevkPlanId)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PlanId", PlanId);
                    command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    command.Parameters.AddWithValue("@SevkPlanId", SevkPlanId);
                    // Here the scalar goes through Tools.getstring before the comparison instead
                    // of through ToString as in the other scalar checks of this class.
                    var sonuc = Tools.getstring(command.ExecuteScalar());
                    if (Tools.getstring(sonuc) != "")
                    {
                        result.Basarili = false;
                        result.Sonuc = sonuc;
                        return result;
                    }
                    result.Basarili = true;
                    return result;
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
        /// Dispatcher for the loaded-pallet list; PlanId and SevkPlanId go to AracYuklenenLokal
        /// when the local flag is set.
        /// </summary>
        public DefaultReturn AracYuklenen(int PlanId,int SevkPlanId)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = AracYuklenenLokal(PlanId,SevkPlanId);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/AracYuklenen", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Lists what has been loaded for a plan and dispatch plan by running
        /// reelsp_398_AracYuklenen with the session user id first. SqlDataAdapter.Fill leaves the
        /// already open connection open, and filling a DataTable keeps only the first result set,
        /// which is returned as JSON.
        /// </summary>
        public DefaultReturn AracYuklenenLokal(int PlanId, int SevkPlanId)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    REEL_BOLGE_PALETLERI Kontrol = new REEL_BOLGE_PALETLERI(command);
                    command.CommandText = @"exec reelsp_398_AracYuklenen @UserId,@PlanId,@SevkPlanId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@UserId", o.session.userid);
                    command.Parameters.AddWithValue("@PlanId", PlanId);
                    command.Parameters.AddWithValue("@SevkPlanId", SevkPlanId);
                    SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                    DataTable dataTable = new DataTable();
                    dataAdapter.Fill(dataTable);
                    result.Sonuc = Tools.tojson(dataTable);
                    result.Basarili = true;
                    return result;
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
        /// Dispatcher for undoing a load; PlanId and PaletBarkodu go to PaletYuklemeKontrolSilLokal
        /// when the local flag is set.
        /// </summary>
        public DefaultReturn PaletYuklemeKontrolSil(int PlanId, string PaletBarkodu)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = PaletYuklemeKontrolSilLokal(PlanId, PaletBarkodu);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/ToplamaPaletBarkodKontrol", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Undoes a load for one pallet. Unlike the loading check, the lookup matches PaletBarkodu
        /// only, not ReferansNumber, and PlanId is not used in the query. On a match Yuklendi
        /// becomes false while YuklemeDate and YukleyenUserId are overwritten with the current time
        /// and user; SevkPlanId keeps its earlier value, and Sonuc stays unset on success.
        /// </summary>
        public DefaultReturn PaletYuklemeKontrolSilLokal(int PlanId, string PaletBarkodu)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    REEL_BOLGE_PALETLERI Kontrol = new REEL_BOLGE_PALETLERI(command);
                    command.CommandText = @"select * from REEL_BOLGE_PALETLERI with (nolock) where PaletBarkodu=@PaletBarkodu";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    if (Kontrol.ReadData(command))
                    {
                        Kontrol.Yuklendi = false;
                        Kontrol.YuklemeDate = DateTime.Now;
                        Kontrol.YukleyenUserId = o.session.userid;
                        Kontrol.Update(command);
                        result.Basarili = true;

                    }
                    else
                    {
                        // No pallet with this barcode exists, so the fixed message is returned and
                        // nothing is written.
                        result.Basarili = false;
                        result.Sonuc = "Palet Yüklemeden Silinemedi";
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
        /// Dispatcher for checking a scanned product barcode against a pallet; the three arguments
        /// go to ToplamaPaletBarkodKontrolLokal when the local flag is set.
        /// </summary>
        public DefaultReturn ToplamaPaletBarkodKontrol(int Takipno, string PaletBarkodu, string Barkod)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = ToplamaPaletBarkodKontrolLokal(Takipno, PaletBarkodu, Barkod);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/ToplamaPaletBarkodKontrol", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Checks that a scanned product barcode belongs on the given pallet. If Takipno has a
        /// control row for the pallet, the barcode's stock and unit, or for a package barcode the
        /// package contents, must match a row of that same tracking number. If not, the pallet must
        /// at least share a vehicle plan with Takipno, and the barcode is then matched against the
        /// pallet's rows under any tracking number, falling back to the Paketkodu column. An
        /// undefined barcode fails with its own message on both branches.
        /// </summary>
        public DefaultReturn ToplamaPaletBarkodKontrolLokal(int Takipno, string PaletBarkodu, string Barkod)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    REEL_TOPLAMA_KONTROL Kontrol = new REEL_TOPLAMA_KONTROL(command);
                    // BARKOD_TANIMLARI is built without the command and receives it on each
                    // ReadData call together with the ERP version; Temizle is called before each
                    // lookup so the object starts from its cleared state.
                    var Barkodu = new BARKOD_TANIMLARI();
                    command.CommandText = @"select  * from REEL_TOPLAMA_KONTROL with (nolock) where ToplamaTakipNo=@Takipno and PaletBarkodu=@PaletBarkodu";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Takipno", Takipno);
                    command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    if (Kontrol.ReadData(command))
                    {
                        Barkodu.Temizle();
                        command.CommandText = @"select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@bar_kodu", Barkod);
                        if (Barkodu.ReadData(command,o.session.erp.erpversiyon).Basarili)
                        {
                            // A bar_baglantitipi of 1 sends the check through
                            // STOK_PAKET_TANIMLARI: the barcode's stock code is used as a package
                            // code, and the pallet row may hold any stock listed under it.
                            // Example: package PK1 listing stocks A and B accepts a control row
                            // with Stokkodu B. The unit is not part of this query's filter.
                            if (Barkodu.bar_baglantitipi == 1)
                            {
                                command.CommandText = @"select  * from REEL_TOPLAMA_KONTROL with (nolock) where ToplamaTakipNo=@Takipno and PaletBarkodu=@PaletBarkodu and Stokkodu in ( select  pak_stokkod from STOK_PAKET_TANIMLARI with (nolock) WHERE pak_kod=@Stok) ";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@Takipno", Takipno);
                                command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                                command.Parameters.AddWithValue("@Stok", Barkodu.bar_stokkodu);
                                command.Parameters.AddWithValue("@Birim", Barkodu.bar_birimpntr);
                                if (Kontrol.ReadData(command))
                                {
                                    result.Basarili = true;
                                    return result;
                                }
                                else
                                {
                                    result.Sonuc = Barkod + " Barkod İlgili Palet Ait Değil  !!!";
                                    result.Basarili = false;
                                    return result;
                                }
                            }
                            else
                            {
                                // For other barcodes both the stock code and the unit pointer must
                                // match one row of this tracking number on this pallet, so the
                                // same stock in another unit fails with the barcode message.
                                command.CommandText = @"select  * from REEL_TOPLAMA_KONTROL with (nolock) where ToplamaTakipNo=@Takipno and PaletBarkodu=@PaletBarkodu and Stokkodu=@Stok  and  BirimNo=@Birim";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@Takipno", Takipno);
                                command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                                command.Parameters.AddWithValue("@Stok", Barkodu.bar_stokkodu);
                                command.Parameters.AddWithValue("@Birim", Barkodu.bar_birimpntr);
                                if (Kontrol.ReadData(command))
                                {
                                    result.Basarili = true;
                                    return result;
                                }
                                else
                                {
                                    result.Sonuc = Barkod + " Barkod İlgili Palet Ait Değil  !!!";
                                    result.Basarili = false;
                                    return result;
                                }
                            }
                        }
                        else
                        {
                            result.Sonuc = "Barkod Tanımsız  !!!";
                            result.Basarili = false;
                            return result;
                        }
                    }
                    else
                    {
                        // Same plan-sharing count as in ToplamaPaletKontrolLokal; a pallet that
                        // appears in none of Takipno's vehicle plans is rejected before the
                        // barcode is even looked up.
                        command.CommandText = @"select COUNT(*) from REEL_TOPLAMA_KONTROL TK with(nolock) inner join MikroVehiclePlanningDetails VD with(nolock) ON VD.Id = TK.MikroVehiclePlanningId where PaletBarkodu = @PaletBarkodu AND VD.MikroVehiclePlanningId in (select  VD.MikroVehiclePlanningId from REEL_TOPLAMA_KONTROL TK with (nolock)inner join MikroVehiclePlanningDetails VD with(nolock) ON VD.Id = TK.MikroVehiclePlanningId where ToplamaTakipNo=@Takipno)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                        command.Parameters.AddWithValue("@Takipno", Takipno);
                        int ToplamaVarmi = Tools.Tamsayi(command.ExecuteScalar());
                        if (ToplamaVarmi == 0)
                        {
                            result.Sonuc = "İlgili Palet Bu Plan Ait Değil !!!";
                            result.Basarili = false;
                            return result;
                        }
                        Barkodu.Temizle();
                        command.CommandText = @"select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@bar_kodu", Barkod);
                        if (Barkodu.ReadData(command,o.session.erp.erpversiyon).Basarili)
                        {
                            // The tracking number is no longer part of the filter here: any
                            // control row of the pallet with the barcode's stock and unit is
                            // accepted.
                            command.CommandText = @"select  * from REEL_TOPLAMA_KONTROL with (nolock) where  PaletBarkodu=@PaletBarkodu and Stokkodu=@Stok  and  BirimNo=@Birim";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                            command.Parameters.AddWithValue("@Stok", Barkodu.bar_stokkodu);
                            command.Parameters.AddWithValue("@Birim", Barkodu.bar_birimpntr);
                            if (Kontrol.ReadData(command))
                            {
                                result.Basarili = true;
                                return result;
                            }
                            else
                            {
                                // Fallback on the Paketkodu column, compared with the barcode's
                                // stock code and without a unit; a match leaves the branch empty,
                                // and execution falls through to the success at the end of the
                                // method.
                                command.CommandText = @"select  * from REEL_TOPLAMA_KONTROL with (nolock) where  PaletBarkodu=@PaletBarkodu and Paketkodu=@Stok  ";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                                command.Parameters.AddWithValue("@Stok", Barkodu.bar_stokkodu);
                                if (Kontrol.ReadData(command))
                                {
                                }
                                else
                                {
                                    result.Sonuc = Barkod + " Barkod İlgili Palet Ait Değil  !!!";
                                    result.Basarili = false;
                                    return result;
                                }
                            }
                        }
                        else
                        {
                            result.Sonuc = "Barkod Tanımsız  !!!";
                            result.Basarili = false;
                            return result;
                        }
                    }
                    // Reached only from the plan-sharing branch after a stock-and-unit or
                    // Paketkodu match; every other path has already returned.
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
        /// Dispatcher for the quantity check; all five arguments go to
        /// ToplamaPaletBarkodMiktarKontrolLokal when the local flag is set.
        /// </summary>
        public DefaultReturn ToplamaPaletBarkodMiktarKontrol(int Takipno, string PaletBarkodu, string Barkod, int Miktar, List<SrcEvrak> dsevrak)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = ToplamaPaletBarkodMiktarKontrolLokal(Takipno, PaletBarkodu, Barkod, Miktar, dsevrak);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/ToplamaPaletBarkodMiktarKontrol", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Validates a quantity before it is added to a pallet and logs over-counts instead of
        /// refusing them. Eklenen totals what the caller's unsaved list dsevrak already holds for
        /// this pallet, stock and unit, and the check compares the remaining control quantity
        /// against Eklenen plus Miktar. When that would go negative a REEL_BOLGE_ETIKETLEME_LOG row
        /// is written and the method still succeeds; only an undefined barcode, a pallet outside
        /// the plan or a failed log insert returns failure.
        /// </summary>
        public DefaultReturn ToplamaPaletBarkodMiktarKontrolLokal(int Takipno, string PaletBarkodu, string Barkod, int Miktar, List<SrcEvrak> dsevrak)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    REEL_TOPLAMA_KONTROL Kontrol = new REEL_TOPLAMA_KONTROL(command);
                    REEL_BOLGE_ETIKETLEME_LOG log = new REEL_BOLGE_ETIKETLEME_LOG(command);
                    var Barkodu = new BARKOD_TANIMLARI();

                    Barkodu.Temizle();
                    command.CommandText = @"select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@bar_kodu", Barkod);
                    // The barcode is resolved before anything else because its stock code and unit
                    // pointer drive every later query; an undefined barcode ends the call here.
                    if (!Barkodu.ReadData(command,o.session.erp.erpversiyon).Basarili)
                    {

                        result.Sonuc = "Barkod Tanımsız  !!!";
                        result.Basarili = false;

                        return result;
                    }
                    // Worked example: dsevrak holding lines of 4 and 2 for this pallet, stock and
                    // unit gives Eklenen 6, while lines for another unit or pallet are left out.
                    // Matching is on BirimNo against bar_birimpntr and on Stokkodu against
                    // bar_stokkodu, so dsevrak lines must carry the resolved stock code, not the
                    // scanned barcode.
                    var Eklenen = dsevrak.Where(x =>  x.PaletBarkodu == PaletBarkodu && x.BirimNo == Barkodu.bar_birimpntr && x.Stokkodu == Barkodu.bar_stokkodu).Sum(x => x.Miktar);
                    // First branch: Takipno itself still has an open quantity (Miktar above
                    // TeslimMiktar) for this pallet, stock and unit.
                    command.CommandText = @"select   * from REEL_TOPLAMA_KONTROL with (nolock) where ToplamaTakipNo=@Takipno and PaletBarkodu=@PaletBarkodu and Stokkodu=@Stok  and  BirimNo=@Birim  and Miktar-TeslimMiktar>0";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Takipno", Takipno);
                    command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    command.Parameters.AddWithValue("@Stok", Barkodu.bar_stokkodu);
                    command.Parameters.AddWithValue("@Birim", Barkodu.bar_birimpntr);
                    if (Kontrol.ReadData(command))
                    {
                        // The remaining total is summed over the whole pallet for this stock and
                        // unit, across every tracking number, not only Takipno.
                        command.CommandText = @"select   SUM(Miktar-TeslimMiktar) from REEL_TOPLAMA_KONTROL with (nolock) where  PaletBarkodu=@PaletBarkodu and Stokkodu=@Stok  and  BirimNo=@Birim";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                        command.Parameters.AddWithValue("@Stok", Barkodu.bar_stokkodu);
                        command.Parameters.AddWithValue("@Birim", Barkodu.bar_birimpntr);
                        int TotalMiktar = Tools.Tamsayi(command.ExecuteScalar());
                        // Example: TotalMiktar 10, Eklenen 6 and Miktar 5 give 10 - 11 = -1, so a
                        // log row records Kalan 10, Eklenen 6 and EklenecekMiktar 5. Filling the
                        // remainder exactly (10 - 10 = 0) writes no log.
                        if ((TotalMiktar - (Eklenen + Miktar)) < 0)
                        {
                            log.Temizle();
                            log.StokKodu = Barkodu.bar_stokkodu;
                            log.Barkod = Barkodu.bar_kodu;
                            log.Birim = Barkodu.bar_birimpntr;
                            log.BolgeTakipno = Takipno;
                            log.EklenecekMiktar = Miktar;
                            log.Eklenen = Eklenen;
                            log.EtiketlemeCreadate = DateTime.Now;
                            log.EtiketleyenUser = o.session.userid;
                            log.Kalan = TotalMiktar;
                            log.PaletBarkodu = PaletBarkodu;
                            // result now holds what log.Insert returned; on success it flows on to
                            // the final Basarili = true, so any Sonuc set by the insert reaches
                            // the caller.
                            result = log.Insert(command);
                            if (result.Basarili != true)
                            {
                                result.Sonuc = "Kayit Hatasi ! " + result.Sonuc;
                                result.Basarili = false;
                                return result;
                            }

                        }
                    }
                    else
                    {
                        // Second branch, taken when Takipno has no open row for this pallet, stock
                        // and unit: the pallet must still share a vehicle plan with Takipno,
                        // otherwise the call fails with the message below.
                        command.CommandText = @"select COUNT(*) from REEL_TOPLAMA_KONTROL TK with(nolock) inner join MikroVehiclePlanningDetails VD with(nolock) ON VD.Id = TK.MikroVehiclePlanningId where PaletBarkodu = @PaletBarkodu AND VD.MikroVehiclePlanningId in (select  VD.MikroVehiclePlanningId from REEL_TOPLAMA_KONTROL TK with (nolock)inner join MikroVehiclePlanningDetails VD with(nolock) ON VD.Id = TK.MikroVehiclePlanningId where ToplamaTakipNo=@Takipno)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);

                        command.Parameters.AddWithValue("@Takipno", Takipno);
                        int ToplamaVarmi = Tools.Tamsayi(command.ExecuteScalar());
                        if (ToplamaVarmi == 0)
                        {
                            result.Sonuc = "İlgili Palet İlgili Stok Ve Barkod Tanımlı Değil  !!!";
                            result.Basarili = false;
                            return result;
                        }
                        int SartiUyumluolanPalettenTopKontrol = 0;
                        // Picks a tracking number that has a row for this pallet, stock and unit;
                        // TOP 1 has no ORDER BY, so when several match, the server decides which
                        // one comes back.
                        command.CommandText = @"select top 1 ToplamaTakipNo from REEL_TOPLAMA_KONTROL TK with(nolock) inner join MikroVehiclePlanningDetails VD with(nolock) ON VD.Id = TK.MikroVehiclePlanningId where PaletBarkodu = @PaletBarkodu  AND TK.Stokkodu=@Stok AND BirimNo=@Birim";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                        command.Parameters.AddWithValue("@Stok", Barkodu.bar_stokkodu);
                        command.Parameters.AddWithValue("@Birim", Barkodu.bar_birimpntr);
                        SartiUyumluolanPalettenTopKontrol = Tools.Tamsayi(command.ExecuteScalar());
                        // The open-row check and the sum below are repeated with that chosen
                        // tracking number, so here the remaining total covers only that number's
                        // rows, unlike the first branch. If it has no open row, nothing is logged
                        // and the method succeeds.
                        command.CommandText = @"select   * from REEL_TOPLAMA_KONTROL with (nolock) where ToplamaTakipNo=@Takipno and PaletBarkodu=@PaletBarkodu and Stokkodu=@Stok  and  BirimNo=@Birim  and Miktar-TeslimMiktar>0";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@Takipno", SartiUyumluolanPalettenTopKontrol);
                        command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                        command.Parameters.AddWithValue("@Stok", Barkodu.bar_stokkodu);
                        command.Parameters.AddWithValue("@Birim", Barkodu.bar_birimpntr);
                        if (Kontrol.ReadData(command))
                        {
                            command.CommandText = @"select   SUM(Miktar-TeslimMiktar) from REEL_TOPLAMA_KONTROL with (nolock) where ToplamaTakipNo=@Takipno and PaletBarkodu=@PaletBarkodu and Stokkodu=@Stok  and  BirimNo=@Birim";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Takipno", SartiUyumluolanPalettenTopKontrol);
                            command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                            command.Parameters.AddWithValue("@Stok", Barkodu.bar_stokkodu);
                            command.Parameters.AddWithValue("@Birim", Barkodu.bar_birimpntr);
                            int TotalMiktar = Tools.Tamsayi(command.ExecuteScalar());
                            if ((TotalMiktar - (Eklenen + Miktar)) < 0)
                            {
                                log.Temizle();
                                log.StokKodu = Barkodu.bar_stokkodu;
                                log.Barkod = Barkodu.bar_kodu;
                                log.Birim = Barkodu.bar_birimpntr;
                                // The log keeps the caller's Takipno in BolgeTakipno even though
                                // the quantities were measured under the chosen number.
                                log.BolgeTakipno = Takipno;
                                log.EklenecekMiktar = Miktar;
                                log.Eklenen = Eklenen;
                                log.EtiketlemeCreadate = DateTime.Now;
                                log.EtiketleyenUser = o.session.userid;
                                log.Kalan = TotalMiktar;
                                log.PaletBarkodu = PaletBarkodu;
                                result = log.Insert(command);
                                if (result.Basarili != true)
                                {
                                    result.Sonuc = "Kayit Hatasi ! " + result.Sonuc;
                                    result.Basarili = false;
                                    return result;
                                }
                            }

                        }
                    }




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
        /// Dispatcher for creating a pallet; the three arguments go to KaydetLokal when the local
        /// flag is set.
        /// </summary>
        public DefaultReturn Kaydet(int PlanNo,int PaletMiktar, List<SrcEvrak> dsevrak)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = KaydetLokal(PlanNo,PaletMiktar, dsevrak);
            }
            else
            {
                // The remote call sends PlanNo and PaletMiktar as strings and dsevrak serialized
                // as JSON, in that order, as its argument list.
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/Kaydet", new List<string> { Tools.getstring(PlanNo), Tools.getstring(PaletMiktar), Tools.tojson(dsevrak)}, session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Creates one new pallet from the lines in dsevrak inside a single transaction. It draws a
        /// pallet number and a reference number from two sequences, inserts the
        /// REEL_BOLGE_PALETLERI header, then for each line books the line's quantity into
        /// TeslimMiktar on the source pallet's control rows, oldest Id first, and inserts a
        /// REEL_BOLGE_PALETDETAYLARI row. A failed insert or update, or a package line that finds
        /// no open control row, rolls everything back; on success Sonuc is the new pallet number.
        /// </summary>
        public DefaultReturn KaydetLokal(int PlanNo, int PaletMiktar, List<SrcEvrak> dsevrak)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;

                    REEL_BOLGE_PALETLERI bolge = new REEL_BOLGE_PALETLERI(command);
                    REEL_BOLGE_PALETDETAYLARI bolgedetay = new REEL_BOLGE_PALETDETAYLARI(command);
                    REEL_TOPLAMA_KONTROL Kontrol = new REEL_TOPLAMA_KONTROL(command);
                    BARKOD_TANIMLARI Barkodu = new BARKOD_TANIMLARI();
                    STOKLAR Stok = new STOKLAR();
                    Params Param = new Params();
                    Params.Parametre sonuc = new Params.Parametre();

                    // The transaction is set on the shared command, so every statement issued
                    // through command from here on runs in it; once the transaction is open,
                    // SqlClient refuses to execute a command on this connection that does not
                    // carry it.
                    SqlTransaction SQLTran = connection.BeginTransaction();
                    command.Transaction = SQLTran;

                    // Two values are read for module 392 and the session user:
                    // UslanmıggelenParametre becomes the prefix of the pallet number and
                    // ozelparametre the prefix of the reference number. An exception here reaches
                    // the outer catch, and disposing the connection ends the open transaction.
                    var UslanmıggelenParametre = Param.ParametreOku(o,392,o.session.userid,0, enumarations.ParametreNo.UslanmıggelenParametre);
                    var ozelparametre = Param.ParametreOku(o, 392, o.session.userid, 0, enumarations.ParametreNo.ozelparametre);

                    try
                    {
                        var PaletBarkodu =Tools.getstring(UslanmıggelenParametre.sonuc).ToString();
                        // yil is the prefix followed by the last two digits of the current year,
                        // because Substring(2) drops the first two characters of the four-digit
                        // year; it also names the sequence, so numbering runs separately for each
                        // prefix and year.
                        var yil = Tools.getstring(PaletBarkodu) + DateTime.Now.Year.ToString().Substring(2);
                        var No = Tools.GetSequence(command, "BolgePaletBarkodu" + yil.ToString(), true, true).ToString();
                        // Left-pads the sequence value to six digits: 42 becomes 000042, and the
                        // pallet number becomes yil followed by 000042. A value already six or
                        // more digits long is kept as it is, so the number just grows longer.
                        while (No.Length < 6)
                            No = "0" + No;
                        No = yil + No;

                        var ozelparametresonuc = Tools.getstring(ozelparametre.sonuc).ToString();
                        // The reference number uses its own sequence, keyed by yil as well, but is
                        // padded to eight digits and prefixed with the ozelparametre value instead
                        // of yil: 42 becomes that prefix followed by 00000042.
                        var Nooz = Tools.GetSequence(command, "OzelPaletBarkodu" + yil.ToString(), true, true).ToString();
                        while (Nooz.Length < 8)
                            Nooz = "0" + Nooz;
                        Nooz = ozelparametresonuc + Nooz ;


                        bolge.Temizle();
                        bolge.PaletBarkodu = No;
                        bolge.PaleticiPaletMiktar = PaletMiktar;
                        bolge.ReferansNumber = Nooz;
                        bolge.PlanId = Tools.Tamsayi(PlanNo);
                        bolge.Yuklendi = false;
                        // MixPalet is set only when dsevrak holds more than one distinct Stok
                        // value; otherwise it keeps whatever Temizle left. Grouping is on Stok,
                        // not on Stokkodu.
                        var MixPaletmix = dsevrak.GroupBy(x => x.Stok).Count();
                        if (MixPaletmix > 1)
                        {
                            bolge.MixPalet = true;
                        }
                        bolge.CreatedDate = DateTime.Now;
                        bolge.CreatedBy = o.session.erp.erpuserno;
                        // The header goes in first; if its insert fails, the transaction is rolled
                        // back before any control row or detail line has been written.
                        result = bolge.Insert(command);
                        if (result.Basarili != true)
                        {
                            SQLTran.Rollback();
                            result.Sonuc = "Bölge Paleti Oluşturulamadı -Hatali İşlem ! 470";
                            result.Basarili = false;
                            return result;
                        }
                        // Each line of dsevrak becomes one detail row on the new pallet;
                        // bolgedetay is reused across lines and cleared by Temizle at the start of
                        // each pass.
                        foreach (SrcEvrak row in dsevrak)
                        {
                            bolgedetay.Temizle();
                            bolgedetay.PaletBarkodu = No;
                            bolgedetay.Stokkodu = Tools.getstring(row.Stokkodu);
                            bolgedetay.Barkodu = row.Barkodu;
                            bolgedetay.Miktar =row.Miktar;
                            bolgedetay.CreatedBy = o.session.erp.erpuserno;
                            bolgedetay.CreatedDate = DateTime.Now;
                            bolgedetay.BirimNo = row.BirimNo;
                            // KaynakPaletBarkodu keeps the line's source pallet; SatirSilLokal
                            // later uses it to find the control rows to give the quantity back to.
                            bolgedetay.KaynakPaletBarkodu = row.PaletBarkodu;
                            Barkodu.Temizle();

                            command.CommandText = @"select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@bar_kodu", row.Barkodu);
                            // Only bar_baglantitipi, bar_birimpntr and bar_stokkodu are used from
                            // this lookup, to choose between the package path and the plain path
                            // below.
                            Barkodu.ReadData(command,o.session.erp.erpversiyon);

                            // Package lines expand into their contents: the package's stock card
                            // supplies the unit-3 factor, reelsp_0_PaketDetay lists the contained
                            // stocks with pak_miktar per package, and each contained stock is
                            // booked on BirimNo 1 control rows of the source pallet. If the stock
                            // card cannot be read, the line is inserted without touching any
                            // control row.
                            if (Barkodu.bar_baglantitipi == 1)
                            {
                                if (Stok.ReadData(command, Tools.getstring( Barkodu.bar_stokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)

                                {
                                    decimal tumsayi = 1;
                                    // tumsayi stays 1 unless the barcode's unit pointer is 3,
                                    // where it becomes sto_birim3_katsayi negated. With a stored
                                    // factor of -4, tumsayi is 4, and a line of 2 with pak_miktar
                                    // 3 gives 2 × 3 × 4 = 24 to book. A positive stored factor
                                    // makes the product negative, and the while loop below is then
                                    // skipped.
                                    if (Barkodu.bar_birimpntr == 3)
                                        tumsayi = Stok.sto_birim3_katsayi * -1;

                                    command.CommandText = @"exec reelsp_0_PaketDetay @arama";
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@arama", Tools.getstring(row.Stokkodu));
                                    var dt = new DataTable();
                                    dt.Load(command.ExecuteReader());

                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        var toplam = Tools.Tamsayi(row.Miktar) * Tools.getdeci(dr["pak_miktar"]) * tumsayi;
                                        var PaketStokKodu = Tools.getstring(dr["pak_stokkod"]);
                                        // Books toplam on the source pallet's open control rows
                                        // for the contained stock, oldest Id first; each pass
                                        // queries again, because the row just updated drops out of
                                        // the filter once its TeslimMiktar reaches Miktar.
                                        while (toplam > 0)
                                        {
                                            command.CommandText = @"
                            select top 1 * 
                            from REEL_TOPLAMA_KONTROL with(nolock) 
                            where PaletBarkodu=@PaletBarkodu and Stokkodu=@Stok and BirimNo=1 and Miktar > TeslimMiktar
                            order by Id asc";
                                            command.Parameters.Clear();
                                            command.Parameters.AddWithValue("@PaletBarkodu", row.PaletBarkodu);
                                            command.Parameters.AddWithValue("@Stok", PaketStokKodu);
                                            if (Kontrol.ReadData(command))
                                            {
                                                decimal burdakikalan = Kontrol.Miktar - Kontrol.TeslimMiktar;
                                                // Example: toplam 12 against rows with 5 and 10
                                                // open: the first pass adds 5 and leaves toplam at
                                                // 7, the second adds 7 and leaves that row with 3
                                                // open.
                                                decimal dusulecekler = Math.Min(toplam, burdakikalan);
                                                Kontrol.TeslimMiktar += dusulecekler;
                                                toplam -= dusulecekler;
                                                // The detail row takes the MikroVehiclePlanningId of
                                                // the last control row it drew from; when a line
                                                // spans rows of different plans, the earlier values
                                                // are overwritten.
                                                bolgedetay.MikroVehiclePlanningId = Kontrol.MikroVehiclePlanningId;
                                                Kontrol.LastModifiedDate = DateTime.Now;
                                                Kontrol.LastModifiedBy = o.session.erp.erpuserno;
                                                result = Kontrol.Update(command);
                                                if (result.Basarili != true)
                                                {
                                                    SQLTran.Rollback();
                                                    result.Sonuc = "Hatali İşlem ! 720";
                                                    return result;
                                                }
                                            }
                                            else
                                            {
                                                // Running out of open rows while toplam is still
                                                // above zero aborts the whole pallet, unlike the
                                                // plain path below, which books the remainder as an
                                                // over-delivery.
                                                SQLTran.Rollback();
                                                result.Sonuc = "Hatali İşlem ! 516";
                                                return result;
                                            }
                                        }

                                    }

                                }

                            }
                            else
                            {
                                // Plain lines are booked in the line's own stock and unit; the
                                // quantity passes through Tools.Tamsayi before the loop starts.
                                decimal toplam = Tools.Tamsayi(row.Miktar);
                                while (toplam > 0)
                                {
                                    command.CommandText = @"
                    select top 1 * 
                    from REEL_TOPLAMA_KONTROL with(nolock) 
                    where PaletBarkodu=@PaletBarkodu and Stokkodu=@Stok and BirimNo=@Birim and Miktar > TeslimMiktar
                    order by Id asc";
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@PaletBarkodu", row.PaletBarkodu);
                                    command.Parameters.AddWithValue("@Stok", Tools.getstring(row.Stokkodu));
                                    command.Parameters.AddWithValue("@Birim", row.BirimNo);
                                    if (Kontrol.ReadData(command))
                                    {
                                        decimal burdakikalan = Kontrol.Miktar - Kontrol.TeslimMiktar;
                                        // Same greedy step as the package path: the smaller of
                                        // what is still to be placed and what the row has open, so
                                        // no row is filled beyond its Miktar at this point.
                                        decimal dusulecekler = Math.Min(toplam, burdakikalan);
                                        Kontrol.TeslimMiktar += dusulecekler;
                                        toplam -= dusulecekler;
                                        bolgedetay.MikroVehiclePlanningId = Kontrol.MikroVehiclePlanningId;
                                        Kontrol.LastModifiedDate = DateTime.Now;
                                        Kontrol.LastModifiedBy = o.session.erp.erpuserno;
                                        result = Kontrol.Update(command);
                                        if (result.Basarili != true)
                                        {
                                            SQLTran.Rollback();
                                            result.Basarili = false;
                                            result.Sonuc = "Hatali İşlem Güncelleme Hatası ! 785";
                                            return result;
                                        }
                                    }
                                    else
                                    {
                                        // When every matching row is already full, the remainder
                                        // is added to the oldest matching row regardless of its
                                        // open quantity, so TeslimMiktar can exceed Miktar.
                                        // Example: 8 to place with only 3 open: the loop books 3,
                                        // then the oldest row takes the other 5. With no matching
                                        // row at all, nothing is booked and the line is still
                                        // inserted.
                                        command.CommandText = @"
                    select top 1 * 
                    from REEL_TOPLAMA_KONTROL with(nolock) 
                    where PaletBarkodu=@PaletBarkodu and Stokkodu=@Stok and BirimNo=@Birim  
                    order by Id asc";
                                        command.Parameters.Clear();
                                        command.Parameters.AddWithValue("@PaletBarkodu", row.PaletBarkodu);
                                        command.Parameters.AddWithValue("@Stok", Tools.getstring(row.Stokkodu));
                                        command.Parameters.AddWithValue("@Birim", row.BirimNo);
                                        if (Kontrol.ReadData(command))
                                        {
                                            Kontrol.TeslimMiktar = Kontrol.TeslimMiktar + toplam;
                                            bolgedetay.MikroVehiclePlanningId = Kontrol.MikroVehiclePlanningId;
                                            Kontrol.LastModifiedDate = DateTime.Now;
                                            Kontrol.LastModifiedBy = o.session.erp.erpuserno;
                                            result = Kontrol.Update(command);
                                            if (result.Basarili != true)
                                            {
                                                SQLTran.Rollback();
                                                result.Basarili = false;
                                                result.Sonuc = "Hatali İşlem Güncelleme Hatası ! 785";
                                                return result;
                                            }
                                        }
                                        // The break ends the loop in both cases, since the
                                        // remainder has either been booked in one piece or has no
                                        // row to go to.
                                        break;
                                    }
                                }
                            }



                            // The detail is inserted only after its quantity has been booked, so a
                            // failure here rolls back the booking together with the header and any
                            // earlier lines.
                            result = bolgedetay.Insert(command);
                            if (result.Basarili != true)
                            {
                                SQLTran.Rollback();
                                result.Basarili = false;
                                result.Sonuc = "Hatali İşlem Kayıt Hatası ! 501";
                                return result;
                            }

                           
                        }
                        result.Basarili = true;
                        // Sonuc is set to the pallet number before the commit; a commit failure
                        // reaches the outer catch, which replaces both Basarili and Sonuc.
                        result.Sonuc = Tools.getstring(No);
                    }
                    catch (Exception ex)
                    {
                        // An exception in the loop rolls back and returns at once, so the commit
                        // below is reached only when the try block ran to its end without
                        // returning.
                        result.Basarili = false;
                        result.Sonuc = Tools.getstring(ex);
                        SQLTran.Rollback();
                        return result;
                    }
                    SQLTran.Commit();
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
        /// Dispatcher for deleting pallet lines; the remote call sends PlanNo, PaletBarkodu and
        /// dsevrak serialized as JSON, in that order.
        /// </summary>
        public DefaultReturn SatirSil(int PlanNo, string PaletBarkodu, List<mdl_393.SrcPlanPaletDetay> dsevrak)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = SatirSilLokal(PlanNo, PaletBarkodu, dsevrak);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/SatirSil", new List<string> { Tools.getstring(PlanNo), Tools.getstring(PaletBarkodu), Tools.tojson(dsevrak)}, session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Removes the listed detail lines from a pallet in one transaction and gives their
        /// quantities back to the source pallet's control rows. For each line it archives a copy in
        /// REEL_BOLGE_PALETDETAYLARI_log, lowers TeslimMiktar, then deletes the detail; afterwards
        /// the pallet header is deleted if no lines remain. A line whose Id no longer exists is
        /// skipped without error, and a loaded pallet whose dispatch plan has VehicleEntries
        /// StatuType 2 blocks the whole call.
        /// </summary>
        public DefaultReturn SatirSilLokal(int PlanNo, string PaletBarkodu, List<mdl_393.SrcPlanPaletDetay> dsevrak)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;

                    REEL_BOLGE_PALETLERI Palet = new REEL_BOLGE_PALETLERI(command);
                    REEL_BOLGE_PALETDETAYLARI bolgedetay = new REEL_BOLGE_PALETDETAYLARI(command);
                    REEL_TOPLAMA_KONTROL Kontrol = new REEL_TOPLAMA_KONTROL(command);
                    STOKLAR Stok = new STOKLAR();
                    SqlTransaction SQLTran = connection.BeginTransaction();
                    command.Transaction = SQLTran;

                    try
                    {
                        foreach (mdl_393.SrcPlanPaletDetay row in dsevrak)
                        {
                            // caltmik is the quantity still to be given back for this line and is
                            // taken from the request row, not from the stored detail.
                            decimal caltmik = Tools.getdeci(row.Miktar);
                            command.CommandText = @"select  * from REEL_BOLGE_PALETDETAYLARI  with (nolock) where Id=@Id";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Id", row.Id);
                            if (bolgedetay.ReadData(command))
                            {
                                command.CommandText = @"select  * from REEL_BOLGE_PALETLERI  with (nolock)  where PaletBarkodu=@PaletBarkodu";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                                // The header is read by the PaletBarkodu argument, not by the
                                // stored detail's own PaletBarkodu; when it cannot be read,
                                // everything done for earlier lines is rolled back as well.
                                if (!Palet.ReadData(command))
                                {
                                    SQLTran.Rollback();
                                    result.Sonuc = "Palet Bilgileri Okunamadı!";
                                    result.Basarili = false;
                                    return result;
                                }
                                if (Palet.Yuklendi)
                                {

                                    // Only loaded pallets are checked against VehicleEntries,
                                    // using the SevkPlanId written by PaletYuklemeKontrolLokal; an
                                    // unloaded pallet skips this check.
                                    command.CommandText = @"select  StatuType from VehicleEntries with (nolock) where PlanId=@SevkPlanId";
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@SevkPlanId", Palet.SevkPlanId);
                                    int PalDt = Tools.Tamsayi(command.ExecuteScalar());
                                    // A StatuType of 2 for the dispatch plan stops the call and
                                    // rolls back every line handled so far; any other value lets
                                    // the deletion go on.
                                    if (PalDt == 2)
                                    {
                                        SQLTran.Rollback();
                                        result.Sonuc = "Araç Yüklemesi Yapılan ve Çıkış Yapan Aracin Paleti Silinemez!";
                                        result.Basarili = false;
                                        return result;
                                    }
                                }



                                // The archive copy is written before quantities are returned and
                                // the row is deleted. It keeps the original creation data and adds
                                // DeletedBy and DeletedDate from the session, inside the
                                // transaction, so a later rollback removes it too.
                                command.CommandText = @"INSERT INTO [dbo].[REEL_BOLGE_PALETDETAYLARI_log]
           ([CreatedBy]
           ,[CreatedDate]
           ,[LastModifiedBy]
           ,[LastModifiedDate]
           ,[DeletedBy]
           ,[DeletedDate]
           ,[IsActive]
           ,[PaletBarkodu]
           ,[Barkodu]
           ,[Stokkodu]
           ,[Miktar]
           ,[BirimNo]
           ,[PartiKodu]
           ,[Lot]
           ,[Serino]
           ,[Renk]
           ,[Beden]
           ,[RenkPnrt]
           ,[BedenPnrt]
           ,[SonKullanimTarihi]
           ,[KaynakPaletBarkodu])
     VALUES
           (@CreatedBy--<CreatedBy, int,>
           ,@CreatedDate--<CreatedDate, datetime2(7),>
           ,@LastModifiedBy--<LastModifiedBy, int,>
           ,@LastModifiedDate--<LastModifiedDate, datetime2(7),>
           ,@DeletedBy--<DeletedBy, int,>
           ,@DeletedDate--<DeletedDate, datetime2(7),>
           ,@IsActive--<IsActive, bit,>
           ,@PaletBarkodu--<PaletBarkodu, nvarchar(25),>
           ,@Barkodu--<Barkodu, nvarchar(25),>
           ,@Stokkodu--<Stokkodu, nvarchar(50),>
           ,@Miktar--<Miktar, float,>
           ,@BirimNo--<BirimNo, int,>
           ,@PartiKodu--<PartiKodu, nvarchar(25),>
           ,@Lot--<Lot, int,>
           ,@Serino--<Serino, nvarchar(25),>
           ,@Renk--<Renk, nvarchar(25),>
           ,@Beden--<Beden, nvarchar(25),>
           ,@RenkPnrt--<RenkPnrt, int,>
           ,@BedenPnrt--<BedenPnrt, int,>
           ,@SonKullanimTarihi--<SonKullanimTarihi, datetime,>
           ,@KaynakPaletBarkodu--<KaynakPaletBarkodu, nvarchar(25),>
		   )";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@CreatedBy", bolgedetay.CreatedBy);
                                command.Parameters.AddWithValue("@CreatedDate", bolgedetay.CreatedDate);
                                command.Parameters.AddWithValue("@LastModifiedBy", Tools.Tamsayi(bolgedetay.LastModifiedBy));
                                command.Parameters.AddWithValue("@LastModifiedDate", Tools.getdate(bolgedetay.LastModifiedDate));
                                command.Parameters.AddWithValue("@DeletedBy", o.session.userid);
                                command.Parameters.AddWithValue("@DeletedDate", DateTime.Now);
                                command.Parameters.AddWithValue("@IsActive", true);
                                command.Parameters.AddWithValue("@PaletBarkodu", bolgedetay.PaletBarkodu);
                                command.Parameters.AddWithValue("@Barkodu", bolgedetay.Barkodu);
                                command.Parameters.AddWithValue("@Stokkodu", bolgedetay.Stokkodu);
                                command.Parameters.AddWithValue("@Miktar", bolgedetay.Miktar);
                                command.Parameters.AddWithValue("@BirimNo", bolgedetay.BirimNo);
                                command.Parameters.AddWithValue("@PartiKodu", bolgedetay.PartiKodu);
                                command.Parameters.AddWithValue("@Lot", bolgedetay.Lot);
                                command.Parameters.AddWithValue("@Serino", bolgedetay.Serino);
                                command.Parameters.AddWithValue("@Renk", bolgedetay.Renk);
                                command.Parameters.AddWithValue("@Beden", bolgedetay.Beden);
                                command.Parameters.AddWithValue("@RenkPnrt", bolgedetay.RenkPnrt);
                                command.Parameters.AddWithValue("@BedenPnrt", bolgedetay.BedenPnrt);
                                command.Parameters.AddWithValue("@SonKullanimTarihi", bolgedetay.SonKullanimTarihi);
                                command.Parameters.AddWithValue("@KaynakPaletBarkodu", bolgedetay.KaynakPaletBarkodu);

                                command.ExecuteNonQuery();

                                // Gives caltmik back to the source pallet's control rows for the
                                // detail's stock and unit, taking first the row with the largest
                                // open quantity (Miktar minus TeslimMiktar) among those with
                                // something booked. Each pass reads again, because a row that
                                // reaches zero TeslimMiktar leaves the filter.
                                while (true)
                                {
                                    command.CommandText = @"select  top 1 * from REEL_TOPLAMA_KONTROL with (nolock) WHERE PaletBarkodu=@PaletBarkodu AND Stokkodu=@Stokkodu and BirimNo=@BirimNo and TeslimMiktar>0  order by Miktar-TeslimMiktar desc";
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@PaletBarkodu", bolgedetay.KaynakPaletBarkodu);
                                    command.Parameters.AddWithValue("@Stokkodu", bolgedetay.Stokkodu);
                                    command.Parameters.AddWithValue("@BirimNo", bolgedetay.BirimNo);
                                    if (Kontrol.ReadData(command))
                                    {
                                        // Example: caltmik 7 against rows with TeslimMiktar 4 and
                                        // 5: the first is zeroed, caltmik drops to 3 and the loop
                                        // continues; the second falls to 2, caltmik becomes 0, and
                                        // the break after the if ends the loop. An amount equal to
                                        // TeslimMiktar takes the else branch and zeroes the row
                                        // exactly.
                                        if (caltmik > Kontrol.TeslimMiktar)
                                        {
                                            caltmik -= Kontrol.TeslimMiktar;
                                            Kontrol.TeslimMiktar = decimal.Zero;
                                            Kontrol.LastModifiedBy = o.session.userid;
                                            Kontrol.LastModifiedDate = DateTime.Now;
                                            Kontrol.Update(command);
                                            if (caltmik > 0)
                                                continue;
                                        }
                                        else
                                        {
                                            Kontrol.TeslimMiktar = Kontrol.TeslimMiktar - caltmik;
                                            caltmik = 0;
                                            Kontrol.LastModifiedBy = o.session.userid;
                                            Kontrol.LastModifiedDate = DateTime.Now;
                                            Kontrol.Update(command);

                                        }
                                    }
                                    else
                                    {
                                        // No row with booked quantity is left for this stock.
                                        // Detail lines whose stock code contains PK are then tried
                                        // as packages; any other stock rolls back the whole call,
                                        // even when part of caltmik was already given back in
                                        // earlier passes.
                                        if (bolgedetay.Stokkodu.Contains("PK"))
                                        {
                                            // Looks for a control row whose Paketkodu is the
                                            // detail's stock code with BirimNo 1; when none
                                            // exists, nothing is given back for the line and it is
                                            // still deleted.
                                            command.CommandText = @"select  top 1 * from REEL_TOPLAMA_KONTROL with (nolock) WHERE PaletBarkodu=@PaletBarkodu AND Paketkodu=@Stokkodu and BirimNo=@BirimNo and TeslimMiktar>0  order by Miktar-TeslimMiktar desc";
                                            command.Parameters.Clear();
                                            command.Parameters.AddWithValue("@PaletBarkodu", bolgedetay.KaynakPaletBarkodu);
                                            command.Parameters.AddWithValue("@Stokkodu", bolgedetay.Stokkodu);
                                            command.Parameters.AddWithValue("@BirimNo", 1);
                                            if (Kontrol.ReadData(command))
                                            {
                                                Stok.ReadData(command, bolgedetay.Stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                                                // tumsayi is the negated unit-3 factor for BirimNo
                                                // 3, 1 for BirimNo 2, and 0 for any other unit,
                                                // which makes every toplam below 0. The BirimNo
                                                // compared here is the request row's string value.
                                                decimal tumsayi = 0;
                                                if (row.BirimNo == "3")
                                                {
                                                    tumsayi = Stok.sto_birim3_katsayi * -1;
                                                }
                                                else if (row.BirimNo == "2")
                                                {
                                                    tumsayi = 1;
                                                }
                                                command.CommandText = @"exec reelsp_0_PaketDetay @arama";
                                                command.Parameters.Clear();
                                                command.Parameters.AddWithValue("@arama", Tools.getstring(row.Stokkodu));
                                                var dt = new DataTable();
                                                dt.Load(command.ExecuteReader());

                                                if (dt.Rows.Count > 0)
                                                {
                                                    foreach (DataRow dr in dt.Rows)
                                                    {
                                                        // Example: Miktar 2, pak_miktar 3 and tumsayi 4 give
                                                        // 24 to take back from the contained stock's BirimNo
                                                        // 1 rows of the request's KaynakPaletBarkodu, oldest
                                                        // Id first.
                                                        decimal toplam = Tools.Tamsayi(row.Miktar) * Tools.getdeci(dr["pak_miktar"]) * tumsayi;
                                                        while (true)
                                                        {
                                                            command.CommandText = @"select   top 1 * from REEL_TOPLAMA_KONTROL with (nolock) where PaletBarkodu=@PaletBarkodu and Stokkodu=@Stok  and  BirimNo=@Birim  and TeslimMiktar>0 ORDER BY Id asc";
                                                            command.Parameters.Clear();
                                                            command.Parameters.AddWithValue("@PaletBarkodu", row.KaynakPaletBarkodu);
                                                            command.Parameters.AddWithValue("@Stok", Tools.getstring(dr["pak_stokkod"]));
                                                            command.Parameters.AddWithValue("@Birim", 1);
                                                            if (Kontrol.ReadData(command))
                                                            {
                                                                // If the row holds less than toplam, it is zeroed
                                                                // and the loop continues with the rest; otherwise
                                                                // toplam is subtracted from it. With toplam 24
                                                                // against rows holding 10 and 20, the first goes to
                                                                // 0 with 14 left, and the second goes to 6.
                                                                if (Kontrol.TeslimMiktar - toplam < 0)
                                                                {
                                                                    toplam -= Kontrol.TeslimMiktar;
                                                                    Kontrol.TeslimMiktar = decimal.Zero;
                                                                    result = Kontrol.Update(command);
                                                                    if (result.Basarili != true)
                                                                    {
                                                                        SQLTran.Rollback();
                                                                        result.Sonuc = "Hatali İşlem ! 720";
                                                                        result.Basarili = false;
                                                                        return result;
                                                                    }
                                                                    if (toplam > 0)
                                                                        continue;
                                                                }
                                                                else
                                                                {
                                                                    Kontrol.TeslimMiktar = Kontrol.TeslimMiktar - toplam;
                                                                    result = Kontrol.Update(command);
                                                                    if (result.Basarili != true)
                                                                    {
                                                                        SQLTran.Rollback();
                                                                        result.Sonuc = "Hatali İşlem ! 737";
                                                                        result.Basarili = false;
                                                                        return result;
                                                                    }
                                                                    toplam = 0;
                                                                }

                                                            }

                                                            // The break ends the loop once toplam is settled, or
                                                            // when no row with booked quantity remains, in which
                                                            // case the rest of toplam is not given back
                                                            // anywhere.
                                                            break;
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            result.Basarili = false;
                                            SQLTran.Rollback();
                                            result.Sonuc = "Hatalı İşlem";
                                            return result;
                                        }
                                    }
                                    // Leaves the give-back loop after the package branch or after
                                    // a row absorbed the rest of caltmik; the continue above is
                                    // the only way to run another pass.
                                    break;
                                }

                                // The detail is deleted only after its quantity has been given
                                // back, so a rollback from any earlier step keeps the line in
                                // place.
                                command.CommandText = @"Delete  REEL_BOLGE_PALETDETAYLARI where Id=@Id";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@Id", row.Id);
                                command.ExecuteNonQuery();

                            }

                        }
                        // Counts the pallet's remaining lines inside the same transaction, after
                        // this call's deletes, so deleting the last line also removes the pallet
                        // header from REEL_BOLGE_PALETLERI.
                        command.CommandText = @"select  Count(*) from REEL_BOLGE_PALETDETAYLARI with (nolock) where PaletBarkodu=@PaletBarkodu";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                        int KalanVarmi = Tools.Tamsayi(command.ExecuteScalar());
                        if (KalanVarmi == 0)
                        {
                            command.CommandText = @"delete  REEL_BOLGE_PALETLERI where PaletBarkodu=@PaletBarkodu";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                            command.ExecuteNonQuery();
                        }
                    }
                    catch (Exception ex)
                    {
                        result.Basarili = false;
                        result.Sonuc = Tools.getstring(ex);
                        SQLTran.Rollback();
                        return result;
                    }
                    // Success carries no Sonuc; Basarili is set before the commit, and a commit
                    // failure reaches the outer catch, which turns it back to false.
                    result.Basarili = true;
                    SQLTran.Commit();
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
        /// Dispatcher for label printing; the barcode goes to EtiketYazdirLokal when the local flag
        /// is set, and the remote call passes the short type name.
        /// </summary>
        public DefaultReturn EtiketYazdir(string Barkod)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = EtiketYazdirLokal(Barkod);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/Yazdir", new List<string>(), session, this.GetType().Name);
            }

            return result;
        }
        /// <summary>
        /// Runs reelsp_392_EtiketYazdir for the session user and barcode. Unlike the other read
        /// methods here, it fills a DataSet, so every result set the procedure returns is kept and
        /// serialized together in Sonuc.
        /// </summary>
        public DefaultReturn EtiketYazdirLokal(string Barkod)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    // The database switch is done on the connection itself with erpdbname as
                    // stored in the session, before the command is created.
                    connection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand command = connection.CreateCommand();
                    command.CommandTimeout = 0;
                    command.CommandText = @"exec reelsp_392_EtiketYazdir @userid,@Barkod";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@userid", o.session.userid);
                    command.Parameters.AddWithValue("@Barkod", Barkod);
                    SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                    DataSet dataSet = new DataSet();
                    dataAdapter.Fill(dataSet);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dataSet);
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
        /// Dispatcher for the product list of a plan and pallet; both strings go to UrunlerLokal
        /// when the local flag is set.
        /// </summary>
        public DefaultReturn Urunler(string Plan, string PaletKodu)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = UrunlerLokal( Plan,  PaletKodu);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/Sepettekiler", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Runs reelsp_392_StokKontrol with the plan and pallet code passed as strings and returns
        /// the first result set as JSON; nothing is checked before the call, so an unknown plan or
        /// pallet yields whatever the procedure returns.
        /// </summary>
        public DefaultReturn UrunlerLokal(string Plan, string PaletKodu)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    command.CommandText = @"exec reelsp_392_StokKontrol @Plan,@PaletKodu";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Plan", Plan);
                    command.Parameters.AddWithValue("@PaletKodu", PaletKodu);
                    DataTable dataTable = new DataTable();
                    dataTable.Load(command.ExecuteReader());
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dataTable);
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
		 /// Dispatcher for the completion check of a plan; the plan string goes to
		 /// BolgeEtiketTamamlanmaKontrolLokal when the local flag is set.
		 /// </summary>
		 public DefaultReturn BolgeEtiketTamamlanmaKontrol(string Plan)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = BolgeEtiketTamamlanmaKontrolLokal(Plan);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_392/BolgeEtiketTamamlanmaKontrol", new List<string>(), session, this.GetType().ToString());
            }

            return result;
        }
        /// <summary>
        /// Maps the scalar from reelfn_392_BolgeEtiketTamamlanmaKontrol, read through
        /// Tools.getbool, straight onto Basarili. A false answer is a failure with Sonuc unset,
        /// which tells it apart from an exception, where Sonuc holds the exception text.
        /// </summary>
        public DefaultReturn BolgeEtiketTamamlanmaKontrolLokal(string Plan)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    command.CommandText = @"select dbo.reelfn_392_BolgeEtiketTamamlanmaKontrol(@Plan)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Plan", Plan);
                    var sonuc = Tools.getbool(command.ExecuteScalar());
                    if(sonuc)
                    {
                        result.Basarili = true;

                    }
                    else
                    {
                        result.Basarili = false;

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
        /// Pallet summary shape carrying a barcode, the MixPalet flag, a pallet count and an Id.
        /// </summary>
        public class SrcPalet
        {
            public string PaletBarkodu { get; set; }
            public bool MixPalet { get; set; }
            public int PaletSayisi { get; set; }
            public int Id { get; set; }
        }
        /// <summary>
        /// One pending pallet line as sent by the caller. KaydetLokal and
        /// ToplamaPaletBarkodMiktarKontrolLokal read PaletBarkodu as the source pallet, Stokkodu
        /// and BirimNo for matching control rows, and Miktar as the quantity; KaydetLokal also
        /// groups on Stok to decide MixPalet and copies Barkodu into the detail row.
        /// </summary>
        public class SrcEvrak
        {
            public string PaletBarkodu { get; set; }
            public string Barkodu { get; set; }
            public string Stokkodu { get; set; }
            public string Stok { get; set; }
            public decimal Miktar { get; set; }
            public string Birim { get; set; }
            public int BirimNo { get; set; }
            public string ToplamaLokasyonu { get; set; }
            public int Id { get; set; }
        }
        /// <summary>
        /// Target shape for the DetayBilgi procedures in AracYükleDetayLokal and
        /// ToplamaKontrolDetayLokal; every property is a string, so these five values reach the
        /// caller as text in the serialized list.
        /// </summary>
        public class srcBilgiDetay
        {
            public string Plan { get; set; }
            public string PlanNo { get; set; }
            public string Bolge { get; set; }
            public string Toplayan { get; set; }
            public string KontrolEden { get; set; }
        }
    }
}
