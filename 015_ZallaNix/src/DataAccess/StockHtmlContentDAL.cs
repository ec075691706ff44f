/*
 * Adds, edits and looks up StockHtmlContents rows, which store HTML text for a stock item by
 * content type and language code. Each method opens a fresh connection, switches it to the
 * session's ERP database, and works through a StockHtmlContents record bound to the command. Save
 * failures become exceptions carrying the record's Sonuc text.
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
    public class StockHtmlContentDAL
    {
        /// <summary>
        /// Creation audit fields and IsActive=true are set here, whatever the caller sent. The
        /// returned entity takes its Id from the Sonuc text of a successful Insert.
        /// </summary>
        public  StockHtmlContent Add(Utilities.Oturum o, StockHtmlContent entity)
        {
            StockHtmlContent results = new StockHtmlContent();
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                var s = new StockHtmlContents(cmd, false);
                {
                    s.CreatedBy = entity.CreatedBy;
                    s.CreatedDate = DateTime.Now;
                    s.IsActive = true;
                    s.StockId = entity.StockId;
                    s.ContentType = entity.ContentType;
                    s.LanguageCode = entity.LanguageCode;
                    s.HtmlContent = entity.HtmlContent;
                };
                var y = s.Insert(cmd);
                if (!y.Basarili) { throw new Exception(y.Sonuc); }
                s.Id = Tools.Tamsayi(y.Sonuc);
                results = s.ToEntityModel(s);
            }
            return results;
        }
        /// <summary>
        /// The row must already exist: if ReadData finds nothing for entity.Id, NoRecordsFound is
        /// thrown. Only the content fields and the modification audit fields change; creation data
        /// and IsActive stay as they were stored.
        /// </summary>
        public  StockHtmlContent Update(Utilities.Oturum o, StockHtmlContent entity)
        {
            StockHtmlContent results = new StockHtmlContent();
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                var s = new StockHtmlContents(cmd, false);
                // Parameters are cleared before @id is added, so the command holds only this one
                // parameter for the read.
                cmd.CommandText = "select * from StockHtmlContents with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                if (!s.ReadData(cmd)) { throw new Exception(InformationMessage.NoRecordsFound); }
                {
                    s.LastModifiedBy = entity.LastModifiedBy;
                    s.LastModifiedDate = DateTime.Now;
                    s.StockId = entity.StockId;
                    s.ContentType = entity.ContentType;
                    s.LanguageCode = entity.LanguageCode;
                    s.HtmlContent = entity.HtmlContent;
                };
                var y = s.Update(cmd);
                if (!y.Basarili) { throw new Exception(y.Sonuc); }
                results = s.ToEntityModel(s);
            }
            return results;
        }
        /// <summary>
        /// A missing row gives null here, while Update throws for the same case, so callers must
        /// check for null. The entity created on the first line is replaced, not filled.
        /// </summary>
        public  StockHtmlContent GetById(Utilities.Oturum o, int id)
        {
            StockHtmlContent results = new StockHtmlContent();
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;
                var s = new StockHtmlContents(cmd, false);
                cmd.CommandText = "select * from StockHtmlContents with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!s.ReadData(cmd)) { return null; }
                results = s.ToEntityModel(s);
            }
            return results;
        }

    }
}
