/*
 * Runs order-picking steps for a warehouse against SQL Server tables such as
 * REEL_TOPLANANSIPARISLER, which holds one header per takipno with durum and userno, and
 * REEL_TOPLAMADETAY, which holds toplanmasigereken and toplanan for each line. Each public
 * operation comes as a pair: a dispatcher runs its Lokal twin when the session flag localdencalis
 * reads true, and otherwise calls StaticClasses.GetApiSonuc2 on a route under session.apipath.
 * Each Lokal method opens its own connection, switches to the ERP database and reports through
 * DefaultReturn. Headers are created by SiparisToplanıyor or SiparisAtla, claimed by
 * ToplamayaAlindi, filled by Ekle inside one transaction and closed by ToplandıIsaretle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using JalmeRia;
using DalleDex;
using WelmeVia;
using WelmeVia.MIKRO;
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using DalleDex.Structure;
using DalleDex.StokYonetimi.Kartlar;
using DalleDex.Entegrasyon.Pazaryeri;
using DalleDex.DisTicaretYonetimi;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using static DalleDex.WMS.Kartlar.REEL_DEPOLAR;
using Newtonsoft.Json;
using System.Data.SqlTypes;
using ZallaNix.OrtakTanimlar;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

using DalleDex.WMS.Operasyon;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Evraklar;
using Tools = TeldaRia.Tools;
namespace ZallaNix.WMS.Operasyon
{
    public class mdl_390_ToplamaEmirleri : BaseModel
    {
        /// <summary>
        /// Input record for the write operations SiparisAtla, SiparisToplanıyor, Ekle and
        /// SepetKontrol. It is a class, so when a Lokal method assigns a new Takipno or Barkod, the
        /// caller's own object shows the new value afterwards. The remote path leaves it untouched.
        /// </summary>
        public class Evrak
        {
            public string Seri { get; set; }
            public int Sira { get; set; }
            public int Tip { get; set; }
            /// <summary>
            /// Links the header row in REEL_TOPLANANSIPARISLER to its lines in REEL_TOPLAMADETAY.
            /// EkleLokal also stamps it on every location movement it writes, as
            /// lsh_toplamatakipno.
            /// </summary>
            public int Takipno { get; set; }
            public string Carikod { get; set; }
            public int Depo { get; set; }
            public string Barkod { get; set; }
            /// <summary>
            /// Unit pointer of the scanned quantity. EkleLokal hands it to Tools.Birimhesapla
            /// together with unit 1, and uses it as bar_birimpntr when it looks up a barcode for
            /// new pallet rows.
            /// </summary>
            public int BirimNo { get; set; }
            public int RenkNo { get; set; }
            public int BedenNo { get; set; }
            public string Stokkodu { get; set; }
            /// <summary>
            /// Source location code. In a depot with location tracking, EkleLokal rejects an empty
            /// value and any code not found in REEL_LOKASYON for Depo.
            /// </summary>
            public string Lokasyon { get; set; }
            /// <summary>
            /// Source pallet. EkleLokal takes its no-pallet branch only when this equals the empty
            /// string. A non-empty value also keys the BARKOD_TANIMLARI lookup and selects the
            /// source REEL_PALETDETAY rows.
            /// </summary>
            public string PaletBarkodu { get; set; }
            /// <summary>
            /// Target location code. With location tracking it must name a REEL_LOKASYON row of
            /// Depo whose ls_toplamaNoktasi is 1.
            /// </summary>
            public string Sepet { get; set; }
            /// <summary>
            /// Quantity in the scanned unit. EkleLokal checks it against the stock at the source
            /// location and against the remaining toplanmasigereken minus toplanan.
            /// </summary>
            public decimal Miktar { get; set; }
            /// <summary>
            /// Matched against the recno column of REEL_TOPLAMADETAY to pick the single line that
            /// EkleLokal updates.
            /// </summary>
            public int  ToplamaNo { get; set; }
            public Guid SiparisGuid { get; set; }
            public decimal KalanMiktar { get; set; }
            public string KaynakPalet { get; set; }
            /// <summary>
            /// Barcode of the receiving pallet in REEL_PALETLER. EkleLokal moves this pallet to the
            /// Sepet location and writes new REEL_PALETDETAY rows onto it.
            /// </summary>
            public string DumpEtiket { get; set; }
            public string PaketKodu { get; set; }
            public int  MikroVehiclePlanningDetailId { get; set; }
        }
        /// <summary>
        /// Row shape with a single column, the pallet barcode, captioned through DisplayName.
        /// </summary>
        public class SrcPalet
        {
            [DisplayName("PaletBarkodu")]
            public string PaletBarkodu { get; set; }
        }
        /// <summary>
        /// Row shape for the lists returned by SiradakiSiparisDevamEtLokal and
        /// SiradakiSiparisDetayLokal. Those methods turn a DataTable into JSON and deserialize the
        /// JSON into this type. Only result columns whose names match a property survive;
        /// Newtonsoft matches names case-insensitively by default, and other columns are dropped.
        /// DisplayName supplies captions, and Display(Order = -1) sets an order value for consumers
        /// that read DataAnnotations.
        /// </summary>
        public class SrcToplama
        {
            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }
            [DisplayName("Stok Adı")]
            public string stokadi { get; set; }
            [DisplayName("Sip Miktar")]
            public decimal sipmiktar { get; set; }
            [DisplayName("Birim")]
            public string birim { get; set; }
            [Display(Order = -1), DisplayName("BirimNo")]
            public int birimno { get; set; }
            [Display(Order = -1), DisplayName("Sip Miktar 2")]
            public decimal sipmiktar2 { get; set; }
            [Display(Order = -1), DisplayName("Sip Miktar 3")]
            public decimal sipmiktar3 { get; set; }
            [Display(Order = -1), DisplayName("Sip Miktar 4")]
            public decimal sipmiktar4 { get; set; }
            [Display(Order = -1), DisplayName("Birim 2")]
            public string birim2 { get; set; }
            [Display(Order = -1), DisplayName("Birim 3")]
            public string birim3 { get; set; }
            [Display(Order = -1), DisplayName("Birim 4")]
            public string birim4 { get; set; }
            [Display(Order = -1), DisplayName("Katsayi 2")]
            public decimal birimk2 { get; set; }
            [Display(Order = -1), DisplayName("Katsayi 3")]
            public decimal birimk3 { get; set; }
            [Display(Order = -1), DisplayName("Katsayi 4")]
            public decimal birimk4 { get; set; }
            [DisplayName("Okunan")]
            public decimal okunan { get; set; }
            [DisplayName("Kalan")]
            public decimal kalan { get; set; }
            [DisplayName("Atlandı")]
            public bool atlandi { get; set; }
            [Display(Order = -1),DisplayName("sipguid")]
            public string sipguid { get; set; }
            [DisplayName("Lokasyon")]
            public string lokasyon { get; set; }
            [ DisplayName("PaletBarkodu")]
            public string PaletBarkodu { get; set; }
            [Display(Order = -1), DisplayName("CariKod")]
            public string carikod { get; set; }
            [Display(Order = -1), DisplayName("CariUnvan")]
            public string cariunvan { get; set; }
            [Display(Order = -1), DisplayName("Cariİlİlce")]
            public string cariilice { get; set; }
            [Display(Order = -1), DisplayName("Desi")]
            public string Desi { get; set; }
            [Display(Order = -1), DisplayName("Seri")]
            public string seri { get; set; }
            [Display(Order = -1), DisplayName("Sira")]
            public int Sira { get; set; }
            [Display(Order = -1), DisplayName("Takipno")]
            public string Takipno { get; set; }
            [Display(Order = -1), DisplayName("Depo")]
            public int Depo { get; set; }
            [Display(Order = -1), DisplayName("ToplamaNo")]
            public int ToplamaNo { get; set; }
            [Display(Order = -1), DisplayName("ToplamaNoktası")]
            public string ToplamaNoktası { get; set; }
            [DisplayName("Renk")]
            public string renk { get; set; }
            [DisplayName("Beden")]
            public string beden { get; set; }
            [DisplayName("Paket Kodu")]
            public string paketkodu { get; set; }
            [Display(Order = -1)]
            public int renkpointer { get; set; }
            [Display(Order = -1)]
            public int bedenpointer { get; set; }
            [Display(Order = -1)]
            public int ToplamaBirimPointer { get; set; }   
            [Display(Order = -1)]
            public int  MikroVehiclePlanningDetailId { get; set; }
            [Display(Order = -1)]
            public string Bolge { get; set; }
            [Display(Order = -1)]
            public int ToplamaTipi { get; set; }
        }
        /// <summary>
        /// Row shape for the pallet rows read in PaletBozKontrolLokal. That query aliases its
        /// columns as Id, paletbarkod, urunbarkod, birimpntr, miktar and stokkodu. After the JSON
        /// round trip only Id, miktar and stokkodu are filled here, and those are exactly the three
        /// the loop reads.
        /// </summary>
        public class SrcEvrak
        {
            [Display(Order = -1)]
            public int Id { get; set; }
            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }
            [DisplayName("Stok Adı")]
            public string stokadi { get; set; }
            [DisplayName("Miktar")]
            public decimal miktar { get; set; }
            [DisplayName("Lokasyon")]
            public string lokasyon { get; set; }
            [DisplayName("Toplama Lokasyon")]
            public string Toplamalokasyonu { get; set; }
            [DisplayName("PaletBarkodu")]
            public string PaletBarkodu { get; set; }
            [Display(Order = -1), DisplayName("Depo")]
            public int Depo { get; set; }
            [Display(Order = -1), DisplayName("ToplamaNo")]
            public int ToplamaNo { get; set; }
            [DisplayName("Renk")]
            public string renk { get; set; }
            [DisplayName("Beden")]
            public string beden { get; set; }
            [Display(Order = -1)]
            public int renkpointer { get; set; }
            [Display(Order = -1)]
            public int bedenpointer { get; set; }
            [Display(Order = -1)]
            public int  MikroVehiclePlanningDetailId { get; set; }

        }
        /// <summary>
        /// Hands the Oturum and SessionUser to BaseModel. The o and session members that every
        /// method here reads come from that base class.
        /// </summary>
        public mdl_390_ToplamaEmirleri(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Dispatcher pattern shared by every public operation below. Tools.getbool on
        /// o.session.localdencalis selects the in-process Lokal method; otherwise the request goes
        /// to a route under session.apipath. In the remote branch the argument list sent is an
        /// empty list, and the class name is passed as the last argument.
        /// </summary>
        public DefaultReturn SiradakiSiparisDevamEt(int Depo)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen = SiradakiSiparisDevamEtLokal(Depo);
            }
            else
            {
                _donen = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/SiradakiSiparisDevamEt", new List<string>(), session, this.GetType().ToString());
            }
            return _donen;
        }
        /// <summary>
        /// Resumes work for the current user in a depot, in two stored-procedure steps.
        /// reelsp_390_siradakisiparis yields rows carrying a takipno. If it returns any,
        /// reelsp_390_siradakisiparisDevamEt returns lines for that takipno, and Sonuc carries them
        /// as a JSON list of SrcToplama. When the first procedure returns nothing, Basarili is
        /// still true and Sonuc keeps the value DefaultReturn was created with, so callers must
        /// tell the two outcomes apart by Sonuc.
        /// </summary>
        public DefaultReturn SiradakiSiparisDevamEtLokal(int Depo)
        {
            DefaultReturn _donen = new DefaultReturn();

            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                // Connections open on the database named in o.connectionstring. The queries here
                // name ERP tables with no database prefix, so this switch to erpdbname must happen
                // before any command runs.
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                // A timeout of zero means no time limit, so a slow procedure holds the request for
                // as long as it runs.
                Cmd.CommandTimeout = 0;
                REEL_TOPLAMADETAY _TOPLAMADETAY=new REEL_TOPLAMADETAY(Cmd);
                REEL_TOPLANANSIPARISLER _TOPLANANSIPARISLER=new REEL_TOPLANANSIPARISLER(Cmd);
                REEL_SIPARISPLANLAMA _SIPARISPLANLAMA=new REEL_SIPARISPLANLAMA(Cmd);
                Cmd.CommandText=@"exec reelsp_390_siradakisiparis @userid,@depo";
                // Each method reuses one SqlCommand for all its statements, so every new
                // CommandText is followed by Parameters.Clear. Without the clear, the previous
                // statement's parameters would be sent along with the next one.
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@userid",o.session.userid);
                Cmd.Parameters.AddWithValue("@depo",Depo);
                SqlDataAdapter adap=new SqlDataAdapter(Cmd);
                DataTable dt=new DataTable();
                // Fill runs on the connection that is already open and leaves it open, so the
                // second procedure can reuse the same command.
                adap.Fill(dt);
                if(dt.Rows.Count>0){
                   
                    Cmd.CommandText=@"exec  reelsp_390_siradakisiparisDevamEt   @user,@depo,@takipno ";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@user",o.session.userid);
                    // Only the first row's takipno is used; any further rows from the first
                    // procedure are ignored.
                    Cmd.Parameters.AddWithValue("@takipno",dt.Rows[0]["takipno"]);
                    Cmd.Parameters.AddWithValue("@depo",Depo);
                    // A new DataTable keeps the first procedure's columns and rows from being
                    // merged with the second result set.
                    dt=new DataTable();
                    adap=new SqlDataAdapter(Cmd);
                    adap.Fill(dt);
                    // The JSON round trip cuts the result down to the SrcToplama properties before
                    // it is serialized again into Sonuc.
                    List<SrcToplama>  toplamalst= JsonConvert.DeserializeObject<List<SrcToplama>>(Tools.tojson(dt));
                    _donen.Sonuc=Tools.tojson(toplamalst);
                }
                _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                // Any failure, from opening the connection to the last query, ends here. Sonuc
                // then holds the exception's ToString text, which includes the stack trace.
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
        }
        /// <summary>
        /// Dispatcher for looking up the seri and sira that the user should work on next, in the
        /// sense reelfn_390_siradakisiparis2 defines.
        /// </summary>
        public DefaultReturn SiradakiSiparis(int Depo)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen = SiradakiSiparisLokal(Depo);
            }
            else
            {
                _donen = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/SiradakiSiparis", new List<string>(), session, this.GetType().ToString());
            }
            return _donen;
        }
        /// <summary>
        /// Reads the table-valued function reelfn_390_siradakisiparis2 for the user and depot. It
        /// returns, as JSON, an Evrak carrying only seri, sira and Tip. Unlike
        /// SiradakiSiparisDevamEtLokal, an empty result counts as a failure here: Basarili is false
        /// and Sonuc holds a fixed message.
        /// </summary>
        public DefaultReturn SiradakiSiparisLokal(int Depo)
        {
            DefaultReturn _donen = new DefaultReturn();
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                
                Cmd.CommandText="select * from dbo.reelfn_390_siradakisiparis2(@user,@depo)";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@user",o.session.userid);
                 Cmd.Parameters.AddWithValue("@depo",Depo);
                DataTable dt=new DataTable();
                SqlDataAdapter adp=new SqlDataAdapter(Cmd);
                adp.Fill(dt);
                
                // The early return inside the using block still disposes the connection.
                if(dt.Rows.Count==0){
                    _donen.Basarili=false;
                    _donen.Sonuc = "Toplanacak Sipariş Bulunamadı";
                    return _donen;
                }
                Evrak evrak=new Evrak();
                // Only the first row is read. Its seri and sira are the inputs that
                // SiradakiSiparisDetay and SiparisKontrol take.
                evrak.Seri=Tools.getstring(dt.Rows[0]["seri"]);
                evrak.Sira=Tools.Tamsayi(dt.Rows[0]["sira"]);
                // Tip is fixed at 0, the same siparistipi value that SiparisKontrolLokal filters
                // on.
                evrak.Tip=0;
                _donen.Sonuc=Tools.tojson(evrak);
                _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
        }
        /// <summary>
        /// Dispatcher for the line list of a given seri and sira in a depot. In the remote branch
        /// none of the three arguments is sent.
        /// </summary>
        public DefaultReturn SiradakiSiparisDetay(string Seri, int Sira, int Depo)
        {   DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =SiradakiSiparisDetayLokal(Seri,Sira,Depo);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/SiradakiSiparis",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        /// <summary>
        /// Runs reelsp_390_siradakisiparissiparisDetay for seri, sira and depot. Zero rows returns
        /// Basarili false with the same message SiradakiSiparisLokal uses. Otherwise the rows are
        /// cut down to SrcToplama through JSON and returned as a list in Sonuc.
        /// </summary>
        public DefaultReturn SiradakiSiparisDetayLokal(string Seri,int Sira,int  Depo)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                Cmd.CommandText=@"exec reelsp_390_siradakisiparissiparisDetay @seri,@sira,@depo";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@seri",Seri);
                Cmd.Parameters.AddWithValue("@sira",Sira);
                Cmd.Parameters.AddWithValue("@depo",Depo);
                DataTable dt=new DataTable();
                SqlDataAdapter adp=new SqlDataAdapter(Cmd);
                adp.Fill(dt);
                
                if(dt.Rows.Count==0){
                    _donen.Basarili=false;
                    _donen.Sonuc = "Toplanacak Sipariş Bulunamadı";
                    return _donen;
                }
                List<SrcToplama> toplamalist=JsonConvert.DeserializeObject<List<SrcToplama>>( Tools.tojson(dt));
                _donen.Sonuc=Tools.tojson(toplamalist);
                _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
        }
        /// <summary>
        /// Dispatcher for the stock location lookup. The six arguments reach the database only in
        /// the local branch.
        /// </summary>
        public DefaultReturn StokLokasyonu(string Stok, int Depo, int Renkno, int Bedenno, string Beyyanname, int TakipNo)
        {   DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =StokLokasyonuLokal(Stok,Depo, Renkno,Bedenno,Beyyanname, TakipNo);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/StokLokasyonu",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        /// <summary>
        /// Asks the scalar function reelfn_0_stokgunbulundugulokasyon about stock, depot, renk,
        /// beden, Beyyanname and TakipNo, and returns its value as text in Sonuc. A failing query
        /// lands in hatamesaji through the inner catch. A failure to open the connection lands in
        /// Sonuc through the outer catch. Callers must therefore read both fields.
        /// </summary>
        public DefaultReturn StokLokasyonuLokal(string Stok, int Depo, int Renkno, int Bedenno, string Beyyanname, int TakipNo)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                
                try{
                     Cmd.CommandText=@"select dbo.reelfn_0_stokgunbulundugulokasyon(@stok,@depo,@Renkno,@Bedenno,@Beyyanname,@TakipNo)";
                     Cmd.Parameters.Clear();
                     Cmd.Parameters.AddWithValue("@stok",Stok);
                     Cmd.Parameters.AddWithValue("@depo",Depo);
                     Cmd.Parameters.AddWithValue("@Renkno",Renkno);
                     Cmd.Parameters.AddWithValue("@Bedenno",Bedenno);
                     Cmd.Parameters.AddWithValue("@Beyyanname",Beyyanname);
                     Cmd.Parameters.AddWithValue("@TakipNo",TakipNo);
                     // Selecting a scalar function always yields one row. A NULL result arrives as
                     // DBNull, whose ToString gives an empty string, so Sonuc is empty in that
                     // case rather than an exception being thrown.
                     _donen.Sonuc=Cmd.ExecuteScalar().ToString();

                }
                catch(Exception ex){
                    // Errors of the function call itself are reported through Tools.getstring in
                    // hatamesaji, not in Sonuc.
                    _donen.hatamesaji=Tools.getstring(ex);
                    _donen.Basarili=false;
                    return _donen;
                }
                _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }
        /// <summary>
        /// Dispatcher for closing the header of a takipno.
        /// </summary>
        public DefaultReturn ToplandıIsaretle(int TakipNo)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =ToplandıIsaretleLokal(TakipNo);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/ToplandıIsaretle",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        /// <summary>
        /// Sets durum 1 on the header of TakipNo when its lines count as done, and reports Basarili
        /// true only in that case. kalan is the total toplanmasigereken minus the total toplanan
        /// over all lines. The general rule needs kalan to be exactly 0. A header with toplamatipi
        /// 2 also closes when kalan is below the absolute birim4 factor of a line's stock: with a
        /// factor of 12, kalan 5 closes it, while kalan 12 falls through and stays open.
        /// </summary>
        public DefaultReturn ToplandıIsaretleLokal(int TakipNo)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                REEL_TOPLANANSIPARISLER toplanansiparis=new  REEL_TOPLANANSIPARISLER(Cmd);
                
                try{
                     Cmd.CommandText=@"select  SUM(toplanmasigereken)-SUM(toplanan) from REEL_TOPLAMADETAY with (nolock) WHERE takipno=@takipno";
                     Cmd.Parameters.Clear();
                     Cmd.Parameters.AddWithValue("@takipno",TakipNo);
                     // The two sums are subtracted as totals, so over-picked lines offset lines
                     // that are still short. For example, lines with 10 needed and 12 picked plus
                     // 5 needed and 3 picked give 15 - 15 = 0, which closes the header.
                     int kalan =Tools.Tamsayi(Cmd.ExecuteScalar());
                     Cmd.CommandText=@"Select * from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=@takipno";
                     Cmd.Parameters.Clear();
                     Cmd.Parameters.AddWithValue("@takipno",TakipNo);
                     // The toplamatipi 2 rule applies only when the header row is found. Without a
                     // header, the zero-remainder rule alone decides.
                     if(toplanansiparis.ReadData(Cmd))
                     {
                         if(toplanansiparis.toplamatipi==2)
                         {
                             // TOP 1 with no ORDER BY reads the factor from whichever line the
                             // server returns first. ABS turns a negative stored factor into its
                             // size.
                             Cmd.CommandText=@"select top 1  ABS(sto_birim4_katsayi) from REEL_TOPLAMADETAY with (nolock) inner join STOKLAR with (nolock) ON sto_kod=stokkodu  WHERE takipno=@takipno";
                             Cmd.Parameters.Clear();
                             Cmd.Parameters.AddWithValue("@takipno",TakipNo);
                             int birim4katsayi = Tools.Tamsayi(Cmd.ExecuteScalar());
                            
                             // A negative kalan, from over-picking, is also below the factor, so
                             // it closes the header too.
                             if (kalan <birim4katsayi)
                             {
                                     // There is no Parameters.Clear here. The @takipno added for
                                     // the factor query is still attached to Cmd and serves this
                                     // update.
                                     Cmd.CommandText=@"update REEL_TOPLANANSIPARISLER set durum=1 where takipno=@takipno";
                                     Cmd.ExecuteNonQuery();
                                     _donen.Basarili=true;
                                     return _donen;
                             }

                         }
                     }
                     // Basarili starts false and turns true only when the whole remainder is 0. A
                     // false result with an empty hatamesaji therefore means lines are still open.
                     _donen.Basarili=false;
                     if(kalan==0)
                     {
                             Cmd.CommandText=@"update REEL_TOPLANANSIPARISLER set durum=1 where takipno=@takipno";
                             Cmd.Parameters.Clear();
                             Cmd.Parameters.AddWithValue("@takipno",TakipNo);
                             Cmd.ExecuteNonQuery();
                             _donen.Basarili=true;
                     }
                    

                }
                catch(Exception ex){
                    _donen.hatamesaji=Tools.getstring(ex);
                    _donen.Basarili=false;
                    return _donen;
                }
               
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }
        /// <summary>
        /// Dispatcher for checking whether other users hold a given seri and sira.
        /// </summary>
        public DefaultReturn SiparisKontrol(string Seri, int Sira)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =SiparisKontrolLokal(Seri,Sira);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/SiparisKontrol",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        /// <summary>
        /// Counts headers with siparistipi 0 for the seri and sira whose durum is 0, 1 or 2 and
        /// whose userno is not the current user, and returns the count as text in Sonuc. Within
        /// this class, durum 0 is written by SiparisToplanıyor and EkleLokal, 1 by ToplandıIsaretle
        /// and 2 by SiparisAtla. Any nonzero count means another user's header in one of those
        /// states exists.
        /// </summary>
        public DefaultReturn SiparisKontrolLokal(string Seri, int Sira)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                
                try{
                     Cmd.CommandText=@"select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where siparistipi=@tip  and sipseri=@seri and sipsira=@sira and durum in (0,1,2) and userno<>@user";
                     Cmd.Parameters.Clear();
                     Cmd.Parameters.AddWithValue("@tip",0);
                     Cmd.Parameters.AddWithValue("@seri",Seri);
                     Cmd.Parameters.AddWithValue("@sira",Sira);
                     Cmd.Parameters.AddWithValue("@user",o.session.userid);
                     _donen.Sonuc=Tools.getstring(Cmd.ExecuteScalar());

                }
                catch(Exception ex){
                    _donen.hatamesaji=Tools.getstring(ex);
                    _donen.Basarili=false;
                    return _donen;
                }
                _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }
        /// <summary>
        /// Dispatcher for reading the open remainder of a takipno.
        /// </summary>
        public DefaultReturn SiparisTamamlandımı(int TakipNo)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =SiparisTamamlandımıLokal(TakipNo);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/SiparisTamamlandımı",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        public DefaultReturn SiparisTamamlandımıLokal(int TakipNo)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                
                try{
                     Cmd.CommandText=@"select SUM(toplanmasigereken-toplanan) from REEL_TOPLANANSIPARISLER S with (nolock)
inner join REEL_TOPLAMADETAY D with(nolock) on D.takipno = S.takipno
WHERE  S.takipno=@takipno ";
                     Cmd.Parameters.Clear();
                     Cmd.Parameters.AddWithValue("@takipno",TakipNo);
                     _donen.Sonuc=Tools.getstring(Cmd.ExecuteScalar());

                }
                catch(Exception ex){
                    _donen.hatamesaji=Tools.getstring(ex);
                    _donen.Basarili=false;
                    return _donen;
                }
                _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }
        /// <summary>
        /// Dispatcher for claiming a takipno for the current user.
        /// </summary>
        public DefaultReturn ToplamayaAlindi(int Takipno)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =ToplamayaAlindiLokal(Takipno);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/ToplamayaAlindi",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        /// <summary>
        /// Claims the header for the current user when no one holds it. A userno of 0 is replaced
        /// by the session user and saved, and Sonuc is "1". Any other userno, including the current
        /// user's own, gives "0". A takipno without a header leaves Sonuc as created and still
        /// returns Basarili true.
        /// </summary>
        public DefaultReturn ToplamayaAlindiLokal(int Takipno)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                REEL_TOPLANANSIPARISLER _TOPLANANSIPARIS=new REEL_TOPLANANSIPARISLER(Cmd);
                
                try{
                     Cmd.CommandText=@"Select * from REEL_TOPLANANSIPARISLER with(nolock) where  takipno=@takipno";
                     Cmd.Parameters.Clear();
                     Cmd.Parameters.AddWithValue("@takipno",Takipno);
                     if(_TOPLANANSIPARIS.ReadData(Cmd))
                     {
                         if(_TOPLANANSIPARIS.userno==0)
                         {
                             _TOPLANANSIPARIS.userno=o.session.userid;
                             _TOPLANANSIPARIS.Update(Cmd);
                             _donen.Sonuc="1";
                         }
                         else
                         {
                             _donen.Sonuc="0";
                         }
                         
                     }
                     

                }
                catch(Exception ex){
                    _donen.hatamesaji=Tools.getstring(ex);
                    _donen.Basarili=false;
                    return _donen;
                }
                _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }
        /// <summary>
        /// Dispatcher for putting a header into durum 2.
        /// </summary>
        public DefaultReturn SiparisAtla(Evrak evrak)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =SiparisAtlaLokal(evrak);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/SiparisAtla",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        /// <summary>
        /// Puts the header for evrak.Takipno into durum 2 and stamps baslangictarihi, or creates a
        /// header in that state when none exists. No transaction is opened. On success Sonuc is
        /// left as created; in local mode the takipno actually used is read back from evrak.
        /// </summary>
        public DefaultReturn SiparisAtlaLokal(Evrak evrak)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                REEL_TOPLAMADETAY _TOPLAMADETAY=new REEL_TOPLAMADETAY(Cmd);
                REEL_TOPLANANSIPARISLER _TOPLANAN=new REEL_TOPLANANSIPARISLER(Cmd);
                REEL_SIPARISPLANLAMA _SIPARISPLAN=new REEL_SIPARISPLANLAMA(Cmd);

                     Cmd.CommandText=@"select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=@takipno";
                     Cmd.Parameters.Clear();
                     Cmd.Parameters.AddWithValue("@takipno",evrak.Takipno);
                     if(Tools.Tamsayi(Cmd.ExecuteScalar())>0)
                     {
                         // The @takipno parameter added for the count is still attached to Cmd, so
                         // this update runs without adding it again.
                         Cmd.CommandText=@"update REEL_TOPLANANSIPARISLER set durum=2,baslangictarihi=GETDATE() where takipno=@takipno";
                        Cmd.ExecuteNonQuery();

                     }
                     else
                     {
                         _TOPLANAN.Temizle();
                         // Searches for an unused takipno. While a header already carries the
                         // number, a new one is drawn from the sequence
                         // TOPLANANSIPARISLER_takipno. Because the outer count has just found no
                         // header, the loop normally leaves on its first pass and keeps the
                         // caller's number.
                         while(true)
                        {
                            Cmd.CommandText=@"select count(*) from REEL_TOPLANANSIPARISLER with (nolock) where takipno=@takipno";
                            Cmd.Parameters.Clear();
                            Cmd.Parameters.AddWithValue("@takipno",evrak.Takipno);
                            if(Tools.Tamsayi(Cmd.ExecuteScalar())>0)
                            {
                                // GetSequence is asked for the next value of
                                // TOPLANANSIPARISLER_takipno on Cmd, and the loop then checks that
                                // number again.
                                evrak.Takipno =Tools.Tamsayi(Tools.GetSequence(Cmd,"TOPLANANSIPARISLER_takipno",true,false));

                            }
                            else
                            {
                                break;
                            }
                        }
                        // The new header carries durum 2, the session user, carikod and the
                        // caller's seri and sira, which are the values SiparisKontrolLokal matches
                        // on.
                        _TOPLANAN.takipno=evrak.Takipno;
                        _TOPLANAN.carikod=evrak.Carikod;
                        _TOPLANAN.durum=2;
                        _TOPLANAN.userno=o.session.userid;
                        _TOPLANAN.baslangictarihi=DateTime.Now;
                        _TOPLANAN.sipseri=evrak.Seri;
                        _TOPLANAN.sipsira=evrak.Sira;
                        _TOPLANAN.Insert(Cmd);

                     }

                _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }
        /// <summary>
        /// Dispatcher for opening a header in durum 0.
        /// </summary>
        public DefaultReturn SiparisToplanıyor(Evrak evrak)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =SiparisToplanıyorLokal(evrak);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/SiparisToplanıyor",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        /// <summary>
        /// Creates a header with durum 0, the session user and the caller's seri, sira and carikod.
        /// Unlike SiparisAtlaLokal, it never updates an existing header; a number already taken is
        /// replaced from the sequence until a free one is found. If a caller passes 500 while 500
        /// exists and the sequence gives 501, the header is created as 501 and evrak.Takipno
        /// becomes 501 in the caller's object.
        /// </summary>
        public DefaultReturn SiparisToplanıyorLokal(Evrak evrak)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                REEL_TOPLAMADETAY _TOPLAMADETAY=new REEL_TOPLAMADETAY(Cmd);
                REEL_TOPLANANSIPARISLER _TOPLANAN=new REEL_TOPLANANSIPARISLER(Cmd);
                REEL_SIPARISPLANLAMA _SIPARISPLAN=new REEL_SIPARISPLANLAMA(Cmd);
                _TOPLANAN.Temizle();
                while(true)
                {
                    Cmd.CommandText=@"select count(*) from REEL_TOPLANANSIPARISLER with(nolock) where   takipno=@takipno";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@takipno",evrak.Takipno);
                    if(Tools.Tamsayi(Cmd.ExecuteScalar())>0)
                    {
                        evrak.Takipno =Tools.Tamsayi(Tools.GetSequence(Cmd,"TOPLANANSIPARISLER_takipno",true,false));

                    }
                    else
                    {
                        break;
                    }

                }
                _TOPLANAN.takipno=evrak.Takipno;
                _TOPLANAN.carikod=evrak.Carikod;
                _TOPLANAN.durum=0;
                _TOPLANAN.userno=o.session.userid;
                _TOPLANAN.baslangictarihi=DateTime.Now;
                _TOPLANAN.sipseri=evrak.Seri;
                _TOPLANAN.sipsira=evrak.Sira;
                _TOPLANAN.Insert(Cmd);
                _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }
        /// <summary>
        /// Dispatcher for adding a scanned quantity.
        /// </summary>
        public DefaultReturn Ekle(Evrak evrak)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =EkleLokal(evrak);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/Ekle",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        /// <summary>
        /// Records one scan: Miktar of a stock taken from Lokasyon, optionally out of the pallet
        /// PaletBarkodu, onto the pallet DumpEtiket at the Sepet location. Checks on the depot,
        /// locations, barcode and source stock run first, outside any transaction. The header
        /// reset, location and pallet movements, line updates and the optional REEL_TOPLAMA_KONTROL
        /// row then share one transaction that is committed at the end. On success, Sonuc is
        /// whatever the last Insert or Update placed there.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                // All record objects are built on Cmd. The ones that get loaded keep their values
                // between steps; for example, kaynaklokasyon and toplamalokasyon supply the ls_id
                // written on movements.
                DEPOLAR _MIKROdepolari=new DEPOLAR();
                REEL_KORIDORLAR _Koridor=new REEL_KORIDORLAR(Cmd);
                REEL_LOKASYON kaynaklokasyon=new REEL_LOKASYON(Cmd);
                REEL_LOKASYON toplamalokasyon=new REEL_LOKASYON(Cmd);
                REEL_DEPOLAR _depo=new REEL_DEPOLAR(Cmd);
                REEL_LOKASYONHAREKETLERI _HAREKET=new REEL_LOKASYONHAREKETLERI(Cmd);
                REEL_TOPLAMADETAY _toplama=new REEL_TOPLAMADETAY(Cmd);
                REEL_TOPLANANSIPARISLER _toplanansiparis=new REEL_TOPLANANSIPARISLER(Cmd);
                REEL_SIPARISPLANLAMA _SIPARISPLAN=new REEL_SIPARISPLANLAMA(Cmd);
                REEL_TOPLAMA_KONTROL _TOPLAMAKONTROL=new  REEL_TOPLAMA_KONTROL(Cmd);
                REEL_PAZARYERIAKTARILANSIPARISLER _PAZARYERISIPARISLER=new REEL_PAZARYERIAKTARILANSIPARISLER(Cmd);
                REEL_PALETLER _REEL_PALETLER = new REEL_PALETLER(Cmd);
                REEL_PALETDETAY _REEL_PALETDETAY = new REEL_PALETDETAY(Cmd);

                // The depot row decides whether location codes are checked at all. Its
                // depo_lokasyontakibi flag is read again later, when the source pallet becomes
                // empty.
                Cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@depo_no", evrak.Depo);
                if (!_depo.ReadData(Cmd))
                {
                    _donen.Basarili = false;
                    _donen.Sonuc = "Depo Tanımı Gecersiz!";
                    return _donen;
                }
                // With location tracking both codes are required. Lokasyon must exist in the
                // depot, and Sepet must exist there with ls_toplamaNoktasi 1. An empty value for
                // either one gives the same message.
                if (_depo.depo_lokasyontakibi)
                {
                    if (!String.IsNullOrEmpty(evrak.Lokasyon))
                    {
                        Cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                        Cmd.Parameters.AddWithValue("@ls_lokasyon", evrak.Lokasyon);
                        if (!kaynaklokasyon.ReadData(Cmd))
                        {
                            _donen.Basarili = false;
                            _donen.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                            return _donen;
                        }
                    }
                    else
                    {
                        _donen.Basarili = false;
                        _donen.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                        return _donen;
                    }
                    if (!String.IsNullOrEmpty(evrak.Sepet))
                    {
                        Cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon and  ls_toplamaNoktasi=1 ";
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                        Cmd.Parameters.AddWithValue("@ls_lokasyon", evrak.Sepet);
                        if (!toplamalokasyon.ReadData(Cmd))
                        {
                            _donen.Basarili = false;
                            _donen.Sonuc = "Toplama Alanı Gecersiz";
                            return _donen;
                        }

                    }
                    else
                    {
                        _donen.Basarili = false;
                        _donen.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                        return _donen;
                    }
                }
                
                 // The barcode row is keyed on PaletBarkodu when one is given, and on the product
                 // Barkod otherwise. Its beden, renk, parti, lot and seri fields feed the
                 // source-location movement in the no-pallet branch.
                 BARKOD_TANIMLARI barkod=new BARKOD_TANIMLARI();
                barkod.Temizle();
                Cmd.CommandText=@"select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                Cmd.Parameters.Clear();
                if(Tools.getstring(evrak.PaletBarkodu)!="")
                {
                    Cmd.Parameters.AddWithValue("@bar_kodu",evrak.PaletBarkodu);

                }
                else
                {
                    Cmd.Parameters.AddWithValue("@bar_kodu",evrak.Barkod);

                }
                // Unlike the REEL_ records, this ReadData also takes the ERP version.
                barkod.ReadData(Cmd, o.session.erp.erpversiyon);
                // Stock check before any write. With a source pallet, the function is asked about
                // that pallet at the location, and its result only needs to reach 1. Without a
                // pallet, the result must cover Miktar: Miktar 6 against 4 on hand is rejected,
                // while against 10 the scan goes on.
                if(evrak.PaletBarkodu!="")
                {
                    Cmd.CommandText=@"select dbo.reelfn_0_LokasyondakiMiktar(@stok,@RenkNo,@BedenNo,@lokasyon,@depo,@tarih,@PaletBarkodu,@SeriNo,@KutuBarkodu)";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@stok",Tools.getstring(evrak.Stokkodu));
                    Cmd.Parameters.AddWithValue("@RenkNo",evrak.RenkNo);
                    Cmd.Parameters.AddWithValue("@BedenNo",evrak.BedenNo);
                    Cmd.Parameters.AddWithValue("@lokasyon",evrak.Lokasyon);
                    Cmd.Parameters.AddWithValue("@depo",evrak.Depo);
                    Cmd.Parameters.AddWithValue("@tarih",DateTime.Now);
                    Cmd.Parameters.AddWithValue("@PaletBarkodu",Tools.getstring(evrak.PaletBarkodu));
                    Cmd.Parameters.AddWithValue("@SeriNo","");
                    Cmd.Parameters.AddWithValue("@KutuBarkodu","");
                    decimal toplama= Tools.getdeci(Cmd.ExecuteScalar());
                    if (toplama < 1)
                    {
                            _donen.Basarili = false;
                            _donen.Sonuc = " Kaynak Lokasyon Yetersiz Miktar";
                            return _donen;
                    }

                }
                else
                {
                    Cmd.CommandText=@"select dbo.reelfn_0_LokasyondakiMiktar(@stok,@RenkNo,@BedenNo,@lokasyon,@depo,@tarih,@PaletBarkodu,@SeriNo,@KutuBarkodu)";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@stok",Tools.getstring(evrak.Stokkodu));
                    Cmd.Parameters.AddWithValue("@RenkNo",evrak.RenkNo);
                    Cmd.Parameters.AddWithValue("@BedenNo",evrak.BedenNo);
                    Cmd.Parameters.AddWithValue("@lokasyon",evrak.Lokasyon);
                    Cmd.Parameters.AddWithValue("@depo",evrak.Depo);
                    Cmd.Parameters.AddWithValue("@tarih",DateTime.Now);
                    Cmd.Parameters.AddWithValue("@PaletBarkodu",string.Empty);
                    Cmd.Parameters.AddWithValue("@SeriNo","");
                    Cmd.Parameters.AddWithValue("@KutuBarkodu","");
                    decimal toplama= Tools.getdeci(Cmd.ExecuteScalar());
                    if (evrak.Miktar > toplama)
                    {
                            _donen.Basarili = false;
                            _donen.Sonuc = " Kaynak Lokasyon Yetersiz Miktar";
                            return _donen;
                    }



                }

                // From here on every command must run inside the transaction. SqlClient refuses to
                // run a command on a connection with a pending local transaction unless
                // Cmd.Transaction is set.
                SqlTransaction transaction = dbconn.BeginTransaction();
                Cmd.Transaction = transaction;

                // Every scan puts the header back to durum 0, whatever state SiparisAtla or
                // ToplandıIsaretle left it in.
                Cmd.CommandText = "update REEL_TOPLANANSIPARISLER set durum=0 where takipno=@takipno";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@takipno", evrak.Takipno);
                Cmd.ExecuteNonQuery();
                int paletno = 0;


                // Branch for a scan with no source pallet.
                if (evrak.PaletBarkodu == "")
                {
                    Cmd.CommandText = "select   SUM(toplanmasigereken-toplanan) from REEL_TOPLAMADETAY WITH (NOLOCk) where takipno=@takipno AND stokkodu=@stok ";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@takipno", evrak.Takipno);
                    Cmd.Parameters.AddWithValue("@stok", evrak.Stokkodu);
                    int eklenmesigereken = Tools.Tamsayi(Cmd.ExecuteScalar());
                    if (eklenmesigereken <= 0)
                    {
                        transaction.Rollback();
                        _donen.Sonuc = "Toplanacak  Miktar Aşıyorsunuz!";
                        _donen.Basarili = false;
                        return _donen;
                    }
                    if (evrak.Miktar > eklenmesigereken)
                    {
                        transaction.Rollback();
                        _donen.Sonuc = "Toplanacak  Miktar Fazla Aşıyorsunuz!";
                        _donen.Basarili = false;
                        return _donen;
                    }
                    // Every write in this branch sits inside this check. If DumpEtiket names no
                    // REEL_PALETLER row, only the header reset and the optional control row reach
                    // the commit.
                    Cmd.CommandText = "select  * from REEL_PALETLER with (nolock) where PaletBarkodu=@PaletBarkodu";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(evrak.DumpEtiket));
                    if (_REEL_PALETLER.ReadData(Cmd))
                    {
                        _REEL_PALETDETAY.Temizle();
                        _REEL_PALETDETAY.PaletBarkodu = Tools.getstring(evrak.DumpEtiket);
                        _REEL_PALETDETAY.Stokkodu = Tools.getstring(evrak.Stokkodu);
                        _REEL_PALETDETAY.PaketKodu = Tools.getstring(evrak.PaketKodu);
                            _REEL_PALETDETAY.Barkodu = evrak.Barkod;
                        // The quantity goes to Tools.Birimhesapla with 1 and evrak.BirimNo as the
                        // unit arguments, the same call the control row uses.
                        _REEL_PALETDETAY.Miktar = Tools.Birimhesapla(Cmd, evrak.Stokkodu, 1, evrak.Miktar, evrak.BirimNo);
                        _REEL_PALETDETAY.CreatedBy = o.session.userid;
                        _REEL_PALETDETAY.CreatedDate = System.DateTime.Now;
                        _REEL_PALETDETAY.BirimNo = evrak.BirimNo; ;
                        _donen=_REEL_PALETDETAY.Insert(Cmd);
                        if(!_donen.Basarili){
                            transaction.Rollback();
                            _donen.Sonuc=_donen.Sonuc;
                            _donen.Basarili=false;
                            return _donen;
                        }
                        // paletno keeps the value Tools.Tamsayi reads from this Insert's Sonuc,
                        // and later becomes PaletDetayId of the control row.
                        paletno = Tools.Tamsayi(_donen.Sonuc);


                        // Outflow from the source location. Every removal in this file pairs
                        // harekettipi 1 with a negative lsh_miktar, and every addition pairs
                        // harekettipi 0 with a positive amount.
                        _HAREKET.Temizle();
                        _HAREKET.lsh_tarih = DateTime.Now.Date;
                        _HAREKET.lsh_barkod = evrak.Barkod;
                        _HAREKET.lsh_beden = Tools.Tamsayi(barkod.bar_bedenpntr);
                        _HAREKET.lsh_parti = barkod.bar_partikodu;
                        _HAREKET.lsh_lot = barkod.bar_lotno;
                        _HAREKET.lsh_createdate = System.DateTime.Now;
                        _HAREKET.lsh_createuser = o.session.userid;
                        _HAREKET.lsh_depono = evrak.Depo;
                        // lsh_evraktipi 6 marks every movement this method writes for a scan,
                        // except the outflow for an emptied source pallet, which uses 0.
                        _HAREKET.lsh_evraktipi = 6;
                        _HAREKET.lsh_guid = System.Guid.NewGuid();
                        _HAREKET.lsh_toplamatakipno = evrak.Takipno;
                        _HAREKET.lsh_harekettipi = 1;
                        _HAREKET.lsh_lokasyonid = kaynaklokasyon.ls_id;
                        // The movement amount is Miktar in the scanned unit, not the converted
                        // figure written to the pallet detail.
                        _HAREKET.lsh_miktar = evrak.Miktar * -1;
                        _HAREKET.lsh_renk = Tools.Tamsayi(barkod.bar_renkpntr);
                        _HAREKET.lsh_serino = barkod.bar_serino_veya_bagkodu;
                        _HAREKET.lsh_skt = DateTime.Now.Date;
                        _HAREKET.lsh_stokkodu = evrak.Stokkodu;
                        _HAREKET.lsh_tarih = DateTime.Now.Date;
                        // lsh_paletbarkodu here is evrak.PaletBarkodu, which is the empty string
                        // in this branch, so the DumpEtiket history lookups below do not see this
                        // row.
                        _HAREKET.lsh_paletbarkodu = evrak.PaletBarkodu;
                        _donen = _HAREKET.Insert(Cmd);
                        if (!_donen.Basarili)
                        {
                            transaction.Rollback();
                            _donen.Sonuc = _donen.Sonuc;
                            _donen.Basarili = false;
                            return _donen;
                        }
                        // Moves the DumpEtiket pallet to the Sepet location only once. The code
                        // looks up the pallet's latest movement, and writes nothing if that
                        // location already has ls_toplamaNoktasi set. Otherwise, a last location
                        // id of 0 gives a single +1 into the Sepet location, and any other id
                        // gives -1 there plus +1 into the Sepet location. A pallet last seen at
                        // location 57 thus yields -1 at 57 and +1 at the Sepet id, and the next
                        // scan finds the Sepet location and skips.
                        Cmd.CommandText = @"select top 1  ls_toplamaNoktasi from REEL_LOKASYONHAREKETLERI with (nolock)
left JOIN REEL_LOKASYON ON ls_id = lsh_lokasyonid
where lsh_paletbarkodu = @PaletBarkodu order by lsh_id desc";
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(evrak.DumpEtiket));
                        bool toplamanoktatipi=Tools.getbool(Cmd.ExecuteScalar());
                        if(!toplamanoktatipi){
                            Cmd.CommandText = @"select top 1  lsh_lokasyonid from REEL_LOKASYONHAREKETLERI with (nolock) where lsh_paletbarkodu = @PaletBarkodu order by lsh_id desc";
                            Cmd.Parameters.Clear();
                            Cmd.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(evrak.DumpEtiket));
                            int lokasyontemp = Tools.Tamsayi(Cmd.ExecuteScalar());
                            if(lokasyontemp==0)
                            {
                                _HAREKET.Temizle();
                                _HAREKET.lsh_tarih = DateTime.Now.Date;
                                _HAREKET.lsh_createdate = System.DateTime.Now;
                                _HAREKET.lsh_createuser = o.session.userid;
                                _HAREKET.lsh_depono = evrak.Depo;
                                _HAREKET.lsh_evraktipi = 6;
                                _HAREKET.lsh_guid = System.Guid.NewGuid();
                                _HAREKET.lsh_harekettipi = 0;
                                _HAREKET.lsh_lokasyonid = toplamalokasyon.ls_id;
                                _HAREKET.lsh_miktar = 1;
                                _HAREKET.lsh_tarih = DateTime.Now.Date;
                                _HAREKET.lsh_paletbarkodu = Tools.getstring(evrak.DumpEtiket);
                                _HAREKET.lsh_aciklama = "PALETLEME SEVK-TOPLAMA";
                                _HAREKET.lsh_toplamatakipno = evrak.Takipno;
                                _donen = _HAREKET.Insert(Cmd);
                            if (!_donen.Basarili)
                            {
                                transaction.Rollback();
                                _donen.Sonuc = _donen.Sonuc;
                                _donen.Basarili = false;
                                return _donen;
                            }
                            }
                            else
                            {
                                _HAREKET.Temizle();
                                _HAREKET.lsh_tarih = DateTime.Now.Date;
                                _HAREKET.lsh_createdate = System.DateTime.Now;
                                _HAREKET.lsh_createuser = o.session.userid;
                                _HAREKET.lsh_depono = evrak.Depo;
                                _HAREKET.lsh_evraktipi = 6;
                                _HAREKET.lsh_guid = System.Guid.NewGuid();
                                _HAREKET.lsh_harekettipi = 1;
                                _HAREKET.lsh_lokasyonid = lokasyontemp;
                                _HAREKET.lsh_miktar = -1;
                                _HAREKET.lsh_tarih = DateTime.Now.Date;
                                _HAREKET.lsh_paletbarkodu = Tools.getstring(evrak.DumpEtiket);
                                _HAREKET.lsh_aciklama = "PALETLEME SEVK-TOPLAMA";
                                _HAREKET.lsh_toplamatakipno = evrak.Takipno;
                                _donen = _HAREKET.Insert(Cmd);
                                if (!_donen.Basarili)
                                {
                                    transaction.Rollback();
                                    _donen.Sonuc = _donen.Sonuc;
                                    _donen.Basarili = false;
                                    return _donen;
                                }
                                _HAREKET.Temizle();
                                _HAREKET.lsh_tarih = DateTime.Now.Date;
                                _HAREKET.lsh_createdate = System.DateTime.Now;
                                _HAREKET.lsh_createuser = o.session.userid;
                                _HAREKET.lsh_depono = evrak.Depo;
                                _HAREKET.lsh_evraktipi = 6;
                                _HAREKET.lsh_guid = System.Guid.NewGuid();
                                _HAREKET.lsh_harekettipi = 0;
                                _HAREKET.lsh_lokasyonid = toplamalokasyon.ls_id;
                                _HAREKET.lsh_miktar = 1;
                                _HAREKET.lsh_tarih = DateTime.Now.Date;
                                _HAREKET.lsh_paletbarkodu = Tools.getstring(evrak.DumpEtiket);
                                _HAREKET.lsh_aciklama = "PALETLEME SEVK-TOPLAMA";
                                _HAREKET.lsh_toplamatakipno = evrak.Takipno;
                                _donen = _HAREKET.Insert(Cmd);
                                if (!_donen.Basarili)
                                {
                                    transaction.Rollback();
                                    _donen.Sonuc = _donen.Sonuc;
                                    _donen.Basarili = false;
                                    return _donen;
                                }

                            }
                        }

                        // Updates the line whose recno equals ToplamaNo. If the scan fits,
                        // toplanan grows by Miktar. If it overflows, the stock's total remainder
                        // is checked again, the line is filled up to toplanmasigereken, and cek is
                        // written as toplanan of the next open line of the same stock.
                        Cmd.CommandText = @"select   * from REEL_TOPLAMADETAY WITH (NOLOCk) where takipno=@takipno AND stokkodu=@stok and recno=@recno";
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@takipno", evrak.Takipno);
                        Cmd.Parameters.AddWithValue("@stok", evrak.Stokkodu);
                        Cmd.Parameters.AddWithValue("@recno", evrak.ToplamaNo);
                        if (_toplama.ReadData(Cmd))
                        {
                            // Overflow test, true when the line would pass toplanmasigereken. A
                            // line needing 10 with 8 picked and Miktar 5 gives 10 < 13.
                            if (_toplama.toplanmasigereken < _toplama.toplanan + evrak.Miktar)
                            {
                                Cmd.CommandText = @"select   SUM(toplanmasigereken-toplanan) from REEL_TOPLAMADETAY WITH (NOLOCk) where takipno=@takipno AND stokkodu=@stok";
                                Cmd.Parameters.Clear();
                                Cmd.Parameters.AddWithValue("@takipno", evrak.Takipno);
                                Cmd.Parameters.AddWithValue("@stok", evrak.Stokkodu);
                                 int  toplamagerekenkalan= Tools.Tamsayi( Cmd.ExecuteScalar());
                                 // Beyond this line, the scan must still fit the stock's total
                                 // remainder across all lines of the takipno, or the whole scan is
                                 // rolled back.
                                 if(toplamagerekenkalan<evrak.Miktar)
                                {
                                    _donen.Basarili = false;
                                    _donen.Sonuc = "Toplanacak  Miktar Aşıyorsunuz!";
                                    transaction.Rollback();
                                    return _donen;
                                }

                                 // cek is Miktar minus this line's toplanmasigereken, with both
                                 // converted by Tools.Tamsayi. Take Miktar 6 on a line needing 4
                                 // with 0 picked, plus a second line needing 5 with 0 picked: cek
                                 // = 6 - 4 = 2, the first line gets toplanan 4, and the second
                                 // line's toplanan is set to 2.
                                 int cek = Tools.Tamsayi(evrak.Miktar) - Tools.Tamsayi(_toplama.toplanmasigereken);
                                _toplama.toplanan = _toplama.toplanmasigereken;
                                _toplama.lastdate = DateTime.Now;
                                // lastuser comes from the ERP user number, not from the session
                                // userid used in the other tables.
                                _toplama.lastuser = Tools.Tamsayi(o.session.erp.erpuserno);
                                _donen = _toplama.Update(Cmd);
                                if (!_donen.Basarili)
                                {
                                    transaction.Rollback();
                                    _donen.Sonuc = _donen.Sonuc;
                                    _donen.Basarili = false;
                                    return _donen;
                                }
                                if (cek > 0)
                                {
                                    // The first line was just filled inside the same transaction,
                                    // so the > 0 filter skips it and finds another line of the
                                    // same stock that still has room.
                                    Cmd.CommandText = @"select   * from REEL_TOPLAMADETAY WITH (NOLOCk) where takipno=@takipno AND stokkodu=@stok  and (toplanmasigereken-toplanan)>0";

                                    Cmd.Parameters.Clear();
                                    Cmd.Parameters.AddWithValue("@takipno", evrak.Takipno);
                                    Cmd.Parameters.AddWithValue("@stok", evrak.Stokkodu);
                                    if (_toplama.ReadData(Cmd))
                                    {
                                        // toplanan is assigned cek here, not increased by it.
                                        _toplama.toplanan = cek;
                                        _toplama.lastdate = DateTime.Now;
                                        _toplama.lastuser = Tools.Tamsayi(o.session.erp.erpuserno);
                                        _donen = _toplama.Update(Cmd);
                                        if (!_donen.Basarili)
                                        {
                                            transaction.Rollback();
                                            _donen.Sonuc = _donen.Sonuc;
                                            _donen.Basarili = false;
                                            return _donen;
                                        }
                                    }


                                }
                            }
                            else
                            {
                                // Normal case: the scan fits the line and is added to toplanan.
                                _toplama.toplanan = _toplama.toplanan + evrak.Miktar;
                                _toplama.lastdate = DateTime.Now;
                                _toplama.lastuser = Tools.Tamsayi(o.session.erp.erpuserno);
                                _donen = _toplama.Update(Cmd);
                                if (!_donen.Basarili)
                                {
                                    transaction.Rollback();
                                    _donen.Sonuc = _donen.Sonuc;
                                    _donen.Basarili = false;
                                    return _donen;
                                }
                            }
                        }
                    }


                }
                else
                {
                    Cmd.CommandText = @"select   SUM(toplanmasigereken-toplanan) from REEL_TOPLAMADETAY WITH (NOLOCk) where takipno=@takipno AND stokkodu=@stok ";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@takipno", evrak.Takipno);
                    Cmd.Parameters.AddWithValue("@stok", evrak.Stokkodu);
                    int err =Tools.Tamsayi(Cmd.ExecuteScalar());
                    if (err <= 0)
                    {
                        transaction.Rollback();
                        _donen.Sonuc = "Toplanacak  Miktar Aşıyorsunuz!";
                        _donen.Basarili = false;
                        return _donen;
                    }
                    if (evrak.Miktar > err)
                    {
                        transaction.Rollback();
                        _donen.Sonuc = "Toplanacak  Miktar Fazla Aşıyorsunuz!";
                        _donen.Basarili = false;
                        return _donen;
                    }
                    // Same one-time move of the DumpEtiket pallet as in the no-pallet branch, with
                    // a different lsh_aciklama text.
                    Cmd.CommandText = @"select top 1  ls_toplamaNoktasi from REEL_LOKASYONHAREKETLERI with (nolock)
left JOIN REEL_LOKASYON ON ls_id = lsh_lokasyonid
where lsh_paletbarkodu = @PaletBarkodu order by lsh_id desc";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(evrak.DumpEtiket));
                    bool toplamanoktatipi=Tools.getbool(Cmd.ExecuteScalar());
                    if(!toplamanoktatipi){
                        Cmd.CommandText = @"select top 1  lsh_lokasyonid from REEL_LOKASYONHAREKETLERI with (nolock) where lsh_paletbarkodu = @PaletBarkodu order by lsh_id desc";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(evrak.DumpEtiket));
                    int lokasyontemp = Tools.Tamsayi(Cmd.ExecuteScalar());
                    if(lokasyontemp==0)
                    {
                        _HAREKET.Temizle();
                                _HAREKET.lsh_tarih = DateTime.Now.Date;
                                _HAREKET.lsh_createdate = System.DateTime.Now;
                                _HAREKET.lsh_createuser = o.session.userid;
                                _HAREKET.lsh_depono = evrak.Depo;
                                _HAREKET.lsh_evraktipi = 6;
                                _HAREKET.lsh_guid = System.Guid.NewGuid();
                                _HAREKET.lsh_harekettipi = 0;
                                _HAREKET.lsh_lokasyonid = toplamalokasyon.ls_id;
                                _HAREKET.lsh_miktar = 1;
                                _HAREKET.lsh_tarih = DateTime.Now.Date;
                                _HAREKET.lsh_paletbarkodu = Tools.getstring(evrak.DumpEtiket);
                                _HAREKET.lsh_aciklama = "PALET SEVK-TOPLAMA";
                                _HAREKET.lsh_toplamatakipno = evrak.Takipno;
                        _donen = _HAREKET.Insert(Cmd);
                        if (!_donen.Basarili)
                        {
                            transaction.Rollback();

                            _donen.Sonuc = _donen.Sonuc;
                            _donen.Basarili = false;
                            return _donen;
                        }
                    }
                    else
                    {
                        _HAREKET.Temizle();
                                _HAREKET.lsh_tarih = DateTime.Now.Date;
                                _HAREKET.lsh_createdate = System.DateTime.Now;
                                _HAREKET.lsh_createuser = o.session.userid;
                                _HAREKET.lsh_depono = evrak.Depo;
                                _HAREKET.lsh_evraktipi = 6;
                                _HAREKET.lsh_guid = System.Guid.NewGuid();
                                _HAREKET.lsh_harekettipi = 1;
                                _HAREKET.lsh_lokasyonid = lokasyontemp;
                                _HAREKET.lsh_miktar = -1;
                                _HAREKET.lsh_tarih = DateTime.Now.Date;
                                _HAREKET.lsh_paletbarkodu = Tools.getstring(evrak.DumpEtiket);
                                _HAREKET.lsh_aciklama = "PALET SEVK-TOPLAMA";
                                _HAREKET.lsh_toplamatakipno = evrak.Takipno;
                        _donen = _HAREKET.Insert(Cmd);
                        if (!_donen.Basarili)
                        {
                            transaction.Rollback();

                            _donen.Sonuc = _donen.Sonuc;
                            _donen.Basarili = false;
                            return _donen;
                        }
                         _HAREKET.Temizle();
                                _HAREKET.lsh_tarih = DateTime.Now.Date;
                                _HAREKET.lsh_createdate = System.DateTime.Now;
                                _HAREKET.lsh_createuser = o.session.userid;
                                _HAREKET.lsh_depono = evrak.Depo;
                                _HAREKET.lsh_evraktipi = 6;
                                _HAREKET.lsh_guid = System.Guid.NewGuid();
                                _HAREKET.lsh_harekettipi = 0;
                                _HAREKET.lsh_lokasyonid = toplamalokasyon.ls_id;
                                _HAREKET.lsh_miktar = 1;
                                _HAREKET.lsh_tarih = DateTime.Now.Date;
                                _HAREKET.lsh_paletbarkodu = Tools.getstring(evrak.DumpEtiket);
                                _HAREKET.lsh_aciklama = "PALET SEVK-TOPLAMA";
                                _HAREKET.lsh_toplamatakipno = evrak.Takipno;
                        _donen = _HAREKET.Insert(Cmd);
                        if (!_donen.Basarili)
                        {
                            transaction.Rollback();

                            _donen.Sonuc = _donen.Sonuc;
                            _donen.Basarili = false;
                            return _donen;
                        }

                    }
                    }

                    // Unlike the no-pallet branch, nothing spills over to other lines. A Miktar
                    // that would push toplanan past toplanmasigereken rolls back the whole scan.
                    Cmd.CommandText = @"select   * from REEL_TOPLAMADETAY WITH (NOLOCk) where takipno=@takipno AND stokkodu=@stok and recno=@recno";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@takipno", evrak.Takipno);
                    Cmd.Parameters.AddWithValue("@stok", evrak.Stokkodu);
                    Cmd.Parameters.AddWithValue("@recno", evrak.ToplamaNo);
                    _toplama.ReadData(Cmd);
                    // A line needing 10 with 8 picked and Miktar 3 gives 10 < 11, so the scan is
                    // refused.
                    if (_toplama.toplanmasigereken < _toplama.toplanan + evrak.Miktar)
                    {
                        _donen.Basarili = false;
                        _donen.Sonuc = "Toplanacak  Miktar Aşıyorsunuz!";
                        transaction.Rollback();
                        return _donen;
                    }
                    _toplama.toplanan = _toplama.toplanan + evrak.Miktar;
                    _toplama.lastdate = DateTime.Now;
                    _toplama.lastuser = Tools.Tamsayi(o.session.erp.erpuserno);
                    _donen = _toplama.Update(Cmd);
                    if (!_donen.Basarili)
                    {
                        transaction.Rollback();
                        _donen.Basarili = false;
                        return _donen;
                    }
                    // If DumpEtiket names no pallet, the transfer below is skipped, while the line
                    // update above stays in the transaction.
                    Cmd.CommandText = "select  * from REEL_PALETLER with (nolock) where PaletBarkodu=@PaletBarkodu";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@PaletBarkodu", Tools.getstring(evrak.DumpEtiket));
                    if (_REEL_PALETLER.ReadData(Cmd))
                    {
                    REEL_PALETDETAY AmbarPaletDetaySevk=new REEL_PALETDETAY(Cmd);
                    REEL_STOKLAR _STOK=new REEL_STOKLAR(Cmd);
                    // gerekenmiktar is the quantity still to take. It starts from Miktar through
                    // Tools.Tamsayi and is compared with the source rows after their conversion.
                    decimal gerekenmiktar = Tools.Tamsayi(evrak.Miktar);

                    // Each pass reads the first source row of the stock with Miktar > 0, and the
                    // loop ends when there is none. A row smaller than the remaining need is
                    // emptied and the loop goes on; a row that covers the need is reduced and the
                    // loop ends. For a need of 10 with rows of 4 and 20, the first row goes to 0
                    // and the need drops to 6, then the second row drops to 14 and the need
                    // reaches 0.
                    while (true)
                    {
                        {
                            Cmd.CommandText = "SELECT  * FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu and Stokkodu=@Stokkodu   AND Miktar>0";
                            Cmd.Parameters.Clear();
                            Cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.PaletBarkodu);
                            Cmd.Parameters.AddWithValue("@Stokkodu", evrak.Stokkodu);
                            if (AmbarPaletDetaySevk.ReadData(Cmd))
                            {
                                DateTime AmbarPaletDetaySevkSkt=AmbarPaletDetaySevk.SonKullanimTarihi.Date;
                                Cmd.CommandText = "SELECT * from REEL_STOKLAR with (nolock) where reel_sto_kod=@stok";
                                Cmd.Parameters.Clear();
                                Cmd.Parameters.AddWithValue("@stok", evrak.Stokkodu);
                                if (_STOK.ReadData(Cmd))
                                {
                                    // Shelf-life check. For stocks with reel_sto_SKT_fl set, a row
                                    // whose SonKullanimTarihi falls on or before today plus
                                    // reel_sto_RafOmru days stops the scan. With RafOmru 30, a
                                    // date 20 days ahead is rejected and a date 45 days ahead is
                                    // allowed.
                                    if (_STOK.reel_sto_SKT_fl == true && AmbarPaletDetaySevkSkt <= DateTime.Now.Date.AddDays(_STOK.reel_sto_RafOmru))
                                    {
                                        _donen.Basarili = false;
                                        _donen.Sonuc = "Son Kullanım Tarihi Raf Ömründen Öncedir Toplama Yapılamaz!";
                                        transaction.Rollback();
                                        return _donen;
                                    }
                                }
                                // The source row's quantity goes through Tools.Birimhesapla with
                                // the row's BirimNo and 1 as the unit arguments before it is
                                // compared with the remaining need.
                                decimal ambarpalettesevkbirimsiz = Tools.Birimhesapla(Cmd, evrak.Stokkodu,AmbarPaletDetaySevk.BirimNo, Tools.Tamsayi(AmbarPaletDetaySevk.Miktar), 1);
                                if (ambarpalettesevkbirimsiz - gerekenmiktar < 0)
                                {
                                    decimal cmpValtavoPalettakiMiktar;
                                    cmpValtavoPalettakiMiktar = ambarpalettesevkbirimsiz;
                                    // The new need is the absolute gap. In this branch the gap is
                                    // always positive, because the row is smaller than the need,
                                    // so the continue below is always taken.
                                    gerekenmiktar = Math.Abs(ambarpalettesevkbirimsiz - gerekenmiktar);
                                    AmbarPaletDetaySevk.Miktar = 0;
                                    AmbarPaletDetaySevk.LastModifiedBy = o.session.userid;
                                    AmbarPaletDetaySevk.LastModifiedDate = DateTime.Now;
                                    _donen = AmbarPaletDetaySevk.Update(Cmd);
                                    if (!_donen.Basarili)
                                    {
                                        return _donen;
                                    }
                                    // After the source row is saved, the same object is reset and
                                    // reused to insert a new row on DumpEtiket. That row's Miktar
                                    // is the converted full evrak.Miktar, and it keeps the source
                                    // row's expiry date, with PaletBarkodu as KaynakPaletBarkodu.
                                    AmbarPaletDetaySevk.Temizle();
                                    AmbarPaletDetaySevk.PaletBarkodu = Tools.getstring(evrak.DumpEtiket);
                                    AmbarPaletDetaySevk.Stokkodu = Tools.getstring(evrak.Stokkodu);
                                    AmbarPaletDetaySevk.PaketKodu = Tools.getstring(evrak.PaketKodu);
                                    Cmd.CommandText = "SELECT  top 1 bar_kodu FROM BARKOD_TANIMLARI with (nolock) WHERE bar_stokkodu=@bar_stokkodu and bar_birimpntr=@bar_birimpntr";
                                    Cmd.Parameters.Clear();
                                    Cmd.Parameters.AddWithValue("@bar_stokkodu", Tools.getstring(evrak.Stokkodu));
                                    Cmd.Parameters.AddWithValue("@bar_birimpntr", evrak.BirimNo);
                                    // ExecuteScalar returns null when no barcode exists for the
                                    // stock and evrak.BirimNo, and the ToString call then throws
                                    // into the outer catch. The value is also written into
                                    // evrak.Barkod of the caller's object.
                                    evrak.Barkod =Cmd.ExecuteScalar().ToString();
                                    AmbarPaletDetaySevk.Barkodu = evrak.Barkod;
                                    AmbarPaletDetaySevk.Miktar = Tools.Birimhesapla(Cmd, evrak.Stokkodu, 1, evrak.Miktar, evrak.BirimNo);
                                    AmbarPaletDetaySevk.CreatedBy = o.session.userid;
                                    AmbarPaletDetaySevk.CreatedDate = DateTime.Now;
                                    AmbarPaletDetaySevk.BirimNo = evrak.BirimNo; ;
                                    AmbarPaletDetaySevk.SonKullanimTarihi = AmbarPaletDetaySevkSkt;
                                    AmbarPaletDetaySevk.KaynakPaletBarkodu = evrak.PaletBarkodu;
                                    _donen = AmbarPaletDetaySevk.Insert(Cmd);
                                    if (!_donen.Basarili)
                                    {
                                        transaction.Rollback();
                                        _donen.Sonuc = _donen.Sonuc;
                                        _donen.Basarili = false;
                                        return _donen;
                                    }
                                    paletno = Tools.Tamsayi(_donen.Sonuc);
                                    // The history row copies the fields of the newly inserted
                                    // DumpEtiket row, while its Miktar is the negative of the
                                    // quantity taken from the source row.
                                    REEL_PALETDETAY_HAREKETLERI Ambar_PALETDETAY_HAREKETLERI=new REEL_PALETDETAY_HAREKETLERI(Cmd);
                                    Ambar_PALETDETAY_HAREKETLERI.PaletDetayId = AmbarPaletDetaySevk.Id;
                                    Ambar_PALETDETAY_HAREKETLERI.Aciklama = "Paletleme Miktar Düşüş";
                                    Ambar_PALETDETAY_HAREKETLERI.Barkodu = AmbarPaletDetaySevk.Barkodu;
                                    Ambar_PALETDETAY_HAREKETLERI.Beden = AmbarPaletDetaySevk.Beden;
                                    Ambar_PALETDETAY_HAREKETLERI.BedenPnrt = AmbarPaletDetaySevk.BedenPnrt;
                                    Ambar_PALETDETAY_HAREKETLERI.BirimNo = AmbarPaletDetaySevk.BirimNo;
                                    Ambar_PALETDETAY_HAREKETLERI.CreatedBy = AmbarPaletDetaySevk.CreatedBy;
                                    Ambar_PALETDETAY_HAREKETLERI.CreatedDate = AmbarPaletDetaySevk.CreatedDate;
                                    Ambar_PALETDETAY_HAREKETLERI.LastModifiedBy = AmbarPaletDetaySevk.LastModifiedBy;
                                    Ambar_PALETDETAY_HAREKETLERI.LastModifiedDate = AmbarPaletDetaySevk.LastModifiedDate;
                                    Ambar_PALETDETAY_HAREKETLERI.Lot = AmbarPaletDetaySevk.Lot;
                                    Ambar_PALETDETAY_HAREKETLERI.Miktar = -cmpValtavoPalettakiMiktar;
                                    Ambar_PALETDETAY_HAREKETLERI.PaletBarkodu = AmbarPaletDetaySevk.PaletBarkodu;
                                    Ambar_PALETDETAY_HAREKETLERI.PartiKodu = AmbarPaletDetaySevk.PartiKodu;
                                    Ambar_PALETDETAY_HAREKETLERI.Renk = AmbarPaletDetaySevk.Renk;
                                    Ambar_PALETDETAY_HAREKETLERI.RenkPnrt = AmbarPaletDetaySevk.RenkPnrt;
                                    Ambar_PALETDETAY_HAREKETLERI.Serino = AmbarPaletDetaySevk.Serino;
                                    Ambar_PALETDETAY_HAREKETLERI.SonKullanimTarihi = AmbarPaletDetaySevk.SonKullanimTarihi;
                                    Ambar_PALETDETAY_HAREKETLERI.Stokkodu = AmbarPaletDetaySevk.Stokkodu;
                                    Ambar_PALETDETAY_HAREKETLERI.KaynakPaletBarkodu= AmbarPaletDetaySevk.KaynakPaletBarkodu;
                                    Ambar_PALETDETAY_HAREKETLERI.Insert(Cmd);                                    
                                    if (gerekenmiktar > 0)
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    // The source row keeps the remainder in unit 1, so its BirimNo
                                    // is set to 1 and its Barkodu to the unit-1 barcode.
                                    AmbarPaletDetaySevk.Miktar = ambarpalettesevkbirimsiz - gerekenmiktar;
                                    AmbarPaletDetaySevk.BirimNo = 1;
                                    // ExecuteScalar gives null when the stock has no barcode for
                                    // that unit, ToString then throws, and this catch rolls back
                                    // with a message naming the stock.
                                    try{
                                        Cmd.CommandText = "SELECT  top 1 bar_kodu FROM BARKOD_TANIMLARI with (nolock) WHERE bar_stokkodu=@bar_stokkodu and bar_birimpntr=@bar_birimpntr";
                                        Cmd.Parameters.Clear();
                                        Cmd.Parameters.AddWithValue("@bar_stokkodu", Tools.getstring(evrak.Stokkodu));
                                        Cmd.Parameters.AddWithValue("@bar_birimpntr", Tools.getstring(AmbarPaletDetaySevk.BirimNo));
                                        AmbarPaletDetaySevk.Barkodu =Cmd.ExecuteScalar().ToString();

                                    }
                                    catch(Exception)
                                    {
                                        transaction.Rollback();
                                        _donen.Sonuc="İlgili Stogun "+Tools.getstring(evrak.Stokkodu)+" Adet Birimin Barkod Tanımlaması Yapılmamıştır.Lütfen Yapıp Tekrar Deneyiniz.";
                                        _donen.Basarili=false;
                                        return _donen;
                                    }
                                    AmbarPaletDetaySevk.LastModifiedBy = o.session.userid;
                                    AmbarPaletDetaySevk.LastModifiedDate = DateTime.Now;
                                    _donen = AmbarPaletDetaySevk.Update(Cmd);
                                    if (!_donen.Basarili)
                                    {
                                        return _donen;
                                    }
                                    // A new DumpEtiket row is inserted here as well, again with
                                    // the converted full evrak.Miktar and the source row's expiry
                                    // date.
                                    AmbarPaletDetaySevk.Temizle();
                                    AmbarPaletDetaySevk.PaletBarkodu = Tools.getstring(evrak.DumpEtiket);
                                    AmbarPaletDetaySevk.Stokkodu = Tools.getstring(evrak.Stokkodu);
                                    AmbarPaletDetaySevk.PaketKodu = Tools.getstring(evrak.PaketKodu);

                                     Cmd.CommandText = "SELECT  top 1 bar_kodu FROM BARKOD_TANIMLARI with (nolock) WHERE bar_stokkodu=@bar_stokkodu and bar_birimpntr=@bar_birimpntr";
                                    Cmd.Parameters.Clear();
                                    Cmd.Parameters.AddWithValue("@bar_stokkodu", Tools.getstring(evrak.Stokkodu));
                                    Cmd.Parameters.AddWithValue("@bar_birimpntr", evrak.BirimNo);
                                    evrak.Barkod =Cmd.ExecuteScalar().ToString();
                                    AmbarPaletDetaySevk.Barkodu = evrak.Barkod;
                                    AmbarPaletDetaySevk.Miktar = Tools.Birimhesapla(Cmd, evrak.Stokkodu, 1, evrak.Miktar, evrak.BirimNo);
                                     AmbarPaletDetaySevk.SonKullanimTarihi = AmbarPaletDetaySevkSkt;
                                    AmbarPaletDetaySevk.CreatedBy = o.session.userid;
                                    AmbarPaletDetaySevk.CreatedDate = DateTime.Now;
                                    AmbarPaletDetaySevk.BirimNo = evrak.BirimNo; ;
                                    AmbarPaletDetaySevk.KaynakPaletBarkodu = evrak.PaletBarkodu;
                                    _donen = AmbarPaletDetaySevk.Insert(Cmd);
                                    if (!_donen.Basarili)
                                    {
                                        transaction.Rollback();
                                        _donen.Sonuc = _donen.Sonuc;
                                        _donen.Basarili = false;
                                        return _donen;
                                    }
                                    paletno = Tools.Tamsayi(_donen.Sonuc);
                                     REEL_PALETDETAY_HAREKETLERI Ambar_PALETDETAY_HAREKETLERI=new REEL_PALETDETAY_HAREKETLERI(Cmd);
                                    Ambar_PALETDETAY_HAREKETLERI.PaletDetayId = AmbarPaletDetaySevk.Id;
                                    Ambar_PALETDETAY_HAREKETLERI.Aciklama = "Paletleme Miktar Düşüş";
                                    Ambar_PALETDETAY_HAREKETLERI.Barkodu = AmbarPaletDetaySevk.Barkodu;
                                    Ambar_PALETDETAY_HAREKETLERI.Beden = AmbarPaletDetaySevk.Beden;
                                    Ambar_PALETDETAY_HAREKETLERI.BedenPnrt = AmbarPaletDetaySevk.BedenPnrt;
                                    Ambar_PALETDETAY_HAREKETLERI.BirimNo = AmbarPaletDetaySevk.BirimNo;
                                    Ambar_PALETDETAY_HAREKETLERI.CreatedBy = AmbarPaletDetaySevk.CreatedBy;
                                    Ambar_PALETDETAY_HAREKETLERI.CreatedDate = AmbarPaletDetaySevk.CreatedDate;
                                    Ambar_PALETDETAY_HAREKETLERI.LastModifiedBy = AmbarPaletDetaySevk.LastModifiedBy;
                                    Ambar_PALETDETAY_HAREKETLERI.LastModifiedDate = AmbarPaletDetaySevk.LastModifiedDate;
                                    Ambar_PALETDETAY_HAREKETLERI.Lot = AmbarPaletDetaySevk.Lot;
                                    // Here the history amount is the remaining need, which is the
                                    // part taken from this last row.
                                    Ambar_PALETDETAY_HAREKETLERI.Miktar = -gerekenmiktar;
                                    Ambar_PALETDETAY_HAREKETLERI.PaletBarkodu = AmbarPaletDetaySevk.PaletBarkodu;
                                    Ambar_PALETDETAY_HAREKETLERI.PartiKodu = AmbarPaletDetaySevk.PartiKodu;
                                    Ambar_PALETDETAY_HAREKETLERI.Renk = AmbarPaletDetaySevk.Renk;
                                    Ambar_PALETDETAY_HAREKETLERI.RenkPnrt = AmbarPaletDetaySevk.RenkPnrt;
                                    Ambar_PALETDETAY_HAREKETLERI.Serino = AmbarPaletDetaySevk.Serino;
                                    Ambar_PALETDETAY_HAREKETLERI.SonKullanimTarihi = AmbarPaletDetaySevk.SonKullanimTarihi;
                                    Ambar_PALETDETAY_HAREKETLERI.Stokkodu = AmbarPaletDetaySevk.Stokkodu;
                                    Ambar_PALETDETAY_HAREKETLERI.KaynakPaletBarkodu= AmbarPaletDetaySevk.KaynakPaletBarkodu;
                                    Ambar_PALETDETAY_HAREKETLERI.Insert(Cmd);
                                    gerekenmiktar = 0;
                                }
                                // Counts all detail rows of the source pallet, and the rows among
                                // them at 0. When the two counts match, every row is empty, and in
                                // a location-tracked depot the pallet itself leaves kaynaklokasyon
                                // with -1.
                                int ambardakipalet = 0;
                                int ambarbospalet = 0;
                                Cmd.CommandText = "SELECT  Count(*) FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu";
                                Cmd.Parameters.Clear();
                                Cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.PaletBarkodu);
                                ambardakipalet = Tools.Tamsayi(Cmd.ExecuteScalar());
                                Cmd.CommandText = "SELECT  Count(*) FROM REEL_PALETDETAY WITH (NOLOCK) where PaletBarkodu=@PaletBarkodu and Miktar=0";
                                Cmd.Parameters.Clear();
                                Cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.PaletBarkodu);
                                ambarbospalet = Tools.Tamsayi(Cmd.ExecuteScalar());
                                if (ambardakipalet == ambarbospalet)
                                {
                                    if (_depo.depo_lokasyontakibi)
                                    {
                                        _HAREKET.Temizle();
                                        _HAREKET.lsh_tarih = DateTime.Now.Date;
                                        _HAREKET.lsh_createdate = System.DateTime.Now;
                                        _HAREKET.lsh_createuser = o.session.userid;
                                        _HAREKET.lsh_depono = evrak.Depo;
                                        _HAREKET.lsh_evraktipi = 0;
                                        _HAREKET.lsh_guid = System.Guid.NewGuid();
                                        _HAREKET.lsh_harekettipi = 1;
                                        _HAREKET.lsh_lokasyonid = kaynaklokasyon.ls_id;
                                        _HAREKET.lsh_miktar = -1;
                                        _HAREKET.lsh_tarih = DateTime.Now.Date;
                                        _HAREKET.lsh_paletbarkodu = evrak.PaletBarkodu;
                                        _HAREKET.lsh_aciklama = "PALETLEME ÇIKIŞ-1750";
                                        _HAREKET.lsh_toplamatakipno = evrak.Takipno;
                                        _donen = _HAREKET.Insert(Cmd);
                                    }


                                }
                            }
                        }
                        // Reached after a row covers the need or when no source row is left; the
                        // continue above is the only way back round the loop.
                        break;
                    }
                    }
                        
                }
                
            // Optional control record, written only when the parameter read here gives 1. It needs
            // the MikroVehiclePlanningDetailId of the scanned line, and a value of 0 rolls the
            // scan back. The row ties DumpEtiket, the stock, the converted quantity and the
            // takipno to that plan id, and to paletno, which stays 0 when this scan inserted no
            // detail row.
            Params _params = new Params();
            Params.Parametre _parampazaryeriahavuz = new Params.Parametre();
            // ParametreOku is called with 375, the session user and the ParametreNo member shown,
            // and Tools.Tamsayi of its sonuc must equal 1.
            _parampazaryeriahavuz = _params.ParametreOku(o, 375, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.TRENDYOLPAZAYERIENTEGRASYONU);
             if (Tools.Tamsayi(_parampazaryeriahavuz.sonuc)==1)
            {
                int planid = 0;
                Cmd.CommandText=@"select TOP  1  MikroVehiclePlanningDetailId  from REEL_TOPLAMADETAY with (nolock) where takipno=@takipno AND stokkodu=@stokkodu and recno=@recno";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@takipno", Tools.Tamsayi(evrak.Takipno));
                Cmd.Parameters.AddWithValue("@stokkodu", Tools.getstring(evrak.Stokkodu));
                Cmd.Parameters.AddWithValue("@recno", evrak.ToplamaNo);
                // TOP 1 returns the plan id of the line matched by takipno, stock and recno, which
                // is the same line this scan updated.
                planid=Tools.Tamsayi(Cmd.ExecuteScalar());
                if(planid==0){
                                    transaction.Rollback();
                                    _donen.Sonuc = "Plan Id Bulunamadı Tekrar Kontrol Ediniz.";
                                    _donen.Basarili = false;
                                    return _donen;
                }
                // A separate REEL_TOPLAMA_KONTROL object is built here, not the one created at the
                // start of the method.
                REEL_TOPLAMA_KONTROL _REEL_TOPLAMA_KONTROL=new REEL_TOPLAMA_KONTROL( Cmd);
                _REEL_TOPLAMA_KONTROL.Temizle();
                _REEL_TOPLAMA_KONTROL.PaletBarkodu = Tools.getstring(evrak.DumpEtiket);
                _REEL_TOPLAMA_KONTROL.Stokkodu = Tools.getstring(evrak.Stokkodu);
                _REEL_TOPLAMA_KONTROL.Paketkodu = Tools.getstring(evrak.PaketKodu);
                // The quantity uses the same Birimhesapla arguments as the DumpEtiket detail rows,
                // so both tables hold the same figure.
                _REEL_TOPLAMA_KONTROL.Miktar = Tools.Birimhesapla(Cmd, evrak.Stokkodu, 1, evrak.Miktar, evrak.BirimNo);
                _REEL_TOPLAMA_KONTROL.BirimNo = Tools.Tamsayi(evrak.BirimNo);
                _REEL_TOPLAMA_KONTROL.CreatedDate = System.DateTime.Now;
                _REEL_TOPLAMA_KONTROL.CreatedBy = o.session.userid; ;
                _REEL_TOPLAMA_KONTROL.Kontrol = true; ;
                _REEL_TOPLAMA_KONTROL.ToplamaTakipNo = evrak.Takipno;
                _REEL_TOPLAMA_KONTROL.TeslimMiktar = 0;
                _REEL_TOPLAMA_KONTROL.MikroVehiclePlanningId = planid;
                _REEL_TOPLAMA_KONTROL.PaletDetayId = Tools.Tamsayi(paletno);
                _donen = _REEL_TOPLAMA_KONTROL.Insert(Cmd);
                if (!_donen.Basarili)
                {
                    _donen.Basarili = false;
                    return _donen;
                }

            }
                
                
                // Everything written since BeginTransaction becomes visible together here. If an
                // exception occurs before this point, disposing the connection at the end of the
                // using block rolls back the pending transaction.
                transaction.Commit();
                _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }
        /// <summary>
        /// Dispatcher for the Sepet check.
        /// </summary>
        public DefaultReturn SepetKontrol(Evrak evrak)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =SepetKontrolLokal(evrak);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/ToplandıIsaretle",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        /// <summary>
        /// Runs reelsp_390_SepetKontrol for the Sepet code and depot. The result table is filled
        /// but never read, so the only outcome is whether the procedure raises an error. An error
        /// surfaces as an exception, giving Basarili false with its text in Sonuc, and anything
        /// else gives Basarili true.
        /// </summary>
        public DefaultReturn SepetKontrolLokal(Evrak evrak)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                
                            Cmd.CommandText=@"exec reelsp_390_SepetKontrol @Sepet,@Depo";
                            Cmd.Parameters.Clear();
                            Cmd.Parameters.AddWithValue("@Sepet",evrak.Sepet);
                            Cmd.Parameters.AddWithValue("@Depo",evrak.Depo);
                            SqlDataAdapter adp =new SqlDataAdapter(Cmd);
                            DataTable dt=new DataTable();
                            adp.Fill(dt);
                           
                    
                    _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }
        /// <summary>
        /// Dispatcher for the stock list of a stock code in a depot.
        /// </summary>
        public DefaultReturn Urunler(string Stok, int Depo)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =UrunlerLokal(Stok,Depo);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/Sepettekiler",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        /// <summary>
        /// Runs reelsp_390_StokKontrol and returns its result as JSON in Sonuc. The table is loaded
        /// straight from a data reader with no row type in between, so every column the procedure
        /// returns reaches the caller.
        /// </summary>
        public DefaultReturn UrunlerLokal(string Stok,int Depo)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                
                            Cmd.CommandText=@"exec reelsp_390_StokKontrol @Stok,@Depo";
                            Cmd.Parameters.Clear();
                            Cmd.Parameters.AddWithValue("@Stok",Stok);
                            Cmd.Parameters.AddWithValue("@Depo",Depo);
                            DataTable dt=new DataTable();
                            // DataTable.Load reads the reader through to its end before the JSON
                            // is built.
                            dt.Load(Cmd.ExecuteReader());
                            _donen.Basarili=true;
                            _donen.Sonuc=Tools.tojson(dt);
                     _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }
        /// <summary>
        /// Dispatcher for the list of work for the current user in a depot.
        /// </summary>
        public DefaultReturn Toplanacaklar(int Depo)
            {
                DefaultReturn _donen = new DefaultReturn();
                if (Tools.getbool(o.session.localdencalis))
                {
                    _donen =ToplanacaklarLokal(Depo);
                }
                else
                {
                    _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/Sepettekiler",new List<string>(),session, this.GetType().ToString());
                }
                return _donen;
                
            }
        /// <summary>
        /// Runs reelsp_390_Toplanacaklar with the depot and the session user, and returns all its
        /// columns as JSON in Sonuc. An empty result still counts as a success.
        /// </summary>
        public DefaultReturn ToplanacaklarLokal(int Depo)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                
                            Cmd.CommandText=@"exec reelsp_390_Toplanacaklar @Depo,@UserId";
                            Cmd.Parameters.Clear();
                            Cmd.Parameters.AddWithValue("@Depo",Depo);
                            Cmd.Parameters.AddWithValue("@UserId",o.session.userid);
                            DataTable dt=new DataTable();
                             dt.Load(Cmd.ExecuteReader());
                            _donen.Basarili=true;
                            _donen.Sonuc=Tools.tojson(dt);
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }
        /// <summary>
        /// Dispatcher for emptying a pallet at a location.
        /// </summary>
        public DefaultReturn PaletBozKontrol(string PaletBarkodu, string Lokasyon)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =PaletBozKontrolLokal(PaletBarkodu,Lokasyon);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/PaletBozKontrol",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        /// <summary>
        /// Empties the pallet PaletBarkodu in one transaction. Every detail row with Miktar &gt; 0
        /// is set to 0 and gets a history row, and the pallet is booked out of the location once.
        /// In a location-tracked depot, each row's stock is then booked into the same location. The
        /// depot is not a parameter; it comes from the OPERASYONDEPSAS setting.
        /// </summary>
        public DefaultReturn PaletBozKontrolLokal(string PaletBarkodu,string Lokasyon)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;

                STOKLAR _stok=new STOKLAR();
                BARKOD_TANIMLARI barkod=new BARKOD_TANIMLARI();
                REEL_PALETLER _paletlerAMbarAmbar=new REEL_PALETLER(Cmd);
                REEL_PALETDETAY _paletdetayAmbar=new REEL_PALETDETAY(Cmd);
                REEL_PALETINHAREKETLERI _paletinhareketleri=new REEL_PALETINHAREKETLERI(Cmd);
                REEL_ANTREPO_PALETLERI _REEL_ANTREPO_PALETLERI = new REEL_ANTREPO_PALETLERI(Cmd);
                REEL_ANTREPO_TAKIP _REEL_ANTREPO_TAKIP=new REEL_ANTREPO_TAKIP(Cmd);
                DEPOLAR _depo=new DEPOLAR();
                REEL_DEPOLAR _REEL_DEPOLAR=new  REEL_DEPOLAR(Cmd);
                REEL_LOKASYON mlokasyonSevk=new REEL_LOKASYON(Cmd);
                REEL_LOKASYONHAREKETLERI _HAREKET=new REEL_LOKASYONHAREKETLERI(Cmd);
                REEL_PALETDETAY_HAREKETLERI tick_PALETDETAY_HAREKETLERI=new REEL_PALETDETAY_HAREKETLERI(Cmd);

                Params _params = new Params();
                Params.Parametre _param1 = new Params.Parametre();
                    _param1 = _params.ParametreOku(o, 375, o.session.userid, 0, enumarations.ParametreNo.OPERASYONDEPSAS);
                    // AmbarDepoNo drives the depot check, the stock query and every movement
                    // below.
                    int AmbarDepoNo = Tools.Tamsayi(_param1.sonuc);

                    Cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@depo_no", AmbarDepoNo);
                    if (!_REEL_DEPOLAR.ReadData(Cmd))
                    {
                        _donen.Basarili = false;
                        _donen.Sonuc = "Depo Tanımı Gecersiz!";
                        return _donen;
                    }
                    // The location code is checked only when the depot tracks locations and a code
                    // was given.
                    if (_REEL_DEPOLAR.depo_lokasyontakibi)
                    {
                        if (!String.IsNullOrEmpty(Lokasyon))
                        {
                            Cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            Cmd.Parameters.Clear();
                            Cmd.Parameters.AddWithValue("@ls_depo", AmbarDepoNo);
                            Cmd.Parameters.AddWithValue("@ls_lokasyon", Lokasyon);
                            if (!mlokasyonSevk.ReadData(Cmd))
                            {
                                _donen.Basarili = false;
                                _donen.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                                return _donen;
                            }
                        }
                    }
                    
                    
                // Stock, renk and beden are passed as empty values, and only location, depot and
                // pallet are given. A result below 1 stops the method before the transaction
                // starts.
                Cmd.CommandText = @"select dbo.reelfn_0_LokasyondakiMiktar(@stok,@RenkNo,@BedenNo,@lokasyon,@depo,@tarih,@PaletBarkodu,@SeriNo,@KutuBarkodu)";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@stok", string.Empty);
                Cmd.Parameters.AddWithValue("@RenkNo", string.Empty);
                Cmd.Parameters.AddWithValue("@BedenNo", string.Empty);
                Cmd.Parameters.AddWithValue("@lokasyon", Lokasyon);
                Cmd.Parameters.AddWithValue("@depo", AmbarDepoNo);
                Cmd.Parameters.AddWithValue("@tarih", DateTime.Now);
                Cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                Cmd.Parameters.AddWithValue("@SeriNo","");
                Cmd.Parameters.AddWithValue("@KutuBarkodu","");
                    decimal toplama= Tools.getdeci(Cmd.ExecuteScalar());
                    if (toplama < 1)
                    {
                            _donen.Basarili = false;
                            _donen.Sonuc = " Kaynak Lokasyon Yetersiz Miktar";
                            return _donen;
                    }
                SqlTransaction transaction = dbconn.BeginTransaction();
                Cmd.Transaction = transaction;
                
                // Quantities come back converted by reelfn_0_StokBirimHesapla from each row's
                // BirimNo, with 1 as the last argument. The aliases decide which SrcEvrak
                // properties get filled.
                Cmd.CommandText="select Id,PaletBarkodu AS paletbarkod,Barkodu AS urunbarkod,BirimNo AS birimpntr,dbo.reelfn_0_StokBirimHesapla(Stokkodu,BirimNo,Miktar,1) AS miktar,Stokkodu as stokkodu  from   REEL_PALETDETAY  WHERE PaletBarkodu=@PaletBarkodu and Miktar>0 ";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                SqlDataAdapter adp =new SqlDataAdapter(Cmd);
                DataTable dt=new DataTable();
                adp.Fill(dt);
                List<SrcEvrak> srcplst=JsonConvert.DeserializeObject<List<SrcEvrak>>(Tools.tojson(dt));
                    // The single pallet outflow is written only when the pallet has at least one
                    // non-empty row, and it is written whether or not the depot tracks locations.
                    if (Tools.Tamsayi(srcplst.Count) > 0)
                    {
                        _HAREKET.Temizle();
                        _HAREKET.lsh_tarih = DateTime.Now.Date;
                        _HAREKET.lsh_createdate = System.DateTime.Now;
                        _HAREKET.lsh_createuser = o.session.userid;
                        _HAREKET.lsh_depono = AmbarDepoNo;
                        _HAREKET.lsh_evraktipi = 0;
                        _HAREKET.lsh_guid = System.Guid.NewGuid();
                        _HAREKET.lsh_harekettipi = 1;
                        _HAREKET.lsh_lokasyonid = mlokasyonSevk.ls_id;
                        _HAREKET.lsh_miktar = -1;
                        _HAREKET.lsh_tarih = DateTime.Now.Date;
                        _HAREKET.lsh_paletbarkodu = PaletBarkodu;
                        _HAREKET.lsh_aciklama = "PALET BOZ TÜMÜ-Palet Cıkar-1744";
                        _donen = _HAREKET.Insert(Cmd);
                        if (!_donen.Basarili)
                        {
                            transaction.Rollback();
                            _donen.Basarili = false;
                            return _donen;
                        }

                    }
                // Each row is read again by Id inside the transaction. A row found at 0 on this
                // read aborts the operation and rolls back everything written so far.
                foreach (SrcEvrak srcp in srcplst)
                {
                    Cmd.CommandText = "SELECT  *  FROM REEL_PALETDETAY WITH (NOLOCK) where Id=@Id ";
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@Id", srcp.Id);
                        if (_paletdetayAmbar.ReadData(Cmd))
                        {
                            if (_paletdetayAmbar.Miktar == 0)
                            {
                                transaction.Rollback();
                                _donen.Basarili = false;
                                _donen.Sonuc="Palet İçi Miktar Yok";
                                return _donen;
                            }
                            // hamid keeps the raw quantity in the row's own unit for the history
                            // row, while the location inflow uses srcp.miktar, the converted value
                            // from the list query.
                            decimal hamid=_paletdetayAmbar.Miktar;
                            _paletdetayAmbar.Miktar = 0;
                            _donen = _paletdetayAmbar.Update(Cmd);
                            if (!_donen.Basarili)
                            {
                                transaction.Rollback();
                                _donen.Basarili = false;
                                return _donen;
                            }
                            tick_PALETDETAY_HAREKETLERI.Temizle();
                            tick_PALETDETAY_HAREKETLERI.PaletDetayId = _paletdetayAmbar.Id;
                            tick_PALETDETAY_HAREKETLERI.Aciklama = "Palet Boz";
                            tick_PALETDETAY_HAREKETLERI.Barkodu = _paletdetayAmbar.Barkodu;
                            tick_PALETDETAY_HAREKETLERI.Beden = _paletdetayAmbar.Beden;
                            tick_PALETDETAY_HAREKETLERI.BedenPnrt = _paletdetayAmbar.BedenPnrt;
                            tick_PALETDETAY_HAREKETLERI.BirimNo = _paletdetayAmbar.BirimNo;
                            tick_PALETDETAY_HAREKETLERI.CreatedBy = _paletdetayAmbar.CreatedBy;
                            tick_PALETDETAY_HAREKETLERI.CreatedDate = _paletdetayAmbar.CreatedDate;
                            tick_PALETDETAY_HAREKETLERI.LastModifiedBy = _paletdetayAmbar.LastModifiedBy;
                            tick_PALETDETAY_HAREKETLERI.LastModifiedDate = _paletdetayAmbar.LastModifiedDate;
                            tick_PALETDETAY_HAREKETLERI.Lot = _paletdetayAmbar.Lot;
                            tick_PALETDETAY_HAREKETLERI.Miktar = -hamid;
                            tick_PALETDETAY_HAREKETLERI.PaletBarkodu = _paletdetayAmbar.PaletBarkodu;
                            tick_PALETDETAY_HAREKETLERI.PartiKodu = _paletdetayAmbar.PartiKodu;
                            tick_PALETDETAY_HAREKETLERI.Renk = _paletdetayAmbar.Renk;
                            tick_PALETDETAY_HAREKETLERI.RenkPnrt = _paletdetayAmbar.RenkPnrt;
                            tick_PALETDETAY_HAREKETLERI.Serino = _paletdetayAmbar.Serino;
                            tick_PALETDETAY_HAREKETLERI.SonKullanimTarihi = _paletdetayAmbar.SonKullanimTarihi;
                            tick_PALETDETAY_HAREKETLERI.Stokkodu = _paletdetayAmbar.Stokkodu;
                            tick_PALETDETAY_HAREKETLERI.KaynakPaletBarkodu= _paletdetayAmbar.KaynakPaletBarkodu;
                            tick_PALETDETAY_HAREKETLERI.Insert(Cmd);

                                // Inflow of each row's stock into the same location, only in
                                // location-tracked depots. A pallet with two non-empty rows
                                // produces one -1 pallet movement and two positive stock movements
                                // at that location.
                                if (_REEL_DEPOLAR.depo_lokasyontakibi)
                                {
                                    _HAREKET.Temizle();
                                    _HAREKET.lsh_tarih = DateTime.Now.Date;
                                    _HAREKET.lsh_createdate = System.DateTime.Now;
                                    _HAREKET.lsh_createuser = o.session.userid;
                                    _HAREKET.lsh_depono = AmbarDepoNo;
                                    _HAREKET.lsh_evraktipi = 0;
                                    _HAREKET.lsh_guid = System.Guid.NewGuid();
                                    _HAREKET.lsh_harekettipi = 0;
                                    _HAREKET.lsh_lokasyonid = mlokasyonSevk.ls_id;
                                    _HAREKET.lsh_tarih = DateTime.Now.Date;
                                    _HAREKET.lsh_barkod = PaletBarkodu;
                                    _HAREKET.lsh_miktar = srcp.miktar;
                                    _HAREKET.lsh_stokkodu = srcp.stokkodu;
                                    _HAREKET.lsh_aciklama = "PALET BOZ TÜMÜ-Giriş-1792";
                                    _donen = _HAREKET.Insert(Cmd);
                                    if (!_donen.Basarili)
                                    {
                                        transaction.Rollback();
                                        _donen.Basarili = false;
                                        return _donen;
                                    }
                                }
                        }
                }
                    
                    // Commits the zeroed rows, history rows and movements together. A pallet with
                    // no non-empty rows commits an empty transaction and still reports success.
                    transaction.Commit();
                    _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }
        /// <summary>
        /// Dispatcher for validating a DumpEtiket barcode against the takipno, pallet and product.
        /// </summary>
        public DefaultReturn DumpEtiketKontrol(string Barkod, int Takipno, string Palet, string UrunBarkod, string ToplananUrun)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =DumpEtiketKontrolLokal(Barkod, Takipno, Palet, UrunBarkod, ToplananUrun);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/DumpEtiketKontrol",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        /// <summary>
        /// Leaves the whole check to the scalar function reelfn_390_DumpKontrol. This code treats
        /// any non-empty text it returns as the failure message, passed back in Sonuc, and empty
        /// text as success.
        /// </summary>
        public DefaultReturn DumpEtiketKontrolLokal(string Barkod, int Takipno, string Palet, string UrunBarkod, string ToplananUrun)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                
                            Cmd.CommandText=@"select dbo.reelfn_390_DumpKontrol(@BarkodDump,@Takipno,@Palet,@UrunBarkod,@ToplananUrun)";
                            Cmd.Parameters.Clear();
                            Cmd.Parameters.AddWithValue("@BarkodDump",Barkod);
                            Cmd.Parameters.AddWithValue("@Takipno",Takipno);
                            Cmd.Parameters.AddWithValue("@Palet",Palet);
                            Cmd.Parameters.AddWithValue("@UrunBarkod",UrunBarkod);
                            Cmd.Parameters.AddWithValue("@ToplananUrun",ToplananUrun);
                            
                            string donenstr= Tools.getstring(Cmd.ExecuteScalar());
                            if(Tools.getstring(donenstr)!=""){
                                    _donen.Basarili = false;
                                    _donen.Sonuc=donenstr;
                                    return _donen;
                            }
                    
                    _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }

        /// <summary>
        /// Dispatcher for validating a scan against the location, source pallet and product.
        /// </summary>
        public DefaultReturn ToplamaKontrol(int Takipno, string Lokasyon, string KaynakPalet, string UrunBarkod, string ToplananUrun)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =ToplamaKontrolLokal(Takipno, Lokasyon, KaynakPalet, UrunBarkod, ToplananUrun);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/ToplamaKontrol",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        public DefaultReturn ToplamaKontrolLokal(int Takipno, string Lokasyon, string KaynakPalet, string UrunBarkod, string ToplananUrun)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                
                            Cmd.CommandText=@"select dbo.reelfn_390_ToplamaKontrol(@Lokasyon,@Takipno,@Palet,@UrunBarkod,@ToplananUrun)";
                            Cmd.Parameters.Clear();
                            Cmd.Parameters.AddWithValue("@Lokasyon",Lokasyon);
                            Cmd.Parameters.AddWithValue("@Takipno",Takipno);
                            Cmd.Parameters.AddWithValue("@Palet",KaynakPalet);
                            Cmd.Parameters.AddWithValue("@UrunBarkod",UrunBarkod);
                            Cmd.Parameters.AddWithValue("@ToplananUrun",ToplananUrun);
                            
                            string donenstr= Tools.getstring(Cmd.ExecuteScalar());
                            if(Tools.getstring(donenstr)!=""){
                                    _donen.Basarili = false;
                                    _donen.Sonuc=donenstr;
                                    return _donen;
                            }
                    
                    _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }
        /// <summary>
        /// Dispatcher for validating the pallet label.
        /// </summary>
        public DefaultReturn PaletEtiketKontrol(string Barkod, int Takipno, string Palet, string UrunBarkod, string ToplananUrun)
        {
            DefaultReturn _donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _donen =PaletEtiketKontrolLokal(Barkod, Takipno, Palet, UrunBarkod, ToplananUrun);
            }
            else
            {
                _donen =StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_390/PaletEtiketKontrol",new List<string>(),session, this.GetType().ToString());
            }
            return _donen;
            
        }
        /// <summary>
        /// Same pattern as the two checks above, using reelfn_390_PaletKontrol with the same five
        /// arguments as the DumpEtiket check.
        /// </summary>
        public DefaultReturn PaletEtiketKontrolLokal(string Barkod, int Takipno, string Palet, string UrunBarkod, string ToplananUrun)
        {
            DefaultReturn _donen = new DefaultReturn();
            
            try{
            using (SqlConnection dbconn = new SqlConnection(this.o.connectionstring))
            {
                dbconn.Open();
                SqlCommand Cmd = dbconn.CreateCommand();
                
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                
                            Cmd.CommandText=@"select dbo.reelfn_390_PaletKontrol(@BarkodDump,@Takipno,@Palet,@UrunBarkod,@ToplananUrun)";
                            Cmd.Parameters.Clear();
                            Cmd.Parameters.AddWithValue("@BarkodDump",Barkod);
                            Cmd.Parameters.AddWithValue("@Takipno",Takipno);
                            Cmd.Parameters.AddWithValue("@Palet",Palet);
                            Cmd.Parameters.AddWithValue("@UrunBarkod",UrunBarkod);
                            Cmd.Parameters.AddWithValue("@ToplananUrun",ToplananUrun);
                            
                            string donenstr= Tools.getstring(Cmd.ExecuteScalar());
                            if(Tools.getstring(donenstr)!=""){
                                    _donen.Basarili = false;
                                    _donen.Sonuc=donenstr;
                                    return _donen;
                            }
                    
                    _donen.Basarili=true;
              }
            }
            catch (Exception ex)
            {
                _donen.Basarili = false;
                _donen.Sonuc = ex.ToString();
            }
            return _donen;
            
        }
        }
}
