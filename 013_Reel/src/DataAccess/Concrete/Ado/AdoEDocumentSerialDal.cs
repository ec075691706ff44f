/*
 * Stores e-document serial definitions in the EDocumentSerials table and issues running document
 * numbers from SQL Server sequences, one sequence per document type, serial and year. Every method
 * opens its own SqlConnection, switches it to the database named by SqlDataAccess.ApplicationDb()
 * and disposes it before returning, so nothing is shared between calls. Writes go through an
 * EDocumentSerials record object bound to the command: its Insert and Update report success in
 * Basarili and a message or new key in Sonuc, and a failure is rethrown as an exception.
 * GetDocumentNumber creates its sequence on first use and then takes the next value from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.EDocumentSerialViewModels;
using Newtonsoft.Json;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// The class has no fields, so instances keep no state between calls and each public method
    /// does its own connect, query and dispose cycle.
    /// </summary>
    public class AdoEDocumentSerialDal : IEDocumentSerialDal
    {
        /// <summary>
        /// Audit and status columns are set here rather than copied from the entity, so CreatedDate
        /// is the server's local time and a new row always starts with IsActive true; any Id on the
        /// incoming entity is not used.
        /// </summary>
        public EDocumentSerial Add(EDocumentSerial entity)
        {
            var myreturn = new EDocumentSerial();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command wait on the server without a time limit.
                sqlCommand.CommandTimeout = 0;
                var eDocumentSerialload = new EDocumentSerials(sqlCommand, false);
                eDocumentSerialload.CreatedBy = entity.CreatedBy;
                eDocumentSerialload.CreatedDate = DateTime.Now;
                eDocumentSerialload.IsActive = true;
                eDocumentSerialload.CompanyId = entity.CompanyId;
                eDocumentSerialload.BranchId = entity.BranchId;
                eDocumentSerialload.EDocumentType = entity.EDocumentType;
                eDocumentSerialload.IntegratorCompanyType = entity.IntegratorCompanyType;
                eDocumentSerialload.SerialNumber = entity.SerialNumber;
                eDocumentSerialload.Year = entity.Year;
                eDocumentSerialload.IsDefault = entity.IsDefault;
                var insertCheck = eDocumentSerialload.Insert(sqlCommand);
                // When Basarili is false, Sonuc holds the message that becomes the exception text;
                // when it is true, Sonuc holds the new key that the next line turns into Id.
                if (!insertCheck.Basarili)
                    throw new Exception(insertCheck.Sonuc);
                eDocumentSerialload.Id = Tools.Tamsayi(insertCheck.Sonuc);
                // The returned entity is built from the record object, not the caller's instance,
                // so it carries the generated Id, the timestamp and IsActive as written.
                myreturn = eDocumentSerialload.ToEntityModel(eDocumentSerialload);
            }

            return myreturn;
        }

        public EDocumentSerial Get(Expression<Func<EDocumentSerial, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the stored row first, so an unknown Id throws NoRecordsFound before any write;
        /// CreatedBy, CreatedDate and IsActive keep their stored values because they are not
        /// reassigned below.
        /// </summary>
        public EDocumentSerial Update(EDocumentSerial entity)
        {
            var myreturn = new EDocumentSerial();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                var eDocumentSerialload = new EDocumentSerials(sqlCommand, false);
                sqlCommand.CommandText = "select * from EDocumentSerials with(nolock) where Id=@id";
                // Clearing the collection first means only @id is bound when ReadData runs the
                // select.
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                if (!eDocumentSerialload.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);
                eDocumentSerialload.LastModifiedBy = entity.LastModifiedBy;
                eDocumentSerialload.LastModifiedDate = DateTime.Now;
                eDocumentSerialload.CompanyId = entity.CompanyId;
                eDocumentSerialload.BranchId = entity.BranchId;
                eDocumentSerialload.EDocumentType = entity.EDocumentType;
                eDocumentSerialload.IntegratorCompanyType = entity.IntegratorCompanyType;
                eDocumentSerialload.SerialNumber = entity.SerialNumber;
                eDocumentSerialload.Year = entity.Year;
                eDocumentSerialload.IsDefault = entity.IsDefault;
                var insertCheck = eDocumentSerialload.Update(sqlCommand);
                if (!insertCheck.Basarili)
                    throw new Exception(insertCheck.Sonuc);
                myreturn = eDocumentSerialload.ToEntityModel(eDocumentSerialload);
            }

            return myreturn;
        }

        /// <summary>
        /// Returns only rows with IsActive=1, ordered by Id. The rows are filled into a DataTable,
        /// turned into JSON by Tools.tojson and deserialized into view models, so a column reaches
        /// a view model property only when their names match.
        /// </summary>
        public IList<EDocumentSerialViewModel> GetAll(Expression<Func<EDocumentSerial, bool>> filter = null)
        {
            var dtolist = new List<EDocumentSerialViewModel>();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var eDocumentSerials = new EDocumentSerials(cmd, false);
                cmd.CommandText = "select * from EDocumentSerials with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                var eDocumentSerialloaddataadapter = new SqlDataAdapter(cmd);
                var eDocumentSerialloaddatatable = new DataTable();
                eDocumentSerialloaddataadapter.Fill(eDocumentSerialloaddatatable);
                dtolist = JsonConvert.DeserializeObject<List<EDocumentSerialViewModel>>(Tools.tojson(eDocumentSerialloaddatatable));
            }

            return dtolist;
        }

        /// <summary>
        /// Removes the row outright rather than clearing IsActive. Zero affected rows, for example
        /// an Id that was never stored or was already deleted, gives an ErrorResult with
        /// NoDataToBeDeleted; otherwise a SuccessResult is returned.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var eDocumentSerials = new EDocumentSerials(cmd, false);
                cmd.CommandText = "delete from EDocumentSerials where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                var result = cmd.ExecuteNonQuery();
                if (result == 0)
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
            }

            return new SuccessResult();
        }

        /// <summary>
        /// The query filters on Id alone, so an inactive row is still returned; a missing row
        /// throws NoRecordsFound instead of yielding null.
        /// </summary>
        public EDocumentSerial GetById(int id)
        {
            var myreturn = new EDocumentSerial();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var eDocumentSerialload = new EDocumentSerials(cmd, false);
                cmd.CommandText = "select * from EDocumentSerials with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!eDocumentSerialload.ReadData(cmd))
                    throw new Exception(InformationMessage.NoRecordsFound);
                myreturn = eDocumentSerialload.ToEntityModel(eDocumentSerialload);
            }

            return myreturn;
        }

        /// <summary>
        /// Derives a sequence name from the request, makes sure that sequence exists, takes its
        /// next value as the document number and returns it with the fixed formatting fields below.
        /// </summary>
        public DocumentSerialNumberDto GetDocumentNumber(GetDocumentNumberRequest parameter)
        {
            // EARSIV is the default prefix; only EFatura and EIrsaliye replace it, so any other
            // document type draws from the EARSIV sequence for the same serial and year.
            var seqName = $"sq_EDocumentSerial_EARSIV_{parameter.SerialNumber}_{parameter.Year}";
                if (parameter.EDocumentType == EDocumentTypes.EFatura)
                    seqName = $"sq_EDocumentSerial_EFATURA_{parameter.SerialNumber}_{parameter.Year}";
                else if (parameter.EDocumentType == EDocumentTypes.EIrsaliye)
                    seqName = $"sq_EDocumentSerial_EIRSALIYE_{parameter.SerialNumber}_{parameter.Year}";
            // The name is placed straight into the SQL text, so every non-word character is
            // stripped and only letters, digits and underscores remain; a serial of "AB-C"
            // contributes "ABC", and a request differing only by such characters shares the same
            // sequence.
            seqName = Regex.Replace(seqName, @"\W", string.Empty);

            var response = new DocumentSerialNumberDto();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                // Checks sys.objects for a sequence (type SO) with this name and creates it only
                // when absent, starting at 1 and stepping by 1 up to the bigint maximum.
                cmd.CommandText = $@"IF NOT EXISTS(SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{seqName}]') AND type = 'SO')
                                CREATE SEQUENCE [dbo].[{seqName}]
                                AS[bigint]
                                START WITH 1
                                INCREMENT BY 1
                                MINVALUE 1
                                MAXVALUE 9223372036854775807";
                cmd.Parameters.Clear();
                cmd.ExecuteNonQuery();

                // The first call after the sequence is created returns 1, the next 2, and so on;
                // each call takes a value of its own.
                cmd.CommandText = $@"Select next value for {seqName}";
                cmd.Parameters.Clear();
                response.DocumentNumber = Tools.Tamsayi(cmd.ExecuteScalar());

                // Length is fixed at 9 and the mask is empty. DocumentSerial falls back to "" when
                // SerialNumber is null, and DocumentSerialYear joins serial and year with no
                // separator, so a null serial leaves only the year digits.
                response.DocumentNumberLength = 9;
                response.DocumentNumberMask = string.Empty;
                response.DocumentSerial = parameter.SerialNumber ?? "";
                response.DocumentSerialYear = $"{parameter.SerialNumber}{parameter.Year}";

            }

            return response;
        }
    }
}
