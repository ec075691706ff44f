/*
 * Stores TMSContractVehicleType records in the TMSContractVehicleTypes table using plain ADO.NET.
 * Each method opens its own SqlConnection, switches it to the database named by
 * SqlDataAccess.ApplicationDb() and runs its command there, so calls share no connection or state.
 * Add and Update go through a TMSContractVehicleTypes object built on that command. A failed
 * Insert or Update is rethrown as an exception, and on success the object is converted back with
 * ToEntityModel. GetAll returns active rows as view models through a JSON round trip, while
 * GetById and Update throw when the Id has no row.
 */
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSContractVehicleTypeViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using DalleDex.ADO;
using System.Linq.Expressions;
using Reel.Core.Constants.Messages;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSContractVehicleTypeDal : ITMSContractVehicleTypeDal
    {
        /// <summary>
        /// Creates a row from the caller's contract, vehicle type, line number and prices.
        /// CreatedDate comes from the server clock and IsActive is always set to true, whatever the
        /// entity carries. The entity's own Id and modification fields are not copied.
        /// </summary>
        public TMSContractVehicleType Add(TMSContractVehicleType entity)
        {
            var result = new TMSContractVehicleType();

            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // ChangeDatabase needs an open connection, so it must follow Open; unqualified
                // table names in the commands then resolve in the application database. A
                // CommandTimeout of 0 lets the command run with no time limit.
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                TMSContractVehicleTypes tMSContractVehicleTypes = new TMSContractVehicleTypes(cmd);
                tMSContractVehicleTypes.CreatedBy = entity.CreatedBy;
                tMSContractVehicleTypes.CreatedDate = DateTime.Now;
                tMSContractVehicleTypes.IsActive = true;
                tMSContractVehicleTypes.TMSContractId = entity.TMSContractId;
                tMSContractVehicleTypes.VehicleTypeId = entity.VehicleTypeId;
                tMSContractVehicleTypes.LineNumber = entity.LineNumber;
                tMSContractVehicleTypes.StopByPrice = entity.StopByPrice;
                tMSContractVehicleTypes.WaitingPrice = entity.WaitingPrice;

                var execute = tMSContractVehicleTypes.Insert(cmd);
                if (!execute.Basarili)
                {
                    // A failed Insert puts the text in Sonuc into a plain Exception, so the caller
                    // gets no result object on failure.
                    throw new Exception(execute.Sonuc);
                }
                // On success Sonuc carries the new key. Tools.Tamsayi converts it and it is stored
                // on the object, so the returned entity has its Id.
                tMSContractVehicleTypes.Id = Tools.Tamsayi(execute.Sonuc);
                result = tMSContractVehicleTypes.ToEntityModel(tMSContractVehicleTypes);
            }

            return result;
        }

        public TMSContractVehicleType Get(Expression<Func<TMSContractVehicleType, bool>> filter)
        {
            // Every call throws, because expression filters are not turned into SQL in this class.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reads the existing row by entity.Id first and throws if there is none, so Update never
        /// creates a row. From entity it takes only the modification stamp, contract, vehicle type,
        /// line number and prices; CreatedBy, CreatedDate and IsActive are not assigned from it.
        /// </summary>
        public TMSContractVehicleType Update(TMSContractVehicleType entity)
        {
            TMSContractVehicleType result = new TMSContractVehicleType();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;


                TMSContractVehicleTypes tMSContractVehicleTypes = new TMSContractVehicleTypes(cmd);
                // The with(nolock) hint lets this read go ahead without waiting on locks held by
                // other transactions.
                cmd.CommandText = @"select * from TMSContractVehicleTypes with(nolock) where Id=@id";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);

                if (!tMSContractVehicleTypes.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                tMSContractVehicleTypes.LastModifiedBy = entity.LastModifiedBy;
                tMSContractVehicleTypes.LastModifiedDate = DateTime.Now;
                tMSContractVehicleTypes.TMSContractId = entity.TMSContractId;
                tMSContractVehicleTypes.VehicleTypeId = entity.VehicleTypeId;
                tMSContractVehicleTypes.LineNumber = entity.LineNumber;
                tMSContractVehicleTypes.StopByPrice = entity.StopByPrice;
                tMSContractVehicleTypes.WaitingPrice = entity.WaitingPrice;

                var execute = tMSContractVehicleTypes.Update(cmd);
                if (!execute.Basarili)
                {
                    throw new Exception(execute.Sonuc);
                }

                result = tMSContractVehicleTypes.ToEntityModel(tMSContractVehicleTypes);

            }

            return result;
        }
        /// <summary>
        /// Returns only rows with IsActive = 1, ordered by Id.
        /// </summary>
        public IList<TMSContractVehicleTypeViewModel> GetAll(Expression<Func<TMSContractVehicleType, bool>> filter = null)
        {
            var result = new List<TMSContractVehicleTypeViewModel>();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;


                TMSContractVehicleTypes tMSContractVehicleTypes = new TMSContractVehicleTypes(cmd);
                cmd.CommandText = @"select * from TMSContractVehicleTypes with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);

                // The DataTable is serialized with Tools.tojson and read back by Newtonsoft, so
                // view model properties are filled by matching column names. A column with no
                // matching property is dropped.
                result = JsonConvert.DeserializeObject<List<TMSContractVehicleTypeViewModel>>(Tools.tojson(dt));

            }

            return result;
        }
        /// <summary>
        /// Deletes the row by Id outright rather than clearing IsActive. ExecuteNonQuery returns
        /// the count of affected rows. A count of 0 means no row had that Id, and the method
        /// returns an ErrorResult instead of throwing, unlike GetById and Update.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                TMSContractVehicleTypes tMSContractVehicleTypes = new TMSContractVehicleTypes(cmd);
                cmd.CommandText = $"delete from TMSContractVehicleTypes where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);

                int effectedrows = cmd.ExecuteNonQuery();

                if (effectedrows == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }

        }

        /// <summary>
        /// Loads one row by Id. An unknown Id throws with InformationMessage.NoRecordsFound instead
        /// of returning null or an empty entity.
        /// </summary>
        public TMSContractVehicleType GetById(int id)
        {
            TMSContractVehicleType result = new TMSContractVehicleType();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;


                TMSContractVehicleTypes tMSContractVehicleTypes = new TMSContractVehicleTypes(cmd);
                cmd.CommandText = @"select * from TMSContractVehicleTypes with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);

                if (!tMSContractVehicleTypes.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }


                result = tMSContractVehicleTypes.ToEntityModel(tMSContractVehicleTypes);

            }

            return result;
        }
    }
}
