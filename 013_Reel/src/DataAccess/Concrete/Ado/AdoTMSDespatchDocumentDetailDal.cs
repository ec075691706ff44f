/*
 * Stores and reads despatch document detail rows in the TMSDespatchDocumentDetails table using
 * plain ADO.NET commands. Every method opens its own connection, switches it to the application
 * database and passes the command to a TMSDespatchDocumentDetails table object, which performs the
 * insert, read, update or delete. Results come back as the TMSDespatchDocumentDetail entity, as
 * view models or as an IResult. Update and the parameter-based Delete load the stored row first,
 * so they need that row to exist. The parameter-based Delete copies the row into
 * TMSDespatchDocumentDetails_Log before removing it.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchDocuments;
using Reel.Entities.ViewModels.TMSDespatchDocumentDetailViewModels;
using DalleDex.ADO;
using DalleDex.Logs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSDespatchDocumentDetailDal : ITMSDespatchDocumentDetailDal
    {
        public TMSDespatchDocumentDetail Add(TMSDespatchDocumentDetail entity)
        {
            TMSDespatchDocumentDetail item = new();
            using SqlConnection con = new(SqlDataAccess.GetConnectionString());
            con.Open();
            SqlCommand com = con.CreateCommand();
            // ChangeDatabase needs an open connection, so it has to stay after Open. It points the
            // command at the database named by SqlDataAccess.ApplicationDb.
            com.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
            // A timeout of zero lets the command wait with no limit.
            com.CommandTimeout = 0;
            TMSDespatchDocumentDetails tableItem = new(com);
            tableItem.CreatedBy = entity.CreatedBy;
            // CreatedDate comes from the local clock and IsActive is always true on insert.
            // Neither value is taken from the caller's entity.
            tableItem.CreatedDate = DateTime.Now;
            tableItem.IsActive = true;
            tableItem.TMSDespatchDocumentId = entity.TMSDespatchDocumentId;
            tableItem.TMSOrderLineWaybillNumberId = entity.TMSOrderLineWaybillNumberId;
            tableItem.TransactionDate = entity.TransactionDate;
            tableItem.DocumentType = entity.DocumentType;
            tableItem.DocumentReferenceNumber = entity.DocumentReferenceNumber;
            tableItem.DetailDescription = entity.DetailDescription;
            tableItem.RowNo = entity.RowNo;
            var d = tableItem.Insert(com);
            // When the insert reports no success in d.Basarili, its d.Sonuc text is raised as an
            // exception and nothing is returned.
            if (!d.Basarili) { throw new Exception(d.Sonuc); }
            // On success, d.Sonuc is converted with TeldaRia.Tools.Tamsayi and becomes the Id of
            // the returned entity.
            tableItem.Id = TeldaRia.Tools.Tamsayi(d.Sonuc);
            item = tableItem.ToEntityModel(tableItem);
            return item;
        }

        public TMSDespatchDocumentDetail Update(TMSDespatchDocumentDetail entity)
        {
            TMSDespatchDocumentDetail item = new();
            using SqlConnection con = new(SqlDataAccess.GetConnectionString());
            con.Open();
            SqlCommand com = con.CreateCommand();
            com.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
            com.CommandTimeout = 0;
            TMSDespatchDocumentDetails tableItem = new(com);
            com.CommandText = $"select * from TMSDespatchDocumentDetails with(nolock) where Id=@id";
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@id", entity.Id);
            // Loading the stored row first keeps CreatedBy, CreatedDate and IsActive at their
            // stored values, because the lines below copy only the modification fields and the
            // detail columns. An Id with no row throws NoRecordsFound and writes nothing.
            if (!tableItem.ReadData(com))
            { throw new Exception(InformationMessage.NoRecordsFound); }
            tableItem.LastModifiedBy = entity.LastModifiedBy;
            tableItem.LastModifiedDate = DateTime.Now;
            tableItem.TMSDespatchDocumentId = entity.TMSDespatchDocumentId;
            tableItem.TMSOrderLineWaybillNumberId = entity.TMSOrderLineWaybillNumberId;
            tableItem.TransactionDate = entity.TransactionDate;
            tableItem.DocumentType = entity.DocumentType;
            tableItem.DocumentReferenceNumber = entity.DocumentReferenceNumber;
            tableItem.DetailDescription = entity.DetailDescription;
            tableItem.RowNo = entity.RowNo;
            var d = tableItem.Update(com);
            if (!d.Basarili) { throw new Exception(d.Sonuc); }
            item = tableItem.ToEntityModel(tableItem);
            return item;
        }

        public IList<TMSDespatchDocumentDetailViewModel> GetAll(Expression<Func<TMSDespatchDocumentDetail, bool>> filter = null)
        {
            List<TMSDespatchDocumentDetailViewModel> lst = new();
            using SqlConnection con = new(SqlDataAccess.GetConnectionString());
            con.Open();
            SqlCommand com = con.CreateCommand();
            com.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
            com.CommandTimeout = 0;
            TMSDespatchDocumentDetails tableItem = new(com);
            // Only rows with IsActive=1 are read, in ascending Id order.
            com.CommandText = $"select * from TMSDespatchDocumentDetails with(nolock) where IsActive=1 order by Id";
            com.Parameters.Clear();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(com);
            DataTable dt = new DataTable();
            dataAdapter.Fill(dt);
            // The DataTable is turned into JSON by TeldaRia.Tools.tojson and deserialized with
            // Newtonsoft, so view model properties are filled by matching column names.
            lst = JsonConvert.DeserializeObject<List<TMSDespatchDocumentDetailViewModel>>(TeldaRia.Tools.tojson(dt));
            return lst;
        }

        public IResult Delete(int id)
        {
            using SqlConnection con = new(SqlDataAccess.GetConnectionString());
            con.Open();
            SqlCommand com = con.CreateCommand();
            com.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
            com.CommandTimeout = 0;
            TMSDespatchDocumentDetails tableItem = new(com);
            com.CommandText = $"delete from TMSDespatchDocumentDetails where Id=@id";
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@id", id);
            // This overload removes the row outright and writes no log row. ExecuteNonQuery
            // returns the number of rows removed, so an Id such as 42 with no row gives 0 and an
            // ErrorResult rather than an exception.
            int a = com.ExecuteNonQuery();
            if (a == 0) { return new ErrorResult($"{InformationMessage.NoDataToBeDeleted}"); }
            return new SuccessResult();
        }

        public TMSDespatchDocumentDetail GetById(int id)
        {
            TMSDespatchDocumentDetail item = new();
            using SqlConnection con = new(SqlDataAccess.GetConnectionString());
            con.Open();
            SqlCommand com = con.CreateCommand();
            com.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
            com.CommandTimeout = 0;
            TMSDespatchDocumentDetails tableItem = new(com);
            com.CommandText = $"select * from TMSDespatchDocumentDetails with(nolock) where Id=@id";
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@id", id);
            // Unlike both Delete overloads, a missing row here throws with NoRecordsFound instead
            // of returning a result.
            if (!tableItem.ReadData(com))
            { throw new Exception(InformationMessage.NoRecordsFound); }
            item = tableItem.ToEntityModel(tableItem);
            return item;
        }

        public IResult Delete(TMSDespatchDocumentLineDeleteParameterDto parameter)
        {
            using SqlConnection con = new(SqlDataAccess.GetConnectionString());
            con.Open();
            SqlCommand com = con.CreateCommand();
            com.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
            com.CommandTimeout = 0;
            TMSDespatchDocumentDetails tableItem = new(com);
            TMSDespatchDocumentDetails_Log tlBase = new(com);
            com.CommandText = $"select * from TMSDespatchDocumentDetails with(nolock) where Id=@id";
            com.Parameters.Clear();
            // The detail Id arrives on the parameter object and is converted with
            // TeldaRia.Tools.Tamsayi before it is bound.
            com.Parameters.AddWithValue("@id", TeldaRia.Tools.Tamsayi(parameter.TMSDespatchDocumentDetailId));
            if (!tableItem.ReadData(com))
            { return new ErrorResult($"{InformationMessage.NoDataToBeDeleted}"); }
            // The log row keeps the original Id and creation and modification fields. It records
            // parameter.CreatedBy as the deleter with the current time and is stored as inactive.
            tlBase.Id = tableItem.Id;
            tlBase.CreatedBy = tableItem.CreatedBy;
            tlBase.CreatedDate = tableItem.CreatedDate;
            tlBase.LastModifiedBy = tableItem.LastModifiedBy;
            tlBase.LastModifiedDate = tableItem.LastModifiedDate;
            tlBase.DeletedBy = parameter.CreatedBy;
            tlBase.DeletedDate = DateTime.Now;
            tlBase.IsActive = false;
            tlBase.TMSDespatchDocumentId = tableItem.TMSDespatchDocumentId;
            tlBase.TMSOrderLineWaybillNumberId = tableItem.TMSOrderLineWaybillNumberId;
            tlBase.TransactionDate = tableItem.TransactionDate;
            tlBase.DocumentType = tableItem.DocumentType;
            tlBase.DocumentReferenceNumber = tableItem.DocumentReferenceNumber;
            tlBase.DetailDescription = tableItem.DetailDescription;
            tlBase.RowNo = tableItem.RowNo;
            // The log insert runs before the delete, so if it fails the method returns an
            // ErrorResult and the detail row stays in place.
            var d = tlBase.Insert(com);
            if (!d.Basarili) { return new ErrorResult(d.Sonuc); }
            var z = tableItem.Delete(com, tableItem.Id);
            // A delete that fails after the log row was written is raised as an exception with
            // NoRecordsFound.
            if (!z) { throw new Exception(InformationMessage.NoRecordsFound); }
            return new SuccessResult();
        }
    }
}
