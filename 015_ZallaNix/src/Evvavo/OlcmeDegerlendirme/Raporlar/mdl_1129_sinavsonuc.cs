/*
 * Builds a per-student result table for one exam and returns it as JSON inside a DefaultReturn,
 * and also imports student-to-section placements from a list. Listele either runs ListeleLokal
 * against SQL Server or forwards the exam guid to a remote API, depending on a session flag.
 * ListeleLokal first checks that the exam and its score type exist. It then loads nets, scores,
 * sections and placements into typed lists by turning each DataTable into JSON and deserializing
 * it into the nested classes. After that it assembles a DataTable whose course and score columns
 * are created from the data, with one of two layouts chosen by the score type's puan_coklupuan
 * flag. OgrenciAktarim reads all sections and students, collects a mismatch listing, and inserts
 * one placement record per input item through a reused card.
 */
using Newtonsoft.Json;
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using ReelClassLibrary.Evvavo.Sistem.Kartlar;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using REEL_PUAN_TURLERI = DalleDex.Evvavo.OlcmeDegerlendirme.REEL_PUAN_TURLERI;
using REEL_SINAV_PUANLARI = ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_SINAV_PUANLARI;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme.Raporlar
{
    /// <summary>
    /// Both methods read the connection string, master database name, user id and academic year
    /// through the o and session members supplied to the base constructor.
    /// </summary>
    public class mdl_1129_sinavsonuc : BaseModel
    {
        public mdl_1129_sinavsonuc(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// Returns the same DefaultReturn shape on both paths. When localdencalis is truthy the
        /// queries run in-process. Otherwise the exam guid is sent as the only string argument to
        /// apireelist/api_1129/Listele under session.apipath, together with this class's name.
        /// </summary>
        public DefaultReturn Listele(Guid sinavguid)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) { c = ListeleLokal(sinavguid); }
            else{c = StaticClasses.GetApiSonuc2(session.apipath+ @"apireelist/api_1129/Listele",
             new List<string>() { sinavguid.ToString() }, session, this.GetType().Name);}
            return c;
        }
        /// <summary>
        /// Returns Basarili false with a message when the exam or its score type is missing. Any
        /// exception is caught and returned as Basarili false with ex.ToString() in Sonuc. On
        /// success Sonuc holds the JSON of the built table.
        /// </summary>
        public DefaultReturn ListeleLokal(Guid sinavguid)
        {
            DefaultReturn c = new DefaultReturn();
            try 
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // Every table read below lives in the master database, so the switch must
                    // happen before the first query.
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();
                    //Reel_Sinav tanımı kontrol et
                    REEL_SINAV_TANIMI card = new REEL_SINAV_TANIMI(cmd);
                    // Both cards share the single cmd. Each ReadData runs whatever CommandText and
                    // parameters are current, so these must be reset before every read, as the
                    // lines below do.
                    REEL_PUAN_TURLERI card_puan = new REEL_PUAN_TURLERI(cmd);
                    cmd.CommandText = "select * from REEL_SINAV_TANIMI with(nolock) where snv_guid=@sinavguid";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    // The exam row is required because its snv_puanguid selects the score type
                    // read next.
                    if (!card.ReadData(cmd))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Sınav Kaydı Bulunamadı!";
                        return c;
                    }

                    // The score type decides the layout: puan_coklupuan true gives per-session
                    // columns with several score types, false gives one total score and a rank.
                    cmd.CommandText = "select * from REEL_PUAN_TURLERI with(nolock) where puan_guid=@puan_guid";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@puan_guid", card.snv_puanguid);
                    if (!card_puan.ReadData(cmd))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Puan Türü Kaydı Bulunamadı!";
                        return c;
                    }
                    // Yields one row per student, course and session for this exam. The INNER
                    // JOINs drop net rows whose course list entry, session, course or student is
                    // missing. The LEFT JOIN keeps students without a parent record, in which case
                    // veli_ceptelefonu comes back null.
                    cmd.CommandText = @"select ogr_guid, ogr_tcno,ogr_adi,ogr_soyadi,ders_adi,net_dogrusayisi,net_yanlissayisi,net_bossayisi,net_netsayisi,sdl_sirano,ders_guid,oturum_no,oturum_adi,ogr_ceptelefonu,veli_ceptelefonu from REEL_SINAV_OGRENCI_NETLERI with(nolock)
INNER JOIN REEL_SINAV_DERS_LISTESI with(nolock) on sdl_guid = net_sblguid
INNER JOIN REEL_SINAV_OTURUMBILGILERI with(nolock) on sdl_oturumguid=oturum_guid
INNER JOIN REEL_DERSLER with(nolock) on ders_guid = sdl_dersguid
INNER JOIN REEL_OGRENCILER with(nolock) on ogr_guid = net_ogrenciguid
LEFT JOIN REEL_VELI_BILGILERI with(NOLOCK) on veli_guid =  ogr_ogrencivelisi
where net_sinavguid = @sinavguid";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // Round-trips through JSON so columns map to SINAVSONUC properties by name. A
                    // renamed SQL column would leave the matching property at its default value.
                    DataTable dt = new DataTable(); da.Fill(dt); var sinavsonuclari = JsonConvert.DeserializeObject<List<SINAVSONUC>>(Tools.tojson(dt));
                    // Single-score totals and ranks per student. These are read only by the else
                    // branch below.
                    cmd.CommandText = @"select* from REEL_SINAV_PUANLARI with(nolock) where puan_sinavguid= @sinavguid";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    da = new SqlDataAdapter(cmd); dt = new DataTable(); da.Fill(dt);var puanlar = JsonConvert.DeserializeObject<List<REEL_SINAV_PUANLARI>>(Tools.tojson(dt));
                    // Per-score-type scores and ranks per student. These are read only by the
                    // puan_coklupuan branch.
                    cmd.CommandText = @"select puantur_oturumno,puantur_adi,puancok_ogrenciguid,puancok_puan,puancok_genelsiralama from REEL_SINAV_COKLU_PUAN  with(nolock)
INNER JOIN REEL_PUAN_OTURUM_TURLERI with(nolock) on puancok_puanturguid = puantur_guid
where puancok_sinavguid = @sinavguid";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@sinavguid", sinavguid);
                    da = new SqlDataAdapter(cmd); dt = new DataTable(); da.Fill(dt); var pano = JsonConvert.DeserializeObject<List<COKLUPUAN>>(Tools.tojson(dt));
                    // Loads every section with no filter. ISNULL turns a missing field name into
                    // an empty string before it reaches alan_adi.
                    cmd.CommandText = @"select snfsube_guid, snfsube_adi,snf_adi,od_adi,ISNULL(alan_adi,'') as alan_adi from REEL_SINIIF_SUBELERI with(nolock)
                      INNER JOIN REEL_SINIFLAR with(nolock) on snfsube_sinifduzeyguid = snf_guid
                      INNER JOIN REEL_OKUL_DUZEYLERI with(nolock) on snfsube_okulduzeyguid = od_guid
                      LEFT JOIN REEL_ALANLAR with(nolock) on alan_guid = snfsube_alanguid";
                    cmd.Parameters.Clear();
                    da = new SqlDataAdapter(cmd); dt = new DataTable(); da.Fill(dt); var sube = JsonConvert.DeserializeObject<List<SINIFSUBEBILGILERI>>(Tools.tojson(dt));
                    // Links students to sections for the session's academic year, using only rows
                    // with ogrdzy_master=1. If a student still has several such rows, the Find
                    // calls below use the first one.
                    cmd.CommandText = @"select ogrdzy_ogrenciguid,ogrdzy_sinifsubeguid from REEL_OKULSINIFDUZEYBILGILERI with(nolock) where ogrdzy_akademikyilkodu=@akademikyil and ogrdzy_master=1";
                    cmd.Parameters.Clear();cmd.Parameters.AddWithValue("@akademikyil",o.session.reelist.akademikyil);
                    da = new SqlDataAdapter(cmd); dt = new DataTable(); da.Fill(dt);var ogrsube = JsonConvert.DeserializeObject<List<OGRENCISINIFSUBESI>>(Tools.tojson(dt));
                    // Columns are added in a fixed order, and that order becomes the field order
                    // of each object in the returned JSON.
                    DataTable dts = new DataTable();
                    // Multi-score layout: course columns are prefixed with the session name, and
                    // each score type gets its own pair of columns.
                    if (card_puan.puan_coklupuan)
                    {
                        DataColumn column = new DataColumn();
                        column.DataType = System.Type.GetType("System.Int32");
                        column.ColumnName = "SN";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "TC NO";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "ADI";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "SOYADI";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "CEP TELEFONU";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "VELİ CEP TELEFONU";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "OKUL DÜZEYİ";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "SINIF DÜZEYİ";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "SINIF ŞUBE ADI";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "ALAN ADI";
                        dts.Columns.Add(column);
                        // GroupBy keeps first-occurrence order, so sorting first makes oturumlar
                        // follow oturum_no. In the same way, oturumlar2 lists course and session
                        // pairs in sdl_sirano order.
                        var oturumlar = sinavsonuclari.OrderBy(x => x.oturum_no).GroupBy(x => new { x.oturum_adi }).ToList();
                        var oturumlar2 = sinavsonuclari.OrderBy(x => x.sdl_sirano).GroupBy(x => new { x.ders_adi, x.ders_guid, x.oturum_adi }).ToList();
                        string columnname = "";
                        // Column names strip dots and trailing spaces. For example, session "1.
                        // Oturum " with course "Türkçe." gives "1 Oturum-Türkçe DOĞRU". Two
                        // courses that clean to the same name in one session would hit the
                        // duplicate-name exception from Columns.Add, which the outer catch
                        // reports.
                        foreach (var _otrm in oturumlar){foreach (var ders in oturumlar2.Where(x => x.Key.oturum_adi == _otrm.Key.oturum_adi).ToList()){
                                columnname = $"{_otrm.Key.oturum_adi.Replace(".", string.Empty).TrimEnd()}-{ders.Key.ders_adi.Replace(".", string.Empty).TrimEnd()}";
                                column = new DataColumn();
                                column.DataType = System.Type.GetType("System.Int32");
                                column.ColumnName = $"{columnname} DOĞRU";
                                dts.Columns.Add(column);
                                column = new DataColumn();
                                column.DataType = System.Type.GetType("System.Int32");
                                column.ColumnName = $"{columnname} YANLIŞ";
                                dts.Columns.Add(column);
                                column = new DataColumn();
                                column.DataType = System.Type.GetType("System.Int32");
                                column.ColumnName = $"{columnname} BOŞ";
                                dts.Columns.Add(column);
                                column = new DataColumn();
                                column.DataType = System.Type.GetType("System.Decimal");
                                column.ColumnName = $"{columnname} NET";
                                dts.Columns.Add(column);
                            }
                        }
                        // The totals columns come after all course columns and before the score
                        // columns.
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.Int32");
                        column.ColumnName = "TOPLAM DOĞRU";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.Int32");
                        column.ColumnName = "TOPLAM YANLIŞ";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.Int32");
                        column.ColumnName = "TOPLAM BOŞ";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.Decimal");
                        column.ColumnName = "TOPLAM NET";
                        dts.Columns.Add(column);
                        // Each distinct puantur_adi gets a decimal PUANI column and an int
                        // SIRALAMASI column, added alphabetically. Rows must use the same ordering
                        // when filling them.
                        var puanturleri = pano.GroupBy(x => new { x.puantur_adi }).ToList();
                        foreach (var _puan in puanturleri.OrderBy(x => x.Key.puantur_adi)){
                            column = new DataColumn();
                            column.DataType = System.Type.GetType("System.Decimal");
                            column.ColumnName = $"{_puan.Key.puantur_adi} PUANI";
                            dts.Columns.Add(column);
                            column = new DataColumn();
                            column.DataType = System.Type.GetType("System.Int32");
                            column.ColumnName = $"{_puan.Key.puantur_adi} SIRALAMASI";
                            dts.Columns.Add(column);
                        }
                        // One group per student, ordered by first name. The key also holds the
                        // phone numbers, which come from the same student and parent joins on
                        // every row of that student.
                        var ogrenciler = sinavsonuclari.OrderBy(x => x.ogr_adi)
                            .GroupBy(x => new {x.ogr_adi,x.ogr_tcno,x.ogr_soyadi,x.ogr_guid,x.ogr_ceptelefonu,x.veli_ceptelefonu }).ToList();
                        foreach (var item in ogrenciler){
                            var row = dts.NewRow();
                            // This is a placeholder; the loop after all rows are added renumbers
                            // SN from 1.
                            row["SN"] = 1;
                            row["TC NO"] = item.Key.ogr_tcno;
                            row["ADI"] = item.Key.ogr_adi;
                            row["SOYADI"] = item.Key.ogr_soyadi;
                            row["CEP TELEFONU"] = item.Key.ogr_ceptelefonu;
                            row["VELİ CEP TELEFONU"] = item.Key.veli_ceptelefonu;
                            // Two-step lookup from student to placement to section. If either step
                            // finds nothing, all four class fields are set to empty strings.
                            var findsubeguid = ogrsube.Find(x => x.ogrdzy_ogrenciguid == item.Key.ogr_guid);
                            SINIFSUBEBILGILERI subebilgi = null;
                            if (findsubeguid != null) subebilgi = sube.Find(x => x.snfsube_guid == findsubeguid.ogrdzy_sinifsubeguid);
                            if (findsubeguid == null || subebilgi == null){
                                row["OKUL DÜZEYİ"] = string.Empty;
                                row["SINIF DÜZEYİ"] = string.Empty;
                                row["SINIF ŞUBE ADI"] = string.Empty;
                                row["ALAN ADI"] = string.Empty;
                            }
                            else{
                                row["OKUL DÜZEYİ"] = Tools.getstring(subebilgi.od_adi);
                                row["SINIF DÜZEYİ"] = Tools.getstring(subebilgi.snf_adi);
                                row["SINIF ŞUBE ADI"] = Tools.getstring(subebilgi.snfsube_adi);
                                row["ALAN ADI"] = Tools.getstring(subebilgi.alan_adi);
                            }
                            foreach (var _otrm in oturumlar){
                                foreach (var ders in oturumlar2.Where(x => x.Key.oturum_adi == _otrm.Key.oturum_adi).ToList()){
                                    // Matches on course, student and session name. When there is
                                    // no net row, that course's four cells stay DBNull rather than
                                    // 0.
                                    var findson = sinavsonuclari.Find(x => x.ders_guid == ders.Key.ders_guid && x.ogr_guid == item.Key.ogr_guid && x.oturum_adi == _otrm.Key.oturum_adi);
                                    if (findson != null){
                                        columnname = $"{_otrm.Key.oturum_adi.Replace(".", string.Empty).TrimEnd()}-{ders.Key.ders_adi.Replace(".", string.Empty).TrimEnd()}";
                                        row[$"{columnname} DOĞRU"] = Tools.Tamsayi(findson.net_dogrusayisi);
                                        row[$"{columnname} YANLIŞ"] = Tools.Tamsayi(findson.net_yanlissayisi);
                                        row[$"{columnname} BOŞ"] = Tools.Tamsayi(findson.net_bossayisi);
                                        row[$"{columnname} NET"] = Tools.Yuvarla(Tools.getdeci(findson.net_netsayisi), 2);
                                    }
                                }
                            }
                            //Toplamlar
                            row["TOPLAM DOĞRU"] = Tools.Tamsayi(sinavsonuclari.Where(x => x.ogr_guid == item.Key.ogr_guid).Sum(x => x.net_dogrusayisi));
                            // These totals, like TOPLAM DOĞRU above, sum every net row of the
                            // student across all sessions and courses. For example, nets 12.25 and
                            // 8.5 give 20.75 before it is passed to Tools.Yuvarla with 2.
                            row["TOPLAM YANLIŞ"] = Tools.Tamsayi(sinavsonuclari.Where(x => x.ogr_guid == item.Key.ogr_guid).Sum(x => x.net_yanlissayisi));
                            row["TOPLAM BOŞ"] = Tools.Tamsayi(sinavsonuclari.Where(x => x.ogr_guid == item.Key.ogr_guid).Sum(x => x.net_bossayisi));
                            row["TOPLAM NET"] = Tools.Yuvarla(Tools.getdeci(sinavsonuclari.Where(x => x.ogr_guid == item.Key.ogr_guid).Sum(x => x.net_netsayisi)), 2);
                            foreach (var _puan in puanturleri.OrderBy(x => x.Key.puantur_adi).ToList()){
                                // A student without a row for this score type gets 0 in both
                                // columns, not DBNull.
                                var puan = pano.Find(x => x.puancok_ogrenciguid == item.Key.ogr_guid && x.puantur_adi == _puan.Key.puantur_adi);
                                if (puan == null){
                                    row[$"{_puan.Key.puantur_adi} PUANI"] = 0;
                                    row[$"{_puan.Key.puantur_adi} SIRALAMASI"] = 0;
                                }
                                else{
                                    row[$"{_puan.Key.puantur_adi} PUANI"] = Tools.Yuvarla(Tools.getdeci(puan.puancok_puan), 2);
                                    row[$"{_puan.Key.puantur_adi} SIRALAMASI"] = Tools.Tamsayi(puan.puancok_genelsiralama);
                                }
                            }
                            dts.Rows.Add(row);
                        }
                        // Here SN follows the first-name order, because this layout is not
                        // re-sorted.
                        for (int i = 0; i < dts.Rows.Count; i++){
                            dts.Rows[i]["SN"] = i + 1;
                        }
                    }
                    else
                    {
                        // Single-score layout: one column set per course, then a total score and a
                        // rank.
                        DataColumn column = new DataColumn();
                        column.DataType = System.Type.GetType("System.Int32");
                        column.ColumnName = "SN";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "TC NO";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "ADI";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "SOYADI";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "CEP TELEFONU";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "VELİ CEP TELEFONU";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "OKUL DÜZEYİ";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "SINIF DÜZEYİ";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "SINIF ŞUBE ADI";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.String");
                        column.ColumnName = "ALAN ADI";
                        dts.Columns.Add(column);
                        // Grouping by course alone means a course that appears in two sessions
                        // shares one set of columns. In that case the Find below takes the
                        // student's first matching row.
                        var dersler = sinavsonuclari.OrderBy(x => x.sdl_sirano).GroupBy(x => new { x.ders_adi, x.ders_guid }).ToList();
                        string ders_adi = "";
                        foreach (var ders in dersler)
                        {
                            column = new DataColumn();
                            ders_adi = ders.Key.ders_adi.Replace(".", string.Empty).TrimEnd();
                            column.DataType = System.Type.GetType("System.Int32");
                            column.ColumnName = $"{ders_adi} DOĞRU";
                            dts.Columns.Add(column);
                            column = new DataColumn();
                            column.DataType = System.Type.GetType("System.Int32");
                            column.ColumnName = $"{ders_adi} YANLIŞ";
                            dts.Columns.Add(column);
                            column = new DataColumn();
                            column.DataType = System.Type.GetType("System.Int32");
                            column.ColumnName = $"{ders_adi} BOŞ";
                            dts.Columns.Add(column);
                            column = new DataColumn();
                            column.DataType = System.Type.GetType("System.Decimal");
                            column.ColumnName = $"{ders_adi} NET";
                            dts.Columns.Add(column);
                        }
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.Int32");
                        column.ColumnName = "TOPLAM DOĞRU";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.Int32");
                        column.ColumnName = "TOPLAM YANLIŞ";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.Int32");
                        column.ColumnName = "TOPLAM BOŞ";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.Decimal");
                        column.ColumnName = "TOPLAM NET";
                        dts.Columns.Add(column);
                        // These two columns are filled from REEL_SINAV_PUANLARI, and SIRALAMA
                        // later drives the row order.
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.Decimal");
                        column.ColumnName = "TOPLAM PUAN";
                        dts.Columns.Add(column);
                        column = new DataColumn();
                        column.DataType = System.Type.GetType("System.Int32");
                        column.ColumnName = "SIRALAMA";
                        dts.Columns.Add(column);
                        var ogrenciler = sinavsonuclari.OrderBy(x => x.ogr_adi)
                            .GroupBy(x => new {x.ogr_adi,x.ogr_tcno,x.ogr_soyadi,x.ogr_guid,x.ogr_ceptelefonu,x.veli_ceptelefonu }).ToList();
                        foreach (var item in ogrenciler)
                        {
                            var row = dts.NewRow();
                            row["SN"] = 1;
                            row["TC NO"] = item.Key.ogr_tcno;
                            row["ADI"] = item.Key.ogr_adi;
                            row["SOYADI"] = item.Key.ogr_soyadi;
                            row["CEP TELEFONU"] = item.Key.ogr_ceptelefonu;
                            row["VELİ CEP TELEFONU"] = item.Key.veli_ceptelefonu;
                            var findsubeguid = ogrsube.Find(x => x.ogrdzy_ogrenciguid == item.Key.ogr_guid);
                            SINIFSUBEBILGILERI subebilgi = null;
                            if (findsubeguid != null) subebilgi = sube.Find(x => x.snfsube_guid == findsubeguid.ogrdzy_sinifsubeguid);
                            if (findsubeguid == null || subebilgi == null){
                                row["OKUL DÜZEYİ"] = string.Empty;
                                row["SINIF DÜZEYİ"] = string.Empty;
                                row["SINIF ŞUBE ADI"] = string.Empty;
                                row["ALAN ADI"] = string.Empty;
                            }
                            else{
                                row["OKUL DÜZEYİ"] = Tools.getstring(subebilgi.od_adi);
                                row["SINIF DÜZEYİ"] = Tools.getstring(subebilgi.snf_adi);
                                row["SINIF ŞUBE ADI"] = Tools.getstring(subebilgi.snfsube_adi);
                                row["ALAN ADI"] = Tools.getstring(subebilgi.alan_adi);
                            }
                            foreach (var ders in dersler){
                                // When there is no net row for this course, its cells stay DBNull.
                                var findson = sinavsonuclari.Find(x => x.ders_guid == ders.Key.ders_guid && x.ogr_guid == item.Key.ogr_guid);
                                if (findson != null){
                                    ders_adi = ders.Key.ders_adi.Replace(".", string.Empty).TrimEnd();
                                    row[$"{ders_adi} DOĞRU"] = Tools.Tamsayi(findson.net_dogrusayisi);
                                    row[$"{ders_adi} YANLIŞ"] = Tools.Tamsayi(findson.net_yanlissayisi);
                                    row[$"{ders_adi} BOŞ"] = Tools.Tamsayi(findson.net_bossayisi);
                                    row[$"{ders_adi} NET"] = Tools.Yuvarla(Tools.getdeci(findson.net_netsayisi), 2);
                                }
                            }
                            //Toplamlar
                            row["TOPLAM DOĞRU"] = Tools.Tamsayi(sinavsonuclari.Where(x => x.ogr_guid == item.Key.ogr_guid).Sum(x => x.net_dogrusayisi));
                            row["TOPLAM YANLIŞ"] = Tools.Tamsayi(sinavsonuclari.Where(x => x.ogr_guid == item.Key.ogr_guid).Sum(x => x.net_yanlissayisi));
                            row["TOPLAM BOŞ"] = Tools.Tamsayi(sinavsonuclari.Where(x => x.ogr_guid == item.Key.ogr_guid).Sum(x => x.net_bossayisi));
                            row["TOPLAM NET"] = Tools.Yuvarla(Tools.getdeci(sinavsonuclari.Where(x => x.ogr_guid == item.Key.ogr_guid).Sum(x => x.net_netsayisi)), 2);
                            // A student with no score row gets 0 for both. Because the sort below
                            // is ascending on SIRALAMA, such students appear ahead of ranked ones.
                            var puan = puanlar.Find(x => x.puan_ogrenciguid == item.Key.ogr_guid);
                            if (puan == null)
                            {
                                row["TOPLAM PUAN"] = 0;
                                row["SIRALAMA"] = 0;
                            }
                            else
                            {
                                row["TOPLAM PUAN"] = Tools.Yuvarla(Tools.getdeci(puan.puan_puan), 2);
                                row["SIRALAMA"] = Tools.Tamsayi(puan.puan_genelsiralama);
                            }
                            dts.Rows.Add(row);
                        }
                        // Sorting the view and copying it with ToTable yields a new table in rank
                        // order. SN is then rewritten so it follows that order.
                        dts.DefaultView.Sort = "[SIRALAMA] asc";
                        dts = dts.DefaultView.ToTable();
                        for (int i = 0; i < dts.Rows.Count; i++){
                            dts.Rows[i]["SN"] = i + 1;
                        }
                    }
                    // Sonuc carries the table serialized by Tools.tojson, and callers read it as
                    // JSON.
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dts);
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into Sonuc.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        /// <summary>
        /// Loads all sections and students, then lists section names and tcnos whose match count is
        /// not exactly one. It then inserts one placement per input item and returns the first
        /// failed Insert result as soon as one occurs. Rows inserted before a failure or exception
        /// are not undone by this method.
        /// </summary>
        public DefaultReturn OgrenciAktarim(List<OGRENCIBILGILERI> data)
        {
            DefaultReturn c = new DefaultReturn();
            try{
                using (SqlConnection conn = new SqlConnection(o.connectionstring)){
                    conn.Open(); conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "select* from REEL_SINIIF_SUBELERI with(nolock)";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd); DataTable dt = new DataTable(); da.Fill(dt);
                    // Section names in the input are matched against snfsube_adi of these rows.
                    var subeler = JsonConvert.DeserializeObject<List<REEL_SINIF_SUBELERI>>(Tools.tojson(dt));
                    cmd.CommandText = "select * from REEL_OGRENCILER with(nolock)";
                    cmd.Parameters.Clear();
                    da = new SqlDataAdapter(cmd); dt = new DataTable(); da.Fill(dt);
                    var ogrenciler = JsonConvert.DeserializeObject<List<ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar.mdl_1124_cevapanahtari.REEL_OGRENCILER>>(Tools.tojson(dt));
                    // Grouping checks each distinct section name once, however many students carry
                    // it.
                    var sinifsubeler = data.GroupBy(x => new { sinifsube = x.sinifsube }).ToList();
                    StringBuilder stb = new StringBuilder();
                    stb.AppendLine($"Buluanamayan Sınıflar");
                    foreach (var snfsube in sinifsubeler){
                        var findsube = subeler.FindAll(x => x.snfsube_adi == snfsube.Key.sinifsube);
                        // A count other than one covers both the not-found and the ambiguous case.
                        // For example, two sections named "9-A" produce the line "9-A (2)".
                        if (findsube.Count != 1){
                            stb.AppendLine($"{snfsube.Key.sinifsube} ({findsube.Count })");
                        }
                    }
                    stb.AppendLine($"---------------------------------");
                    stb.AppendLine($"Buluanamayan Öğrenciler");
                    foreach (var ogrenci in data){
                        var findogrenci = ogrenciler.FindAll(x => x.ogr_tcno == ogrenci.tcno);
                        // Each input item is checked separately, so a tcno repeated in data is
                        // listed once for every occurrence.
                        if (findogrenci.Count != 1){
                            stb.AppendLine($"{ogrenci.tcno} ({findogrenci.Count})");
                        }
                    }
                    stb.AppendLine($"---------------------------------");
                    // A single card is reused for every item. Each field written below overwrites
                    // the previous item's value before Insert.
                    REEL_OKULSINIFDUZEYBILGILERI card = new REEL_OKULSINIFDUZEYBILGILERI(cmd);
                    foreach (var item in data)
                    {
                        // A new guid per iteration gives each inserted placement its own key, even
                        // though the card object is shared.
                        card.ogrdzy_guid = Guid.NewGuid();
                        card.ogrdzy_createdate = System.DateTime.Now;
                        card.ogrdzy_createuser = o.session.userid;
                        card.ogrdzy_lastupdate = System.DateTime.Now;
                        card.ogrdzy_lastupuser = o.session.userid;
                        // ogrdzy_subekodu is set only for the three listed subeadi values. For any
                        // other value it is not assigned, so it keeps whatever the card already
                        // holds.
                        if (item.subeadi == "İSTEM KOLEJİ"){card.ogrdzy_subekodu = "iSt001";}
                        else if (item.subeadi == "FENTEK KOLEJİ"){card.ogrdzy_subekodu = "FT001";}
                        else if (item.subeadi == "İSTEM KURS"){card.ogrdzy_subekodu = "KM001";}
                        card.ogrdzy_akademikyilkodu = "2019-2020";
                        // Find takes the first section with this name even when the check above
                        // counted several. With no match, it returns null and the next line
                        // throws, which the catch reports.
                        var findsinifsube = subeler.Find(x => x.snfsube_adi == item.sinifsube);
                        card.ogrdzy_okulduzeyguid = findsinifsube.snfsube_okulduzeyguid;
                        card.ogrdzy_sinifduzeyguid = findsinifsube.snfsube_sinifduzeyguid ;
                        card.ogrdzy_okulduzeyguid = findsinifsube.snfsube_okulduzeyguid;
                        card.ogrdzy_gelecegiokul = "";
                        // Students are matched by tcno only. If none matches, findogrenci is null
                        // and the following line throws into the catch.
                        var findogrenci = ogrenciler.Find(x => x.ogr_tcno == item.tcno);
                        card.ogrdzy_ogrenciguid = findogrenci.ogr_guid;
                        card.ogrdzy_sinifsubeguid = findsinifsube.snfsube_guid;
                        // snfsube_alanguid is converted through Tools.getguid before being stored
                        // in the card.
                        card.ogrdzy_alanguid = Tools.getguid(findsinifsube.snfsube_alanguid);
                        // c takes each Insert result, so a failure carries the card's own message
                        // back to the caller.
                        c = card.Insert(cmd);
                        if (!c.Basarili)
                        {
                            return c;
                        }
                    }
                    // When data is empty, the loop never runs and c is a fresh DefaultReturn
                    // marked successful. Otherwise Sonuc keeps the last Insert's value.
                    c.Basarili = true;
                }
            }
            catch (Exception ex){
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        /// <summary>
        /// Holds one row of the net query. Property names must equal the selected column names for
        /// the JSON mapping to fill them.
        /// </summary>
        public class SINAVSONUC
        {
            public Guid ogr_guid { get; set; }
            public string ogr_tcno { get; set; }
            public string ogr_adi { get; set; }
            public string ogr_soyadi { get; set; }
            public string ogr_ceptelefonu { get; set; }
            public string veli_ceptelefonu { get; set; }
            public string ders_adi { get; set; }
            public int net_dogrusayisi { get; set; }
            public int net_yanlissayisi { get; set; }
            public int net_bossayisi { get; set; }
            public decimal net_netsayisi { get; set; }
            public int sdl_sirano { get; set; }
            public Guid ders_guid { get; set; }
            public int oturum_no { get; set; }
            public string oturum_adi { get; set; }
        }
        /// <summary>
        /// Holds one section row with its class, school level and field names, looked up by
        /// snfsube_guid.
        /// </summary>
        public class SINIFSUBEBILGILERI
        {
            public Guid snfsube_guid { get; set; }
            public string snfsube_adi { get; set; }
            public string snf_adi { get; set; }
            public string od_adi { get; set; }
            public string alan_adi { get; set; }
        }
        /// <summary>
        /// Holds a student-to-section link from the master placement rows of the current academic
        /// year.
        /// </summary>
        public class OGRENCISINIFSUBESI
        {
            public Guid ogrdzy_ogrenciguid { get; set; }
            public Guid ogrdzy_sinifsubeguid { get; set; }
        }
        /// <summary>
        /// Holds one student's result for one score type. Only puantur_adi, the student guid, the
        /// score and the rank are read here.
        /// </summary>
        public class COKLUPUAN
        {
            public int puantur_oturumno { get; set; }
            public string puantur_adi { get; set; }
            public Guid puancok_ogrenciguid { get; set; }
            public decimal puancok_puan { get; set; }
            public int puancok_genelsiralama { get; set; }
        }
        /// <summary>
        /// Input row for OgrenciAktarim. Of these fields, only tcno, sinifsube and subeadi are read
        /// by that method.
        /// </summary>
        public class OGRENCIBILGILERI
        {
            public string ad { get; set; }
            public string soyad { get; set; }
            public string kulllanici_adi { get; set; }
            public string kullanici_sifre { get; set; }
            public string tcno { get; set; }
            public string email { get; set; }
            public string telefon { get; set; }
            public string okulduzeyi { get; set; }
            public string sinifduzeyi { get; set; }
            public string sinifsube { get; set; }
            public string alanadi { get; set; }
            public string subeadi { get; set; }
        }
    }
}
