/*
 * Adds, updates, lists, deletes and looks up incoming cargo rows in the IncomingCargos table over
 * plain ADO.NET. Add, Update, GetAll, Delete, GetById and GetByBarcodeNumber each open their own
 * SqlConnection and switch it to the database named by SqlDataAccess.ApplicationDb(). They then
 * work through an IncomingCargos object bound to one SqlCommand: fields are copied onto it from
 * the IncomingCargo entity, the row is read or written through it, and ToEntityModel turns it back
 * into an entity. Nothing is kept between calls. A missing row is handled three ways: GetById and
 * Update throw, Delete returns an ErrorResult, and GetByBarcodeNumber returns null.
 */
using Newtonsoft.Json;
using TeldaRia;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.IncomingCargoViewModels;
using DalleDex.ADO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// The class has no fields, so every call builds and disposes its own connection and command
    /// and nothing carries over from one call to the next.
    /// </summary>
    public class AdoIncomingCargoDal : IIncomingCargoDal
    {
        #region MethodAdd
        /// <summary>
        /// Inserts a new row from entity and returns it mapped back with its generated Id.
        /// CreatedDate, IsActive and Id are set here rather than taken from entity, so any values
        /// the caller put in them are ignored. A failed insert surfaces as a plain Exception
        /// carrying the library's message.
        /// </summary>
        public IncomingCargo Add(IncomingCargo entity)
        {
            IncomingCargo returnValue = new IncomingCargo();
            // The using block closes the connection whenever the method leaves, whether by return
            // or by exception.
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // ChangeDatabase only works on an open connection, so it must come after
                // conn.Open().
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 makes ADO.NET wait without limit for every command run on
                // cmd, including the insert.
                cmd.CommandTimeout = 0;
                IncomingCargos incomingCargo = new IncomingCargos(cmd, false);
                #region insert record
                incomingCargo.CreatedBy = entity.CreatedBy;
                // Uses local server time, not UTC, and entity.CreatedDate is never read.
                incomingCargo.CreatedDate = DateTime.Now;
                // New rows always start active, and IsActive is the column GetAll filters on.
                incomingCargo.IsActive = true;
                incomingCargo.CargoCompanyType = entity.CargoCompanyType;
                incomingCargo.BarcodeNumber = entity.BarcodeNumber;
                incomingCargo.DocId = entity.DocId;
                incomingCargo.InvoiceNumber = entity.InvoiceNumber;
                incomingCargo.DocNumber = entity.DocNumber;
                incomingCargo.WaybillNo = entity.WaybillNo;
                incomingCargo.DocCargoId = entity.DocCargoId;
                incomingCargo.SenderCustomerId = entity.SenderCustomerId;
                incomingCargo.SenderCustomerName = entity.SenderCustomerName;
                incomingCargo.SenderAddressId = entity.SenderAddressId;
                incomingCargo.SenderCityName = entity.SenderCityName;
                incomingCargo.SenderCountyName = entity.SenderCountyName;
                incomingCargo.SenderAddress = entity.SenderAddress;
                incomingCargo.SenderMobilePhoneNumber = entity.SenderMobilePhoneNumber;
                incomingCargo.DocumentDate = entity.DocumentDate;
                incomingCargo.DocumentTime = entity.DocumentTime;
                incomingCargo.ShipmentDistance = entity.ShipmentDistance;
                incomingCargo.DocTypeExplanation = entity.DocTypeExplanation;
                incomingCargo.TrackingUrl = entity.TrackingUrl;
                incomingCargo.EstimatedDeliveryDate = entity.EstimatedDeliveryDate;
                incomingCargo.CargoType = entity.CargoType;
                incomingCargo.CargoTypeExplanation = entity.CargoTypeExplanation;
                incomingCargo.PickupType = entity.PickupType;
                incomingCargo.PickupTypeExplanation = entity.PickupTypeExplanation;
                incomingCargo.DeliveryType = entity.DeliveryType;
                incomingCargo.DeliveryTypeExplanation = entity.DeliveryTypeExplanation;
                incomingCargo.DeliveryDate = entity.DeliveryDate;
                incomingCargo.DeliveryTime = entity.DeliveryTime;
                incomingCargo.TotalPrice = entity.TotalPrice;
                incomingCargo.TotalVat = entity.TotalVat;
                incomingCargo.TotalAmount = entity.TotalAmount;
                incomingCargo.TotalDesi = entity.TotalDesi;
                incomingCargo.TotalKg = entity.TotalKg;
                incomingCargo.TotalDesiKg = entity.TotalDesiKg;
                incomingCargo.TotalCargo = entity.TotalCargo;
                // On success Sonuc holds the new key as text. On failure it holds the error text,
                // which becomes the exception message.
                var result = incomingCargo.Insert(cmd);
                if (!result.Basarili)
                    throw (new Exception(result.Sonuc));
                // Tools.Tamsayi turns the key text into the int Id, so the returned entity carries
                // the generated key.
                incomingCargo.Id = Tools.Tamsayi(result.Sonuc);
                #endregion
                // Replaces the placeholder IncomingCargo created at the top of the method with the
                // mapped table object.
                returnValue = incomingCargo.ToEntityModel(incomingCargo);
            }
            return returnValue;
        }
        #endregion

        #region MethodGet
        public IncomingCargo Get(Expression<Func<IncomingCargo, bool>> filter)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region MethodUpdate
        /// <summary>
        /// Loads the row for entity.Id, overwrites its business fields with entity's values and
        /// saves it. If no row has that Id, it throws with NoRecordsFound before anything is
        /// written. CreatedBy, CreatedDate and IsActive are not assigned here, so they keep the
        /// values ReadData loaded.
        /// </summary>
        public IncomingCargo Update(IncomingCargo entity)
        {
            IncomingCargo returnValue = new IncomingCargo();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IncomingCargos locIncomingCargo = new IncomingCargos(cmd, false);
                #region update record
                // ReadData runs this select on cmd to fill locIncomingCargo. The query has no
                // IsActive condition, so inactive rows can be updated too. with(nolock) reads
                // without waiting on locks held by other transactions.
                cmd.CommandText = "select * from IncomingCargos with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                if (!locIncomingCargo.ReadData(cmd))
                    throw (new Exception(InformationMessage.NoRecordsFound));
                locIncomingCargo.LastModifiedBy = entity.LastModifiedBy;
                // The modification time is stamped here in local time, and entity.LastModifiedDate
                // is ignored.
                locIncomingCargo.LastModifiedDate = DateTime.Now;
                locIncomingCargo.CargoCompanyType = entity.CargoCompanyType;
                locIncomingCargo.BarcodeNumber = entity.BarcodeNumber;
                locIncomingCargo.DocId = entity.DocId;
                locIncomingCargo.InvoiceNumber = entity.InvoiceNumber;
                locIncomingCargo.DocNumber = entity.DocNumber;
                locIncomingCargo.WaybillNo = entity.WaybillNo;
                locIncomingCargo.DocCargoId = entity.DocCargoId;
                locIncomingCargo.SenderCustomerId = entity.SenderCustomerId;
                locIncomingCargo.SenderCustomerName = entity.SenderCustomerName;
                locIncomingCargo.SenderAddressId = entity.SenderAddressId;
                locIncomingCargo.SenderCityName = entity.SenderCityName;
                locIncomingCargo.SenderCountyName = entity.SenderCountyName;
                locIncomingCargo.SenderAddress = entity.SenderAddress;
                locIncomingCargo.SenderMobilePhoneNumber = entity.SenderMobilePhoneNumber;
                locIncomingCargo.DocumentDate = entity.DocumentDate;
                locIncomingCargo.DocumentTime = entity.DocumentTime;
                locIncomingCargo.ShipmentDistance = entity.ShipmentDistance;
                locIncomingCargo.DocTypeExplanation = entity.DocTypeExplanation;
                locIncomingCargo.TrackingUrl = entity.TrackingUrl;
                locIncomingCargo.EstimatedDeliveryDate = entity.EstimatedDeliveryDate;
                locIncomingCargo.CargoType = entity.CargoType;
                locIncomingCargo.CargoTypeExplanation = entity.CargoTypeExplanation;
                locIncomingCargo.PickupType = entity.PickupType;
                locIncomingCargo.PickupTypeExplanation = entity.PickupTypeExplanation;
                locIncomingCargo.DeliveryType = entity.DeliveryType;
                locIncomingCargo.DeliveryTypeExplanation = entity.DeliveryTypeExplanation;
                locIncomingCargo.DeliveryDate = entity.DeliveryDate;
                locIncomingCargo.DeliveryTime = entity.DeliveryTime;
                locIncomingCargo.TotalPrice = entity.TotalPrice;
                locIncomingCargo.TotalVat = entity.TotalVat;
                locIncomingCargo.TotalAmount = entity.TotalAmount;
                locIncomingCargo.TotalDesi = entity.TotalDesi;
                locIncomingCargo.TotalKg = entity.TotalKg;
                locIncomingCargo.TotalDesiKg = entity.TotalDesiKg;
                locIncomingCargo.TotalCargo = entity.TotalCargo;
                // Writes the changed object through the same command. If Basarili is false, the
                // method throws and returns no entity.
                var result = locIncomingCargo.Update(cmd);
                if (!result.Basarili)
                    throw (new Exception(result.Sonuc));
                #endregion
                returnValue = locIncomingCargo.ToEntityModel(locIncomingCargo);
            }
            return returnValue;
        }
        #endregion

        #region MethodGetAll
        /// <summary>
        /// Returns every row with IsActive = 1, ordered by Id, as view models. The rows pass from a
        /// DataTable to JSON text through Tools.tojson and then to a list through Json.NET.
        /// View-model properties are therefore filled by matching column names, and Json.NET drops
        /// any column that has no matching property.
        /// </summary>
        public IList<IncomingCargoViewModel> GetAll(Expression<Func<IncomingCargo, bool>> filter = null)
        {
            List<IncomingCargoViewModel> returnValue = new List<IncomingCargoViewModel>();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IncomingCargos incomingCargo = new IncomingCargos(cmd, false);
                #region get all
                cmd.CommandText = "select * from IncomingCargos with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                // Fill runs the select on the already open connection and loads every matching row
                // into memory at once.
                da.Fill(dt);
                returnValue = JsonConvert.DeserializeObject<List<IncomingCargoViewModel>>(Tools.tojson(dt));
                #endregion
            }
            return returnValue;
        }
        #endregion

        #region MethodDelete
        /// <summary>
        /// Removes the row outright with a DELETE instead of clearing IsActive, so inactive rows
        /// are removed as well. ExecuteNonQuery returns the number of rows deleted. For an Id that
        /// matches a row the count is above 0 and a SuccessResult comes back; for an unknown Id the
        /// count is 0 and an ErrorResult with NoDataToBeDeleted is returned instead of an
        /// exception.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IncomingCargos incomingCargo = new IncomingCargos(cmd, false);
                #region delete record
                cmd.CommandText = "delete from IncomingCargos where Id=@id";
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
        /// Reads one row by Id without checking IsActive, so a deactivated record is still
        /// returned. Throws with NoRecordsFound when nothing matches.
        /// </summary>
        public IncomingCargo GetById(int id)
        {
            IncomingCargo returnValue = new IncomingCargo();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IncomingCargos incomingCargo = new IncomingCargos(cmd, false);
                #region get by id
                cmd.CommandText = "select * from IncomingCargos with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!incomingCargo.ReadData(cmd))
                    throw (new Exception(InformationMessage.NoRecordsFound));
                #endregion
                returnValue = incomingCargo.ToEntityModel(incomingCargo);
            }
            return returnValue;
        }
        #endregion

        #region MethodGetByBarcodeNumber
        /// <summary>
        /// Looks up a cargo by the pair CargoCompanyType and BarcodeNumber; both must match. Unlike
        /// GetById, it returns null when no row matches, so callers must check for null before
        /// using the result.
        /// </summary>
        public IncomingCargo GetByBarcodeNumber(int cargoCompanyType, string barcodeNumber)
        {
            IncomingCargo returnValue = new IncomingCargo();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IncomingCargos incomingCargo = new IncomingCargos(cmd, false);
                #region get by cargo company type and barcodeNumber
                cmd.CommandText = "select * from IncomingCargos with(nolock) where CargoCompanyType=@cargoCompanyType and BarcodeNumber=@barcodeNumber";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@cargoCompanyType", cargoCompanyType);
                cmd.Parameters.AddWithValue("@barcodeNumber", barcodeNumber);
                if (!incomingCargo.ReadData(cmd))
                {
                    // Returning from inside the using block still disposes the connection.
                    returnValue = null;
                    return returnValue;
                }
                #endregion
                returnValue = incomingCargo.ToEntityModel(incomingCargo);
            }
            return returnValue;
        }
        #endregion
    }
}
