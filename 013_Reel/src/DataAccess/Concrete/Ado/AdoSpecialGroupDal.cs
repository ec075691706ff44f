/*
 * Persists SpecialGroups rows for ISpecialGroupDal; each method opens its own SqlConnection and
 * switches to the application database before running anything. Add fills a SpecialGroups record
 * object and calls Insert. Update first loads the stored row by Id, overwrites Code, Name,
 * Description and the modification fields, then calls Update. Both return ToEntityModel of that
 * object. Reads either load one row by Id or fill a DataTable and convert it through JSON into
 * view models. GetAll and GetGridLookup list only active rows in Id order, whereas GetById, Update
 * and Delete act on a row regardless of IsActive.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.SpecialGroupViewModels;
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
    public class AdoSpecialGroupDal : ISpecialGroupDal
    {
        public SpecialGroup Add(SpecialGroup entity)
        {
            SpecialGroup returnModel = new SpecialGroup();
            // Each call owns its connection, and the using block closes it even when a failed
            // Insert throws below.
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                // ChangeDatabase must follow Open, since it needs an open connection.
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of 0 lets the command run without a time limit.
                command.CommandTimeout = 0;
                SpecialGroups mySelf = new SpecialGroups(command, false);

                mySelf.CreatedBy = entity.CreatedBy;
                mySelf.CreatedDate = DateTime.Now;
                // New groups always start active, which is the flag GetAll and GetGridLookup
                // filter on.
                mySelf.IsActive = true;
                mySelf.Code = entity.Code;
                mySelf.Name = entity.Name;
                mySelf.Description = entity.Description;
                // When Basarili is false, the method throws with Sonuc as the message. Otherwise
                // Sonuc holds the new key, which is converted by Tools.Tamsayi and stored in Id so
                // the returned SpecialGroup has it.
                DefaultReturn insUpdRslt = mySelf.Insert(command); if (!insUpdRslt.Basarili) { throw new System.Exception(insUpdRslt.Sonuc); } mySelf.Id = Tools.Tamsayi(insUpdRslt.Sonuc);

                returnModel = mySelf.ToEntityModel(mySelf);
            }
            return returnModel;
        }
        public SpecialGroup Update(SpecialGroup entity)
        {
            SpecialGroup returnModel = new SpecialGroup();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                SpecialGroups mySelf = new SpecialGroups(command, false);

                // with(nolock) reads the row without taking shared locks. CreatedBy, CreatedDate
                // and IsActive are not assigned below, so they stay as ReadData left them.
                command.CommandText = "select * from SpecialGroups with(nolock) where Id=@id";
                command.Parameters.Clear(); command.Parameters.AddWithValue("@id", entity.Id);
                // An Id with no row raises NoRecordsFound, so a missing Id never reaches the
                // Update call.
                if (!mySelf.ReadData(command))
                {
                    throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                mySelf.LastModifiedBy = entity.LastModifiedBy;
                // LastModifiedDate comes from the local clock of the machine running this code.
                mySelf.LastModifiedDate = DateTime.Now;
                mySelf.Code = entity.Code;
                mySelf.Name = entity.Name;
                mySelf.Description = entity.Description;
                DefaultReturn insUpdRslt = mySelf.Update(command); if (!insUpdRslt.Basarili) { throw new System.Exception(insUpdRslt.Sonuc); }

                returnModel = mySelf.ToEntityModel(mySelf);
            }
            return returnModel;
        }

        public IList<SpecialGroupViewModel> GetAll(Expression<Func<SpecialGroup, bool>> filter = null)
        {
            List<SpecialGroupViewModel> set = new List<SpecialGroupViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                SpecialGroups mySelf = new SpecialGroups(command, false);

                // Inactive groups are left out, and results come back ordered by Id.
                command.CommandText = @"select * from SpecialGroups with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                // dt.tojson produces JSON that Newtonsoft maps onto SpecialGroupViewModel by
                // member name.
                set = JsonConvert.DeserializeObject<List<SpecialGroupViewModel>>(dt.tojson());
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
                SpecialGroups mySelf = new SpecialGroups(command, false);

                // This removes the row itself rather than setting IsActive to 0, so it also
                // deletes groups that GetAll already hides.
                command.CommandText = "delete from SpecialGroups where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                // The returned count decides the result. For example, deleting Id 7 when no row
                // has Id 7 gives 0 and an ErrorResult with NoDataToBeDeleted, while any positive
                // count gives SuccessResult.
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
        public SpecialGroup GetById(int id)
        {
            SpecialGroup returnModel = new SpecialGroup();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                SpecialGroups mySelf = new SpecialGroups(command, false);


                // This read has no IsActive condition, so an inactive group is still found by Id.
                command.CommandText = "select * from SpecialGroups with(nolock) where Id=@id";
                command.Parameters.Clear(); command.Parameters.AddWithValue("@id", id);
                // A missing row throws NoRecordsFound instead of returning the empty SpecialGroup
                // created above.
                if (!mySelf.ReadData(command))
                {
                    throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                returnModel = mySelf.ToEntityModel(mySelf);
            }
            return returnModel;
        }
        public IList<SpecialGroupGridLookupViewModel> GetGridLookup()
        {
            List<SpecialGroupGridLookupViewModel> set = new List<SpecialGroupGridLookupViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand(); command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                SpecialGroups mySelf = new SpecialGroups(command, false);

                // Only Id, Code and Name are read, for active groups in Id order, to feed the
                // lookup view model.
                command.CommandText = @"select Id, Code, Name from SpecialGroups with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                set = JsonConvert.DeserializeObject<List<SpecialGroupGridLookupViewModel>>(dt.tojson());
            }
            return set;
        }
    }
}
