/*
 * Reads and writes Category rows in the Categories table, opening a fresh SqlConnection on each
 * call and disposing it when the call ends. Each method opens the connection, switches it to the
 * database named in o.session.erp.erpdbname, and passes the command to a Categories record object,
 * which loads a row with ReadData or saves one with Insert or Update. Failed writes throw an
 * Exception whose message is r.Sonuc. Reads by key return null when no row matches. Delete keeps
 * the row and only marks it inactive with a deletion stamp.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CategoryViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TeldaRia;
using TeldaRia.Utilities;
using DalleDex.ADO;

namespace ZallaNix.DataAccess {
    public class CategoryDAL {
        /// <summary>
        /// Inserts a new record built from the caller's entity. IsActive is always set to true and
        /// CreatedDate to the server's local time, whatever the entity carried. On success, r.Sonuc
        /// is parsed with Tools.Tamsayi into cp.Id before ToEntityModel runs, so the returned
        /// Category carries the new Id.
        /// </summary>
        public Category Add(Oturum o, Category entity) {
            Category c = new Category();
            using(SqlConnection cn = new SqlConnection(o.connectionstring)) {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                // ChangeDatabase needs an open connection, so it must come after cn.Open(). After
                // it, unqualified names such as Categories resolve in the session's database. The
                // CommandTimeout of 0 on the next line lets the command wait with no time limit.
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                Categories cp = new Categories(cmd, false);
                cp.CreatedBy = entity.CreatedBy;
                cp.CreatedDate = DateTime.Now;
                cp.IsActive = true;
                cp.Code = entity.Code;
                cp.Name = entity.Name;
                cp.ParentId = entity.ParentId;
                cp.NodeLevel = entity.NodeLevel;
                var r = cp.Insert(cmd);
                if (!r.Basarili) {
                    throw new Exception(r.Sonuc);
                }
                cp.Id = Tools.Tamsayi(r.Sonuc);
                c = cp.ToEntityModel(cp);
            }
            return c;
        }
        /// <summary>
        /// Reads the stored row by entity.Id first and throws InformationMessage.NoRecordsFound if
        /// it is absent, so Update never creates a row. Only the modification stamp, Code, Name,
        /// ParentId and NodeLevel are assigned. CreatedBy, CreatedDate and IsActive stay as
        /// ReadData left them.
        /// </summary>
        public Category Update(Oturum o, Category entity) {
            Category c = new Category();
            using(SqlConnection cn = new SqlConnection(o.connectionstring)) {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                Categories cp = new Categories(cmd, false);
                // The nolock table hint reads the row without taking shared locks. Parameters are
                // cleared before binding, so only @id goes with this query.
                cmd.CommandText = "select * from Categories with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                if (!cp.ReadData(cmd)) {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                cp.LastModifiedBy = entity.LastModifiedBy;
                cp.LastModifiedDate = DateTime.Now;
                cp.Code = entity.Code;
                cp.Name = entity.Name;
                cp.ParentId = entity.ParentId;
                cp.NodeLevel = entity.NodeLevel;
                var r = cp.Update(cmd);
                if (!r.Basarili) {
                    throw new Exception(r.Sonuc);
                }
                c = cp.ToEntityModel(cp);
            }
            return c;
        }
        /// <summary>
        /// This is a soft delete: the row is written back through Update with IsActive false,
        /// DeletedBy and DeletedDate. Because the row stays in the table, GetById and GetByCode,
        /// which do not filter on IsActive, still return it.
        /// </summary>
        public Category Delete(Oturum o, int categoryId, int deletedBy) {
            Category c = new Category();
            using(SqlConnection cn = new SqlConnection(o.connectionstring)) {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                Categories cp = new Categories(cmd, false);
                cmd.CommandText = "select * from Categories with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", categoryId);
                if (!cp.ReadData(cmd)) {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                cp.DeletedBy = deletedBy;
                cp.DeletedDate = DateTime.Now;
                cp.IsActive = false;
                var r = cp.Update(cmd);
                if (!r.Basarili) {
                    throw new Exception(r.Sonuc);
                }
                c = cp.ToEntityModel(cp);
            }
            return c;
        }
        /// <summary>
        /// Runs reelsp_CategoriesGetAll with the isActive flag and fills a DataTable from the
        /// result. Tools.tojson turns the table into JSON, and Newtonsoft.Json deserializes it, so
        /// columns reach CategoryViewModel properties by name. A column with no matching property
        /// is ignored.
        /// </summary>
        public List<CategoryViewModel> GetAll(Oturum o, bool isActive) {
            using(SqlConnection cn = new SqlConnection(o.connectionstring)) {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                Categories cp = new Categories(cmd, false);
                cmd.CommandText = "exec reelsp_CategoriesGetAll @isActive";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@isActive", isActive);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                List<CategoryViewModel> result = JsonConvert.DeserializeObject<List<CategoryViewModel>>(Tools.tojson(dt));
                return result;
            }
        }
        /// <summary>
        /// Unlike Update and Delete, a missing Id is not an error here: the method returns null, so
        /// callers must check for it. GetByCode below follows the same rule for Code.
        /// </summary>
        public Category GetById(Oturum o, int id) {
            Category c = new Category();
            using(SqlConnection cn = new SqlConnection(o.connectionstring)) {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;
                Categories cp = new Categories(cmd, false);
                cmd.CommandText = "select * from Categories with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!cp.ReadData(cmd)) {
                    return null;
                }
                c = cp.ToEntityModel(cp);
            }
            return c;
        }
        public Category GetByCode(Oturum o, string code) {
            Category c = new Category();
            using(SqlConnection cn = new SqlConnection(o.connectionstring)) {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;
                Categories cp = new Categories(cmd, false);
                cmd.CommandText = "select * from Categories with(nolock) where Code=@code";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@code", code);
                if (!cp.ReadData(cmd)) {
                    return null;
                }
                c = cp.ToEntityModel(cp);
            }
            return c;
        }
        /// <summary>
        /// Reports whether some other category already uses code. An id of 0 matches every row with
        /// that code, as for a record not yet saved. Any other id excludes that row, so an edited
        /// record does not clash with itself. Example: with code A1 and id 7, a row with Id 7 is
        /// ignored, but a row with Id 9 makes the method return true.
        /// </summary>
        public bool CodeExist(Oturum o, string code, int id) {
            Category c = new Category();
            using(SqlConnection cn = new SqlConnection(o.connectionstring)) {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;
                Categories cp = new Categories(cmd, false);
                cmd.CommandText = "select Id from Categories with(nolock) where Code=@code and (Id!=@id or @id=0)";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@code", code);
                cmd.Parameters.AddWithValue("@id", id);
                // ExecuteScalar returns only the first column of the first row. After conversion
                // with Tools.Tamsayi, only a value above zero counts as a clash.
                int result = Tools.Tamsayi(cmd.ExecuteScalar());
                if (result > 0) {
                    return true;
                }
                return false;
            }
        }
    }
}
