/*
 * Manages ReferenceDeliveryAdresses rows, which tie a current account and a reference id to a
 * delivery address. Each call uses plain ADO.NET on a new SqlConnection that is switched to the
 * ApplicationDb database. Writes and single-row reads go through the ReferenceDeliveryAdresses row
 * object and ToEntityModel. GetAll joins accounts, delivery addresses, addresses, cities and
 * counties to return display-ready view models. A missing row is handled three ways: GetById and
 * Update throw NoRecordsFound, GetByReferenceId returns null, and Delete and DeleteOrder return an
 * ErrorResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos;
using Reel.Entities.ViewModels.ReferenceDeliveryAdressViewModels;
using DalleDex.ADO;
using TeldaRia;
using System.Linq.Expressions;
using Reel.Core.Constants.Messages;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoReferenceDeliveryAdressDal : IReferenceDeliveryAdressDal
    {
        /// <summary>
        /// Builds the row from CurrentAccountId, DeliveryAdressId, ReferenceId and CreatedBy.
        /// CreatedDate comes from the local clock and IsActive is forced to true, whatever the
        /// entity holds.
        /// </summary>
        public ReferenceDeliveryAdress Add(ReferenceDeliveryAdress entity)
        {
            var deger = new ReferenceDeliveryAdress();
            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                var result = new ReferenceDeliveryAdresses(sqlCommand, false)
                {
                    CreatedBy = entity.CreatedBy,
                    CreatedDate = DateTime.Now,
                    IsActive = true,
                    CurrentAccountId = entity.CurrentAccountId,
                    DeliveryAdressId = entity.DeliveryAdressId,
                    ReferenceId = entity.ReferenceId,
                };
                var sonuc = result.Insert(sqlCommand);

                if (!sonuc.Basarili)
                {
                    // On failure sonuc.Sonuc becomes the exception message. On success it holds
                    // the value from which the new Id is taken before mapping back.
                    throw new Exception(sonuc.Sonuc);
                }
                result.Id = Tools.Tamsayi(sonuc.Sonuc);
                deger = result.ToEntityModel(result);
            }
            return deger;
        }

        /// <summary>
        /// Loads the stored row, then replaces only CurrentAccountId, DeliveryAdressId, ReferenceId
        /// and the LastModified pair. CreatedBy, CreatedDate and IsActive stay as stored.
        /// </summary>
        public ReferenceDeliveryAdress Update(ReferenceDeliveryAdress entity)
        {
            var deger = new ReferenceDeliveryAdress();
            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                sqlCommand.CommandTimeout = 0;

                var result = new ReferenceDeliveryAdresses(sqlCommand, false);

                sqlCommand.CommandText = "select * from ReferenceDeliveryAdresses with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                // No row with the entity's Id stops the update with NoRecordsFound before any
                // write.
                if (!result.ReadData(sqlCommand))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }


                result.LastModifiedBy = entity.LastModifiedBy;
                result.LastModifiedDate = DateTime.Now;

                result.CurrentAccountId = entity.CurrentAccountId;
                result.DeliveryAdressId = entity.DeliveryAdressId;
                result.ReferenceId = entity.ReferenceId;
                var sonuc = result.Update(sqlCommand);

                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }
                deger = result.ToEntityModel(result);
            }
            return deger;
        }

        /// <summary>
        /// Returns active links ordered by Id, each widened with the creator's user name, both
        /// account titles, the delivery address code, and city and county names.
        /// </summary>
        public IList<ReferenceDeliveryAdressViewModel> GetAll(Expression<Func<ReferenceDeliveryAdress, bool>> filter = null)
        {
            List<ReferenceDeliveryAdressViewModel> deger = new List<ReferenceDeliveryAdressViewModel>();

            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                var result = new ReferenceDeliveryAdresses(sqlCommand, false);
                // Every join is INNER, so a link whose account, delivery address, address, city or
                // county row is missing does not appear at all. Titles are joined with a space, so
                // Title 'Acme' and Title2 'Ltd' give 'Acme Ltd'. Under SQL Server's default null
                // handling, a NULL Title2 makes the whole title NULL. DeliveryAccount's title
                // comes from the account that owns the delivery address, which can differ from the
                // link's own CurrentAccountId.
                sqlCommand.CommandText = "select ReferenceDeliveryAdresses.*\r\n" +
                    ",dbo.reelfn_0_KullaniciAdi(ReferenceDeliveryAdresses.CreatedBy) as CreatedByUserName\r\n" +
                    ",CurrentAccounts.Title + ' ' + CurrentAccounts.Title2 as CurrentAccountTitle\r\n" +
                    ",Delivery.Title + ' ' + Delivery.Title2 as DeliveryCurrentAccountTitle\r\n" +
                    ",DeliveryAdresses.Id as DeliveryAdressId\r\n" +
                    ",DeliveryAdresses.Code as DeliveryAdressCode\r\n" +
                    ",Cities.Name as CityName\r\n" +
                    ",Counties.Name as CountyName\r\n" +
                    "from ReferenceDeliveryAdresses with(nolock)\r\n" +
                    "INNER JOIN CurrentAccounts with(NOLOCK) ON CurrentAccounts.Id = ReferenceDeliveryAdresses.CurrentAccountId\r\n" +
                    "INNER JOIN DeliveryAdresses with(NOLOCK) ON DeliveryAdresses.Id = ReferenceDeliveryAdresses.DeliveryAdressId\r\n" +
                    "INNER JOIN CurrentAccounts AS Delivery with(NOLOCK) ON Delivery.Id = DeliveryAdresses.CurrentAccountId\r\n" +
                    "INNER JOIN Addresses with(NOLOCK) ON Addresses.Id = DeliveryAdresses.AddressId\r\n" +
                    "INNER JOIN Cities with(NOLOCK) ON Cities.Id = Addresses.CityId\r\n" +
                    "INNER JOIN Counties with(NOLOCK) ON Counties.Id = Addresses.CountyId\r\n" +
                    "where ReferenceDeliveryAdresses.IsActive = 1 order by ReferenceDeliveryAdresses.Id";
                sqlCommand.Parameters.Clear();
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCommand);
                System.Data.DataTable dt = new System.Data.DataTable();
                // Fill uses the connection that is already open and leaves it open for the using
                // block to close.
                adapter.Fill(dt);

                // Json.NET fills each view-model property from the column with the matching name
                // or alias, such as CityName or DeliveryAdressCode.
                deger = JsonConvert.DeserializeObject<List<ReferenceDeliveryAdressViewModel>>(dt.tojson());
            }
            return deger;
        }

        /// <summary>
        /// Removes the link row outright rather than clearing IsActive. An Id with no match returns
        /// ErrorResult with NoDataToBeDeleted.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                sqlCommand.CommandTimeout = 0;

                var result = new ReferenceDeliveryAdresses(sqlCommand, false);
                sqlCommand.CommandText = "delete from ReferenceDeliveryAdresses where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                int etkilenen = sqlCommand.ExecuteNonQuery();
                if (etkilenen == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Reads the plain table row with no joins and throws NoRecordsFound when the Id is
        /// unknown.
        /// </summary>
        public ReferenceDeliveryAdress GetById(int id)
        {
            var deger = new ReferenceDeliveryAdress();
            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                sqlCommand.CommandTimeout = 0;

                var result = new ReferenceDeliveryAdresses(sqlCommand, false);
                sqlCommand.CommandText = "select * from ReferenceDeliveryAdresses with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                if (!result.ReadData(sqlCommand))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                deger = result.ToEntityModel(result);
            }
            return deger;
        }

        /// <summary>
        /// Runs the same delete as Delete, but takes the key from parameter.id. A null parameter
        /// fails when parameter.id is read, before the delete executes.
        /// </summary>
        public IResult DeleteOrder(DeleteParameterDto parameter)
        {
            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                sqlCommand.CommandTimeout = 0;

                var result = new ReferenceDeliveryAdresses(sqlCommand, false);
                sqlCommand.CommandText = "delete from ReferenceDeliveryAdresses where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", parameter.id);
                int etkilenen = sqlCommand.ExecuteNonQuery();
                if (etkilenen == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Matches on both the current account and the reference id. Unlike GetById it returns null
        /// when nothing matches, so callers must check for null rather than catch an exception.
        /// </summary>
        public ReferenceDeliveryAdress GetByReferenceId(int currentAccountId, string referenceId)
        {
            var deger = new ReferenceDeliveryAdress();
            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                sqlCommand.CommandTimeout = 0;

                var result = new ReferenceDeliveryAdresses(sqlCommand, false);
                sqlCommand.CommandText = "select* from ReferenceDeliveryAdresses with(nolock) where CurrentAccountId=@CurrentAccountId and ReferenceId = @ReferenceId";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@CurrentAccountId", currentAccountId);
                // AddWithValue infers each parameter's type from its .NET value: an integer for
                // currentAccountId and text for referenceId.
                sqlCommand.Parameters.AddWithValue("@ReferenceId", referenceId);
                if (!result.ReadData(sqlCommand))
                {
                    return null;
                }
                deger = result.ToEntityModel(result);
            }
            return deger;
        }
    }
}
