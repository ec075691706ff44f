/*
 * Reads and writes rows of the FreightPurchasingTerms table. Every method except Get opens its own
 * SqlConnection, switches it to the database named by SqlDataAccess.ApplicationDb() and disposes
 * it before returning, so no connection or transaction is shared between calls. Add writes single
 * rows through a FreightPurchasingTerms table object, and Update and EndDateUpdate write through
 * one after first loading the stored row by Id and then overwriting chosen columns. List reads
 * fill a DataTable, turn it into JSON with Tools.tojson and deserialize that into view models or
 * DTOs. DeleteFreightPurchasingTerm only marks a row inactive, while Delete removes it from the
 * table.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using TeldaRia;
using System;
using System.Collections.Generic;
using Reel.Entities.Dtos.FreightPurchasingTerm;
using System.Data.SqlClient;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.FreightPurchasingTermViewModels;
using System.Linq.Expressions;
using DalleDex.ADO;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// ADO.NET implementation of IFreightPurchasingTermDal. It declares no fields, so one instance
    /// can serve any number of calls without carrying state between them.
    /// </summary>
    public class AdoFreightPurchasingTermDal : IFreightPurchasingTermDal
    {
        /// <summary>
        /// Inserts a new term and returns it as an entity. CreatedDate comes from the application
        /// server clock (DateTime.Now), and IsActive is set to true whatever the caller sent. Any
        /// Id on the incoming entity is not copied; the row's Id is taken from the insert result
        /// instead.
        /// </summary>
        public FreightPurchasingTerm Add(FreightPurchasingTerm entity)
        {
            var returnEntity = new FreightPurchasingTerm();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command wait with no time limit on the client
                // side, so a blocked statement does not end in a timeout exception.
                command.CommandTimeout = 0;

                var tablo = new FreightPurchasingTerms(command, false);
                tablo.CreatedBy = entity.CreatedBy;
                tablo.CreatedDate = DateTime.Now;
                tablo.IsActive = true;
                tablo.CurrentAccountId = entity.CurrentAccountId;
                tablo.StartDate = entity.StartDate;
                tablo.EndDate = entity.EndDate;
                tablo.PickupCityId = entity.PickupCityId;
                tablo.PickupCountyId = entity.PickupCountyId;
                tablo.DeliveryCityId = entity.DeliveryCityId;
                tablo.DeliveryCountyId = entity.DeliveryCountyId;
                tablo.Towtruck = entity.Towtruck;
                tablo.Tenwheels = entity.Tenwheels;
                tablo.Fouraxletruck = entity.Fouraxletruck;
                var kayit = tablo.Insert(command);
                // Insert reports success through Basarili. On failure its Sonuc text becomes the
                // exception message, nothing is returned, and the using block still disposes the
                // connection.
                if (!kayit.Basarili) throw new Exception(kayit.Sonuc);
                // The new Id is taken from Sonuc through Tools.Tamsayi. It is assigned before
                // ToEntityModel so that the returned entity carries it.
                tablo.Id = Tools.Tamsayi(kayit.Sonuc);
                returnEntity = tablo.ToEntityModel(tablo);
            }
            return returnEntity;

        }

        /// <summary>
        /// Soft delete. The row stays in the table but IsActive becomes 0, so GetAll no longer
        /// lists it while GetById still finds it. DeletedDate comes from the SQL Server clock
        /// (getdate()), unlike the DateTime.Now stamps set by the other methods. Returns true once
        /// the statement runs, even when no row has the given Id. A SQL error surfaces as an
        /// exception instead.
        /// </summary>
        public bool DeleteFreightPurchasingTerm(FreightPurchasingTermParametreDto parameter)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                var comm = sqlConnection.CreateCommand();
                comm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                comm.CommandTimeout = 0;
                comm.CommandText = "Update FreightPurchasingTerms set DeletedBy=@DeletedBy,DeletedDate=getdate(),IsActive=0  where Id= @Id";
                comm.Parameters.Clear();
                comm.Parameters.AddWithValue("@Id", parameter.Id);
                comm.Parameters.AddWithValue("@DeletedBy", parameter.UserId);
                comm.ExecuteNonQuery();
            }
            return true;
        }

        public FreightPurchasingTerm Get(Expression<Func<FreightPurchasingTerm, bool>> filter)
        {
            // Filter-expression lookups are not offered by this class, so any call ends in
            // NotSupportedException. Callers use GetById, GetByData or one of the GetAll overloads
            // instead.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Loads the stored row by entity.Id before writing. CreatedBy, CreatedDate and IsActive
        /// therefore keep their stored values, and only the columns assigned below change. An Id
        /// with no row throws with the NoRecordsFound message before anything is written.
        /// </summary>
        public FreightPurchasingTerm Update(FreightPurchasingTerm entity)
        {
            var returnEntity = new FreightPurchasingTerm();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tablo = new FreightPurchasingTerms(command, false);
                // The same command object first fills tablo through this select and is then handed
                // to tablo.Update, so both steps run on the one open connection.
                command.CommandText = "select * from FreightPurchasingTerms with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                if (!tablo.ReadData(command)) throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                tablo.LastModifiedBy = entity.LastModifiedBy;
                tablo.LastModifiedDate = DateTime.Now;
                tablo.CurrentAccountId = entity.CurrentAccountId;
                tablo.StartDate = entity.StartDate;
                tablo.EndDate = entity.EndDate;
                tablo.PickupCityId = entity.PickupCityId;
                tablo.PickupCountyId = entity.PickupCountyId;
                tablo.DeliveryCityId = entity.DeliveryCityId;
                tablo.DeliveryCountyId = entity.DeliveryCountyId;
                tablo.Towtruck = entity.Towtruck;
                tablo.Tenwheels = entity.Tenwheels;
                tablo.Fouraxletruck = entity.Fouraxletruck;
                var kayit = tablo.Update(command);
                // A failed update throws with the Sonuc text. On success the entity is rebuilt
                // from tablo, so it reflects the merged stored and incoming values.
                if (!kayit.Basarili) throw new Exception(kayit.Sonuc);
                returnEntity = tablo.ToEntityModel(tablo);
            }
            return returnEntity;

        }
        /// <summary>
        /// Returns only active rows (IsActive=1), ordered by Id ascending. Rows are mapped onto
        /// FreightPurchasingTermViewModel by the member names in the JSON that Tools.tojson builds
        /// from the DataTable. A view-model property with no matching column keeps its default
        /// value.
        /// </summary>
        public IList<FreightPurchasingTermViewModel> GetAll(Expression<Func<FreightPurchasingTerm, bool>> filter = null)
        {


            var returnObje = new List<FreightPurchasingTermViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tablo = new FreightPurchasingTerms(command, false);
                command.CommandText = @"select * from FreightPurchasingTerms with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                SqlDataAdapter ds = new SqlDataAdapter(command);
                System.Data.DataTable dt = new System.Data.DataTable();
                ds.Fill(dt);
                returnObje = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FreightPurchasingTermViewModel>>(Tools.tojson(dt));


            }
            return returnObje;

        }

        /// <summary>
        /// Hard delete that removes the row, including rows already marked inactive.
        /// ExecuteNonQuery returns the affected row count. For an Id that matches nothing the count
        /// is 0, and an ErrorResult with NoDataToBeDeleted is returned rather than an exception.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tablo = new FreightPurchasingTerms(command, false);
                command.CommandText = "delete from FreightPurchasingTerms where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                var result = command.ExecuteNonQuery();
                if (result == 0) return new Core.Utilities.Results.ErrorResult(Core.Constants.Messages.InformationMessage.NoDataToBeDeleted);
                return new Core.Utilities.Results.SuccessResult();
            }
        }

        /// <summary>
        /// Looks up one row by Id without checking IsActive, so soft-deleted terms are still
        /// returned. A missing Id throws with the NoRecordsFound message rather than returning an
        /// empty entity.
        /// </summary>
        public FreightPurchasingTerm GetById(int id)
        {
            var returnObje = new FreightPurchasingTerm();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tablo = new FreightPurchasingTerms(command, false);
                command.CommandText = "select * from FreightPurchasingTerms with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!tablo.ReadData(command)) throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                returnObje = tablo.ToEntityModel(tablo);
            }
            return returnObje;
        }

        /// <summary>
        /// Changes only EndDate and the modification stamp, and leaves the account, route and
        /// vehicle columns as stored. Giving EndDate any date other than 0001-01-01 takes the row
        /// out of GetByData's matches.
        /// </summary>
        public FreightPurchasingTerm EndDateUpdate(FreightPurchasingTerm entity)
        {
            var returnEntity = new FreightPurchasingTerm();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tablo = new FreightPurchasingTerms(command, false);
                command.CommandText = "select * from FreightPurchasingTerms with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                if (!tablo.ReadData(command)) throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                tablo.LastModifiedBy = entity.LastModifiedBy;
                tablo.LastModifiedDate = DateTime.Now;              
                tablo.EndDate = entity.EndDate;               
                var kayit = tablo.Update(command);
                if (!kayit.Basarili) throw new Exception(kayit.Sonuc);
                returnEntity = tablo.ToEntityModel(tablo);
            }
            return returnEntity;

        }

        /// <summary>
        /// Finds a term by customer account and route. The five arguments bind in order to
        /// CurrentAccountId, PickupCityId, PickupCountyId, DeliveryCityId and DeliveryCountyId.
        /// Only rows whose EndDate equals 0001-01-01, the default value of a .NET DateTime,
        /// qualify. IsActive is not checked, so a soft-deleted row can still match.
        /// </summary>
        public FreightPurchasingTerm GetByData(int MusteriId, int YuklemeIlId, int YuklemeIlceId, int TeslimiliId, int TeslimilceId)
        {
            var returnObje = new FreightPurchasingTerm();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tablo = new FreightPurchasingTerms(command, false);
                // "top 1" limits the result to at most one row even when several rows share the
                // same account and route.
                command.CommandText = @"select  top 1 * from FreightPurchasingTerms with(nolock) where  CurrentAccountId=@CurrentAccountId
and PickupCityId = @PickupCityId and PickupCountyId = @PickupCountyId and DeliveryCityId = @DeliveryCityId and
    DeliveryCountyId = @DeliveryCountyId and EndDate = '0001-01-01'";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@CurrentAccountId", MusteriId);
                command.Parameters.AddWithValue("@PickupCityId", YuklemeIlId);
                command.Parameters.AddWithValue("@PickupCountyId", YuklemeIlceId);
                command.Parameters.AddWithValue("@DeliveryCityId", TeslimiliId);
                command.Parameters.AddWithValue("@DeliveryCountyId", TeslimilceId);
                if (!tablo.ReadData(command)) returnObje = new FreightPurchasingTerm();
                returnObje = tablo.ToEntityModel(tablo);
            }
            return returnObje;
        }

        /// <summary>
        /// Runs the stored procedure reelsp_377_GetAll with parameter.Aktif as its only argument.
        /// Its result columns go through the same DataTable-to-JSON path as the other GetAll and
        /// land in FreightPurchasingTermListDto by column name.
        /// </summary>
        public List<FreightPurchasingTermListDto> GetAll(FreightPurchasingTermListParametreDto parameter)
        {
            var returnObje = new List<FreightPurchasingTermListDto>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                command.CommandText = @"exec reelsp_377_GetAll @Aktif";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@Aktif", parameter.Aktif);
                SqlDataAdapter ds = new SqlDataAdapter(command);
                System.Data.DataTable dt = new System.Data.DataTable();
                ds.Fill(dt);
                returnObje = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FreightPurchasingTermListDto>>(Tools.tojson(dt));

            }
            return returnObje;
        }
    }
}
