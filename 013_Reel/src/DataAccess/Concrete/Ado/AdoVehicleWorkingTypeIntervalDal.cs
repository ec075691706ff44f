/*
 * Stores and reads vehicle working-type intervals in SQL Server through ADO.NET, giving each
 * interval a vehicle, a working type and a start and end date. Every method opens its own
 * connection inside a using block, switches it to the application database and runs a single
 * SqlCommand, so the class keeps no state between calls. Writes go through the
 * VehicleWorkingTypeIntervals row model, whose Insert, Update and ReadData calls all take the
 * command. List reads fill a DataTable, turn it into JSON with tojson and deserialize that into
 * the target type.
 */
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.VehicleWorkingTypeIntervals;
using Reel.Entities.ViewModels.VehicleWorkingTypeIntervalViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Implements IVehicleWorkingTypeIntervalDal; callers get entities, DTOs or view models, and
    /// failed database operations surface as exceptions, except Delete, which returns an IResult.
    /// </summary>
    public class AdoVehicleWorkingTypeIntervalDal:IVehicleWorkingTypeIntervalDal
    { 
        /// <summary>
        /// Inserts a new interval and returns it as an entity carrying the Id the insert produced;
        /// the caller's CreatedDate and IsActive values are ignored.
        /// </summary>
        public VehicleWorkingTypeInterval Add(VehicleWorkingTypeInterval entity)
        {
            VehicleWorkingTypeInterval result = new VehicleWorkingTypeInterval();
            using (SqlConnection con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // Zero removes the SqlCommand time limit, so a long-running statement waits rather
                // than failing with a timeout; the same setting recurs in every method.
                cmd.CommandTimeout = 0;
                VehicleWorkingTypeIntervals adoModel = new VehicleWorkingTypeIntervals(cmd, false);
                adoModel.CreatedBy = entity.CreatedBy;
                // The creation time is the local clock of the machine running this code, not a
                // database timestamp.
                adoModel.CreatedDate = DateTime.Now;
                adoModel.IsActive = true;
                adoModel.VehicleId = entity.VehicleId;
                adoModel.VehicleWorkingTypeId = entity.VehicleWorkingTypeId;
                adoModel.StartDate = entity.StartDate;
                adoModel.EndDate = entity.EndDate;

                // On failure, Basarili is false and Sonuc becomes the exception message. On
                // success, Sonuc holds the new key, which the next lines parse into Id.
                DefaultReturn ret = adoModel.Insert(cmd);
                if (!ret.Basarili)
                {
                    throw new Exception(ret.Sonuc);
                }
                adoModel.Id = Tools.Tamsayi(ret.Sonuc);
                result = adoModel.ToEntityModel(adoModel);
            }
            return result;
        }

        /// <summary>
        /// Lookup by an expression filter is not supported by this ADO implementation; any call
        /// throws NotSupportedException.
        /// </summary>
        public VehicleWorkingTypeInterval Get(Expression<Func<VehicleWorkingTypeInterval, bool>> filter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Load-then-modify update: the row is read by Id first, and only the modified-by fields,
        /// vehicle, working type and dates are assigned before Update. The columns not assigned
        /// here are sent with what ReadData loaded.
        /// </summary>
        public VehicleWorkingTypeInterval Update(VehicleWorkingTypeInterval entity)
        {
            VehicleWorkingTypeInterval result = new VehicleWorkingTypeInterval();
            using (SqlConnection con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleWorkingTypeIntervals adoModel = new VehicleWorkingTypeIntervals(cmd, false);
                // with(nolock) reads without taking shared locks, so this read does not wait on
                // concurrent writers to the table.
                cmd.CommandText = "select * from VehicleWorkingTypeIntervals with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // A false result means no row has this Id; the update stops with NoRecordsFound
                // before anything is written.
                if(!adoModel.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                adoModel.LastModifiedBy = entity.LastModifiedBy;
                adoModel.LastModifiedDate = DateTime.Now;
                adoModel.VehicleId = entity.VehicleId;
                adoModel.VehicleWorkingTypeId = entity.VehicleWorkingTypeId;
                adoModel.StartDate = entity.StartDate;
                adoModel.EndDate = entity.EndDate;

                DefaultReturn ret = adoModel.Update(cmd);
                if (!ret.Basarili)
                {
                    throw new Exception(ret.Sonuc);
                }
                result = adoModel.ToEntityModel(adoModel);
            }
            return result;
        }

        /// <summary>
        /// Returns every row with IsActive=1, ordered by Id. Columns map onto view model properties
        /// by name through the JSON round trip, so a column with no matching property is dropped.
        /// </summary>
        public IList<VehicleWorkingTypeIntervalViewModel> GetAll(Expression<Func<VehicleWorkingTypeInterval, bool>> filter = null)
        {
            List<VehicleWorkingTypeIntervalViewModel> result = new List<VehicleWorkingTypeIntervalViewModel>();
            using (SqlConnection con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleWorkingTypeIntervals adoModel = new VehicleWorkingTypeIntervals(cmd, false);
                cmd.CommandText = "select * from VehicleWorkingTypeIntervals with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);

                // An empty result table deserializes to an empty list, not null, as long as tojson
                // emits an empty JSON array.
                result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<VehicleWorkingTypeIntervalViewModel>>(dataTable.tojson());
            }

            return result;
        }

        /// <summary>
        /// Removes the row physically rather than clearing IsActive, so a deleted interval is gone
        /// from every query below, not just GetAll.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleWorkingTypeIntervals adoModel = new VehicleWorkingTypeIntervals(cmd, false);
                cmd.CommandText = "delete from VehicleWorkingTypeIntervals where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery returns the number of affected rows; zero means the Id did not
                // exist, which is reported as an ErrorResult instead of an exception.
                int result=cmd.ExecuteNonQuery();
                if (result==0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Returns a select DTO holding only Id, working type and dates; VehicleId is not copied
        /// across. A missing Id throws NoRecordsFound instead of returning null.
        /// </summary>
        public VehicleWorkingTypeIntervalSelectDto GetById(int id)
        {
            VehicleWorkingTypeIntervalSelectDto result = new VehicleWorkingTypeIntervalSelectDto();
            using (SqlConnection con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleWorkingTypeIntervals adoModel = new VehicleWorkingTypeIntervals(cmd, false);
                cmd.CommandText = "select * from VehicleWorkingTypeIntervals with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!adoModel.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                result.Id = adoModel.Id;
                result.VehicleWorkingTypeId = adoModel.VehicleWorkingTypeId;
                result.StartDate = adoModel.StartDate;
                result.EndDate = adoModel.EndDate;
            }
            return result;
        }

        /// <summary>
        /// Reads Id, Code and Name from the VehicleWorkingTypes table, not from the interval table,
        /// in Id order, for use as lookup rows.
        /// </summary>
        public IList<VehicleWorkingTypeIntervalGridLookupViewModel> GetGridLookup()
        {
            List<VehicleWorkingTypeIntervalGridLookupViewModel> result = new List<VehicleWorkingTypeIntervalGridLookupViewModel>();
            using (SqlConnection con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                FuelCompanies adoModel = new FuelCompanies(cmd, false);
                cmd.CommandText = "select Id,Code, Name from VehicleWorkingTypes with(nolock) order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);

                result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<VehicleWorkingTypeIntervalGridLookupViewModel>>(dataTable.tojson());
            }

            return result;
        }
        /// <summary>
        /// Returns every interval row for the given vehicle in whatever order SQL Server yields,
        /// with no IsActive condition, mapped to view models through the same JSON step as GetAll.
        /// </summary>
        public List<VehicleWorkingTypeIntervalViewModel> GetVehicles(VehicleWorkingTypeIntervalParameterDto parameter)
        {
            List<VehicleWorkingTypeIntervalViewModel> result = new List<VehicleWorkingTypeIntervalViewModel>();
            using (SqlConnection con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                cmd.CommandText = "select * from VehicleWorkingTypeIntervals with(nolock) where VehicleId=@VehicleId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@VehicleId", parameter.VehicleId);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);
                result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<VehicleWorkingTypeIntervalViewModel>>(dataTable.tojson());
            }

            return result;
        }

        public IList<VehicleWorkingTypeIntervalListDto> GetByVehicleId(VehicleWorkingTypeIntervalListParameterDto parameter)
        {
            List<VehicleWorkingTypeIntervalListDto> result = new List<VehicleWorkingTypeIntervalListDto>();
            using (SqlConnection con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleWorkingTypeIntervals adoModel = new VehicleWorkingTypeIntervals(cmd, false);
                // The stored procedure receives the vehicle id as its single argument; the shape
                // of the list DTO depends on the columns it returns.
                cmd.CommandText = "exec reelsp_324_GetByVehicleId @vehicleId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@vehicleId", parameter.VehicleId);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);

                result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<VehicleWorkingTypeIntervalListDto>>(dataTable.tojson());
            }
            return result;
        }
        /// <summary>
        /// Returns the interval just before a given one for a vehicle, ranked by Id rather than by
        /// dates. Returns null when there is none.
        /// </summary>
        public VehicleWorkingTypeInterval GetLastRecordByVehicleId(int vehicleId, int id)
        {
            VehicleWorkingTypeInterval result = new VehicleWorkingTypeInterval();
            using (SqlConnection con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleWorkingTypeIntervals adoModel = new VehicleWorkingTypeIntervals(cmd, false);
                int recordId = 0;
                // id of zero asks for the newest record; any other id asks for the record just
                // before it. Example: a vehicle with interval Ids 4, 9 and 15 yields 15 for id=0,
                // 9 for id=15, and none for id=4.
                if (id==0)
                {
                    cmd.CommandText = "SELECT MAX(Id) FROM VehicleWorkingTypeIntervals with(nolock) where VehicleId=@VehicleId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VehicleId", vehicleId);
                    recordId = Tools.Tamsayi(cmd.ExecuteScalar());
                }
                else
                {
                    cmd.CommandText = "SELECT TOP 1 Id FROM VehicleWorkingTypeIntervals with(nolock) where VehicleId=@VehicleId and Id<@id order by Id desc";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VehicleId", vehicleId);
                    cmd.Parameters.AddWithValue("@id", id);
                    recordId = Tools.Tamsayi(cmd.ExecuteScalar());
                }
                
                // A scalar of zero, which is what Tamsayi yields when nothing matched in the
                // example above, is treated as "no earlier interval" and returns null before the
                // second query runs.
                if (Tools.Tamsayi(recordId)==0)
                {
                    return null;
                }
                // The second query reuses the command with fresh parameters, loading the full row
                // for the chosen Id into adoModel.
                cmd.CommandText = "select * from VehicleWorkingTypeIntervals with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", recordId);
                if (!adoModel.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                result = adoModel.ToEntityModel(adoModel);
            }
            return result;
        }

        /// <summary>
        /// Finds which working type applied to a vehicle on a date by taking the interval with the
        /// latest StartDate on or before that date.
        /// </summary>
        public int? GetWorkingTypeIdByDate(int vehicleId, DateTime date)
        {
            using (SqlConnection con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                int workingTypeId = 0;
                // EndDate is not checked, so an interval keeps applying after its end until a
                // later one starts. Example: intervals starting on day 10 with type 3 and day 40
                // with type 5 give 3 for day 25, 5 for day 60, and none for day 5.
                cmd.CommandText = "SELECT TOP 1 VehicleWorkingTypeId FROM VehicleWorkingTypeIntervals with(NOLOCK) WHERE VehicleId=@VehicleId AND  StartDate<=@date ORDER BY StartDate DESC";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@VehicleId", vehicleId);
                cmd.Parameters.AddWithValue("@date", date);
                workingTypeId = Tools.Tamsayi(cmd.ExecuteScalar());
                // No matching interval, or a working type id of zero, both come back as null
                // rather than 0.
                if (Tools.Tamsayi(workingTypeId)==0)
                {
                    return null;
                }
                return workingTypeId;
            }
        }
    }
}
