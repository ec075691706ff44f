/*
 * Builds a finance transfer report by reading data from the ERP database for the session's
 * company. Each public entry point checks the session's localdencalis flag: when set it runs a
 * local method that connects with o.connectionstring and switches to the ERP database, and
 * otherwise it asks an apireel/api_209 endpoint through StaticClasses.GetApiSonuc2. Every method
 * returns a DefaultReturn whose Basarili flag tells success and whose Sonuc holds either a JSON
 * payload or the exception text. GetAllGroupInvoicesLocal does the main work: it matches
 * current-account movements to accounting voucher lines by document key and flags groups that do
 * not reconcile. The nested classes are the row shapes for the JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using TeldaRia;
using ZallaNix.OrtakTanimlar;


namespace ZallaNix.FinansYonetimi.Raporlar
{
    /// <summary>
    /// Report model; it holds no state of its own between calls beyond what the base class
    /// provides, so each method opens and disposes its own connection.
    /// </summary>
    public class mdl_209_transferraporu : BaseModel
    {

        /// <summary>
        /// Passes both arguments to BaseModel; the methods below read o and session, which this
        /// class doesn't declare itself.
        /// </summary>
        public mdl_209_transferraporu(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {

        }

        List<Muhasebe> _dtbanka = new List<Muhasebe>();

        public class Cari
        {
            public string unvan { get; set; }
            public string vkn { get; set; }
            public string unvan2 { get; set; }
            public decimal aticarimal { get; set; }
            public decimal agenelgider { get; set; }
            public decimal adiger { get; set; }
            public decimal sticarimal { get; set; }
            public decimal sfaiz { get; set; }
        }

        /// <summary>
        /// Its property names match the column aliases returned by the bank balance query in
        /// AlbaraLokal (kod, isim, borc, alacak, bakiye).
        /// </summary>
        public class Muhasebe
        {
            public string kod { get; set; }
            public string isim { get; set; }
            public decimal borc { get; set; }
            public decimal alacak { get; set; }
            public decimal bakiye { get; set; }
        }

        public class Fatura
        {
            public int EvrakTip { get; set; }
            public string EvrakNo { get; set; }
            public string BelgeNo { get; set; }
            public string ChaCinsi { get; set; }
            public string NormalIade { get; set; }
            public DateTime EvrakTarihi { get; set; }
            public DateTime BelgeTarihi { get; set; }
            public string CariKod { get; set; }
            public string CariUnvan { get; set; }
            public string VergiNo { get; set; }
            public string CariUnvan2 { get; set; }
            public decimal VergiMatrahi { get; set; }
            public decimal Vergi { get; set; }
            public decimal Toplam { get; set; }
            public string HareketKodu { get; set; }
            public string HareketIsmi { get; set; }
            public string Aciklama { get; set; }
        }
        /// <summary>
        /// Shape of the first result table from reelsp_209_GetAllGroupInvoices; the rows are
        /// deserialized from JSON, so property names have to match the table's column names or the
        /// value stays at its default.
        /// </summary>
        public class CARIHAREKETLER
        {
            /// <summary>
            /// A Guid property; if the column is missing it deserializes to Guid.Empty rather than
            /// failing.
            /// </summary>
            public Guid ChaGuid { get; set; }
            public int EvrakTip { get; set; }
            public string EvrakTipAdi { get; set; }
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public string BelgeNo { get; set; }
            public string Cins { get; set; }
            public string NormalIade { get; set; }
            public DateTime EvrakTarihi { get; set; }
            public DateTime BelgeTarihi { get; set; }
            public string VergiNo { get; set; }
            public string CariKod { get; set; }
            public string CariUnvan { get; set; }
            public string HareketKodu { get; set; }
            public string HareketIsmi { get; set; }
            public string Aciklama { get; set; }
            public decimal Matrah { get; set; }
            public decimal KDV { get; set; }
            public decimal Toplam { get; set; }
            /// <summary>
            /// FisSiraNo and FisTarih are part of the grouping key in GetAllGroupInvoicesLocal,
            /// together with the three Evrak fields.
            /// </summary>
            public int FisSiraNo { get; set; }
            public DateTime FisTarih { get; set; }
            public string HesapKodu { get; set; }
            public string HesapAdi { get; set; }
            public string AnaHesap { get; set; }
        }
        /// <summary>
        /// Shape of the second result table from reelsp_209_GetAllGroupInvoices; the MuhFis key
        /// fields are compared one for one with the document key of CARIHAREKETLER rows.
        /// </summary>
        public class MUHHAREKET
        {
            public int MuhFisEvrakTip { get; set; }
            public string MuhFisEvrakSeri { get; set; }
            public int MuhFisEvrakSira { get; set; }
            public DateTime MuhFisTarih { get; set; }
            public int MuhFisSiraNo { get; set; }
            public string HesapKodu { get; set; }
            public string HesapAdi { get; set; }
            public string AnaHesap { get; set; }
            /// <summary>
            /// FisMeblag is summed per group and compared against the summed Matrah of the matching
            /// CARIHAREKETLER rows.
            /// </summary>
            public decimal FisMeblag { get; set; }
            public decimal Borc { get; set; }
            public decimal Alacak { get; set; }
        }
        /// <summary>
        /// Output row of GetAllGroupInvoicesLocal, merging document fields from a CARIHAREKETLER
        /// row with account and debit/credit fields from a MUHHAREKET row; the display attributes
        /// give names and two-decimal number formatting to a grid that reads them.
        /// </summary>
        public class CARIMUHASEBE
        {

            public int EvrakTip { get; set; }
            public string EvrakTipAdi { get; set; }
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public string BelgeNo { get; set; }
            public string Cins { get; set; }
            public string NormalIade { get; set; }
            public DateTime EvrakTarihi { get; set; }
            public DateTime BelgeTarihi { get; set; }
            public string VergiNo { get; set; }
            public string CariKod { get; set; }
            public string CariUnvan { get; set; }
            public string HareketKodu { get; set; }
            public string HareketIsmi { get; set; }
            public string Aciklama { get; set; }
            [System.ComponentModel.DisplayName("Matrah")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal Matrah { get; set; }
            [System.ComponentModel.DisplayName("KDV")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal KDV { get; set; }
            [System.ComponentModel.DisplayName("Meblağ")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal Toplam { get; set; }
            public int FisSiraNo { get; set; }
            public DateTime FisTarih { get; set; }
            public string HesapKodu { get; set; }
            public string HesapAdi { get; set; }
            public string AnaHesap { get; set; }
            [System.ComponentModel.DisplayName("Borç")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal Borc { get; set; }
            [System.ComponentModel.DisplayName("Alacak")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal Alacak { get; set; }
            /// <summary>
            /// Null when a group reconciles; otherwise holds one of the two warning texts set in
            /// GetAllGroupInvoicesLocal.
            /// </summary>
            public string Kontrol { get; set; }
        }
        public class CARIMUHASEBEOZET
        {
            [System.ComponentModel.DisplayName("Vergi No")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public string VergiNo { get; set; }
            [System.ComponentModel.DisplayName("Cari Unvan")]
            public string CariUnvan { get; set; }
            [System.ComponentModel.DisplayName("Hesap")]
            public string Hesap { get; set; }
            [System.ComponentModel.DisplayName("Borç")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal Borc { get; set; }
            [System.ComponentModel.DisplayName("Alacak")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal Alacak { get; set; }
        }
        /// <summary>
        /// Runs two stored procedures on one connection and returns both results as a JSON array of
        /// two JSON strings. On any exception Basarili is false and Sonuc carries ex.ToString(), so
        /// callers must check Basarili before parsing.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cnn.CreateCommand();
                    // The .Date calls strip the time part, so both bounds are passed as midnight
                    // of their day.
                    cmd.CommandText = "exec reelsp_209_faturalistesi @userid,@ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.erp.erpuserno);
                    cmd.Parameters.AddWithValue("@ilktarih", ilktarih.Date);
                    cmd.Parameters.AddWithValue("@sontarih", sontarih.Date);
                    // The adapter keeps a reference to cmd, so changing cmd's text and parameters
                    // below makes the second Fill run the second procedure on the same open
                    // connection.
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dtcari = new DataTable();
                    adp.Fill(dtcari);

                    cmd.CommandText = "exec reelsp_209_carilistesi @userid";
                    // Clearing first leaves only @userid in the collection, which is the one
                    // parameter the second procedure is called with.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.erp.erpuserno);
                    DataTable dtfatura = new DataTable();
                    adp.Fill(dtfatura);

                    // Order of the array matters to the reader of Sonuc: index 0 is the table
                    // filled by the second procedure, index 1 the table filled by the first.
                    List<string> lst = new List<string>();
                    lst.Add(Tools.tojson(dtfatura));
                    lst.Add(Tools.tojson(dtcari));

                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(lst);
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
        /// Dispatcher: local mode runs ListeleLokal with the given dates; otherwise the result
        /// comes from the api_209/Listele endpoint with an empty argument list.
        /// </summary>
        public DefaultReturn Listele(DateTime ilktarih, DateTime sontarih)
        {

            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = ListeleLokal(ilktarih, sontarih);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_209/Listele", new List<string>(), session, this.GetType().Name);
            }
            return r;
        }

        /// <summary>
        /// Returns the company title, either by querying locally or by calling the api_209/Tablo
        /// endpoint.
        /// </summary>
        public DefaultReturn FirmaUnvani()
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = FirmaUnvaniLokal();
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_209/Tablo", new List<string>(), session, this.GetType().Name);
            }
            return r;
        }

        /// <summary>
        /// Reads the title of the firm whose number is the session's erpfirmano and returns it as a
        /// plain string in Sonuc, not JSON.
        /// </summary>
        public DefaultReturn FirmaUnvaniLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cnn.CreateCommand();
                    // A timeout of zero tells SqlCommand to wait without limit.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select fir_unvan from FIRMALAR with(nolock) where fir_sirano=@no";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@no", o.session.erp.erpfirmano);
                    dr.Basarili = true;
                    // ExecuteScalar returns the first column of the first row; the value goes
                    // through Tools.getstring before being stored.
                    dr.Sonuc = Tools.getstring(cmd.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for the bank account summary: local mode calls AlbaraLokal with the dates,
        /// otherwise the api_209/Albaraka endpoint is called.
        /// </summary>
        public DefaultReturn Albarak(DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = AlbaraLokal( ilktarih,  sontarih);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_209/Albaraka", new List<string>(), session, this.GetType().Name);
            }
            return r;
        }
     
        /// <summary>
        /// Sums voucher amounts per account whose name contains either spelling of the bank name,
        /// within the date range, and returns the table as JSON.
        /// </summary>
        public DefaultReturn AlbaraLokal(DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cnn.CreateCommand();
                    // Positive fis_meblag0 values add to borc, negative ones are negated into
                    // alacak, and bakiye is the net sum, each rounded to two decimals; for entries
                    // 100, -30 and 50 on one account this gives borc 150, alacak 30 and bakiye
                    // 120. Rows are further filtered on fis_tur, fis_aktif_pasif and
                    // fis_fmahsup_tipi, then grouped and ordered by account code.
                    cmd.CommandText = @"select muh_hesap_kod kod,muh_hesap_isim1 isim,round(sum(case when fis_meblag0>0 then fis_meblag0 else 0 end),2) as borc,round(-1*sum(case when fis_meblag0<0 then fis_meblag0 else 0 end),2) as alacak,round(sum(fis_meblag0),2) bakiye from MUHASEBE_FISLERI with(nolock)
inner join MUHASEBE_HESAP_PLANI with(nolock) on muh_hesap_kod=fis_hesap_kod
where (muh_hesap_isim1 like '%Al Baraka%' or muh_hesap_isim1 like '%Albaraka%')
and fis_tarih>=@ilktarih and fis_tarih<=@sontarih
and fis_tur<>4 and fis_aktif_pasif=0 and fis_fmahsup_tipi not in (3,9)
group by muh_hesap_kod,muh_hesap_isim1
order by muh_hesap_kod";
                    cmd.Parameters.Clear();
                    // Both bounds are dates at midnight and the query compares with >= and <=, so
                    // a fis_tarih on the end day only matches when its time part is midnight.
                    cmd.Parameters.AddWithValue("@ilktarih", ilktarih.Date);
                    cmd.Parameters.AddWithValue("@sontarih", sontarih.Date);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dtbanka = new DataTable();
                    // If no account matches, the table is empty and an empty JSON table is
                    // returned with Basarili still true.
                    adp.Fill(dtbanka);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dtbanka);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Dispatcher for the reconciliation report: local mode calls GetAllGroupInvoicesLocal;
        /// otherwise the api_209/Listele endpoint is called with an empty argument list.
        /// </summary>
        public DefaultReturn GetAllGroupInvoices(DateTime startDate, DateTime endDate)
        {
            DefaultReturn r = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                r = GetAllGroupInvoicesLocal(startDate, endDate);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_209/Listele", new List<string>(), session, this.GetType().Name);
            }
            return r;
        }

        /// <summary>
        /// Loads current-account movements and accounting voucher lines in one call, groups the
        /// movements by document and voucher key, and emits CARIMUHASEBE rows showing whether each
        /// group's ticket amount agrees with its voucher lines. The whole list is returned as JSON
        /// in Sonuc.
        /// </summary>
        public DefaultReturn GetAllGroupInvoicesLocal(DateTime startDate, DateTime endDate)
        {

            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.CommandText = @"exec reelsp_209_GetAllGroupInvoices @userid,@startDate,@endDate";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.erp.erpuserno);
                    cmd.Parameters.AddWithValue("@startDate", startDate.Date);
                    cmd.Parameters.AddWithValue("@endDate", endDate.Date);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet dstall = new DataSet();
                    // The procedure is expected to return two result sets; if it returns fewer,
                    // Tables[1] throws and the catch block reports the failure.
                    adp.Fill(dstall);

                    // Each table is turned into JSON by Tools.tojson and then read back into typed
                    // lists, so columns are bound to properties by name.
                    List<CARIHAREKETLER> caricollection = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CARIHAREKETLER>>(Tools.tojson(dstall.Tables[0]));
                    List<MUHHAREKET> muhcollection = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MUHHAREKET>>(Tools.tojson(dstall.Tables[1]));

                    List<CARIMUHASEBE> MuhFullList = new List<CARIMUHASEBE>();
                    // A group is all movements sharing EvrakTip, EvrakSeri, EvrakSira, FisSiraNo
                    // and FisTarih; FisTarih is compared as a full DateTime, so differing time
                    // parts make separate groups.
                    foreach (var item in caricollection.GroupBy(x => new { x.EvrakTip, x.EvrakSeri, x.EvrakSira, x.FisSiraNo, x.FisTarih }))
                    {
                        // Voucher lines are matched on the same five values through their MuhFis
                        // fields; FindAll scans the whole list once per group.
                        List<MUHHAREKET> ornekmuh = muhcollection.FindAll(x => x.MuhFisEvrakTip == item.Key.EvrakTip && x.MuhFisEvrakSeri == item.Key.EvrakSeri && x.MuhFisEvrakSira == item.Key.EvrakSira && x.MuhFisSiraNo == item.Key.FisSiraNo && x.MuhFisTarih == item.Key.FisTarih);
                        // Selects the same rows as the group itself, as a List so the first
                        // element can be indexed below.
                        List<CARIHAREKETLER> ornekcari = caricollection.FindAll(x => x.EvrakTip == item.Key.EvrakTip && x.EvrakSeri == item.Key.EvrakSeri && x.EvrakSira == item.Key.EvrakSira && x.FisSiraNo == item.Key.FisSiraNo && x.FisTarih == item.Key.FisTarih);
                        // The group's ticket total is the sum of Matrah only, without KDV.
                        decimal carisum = item.Sum(x => x.Matrah);
                        decimal muhsum = 0;
                        // No voucher lines for this document: every movement is output on its own
                        // with a warning, and its Matrah is placed on one side of the ledger.
                        if (ornekmuh.Count == 0)
                        {
                            foreach (CARIHAREKETLER item2 in ornekcari)
                            {
                                CARIMUHASEBE citem = new CARIMUHASEBE();
                                citem.Aciklama = item2.Aciklama;
                                citem.AnaHesap = item2.AnaHesap;
                                citem.BelgeNo = item2.BelgeNo;
                                citem.BelgeTarihi = item2.BelgeTarihi;
                                citem.CariKod = item2.CariKod;
                                citem.CariUnvan = item2.CariUnvan;
                                citem.Cins = item2.Cins;
                                citem.EvrakTip = item2.EvrakTip;
                                citem.EvrakTipAdi = item2.EvrakTipAdi;
                                citem.EvrakSeri = item2.EvrakSeri;
                                citem.EvrakSira = item2.EvrakSira;
                                citem.FisSiraNo = item2.FisSiraNo;
                                citem.FisTarih = item2.FisTarih;
                                citem.HareketIsmi = item2.HareketIsmi;
                                citem.HareketKodu = item2.HareketKodu;
                                citem.HesapAdi = item2.HesapAdi;
                                citem.HesapKodu = item2.HesapKodu;
                                citem.NormalIade = item2.NormalIade;
                                citem.EvrakTarihi = item2.EvrakTarihi;
                                citem.VergiNo = item2.VergiNo;
                                citem.KDV = item2.KDV;
                                citem.Matrah = item2.Matrah;
                                citem.Toplam = item2.Toplam;
                                citem.Kontrol = "Muhasebe fişi detayı bulunamadı!";
                                // EvrakTip 63 puts Matrah in Alacak; every other type puts it in
                                // Borc.
                                if (item2.EvrakTip == 63)
                                {
                                    citem.Alacak = item2.Matrah;
                                    citem.Borc = 0;
                                }
                                else
                                {
                                    citem.Alacak = 0;
                                    citem.Borc = item2.Matrah;
                                }
                                MuhFullList.Add(citem);
                            }
                        }
                        else
                        {
                            // With voucher lines present, their FisMeblag values are summed and
                            // compared with the ticket total.
                            muhsum = ornekmuh.Sum(x => x.FisMeblag);
                            // A gap of up to 0.1 in either direction counts as a match; for
                            // example Matrah 100.00 + 50.00 = 150.00 against FisMeblag 150.05
                            // differs by 0.05 and matches, while 150.20 differs by 0.20 and falls
                            // into the mismatch branch.
                            if (Math.Abs(carisum - muhsum) <= 0.1M)
                            {
                                // g1 counts output rows for this group so that only the first one
                                // carries the totals.
                                int g1 = 0;
                                // One output row per voucher line: Borc, Alacak and the account
                                // fields come from the voucher line, while document fields are
                                // copied from the first movement of the group.
                                foreach (MUHHAREKET item3 in ornekmuh)
                                {
                                    CARIMUHASEBE citem = new CARIMUHASEBE();
                                    citem.Aciklama = ornekcari[0].Aciklama;
                                    citem.Alacak = item3.Alacak;
                                    citem.AnaHesap = item3.AnaHesap;
                                    citem.BelgeNo = ornekcari[0].BelgeNo;
                                    citem.BelgeTarihi = ornekcari[0].BelgeTarihi;
                                    citem.Borc = item3.Borc;
                                    citem.CariKod = ornekcari[0].CariKod;
                                    citem.CariUnvan = ornekcari[0].CariUnvan;
                                    citem.Cins = ornekcari[0].Cins;
                                    citem.EvrakSeri = ornekcari[0].EvrakSeri;
                                    citem.EvrakSira = ornekcari[0].EvrakSira;
                                    citem.EvrakTip = ornekcari[0].EvrakTip;
                                    citem.EvrakTipAdi = ornekcari[0].EvrakTipAdi;
                                    citem.FisSiraNo = ornekcari[0].FisSiraNo;
                                    citem.FisTarih = ornekcari[0].FisTarih;
                                    citem.HareketIsmi = ornekcari[0].HareketIsmi;
                                    citem.HareketKodu = ornekcari[0].HareketKodu;
                                    citem.HesapAdi = item3.HesapAdi;
                                    citem.HesapKodu = item3.HesapKodu;
                                    citem.NormalIade = ornekcari[0].NormalIade;
                                    citem.EvrakTarihi = ornekcari[0].EvrakTarihi;
                                    citem.VergiNo = ornekcari[0].VergiNo;
                                    // Only the first row gets the group's summed KDV, Matrah and
                                    // Toplam; later rows keep zero, so totalling these columns
                                    // over the report counts each document once.
                                    if (g1 == 0)
                                    {
                                        citem.KDV = ornekcari.Sum(x => x.KDV);
                                        citem.Matrah = ornekcari.Sum(x => x.Matrah);
                                        citem.Toplam = ornekcari.Sum(x => x.Toplam);
                                    }
                                    MuhFullList.Add(citem);
                                    g1++;
                                }
                            }
                            else
                            {
                                // Same row building as the matching branch, except each row is
                                // marked with the mismatch warning in Kontrol.
                                int g1 = 0;
                                foreach (MUHHAREKET item3 in ornekmuh)
                                {
                                    CARIMUHASEBE citem = new CARIMUHASEBE();
                                    citem.Aciklama = ornekcari[0].Aciklama;
                                    citem.Alacak = item3.Alacak;
                                    citem.AnaHesap = item3.AnaHesap;
                                    citem.BelgeNo = ornekcari[0].BelgeNo;
                                    citem.BelgeTarihi = ornekcari[0].BelgeTarihi;
                                    citem.Borc = item3.Borc;
                                    citem.CariKod = ornekcari[0].CariKod;
                                    citem.CariUnvan = ornekcari[0].CariUnvan;
                                    citem.Cins = ornekcari[0].Cins;
                                    citem.EvrakSeri = ornekcari[0].EvrakSeri;
                                    citem.EvrakSira = ornekcari[0].EvrakSira;
                                    citem.EvrakTip = ornekcari[0].EvrakTip;
                                    citem.EvrakTipAdi = ornekcari[0].EvrakTipAdi;
                                    citem.FisSiraNo = ornekcari[0].FisSiraNo;
                                    citem.FisTarih = ornekcari[0].FisTarih;
                                    citem.HareketIsmi = ornekcari[0].HareketIsmi;
                                    citem.HareketKodu = ornekcari[0].HareketKodu;
                                    citem.HesapAdi = item3.HesapAdi;
                                    citem.HesapKodu = item3.HesapKodu;
                                    citem.NormalIade = ornekcari[0].NormalIade;
                                    citem.EvrakTarihi = ornekcari[0].EvrakTarihi;
                                    citem.VergiNo = ornekcari[0].VergiNo;
                                    citem.Kontrol = "Ticari ile Muhasebe Tutarı Uyuşmuyor!";
                                    // As in the matching branch, only the first row carries the
                                    // group totals so column sums stay per document.
                                    if (g1 == 0)
                                    {
                                        citem.KDV = ornekcari.Sum(x => x.KDV);
                                        citem.Matrah = ornekcari.Sum(x => x.Matrah);
                                        citem.Toplam = ornekcari.Sum(x => x.Toplam);
                                    }
                                    MuhFullList.Add(citem);
                                    g1++;
                                }
                            }
                        }
                    }
                    // Groups are emitted in the order GroupBy first meets their key in the
                    // movement list; voucher lines whose key matches no movement are never output.
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(MuhFullList);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a deserialization or indexing error, drops all rows built
                // so far and returns only the exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
    }
}
