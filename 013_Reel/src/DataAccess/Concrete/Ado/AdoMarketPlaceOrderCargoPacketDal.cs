/*
 * Stores and reads marketplace order cargo packet rows in SQL Server through ADO.NET, one method
 * per data operation. Each method opens its own SqlConnection, switches to the application
 * database and disposes the connection before returning, so calls share no connection or state.
 * Insert, update and single-row reads go through a DalleDex.ADO.MarketPlaceOrderCargoPackets
 * object, which is filled from the entity or loaded with ReadData and then turned back into an
 * entity with ToEntityModel. GetAll instead fills a DataTable and converts it through JSON into
 * view models. Failed inserts, updates and lookups throw exceptions, while Delete reports a
 * missing row through an IResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrderCargoPacketViewModels;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoMarketPlaceOrderCargoPacketDal : IMarketPlaceOrderCargoPacketDal
    {
        /// <summary>
        /// Creation audit values are set here rather than taken from the caller: CreatedDate is the
        /// local clock at insert time and IsActive is forced to true, so whatever the entity
        /// carries for those two is dropped.
        /// </summary>
        public MarketPlaceOrderCargoPacket Add(MarketPlaceOrderCargoPacket entity)
        {
            var _ado = new MarketPlaceOrderCargoPacket();
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                // ChangeDatabase only works on an open connection, so it must stay after Open; the
                // commands then run against the database that SqlDataAccess.ApplicationDb names.
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 makes ADO.NET wait without limit for the command to
                // finish.
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.MarketPlaceOrderCargoPackets(_cmd, false);
                tmp.CreatedBy = entity.CreatedBy;
                tmp.CreatedDate = DateTime.Now;
                tmp.IsActive = true;
                tmp.MarketPlaceOrderId = entity.MarketPlaceOrderId;
                tmp.CargoCompanySettingsId = entity.CargoCompanySettingsId;
                tmp.CargoTrackingNumber = entity.CargoTrackingNumber;
                tmp.IsSend = entity.IsSend;
                tmp.IsSuccess = entity.IsSuccess;
                tmp.Description = entity.Description;
                var ekle = tmp.Insert(_cmd);
                // On failure the text in ekle.Sonuc becomes the exception message, and the using
                // block still disposes the connection.
                if (!ekle.Basarili)
                    throw new Exception(ekle.Sonuc);
                // On success, ekle.Sonuc is converted by TeldaRia.Tools.Tamsayi and stored as Id,
                // so the entity built on the next line carries that Id.
                tmp.Id = TeldaRia.Tools.Tamsayi(ekle.Sonuc);
                _ado = tmp.ToEntityModel(tmp);
            }
            return _ado;
        }

        public MarketPlaceOrderCargoPacket Get(Expression<Func<MarketPlaceOrderCargoPacket, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The stored row is read first, so only the fields copied below change; CreatedBy,
        /// CreatedDate and IsActive keep their database values.
        /// </summary>
        public MarketPlaceOrderCargoPacket Update(MarketPlaceOrderCargoPacket entity)
        {
            var _ado = new MarketPlaceOrderCargoPacket();
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.MarketPlaceOrderCargoPackets(_cmd, false);
                _cmd.CommandText = "select * from MarketPlaceOrderCargoPackets with(nolock) where Id=@id";
                _cmd.Parameters.Clear();
                _cmd.Parameters.AddWithValue("@id", entity.Id);
                // ReadData returning false means no row matched entity.Id, and the method throws
                // NoRecordsFound instead of updating anything.
                if (!tmp.ReadData(_cmd))
                    throw new Exception(InformationMessage.NoRecordsFound);

                tmp.LastModifiedBy = entity.LastModifiedBy;
                tmp.LastModifiedDate = DateTime.Now;
                tmp.MarketPlaceOrderId = entity.MarketPlaceOrderId;
                tmp.CargoCompanySettingsId = entity.CargoCompanySettingsId;
                tmp.CargoTrackingNumber = entity.CargoTrackingNumber;
                tmp.IsSend = entity.IsSend;
                tmp.IsSuccess = entity.IsSuccess;
                tmp.Description = entity.Description;
                // The same command, already used by ReadData, is passed to Update; a failed update
                // throws with guncelle.Sonuc as its message.
                var guncelle = tmp.Update(_cmd);
                if (!guncelle.Basarili)
                    throw new Exception(guncelle.Sonuc);
                _ado = tmp.ToEntityModel(tmp);
            }
            return _ado;
        }

        /// <summary>
        /// Only rows with IsActive=1 are returned, in Id order: rows with Id 3 active, 1 active and
        /// 2 inactive give a list holding 1 then 3.
        /// </summary>
        public IList<MarketPlaceOrderCargoPacketViewModel> GetAll(Expression<Func<MarketPlaceOrderCargoPacket, bool>> filter = null)
        {
            var _ado = new List<MarketPlaceOrderCargoPacketViewModel>();
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.MarketPlaceOrderCargoPackets(_cmd, false);
                _cmd.CommandText = "select * from MarketPlaceOrderCargoPackets with(nolock) where IsActive=1 order by Id";
                _cmd.Parameters.Clear();
                var da = new SqlDataAdapter(_cmd);
                var dt = new DataTable();
                da.Fill(dt);
                // The DataTable is turned into JSON by TeldaRia.Tools.tojson and read back by
                // Json.NET, so column names must match view-model property names for values to
                // carry over.
                _ado = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MarketPlaceOrderCargoPacketViewModel>>(TeldaRia.Tools.tojson(dt));
            }
            return _ado;
        }

        /// <summary>
        /// Removes the row outright rather than clearing IsActive, so afterwards even GetById no
        /// longer finds it.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.MarketPlaceOrderCargoPackets(_cmd, false);
                _cmd.CommandText = "delete from MarketPlaceOrderCargoPackets where Id=@id";
                _cmd.Parameters.Clear();
                _cmd.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery returns the number of rows deleted; an id with no row gives 0
                // and an ErrorResult with NoDataToBeDeleted, and any other count gives a
                // SuccessResult.
                int sonuc = _cmd.ExecuteNonQuery();
                if (sonuc == 0)
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);

                return new SuccessResult();
            }
        }

        /// <summary>
        /// No IsActive check is made here, unlike GetAll, so an inactive row is still returned; an
        /// unknown id throws NoRecordsFound.
        /// </summary>
        public MarketPlaceOrderCargoPacket GetById(int id)
        {
            var _ado = new MarketPlaceOrderCargoPacket();
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.MarketPlaceOrderCargoPackets(_cmd, false);
                _cmd.CommandText = "select * from MarketPlaceOrderCargoPackets with(nolock) where Id=@id";
                _cmd.Parameters.Clear();
                _cmd.Parameters.AddWithValue("@id", id);
                if (!tmp.ReadData(_cmd))
                    throw new Exception(InformationMessage.NoRecordsFound);
                _ado = tmp.ToEntityModel(tmp);
            }
            return _ado;
        }
    }
}
