/*
 * Stores and reads categories in the Categories table, using the same per-call connection and
 * row-object pattern as the other ADO data access classes. Add and Update copy Code, Name,
 * ParentId and NodeLevel onto a Categories row object and save it. GetById and Update load a
 * single row by Id and throw when it is missing. The list and lookup methods fill a DataTable and
 * deserialize it through JSON, returning only active rows ordered by Id.
 */
namespace Reel.DataAccess.Concrete.Ado
{
    using Reel.DataAccess.Abstract;
    using Reel.Entities.Concrete;
    using Reel.Entities.ViewModels.CategoryViewModels;
    using DalleDex.ADO;
    using TeldaRia;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using Reel.Core.Utilities.Results;
    using Reel.Core.Constants.Messages;
    using Newtonsoft.Json;

    public class AdoCategoryDal : ICategoryDal
    {
        public Category Add(Category entity)
        {
            Category model = new Category();
            // A new connection is opened and disposed for each call, so no state is shared between
            // calls.
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                // The database switch must follow Open, and all table names below resolve in the
                // selected application database.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                // The Categories object serves as the row buffer for Insert, ReadData, Update and
                // ToEntityModel.
                Categories Category = new Categories(command, false);

                Category.CreatedBy = entity.CreatedBy;
                // CreatedDate comes from the server clock and IsActive is forced to true. ParentId
                // and NodeLevel are stored as given, without any check against an existing parent.
                Category.CreatedDate = DateTime.Now;
                Category.IsActive = true;
                Category.Code = entity.Code;
                Category.Name = entity.Name;
                Category.ParentId = entity.ParentId;
                Category.NodeLevel = entity.NodeLevel;

                // A failed insert throws with Sonuc as the message. A successful one returns the
                // new key in Sonuc, which is then written to Id.
                DefaultReturn result = Category.Insert(command);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }

                Category.Id = Tools.Tamsayi(result.Sonuc);
                model = Category.ToEntityModel(Category);
            }
            return model;
        }

        public Category Update(Category entity)
        {
            Category model = new Category();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Categories Category = new Categories(command, false);

                // The existing row is read first, so CreatedBy, CreatedDate and IsActive survive
                // the update unchanged.
                command.CommandText = @"select * from Categories with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // If no row has this Id, the method throws and nothing is written.
                if (Category.ReadData(command) == false)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // The values here replace whatever ReadData loaded, so this step must stay between
                // the read and Update.
                Category.LastModifiedBy = entity.LastModifiedBy;
                Category.LastModifiedDate = DateTime.Now;
                Category.Code = entity.Code;
                Category.Name = entity.Name;
                Category.ParentId = entity.ParentId;
                Category.NodeLevel = entity.NodeLevel;


                // Update reuses the same command that performed the read.
                DefaultReturn result = Category.Update(command);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }

                model = Category.ToEntityModel(Category);
            }
            return model;
        }

        public IList<CategoryViewModel> GetAll(System.Linq.Expressions.Expression<Func<Category, bool>> filter = null)
        {
            List<CategoryViewModel> model = new List<CategoryViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Categories Category = new Categories(command, false);

                // with(nolock) allows reads of uncommitted data. Inactive categories are left out
                // of the result.
                command.CommandText = "select * from Categories with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                // Tools.tojson serializes the table and Json.NET maps its columns onto
                // CategoryViewModel properties by name.
                model = JsonConvert.DeserializeObject<List<CategoryViewModel>>(Tools.tojson(dt));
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
                Categories Category = new Categories(command, false);

                // This is a hard delete, which removes the row even if it is inactive. Child
                // categories that reference it through ParentId are not touched here.
                command.CommandText = "delete from Categories where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                int result = command.ExecuteNonQuery();
                // No affected rows means the Id did not exist, and this is reported as an
                // ErrorResult rather than an exception.
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        public Category GetById(int id)
        {
            Category model = new Category();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Categories Category = new Categories(command, false);

                // No IsActive condition applies here, so an inactive category can still be fetched
                // by Id.
                command.CommandText = "select * from Categories with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (Category.ReadData(command) == false)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                model = Category.ToEntityModel(Category);
            }
            return model;
        }

        public IList<CategoryGridLookupViewModel> GetGridLookup()
        {
            List<CategoryGridLookupViewModel> model = new List<CategoryGridLookupViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Categories Category = new Categories(command, false);

                // Only Id, Code and Name are selected, so any other CategoryGridLookupViewModel
                // properties keep their default values after deserialization.
                command.CommandText = "select Id, Code, Name from Categories with(nolock) where IsActive=1  order by Id";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                model = JsonConvert.DeserializeObject<List<CategoryGridLookupViewModel>>(Tools.tojson(dt));
            }
            return model;
        }

        public IList<CategoryGridLookupViewModel> MainGetGridLookup()
        {
            List<CategoryGridLookupViewModel> model = new List<CategoryGridLookupViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Categories Category = new Categories(command, false);

                // This is the same query as GetGridLookup plus ParentId and NodeLevel, so callers
                // can build the hierarchy. The tab before NodeLevel is just whitespace to SQL.
                command.CommandText = "select Id, Code, Name,ParentId,\tNodeLevel from Categories with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                // Both lookup methods deserialize into the same view model type, and only the
                // selected columns differ.
                model = JsonConvert.DeserializeObject<List<CategoryGridLookupViewModel>>(Tools.tojson(dt));
            }
            return model;
        }
    }
}
