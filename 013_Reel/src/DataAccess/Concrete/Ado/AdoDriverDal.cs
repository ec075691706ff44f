/*
 * Stores and reads driver records in SQL Server. Every method opens its own SqlConnection,
 * switches it to the database named by SqlDataAccess.ApplicationDb() and sets CommandTimeout to 0,
 * which in ADO.NET removes the time limit on commands. Single-row work goes through a
 * DalleDex.ADO.Drivers object bound to that command. ReadData fills it from a query, Insert and
 * Update write it back and report the outcome through Basarili and Sonuc, and ToEntityModel turns
 * it into a Driver. List methods instead fill a DataTable and turn it into typed rows through a
 * JSON round-trip.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Drivers;
using Reel.Entities.ViewModels.DriverViewModels;
using re=DalleDex;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using DalleDex.Structure;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Reads and writes Drivers rows through the DalleDex.ADO.Drivers wrapper, opening a fresh
    /// connection on every call and switching to the application database before any command runs.
    /// </summary>
    public class AdoDriverDal : IDriverDal
    {
        public Driver Add(Driver entity)
        {
            // This placeholder is replaced by the mapped row on success; a failed insert throws
            // before anything is returned.
            var vm = new Driver();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                // Every command below uses unqualified table names, so they resolve against the
                // database chosen here.
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var t = new DalleDex.ADO.Drivers(cmd, false);
                t.CreatedBy = entity.CreatedBy;
                // Audit values are not taken from the caller: the creation time comes from the
                // server's local clock and IsActive is forced to true, whatever the entity
                // carries. Only CreatedBy comes from the entity.
                t.CreatedDate = DateTime.Now;
                t.IsActive = true;
                t.PersonId = entity.PersonId;
                t.CurrentAccountId = entity.CurrentAccountId;
                t.ReferenceTitle = entity.ReferenceTitle;
                t.ReferenceNumber = entity.ReferenceNumber;

                // On failure Sonuc holds the error text, which becomes the exception message. On
                // success it holds the new key, which Tools.Tamsayi converts and writes into t.Id
                // so the returned Driver carries its id.
                var res = t.Insert(cmd);
                if (!res.Basarili)
                {
                    throw new Exception(res.Sonuc);
                }

                t.Id = Tools.Tamsayi(res.Sonuc);
                // ToEntityModel is given t itself, and its result is the Driver handed back to the
                // caller.
                vm = t.ToEntityModel(t);

            }

            return vm;
        }

        public Driver Get(Expression<Func<Driver, bool>> filter)
        {
            // This ADO implementation offers no expression-based lookup, so callers use GetById or
            // GetByPersonId instead.
            throw new NotSupportedException();
        }

        public Driver Update(Driver entity)
        {
            var vm = new Driver();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var t = new DalleDex.ADO.Drivers(cmd, false);

                // The current row is loaded into t first. Columns not assigned below, such as
                // CreatedBy, CreatedDate and IsActive, are therefore written back with the values
                // just read. The with(nolock) hint lets this read see uncommitted data.
                cmd.CommandText = "select * from Drivers with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                var dr = t.ReadData(cmd);
                // A missing id raises an exception here rather than returning null.
                if (!dr)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                t.LastModifiedBy = entity.LastModifiedBy;
                t.LastModifiedDate = DateTime.Now;
                t.PersonId = entity.PersonId;
                t.CurrentAccountId = entity.CurrentAccountId;
                t.ReferenceTitle = entity.ReferenceTitle;
                t.ReferenceNumber = entity.ReferenceNumber;

                // Failure is reported as in Add: Basarili is false and Sonuc holds the message
                // used for the exception.
                var res = t.Update(cmd);
                if (!res.Basarili)
                {
                    throw new Exception(res.Sonuc);
                }

                vm = t.ToEntityModel(t);

            }

            return vm;
        }

        public IList<DriverViewModel> GetAll(Expression<Func<Driver, bool>> filter = null)
        {
            var list = new List<DriverViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var t = new DalleDex.ADO.Drivers(cmd, false);

                // The inner joins drop any driver whose PersonId or CurrentAccountId has no
                // matching Persons or CurrentAccounts row. ISNULL reports a driver with no
                // blacklist entry as TMSBlackListId 0. Under SQL Server's default null
                // concatenation, CurrentAccountTitle is NULL when either title part is NULL. Only
                // active drivers are returned, ordered by Id.
                cmd.CommandText = @"select 
 Drivers.Id as Id
,Drivers.CreatedBy as CreatedBy
,Drivers.CreatedDate as CreatedDate
,Drivers.LastModifiedBy as LastModifiedBy
,Drivers.LastModifiedDate as LastModifiedDate
,Drivers.DeletedDate as DeletedDate
,Drivers.IsActive as IsActive
,Drivers.PersonId as PersonId
,Drivers.CurrentAccountId as CurrentAccountId
,Drivers.ReferenceTitle as ReferenceTitle
,Drivers.ReferenceNumber as ReferenceNumber
,Persons.CitizenNumber as CitizenNumber
,Persons.FirstName AS FirstName
,Persons.LastName as LastName
,Persons.BirthDate as BirthDate
,Persons.PhoneNumber AS PhoneNumber
,Persons.EmailAdress as EmailAdress
,CurrentAccounts.Title + ' ' + CurrentAccounts.Title2 as CurrentAccountTitle
,ISNULL(TMSBlackListDrivers.TMSBlackListId,0) AS TMSBlackListId
from Drivers with(nolock)
INNER JOIN Persons     with(NOLOCK) on Persons.Id = Drivers.PersonId
LEFT JOIN    DriverCurrentAccounts with(nolock)  on DriverCurrentAccounts.DriverId = Drivers.Id and  DriverCurrentAccounts.IsActive = 1
INNER JOIN    CurrentAccounts with(NOLOCK) ON CurrentAccounts.Id = Drivers.CurrentAccountId
LEFT JOIN TMSBlackListDrivers with(NOLOCK) ON TMSBlackListDrivers.DriverId = Drivers.Id
where Drivers.IsActive = 1 order by Drivers.Id";
                cmd.Parameters.Clear();
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                // Rows reach DriverViewModel by serialising the DataTable with Tools.tojson and
                // parsing the text back with Json.NET.
                list = JsonConvert.DeserializeObject<List<DriverViewModel>>(Tools.tojson(dt));

            }

            return list;
        }

        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var t = new DalleDex.ADO.Drivers(cmd, false);

                // The driver's DriverCurrentAccounts link rows are deleted before the driver row
                // itself. The count from this step is overwritten below and never checked.
                cmd.CommandText = @"delete DriverCurrentAccounts where DriverId=@DriverId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@DriverId", id);
                var ret = cmd.ExecuteNonQuery();

                cmd.CommandText = @"delete from Drivers where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                ret = cmd.ExecuteNonQuery();
                // Only the Drivers delete decides the result. An unknown id therefore returns an
                // ErrorResult, even though any link rows for that id were already removed.
                if (ret == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        public Driver GetById(int id)
        {
            var vm = new Driver();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var t = new DalleDex.ADO.Drivers(cmd, false);

                cmd.CommandText = "select * from Drivers with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // Unlike GetByPersonId, an unknown id throws with NoRecordsFound.
                var dr = t.ReadData(cmd);
                if (!dr)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }


                vm = t.ToEntityModel(t);

            }

            return vm;
        }

        public Driver GetByPersonId(int personid)
        {
            var vm = new Driver();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var t = new DalleDex.ADO.Drivers(cmd, false);

                cmd.CommandText = "select * from Drivers with(nolock) where PersonId=@personid";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@personid", personid);
                // When no driver belongs to the person, this returns null instead of throwing, so
                // callers must check for null.
                var dr = t.ReadData(cmd);
                if (!dr)
                {
                    return null;
                }


                vm = t.ToEntityModel(t);

            }

            return vm;
        }

        public List<DriverGridSelectDto> GetDrivers(DriverGridSelectParameterDto parameter)
        {
            var list = new List<DriverGridSelectDto>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                // The rows and their columns come entirely from the stored procedure
                // reelsp_0_GetDrivers, which is called with no arguments.
                cmd.CommandText = "exec reelsp_0_GetDrivers";
                cmd.Parameters.Clear();
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                list = JsonConvert.DeserializeObject<List<DriverGridSelectDto>>(Tools.tojson(dt));

            }
            return list;
        }

        public List<DriverGridSelectDto> GetGridLookup()
        {
            var list = new List<DriverGridSelectDto>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                // This runs the same procedure as GetDrivers and returns rows of the same shape.
                cmd.CommandText = $"exec reelsp_0_GetDrivers";
                cmd.Parameters.Clear();
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                list = JsonConvert.DeserializeObject<List<DriverGridSelectDto>>(Tools.tojson(dt));

            }
            return list;
        }
    }
}
