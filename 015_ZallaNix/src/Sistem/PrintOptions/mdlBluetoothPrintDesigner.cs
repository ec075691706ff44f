/*
 * Stores print layouts for Bluetooth printers and renders them for one document in three forms: a
 * fixed-width text page, a list of printer command lines, and a row/column list for mobile
 * clients. Each public method either runs its local variant against SQL Server or calls a web API,
 * chosen by the session flag localdencalis. A layout is one header row, keyed by menu number and
 * design name, plus rows in one of two detail tables; saving replaces any existing layout under a
 * new GUID. Rendering first loads the layout (GetById or GetByTSCId), then the document data
 * (GetDataSet), whose tables are found by the names held in each field's TableName. Results,
 * nested types included, travel as JSON in DefaultReturn.Sonuc, with Basarili marking success.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.SystemTables;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ZallaNix.Sistem.PrintOptions
{
    /// <summary>
    /// Every local method and MobileYazdir catch exceptions and return them as Basarili = false
    /// with the exception text in Sonuc, so callers check Basarili rather than catching.
    /// </summary>
    public class mdlBluetoothPrintDesigner : BaseModel
    {
        /// <summary>
        /// The base constructor keeps o and session. Methods read the connection string, database
        /// names, user id and localdencalis through o, and the API base path through session.
        /// </summary>
        public mdlBluetoothPrintDesigner(Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Saves a text-grid layout. When localdencalis is true, KaydetLokal does the work.
        /// Otherwise the API endpoint is called with an empty argument list, so the layout
        /// parameters are used only on the local path.
        /// </summary>
        public DefaultReturn Kaydet(int menuno, List<Baslıcak> dsprintsettings, string FormTasarim, int SayfadakiKolonSayisi,
            int SayfadakiSatirSayisi, int DetayBaslangicSatiri, int DetaybasıSatirSayisi, int DetaybirSayfadakiKayitSayisi)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = KaydetLokal(menuno, dsprintsettings, FormTasarim, SayfadakiKolonSayisi,
             SayfadakiSatirSayisi, DetayBaslangicSatiri, DetaybasıSatirSayisi, DetaybirSayfadakiKayitSayisi);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_ortak/BluetoothPrintDesigner", new List<string>(), session, GetType().ToString());
            }
            return ret;
        }
        /// <summary>
        /// Replaces the layout stored for the pair (menuno, FormTasarim) with the given header
        /// values and detail items. Detail rows are linked to the header through
        /// yazici_ayar_detay_ayarguid, the column GetByIdLokal later filters on.
        /// </summary>
        public DefaultReturn KaydetLokal(int menuno, List<Baslıcak> dsprintsettings, string FormTasarim, int SayfadakiKolonSayisi,
            int SayfadakiSatirSayisi, int DetayBaslangicSatiri, int DetaybasıSatirSayisi, int DetaybirSayfadakiKayitSayisi)
        {

            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    // The layout tables live in the master database, so the connection is switched
                    // to o.session.masterdb before the table helper objects are bound to this
                    // command.
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    REEL_BLUETOOTH_YAZICI_AYARI _sabit = new REEL_BLUETOOTH_YAZICI_AYARI(cmd);
                    REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY _sabitDetay = new REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY(cmd);
                    // Looks for an existing layout with the same menu number and design name. When
                    // ReadData returns true, a match was found and its GUID is now in
                    // _sabit.yazici_ayar_guid.
                    cmd.CommandText = "select * from REEL_BLUETOOTH_YAZICI_AYARI with (NOLOCK) where yazici_ayar_menuno=@menuno  and yazici_ayar_tasarimadi=@Tasarim";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@Tasarim", FormTasarim);
                    if (_sabit.ReadData(cmd))
                    {
                        // The details are removed first and the header second, both by the GUID
                        // just read; after that the same pair can be inserted anew.
                        cmd.CommandText = "delete REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY where yazici_ayar_detay_ayarguid=@yazici_ayar_detay_ayarguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@yazici_ayar_detay_ayarguid", _sabit.yazici_ayar_guid);
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "delete REEL_BLUETOOTH_YAZICI_AYARI where yazici_ayar_guid=@yazici_ayar_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@yazici_ayar_guid", _sabit.yazici_ayar_guid);
                        cmd.ExecuteNonQuery();
                    }

                    // Temizle resets the helper so no value read from the old row carries into the
                    // new insert. A new GUID is made on every save, so a layout never keeps its
                    // earlier id.
                    _sabit.Temizle();
                    _sabit.yazici_ayar_createdate = DateTime.Now;
                    _sabit.yazici_ayar_createuser = o.session.userid;
                    _sabit.yazici_ayar_guid = Guid.NewGuid();
                    _sabit.yazici_ayar_menuno = menuno;
                    _sabit.yazici_ayar_detaybasisatirsayisi = DetaybasıSatirSayisi;
                    _sabit.yazici_ayar_detaybaslangicsatiri = DetayBaslangicSatiri;
                    _sabit.yazici_ayar_detaybirsayfadakikayitsayisi = DetaybirSayfadakiKayitSayisi;
                    _sabit.yazici_ayar_sayfadakikolonsayisi = SayfadakiKolonSayisi;
                    _sabit.yazici_ayar_sayfadakisatirsayisi = SayfadakiSatirSayisi;
                    _sabit.yazici_ayar_tasarimadi = FormTasarim;
                    // If the header insert fails, its result is returned at once and no details
                    // are written. The deletes above are not undone in this method.
                    ret = _sabit.Insert(cmd);
                    if (!ret.Basarili)
                        return ret;


                    // The single _sabitDetay object is reused for every item, and every field is
                    // assigned on each pass, so nothing carries over from the previous item. With
                    // an empty list only the header is stored, and ret is the header insert's
                    // result. Enum values are stored as their int codes.
                    foreach (var dr in dsprintsettings)
                    {
                        _sabitDetay.yazici_ayar_detay_ayarguid = _sabit.yazici_ayar_guid;
                        _sabitDetay.yazici_ayar_basilacakyer = (int)dr.Basılacak;
                        _sabitDetay.yazici_ayar_genislik = dr.Genislik;
                        _sabitDetay.yazici_ayar_hizalama = (int)dr.Hizalama;
                        _sabitDetay.yazici_ayar_veritipi = (int)dr.VeriTipi;
                        _sabitDetay.yazici_ayar_veri = dr.Veri;
                        _sabitDetay.yazici_ayar_satir = dr.Satir;
                        _sabitDetay.yazici_ayar_kolon = dr.Kolon;
                        _sabitDetay.yazici_ayar_tablename = dr.TableName;
                        ret = _sabitDetay.Insert(cmd);
                        // The first failing detail insert ends the save. The header and the detail
                        // rows already inserted are left as they are by this method.
                        if (!ret.Basarili)
                            return ret;

                    }
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// TSC counterpart of Kaydet. It uses the same routing, with KaydetLokalTSC doing the local
        /// work and the same empty argument list on the API path.
        /// </summary>
        public DefaultReturn KaydetTSC(int menuno, List<TSCPrintForm> dsprintsettings, string FormTasarim, int SayfadakiKolonSayisi,
            int SayfadakiSatirSayisi, int DetayBaslangicSatiri, int DetaybasıSatirSayisi, int DetaybirSayfadakiKayitSayisi)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = KaydetLokalTSC(menuno, dsprintsettings, FormTasarim, SayfadakiKolonSayisi,
             SayfadakiSatirSayisi, DetayBaslangicSatiri, DetaybasıSatirSayisi, DetaybirSayfadakiKayitSayisi);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_ortak/BluetoothPrintDesigner", new List<string>(), session, GetType().ToString());
            }
            return ret;
        }
        /// <summary>
        /// Follows the same replace-by-(menuno, FormTasarim) flow as KaydetLokal, but writes the
        /// details to REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY_TSC, linked to the header by
        /// AyarEvrakGuid.
        /// </summary>
        public DefaultReturn KaydetLokalTSC(int menuno, List<TSCPrintForm> dsprintsettings, string FormTasarim, int SayfadakiKolonSayisi,
            int SayfadakiSatirSayisi, int DetayBaslangicSatiri, int DetaybasıSatirSayisi, int DetaybirSayfadakiKayitSayisi)
        {

            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    REEL_BLUETOOTH_YAZICI_AYARI _sabit = new REEL_BLUETOOTH_YAZICI_AYARI(cmd);
                    REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY_TSC _sabitDetay = new REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY_TSC(cmd);
                    cmd.CommandText = "select * from REEL_BLUETOOTH_YAZICI_AYARI with (NOLOCK) where yazici_ayar_menuno=@menuno  and yazici_ayar_tasarimadi=@Tasarim";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@Tasarim", FormTasarim);
                    if (_sabit.ReadData(cmd))
                    {
                        // Rows in the TSC detail table are matched by AyarEvrakGuid, not by the
                        // column name KaydetLokal uses.
                        cmd.CommandText = "delete REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY_TSC where AyarEvrakGuid=@yazici_ayar_detay_ayarguid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@yazici_ayar_detay_ayarguid", _sabit.yazici_ayar_guid);
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "delete REEL_BLUETOOTH_YAZICI_AYARI where yazici_ayar_guid=@yazici_ayar_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@yazici_ayar_guid", _sabit.yazici_ayar_guid);
                        cmd.ExecuteNonQuery();
                    }

                    _sabit.Temizle();
                    _sabit.yazici_ayar_createdate = DateTime.Now;
                    _sabit.yazici_ayar_createuser = o.session.userid;
                    _sabit.yazici_ayar_guid = Guid.NewGuid();
                    _sabit.yazici_ayar_menuno = menuno;
                    _sabit.yazici_ayar_detaybasisatirsayisi = DetaybasıSatirSayisi;
                    _sabit.yazici_ayar_detaybaslangicsatiri = DetayBaslangicSatiri;
                    _sabit.yazici_ayar_detaybirsayfadakikayitsayisi = DetaybirSayfadakiKayitSayisi;
                    _sabit.yazici_ayar_sayfadakikolonsayisi = SayfadakiKolonSayisi;
                    _sabit.yazici_ayar_sayfadakisatirsayisi = SayfadakiSatirSayisi;
                    _sabit.yazici_ayar_tasarimadi = FormTasarim;
                    ret = _sabit.Insert(cmd);
                    if (!ret.Basarili)
                        return ret;
                    // satir numbers the items 1, 2, 3 and so on in list order; for example, three
                    // items are stored with Satir 1, 2 and 3. GetByTSCIdLokal reads them back
                    // ordered by Satir and the render method sorts by Satir, so the incoming list
                    // order decides the output order.
                    var satir = 1;
                    foreach (var dr in dsprintsettings)
                    {
                        _sabitDetay.AyarEvrakGuid = _sabit.yazici_ayar_guid;
                        _sabitDetay.BasilacakYer = (int)dr.Basılacak;
                        _sabitDetay.VeriTipi = (int)dr.VeriTipi;
                        _sabitDetay.CommandType = (int)dr.CommandTypes;
                        _sabitDetay.LabelCommand = (int)dr.LabelCommands;
                        _sabitDetay.XPosition = dr.XPosition;
                        _sabitDetay.YPosition = dr.YPosition;
                        _sabitDetay.Font = dr.Font;
                        _sabitDetay.Rotation = dr.Rotation;
                        _sabitDetay.XMultiplacation = dr.XMultiplacation;
                        _sabitDetay.YMultiplacation = dr.YMultiplacation;
                        _sabitDetay.Alignment = (int)dr.Alignment;
                        _sabitDetay.Veri = dr.Veri;
                        _sabitDetay.TableName = dr.TableName;
                        // Kolon is always stored as 1 and Genislik as SayfadakiKolonSayisi,
                        // whatever the incoming item holds. PrintFormTSCLokal later cuts header
                        // and detail lines to this Genislik.
                        _sabitDetay.Kolon = 1;
                        _sabitDetay.Satir = satir;
                        _sabitDetay.Genislik = SayfadakiKolonSayisi;
                        ret = _sabitDetay.Insert(cmd);
                        if (!ret.Basarili)
                            return ret;
                        satir++;
                    }
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        /// <summary>
        /// Renders a text-grid layout for one document: locally through PrintFormLokal, or remotely
        /// by sending the menu number and design name to the API.
        /// </summary>
        public DefaultReturn PrintForm(int menuNo, string tasarimAdi, string evrakSeri, int evrakSira, int PrintSayisi = 1)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = PrintFormLokal(menuNo, tasarimAdi,  evrakSeri,  evrakSira, PrintSayisi);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_reelist_ortak/BluetoothPrintDesignerGetir", new List<string>() { Tools.getstring(menuNo), tasarimAdi }, session, GetType().ToString());
            }
            return ret;
        }
        /// <summary>
        /// Builds the printable text in four steps: it loads the layout by (menuNo, tasarimAdi),
        /// loads the document data for (evrakSeri, evrakSira), paints the fields into a page of
        /// fixed-width lines, and joins the page PrintSayisi times.
        /// </summary>
        public DefaultReturn PrintFormLokal(int menuNo, string tasarimAdi, string evrakSeri, int evrakSira,int PrintSayisi)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    REEL_BLUETOOTH_YAZICI_AYARI _sabit = new REEL_BLUETOOTH_YAZICI_AYARI(cmd);
                    // Only the GUID is needed here. ExecuteScalar returns the first column of the
                    // first row, and Tools.getguid turns it into the key GetById expects.
                    cmd.CommandText = "select yazici_ayar_guid from REEL_BLUETOOTH_YAZICI_AYARI with (NOLOCK) where yazici_ayar_menuno=@menuno  and yazici_ayar_tasarimadi=@tasarimAdi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@menuNo", menuNo);
                    cmd.Parameters.AddWithValue("@tasarimAdi", tasarimAdi);
                    Guid kayitId = Tools.getguid(cmd.ExecuteScalar());


                    // GetById and GetDataSet return JSON in Sonuc, which is deserialized right
                    // after each success check. A failed result is passed straight back to the
                    // caller.
                    ret = GetById(kayitId);
                    if (!ret.Basarili)
                        return ret;
                    Evrak _evrak = JsonConvert.DeserializeObject<Evrak>(ret.Sonuc);
                    ret = GetDataSet(menuNo, evrakSeri, evrakSira);
                    if (!ret.Basarili)
                        return ret;
                    DataSet oDs = JsonConvert.DeserializeObject<DataSet>(ret.Sonuc);


                    //yazma kısmı BAŞLIYOR.
                    List<string> printData = new List<string>();
                    int kolon = _evrak.SayfadakiKolonSayisi;
                    int satir = _evrak.SayfadakiSatirSayisi;
                    int detayBasSatir = _evrak.DetayBaslangicSatiri;
                    int detaysatirsay = _evrak.DetayBasiSatirSayisi;

                    // The page starts as satir lines of kolon spaces each, for example thirty
                    // lines of 48 spaces. Fields overwrite characters in place, so each line stays
                    // exactly kolon long.
                    for (int j = 0; j < satir; j++)
                    {
                        printData.Add(new string(' ', kolon));
                    }
                    // Header fields take their value from the first data row (Rows[0]) of their
                    // table. A static field prints Veri literally.
                    foreach (var item in _evrak.Details.Where(x => x.Basılacak == BasilacakYer.SayfaBası))
                    {
                        VeriTipi veriTipi = item.VeriTipi;
                        string yazilacak = item.Veri;
                        string deger = string.Empty;
                        if (veriTipi == VeriTipi.Statik)
                        {
                            deger = item.Veri;
                        }
                        else
                        {
                            string DataKolonAdi = item.Veri;
                            string DataTableAdi = item.TableName;
                            deger = oDs.Tables[DataTableAdi].Rows[0][DataKolonAdi].ToString();
                        }
                        // Values longer than the field are cut to Genislik before character
                        // conversion and alignment.
                        if (deger.Length > item.Genislik)
                        {
                            deger = deger.Substring(0, item.Genislik);
                        }
                        deger = Tools.TurkishCharacterToEnglish(Tools.getstring(deger));
                        // Kolon and Satir are 1-based, hence the -1. SagaDayalı pushes the value
                        // to the right edge of the field, and Ortala shifts it by half the free
                        // space using integer division; SolaDayalı starts at the field's first
                        // column. Example with Kolon 5, Genislik 10 and value "ABC": left starts
                        // at index 4, right at 4 + 7 = 11, centered at 4 + 7 / 2 = 7.
                        int kolonBasSatir = item.Kolon - 1;
                        switch (item.Hizalama)
                        {
                            case Hizalama.SagaDayalı:
                                kolonBasSatir = kolonBasSatir + (item.Genislik - deger.Length);
                                break;
                            case Hizalama.Ortala:
                                kolonBasSatir = kolonBasSatir + (item.Genislik - deger.Length) / 2;
                                break;
                        }

                        // Remove followed by an Insert of the same length overwrites the line in
                        // place. If the field runs past the end of the line, or Satir is outside
                        // the page, the call throws and the catch turns the exception into a
                        // failed result.
                        printData[item.Satir - 1] = printData[item.Satir - 1].Remove(kolonBasSatir, deger.Length);
                        printData[item.Satir - 1] = printData[item.Satir - 1].Insert(kolonBasSatir, deger);
                    }
                    int sonRows = 0;
                    // Detail fields repeat once per row of their table. Each field restarts at
                    // detayBasSatir, so fields of the same data row land on the same line, in
                    // different columns.
                    foreach (var detOrtasi in _evrak.Details.Where(x => x.Basılacak == BasilacakYer.SayfaOrtası))
                    {
                        string detTablename = detOrtasi.TableName;
                        for (int t = detayBasSatir, r = 0; r < oDs.Tables[detTablename].Rows.Count; r++)
                        {
                            VeriTipi veriTipi = detOrtasi.VeriTipi;
                            string yazilacak = detOrtasi.Veri;
                            string deger = string.Empty;
                            if (veriTipi == VeriTipi.Statik)
                            {
                                deger = detOrtasi.Veri;
                            }
                            else
                            {
                                string DataKolonAdi = detOrtasi.Veri;
                                deger = oDs.Tables[detTablename].Rows[r][DataKolonAdi].ToString();
                            }
                            if (deger.Length > detOrtasi.Genislik)
                            {
                                deger = deger.Substring(0, detOrtasi.Genislik);
                            }
                            deger = Tools.TurkishCharacterToEnglish(Tools.getstring(deger));
                            int kolonBasSatir = detOrtasi.Kolon - 1;
                            switch (detOrtasi.Hizalama)
                            {
                                case Hizalama.SagaDayalı:
                                    kolonBasSatir = kolonBasSatir + (detOrtasi.Genislik - deger.Length);
                                    break;
                                case Hizalama.Ortala:
                                    kolonBasSatir = kolonBasSatir + ((detOrtasi.Genislik - deger.Length) / 2);
                                    break;
                            }
                            printData[t] = printData[t].Remove(kolonBasSatir, deger.Length);
                            printData[t] = printData[t].Insert(kolonBasSatir, deger);
                            t = t + detaysatirsay;
                            sonRows = t;
                        }
                    }

                    StringBuilder StrRaporText = new StringBuilder();
                    // The whole page is appended PrintSayisi times, each line ending with a
                    // newline. A PrintSayisi of 0 gives an empty Sonuc with Basarili true.
                    for (int printsayi = 0; printsayi < PrintSayisi; printsayi++)
                    {
                        foreach (var item in printData)
                        {
                            StrRaporText.AppendLine(item);
                        }
                    }
                    ret.Basarili = true;
                    ret.Sonuc = StrRaporText.ToString();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Renders a command-line layout: locally through PrintFormTSCLokal, or remotely by sending
        /// the menu number and design name to the API.
        /// </summary>
        public DefaultReturn PrintFormTSC(int menuNo, string tasarimAdi, string evrakSeri, int evrakSira)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = PrintFormTSCLokal(menuNo, tasarimAdi, evrakSeri, evrakSira);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_reelist_ortak/BluetoothPrintDesignerGetir", new List<string>() { Tools.getstring(menuNo), tasarimAdi }, session, GetType().ToString());
            }
            return ret;
        }
        /// <summary>
        /// Builds one output line per field instead of a character grid. Header fields come first,
        /// then each detail field repeated per data row, then footer fields, with each group
        /// ordered by Satir. The lines are joined with newlines into Sonuc.
        /// </summary>
        public DefaultReturn PrintFormTSCLokal(int menuNo, string tasarimAdi, string evrakSeri, int evrakSira)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    REEL_BLUETOOTH_YAZICI_AYARI _sabit = new REEL_BLUETOOTH_YAZICI_AYARI(cmd);
                    cmd.CommandText = "select yazici_ayar_guid from REEL_BLUETOOTH_YAZICI_AYARI with (NOLOCK) where yazici_ayar_menuno=@menuno  and yazici_ayar_tasarimadi=@tasarimAdi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@menuNo", menuNo);
                    cmd.Parameters.AddWithValue("@tasarimAdi", tasarimAdi);
                    Guid kayitId = Tools.getguid(cmd.ExecuteScalar());


                    ret = GetByTSCId(kayitId);
                    if (!ret.Basarili)
                        return ret;
                    SelectTSCPrintFormDto _evrak = JsonConvert.DeserializeObject<SelectTSCPrintFormDto>(ret.Sonuc);
                    ret = GetDataSet(menuNo, evrakSeri, evrakSira);
                    if (!ret.Basarili)
                        return ret;
                    DataSet oDs = JsonConvert.DeserializeObject<DataSet>(ret.Sonuc);


                    //yazma kısmı BAŞLIYOR.
                    List<string> printData = new List<string>();
                    int kolon = _evrak.SayfadakiKolonSayisi;
                    int satir = _evrak.SayfadakiSatirSayisi;
                    int detayBasSatir = _evrak.DetayBaslangicSatiri;
                    int detaysatirsay = _evrak.DetayBasiSatirSayisi;
                    // Header values come from Rows[0] of their table, as in PrintFormLokal.
                    foreach (var item in _evrak.Details.Where(x => x.Basılacak == BasilacakYer.SayfaBası).OrderBy(x => x.Satir))
                    {
                        VeriTipi veriTipi = item.VeriTipi;
                        string yazilacak = item.Veri;
                        string deger = string.Empty;
                        if (veriTipi == VeriTipi.Statik)
                        {
                            deger = item.Veri;
                        }
                        else
                        {
                            string DataKolonAdi = item.Veri;
                            string DataTableAdi = item.TableName;
                            deger = oDs.Tables[DataTableAdi].Rows[0][DataKolonAdi].ToString();
                        }
                        string sonDeger = string.Empty;
                        // A LABELCOMMAND item of type TEXT is wrapped into a TEXT command whose
                        // arguments are X, Y, the quoted font, rotation, the X and Y multipliers,
                        // the Alignment code and the quoted value. Any other item keeps the bare
                        // value as its line. Example: X 10, Y 20, font "3", rotation 0,
                        // multipliers 1 and 1 and Alignment Left give TEXT
                        // 10,20,"3",0,1,1,1,"value".
                        if (item.CommandTypes == CommandTypes.LABELCOMMAND)
                        {
                            switch (item.LabelCommands)
                            {
                                case LabelCommands.TEXT:
                                    sonDeger = string.Format("TEXT {0},{1},\"{2}\",{3},{4},{5},{6},\"{7}\"", item.XPosition, item.YPosition, item.Font, item.Rotation, item.XMultiplacation, item.YMultiplacation, (int)item.Alignment, deger);
                                    deger = sonDeger;
                                    break;
                                default:
                                    break;
                            }
                        }

                        // The length check runs on the finished command line, not on the value
                        // alone. Because KaydetLokalTSC stores Genislik as SayfadakiKolonSayisi,
                        // any line longer than that is cut at that length.
                        if (deger.Length > item.Genislik)
                        {
                            deger = deger.Substring(0, item.Genislik);
                        }
                        deger = Tools.TurkishCharacterToEnglish(Tools.getstring(deger));
                        printData.Add(deger);
                    }
                    int sonRows = 0;
                    foreach (var detOrtasi in _evrak.Details.Where(x => x.Basılacak == BasilacakYer.SayfaOrtası).OrderBy(x => x.Satir))
                    {
                        string detTablename = detOrtasi.TableName;
                        // For detail lines, the Y argument starts at the field's YPosition and
                        // grows by detaysatirsay per data row; YPosition 200 with detaysatirsay 30
                        // gives 200, 230 and 260 for three rows. Output goes field by field, so
                        // all rows of one field come before the rows of the next field.
                        int tscBasSatir = detOrtasi.YPosition;
                        for (int r = 0; r < oDs.Tables[detTablename].Rows.Count; r++)
                        {
                            VeriTipi veriTipi = detOrtasi.VeriTipi;
                            string yazilacak = detOrtasi.Veri;
                            string deger = string.Empty;
                            if (veriTipi == VeriTipi.Statik)
                            {
                                deger = detOrtasi.Veri;
                            }
                            else
                            {
                                string DataKolonAdi = detOrtasi.Veri;
                                deger = oDs.Tables[detTablename].Rows[r][DataKolonAdi].ToString();
                            }
                            string sonDeger = string.Empty;
                            if (detOrtasi.CommandTypes == CommandTypes.LABELCOMMAND)
                            {
                                switch (detOrtasi.LabelCommands)
                                {
                                    case LabelCommands.TEXT:
                                        sonDeger = string.Format("TEXT {0},{1},\"{2}\",{3},{4},{5},{6},\"{7}\"", detOrtasi.XPosition, tscBasSatir, detOrtasi.Font, detOrtasi.Rotation, detOrtasi.XMultiplacation, detOrtasi.YMultiplacation, (int)detOrtasi.Alignment, deger);
                                        deger = sonDeger;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            if (deger.Length > detOrtasi.Genislik)
                            {
                                deger = deger.Substring(0, detOrtasi.Genislik);
                            }
                            deger = Tools.TurkishCharacterToEnglish(Tools.getstring(deger));
                            printData.Add(deger);

                            tscBasSatir = tscBasSatir + detaysatirsay;
                        }
                        sonRows = tscBasSatir;

                    }
                    // Footer fields also read Rows[0]. Unlike header and detail lines, they are
                    // not cut to Genislik, so QR commands keep their full content.
                    foreach (var sonSayfa in _evrak.Details.Where(x => x.Basılacak == BasilacakYer.SayfaSonu).OrderBy(x => x.Satir))
                    {
                        VeriTipi veriTipi = sonSayfa.VeriTipi;
                        string yazilacak = sonSayfa.Veri;
                        string deger = string.Empty;
                        if (veriTipi == VeriTipi.Statik)
                        {
                            deger = sonSayfa.Veri;
                        }
                        else
                        {
                            string DataKolonAdi = sonSayfa.Veri;
                            string DataTableAdi = sonSayfa.TableName;
                            deger = oDs.Tables[DataTableAdi].Rows[0][DataKolonAdi].ToString();
                        }
                        string sonDeger = string.Empty;
                        if (sonSayfa.CommandTypes == CommandTypes.LABELCOMMAND)
                        {
                            switch (sonSayfa.LabelCommands)
                            {
                                case LabelCommands.TEXT:
                                    sonDeger = string.Format("TEXT {0},{1},\"{2}\",{3},{4},{5},{6},\"{7}\"", sonSayfa.XPosition, sonSayfa.YPosition, sonSayfa.Font, sonSayfa.Rotation, sonSayfa.XMultiplacation, sonSayfa.YMultiplacation, (int)sonSayfa.Alignment, deger);
                                    deger = sonDeger;
                                    break;
                                // A QR field packs its settings into Veri as semicolon-separated
                                // parts. Parts 0 to 5 become the six QRCODE arguments after X and
                                // Y, and part 6 is SQL text run against the ERP database with
                                // @Seri, @Sira and @MenuNo bound to the document. A Veri with
                                // fewer than seven parts throws, and the method fails.
                                case LabelCommands.QR:
                                    string[] sltveri = sonSayfa.Veri.Split(';');
                                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                                    cmd.CommandText = sltveri[6];
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@Seri", evrakSeri);
                                    cmd.Parameters.AddWithValue("@Sira", evrakSira);
                                    cmd.Parameters.AddWithValue("@MenuNo", menuNo);
                                    string QRValue = Tools.getstring(cmd.ExecuteScalar());
                                    // Double quotes in the query result are replaced by \["] so
                                    // the value cannot close the quoted last argument early. The
                                    // connection is then switched back to the master database.
                                    string yenistr = QRValue.Replace("\"", "\\[\"]");
                                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                                    sonDeger = string.Format("QRCODE {0},{1},{2},{3},{4},{5},{6},{7},\"{8}\"", sonSayfa.XPosition, sonSayfa.YPosition, sltveri[0].ToString(), sltveri[1].ToString(), sltveri[2].ToString(), sltveri[3].ToString(), sltveri[4].ToString(), sltveri[5].ToString(), yenistr);
                                    deger = sonDeger;
                                    break;
                                default:
                                    break;
                            }
                        }
                        // Turkish letters are converted after the command is formatted, so the
                        // conversion covers the whole line, font name and value included.
                        deger = Tools.TurkishCharacterToEnglish(Tools.getstring(deger));
                        printData.Add(deger);
                        sonRows = sonRows + detaysatirsay;
                    }


                    StringBuilder StrRaporText = new StringBuilder();
                    foreach (var item in printData)
                    {
                        StrRaporText.AppendLine(item);
                    }
                    ret.Basarili = true;
                    ret.Sonuc = StrRaporText.ToString();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        /// <summary>
        /// Loads the document's data: locally through GetDataSetLokal, or otherwise from a fixed
        /// API endpoint with an empty argument list.
        /// </summary>
        public DefaultReturn GetDataSet(int menuNo, string evrakSeri, int evrakSira)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GetDataSetLokal(menuNo, evrakSeri, evrakSira);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_185_SiparisSeriNoYazdirma/Yazdir", new List<string>(), session, GetType().Name);
            }
            return ret;
        }
        /// <summary>
        /// Runs the print procedure that belongs to menuNo in the ERP database and returns all of
        /// its result sets as a JSON DataSet. Only menu numbers 6, 7 and 10 have a procedure; any
        /// other number fails with a message before a query runs.
        /// </summary>
        public DefaultReturn GetDataSetLokal(int menuNo, string evrakSeri, int evrakSira)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                DataSet oDs = new DataSet();
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    // A CommandTimeout of 0 lets the procedure run with no time limit.
                    cmd.CommandTimeout = 0;
                    if (menuNo == 6)//Sevk İrsaliyesi
                    {
                        cmd.CommandText = "exec dbo.reelsp_0_BtIrsaliyeYazdir @seri,@sira";
                    }
                    else if (menuNo == 7)//Fatura
                    {
                        cmd.CommandText = "exec dbo.reelsp_0_BtFaturaYazdir @seri,@sira";
                    }
                    else if (menuNo == 10)//Tahsilat
                    {
                        cmd.CommandText = "exec dbo.reelsp_0_BtTahsilatYazdir @seri,@sira";
                    }
                    else
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Menü numarasına ait procedure bulunamadı!";
                        return ret;
                    }
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakSeri);
                    cmd.Parameters.AddWithValue("@sira", evrakSira);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    // Fill adds one DataTable per result set, named Table, Table1 and so on.
                    adp.Fill(oDs);

                    // A table that has rows and a dataTablename column is renamed to the value of
                    // that column in its first row. Layout fields find their data through
                    // TableName this way. Empty tables, and tables without that column, keep their
                    // default names.
                    for (int i = 0; i < oDs.Tables.Count; i++)
                    {
                        if (oDs.Tables[i].Rows.Count > 0)
                        {
                            for (int c = 0; c < oDs.Tables[i].Columns.Count; c++)
                            {
                                if (oDs.Tables[i].Columns[c].ColumnName == "dataTablename")
                                {

                                    oDs.Tables[i].TableName = Tools.getstring(oDs.Tables[i].Rows[0]["dataTablename"]);
                                }
                            }
                        }

                    }
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(oDs);
                }

            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }

            return ret;
        }

        /// <summary>
        /// Loads a text-grid layout by GUID: locally through GetByIdLokal, or remotely by sending
        /// the GUID to the API.
        /// </summary>
        public DefaultReturn GetById(Guid kayitId)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GetByIdLokal(kayitId);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_reelist_ortak/BluetoothPrintDesignerGetir", new List<string>() { kayitId.ToString() }, session, GetType().ToString());
            }
            return ret;
        }
        /// <summary>
        /// Reads the header row and its detail rows and returns them together as a JSON Evrak. A
        /// GUID with no header row gives a failed result with a message instead of an empty layout.
        /// </summary>
        public DefaultReturn GetByIdLokal(Guid kayitId)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                Evrak evrak = new Evrak();
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    REEL_BLUETOOTH_YAZICI_AYARI _sabit = new REEL_BLUETOOTH_YAZICI_AYARI(cmd);
                    cmd.CommandText = "select * from REEL_BLUETOOTH_YAZICI_AYARI with (NOLOCK) where yazici_ayar_guid=@kayitId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kayitId", kayitId);
                    if (!_sabit.ReadData(cmd))
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Kayıt Bilgisi Okunamadı!";
                        return ret;
                    }

                    // The aliases match the property names of Baslıcak, because the table goes
                    // through Tools.tojson and is deserialized into List<Baslıcak>, which matches
                    // fields by name. The int codes in the enum columns map to enum members. There
                    // is no ORDER BY, so detail order is not fixed here; MobilePrintFormLokal
                    // sorts by Satir and Kolon itself.
                    cmd.CommandText = @"select yazici_ayar_basilacakyer AS Basılacak
,yazici_ayar_veritipi as VeriTipi
,yazici_ayar_veri as Veri
,yazici_ayar_kolon as Kolon
,yazici_ayar_satir as Satir
,yazici_ayar_genislik as Genislik
,yazici_ayar_hizalama as Hizalama 
,yazici_ayar_tablename as TableName
from REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY with (NOLOCK) where yazici_ayar_detay_ayarguid=@kayitId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kayitId", kayitId);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);

                    // The header's counts are copied through Tools.Tamsayi.
                    // DetayBirSayfadakiKayitSayisi is carried along but not read by the render
                    // methods.
                    evrak.DetayBasiSatirSayisi = Tools.Tamsayi(_sabit.yazici_ayar_detaybasisatirsayisi);
                    evrak.DetayBaslangicSatiri = Tools.Tamsayi(_sabit.yazici_ayar_detaybaslangicsatiri);
                    evrak.SayfadakiSatirSayisi = Tools.Tamsayi(_sabit.yazici_ayar_sayfadakisatirsayisi);
                    evrak.SayfadakiKolonSayisi = Tools.Tamsayi(_sabit.yazici_ayar_sayfadakikolonsayisi);
                    evrak.DetayBirSayfadakiKayitSayisi = Tools.Tamsayi(_sabit.yazici_ayar_detaybirsayfadakikayitsayisi);
                    evrak.FormTasarimAdi = _sabit.yazici_ayar_tasarimadi;
                    evrak.MenuNo = _sabit.yazici_ayar_menuno;
                    evrak.Details = new List<Baslıcak>();
                    evrak.Details = JsonConvert.DeserializeObject<List<Baslıcak>>(Tools.tojson(dt));
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(evrak);

                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }

            return ret;
        }
        /// <summary>
        /// TSC counterpart of GetById; it sends the GUID to the same API endpoint.
        /// </summary>
        public DefaultReturn GetByTSCId(Guid kayitId)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = GetByTSCIdLokal(kayitId);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_reelist_ortak/BluetoothPrintDesignerGetir", new List<string>() { kayitId.ToString() }, session, GetType().ToString());
            }
            return ret;
        }
        /// <summary>
        /// Works like GetByIdLokal, but fills SelectTSCPrintFormDto from the TSC detail table.
        /// </summary>
        public DefaultReturn GetByTSCIdLokal(Guid kayitId)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                SelectTSCPrintFormDto evrak = new SelectTSCPrintFormDto();
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    REEL_BLUETOOTH_YAZICI_AYARI _sabit = new REEL_BLUETOOTH_YAZICI_AYARI(cmd);
                    cmd.CommandText = "select * from REEL_BLUETOOTH_YAZICI_AYARI with (NOLOCK) where yazici_ayar_guid=@kayitId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kayitId", kayitId);
                    if (!_sabit.ReadData(cmd))
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Kayıt Bilgisi Okunamadı!";
                        return ret;
                    }

                    // The aliases map BasilacakYer, CommandType and LabelCommand onto the
                    // Basılacak, CommandTypes and LabelCommands properties of TSCPrintForm. ORDER
                    // BY Satir returns the details in the order KaydetLokalTSC numbered them.
                    cmd.CommandText = @"select 
BasilacakYer AS Basılacak
,VeriTipi as VeriTipi
,CommandType as CommandTypes
,LabelCommand as LabelCommands
,XPosition
,YPosition
,Font 
,Rotation
,XMultiplacation
,YMultiplacation
,Alignment
,Veri
,TableName
,Kolon
,Satir
,Genislik
from REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY_TSC with (NOLOCK) where AyarEvrakGuid=@kayitId order by Satir";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kayitId", kayitId);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);

                    evrak.DetayBasiSatirSayisi = Tools.Tamsayi(_sabit.yazici_ayar_detaybasisatirsayisi);
                    evrak.DetayBaslangicSatiri = Tools.Tamsayi(_sabit.yazici_ayar_detaybaslangicsatiri);
                    evrak.SayfadakiSatirSayisi = Tools.Tamsayi(_sabit.yazici_ayar_sayfadakisatirsayisi);
                    evrak.SayfadakiKolonSayisi = Tools.Tamsayi(_sabit.yazici_ayar_sayfadakikolonsayisi);
                    evrak.DetayBirSayfadakiKayitSayisi = Tools.Tamsayi(_sabit.yazici_ayar_detaybirsayfadakikayitsayisi);
                    evrak.FormTasarimAdi = _sabit.yazici_ayar_tasarimadi;
                    evrak.MenuNo = _sabit.yazici_ayar_menuno;
                    evrak.Details = new List<TSCPrintForm>();
                    evrak.Details = JsonConvert.DeserializeObject<List<TSCPrintForm>>(Tools.tojson(dt));
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(evrak);

                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Lists the stored layouts: locally through AyarListLokal, or otherwise from the API.
        /// </summary>
        public DefaultReturn AyarList()
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = AyarListLokal();
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_reelist_ortak/AyarList", new List<string>(), session, GetType().ToString());
            }
            return ret;
        }
        /// <summary>
        /// Runs reelsp_0_AyarList on the master database and returns its rows as JSON; the
        /// procedure decides the columns.
        /// </summary>
        public DefaultReturn AyarListLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    REEL_BLUETOOTH_YAZICI_AYARI _sabit = new REEL_BLUETOOTH_YAZICI_AYARI(cmd);
                    cmd.CommandText = "exec reelsp_0_AyarList";
                    cmd.Parameters.Clear();
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(dt);
                    ret.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Renders a layout as row data for a mobile client: locally through MobilePrintFormLokal,
        /// or remotely by sending the menu number and design name.
        /// </summary>
        public DefaultReturn MobilePrintForm(int menuNo, string tasarimAdi, string evrakSeri, int evrakSira)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = MobilePrintFormLokal(menuNo, tasarimAdi, evrakSeri, evrakSira);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_reelist_ortak/BluetoothPrintDesignerGetir", new List<string>() { Tools.getstring(menuNo), tasarimAdi }, session, GetType().ToString());
            }
            return ret;
        }
        /// <summary>
        /// Uses the text-grid layout but does not paint a page. It returns a JSON list of
        /// BluetoothPrinter rows: one per header field, then one per data row of the detail table,
        /// numbered by RowNumber from 0. Footer fields are not emitted.
        /// </summary>
        public DefaultReturn MobilePrintFormLokal(int menuNo, string tasarimAdi, string evrakSeri, int evrakSira)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    REEL_BLUETOOTH_YAZICI_AYARI _sabit = new REEL_BLUETOOTH_YAZICI_AYARI(cmd);
                    cmd.CommandText = "select yazici_ayar_guid from REEL_BLUETOOTH_YAZICI_AYARI with (NOLOCK) where yazici_ayar_menuno=@menuno  and yazici_ayar_tasarimadi=@tasarimAdi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@menuNo", menuNo);
                    cmd.Parameters.AddWithValue("@tasarimAdi", tasarimAdi);
                    Guid kayitId = Tools.getguid(cmd.ExecuteScalar());


                    // GetById and GetDataSet still follow localdencalis. So when MobileYazdir
                    // reaches this method with the flag off, the layout and the data come from the
                    // API.
                    ret = GetById(kayitId);
                    if (!ret.Basarili)
                        return ret;
                    Evrak _evrak = JsonConvert.DeserializeObject<Evrak>(ret.Sonuc);
                    ret = GetDataSet(menuNo, evrakSeri, evrakSira);
                    if (!ret.Basarili)
                        return ret;
                    DataSet oDs = JsonConvert.DeserializeObject<DataSet>(ret.Sonuc);
                    List<BluetoothPrinter> printData = new List<BluetoothPrinter>();
                    int RowNumber = 0;
                    // Each header field becomes its own single-column row. Header values are not
                    // cut to Genislik here; Genislik is passed on as the column width instead.
                    foreach (var item in _evrak.Details.Where(x => x.Basılacak == BasilacakYer.SayfaBası).OrderBy(x => x.Satir))
                    {
                        VeriTipi veriTipi = item.VeriTipi;
                        string yazilacak = item.Veri;
                        string deger = string.Empty;
                        if (veriTipi == VeriTipi.Statik)
                        {
                            deger = item.Veri;
                        }
                        else
                        {
                            string DataKolonAdi = item.Veri;
                            string DataTableAdi = item.TableName;
                            deger = oDs.Tables[DataTableAdi].Rows[0][DataKolonAdi].ToString();
                        }
                        BluetoothPrinter insertPrinter = new BluetoothPrinter();
                        deger = Tools.TurkishCharacterToEnglish(Tools.getstring(deger));
                        insertPrinter.BasilacakYer = BasilacakYer.SayfaBası;
                        insertPrinter.ColumnAlign = new List<Hizalama> { item.Hizalama };
                        insertPrinter.ColumnText = new List<string> { deger };
                        insertPrinter.ColumnWidth = new List<int> { item.Genislik };
                        insertPrinter.RowNumber = RowNumber;
                        printData.Add(insertPrinter);
                        RowNumber++;
                    }
                    // The first detail field found decides which table supplies the detail rows,
                    // and every detail field then reads its column from that table, whatever its
                    // own TableName. If there are no detail fields, only the header rows are
                    // returned.
                    Baslıcak list = _evrak.Details.Find(x =>x.Basılacak==BasilacakYer.SayfaOrtası);
                   
                    if (list != null)
                    {
                        string dt_Name =Tools.getstring(list.TableName);
                        for (int w = 0; w < oDs.Tables[dt_Name].Rows.Count; w++)
                        {
                            BluetoothPrinter insertPrinter = new BluetoothPrinter();
                            insertPrinter.BasilacakYer = BasilacakYer.SayfaOrtası;
                            insertPrinter.ColumnAlign = new List<Hizalama> ();
                            insertPrinter.ColumnText = new List<string> ();
                            insertPrinter.ColumnWidth = new List<int>();
                            // Within a data row, detail fields are ordered by Kolon, and the three
                            // lists are filled in step, so index i of ColumnText, ColumnWidth and
                            // ColumnAlign describes the same column. Example: two header fields
                            // and three data rows give RowNumbers 0 and 1, then 2, 3 and 4.
                            foreach (var detOrtasi in _evrak.Details.Where(x => x.Basılacak == BasilacakYer.SayfaOrtası).OrderBy(x => x.Kolon))
                            {

                               
                                VeriTipi veriTipi = detOrtasi.VeriTipi;
                                string yazilacak = detOrtasi.Veri;
                                string deger = string.Empty;
                                if (veriTipi == VeriTipi.Statik)
                                {
                                    deger = detOrtasi.Veri;
                                }
                                else
                                {
                                    string DataKolonAdi =detOrtasi.Veri;
                                    deger = oDs.Tables[dt_Name].Rows[w][DataKolonAdi].ToString();
                                }
                                if (deger.Length > detOrtasi.Genislik)
                                {
                                    deger = deger.Substring(0, detOrtasi.Genislik);
                                }
                                deger = Tools.TurkishCharacterToEnglish(Tools.getstring(deger));
                               

                                insertPrinter.ColumnAlign.Add(detOrtasi.Hizalama);
                                insertPrinter.ColumnText.Add(deger);
                                insertPrinter.ColumnWidth.Add(detOrtasi.Genislik);
                            }
                            insertPrinter.RowNumber = RowNumber;
                            printData.Add(insertPrinter);
                            RowNumber++;
                        }
                    }

                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(printData);


                }


            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }


            return ret;
        }
        /// <summary>
        /// Finds the design assigned to a document and renders it for mobile.
        /// reelsp_0_GetBtDesigner must return exactly one row; zero rows, several rows or an empty
        /// TasarimAdi give a failed result with a message.
        /// </summary>
        public DefaultReturn MobileYazdir(BluetoothPrinterSettings settings)
        {

            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A second model instance built on the same o and o.session does the
                    // rendering.
                    ZallaNix.Sistem.PrintOptions.mdlBluetoothPrintDesigner _sabit = new ZallaNix.Sistem.PrintOptions.mdlBluetoothPrintDesigner(o, o.session);
                    cmd.CommandText = "exec reelsp_0_GetBtDesigner @menuno, @seri,@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@menuno", settings.MenuNo);
                    cmd.Parameters.AddWithValue("@seri", Tools.getstring(settings.EvrakSeri));
                    cmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(settings.EvrakSira));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count != 1)
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Menü numarasına tasarım bulunamadı!";
                        return ret;
                    }

                    string tasarimAdi = Tools.getstring(dt.Rows[0]["TasarimAdi"]);
                    if (string.IsNullOrEmpty(tasarimAdi))
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Cariye ait tanımlı tasarım bululunamadı!" + Environment.NewLine + "Merkeze bildiriniz!";
                        return ret;
                    }


                    // MobilePrintFormLokal is called directly, so the local path is taken whatever
                    // localdencalis holds, on a connection of its own.
                    ret = _sabit.MobilePrintFormLokal(settings.MenuNo, tasarimAdi, settings.EvrakSeri, settings.EvrakSira);
                }

            }
            catch (Exception ex)
            {

                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }
        /// <summary>
        /// One placed field of a text-grid layout. Satir and Kolon give the 1-based line and column
        /// where PrintFormLokal places header fields; detail fields use only Kolon. Genislik is the
        /// width in characters, Veri is literal text or a column name depending on VeriTipi, and
        /// TableName names the DataSet table the value comes from.
        /// </summary>
        public class Baslıcak
        {
            public BasilacakYer Basılacak { get; set; }
            public VeriTipi VeriTipi { get; set; }
            public string Veri { get; set; }
            public string TableName { get; set; }
            public int Kolon { get; set; }
            public int Satir { get; set; }
            public int Genislik { get; set; }
            public Hizalama Hizalama { get; set; }
        }
        /// <summary>
        /// One command line of a TSC layout. XPosition, YPosition, Font, Rotation, the two
        /// multipliers and Alignment become arguments of the TEXT or QRCODE command. For QR fields,
        /// Veri holds the semicolon-separated settings and the query instead of a value.
        /// </summary>
        public class TSCPrintForm
        {
            public BasilacakYer Basılacak { get; set; }
            public VeriTipi VeriTipi { get; set; }
            public CommandTypes CommandTypes { get; set; }
            public LabelCommands LabelCommands { get; set; }
            public int XPosition { get; set; }
            public int YPosition { get; set; }
            public string Font { get; set; }
            public int Rotation { get; set; }
            public int XMultiplacation { get; set; }
            public int YMultiplacation { get; set; }
            public Alignment Alignment { get; set; }
            public string Veri { get; set; }
            public string TableName { get; set; }
            public int Kolon { get; set; }
            public int Satir { get; set; }
            public int Genislik { get; set; }
        }
        /// <summary>
        /// Text-grid layout as returned by GetByIdLokal. It holds the page size in characters,
        /// DetayBaslangicSatiri as the 0-based first detail line, DetayBasiSatirSayisi as the line
        /// step per data row, and the fields.
        /// </summary>
        public class Evrak
        {
            public int MenuNo { get; set; }
            public string FormTasarimAdi { get; set; }
            public int SayfadakiKolonSayisi { get; set; }
            public int SayfadakiSatirSayisi { get; set; }
            public int DetayBaslangicSatiri { get; set; }
            public int DetayBasiSatirSayisi { get; set; }
            public int DetayBirSayfadakiKayitSayisi { get; set; }
            public List<Baslıcak> Details { get; set; }
        }
        /// <summary>
        /// TSC layout as returned by GetByTSCIdLokal. DetayBasiSatirSayisi is the Y step between
        /// detail rows, and at save time SayfadakiKolonSayisi is copied into each field's Genislik.
        /// </summary>
        public class SelectTSCPrintFormDto
        {
            public int MenuNo { get; set; }
            public string FormTasarimAdi { get; set; }
            public int SayfadakiKolonSayisi { get; set; }
            public int SayfadakiSatirSayisi { get; set; }
            public int DetayBaslangicSatiri { get; set; }
            public int DetayBasiSatirSayisi { get; set; }
            public int DetayBirSayfadakiKayitSayisi { get; set; }
            public List<TSCPrintForm> Details { get; set; }
        }
        /// <summary>
        /// One output row of the mobile form. ColumnWidth, ColumnAlign and ColumnText are parallel
        /// lists with one entry per column; header rows have a single entry.
        /// </summary>
        public class BluetoothPrinter
        {
            public BasilacakYer BasilacakYer { get; set; }
            public int RowNumber { get; set; }
            public List<int> ColumnWidth { get; set; }
            public List<Hizalama> ColumnAlign { get; set; }
            public List<string> ColumnText { get; set; }
        }
        /// <summary>
        /// Input to MobileYazdir; it identifies the document whose design and data are looked up.
        /// </summary>
        public class BluetoothPrinterSettings
        {
            public int MenuNo { get; set; }
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
        }
        /// <summary>
        /// Stored in the detail tables as its int code, so changing the numbers changes the meaning
        /// of saved layouts. SayfaBası fields read the first data row, SayfaOrtası fields repeat
        /// once per row, and only PrintFormTSCLokal renders SayfaSonu fields.
        /// </summary>
        public enum BasilacakYer
        {
            [Description("Sayfa Başı")]
            SayfaBası = 0,
            [Description("Sayfa Ortası")]
            SayfaOrtası = 1,
            [Description("Sayfa Sonu")]
            SayfaSonu = 2,
        }
        /// <summary>
        /// Statik prints Veri as written. Any other value treats Veri as a column name in the
        /// field's table.
        /// </summary>
        public enum VeriTipi
        {
            Statik = 0,
            Dinamik = 1,
        }
        /// <summary>
        /// SagaDayalı is the zero value, and so the default for a new field; it right-aligns in
        /// PrintFormLokal. SolaDayalı gets no offset there, and Ortala centers.
        /// </summary>
        public enum Hizalama
        {
            [Description("Sağa Hizalı")]
            SagaDayalı = 0,
            [Description("Sola Hizalı")]
            SolaDayalı = 1,
            [Description("Ortala")]
            Ortala = 2,
        }
        /// <summary>
        /// Only LABELCOMMAND fields are turned into commands. SYSTEMCOMMAND fields output their
        /// value unchanged as the line.
        /// </summary>
        public enum CommandTypes
        {
            [Description("SYSTEM COMMAND")]
            SYSTEMCOMMAND = 0,
            [Description("LABEL COMMAND")]
            LABELCOMMAND = 1
        }
        /// <summary>
        /// TEXT is formatted in every section. QR is handled only for footer fields; elsewhere the
        /// field keeps its bare value.
        /// </summary>
        public enum LabelCommands
        {
            [Description("TEXT")]
            TEXT = 0,
            [Description("QR")]
            QR = 1
        }
        /// <summary>
        /// Written as its int code into the seventh argument of the TEXT command.
        /// </summary>
        public enum Alignment
        {
            [Description("Default")]
            Default = 0,
            [Description("Sol")]
            Left = 1,
            [Description("Ortalı")]
            Center = 2,
            [Description("Sağ")]
            Right = 3
        }
    }
}
