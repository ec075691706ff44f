/*
 * Declares a row of typed properties over GenerateTables and turns it into the MailKuyruk model
 * from ReelClassLibrary. ToEntityModel copies each of the twelve properties onto a new MailKuyruk
 * one field at a time, so a column added here reaches the model only if it is also added to that
 * initializer.
 */
using System;
using DalleDex.Structure;
using System.Data.SqlClient;
using System.ComponentModel;
using ReelClassLibrary.Sistem.MailKuyruklari;

namespace DalleDex.SystemTables
{
    public class MailKuyruklari : GenerateTables
    {

        /// <summary>
        /// Reads only its argument and never the instance it is called on. A null argument returns
        /// null instead of throwing.
        /// </summary>
        public MailKuyruk ToEntityModel(MailKuyruklari entity)
        {
            if (entity == null)
                return null;

            return new MailKuyruk()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                TableName = entity.TableName,
                TableGuid = entity.TableGuid,
                Statu = entity.Statu,
                Success = entity.Success,
                SentTime = entity.SentTime,
                Mailto = entity.Mailto,
                Mailcc = entity.Mailcc,
                Mailbcc = entity.Mailbcc,
                MailItemId = entity.MailItemId
            };
        }

        public MailKuyruklari(SqlCommand km) : base(km)
        {
        }

        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime")]
        public DateTime CreatedDate { get; set; }
        [Description("nvarchar-max")]
        public string TableName { get; set; }
        /// <summary>
        /// TableGuid is stored as text with a length of 50 rather than as a Guid.
        /// </summary>
        [Description("nvarchar-50")]
        public string TableGuid { get; set; }
        [Description("bit")]
        public bool Statu { get; set; }
        [Description("bit")]
        public bool Success { get; set; }
        /// <summary>
        /// SentTime is a non-nullable DateTime. An unset value stays DateTime.MinValue, which is
        /// earlier than the lowest date a SQL Server datetime column can hold.
        /// </summary>
        [Description("datetime")]
        public DateTime SentTime { get; set; }
        [Description("nvarchar-255")]
        public string Mailto { get; set; }
        [Description("nvarchar-255")]
        public string Mailcc { get; set; }
        [Description("nvarchar-255")]
        public string Mailbcc { get; set; }
        [Description("nvarchar-255")]
        public string MailItemId { get; set; }
    }
}
