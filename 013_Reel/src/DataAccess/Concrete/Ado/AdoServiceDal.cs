/*
 * Reads and writes the Services table for IServiceDal, opening a separate SqlConnection on the
 * application database for each call. Add and Update fill a Services record object from the
 * incoming entity, persist it through its Insert or Update, and return the result of
 * ToEntityModel. Update and GetById throw when no row has the requested Id, while Delete returns
 * an ErrorResult for that case. The two list methods read only rows with IsActive=1. GetAll also
 * joins each service to its ERP integration codes, and GetGridLookup returns just Id, Code and
 * Name.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ServiceViewModels;
using Reel.Core.Utilities.Results;
using System;
using System.Collections.Generic;
using System.Linq;
using Reel.Entities.DataAccess;
using System.Linq.Expressions;
using Reel.Entities.Dtos;
using System.Data;
using System.Data.SqlClient;
using TeldaRia;
using DalleDex.Structure;
using DalleDex.ADO;
using System.Collections;
using Reel.Core.Constants.Messages;
using Newtonsoft.Json;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoServiceDal : IServiceDal
    {
        public Service Add(Service entity)
        {
            Service returnModel = new Service();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                // ChangeDatabase comes after Open because it requires an open connection. The
                // CommandTimeout of 0 on the next line removes the time limit.
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Services mySelf = new Services(command, false);

                mySelf.CreatedBy = entity.CreatedBy;
                // CreatedDate is the local time of the machine running this code. IsActive is
                // forced to true, so the new row appears in GetAll and GetGridLookup.
                mySelf.CreatedDate = DateTime.Now;
                mySelf.IsActive = true;
                mySelf.Code = entity.Code;
                mySelf.Name = entity.Name;
                // An unsuccessful Insert throws with Sonuc as the message. A successful one leaves
                // the new key in Sonuc, which Tools.Tamsayi turns into Id before the object is
                // mapped back.
                DefaultReturn insUpdRslt = mySelf.Insert(command); if (!insUpdRslt.Basarili) { throw new System.Exception(insUpdRslt.Sonuc); } mySelf.Id = Tools.Tamsayi(insUpdRslt.Sonuc);
                returnModel = mySelf.ToEntityModel(mySelf);
            }
            return returnModel;
        }
        public Service Update(Service entity)
        {
            Service returnModel = new Service();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Services mySelf = new Services(command, false);


                // The existing row is loaded first, and only LastModifiedBy, LastModifiedDate,
                // Code and Name are then taken from entity; CreatedBy, CreatedDate and IsActive
                // are not assigned here.
                command.CommandText = "select * from Services with(nolock) where Id=@id";
                command.Parameters.Clear(); command.Parameters.AddWithValue("@id", entity.Id);
                // No row for entity.Id raises NoRecordsFound, so a missing Id never reaches the
                // Update call.
                if (!mySelf.ReadData(command))
                {
                    throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                mySelf.LastModifiedBy = entity.LastModifiedBy;
                mySelf.LastModifiedDate = DateTime.Now;
                mySelf.Code = entity.Code;
                mySelf.Name = entity.Name;

                DefaultReturn insUpdRslt = mySelf.Update(command); if (!insUpdRslt.Basarili) { throw new System.Exception(insUpdRslt.Sonuc); }

                returnModel = mySelf.ToEntityModel(mySelf);
            }
            return returnModel;
        }
        public IList<ServiceViewModel> GetAll(Expression<Func<Service, bool>> filter = null)
        {
            List<ServiceViewModel> set = new List<ServiceViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Services mySelf = new Services(command, false);

                // The LEFT JOIN keeps services that have no ServiceErpIntegrations row, and ISNULL
                // turns their missing codes into empty strings. For example, a service with no
                // integration row comes back with ErpGelirKodu and ErpGiderKodu both "". A service
                // with two integration rows appears twice in the result.
                command.CommandText = "select \r\nServices.*\r\n,ISNULL(ErpGelirKodu, '') AS ErpGelirKodu\r\n,ISNULL(ErpGiderKodu, '') AS ErpGiderKodu\r\nfrom Services with(nolock)\r\nLEFT JOIN ServiceErpIntegrations with(NOLOCK) ON ServiceErpIntegrations.ServiceId = Services.Id\r\nwhere Services.IsActive = 1 order by Services.Id";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                // tojson and the JSON deserialization carry the joined ErpGelirKodu and
                // ErpGiderKodu columns into ServiceViewModel by member name, together with the
                // Services columns.
                set = JsonConvert.DeserializeObject<List<ServiceViewModel>>(dt.tojson());
            }
            return set;
        }
        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Services mySelf = new Services(command, false);

                // The row is deleted outright; IsActive plays no part in removal here.
                command.CommandText = "delete from Services where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                // ExecuteNonQuery gives the number of deleted rows. A value of 0 means no Services
                // row had that Id, and the method returns an ErrorResult with NoDataToBeDeleted
                // instead of throwing.
                int value = command.ExecuteNonQuery();

                if (value == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                else
                {
                    return new SuccessResult();
                }
            }
        }
        public Service GetById(int id)
        {
            Service returnModel = new Service();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Services mySelf = new Services(command, false);

                // Unlike the list queries, this lookup ignores IsActive, so an inactive service
                // can still be returned by Id.
                command.CommandText = "select * from Services with(nolock) where Id=@id";
                command.Parameters.Clear(); command.Parameters.AddWithValue("@id", id);
                // A missing row throws NoRecordsFound rather than returning the empty Service
                // built above.
                if (!mySelf.ReadData(command))
                {
                    throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                returnModel = mySelf.ToEntityModel(mySelf);
            }
            return returnModel;
        }
        public IList<ServiceGridLookupViewModel> GetGridLookup()
        {
            List<ServiceGridLookupViewModel> set = new List<ServiceGridLookupViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Services mySelf = new Services(command, false);

                // Only Id, Code and Name are selected, for active rows ordered by Id. Any other
                // property of ServiceGridLookupViewModel has no column here to be filled from.
                command.CommandText = @"select Id, Code, Name from Services with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                set = JsonConvert.DeserializeObject<List<ServiceGridLookupViewModel>>(dt.tojson());
            }
            return set;
        }
    }
}
