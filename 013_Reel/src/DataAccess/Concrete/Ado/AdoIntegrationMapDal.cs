/*
 * Stores rows in the IntegrationMaps table, each pairing a TableName and TableId with an
 * ErpTableId, over plain ADO.NET. Add, Update, GetAll, Delete and GetById each open a fresh
 * SqlConnection, switch it to the SqlDataAccess.ApplicationDb() database, and read or write
 * through an IntegrationMaps object bound to one SqlCommand. ToEntityModel turns that object back
 * into an IntegrationMap. Nothing is shared between calls, so they can run in any order.
 */
using Newtonsoft.Json;
using TeldaRia;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.IntegrationMapViewModels;
using DalleDex.ADO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// The class has no fields, so every call uses only the connection and command it creates
    /// itself.
    /// </summary>
    public class AdoIntegrationMapDal : IIntegrationMapDal
    {
        #region MethodAdd
        /// <summary>
        /// Inserts a new, active mapping and returns it with the Id produced by the insert.
        /// CreatedDate, IsActive and Id are set here and not taken from entity.
        /// </summary>
        public IntegrationMap Add(IntegrationMap entity)
        {
            IntegrationMap returnValue = new IntegrationMap();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // 0 removes the command time limit, so a blocked insert waits instead of timing
                // out.
                cmd.CommandTimeout = 0;
                IntegrationMaps integrationMap = new IntegrationMaps(cmd, false);
                #region insert record
                integrationMap.CreatedBy = entity.CreatedBy;
                integrationMap.CreatedDate = DateTime.Now;
                integrationMap.IsActive = true;
                integrationMap.TableName = entity.TableName;
                integrationMap.TableId = entity.TableId;
                integrationMap.ErpTableId = entity.ErpTableId;
                var result = integrationMap.Insert(cmd);
                if (!result.Basarili)
                    throw (new Exception(result.Sonuc));
                // On success Sonuc holds the new key as text, and Tools.Tamsayi turns it into the
                // int Id. A false Basarili has already thrown with Sonuc as the message.
                integrationMap.Id = Tools.Tamsayi(result.Sonuc);
                #endregion
                returnValue = integrationMap.ToEntityModel(integrationMap);
            }
            return returnValue;
        }
        #endregion

        #region MethodGet
        public IntegrationMap Get(Expression<Func<IntegrationMap, bool>> filter)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region MethodUpdate
        /// <summary>
        /// Loads the mapping by entity.Id and overwrites TableName, TableId and ErpTableId. If no
        /// row has that Id, it throws with NoRecordsFound before any write. CreatedBy, CreatedDate
        /// and IsActive keep the values ReadData loaded.
        /// </summary>
        public IntegrationMap Update(IntegrationMap entity)
        {
            IntegrationMap returnValue = new IntegrationMap();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IntegrationMaps locIntegrationMap = new IntegrationMaps(cmd, false);
                #region update record
                // No IsActive condition, so inactive mappings can be updated. with(nolock) reads
                // without waiting on other transactions' locks.
                cmd.CommandText = "select * from IntegrationMaps with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                if (!locIntegrationMap.ReadData(cmd))
                    throw (new Exception(InformationMessage.NoRecordsFound));
                locIntegrationMap.LastModifiedBy = entity.LastModifiedBy;
                locIntegrationMap.LastModifiedDate = DateTime.Now;
                locIntegrationMap.TableName = entity.TableName;
                locIntegrationMap.TableId = entity.TableId;
                locIntegrationMap.ErpTableId = entity.ErpTableId;
                // Writes the object back through the same command and throws with Sonuc if the
                // library reports failure.
                var result = locIntegrationMap.Update(cmd);
                if (!result.Basarili)
                    throw (new Exception(result.Sonuc));
                #endregion
                returnValue = locIntegrationMap.ToEntityModel(locIntegrationMap);
            }
            return returnValue;
        }
        #endregion

        #region MethodGetAll
        /// <summary>
        /// Returns only active mappings, ordered by Id. Rows go from a DataTable to JSON via
        /// Tools.tojson and back through Json.NET, so view-model properties are filled by matching
        /// column names.
        /// </summary>
        public IList<IntegrationMapViewModel> GetAll(Expression<Func<IntegrationMap, bool>> filter = null)
        {
            List<IntegrationMapViewModel> returnValue = new List<IntegrationMapViewModel>();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IntegrationMaps integrationMap = new IntegrationMaps(cmd, false);
                #region get all
                cmd.CommandText = "select * from IntegrationMaps with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                returnValue = JsonConvert.DeserializeObject<List<IntegrationMapViewModel>>(Tools.tojson(dt));
                #endregion
            }
            return returnValue;
        }
        #endregion

        #region MethodDelete
        /// <summary>
        /// Removes the row with a DELETE, so inactive mappings are removed too. For an Id with no
        /// row, ExecuteNonQuery returns 0 and the method returns an ErrorResult with
        /// NoDataToBeDeleted rather than throwing.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IntegrationMaps integrationMap = new IntegrationMaps(cmd, false);
                #region delete record
                cmd.CommandText = "delete from IntegrationMaps where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                int result = cmd.ExecuteNonQuery();
                if (result == 0)
                    return (new ErrorResult(InformationMessage.NoDataToBeDeleted));
                #endregion
                return (new SuccessResult());
            }
        }
        #endregion

        #region MethodGetById
        /// <summary>
        /// Returns the mapping with the given Id whether it is active or not, and throws with
        /// NoRecordsFound when none exists.
        /// </summary>
        public IntegrationMap GetById(int id)
        {
            IntegrationMap returnValue = new IntegrationMap();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IntegrationMaps integrationMap = new IntegrationMaps(cmd, false);
                #region get by id
                cmd.CommandText = "select * from IntegrationMaps with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!integrationMap.ReadData(cmd))
                    throw (new Exception(InformationMessage.NoRecordsFound));
                #endregion
                returnValue = integrationMap.ToEntityModel(integrationMap);
            }
            return returnValue;
        }
        #endregion
    }
}
