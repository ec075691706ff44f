/*
 * Keeps a customer's shopping cart and liked-items list as rows of the ERP's REEL_SEPET table, and
 * turns the cart into order lines in SIPARISLER. Each public operation checks the session's
 * localdencalis flag. When it is set, the matching Local method works on SQL Server directly;
 * otherwise the call goes to a remote API endpoint built from session.apipath and that result is
 * returned. Every Local method opens its own connection, switches to the ERP database and reports
 * through DefaultReturn, putting an exception's text into Sonuc instead of throwing. Sepeteekle
 * writes REEL_SEPET rows. SiparisOlustur reads them back through a stored procedure, inserts order
 * rows and stamps each cart row with its order record. Rows are removed either one at a time by
 * GUID or all together by account code.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using ZallaNix.SatisYonetimi.Yonetim;
using JalmeRia;
using DalleDex.MelvaNo.Sepet;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace ZallaNix.MelvaNo.Sepet
{
    /// <summary>
    /// Model for the cart screens; the base class supplies the Oturum (o) and SessionUser (session)
    /// used for connection strings, ERP settings and the user id.
    /// </summary>
    public class mdl_2004_b2bsepet : BaseModel
    {
        public mdl_2004_b2bsepet(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// One cart line as the caller sends it; SepeteekleLokal copies most of its values onto a
        /// REEL_SEPET record.
        /// </summary>
        public class Sepet
        {
            public string stokkodu { get; set; }
            /// <summary>
            /// Quantity in the unit selected by birimpointer; it is converted through
            /// fn_StokBirimHesapla before it is stored.
            /// </summary>
            public decimal miktar { get; set; }
            /// <summary>
            /// Price per unit; the line total is built from this price and the converted quantity,
            /// and the price is stored unchanged.
            /// </summary>
            public decimal birimfiyat { get; set; }
            public decimal tutar { get; set; }
            /// <summary>
            /// Stored as spt_dovizcinsi.
            /// </summary>
            public int dovizno { get; set; }
            /// <summary>
            /// First of six discount percentages. They cascade: each one applies to what is left
            /// after the earlier ones.
            /// </summary>
            public decimal isk1yuzde { get; set; }
            public decimal isk2yuzde { get; set; }
            public decimal isk3yuzde { get; set; }
            public decimal isk4yuzde { get; set; }
            public decimal isk5yuzde { get; set; }
            public decimal isk6yuzde { get; set; }
            /// <summary>
            /// Stored as spt_vergipointer.
            /// </summary>
            public int vergipntr { get; set; }
            /// <summary>
            /// Unit selector; a value of 0 is replaced with 1 before any query uses it.
            /// </summary>
            public int birimpointer { get; set; }
            public int fiyatlisteno { get; set; }
        }

        /// <summary>
        /// Request envelope shared by the add, list and order operations: the account code, the
        /// salesperson code, the list type and the lines.
        /// </summary>
        public class Baseclass
        {
            public string cari { get; set; }
            public string plasiyerkodu { get; set; }
            /// <summary>
            /// Sepet selects the shopping cart; any other value is stored as the Liste type.
            /// </summary>
            public enumarations.SepetTiplari sepettipi { get; set; }
            /// <summary>
            /// Lines to add. A null list makes the foreach throw, and the exception text is
            /// returned as the error.
            /// </summary>
            public List<Sepet> dssepet { get; set; }
        }

        /// <summary>
        /// Dispatcher: runs SepeteekleLokal when working locally, otherwise returns the remote
        /// endpoint's result.
        /// </summary>
        public DefaultReturn Sepeteekle(Baseclass bc)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            { d = SepeteekleLokal(bc); }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apimelvano/Sepet/Sepeteekle", new List<string>(), session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Validates the account, then writes one REEL_SEPET row per line inside a single
        /// Serializable transaction. The first failing line rolls back every line of the call. On
        /// success, Sonuc holds the confirmation message set by the last line. With an empty
        /// dssepet the loop does nothing, the empty transaction is committed and the CariKontrol
        /// result is returned as it stands.
        /// </summary>
        public DefaultReturn SepeteekleLokal(Baseclass bc)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                try
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    // Unqualified table and function names such as REEL_SEPET and
                    // dbo.fn_StokBirimHesapla resolve in the ERP database from this point on.
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // REEL_SEPET is bound to this command, so later CommandText and parameter
                    // changes on the command affect what its ReadData, Update and Insert use.
                    REEL_SEPET reel_sepet = new REEL_SEPET(command);
                    STOKLAR stoklar = new STOKLAR();
                    mdlcariislemler mdlcariislemler = new mdlcariislemler(o, session);
                    // An invalid account stops the method before any transaction is opened;
                    // d.Sonuc from a successful check is JSON for the account record.
                    d = mdlcariislemler.CariKontrol(bc.cari);
                    if (!d.Basarili) return d;
                    CARI_HESAPLAR c = Newtonsoft.Json.JsonConvert.DeserializeObject<CARI_HESAPLAR>(d.Sonuc);
                    // The transaction is opened after the account check and covers every line, so
                    // lines are written all together or not at all.
                    SqlTransaction QTRN = connection.BeginTransaction(IsolationLevel.Serializable);
                    command.Transaction = QTRN;
                    foreach (Sepet item in bc.dssepet)
                    {
                        // An unknown stock code aborts the whole batch: the message is replaced
                        // with the offending code and earlier lines of this call are rolled back.
                        d = stoklar.ReadData(command, item.stokkodu, o.session.erp.erpversiyon, enumarations.okumaTipi.StokKodundan);
                        if (!d.Basarili)
                        {
                            d.Sonuc = "Geçersiz Stok Kodu: " + item.stokkodu;
                            QTRN.Rollback();
                            return d;
                        }
                        bool sepetekleme = false;
                        decimal mkt = 0;
                        Params params1 = new Params();
                        // The per-user setting (parameter group 2002) is read for every line. A
                        // value of 1 means a repeated product adds to the quantity already in the
                        // list instead of being treated as a fresh entry.
                        Params.Parametre d1 = params1.ParametreOku(o, 2002, o.session.userid, 0, enumarations.ParametreNo.KaydimiArtsinmi);
                        decimal tr, isk1, isk2, isk3, isk4, isk5, isk6, mktk;
                        if (Tools.Tamsayi(d1.sonuc) == 1)
                        {
                            // Reads the quantity already stored for this type, account and product
                            // without filtering by user, so the existing amount is taken from
                            // whichever matching row the server returns first.
                            command.CommandText = "select isnull(spt_miktar,0) from REEL_SEPET with(nolock) where spt_tip=@tip and spt_carikod=@cari and spt_stokkodu=@stokkodu";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@tip", bc.sepettipi);
                            command.Parameters.AddWithValue("@cari", Tools.getstring(bc.cari));
                            command.Parameters.AddWithValue("@stokkodu", item.stokkodu);
                            decimal sepetmkt = Tools.Tamsayi(command.ExecuteScalar());
                            // Example: 3 already stored plus 2 requested gives mkt = 5. When
                            // nothing positive is stored, the requested quantity is used alone.
                            if (sepetmkt > 0) mkt = item.miktar + sepetmkt; else mkt = item.miktar;
                            // This second lookup is narrowed to the current user; when it finds a
                            // row, ReadData reports true and the line later goes through Update
                            // instead of Insert.
                            command.CommandText = "select * from REEL_SEPET with(nolock) where spt_tip=@tip and spt_carikod=@cari and spt_stokkodu=@stokkodu and spt_userid=@spt_userid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@tip", bc.sepettipi);
                            command.Parameters.AddWithValue("@cari", Tools.getstring(bc.cari));
                            command.Parameters.AddWithValue("@stokkodu", item.stokkodu);
                            command.Parameters.AddWithValue("@spt_userid", o.session.userid);
                            if (reel_sepet.ReadData(command)) sepetekleme = true;
                        }
                        else
                        {
                            // With accumulation off, no existing row is looked up, so every call
                            // inserts a new row.
                            mkt = item.miktar;
                        }
                        // This default has to come before the version query and the unit
                        // conversions, because all of them pass birimpointer.
                        if (item.birimpointer == 0) item.birimpointer = 1;
                        // The shown cases are the only supported ERP versions; any other value
                        // rolls back the batch and returns an error.
                        switch (o.session.erp.erpversiyon)
                        {
                            case enumarations.ErpVersions.MikroV16:
                            case enumarations.ErpVersions.MikroV17:
                                command.CommandText = "select * from REEL_SEPET with(nolock) where spt_userid=@userid and spt_stokkodu=@stok and spt_carikod=@cari and spt_birimpointer=@birimpointer and spt_siprecno=0 and spt_tableid=21";
                                break;
                            case enumarations.ErpVersions.MikroV18:
                                command.CommandText = "select * from REEL_SEPET with(nolock) where spt_userid=@userid and spt_stokkodu=@stok and spt_carikod=@cari  and spt_birimpointer=@birimpointer and spt_sipguid='00000000-0000-0000-0000-000000000000' and spt_tableid=21";
                                break;
                            default:
                                QTRN.Rollback();
                                d.Basarili = false;
                                d.Sonuc = "Mikro Versiyonu Bulunamadı!";
                                return d;
                        }
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                        command.Parameters.AddWithValue("@stok", Tools.getstring(item.stokkodu));
                        command.Parameters.AddWithValue("@cari", Tools.getstring(bc.cari));
                        command.Parameters.AddWithValue("@birimpointer", Tools.Tamsayi(item.birimpointer));
                        // The discount amounts are reset for every line, so values from the
                        // previous item cannot carry over.
                        tr = 0; isk1 = 0; isk2 = 0; isk3 = 0; isk4 = 0; isk5 = 0; isk6 = 0;
                        // First conversion, with the unit pointer as the second argument and 1 as
                        // the fourth. Its result becomes the quantity that prices the line.
                        command.CommandText = "Select dbo.fn_StokBirimHesapla(@stok,@birim,@miktar,1)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@stok", item.stokkodu);
                        command.Parameters.AddWithValue("@birim", item.birimpointer);
                        command.Parameters.AddWithValue("@miktar", mkt);
                        decimal sqlmktanabirim = Tools.getdeci(command.ExecuteScalar());
                        mktk = sqlmktanabirim;
                        decimal sqlbfyt = item.birimfiyat;
                        // The line total uses the converted quantity and the caller's unit price
                        // as given.
                        tr = mktk * sqlbfyt;
                        // Cascading discounts, each taken from what remains. Example: tr = 1000
                        // with 10% and 5% gives isk1 = 100 and isk2 = 5% of 900 = 45; isk3 would
                        // then apply to 855.
                        isk1 = ((tr) * Tools.getdeci(item.isk1yuzde)) / 100;
                        isk2 = ((tr - isk1) * Tools.getdeci(item.isk2yuzde)) / 100;
                        isk3 = ((tr - isk1 - isk2) * Tools.getdeci(item.isk3yuzde)) / 100;
                        isk4 = ((tr - isk1 - isk2 - isk3) * Tools.getdeci(item.isk4yuzde)) / 100;
                        isk5 = ((tr - isk1 - isk2 - isk3 - isk4) * Tools.getdeci(item.isk5yuzde)) / 100;
                        isk6 = ((tr - isk1 - isk2 - isk3 - isk4 - isk5) * Tools.getdeci(item.isk6yuzde)) / 100;

                        reel_sepet.spt_stokkodu = Tools.getstring(item.stokkodu);

                        // Second conversion with the arguments swapped (1 second, the unit pointer
                        // fourth). It turns the converted quantity into the value stored as
                        // spt_miktar.
                        command.CommandText = "Select dbo.fn_StokBirimHesapla(@stok,1,@miktar,@birim)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@stok", item.stokkodu);
                        command.Parameters.AddWithValue("@birim", Tools.Tamsayi(item.birimpointer));
                        command.Parameters.AddWithValue("@miktar", mktk);
                        mktk = Tools.getdeci(command.ExecuteScalar());

                        // The price goes through the same conversion, but spt_birimfiyat below is
                        // set from item.birimfiyat.
                        command.CommandText = "Select dbo.fn_StokBirimHesapla(@stok,1,@miktar,@birim)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@stok", item.stokkodu);
                        command.Parameters.AddWithValue("@birim", Tools.Tamsayi(item.birimpointer));
                        command.Parameters.AddWithValue("@miktar", sqlbfyt);
                        sqlbfyt = Tools.getdeci(command.ExecuteScalar());

                        // The stored quantity and the stored total come from different conversion
                        // steps: spt_miktar from the second call, spt_tutar from the first.
                        reel_sepet.spt_miktar = mktk;
                        reel_sepet.spt_birimfiyat = Tools.getdeci(item.birimfiyat);
                        reel_sepet.spt_tutar = tr;
                        reel_sepet.spt_birimpointer = Tools.Tamsayi(item.birimpointer);
                        reel_sepet.spt_isk1yuzde = Tools.getdeci(item.isk1yuzde);
                        reel_sepet.spt_isk2yuzde = Tools.getdeci(item.isk2yuzde);
                        reel_sepet.spt_isk3yuzde = Tools.getdeci(item.isk3yuzde);
                        reel_sepet.spt_isk4yuzde = Tools.getdeci(item.isk4yuzde);
                        reel_sepet.spt_isk5yuzde = Tools.getdeci(item.isk5yuzde);
                        reel_sepet.spt_isk6yuzde = Tools.getdeci(item.isk6yuzde);
                        reel_sepet.spt_isk1tutar = isk1;
                        reel_sepet.spt_isk2tutar = isk2;
                        reel_sepet.spt_isk3tutar = isk3;
                        reel_sepet.spt_isk4tutar = isk4;
                        reel_sepet.spt_isk5tutar = isk5;
                        reel_sepet.spt_isk6tutar = isk6;
                        reel_sepet.spt_fiyatlisteno = Tools.Tamsayi(item.fiyatlisteno);
                        reel_sepet.spt_dovizcinsi = Tools.Tamsayi(item.dovizno);
                        reel_sepet.spt_vergipointer = Tools.Tamsayi(item.vergipntr);
                        reel_sepet.spt_carikod = Tools.getstring(bc.cari);
                        reel_sepet.spt_plasiyerkodu = Tools.getstring(bc.plasiyerkodu);
                        // Table id 21 matches the spt_tableid=21 filter in the version-specific
                        // lookups and the sip_fileid used for orders.
                        reel_sepet.spt_tableid = 21;
                        reel_sepet.spt_userid = o.session.userid;
                        // Set on both insert and update, so an updated row takes the time of its
                        // latest change.
                        reel_sepet.spt_createdate = DateTime.Now;
                        if (bc.sepettipi == enumarations.SepetTiplari.Sepet)
                            reel_sepet.spt_tip = Tools.Tamsayi(enumarations.SepetTiplari.Sepet);
                        else
                            reel_sepet.spt_tip = Tools.Tamsayi(enumarations.SepetTiplari.Liste);
                        // Update keeps the existing row's spt_guid; only a new row gets a fresh
                        // GUID, which later identifies it for removal and ordering.
                        if (sepetekleme)
                        {
                            d = reel_sepet.Update(command);
                        }
                        else
                        {
                            reel_sepet.spt_guid = Guid.NewGuid();
                            d = reel_sepet.Insert(command);
                        }
                        // A failed write rolls back all lines of this call and returns the write's
                        // own result.
                        if (!d.Basarili)
                        {
                            QTRN.Rollback();
                            return d;
                        }
                        else
                        {
                            d.Basarili = true;
                            // The message is rewritten for every line, so the last processed line
                            // decides which text the caller sees.
                            if (bc.sepettipi == enumarations.SepetTiplari.Sepet)
                            {
                                d.Sonuc = "Sepetinize Ürününüz Eklenmiştir.";
                            }
                            else
                            {
                                d.Sonuc = "Ürünleriniz Beğeni Listenize Eklenmiştir.";
                            }
                        }
                    }
                    // Committed only after every line has succeeded; the early returns above roll
                    // back first.
                    QTRN.Commit();
                }
                catch (Exception er)
                {
                    // The exception text is returned as Sonuc; the caller gets no exception.
                    d.Basarili = false;
                    d.Sonuc = er.ToString();
                }
            }
            return d;
        }

        /// <summary>
        /// Dispatcher for the cart listing: runs SepetlistesiLocal locally, otherwise returns the
        /// remote call's result.
        /// </summary>
        public DefaultReturn Sepetlistesi(Baseclass bc)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            { d = SepetlistesiLocal(bc); }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apimelvano/Sepet/Sepeteekle", new List<string>(), session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Returns the result of the reelsp_2002_sepetlistesi procedure for the user, account and
        /// salesperson, serialized to JSON from a DataSet, so every result set the procedure
        /// returns is included.
        /// </summary>
        public DefaultReturn SepetlistesiLocal(Baseclass bc)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                try
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_SEPET reel_sepet = new REEL_SEPET(command);
                    command.CommandText = "exec reelsp_2002_sepetlistesi @ns,@ctrl,@userid,@cari,@plasiyer";
                    command.Parameters.Clear();
                    // @ns and @ctrl are passed as empty strings here, unlike the order procedure,
                    // which receives the type name and a label.
                    command.Parameters.AddWithValue("@ns", "");
                    command.Parameters.AddWithValue("@ctrl", "");
                    command.Parameters.AddWithValue("@userid", o.session.userid);
                    command.Parameters.AddWithValue("@cari", Tools.getstring(bc.cari));
                    command.Parameters.AddWithValue("@plasiyer", Tools.getstring(bc.plasiyerkodu));
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataSet DS = new DataSet();
                    adapter.Fill(DS);
                    // An empty result still counts as success; Sonuc then holds the JSON of a
                    // DataSet with no rows.
                    d.Basarili = true; d.Sonuc = Tools.tojson(DS);
                }
                catch (Exception er)
                {
                    d.Basarili = false;
                    d.Sonuc = er.ToString();
                }
            }
            return d;
        }

        /// <summary>
        /// Dispatcher for removing one row by its GUID string.
        /// </summary>
        public DefaultReturn SepettenCikar(string guid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            { d = SepettenCikarLocal(guid); }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apimelvano/Sepet/SepettenCikar", new List<string>(), session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Deletes the REEL_SEPET row whose spt_guid matches. Deleting zero rows still returns
        /// success.
        /// </summary>
        public DefaultReturn SepettenCikarLocal(string guid)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                try
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_SEPET reel_sepet = new REEL_SEPET(command);
                    command.CommandText = "delete from REEL_SEPET where spt_guid=@guid";
                    command.Parameters.Clear();
                    // A guid string that does not parse throws here, outside the inner try; the
                    // outer catch then turns it into an error result.
                    command.Parameters.AddWithValue("@guid", new Guid(guid));
                    // The inner try covers only the delete, so database errors come back with the
                    // same error shape.
                    try
                    {
                        command.ExecuteNonQuery();
                        d.Basarili = true;
                        d.Sonuc = "Ürününüz Sepetten Çıkarılmıştır ...";
                    }
                    catch (Exception er)
                    {
                        d.Basarili = false;
                        d.Sonuc = er.ToString();
                        return d;
                    }
                }
                catch (Exception er)
                {
                    d.Basarili = false;
                    d.Sonuc = er.ToString();
                }
            }
            return d;
        }



        /// <summary>
        /// Dispatcher for turning the cart into an order.
        /// </summary>
        public DefaultReturn SiparisOlustur(Baseclass bc)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            { d = SiparisOlusturLocal(bc); }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apimelvano/Sepet/SiparisOlustur", new List<string>(), session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Validates the account and loads the lines to order from reelsp_2002_siparisolustur. For
        /// each row it inserts a SIPARISLER record and links the source REEL_SEPET row to it. The
        /// header values and the document number are set once and shared by all lines; only
        /// per-line fields are overwritten in the loop.
        /// </summary>
        public DefaultReturn SiparisOlusturLocal(Baseclass bc)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                try
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_SEPET reel_sepet = new REEL_SEPET(command);
                    mdlcariislemler mdlcariislemler = new mdlcariislemler(o, session);
                    d = mdlcariislemler.CariKontrol(bc.cari);
                    if (!d.Basarili) return d;
                    CARI_HESAPLAR c = Newtonsoft.Json.JsonConvert.DeserializeObject<CARI_HESAPLAR>(d.Sonuc);
                    command.CommandText = "exec dbo.reelsp_2002_siparisolustur @ns,@ctrl,@userid,@cari,@plasiyer";
                    command.Parameters.Clear();
                    // The procedure receives this model's type name and a fixed label as its first
                    // two arguments.
                    command.Parameters.AddWithValue("@ns", GetType().ToString());
                    command.Parameters.AddWithValue("@ctrl", "SepeteEklelokal");
                    command.Parameters.AddWithValue("@userid", o.session.userid);
                    command.Parameters.AddWithValue("@cari", Tools.getstring(bc.cari));
                    command.Parameters.AddWithValue("@plasiyer", Tools.getstring(bc.plasiyerkodu));
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dttemp = new DataTable();
                    adapter.Fill(dttemp);
                    // No rows from the procedure means nothing to order; the method returns before
                    // any number is taken or any transaction is opened.
                    if (dttemp.Rows.Count == 0)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Sipariş Verilecek Ürün Sepette Bulunmamaktadır!";
                        return d;
                    }
                    else
                    {
                        SIPARISLER reel = new SIPARISLER();
                        // The single SIPARISLER object is reused for every line, so fields not set
                        // in the loop keep their header values for all lines.
                        reel.Temizle();
                        reel.sip_evrakno_seri = "REEL";
                        // The next sequence number is the highest existing number in series REEL
                        // plus one, read before the transaction starts. Example: a highest value
                        // of 14 gives 15, and no rows gives 0 + 1 = 1.
                        command.CommandText = "select isnull(max(sip_evrakno_sira),0)+1 from SIPARISLER with(nolock) where sip_evrakno_seri=@seri";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@seri", reel.sip_evrakno_seri);
                        try
                        {
                            reel.sip_evrakno_sira = Tools.Tamsayi(command.ExecuteScalar());
                        }
                        catch
                        {
                            reel.sip_evrakno_sira = 1;
                        }
                        reel.sip_create_date = DateTime.Now;
                        reel.sip_lastup_date = DateTime.Now;
                        reel.sip_create_user = o.session.erp.erpuserno;
                        reel.sip_lastup_user = reel.sip_create_user;
                        // The document date and the order date are today's date without a time
                        // part; the create and update stamps keep the full time.
                        reel.sip_belge_tarih = DateTime.Now.Date;
                        reel.sip_tarih = DateTime.Now.Date;
                        reel.sip_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                        reel.sip_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                        reel.sip_musteri_kod = Tools.getstring(bc.cari);
                        reel.sip_special1 = "REEL";
                        reel.sip_harekettipi = 0;
                        reel.sip_fileid = 21;
                        // The cost centres and the project code come from the first row only and
                        // apply to every line of the order.
                        reel.sip_cari_sormerk = Tools.getstring(dttemp.Rows[0]["sip_cari_sormerk"]);
                        reel.sip_stok_sormerk = Tools.getstring(dttemp.Rows[0]["sip_stok_sormerk"]);
                        reel.sip_projekodu = Tools.getstring(dttemp.Rows[0]["sip_projekodu"]);

                        // The inserts and the cart updates share one ReadCommitted transaction, so
                        // the order appears with all its lines linked or not at all.
                        SqlTransaction QTRN = connection.BeginTransaction(IsolationLevel.ReadCommitted);
                        command.Transaction = QTRN;
                        // Line numbers start at 0 and rise by one for each row.
                        int sira = 0;
                        for (int i = 0; i < dttemp.Rows.Count; i++)
                        {
                            reel.sip_Guid = Guid.NewGuid();
                            reel.sip_satirno = sira;
                            reel.sip_teslim_tarih = Tools.getdate(dttemp.Rows[i]["sip_teslim_tarih"]).Date;
                            reel.sip_teslimturu = Tools.getstring(dttemp.Rows[i]["sip_teslimturu"]);
                            reel.sip_depono = Tools.Tamsayi(dttemp.Rows[i]["sip_depono"]);
                            reel.sip_stok_kod = Tools.getstring(dttemp.Rows[i]["sip_stok_kod"]);
                            reel.sip_vergi_pntr = Tools.getbyte(dttemp.Rows[i]["sip_vergi_pntr"]);
                            reel.sip_birim_pntr = Tools.getbyte(dttemp.Rows[i]["sip_birim_pntr"]);
                            reel.sip_miktar = Tools.getdeci(dttemp.Rows[i]["sip_miktar"]);
                            reel.sip_opno = Tools.Tamsayi(dttemp.Rows[i]["sip_opno"]);
                            reel.sip_cari_grupno = Tools.getbyte(dttemp.Rows[i]["sip_cari_grupno"]);
                            reel.sip_doviz_kuru = Tools.getdeci(dttemp.Rows[i]["sip_doviz_kuru"]);
                            reel.sip_alt_doviz_kuru = Tools.getdeci(dttemp.Rows[i]["sip_alt_doviz_kuru"]);
                            reel.sip_b_fiyat = Tools.getdeci(dttemp.Rows[i]["sip_b_fiyat"]);
                            reel.sip_tutar = Tools.getdeci(dttemp.Rows[i]["sip_tutar"]);
                            reel.sip_fiyat_liste_no = Tools.Tamsayi(dttemp.Rows[i]["sip_fiyat_liste_no"]);
                            reel.sip_iskonto_1 = Tools.getdeci(dttemp.Rows[i]["sip_iskonto_1"]);
                            reel.sip_iskonto_2 = Tools.getdeci(dttemp.Rows[i]["sip_iskonto_2"]);
                            reel.sip_iskonto_3 = Tools.getdeci(dttemp.Rows[i]["sip_iskonto_3"]);
                            reel.sip_iskonto_4 = Tools.getdeci(dttemp.Rows[i]["sip_iskonto_4"]);
                            reel.sip_iskonto_5 = Tools.getdeci(dttemp.Rows[i]["sip_iskonto_5"]);
                            reel.sip_iskonto_6 = Tools.getdeci(dttemp.Rows[i]["sip_iskonto_6"]);
                            reel.sip_doviz_cinsi = Tools.getbyte(dttemp.Rows[i]["sip_doviz_cinsi"]);
                            reel.sip_opno = Tools.Tamsayi(dttemp.Rows[i]["sip_opno"]);
                            reel.sip_depono = Tools.Tamsayi(dttemp.Rows[i]["sip_depono"]);
                            reel.sip_adresno = Tools.Tamsayi(dttemp.Rows[i]["sip_adresno"]);
                            reel.sip_cagrilabilir_fl = Tools.getbool(dttemp.Rows[i]["sip_cagrilabilir_fl"]);
                            reel.sip_OnaylayanKulNo = Tools.Tamsayi(dttemp.Rows[i]["sip_OnaylayanKulNo"]);
                            reel.sip_iskonto1 = Tools.getbyte(dttemp.Rows[i]["sip_iskonto1"]);
                            reel.sip_iskonto2 = Tools.getbyte(dttemp.Rows[i]["sip_iskonto2"]);
                            reel.sip_iskonto3 = Tools.getbyte(dttemp.Rows[i]["sip_iskonto3"]);
                            reel.sip_iskonto4 = Tools.getbyte(dttemp.Rows[i]["sip_iskonto4"]);
                            reel.sip_iskonto5 = Tools.getbyte(dttemp.Rows[i]["sip_iskonto5"]);
                            reel.sip_iskonto6 = Tools.getbyte(dttemp.Rows[i]["sip_iskonto6"]);
                            reel.sip_masraf1 = Tools.getbyte(dttemp.Rows[i]["sip_masraf1"]);
                            reel.sip_masraf2 = Tools.getbyte(dttemp.Rows[i]["sip_masraf2"]);
                            reel.sip_masraf3 = Tools.getbyte(dttemp.Rows[i]["sip_masraf3"]);
                            reel.sip_masraf4 = Tools.getbyte(dttemp.Rows[i]["sip_masraf4"]);
                            reel.sip_satici_kod = Tools.getstring(dttemp.Rows[i]["sip_satici_kod"]);
                            reel.sip_vergi = Tools.getdeci(dttemp.Rows[i]["sip_vergi"]);
                            reel.sip_aciklama = Tools.getstring(dttemp.Rows[i]["sip_aciklama"]);
                            // Each line gets a new random RECid/RECno value from the session
                            // object before its insert.
                            reel.sip_RECid_RECno = o.GetRandomRECidRECno();
                            reel.sip_Guid = Guid.NewGuid();
                            // On success, d.Sonuc is read below as the new record's GUID and as
                            // its number.
                            d = reel.Insert(command, o);
                            if (!d.Basarili)
                            {
                                QTRN.Rollback();
                                return d;
                            }
                            else
                            {
                                reel.sip_Guid = new Guid(Tools.getstring(d.Sonuc));
                                reel.sip_RECno = Tools.Tamsayi(d.Sonuc);
                                // The source cart row is found again by the spt_guid column that
                                // the procedure returned for this line.
                                command.CommandText = "select * from REEL_SEPET with(nolock) where spt_guid=@guid";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@guid", new Guid(Tools.getstring(dttemp.Rows[i]["spt_guid"])));
                                if (reel_sepet.ReadData(command))
                                {
                                    // Stamping the cart row with the order's record number and
                                    // GUID links it to the order. The version-specific lookups in
                                    // SepeteekleLokal select only rows with spt_siprecno 0 or the
                                    // empty spt_sipguid.
                                    reel_sepet.spt_siprecno = reel.sip_RECno;
                                    reel_sepet.spt_sipguid = reel.sip_Guid;
                                    d = reel_sepet.Update(command);
                                    if (!d.Basarili)
                                    {
                                        QTRN.Rollback();
                                        return d;
                                    }
                                }
                                else
                                {
                                    // A cart row that cannot be read back rolls back the whole
                                    // order, including lines already inserted.
                                    QTRN.Rollback();
                                    d.Basarili = false;
                                    d.Sonuc = "Satır Detayı Okunamadı!";
                                    return d;
                                }
                            }
                            sira++;
                        }
                        QTRN.Commit();
                        d.Basarili = true;
                        // Example message: series REEL with sequence number 15 gives "REEL - 15
                        // Nolu Siparişiniz Oluşturulmuştur.".
                        d.Sonuc = reel.sip_evrakno_seri + " - " + reel.sip_evrakno_sira.ToString() + " Nolu Siparişiniz Oluşturulmuştur.";
                    }
                }
                catch (Exception er)
                {
                    d.Basarili = false;
                    d.Sonuc = er.ToString();
                }
            }
            return d;
        }

        /// <summary>
        /// Dispatcher for clearing every row of an account.
        /// </summary>
        public DefaultReturn TumunuSepettenSil(string carikod)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            { d = TumunuSepettenSillocal(carikod); }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apimelvano/Sepet/TumunuSepettenSil", new List<string>(), session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Deletes every REEL_SEPET row with the given account code. The filter uses only the
        /// account code, so cart and list rows of every user are removed, and zero deletions still
        /// report success.
        /// </summary>
        public DefaultReturn TumunuSepettenSillocal(string carikod)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                try
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_SEPET reel_sepet = new REEL_SEPET(command);
                    command.CommandText = "delete from REEL_SEPET where spt_carikod=@spt_carikod";
                    command.Parameters.Clear();
                    // Tools.getstring turns the code into a string before the delete; any
                    // exception from the delete comes back through the inner catch as an error
                    // result.
                    command.Parameters.AddWithValue("@spt_carikod", Tools.getstring(carikod));
                    try
                    {
                        command.ExecuteNonQuery();
                        d.Basarili = true;
                        d.Sonuc = "Ürünleriniz Sepetten Çıkarılmıştır ...";
                    }
                    catch (Exception er)
                    {
                        d.Basarili = false;
                        d.Sonuc = er.ToString();
                        return d;
                    }
                }
                catch (Exception er)
                {
                    d.Basarili = false;
                    d.Sonuc = er.ToString();
                }
            }
            return d;
        }

    }
}
