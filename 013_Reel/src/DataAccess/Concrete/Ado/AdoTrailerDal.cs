/*
 * Reads and writes trailer records in the Trailers table with plain ADO.NET, covering plate
 * number, vehicle links, dimensions, model year and expiry dates. Each method opens its own
 * SqlConnection, moves it to the database from SqlDataAccess.ApplicationDb and disposes it at the
 * end of the using block, so calls share no connection or transaction. Writes go through a
 * DalleDex.ADO.Trailers object: Add fills a fresh one, while Update and UpdateVehicleId first load
 * the stored row with ReadData and then change it. Lists come either from a select of active rows
 * or from the stored procedure reelsp_0_GetTrailers, both turned into typed lists through JSON.
 * Missing rows throw, except in Delete, which returns an ErrorResult, and GetByPlateNumber, which
 * returns null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.DataAccess.Concrete.Ado;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Drivers;
using Reel.Entities.Dtos.Trailers;
using Reel.Entities.ViewModels.TrailerViewModels;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTrailerDal : ITrailerDal
    {
        public Trailer Add(Trailer entity)
        {
            Trailer result = new Trailer();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                // Every column of the new row is copied from entity except the create audit
                // fields: CreatedDate comes from the local clock and IsActive is forced to true,
                // so the trailer shows up in GetAll right away.
                DalleDex.ADO.Trailers table = new DalleDex.ADO.Trailers(command, false);
                table.CreatedBy = entity.CreatedBy;
                table.CreatedDate = DateTime.Now;
                table.IsActive = true;
                table.CurrentAccountId = entity.CurrentAccountId;
                table.TrailerTypeId = entity.TrailerTypeId;
                table.VehicleFloorTypeId = entity.VehicleFloorTypeId;
                table.VehicleId = entity.VehicleId;
                table.VehicleBrandId = entity.VehicleBrandId;
                table.VehicleModelId = entity.VehicleModelId;
                table.PlateNumber = entity.PlateNumber;
                table.Weight = entity.Weight;
                table.Width = entity.Width;
                table.Size = entity.Size;
                table.Height = entity.Height;
                table.ModelYear = entity.ModelYear;
                table.PlateRegistration = entity.PlateRegistration;
                table.Description = entity.Description;
                table.CertificateExpiryDate = entity.CertificateExpiryDate;
                table.InsuranceExpiryDate = entity.InsuranceExpiryDate;
                table.InspectionExpiryDate = entity.InspectionExpiryDate;
                // dr.Sonuc carries either the exception message used when dr.Basarili is false or
                // the text TeldaRia.Tools.Tamsayi turns into the new Id; that Id is set before
                // ToEntityModel so the returned Trailer has its key.
                TeldaRia.DefaultReturn dr = table.Insert(command);
                if (dr.Basarili == false)
                {
                    throw new System.Exception(dr.Sonuc);
                }
                else
                {
                    table.Id = TeldaRia.Tools.Tamsayi(dr.Sonuc);
                }
                result = table.ToEntityModel(table);
            }
            return result;
        }

        public Trailer Update(Trailer entity)
        {
            Trailer result = new Trailer();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                DalleDex.ADO.Trailers table = new DalleDex.ADO.Trailers(command, false);
                // Loading the stored row before assigning fields means CreatedBy, CreatedDate and
                // IsActive, which are not set below, keep the values ReadData gave the table
                // object.
                command.CommandText = "select * from Trailers with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // A missing Id throws NoRecordsFound before any write.
                if (table.ReadData(command) == false)
                {
                    throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                // Every data column that Add sets is copied again from entity here, along with
                // LastModifiedBy and a LastModifiedDate taken from the local clock.
                table.LastModifiedBy = entity.LastModifiedBy;
                table.LastModifiedDate = DateTime.Now;
                table.CurrentAccountId = entity.CurrentAccountId;
                table.TrailerTypeId = entity.TrailerTypeId;
                table.VehicleFloorTypeId = entity.VehicleFloorTypeId;
                table.VehicleId = entity.VehicleId;
                table.VehicleBrandId = entity.VehicleBrandId;
                table.VehicleModelId = entity.VehicleModelId;
                table.PlateNumber = entity.PlateNumber;
                table.Weight = entity.Weight;
                table.Width = entity.Width;
                table.Size = entity.Size;
                table.Height = entity.Height;
                table.ModelYear = entity.ModelYear;
                table.PlateRegistration = entity.PlateRegistration;
                table.Description = entity.Description;
                table.CertificateExpiryDate = entity.CertificateExpiryDate;
                table.InsuranceExpiryDate = entity.InsuranceExpiryDate;
                table.InspectionExpiryDate = entity.InspectionExpiryDate;

                // A false dr.Basarili throws with dr.Sonuc as the message; otherwise the updated
                // table object is mapped back and returned.
                TeldaRia.DefaultReturn dr = table.Update(command);
                if (dr.Basarili == false)
                {
                    throw new System.Exception(dr.Sonuc);
                }
                result = table.ToEntityModel(table);

            }
            return result;
        }

        public IList<TrailerViewModel> GetAll(System.Linq.Expressions.Expression<System.Func<Trailer, bool>> filter = null)
        {
            List<TrailerViewModel> result = new List<TrailerViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                DalleDex.ADO.Trailers table = new DalleDex.ADO.Trailers(command, false);
                // Only IsActive=1 rows are listed, ordered by Id; with(nolock) reads without
                // shared locks, so uncommitted changes from other transactions may be seen.
                command.CommandText = "select * from Trailers with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // tojson turns the DataTable into JSON and Json.NET fills TrailerViewModel by
                // matching column names to property names, so a column with no matching property
                // is dropped.
                result = JsonConvert.DeserializeObject<List<TrailerViewModel>>(TeldaRia.Tools.tojson(dt));
            }
            return result;
        }

        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                DalleDex.ADO.Trailers table = new DalleDex.ADO.Trailers(command, false);
                // The row is removed outright, whatever its IsActive value, so a deleted trailer
                // cannot be read back by GetById or GetByPlateNumber.
                command.CommandText = "delete from Trailers where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery gives the affected row count: 1 for an existing id yields
                // SuccessResult, 0 for an unknown id yields an ErrorResult with NoDataToBeDeleted
                // rather than an exception.
                int i = command.ExecuteNonQuery();
                if (i == 0)
                {
                    return new ErrorResult(Reel.Core.Constants.Messages.InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        public Trailer GetById(int id)
        {
            Trailer result = new Trailer();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                DalleDex.ADO.Trailers table = new DalleDex.ADO.Trailers(command, false);
                command.CommandText = "select * from Trailers with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                if (table.ReadData(command) == false)
                {
                    // The message puts the table name and id before NoRecordsFound, so GetById(15)
                    // on a missing row throws "Trailers: 15 " followed by that message text, which
                    // tells callers which trailer was not found.
                    throw new System.Exception($"Trailers: {id} {Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound}");
                }
                result = table.ToEntityModel(table);
            }
            return result;
        }

        /// <summary>
        /// Changes only the VehicleId of an existing trailer: the row is read, the one field is
        /// replaced and the table object writes it back; LastModifiedBy and LastModifiedDate are
        /// not assigned here, unlike in Update.
        /// </summary>
        public void UpdateVehicleId(int id, int vehicleId)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                DalleDex.ADO.Trailers table = new DalleDex.ADO.Trailers(command, false);
                command.CommandText = "select * from Trailers with(nolock) where Id=@id";

                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // A missing id throws NoRecordsFound before any write, so vehicleId is never
                // applied.
                if (table.ReadData(command) == false)
                {
                    throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                table.VehicleId = vehicleId;
                // Write errors surface as in Update, with dr.Sonuc as the exception message; on
                // success nothing is returned.
                TeldaRia.DefaultReturn dr = table.Update(command);
                if (dr.Basarili == false)
                {
                    throw new System.Exception(dr.Sonuc);
                }
            }
        }

        public List<TrailerGridSelectDto> GetTrailers(TrailerGridSelectParameterDto parameter)
        {
            List<TrailerGridSelectDto> result = new List<TrailerGridSelectDto>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                // The grid list comes from the stored procedure reelsp_0_GetTrailers run as a text
                // command, not from the Trailers table directly, so its columns, filtering and
                // order are set by that procedure.
                command.CommandText = "exec reelsp_0_GetTrailers";
                command.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // After the JSON round trip, columns are matched to TrailerGridSelectDto
                // properties by name, and any column without a matching property is ignored.
                result = JsonConvert.DeserializeObject<List<TrailerGridSelectDto>>(TeldaRia.Tools.tojson(dt));
            }
            return result;
        }

        public Trailer GetByPlateNumber(string plateNumber)
        {
            Trailer result = new Trailer();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                DalleDex.ADO.Trailers table = new DalleDex.ADO.Trailers(command, false);
                // The plate is sent as a parameter, so its text is never spliced into the SQL;
                // whether the match ignores letter case follows the column's collation in the
                // database.
                command.CommandText = "select * from Trailers with(nolock) where PlateNumber=@PlateNumber";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@PlateNumber", plateNumber);

                // A plate with no row returns null instead of throwing, unlike GetById, so callers
                // can use this as an existence check but must test the result for null.
                if (table.ReadData(command) == false)
                {
                    return null;
                }
                result = table.ToEntityModel(table);
            }
            return result;
        }
    }
}
