/*
 * Reads and writes pallets and lists the pallet contents linked to a source document table. Each
 * call opens its own connection and switches it to the session's ERP database. Add and Update
 * follow a load, assign and save pattern, and a failed DefaultReturn becomes an exception; GetById
 * throws when the row is absent. GetPalletsBySourceTableId builds the link table and column names
 * from a name the caller supplies. It joins the link rows to Pallets and PalletDetails and
 * flattens each detail line into a PalletViewModel.
 */
using ReelClassLibrary.WMS.Pallets;
using DalleDex.WMS.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using Reel.Core.Constants;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.DataAccess
{
    public class PalletDAL
    {
        public Pallet Add(Oturum o, Pallet entity)
        {
            Pallet result = new Pallet();
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                Pallets tbl = new Pallets(Cmd, false);
                tbl.CreatedBy = entity.CreatedBy;
                tbl.CreatedDate = DateTime.Now;
                // New pallets start active and are stamped with this machine's local time. Mixed
                // and Blocked come straight from the caller.
                tbl.IsActive = true;
                tbl.SourceTableName = entity.SourceTableName;
                tbl.BarcodeNumber = entity.BarcodeNumber;
                tbl.Mixed = entity.Mixed;
                tbl.Blocked = entity.Blocked;
                DefaultReturn d = tbl.Insert(Cmd);
                if (!d.Basarili) { throw new Exception(d.Sonuc); }
                // On success Sonuc carries the new Id, which is parsed into the row before it is
                // mapped back, so the returned pallet has its key.
                tbl.Id = Tools.Tamsayi(d.Sonuc);
                result = tbl.ToEntityModel(tbl);
            }
            return result;
        }

        public Pallet Update(Oturum o, Pallet entity)
        {
            Pallet result = new Pallet();
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                Pallets tbl = new Pallets(Cmd, false);

                Cmd.CommandText = "select * from Pallets with(nolock) where Id=@id";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@id", entity.Id);
                // The row must exist. Only SourceTableName, BarcodeNumber, Mixed and Blocked are
                // overwritten; every other field keeps what ReadData loaded.
                if (!tbl.ReadData(Cmd)) { throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound); }
                tbl.SourceTableName = entity.SourceTableName;
                tbl.BarcodeNumber = entity.BarcodeNumber;
                tbl.Mixed = entity.Mixed;
                tbl.Blocked = entity.Blocked;
                DefaultReturn d = tbl.Update(Cmd);
                if (!d.Basarili) { throw new Exception(d.Sonuc); }
                result = tbl.ToEntityModel(tbl);
            }
            return result;
        }

        public Pallet GetById(Oturum o, int id)
        {
            Pallet result = new Pallet();
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                Pallets tbl = new Pallets(Cmd, false);

                Cmd.CommandText = "select * from Pallets with(nolock) where Id=@id";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@id", id);
                // An unknown id throws NoRecordsFound instead of returning null.
                if (!tbl.ReadData(Cmd)) { throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound); }
                result = tbl.ToEntityModel(tbl);
            }
            return result;
        }

        /// <summary>
        /// For one source record, returns one entry per detail line on each pallet linked to that
        /// record. Both joins are inner, so a pallet with no detail lines yields no entries.
        /// </summary>
        public List<PalletViewModel> GetPalletsBySourceTableId(Oturum o, string sourceTableName, int sourceTableId)
        {
            List<PalletViewModel> result = new List<PalletViewModel>();
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;

                // Null becomes empty and each closing bracket is doubled, which is how T-SQL
                // writes a literal ] inside a bracketed name. For example, "Order" gives the table
                // [dbo].[PalletOrders] and the key column [OrderId]. An empty name gives
                // [dbo].[Pallets] and [Id].
                sourceTableName = (sourceTableName ?? string.Empty).Replace("]", "]]");
                string tableName = "[dbo].[Pallet" + sourceTableName + "s]";
                string tableAltName = "palletSourceTable";
                string sourceTableIdColumnName = "[" + sourceTableName + "Id]";

                // Table and column names are concatenated into the text because identifiers cannot
                // be passed as parameters; only the source record id goes in as @Id. NOLOCK on all
                // three tables reads without waiting on other transactions' locks, so uncommitted
                // rows can appear.
                string query = "SELECT \r\n" +
                               " pallet.[Id]                     as PalletId\r\n" +
                               ",palletDetail.[Id]               as PalletDetailId\r\n" +
                               ",pallet.[BarcodeNumber]          as PalletBarcodeNumber\r\n" +
                               ",palletDetail.[StockCode]        as StockCode\r\n" +
                               ",palletDetail.[Quantity]         as Quantity\r\n" +
                               ",palletDetail.[UnitPointer]      as UnitPointer\r\n" +
                               ",palletDetail.[Barcode]          as StockBarcode\r\n" +
                               ",palletDetail.[PartyCode]        as PartyCode\r\n" +
                               ",palletDetail.[LotNumber]        as LotNumber\r\n" +
                               ",palletDetail.[ExpirationDate]   as ExpirationDate\r\n" +
                               ",dbo.fn_StokBirimHesapla(palletDetail.[StockCode],palletDetail.[UnitPointer],palletDetail.[Quantity],1) AS Quantity1\r\n" +
                               "FROM " + tableName + " AS " + tableAltName + " with(NOLOCK)\r\n" +
                               "INNER JOIN [dbo].[Pallets] as pallet with(NOLOCK) ON pallet.[Id] = " + tableAltName + ".[PalletId]\r\n" +
                               "INNER JOIN [dbo].[PalletDetails] as palletDetail with(NOLOCK) ON palletDetail.[PalletId] = pallet.[Id]\r\n" +
                               "WHERE " + tableAltName + "." + sourceTableIdColumnName + "=@Id";

                Cmd.CommandText = query;
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@Id", sourceTableId);
                SqlDataAdapter da = new SqlDataAdapter(Cmd);
                DataTable dt = new DataTable();
                // Fill loads every matching row into memory before mapping. An id with no links
                // leaves the table empty, so the returned list is empty.
                da.Fill(dt);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    PalletViewModel temp = new PalletViewModel();
                    temp.PalletId = Tools.Tamsayi(dt.Rows[i]["PalletId"]);
                    temp.PalletDetailId = Tools.Tamsayi(dt.Rows[i]["PalletDetailId"]);
                    temp.PalletBarcodeNumber = Tools.getstring(dt.Rows[i]["PalletBarcodeNumber"]);
                    temp.StockCode = Tools.getstring(dt.Rows[i]["StockCode"]);
                    temp.Quantity = Tools.getdeci(dt.Rows[i]["Quantity"]);
                    temp.UnitPointer = Tools.getbyte(dt.Rows[i]["UnitPointer"]);
                    temp.StockBarcode = Tools.getstring(dt.Rows[i]["StockBarcode"]);
                    temp.PartyCode = Tools.getstring(dt.Rows[i]["PartyCode"]);
                    // A lot value of zero or below maps to null, so 0 and -1 both become no lot,
                    // while 42 stays 42.
                    var lotStr = Tools.Tamsayi(dt.Rows[i]["LotNumber"]);
                    temp.LotNumber = lotStr > 0 ? (int?)lotStr : null;
                    // Reading ExpirationDate as a nullable DateTime keeps a database null as null
                    // instead of failing the conversion.
                    temp.ExpirationDate = dt.Rows[i].Field<DateTime?>("ExpirationDate");
                    // Quantity1 is the value the query's fn_StokBirimHesapla call produced from
                    // this line's stock code, unit pointer and quantity.
                    temp.Quantity1 = Tools.getdeci(dt.Rows[i]["Quantity1"]);
                    result.Add(temp);
                }
            }
            return result;
        }
    }
}
