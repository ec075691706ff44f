/*
 * Queue status for one table record: table name, record Guid, and status and success flags.
 */
using System;

namespace ReelClassLibrary.Sistem.Ortak
{
    public class MailKuyruklari
    {
        public string TableName { get; set; }
        public Guid TableGuid { get; set; }
        public bool Statu { get; set; }
        public bool Success { get; set; }
    }
}
