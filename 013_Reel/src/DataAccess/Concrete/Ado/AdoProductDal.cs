/*
 * Manages Products rows together with their links in ProductCurrentAccounts. Each call opens its
 * own SqlConnection, switches to SqlDataAccess.ApplicationDb, and runs commands on one SqlCommand
 * shared with a DalleDex.ADO.Products model. Add and Update go through the model's Insert and
 * Update and throw with the returned message on failure. GetAll and GetByCurrentAccountId run
 * joined queries, fill a DataTable, and turn it into view models or DTOs by matching column
 * aliases to property names through JSON. Delete removes a product's link rows before the product
 * row itself.
 */
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Products;
using Reel.Entities.ViewModels.ProductViewModels;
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
    public class AdoProductDal : IProductDal
    {
        /// <summary>
        /// Inserts the product's own columns only; no ProductCurrentAccounts link is created here.
        /// Until a link exists, GetAll's inner join leaves the product out.
        /// </summary>
        public Product Add(Product entity)
        {
            var entityModel = new Product();
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {

                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                DalleDex.ADO.Products model = new DalleDex.ADO.Products(cmd);
				
				model.CreatedBy = entity.CreatedBy;
				// CreatedDate uses this machine's local clock, and IsActive starts as true.
				model.CreatedDate = System.DateTime.Now;
					model.IsActive = true;
			
				model.UnitId = entity.UnitId;
						model.CategoryId = entity.CategoryId;
						model.Code = entity.Code;
				model.Name = entity.Name;
					model.Frigo = entity.Frigo;
						model.Adr = entity.Adr;
						model.Width = entity.Width;
						model.Size = entity.Size;
						model.Height = entity.Height;

				var insertResult = model.Insert(cmd);
				// On failure Sonuc is thrown as the message; on success it holds the new key,
				// which Tools.Tamsayi turns into model.Id.
				if (!insertResult.Basarili)
				{
					throw new Exception(insertResult.Sonuc);
				}
				model.Id = Tools.Tamsayi(insertResult.Sonuc);
				
				entityModel = model.ToEntityModel(model);

            }
            return entityModel;
        }

        public Product Get(Expression<Func<Product, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads the row by entity.Id first and throws NoRecordsFound if it is absent. Every
        /// editable column is then overwritten from entity, so a null or zero in entity replaces
        /// the stored value. CreatedBy, CreatedDate and IsActive keep what ReadData left in the
        /// model.
        /// </summary>
        public Product Update(Product entity)
        {
            var entityModel = new Product();
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {

                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var model = new Products(cmd);
				
				cmd.CommandText = "select * from Products with(nolock) where Id=@id";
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
					model.UnitId = entity.UnitId;
				model.CategoryId = entity.CategoryId;
				model.Code = entity.Code;
				model.Name = entity.Name;
				model.Frigo = entity.Frigo;
				model.Adr = entity.Adr;
				model.Width = entity.Width;
				model.Size = entity.Size;
				model.Height = entity.Height;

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
        /// Lists active products joined to their links and current accounts. Because both joins are
        /// INNER, a product with no link, or whose link points to a missing account, is omitted. A
        /// product with two links appears twice, once with each ProductCurrentAccountId. In SQL
        /// Server's default setting, Title + ' ' + Title2 gives NULL when either title is NULL. The
        /// aliases must match ProductViewModel property names to survive the JSON mapping.
        /// </summary>
        public IList<ProductViewModel> GetAll(Expression<Func<Product, bool>> filter = null)
        {
            List<ProductViewModel> entityList = new List<ProductViewModel>();
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var model = new Products(cmd);
                cmd.CommandText = @"SELECT 
Products.Id as Id
,Products.CreatedBy as CreatedBy
,Products.CreatedDate as CreatedDate
,Products.LastModifiedBy as LastModifiedBy
,Products.LastModifiedDate as LastModifiedDate
,Products.DeletedDate as DeletedDate
,Products.IsActive as IsActive
,Products.Code as Code
,Products.Name as Name
,Products.Frigo as Frigo
,Products.Adr as Adr
,Products.Width as Width
,Products.Size as Size
,Products.Height as Height
,ProductCurrentAccounts.Id AS ProductCurrentAccountId
,ProductCurrentAccounts.CurrentAccountId as CurrentAccountId
,CurrentAccounts.Title + ' ' + CurrentAccounts.Title2 as CurrentAccountTitle
FROM Products with(NOLOCK)
INNER JOIN ProductCurrentAccounts with(NOLOCK) ON ProductCurrentAccounts.ProductId = Products.Id
INNER JOIN CurrentAccounts with(NOLOCK) ON CurrentAccounts.Id = ProductCurrentAccounts.CurrentAccountId
WHERE Products.IsActive = 1
ORDER BY Products.Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                entityList = JsonConvert.DeserializeObject<List<ProductViewModel>>(Tools.tojson(dt));
            }
            return entityList;
        }



        /// <summary>
        /// Deletes in two steps on the same command: first every link row for the product, then the
        /// product. For a product with two links, the first ExecuteNonQuery returns 2 and the
        /// second returns 1, giving a SuccessResult. For a product with no links, the first call
        /// returns 0, so an ErrorResult comes back and the Products row is left in place.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var model = new Products(cmd);
                cmd.CommandText = "delete ProductCurrentAccounts where ProductId=@productId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@productId", id);
                var deleteResult = cmd.ExecuteNonQuery();
                if (deleteResult == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                // The second statement reuses the command, so its parameters are cleared and @id
                // is bound to the same value as @productId.
                cmd.CommandText = "delete from Products where Id=@id";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@id", id);
				deleteResult = cmd.ExecuteNonQuery();
				if (deleteResult == 0)
				{
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
				}
				
                return new SuccessResult();

            }
        }

        /// <summary>
        /// Throws NoRecordsFound on a miss and reads the row regardless of IsActive.
        /// </summary>
        public Product GetById(int id)
        {
            var entityModel = new Product();
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var model = new Products(cmd);
				cmd.CommandText = "select * from Products with(nolock) where Id=@id";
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
        /// Lists the products linked to one current account, entering from ProductCurrentAccounts.
        /// The LEFT JOINs keep products whose category or unit row is missing, with CategoryName or
        /// UnitName then null. A product linked to the account twice appears twice. The aliases
        /// must match ProductViewDto property names for the JSON mapping.
        /// </summary>
        public IList<ProductViewDto> GetByCurrentAccountId(int currentAccountId)
        {
            List<ProductViewDto> entityList = new List<ProductViewDto>();
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var model = new Products(cmd);
                cmd.CommandText = @"SELECT 
Products.Id AS Id
,Products.UnitId AS UnitId
,Units.Name AS UnitName
, Products.CategoryId AS CategoryId
,Categories.Name AS CategoryName
, Products.Code AS Code
,Products.Name AS Name
,Products.Frigo AS Frigo
,Products.Adr AS Adr
,Products.Width AS Width
,Products.Size AS Size
,Products.Height AS Height
FROM ProductCurrentAccounts WITH(NOLOCK)
INNER JOIN Products WITH(NOLOCK) ON Products.Id = ProductCurrentAccounts.ProductId
LEFT JOIN Categories WITH(NOLOCK) ON Categories.Id=Products.CategoryId
LEFT JOIN Units WITH(NOLOCK) ON Units.Id=Products.UnitId
WHERE CurrentAccountId = @currentAccountId";
                cmd.Parameters.Clear();
                // The account Id is passed as a parameter rather than being concatenated into the
                // SQL text.
                cmd.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                entityList = JsonConvert.DeserializeObject<List<ProductViewDto>>(Tools.tojson(dt));
            }
            return entityList;
        }
    }
}
