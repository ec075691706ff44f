/*
 * Reads and writes rows of the ResponsibilityCenters table for IResponsibilityCenterDal, with a
 * new SqlConnection for each call. Add and Update copy fields from the incoming entity onto a
 * ResponsibilityCenters record object bound to the command. They save it through that object's
 * Insert or Update and return ToEntityModel of it. Update and GetById first load the row by Id and
 * throw when it is missing, whereas Delete reports a missing row as an ErrorResult. GetAll lists
 * only rows with IsActive=1, which Add always sets, but Delete removes the row itself rather than
 * clearing that flag.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ResponsibilityCenterViewModels;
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
    public class AdoResponsibilityCenterDal : IResponsibilityCenterDal
    {
        public ResponsibilityCenter Add(ResponsibilityCenter entity)
        {
            ResponsibilityCenter returnModel = new ResponsibilityCenter();
            // The using block closes the connection when the method exits, including when the
            // failed-insert branch below throws.
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                // ChangeDatabase needs an open connection, so it must follow Open. From then on
                // the command runs against the database named by SqlDataAccess.ApplicationDb.
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command wait without a time limit.
                command.CommandTimeout = 0;
                ResponsibilityCenters mySelf = new ResponsibilityCenters(command, false);

                mySelf.CreatedBy = entity.CreatedBy;
                // DateTime.Now is the local clock of the machine running this code, not the
                // database server's clock.
                mySelf.CreatedDate = DateTime.Now;
                mySelf.IsActive = true;
                mySelf.SpecialGroupId = entity.SpecialGroupId;
                mySelf.Code = entity.Code;
                mySelf.Name = entity.Name;
                // A failed insert becomes an Exception with Sonuc as its message. On success,
                // Sonuc is passed through Tools.Tamsayi and stored as Id, so the returned entity
                // carries the new key.
                DefaultReturn insUpdRslt = mySelf.Insert(command); if (!insUpdRslt.Basarili) { throw new System.Exception(insUpdRslt.Sonuc); } mySelf.Id = Tools.Tamsayi(insUpdRslt.Sonuc);

                returnModel = mySelf.ToEntityModel(mySelf);
            }
            return returnModel;
        }
        public ResponsibilityCenter Update(ResponsibilityCenter entity)
        {
            ResponsibilityCenter returnModel = new ResponsibilityCenter();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                ResponsibilityCenters mySelf = new ResponsibilityCenters(command, false);

                // The stored row is loaded before any field is assigned. Only LastModifiedBy,
                // LastModifiedDate, SpecialGroupId, Code and Name are then taken from entity;
                // CreatedBy, CreatedDate and IsActive are not assigned here.
                command.CommandText = "select * from ResponsibilityCenters with(nolock) where Id=@id";
                command.Parameters.Clear(); command.Parameters.AddWithValue("@id", entity.Id);
                // If no row matches entity.Id, the method throws NoRecordsFound, so a missing Id
                // never reaches the Update call.
                if (!mySelf.ReadData(command))
                {
                    throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                mySelf.LastModifiedBy = entity.LastModifiedBy;
                mySelf.LastModifiedDate = DateTime.Now;
                mySelf.SpecialGroupId = entity.SpecialGroupId;
                mySelf.Code = entity.Code;
                mySelf.Name = entity.Name;
                DefaultReturn insUpdRslt = mySelf.Update(command); if (!insUpdRslt.Basarili) { throw new System.Exception(insUpdRslt.Sonuc); }

                returnModel = mySelf.ToEntityModel(mySelf);
            }
            return returnModel;
        }

        public IList<ResponsibilityCenterViewModel> GetAll(Expression<Func<ResponsibilityCenter, bool>> filter = null)
        {
            List<ResponsibilityCenterViewModel> set = new List<ResponsibilityCenterViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                ResponsibilityCenters mySelf = new ResponsibilityCenters(command, false);

                // Rows whose IsActive is not 1 are excluded, and the list is ordered by ascending
                // Id.
                command.CommandText = @"select * from ResponsibilityCenters with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                // The DataTable goes through tojson and is then deserialized, so each view-model
                // property is filled from the JSON member with its name.
                set = JsonConvert.DeserializeObject<List<ResponsibilityCenterViewModel>>(dt.tojson());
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
                ResponsibilityCenters mySelf = new ResponsibilityCenters(command, false);

                // This is a physical delete: the row is removed, not marked IsActive=0.
                command.CommandText = "delete from ResponsibilityCenters where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                // ExecuteNonQuery returns the number of affected rows. For example, deleting Id
                // 999 when no such row exists returns 0, and the caller gets an ErrorResult with
                // NoDataToBeDeleted rather than an exception.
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
        public ResponsibilityCenter GetById(int id)
        {
            ResponsibilityCenter returnModel = new ResponsibilityCenter();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                ResponsibilityCenters mySelf = new ResponsibilityCenters(command, false);


                // Unlike GetAll, this lookup does not check IsActive, so an inactive center is
                // still found by Id.
                command.CommandText = "select * from ResponsibilityCenters with(nolock) where Id=@id";
                command.Parameters.Clear(); command.Parameters.AddWithValue("@id", id);
                // A missing Id throws NoRecordsFound, so callers do not receive the empty
                // ResponsibilityCenter created above.
                if (!mySelf.ReadData(command))
                {
                    throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                returnModel = mySelf.ToEntityModel(mySelf);
            }
            return returnModel;
        }
    }
}
