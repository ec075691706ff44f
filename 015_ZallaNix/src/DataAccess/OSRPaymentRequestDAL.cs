/*
 * Writes payment request rows for an OSR record into the ERP database named by the session,
 * opening one connection per call. Add builds a new row, stamps the creation user, time and active
 * flag, inserts it and copies the returned Id back. Update loads the row by Id, overwrites the
 * business fields and stamps modification data. Both turn a failed DefaultReturn into an exception
 * carrying its Sonuc text, and both return the row mapped back to the entity model.
 */
using ReelClassLibrary.OSR.OSRPaymentRequests;
using DalleDex.OSR;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Linq;

namespace ZallaNix.DataAccess
{
    public class OSRPaymentRequestDAL
    {
        public OSRPaymentRequest Add(Oturum o, OSRPaymentRequest entity)
        {
            OSRPaymentRequest result = new OSRPaymentRequest();
            // The using block closes the connection when the method leaves, whether it returns or
            // throws.
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                // Switches the open connection to the ERP database from the session before any
                // command runs, so every statement below goes to that database.
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                // Zero lifts the command time limit, so a slow statement waits instead of timing
                // out.
                Cmd.CommandTimeout = 0;
                OSRPaymentRequests tbl = new OSRPaymentRequests(Cmd, false);
                tbl.CreatedBy = entity.CreatedBy;
                // Creation time is this machine's local time, not a value from the entity, and
                // IsActive is set to true whatever the caller sent.
                tbl.CreatedDate = DateTime.Now;
                tbl.IsActive = true;
                tbl.OdemeTalepDetayGuid = entity.OdemeTalepDetayGuid;
                tbl.OsrGuid = entity.OsrGuid;
                tbl.EvrakSeri = entity.EvrakSeri;
                tbl.EvrakSira = entity.EvrakSira;
                tbl.CariKod = entity.CariKod;
                tbl.ProjeKodu = entity.ProjeKodu;
                tbl.Tutar = entity.Tutar;
                tbl.Doviz = entity.Doviz;
                tbl.Statu = entity.Statu;
                tbl.OnaylayacakUserId = entity.OnaylayacakUserId;
                tbl.OnayKademeSayisi = entity.OnayKademeSayisi;
                tbl.OnayKademesi = entity.OnayKademesi;
                tbl.DepartmanKodu = entity.DepartmanKodu;
                tbl.Tamamlandi = entity.Tamamlandi;
                DefaultReturn d = tbl.Insert(Cmd);
                if (!d.Basarili) { throw new Exception(d.Sonuc); }
                // On success Sonuc holds the new row's Id as text, so it is parsed into the row
                // before mapping. On failure the line above has already thrown.
                tbl.Id = Tools.Tamsayi(d.Sonuc);
                result = tbl.ToEntityModel(tbl);
            }
            return result;
        }

        public OSRPaymentRequest Update(Oturum o, OSRPaymentRequest entity)
        {
            OSRPaymentRequest result = new OSRPaymentRequest();
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                OSRPaymentRequests tbl = new OSRPaymentRequests(Cmd, false);

                Cmd.CommandText = "select * from OSRPaymentRequests with(nolock) where Id=@id";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@id", entity.Id);
                // A missing Id throws NoRecordsFound rather than inserting a row. CreatedBy,
                // CreatedDate and IsActive keep the values ReadData loaded.
                if (!tbl.ReadData(Cmd)) { throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound); }
                tbl.LastModifiedBy = entity.LastModifiedBy;
                tbl.LastModifiedDate = DateTime.Now;
                tbl.OdemeTalepDetayGuid = entity.OdemeTalepDetayGuid;
                tbl.OsrGuid = entity.OsrGuid;
                tbl.EvrakSeri = entity.EvrakSeri;
                tbl.EvrakSira = entity.EvrakSira;
                tbl.CariKod = entity.CariKod;
                tbl.ProjeKodu = entity.ProjeKodu;
                tbl.Tutar = entity.Tutar;
                tbl.Doviz = entity.Doviz;
                tbl.Statu = entity.Statu;
                tbl.OnaylayacakUserId = entity.OnaylayacakUserId;
                tbl.OnayKademeSayisi = entity.OnayKademeSayisi;
                tbl.OnayKademesi = entity.OnayKademesi;
                tbl.DepartmanKodu = entity.DepartmanKodu;
                tbl.Tamamlandi = entity.Tamamlandi;
                DefaultReturn d = tbl.Update(Cmd);
                if (!d.Basarili) { throw new Exception(d.Sonuc); }
                result = tbl.ToEntityModel(tbl);
            }
            return result;
        }
    }
}
