/*
 * Persists marketplace link records in the application database through ADO.NET. Each record ties
 * a marketplace setting and order to a file location (HttpPath, FileName, DirectoryPath,
 * Extension), together with send and success flags and a message. Every method opens its own
 * connection, switches it to SqlDataAccess.ApplicationDb and disposes it on exit. The
 * MarketPlaceLinks table object handles single-row reads, inserts and updates. Lookups and writes
 * that fail throw exceptions, while Delete reports a missing row as an ErrorResult.
 */
namespace Reel.DataAccess.Concrete.Ado
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq.Expressions;
    using Newtonsoft.Json;
    using Reel.Core.Constants.Messages;
    using Reel.Core.Utilities.Results;
    using Reel.DataAccess.Abstract;
    using Reel.Entities.Concrete;
    using Reel.Entities.ViewModels.MarketPlaceLinkViewModels;
    using DalleDex.ADO;
    using TeldaRia;

    public class AdoMarketPlaceLinkDal : IMarketPlaceLinkDal
    {
        /// <summary>
        /// Copies every caller-supplied column, including IsSend, IsSuccess and Message, from the
        /// entity as given. Only CreatedDate and IsActive are set here, to the server's local time
        /// and to true.
        /// </summary>
        public MarketPlaceLink Add(MarketPlaceLink entity)
        {
            var tableObj = new MarketPlaceLink();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of 0 lets the command run without a time limit.
                command.CommandTimeout = 0;

                var table = new MarketPlaceLinks(command, false);
                {
                    table.CreatedBy = entity.CreatedBy;
                    table.CreatedDate = DateTime.Now;
                    table.IsActive = true;
                    table.MarketPlaceSettingId = entity.MarketPlaceSettingId;
                    table.MarketPlaceType = entity.MarketPlaceType;
                    table.MarketPlaceOrderId = entity.MarketPlaceOrderId;
                    table.IsSend = entity.IsSend;
                    table.IsSuccess = entity.IsSuccess;
                    table.Message = entity.Message;
                    table.HttpPath = entity.HttpPath;
                    table.FileName = entity.FileName;
                    table.DirectoryPath = entity.DirectoryPath;
                    table.Extension = entity.Extension;
                }

                // When Basarili is false, Sonuc becomes the exception message. Otherwise Sonuc,
                // converted by Tools.Tamsayi, becomes the new Id placed on the returned entity.
                var sonuc = table.Insert(command);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }

                table.Id = Tools.Tamsayi(sonuc.Sonuc);
                tableObj = table.ToEntityModel(table);
            }

            return tableObj;
        }

        public MarketPlaceLink Get(Expression<Func<MarketPlaceLink, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the row by Id before writing, so an unknown Id throws NoRecordsFound and nothing
        /// is changed. The same columns that Add copies are overwritten here, so IsSend, IsSuccess
        /// and Message can be rewritten after creation. CreatedBy, CreatedDate and IsActive are
        /// left as they are.
        /// </summary>
        public MarketPlaceLink Update(MarketPlaceLink entity)
        {
            var tableObj = new MarketPlaceLink();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var table = new MarketPlaceLinks(command, false);

                command.CommandText = $"select * from MarketPlaceLinks with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                var kontrol = table.ReadData(command);
                if (!kontrol)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                {
                    table.LastModifiedBy = entity.LastModifiedBy;
                    // The modification time uses the server's local clock, the same as CreatedDate
                    // in Add.
                    table.LastModifiedDate = DateTime.Now;
                    table.MarketPlaceSettingId = entity.MarketPlaceSettingId;
                    table.MarketPlaceType = entity.MarketPlaceType;
                    table.MarketPlaceOrderId = entity.MarketPlaceOrderId;
                    table.IsSend = entity.IsSend;
                    table.IsSuccess = entity.IsSuccess;
                    table.Message = entity.Message;
                    table.HttpPath = entity.HttpPath;
                    table.FileName = entity.FileName;
                    table.DirectoryPath = entity.DirectoryPath;
                    table.Extension = entity.Extension;
                }

                var sonuc = table.Update(command);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }

                tableObj = table.ToEntityModel(table);
            }

            return tableObj;
        }

        /// <summary>
        /// Returns the active links ordered by Id. Tools.tojson serializes the DataTable and
        /// Json.NET deserializes it, so view-model properties are filled from the columns with
        /// matching names.
        /// </summary>
        public IList<MarketPlaceLinkViewModel> GetAll(Expression<Func<MarketPlaceLink, bool>> filter = null)
        {
            List<MarketPlaceLinkViewModel> tableViewModelList = new List<MarketPlaceLinkViewModel>();

            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var table = new MarketPlaceLinks(command, false);

                var selectQuery = $"select * from MarketPlaceLinks with(nolock) where IsActive=1 order by Id";
                {
                    command.CommandText = selectQuery;
                    command.Parameters.Clear();

                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dataTable = new DataTable();
                    adapter.Fill(dataTable);
                    tableViewModelList = JsonConvert.DeserializeObject<List<MarketPlaceLinkViewModel>>(Tools.tojson(dataTable));
                }
            }

            return tableViewModelList;
        }

        /// <summary>
        /// Removes the row instead of clearing IsActive. An affected-row count of 0 means the Id
        /// did not exist and yields an ErrorResult. The using block still disposes the connection
        /// on that early return.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var table = new MarketPlaceLinks(command, false);

                command.CommandText = $"delete from MarketPlaceLinks where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                int deletedRow = command.ExecuteNonQuery();

                if (deletedRow == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
            }

            return new SuccessResult();
        }

        /// <summary>
        /// Returns the row whatever its IsActive value, which differs from GetAll. A missing Id
        /// throws NoRecordsFound.
        /// </summary>
        public MarketPlaceLink GetById(int id)
        {
            var tableObj = new MarketPlaceLink();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var table = new MarketPlaceLinks(command, false);

                command.CommandText = $"select * from MarketPlaceLinks with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                var kontrol = table.ReadData(command);
                if (!kontrol)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                tableObj = table.ToEntityModel(table);
            }

            return tableObj;
        }
    }
}
