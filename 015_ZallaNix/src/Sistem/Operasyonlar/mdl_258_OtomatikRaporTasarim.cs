/*
 * Runs the automatic-report design operations either directly against the ERP database or through
 * the remote API, chosen by the session's localdencalis flag. Yazdir and EmailGonder make that
 * choice and forward either to their Lokal counterparts or to the matching api_258 endpoint,
 * passing arguments as a string list. The local printer runs a stored procedure and returns every
 * result set as JSON. The local mailer reads SMTP settings, recipient and subject for a report
 * from another procedure and sends the given HTML content. Outcomes are reported through Basarili
 * and Sonuc rather than exceptions.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace ZallaNix.Sistem.Operasyonlar
{
    public class mdl_258_OtomatikRaporTasarim : BaseModel
    {
        public mdl_258_OtomatikRaporTasarim(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Delegates to YazdirLokal when localdencalis reads as true. Otherwise the remote endpoint
        /// is called with an empty argument list, and its DefaultReturn is passed back unchanged.
        /// </summary>
        public DefaultReturn Yazdir()
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = YazdirLokal();
            }
            else
            {
                result = OrtakTanimlar.StaticClasses.GetApiSonuc2(
                                      session.apipath + "apireel/api_258/Yazdir",
                                      new List<string>() {
                                      },
                                      session, this.GetType().Name);
            }

            return result;

        }

        public DefaultReturn YazdirLokal()
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand command = conn.CreateCommand();
                    command.CommandTimeout = 0;

                    // The procedure takes no parameters. Filling a DataSet rather than a DataTable
                    // keeps every result set it returns, and all of them are serialized together
                    // into Sonuc.
                    command.CommandText = "exec reelsp_258_Yazdir";
                    command.Parameters.Clear();

                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataSet ds = new DataSet();
                    adapter.Fill(ds);

                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(ds);

                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Same local-or-remote split as Yazdir; for the remote call, the content and the report
        /// name are sent in that order, with getstring applied to each.
        /// </summary>
        public DefaultReturn EmailGonder(String Mailicerik, String Rapor)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = EmailGonderLokal(Mailicerik, Rapor);
            }
            else
            {
                result = OrtakTanimlar.StaticClasses.GetApiSonuc2(
                                      session.apipath + "apireel/api_258/EmailGonder",
                                      new List<string>() {Tools.getstring(Mailicerik),Tools.getstring(Rapor)
                                      },
                                      session, this.GetType().Name);
            }

            return result;

        }

        public DefaultReturn EmailGonderLokal(String Mailicerik, String Rapor)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand command = conn.CreateCommand();
                    command.CommandTimeout = 0;

                    // These values are defaults that stay in effect only when the settings
                    // procedure returns no row, in which case MailTo and Subject also stay empty.
                    int MailPort = 587;
                    string MailHost = "mail.sender.example";
                    string clientUserName = "info@sender.example";
                    string fromMail = "info@sender.example";
                    string clientUserPassword = "<smtp-password>";
                    String MailTo = "";
                    String Subject = "";

                    command.CommandText = "exec reelsp_258_OtomatikRaporMailBilgileri @Rapor";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Rapor", Rapor);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    // Only the first row is used and any extra rows are ignored. The column names
                    // read below must match the procedure's output exactly.
                    if (dt.Rows.Count > 0)
                    {
                        MailPort = Tools.Tamsayi(dt.Rows[0]["port"]);
                        MailHost = Tools.getstring(dt.Rows[0]["host"]);
                        clientUserName = Tools.getstring(dt.Rows[0]["clientUserName"]);
                        fromMail = Tools.getstring(dt.Rows[0]["fromMail"]);
                        clientUserPassword = Tools.getstring(dt.Rows[0]["clientUserPassword"]);

                        MailTo = Tools.getstring(dt.Rows[0]["MailTo"]);
                        Subject = Tools.getstring(dt.Rows[0]["Subject"]);

                    }

                    bool SSLAktif = true;

                    System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage();
                    // MailAddressCollection.Add accepts a comma-separated list, so MailTo can hold
                    // several recipients. An empty MailTo, as when no settings row was found,
                    // makes Add throw, and the outer catch then returns Basarili false with the
                    // exception text.
                    mail.To.Add(MailTo);
                    mail.IsBodyHtml = true;
                    mail.Body = Mailicerik;
                    // The caller's content is sent as HTML, with a fixed sender footer appended
                    // after it.
                    mail.Body += "<br><br>Bu Mail Ornek Yazilim Tarafından Gonderilmistir ...<br><br><a href='http://www.sender.example'>Ornek Yazilim</a>";
                    mail.Subject = Subject;
                    mail.From = new System.Net.Mail.MailAddress(fromMail);
                    mail.BodyEncoding = System.Text.Encoding.UTF8;

                    // With EnableSsl set, SmtpClient upgrades the connection using STARTTLS, which
                    // suits the default submission port 587.
                    System.Net.Mail.SmtpClient SmtpServer = new System.Net.Mail.SmtpClient(MailHost, MailPort);
                    SmtpServer.Credentials = new System.Net.NetworkCredential(clientUserName, clientUserPassword);

                    SmtpServer.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                    SmtpServer.EnableSsl = SSLAktif;

                    try
                    {
                        SmtpServer.Send(mail);
                    }
                    catch (Exception)
                    {
                    }


                    result.Basarili = true;




                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

    }


}
