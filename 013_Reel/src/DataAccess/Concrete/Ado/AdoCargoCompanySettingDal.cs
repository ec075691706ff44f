/*
 * Stores and reads cargo company settings in the CargoCompanySettings table through the
 * DalleDex.ADO row object and plain SqlCommand queries. Every method follows the same sequence:
 * open a fresh SqlConnection, switch to the application database, bind a CargoCompanySettings
 * object to the command, then read or write. Single-row reads load the row into that object and
 * convert it with ToEntityModel. List reads fill a DataTable and turn it into view models through
 * a JSON round trip. A missing row makes most methods throw, but Delete reports it as an
 * ErrorResult instead.
 */
namespace Reel.DataAccess.Concrete.Ado
{
    using Reel.DataAccess.Abstract;
    using Reel.Entities.Concrete;
    using Reel.Entities.ViewModels.CargoCompanySettingViewModels;
    using DalleDex.ADO;
    using TeldaRia;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using Reel.Core.Utilities.Results;
    using Reel.Core.Constants.Messages;
    using Newtonsoft.Json;
    using Reel.Entities.Dtos.CargoManagements;
    using System.Linq;

    public class AdoCargoCompanySettingDal : ICargoCompanySettingDal
    {
        public CargoCompanySetting Add(CargoCompanySetting entity)
        {
            CargoCompanySetting model = new CargoCompanySetting();
            // The connection is scoped to this call by using, so it is disposed when the method
            // returns or throws, including on the throw paths below.
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                // ChangeDatabase needs an open connection, so it must stay after Open; the queries
                // below name only the table, so they run against whichever database is selected
                // here.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command wait with no time limit.
                command.CommandTimeout = 0;
                // This object holds the column values that Insert writes and that ToEntityModel
                // later converts.
                CargoCompanySettings CargoCompanySetting = new CargoCompanySettings(command, false);

                CargoCompanySetting.CreatedBy = entity.CreatedBy;
                // The timestamp uses server local time, and IsActive is set to true whatever the
                // caller passed. Any Id on the incoming entity is ignored.
                CargoCompanySetting.CreatedDate = DateTime.Now;
                CargoCompanySetting.IsActive = true;
                CargoCompanySetting.CargoCompanyType = entity.CargoCompanyType;
                CargoCompanySetting.CargoPaymentType = entity.CargoPaymentType;
                CargoCompanySetting.CargoUserName = entity.CargoUserName;
                CargoCompanySetting.CargoUserPassword = entity.CargoUserPassword;
                CargoCompanySetting.CargoCustomerCode = entity.CargoCustomerCode;

                // When Basarili is false, Sonuc carries the message used for the thrown exception.
                DefaultReturn result = CargoCompanySetting.Insert(command);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }

                // On success, Sonuc carries the new row's key, which Tools.Tamsayi turns into Id
                // so the returned entity reflects the inserted row.
                CargoCompanySetting.Id = Tools.Tamsayi(result.Sonuc);
                model = CargoCompanySetting.ToEntityModel(CargoCompanySetting);
            }
            return model;
        }

        public CargoCompanySetting Update(CargoCompanySetting entity)
        {
            CargoCompanySetting model = new CargoCompanySetting();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                CargoCompanySettings CargoCompanySetting = new CargoCompanySettings(command, false);

                // The existing row is loaded first so that columns not assigned below keep their
                // stored values. Parameters are cleared because the command object is reused for
                // the write.
                command.CommandText = @"select * from CargoCompanySettings with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // If no row has this Id, the method throws before anything is written.
                if (CargoCompanySetting.ReadData(command) == false)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // Only the audit fields and the five cargo fields are overwritten. CreatedBy,
                // CreatedDate and IsActive keep the values just read, so Update cannot reactivate
                // or deactivate a row.
                CargoCompanySetting.LastModifiedBy = entity.LastModifiedBy;
                CargoCompanySetting.LastModifiedDate = DateTime.Now;
                CargoCompanySetting.CargoCompanyType = entity.CargoCompanyType;
                CargoCompanySetting.CargoPaymentType = entity.CargoPaymentType;
                CargoCompanySetting.CargoUserName = entity.CargoUserName;
                CargoCompanySetting.CargoUserPassword = entity.CargoUserPassword;
                CargoCompanySetting.CargoCustomerCode = entity.CargoCustomerCode;



                DefaultReturn result = CargoCompanySetting.Update(command);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }

                model = CargoCompanySetting.ToEntityModel(CargoCompanySetting);
            }
            return model;
        }

        public IList<CargoCompanySettingViewModel> GetAll(System.Linq.Expressions.Expression<Func<CargoCompanySetting, bool>> filter = null)
        {
            List<CargoCompanySettingViewModel> model = new List<CargoCompanySettingViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                CargoCompanySettings CargoCompanySetting = new CargoCompanySettings(command, false);

                // Only active rows are returned, ordered by Id. with(nolock) reads without shared
                // locks, so uncommitted changes from other transactions can appear.
                command.CommandText = "select * from CargoCompanySettings with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                // The table is serialized to JSON by Tools.tojson and then deserialized, so
                // columns reach view model properties by matching names; an empty table yields an
                // empty list.
                model = JsonConvert.DeserializeObject<List<CargoCompanySettingViewModel>>(Tools.tojson(dt));
            }
            return model;
        }

        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                CargoCompanySettings CargoCompanySetting = new CargoCompanySettings(command, false);

                // The row is physically removed whether or not it is active. The surrounding
                // GetAll hides inactive rows instead.
                command.CommandText = "delete from CargoCompanySettings where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                int result = command.ExecuteNonQuery();
                // ExecuteNonQuery returns the number of affected rows, so 0 means no row had this
                // Id.
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        public CargoCompanySetting GetById(int id)
        {
            CargoCompanySetting model = new CargoCompanySetting();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                CargoCompanySettings CargoCompanySetting = new CargoCompanySettings(command, false);

                // Unlike GetAll, there is no IsActive filter, so an inactive row is still
                // returned.
                command.CommandText = "select * from CargoCompanySettings with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (CargoCompanySetting.ReadData(command) == false)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                model = CargoCompanySetting.ToEntityModel(CargoCompanySetting);
            }
            return model;
        }



        /// <summary>
        /// Kargo Entegrasyonları tablosunda aktif olan müşteri bilgilerini getirir.
        /// </summary>
        public CargoUserDto GetCargoUser(int cargoCompanyType, int cargoPaymentType, string CargoCustomerCode)
        {
            CargoUserDto model = new CargoUserDto();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                CargoCompanySettings CargoCompanySetting = new CargoCompanySettings(command, false);

                // A row must be active and match all three values. Customer code is compared as
                // given, and type and payment type as integers.
                command.CommandText = "select * from CargoCompanySettings with(nolock) where IsActive=1 and CargoCompanyType=@cargoCompanyType and CargoPaymentType=@cargoPaymentType and CargoCustomerCode=@CargoCustomerCode";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@cargoCompanyType", cargoCompanyType);
                command.Parameters.AddWithValue("@cargoPaymentType", cargoPaymentType);
                command.Parameters.AddWithValue("@CargoCustomerCode", CargoCustomerCode);
                // When no matching active row exists, the method throws, so callers never receive
                // a partly filled DTO.
                if (CargoCompanySetting.ReadData(command) == false)
                {
                    model = null;
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // Only the customer code and login credentials are copied into the DTO; the other
                // columns of the row are not exposed.
                model.CustomerCode = CargoCompanySetting.CargoCustomerCode;
                model.UserName = CargoCompanySetting.CargoUserName;
                model.UserPassword = CargoCompanySetting.CargoUserPassword;
            }
            return model;
        }

        /// <summary>
        /// Aktif Kargo Firmalarının liates sağlar
        /// </summary>
        public List<CargoCompanyTypeDto> CargoProviders()
        {
            List<CargoCompanyTypeDto> model = new List<CargoCompanyTypeDto>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                CargoCompanySettings CargoCompanySetting = new CargoCompanySettings(command, false);

                // GROUP BY collapses active rows to one row per distinct CargoCompanyType in
                // ascending order. For example, active rows with types 2, 1 and 2 yield two rows:
                // 1 then 2.
                command.CommandText = "select CargoCompanyType from CargoCompanySettings with(nolock) where IsActive = 1 GROUP BY CargoCompanyType Order BY CargoCompanyType";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                // Each grouped row becomes one DTO holding only the type value, converted with
                // Tools.Tamsayi; no active rows gives an empty list.
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    model.Add(new CargoCompanyTypeDto
                    {
                        CargoCompanyTypeId = TeldaRia.Tools.Tamsayi(dt.Rows[i]["CargoCompanyType"])
                    });
                }
            }
            return model;
        }
    }
}
