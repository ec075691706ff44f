/*
 * Reads, writes and soft-deletes subcontractor personnel tracking data in the ERP database named
 * in the session. The data is stored as a header row (ValtavoTaseronPersonelTakip) with detail
 * rows (ValtavoTaseronPersonelTakipDetay). Upsert, GetById and Delete check the session flag
 * localdencalis. When it is false they throw instead of returning an error result; when it is true
 * they delegate to a private method that opens its own connection, switches database and drives
 * the entity objects through one shared SqlCommand. GetAll skips the flag check and reads through
 * a stored procedure. Reads flatten one header and one detail into a single view model row.
 */
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Newtonsoft.Json;
using DalleDex;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using DalleDex.Valtavo;
using Reel.Entities.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaNix.Valtavo.Kartlar
{
    /// <summary>
    /// Declares no fields of its own, and every method opens and disposes its own connection, so no
    /// call depends on an earlier one having run.
    /// </summary>
    public class mdl461 : OrtakTanimlar.BaseModel
    {
        public mdl461(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }

        //LOKAL
        public IDataResult<List<ValtavoTaseronPersonelTakipViewModel>> GetAll(GetAllStatus statu)
        {            
            // Returns every row produced by reelsp_461_GetAll for the given status, passed as its
            // integer value. Any exception, including a failed connection, becomes an
            // ErrorDataResult holding ex.ToString() instead of propagating.
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session, so
                    // the procedure and tables are resolved there rather than in the connection
                    // string's default database.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // Zero disables the command timeout, so a long-running query waits instead of
                    // failing.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"EXEC reelsp_461_GetAll @Statu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Statu", (int)statu);

                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    adapter.Fill(dt);
                    // The DataTable goes through Tools.tojson and back through JsonConvert, so
                    // columns map to view model properties by name, and columns with no matching
                    // property are skipped by Newtonsoft's default settings.
                    List<ValtavoTaseronPersonelTakipViewModel> veri = JsonConvert.DeserializeObject<List<ValtavoTaseronPersonelTakipViewModel>>(Tools.tojson(dt));

                    return new SuccessDataResult<List<ValtavoTaseronPersonelTakipViewModel>>(veri);
                }
               
            }
            catch (Exception ex)
            {

              return new ErrorDataResult<List<ValtavoTaseronPersonelTakipViewModel>>(ex.ToString());
            }

       

        }

        //LOKAL
        public IResult Upsert(UpsertValtavoTaseronPersonelTakipViewModel model)
        {

            // Only the local path exists. When localdencalis is false the caller gets an exception
            // carrying APINOTFOUND, not an IResult, so callers must be ready to catch it.
            if (Tools.getbool(o.session.localdencalis))
            {
                return UpsertLocal(model);
            } else
                throw new Exception(InformationMessage.APINOTFOUND);

        }
        /// <summary>
        /// Id 0 means insert: a new header plus one detail row per line, all in one transaction.
        /// Any other Id means update: the stored header and each listed line are loaded,
        /// overwritten and saved. Only Id, Subcontractor, WorkDate and Details are read from the
        /// model; its Guid, InvoiceNumber, audit fields and flags are not used.
        /// </summary>
        private IResult UpsertLocal(UpsertValtavoTaseronPersonelTakipViewModel model)
        {

            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Both entity objects are bound to the same command, which is reused for every
                    // query and write below. Each query resets CommandText and clears Parameters
                    // first, so parameters from an earlier step do not carry into the next one.
                    ValtavoTaseronPersonelTakip takip = new ValtavoTaseronPersonelTakip(cmd);
                    ValtavoTaseronPersonelTakipDetay det = new ValtavoTaseronPersonelTakipDetay(cmd);
                    if (model.Id == 0)
                    {                      


                        // The transaction must be assigned to cmd before any write, because
                        // ADO.NET refuses to run a command on a connection with a pending local
                        // transaction unless the command is enlisted in it.
                        SqlTransaction trn = cnn.BeginTransaction();
                        cmd.Transaction = trn;

                        takip.Guid = Guid.NewGuid();
                        takip.Subcontractor = model.Subcontractor;
                        takip.WorkDate = model.WorkDate;
                        // InvoiceNumber is written empty on insert and on update alike, so the
                        // value sent in the model has no effect.
                        takip.InvoiceNumber = "";
                        takip.CreatedBy = o.session.userid;
                        takip.CreatedDate = DateTime.Now;
                        takip.IsActive = true;
                        takip.IsLocked = false;

                        // Sonuc is parsed into the header Id before Basarili is checked. On
                        // success it carries the new Id that the detail rows need as their parent
                        // key; on failure the same text is returned as the error.
                        var r = takip.Insert(cmd);
                        takip.Id = Tools.Tamsayi(r.Sonuc);

                        if (!r.Basarili)
                        {
                            trn.Rollback();
                            return new ErrorResult(r.Sonuc);
                        }

                        //detay
                        foreach (var line in model.Details)
                        {
                            // Every line gets a fresh Guid and the header Id just inserted; the
                            // line's own TaseronPersonelTakipId is ignored. Example: a model with
                            // three lines yields one header insert and three detail inserts, and a
                            // failure on the third rolls back all four.
                            det.Guid = Guid.NewGuid();
                            det.TaseronPersonelTakipId = takip.Id;
                            det.Personal = line.Personal;
                            det.WorkType = line.WorkType;
                            det.WorkUnit = line.WorkUnit;
                            det.CheckInTime = line.CheckInTime;
                            det.CheckOutTime = line.CheckOutTime;
                            det.Company = line.Company;
                            det.Category = line.Category;
                            det.Description = line.Description;
                            det.CreatedBy = o.session.userid;
                            det.CreatedDate = DateTime.Now;
                            det.IsActive = true;
                            r = det.Insert(cmd);
                            if (!r.Basarili)
                            {
                                trn.Rollback();
                                return new ErrorResult(r.Sonuc);
                            }
                        }
                        // Commits header and details together. An empty Details list commits the
                        // header alone.
                        trn.Commit();
                    } else
                    {                      

                        SqlTransaction trn = cnn.BeginTransaction();
                        cmd.Transaction = trn;

                        // Loads the stored header first, so takip carries the saved values of
                        // every column the lines below do not set, such as Guid, CreatedBy and
                        // CreatedDate, when Update writes it back.
                        cmd.CommandText = @"select * from ValtavoTaseronPersonelTakip with (NOLOCK) where Id=@Id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Id", model.Id);
                        // ReadData returning false is treated as not found, and the error message
                        // carries the requested Id.
                        if (!takip.ReadData(cmd))
                        {
                            return new ErrorResult($"Kayıt Bulunamadı! Id:{model.Id}");
                        }

                        takip.Subcontractor = model.Subcontractor;
                        takip.WorkDate = model.WorkDate;
                        takip.InvoiceNumber = "";
                        takip.LastModifiedBy = o.session.userid;
                        takip.LastModifiedDate = DateTime.Now;

                        var r = takip.Update(cmd);
                        if (!r.Basarili)
                        {
                            return new ErrorResult(r.Sonuc);
                        }

                        //detay
                        foreach (var line in model.Details)
                        {
                            // Each line must already exist under this header, because the lookup
                            // filters on both the parent Id and the line Id. A line with Id 0, or
                            // one that belongs to another header, gets a not-found error rather
                            // than an insert.
                            cmd.CommandText = @"select * from ValtavoTaseronPersonelTakipDetay  with(NOLOCK) where TaseronPersonelTakipId=@TaseronPersonelTakipId AND Id=@Id";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@TaseronPersonelTakipId", model.Id);
                            cmd.Parameters.AddWithValue("@Id", line.Id);

                            if (!det.ReadData(cmd))
                            {
                                return new ErrorResult($"Kayıt Bulunamadı! Id:{line.Id}");
                            }

                            det.Personal = line.Personal;
                            det.WorkType = line.WorkType;
                            det.WorkUnit = line.WorkUnit;
                            det.CheckInTime = line.CheckInTime;
                            det.CheckOutTime = line.CheckOutTime;
                            det.Company = line.Company;
                            det.Category = line.Category;
                            det.Description = line.Description;
                            det.LastModifiedBy = o.session.userid;
                            det.LastModifiedDate = DateTime.Now;
                            // IsActive is set back to true, so updating a line that Delete
                            // soft-deleted makes it active again.
                            det.IsActive = true;

                            r = det.Update(cmd);
                            if (!r.Basarili)
                            {
                                trn.Rollback();
                                return new ErrorResult(r.Sonuc);
                            }

  
                        }
                        // Commits the header and all line updates as one unit.
                        trn.Commit();

                    }




                    // Reached only after a commit on one of the two branches.
                    return new SuccessResult();
                }              
                
            } catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }

        }

        public IDataResult<ValtavoTaseronPersonelTakipViewModel> GetById(int id, int detailId)
        {
            // Uses the same localdencalis check as Upsert: a false flag throws instead of
            // returning an error result.
            if (Tools.getbool(o.session.localdencalis))
            {
                return GetByIdLokal(id, detailId);
            } else
                throw new Exception(InformationMessage.APINOTFOUND);
        }
        /// <summary>
        /// Builds one flat row from a header and one detail line: header fields come from id and
        /// detail fields from detailId. The detail is matched by its own Id only. Guid,
        /// InvoiceNumber, IsLocked and the audit fields of the result are left at their default
        /// values.
        /// </summary>
        private IDataResult<ValtavoTaseronPersonelTakipViewModel> GetByIdLokal(int id,int detailId)
        {
          
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                   ValtavoTaseronPersonelTakip takip = new ValtavoTaseronPersonelTakip(cmd);
                    ValtavoTaseronPersonelTakipDetay det = new ValtavoTaseronPersonelTakipDetay(cmd);
                    ValtavoTaseronPersonelTakipViewModel result = new ValtavoTaseronPersonelTakipViewModel();

                    // The header must exist before the detail is read; if ReadData returns false,
                    // the method stops with a not-found error.
                    cmd.CommandText = @"select  * from ValtavoTaseronPersonelTakip  with (nolock) where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", id);
                    if (!takip.ReadData(cmd))
                    {
                        return new ErrorDataResult<ValtavoTaseronPersonelTakipViewModel>($"Kayıt Bulunamadı! Id:{id}");
                    }

                    result.Id = id;
                    result.Subcontractor = takip.Subcontractor;
                    result.WorkDate = takip.WorkDate;
                    result.IsActive = takip.IsActive;

                    cmd.CommandText = @"select  * from ValtavoTaseronPersonelTakipDetay  with (nolock) where Id=@DetailId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@DetailId", detailId);
                    if (!det.ReadData(cmd))
                    {
                        return new ErrorDataResult<ValtavoTaseronPersonelTakipViewModel>($"Kayıt Bulunamadı! Id:{id}");
                    }

                    result.DetailId = detailId;
                    result.Personal = det.Personal;
                    result.CheckInTime = det.CheckInTime;
                    result.CheckOutTime = det.CheckOutTime;
                    result.Category = det.Category;
                    result.Company = det.Company;
                    result.WorkType = det.WorkType;
                    result.WorkUnit = det.WorkUnit;
                    result.Description = det.Description;
                    return new SuccessDataResult<ValtavoTaseronPersonelTakipViewModel>(result);
                }
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<ValtavoTaseronPersonelTakipViewModel>(ex.ToString());
            }

        }

        public IResult Delete(int id, int detailId)
        {
            // Uses the same localdencalis check as Upsert: a false flag throws instead of
            // returning an error result.
            if (Tools.getbool(o.session.localdencalis))
            {
                return DeleteLocal(id,detailId);
            } else
                throw new Exception(InformationMessage.APINOTFOUND);
        }
        private IResult DeleteLocal(int id, int detailId)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring( o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The transaction begins before the entity objects are created, so every
                    // command run through cmd below is enlisted in it.
                    SqlTransaction trn = cnn.BeginTransaction();
                    cmd.Transaction = trn;
                    ValtavoTaseronPersonelTakip takip = new ValtavoTaseronPersonelTakip(cmd);
                    ValtavoTaseronPersonelTakipDetay det = new ValtavoTaseronPersonelTakipDetay(cmd);

                    cmd.CommandText = @"select * from ValtavoTaseronPersonelTakipDetay with(NOLOCK) where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", detailId);
                    if (!det.ReadData(cmd))
                    {
                        return new ErrorResult($"Kayıt Bulunamadı! Id:{id}");
                    }
                    // No row is removed. The line keeps its data with IsActive false and the
                    // deleting user and time recorded, and the active-line check below relies on
                    // that flag.
                    det.IsActive = false;
                    det.DeletedBy = o.session.userid;
                    det.DeletedDate= DateTime.Now;

                    var r= det.Update(cmd);
                    if (!r.Basarili)
                    {
                        trn.Rollback();
                        return new ErrorResult(r.Sonuc);
                    }

                    // Runs after the update inside the same transaction, so the line just
                    // deactivated is no longer counted. ReadData returning false means no active
                    // line is left under header id. The row loaded into det here is not used
                    // afterwards.
                    cmd.CommandText = @"select * from ValtavoTaseronPersonelTakipDetay with(NOLOCK) where TaseronPersonelTakipId=@TaseronPersonelTakipId AND IsActive=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TaseronPersonelTakipId", id);
                    if (!det.ReadData(cmd))
                    {

                        cmd.CommandText = @"select * from ValtavoTaseronPersonelTakip with(NOLOCK) where Id=@Id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Id", id);
                        if (!takip.ReadData(cmd))
                        {
                            return new ErrorResult($"Kayıt Bulunamadı! Id:{id}");
                        }

                        // The header is soft-deleted the same way as the line: IsActive false plus
                        // the deleting user and time.
                        takip.IsActive = false;
                        takip.DeletedBy = o.session.userid;
                        takip.DeletedDate= DateTime.Now;
                        r = takip.Update(cmd);
                        if (!r.Basarili)
                        {
                            trn.Rollback();
                            return new ErrorResult(r.Sonuc);
                        }
                    }    

                    // Commits the detail change, together with the header change when one was
                    // made.
                    trn.Commit();
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }

        }

        /// <summary>
        /// Input shape for Upsert: Id 0 requests an insert, and any other value requests an update
        /// of that header and its listed lines.
        /// </summary>
        public class UpsertValtavoTaseronPersonelTakipViewModel            
        {
            /// <summary>
            /// Details starts as an empty list, so a model built without lines still passes safely
            /// through the loops in UpsertLocal.
            /// </summary>
            public UpsertValtavoTaseronPersonelTakipViewModel()
            {
                Details=new List<mdl461.UpsertValtavoTaseronPersonelTakipDetayViewModel>();
            }
            public int Id { get; set; }
            public Guid Guid { get; set; }
            public string Subcontractor { get; set; }
            public DateTime WorkDate { get; set; }
            public string InvoiceNumber { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedDate { get; set; }
            public int? LastModifiedBy { get; set; }
            public DateTime? LastModifiedDate { get; set; }
            public int? DeletedBy { get; set; }
            public DateTime? DeletedDate { get; set; }
            public bool IsActive { get; set; }
            public bool IsLocked { get; set; }
            public List<UpsertValtavoTaseronPersonelTakipDetayViewModel> Details { get; set; }
        }

        /// <summary>
        /// One line of an upsert. UpsertLocal copies Personal, WorkType, WorkUnit, CheckInTime,
        /// CheckOutTime, Company, Category and Description; it uses Id only for the lookup on
        /// update and ignores the other members.
        /// </summary>
        public class UpsertValtavoTaseronPersonelTakipDetayViewModel
        {
            public int Id { get; set; }
            public Guid Guid { get; set; }
            public int TaseronPersonelTakipId { get; set; }
            public string Personal { get; set; }
            /// <summary>
            /// Unlike the nullable check times of the read view model, these are plain DateTime, so
            /// a line sent without a time carries DateTime's default value.
            /// </summary>
            public DateTime CheckInTime { get; set; }
            public DateTime CheckOutTime { get; set; }
            public string WorkType { get; set; }
            public string Company { get; set; }
            public string Category { get; set; }
            public string WorkUnit { get; set; }
            public string Description { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedDate { get; set; }
            public int? LastModifiedBy { get; set; }
            public DateTime? LastModifiedDate { get; set; }
            public int? DeletedBy { get; set; }
            public DateTime? DeletedDate { get; set; }
            public bool IsActive { get; set; }
        }

        /// <summary>
        /// Flat row combining header and detail fields, returned by both GetAll and GetById. Its
        /// DisplayName, Editable, DisplayFormat and Display(Order = -1) attributes are only
        /// metadata; nothing in this class reads them.
        /// </summary>
        public class ValtavoTaseronPersonelTakipViewModel
        {

            //tanımlama için gereken fieldlar;
            //Primary Key Id
            [DisplayName("ID")]
            [Editable(false)]
            [Display(Order = -1)]
            public int Id { get; set; }

            //Genellikle Referans Id için kullanılan Guid
            [DisplayName("Guid")]
            [Editable(false)]
            [Display(Order = -1)]
            public Guid Guid { get; set; }

            //Primary Key Id
            [DisplayName("Detay Id")]
            [Editable(false)]
            [Display(Order = -1)]
            public int DetailId { get; set; }

            /// <summary>
            /// Header field, filled from the header row by GetById.
            /// </summary>
            [DisplayName("Taşeron Firma")]
            [Editable(false)]
            public string Subcontractor { get; set; }
            /// <summary>
            /// Detail field, filled from the detail row by GetById.
            /// </summary>
            [DisplayName("Personel Adı")]
            [Editable(false)]
            public string Personal { get; set; }

            [DisplayName("Tarih")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            [Editable(false)]
            public DateTime WorkDate { get; set; }

            [DisplayName("Fatura No")]
            [Editable(false)]
            public string InvoiceNumber { get; set; }

            /// <summary>
            /// Nullable, so a null time coming from the GetAll data deserializes without error. The
            /// format shows hours and minutes only, on a 24-hour clock.
            /// </summary>
            [DisplayName("Giriş Saati")]
            [DisplayFormat(DataFormatString = "HH:mm")]
            public DateTime? CheckInTime { get; set; }

            [DisplayName("Çıkış Saati")]
            [DisplayFormat(DataFormatString = "HH:mm")]
            public DateTime? CheckOutTime { get; set; }

            /// <summary>
            /// This field and the ones after it, up to Description, are the detail values copied by
            /// GetById and written by Upsert. They carry no Editable(false), unlike the header
            /// fields above.
            /// </summary>
            [DisplayName("Yapılan İş")]
            public string WorkType { get; set; }

            [DisplayName("İşi Yapılan Firma")]
            public string Company { get; set; }

            [DisplayName("Kategori")]
            public string Category { get; set; }
            [DisplayName("Çalıştığı Birim")]
            public string WorkUnit { get; set; }

            [DisplayName("Açıklama")]
            public string Description { get; set; }

            //Kaydın İlk Oluşturma Zamanı
            [DisplayName("Oluşturulma Zamanı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }

            //Kaydı Oluşturan Kullanıcı
            [DisplayName("Oluşturan Kullanıcı")]
            [Editable(false)]
            public string CreatedBy { get; set; }

            //Kaydın Son Değiştiren Kullanıcı
            [DisplayName("Son Değiştiren Kullanıcı")]
            [Editable(false)]
            [Display(Order = -1)]
            public string LastModifiedBy { get; set; }

            //Kaydın Son Değiştirilme Zamanı
            [DisplayName("Son Değiştirilme Zamanı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            [Display(Order = -1)]
            public DateTime? LastModifiedDate { get; set; }



            //Kaydılan Soft Siliyoruz
            [DisplayName("Aktif Mi?")]
            [Editable(false)]
            [Display(Order = -1)]
            public bool IsActive { get; set; }


            //Kayıt Kapalı mı Açık mı , işleniyor mu
            [DisplayName("İşleme Kapalı Mı?")]
            [Editable(false)]
            [Display(Order = -1)]
            public bool IsLocked { get; set; }

            /// <summary>
            /// Read-only text form of IsLocked: "Evet" when locked and "Hayır" otherwise. It shares
            /// IsLocked's display name but has no Display(Order = -1).
            /// </summary>
            [DisplayName("İşleme Kapalı Mı?")]
            [Editable(false)]
            public string IsLockedText => IsLocked ? "Evet" : "Hayır";



        }




    }
}
