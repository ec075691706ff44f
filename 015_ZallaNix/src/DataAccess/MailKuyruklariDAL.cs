/*
 * Queues one outgoing mail as a new MailKuyruklari row in the company ERP database and returns
 * that row as a MailKuyruk entity.
 */
using ReelClassLibrary.Sistem.MailKuyruklari;
using DalleDex.Structure;
using DalleDex.SystemTables;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace ZallaNix.DataAccess
{
    public class MailKuyruklariDAL
    {
        public MailKuyruk Insert(Oturum o, MailKuyruk mailKuyruk)
        {
         

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                // The table object is bound to this command. The row always starts with Statu and
                // Success false, an empty MailItemId and this machine's local time as CreatedDate,
                // whatever the caller passed in those fields.
                MailKuyruklari q = new MailKuyruklari(command);
                q.CreatedBy = mailKuyruk.CreatedBy;
                q.CreatedDate = DateTime.Now;
                q.TableName = Tools.getstring(mailKuyruk.TableName);
                q.TableGuid = Tools.getstring(mailKuyruk.TableGuid);
                q.Statu = false;
                q.Success = false;
                q.Mailto = Tools.getstring(mailKuyruk.Mailto);
                q.Mailcc = Tools.getstring(mailKuyruk.Mailcc);
                q.Mailbcc = Tools.getstring(mailKuyruk.Mailcc);
                q.MailItemId = string.Empty;
                DefaultReturn dr = q.Insert(command);
                // A failed insert is not wrapped in a DefaultReturn; it is thrown as an exception
                // carrying the Sonuc message.
                if (!dr.Basarili)
                {
                    throw new Exception(dr.Sonuc);
                }
                return q.ToEntityModel(q);
            }
           
        }
    }
}
