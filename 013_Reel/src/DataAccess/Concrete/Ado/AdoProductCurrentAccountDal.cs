/*
 * Reads and writes ProductCurrentAccounts rows, each pairing a ProductId with a CurrentAccountId.
 * It follows the same per-call pattern: open a SqlConnection, switch to
 * SqlDataAccess.ApplicationDb, and run one SqlCommand that a DalleDex.ADO.ProductCurrentAccounts
 * model is built on. Single-row reads go through the model's ReadData and then ToEntityModel,
 * while GetAll maps a DataTable to view models through JSON. Add and Update throw with the result
 * message when the model reports failure, and Delete returns an ErrorResult when nothing was
 * removed. The class keeps no fields, so each call stands alone.
 */
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ProductCurrentAccountViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Newtonsoft.Json;
using System.Linq;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoProductCurrentAccountDal : IProductCurrentAccountDal
    {
        /// <summary>
        /// Inserts a new link between entity.ProductId and entity.CurrentAccountId and returns it
        /// with the key the insert produced. Any failure surfaces as an exception, never as a
        /// partially filled return value.
        /// </summary>
        public ProductCurrentAccount Add(ProductCurrentAccount entity)
        {
            var entityModel = new ProductCurrentAccount();
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {

                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command run with no time limit.
                cmd.CommandTimeout = 0;

                DalleDex.ADO.ProductCurrentAccounts model = new DalleDex.ADO.ProductCurrentAccounts(cmd);
				
				model.CreatedBy = entity.CreatedBy;
				// CreatedDate uses this machine's local clock. IsActive is set to true so the link
				// is returned by GetAll.
				model.CreatedDate = System.DateTime.Now;
					model.IsActive = true;
				model.CurrentAccountId = entity.CurrentAccountId;
				model.ProductId = entity.ProductId;

				var insertResult = model.Insert(cmd);
				// On failure Sonuc is thrown as the message; on success it holds the new key,
				// which Tools.Tamsayi turns into model.Id before conversion.
				if (!insertResult.Basarili)
				{
					throw new Exception(insertResult.Sonuc);
				}
				model.Id = Tools.Tamsayi(insertResult.Sonuc);
				
				entityModel = model.ToEntityModel(model);

            }
            return entityModel;
        }

        public ProductCurrentAccount Get(Expression<Func<ProductCurrentAccount, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the row by entity.Id first, so an unknown Id throws NoRecordsFound before anything
        /// is written. Only the modification stamp and the two foreign keys are replaced;
        /// CreatedBy, CreatedDate and IsActive keep what the model holds after ReadData.
        /// </summary>
        public ProductCurrentAccount Update(ProductCurrentAccount entity)
        {
            var entityModel = new ProductCurrentAccount();
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {

                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var model = new ProductCurrentAccounts(cmd);
				
				cmd.CommandText = "select * from ProductCurrentAccounts with(nolock) where Id=@id";
				// Clearing first keeps the shared command from carrying parameters left over from
				// earlier use.
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@id", entity.Id);
				var isFound = model.ReadData(cmd);
				if (!isFound)
				{
					throw new Exception(InformationMessage.NoRecordsFound);
				}

				model.LastModifiedBy =  entity.LastModifiedBy;
				model.LastModifiedDate = System.DateTime.Now;
					model.CurrentAccountId = entity.CurrentAccountId;
				model.ProductId = entity.ProductId;

				var insertResult = model.Update(cmd);
				if (!insertResult.Basarili)
				{
					throw new Exception(insertResult.Sonuc);
				}

				entityModel = model.ToEntityModel(model);

            }
            return entityModel;
        }

        /// <summary>
        /// Returns the link rows with IsActive=1, ordered by Id. Column names must match
        /// ProductCurrentAccountViewModel property names to be carried across the JSON step built
        /// by Tools.tojson.
        /// </summary>
        public IList<ProductCurrentAccountViewModel> GetAll(Expression<Func<ProductCurrentAccount, bool>> filter = null)
        {
            List<ProductCurrentAccountViewModel> entityList = new List<ProductCurrentAccountViewModel>();
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var model = new ProductCurrentAccounts(cmd);
                cmd.CommandText = "select * from ProductCurrentAccounts with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                entityList = JsonConvert.DeserializeObject<List<ProductCurrentAccountViewModel>>(Tools.tojson(dt));
            }
            return entityList;
        }



        /// <summary>
        /// Hard-deletes one link by its own Id. ExecuteNonQuery returns the number of rows removed,
        /// so 0 becomes an ErrorResult with NoDataToBeDeleted instead of an exception.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

				var model = new ProductCurrentAccounts(cmd);

				cmd.CommandText = "delete from ProductCurrentAccounts where Id=@id";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@id", id);
				var deleteResult = cmd.ExecuteNonQuery();
				if (deleteResult == 0)
				{
					return new ErrorResult(InformationMessage.NoDataToBeDeleted);
				}


                return new SuccessResult();

            }
        }

        /// <summary>
        /// Throws NoRecordsFound when no row has this Id, and reads the row regardless of IsActive.
        /// </summary>
        public ProductCurrentAccount GetById(int id)
        {
            var entityModel = new ProductCurrentAccount();
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var model = new ProductCurrentAccounts(cmd);
                cmd.CommandText = "select * from ProductCurrentAccounts with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                var isFound = model.ReadData(cmd);
                if (!isFound)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                entityModel = model.ToEntityModel(model);

            }
            return entityModel;
        }

        /// <summary>
        /// Looks up a link by ProductId rather than by its own key. A product with no link throws
        /// NoRecordsFound instead of returning null, so callers that expect a missing link must
        /// catch the exception.
        /// </summary>
        public ProductCurrentAccount GetByProductId(int productId)
        {
            var entityModel = new ProductCurrentAccount();
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var model = new ProductCurrentAccounts(cmd);
                cmd.CommandText = "select * from ProductCurrentAccounts with(nolock) where ProductId=@productId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@productId", productId);
                var isFound = model.ReadData(cmd);
                if (!isFound)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                entityModel = model.ToEntityModel(model);

            }
            return entityModel;
        }
    }
}
