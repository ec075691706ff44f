/*
 * Keeps rows of the REEL_FIRMA_BILGILERI table in the session's master database: it inserts,
 * deletes by guid, updates by guid, lists every row and returns the most recently created row.
 * Each public operation checks o.session.localdencalis. When it is true, the matching local method
 * runs SQL through o.connectionstring; otherwise the call goes to StaticClasses.GetApiSonuc2 with
 * a URL built from session.apipath. Local methods each open their own connection, switch it to
 * masterdb, and report through a DefaultReturn whose Basarili flag and Sonuc text carry the
 * outcome or the JSON rows. Exceptions are caught and returned as their ToString() text rather
 * than rethrown.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.ReelB2C;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;

namespace ZallaNix.ReelB2C
{
    /// <summary>
    /// Uses the o and session members passed to BaseModel: o supplies the connection string and
    /// session flags, and session supplies the API base path for remote calls.
    /// </summary>
    public class mdl_4000_b2cfirmabilgileri : BaseModel
    {
        public mdl_4000_b2cfirmabilgileri(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Only the local branch reads the fields of bc; the remote branch sends an empty argument
        /// list.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            
            if (o.session.localdencalis.getbool())
            {
                dr = KaydetLocal(bc);
            }
            else
            {

                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelb2c/api_4000/Kaydet", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Inserts one new row built from bc inside a serializable transaction and returns Insert's
        /// result with its Sonuc replaced by a fixed message.
        /// </summary>
        public DefaultReturn KaydetLocal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();

                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    // Switches the open connection to the master database named in the session, so
                    // every statement run later on this command targets that database.
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_FIRMA_BILGILERI dt = new REEL_FIRMA_BILGILERI(cmd);

                    // cmd.Transaction must be set, because SqlCommand throws when it executes on a
                    // connection that has a pending local transaction the command is not enlisted
                    // in.
                    System.Data.SqlClient.SqlTransaction st = cn.BeginTransaction(IsolationLevel.Serializable);
                    cmd.Transaction = st;

                    // Both audit pairs start from the current time and the session user id, so a
                    // new row's create and last-update stamps match.
                    dt.firma_bilgileri_createdate = DateTime.Now.getdate();
                    dt.firma_bilgileri_createuser = o.session.userid.Tamsayi();
                    dt.firma_bilgileri_lastupdate = DateTime.Now.getdate();
                    dt.firma_bilgileri_lastupuser = o.session.userid.Tamsayi();
                    // Each text value passes through getstring() before it is copied from bc into
                    // the row object.
                    dt.firma_bilgileri_path = bc.firma_bilgileri_path.getstring();
                    dt.firma_bilgileri_unvan = bc.firma_bilgileri_unvan.getstring();
                    dt.firma_bilgileri_hakkimizda = bc.firma_bilgileri_hakkimizda.getstring();
                    dt.firma_bilgileri_adres = bc.firma_bilgileri_adres.getstring();
                    dt.firma_bilgileri_adres2 = bc.firma_bilgileri_adres2.getstring();
                    dt.firma_bilgileri_adres3 = bc.firma_bilgileri_adres3.getstring();
                    dt.firma_bilgileri_telno1 = bc.firma_bilgileri_telno1.getstring();
                    dt.firma_bilgileri_telno2 = bc.firma_bilgileri_telno2.getstring();
                    dt.firma_bilgileri_telno3 = bc.firma_bilgileri_telno3.getstring();
                    dt.firma_bilgileri_telno4 = bc.firma_bilgileri_telno4.getstring();
                    dt.firma_bilgileri_telno5 = bc.firma_bilgileri_telno5.getstring();
                    dt.firma_bilgileri_telno6 = bc.firma_bilgileri_telno6.getstring();
                    dt.firma_bilgileri_faxno1 = bc.firma_bilgileri_faxno1.getstring();
                    dt.firma_bilgileri_faxno2 = bc.firma_bilgileri_faxno2.getstring();
                    // A fresh guid is generated on every insert; SilLocal and Guncellelocal later
                    // look rows up by this column, and bc.firma_bilgileri_guid is not used here.
                    dt.firma_bilgileri_guid = Guid.NewGuid();

                    dr = dt.Insert(cmd);
                    // On a failed insert the transaction is rolled back and the method returns
                    // early; the using block still disposes the connection.
                    if (dr.Basarili == false)
                    {
                        st.Rollback();
                        dr.Sonuc = "Bilgileriniz Eklenemedi ...";
                        return dr;
                    }
                    else
                    {
                        dr.Sonuc = "Bilgileriniz Eklenmiştir ...";
                    }
                    // Commit is reached only after Insert reports success.
                    st.Commit();
                }
                catch (System.Exception ex)
                {
                    // Any exception from Open, ChangeDatabase, Insert or Commit lands here; the
                    // transaction is left uncommitted and the connection is disposed by the using
                    // block.
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
        /// <summary>
        /// Only the local branch uses firma_bilgileri_guid; the remote call sends an empty argument
        /// list.
        /// </summary>
        public DefaultReturn Sil(string firma_bilgileri_guid)
        {
            DefaultReturn dr = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                dr = SilLocal(firma_bilgileri_guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_4000/Sil", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Finds the row by its guid, then deletes it by its numeric firma_bilgileri_id. No
        /// transaction is opened for this.
        /// </summary>
        public DefaultReturn SilLocal(string firma_bilgileri_guid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_FIRMA_BILGILERI dt = new REEL_FIRMA_BILGILERI(cmd);
                    cmd.CommandText = @"select * from REEL_FIRMA_BILGILERI with(nolock) where firma_bilgileri_guid=@firma_bilgileri_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@firma_bilgileri_guid", firma_bilgileri_guid.getguid());
                    // ReadData loads the matching row into dt and returns true if one was found;
                    // the id passed to Delete comes from that loaded row.
                    if (dt.ReadData(cmd))
                    {
                        // Delete returns a bool, which becomes Basarili directly; Sonuc is then
                        // chosen from it.
                        dr.Basarili = dt.Delete(cmd, dt.firma_bilgileri_id.Tamsayi());
                        if (dr.Basarili == true)
                        {
                            dr.Sonuc = "Firma Bilgileri Silindi";
                        }
                        else
                        {
                            dr.Sonuc = "Firma Bilgileri Silinemedi";
                        }
                    }
                    else
                    {
                        // No row matches the guid, so the result is a failure with a not-found
                        // message and Delete is never called.
                        dr.Basarili = false;
                        dr.Sonuc = "Silmek İstediğiniz Firma Bilgileri Bulunamadı ...";
                        return dr;
                    }
                }
                catch (System.Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }

            }
            return dr;
        }

        /// <summary>
        /// Unlike the other remote calls in this class, this one sends bc serialized by tojson() as
        /// its only argument.
        /// </summary>
        public DefaultReturn Guncelle(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            
            if (o.session.localdencalis.getbool())
            {
                dr = Guncellelocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_4000/Guncelle", new List<string> { bc.tojson() }, session, this.GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Loads the row matching bc.firma_bilgileri_guid, overwrites its editable fields from bc
        /// and writes it back with Update in a read-committed transaction. The try wraps the using
        /// block, so an exception from constructing the connection is also caught.
        /// </summary>
        public DefaultReturn Guncellelocal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    REEL_FIRMA_BILGILERI dt = new REEL_FIRMA_BILGILERI(cmd);
                    dt.Temizle();

                    // The transaction is started before the lookup, and cmd is enlisted in it so
                    // that both the SELECT and Update can run on this connection.
                    System.Data.SqlClient.SqlTransaction st = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = st;

                    cmd.CommandText = @"select * from REEL_FIRMA_BILGILERI with(nolock) where firma_bilgileri_guid=@firma_bilgileri_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@firma_bilgileri_guid", bc.firma_bilgileri_guid.getguid());
                    dt.ReadData(cmd);

                    // Only the last-update pair is restamped; the create date, create user, guid
                    // and id keep the values ReadData loaded, so Update writes the existing row.
                    dt.firma_bilgileri_lastupdate = DateTime.Now;
                    dt.firma_bilgileri_lastupuser = o.session.userid;
                    dt.firma_bilgileri_path = bc.firma_bilgileri_path.getstring();
                    dt.firma_bilgileri_unvan = bc.firma_bilgileri_unvan.getstring();
                    dt.firma_bilgileri_hakkimizda = bc.firma_bilgileri_hakkimizda.getstring();
                    dt.firma_bilgileri_adres = bc.firma_bilgileri_adres.getstring();
                    dt.firma_bilgileri_adres2= bc.firma_bilgileri_adres2.getstring();
                    dt.firma_bilgileri_adres3 = bc.firma_bilgileri_adres3.getstring();
                    dt.firma_bilgileri_telno1 = bc.firma_bilgileri_telno1.getstring();
                    dt.firma_bilgileri_telno2 = bc.firma_bilgileri_telno2.getstring();
                    dt.firma_bilgileri_telno3 = bc.firma_bilgileri_telno3.getstring();
                    dt.firma_bilgileri_telno4 = bc.firma_bilgileri_telno4.getstring();
                    dt.firma_bilgileri_telno5 = bc.firma_bilgileri_telno5.getstring();
                    dt.firma_bilgileri_telno6 = bc.firma_bilgileri_telno6.getstring();
                    dt.firma_bilgileri_faxno1 = bc.firma_bilgileri_faxno1.getstring();
                    dt.firma_bilgileri_faxno2 = bc.firma_bilgileri_faxno2.getstring();

                    // Update returns a DefaultReturn; on failure its own Sonuc text is kept and
                    // prefixed with a label before rollback.
                    dr = dt.Update(cmd);
                    if (dr.Basarili == false)
                    {
                        st.Rollback();
                        dr.Sonuc = "Güncelleme Hatası: " + dr.Sonuc;
                        return dr;
                    }

                    // On success Update's Sonuc is replaced by a fixed message before the commit.
                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    st.Commit();
                }
            }
            catch (System.Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        public DefaultReturn Listele()
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = Listelelocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_4000/Listele", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Reads every row of the table into a DataTable and returns it as JSON in Sonuc.
        /// </summary>
        public DefaultReturn Listelelocal()
        {
            DefaultReturn dr = new DefaultReturn();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                try
                {

                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    cmd.CommandText = "select * from REEL_FIRMA_BILGILERI with(nolock)";
                    cmd.Parameters.Clear();
                    // A CommandTimeout of 0 means ADO.NET waits without limit for the query.
                    cmd.CommandTimeout = 0;
                    System.Data.SqlClient.SqlDataAdapter daf = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    daf.Fill(dt);
                    dr.Basarili = true;
                    // If the table is empty, an empty DataTable is still serialized and Basarili
                    // is still true.
                    dr.Sonuc = dt.tojson();
                }
                catch (System.Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
        public DefaultReturn GuncelBilgileriListele()
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = GuncelBilgileriListelelocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_4000/GuncelBilgileriListele", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Returns at most one row as JSON: the one with the latest firma_bilgileri_createdate.
        /// When two rows share that date, SQL Server may return either one.
        /// </summary>
        public DefaultReturn GuncelBilgileriListelelocal()
        {
            DefaultReturn dr = new DefaultReturn();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                try
                {

                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    cmd.CommandText = "SELECT top 1 * FROM REEL_FIRMA_BILGILERI with(nolock) order by firma_bilgileri_createdate desc";
                    cmd.Parameters.Clear();
                    cmd.CommandTimeout = 0;
                    System.Data.SqlClient.SqlDataAdapter daf = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    daf.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = dt.tojson();
                }
                catch (System.Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Input shape for insert and update. Every value is a string; firma_bilgileri_guid is read
        /// only by the update path, where getguid() converts it to locate the row.
        /// </summary>
        public class BaseClass
        {
            public string firma_bilgileri_path { get; set; }
            public string firma_bilgileri_unvan { get; set; }
            public string firma_bilgileri_hakkimizda { get; set; }
            public string firma_bilgileri_adres { get; set; }
            public string firma_bilgileri_adres2 { get; set; }
            public string firma_bilgileri_adres3 { get; set; }
            public string firma_bilgileri_telno1 { get; set; }
            public string firma_bilgileri_telno2 { get; set; }
            public string firma_bilgileri_telno3 { get; set; }
            public string firma_bilgileri_telno4 { get; set; }
            public string firma_bilgileri_telno5 { get; set; }
            public string firma_bilgileri_telno6 { get; set; }
            public string firma_bilgileri_faxno1 { get; set; }
            public string firma_bilgileri_faxno2 { get; set; }
            public string firma_bilgileri_guid { get; set; }

        }
    }
}
