/*
 * Adds, edits and looks up StockImages rows, which link an image URL to a stock item with a
 * main-image flag and a sort order. Each method uses its own short-lived connection to the
 * session's ERP database and a StockImages record bound to the command. Add and Update throw with
 * the record's Sonuc text when saving fails.
 */
using Reel.Core.Constants.Messages;
using DalleDex.ADO;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Reel.Entities.Concrete;

namespace ZallaNix.DataAccess
{
    public class StockImageDAL
    {
        /// <summary>
        /// Audit fields and IsActive=true are set here. IsMain and SortOrder are copied as given,
        /// and nothing here clears IsMain on the item's other images.
        /// </summary>
        public  StockImage Add(Utilities.Oturum o, StockImage entity)
        {
            StockImage results = new StockImage();
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                var s = new StockImages(cmd, false);
                {
                    s.CreatedBy = entity.CreatedBy;
                    s.CreatedDate = DateTime.Now;
                    s.IsActive = true;
                    s.StockId = entity.StockId;
                    s.ImageUrl = entity.ImageUrl;
                    s.IsMain = entity.IsMain;
                    s.SortOrder = entity.SortOrder;
                };
                var y = s.Insert(cmd);
                if (!y.Basarili) { throw new Exception(y.Sonuc); }
                // On success, Insert reports the new row's Id in Sonuc, and that Id is copied into
                // the returned entity.
                s.Id = Tools.Tamsayi(y.Sonuc);
                results = s.ToEntityModel(s);
            }
            return results;
        }
        /// <summary>
        /// The row is read by entity.Id before it changes, and NoRecordsFound is thrown if it is
        /// absent. The creation fields and IsActive keep their stored values.
        /// </summary>
        public  StockImage Update(Utilities.Oturum o, StockImage entity)
        {
            StockImage results = new StockImage();
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                var s = new StockImages(cmd, false);
                cmd.CommandText = "select * from StockImages with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                if (!s.ReadData(cmd)) { throw new Exception(InformationMessage.NoRecordsFound); }
                {
                    s.LastModifiedBy = entity.LastModifiedBy;
                    s.LastModifiedDate = DateTime.Now;
                    s.StockId = entity.StockId;
                    s.ImageUrl = entity.ImageUrl;
                    s.IsMain = entity.IsMain;
                    s.SortOrder = entity.SortOrder;
                };
                var y = s.Update(cmd);
                if (!y.Basarili) { throw new Exception(y.Sonuc); }
                results = s.ToEntityModel(s);
            }
            return results;
        }
        /// <summary>
        /// Returns null when no row has this id. Otherwise it returns the row with no IsActive
        /// filter, so inactive rows are returned too.
        /// </summary>
        public  StockImage GetById(Utilities.Oturum o, int id)
        {
            StockImage results = new StockImage();
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;
                var s = new StockImages(cmd, false);
                cmd.CommandText = "select * from StockImages with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!s.ReadData(cmd)) { return null; }
                results = s.ToEntityModel(s);
            }
            return results;
        }

    }
}
