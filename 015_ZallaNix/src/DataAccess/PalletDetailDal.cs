/*
 * Inserts and updates pallet detail lines in the session's ERP database; each line holds one stock
 * item and is tied to a pallet by PalletId. Both methods open their own connection and set fields
 * on a PalletDetails row. If the returned DefaultReturn reports failure they throw with its Sonuc
 * text; otherwise they map the row back to the entity.
 */
using ReelClassLibrary.WMS.Pallets;
using DalleDex.WMS.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Linq;
using Reel.Core.Constants;

namespace ZallaNix.DataAccess
{
    public class PalletDetailDal
    {
        public PalletDetail Add(Oturum o, PalletDetail entity)
        {
            PalletDetail result = new PalletDetail();
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                PalletDetails tbl = new PalletDetails(Cmd, false);
                tbl.CreatedBy = entity.CreatedBy;
                tbl.CreatedDate = DateTime.Now;
                // Inserted lines start active, with the creation time taken from this machine's
                // clock. PalletId is copied as given and is not checked against Pallets here.
                tbl.IsActive = true;
                tbl.PalletId = entity.PalletId;
                tbl.StockCode = entity.StockCode;
                // UnitPointer and Quantity are stored together as given; no unit conversion
                // happens on write.
                tbl.UnitPointer = entity.UnitPointer;
                tbl.Quantity = entity.Quantity;
                tbl.Barcode = entity.Barcode;
                tbl.PartyCode = entity.PartyCode;
                tbl.LotNumber = entity.LotNumber;
                tbl.ExpirationDate = entity.ExpirationDate;
                DefaultReturn d = tbl.Insert(Cmd);
                if (!d.Basarili) { throw new Exception(d.Sonuc); }
                // The parsed Sonuc becomes the new line's Id, so the returned detail carries its
                // database key.
                tbl.Id = Tools.Tamsayi(d.Sonuc);
                result = tbl.ToEntityModel(tbl);
            }
            return result;
        }

        public PalletDetail Update(Oturum o, PalletDetail entity)
        {
            PalletDetail result = new PalletDetail();
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                PalletDetails tbl = new PalletDetails(Cmd, false);

                Cmd.CommandText = "select * from PalletDetails with(nolock) where Id=@id";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@id", entity.Id);
                // The line must already exist. This update stamps LastModifiedBy and
                // LastModifiedDate, and changing PalletId moves the line to another pallet.
                if (!tbl.ReadData(Cmd)) { throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound); }
                tbl.LastModifiedBy = entity.LastModifiedBy;
                tbl.LastModifiedDate = DateTime.Now;
                tbl.PalletId = entity.PalletId;
                tbl.StockCode = entity.StockCode;
                tbl.UnitPointer = entity.UnitPointer;
                tbl.Quantity = entity.Quantity;
                tbl.Barcode = entity.Barcode;
                tbl.PartyCode = entity.PartyCode;
                tbl.LotNumber = entity.LotNumber;
                tbl.ExpirationDate = entity.ExpirationDate;
                DefaultReturn d = tbl.Update(Cmd);
                if (!d.Basarili) { throw new Exception(d.Sonuc); }
                result = tbl.ToEntityModel(tbl);
            }
            return result;
        }
    }
}
