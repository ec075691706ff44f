/*
 * Stores and reads waybill number rows for TMS order lines in the TMSOrderLineWaybillNumbers table
 * through ADO.NET, mapping between the TMSOrderLineWaybillNumber entity and the
 * TMSOrderLineWaybillNumbers row object. Each method opens its own connection, switches it to
 * SqlDataAccess.ApplicationDb(), runs with no command timeout and disposes the connection on exit,
 * so no state carries over between calls. Add and Update return entities rebuilt from the row
 * object by ToEntityModel. Update and GetById throw when the Id is not found, GetAll yields active
 * rows as view models, and Delete removes a row outright.
 */
using Reel.Core.Constants.Messages;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

using System.Linq.Expressions;

using DalleDex;
using DalleDex.ADO;
using TeldaRia;
using Reel.Entities.ViewModels.TMSOrderLineWaybillNumberViewModels;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSOrderLineWaybillNumberDal : ITMSOrderLineWaybillNumberDal
    {
        /// <summary>
        /// Inserts a waybill row from the order, order line, waybill number, weight, reference and
        /// tax number of entity. The caller's Id, IsActive and modification fields are not used.
        /// The returned entity is built from the saved row, not the object passed in.
        /// </summary>
        public  TMSOrderLineWaybillNumber Add(TMSOrderLineWaybillNumber entity)
        {
            TMSOrderLineWaybillNumber tMSOrderLineWaybillNumber = new TMSOrderLineWaybillNumber();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                // The open connection is moved to ApplicationDb() before any statement runs, so
                // the table is looked up there and not in the database of the connection string.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSOrderLineWaybillNumbers tMSOrderLineWaybillNumbers = new TMSOrderLineWaybillNumbers(command, false);
                tMSOrderLineWaybillNumbers.CreatedBy = entity.CreatedBy;
                // CreatedDate comes from the server clock (DateTime.Now, local time), and IsActive
                // is forced to true so GetAll will list the new row.
                tMSOrderLineWaybillNumbers.CreatedDate = DateTime.Now;
                tMSOrderLineWaybillNumbers.IsActive = true;
                tMSOrderLineWaybillNumbers.TMSOrderId = entity.TMSOrderId;
                tMSOrderLineWaybillNumbers.TMSOrderLineId = entity.TMSOrderLineId;
                tMSOrderLineWaybillNumbers.WaybillNumber = entity.WaybillNumber;
                tMSOrderLineWaybillNumbers.Weight = entity.Weight;
                tMSOrderLineWaybillNumbers.ReferenceNumber = entity.ReferenceNumber;
                tMSOrderLineWaybillNumbers.TaxNumber = entity.TaxNumber;
                DefaultReturn result = tMSOrderLineWaybillNumbers.Insert(command);
                // Insert signals failure through Basarili being false, with Sonuc as the thrown
                // text. On success, Sonuc is passed through Tamsayi() to give the Id assigned to
                // the row.
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                tMSOrderLineWaybillNumbers.Id = result.Sonuc.Tamsayi();
                tMSOrderLineWaybillNumber = tMSOrderLineWaybillNumbers.ToEntityModel(tMSOrderLineWaybillNumbers);
            }
            return tMSOrderLineWaybillNumber;
        }

        /// <summary>
        /// The row is read by entity.Id before any change, so only an existing record can be
        /// updated. Its created audit fields and IsActive are kept from the database, and its
        /// business fields and last-modified values are replaced.
        /// </summary>
        public TMSOrderLineWaybillNumber Update(TMSOrderLineWaybillNumber entity)
        {
            TMSOrderLineWaybillNumber tMSOrderLineWaybillNumber = new TMSOrderLineWaybillNumber();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSOrderLineWaybillNumbers tMSOrderLineWaybillNumbers = new TMSOrderLineWaybillNumbers(command, false);
                command.CommandText = "select * from TMSOrderLineWaybillNumbers with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // A false result from ReadData means the Id matched nothing, and the method throws
                // NoRecordsFound without writing anything.
                if (!tMSOrderLineWaybillNumbers.ReadData(command))
                {
                    throw new System.Exception(InformationMessage.NoRecordsFound);
                }

                tMSOrderLineWaybillNumbers.LastModifiedBy = entity.LastModifiedBy;
                // LastModifiedDate is stamped with the server's local time, whatever value the
                // caller's entity held.
                tMSOrderLineWaybillNumbers.LastModifiedDate = DateTime.Now;
                tMSOrderLineWaybillNumbers.TMSOrderId = entity.TMSOrderId;
                tMSOrderLineWaybillNumbers.TMSOrderLineId = entity.TMSOrderLineId;
                tMSOrderLineWaybillNumbers.WaybillNumber = entity.WaybillNumber;
                tMSOrderLineWaybillNumbers.Weight = entity.Weight;
                tMSOrderLineWaybillNumbers.ReferenceNumber = entity.ReferenceNumber;
                tMSOrderLineWaybillNumbers.TaxNumber = entity.TaxNumber;
                DefaultReturn result = tMSOrderLineWaybillNumbers.Update(command);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                tMSOrderLineWaybillNumber = tMSOrderLineWaybillNumbers.ToEntityModel(tMSOrderLineWaybillNumbers);
            }
            return tMSOrderLineWaybillNumber;
        }
        /// <summary>
        /// Lists rows with IsActive=1 in Id order. The DataTable is serialised by tojson() and
        /// deserialised by Json.NET, so column values land on view model properties by name.
        /// </summary>
        public IList<TMSOrderLineWaybillNumberViewModel> GetAll(Expression<Func<TMSOrderLineWaybillNumber, bool>> filter = null)
        {
            List<TMSOrderLineWaybillNumberViewModel> tMSOrderLineWaybillNumberViewModels = new List<TMSOrderLineWaybillNumberViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSOrderLineWaybillNumbers tMSOrderLineWaybillNumbers = new TMSOrderLineWaybillNumbers(command, false);
                command.CommandText = "select * from TMSOrderLineWaybillNumbers with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                tMSOrderLineWaybillNumberViewModels = JsonConvert.DeserializeObject<List<TMSOrderLineWaybillNumberViewModel>>(dt.tojson());
            }
            return tMSOrderLineWaybillNumberViewModels;
        }

        /// <summary>
        /// Deletes the row by Id instead of marking it inactive. A zero row count yields an
        /// ErrorResult with NoDataToBeDeleted instead of an exception.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSOrderLineWaybillNumbers tMSOrderLineWaybillNumbers = new TMSOrderLineWaybillNumbers(command, false);
                command.CommandText = "delete from TMSOrderLineWaybillNumbers where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Reads one row by Id regardless of IsActive, so it can return rows that GetAll omits. A
        /// missing Id throws NoRecordsFound.
        /// </summary>
        public TMSOrderLineWaybillNumber GetById(int id)
        {
            TMSOrderLineWaybillNumber tMSOrderLineWaybillNumber = new TMSOrderLineWaybillNumber();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSOrderLineWaybillNumbers tMSOrderLineWaybillNumbers = new TMSOrderLineWaybillNumbers(command, false);
                command.CommandText = "select * from TMSOrderLineWaybillNumbers with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!tMSOrderLineWaybillNumbers.ReadData(command))
                {
                    throw new System.Exception(InformationMessage.NoRecordsFound);
                }
                tMSOrderLineWaybillNumber = tMSOrderLineWaybillNumbers.ToEntityModel(tMSOrderLineWaybillNumbers);
            }
            return tMSOrderLineWaybillNumber;
        }
    }
}
