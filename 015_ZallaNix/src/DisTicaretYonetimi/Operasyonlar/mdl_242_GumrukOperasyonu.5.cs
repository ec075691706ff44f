/*
 * Loads one customs-tracking document, either from the bonded-warehouse (antrepo) tables or from
 * the import tables, and returns it as JSON inside a DefaultReturn. Both branches open one
 * connection, switch it to the session's ERP database, and run every query through the same
 * SqlCommand by swapping its text and parameters before each call. The header row is read first,
 * and its guids then drive the queries for currency, freight, invoice total, movements, expenses,
 * taxes and stock lines. Stock rows are grouped by stock code and project code into summary
 * entries that each hold their detail rows. Any exception turns into a failed result carrying the
 * exception text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ReelClassLibrary.PririLia.DisTicaret;
using DalleDex.SatisYonetimi.Operasyonlar;
using TeldaRia;
using Newtonsoft.Json;
using REEL_OSR_YUKLEME_EVRAK = DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK;
using REEL_OSR_YUKLEME_KONTEYNER = DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_KONTEYNER;

namespace ZallaNix.DisTicaretYonetimi.Operasyonlar
{
    public partial class mdl_242_GumrukOperasyonu : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Returns Basarili true with the serialized document, or with the serialized null when no
        /// header row matches id. Antrepo picks the warehouse tables (matched on adt_id) over the
        /// import tables (matched on itt_id). AntrepoSec matters only in the warehouse branch: when
        /// true, expenses and taxes are not loaded and stock detail ids are replaced by the header
        /// guid.
        /// </summary>
        public DefaultReturn IthalatTakipEvrakGetirLokal(int id, bool Antrepo, bool AntrepoSec)
        {
            // Filled only at the end of the try or in the catch, so the caller always gets an
            // object back and never an exception.
            DefaultReturn cevap = new DefaultReturn();
            try
            {

                // Evrak is created before any query runs because the header fields are copied
                // straight into it. Both branches fill the same import-shaped model, so callers
                // can read one shape whichever table the data came from.
                REEL_ITHALAT_TAKIP evrak = new REEL_ITHALAT_TAKIP();
                evrak.Evrak = new ReelClassLibrary.PririLia.DisTicaret.REEL_ITHALAT_TAKIP_EVRAK();
                // The using block closes the connection before the result is serialized, and also
                // when an exception jumps to the catch.
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var command = con.CreateCommand();
                    // Every query after this line runs against the ERP database named in the
                    // session, not the one in the connection string. It has to happen right after
                    // Open because the command and its helpers share this connection.
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var osrevrak = new REEL_OSR_YUKLEME_EVRAK(command);
                    var osryuklemekara = new REEL_OSR_YUKLEME_KARA(command);
                    var osryuklemedeniz = new REEL_OSR_YUKLEME_DENIZ(command);
                    var osrdetay = new REEL_OSR_YUKLEME_DETAY(command);
                    var osrkonteyner = new REEL_OSR_YUKLEME_KONTEYNER(command);
                    var osrkonteynerdagilim = new REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI(command);
                    var osrstokdetay = new REEL_OSR_DETAY(command);

                    // ertakip's ReadData loads the import header row, and its itt_ members are
                    // then copied into Evrak.
                    var ertakip = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP(command);
                    var ertmasraf = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_MASRAF(command);
                    var ertstok = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_STOK(command);

                    // antertakip's ReadData loads the warehouse header row, and its adt_ members
                    // are read to fill Evrak and to supply the guids for the later queries.
                    var antertakip = new DalleDex.DisTicaretYonetimi.REEL_ANTREPO_TAKIP(command);
                    var antmasraf = new DalleDex.DisTicaretYonetimi.REEL_ANTREPO_TAKIP_MASRAF(command);
                    var antstok = new DalleDex.DisTicaretYonetimi.REEL_ANTREPO_TAKIP_STOK(command);
                    var ertmasrafstokdetay = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY(command);

                    var antertmasrafstokdetay = new DalleDex.DisTicaretYonetimi.REEL_ANTREPO_TAKIP_MASRAF_STOK_DETAY(command);
                    var ertantransit = new DalleDex.DisTicaretYonetimi.REEL_ANTREPO_TRANSITLER(command);
                    // Zero means the command never times out, which covers every query and the
                    // stored procedure below, since they all share this command.
                    command.CommandTimeout = 0;

                    // Only the header read and its dependent queries differ between the branches.
                    // A row that is not found in the selected table sets the whole result to null.
                    if (Antrepo == true)
                    {
                        // Selects the warehouse header by its numeric id. The parameter keeps the
                        // name @itt_id, which only has to match the text of this statement.
                        command.CommandText = "select * from REEL_ANTREPO_TAKIP with(nolock) where adt_id=@itt_id";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@itt_id", id);
                        // On success ReadData populates antertakip's members from the row. On
                        // failure the else branch below nulls evrak, so none of the child lists
                        // are built.
                        if (antertakip.ReadData(command))
                        {
                            // Each warehouse adt_ field goes into the import-named itt_ field of
                            // the same meaning. Adding a header column therefore means adding a
                            // mapping line here and in the import branch.
                            evrak.Evrak.itt_guid = antertakip.adt_guid;
                            evrak.Evrak.itt_aktarmaantredepo = antertakip.adt_aktarmaantredepo;
                            evrak.Evrak.itt_aktarmagumrugu = antertakip.adt_aktarmagumrugu;
                            evrak.Evrak.itt_arakonsimento = antertakip.adt_arakonsimento;
                            evrak.Evrak.itt_beyannamekuru = antertakip.adt_beyannamekuru;
                            evrak.Evrak.itt_beyannametarihi = antertakip.adt_beyannametarihi;
                            evrak.Evrak.itt_brut = antertakip.adt_brut;
                            evrak.Evrak.itt_firmakodu = antertakip.adt_firmakodu;
                            evrak.Evrak.itt_gelirvergisimahragi = antertakip.adt_gelirvergisimahragi;
                            evrak.Evrak.itt_gumruk = antertakip.adt_gumruk;
                            evrak.Evrak.itt_gumrukcudosyano = antertakip.adt_gumrukcudosyano;
                            evrak.Evrak.itt_icnakliye = antertakip.adt_icnakliye;
                            evrak.Evrak.itt_kapsayisi = antertakip.adt_kapsayisi;
                            evrak.Evrak.itt_liman = antertakip.adt_liman;
                            evrak.Evrak.itt_vergievrakseri = antertakip.adt_vergievrakseri;
                            evrak.Evrak.itt_vergievraksira = antertakip.adt_vergievraksira;
                            evrak.Evrak.itt_vergiodemetarihi = antertakip.adt_vergiodemetarihi;
                            evrak.Evrak.itt_oye_guid = antertakip.adt_oye_guid;
                            evrak.Evrak.itt_onayli = antertakip.adt_onayli;
                            evrak.Evrak.itt_net = antertakip.adt_net;
                            evrak.Evrak.itt_dosyano = antertakip.adt_dosyano;
                            evrak.Evrak.itt_anakonsimento = antertakip.adt_anakonsimento;
                            evrak.Evrak.itt_gumrukfirmakodu = antertakip.adt_gumrukfirmakodu;
                            evrak.Evrak.itt_beynnameno = antertakip.adt_beynnameno;

                            // Takes the order currency symbol for the loading linked to this
                            // header, by going from loading detail to order detail to order
                            // header. TOP 1 means one matching row decides the symbol.
                            command.CommandText = "SELECT  top 1 dbo.fn_DovizSembolu(osr_dovizno) FROM REEL_OSR_YUKLEME_DETAY WITH (NOLOCK)\r\n" +
                                "INNER JOIN REEL_OSR_DETAY WITH(NOLOCK) ON oyd_osrdtyguid = dty_guid\r\n" +
                                "INNER JOIN REEL_OSR_EVRAK WITH(NOLOCK)  on dty_osrguid = osr_guid where oyd_yuklemeguid = @Yukleme";
                            // Parameters accumulate on the shared command, so each query clears
                            // them first. Without this a second AddWithValue("@Yukleme", …) would
                            // fail as a duplicate name, or old values would be sent.
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Yukleme", antertakip.adt_oye_guid);
                            evrak.Evrak.itt_faturadovizSembol = command.ExecuteScalar().getstring();


                            // The freight figure is the plain sum of container unit prices for the
                            // loading, for example containers priced 1200 and 800 give 2000.
                            command.CommandText = "select  SUM(oyk_birimfiyat) from REEL_OSR_YUKLEME_KONTEYNER WITH (NOLOCK) where oyk_yuklemeguid=@Yukleme";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Yukleme", antertakip.adt_oye_guid);
                            evrak.Evrak.itt_güncelnavlun = command.ExecuteScalar().getdeci();

                            // Invoice value in foreign currency is the sum of quantity times unit
                            // price over the loading's detail lines. For example, lines of 10 ×
                            // 2.5 and 4 × 5 give 25 + 20 = 45.
                            command.CommandText = "select  sum(oyd_miktar*oyd_birimfiyat) from REEL_OSR_YUKLEME_DETAY WITH (NOLOCK)\r\n" +
                                "WHERE oyd_yuklemeguid=@Yukleme";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Yukleme", antertakip.adt_oye_guid);
                            evrak.Evrak.itt_faturadoviz = command.ExecuteScalar().getdeci();

                            evrak.Evrak.itt_gelirvergisimahragi = antertakip.adt_gelirvergisimahragi;


                            evrak.Hareketler = new List<REEL_ITHALAT_HAREKETLER>();
                            // The stored procedure gets this class's type name and a control
                            // string that marks the warehouse branch, plus the user id and the
                            // warehouse header guid. Its result set becomes the movement list.
                            command.CommandText = "exec reelsp_242_Hareketler @ns,@ctrl,@userid,@AntrepoGuid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@ns", this.GetType().ToString());
                            command.Parameters.AddWithValue("@ctrl", "EvrakGetirLocalANTREPO");
                            command.Parameters.AddWithValue("@userid", o.session.userid);
                            command.Parameters.AddWithValue("@AntrepoGuid", antertakip.adt_guid);
                            // The adapter holds a reference to the shared command, so every later
                            // dr1.Fill runs whatever CommandText and parameters the command holds
                            // at that moment. The order "set text, clear, add parameters, Fill"
                            // must therefore be kept for each query.
                            SqlDataAdapter dr1 = new SqlDataAdapter(command);
                            System.Data.DataTable dt1 = new System.Data.DataTable();
                            dr1.Fill(dt1);
                            // Rows go to typed objects through a JSON round trip. Column names,
                            // and the SQL aliases below, must match the property names, because
                            // Newtonsoft skips JSON members it cannot match by default, so a
                            // renamed alias leaves the property at its default without any error.
                            List<ReelClassLibrary.PririLia.DisTicaret.REEL_ITHALAT_HAREKETLER> items2 = JsonConvert.DeserializeObject<List<REEL_ITHALAT_HAREKETLER>>(Tools.tojson(dt1));
                            evrak.Hareketler = items2;

                            evrak.Transit = new List<REEL_ITHALAT_TAKIP_TRANSITLER>();
                            #region Transitler
                            // Transit rows exist only in the warehouse branch. Sirano is numbered
                            // from 1 in guid order, not in entry order, so the numbering can
                            // change when rows are added.
                            command.CommandText = @"
select
ROW_NUMBER() OVER(ORDER BY adtt_guid) as Sirano,
adtt_guid as TransitID,
adtt_tarihi as Tarihi,
adtt_mrn as MRN,
adtt_plaka as Plaka,
adtt_kapadedi as KapAdedi,
adtt_brutagirlik as BrutAgirlik,
adtt_vergitarihi as  VergiTarihi,
adtt_seri as Seri,
adtt_sira as Sira,
adtt_damgavergisi as  DamgaVergisi,
adtt_lr AS LR,
adtt_muhurno AS   Mühür
from REEL_ANTREPO_TRANSITLER with(nolock)
where adtt_adt_guid=@Guid 
";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Guid", antertakip.adt_guid);
                            System.Data.DataTable trs = new System.Data.DataTable();
                            // This runs the transit query through the same adapter, which picks up
                            // the new text and @Guid parameter just set on the command.
                            dr1.Fill(trs);
                            List<REEL_ITHALAT_TAKIP_TRANSITLER> items1trasitler = JsonConvert.DeserializeObject<List<REEL_ITHALAT_TAKIP_TRANSITLER>>(Tools.tojson(trs));
                            evrak.Transit = items1trasitler;
                            #endregion

                            // Masraf and Vergi start as empty lists, so with AntrepoSec true the
                            // caller receives empty collections rather than nulls for them.
                            evrak.Masraf = new List<REEL_ITHALAT_TAKIP_MASRAF>();
                            // Expenses and taxes are read only when AntrepoSec is not true. Both
                            // come from the same expense table and are split by the adtm_vergi
                            // flag.
                            if (AntrepoSec != true)
                            {
                                // Non-tax expenses, where adtm_vergi = 0, ordered by their own
                                // sequence number. FaturaTarihi values below 1900 come back as
                                // null, and TutarTL is always 0 from this query. The inner join
                                // drops any expense whose code has no entry in
                                // REEL_ITHALAT_MASRAFLARI.
                                command.CommandText = @"
select
adtm_guid as Id,
adtm_sirano as Sirano,
adtm_masrafkodu as MasrafKodu,
im_masrafismi as Masraf,
adtm_masraffirmakodu as FirmaKodu,
dbo.fn_CarininIsminiBul(0,adtm_masraffirmakodu) as Firma,
adtm_gumrukcuodeyecek as GumrukcuOdeyecek,
adtm_masrafdagitimtipi as MasrafDagitim,
adtm_tutar as Tutar,
adtm_aciklama as Aciklama,
adtm_faturano as FaturaNo,
case when adtm_faturatarihi<1900 then null else adtm_faturatarihi end as FaturaTarihi,
adtm_kdv as Kdv,
adtm_tevkifat as Tevkifat,
dbo.fn_DovizSembolu(adtm_dovizno) as DovizCinsi,
adtm_dovizno as DovizCinsiNo,
adtm_kur as Kur,
 0 as TutarTL,
adtm_vergi as  Vergi
from REEL_ANTREPO_TAKIP_MASRAF with(nolock)
INNER JOIN REEL_ITHALAT_MASRAFLARI WITH (NOLOCK) ON im_masrafkodu=adtm_masrafkodu
where adtm_adt_guid=@Guid and adtm_vergi=0
order by adtm_sirano asc";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@Guid", antertakip.adt_guid);
                                System.Data.DataTable fdt21 = new System.Data.DataTable();
                                dr1.Fill(fdt21);
                                List<REEL_ITHALAT_TAKIP_MASRAF> items2masraf = JsonConvert.DeserializeObject<List<REEL_ITHALAT_TAKIP_MASRAF>>(Tools.tojson(fdt21));
                                if (AntrepoSec == true)
                                {
                                    foreach (var item in items2masraf)
                                    {
                                        item.Id = Guid.Empty;
                                    }
                                }
                                // Holds the non-tax expense rows deserialized above, in
                                // adtm_sirano order.
                                evrak.Masraf = items2masraf;

                                evrak.Vergi = new List<REEL_ITHALAT_TAKIP_VERGI>();
                                // Tax lines, where adtm_vergi = 1. Unlike the expense query, these
                                // are ordered and numbered by the sequence number of the expense
                                // definition (im_sirano), not the row's own adtm_sirano.
                                command.CommandText = @"select
adtm_guid as Id,
im_sirano as Sirano,
adtm_masrafkodu as MasrafKodu,
im_masrafismi as Masraf,
adtm_masraffirmakodu as FirmaKodu,
dbo.fn_CarininIsminiBul(0,adtm_masraffirmakodu) as Firma,
adtm_gumrukcuodeyecek as GumrukcuOdeyecek,
adtm_masrafdagitimtipi as MasrafDagitim,
adtm_tutar as Tutar,
adtm_aciklama as Aciklama,
adtm_faturano as FaturaNo,
case when adtm_faturatarihi<1900 then null else adtm_faturatarihi end as FaturaTarihi,
adtm_kdv as Kdv,
adtm_tevkifat as Tevkifat,
dbo.fn_DovizSembolu(adtm_dovizno) as DovizCinsi,
adtm_dovizno as DovizCinsiNo,
adtm_kur as Kur,
 0 as TutarTL,
adtm_vergi as  Vergi
from REEL_ANTREPO_TAKIP_MASRAF with(nolock)
INNER JOIN REEL_ITHALAT_MASRAFLARI WITH (NOLOCK) ON im_masrafkodu=adtm_masrafkodu
where adtm_adt_guid=@Guid and adtm_vergi=1
order by im_sirano asc ";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@Guid", antertakip.adt_guid);
                                System.Data.DataTable fdt31 = new System.Data.DataTable();
                                dr1.Fill(fdt31);
                                List<REEL_ITHALAT_TAKIP_VERGI> items31 = JsonConvert.DeserializeObject<List<REEL_ITHALAT_TAKIP_VERGI>>(Tools.tojson(fdt31));
                                if (AntrepoSec == true)
                                {
                                    foreach (var item in items31)
                                    {
                                        item.Id = Guid.Empty;
                                    }
                                }
                                // Holds the tax lines deserialized above, in im_sirano order.
                                evrak.Vergi = items31;
                            }

                            evrak.Stok = new List<REEL_ITHALAT_TAKIP_STOK>();
                            // YuklenenMiktar is the quantity not yet delivered (adts_miktar minus
                            // adts_teslim_miktar). For example, 100 with 30 delivered gives 70.
                            // The two converted quantities run that remainder through
                            // reelfn_0_StokBirimHesapla with arguments 2 and 6, and the second is
                            // rounded to two decimals. ISNULL turns a null conversion into 0. The
                            // LEFT JOIN keeps lines whose stock code has no STOKLAR row, leaving
                            // the name and unit null.
                            command.CommandText = @"select 
ROW_NUMBER() OVER(ORDER BY adts_guid) as Sirano,
adts_guid as Id,
adts_oyed_guid as OsrId,
adts_projekodu as ProjeKodu,
oyd_stokkodu as StokKodu,
S.sto_isim AS StokIsmi,
(adts_miktar-	adts_teslim_miktar) as YuklenenMiktar ,
ISNULL(dbo.reelfn_0_StokBirimHesapla(oyd_stokkodu,1,((adts_miktar-	adts_teslim_miktar)),2),0) as YuklenenMiktar2,
ISNULL(round(dbo.reelfn_0_StokBirimHesapla(oyd_stokkodu,1,((adts_miktar-	adts_teslim_miktar)),6),2),0) AS YuklenenMiktar6,
adts_gtipno AS GTIP,
adts_gumrukvergisiorani AS GumrukVergisi,
adts_ilavegumruk AS IlaveGumrukVarMi,
adts_ilavegumrukorani AS IlaveGumrukOrani,
adts_kdv AS Kdv,
S.sto_birim1_ad as Birim
from REEL_ANTREPO_TAKIP_STOK with(nolock)
INNER  JOIN REEL_OSR_YUKLEME_DETAY  with(nolock) on oyd_guid=adts_oyed_guid 
LEFT JOIN STOKLAR   S with(nolock) on S.sto_kod=oyd_stokkodu
 where adts_itt_guid=@Guid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Guid", antertakip.adt_guid);
                            System.Data.DataTable fdt = new System.Data.DataTable();
                            dr1.Fill(fdt);
                            // Each row is read as a detail object first, and the loop below builds
                            // the grouped summary list from these.
                            List<REEL_ITHALAT_TAKIP_STOK_DETAY> items3 = JsonConvert.DeserializeObject<List<REEL_ITHALAT_TAKIP_STOK_DETAY>>(Tools.tojson(fdt));
                            List<REEL_ITHALAT_TAKIP_STOK> stoklar23 = new List<REEL_ITHALAT_TAKIP_STOK>();
                            // With AntrepoSec true, every detail row's Id is overwritten with the
                            // warehouse header guid before grouping, so adt_Id below points at the
                            // header instead of the individual stock row.
                            if (AntrepoSec == true)
                            {
                                foreach (var item in items3)
                                {
                                    item.Id = antertakip.adt_guid;
                                }
                            }
                            // Groups rows by stock code plus project code. For example, rows A/P1
                            // qty 10, A/P1 qty 5 and B/P1 qty 3 give two summaries: A/P1 with 15
                            // and two detail rows, and B/P1 with 3 and one detail row. The order
                            // of first appearance is kept.
                            foreach (var item in items3)
                            {
                                REEL_ITHALAT_TAKIP_STOK_DETAY itthar = new REEL_ITHALAT_TAKIP_STOK_DETAY();
                                REEL_ITHALAT_TAKIP_STOK stok = new REEL_ITHALAT_TAKIP_STOK();
                                // Any() is a linear scan, so grouping costs grow with the square
                                // of the row count. The key compares both codes exactly, including
                                // nulls.
                                if (stoklar23.Any(x => x.StokKodu == item.StokKodu && x.ProjeKodu == item.ProjeKodu) == false)
                                {
                                    itthar.StokKodu = item.StokKodu;
                                    itthar.StokIsmi = item.StokIsmi;
                                    itthar.ProjeKodu = item.ProjeKodu;
                                    itthar.OsrId = item.OsrId;
                                    // adt_Id is filled only in this warehouse branch and carries
                                    // the row's stock guid, or the header guid when AntrepoSec is
                                    // true.
                                    itthar.adt_Id = item.Id;
                                    itthar.YuklenenMiktar = item.YuklenenMiktar;
                                    itthar.YuklenenMiktar2 = item.YuklenenMiktar2;
                                    itthar.YuklenenMiktar6 = item.YuklenenMiktar6;
                                    itthar.Birim = item.Birim;
                                    itthar.Sirano = item.Sirano;
                                    itthar.GTIP = item.GTIP;
                                    itthar.GumrukVergisi = item.GumrukVergisi;
                                    itthar.IlaveGumrukOrani = item.IlaveGumrukOrani;
                                    itthar.IlaveGumrukVarMi = item.IlaveGumrukVarMi;
                                    itthar.Kdv = item.Kdv;

                                    // With AntrepoSec true, Id stays at its default on both the
                                    // detail and the summary, while adt_Id still holds the header
                                    // guid.
                                    if (AntrepoSec != true)
                                    {
                                        itthar.Id = item.Id;
                                        stok.Id = item.Id;
                                    }
                                    stok.GTIP = item.GTIP;
                                    stok.GumrukVergisi = item.GumrukVergisi;
                                    stok.IlaveGumrukOrani = item.IlaveGumrukOrani;
                                    stok.IlaveGumrukVarMi = item.IlaveGumrukVarMi;
                                    stok.Kdv = item.Kdv;
                                    stok.StokKodu = item.StokKodu;
                                    stok.StokIsmi = item.StokIsmi;
                                    stok.ProjeKodu = item.ProjeKodu;
                                    stok.YuklenenMiktar = item.YuklenenMiktar;
                                    // YuklemeMiktarı starts equal to YuklenenMiktar and is summed
                                    // alongside it. Only the warehouse branch sets it.
                                    stok.YuklemeMiktarı = item.YuklenenMiktar;
                                    stok.Sirano = item.Sirano;
                                    stok.Birim = item.Birim;
                                    stok.YuklenenMiktar2 = item.YuklenenMiktar2;
                                    stok.YuklenenMiktar6 = item.YuklenenMiktar6;
                                    // The first row of a group becomes both the summary and its
                                    // first detail entry. This needs StokDetay to be non-null on a
                                    // newly constructed summary.
                                    stok.StokDetay.Add(itthar);
                                    stoklar23.Add(stok);
                                }
                                else
                                {
                                    // When the group already exists, the loop updates only the
                                    // first matching summary and then breaks, so the row is
                                    // counted once even if several summaries matched. The stok
                                    // object created above is discarded in this path.
                                    foreach (var bol in stoklar23.Where(x => x.StokKodu == item.StokKodu && x.ProjeKodu == item.ProjeKodu).ToList())
                                    {
                                        bol.YuklenenMiktar += item.YuklenenMiktar;
                                        bol.YuklemeMiktarı += item.YuklenenMiktar;
                                        bol.YuklenenMiktar2 += item.YuklenenMiktar2;
                                        bol.YuklenenMiktar6 += item.YuklenenMiktar6;
                                        itthar.StokIsmi = item.StokIsmi;
                                        itthar.StokKodu = item.StokKodu;
                                        itthar.ProjeKodu = item.ProjeKodu;
                                        itthar.OsrId = item.OsrId;
                                        itthar.adt_Id = item.Id;
                                        itthar.YuklenenMiktar = item.YuklenenMiktar;
                                        itthar.YuklenenMiktar2 = item.YuklenenMiktar2;
                                        itthar.YuklenenMiktar6 = item.YuklenenMiktar6;
                                        itthar.Birim = item.Birim;
                                        // A merged detail row takes the summary's Sirano, so every
                                        // detail row in a group shares the number of the group's
                                        // first row rather than its own ROW_NUMBER.
                                        itthar.Sirano = bol.Sirano;
                                        itthar.GTIP = item.GTIP;
                                        itthar.GumrukVergisi = item.GumrukVergisi;
                                        itthar.IlaveGumrukOrani = item.IlaveGumrukOrani;
                                        itthar.IlaveGumrukVarMi = item.IlaveGumrukVarMi;
                                        itthar.Kdv = item.Kdv;
                                        if (AntrepoSec != true)
                                        {
                                            itthar.Id = item.Id;
                                        }
                                        bol.StokDetay.Add(itthar);
                                        break;
                                    }

                                }

                            }
                            // This replaces the empty list assigned before the stock query.
                            evrak.Stok = stoklar23;
                        }
                        else
                        {
                            // A missing header makes the whole result null. It is still reported
                            // as Basarili true with the serialized null.
                            evrak = null;
                        }

                    }
                    else
                    {
                        // Import branch: the header is looked up by itt_id, and its guid and
                        // loading guid filter every child query.
                        command.CommandText = "select * from REEL_ITHALAT_TAKIP with(nolock) where itt_id=@itt_id";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@itt_id", id);
                        // The fields are copied in the same order as in the warehouse branch, and
                        // ertakip members keep their itt_ names.
                        if (ertakip.ReadData(command))
                        {
                            evrak.Evrak.itt_guid = ertakip.itt_guid;
                            evrak.Evrak.itt_aktarmaantredepo = ertakip.itt_aktarmaantredepo;
                            evrak.Evrak.itt_aktarmagumrugu = ertakip.itt_aktarmagumrugu;
                            evrak.Evrak.itt_arakonsimento = ertakip.itt_arakonsimento;
                            evrak.Evrak.itt_beyannamekuru = ertakip.itt_beyannamekuru;
                            evrak.Evrak.itt_beyannametarihi = ertakip.itt_beyannametarihi;
                            evrak.Evrak.itt_brut = ertakip.itt_brut;
                            evrak.Evrak.itt_firmakodu = ertakip.itt_firmakodu;
                            evrak.Evrak.itt_gelirvergisimahragi = ertakip.itt_gelirvergisimahragi;
                            evrak.Evrak.itt_gumruk = ertakip.itt_gumruk;
                            evrak.Evrak.itt_gumrukcudosyano = ertakip.itt_gumrukcudosyano;
                            evrak.Evrak.itt_icnakliye = ertakip.itt_icnakliye;
                            evrak.Evrak.itt_kapsayisi = ertakip.itt_kapsayisi;
                            evrak.Evrak.itt_liman = ertakip.itt_liman;
                            evrak.Evrak.itt_vergievrakseri = ertakip.itt_vergievrakseri;
                            evrak.Evrak.itt_vergievraksira = ertakip.itt_vergievraksira;
                            evrak.Evrak.itt_vergiodemetarihi = ertakip.itt_vergiodemetarihi;
                            evrak.Evrak.itt_oye_guid = ertakip.itt_oye_guid;
                            evrak.Evrak.itt_onayli = ertakip.itt_onayli;
                            evrak.Evrak.itt_net = ertakip.itt_net;
                            evrak.Evrak.itt_dosyano = ertakip.itt_dosyano;
                            evrak.Evrak.itt_anakonsimento = ertakip.itt_anakonsimento;
                            evrak.Evrak.itt_gumrukfirmakodu = ertakip.itt_gumrukfirmakodu;
                            evrak.Evrak.itt_beynnameno = ertakip.itt_beynnameno;

                            // These three loading queries are the same as in the warehouse branch,
                            // keyed here by the import header's loading guid.
                            command.CommandText = "SELECT  top 1 dbo.fn_DovizSembolu(osr_dovizno) FROM REEL_OSR_YUKLEME_DETAY WITH (NOLOCK)\r\n" +
                                "INNER JOIN REEL_OSR_DETAY WITH(NOLOCK) ON oyd_osrdtyguid = dty_guid\r\n" +
                                "INNER JOIN REEL_OSR_EVRAK WITH(NOLOCK)  on dty_osrguid = osr_guid where oyd_yuklemeguid = @Yukleme";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Yukleme", ertakip.itt_oye_guid);
                            evrak.Evrak.itt_faturadovizSembol = command.ExecuteScalar().getstring();


                            command.CommandText = "select  SUM(oyk_birimfiyat) from REEL_OSR_YUKLEME_KONTEYNER WITH (NOLOCK) where oyk_yuklemeguid=@Yukleme";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Yukleme", ertakip.itt_oye_guid);
                            evrak.Evrak.itt_güncelnavlun = command.ExecuteScalar().getdeci();

                            command.CommandText = "select  sum(oyd_miktar*oyd_birimfiyat) from REEL_OSR_YUKLEME_DETAY WITH (NOLOCK)\r\n" +
                                "WHERE oyd_yuklemeguid=@Yukleme";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Yukleme", ertakip.itt_oye_guid);
                            evrak.Evrak.itt_faturadoviz = command.ExecuteScalar().getdeci();

                            // Repeats the assignment already made from the same member in the copy
                            // block above.
                            evrak.Evrak.itt_gelirvergisimahragi = ertakip.itt_gelirvergisimahragi;

                            evrak.Hareketler = new List<REEL_ITHALAT_HAREKETLER>();
                            // The same stored procedure runs with a control string for the import
                            // branch. The import header guid is passed under the parameter name
                            // @AntrepoGuid.
                            command.CommandText = "exec reelsp_242_Hareketler @ns,@ctrl,@userid,@AntrepoGuid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@ns", this.GetType().ToString());
                            command.Parameters.AddWithValue("@ctrl", "EvrakGetirLocalITHALAT");
                            command.Parameters.AddWithValue("@userid", o.session.userid);
                            command.Parameters.AddWithValue("@AntrepoGuid", ertakip.itt_guid);
                            // This adapter is local to the import branch and wraps the same shared
                            // command. Every Fill below runs the command text set just before it.
                            SqlDataAdapter dr1 = new SqlDataAdapter(command);
                            System.Data.DataTable dt1 = new System.Data.DataTable();
                            dr1.Fill(dt1);
                            List<ReelClassLibrary.PririLia.DisTicaret.REEL_ITHALAT_HAREKETLER> items2 = JsonConvert.DeserializeObject<List<REEL_ITHALAT_HAREKETLER>>(Tools.tojson(dt1));
                            evrak.Hareketler = items2;

                            evrak.Masraf = new List<REEL_ITHALAT_TAKIP_MASRAF>();
                            // Import expenses are filtered by both the loading guid and the
                            // tracking guid, so expenses of other tracking documents on the same
                            // loading are excluded. Here there is no AntrepoSec gate.
                            command.CommandText = @"
select
ittm_guid as Id,
ittm_sirano as Sirano,
ittm_masrafkodu as MasrafKodu,
im_masrafismi as Masraf,
ittm_masraffirmakodu as FirmaKodu,
dbo.fn_CarininIsminiBul(0,ittm_masraffirmakodu) as Firma,
ittm_gumrukcuodeyecek as GumrukcuOdeyecek,
ittm_masrafdagitimtipi as MasrafDagitim,
ittm_tutar as Tutar,
ittm_aciklama as Aciklama,
ittm_faturano as FaturaNo,
case when ittm_faturatarihi<1900 then null else ittm_faturatarihi end as FaturaTarihi,
ittm_kdv as Kdv,
ittm_tevkifat as Tevkifat,
dbo.fn_DovizSembolu(ittm_dovizno) as DovizCinsi,
ittm_dovizno as DovizCinsiNo,
ittm_kur as Kur,
 0 as TutarTL,
ittm_vergi as  Vergi
from REEL_ITHALAT_TAKIP_MASRAF with(nolock)
INNER JOIN REEL_ITHALAT_MASRAFLARI WITH (NOLOCK) ON im_masrafkodu=ittm_masrafkodu
where ittm_oye_guid=@Guid and ittm_vergi=0 and ittm_itt_guid=@Takip
order by ittm_sirano asc ";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Guid", ertakip.itt_oye_guid);
                            command.Parameters.AddWithValue("@Takip", ertakip.itt_guid);
                            System.Data.DataTable fdt31 = new System.Data.DataTable();
                            dr1.Fill(fdt31);
                            List<REEL_ITHALAT_TAKIP_MASRAF> items31 = JsonConvert.DeserializeObject<List<REEL_ITHALAT_TAKIP_MASRAF>>(Tools.tojson(fdt31));
                            evrak.Masraf = items31;

                            evrak.Vergi = new List<REEL_ITHALAT_TAKIP_VERGI>();
                            // The tax query leaves out MasrafDagitim and FaturaTarihi, so those
                            // properties keep their defaults on the returned tax lines. It orders
                            // by ittm_sirano.
                            command.CommandText = @"select
ittm_guid as Id,
ittm_sirano as Sirano,
ittm_masrafkodu as MasrafKodu,
im_masrafismi as Masraf,
ittm_masraffirmakodu as FirmaKodu,
dbo.fn_CarininIsminiBul(0,ittm_masraffirmakodu) as Firma,
ittm_gumrukcuodeyecek as GumrukcuOdeyecek,
ittm_tutar as Tutar,
ittm_aciklama as Aciklama,
ittm_faturano as FaturaNo,
dbo.fn_DovizSembolu(ittm_dovizno) as DovizCinsi,
ittm_dovizno as DovizCinsiNo,
ittm_kur as Kur,
 0 as TutarTL,
ittm_vergi as  Vergi
from REEL_ITHALAT_TAKIP_MASRAF with(nolock)
INNER JOIN REEL_ITHALAT_MASRAFLARI WITH (NOLOCK) ON im_masrafkodu=ittm_masrafkodu
where ittm_oye_guid=@Guid and ittm_vergi=1 and ittm_itt_guid=@Takip
order by ittm_sirano asc ";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Guid", ertakip.itt_oye_guid);
                            command.Parameters.AddWithValue("@Takip", ertakip.itt_guid);
                            System.Data.DataTable fdt3 = new System.Data.DataTable();
                            dr1.Fill(fdt3);
                            List<REEL_ITHALAT_TAKIP_VERGI> items3 = JsonConvert.DeserializeObject<List<REEL_ITHALAT_TAKIP_VERGI>>(Tools.tojson(fdt3));
                            evrak.Vergi = items3;

                            evrak.Stok = new List<REEL_ITHALAT_TAKIP_STOK>();
                            // Here YuklenenMiktar is the full itts_miktar with no delivered
                            // quantity subtracted, and the converted quantities are not wrapped in
                            // ISNULL. That means they can come back null, unlike in the warehouse
                            // query.
                            command.CommandText = @"select 
ROW_NUMBER() OVER(ORDER BY itts_guid) as Sirano,
itts_guid as Id,
itts_oyed_guid as OsrId,
itts_projekodu as ProjeKodu,
oyd_stokkodu as StokKodu,
S.sto_isim AS StokIsmi,
itts_miktar as YuklenenMiktar ,
dbo.reelfn_0_StokBirimHesapla(oyd_stokkodu,1,(itts_miktar),2)as YuklenenMiktar2,
round(dbo.reelfn_0_StokBirimHesapla(oyd_stokkodu,1,(itts_miktar),6),2) AS YuklenenMiktar6,
itts_gtipno AS GTIP,
itts_gumrukvergisiorani AS GumrukVergisi,
itts_ilavegumruk AS IlaveGumrukVarMi,
itts_ilavegumrukorani AS IlaveGumrukOrani,
itts_kdv AS Kdv,
S.sto_birim1_ad as Birim
from REEL_ITHALAT_TAKIP_STOK with(nolock)
INNER  JOIN REEL_OSR_YUKLEME_DETAY  with(nolock) on oyd_guid=itts_oyed_guid 
LEFT JOIN STOKLAR   S with(nolock) on S.sto_kod=oyd_stokkodu
 where itts_oye_guid=@Guid and itts_itt_guid=@Takip";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Guid", ertakip.itt_oye_guid);
                            command.Parameters.AddWithValue("@Takip", ertakip.itt_guid);
                            System.Data.DataTable fdt = new System.Data.DataTable();
                            dr1.Fill(fdt);
                            List<REEL_ITHALAT_TAKIP_STOK_DETAY> items1 = JsonConvert.DeserializeObject<List<REEL_ITHALAT_TAKIP_STOK_DETAY>>(Tools.tojson(fdt));
                            List<REEL_ITHALAT_TAKIP_STOK> stoklar2 = new List<REEL_ITHALAT_TAKIP_STOK>();
                            // The grouping is the same as in the warehouse branch, but Id is
                            // always copied, adt_Id and YuklemeMiktarı are never set, and there is
                            // no header-guid override.
                            foreach (var item in items1)
                            {
                                REEL_ITHALAT_TAKIP_STOK_DETAY itthar = new REEL_ITHALAT_TAKIP_STOK_DETAY();
                                REEL_ITHALAT_TAKIP_STOK stok = new REEL_ITHALAT_TAKIP_STOK();
                                if (stoklar2.Any(x => x.StokKodu == item.StokKodu && x.ProjeKodu == item.ProjeKodu) == false)
                                {
                                    itthar.StokKodu = item.StokKodu;
                                    itthar.StokIsmi = item.StokIsmi;
                                    itthar.ProjeKodu = item.ProjeKodu;
                                    itthar.OsrId = item.OsrId;
                                    itthar.YuklenenMiktar = item.YuklenenMiktar;
                                    itthar.YuklenenMiktar2 = item.YuklenenMiktar2;
                                    itthar.YuklenenMiktar6 = item.YuklenenMiktar6;
                                    itthar.Birim = item.Birim;
                                    itthar.Sirano = item.Sirano;
                                    itthar.GTIP = item.GTIP;
                                    itthar.GumrukVergisi = item.GumrukVergisi;
                                    itthar.IlaveGumrukOrani = item.IlaveGumrukOrani;
                                    itthar.IlaveGumrukVarMi = item.IlaveGumrukVarMi;
                                    itthar.Kdv = item.Kdv;

                                    itthar.Id = item.Id;
                                    stok.Id = item.Id;

                                    stok.GTIP = item.GTIP;
                                    stok.GumrukVergisi = item.GumrukVergisi;
                                    stok.IlaveGumrukOrani = item.IlaveGumrukOrani;
                                    stok.IlaveGumrukVarMi = item.IlaveGumrukVarMi;
                                    stok.Kdv = item.Kdv;
                                    stok.StokKodu = item.StokKodu;
                                    stok.StokIsmi = item.StokIsmi;
                                    stok.ProjeKodu = item.ProjeKodu;
                                    stok.YuklenenMiktar = item.YuklenenMiktar;
                                    stok.Sirano = item.Sirano;
                                    stok.Birim = item.Birim;
                                    stok.YuklenenMiktar2 = item.YuklenenMiktar2;
                                    stok.YuklenenMiktar6 = item.YuklenenMiktar6;
                                    stok.StokDetay.Add(itthar);
                                    stoklar2.Add(stok);
                                }
                                else
                                {
                                    // Adds the row's quantities to the first summary with the same
                                    // stock and project code, appends it as a detail row with the
                                    // group's Sirano, and stops.
                                    foreach (var bol in stoklar2.Where(x => x.StokKodu == item.StokKodu && x.ProjeKodu == item.ProjeKodu).ToList())
                                    {
                                        bol.YuklenenMiktar += item.YuklenenMiktar;
                                        bol.YuklenenMiktar2 += item.YuklenenMiktar2;
                                        bol.YuklenenMiktar6 += item.YuklenenMiktar6;
                                        itthar.StokIsmi = item.StokIsmi;
                                        itthar.StokKodu = item.StokKodu;
                                        itthar.ProjeKodu = item.ProjeKodu;
                                        itthar.OsrId = item.OsrId;
                                        itthar.YuklenenMiktar = item.YuklenenMiktar;
                                        itthar.YuklenenMiktar2 = item.YuklenenMiktar2;
                                        itthar.YuklenenMiktar6 = item.YuklenenMiktar6;
                                        itthar.Birim = item.Birim;
                                        itthar.Sirano = bol.Sirano;
                                        itthar.GTIP = item.GTIP;
                                        itthar.GumrukVergisi = item.GumrukVergisi;
                                        itthar.IlaveGumrukOrani = item.IlaveGumrukOrani;
                                        itthar.IlaveGumrukVarMi = item.IlaveGumrukVarMi;
                                        itthar.Kdv = item.Kdv;
                                        itthar.Id = item.Id;
                                        bol.StokDetay.Add(itthar);
                                        break;
                                    }

                                }

                            }
                            // Holds the grouped import stock summaries, in order of each group's
                            // first row.
                            evrak.Stok = stoklar2;
                        }
                        else
                        {
                            // As in the warehouse branch, a missing import header gives a null
                            // result that is still marked successful.
                            evrak = null;
                        }

                    }
                }
                // Reached after the connection is disposed. Success here only means no exception
                // occurred, not that a document was found.
                cevap.Basarili = true;
                // Every child list is serialized together with the header, so this string is the
                // whole payload for the caller.
                cevap.Sonuc = Tools.tojson(evrak);
            }
            catch (Exception ex)
            {
                // SQL, conversion, deserialization and null-reference errors all land here. The
                // full exception text, including the stack trace, becomes the result.
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }
    }
}
