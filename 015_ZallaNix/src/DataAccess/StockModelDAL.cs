/*
 * Manages StockModels rows, which are codes and names grouped under a StockBrandId. There are
 * methods to add and edit rows, read one or all of them, check whether a code is already taken,
 * soft-delete a row, and get a generated code from a stored procedure. Every method opens its own
 * connection to the session's ERP database. Reads and writes of a single row go through a
 * StockModels record bound to the command, and list and scalar queries run SQL text directly. A
 * caller would typically call CodeGenerate or CodeExist before Add or Update, since neither of
 * those checks the code itself.
 */
using Reel.Core.Constants.Messages;
using Reel.Entities.ViewModels.StockModelViewModels;
using DalleDex.ADO;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Reel.Entities.Concrete;

namespace ZallaNix.DataAccess
{
    public class StockModelDAL
    {
        /// <summary>
        /// CreatedBy comes from the caller, while CreatedDate and IsActive=true are set here. The
        /// returned entity gets its Id from the Sonuc text of a successful Insert.
        /// </summary>
        public  StockModel Add(Utilities.Oturum o, StockModel entity)
        {
            StockModel results = new StockModel();
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                var s = new StockModels(cmd, false);
                {
                    s.CreatedBy = entity.CreatedBy;
                    s.CreatedDate = DateTime.Now;
                    s.IsActive = true;
                    s.StockBrandId = entity.StockBrandId;
                    s.Code = entity.Code;
                    s.Name = entity.Name;
                };
                var y = s.Insert(cmd);
                if (!y.Basarili) { throw new Exception(y.Sonuc); }
                s.Id = Tools.Tamsayi(y.Sonuc);
                results = s.ToEntityModel(s);
            }
            return results;
        }
        /// <summary>
        /// The row is loaded by entity.Id first, and NoRecordsFound is thrown if it is absent. Only
        /// StockBrandId, Code, Name and the modification audit fields are replaced.
        /// </summary>
        public  StockModel Update(Utilities.Oturum o, StockModel entity)
        {
            StockModel results = new StockModel();
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                var u = new StockModels(cmd, false);
                cmd.CommandText = "select * from StockModels with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                if (!u.ReadData(cmd)) { throw new Exception(InformationMessage.NoRecordsFound); }
                {
                    u.LastModifiedBy = entity.LastModifiedBy;
                    u.LastModifiedDate = DateTime.Now;
                    u.StockBrandId = entity.StockBrandId;
                    u.Code = entity.Code;
                    u.Name = entity.Name;
                };
                var y = u.Update(cmd);
                if (!y.Basarili) { throw new Exception(y.Sonuc); }
                results = u.ToEntityModel(u);
            }
            return results;
        }
        /// <summary>
        /// Returns null when no row matches, and returns inactive rows as well.
        /// </summary>
        public  StockModel GetById(Utilities.Oturum o, int id)
        {
            StockModel results = new StockModel();
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                var u = new StockModels(cmd, false);
                cmd.CommandText = "select * from StockModels with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!u.ReadData(cmd)) { return null; }
                results = u.ToEntityModel(u);
            }
            return results;
        }

        /// <summary>
        /// isActive is passed on to reelsp_StockModelsGetAll, and this code does no filtering of
        /// its own.
        /// </summary>
        public  List<StockModelViewModel> GetAll(Utilities.Oturum o, bool isActive)
        {
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                cmd.CommandText = "exec reelsp_StockModelsGetAll @isActive";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@isActive", isActive);
                var adapter = new SqlDataAdapter(cmd);
                var datatable = new DataTable();
                adapter.Fill(datatable);
                // The filled DataTable is turned into JSON text and read back as view models, so
                // each result column reaches a property only when its name matches that property.
                return JsonConvert.DeserializeObject<List<StockModelViewModel>>(Tools.tojson(datatable));
            }
        }
        /// <summary>
        /// True when some other row already uses this code. Rows are counted whatever their
        /// IsActive value, so a soft-deleted row still reserves its code.
        /// </summary>
        public bool CodeExist(Utilities.Oturum o, string code, int id)
        {
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                // With id=0, as for a new record, every row with the code counts. With, for
                // example, id=5, row 5 itself is skipped, so saving row 5 with its own code is not
                // a clash.
                cmd.CommandText = "select Id from StockModels with(nolock) where Code=@code and (Id!=@id or @id=0)";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@code", code);
                cmd.Parameters.AddWithValue("@id", id);
                // ExecuteScalar reads only the Id in the first row. Any Id above zero means the
                // code exists.
                int result = Tools.Tamsayi(cmd.ExecuteScalar());
                if (result > 0) { return true; } else { return false; }
            }
        }
        /// <summary>
        /// A soft delete: the row stays in the table with IsActive=false and the deletion audit
        /// fields set, and it is still returned by GetById. A missing id throws NoRecordsFound.
        /// </summary>
        public  StockModel Delete(Utilities.Oturum o, int id, int deletedBy)
        {
            StockModel results = new StockModel();
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                var s = new StockModels(cmd, false);
                cmd.CommandText = "select * from StockModels with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!s.ReadData(cmd)) { throw new Exception(InformationMessage.NoRecordsFound); }
                {
                    s.DeletedBy = deletedBy;
                    s.DeletedDate = DateTime.Now;
                    s.IsActive = false;
                };
                var y = s.Update(cmd);
                if (!y.Basarili) { throw new Exception(y.Sonuc); }
                results = s.ToEntityModel(s);
            }
            return results;
        }
        /// <summary>
        /// Returns the first value that StockModelCodeGenerate produces for the brand, as a string.
        /// Nothing is reserved, so CodeExist can still report the code as taken when the row is
        /// saved.
        /// </summary>
        public string CodeGenerate(Utilities.Oturum o, int stockBrandId)
        {
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;
                cmd.CommandText = "exec StockModelCodeGenerate @StockBrandId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StockBrandId", stockBrandId);
                return Tools.getstring(cmd.ExecuteScalar());
            }
        }
    }
}
