/*
 * Reads and writes XML mapping definitions in the session's ERP database and wraps every outcome
 * in a success or error result instead of throwing. Each definition is a header row in XmlMappings
 * with field rows in XmlMappingDetails. Each method opens its own connection and switches to the
 * ERP database named in the session before running SQL. Upsert writes the header and then its
 * fields inside one transaction, and new field rows use the header's Id. Delete clears IsActive
 * and GetAll lists only rows where it is set, while GetById reads a header regardless of that
 * flag.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.XmlMappings;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using DalleDex.ADO;
using Tools = TeldaRia.Tools;


namespace ZallaNix.Sistem.Kartlar
{
    /// <summary>
    /// Model bound to the session passed to the base class; the o object it receives supplies the
    /// connection string and the ERP database name used by every method.
    /// </summary>
    public class mdl318XmlMapping : BaseModel
    {
        public mdl318XmlMapping(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Returns active mappings ordered by Id. The DataTable is turned into JSON and back so
        /// Json.NET maps each column onto the list DTO by property name. Any exception, including a
        /// connection failure, becomes an ErrorDataResult carrying the full exception text.
        /// </summary>
        public IDataResult<System.Collections.Generic.List<XmlMappingListDto>> GetAll()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();

                    // The queries name tables without a database prefix, so the connection must be
                    // switched to the ERP database first.
                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // NOLOCK lets this read run without waiting on writers such as an open Upsert
                    // transaction, at the cost of possibly seeing uncommitted rows.
                    // Level1ElementName is not selected here, so list items never carry it.
                    command.CommandText = @"SELECT Id,CreatedBy,CreatedDate,LastModifiedBy,LastModifiedDate,TaxNumber,Title,Description,XmlUrl,Frequency FROM XmlMappings with(NOLOCK) WHERE IsActive=1 ORDER BY Id";
                    command.Parameters.Clear();

                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    var result = JsonConvert.DeserializeObject<System.Collections.Generic.List<XmlMappingListDto>>(Tools.tojson(dt));
                    return new SuccessDataResult<System.Collections.Generic.List<XmlMappingListDto>>(result);
                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<System.Collections.Generic.List<XmlMappingListDto>>(ex.ToString());
            }
        }

        /// <summary>
        /// Creates or updates a mapping and its fields as one unit. A header whose Id matches no
        /// row is inserted, otherwise it is updated, and each field is handled the same way by its
        /// own Id. The first failed Insert or Update rolls the transaction back and returns that
        /// call's Sonuc as the error. Any other exception returns the exception text.
        /// </summary>
        public IResult Upsert(XmlMappingUpsertDto entity)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));

                    // Both row objects share this one command, so its text and parameters are
                    // overwritten before every lookup and write below.
                    XmlMappings dbxmlMappings = new XmlMappings(command, false);
                    XmlMappingDetails dbxmlMappingDetails = new XmlMappingDetails(command, false);

                    command.CommandText = "SELECT * FROM XmlMappings with(NOLOCK) where Id=@Id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Id", entity.Id);

                    // The transaction starts after the command exists, so it must be attached
                    // explicitly. SqlClient rejects a command on a connection with a pending local
                    // transaction when the command's Transaction property is not set.
                    SqlTransaction transaction = conn.BeginTransaction();
                    command.Transaction = transaction;

                    // ReadData runs the select above, and a true result means a header with
                    // entity.Id exists. An Id with no matching row, such as one not yet assigned,
                    // goes to the insert branch.
                    if (dbxmlMappings.ReadData(command))
                    {
                        // Only the modification stamps and editable columns are assigned here;
                        // CreatedBy, CreatedDate and IsActive are not set in this branch.
                        dbxmlMappings.LastModifiedBy = o.session.userid;
                        dbxmlMappings.LastModifiedDate = DateTime.Now;
                        dbxmlMappings.TaxNumber = Tools.getstring(entity.TaxNumber);
                        dbxmlMappings.Title = Tools.getstring(entity.Title);
                        dbxmlMappings.Description = Tools.getstring(entity.Description);
                        dbxmlMappings.XmlUrl = Tools.getstring(entity.XmlUrl);
                        dbxmlMappings.Frequency = Tools.Tamsayi(entity.Frequency);
                        dbxmlMappings.Level1ElementName = Tools.getstring(entity.Level1ElementName);

                        var dbRet = dbxmlMappings.Update(command);
                        if (!dbRet.Basarili)
                        {
                            transaction.Rollback();
                            return new Reel.Core.Utilities.Results.ErrorResult(dbRet.Sonuc);
                        }
                    }
                    else
                    {
                        dbxmlMappings.CreatedBy = o.session.userid;
                        dbxmlMappings.CreatedDate = DateTime.Now;
                        dbxmlMappings.IsActive = true;
                        dbxmlMappings.TaxNumber = Tools.getstring(entity.TaxNumber);
                        dbxmlMappings.Title = Tools.getstring(entity.Title);
                        dbxmlMappings.Description = Tools.getstring(entity.Description);
                        dbxmlMappings.XmlUrl = Tools.getstring(entity.XmlUrl);
                        dbxmlMappings.Frequency = Tools.Tamsayi(entity.Frequency);
                        dbxmlMappings.Level1ElementName = Tools.getstring(entity.Level1ElementName);

                        var dbRet = dbxmlMappings.Insert(command);
                        if (!dbRet.Basarili)
                        {
                            transaction.Rollback();
                            return new Reel.Core.Utilities.Results.ErrorResult(dbRet.Sonuc);
                        }
                        // The insert result's Sonuc is parsed as the new key and stored on the
                        // header so that new field rows below can point to it through
                        // XmlMappingId.
                        dbxmlMappings.Id = Tools.Tamsayi(dbRet.Sonuc);
                    }

                    // Fields are processed in list order, and a failure on any one of them rolls
                    // back the header write as well as the earlier fields.
                    foreach (var item in entity.Fields)
                    {
                        command.CommandText = "SELECT * FROM XmlMappingDetails with(NOLOCK) where Id=@Id";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@Id", item.Id);

                        // An existing field row is matched only by its own Id, not by
                        // XmlMappingId. The update assigns XmlFieldName and the separator, and
                        // setting IsActive to true reactivates a row that had been turned off.
                        if (dbxmlMappingDetails.ReadData(command))
                        {
                            dbxmlMappingDetails.LastModifiedBy = o.session.userid;
                            dbxmlMappingDetails.LastModifiedDate = DateTime.Now;
                            dbxmlMappingDetails.IsActive = true;
                            dbxmlMappingDetails.XmlFieldName = item.XmlFieldName;
                            dbxmlMappingDetails.NumberDecimalSeparator = Tools.getstring(item.NumberDecimalSeparator);

                            var dbRet = dbxmlMappingDetails.Update(command);
                            if (!dbRet.Basarili)
                            {
                                transaction.Rollback();
                                return new Reel.Core.Utilities.Results.ErrorResult(dbRet.Sonuc);
                            }
                        }
                        else
                        {
                            dbxmlMappingDetails.CreatedBy = o.session.userid;
                            dbxmlMappingDetails.CreatedDate = DateTime.Now;
                            dbxmlMappingDetails.IsActive = true;
                            dbxmlMappingDetails.XmlMappingId = dbxmlMappings.Id;
                            dbxmlMappingDetails.FieldName = item.FieldName;
                            dbxmlMappingDetails.XmlFieldName = item.XmlFieldName;
                            dbxmlMappingDetails.NumberDecimalSeparator = Tools.getstring(item.NumberDecimalSeparator);

                            var dbRet = dbxmlMappingDetails.Insert(command);
                            if (!dbRet.Basarili)
                            {
                                transaction.Rollback();
                                return new Reel.Core.Utilities.Results.ErrorResult(dbRet.Sonuc);
                            }
                        }
                    }

                    // Committing only after every field has succeeded makes the header and its
                    // fields visible together. An exception before this point leaves the
                    // transaction uncommitted when the connection is disposed.
                    transaction.Commit();
                }
                return new Reel.Core.Utilities.Results.SuccessResult();
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Loads one mapping by Id, including Level1ElementName, and attaches all its field rows.
        /// It does not filter on IsActive, so a mapping removed by Delete can still be read here.
        /// </summary>
        public IDataResult<XmlMappingSelectDto> GetById(int id)
        {
            try
            {
                Reel.Entities.Dtos.XmlMappings.XmlMappingSelectDto result = new XmlMappingSelectDto();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    
                    // A timeout of zero lets both queries below run without a time limit.
                    command.CommandTimeout = 0;

                    command.CommandText = @"SELECT Id,CreatedBy,CreatedDate,LastModifiedBy,LastModifiedDate,TaxNumber,Title,Description,XmlUrl,Frequency,Level1ElementName FROM XmlMappings with(NOLOCK) WHERE Id=@Id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Id", id);

                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    // DatatabletoClass turns the table into a single JSON object for the select
                    // DTO. The same command object is then reused for the field query with a fresh
                    // adapter and table.
                    result = JsonConvert.DeserializeObject<XmlMappingSelectDto>(Tools.DatatabletoClass(dt));

                    command.CommandText = @"SELECT Id,FieldName,XmlFieldName,NumberDecimalSeparator FROM XmlMappingDetails with(NOLOCK) WHERE XmlMappingId=@Id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Id", id);

                    adapter = new SqlDataAdapter(command);
                    dt = new DataTable();
                    adapter.Fill(dt);

                    // Field rows come back in no guaranteed order because this select has no ORDER
                    // BY.
                    var fields = JsonConvert.DeserializeObject<System.Collections.Generic.List<Reel.Entities.Concrete.XmlMappingDetail>>(Tools.tojson(dt));

                    result.Fields = new System.Collections.Generic.List<Reel.Entities.Concrete.XmlMappingDetail>();
                    result.Fields = fields;

                    return new SuccessDataResult<XmlMappingSelectDto>(result);
                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<XmlMappingSelectDto>(ex.ToString());
            }
        }

        /// <summary>
        /// Soft-deletes a mapping by clearing IsActive and leaves its XmlMappingDetails rows
        /// unchanged. Success is returned even when no row has that Id, because the affected-row
        /// count is not checked.
        /// </summary>
        public IResult Delete(int id)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                   
                    command.CommandTimeout = 0;

                    command.CommandText = @"UPDATE XmlMappings SET IsActive=0 WHERE Id=@Id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Id", id);


                    command.ExecuteNonQuery();

                    return new Reel.Core.Utilities.Results.SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }

        }
    }
}
