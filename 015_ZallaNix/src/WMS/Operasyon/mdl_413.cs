/*
 * Serves a warehouse screen that lists the serial numbers and box barcodes of an order, looks up
 * orders by PO number, checks a PO number against order rows, and cancels the box contents of
 * chosen serials. Each operation is a pair of methods. The dispatcher reads the local flag in
 * o.session: when it is true, it calls the Lokal/Local method, which runs SQL on the ERP database;
 * otherwise it posts to a web API path built from session.apipath. Every result comes back as a
 * DefaultReturn, where Basarili tells success and Sonuc holds JSON, a message or exception text.
 */
using ReelClassLibrary;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace ZallaNix.WMS.Operasyon
{
    public class mdl_413 : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Only forwards both arguments to the base class; this class keeps no state of its own.
        /// </summary>
        public mdl_413(Oturum o, SessionUser session) : base(o, session)
        {

        }
        #region Listele
        /// <summary>
        /// Serino
        /// </summary>
        public class Src
        {
            /// <summary>
            /// KutuIcerikIptalLocal acts only on rows where Sec is true and reads only Serino and
            /// KutuBarkodu from them; the two print flags are carried for display.
            /// </summary>
            [DisplayName("Seç")]
            public bool Sec { get; set; }
            [DisplayName("Seri Numarası")]
            public string Serino { get; set; }
            [DisplayName("Kutu Barkodu")]
            public string KutuBarkodu { get; set; }
            [DisplayName("Kutu Barkodu Yazdirildi")]
            public bool KutuBarkoduYazdirildi { get; set; }
            [DisplayName("Serino Yazdirildi")]
            public bool SerinoYazdirildi { get; set; }
        }
        /// <summary>
        /// The order guid is sent as a string in a one-item argument list, and the full type name
        /// goes with it as the caller label.
        /// </summary>
        public DefaultReturn Listele(Guid sipGuid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                { dr = ListeleLokal(sipGuid); }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_413/Listele", new List<string> { Tools.getstring(sipGuid) }, session, GetType().ToString());
            }
            return dr;

        }
        /// <summary>
        /// The stored procedure alone decides the shape of the returned rows; the whole first
        /// result set is serialized into Sonuc.
        /// </summary>
        public DefaultReturn ListeleLokal(Guid sipGuid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    System.Data.SqlClient.SqlCommand cmd = baglanti.CreateCommand();
                    // ChangeDatabase needs an open connection, so it must come after Open; the ERP
                    // database named in the session may differ from the one in the connection
                    // string.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of zero makes the command wait as long as the procedure runs, with
                    // no limit.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_413_Listele @userId,@sipGuid";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userId", o.session.userid);
                    cmd.Parameters.AddWithValue("@sipGuid", sipGuid);
                   
                    System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    DataTable dt1 = new DataTable();
                    // The connection is already open, so Fill uses it and leaves it open until the
                    // using block disposes it.
                    sda.Fill(dt1);

                    dr.Sonuc = Tools.tojson(dt1);
                    dr.Basarili = true;                    
                }
            }
            catch (Exception ex)
            {
                // Exception text, stack trace included, replaces JSON in Sonuc, so callers must
                // check Basarili before parsing it.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        #endregion

        #region PO Numarası
        /// <summary>
        /// Same local-or-remote switch as Listele, keyed on the PO number string.
        /// </summary>
        public DefaultReturn POnumarası(string POnumarası)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            { dr = POnumarasıLokal(POnumarası); }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_413/POnumarası", new List<string> { Tools.getstring(POnumarası) }, session, GetType().ToString());
            }
            return dr;
        }
        public DefaultReturn POnumarasıLokal(string POnumarası)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    baglanti.Open();

                    System.Data.SqlClient.SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The procedure name has no schema prefix, so SQL Server resolves it through
                    // the login's default schema.
                    cmd.CommandText = "exec reelsp_413_Siparisler @userid,@POnumarası";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@POnumarası", POnumarası);
                    DataTable dt = new DataTable();
                    // Load reads the whole reader into the table before serialization.
                    dt.Load(cmd.ExecuteReader());
                   
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        #endregion

        #region POnumarasıKontrol
        public DefaultReturn PoNumarasıKontrol(string PONumarası)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            { dr = PoNumarasıKontrolLokal(PONumarası); }
            else
            {
                // The remote path points to the api_294_SiparisSeriNoYazdirma controller rather
                // than api_413.
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_294_SiparisSeriNoYazdirma/PoNumarasıKontrol", new List<string> { Tools.getstring(PONumarası) }, session, GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// PoNumarasıKontrol Lokal
        /// </summary>
        /// <param name="PONumarası"></param>
        /// <returns></returns>
        public DefaultReturn PoNumarasıKontrolLokal(string PONumarası)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    baglanti.Open();

                    System.Data.SqlClient.SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    WelmeVia.MIKRO.Ortak.SIPARISLER sifarisler = new WelmeVia.MIKRO.Ortak.SIPARISLER();

                    DataTable dt = new DataTable();
                    cmd.CommandText = "select  count(*) from SIPARISLER with (nolock) where sip_aciklama2=@PONumarası";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PONumarası", PONumarası);
                    // Tools.Tamsayi turns the scalar count into an int for the branch test below.
                    int recordcount = Tools.Tamsayi(cmd.ExecuteScalar());
                    // Duplicates count as failure but still carry data: if the PO appears on three
                    // order lines, Sonuc holds three rows naming where it appears, and Basarili is
                    // false.
                    if (recordcount > 1)
                    {
                        // Each numeric part is converted to nvarchar before concatenation, so the
                        // + joins strings rather than trying to add numbers; a NULL part makes
                        // that row's text NULL.
                        cmd.CommandText = "select  'Seri No '+ convert(nvarchar(max),sip_evrakno_seri)+' Sira '+convert(nvarchar(max),sip_evrakno_sira)+' Satirno '+convert(nvarchar(max),sip_satirno)  as [PO Numarası Siparis Numaralarında Mevcut]  from SIPARISLER with (nolock) where sip_aciklama2=@PONumarası";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PONumarası", PONumarası);
                        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                        da.Fill(dt);
                        dr.Sonuc = Tools.tojson(dt);
                        dr.Basarili = false;
                        return dr;
                    }
                    else if (recordcount == 1)
                    {
                        cmd.CommandText = "select * from SIPARISLER with (nolock) where sip_aciklama2=@PONumarası";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PONumarası", PONumarası);
                        sifarisler.ReadData(cmd, o.session.erp.erpversiyon);
                        dr.Basarili = true;
                        dr.Sonuc = Tools.tojson(sifarisler);
                        return dr;

                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz PO Numarası !";
                        return dr;
                    }

                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            // Reached only from the catch block, because every branch in the try returns early.
            return dr;
        }
        #endregion

        #region KutuIcerik İptal
        public DefaultReturn KutuIcerikIptal(List<Src> _ds, Guid sipGuid)
        {

            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            { dr = KutuIcerikIptalLocal(_ds, sipGuid); }
            else
            {

                // Unlike the other dispatchers, this passes an empty argument list and the short
                // type name.
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_413/KutuIcerikIptal", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Kutu icerik iptal Lokal
        /// </summary>
        /// <param name="_ds"></param>
        /// <returns></returns>
        public DefaultReturn KutuIcerikIptalLocal(List<Src> _ds, Guid sipGuid)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    // Switches the database on the connection itself before the command is
                    // created; the command inherits it.
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    System.Data.SqlClient.SqlCommand cmd = baglanti.CreateCommand();
                    DalleDex.WMS.Operasyon.REEL_KUTUICERIK _espript = new REEL_KUTUICERIK(cmd);
                    cmd.CommandTimeout = 0;
                    // If no row is selected, or the list is empty, the loop does not run and the
                    // success message is still returned.
                    foreach (Src item in _ds.Where(x => x.Sec))
                    {

                        // Removes every REEL_KUTULAR row carrying this barcode.
                        cmd.CommandText = "delete  REEL_KUTULAR WHERE KutuBarkodu=@KutuBarkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@KutuBarkodu", item.KutuBarkodu);
                        cmd.ExecuteNonQuery();

                        // Copies each content row matching the order and serial, stamping the
                        // current user and getdate() as the last update and 'SİLİNDİ' as the note;
                        // when nothing matches, no log row is written.
                        cmd.CommandText = @"
INSERT INTO [dbo].[REEL_KUTUICERIK_LOG]
           ([KutulamaTakipNo]
           ,[KutuBarkodu]
           ,[KutuNo]
           ,[Kutulanan]
           ,[SepetBarkodu]
           ,[sipguid]
           ,[sthguid]
           ,[irsseri]
           ,[irssira]
           ,[stokkodu]
           ,[serino]
           ,[KutuRecno]
           ,[ToplamaTakipno]
           ,[Durum]
           ,[createuser]
           ,[createdate]
           ,[yazdirildi]
           ,[lastupuser]
           ,[lastupdate]
           ,[besliyazdirildi],[aciklama])
     select [KutulamaTakipNo]
           ,[KutuBarkodu]
           ,[KutuNo]
           ,[Kutulanan]
           ,[SepetBarkodu]
           ,[sipguid]
           ,[sthguid]
           ,[irsseri]
           ,[irssira]
           ,[stokkodu]
           ,[serino]
           ,[KutuRecno]
           ,[ToplamaTakipno]
           ,[Durum]
           ,[createuser]
           ,[createdate]
           ,[yazdirildi]
           ,@User
           ,getdate()
           ,[besliyazdirildi],'SİLİNDİ' FROM REEL_KUTUICERIK with (nolock) WHERE sipguid=@sipGuid and serino=@serino";
                        // The command object is reused for every statement, so the parameters are
                        // cleared each time to avoid duplicate names.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sipGuid", sipGuid);
                        cmd.Parameters.AddWithValue("@serino", item.Serino);
                        cmd.Parameters.AddWithValue("@User", o.session.userid);
                        cmd.ExecuteNonQuery();

                        // Runs after the log copy, so the deleted rows already exist in
                        // REEL_KUTUICERIK_LOG.
                        cmd.CommandText = "delete  REEL_KUTUICERIK  WHERE sipguid=@sipGuid and serino=@serino ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sipGuid", sipGuid);
                        cmd.Parameters.AddWithValue("@serino", item.Serino);
                        cmd.ExecuteNonQuery();


                    }
                    // The message is the same whatever number of serials was processed.
                    dr.Sonuc = "İlgili  Silinmiştir.";
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }


            return dr;
        }

        #endregion
    }

}
