/*
 * Adds and edits ValtavoStockInfos rows in the ERP database named by the session, and asks a
 * stored procedure for new KimlikBarkodu values. Each method opens its own connection from
 * o.connectionstring, switches it to o.session.erp.erpdbname and disposes it at the end of the
 * using block, so calls share no state. Add and Update copy fields onto a ValtavoStockInfos record
 * bound to the command, save it, and return a new entity built from that record by ToEntityModel.
 */
using DalleDex.IxvaTo;
using Reel.Core.Constants.Messages;
using Reel.Entities.Concrete.IxvaTo;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace ZallaNix.DataAccess.IxvaTo
{
    public class ValtavoStockInfoDAL
    {
        /// <summary>
        /// Audit fields are set here, not taken from the caller, so CreatedDate is the local clock
        /// of the machine running this code and IsActive is always true. Any Id already on entity
        /// is ignored, and the returned entity carries the Id that Insert reports.
        /// </summary>
        public  ValtavoStockInfo Add(Utilities.Oturum o, ValtavoStockInfo entity)
        {
            ValtavoStockInfo results = new ValtavoStockInfo();
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                // A timeout of zero lets the command wait without limit instead of failing after
                // the default 30 seconds.
                cmd.CommandTimeout = 0;
                var s = new ValtavoStockInfos(cmd, false);
                {
                    // These braces are a plain statement block, not an object initializer; they
                    // only group the assignments to s.
                    s.CreatedBy = entity.CreatedBy;
                    s.CreatedDate = DateTime.Now;
                    s.IsActive = true;
                    s.StockId = entity.StockId;
                    s.KimlikTuru = entity.KimlikTuru;
                    s.KimlikBarkodu = entity.KimlikBarkodu;
                    s.Doviz = entity.Doviz;
                    s.AliciStokKodu = entity.AliciStokKodu;
                    s.AliciStokIsmi = entity.AliciStokIsmi;
                    s.OtvUygulama = entity.OtvUygulama;
                    s.OtvTutarOran = entity.OtvTutarOran;
                    s.OtvListeNo = entity.OtvListeNo;
                    s.OtvBirimi = entity.OtvBirimi;
                };
                var y = s.Insert(cmd);
                if (!y.Basarili) { throw new Exception(y.Sonuc); }
                // When the insert succeeds, Sonuc holds the new row's Id as text. When it fails,
                // Sonuc holds the message thrown on the line above.
                s.Id = Tools.Tamsayi(y.Sonuc);
                results = s.ToEntityModel(s);
            }
            return results;
        }
        public  ValtavoStockInfo Update(Utilities.Oturum o, ValtavoStockInfo entity)
        {
            ValtavoStockInfo results = new ValtavoStockInfo();
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                cmd.CommandTimeout = 0;
                var s = new ValtavoStockInfos(cmd, false);
                cmd.CommandText = "select * from ValtavoStockInfos with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // The stored row is loaded first, so an unknown entity.Id raises NoRecordsFound
                // before anything is written. CreatedBy, CreatedDate and IsActive keep the values
                // that ReadData loaded.
                if (!s.ReadData(cmd)) { throw new Exception(InformationMessage.NoRecordsFound); }
                {
                    s.LastModifiedBy = entity.LastModifiedBy;
                    s.LastModifiedDate = DateTime.Now;
                    s.StockId = entity.StockId;
                    s.KimlikTuru = entity.KimlikTuru;
                    s.KimlikBarkodu = entity.KimlikBarkodu;
                    s.Doviz = entity.Doviz;
                    s.AliciStokKodu = entity.AliciStokKodu;
                    s.AliciStokIsmi = entity.AliciStokIsmi;
                    s.OtvUygulama = entity.OtvUygulama;
                    s.OtvTutarOran = entity.OtvTutarOran;
                    s.OtvListeNo = entity.OtvListeNo;
                    s.OtvBirimi = entity.OtvBirimi;
                };
                var y = s.Update(cmd);
                if (!y.Basarili) { throw new Exception(y.Sonuc); }
                results = s.ToEntityModel(s);
            }
            return results;
        }

        /// <summary>
        /// Returns the first column of the first row that KimlikBarkoduGenerate produces for the
        /// given prefix, as a string.
        /// </summary>
        public  string KimlikBarkoduGenerate(Utilities.Oturum o, string prefix)
        {
            using (var con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;
                cmd.CommandText = "exec KimlikBarkoduGenerate @prefix";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@prefix", prefix);
                return Tools.getstring(cmd.ExecuteScalar());
            }
        }
    }
}
