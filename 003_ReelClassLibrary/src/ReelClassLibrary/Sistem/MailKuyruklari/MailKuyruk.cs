/*
 * One queued mail entry, holding the creator and creation time, the table name and record key it
 * belongs to, status and success flags, the send time, To, Cc and Bcc address text, and a mail
 * item id. TableGuid is held as a string here.
 */
using System;

namespace ReelClassLibrary.Sistem.MailKuyruklari
{
    public class MailKuyruk
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public string TableName { get; set; }
        public string TableGuid { get; set; }
        public bool Statu { get; set; }
        public bool Success { get; set; }
        public DateTime SentTime { get; set; }
        public string Mailto { get; set; }
        public string Mailcc { get; set; }
        public string Mailbcc { get; set; }
        public string MailItemId { get; set; }
    }
}
