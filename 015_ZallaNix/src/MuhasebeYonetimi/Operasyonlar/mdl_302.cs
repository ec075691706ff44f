/*
 * Lists documents for a date range and increments a counter on one document's account-movement
 * rows, each either directly against the ERP database or through a remote API, as a session flag
 * decides. Listele and DokumKaydet read o.session.localdencalis; when it is true they call their
 * Lokal counterparts, which open a connection, switch to the ERP database named in the session and
 * run SQL. Otherwise they send the same arguments as strings to an api_302 endpoint under
 * session.apipath. Every path returns a DefaultReturn whose Basarili reports success and whose
 * Sonuc carries JSON or exception text.
 */
using Newtonsoft.Json;
using ReelClassLibrary;
using ZallaNix.OutSource;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;

namespace ZallaNix.MuhasebeYonetimi.Operasyonlar
{
    public class mdl_302 : BaseModel
    {
        public mdl_302(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Row shape for the listing; its Seri and Sira members match the two values DokumKaydet
        /// takes to address one document.
        /// </summary>
        public class FaturaList
        {
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [System.ComponentModel.DisplayName("Guid")]
            public Guid Guid { get; set; }
            [DisplayName("Sec")]
            public bool Sec { get; set; }
            [DisplayName("Fatura Tarihi")]
            public DateTime FaturaTarihi { get; set; }
            [DisplayName("Fatura No")]
            public string SeriSira { get; set; }
            [DisplayName("CariKod")]
            public string CariKod { get; set; }
            [DisplayName("CariUnvan")]
            public string CariUnvan { get; set; }
            [DisplayName("Aciklama")]
            public string Aciklama { get; set; }
            [DisplayName("Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Tutar { get; set; }
            [DisplayName("EFatura")]
            public bool EFatura { get; set; }
            [DisplayName("YazdirmaSayisi")]
            public bool YazdirmaSayisi { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [DisplayName("Seri")]
            public string Seri { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [DisplayName("Dosya")]
            public string Dosya { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [DisplayName("Sira")]
            public int Sira { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            [DisplayName("Sira")]
            public int EvrakTip { get; set; }
        }

        public DefaultReturn Listele(DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn rnd = new DefaultReturn();
            // The flag goes through Tools.getbool, so both local and remote paths accept the same
            // arguments and return the same DefaultReturn shape.
            if (Tools.getbool(o.session.localdencalis))
            {
                rnd = ListeleLokal(IlkTarih, SonTarih);
            }
            else
            {
                // Dates are sent as strings in the order IlkTarih, SonTarih, and the caller is
                // identified by the full type name.
                rnd = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_302/Listele", new List<string> { Tools.getstring(IlkTarih), Tools.getstring(SonTarih) }, session, GetType().ToString());
            }
            return rnd;
        }
        public DefaultReturn ListeleLokal(DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn rnd = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand sc = con.CreateCommand();
                    // The connection string opens a default database, so the command must switch
                    // to the ERP database before running the procedure.
                    sc.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // A timeout of zero lets the procedure run without limit, so wide date ranges
                    // are not cut off.
                    sc.CommandTimeout = 0;
                    // Besides the range, the procedure receives this type's full name, the method
                    // name and the user id.
                    sc.CommandText = "exec dbo.reelsp_302_Listele @ns,@ctrl,@userid,@ilktarih,@sontarih";
                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@ns", GetType().ToString());
                    sc.Parameters.AddWithValue("@ctrl", "ListeleLokal");
                    sc.Parameters.AddWithValue("@userid", o.session.userid);
                    sc.Parameters.AddWithValue("@ilktarih", IlkTarih);
                    sc.Parameters.AddWithValue("@sontarih", SonTarih);
                    SqlDataAdapter dtadtr = new SqlDataAdapter(sc);
                    DataTable dtbl = new DataTable();
                    dtadtr.Fill(dtbl);
                    rnd.Basarili = true;
                    // The whole table is serialized; an empty result is still a success with an
                    // empty JSON table.
                    rnd.Sonuc = Tools.tojson(dtbl);
                }
            }
            catch (Exception ex)
            {
                rnd.Basarili = false;
                // Sonuc holds the full exception text, stack trace included, instead of data.
                rnd.Sonuc = ex.ToString();
            }
            return rnd;
        }

        public DefaultReturn DokumKaydet(string Seri, int Sira)
        {
            DefaultReturn rnd = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                rnd = DokumKaydetLokal(Seri, Sira);
            }
            else
            {
                // Unlike Listele, this call identifies itself by the short type name.
                rnd = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_302/DokumKaydet", new List<string> { 
                Tools.getstring(Seri),
                Tools.getstring(Sira) }, session, GetType().Name);
            }
            return rnd;
        }

        public DefaultReturn DokumKaydetLokal(string Seri, int Sira)
        {
            DefaultReturn rnd = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand sc = con.CreateCommand();

                    // Adds one to cha_SpecRecNo on every row with document type 0 and the given
                    // series and number, so a value of 2 becomes 3; repeated calls keep adding.
                    sc.CommandText = "UPDATE CARI_HESAP_HAREKETLERI SET cha_SpecRecNo=cha_SpecRecNo+1 where cha_evrak_tip=0 "
                    + " and cha_evrakno_seri=@seri and cha_evrakno_sira=@sira";
                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@seri", Seri);
                    sc.Parameters.AddWithValue("@sira", Sira);
                    // The affected row count is not checked, so a series and number that match no
                    // row still report success.
                    sc.ExecuteNonQuery();
                    // On success Sonuc is left at its default, so callers should rely on Basarili
                    // alone.
                    rnd.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                rnd.Basarili = false;
                rnd.Sonuc = ex.ToString();
            }

            return rnd;
        }

    }
}
