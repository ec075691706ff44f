/*
 * Creates, updates and numbers goods-receipt records in the MikroMalKabuller table of the company
 * ERP database. Each call opens its own connection, switches it to the session's ERP database and
 * removes the command time limit. Add and Update copy the same document fields from the entity
 * onto a MikroMalKabuller table object bound to the command. Both throw an exception when the
 * write reports failure, instead of returning a status. GetDocumentNumber takes the next running
 * number from a database sequence kept for each document serial and year.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Entities.Dtos.Documents;
using ReelClassLibrary.WMS.MikroMalKabuller;
using DalleDex.WMS.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace ZallaNix.DataAccess
{
    public class MikroMalKabulDAL
    {
        #region TransactionOperations
        /// <summary>
        /// New rows always start active and get this machine's current local time as CreatedDate,
        /// whatever the entity holds in those fields.
        /// </summary>
        public MikroMalKabul Add(Oturum o, MikroMalKabul entity)
        {
            MikroMalKabul result = new MikroMalKabul();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                MikroMalKabuller table = new MikroMalKabuller(command);
                table.CreatedBy = entity.CreatedBy;
                table.CreatedDate = DateTime.Now;
                table.IsActive = true;

                table.IrsaliyeCinsi = entity.IrsaliyeCinsi;
                table.EvrakSeri = entity.EvrakSeri;
                table.EvrakSira = entity.EvrakSira;
                table.Statu = entity.Statu;
                table.EvrakTarihi = entity.EvrakTarihi;
                table.BelgeNumarasi = entity.BelgeNumarasi;
                table.BelgeTarihi = entity.BelgeTarihi;
                table.CariKod = entity.CariKod;
                table.DepoNo = entity.DepoNo;
                table.Aciklama = entity.Aciklama;
                table.IthalatDosyaNo = entity.IthalatDosyaNo;
                table.Liman = entity.Liman;
                
                
                DefaultReturn dr = table.Insert(command);
                if (!dr.Basarili)
                {
                    throw new Exception(dr.Sonuc);
                }

                // On success the insert reports the new key as text in Sonuc. It is converted and
                // set on the table object so that the returned entity carries the Id.
                table.Id = Tools.Tamsayi(dr.Sonuc);
                result = table.ToEntityModel(table);
            }

            return result;
        }

        /// <summary>
        /// Loads the existing row by Id first and throws NoRecordsFound when there is none, so an
        /// update never creates a record. CreatedBy, CreatedDate and IsActive are not assigned
        /// here, so the values read from the database are kept.
        /// </summary>
        public MikroMalKabul Update(Oturum o, MikroMalKabul entity)
        {
            MikroMalKabul result = new MikroMalKabul();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                MikroMalKabuller table = new MikroMalKabuller(command);

                command.CommandText = "select * from MikroMalKabuller with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // ReadData runs the select that was just placed on the command; false means no row
                // has that Id.
                if (!table.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                table.LastModifiedBy = entity.LastModifiedBy;
                table.LastModifiedDate = DateTime.Now;

                table.IrsaliyeCinsi = entity.IrsaliyeCinsi;
                table.EvrakSeri = entity.EvrakSeri;
                table.EvrakSira = entity.EvrakSira;
                table.Statu = entity.Statu;
                table.EvrakTarihi = entity.EvrakTarihi;
                table.BelgeNumarasi = entity.BelgeNumarasi;
                table.BelgeTarihi = entity.BelgeTarihi;
                table.CariKod = entity.CariKod;
                table.DepoNo = entity.DepoNo;
                table.Aciklama = entity.Aciklama;
                table.IthalatDosyaNo = entity.IthalatDosyaNo;
                table.Liman = entity.Liman;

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
        /// Each serial and calendar year gets its own sequence, so numbering restarts at 1 for a
        /// new serial or a new year. For serial MK the name is
        /// [dbo].[sq_MikroMalKabuller_DocumentNumber_MK_ followed by the four-digit year]. A ]
        /// inside the serial is doubled, so A]B becomes A]]B, which keeps the name within its
        /// brackets.
        /// </summary>
        public DocumentSerialNumberDto GetDocumentNumber(Oturum o, DateTime date, string documentSerial, int numberLength, string mask)
        {
            string key = String.Format("sq_MikroMalKabuller_DocumentNumber_{0}_{1}", documentSerial, date.Year);
            string quotedKey = "[dbo].[" + key.Replace("]", "]]") + "]";
            DocumentSerialNumberDto result = new DocumentSerialNumberDto();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                // The sequence is created only on first use. OBJECT_ID accepts the bracketed
                // two-part name, and type SO restricts the check to sequence objects.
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
                // written into the command text.
                command.CommandText = $"Select next value for {quotedKey}";
                command.Parameters.Clear();
                result.DocumentNumber = Tools.Tamsayi(command.ExecuteScalar());
                result.DocumentNumberLength = numberLength;
                result.DocumentNumberMask = mask;
                // The returned serial is the input serial followed by the last two digits of the
                // year. DocumentSerial and DocumentSerialYear receive the same string.
                result.DocumentSerial = documentSerial + date.ToString("yy");
                result.DocumentSerialYear = documentSerial + date.ToString("yy");
            }

            return result;
        }


        #endregion
    }
}
