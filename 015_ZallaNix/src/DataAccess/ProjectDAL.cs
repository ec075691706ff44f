/*
 * Lists, reads, updates and soft-deletes projects in the session's ERP database, with each call on
 * its own connection. The IxvaTo methods call stored procedures and turn the resulting DataTable
 * into view models through JSON. The other methods load a Projects row by Id and then either map
 * it or change it and save it through Update. Update and Delete throw NoRecordsFound for an
 * unknown id, while GetById returns null.
 */
using Reel.Core.Constants;
using Reel.Entities.ViewModels.IxvaToViewModels.ProjectViewModels;
using Reel.Entities.Concrete;
using Newtonsoft.Json;
using DalleDex.ADO;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Reel.Entities.Enums;

namespace ZallaNix.DataAccess
{
    public class ProjectDAL
    {
        public List<ProjectViewModelHDF> IxvaToGetAll(Oturum o, GetAllStatus statu)
        {
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                Cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                Cmd.CommandTimeout = 0;
                Projects tbl = new Projects(Cmd, false);

                Cmd.CommandText = "exec reelsp_ProjectsGetAllIxvaTo @Statu";
                Cmd.Parameters.Clear();
                // The enum is cast to byte so the procedure receives its numeric value; a status
                // whose underlying value is 2 is sent as 2.
                Cmd.Parameters.AddWithValue("@Statu", (byte)statu);
                SqlDataAdapter da = new SqlDataAdapter(Cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The table is serialized to JSON and read back as the list. Columns whose names
                // match the view model's properties fill them, and any other columns are dropped.
                return JsonConvert.DeserializeObject<List<ProjectViewModelHDF>>(Tools.tojson(dt));
            }
        }

        public Project Update(Oturum o, Project entity)
        {
            Project result = new Project();
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                Cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                Cmd.CommandTimeout = 0;
                Projects tbl = new Projects(Cmd, false);

                Cmd.CommandText = "select * from Projects with(nolock) where Id=@id";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@id", entity.Id);
                // The read checks that the project exists and also fills tbl, so the Update below
                // writes back the loaded values plus the changes.
                if (!tbl.ReadData(Cmd)) { throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound); }
                tbl.LastModifiedBy = entity.LastModifiedBy;
                tbl.LastModifiedDate = DateTime.Now;
                // Besides the modification stamp, only Description changes; every other field
                // keeps what ReadData loaded.
                tbl.Description = entity.Description;
                DefaultReturn d = tbl.Update(Cmd);
                if (!d.Basarili) { throw new Exception(d.Sonuc); }
                result = tbl.ToEntityModel(tbl);
            }
            return result;
        }
        /// <summary>
        /// Soft delete: the row stays, IsActive becomes false, and DeletedBy and DeletedDate are
        /// stamped. The change is saved through Update, not a DELETE statement.
        /// </summary>
        public Project Delete(Oturum o, int projectId, int deletedBy)
        {
            Project result = new Project();
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                Cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                Cmd.CommandTimeout = 0;
                Projects tbl = new Projects(Cmd, false);

                Cmd.CommandText = "select * from Projects with(nolock) where Id=@id";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@id", projectId);
                if (!tbl.ReadData(Cmd)) { throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound); }
                tbl.DeletedBy = deletedBy;
                tbl.DeletedDate = DateTime.Now;
                tbl.IsActive = false;
                DefaultReturn d = tbl.Update(Cmd);
                if (!d.Basarili) { throw new Exception(d.Sonuc); }
                result = tbl.ToEntityModel(tbl);
            }
            return result;
        }


        public ProjectEditViewModelHDF IxvaToGetById(Oturum o, int id)
        {
            ProjectEditViewModelHDF result = new ProjectEditViewModelHDF();
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                Cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                Cmd.CommandTimeout = 0;
                Categories tbl = new Categories(Cmd, false);

                Cmd.CommandText = "exec reelsp_GetProjectByIdIxvaTo @Id";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@Id", id);
                SqlDataAdapter da = new SqlDataAdapter(Cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The procedure's result table is converted by DatatabletoClass and deserialized
                // into a single edit view model.
                result = JsonConvert.DeserializeObject<ProjectEditViewModelHDF>(Tools.DatatabletoClass(dt));
            }
            return result;
        }

        public Project GetById(Oturum o, int id)
        {
            Project result = new Project();
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                Projects tbl = new Projects(Cmd, false);

                Cmd.CommandText = "select * from Projects with(nolock) where Id=@id";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@id", id);
                // An unknown id returns null here rather than throwing, so callers must check the
                // result before using it.
                if (!tbl.ReadData(Cmd)) { return null; }
                result = tbl.ToEntityModel(tbl);
            }
            return result;
        }
    }
}
