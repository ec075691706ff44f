/*
 * Stores and reads order line detail rows in the TMSOrderLineDetails table through ADO.NET,
 * mapping between the TMSOrderLineDetail entity and the TMSOrderLineDetails row object. Every
 * method opens its own SqlConnection and points it at the database named by
 * SqlDataAccess.ApplicationDb(). The command timeout is turned off, and the connection is disposed
 * when the using block ends, so calls share no state and need no set order. Add and Update write
 * through the row object and return a new entity built from it by ToEntityModel. GetById and
 * Update load one row by Id and throw when it is absent, GetAll returns active rows as view
 * models, and the two delete methods remove rows outright.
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
using Reel.Entities.ViewModels.TMSOrderLineDetailViewModels;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSOrderLineDetailDal : ITMSOrderLineDetailDal
    {
        public  TMSOrderLineDetail Add(TMSOrderLineDetail entity)
        {
            TMSOrderLineDetail tMSOrderLineDetail = new TMSOrderLineDetail();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                // The connection string alone does not fix the target database here.
                // ChangeDatabase switches the already opened connection to ApplicationDb(), so it
                // has to come after Open and before any command runs.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the statement run with no time limit instead of the
                // default limit.
                command.CommandTimeout = 0;
                TMSOrderLineDetails tMSOrderLineDetails = new TMSOrderLineDetails(command, false);
                tMSOrderLineDetails.CreatedBy = entity.CreatedBy;
                // Creation audit values are set here rather than taken from the caller:
                // CreatedDate is the server's local time from DateTime.Now, and IsActive is forced
                // to true so the new row is included by GetAll.
                tMSOrderLineDetails.CreatedDate = DateTime.Now;
                tMSOrderLineDetails.IsActive = true;
                tMSOrderLineDetails.TMSOrderId = entity.TMSOrderId;
                tMSOrderLineDetails.TMSOrderLineId = entity.TMSOrderLineId;
                tMSOrderLineDetails.CurrentAccountId = entity.CurrentAccountId;
                tMSOrderLineDetails.ProductId = entity.ProductId;
                tMSOrderLineDetails.UnitId = entity.UnitId;
                tMSOrderLineDetails.PackingTypeId = entity.PackingTypeId;
                tMSOrderLineDetails.Quantity = entity.Quantity;
                tMSOrderLineDetails.Weight = entity.Weight;
                tMSOrderLineDetails.Length = entity.Length;
                tMSOrderLineDetails.Width = entity.Width;
                tMSOrderLineDetails.Height = entity.Height;
                tMSOrderLineDetails.Volume = entity.Volume;
                tMSOrderLineDetails.Desi = entity.Desi;
                tMSOrderLineDetails.LineWeight = entity.LineWeight;
                tMSOrderLineDetails.LineVolume = entity.LineVolume;
                tMSOrderLineDetails.LineDesi = entity.LineDesi;
                tMSOrderLineDetails.RowNo = entity.RowNo;
                // Insert reports through DefaultReturn instead of throwing. When it fails, Sonuc
                // holds the text that is thrown. When it succeeds, the same Sonuc is passed
                // through Tamsayi() to become the new Id.
                DefaultReturn result = tMSOrderLineDetails.Insert(command);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                // The Id has to be assigned before ToEntityModel runs, or the returned entity
                // would not carry the new key.
                tMSOrderLineDetails.Id = result.Sonuc.Tamsayi();
                tMSOrderLineDetail = tMSOrderLineDetails.ToEntityModel(tMSOrderLineDetails);
            }
            return tMSOrderLineDetail;
        }

        /// <summary>
        /// Loads the stored row by entity.Id, overwrites its business fields and last-modified
        /// audit values, then saves it. CreatedBy, CreatedDate and IsActive keep the values read
        /// from the database, whatever the caller sent.
        /// </summary>
        public TMSOrderLineDetail Update(TMSOrderLineDetail entity)
        {
            TMSOrderLineDetail tMSOrderLineDetail = new TMSOrderLineDetail();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSOrderLineDetails tMSOrderLineDetails = new TMSOrderLineDetails(command, false);
                command.CommandText = "select * from TMSOrderLineDetails with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // When ReadData returns false, no row has this Id. The method then throws
                // NoRecordsFound and never inserts a new row in its place.
                if (!tMSOrderLineDetails.ReadData(command))
                {
                    throw new System.Exception(InformationMessage.NoRecordsFound);
                }

                tMSOrderLineDetails.LastModifiedBy = entity.LastModifiedBy;
                tMSOrderLineDetails.LastModifiedDate = DateTime.Now;
                tMSOrderLineDetails.TMSOrderId = entity.TMSOrderId;
                tMSOrderLineDetails.TMSOrderLineId = entity.TMSOrderLineId;
                tMSOrderLineDetails.CurrentAccountId = entity.CurrentAccountId;
                tMSOrderLineDetails.ProductId = entity.ProductId;
                tMSOrderLineDetails.UnitId = entity.UnitId;
                tMSOrderLineDetails.PackingTypeId = entity.PackingTypeId;
                tMSOrderLineDetails.Quantity = entity.Quantity;
                tMSOrderLineDetails.Weight = entity.Weight;
                tMSOrderLineDetails.Length = entity.Length;
                tMSOrderLineDetails.Width = entity.Width;
                tMSOrderLineDetails.Height = entity.Height;
                tMSOrderLineDetails.Volume = entity.Volume;
                tMSOrderLineDetails.Desi = entity.Desi;
                tMSOrderLineDetails.LineWeight = entity.LineWeight;
                tMSOrderLineDetails.LineVolume = entity.LineVolume;
                tMSOrderLineDetails.LineDesi = entity.LineDesi;
                tMSOrderLineDetails.RowNo = entity.RowNo;
                // A failed save surfaces as an exception carrying Sonuc, the same way Add handles
                // a failed insert.
                DefaultReturn result = tMSOrderLineDetails.Update(command);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                tMSOrderLineDetail = tMSOrderLineDetails.ToEntityModel(tMSOrderLineDetails);
            }
            return tMSOrderLineDetail;
        }
        /// <summary>
        /// Returns only rows with IsActive=1, ordered by Id. The rows reach the view models by way
        /// of the DataTable, turned into a JSON string by tojson() and read back by Json.NET, so
        /// values are matched to view model properties by name and not through the row object.
        /// </summary>
        public IList<TMSOrderLineDetailViewModel> GetAll(Expression<Func<TMSOrderLineDetail, bool>> filter = null)
        {
            List<TMSOrderLineDetailViewModel> tMSOrderLineDetailViewModels = new List<TMSOrderLineDetailViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSOrderLineDetails tMSOrderLineDetails = new TMSOrderLineDetails(command, false);
                command.CommandText = "select * from TMSOrderLineDetails with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                tMSOrderLineDetailViewModels = JsonConvert.DeserializeObject<List<TMSOrderLineDetailViewModel>>(dt.tojson());
            }
            return tMSOrderLineDetailViewModels;
        }

        /// <summary>
        /// Removes the row from the table outright instead of clearing IsActive. If no row is
        /// affected, the method returns an ErrorResult with NoDataToBeDeleted and does not throw.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSOrderLineDetails tMSOrderLineDetails = new TMSOrderLineDetails(command, false);
                command.CommandText = "delete from TMSOrderLineDetails where Id=@id";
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
        /// Does not filter on IsActive, so an inactive row is still returned here even though
        /// GetAll leaves it out. An unknown Id throws NoRecordsFound.
        /// </summary>
        public TMSOrderLineDetail GetById(int id)
        {
            TMSOrderLineDetail tMSOrderLineDetail = new TMSOrderLineDetail();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSOrderLineDetails tMSOrderLineDetails = new TMSOrderLineDetails(command, false);
                command.CommandText = "select * from TMSOrderLineDetails with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!tMSOrderLineDetails.ReadData(command))
                {
                    throw new System.Exception(InformationMessage.NoRecordsFound);
                }
                tMSOrderLineDetail = tMSOrderLineDetails.ToEntityModel(tMSOrderLineDetails);
            }
            return tMSOrderLineDetail;
        }

        /// <summary>
        /// Removes every detail row of one order line in a single statement. The affected count is
        /// ignored, so SuccessResult comes back even when no row matched, and calling this for a
        /// line with no details is not an error.
        /// </summary>
        public IResult DeleteByOrderLineId(int orderLineId)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSOrderLineDetails tMSOrderLineDetails = new TMSOrderLineDetails(command, false);
                command.CommandText = "delete from TMSOrderLineDetails where TMSOrderLineId=@orderLineId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@orderLineId", orderLineId);
                command.ExecuteNonQuery();
                return new SuccessResult();
            }
        }
    }
}
