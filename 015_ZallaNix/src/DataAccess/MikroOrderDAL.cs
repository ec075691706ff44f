/*
 * Creates, updates and reads order records in the MikroOrders table of the company ERP database.
 * It also numbers them from sequences kept per serial and year, and lists them through stored
 * procedures. Each method opens its own connection, switches it to the session's ERP database and
 * runs with no command time limit. Add and Update copy one shared set of order, ramp, driver and
 * vehicle fields from the entity onto a MikroOrders table object and throw when the write fails.
 * GetById returns null for a missing row instead of throwing. The list methods turn a DataTable
 * into view models through a JSON round trip.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Entities.Dtos.Documents;
using ReelClassLibrary.WMS.MikroOrders;
using DalleDex.WMS.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.DataAccess
{
    public class MikroOrderDAL
    {
        #region TransactionOperations
        /// <summary>
        /// Stamps CreatedBy, the current local time and IsActive true, then copies the order fields
        /// and inserts the row. It returns the row mapped back to an entity that carries the new
        /// Id.
        /// </summary>
        public MikroOrder Add(Oturum o, MikroOrder entity)
        {
            MikroOrder result = new MikroOrder();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                MikroOrders table = new MikroOrders(command);
                table.CreatedBy = entity.CreatedBy;
                table.CreatedDate = DateTime.Now;
                table.IsActive = true;

                table.SiparisTipi = entity.SiparisTipi;
                table.SiparisCinsi = entity.SiparisCinsi;
                table.Statu = entity.Statu;
                table.EvrakSeri = entity.EvrakSeri;
                table.EvrakSira = entity.EvrakSira;
                table.EvrakTarihi = entity.EvrakTarihi;
                table.BelgeNumarasi = entity.BelgeNumarasi;
                table.BelgeTarihi = entity.BelgeTarihi;
                table.CariKod = entity.CariKod;
                table.DepoNo = entity.DepoNo;
                table.ETTN = entity.ETTN;
                table.Aciklama = entity.Aciklama;
                table.OnayDurumu = entity.OnayDurumu;
                table.OnaylayanUserId = entity.OnaylayanUserId;
                table.OnaylamaTarihi = entity.OnaylamaTarihi;
                table.RampaNo = entity.RampaNo;
                table.YukTipi = entity.YukTipi;
                table.RampaGiris = entity.RampaGiris;
                table.RampaCikis = entity.RampaCikis;
                table.IslemYapanSorumlu = entity.IslemYapanSorumlu;
                table.TeslimAlanSorumlu = entity.TeslimAlanSorumlu;
                table.SurucuTCNo = entity.SurucuTCNo;
                table.SurucuAdi = entity.SurucuAdi;
                table.SurucuSoyadi = entity.SurucuSoyadi;
                table.SurucuCep = entity.SurucuCep;
                table.AracPlaka = entity.AracPlaka;
                table.AracTipi = entity.AracTipi;
                table.IsEirsaliye = entity.IsEirsaliye;
                table.Parti = entity.Parti;
                table.BeyannameTarihi = entity.BeyannameTarihi;

                // A failed insert throws an exception with the Sonuc message. On success, Sonuc
                // holds the new key as text; it is converted and set on the table object so that
                // ToEntityModel includes it.
                DefaultReturn dr = table.Insert(command);
                if (!dr.Basarili)
                {
                    throw new Exception(dr.Sonuc);
                }

                table.Id = Tools.Tamsayi(dr.Sonuc);
                result = table.ToEntityModel(table);
            }

            return result;
        }

        /// <summary>
        /// The update reads before it writes. The row with the entity's Id is loaded first, then
        /// LastModifiedBy and the current local time are stamped and the same fields as in Add are
        /// overwritten. CreatedBy, CreatedDate and IsActive are not assigned, so the stored values
        /// read from the database are kept.
        /// </summary>
        public MikroOrder Update(Oturum o, MikroOrder entity)
        {
            MikroOrder result = new MikroOrder();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                MikroOrders table = new MikroOrders(command);

                command.CommandText = "select * from MikroOrders with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // If no row has this Id, the method throws NoRecordsFound; Update never falls back
                // to inserting a new row.
                if (!table.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                table.LastModifiedBy = entity.LastModifiedBy;
                table.LastModifiedDate = DateTime.Now;
                
                table.SiparisTipi = entity.SiparisTipi;
                table.SiparisCinsi = entity.SiparisCinsi;
                table.Statu = entity.Statu;
                table.EvrakSeri = entity.EvrakSeri;
                table.EvrakSira = entity.EvrakSira;
                table.EvrakTarihi = entity.EvrakTarihi;
                table.BelgeNumarasi = entity.BelgeNumarasi;
                table.BelgeTarihi = entity.BelgeTarihi;
                table.CariKod = entity.CariKod;
                table.DepoNo = entity.DepoNo;
                table.ETTN = entity.ETTN;
                table.Aciklama = entity.Aciklama;
                table.OnayDurumu = entity.OnayDurumu;
                table.OnaylayanUserId = entity.OnaylayanUserId;
                table.OnaylamaTarihi = entity.OnaylamaTarihi;
                table.RampaNo = entity.RampaNo;
                table.YukTipi = entity.YukTipi;
                table.RampaGiris = entity.RampaGiris;
                table.RampaCikis = entity.RampaCikis;
                table.IslemYapanSorumlu = entity.IslemYapanSorumlu;
                table.TeslimAlanSorumlu = entity.TeslimAlanSorumlu;
                table.SurucuTCNo = entity.SurucuTCNo;
                table.SurucuAdi = entity.SurucuAdi;
                table.SurucuSoyadi = entity.SurucuSoyadi;
                table.SurucuCep = entity.SurucuCep;
                table.AracPlaka = entity.AracPlaka;
                table.AracTipi = entity.AracTipi;
                table.IsEirsaliye = entity.IsEirsaliye;
                table.Parti = entity.Parti;
                table.BeyannameTarihi = entity.BeyannameTarihi;
                
                DefaultReturn dr = table.Update(command);
                if (!dr.Basarili)
                {
                    throw new Exception(dr.Sonuc);
                }

                result = table.ToEntityModel(table);
            }

            return result;
        }

        /// <summary>
        /// Loads one order by Id, using the same select as Update. When no row matches it returns
        /// null rather than an empty MikroOrder, so callers must check for null.
        /// </summary>
        public MikroOrder GetById(Oturum o, int id)
        {
            MikroOrder result = new MikroOrder();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                MikroOrders table = new MikroOrders(command);

                command.CommandText = "select * from MikroOrders with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!table.ReadData(command))
                {
                    return null;
                }


                result = table.ToEntityModel(table);
            }

            return result;
        }

        /// <summary>
        /// Works like the goods-receipt numbering but uses its own family of sequences. For serial
        /// SP the name is [dbo].[sq_MikroOrders_DocumentNumber_SP_ followed by the four-digit
        /// year], so each serial and year counts up from 1 separately. A ] in the serial is doubled
        /// so that it stays inside the bracketed name.
        /// </summary>
        public DocumentSerialNumberDto GetDocumentNumber(Oturum o, DateTime date, string documentSerial, int numberLength, string mask)
        {
            string key = String.Format("sq_MikroOrders_DocumentNumber_{0}_{1}", documentSerial, date.Year);
            string quotedKey = "[dbo].[" + key.Replace("]", "]]") + "]";
            DocumentSerialNumberDto result = new DocumentSerialNumberDto();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                // IF NOT EXISTS creates the sequence only on first use. OBJECT_ID receives the
                // bracketed name as a parameter, and type SO restricts the check to sequence
                // objects. The sequence is a bigint that starts at 1 and rises by 1.
                command.CommandText = $@"IF NOT EXISTS(SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(@sequenceName) AND type = 'SO')
                                CREATE SEQUENCE {quotedKey}
                                AS[bigint]
                                START WITH 1
                                INCREMENT BY 1
                                MINVALUE 1
                                MAXVALUE 9223372036854775807";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@sequenceName", quotedKey);
                command.ExecuteNonQuery();

                // NEXT VALUE FOR cannot take the name as a parameter, so the escaped name is
                // written into the text. Each call uses up one value, even if the caller never
                // saves the document.
                command.CommandText = $"Select next value for {quotedKey}";
                command.Parameters.Clear();
                result.DocumentNumber = Tools.Tamsayi(command.ExecuteScalar());
                result.DocumentNumberLength = numberLength;
                result.DocumentNumberMask = mask;
                // The returned serial is the input serial followed by the last two digits of the
                // year; for example, SP becomes SP plus those two digits. Both serial fields
                // receive the same string.
                result.DocumentSerial = documentSerial + date.ToString("yy");
                result.DocumentSerialYear = documentSerial + date.ToString("yy");
            }

            return result;
        }
        #endregion
        #region ListProcess
        /// <summary>
        /// Returns the rows that reelsp_244_GetAllMikroOrders gives for the request's StartDate and
        /// EndDate. How that range is applied is decided inside the procedure.
        /// </summary>
        public List<MikroOrderListViewModel> GetAll(Oturum o, MikroOrderListRequest request)
        {
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                MikroProformaOrders table1 = new MikroProformaOrders(command);

                command.CommandText = "exec reelsp_244_GetAllMikroOrders @StartDate,@EndDate";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@StartDate", request.StartDate);
                command.Parameters.AddWithValue("@EndDate", request.EndDate);
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                dataAdapter.Fill(dataTable);
                // The DataTable is serialized to JSON and read back, so its columns bind to
                // MikroOrderListViewModel properties by name. Newtonsoft ignores any column that
                // has no matching property.
                return JsonConvert.DeserializeObject<List<MikroOrderListViewModel>>(Tools.tojson(dataTable));

            }
        }

        /// <summary>
        /// Takes one Id but returns a list: every row that reelsp_244_GetMikroOrderById yields,
        /// mapped the same way as in GetAll.
        /// </summary>
        public List<MikroOrderListViewModel> GetMikroOrderById(Oturum o, int id)
        {
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                MikroProformaOrders table1 = new MikroProformaOrders(command);

                command.CommandText = "exec reelsp_244_GetMikroOrderById @id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                dataAdapter.Fill(dataTable);
                return JsonConvert.DeserializeObject<List<MikroOrderListViewModel>>(Tools.tojson(dataTable));

            }
        }

        /// <summary>
        /// Counts the MikroOrderDetails lines linked, through proforma order details, to one
        /// proforma order, and returns that count plus one. For example, three linked lines give 4.
        /// </summary>
        public int GetPartiNoByMikroProformaOrderId(Oturum o,int mikroProformaOrderId)
        {
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                MikroProformaOrders table1 = new MikroProformaOrders(command);

                // The query joins order details to proforma details and then to proforma orders.
                // Grouping on the single filtered Id leaves at most one row.
                command.CommandText = @"select COUNT(*)
from MikroOrderDetails with(NOLOCK)
INNER JOIN MikroProformaOrderDetails  with(NOLOCK) ON MikroProformaOrderDetails.Id = MikroOrderDetails.MikroProformaOrderDetailId
INNER JOIN MikroProformaOrders with(NOLOCK) ON MikroProformaOrders.Id = MikroProformaOrderDetails.MikroProformaOrderId
where MikroProformaOrders.Id = @mikroProformaOrderId
GROUP BY MikroProformaOrders.Id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@mikroProformaOrderId", mikroProformaOrderId);
                // With no linked lines the grouped query returns no row, so ExecuteScalar yields
                // null rather than 0. The result then depends on how Tools.Tamsayi converts null
                // before one is added.
                int result = Tools.Tamsayi(command.ExecuteScalar()) + 1;
                return result;
            }
        }
        #endregion


    }
}
