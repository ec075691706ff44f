/*
 * Reads the B2B stock list and saves new MELVANO_FIRSATLAR records, either against the ERP
 * database or through a remote API. Each public action checks the session's localdencalis flag.
 * When it is true, the matching Local method opens its own SQL connection, switches to the
 * session's ERP database and does the work there. Otherwise the call goes to a path under
 * session.apipath. Both branches return a DefaultReturn: Basarili tells success, and Sonuc carries
 * JSON, a message or exception text.
 */
using DalleDex.MelvaNo.Admin;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MelvaNo.Admin
{
    public class mdl_2003_b2bfirsatlar : OrtakTanimlar.BaseModel
    {
        public mdl_2003_b2bfirsatlar(Oturum o, SessionUser session) : base(o, session)  { }
        /// <summary>
        /// Only the localdencalis flag picks the branch. The remote result is returned as received,
        /// with no further checks.
        /// </summary>
        public DefaultReturn StokListele()
        {
            DefaultReturn val = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                val = StokListeleLocal();
            else
                val = OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apimelvano/Firsatlar/StokListele", new List<string>(), this.session, GetType().Name);

            return val;
        }
        public DefaultReturn StokListeleLocal()
        {
            DefaultReturn val = new DefaultReturn();
            using ( SqlConnection co = new SqlConnection(o.connectionstring)) 
            {
                try
                {
                    co.Open();
                    var cmd = co.CreateCommand();
                    // The connection first opens the database named in the connection string.
                    // ChangeDatabase moves it to the session's ERP database, which is where
                    // b2b_stoklistele is resolved.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandText = "exec b2b_stoklistele";
                    cmd.Parameters.Clear();
                    var da = new SqlDataAdapter(cmd);
                    var dt = new DataTable();
                    da.Fill(dt);
                    val.Basarili = true;                 
                    // Basarili is set to true whatever the row count, so an empty stock list is
                    // still a success with an empty JSON result.
                    val.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    // Failures from opening, switching database or filling are reported, not
                    // thrown. Basarili is false and Sonuc holds the full exception text.
                    val.Basarili = false;
                    val.Sonuc = e.ToString();
                }
            }
            return val;
        }
        public DefaultReturn FirsatKaydet(mdl_2003_b2bfirsatlar.Baseclass parameters)
        {
            DefaultReturn val = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                val =  FirsatKaydetLocal(parameters);
            else
                val = OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apimelvano/Firsatlar/FirsatKaydet", new List<string>(), this.session, GetType().Name);
             return val;
        }
        public DefaultReturn FirsatKaydetLocal(mdl_2003_b2bfirsatlar.Baseclass parameters)
        {
            DefaultReturn str = new DefaultReturn();
             using ( SqlConnection co = new SqlConnection(o.connectionstring)) 
            {
                try
                {
                    co.Open();
                    var cmd = co.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    MELVANO_FIRSATLAR b2b = new MELVANO_FIRSATLAR(cmd);
                    // A new GUID is made on every call. Saving the same input twice therefore
                    // gives two records with different firsat_guid values.
                    b2b.firsat_guid = Tools.getstring(Guid.NewGuid());
                    b2b.firsat_cari = Tools.getstring(parameters.firsat_cari);
                    b2b.firsat_urun_adi = Tools.getstring(parameters.firsat_urunadi);
                    b2b.firsat_urun_kodu = Tools.getstring(parameters.firsat_urunkodu);
                    // Prices and the discount stay text, passed through Tools.getstring. Only
                    // firsat_songun is converted, with Tools.getdate.
                    b2b.firsat_eski_fiyat = Tools.getstring(parameters.firsat_eskifiyat);
                    b2b.firsat_yeni_fiyat = Tools.getstring(parameters.firsat_yenifiyat);
                    b2b.firsat_indirim_yuzdesi = Tools.getstring(parameters.firsat_indirim);
                    b2b.firsat_son_gun = Tools.getdate(parameters.firsat_songun);
                    str = b2b.Insert(cmd);
                    // The message Insert put in Sonuc is replaced by a fixed success or failure
                    // text. Callers see only these two strings, unless an exception reaches the
                    // catch.
                    if (str.Basarili)
                    {
                        str.Sonuc = "Fırsat Başarıyla Eklenmiştir.";
                        str.Basarili = true;
                    }
                    else
                    {
                        str.Sonuc = "Kayıt Atarken Bir Hata Oluştu";
                        str.Basarili = false;
                    }
                    co.Close();
                }
                catch(Exception e)
                {
                    str.Basarili = false;
                    str.Sonuc = e.ToString();
                }
            }
             return str;
        }
        /// <summary>
        /// Input for FirsatKaydet. Every field is a string, including prices and the last day, and
        /// each is converted only when it is copied into the row.
        /// </summary>
        public class Baseclass
        {
            public string firsat_cari { get; set; }
            public string firsat_urunadi { get; set; }
            public string firsat_urunkodu { get; set; }
            public string firsat_eskifiyat { get; set; }
            public string firsat_yenifiyat { get; set; }
            public string firsat_indirim { get; set; }
            public string firsat_songun { get; set; }
        }
    }
}
