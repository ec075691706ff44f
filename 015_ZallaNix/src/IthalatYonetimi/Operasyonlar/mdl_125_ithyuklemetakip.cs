/*
 * Loads import shipment documents (header rows with oy_tip = 1) together with their detail lines
 * and containers, and returns them as one JSON string in a DefaultReturn. GetAll picks the path:
 * when the session's localdencalis flag is set it runs GetAllLokal against the ERP database,
 * otherwise it hands the call to a remote API through StaticClasses.GetApiSonuc2. GetAllLokal
 * reads all headers in one query, then runs two more queries per header on the same connection and
 * command. The nested classes hold the resulting header, detail and container shapes. Any
 * exception is caught, and its text comes back with Basarili set to false.
 */
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.IthalatYonetimi.Operasyonlar
{
    public class mdl_125_ithyuklemetakip : BaseModel
    {
        /// <summary>
        /// Header of one shipment document, filled field by field from the header query in
        /// GetAllLokal. Details and Containers start as empty lists, and GetAllLokal replaces them
        /// with the deserialized child rows.
        /// </summary>
        public class YuklemeEvrak
        {
            public Guid YuklemeEvrakID { get; set; }
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public string EvrakNo { get; set; }
            public DateTime EvrakTarihi { get; set; }
            public string SaticiCariKod { get; set; }
            public string SaticiCariUnvan { get; set; }
            public string AcentaCariKod { get; set; }
            public string AcentaCariUnvan { get; set; }
            public string GemiAdi { get; set; }
            public string Hat { get; set; }
            public string YuklemeLimani { get; set; }
            public string VarisLimani { get; set; }
            public DateTime ETD { get; set; }
            public DateTime ETA { get; set; }
            public decimal BrutAgirlik { get; set; }
            public decimal NetAgirlik { get; set; }
            public decimal CBM { get; set; }
            public int KapSayisi { get; set; }
            public string OzetBeyanNo { get; set; }
            public DateTime OzetBeyanTarihi { get; set; }
            public DateTime KesinVarisTarihi { get; set; }
            public List<YuklemeDetay> Details { get; set; } = new List<YuklemeDetay>();
            public List<Konteyner> Containers { get; set; } = new List<Konteyner>();
        }
        /// <summary>
        /// One detail line of a shipment. It is filled by JSON deserialization of the detail query,
        /// so each property name must match a column alias there. A renamed alias would leave its
        /// property at the default value.
        /// </summary>
        public class YuklemeDetay
        {
            public string ProjeKodu { get; set; }
            public string ProjeAdi { get; set; }
            public string StokKodu { get; set; }
            public string StokIsmi { get; set; }
            public decimal Miktar { get; set; }
            /// <summary>
            /// Text built in SQL from the stock's unit 6 as "en X boy X yukseklik", with missing
            /// dimensions shown as 0 (for example "120 X 80 X 0").
            /// </summary>
            public string EnBoyYukseklik { get; set; }
            public string Doviz { get; set; }
            public int DepoNo { get; set; }
            public string DepoIsmi { get; set; }
            public string FaturaNo { get; set; }
            public decimal BirimFiyat { get; set; }
            public int SatirNo { get; set; }
        }
        /// <summary>
        /// One container of a shipment, filled by JSON deserialization of the container query, so
        /// property names must match its column aliases.
        /// </summary>
        public class Konteyner
        {
            /// <summary>
            /// Deserialized from the oyk_konteynerebati column into the KonteynerEbatlari enum.
            /// </summary>
            public KonteynerEbatlari Ebat { get; set; }
            public string KonteynerNo { get; set; }
            public string KonsimentoNo { get; set; }
            public decimal BirimFiyat { get; set; }
        }
        public class Filter
        {
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
        }

        public mdl_125_ithyuklemetakip(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Dispatcher: the result is the local query's result or the remote API's result, wrapped
        /// the same way in a DefaultReturn.
        /// </summary>
        public DefaultReturn GetAll(Filter filter)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = GetAllLokal(filter);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }

            return dr;
        }

        /// <summary>
        /// Builds the full list in 1 + 2N queries for N headers, so 10 headers cost 21 round trips
        /// on one open connection. Sonuc holds either the JSON list or the exception text.
        /// </summary>
        public DefaultReturn GetAllLokal(Filter filter)
        {
            DefaultReturn dR = new DefaultReturn();

            try
            {
                List<YuklemeEvrak> yuklemeEvraklari = new List<YuklemeEvrak>();
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    // Switches to the ERP database named in the session, because the tables and
                    // dbo functions used below live there rather than in the connection string's
                    // default database.
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // A timeout of 0 lets each query run without a time limit.
                    command.CommandTimeout = 0;

                    // Document number, party names and port names are resolved by database
                    // functions, so the client receives display text. with(nolock) reads without
                    // taking shared locks.
                    command.CommandText = @"select 
oy_guid as YuklemeEvrakID
,oy_evrakseri as EvrakSeri
,oy_evraksira as EvrakSira
,oy_tarih as  EvrakTarihi
,dbo.fn_EvrNoForm(oy_evrakseri, oy_evraksira) as EvrakNo
,oy_satici as SaticiCariKod
,dbo.fn_CarininIsminiBul(0, oy_satici) as SaticiCariUnvan
,oy_acenta as AcentaCariKod
,dbo.fn_CarininIsminiBul(0, oy_acenta) as AcentaCariUnvan
,oy_gemiadi as GemiAdi
,oy_hatadi as Hat
,dbo.reelfn_0_LimanAdi(oy_yuklemelimaniID) as YuklemeLimani
,dbo.reelfn_0_LimanAdi(oy_varislimaniID) as VarisLimani
,oy_etd as ETD
,oy_eta as ETA
,oy_brutagirlik AS BrutAgirlik
,oy_netagirlik AS NetAgirlik
,oy_cbm AS CBM
,oy_kapsayisi AS KapSayisi
,oy_ozetbeyanno AS OzetBeyanNo
,oy_ozetbeyantarihi as OzetBeyanTarihi
,oy_varistarihi as KesinVarisTarihi
from REEL_OSR_YUKLEME_EVRAK with(nolock)
where oy_tip = 1
order by oy_tarih";
                    command.Parameters.Clear();

                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable yuklemeEvrakTablosu = new DataTable();
                    adapter.Fill(yuklemeEvrakTablosu);

                    // For each header row, the same command object is reused for its detail and
                    // container queries.
                    for (int i = 0; i < yuklemeEvrakTablosu.Rows.Count; i++)
                    {
                        // The INNER JOINs reach the order detail and order header to get the
                        // project code and currency. A detail row whose order detail or header is
                        // missing is dropped. The LEFT JOIN keeps rows that have no unit-6
                        // dimensions.
                        command.CommandText = @"select 
osr_projekodu as ProjeKodu
,dbo.fn_ProjeIsmi(osr_projekodu) as ProjeAdi
,oyd_stokkodu as StokKodu
,dbo.fn_StokIsmi(oyd_stokkodu) as StokIsmi
,oyd_miktar as Miktar
,oyd_depono as DepoNo
,dbo.fn_DepoIsmi(oyd_depono) as DepoIsmi
,ISNULL(oyd_faturano,'') as FaturaNo
,oyd_birimfiyat as BirimFiyat
,oyd_satirno as SatirNo
,CONVERT(VARCHAR,ISNULL(br_en,0)) + ' X ' + CONVERT(VARCHAR,ISNULL(br_boy,0)) + ' X ' + CONVERT(VARCHAR,ISNULL(br_yukseklik,0)) AS EnBoyYukseklik
,dbo.fn_DovizSembolu(dty_dovizno) AS Doviz
from REEL_OSR_YUKLEME_DETAY
INNER JOIN REEL_OSR_DETAY with(nolock) on dty_guid = oyd_osrdtyguid
INNER JOIN REEL_OSR_EVRAK with(nolock) on osr_guid = dty_osrguid
LEFT JOIN LANVEVIK_BIRIMLERI with(nolock) on br_stokkodu = oyd_stokkodu and br_birimno=6
where oyd_yuklemeguid = @YuklemeGuid
order by oyd_satirno";
                        // Clearing is required because the command is reused on every pass.
                        // Without it, parameters from the previous query would still be attached.
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@YuklemeGuid", Tools.getguid(yuklemeEvrakTablosu.Rows[i]["YuklemeEvrakID"]));
                        adapter = new SqlDataAdapter(command);
                        DataTable detayTablosu = new DataTable();
                        adapter.Fill(detayTablosu);
                        // Maps rows to objects by serializing the DataTable to JSON and
                        // deserializing it into the class, with matching done by column alias.
                        List<YuklemeDetay> detay = JsonConvert.DeserializeObject<List<YuklemeDetay>>(Tools.tojson(detayTablosu));

                        command.CommandText = @"select 
oyk_konteynerebati AS Ebat
,oyk_konteynerno AS KonteynerNo
,oyk_konsimentono AS KonsimentoNo
,oyk_birimfiyat AS BirimFiyat
from REEL_OSR_YUKLEME_KONTEYNER where oyk_yuklemeguid=@YuklemeEvrakID";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@YuklemeEvrakID", Tools.getguid(yuklemeEvrakTablosu.Rows[i]["YuklemeEvrakID"]));
                        adapter = new SqlDataAdapter(command);
                        DataTable konteynerTablosu = new DataTable();
                        adapter.Fill(konteynerTablosu);
                        List<Konteyner> konteyner = JsonConvert.DeserializeObject<List<Konteyner>>(Tools.tojson(konteynerTablosu));

                        // Header fields are copied by hand through the Tools converters, while the
                        // children come from the two queries above.
                        yuklemeEvraklari.Add(new YuklemeEvrak
                        {
                            YuklemeEvrakID = Tools.getguid(yuklemeEvrakTablosu.Rows[i]["YuklemeEvrakID"]),
                            EvrakNo = Tools.getstring(yuklemeEvrakTablosu.Rows[i]["EvrakNo"]),
                            EvrakSeri = Tools.getstring(yuklemeEvrakTablosu.Rows[i]["EvrakSeri"]),
                            EvrakSira = Tools.Tamsayi(yuklemeEvrakTablosu.Rows[i]["EvrakSira"]),
                            EvrakTarihi = Tools.getdate(yuklemeEvrakTablosu.Rows[i]["EvrakTarihi"]),
                            SaticiCariKod = Tools.getstring(yuklemeEvrakTablosu.Rows[i]["SaticiCariKod"]),
                            SaticiCariUnvan = Tools.getstring(yuklemeEvrakTablosu.Rows[i]["SaticiCariUnvan"]),
                            AcentaCariKod = Tools.getstring(yuklemeEvrakTablosu.Rows[i]["AcentaCariKod"]),
                            AcentaCariUnvan = Tools.getstring(yuklemeEvrakTablosu.Rows[i]["AcentaCariUnvan"]),
                            GemiAdi = Tools.getstring(yuklemeEvrakTablosu.Rows[i]["GemiAdi"]),
                            Hat = Tools.getstring(yuklemeEvrakTablosu.Rows[i]["Hat"]),
                            YuklemeLimani = Tools.getstring(yuklemeEvrakTablosu.Rows[i]["YuklemeLimani"]),
                            VarisLimani = Tools.getstring(yuklemeEvrakTablosu.Rows[i]["VarisLimani"]),
                            ETD = Tools.getdate(yuklemeEvrakTablosu.Rows[i]["ETD"]),
                            ETA = Tools.getdate(yuklemeEvrakTablosu.Rows[i]["ETA"]),
                            BrutAgirlik = Tools.getdeci(yuklemeEvrakTablosu.Rows[i]["BrutAgirlik"]),
                            NetAgirlik = Tools.getdeci(yuklemeEvrakTablosu.Rows[i]["NetAgirlik"]),
                            CBM = Tools.getdeci(yuklemeEvrakTablosu.Rows[i]["CBM"]),
                            KapSayisi = Tools.Tamsayi(yuklemeEvrakTablosu.Rows[i]["KapSayisi"]),
                            OzetBeyanNo = Tools.getstring(yuklemeEvrakTablosu.Rows[i]["OzetBeyanNo"]),
                            OzetBeyanTarihi = Tools.getdate(yuklemeEvrakTablosu.Rows[i]["OzetBeyanTarihi"]),
                            KesinVarisTarihi = Tools.getdate(yuklemeEvrakTablosu.Rows[i]["KesinVarisTarihi"]),
                            Details = detay,
                            Containers = konteyner
                        });
                    }
                }

                // An empty header table still succeeds, and Sonuc holds the serialized empty list.
                dR.Basarili = true;
                dR.Sonuc = Tools.tojson(yuklemeEvraklari);
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }

            return dR;
        }
    }
}
