/*
 * Reads and writes two related kinds of records in SQL Server through ADO.NET: header rows with
 * detail lines in ValtavoTaseronBosaltmalari and ValtavoTaseronBosaltmaDetails, and flat rows in
 * ValtavoOnKabulTaseronBosaltmalari. List and print queries call reelsp_459_* stored procedures
 * and turn the returned rows into the nested view models by writing the DataTable as JSON and
 * reading it back with Json.NET. Writes go through the table classes' ReadData, Insert and Update
 * methods on one shared SqlCommand. Upsert, GetById, Delete and UpsertOnKabul go to their private
 * local versions only when o.session.localdencalis converts to true, and throw otherwise. Each
 * database method opens its own connection, switches it to o.session.erp.erpdbname, and returns a
 * success or error result, with exception text as the error message.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using Reel.Core.Utilities.Results;
using Reel.Core.Constants.Messages;
using Reel.Entities.Enums;

using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using DalleDex.Valtavo;

namespace ZallaNix.Valtavo.Kartlar
{
    /// <summary>
    /// Adds no fields of its own. Connection string, database name and user id are read from o on
    /// each call, and the remote print path reads session.
    /// </summary>
    public class mdl459 : BaseModel
    {
        #region Models
        /// <summary>
        /// Carries an operation type, a Guid string and the line numbers as a List&lt;int&gt;. The
        /// other models carry line ids as one delimited LineIds string instead.
        /// </summary>
        public class QRRequestViewModel
        {
            public int OpertationType { get; set; }
            public string Guid { get; set; }
            public List<int> Lines { get; set; }

        }

        /// <summary>
        /// Input for UpsertOnKabul. It has no detail list: each save is one flat row in
        /// ValtavoOnKabulTaseronBosaltmalari, and LineIds records which document lines that row
        /// covers.
        /// </summary>
        public class UpsertValtavoOnKabulTaseronBosaltmalariViewModel
        {
            public int Id { get; set; }
            public Guid Guid { get; set; }
            public string Subcontractor { get; set; }
            public string WarehouseLocation { get; set; }
            public int DocumentId { get; set; }
            public string DocumentGuid { get; set; }
            public string LineIds { get; set; }
            public DateTime WorkDate { get; set; }
            public int VehicleCount { get; set; }
            public string PackageType { get; set; }
            public string ShippingCompanyCode { get; set; }
            public string VehicleType { get; set; }
            public string VehicleContainerNo { get; set; }
            public int PackageQuantity { get; set; }
            public string ReceivingWarehouse { get; set; }
            public string Description { get; set; }
            /// <summary>
            /// UpsertOnKabulLocal does not read the audit fields from CreatedBy through
            /// DeletedDate, or IsActive, from this model. It stamps CreatedBy/CreatedDate/IsActive
            /// on insert and LastModifiedBy/LastModifiedDate on update from o.session.userid and
            /// DateTime.Now.
            /// </summary>
            public int CreatedBy { get; set; }
            public DateTime CreatedDate { get; set; }
            public int? LastModifiedBy { get; set; }
            public DateTime? LastModifiedDate { get; set; }
            public int? DeletedBy { get; set; }
            public DateTime? DeletedDate { get; set; }
            public bool IsActive { get; set; }
        }
        /// <summary>
        /// Input for Upsert: one header plus its detail lines. On insert all of them are written
        /// inside one transaction, so either all rows are saved or none are.
        /// </summary>
        public class UpsertValtavoTaseronBosaltmalariViewModel
        {
            /// <summary>
            /// Details starts as an empty list, so UpsertLocal's foreach runs zero times when a
            /// caller sends no details. If a caller sets Details to null explicitly, that loop
            /// throws and the catch turns it into an error result.
            /// </summary>
            public UpsertValtavoTaseronBosaltmalariViewModel() {
                Details = new List<UpsertValtavoTaseronBosaltmaDetailsViewModel>();
            }
            public int Id { get; set; }
            public Guid Guid { get; set; }
            public string Subcontractor { get; set; }
            public string WarehouseLocation { get; set; }
            public int DocumentId { get; set; }
            public string DocumentGuid { get; set; }
            public DateTime WorkDate { get; set; }
            public int VehicleCount { get; set; }
            public string PackageType { get; set; }
            public string ShippingCompanyCode { get; set; }
            public string VehicleType { get; set; }
            public string VehicleContainerNo { get; set; }
            public int PackageQuantity { get; set; }
            public string ReceivingWarehouse { get; set; }
            public string Description { get; set; }
            /// <summary>
            /// UpsertLocal copies neither InvoiceNumber nor Guid into the table object. On insert a
            /// fresh Guid is generated there.
            /// </summary>
            public string InvoiceNumber { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedDate { get; set; }
            public int? LastModifiedBy { get; set; }
            public DateTime? LastModifiedDate { get; set; }
            public int? DeletedBy { get; set; }
            public DateTime? DeletedDate { get; set; }
            public bool IsActive { get; set; }

            /// <summary>
            /// Read only on the insert path. An update (Id not zero) rewrites the header alone and
            /// leaves the stored detail rows as they are.
            /// </summary>
            public List<UpsertValtavoTaseronBosaltmaDetailsViewModel> Details { get; set; }
        }
        /// <summary>
        /// UpsertLocal copies only StockCode, PackageQuantity and ProjectCode from each item. It
        /// sets the parent id, a new Guid and the audit fields itself, so the item's Id, Guid and
        /// ValtavoTaseronBosaltmaId are not used.
        /// </summary>
        public class UpsertValtavoTaseronBosaltmaDetailsViewModel
        {
            public int Id { get; set; }
            public Guid Guid { get; set; }
            public int ValtavoTaseronBosaltmaId { get; set; }
            public int PackageQuantity { get; set; }
            public string ProjectCode { get; set; }
            public string StockCode { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedDate { get; set; }
            public int? LastModifiedBy { get; set; }
            public DateTime? LastModifiedDate { get; set; }
            public int? DeletedBy { get; set; }
            public DateTime? DeletedDate { get; set; }
            public bool IsActive { get; set; }
        }
        /// <summary>
        /// Row shape returned by GetValtavoTaseronBosaltmaDetailsById. It matches the upsert detail
        /// model plus StockName, which comes from the procedure's result and is never written back.
        /// </summary>
        public class ValtavoTaseronBosaltmaDetailsViewModel
        {
            public int Id { get; set; }
            public Guid Guid { get; set; }
            public int ValtavoTaseronBosaltmaId { get; set; }
            public int PackageQuantity { get; set; }
            public string ProjectCode { get; set; }
            public string StockCode { get; set; }
            public string StockName { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedDate { get; set; }
            public int? LastModifiedBy { get; set; }
            public DateTime? LastModifiedDate { get; set; }
            public int? DeletedBy { get; set; }
            public DateTime? DeletedDate { get; set; }
            public bool IsActive { get; set; }
        }
        /// <summary>
        /// Row shape for the header list from GetAll and for GetById. DisplayName supplies the
        /// column captions, and Editable(false) marks every column as read-only for any grid or
        /// editor that honours these attributes.
        /// </summary>
        public class ValtavoTaseronBosaltmalariViewModel
        {
            [DisplayName("ID")]
            [Editable(false), Display(Order = -1)]
            public int Id { get; set; } 
            /// <summary>
            /// Starts false. GetAll only changes it if the procedure returns a column that Json.NET
            /// maps to IsSelected.
            /// </summary>
            [DisplayName("Seç")]
            public bool IsSelected { get; set; } = false;

            [DisplayName("Guid"), Editable(false), Display(Order = -1)] public Guid Guid { get; set; }
            [DisplayName("Taşeron Firma"), Editable(false)] public string Subcontractor { get; set; }
            [DisplayName("Lokasyon"), Editable(false)] public string WarehouseLocation { get; set; }
            [DisplayName("Mal Kabul Id"), Editable(false), Display(Order = -1)] public int DocumentId { get; set; }
            [DisplayName("Antrepo Guid"), Editable(false), Display(Order = -1)] public string DocumentGuid { get; set; }
            [DisplayName("Tarih"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")] public DateTime WorkDate { get; set; }
            [DisplayName("Araç Adedi"), Editable(false)] public int VehicleCount { get; set; }
            [DisplayName("Yapılan İş"), Editable(false)] public string PackageType { get; set; }
            [DisplayName("Ürünü Gönderen Firma Kod"), Editable(false), Display(Order = -1)] public string ShippingCompanyCode { get; set; }
            [DisplayName("Ürünü Gönderen Firma"), Editable(false)] public string ShippingCompanyName { get; set; }
            [DisplayName("Araç Tipi"), Editable(false)] public string VehicleType { get; set; }
            [DisplayName("Konteyner No,Plaka Vb."), Editable(false)] public string VehicleContainerNo { get; set; }
            /// <summary>
            /// DisplayFormat "N2" asks a consumer to show the integer with two decimals. For
            /// example 12 is shown as 12.00 in a culture that uses a dot.
            /// </summary>
            [DisplayName("Kap Adedi"), Editable(false), DisplayFormat(DataFormatString = "N2")] public int PackageQuantity { get; set; }
            [DisplayName("Ürünün Tutulacağı Depo"), Editable(false)] public string ReceivingWarehouse { get; set; }
            [DisplayName("Açıklama"), Editable(false)] public string Description { get; set; }
            [DisplayName("Oluşturulma Zamanı"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")] public DateTime CreatedDate { get; set; }
            /// <summary>
            /// CreatedBy and LastModifiedBy are strings in this read model, while the upsert models
            /// hold them as int. Whatever those columns return is read as text here.
            /// </summary>
            [DisplayName("Oluşturan Kullanıcı"), Editable(false)] public string CreatedBy { get; set; }
            [DisplayName("Son Değiştiren Kullanıcı"), Editable(false), Display(Order = -1)] public string LastModifiedBy { get; set; }
            [DisplayName("Son Değiştirilme Zamanı"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm"), Display(Order = -1)] public DateTime? LastModifiedDate { get; set; }
            [DisplayName("Aktif Mi?"), Editable(false), Display(Order = -1)] public bool IsActive { get; set; }
           
        }
        /// <summary>
        /// Shared row shape for GetAllMalKabuller, GetMalKabullerByMikroOrderId and
        /// GetAntrepoKabullerByGuid. Each row carries one project and stock pair next to the
        /// shipment fields, and Guid is a string here rather than a System.Guid.
        /// </summary>
        public class ValtavoOnKabullerViewModel
        {
            [DisplayName("Id"), Editable(false)] public int Id { get; set; }
            [DisplayName("Guid"), Editable(false), Display(Order = -1)] public string Guid { get; set; }
            [DisplayName("Tarih"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")] public DateTime WorkDate { get; set; }
            [DisplayName("Ürünü Gönderen Firma Kod"), Editable(false), Display(Order = -1)] public string ShippingCompanyCode { get; set; }
            [DisplayName("Ürünü Gönderen Firma"), Editable(false)] public string ShippingCompanyName { get; set; }
            [DisplayName("Yapılan İş"), Editable(false)] public string PackageType { get; set; }
            [DisplayName("Araç Tipi"), Editable(false)] public string VehicleType { get; set; }
            [DisplayName("Konteyner No,Plaka Vb."), Editable(false)] public string VehicleContainerNo { get; set; }
            [DisplayName("Kap Adedi"), Editable(false), DisplayFormat(DataFormatString = "N2")] public int PackageQuantity { get; set; }
            [DisplayName("Proje Kodu"), Editable(false)] public string ProjectCode { get; set; }
            [DisplayName("Ürün Adı"), Editable(false)] public string StockName { get; set; }
            [DisplayName("Ürün Kodu"), Editable(false)] public string StockCode { get; set; }
            [DisplayName("Ürünün Tutulacağı Depo"), Editable(false)] public string ReceivingWarehouse { get; set; }

        }
        /// <summary>
        /// Row shape for GetAllTaseronOnKayitlari. It mirrors the ValtavoOnKabulTaseronBosaltmalari
        /// columns, including LineIds, plus ShippingCompanyName from the procedure.
        /// </summary>
        public class ValtavoOnTaseronBosaltmalariViewModel
        {
            [DisplayName("Id"), Editable(false)] public int Id { get; set; }
            [DisplayName("Guid"), Editable(false), Display(Order = -1)] public string Guid { get; set; }
            [DisplayName("Evrak Id"), Editable(false)] public int DocumentId { get; set; }
            [DisplayName("Evrak Guid"), Editable(false), Display(Order = -1)] public string DocumentGuid { get; set; }
            [DisplayName("LineIds"), Editable(false), Display(Order = -1)] public string LineIds { get; set; }
            [DisplayName("Taşeron Firma"), Editable(false)] public string Subcontractor { get; set; }
            [DisplayName("Lokasyon"), Editable(false)] public string WarehouseLocation { get; set; }
            [DisplayName("Araç Sayısı"), Editable(false)] public int VehicleCount { get; set; }
            [DisplayName("Tarih"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")] public DateTime WorkDate { get; set; }
            [DisplayName("Ürünü Gönderen Firma Kod"), Editable(false), Display(Order = -1)] public string ShippingCompanyCode { get; set; }
            [DisplayName("Ürünü Gönderen Firma"), Editable(false)] public string ShippingCompanyName { get; set; }
            [DisplayName("Yapılan İş"), Editable(false)] public string PackageType { get; set; }
            [DisplayName("Araç Tipi"), Editable(false)] public string VehicleType { get; set; }
            [DisplayName("Konteyner No,Plaka Vb."), Editable(false)] public string VehicleContainerNo { get; set; }
            /// <summary>
            /// PackageQuantity is declared as string in this model only. Json.NET stores a numeric
            /// column's value here as text.
            /// </summary>
            [DisplayName("Kap Adedi"), Editable(false), DisplayFormat(DataFormatString = "N2")] public string PackageQuantity { get; set; }
            [DisplayName("Ürünün Tutulacağı Depo"), Editable(false)] public string ReceivingWarehouse { get; set; }

        }

        #endregion Models

        public mdl459(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Runs the pipeline that the later list methods repeat: open a connection, switch
        /// database, execute one procedure, fill a DataTable, then convert through JSON into the
        /// view model list. Rows whose column names match no property leave those properties at
        /// their defaults.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<List<ValtavoTaseronBosaltmalariViewModel>> GetAll(GetAllStatus statu)
        {
            try
            {
                // The using block disposes the connection on every exit, including a return from
                // inside it or an exception caught below.
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    // ChangeDatabase needs an open connection, so it must come after Open. It
                    // replaces whatever database the connection string named, so every query here
                    // runs against o.session.erp.erpdbname.
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // A CommandTimeout of 0 means no limit, so a slow procedure blocks this call
                    // until it ends instead of failing after the default 30 seconds.
                    command.CommandTimeout = 0;
                    command.CommandText = @"EXEC reelsp_459_GetAllTaseronBosaltmalari  @Statu";
                    // The command is freshly created here, so Clear changes nothing. The same
                    // pattern matters in the write methods, where one command is reused for
                    // several queries.
                    command.Parameters.Clear();
                    // The GetAllStatus enum is sent as its underlying integer value. The procedure
                    // sees a number, not the enum name.
                    command.Parameters.AddWithValue("@Statu", statu);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    // The connection is already open, so Fill leaves it open after reading. Only
                    // the first result set the procedure returns ends up in dt.
                    sda.Fill(dt);
                    // TeldaRia.Tools.tojson serialises the table and Json.NET maps its keys onto
                    // property names. No rows yields an empty list, which is still returned as
                    // success below.
                    var sonuc = JsonConvert.DeserializeObject<List<ValtavoTaseronBosaltmalariViewModel>>(TeldaRia.Tools.tojson(dt));

                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<ValtavoTaseronBosaltmalariViewModel>>(sonuc);
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type and stack trace, so callers receive
                // the full text as the error message rather than a short reason.
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<ValtavoTaseronBosaltmalariViewModel>>(ex.ToString());
            }
        }
        /// <summary>
        /// Returns how many ValtavoOnKabulTaseronBosaltmalari rows already exist for DocumentId.
        /// Zero means none, and the value is not limited to 0 or 1.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<int> ValidateSelectedPdfIds(int DocumentId)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    command.CommandTimeout = 0;
                    // This table is the pre-acceptance table, not ValtavoTaseronBosaltmalari. It
                    // counts the entries already recorded for the document.
                    command.CommandText = @"SELECT Count(*) AS Count  FROM ValtavoOnKabulTaseronBosaltmalari where DocumentId=@DocumentId ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@DocumentId", DocumentId);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    // COUNT(*) without GROUP BY returns exactly one row even when nothing matches,
                    // so Rows[0] exists and holds 0 in that case.
                    var sonuc = Convert.ToInt32(dt.Rows[0]["Count"]);

                    return new Reel.Core.Utilities.Results.SuccessDataResult<int>(sonuc);
                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<int>(ex.ToString());
            }
        }

        /// <summary>
        /// Fetches the detail lines of one header, filtered by the given status. The procedure
        /// receives both values by position, in the order the EXEC text lists them.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<List<ValtavoTaseronBosaltmaDetailsViewModel>> GetValtavoTaseronBosaltmaDetailsById(int valtavoTaseronBosaltmaId, GetAllStatus statu)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    command.CommandTimeout = 0;
                    command.CommandText = @"exec reelsp_459_GetValtavoTaseronBosaltmaDetailsById @ValtavoTaseronBosaltmaId,@Statu";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@ValtavoTaseronBosaltmaId", valtavoTaseronBosaltmaId);
                    command.Parameters.AddWithValue("@Statu", statu);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    var sonuc = JsonConvert.DeserializeObject<List<ValtavoTaseronBosaltmaDetailsViewModel>>(TeldaRia.Tools.tojson(dt));

                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<ValtavoTaseronBosaltmaDetailsViewModel>>(sonuc);
                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<ValtavoTaseronBosaltmaDetailsViewModel>>(ex.ToString());
            }
        }
        public Reel.Core.Utilities.Results.IDataResult<List<ValtavoOnTaseronBosaltmalariViewModel>> GetAllTaseronOnKayitlari(GetAllStatus statu)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    command.CommandTimeout = 0;
                    command.CommandText = @"exec reelsp_459_GetAllTaseronOnKayitlari @UserId,@Statu";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@UserId", o.session.userid);
                    command.Parameters.AddWithValue("@Statu", statu);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    var sonuc = JsonConvert.DeserializeObject<List<ValtavoOnTaseronBosaltmalariViewModel>>(TeldaRia.Tools.tojson(dt));

                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<ValtavoOnTaseronBosaltmalariViewModel>>(sonuc);
                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<ValtavoOnTaseronBosaltmalariViewModel>>(ex.ToString());
            }
        }
        /// <summary>
        /// Takes no filter from the caller. The only argument the procedure receives is
        /// o.session.userid.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<List<ValtavoOnKabullerViewModel>> GetAllMalKabuller()
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    command.CommandTimeout = 0;
                    command.CommandText = @"EXEC  reelsp_459_GetMalKabuller @UserId ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@UserId", o.session.userid);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    var sonuc = JsonConvert.DeserializeObject<List<ValtavoOnKabullerViewModel> >(TeldaRia.Tools.tojson(dt));

                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<ValtavoOnKabullerViewModel>>(sonuc);
                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<ValtavoOnKabullerViewModel>>(ex.ToString());
            }
        }
        /// <summary>
        /// Same as GetAllMalKabuller but narrowed by MikroOrderId. The result uses the same row
        /// shape, ValtavoOnKabullerViewModel.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<List<ValtavoOnKabullerViewModel>> GetMalKabullerByMikroOrderId(int MikroOrderId)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    command.CommandTimeout = 0;
                    command.CommandText = @"EXEC  reelsp_459_GetMalKabullerByMikroOrderId @UserId,@MikroOrderId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@UserId", o.session.userid);
                    command.Parameters.AddWithValue("@MikroOrderId", MikroOrderId);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    var sonuc = JsonConvert.DeserializeObject<List<ValtavoOnKabullerViewModel>>(TeldaRia.Tools.tojson(dt));

                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<ValtavoOnKabullerViewModel>>(sonuc);
                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<ValtavoOnKabullerViewModel>>(ex.ToString());
            }
        }
        /// <summary>
        /// Passes documentGuid and selectedLineIds to the procedure unchanged as strings. Any
        /// splitting or parsing of the line ids happens inside reelsp_459_GetAntrepoKabullerByGuid.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<List<ValtavoOnKabullerViewModel>> GetAntrepoKabullerByGuid(string documentGuid, string selectedLineIds)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    command.CommandTimeout = 0;
                    command.CommandText = @"EXEC  reelsp_459_GetAntrepoKabullerByGuid @UserId,@DocumentGuid,@LineIds";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@UserId", o.session.userid);
                    command.Parameters.AddWithValue("@DocumentGuid", documentGuid);
                    // A null selectedLineIds makes AddWithValue create a parameter with no value,
                    // and SqlClient then rejects the call as a missing parameter. The resulting
                    // exception comes back as an error result.
                    command.Parameters.AddWithValue("@LineIds", selectedLineIds);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    var sonuc = JsonConvert.DeserializeObject<List<ValtavoOnKabullerViewModel>>(TeldaRia.Tools.tojson(dt));

                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<ValtavoOnKabullerViewModel>>(sonuc);
                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<ValtavoOnKabullerViewModel>>(ex.ToString());
            }
        }
        /// <summary>
        /// Unlike the other readers, this deserialises into the ValtavoOnKabulTaseronBosaltmalari
        /// table class itself. The procedure's columns must therefore match that class's property
        /// names.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<List<ValtavoOnKabulTaseronBosaltmalari>> GetValtavoOnKabulTaseronBosaltmalari(int DocumentId,string LineIds , int OperationType, GetAllStatus statu)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    command.CommandTimeout = 0;
                    command.CommandText = @" exec reelsp_459_GetValtavoOnKabulTaseronBosaltmalari @UserId, @DocumentId,@LineIds,@OperationType,@Statu";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@UserId", o.session.userid);
                    command.Parameters.AddWithValue("@DocumentId", DocumentId);
                    command.Parameters.AddWithValue("@LineIds", LineIds);
                    command.Parameters.AddWithValue("@OperationType", OperationType);
                    command.Parameters.AddWithValue("@Statu", statu);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    var sonuc = JsonConvert.DeserializeObject<List<ValtavoOnKabulTaseronBosaltmalari>>(TeldaRia.Tools.tojson(dt));

                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<ValtavoOnKabulTaseronBosaltmalari>>(sonuc);
                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<ValtavoOnKabulTaseronBosaltmalari>>(ex.ToString());
            }
        }
        /// <summary>
        /// Selects the local write path by o.session.localdencalis. Nothing here catches the
        /// exception thrown when the flag is false, so it reaches the caller instead of becoming an
        /// error result.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult Upsert(UpsertValtavoTaseronBosaltmalariViewModel model)
        {
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                return UpsertLocal(model);
            }
            throw new Exception(InformationMessage.APINOTFOUND);
        }
        /// <summary>
        /// Branches on model.Id. Zero inserts a header and all its details inside one transaction;
        /// any other value reads the existing header and updates it, with no transaction. Success
        /// carries no data, so a caller never learns the new Id from this method.
        /// </summary>
        private Reel.Core.Utilities.Results.IResult UpsertLocal(UpsertValtavoTaseronBosaltmalariViewModel model)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;

                    // Both table objects are built on the same command. Whatever CommandText,
                    // parameters and Transaction the command holds when Insert, Update or ReadData
                    // runs is what they use.
                    var tbl = new ValtavoTaseronBosaltmalari(command);
                    var tblDetails = new ValtavoTaseronBosaltmaDetails(command);

                    if (model.Id == 0)
                    {
                        //transaction aç
                        SqlTransaction sqlTransaction = connection.BeginTransaction();
                        // SqlClient refuses to execute a command on a connection with a pending
                        // local transaction unless command.Transaction is set. Assigning it here
                        // enlists both tbl.Insert and every tblDetails.Insert below.
                        command.Transaction = sqlTransaction;

                        // model.Guid is ignored on insert. Each new header gets its own Guid, and
                        // each detail gets one too in the loop below.
                        tbl.Guid = Guid.NewGuid();
                        tbl.Subcontractor = model.Subcontractor;
                        tbl.WarehouseLocation = model.WarehouseLocation;
                        tbl.DocumentId = model.DocumentId;
                        tbl.DocumentGuid = model.DocumentGuid;
                        tbl.WorkDate = model.WorkDate;
                        tbl.VehicleCount = model.VehicleCount;
                        tbl.PackageType = model.PackageType;
                        tbl.ShippingCompanyCode = model.ShippingCompanyCode;
                        tbl.VehicleType = model.VehicleType;
                        tbl.VehicleContainerNo = model.VehicleContainerNo;
                        tbl.PackageQuantity = model.PackageQuantity;
                        tbl.ReceivingWarehouse = model.ReceivingWarehouse;
                        tbl.Description = model.Description;
                        // The creator and timestamps come from o.session.userid and DateTime.Now
                        // (local server time), not from the model's CreatedBy and CreatedDate.
                        tbl.CreatedBy = o.session.userid;
                        tbl.CreatedDate = DateTime.Now;
                        tbl.IsActive = true;
                        var result = tbl.Insert(command);
                        // Insert reports the new header Id as text in Sonuc, and Tamsayi turns it
                        // into the integer that each detail row below stores as
                        // ValtavoTaseronBosaltmaId.
                        tbl.Id = TeldaRia.Tools.Tamsayi(result.Sonuc);
                        // A failed header insert rolls back before returning, so no partial work
                        // stays on the connection. Sonuc is passed on as the error message.
                        if (!result.Basarili)
                        {
                            sqlTransaction.Rollback();
                            return new Reel.Core.Utilities.Results.ErrorResult(result.Sonuc);
                        }

                        // Every detail row gets the header Id just parsed. With three items, three
                        // inserts run, all with ValtavoTaseronBosaltmaId equal to that Id. With
                        // zero items only the header is committed.
                        foreach (var detail in model.Details)
                        {
                            // One tblDetails object is reused for all items, and each Insert
                            // writes whatever its fields hold at that moment. A field not
                            // reassigned here keeps the value from the previous item.
                            tblDetails.Guid = Guid.NewGuid();
                            tblDetails.ValtavoTaseronBosaltmaId = tbl.Id;
                            tblDetails.StockCode = detail.StockCode;
                            tblDetails.PackageQuantity = detail.PackageQuantity;
                            tblDetails.ProjectCode = detail.ProjectCode;
                            tblDetails.CreatedBy = o.session.userid;
                            tblDetails.CreatedDate = DateTime.Now;
                            tblDetails.IsActive = true;
                            result = tblDetails.Insert(command);
                            // The first failing detail rolls back the header and any details
                            // already inserted, so the database is left as it was before the call.
                            if (!result.Basarili)
                            {
                                sqlTransaction.Rollback();
                                return new Reel.Core.Utilities.Results.ErrorResult(result.Sonuc);
                            }
                        }
                        // Commit is reached only after the header and every detail succeeded. This
                        // is the only place the insert becomes visible to other connections.
                        sqlTransaction.Commit();
                    }
                    else
                    {


                        // The update path reads with NOLOCK and without a transaction. ReadData
                        // fills tbl from this single-row query before any fields are overwritten.
                        command.CommandText = "select * from ValtavoTaseronBosaltmalari with(NOLOCK) where Id=@Id";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@Id", model.Id);
                        if (!tbl.ReadData(command))
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult(string.Format("Kayıt Bulunamadı! Id:{0}", model.Id));
                        }

                        // Only these fields are taken from the model. Guid, DocumentGuid,
                        // CreatedBy, CreatedDate and IsActive keep the values just read from the
                        // row.
                        tbl.Subcontractor = model.Subcontractor;
                        tbl.WarehouseLocation = model.WarehouseLocation;
                        tbl.DocumentId = model.DocumentId;
                        tbl.WorkDate = model.WorkDate;
                        tbl.VehicleCount = model.VehicleCount;
                        tbl.PackageType = model.PackageType;
                        tbl.ShippingCompanyCode = model.ShippingCompanyCode;
                        tbl.VehicleType = model.VehicleType;
                        tbl.VehicleContainerNo = model.VehicleContainerNo;
                        tbl.PackageQuantity = model.PackageQuantity;
                        tbl.ReceivingWarehouse = model.ReceivingWarehouse;
                        tbl.Description = model.Description;
                        tbl.LastModifiedBy = o.session.userid;
                        tbl.LastModifiedDate = DateTime.Now;
                        // Only the header is written. Detail rows keep whatever Insert or an
                        // earlier Update stored, even if model.Details holds new lines.
                        var result = tbl.Update(command);
                        if (!result.Basarili)
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult(result.Sonuc);
                        }
                    }
                    return new Reel.Core.Utilities.Results.SuccessResult();
                }
            }
            catch (Exception ex)
            {
                // If an exception escapes after BeginTransaction, nothing was committed. Disposing
                // the connection in the using block rolls that transaction back, and the exception
                // text becomes the error message.
                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Same gate as Upsert: local read when o.session.localdencalis converts to true, otherwise
        /// an uncaught exception.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<ValtavoTaseronBosaltmalariViewModel> GetById(int id)
        {
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                return GetByIdLokal(id);
            }
            throw new Exception(InformationMessage.APINOTFOUND);
        }
        /// <summary>
        /// Reads one header row through the table class and copies part of it into the list view
        /// model, returning an error result when no row has that Id.
        /// </summary>
        private Reel.Core.Utilities.Results.IDataResult<ValtavoTaseronBosaltmalariViewModel> GetByIdLokal(int id)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    command.CommandTimeout = 0;
                    var tbl = new ValtavoTaseronBosaltmalari(command);
                    // values starts with defaults. Fields not copied below, such as Id, Guid,
                    // DocumentGuid, ShippingCompanyName, CreatedBy and CreatedDate, stay 0, null,
                    // Guid.Empty or DateTime.MinValue in the returned model.
                    ValtavoTaseronBosaltmalariViewModel values = new ValtavoTaseronBosaltmalariViewModel();

                    command.CommandText = "select  * from ValtavoTaseronBosaltmalari with (nolock) where Id=@Id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Id", id);
                    // ReadData returning false means the query found no row. The Id is placed in
                    // the error message so the caller sees which lookup failed.
                    if (!tbl.ReadData(command))
                    {
                        return new Reel.Core.Utilities.Results.ErrorDataResult<ValtavoTaseronBosaltmalariViewModel>(string.Format("Kayıt Bulunamadı! Id:{0}", id));
                    }

                    values.Subcontractor = tbl.Subcontractor;
                    values.WarehouseLocation = tbl.WarehouseLocation;
                    values.DocumentId = tbl.DocumentId;
                    values.WorkDate = tbl.WorkDate;
                    values.VehicleCount = tbl.VehicleCount;
                    values.PackageType = tbl.PackageType;
                    values.ShippingCompanyCode = tbl.ShippingCompanyCode;
                    values.VehicleType = tbl.VehicleType;
                    values.VehicleContainerNo = tbl.VehicleContainerNo;
                    values.PackageQuantity = tbl.PackageQuantity;
                    values.ReceivingWarehouse = tbl.ReceivingWarehouse;
                    values.Description = tbl.Description;

                    return new Reel.Core.Utilities.Results.SuccessDataResult<ValtavoTaseronBosaltmalariViewModel>(values);
                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<ValtavoTaseronBosaltmalariViewModel>(ex.ToString());
            }
        }
        /// <summary>
        /// Same gate as Upsert, routing to DeleteLocal only when o.session.localdencalis converts
        /// to true.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult Delete(int id)
        {
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                return DeleteLocal(id);
            }
            throw new Exception(InformationMessage.APINOTFOUND);
        }
        /// <summary>
        /// Soft-deletes a header and all its detail rows inside one transaction. Rows stay in the
        /// tables with IsActive false and DeletedBy/DeletedDate set, and nothing is physically
        /// removed.
        /// </summary>
        private Reel.Core.Utilities.Results.IResult DeleteLocal(int id)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    //transaction aç
                    SqlTransaction sqlTransaction = connection.BeginTransaction();
                    // Set before the table objects and the adapter use the command. Every query
                    // and Update below then runs inside this transaction.
                    command.Transaction = sqlTransaction;

                    var tbl = new ValtavoTaseronBosaltmalari(command);
                    var tblDetails = new ValtavoTaseronBosaltmaDetails(command);

                    command.CommandText = "select * from ValtavoTaseronBosaltmalari with(NOLOCK) where Id=@Id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Id", id);
                    // On a missing header this returns before anything was written. The open
                    // transaction is discarded when the connection is disposed.
                    if (!tbl.ReadData(command))
                    {
                        return new Reel.Core.Utilities.Results.ErrorResult(string.Format("Kayıt Bulunamadı! Id:{0}", id));
                    }

                    // Marks the header inactive and stamps who deleted it and when. Other columns
                    // keep their stored values because tbl was filled by ReadData just above.
                    tbl.IsActive = false;
                    tbl.DeletedBy = o.session.userid;
                    tbl.DeletedDate = DateTime.Now;
                    var result = tbl.Update(command);
                    if (!result.Basarili)
                    {
                        sqlTransaction.Rollback();
                        return new Reel.Core.Utilities.Results.ErrorResult(result.Sonuc);
                    }

                    // Selects every detail of the header regardless of IsActive. A detail already
                    // marked inactive is updated again, and its DeletedBy and DeletedDate are
                    // overwritten with the current user and time.
                    command.CommandText = "select * from ValtavoTaseronBosaltmaDetails with(NOLOCK) where ValtavoTaseronBosaltmaId=@ValtavoTaseronBosaltmaId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@ValtavoTaseronBosaltmaId", id);
                    // The adapter runs the command that already carries the transaction, so this
                    // read is part of the same transaction as the header update.
                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    // The rows are turned into ValtavoTaseronBosaltmaDetails table objects so that
                    // each one can run its own Update on the transactional command. The column
                    // names must match that class's property names.
                    var taseronBosaltmaDetails = JsonConvert.DeserializeObject<List<ValtavoTaseronBosaltmaDetails>>(TeldaRia.Tools.tojson(dt));
                    // A header with no details leaves this list empty, the loop is skipped, and
                    // only the header change is committed.
                    foreach (var detail in taseronBosaltmaDetails)
                    {
                        detail.IsActive = false;
                        detail.DeletedBy = o.session.userid;
                        detail.DeletedDate = DateTime.Now;
                        // Each detail runs its Update on the shared transactional command. The
                        // first failure rolls back the header change and any earlier detail
                        // updates.
                        result = detail.Update(command);
                        if (!result.Basarili)
                        {
                            sqlTransaction.Rollback();
                            return new Reel.Core.Utilities.Results.ErrorResult(result.Sonuc);
                        }
                    }
                    // Commit happens only after the header and all its details were marked. Until
                    // then other readers without NOLOCK still see the rows as active.
                    sqlTransaction.Commit();
                    return new Reel.Core.Utilities.Results.SuccessResult();

                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Same gate as Upsert, routing to UpsertOnKabulLocal only when o.session.localdencalis
        /// converts to true.
        /// </summary>
        public Reel.Core.Utilities.Results.IResult UpsertOnKabul(UpsertValtavoOnKabulTaseronBosaltmalariViewModel model)
        {
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                return UpsertOnKabulLocal(model);
            }
            throw new Exception(InformationMessage.APINOTFOUND);
        }
        /// <summary>
        /// Rejects a save that overlaps an existing row for the same document, then inserts a new
        /// row (Id 0) or updates the row with that Id. No transaction is used, so the check and the
        /// write are separate statements.
        /// </summary>
        private Reel.Core.Utilities.Results.IResult UpsertOnKabulLocal(UpsertValtavoOnKabulTaseronBosaltmalariViewModel model)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    ValtavoOnKabulTaseronBosaltmalari tbl = new ValtavoOnKabulTaseronBosaltmalari(command);

                    // Contains is case-sensitive, so only a location holding "Antrepo" with that
                    // exact casing takes the line-level check. A null WarehouseLocation throws
                    // here, and the catch returns that as an error result.
                    if (model.WarehouseLocation.Contains("Antrepo"))
                    {
                        //Bu LineId de daha evvelden kaydedilmiş mi ?
                        command.CommandText = "SELECT * FROM ValtavoOnKabulTaseronBosaltmalari h WITH(NOLOCK) WHERE h.DocumentId=@DocumentId AND EXISTS (SELECT 1 FROM STRING_SPLIT(h.LineIds,';') dbIds INNER JOIN STRING_SPLIT(@LineIds,';') prmIds ON TRY_CAST(dbIds.value AS INT)=TRY_CAST(prmIds.value AS INT));";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@DocumentId", model.DocumentId);
                        command.Parameters.AddWithValue("@LineIds", model.LineIds);
                        // A row matches when it has the same DocumentId and shares at least one
                        // line id. For example, stored "3;5" against a request of "5;9" share 5
                        // and the save is refused. Neither query filters on IsActive, so inactive
                        // rows also count.
                        if (tbl.ReadData(command))
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult(string.Format("İlgili Satırlar Daha Önce Taşeron Listesine Aktarılmış ! DocumentId:{0}", model.DocumentId));
                        }

                    }
                    else
                    {
                        //Bu kayıt daha evvelden kaydedilmiş mi ?
                        command.CommandText = "select * from ValtavoOnKabulTaseronBosaltmalari with(NOLOCK) where DocumentId=@DocumentId";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@DocumentId", model.DocumentId);

                        // For other locations any existing row with the same DocumentId blocks the
                        // save, whatever its LineIds. A document can therefore be recorded only
                        // once outside the "Antrepo" case.
                        if (tbl.ReadData(command))
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult(string.Format("İlgili Satırlar Daha Önce Taşeron Listesine Aktarılmış ! DocumentId:{0}", model.DocumentId));
                        }
                    }


                    // The duplicate checks above run before this test, so an update with a
                    // non-zero Id goes through them as well.
                    if (model.Id == 0)
                    {
                        tbl.Guid = Guid.NewGuid();
                        tbl.Subcontractor = model.Subcontractor;
                        tbl.WarehouseLocation = model.WarehouseLocation;
                        tbl.DocumentId = model.DocumentId;
                        tbl.DocumentGuid = model.DocumentGuid;
                        // LineIds is stored exactly as received. Later duplicate checks split this
                        // stored text on ';' and compare its pieces as integers.
                        tbl.LineIds = model.LineIds;
                        tbl.WorkDate = model.WorkDate;
                        tbl.VehicleCount = model.VehicleCount;
                        tbl.PackageType = model.PackageType;
                        tbl.ShippingCompanyCode = model.ShippingCompanyCode;
                        tbl.VehicleType = model.VehicleType;
                        tbl.VehicleContainerNo = model.VehicleContainerNo;
                        tbl.PackageQuantity = model.PackageQuantity;
                        tbl.ReceivingWarehouse = model.ReceivingWarehouse;
                        tbl.Description = model.Description;
                        tbl.CreatedBy = o.session.userid;
                        tbl.CreatedDate = DateTime.Now;
                        tbl.IsActive = true;
                        var result = tbl.Insert(command);
                        // The new Id is parsed from Sonuc as in UpsertLocal, but nothing after
                        // this uses it and the success result carries no data.
                        tbl.Id = TeldaRia.Tools.Tamsayi(result.Sonuc);
                        if (!result.Basarili)
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult(result.Sonuc);
                        }
                    }
                    else
                    {
                        command.CommandText = "select * from ValtavoOnKabulTaseronBosaltmalari with(NOLOCK) where Id=@Id";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@Id", model.Id);
                        if (!tbl.ReadData(command))
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult(string.Format("Kayıt Bulunamadı! Id:{0}", model.Id));
                        }
                        // LineIds, DocumentGuid, Guid and the creation fields are not taken from
                        // the model on update, so they keep the values read from the row.
                        tbl.Subcontractor = model.Subcontractor;
                        tbl.WarehouseLocation = model.WarehouseLocation;
                        tbl.DocumentId = model.DocumentId;
                        tbl.WorkDate = model.WorkDate;
                        tbl.VehicleCount = model.VehicleCount;
                        tbl.PackageType = model.PackageType;
                        tbl.ShippingCompanyCode = model.ShippingCompanyCode;
                        tbl.VehicleType = model.VehicleType;
                        tbl.VehicleContainerNo = model.VehicleContainerNo;
                        tbl.PackageQuantity = model.PackageQuantity;
                        tbl.ReceivingWarehouse = model.ReceivingWarehouse;
                        tbl.Description = model.Description;
                        tbl.LastModifiedBy = o.session.userid;
                        tbl.LastModifiedDate = DateTime.Now;
                        var result = tbl.Update(command);
                        if (!result.Basarili)
                        {
                            return new Reel.Core.Utilities.Results.ErrorResult(result.Sonuc);
                        }
                    }
                    return new Reel.Core.Utilities.Results.SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Runs the print query locally when o.session.localdencalis converts to true; otherwise it
        /// gets the result from the API path built from session.apipath. Either way the caller
        /// receives a DefaultReturn, not an IResult.
        /// </summary>
        public TeldaRia.DefaultReturn Yazdir(int OperationType, string IdList, string AntrepoGuid)
        {
            var result = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                result = YazdirLokal(OperationType, IdList, AntrepoGuid);
            }
            else
            {
                // GetApiSonuc2 receives the full URL, an empty list of strings, the session and
                // this class's name, and its DefaultReturn is returned as is.
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_375/Yazdir", new List<string>(), session, this.GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Public, unlike the other local methods, so it can be called directly without the
        /// o.session.localdencalis check in Yazdir.
        /// </summary>
        public TeldaRia.DefaultReturn YazdirLokal(int OperationType, string IdList, string AntrepoGuid)
        {
            var result = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                   
                    connection.Open();
                    // Switching the database on the connection before CreateCommand has the same
                    // effect as the command.Connection calls elsewhere, since the command uses
                    // this connection.
                    connection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand command = connection.CreateCommand();
                    command.CommandTimeout = 0;
                    command.CommandText = @"exec reelsp_459_Yazdir @UserId,@OperationType ,@IdList,@AntrepoGuid ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@UserId", o.session.userid);
                    command.Parameters.AddWithValue("@OperationType", OperationType);
                    command.Parameters.AddWithValue("@IdList", IdList);
                    command.Parameters.AddWithValue("@AntrepoGuid", AntrepoGuid);
                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    // A DataSet keeps every result set the procedure returns, unlike the single
                    // DataTable in the list methods. tojson serialises the whole set into Sonuc.
                    DataSet ds = new DataSet();
                    sda.Fill(ds);
                    // Basarili is true whenever the procedure ran without an exception, even if it
                    // returned no tables or empty ones.
                    result.Basarili = true;
                    result.Sonuc = TeldaRia.Tools.tojson(ds);
                }

            }
            catch (Exception ex)
            {
                // On failure Sonuc holds the full exception text instead of JSON, so callers must
                // check Basarili before parsing Sonuc.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
    }
}
