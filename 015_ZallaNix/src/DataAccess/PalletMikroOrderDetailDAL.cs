/*
 * Records a link between a pallet and an order detail line by inserting one
 * PalletMikroOrderDetails row in the session's ERP database, on a new connection. It returns the
 * row with the Id parsed from the insert result.
 */
using ReelClassLibrary.WMS.Pallets;
using DalleDex.WMS.Evraklar;
using TeldaRia.Utilities;
using TeldaRia;
using System;

namespace ZallaNix.DataAccess
{
    public class PalletMikroOrderDetailDAL
    {
        public PalletMikroOrderDetail Add(Oturum o, PalletMikroOrderDetail entity)
        {
            PalletMikroOrderDetail result = new PalletMikroOrderDetail();
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                PalletMikroOrderDetails tbl = new PalletMikroOrderDetails(Cmd, false);
                tbl.MikroOrderDetailId = entity.MikroOrderDetailId;
                tbl.PalletId = entity.PalletId;
                DefaultReturn d = tbl.Insert(Cmd);
                // A failed insert throws with Sonuc as its message. No audit or active fields are
                // set on this link row.
                if (!d.Basarili) { throw new Exception(d.Sonuc); }
                tbl.Id = Tools.Tamsayi(d.Sonuc);
                result = tbl.ToEntityModel(tbl);
            }
            return result;
        }
    }
}
