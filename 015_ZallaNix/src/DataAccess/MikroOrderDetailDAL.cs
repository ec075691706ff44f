/*
 * Reads and writes MikroOrderDetails rows and runs two stored-procedure checks for them. Each
 * method opens its own SqlConnection from the session's connection string and switches to the ERP
 * database named in the session before any command runs. Add and Update copy values from the
 * MikroOrderDetail entity onto a MikroOrderDetails record object bound to the same command,
 * persist it through its Insert or Update, and convert it back with ToEntityModel. A failed
 * DefaultReturn is raised as an Exception carrying Sonuc, while GetById reports a missing row with
 * null instead. The class keeps no state between calls, so its methods can run in any order.
 */
using Reel.Core.Utilities.Results;
using ReelClassLibrary.WMS.MikroOrders;
using DalleDex.WMS.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.DataAccess
{
  public  class MikroOrderDetailDAL
    {
        /// <summary>
        /// Inserts a new row and returns it as an entity carrying the Id that the insert reported;
        /// the Id on the incoming entity is never read.
        /// </summary>
        public MikroOrderDetail Add(Oturum o, MikroOrderDetail entity)
        {
            MikroOrderDetail model = new MikroOrderDetail();
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                // ChangeDatabase runs after Open because it needs an open connection; every later
                // command on SCDD then targets the ERP database instead of the connection string's
                // default one.
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                // A CommandTimeout of 0 lets the command wait without limit instead of failing
                // after the default 30 seconds.
                SCDD.CommandTimeout = 0;
                MikroOrderDetails order = new MikroOrderDetails(SCDD);

                order.CreatedBy = entity.CreatedBy;
                // CreatedDate comes from the local clock of this process, not from the entity, and
                // IsActive is always true for a new row.
                order.CreatedDate = System.DateTime.Now;
                order.IsActive = true;
                order.MikroOrderId = entity.MikroOrderId;
                order.MikroProformaOrderDetailId = entity.MikroProformaOrderDetailId;
                order.SorumlulukMerkezi = entity.SorumlulukMerkezi;
                order.ProjeKodu = entity.ProjeKodu;
                order.StokKodu = entity.StokKodu;
                order.Miktar = entity.Miktar;
                order.PaletBirimPointer = entity.PaletBirimPointer;
                order.PaletSayisi = entity.PaletSayisi;
                order.PaletKatSayisi = entity.PaletKatSayisi;
                order.IsLocked = entity.IsLocked;
                order.EksikMiktar = entity.EksikMiktar; ;
                order.FazlaMiktar = entity.FazlaMiktar;
                order.ERPIrsaliyeId =entity.ERPIrsaliyeId;


                // On success Sonuc holds the new Id as text; on failure it holds the message that
                // becomes the exception text below.
                DefaultReturn readResult = order.Insert(SCDD);
                if (!readResult.Basarili)
                {
                    throw new Exception(readResult.Sonuc);
                }

                // The Id is written back before ToEntityModel so that the returned entity carries
                // the key of the inserted row.
                order.Id = Tools.Tamsayi(readResult.Sonuc);
                model = order.ToEntityModel(order);
            }
            return model;
        }

        /// <summary>
        /// Updates an existing row by Id. The row is loaded first, so columns this method does not
        /// assign, such as CreatedBy, CreatedDate and IsActive, keep their stored values.
        /// </summary>
        public MikroOrderDetail Update(Oturum o, MikroOrderDetail entity)
        {
            MikroOrderDetail model = new MikroOrderDetail();
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;
                MikroOrderDetails order = new MikroOrderDetails(SCDD);
                // The NOLOCK hint lets this read go ahead without waiting on locks held by other
                // transactions.
                SCDD.CommandText = "select * from MikroOrderDetails with(nolock) where Id=@id";
                SCDD.Parameters.Clear();
                SCDD.Parameters.AddWithValue("@id", entity.Id);
                // ReadData returning false means no row has that Id; Update throws NoRecordsFound
                // here, unlike GetById, which returns null.
                if (!order.ReadData(SCDD))
                {
                    throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                // LastModifiedBy is taken from the entity, while LastModifiedDate is taken from
                // the local clock.
                order.LastModifiedBy = entity.LastModifiedBy;
                order.LastModifiedDate = DateTime.Now;
                order.MikroOrderId = entity.MikroOrderId;
                order.MikroProformaOrderDetailId = entity.MikroProformaOrderDetailId;
                order.SorumlulukMerkezi = entity.SorumlulukMerkezi;
                order.ProjeKodu = entity.ProjeKodu;
                order.StokKodu = entity.StokKodu;
                order.Miktar = entity.Miktar;
                order.PaletBirimPointer = entity.PaletBirimPointer;
                order.PaletSayisi = entity.PaletSayisi;
                order.PaletKatSayisi = entity.PaletKatSayisi;
                order.IsLocked = entity.IsLocked;
                order.EksikMiktar = entity.EksikMiktar; ;
                order.FazlaMiktar = entity.FazlaMiktar;
                order.ERPIrsaliyeId = entity.ERPIrsaliyeId;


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
        /// Returns null when no row matches the id, so callers must check the result before using
        /// it.
        /// </summary>
        public MikroOrderDetail GetById(Oturum o, int id)
        {
            MikroOrderDetail model = new MikroOrderDetail();
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;

                MikroOrderDetails order = new MikroOrderDetails(SCDD);
                SCDD.CommandText = "select * from MikroOrderDetails with(nolock) where Id=@id";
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
        /// Adds up Miktar over every MikroOrderDetails row that shares the given
        /// MikroProformaOrderDetailId, leaving out the row whose Id equals id. For rows Id 1 with
        /// Miktar 5 and Id 2 with Miktar 3, calling with id 2 gives 5, and calling with an id that
        /// matches neither gives 8.
        /// </summary>
        public decimal GetToplamTeslimMiktariByProformaOrderDetailId(Oturum o, int id, int mikroProformaOrderDetailId)
        {
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;
                MikroOrderDetails order = new MikroOrderDetails(SCDD);
                // ISNULL turns the NULL that SUM yields over zero rows into 0, so an unmatched
                // MikroProformaOrderDetailId returns 0 rather than failing conversion.
                SCDD.CommandText = "SELECT ISNULL(SUM(Miktar),0) FROM MikroOrderDetails with(NOLOCK) where MikroProformaOrderDetailId=@MikroProformaOrderDetailId and Id!=@Id";
                SCDD.Parameters.Clear();
                SCDD.Parameters.AddWithValue("@Id", id);
                SCDD.Parameters.AddWithValue("@MikroProformaOrderDetailId", mikroProformaOrderDetailId);

                return Tools.getdeci(SCDD.ExecuteScalar());
            }
        }

        /// <summary>
        /// Runs reelsp_244_PaletEtiketiYazdirabilirMi for the given detail and wraps the answer it
        /// returns in a Result.
        /// </summary>
        public IResult PaletEtiketiYazdirilabilirMi(Oturum o, int mikroOrderDetailId)
        {
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;
                MikroOrderDetails rule = new MikroOrderDetails(SCDD);
                SCDD.CommandText = "exec reelsp_244_PaletEtiketiYazdirabilirMi @mikroOrderDetailId";
                SCDD.Parameters.Clear();
                SCDD.Parameters.AddWithValue("@mikroOrderDetailId", mikroOrderDetailId);
                SqlDataAdapter da = new SqlDataAdapter(SCDD);
                DataTable result = new DataTable();
                // Only the first row is read. It must exist and must carry IsSuccess and
                // ErrorMessage columns, otherwise the row and column indexers below throw.
                da.Fill(result);
                bool isSuccess = Tools.getbool(result.Rows[0]["IsSuccess"]);
                string error = Tools.getstring(result.Rows[0]["ErrorMessage"]);

                // The procedure's ErrorMessage becomes the Result message whether IsSuccess is
                // true or false.
                return new Result(isSuccess, error);
            }
        }

        /// <summary>
        /// Follows the same flow as PaletEtiketiYazdirilabilirMi and differs only in the procedure
        /// it executes, reelsp_244_EkPaletEtiketiYazdirabilirMi, whose first row must likewise hold
        /// IsSuccess and ErrorMessage.
        /// </summary>
        public IResult EkPaletEtiketiYazdirilabilirMi(Oturum o, int mikroOrderDetailId)
        {
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;
                MikroOrderDetails rule = new MikroOrderDetails(SCDD);
                SCDD.CommandText = "exec reelsp_244_EkPaletEtiketiYazdirabilirMi @mikroOrderDetailId";
                SCDD.Parameters.Clear();
                SCDD.Parameters.AddWithValue("@mikroOrderDetailId", mikroOrderDetailId);
                SqlDataAdapter da = new SqlDataAdapter(SCDD);
                DataTable result = new DataTable();
                da.Fill(result);
                bool isSuccess = Tools.getbool(result.Rows[0]["IsSuccess"]);
                string error = Tools.getstring(result.Rows[0]["ErrorMessage"]);

                return new Result(isSuccess, error);
            }
        }
    }
}
