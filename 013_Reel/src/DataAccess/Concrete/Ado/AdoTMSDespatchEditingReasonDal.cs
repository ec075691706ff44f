/*
 * Stores and reads despatch editing reasons in the TMSDespatchEditingReasons table using plain
 * ADO.NET. Each reason holds a Code, Name and Description plus audit fields. Every method opens
 * its own connection, moves it to the application database and works either through a
 * TMSDespatchEditingReasons table object or through a direct command. Add, Update and GetById
 * throw on failure, while Delete reports a missing row through an IResult. Deletion here is a
 * plain delete and writes no log row.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSDespatchEditingReasonViewModels;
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
    public class AdoTMSDespatchEditingReasonDal : ITMSDespatchEditingReasonDal
    {
        public TMSDespatchEditingReason Add(TMSDespatchEditingReason entity)
        {
            TMSDespatchEditingReason item = new();
            using SqlConnection con = new(SqlDataAccess.GetConnectionString());
            con.Open();
            SqlCommand com = con.CreateCommand();
            // The connection must be open before ChangeDatabase. After this call the command runs
            // against the database named by SqlDataAccess.ApplicationDb.
            com.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
            com.CommandTimeout = 0;
            TMSDespatchEditingReasons tableItem = new(com);
            tableItem.CreatedBy = entity.CreatedBy;
            // Creation time comes from the local clock and IsActive is always true on insert,
            // whatever the caller's entity holds.
            tableItem.CreatedDate = DateTime.Now;
            tableItem.IsActive = true;
            tableItem.Code = entity.Code;
            tableItem.Name = entity.Name;
            tableItem.Description = entity.Description;
            var d = tableItem.Insert(com);
            // A d.Basarili value of false ends the call with an exception carrying d.Sonuc.
            if (!d.Basarili) { throw new Exception(d.Sonuc); }
            // On success, d.Sonuc is read as the new row's Id through TeldaRia.Tools.Tamsayi.
            tableItem.Id = TeldaRia.Tools.Tamsayi(d.Sonuc);
            item = tableItem.ToEntityModel(tableItem);
            return item;
        }

        public TMSDespatchEditingReason Update(TMSDespatchEditingReason entity)
        {
            TMSDespatchEditingReason item = new();
            using SqlConnection con = new(SqlDataAccess.GetConnectionString());
            con.Open();
            SqlCommand com = con.CreateCommand();
            com.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
            com.CommandTimeout = 0;
            TMSDespatchEditingReasons tableItem = new(com);
            com.CommandText = $"select * from TMSDespatchEditingReasons with(nolock) where Id=@id";
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@id", entity.Id);
            // The stored row is loaded first, so creation fields and IsActive keep their stored
            // values while Code, Name, Description and the modification fields are replaced. An Id
            // with no row throws NoRecordsFound.
            if (!tableItem.ReadData(com))
            { throw new Exception(InformationMessage.NoRecordsFound); }
            tableItem.LastModifiedBy = entity.LastModifiedBy;
            tableItem.LastModifiedDate = DateTime.Now;
            tableItem.Code = entity.Code;
            tableItem.Name = entity.Name;
            tableItem.Description = entity.Description;
            var d = tableItem.Update(com);
            if (!d.Basarili) { throw new Exception(d.Sonuc); }
            item = tableItem.ToEntityModel(tableItem);
            return item;
        }

        public IList<TMSDespatchEditingReasonViewModel> GetAll(Expression<Func<TMSDespatchEditingReason, bool>> filter = null)
        {
            List<TMSDespatchEditingReasonViewModel> lst = new();
            using SqlConnection con = new(SqlDataAccess.GetConnectionString());
            con.Open();
            SqlCommand com = con.CreateCommand();
            com.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
            com.CommandTimeout = 0;
            TMSDespatchEditingReasons tableItem = new(com);
            // Inactive reasons are left out, and rows come back in ascending Id order.
            com.CommandText = $"select * from TMSDespatchEditingReasons with(nolock) where IsActive=1 order by Id";
            com.Parameters.Clear();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(com);
            DataTable dt = new DataTable();
            dataAdapter.Fill(dt);
            // The rows pass through TeldaRia.Tools.tojson and Newtonsoft deserialization, which
            // fills view model properties by matching column names.
            lst = JsonConvert.DeserializeObject<List<TMSDespatchEditingReasonViewModel>>(TeldaRia.Tools.tojson(dt));
            return lst;
        }

        public IResult Delete(int id)
        {
            using SqlConnection con = new(SqlDataAccess.GetConnectionString());
            con.Open();
            SqlCommand com = con.CreateCommand();
            com.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
            com.CommandTimeout = 0;
            TMSDespatchEditingReasons tableItem = new(com);
            com.CommandText = $"delete from TMSDespatchEditingReasons where Id=@id";
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@id", id);
            // ExecuteNonQuery counts the removed rows, so an unknown Id gives 0 and an ErrorResult
            // with NoDataToBeDeleted.
            int a = com.ExecuteNonQuery();
            if (a == 0) { return new ErrorResult($"{InformationMessage.NoDataToBeDeleted}"); }
            return new SuccessResult();
        }

        public TMSDespatchEditingReason GetById(int id)
        {
            TMSDespatchEditingReason item = new();
            using SqlConnection con = new(SqlDataAccess.GetConnectionString());
            con.Open();
            SqlCommand com = con.CreateCommand();
            com.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
            com.CommandTimeout = 0;
            TMSDespatchEditingReasons tableItem = new(com);
            com.CommandText = $"select * from TMSDespatchEditingReasons with(nolock) where Id=@id";
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@id", id);
            // A missing row is raised as an exception with NoRecordsFound, not returned as a
            // result.
            if (!tableItem.ReadData(com))
            { throw new Exception(InformationMessage.NoRecordsFound); }
            item = tableItem.ToEntityModel(tableItem);
            return item;
        }
    }
}
