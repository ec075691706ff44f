/*
 * Persists MikroProformaOrders headers, approves them, hands out yearly document numbers from SQL
 * Server sequences and lists headers within a date range. Every method opens its own connection,
 * switches to the ERP database named in the session and sets an unlimited command timeout before
 * running anything. Add, Update and Onayla go through a MikroProformaOrders record object. Update
 * and Onayla first load the row by Id and throw NoRecordsFound if it is absent, then change fields
 * and call Update, turning a failed DefaultReturn into an Exception with its Sonuc text.
 * GetDocumentNumber and GetAll use raw SQL and a stored procedure instead of the record object.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.Documents;
using ReelClassLibrary.WMS.MikroProformaOrders;
using ZallaNix.DataAccess;
using DalleDex.WMS.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.DataAccess
{
  public  class MikroProformaOrderDAL
    {
        /// <summary>
        /// Creates a header row with CreatedDate set to the local time now and IsActive forced
        /// true. The approval fields are copied from the entity as given, so a header can be stored
        /// already approved here as well as through Onayla.
        /// </summary>
        public MikroProformaOrder Add(Oturum o, MikroProformaOrder entity)
        {
            MikroProformaOrder model = new MikroProformaOrder();
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;
                MikroProformaOrders order = new MikroProformaOrders(SCDD);

                order.CreatedBy = entity.CreatedBy;
                order.CreatedDate = System.DateTime.Now;
                order.IsActive = true;
                order.SiparisTipi = entity.SiparisTipi;
                order.SiparisCinsi = entity.SiparisCinsi;
                order.Statu = entity.Statu;
                order.EvrakSeri = entity.EvrakSeri;
                order.EvrakSira = entity.EvrakSira;
                order.EvrakTarihi = entity.EvrakTarihi;
                order.BelgeNumarasi = entity.BelgeNumarasi;
                order.BelgeTarihi = entity.BelgeTarihi;
                order.CariKod = entity.CariKod;
                order.DepoNo = entity.DepoNo;
                order.ETTN = entity.ETTN;
                order.Aciklama = entity.Aciklama;
                order.OSRYuklemeEvrakGuid = entity.OSRYuklemeEvrakGuid;
                order.OnayDurumu = entity.OnayDurumu;
                order.OnaylayanUserId = entity.OnaylayanUserId;
                order.OnaylamaTarihi = entity.OnaylamaTarihi;
                order.FolderPath = entity.FolderPath;
                order.FileNameWithExtension = entity.FileNameWithExtension;
                order.FileUrl = entity.FileUrl;
                order.IsEirsaliye = entity.IsEirsaliye;
                order.BeyannameTarihi =  entity.BeyannameTarihi;


                // A failed insert throws with Sonuc as its message, so no model is returned for
                // it.
                DefaultReturn readResult = order.Insert(SCDD);
                if (!readResult.Basarili)
                {
                    throw new Exception(readResult.Sonuc);
                }

                // Sonuc holds the new Id as text on success; assigning it before ToEntityModel
                // gives the returned entity its key.
                order.Id = Tools.Tamsayi(readResult.Sonuc);
                model = order.ToEntityModel(order);
            }
            return model;
        }

        /// <summary>
        /// Overwrites every business field of an existing header with the entity's values, approval
        /// fields included, after loading the stored row so that CreatedBy, CreatedDate and
        /// IsActive keep their stored values.
        /// </summary>
        public MikroProformaOrder Update(Oturum o, MikroProformaOrder entity)
        {
            MikroProformaOrder model = new MikroProformaOrder();
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;
                MikroProformaOrders order = new MikroProformaOrders(SCDD);
                SCDD.CommandText = "select * from MikroProformaOrders with(nolock) where Id=@id";
                SCDD.Parameters.Clear();
                SCDD.Parameters.AddWithValue("@id", entity.Id);
                // A missing row raises NoRecordsFound instead of returning null.
                if (!order.ReadData(SCDD))
                {
                    throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                order.LastModifiedBy = entity.LastModifiedBy;
                order.LastModifiedDate = DateTime.Now;
                order.SiparisTipi = entity.SiparisTipi;
                order.SiparisCinsi = entity.SiparisCinsi;
                order.Statu = entity.Statu;
                order.EvrakSeri = entity.EvrakSeri;
                order.EvrakSira = entity.EvrakSira;
                order.EvrakTarihi = entity.EvrakTarihi;
                order.BelgeNumarasi = entity.BelgeNumarasi;
                order.BelgeTarihi = entity.BelgeTarihi;
                order.CariKod = entity.CariKod;
                order.DepoNo = entity.DepoNo;
                order.ETTN = entity.ETTN;
                order.Aciklama = entity.Aciklama;
                order.OSRYuklemeEvrakGuid = entity.OSRYuklemeEvrakGuid;
                order.OnayDurumu = entity.OnayDurumu;
                order.OnaylayanUserId = entity.OnaylayanUserId;
                order.OnaylamaTarihi = entity.OnaylamaTarihi;
                order.FolderPath = entity.FolderPath;
                order.FileNameWithExtension = entity.FileNameWithExtension;
                order.FileUrl = entity.FileUrl;
                order.IsEirsaliye = entity.IsEirsaliye;
                order.BeyannameTarihi = entity.BeyannameTarihi;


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
        /// Returns null, not an exception, when no header has this id.
        /// </summary>
        public MikroProformaOrder GetById(Oturum o, int id)
        {
            MikroProformaOrder model = new MikroProformaOrder();
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;
                MikroProformaOrders order = new MikroProformaOrders(SCDD);
                SCDD.CommandText = "select * from MikroProformaOrders with(nolock) where Id=@id";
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
        /// Marks a header approved by the session user at the current local time and leaves every
        /// other field as loaded. It throws when the row is missing or the update fails, so the
        /// returned SuccessResult only ever reports success.
        /// </summary>
        public IResult Onayla(Oturum o, int id)
        {
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;
                MikroProformaOrders order = new MikroProformaOrders(SCDD);
                SCDD.CommandText = "select * from MikroProformaOrders with(nolock) where Id=@id";
                SCDD.Parameters.Clear();
                SCDD.Parameters.AddWithValue("@id", id);
                if (!order.ReadData(SCDD))
                {
                    throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                order.OnayDurumu = true;
                // The approver comes from the session, not from a caller argument; LastModifiedBy
                // and LastModifiedDate are not touched here.
                order.OnaylayanUserId = o.session.userid;
                order.OnaylamaTarihi = DateTime.Now;


                DefaultReturn readResult = order.Update(SCDD);
                if (!readResult.Basarili)
                {
                    throw new Exception(readResult.Sonuc);
                }

                return new SuccessResult();
            }
        }
        /// <summary>
        /// Returns the next document number for a serial and year from a SQL Server sequence,
        /// creating the sequence the first time it is needed. numberLength and mask are only copied
        /// into the result and are not applied here.
        /// </summary>
        public DocumentSerialNumberDto GetDocumentNumber(Oturum o, DateTime date, string documentSerial, int numberLength, string mask)
        {
            // One sequence exists per serial and four-digit year, so numbering starts again at 1
            // in each new year. Serial AB gives sq_MikroProformaOrders_DocumentNumber_AB_ followed
            // by the year.
            string sequenceName = string.Format("sq_MikroProformaOrders_DocumentNumber_{0}_{1}", documentSerial,date.Year);
            // The name is bracket-quoted with every ] doubled, so a serial containing ] still
            // stays inside a single identifier when concatenated into the SQL below.
            string quotedSequenceName = "[dbo].[" + sequenceName.Replace("]", "]]") + "]";
            DocumentSerialNumberDto result = new DocumentSerialNumberDto();
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;
                // Creates the sequence only if no sequence object (type SO) of that name exists;
                // inside the N'...' literal passed to OBJECT_ID, single quotes are doubled. The
                // bigint sequence begins at 1 and steps by 1 up to the bigint maximum.
                SCDD.CommandText =
                    @"IF NOT EXISTS(SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'" + quotedSequenceName.Replace("'", "''") + @"') AND type = 'SO')
                                CREATE SEQUENCE " + quotedSequenceName + @"
                                AS[bigint]
                                START WITH 1
                                INCREMENT BY 1
                                MINVALUE 1
                                MAXVALUE 9223372036854775807";

                SCDD.Parameters.Clear();
                SCDD.ExecuteNonQuery();


                // NEXT VALUE FOR advances the sequence on every call, so each call uses up a
                // number even if no document is ever saved with it.
                SCDD.CommandText = "Select next value for " + quotedSequenceName;
                SCDD.Parameters.Clear();
                // The bigint sequence value is converted through Tools.Tamsayi before it is stored
                // in DocumentNumber.
                result.DocumentNumber = Tools.Tamsayi(SCDD.ExecuteScalar());
                result.DocumentNumberLength = numberLength;
                result.DocumentNumberMask = mask;
                // DocumentSerial and DocumentSerialYear receive the same value, the serial
                // followed by the two-digit year, for example AB followed by the last two digits
                // of the year.
                result.DocumentSerial = documentSerial + date.ToString("yy");
                result.DocumentSerialYear = documentSerial + date.ToString("yy");

            }
            return result;
        }

        /// <summary>
        /// Lists headers for request.StartDate and request.EndDate as returned by
        /// reelsp_244_GetAll; how those bounds are applied is decided inside that procedure.
        /// </summary>
        public List<MikroProformaOrderListViewModel> GetAll(Oturum o, MikroProformaOrderListRequest request)
        {
            List<MikroProformaOrderListViewModel> result = new List<MikroProformaOrderListViewModel>();
            using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
            {
                sqlCon.Open();
                SqlCommand SCDD = sqlCon.CreateCommand();
                SCDD.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SCDD.CommandTimeout = 0;
                MikroProformaOrders order = new MikroProformaOrders(SCDD);
                SCDD.CommandText =@"exec reelsp_244_GetAll @StartDate,@EndDate";

                SCDD.Parameters.Clear();
                SCDD.Parameters.AddWithValue("@StartDate",request.StartDate);
                SCDD.Parameters.AddWithValue("@EndDate", request.EndDate);
                SqlDataAdapter da = new SqlDataAdapter(SCDD);
                DataTable dt = new DataTable();
                da.Fill(dt);


                // The DataTable is turned into JSON and back so that the procedure's column names
                // map onto MikroProformaOrderListViewModel properties by name. Json.NET matches
                // names without regard to case and skips columns that have no matching property.
                result = JsonConvert.DeserializeObject<List<MikroProformaOrderListViewModel>>(Tools.tojson(dt));

            }
            return result;
        }
    }
}
