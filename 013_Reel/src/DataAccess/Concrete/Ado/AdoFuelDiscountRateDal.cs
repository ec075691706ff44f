/*
 * Stores and reads fuel discount rates through ADO.NET against the application database; each rate
 * is tied to a current account and has a start date, an end date and a rate. It follows the same
 * pattern as the sale-template data access: each call opens its own connection, switches to
 * ApplicationDb and runs a command with no timeout. Add and Update go through a FuelDiscountRates
 * table object and ToEntityModel. GetAll deserializes a DataTable via Tools.tojson into view
 * models, and Delete reports a missing row as an ErrorResult instead of throwing.
 */
namespace Reel.DataAccess.Concrete.Ado
{
    using Newtonsoft.Json;
    using Reel.DataAccess.Abstract;
    using Reel.Entities.Concrete;
    using Reel.Entities.Dtos;
    using Reel.Entities.ViewModels;
    using Reel.Entities.ViewModels.FuelDiscountRateViewModels;
    using DalleDex.ADO;
    using TeldaRia;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using Reel.Core.Utilities.Results;
    using Reel.Core.Constants.Messages;
    using Reel.Core.Constants;

    public class AdoFuelDiscountRateDal : IFuelDiscountRateDal
    {
        public FuelDiscountRate Add(FuelDiscountRate entity)
        {
            FuelDiscountRate response = new FuelDiscountRate();

            using (var db = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {


                db.Open();

                SqlCommand komut = db.CreateCommand();

                // Statements on this command run against the database named by ApplicationDb, not
                // the connection string's default database.
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                // Zero removes the command time limit, so long statements are not cut off.
                komut.CommandTimeout = 0;

                FuelDiscountRates tablo = new FuelDiscountRates(komut);
                tablo.CreatedBy = entity.CreatedBy;
                // CreatedDate is local server time, and IsActive is forced to true, so a new rate
                // is active whatever the entity carries.
                tablo.CreatedDate = DateTime.Now;
                tablo.IsActive = true;
                tablo.CurrentAccountId = entity.CurrentAccountId;
                tablo.StartDate = entity.StartDate;
                tablo.EndDate = entity.EndDate;
                tablo.DiscountRate = entity.DiscountRate;
               
                // A failed insert surfaces as an Exception carrying Sonuc; a successful one yields
                // the new key in Sonuc, which Tools.Tamsayi converts into Id.
                var resul = tablo.Insert(komut);

                if (!resul.Basarili)
                {
                    throw new Exception(resul.Sonuc);
                }
                tablo.Id = Tools.Tamsayi(resul.Sonuc);
                response = tablo.ToEntityModel(tablo);
                

            }

            return response;
        }

        public FuelDiscountRate Get(Expression<Func<FuelDiscountRate, bool>> filter)
        {
            throw new NotImplementedException();
        }

        public FuelDiscountRate Update(FuelDiscountRate entity)
        {
            FuelDiscountRate response = new FuelDiscountRate();

            using (var db = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {

                db.Open();
                SqlCommand komut = db.CreateCommand();

                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                komut.CommandTimeout = 0;

                FuelDiscountRates tablo = new FuelDiscountRates(komut);

                // The row is loaded first so that CreatedBy, CreatedDate and IsActive keep their
                // loaded values, because only the modification stamp and the rate fields are
                // assigned below.
                komut.CommandText = @"select * from FuelDiscountRates with(nolock) where Id=@id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@id", entity.Id);
                // An unknown Id throws NoRecordsFound, and no update is attempted.
                if (!tablo.ReadData(komut))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                tablo.LastModifiedBy = entity.LastModifiedBy;
                tablo.LastModifiedDate = DateTime.Now;
                tablo.CurrentAccountId = entity.CurrentAccountId;
                tablo.StartDate = entity.StartDate;
                tablo.EndDate = entity.EndDate;
                tablo.DiscountRate = entity.DiscountRate;
          
                // Failure is reported through Basarili and rethrown with the message from Sonuc.
                var resul = tablo.Update(komut);

                if (!resul.Basarili)
                {
                    throw new Exception(resul.Sonuc);
                }

                response = tablo.ToEntityModel(tablo);
            }

            return response;

        }

        public IList<FuelDiscountRateViewModel> GetAll(Expression<Func<FuelDiscountRate, bool>> filter = null)
        {
            List<FuelDiscountRateViewModel> response = new List<FuelDiscountRateViewModel>();

            using (var db = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {


                db.Open();

                SqlCommand komut = db.CreateCommand();

                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                komut.CommandTimeout = 0;

                FuelDiscountRates tablo = new FuelDiscountRates(komut);

                // Only active rates are returned, in Id order, read with the nolock hint.
                komut.CommandText = @"select * from FuelDiscountRates with(nolock) where IsActive=1 order by Id";
                komut.Parameters.Clear();
             
                SqlDataAdapter da = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                da.Fill(dt);


                // Column names must match FuelDiscountRateViewModel property names for Newtonsoft
                // to fill them; unmatched columns are ignored.
                response = JsonConvert.DeserializeObject<List<FuelDiscountRateViewModel>>(Tools.tojson(dt));

            }

            return response;
        }

        public IResult Delete(int id)
        {
            using (var db = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                db.Open();

                SqlCommand komut = db.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;

                FuelDiscountRates tablo = new FuelDiscountRates(komut);
                // Rows are removed outright rather than deactivated, so a deleted rate is gone
                // even from queries that ignore IsActive.
                komut.CommandText = @"delete from FuelDiscountRates where Id=@id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@id", id);

                // Zero affected rows means the Id did not exist, and this is returned as a
                // NoDataToBeDeleted error result.
                var response = komut.ExecuteNonQuery();
                if (response == 0)
                {
                    return new ErrorResult(Reel.Core.Constants.Messages.InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();

            }
        }

        public FuelDiscountRate GetById(int id)
        {
            FuelDiscountRate response = new FuelDiscountRate();

            using (var db = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {


                db.Open();

                SqlCommand komut = db.CreateCommand();

                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                komut.CommandTimeout = 0;

                FuelDiscountRates tablo = new FuelDiscountRates(komut);

                // There is no IsActive condition, so inactive rates can still be fetched by Id; a
                // missing Id throws NoRecordsFound.
                komut.CommandText = @"select * from FuelDiscountRates with(nolock) where Id=@id";
                komut.Parameters.Clear();

                komut.Parameters.AddWithValue("@id", id);

                if (!tablo.ReadData(komut))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                response = tablo.ToEntityModel(tablo);
            }

            return response;
        }
    }
}
