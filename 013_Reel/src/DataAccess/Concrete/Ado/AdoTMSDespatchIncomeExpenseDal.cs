/*
 * Reads and writes rows of the TMSDespatchIncomeExpenses table, which are lines keyed by
 * TMSDespatchId, using plain ADO.NET. Every method opens its own SqlConnection, switches it to the
 * application database, turns off the command timeout and disposes the connection when its using
 * block ends, so no connection or transaction is shared between calls. Single-row writes go
 * through a TMSDespatchIncomeExpenses model bound to the command: it loads a row with ReadData and
 * saves it with Insert or Update. List queries fill a DataTable and turn it into DTOs through
 * JSON. The locking methods set IsLocked and, in LockById, OrderId, which decides whether
 * UpdateFreightCurrentAccountId can still find a freight line.
 */
using Newtonsoft.Json;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSDespatchIncomeExpenses;
using Reel.Entities.ViewModels.TMSDespatchIncomeExpenseViewModels;
using DalleDex.ADO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using TeldaRia;
using Reel.Entities.Enums;
using Reel.Core.Constants.Messages;
using System.Runtime;
using Reel.Core.Utilities.Results;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Implements ITMSDespatchIncomeExpenseDal with inline SQL and stored procedure calls. Insert
    /// and Update failures come back as a DefaultReturn and are rethrown as plain exceptions.
    /// </summary>
    public class AdoTMSDespatchIncomeExpenseDal : ITMSDespatchIncomeExpenseDal
    {
        /// <summary>
        /// Copies the caller's business fields onto a new model and inserts it. Of the audit
        /// fields, only CreatedBy comes from the entity.
        /// </summary>
        public TMSDespatchIncomeExpense Add(TMSDespatchIncomeExpense entity)
        {
            // This empty instance is replaced once the insert succeeds, and a failed insert
            // throws, so the empty instance is never returned.
            TMSDespatchIncomeExpense returnModel = new TMSDespatchIncomeExpense();
            // The using block disposes the connection on every exit path, including the exception
            // thrown on a failed insert.
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                // ChangeDatabase switches the open connection to the database named by
                // SqlDataAccess.ApplicationDb(), so the queries below run there and not in the
                // connection string's default database.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 makes ADO.NET wait without limit, so a slow statement is
                // never cut off on the client side.
                command.CommandTimeout = 0;
                TMSDespatchIncomeExpenses model = new TMSDespatchIncomeExpenses(command);

                model.CreatedBy = entity.CreatedBy;
                // The creation time comes from the local clock of the machine running this code,
                // whatever CreatedDate the caller set, and IsActive is always forced to true.
                model.CreatedDate = DateTime.Now;
                model.IsActive = true;

                model.TMSDespatchId = entity.TMSDespatchId;
                model.CurrentAccountId = entity.CurrentAccountId;
                model.LineType = entity.LineType;
                model.LineMovementType = entity.LineMovementType;
                model.LineMovementId = entity.LineMovementId;
                model.ReflectedTMSDespatchIncomeExpenseId = entity.ReflectedTMSDespatchIncomeExpenseId;
                model.UnitPrice = entity.UnitPrice;
                model.Quantity = entity.Quantity;
                model.TotalPrice = entity.TotalPrice;
                model.VatRate = entity.VatRate;
                model.VatPrice = entity.VatPrice;
                model.WithholdingRate = entity.WithholdingRate;
                model.WithholdingPrice = entity.WithholdingPrice;
                model.NetPrice = entity.NetPrice;
                model.Freight = entity.Freight;
                model.Commission = entity.Commission;
                model.Cargo = entity.Cargo;
                model.Fuel = entity.Fuel;
                model.OrderId = entity.OrderId;
                model.Description = entity.Description;
                model.IsReflected = entity.IsReflected;
                model.ReflectedPrice = entity.ReflectedPrice;
                model.IsLocked = entity.IsLocked;

                // Insert reports its outcome through Basarili. On failure Sonuc holds the message
                // used for the exception; on success it holds the new row's Id, which is read back
                // two lines below.
                DefaultReturn res = model.Insert(command);
                if (!res.Basarili)
                {
                    throw new Exception(res.Sonuc);
                }
                model.Id = Tools.Tamsayi(res.Sonuc);
                // ToEntityModel turns the model, which now carries the generated Id, into the
                // entity returned to the caller.
                returnModel = model.ToEntityModel(model);
            }
            return returnModel;
        }

        /// <summary>
        /// Filter-based lookup is not available in this implementation, so callers use GetById or
        /// one of the query methods.
        /// </summary>
        public TMSDespatchIncomeExpense Get(Expression<Func<TMSDespatchIncomeExpense, bool>> filter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Loads the stored row before applying changes, so columns this method does not copy, such
        /// as CreatedBy, CreatedDate and IsActive, keep their saved values when the model is
        /// written back.
        /// </summary>
        public TMSDespatchIncomeExpense Update(TMSDespatchIncomeExpense entity)
        {
            TMSDespatchIncomeExpense returnModel = new TMSDespatchIncomeExpense();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchIncomeExpenses model = new TMSDespatchIncomeExpenses(command);

                // The nolock hint reads without taking shared locks, so the row loaded here may
                // include changes another session has not yet committed.
                command.CommandText = "select * from TMSDespatchIncomeExpenses with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // An Id that matches no row makes ReadData return false. The method then throws
                // NoRecordsFound and nothing is written.
                if (!model.ReadData(command))
                {

                    throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                model.LastModifiedBy = entity.LastModifiedBy;
                model.LastModifiedDate = DateTime.Now;

                model.TMSDespatchId = entity.TMSDespatchId;
                model.CurrentAccountId = entity.CurrentAccountId;
                model.LineType = entity.LineType;
                model.LineMovementType = entity.LineMovementType;
                model.LineMovementId = entity.LineMovementId;
                model.ReflectedTMSDespatchIncomeExpenseId = entity.ReflectedTMSDespatchIncomeExpenseId;
                model.UnitPrice = entity.UnitPrice;
                model.Quantity = entity.Quantity;
                model.TotalPrice = entity.TotalPrice;
                model.VatRate = entity.VatRate;
                model.VatPrice = entity.VatPrice;
                model.WithholdingRate = entity.WithholdingRate;
                model.WithholdingPrice = entity.WithholdingPrice;
                model.NetPrice = entity.NetPrice;
                model.Freight = entity.Freight;
                model.Commission = entity.Commission;
                model.Cargo = entity.Cargo;
                model.Fuel = entity.Fuel;
                model.OrderId = entity.OrderId;
                model.Description = entity.Description;
                model.IsReflected = entity.IsReflected;
                model.ReflectedPrice = entity.ReflectedPrice;
                model.IsLocked = entity.IsLocked;

                // Writes the loaded and modified model back. A false Basarili turns Sonuc into the
                // exception message.
                DefaultReturn res = model.Update(command);
                if (!res.Basarili)
                {
                    throw new Exception(res.Sonuc);
                }
                returnModel = model.ToEntityModel(model);
            }
            return returnModel;
        }

        /// <summary>
        /// Returns the active lines ordered by Id. The rows fill a DataTable, Tools.tojson
        /// serializes it, and Json.NET maps the columns onto TMSDespatchIncomeExpenseViewModel
        /// properties by name. Rows with IsActive 0 are left out.
        /// </summary>
        public IList<TMSDespatchIncomeExpenseViewModel> GetAll(Expression<Func<TMSDespatchIncomeExpense, bool>> filter = null)
        {
            List<TMSDespatchIncomeExpenseViewModel> returnModel = new List<TMSDespatchIncomeExpenseViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchIncomeExpenses model = new TMSDespatchIncomeExpenses(command);


                command.CommandText = "select * from TMSDespatchIncomeExpenses with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                dataAdapter.Fill(dataTable);
                returnModel = JsonConvert.DeserializeObject<List<TMSDespatchIncomeExpenseViewModel>>(Tools.tojson(dataTable));

            }
            return returnModel;
        }

        /// <summary>
        /// Removes the row physically rather than clearing IsActive. The outcome depends only on
        /// the affected row count.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchIncomeExpenses model = new TMSDespatchIncomeExpenses(command);

                command.CommandText = "delete from TMSDespatchIncomeExpenses where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery returns the number of rows deleted. A count of 0 means no row
                // had that Id and yields an ErrorResult with NoDataToBeDeleted; any other count
                // yields a SuccessResult.
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }

        }

        /// <summary>
        /// Unlike GetAll, this query does not check IsActive, so an inactive row is still returned.
        /// A missing Id throws NoRecordsFound instead of returning an empty entity.
        /// </summary>
        public TMSDespatchIncomeExpense GetById(int id)
        {
            TMSDespatchIncomeExpense returnModel = new TMSDespatchIncomeExpense();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchIncomeExpenses model = new TMSDespatchIncomeExpenses(command);

                command.CommandText = "select * from TMSDespatchIncomeExpenses with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!model.ReadData(command))
                {

                    throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                returnModel = model.ToEntityModel(model);
            }
            return returnModel;
        }

        /// <summary>
        /// Sets IsLocked on every line of the given despatch that carries the given current
        /// account, in a single UPDATE. For despatch 10 and account 5, all matching lines are
        /// locked and the other lines of despatch 10 are untouched. The result is true even when no
        /// row matched, because the affected count is not read.
        /// </summary>
        public bool LockByCurrentAccount(int tMSDespatchId, int currentAccountId)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchIncomeExpenses model = new TMSDespatchIncomeExpenses(command);

                command.CommandText = "UPDATE TMSDespatchIncomeExpenses SET IsLocked=1  where TMSDespatchId=@tMSDespatchId AND CurrentAccountId=@currentAccountId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@tMSDespatchId", tMSDespatchId);
                command.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                command.ExecuteNonQuery();
            }
            return true;
        }

        /// <summary>
        /// Runs stored procedure reelsp_270_GetAll for one expense type and one current account.
        /// The result set is mapped to list DTOs through the same DataTable-to-JSON path that
        /// GetAll uses.
        /// </summary>
        public List<TMSDespatchIncomeExpenseListDto> GetExpenseListByCurrentAccount(TMSDespatchIncomeExpenseListParameterDto parameter)
        {
            List<TMSDespatchIncomeExpenseListDto> returnModel = new List<TMSDespatchIncomeExpenseListDto>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchIncomeExpenses model = new TMSDespatchIncomeExpenses(command);


                command.CommandText = "exec reelsp_270_GetAll @expenseType, @currentAccountId";
                command.Parameters.Clear();
                // The enum is cast to byte, so the procedure receives its underlying numeric value
                // as a single-byte parameter rather than its name.
                command.Parameters.AddWithValue("@expenseType", (byte)parameter.ExpenseType);
                command.Parameters.AddWithValue("@currentAccountId", parameter.CurrentAccountId);
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                dataAdapter.Fill(dataTable);
                returnModel = JsonConvert.DeserializeObject<List<TMSDespatchIncomeExpenseListDto>>(Tools.tojson(dataTable));

            }
            return returnModel;
        }

        /// <summary>
        /// Locks one line and records its order in the same statement. Once OrderId is not 0, the
        /// line no longer matches the OrderId=0 condition in UpdateFreightCurrentAccountId. Returns
        /// true whether or not the Id existed.
        /// </summary>
        public bool LockById(int id, int orderId)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchIncomeExpenses model = new TMSDespatchIncomeExpenses(command);

                command.CommandText = "UPDATE TMSDespatchIncomeExpenses SET IsLocked=1,  OrderId = @orderId   where Id=@Id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@Id", id);
                command.Parameters.AddWithValue("@orderId", orderId);
                command.ExecuteNonQuery();
            }
            return true;
        }

        /// <summary>
        /// Recomputes withholding for one stored line from its saved TotalPrice and VatPrice, not
        /// from any amounts in the parameter. Only WithholdingRate, WithholdingPrice and NetPrice
        /// change, and a missing Id throws NoRecordsFound.
        /// </summary>
        public bool UpdateWithholdingRate(TMSDespatchIncomeExpenseUpdateParameterDto parameter)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchIncomeExpenses model = new TMSDespatchIncomeExpenses(command);

                command.CommandText = "select * from TMSDespatchIncomeExpenses with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", parameter.TMSDespatchIncomeExpenseId);
                if (!model.ReadData(command))
                {

                    throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                // Any rate other than Rate210 or Rate910 leaves the factor at 0. That gives a
                // withholding of 0 and a net equal to TotalPrice plus VatPrice.
                decimal tevkifatOrani = 0;
                switch (parameter.WithholdingRate)
                {
                    case TMSWithholdingRates.Rate210:
                        tevkifatOrani = 0.2m;
                        break;
                    // Rate910 example: with TotalPrice 1000 and VatPrice 200, the withholding is
                    // 200 × 0.9 = 180, the payable amount is 1200, and the net is 1200 − 180 =
                    // 1020.
                    case TMSWithholdingRates.Rate910:
                        tevkifatOrani = 0.9m;
                        break;
                }
                // Example with TotalPrice 1000, VatPrice 200 and the Rate210 case:
                // withholding 200 × 0.2 = 40, payable 1200, net 1160.
                decimal withholdingPrice = model.VatPrice * tevkifatOrani;
                // Odeme   
                var amountToBePaid = model.TotalPrice + model.VatPrice;
                //Net Tutar
                var amountAfterWithholding = amountToBePaid - withholdingPrice;

                // The stored WithholdingRate is the decimal factor (0.2, 0.9 or 0), not the enum
                // value that was passed in.
                model.WithholdingRate = tevkifatOrani;
                model.WithholdingPrice = withholdingPrice;
                model.NetPrice = amountAfterWithholding;

                DefaultReturn res = model.Update(command);
                if (!res.Basarili)
                {
                    throw new Exception(res.Sonuc);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the first column of the first row produced by
        /// reelsp_241_GetIncomeCurrentAccountId for the despatch, converted to an int with
        /// Tools.Tamsayi.
        /// </summary>
        public int GetIncomeCurrentAccountId(int tMSDespatchId)
        {
            int returnModel = 0;
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchIncomeExpenses model = new TMSDespatchIncomeExpenses(command);

                command.CommandText = "exec reelsp_241_GetIncomeCurrentAccountId @TMSDespatchId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@TMSDespatchId", tMSDespatchId);
                returnModel = Tools.Tamsayi(command.ExecuteScalar());
            }
            return returnModel;
        }

        /// <summary>
        /// Clears IsLocked on one line, then sets PrintNumber to 0 on the despatch row in
        /// TMSDespatches. The two updates run one after the other on the same command, so the
        /// second runs only if the first did not throw.
        /// </summary>
        public bool UnlockDocument(TMSDespatchIncomeExpenseUnlockParameterDto parameter)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchIncomeExpenses model = new TMSDespatchIncomeExpenses(command);

                command.CommandText = "UPDATE TMSDespatchIncomeExpenses SET IsLocked=0 where Id=@Id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@Id", parameter.TMSDespatchIncomeExpenseId);
                command.ExecuteNonQuery();

                // Parameters are cleared before reuse because both statements name their key @Id
                // but bind different values: the line Id first, then the despatch Id.
                command.CommandText = "UPDATE TMSDespatches SET PrintNumber=0 WHERE Id=@Id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@Id", parameter.TMSDespatchId);
                command.ExecuteNonQuery();
            }
            return true;
        }

        /// <summary>
        /// Date-range report through reelsp_354_Getall. The list is built and returned inside the
        /// using block, so the connection is disposed only after deserialization finishes.
        /// </summary>
        public List<TMSDespatchListIncomeExpensesDto> GetAll(TMSDespatchIncomeExpenseListRaporParameterDto parameter)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                command.CommandText = "exec reelsp_354_Getall @StartDate,@EndDate";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@StartDate", parameter.StartDate);
                command.Parameters.AddWithValue("@EndDate", parameter.EndDate);
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                dataAdapter.Fill(dataTable);
                var returnModel = JsonConvert.DeserializeObject<List<TMSDespatchListIncomeExpensesDto>>(Tools.tojson(dataTable));
                return returnModel;
            }
        }

        /// <summary>
        /// Moves a despatch's freight line to another current account and returns that line's Id,
        /// or 0 when no line qualifies.
        /// </summary>
        public int UpdateFreightCurrentAccountId(int tMSDespatchId, int currentAccountId)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchIncomeExpenses model = new TMSDespatchIncomeExpenses(command);

                // A qualifying line has LineType 2, Freight 1 and OrderId 0, so lines already tied
                // to an order by LockById are skipped. TOP 1 means at most one line is changed per
                // call.
                command.CommandText = "SELECT TOP 1 * FROM TMSDespatchIncomeExpenses with(nolock) where TMSDespatchId=@TMSDespatchId and LineType=2 and Freight=1 AND OrderId=0";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@CurrentAccountId", currentAccountId);
                command.Parameters.AddWithValue("@TMSDespatchId", tMSDespatchId);
                if(!model.ReadData(command))
                {
                    // A return of 0 tells the caller nothing was updated.
                    return 0;
                }       

                // The update is keyed by the Id just read, not by the search condition, so only
                // that single row changes.
                command.CommandText = "UPDATE TMSDespatchIncomeExpenses SET CurrentAccountId=@CurrentAccountId where Id=@Id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@Id", model.Id);
                command.Parameters.AddWithValue("@CurrentAccountId", currentAccountId);
                command.ExecuteNonQuery();

                return model.Id;
            }
        }
    }
}
