/*
 * Reads and maintains contact-person records in the ValtavoCariHesapYetkilileri table, each tied
 * to an account code and type, and returns them wrapped in IResult or IDataResult. Lists come from
 * stored procedures or a parameterized SELECT; the filled DataTable goes through tojson and is
 * deserialized into one of the nested view-model classes. GetByCariHesapKodu, Upsert, Delete and
 * GetById check the session's localdencalis flag, call their private local counterpart when it is
 * true, and otherwise throw with InformationMessage.APINOTFOUND. GetAll and
 * GetAllByCustomersCodeAndTitle query without checking that flag. Each database method opens its
 * own connection, switches to the session's ERP database, and turns any exception into an error
 * result holding ex.ToString().
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.Enums;
using ZallaNix.OrtakTanimlar;
using DalleDex.Valtavo;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Valtavo.Kartlar
{
    /// <summary>
    /// Holds no state of its own beyond what BaseModel provides; every call builds and disposes its
    /// own SqlConnection, so methods can be called in any order.
    /// </summary>
    public class mdl457 : BaseModel
    {
        public mdl457(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Filled by name from the JSON form of the GetAll procedure's result, so each property
        /// name must match a returned column; a column missing from the output leaves its property
        /// at the default.
        /// </summary>
        public class ValtavoCariHesapYetkilileriViewModel
        {
            [DisplayName("Id")]
            [Editable(false)]
            public int Id { get; set; }

            [DisplayName("Oluşturulma Zamanı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }

            [DisplayName("Oluşturan Kullanıcı")]
            [Editable(false)]
            public string CreatedBy { get; set; }

            [DisplayName("Son Değiştirilme Zamanı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime? LastModifiedDate { get; set; }

            [DisplayName("Son Değiştiren Kullanıcı")]
            [Editable(false)]
            public string LastModifiedBy { get; set; }

            [DisplayName("Cari Tipi")]
            [Editable(false)]
            public string CariTipi { get; set; }

            [DisplayName("Cari Kodu")]
            [Editable(false)]
            public string CariHesapKodu { get; set; }

            [DisplayName("Cari Unvan")]
            [Editable(false)]
            public string CariHesapUnvan { get; set; }

            [DisplayName("Temsilci Kişi Bilgisi")]
            [Editable(false)]
            public string ContactName { get; set; }

            [DisplayName("Temsilci Mail Adresi")]
            [Editable(false)]
            public string Mail { get; set; }

            [DisplayName("Sipariş Adeti")]
            [Editable(false)]
            public string OrderCount { get; set; }
        }

        /// <summary>
        /// The statu cast to byte keeps only the low 8 bits of the enum value, so only values from
        /// 0 to 255 reach the procedure unchanged.
        /// </summary>
        public IDataResult<List<ValtavoCariHesapYetkilileriViewModel>> GetAll(GetAllStatus statu)
        {
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // A CommandTimeout of 0 lets the command run with no time limit; the same
                    // setting is used by every query in this class.
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = $"exec reelsp_457_GetAllCariHesapYetkilileri @Statu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Statu", (byte)statu);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The DataTable is serialized to JSON and read back rather than mapped row by
                    // row, which is why property names, not positions, decide which column lands
                    // where.
                    var result = JsonConvert.DeserializeObject<List<ValtavoCariHesapYetkilileriViewModel>>(dt.tojson());

                    return new SuccessDataResult<List<ValtavoCariHesapYetkilileriViewModel>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ValtavoCariHesapYetkilileriViewModel>>(ex.ToString());
            }

        }

        /// <summary>
        /// Display(Order = -1) gives Id a lower order than the other columns, which have no Order
        /// set.
        /// </summary>
        public class ValtavoCariHesapYetkilileriGridLookUpViewModel
        {
            [DisplayName("Id")]
            [Editable(false), Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("Kişi Bilgisi")]
            [Editable(false)]
            public string ContactName { get; set; }

            [DisplayName("Mail Adresi")]
            [Editable(false)]
            public string Mail { get; set; }
        }

        /// <summary>
        /// When localdencalis is false this throws instead of returning an ErrorDataResult, so
        /// callers must catch the exception; failures inside the local query come back as error
        /// results instead.
        /// </summary>
        public IDataResult<List<ValtavoCariHesapYetkilileriGridLookUpViewModel>> GetByCariHesapKodu(string cariKodu)
        {
            if (o.session.localdencalis.getbool())
            {
                return GetByCariHesapKoduLocal(cariKodu);
            }
            else
            {
                throw new Exception(InformationMessage.APINOTFOUND);
            }
        }

        private IDataResult<List<ValtavoCariHesapYetkilileriGridLookUpViewModel>> GetByCariHesapKoduLocal(string cariKodu)
        {
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;

                    // Only rows with IsActive=1 are returned, so a contact deactivated by
                    // DeleteLocal disappears from this lookup while its row stays in the table. An
                    // unknown code yields a success result with no matching rows, not an error.
                    cmd.CommandText = $"SELECT Id,ContactName,Mail FROM ValtavoCariHesapYetkilileri with(NOLOCK) where CariHesapKodu=@CariKod AND IsActive=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CariKod", cariKodu);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    var result = JsonConvert.DeserializeObject<List<ValtavoCariHesapYetkilileriGridLookUpViewModel>>(dt.tojson());

                    return new SuccessDataResult<List<ValtavoCariHesapYetkilileriGridLookUpViewModel>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ValtavoCariHesapYetkilileriGridLookUpViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Id decides the path in UpsertLocal: 0 inserts a new row, any other value updates an
        /// existing one. CariTipi and CariHesapKodu are used only on insert.
        /// </summary>
        public class UpsertCariHesapYetkilileriViewModel
        {
            public int Id { get; set; }

            public string CariTipi { get; set; }

            public string CariHesapKodu { get; set; }

            public string ContactName { get; set; }

            public string Mail { get; set; }
        }

        public IResult Upsert(UpsertCariHesapYetkilileriViewModel model)
        {
            if (o.session.localdencalis.getbool())
            {
                return UpsertLocal(model);
            }
            else
            {
                throw new Exception(InformationMessage.APINOTFOUND);
            }
        }

        /// <summary>
        /// Both branches use the same command object for the table wrapper and its Insert, ReadData
        /// or Update calls, so they all run on this one open connection.
        /// </summary>
        private IResult UpsertLocal(UpsertCariHesapYetkilileriViewModel model)
        {
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;

                    var _table = new ValtavoCariHesapYetkilileri(cmd);

                    // A new record gets a fresh Guid, the session user as CreatedBy, local time
                    // from DateTime.Now as CreatedDate, and IsActive set to true so the code
                    // lookup can see it.
                    if (model.Id == 0)
                    {
                        _table.Guid = Guid.NewGuid();
                        _table.CariHesapKodu = model.CariHesapKodu;
                        _table.CariTipi = model.CariTipi;
                        _table.ContactName = model.ContactName;
                        _table.Mail = model.Mail;
                        _table.CreatedBy = o.session.userid;
                        _table.CreatedDate = DateTime.Now;
                        _table.IsActive = true;
                        DefaultReturn df = _table.Insert(cmd);
                        // A failed Insert returns df.Sonuc as the error message; no exception is
                        // thrown for this case.
                        if (!df.Basarili)
                        {
                            return new ErrorResult(df.Sonuc);
                        }
                    }
                    else
                    {
                        // The existing row is loaded first so the wrapper carries all current
                        // column values before only ContactName and Mail are replaced. For
                        // example, model.Id 42 with no such row returns "Kayıt Bulunamadı! Id:42"
                        // without writing anything.
                        cmd.CommandText = $"select * from ValtavoCariHesapYetkilileri with(NOLOCK) where Id=@Id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Id", model.Id);
                        if (!_table.ReadData(cmd))
                        {
                            return new ErrorResult(string.Format("Kayıt Bulunamadı! Id:{0}", model.Id));
                        }
                        // CariTipi and CariHesapKodu from the model are ignored here, so an update
                        // cannot move a contact to another account.
                        _table.ContactName = model.ContactName;
                        _table.Mail = model.Mail;
                        _table.LastModifiedBy = o.session.userid;
                        _table.LastModifiedDate = DateTime.Now;
                        DefaultReturn df = _table.Update(cmd);
                        if (!df.Basarili)
                        {
                            return new ErrorResult(df.Sonuc);
                        }
                    }

                    // The success result carries no Id, so a caller that inserted a record must
                    // query again to learn its key.
                    return new SuccessResult();

                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IResult Delete(int id)
        {
            if (o.session.localdencalis.getbool())
            {
                return DeleteLocal(id);
            }
            else
            {
                throw new Exception(InformationMessage.APINOTFOUND);
            }
        }

        /// <summary>
        /// Sets IsActive to false and records DeletedBy and DeletedDate through Update instead of
        /// issuing a DELETE, so the row and its history stay in the table.
        /// </summary>
        private IResult DeleteLocal(int id)
        {
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;

                    var _table = new ValtavoCariHesapYetkilileri(cmd);
                    // The SELECT has no IsActive filter, so deleting an already inactive Id
                    // succeeds again and overwrites DeletedBy and DeletedDate.
                    cmd.CommandText = $"select * from ValtavoCariHesapYetkilileri with(NOLOCK) where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", id);
                    if (!_table.ReadData(cmd))
                    {
                        return new ErrorResult(string.Format("Kayıt Bulunamadı! Id:{0}", id));
                    }
                    _table.IsActive = false;
                    _table.DeletedBy = o.session.userid;
                    _table.DeletedDate = DateTime.Now;
                    DefaultReturn df = _table.Update(cmd);
                    if (!df.Basarili)
                    {
                        return new ErrorResult(df.Sonuc);
                    }

                    return new SuccessResult();

                }
            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Like the other flag-checked methods, this throws rather than returning an error when
        /// localdencalis is false.
        /// </summary>
        public IDataResult<ValtavoCariHesapYetkilileriViewModel> GetById(int id)
        {
            if (o.session.localdencalis.getbool())
            {
                return GetByIdLokal(id);
            }
            else
            {
                throw new Exception(InformationMessage.APINOTFOUND);
            }
        }

        /// <summary>
        /// Reads the row whatever its IsActive value, so a deactivated contact is still returned by
        /// Id.
        /// </summary>
        private IDataResult<ValtavoCariHesapYetkilileriViewModel> GetByIdLokal(int id)
        {
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    
                    var _table = new ValtavoCariHesapYetkilileri(cmd);
                    var result = new ValtavoCariHesapYetkilileriViewModel();

                    cmd.CommandText = $"select  * from ValtavoCariHesapYetkilileri with (nolock) where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", id);
                    if (!_table.ReadData(cmd))
                    {
                        return new ErrorDataResult<ValtavoCariHesapYetkilileriViewModel>(string.Format("Kayıt Bulunamadı! Id:{0}", id));
                    }

                    // Only five fields are copied, so CreatedBy, LastModifiedBy, CariHesapUnvan
                    // and OrderCount stay null, LastModifiedDate stays null, and CreatedDate stays
                    // DateTime.MinValue in the result.
                    result.Id = _table.Id;
                    result.CariTipi = _table.CariTipi;
                    result.CariHesapKodu = _table.CariHesapKodu;
                    result.ContactName = _table.ContactName;
                    result.Mail = _table.Mail;

                    return new SuccessDataResult<ValtavoCariHesapYetkilileriViewModel>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ValtavoCariHesapYetkilileriViewModel>(ex.ToString());
            }
        }

        /// <summary>
        /// Rows for an account picker; CariHesapKodu and Title must match the column names returned
        /// by reelsp_457_GetAllByCustomersCodeAndTitle.
        /// </summary>
        public class CariHesapGridLookUpViewModel
        {
            [DisplayName("Cari Kod")]
            [Editable(false)]
            public string CariHesapKodu { get; set; }

            [DisplayName("Cari Unvan")]
            [Editable(false)]
            public string Title { get; set; }
        }

        /// <summary>
        /// The procedure receives both the session user's id and customerType, so the same
        /// customerType can return different lists for different users.
        /// </summary>
        public IDataResult<List<CariHesapGridLookUpViewModel>> GetAllByCustomersCodeAndTitle(int customerType)
        {
            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = $"exec reelsp_457_GetAllByCustomersCodeAndTitle @UserId, @CustomerType";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", o.session.userid);
                    cmd.Parameters.AddWithValue("@CustomerType", customerType);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // As in GetAll, columns reach the view model by name through JSON, and any
                    // extra columns in the procedure's output are ignored.
                    var result = JsonConvert.DeserializeObject<List<CariHesapGridLookUpViewModel>>(dt.tojson());

                    return new SuccessDataResult<List<CariHesapGridLookUpViewModel>>(result);
                }
            }
            catch (Exception ex)
            {
                // Errors keep the full exception text, stack trace included, as the result
                // message.
                return new ErrorDataResult<List<CariHesapGridLookUpViewModel>>(ex.ToString());
            }
        }

    }

}
