/*
 * Adds announcement records and lists them by type, working either on the ERP database or through
 * a remote API, as the session's localdencalis flag decides. DuyuruEkle and Duyurular only choose
 * the branch. Their Local counterparts open a connection and switch to the session's ERP database.
 * DuyuruEkleLocal then inserts one REEL_DUYURULAR row inside a serializable transaction, and
 * DuyurularLocal runs melvanosp_2002_Duyurular with the type. Results come back in DefaultReturn,
 * with Sonuc holding a message, JSON or exception text.
 */
using DalleDex.MelvaNo.Admin;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MelvaNo.Admin
{
    public class mdl_2006_b2bduyurular : OrtakTanimlar.BaseModel
    {
        public mdl_2006_b2bduyurular(Oturum o, SessionUser session) : base(o, session)  { }
        public DefaultReturn DuyuruEkle(string baslik, string baslangictarihi, string bitistarihi, string icerik, string iletisim, string yardimmerkezi, string hakkimizda, string alisveris, string tip)
        {
            DefaultReturn val = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                val = DuyuruEkleLocal(baslik, baslangictarihi, bitistarihi, icerik, iletisim, yardimmerkezi, hakkimizda, alisveris, tip);
            else
                 val = OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apimelvano/Stoklar/DuyuruEkle", new List<string>(), this.session, GetType().Name);

             return val;
        }
        public DefaultReturn DuyuruEkleLocal(string baslik, string baslangictarihi, string bitistarihi, string icerik, string iletisim, string yardimmerkezi, string hakkimizda, string alisveris, string tip)
        {
            DefaultReturn val = new DefaultReturn();
             using ( SqlConnection co = new SqlConnection(o.connectionstring)) 
            {
                try
                {
                    co.Open();
                    var cmd = co.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_DUYURULAR b2b = new REEL_DUYURULAR(cmd);
                    // Serializable isolation keeps range locks until Commit or Rollback. Other
                    // sessions touching the same rows may wait while this insert is open.
                    SqlTransaction sqlTransaction = co.BeginTransaction(IsolationLevel.Serializable);
                    // SqlCommand will not execute on a connection with a pending local transaction
                    // unless its Transaction property is set. This assignment must therefore come
                    // before Insert runs on cmd.
                    cmd.Transaction = sqlTransaction;

                    // A new record starts with equal creation and last-update stamps: the current
                    // local time and the session user for both.
                    b2b.duyuru_createdate = Tools.getdate(DateTime.Now);
                    b2b.duyuru_createuserid = Tools.Tamsayi(o.session.userid);
                    b2b.duyuru_lastupdate = Tools.getdate(DateTime.Now);
                    b2b.duyuru_lastupuser = Tools.Tamsayi(o.session.userid);
                    b2b.duyuru_baslangictarihi = Tools.getdate(baslangictarihi);
                    b2b.duyuru_bitistarihi = Tools.getdate(bitistarihi);
                    b2b.duyuru_baslik = Tools.getstring(baslik);
                    b2b.duyuru_icerik = Tools.getstring(icerik);
                    b2b.duyuru_guid = Guid.NewGuid();
                    b2b.iletisim = Tools.getstring(iletisim);
                    b2b.hakkimizda = Tools.getstring(hakkimizda);
                    b2b.alisverisrehberi = Tools.getstring(alisveris);
                    b2b.yardimmerkezi = Tools.getstring(yardimmerkezi);
                    // tip is turned into an integer by Tools.Tamsayi. That integer is the value
                    // DuyurularLocal later passes as @tip.
                    b2b.tip = Tools.Tamsayi(tip);
                    val = b2b.Insert(cmd);
                    // If the insert fails, the transaction is rolled back and Insert's own result
                    // is returned untouched, so Sonuc keeps whatever text Insert produced.
                    if (!val.Basarili)
                    {    
                        sqlTransaction.Rollback();
                        return val;
                    }
                    // Sonuc gets a fixed confirmation before Commit, while Basarili stays as
                    // Insert set it.
                    val.Sonuc = "Bilgileriniz Eklenmiştir ...";
                    sqlTransaction.Commit();
                }
                 
                catch (Exception e)
                {
                    
                    // Exceptions from opening, inserting or committing end up here as Basarili
                    // false with the exception text. The using block then disposes the connection.
                    val.Basarili = false;
                    val.Sonuc = e.ToString();
                }
            }
            return val;
        }
        public DefaultReturn Duyurular(int tip)
        {
            DefaultReturn clDefaultReturn = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
                clDefaultReturn = this.DuyurularLocal(Tools.Tamsayi(tip));
            else
                clDefaultReturn = OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apimelvano/Duyurular/Duyurular", new List<string>(), this.session, GetType().Name);
            return clDefaultReturn;
        }
        public DefaultReturn DuyurularLocal(int tip)
        {
            DefaultReturn val = new DefaultReturn();
             using ( SqlConnection co = new SqlConnection(o.connectionstring))
            {
                try
                {
                    co.Open();
                    var cmd = co.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // The type is sent as a named SQL parameter rather than being built into the
                    // command text.
                    cmd.CommandText = "exec melvanosp_2002_Duyurular @tip";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tip", Tools.Tamsayi(tip));
                    var sqlDataAdapter = new SqlDataAdapter(cmd);
                    var dataTable = new DataTable();
                    sqlDataAdapter.Fill(dataTable);
                    val.Basarili = true;                 
                    // The whole table is serialized to JSON. Zero matching rows still give
                    // Basarili true.
                    val.Sonuc = Tools.tojson(dataTable);
                }
                catch (Exception e)
                {
                    val.Basarili = false;
                    val.Sonuc = e.ToString();
                }
            }
            return val;
        }
    }
}
