/*
 * Persists MikroProformaOrderDetails rows and reads them back, either one at a time by Id or as a
 * reduced list per MikroProformaOrderId. Every method opens its own connection and switches to the
 * ERP database named in the session before running commands with no timeout. Writes go through a
 * MikroProformaOrderDetails record object: Add fills and inserts it, while Update and
 * UpdateTeslimMiktari first load the stored row by Id, throw NoRecordsFound if it is missing, then
 * change fields and call Update. A failed DefaultReturn becomes an Exception with its Sonuc text.
 */
using Reel.Core.Constants.Messages;
using ReelClassLibrary.WMS.MikroProformaOrders;
using DalleDex.WMS.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.DataAccess
{
  public class MikroProformaOrderDetailDAL
    {
        /// <summary>
        /// Inserts a detail with CreatedDate set to the local time now and IsActive forced true;
        /// any Id on the entity is ignored.
        /// </summary>
        public MikroProformaOrderDetail Add(Oturum o, MikroProformaOrderDetail entity)
        {
            MikroProformaOrderDetail model = new MikroProformaOrderDetail();
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;
                MikroProformaOrderDetails order = new MikroProformaOrderDetails(SCDD);

                order.CreatedBy = entity.CreatedBy;
                order.CreatedDate = System.DateTime.Now;
                order.IsActive = true;
                order.MikroProformaOrderId = entity.MikroProformaOrderId;
                order.SorumlulukMerkezi = entity.SorumlulukMerkezi;
                order.ProjeKodu = entity.ProjeKodu;
                order.SiparisTarihi = entity.SiparisTarihi;
                order.TeslimTarihi = entity.TeslimTarihi;
                order.StokKodu = entity.StokKodu;
                order.Miktar = entity.Miktar;
                order.TeslimMiktari = entity.TeslimMiktari;
                order.Kapatildi = entity.Kapatildi;
                order.OSRGuid = entity.OSRGuid;
                order.OSRDetayGuid = entity.OSRDetayGuid;
                order.MikroProformaGuid = entity.MikroProformaGuid;
                order.ErpSiparisId = entity.ErpSiparisId;
                order.PaketKodu = entity.PaketKodu;


                // Sonuc holds the new Id on success and the error text on failure.
                DefaultReturn readResult = order.Insert(SCDD);
                if (!readResult.Basarili)
                {
                    throw new Exception(readResult.Sonuc);
                }

                // Writing the Id back before ToEntityModel gives the returned entity the key of
                // the inserted row.
                order.Id = Tools.Tamsayi(readResult.Sonuc);
                model = order.ToEntityModel(order);
            }
            return model;
        }

        /// <summary>
        /// Replaces the business fields of an existing detail with the entity's values, and loading
        /// the row first keeps CreatedBy, CreatedDate and IsActive as stored. TeslimMiktari and
        /// Kapatildi are also taken from the entity, so this call overwrites whatever
        /// UpdateTeslimMiktari stored earlier.
        /// </summary>
        public MikroProformaOrderDetail Update(Oturum o, MikroProformaOrderDetail entity)
        {
            MikroProformaOrderDetail model = new MikroProformaOrderDetail();
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;
                MikroProformaOrderDetails order = new MikroProformaOrderDetails(SCDD);
                SCDD.CommandText = "select * from MikroProformaOrderDetails with(nolock) where Id=@id";
                SCDD.Parameters.Clear();
                SCDD.Parameters.AddWithValue("@id", entity.Id);
                // A missing row throws NoRecordsFound, unlike GetById, which returns null.
                if (!order.ReadData(SCDD))
                {
                    throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                order.LastModifiedBy = entity.LastModifiedBy;
                order.LastModifiedDate = DateTime.Now;
                order.MikroProformaOrderId = entity.MikroProformaOrderId;
                order.SorumlulukMerkezi = entity.SorumlulukMerkezi;
                order.ProjeKodu = entity.ProjeKodu;
                order.SiparisTarihi = entity.SiparisTarihi;
                order.TeslimTarihi = entity.TeslimTarihi;
                order.StokKodu = entity.StokKodu;
                order.Miktar = entity.Miktar;
                order.TeslimMiktari = entity.TeslimMiktari;
                order.Kapatildi = entity.Kapatildi;
                order.OSRGuid = entity.OSRGuid;
                order.OSRDetayGuid = entity.OSRDetayGuid;
                order.MikroProformaGuid = entity.MikroProformaGuid;
                order.ErpSiparisId = entity.ErpSiparisId;
                order.PaketKodu = entity.PaketKodu;


                DefaultReturn readResult = order.Update(SCDD);
                if (!readResult.Basarili)
                {
                    throw new Exception(readResult.Sonuc);
                }

                model = order.ToEntityModel(order);
            }
            return model;
        }

        /// <summary>
        /// Sets TeslimMiktari to the given value, replacing the stored amount rather than adding to
        /// it, and stamps the session user and local time as last modifier. For a stored 10 and
        /// teslimMiktari 4, the row ends with 4. It returns true or throws; false is never
        /// returned.
        /// </summary>
        public bool UpdateTeslimMiktari(Oturum o, int mikroProformaOrderDetailId, decimal teslimMiktari)
        {
            MikroProformaOrderDetail model = new MikroProformaOrderDetail();
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;
                MikroProformaOrderDetails order = new MikroProformaOrderDetails(SCDD);
                SCDD.CommandText = "select * from MikroProformaOrderDetails with(nolock) where Id=@id";
                SCDD.Parameters.Clear();
                SCDD.Parameters.AddWithValue("@id", mikroProformaOrderDetailId);
                if (!order.ReadData(SCDD))
                {
                    throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                order.LastModifiedBy = o.session.userid;
                order.LastModifiedDate = DateTime.Now;
                // Only these three fields change; all others keep the values ReadData loaded, and
                // Update writes them back unchanged.
                order.TeslimMiktari = teslimMiktari;


                DefaultReturn readResult = order.Update(SCDD);
                if (!readResult.Basarili)
                {
                    throw new Exception(readResult.Sonuc);
                }

                return true;
            }
        }
        /// <summary>
        /// Returns null when no detail has this id.
        /// </summary>
        public MikroProformaOrderDetail GetById(Oturum o, int id)
        {
            MikroProformaOrderDetail model = new MikroProformaOrderDetail();
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;

                MikroProformaOrderDetails order = new MikroProformaOrderDetails(SCDD);
                SCDD.CommandText = "select * from MikroProformaOrderDetails with(nolock) where Id=@id";
                SCDD.Parameters.Clear();
                SCDD.Parameters.AddWithValue("@id", id);
                if (!order.ReadData(SCDD))
                {
                    return null;
                }

                model = order.ToEntityModel(order);
            }
            return model;
        }

        /// <summary>
        /// Returns the details of one header with only StokKodu and Miktar filled; every other
        /// property, Id included, keeps its default value. When no rows match, the list is empty.
        /// </summary>
        public List<MikroProformaOrderDetail> GetByMikroProformaOrderId(Oturum o,int mikroProformaOrderId)
        {
            List<MikroProformaOrderDetail> result = new List<MikroProformaOrderDetail>();
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;

                MikroProformaOrderDetails order = new MikroProformaOrderDetails(SCDD);
                SCDD.CommandText = "select * from MikroProformaOrderDetails with(nolock) where MikroProformaOrderId=@MikroProformaOrderId";
                SCDD.Parameters.Clear();
                SCDD.Parameters.AddWithValue("@MikroProformaOrderId", mikroProformaOrderId);
                SqlDataAdapter da = new SqlDataAdapter(SCDD);
                DataTable dt = new DataTable();

                // Rows are read through a DataTable instead of the record object's ReadData and
                // are copied in the order the query returns them; the query has no ORDER BY, so
                // that order is not fixed.
                da.Fill(dt);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    MikroProformaOrderDetail item = new MikroProformaOrderDetail();
                    item.StokKodu = Tools.getstring(dt.Rows[i]["StokKodu"]);
                    item.Miktar= Tools.getdeci(dt.Rows[i]["Miktar"]);
                    result.Add(item);
                }
            }
            return result;
        }
    }
}
