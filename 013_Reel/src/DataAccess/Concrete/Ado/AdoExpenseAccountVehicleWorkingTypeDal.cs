/*
 * Maps rows between the ExpenseAccountVehicleWorkingTypes table and the
 * ExpenseAccountVehicleWorkingType entity with plain ADO.NET, one fresh SqlConnection per call.
 * Each method opens the connection, switches it to the application database, and then either fills
 * an ExpenseAccountVehicleWorkingTypes row object (Add, Update, GetById) or pulls rows into a
 * DataTable that is turned into DTOs through a JSON round trip (the two GetAll overloads). No
 * state is kept between calls, so the methods can be called in any order. Failures on insert,
 * update or lookup surface as exceptions, while Delete reports a missing row through an IResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.ExpenseAccountVehicleWorkingTypes;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.ExpenseAccountVehicleWorkingTypeViewModels;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Every method builds and disposes its own connection inside a using block, so an instance
    /// holds no fields and no open resources between calls.
    /// </summary>
    public class AdoExpenseAccountVehicleWorkingTypeDal : IExpenseAccountVehicleWorkingTypeDal, IEntityRepository<ExpenseAccountVehicleWorkingType, ExpenseAccountVehicleWorkingTypeViewModel>
    {
        #region Add
        /// <summary>
        /// Inserts a new row and returns it as an entity that carries the database-assigned Id.
        /// </summary>
        public ExpenseAccountVehicleWorkingType Add(ExpenseAccountVehicleWorkingType entity)
        {
            ExpenseAccountVehicleWorkingType returnData = new ExpenseAccountVehicleWorkingType();
            using (SqlConnection _connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _connection.Open();
                SqlCommand _sqlCommand = _connection.CreateCommand();
                // The connection string alone does not pick the database; the command's connection
                // is switched to SqlDataAccess.ApplicationDb() so the unqualified table name
                // resolves there.
                _sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 means ADO.NET waits without limit, so a blocked insert
                // hangs instead of timing out.
                _sqlCommand.CommandTimeout = 0;

                ExpenseAccountVehicleWorkingTypes expenseaccountvehicleworkingtype = new ExpenseAccountVehicleWorkingTypes(_sqlCommand, false);

                expenseaccountvehicleworkingtype.CreatedBy = entity.CreatedBy;
                // The creation time comes from the server's local clock; any CreatedDate set on
                // the incoming entity is ignored.
                expenseaccountvehicleworkingtype.CreatedDate = DateTime.Now;
                // New rows are always marked active regardless of the entity's IsActive, which
                // makes them visible to GetAll's IsActive=1 filter.
                expenseaccountvehicleworkingtype.IsActive = true;

                expenseaccountvehicleworkingtype.ExpenseAccountId = entity.ExpenseAccountId;
                expenseaccountvehicleworkingtype.IsSelfOwned = entity.IsSelfOwned;
                expenseaccountvehicleworkingtype.IsFleet = entity.IsFleet;
                expenseaccountvehicleworkingtype.IsMarket = entity.IsMarket;

                DefaultReturn insertResult = expenseaccountvehicleworkingtype.Insert(_sqlCommand);
                // When Basarili is false, Sonuc is thrown as the exception message, so the caller
                // sees the row object's own error text.
                if (!insertResult.Basarili)
                {
                    throw new Exception(insertResult.Sonuc);
                }

                // On success Sonuc carries the new key as text and is converted with
                // Tools.Tamsayi; for example a Sonuc of "42" gives Id 42, which ToEntityModel then
                // copies into the returned entity.
                expenseaccountvehicleworkingtype.Id = Tools.Tamsayi(insertResult.Sonuc);
                returnData = expenseaccountvehicleworkingtype.ToEntityModel(expenseaccountvehicleworkingtype);
            }
            return returnData;
        }
        #endregion

        #region Update
        /// <summary>
        /// Loads the stored row first, overwrites the audit and business fields, and writes it
        /// back.
        /// </summary>
        public ExpenseAccountVehicleWorkingType Update(ExpenseAccountVehicleWorkingType entity)
        {
            ExpenseAccountVehicleWorkingType returnData = new ExpenseAccountVehicleWorkingType();
            using (SqlConnection _connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _connection.Open();
                SqlCommand _sqlCommand = _connection.CreateCommand();
                _sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlCommand.CommandTimeout = 0;

                ExpenseAccountVehicleWorkingTypes expenseaccountvehicleworkingtype = new ExpenseAccountVehicleWorkingTypes(_sqlCommand, false);

                // The existing row is read into the row object before any changes, so Id,
                // CreatedBy, CreatedDate and IsActive are the stored values rather than whatever
                // the caller sent.
                _sqlCommand.CommandText = "select * from ExpenseAccountVehicleWorkingTypes with(nolock) where Id=@id";
                _sqlCommand.Parameters.Clear();
                _sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                // An unknown Id throws with InformationMessage.NoRecordsFound instead of returning
                // null, so callers must catch it.
                if (!expenseaccountvehicleworkingtype.ReadData(_sqlCommand))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // Only LastModifiedBy and LastModifiedDate are set here; the creation audit fields
                // stay as read.
                expenseaccountvehicleworkingtype.LastModifiedBy = entity.LastModifiedBy;
                expenseaccountvehicleworkingtype.LastModifiedDate = DateTime.Now;

                expenseaccountvehicleworkingtype.ExpenseAccountId = entity.ExpenseAccountId;
                expenseaccountvehicleworkingtype.IsSelfOwned = entity.IsSelfOwned;
                expenseaccountvehicleworkingtype.IsFleet = entity.IsFleet;
                expenseaccountvehicleworkingtype.IsMarket = entity.IsMarket;

                DefaultReturn updateResult = expenseaccountvehicleworkingtype.Update(_sqlCommand);
                // As in Add, a failed update throws with Sonuc as the message.
                if (!updateResult.Basarili)
                {
                    throw new Exception(updateResult.Sonuc);
                }

                returnData = expenseaccountvehicleworkingtype.ToEntityModel(expenseaccountvehicleworkingtype);
            }
            return returnData;
        }
        #endregion
        #region GetAll
        /// <summary>
        /// Returns every active row ordered by Id as view models; the query text is fixed.
        /// </summary>
        public IList<ExpenseAccountVehicleWorkingTypeViewModel> GetAll(Expression<Func<ExpenseAccountVehicleWorkingType, bool>> filter = null)
        {
            List<ExpenseAccountVehicleWorkingTypeViewModel> returnlist = new List<ExpenseAccountVehicleWorkingTypeViewModel>();
            using (SqlConnection _connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _connection.Open();
                SqlCommand _sqlCommand = _connection.CreateCommand();
                _sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlCommand.CommandTimeout = 0;

                ExpenseAccountVehicleWorkingTypes expenseaccountvehicleworkingtype = new ExpenseAccountVehicleWorkingTypes(_sqlCommand, false);

                // with(nolock) reads without shared locks, so results can include rows from
                // transactions that are not yet committed.
                _sqlCommand.CommandText = "select * from ExpenseAccountVehicleWorkingTypes with(nolock) where IsActive=1 order by Id";
                _sqlCommand.Parameters.Clear();
                SqlDataAdapter _adapter = new SqlDataAdapter(_sqlCommand);
                DataTable _dataTable = new DataTable();
                _adapter.Fill(_dataTable);
                // The DataTable is serialized to JSON and back so columns map onto view model
                // properties by name; a column with no matching property is dropped.
                returnlist = JsonConvert.DeserializeObject<List<ExpenseAccountVehicleWorkingTypeViewModel>>(Tools.tojson(_dataTable));

            }
            return returnlist;
        }
        #endregion
        #region Delete
        /// <summary>
        /// Removes the row outright rather than clearing IsActive.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection _connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _connection.Open();
                SqlCommand _sqlCommand = _connection.CreateCommand();
                _sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlCommand.CommandTimeout = 0;

                ExpenseAccountVehicleWorkingTypes expenseaccountvehicleworkingtype = new ExpenseAccountVehicleWorkingTypes(_sqlCommand, false);

                _sqlCommand.CommandText = "delete from ExpenseAccountVehicleWorkingTypes where Id=@id";
                _sqlCommand.Parameters.Clear();
                _sqlCommand.Parameters.AddWithValue("@id", id);
                int row = _sqlCommand.ExecuteNonQuery();
                // Zero affected rows means no row had that Id, which is returned as an ErrorResult
                // rather than thrown.
                if (row == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }
        #endregion
        #region GetById
        /// <summary>
        /// Same read path as Update, returning the entity and throwing NoRecordsFound when the Id
        /// is absent.
        /// </summary>
        public ExpenseAccountVehicleWorkingType GetById(int id)
        {
            ExpenseAccountVehicleWorkingType returnData = new ExpenseAccountVehicleWorkingType();
            using (SqlConnection _connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _connection.Open();
                SqlCommand _sqlCommand = _connection.CreateCommand();
                _sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlCommand.CommandTimeout = 0;

                ExpenseAccountVehicleWorkingTypes expenseaccountvehicleworkingtype = new ExpenseAccountVehicleWorkingTypes(_sqlCommand, false);

                _sqlCommand.CommandText = "select * from ExpenseAccountVehicleWorkingTypes with(nolock) where Id=@id";
                _sqlCommand.Parameters.Clear();
                _sqlCommand.Parameters.AddWithValue("@id", id);
                if (!expenseaccountvehicleworkingtype.ReadData(_sqlCommand))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                returnData = expenseaccountvehicleworkingtype.ToEntityModel(expenseaccountvehicleworkingtype);
            }
            return returnData;
        }
        #endregion

        #region Listeleme

        /// <summary>
        /// Listing overload that takes its rows from a stored procedure instead of inline SQL.
        /// </summary>
        public List<ExpenseAccountVehicleWorkingTypeListDto> GetAll(ExpenseAccountVehicleWorkingTypeListParameterDto parameterDto)
        {
            List<ExpenseAccountVehicleWorkingTypeListDto> returnlist = new List<ExpenseAccountVehicleWorkingTypeListDto>();
            using (SqlConnection _connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _connection.Open();
                SqlCommand _sqlCommand = _connection.CreateCommand();
                _sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlCommand.CommandTimeout = 0;
                // The procedure is run with no parameters, so the result columns and any filtering
                // are decided entirely by reelsp_265_GetAll and must match
                // ExpenseAccountVehicleWorkingTypeListDto property names for the JSON mapping to
                // fill them.
                _sqlCommand.CommandText = "exec reelsp_265_GetAll";
                _sqlCommand.Parameters.Clear();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(_sqlCommand);
                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                returnlist = JsonConvert.DeserializeObject<List<ExpenseAccountVehicleWorkingTypeListDto>>(Tools.tojson(dataTable));
            }
            return returnlist;
        }

        #endregion
    }
}
