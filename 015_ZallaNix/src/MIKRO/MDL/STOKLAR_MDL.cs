/*
 * Reads and writes stock data in an ERP SQL Server database: searches, lookups by stock code or
 * barcode, unit lists, variant barcodes, card saves, deletions, an OTV amount and product images.
 * Almost every method opens its own SqlConnection from o.connectionstring, switches to the
 * database named in o.session.erp, runs parameterized SQL or a stored procedure, and returns a
 * DefaultReturn whose Basarili flag says whether it worked and whose Sonuc holds JSON from tojson,
 * a message, or the exception text. Several public methods check o.session.localdencalis and
 * either call their Lokal counterpart or send the call through StaticClasses.GetApiSonuc2 to an
 * apistoklar route under o.session.apipath. The class has no fields, so no state is shared between
 * calls. Kaydet writes each statement on its own, while KaydetV2 runs the same kind of save inside
 * one transaction.
 */
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.Tables;
using WelmeVia.MIKRO.Ortak;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using Reel.Core.Utilities.Results;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ReelClassLibrary.MIKRO.STOKLAR;
using System.Linq;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.MIKRO.ORTAK;
using ZallaNix.OrtakTanimlar;
using OBJSTOKLAR = ReelClassLibrary.MIKRO.STOKLAR;
using OBJSTOKOTV = ReelClassLibrary.MIKRO.ORTAK;
using Enums = TeldaRia.enumarations;
using STOKLAR = WelmeVia.MIKRO.Ortak.STOKLAR;
using BARKOD_TANIMLARI = WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI;
using MULTIKOD_TANIMLARI = ReelClassLibrary.MIKRO.Tables.MULTIKOD_TANIMLARI;
namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// Has no fields. Every method builds and disposes its own connection and command, so an
    /// instance carries nothing from one call to the next and can be reused or created per call.
    /// </summary>
    public class STOKLAR_MDL
    {
        /// <summary>
        /// Runs reelsp_0_StokArama with the caller's ns, ctrl, menu number, search hint and depot,
        /// plus the session user id, and returns the full result set as JSON in Sonuc. The hint
        /// goes through Tools.mysearch first, and menuno and depono go through Tamsayi. Any
        /// exception, whether from opening the connection, switching database or running the
        /// procedure, gives Basarili false with the exception text as Sonuc.
        /// </summary>
        public DefaultReturn StokArama(Oturum o, OBJSTOKLAR.STOKARAMA data)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                // The using block disposes the connection on every exit, including the early
                // returns and the exceptions caught below. The same pattern wraps each database
                // method in this class.
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    // The database named in the connection string is swapped for
                    // o.session.erp.erpdbname, so every statement below runs in that database.
                    // Most methods here open with the same switch. A few pass erpmasterdbname
                    // instead, or pass the name without getstring.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // The exec binds its arguments by position. The order @ns, @ctrl, @userid,
                    // @menuno, @ipucu, @depono in this text must match the procedure's own
                    // parameter order. The order of the AddWithValue calls below does not matter,
                    // because each value is matched to its name.
                    cmd.CommandText = "exec reelsp_0_StokArama @ns,@ctrl,@userid,@menuno,@ipucu,@depono";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", data.ns.getstring());
                    cmd.Parameters.AddWithValue("@ctrl", data.ctrl.getstring());
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", data.menuno.Tamsayi());
                    // Only the search hint is passed through Tools.mysearch. The other search
                    // methods in this class treat their search text the same way, so a change to
                    // one should be mirrored in the others.
                    cmd.Parameters.AddWithValue("@ipucu", Tools.mysearch(data.ipucu.getstring()));
                    cmd.Parameters.AddWithValue("@depono", data.depono.Tamsayi());
                    DataTable dt = new DataTable();
                    // DataTable.Load reads the reader's result set into the table. A procedure
                    // that returns no rows still counts as success and produces an empty table in
                    // Sonuc.
                    dt.Load(cmd.ExecuteReader());
                    _newRecord.Basarili = true;
                    _newRecord.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                // Exception.ToString includes the type, message and stack trace, so Sonuc on
                // failure is diagnostic text and not JSON. Callers must check Basarili before they
                // parse Sonuc. Every catch block in this class follows this rule.
                _newRecord.Sonuc = ex.ToString();

            }
            return _newRecord;
        }
        /// <summary>
        /// Turns a scanned or typed value that may be either a barcode or a stock code into a
        /// STOKGETIRDONUS serialized into Sonuc. BARKOD_TANIMLARI is tried first, and on a hit its
        /// stock code replaces data.arama before the stock card is read. The result carries the
        /// unit list with conversion factors, the default unit pointer, the tax fields chosen by
        /// data.vergitipi and the detail-tracking flags. A barcode miss is not an error: the input
        /// is then treated as a stock code.
        /// </summary>
        public DefaultReturn StokGetir(Oturum o, OBJSTOKLAR.STOKGETIRGIRDI data)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    #region Barkod var mı  kontrol edilir
                    var barkod = new BARKOD_TANIMLARI();
                    var stok = new STOKLAR();
                    OBJSTOKLAR.STOKGETIRDONUS returnData = new OBJSTOKLAR.STOKGETIRDONUS();
                    // Empty input returns before any query runs. The connection opened above is
                    // still disposed by the using block.
                    if (string.IsNullOrEmpty(data.arama))
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Stok yada Barkod Okutunuz!";
                        return _newRecord;
                    }
                    returnData.barkodmu = false;
                    // The scanned value is matched exactly against bar_kodu. WITH (NOLOCK) reads
                    // without shared locks, so rows that other transactions have not yet committed
                    // can be seen.
                    cmd.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@barkod", data.arama.getstring());
                    // _newRecord is overwritten here and again by the stock read below. Only the
                    // later result decides the outcome, so a failed barcode read just means the
                    // input was not a barcode.
                    _newRecord = barkod.ReadData(cmd, o.session.erp.erpversiyon);
                    if (_newRecord.Basarili)
                    {
                        returnData.bar_kod = barkod.bar_kodu;
                        // This mutates the caller's data object. After a barcode hit, data.arama
                        // holds the stock code and no longer the scanned text. For example, a
                        // barcode whose bar_stokkodu is X100 makes the next read look up stock
                        // X100.
                        data.arama = barkod.bar_stokkodu;
                        returnData.barkodmu = true;
                    }
                    #endregion
                    #region Stok var mı kontrol edilir
                    // This uses the STOKLAR ReadData overload that takes the code and
                    // okumaTipi.primarygeneric. The code is either the caller's input or the stock
                    // code that came from the barcode.
                    _newRecord = stok.ReadData(cmd, data.arama, o.session.erp.erpversiyon, Enums.okumaTipi.primarygeneric);
                    if (_newRecord.Basarili)
                    {
                        returnData.sto_kod = stok.sto_kod;
                        returnData.sto_isim = stok.sto_isim;
                        #region Birimler Dolduruluyor
                        // Unit 1 is added unconditionally with katsayi 1, so a found stock always
                        // has at least one unit listed. Its name is copied as is, even when it is
                        // empty.
                        returnData.dsbirimler = new List<OBJSTOKLAR.STOK_BIRIMLERI>();
                        // birimno is the unit's position on the card, 1 to 4. Callers such as
                        // StokEkle later match sto_birimpointer against it to find the unit name.
                        returnData.dsbirimler.Add(new OBJSTOKLAR.STOK_BIRIMLERI()
                        {
                            birimno = 1,
                            birimadi = stok.sto_birim1_ad,
                            katsayi = 1
                        });
                        // Units are nested here. Unit 3 is tested only when unit 2 was added, and
                        // unit 4 only when unit 3 was. A name that is empty or ends with the exact
                        // text Birim stops the chain, so a unit 2 named XBirim also hides units 3
                        // and 4. A null name makes EndsWith throw, and the catch block returns the
                        // exception text.
                        if (stok.sto_birim2_ad != "" && !stok.sto_birim2_ad.EndsWith("Birim"))
                        {
                            // The katsayi of units 2 to 4 comes from Tools.Birimhesapla, which
                            // gets the command, the stock code, the unit number and the fixed
                            // arguments 1 and 1. It is not taken from the card's
                            // sto_birimN_katsayi column.
                            returnData.dsbirimler.Add(new OBJSTOKLAR.STOK_BIRIMLERI()
                            {
                                birimno = 2,
                                birimadi = stok.sto_birim2_ad,
                                katsayi = Tools.Birimhesapla(cmd, stok.sto_kod, 2, 1, 1)
                            });
                            if (stok.sto_birim3_ad != "" && !stok.sto_birim3_ad.EndsWith("Birim"))
                            {
                                returnData.dsbirimler.Add(new OBJSTOKLAR.STOK_BIRIMLERI()
                                {
                                    birimno = 3,
                                    birimadi = stok.sto_birim3_ad,
                                    katsayi = Tools.Birimhesapla(cmd, stok.sto_kod, 3, 1, 1)
                                });
                                if (stok.sto_birim4_ad != "" && !stok.sto_birim4_ad.EndsWith("Birim"))
                                {
                                    returnData.dsbirimler.Add(new OBJSTOKLAR.STOK_BIRIMLERI()
                                    {
                                        birimno = 4,
                                        birimadi = stok.sto_birim4_ad,
                                        katsayi = Tools.Birimhesapla(cmd, stok.sto_kod, 4, 1, 1)
                                    });
                                }
                            }
                        }
                        #endregion
                        // A barcode hit takes its own bar_birimpntr. Otherwise the pointer is
                        // sto_al_sip_birim plus 1, so a stored 0 gives pointer 1 and a stored 1
                        // gives pointer 2.
                        if (returnData.barkodmu)
                            returnData.sto_birimpointer = (int)barkod.bar_birimpntr;
                        else
                            returnData.sto_birimpointer = stok.sto_al_sip_birim + 1;
                        returnData.vergi = new VERGIDETAY();
                        // A vergitipi of 0 reads the tax from sto_toptan_vergi. Any other value
                        // reads it from sto_perakende_vergi. Tools.VergiOrani turns the card's tax
                        // pointer into vergiorani, and the pointer itself is kept as vergipointer.
                        if (data.vergitipi.Tamsayi() == 0)
                        {
                            returnData.vergi.vergiorani = Tools.VergiOrani(cmd, stok.sto_toptan_vergi);
                            returnData.vergi.vergipointer = stok.sto_toptan_vergi;
                            // vergiyuzde is vergiorani divided by 100, so a rate of 20 is stored
                            // as 20 / 100 next to the rate itself.
                            returnData.vergi.vergiyuzde = returnData.vergi.vergiorani / 100;
                        }
                        else
                        {
                            returnData.vergi.vergiorani = Tools.VergiOrani(cmd, stok.sto_perakende_vergi);
                            returnData.vergi.vergipointer = stok.sto_perakende_vergi;
                            returnData.vergi.vergiyuzde = returnData.vergi.vergiorani / 100;
                        }
                        returnData.sto_detay_takip = stok.sto_detay_takip;
                        // The popup flag starts as false. In the switch below, only the
                        // SeriNoluDetayli case can set it to true.
                        returnData.sto_detay_popup_visible = false;
                        returnData.sto_detay_bilgiler = new OBJSTOKLAR.STOK_DETAY_POPUP();
                        // The colour and size visibility flags are copied from the card no matter
                        // which tracking mode applies.
                        returnData.sto_detay_bilgiler.sto_renk_visible = stok.sto_renkDetayli;
                        returnData.sto_detay_bilgiler.sto_beden_visible = stok.sto_bedenli_takip;
                        // Only SeriNoluDetayli changes anything. The other listed modes, and any
                        // value outside the enum, leave the defaults set above.
                        switch ((Enums.STOK_DETAY_TAKIP)stok.sto_detay_takip)
                        {
                            case Enums.STOK_DETAY_TAKIP.Standart:
                                returnData.sto_detay_popup_visible = false;
                                break;
                            case Enums.STOK_DETAY_TAKIP.Lotlu:
                                break;
                            case Enums.STOK_DETAY_TAKIP.PartiKodlu:
                                break;
                            case Enums.STOK_DETAY_TAKIP.SeriNoluDetayli:
                                // On a barcode hit the popup stays hidden and the barcode's unit
                                // pointer is assigned again, the same value as above. When the
                                // input was a stock code, the popup is made visible.
                                if (returnData.barkodmu)
                                {
                                    returnData.sto_detay_popup_visible = false;
                                    returnData.sto_birimpointer = (int)barkod.bar_birimpntr;
                                }
                                else
                                {
                                    returnData.sto_detay_popup_visible = true;
                                }
                                break;
                            case Enums.STOK_DETAY_TAKIP.HareketliLotlu:
                                break;
                            case Enums.STOK_DETAY_TAKIP.RafDetayli_TeminTarihli:
                                break;
                        }
                        _newRecord.Basarili = true;
                        // Sonuc holds the STOKGETIRDONUS serialized by tojson. This is the only
                        // success payload of the method.
                        _newRecord.Sonuc = returnData.tojson();
                    }
                    else
                    {
                        // Reached when the stock read fails for both the original input and a
                        // barcode-derived code. The early return skips the line that sets success
                        // further down.
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Stok/Barkod Geçersiz";
                        return _newRecord;
                    }
                    #endregion
                    // This is reached only on the success path, where Basarili is already true and
                    // Sonuc already holds the JSON.
                    _newRecord.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();

            }
            return _newRecord;
        }
        /// <summary>
        /// Validates one line the client wants to add, then appends it, or its serial-number
        /// expansion, to dsdata and returns the whole list as JSON. dsdata is the caller's list and
        /// is changed in place, so on success the caller already holds the new rows. The checks run
        /// in this order: stock code present, stock exists, miktar above 0, unit pointer above 0.
        /// The first failure returns its message and adds nothing.
        /// </summary>
        public DefaultReturn StokEkle(Oturum o,OBJSTOKLAR.STOKEKLE data, List<OBJSTOKLAR.STOKEKLE> dsdata)
        {
            // Every row built from a serial number gets this quantity of 1, whatever data.miktar
            // says.
            var miktar = 1;
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var barkod = new BARKOD_TANIMLARI();
                    var stok = new STOKLAR();
                    if (string.IsNullOrEmpty(data.sto_kod))
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Stok yada Barkod Okutunuz!";
                        return _newRecord;
                    }
                    // The card is read only to confirm the code and to supply sto_isim and
                    // sto_detay_takip. The row itself is built from data.
                    _newRecord = stok.ReadData(cmd, data.sto_kod, o.session.erp.erpversiyon, Enums.okumaTipi.primarygeneric);
                    if (!_newRecord.Basarili)
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Geçersiz Stok!";
                        return _newRecord;
                    }
                    // The quantity is converted with getdeci before the comparison, so 0 and
                    // negative values are refused with a message.
                    if (data.miktar.getdeci() <= 0)
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Miktar Giriniz!";
                        return _newRecord;
                    }
                    // Pointer values start at 1, matching the birimno values that StokGetir and
                    // StokBilgileri hand out. A pointer of 0 or below is refused.
                    if (data.sto_birimpointer <= 0)
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Birim Seçiniz!";
                        return _newRecord;
                    }
                    string birim = "";
                    // The unit name is looked up in data.dsbirimler, the list the client sent, by
                    // the birimno that equals sto_birimpointer. No match leaves the name empty
                    // instead of failing. A null dsbirimler throws here and ends in the catch
                    // block.
                    if (data.dsbirimler.Count > 0)
                    {
                        var findBirim = data.dsbirimler.Find(sx => sx.birimno == data.sto_birimpointer);
                        if (findBirim != null)
                        {
                            birim = findBirim.birimadi;
                        }
                    }
                    // The card's name and the resolved unit name overwrite what the client sent,
                    // so the stored row always carries the database name.
                    data.sto_isim = stok.sto_isim;
                    data.sto_birimadi = birim;
                    // Only SeriNoluDetayli takes a different path. Every other mode, and any value
                    // outside the enum, breaks out and adds data as one row.
                    switch ((Enums.STOK_DETAY_TAKIP)stok.sto_detay_takip)
                    {
                        case Enums.STOK_DETAY_TAKIP.Standart:
                            break;
                        case Enums.STOK_DETAY_TAKIP.Lotlu:
                            break;
                        case Enums.STOK_DETAY_TAKIP.PartiKodlu:
                            break;
                        case Enums.STOK_DETAY_TAKIP.SeriNoluDetayli:
                            // Serial-tracked stock is expanded into one row per serial. For
                            // example, 3 serials with data.miktar 5 add 3 rows of quantity 1 each,
                            // and data itself is not added. An empty serial list fails without
                            // touching dsdata. A null dsserino throws and ends in the catch block.
                            if (data.dsserino.Count > 0)
                            {
                                foreach (OBJSTOKLAR.STOK_SERINO_DETAYLARI serino in data.dsserino)
                                {
                                    OBJSTOKLAR.STOKEKLE addData = new OBJSTOKLAR.STOKEKLE();
                                    addData.sto_kod = data.sto_kod;
                                    addData.sto_isim = data.sto_isim;
                                    addData.miktar = miktar;
                                    addData.sto_serino = serino.sto_serino;
                                    addData.sto_birimadi = birim;
                                    addData.sto_birimpointer = data.sto_birimpointer;
                                    // Serial rows carry lot number 0 and an empty partikod. Only
                                    // the stock code, name, unit and serial come from the input.
                                    addData.sto_lotno = 0;
                                    addData.sto_partikod = "";
                                    dsdata.Add(addData);
                                }
                                _newRecord.Basarili = true;
                                // The return happens inside the case, so the code after the switch
                                // that would add data itself never runs for serial-tracked stock.
                                _newRecord.Sonuc = dsdata.tojson();
                                return _newRecord;
                            }
                            else
                            {
                                _newRecord.Basarili = false;
                                _newRecord.Sonuc = "Seri Numarasını Ekleyiniz!";
                                return _newRecord;
                            }
                        case Enums.STOK_DETAY_TAKIP.HareketliLotlu:
                            break;
                        case Enums.STOK_DETAY_TAKIP.RafDetayli_TeminTarihli:
                            break;
                    }
                    // Every other tracking mode adds data as a single row with its own quantity,
                    // and Sonuc is the whole list including earlier rows.
                    _newRecord.Basarili = true;
                    dsdata.Add(data);
                    _newRecord.Sonuc = dsdata.tojson();
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }
        /// <summary>
        /// Decides where the stock-code search runs. When o.session.localdencalis is true,
        /// StokKoduAramaLokal queries the database directly. Otherwise StaticClasses.GetApiSonuc2
        /// is called with the apistoklar StokArama route under o.session.apipath. Either way the
        /// caller gets a DefaultReturn.
        /// </summary>
        public DefaultReturn StokKoduArama(Oturum o, int menuno, string arama, int depono = 0)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                _newRecord = StokKoduAramaLokal(o, menuno, arama, depono);

            }
            else
            {
                // The route used here is StokArama. The argument list is positional: menuno,
                // arama, depono, each as a string, followed by the session and this class's type
                // name.
                _newRecord = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apistoklar/StokArama", new List<string>
                {
                    menuno.getstring(), arama,depono.getstring()
                },o.session,this.GetType().ToString());
            }
            return _newRecord;
        }
        /// <summary>
        /// Runs the database side of StokKoduArama. It executes reelsp_0_StokKodArama with the
        /// session user, the menu, the depot and the search text passed through Tools.mysearch, and
        /// returns every row as JSON. depono defaults to 0 when the caller leaves it out.
        /// </summary>
        public DefaultReturn StokKoduAramaLokal(Oturum o, int menuno, string arama, int depono = 0)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // The exec is positional: user, menu, depot, search text. It must keep the
                    // procedure's parameter order, whatever order the values are added in below.
                    cmd.CommandText = "exec reelsp_0_StokKodArama @userid,@menuno,@depono,@arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@depono", depono);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    _newRecord.Basarili = true;
                    _newRecord.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();

            }
            return _newRecord;
        }
        /// <summary>
        /// Chooses between StokIsmiAramaLokal and the apistoklar StokIsmiArama route in the same
        /// way StokKoduArama does. The remote argument order is menuno, arama, depono.
        /// </summary>
        public DefaultReturn StokIsmiArama(Oturum o, int menuno, string arama, int depono = 0)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                _newRecord = StokIsmiAramaLokal(o, menuno, arama, depono);

            }
            else
            {
                _newRecord = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apistoklar/StokIsmiArama", new List<string>
                {
                    menuno.getstring(), arama,depono.getstring()
                },o.session, this.GetType().ToString());
            }
            return _newRecord;
        }
        /// <summary>
        /// Runs the database side of StokIsmiArama. It calls reelsp_0_StokIsmiArama with the same
        /// four arguments and the same Tools.mysearch wrapping as the code search, and returns all
        /// rows as JSON.
        /// </summary>
        public DefaultReturn StokIsmiAramaLokal(Oturum o, int menuno, string arama, int depono = 0)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // The arguments go in positional order user, menu, depot, search text, which
                    // is the same order as reelsp_0_StokKodArama.
                    cmd.CommandText = "exec reelsp_0_StokIsmiArama @userid,@menuno,@depono,@arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@depono", depono);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    _newRecord.Basarili = true;
                    _newRecord.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();

            }
            return _newRecord;
        }
        /// <summary>
        /// A fuller form of StokGetir driven by a STOKREQUEST. It resolves request.Kod as a barcode
        /// or a stock code, copies many card fields into a STOKRESPONSE, builds the unit list, the
        /// tax fields and the tracking flags, and then asks two stored procedures for the price and
        /// the project code. Those two calls use the request's menu, customer account, depot and
        /// document date.
        /// </summary>
        public DefaultReturn StokBilgileri(Oturum o, OBJSTOKLAR.STOKREQUEST request)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    #region Barkod var mı  kontrol edilir
                    var barkod = new BARKOD_TANIMLARI();
                    var stok = new STOKLAR();
                    OBJSTOKLAR.STOKRESPONSE stokData = new OBJSTOKLAR.STOKRESPONSE();
                    if (string.IsNullOrEmpty(request.Kod))
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Stok veya Barkod Okutunuz!";
                        return _newRecord;
                    }
                    stokData.barkodmu = false;
                    cmd.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@barkod", request.Kod.getstring());
                    // The barcode result is overwritten by the stock read below. A miss here only
                    // means request.Kod is treated as a stock code.
                    _newRecord = barkod.ReadData(cmd, o.session.erp.erpversiyon);
                    if (_newRecord.Basarili)
                    {
                        stokData.bar_kod = barkod.bar_kodu;
                        // request.Kod is replaced in the caller's object. The price and project
                        // procedures below read request.Kod, so after a barcode hit they receive
                        // the stock code and not the scanned text.
                        request.Kod = barkod.bar_stokkodu;
                        stokData.barkodmu = true;
                    }
                    #endregion
                    #region Stok var mı kontrol edilir
                    _newRecord = stok.ReadData(cmd, request.Kod, o.session.erp.erpversiyon, Enums.okumaTipi.primarygeneric);
                    if (_newRecord.Basarili)
                    {
                        // The fields from sto_kod to sto_pozisyonbayrak_kodu are copied one by one
                        // from the card into the response. A new response field has to be added
                        // both to STOKRESPONSE and to this list.
                        stokData.sto_kod = stok.sto_kod;
                        stokData.sto_isim = stok.sto_isim;
                        stokData.sto_kisa_ismi = stok.sto_kisa_ismi;
                        stokData.sto_yabanci_isim = stok.sto_yabanci_isim;
                        stokData.sto_sat_cari_kod = stok.sto_sat_cari_kod;
                        stokData.sto_cins = stok.sto_cins;
                        stokData.sto_doviz_cinsi = stok.sto_doviz_cinsi;
                        stokData.sto_birim1_ad = stok.sto_birim1_ad;
                        stokData.sto_birim2_ad = stok.sto_birim2_ad;
                        stokData.sto_birim3_ad = stok.sto_birim3_ad;
                        stokData.sto_birim4_ad = stok.sto_birim4_ad;
                        stokData.sto_karorani = stok.sto_karorani;
                        stokData.sto_min_stok = stok.sto_min_stok;
                        stokData.sto_siparis_stok = stok.sto_siparis_stok;
                        stokData.sto_max_stok = stok.sto_max_stok;
                        stokData.sto_ver_sip_birim = stok.sto_ver_sip_birim;
                        stokData.sto_al_sip_birim = stok.sto_al_sip_birim;
                        stokData.sto_siparis_sure = stok.sto_siparis_sure;
                        stokData.sto_perakende_vergi = stok.sto_perakende_vergi;
                        stokData.sto_toptan_vergi = stok.sto_toptan_vergi;
                        stokData.sto_elk_etk_tipi = stok.sto_elk_etk_tipi;
                        stokData.sto_raf_etiketli = stok.sto_raf_etiketli;
                        stokData.sto_etiket_bas = stok.sto_etiket_bas;
                        stokData.sto_alt_grup_no = stok.sto_alt_grup_no;
                        stokData.sto_kategori_kodu = stok.sto_kategori_kodu;
                        stokData.sto_urun_sorkod = stok.sto_urun_sorkod;
                        stokData.sto_altgrup_kod = stok.sto_altgrup_kod;
                        stokData.sto_anagrup_kod = stok.sto_anagrup_kod;
                        stokData.sto_uretici_kodu = stok.sto_uretici_kodu;
                        stokData.sto_sektor_kodu = stok.sto_sektor_kodu;
                        stokData.sto_reyon_kodu = stok.sto_reyon_kodu;
                        stokData.sto_muhgrup_kodu = stok.sto_muhgrup_kodu;
                        stokData.sto_ambalaj_kodu = stok.sto_ambalaj_kodu;
                        stokData.sto_marka_kodu = stok.sto_marka_kodu;
                        stokData.sto_beden_kodu = stok.sto_beden_kodu;
                        stokData.sto_renk_kodu = stok.sto_renk_kodu;
                        stokData.sto_model_kodu = stok.sto_model_kodu;
                        stokData.sto_sezon_kodu = stok.sto_sezon_kodu;
                        stokData.sto_hammadde_kodu = stok.sto_hammadde_kodu;
                        stokData.sto_prim_kodu = stok.sto_prim_kodu;
                        stokData.sto_kalkon_kodu = stok.sto_kalkon_kodu;
                        stokData.sto_paket_kodu = stok.sto_paket_kodu;
                        stokData.sto_pozisyonbayrak_kodu = stok.sto_pozisyonbayrak_kodu;
                        #region Birimler Dolduruluyor
                        stokData.dsbirimler = new List<OBJSTOKLAR.STOK_BIRIMLERI>();
                        stokData.dsbirimler.Add(new OBJSTOKLAR.STOK_BIRIMLERI()
                        {
                            birimno = 1,
                            birimadi = stok.sto_birim1_ad,
                            katsayi = 1
                        });
                        // Unlike StokGetir, units 2 to 4 are each tested on their own, so unit 3
                        // can be listed even when unit 2 is skipped. The name is trimmed at the
                        // end and lowercased before the birim test. For example, a name of Koli
                        // Birim followed by spaces becomes koli birim and is skipped.
                        if (stok.sto_birim2_ad != "" && !stok.sto_birim2_ad.TrimEnd().ToLower().EndsWith("birim"))
                        {
                            stokData.dsbirimler.Add(new OBJSTOKLAR.STOK_BIRIMLERI()
                            {
                                birimno = 2,
                                birimadi = stok.sto_birim2_ad,
                                katsayi = Tools.Birimhesapla(cmd, stok.sto_kod, 2, 1, 1)
                            });
                        }
                        if (stok.sto_birim3_ad != "" && !stok.sto_birim3_ad.TrimEnd().ToLower().EndsWith("birim"))
                        {
                            stokData.dsbirimler.Add(new OBJSTOKLAR.STOK_BIRIMLERI()
                            {
                                birimno = 3,
                                birimadi = stok.sto_birim3_ad,
                                katsayi = Tools.Birimhesapla(cmd, stok.sto_kod, 3, 1, 1)
                            });
                        }
                        if (stok.sto_birim4_ad != "" && !stok.sto_birim4_ad.TrimEnd().ToLower().EndsWith("birim"))
                        {
                            stokData.dsbirimler.Add(new OBJSTOKLAR.STOK_BIRIMLERI()
                            {
                                birimno = 4,
                                birimadi = stok.sto_birim4_ad,
                                katsayi = Tools.Birimhesapla(cmd, stok.sto_kod, 4, 1, 1)
                            });
                        }
                        #endregion
                        // The unit pointer follows the same rule as StokGetir: bar_birimpntr on a
                        // barcode hit, otherwise sto_al_sip_birim plus 1.
                        if (stokData.barkodmu)
                            stokData.sto_birimpointer = (int)barkod.bar_birimpntr;
                        else
                            stokData.sto_birimpointer = stok.sto_al_sip_birim + 1;
                        stokData.vergi = new VERGIDETAY();
                        // KdvTipi Perakende uses sto_perakende_vergi and KdvTipi Toptan uses
                        // sto_toptan_vergi. Any other value leaves vergi as a new VERGIDETAY with
                        // default fields.
                        switch (request.KdvTipi)
                        {
                            case KDVTIPLERI.Perakende:
                                stokData.vergi.vergiorani = Tools.VergiOrani(cmd, stok.sto_perakende_vergi);
                                stokData.vergi.vergipointer = stok.sto_perakende_vergi;
                                stokData.vergi.vergiyuzde = stokData.vergi.vergiorani / 100;
                                break;
                            case KDVTIPLERI.Toptan:
                                stokData.vergi.vergiorani = Tools.VergiOrani(cmd, stok.sto_toptan_vergi);
                                stokData.vergi.vergipointer = stok.sto_toptan_vergi;
                                stokData.vergi.vergiyuzde = stokData.vergi.vergiorani / 100;
                                break;
                        }
                        stokData.sto_detay_takip = stok.sto_detay_takip;
                        stokData.sto_detay_popup_visible = false;
                        stokData.sto_detay_bilgiler = new OBJSTOKLAR.STOK_DETAY_POPUP();
                        stokData.sto_detay_bilgiler.sto_renk_visible = stok.sto_renkDetayli;
                        stokData.sto_detay_bilgiler.sto_beden_visible = stok.sto_bedenli_takip;
                        // This is the same tracking-mode handling as in StokGetir. Only
                        // SeriNoluDetayli can make the popup visible, and only when the input was
                        // not a barcode.
                        switch ((Enums.STOK_DETAY_TAKIP)stok.sto_detay_takip)
                        {
                            case Enums.STOK_DETAY_TAKIP.Standart:
                                stokData.sto_detay_popup_visible = false;
                                break;
                            case Enums.STOK_DETAY_TAKIP.Lotlu:
                                break;
                            case Enums.STOK_DETAY_TAKIP.PartiKodlu:
                                break;
                            case Enums.STOK_DETAY_TAKIP.SeriNoluDetayli:
                                if (stokData.barkodmu)
                                {
                                    stokData.sto_detay_popup_visible = false;
                                    stokData.sto_birimpointer = (int)barkod.bar_birimpntr;
                                }
                                else
                                {
                                    stokData.sto_detay_popup_visible = true;
                                }
                                break;
                            case Enums.STOK_DETAY_TAKIP.HareketliLotlu:
                                break;
                            case Enums.STOK_DETAY_TAKIP.RafDetayli_TeminTarihli:
                                break;
                        }
                        // The price lookup is positional: menu, stock code, customer account,
                        // depot, document date. Only the first returned row is read, and no row
                        // leaves BirimFiyat, DovizNo and FiyatListeNo at their defaults.
                        cmd.CommandText = "exec reelsp_0_StokFiyati @MenuNo,@StokKodu,@CariKod,@DepoNo,@EvrakTarihi";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@MenuNo", request.MenuNo);
                        cmd.Parameters.AddWithValue("@StokKodu", request.Kod);
                        cmd.Parameters.AddWithValue("@CariKod", request.CariKod);
                        cmd.Parameters.AddWithValue("@DepoNo", request.DepoNo);
                        cmd.Parameters.AddWithValue("@EvrakTarihi", request.EvrakTarihi);
                        // Fill runs on the connection that is already open and leaves it open, so
                        // the project-code command below can reuse the same connection and
                        // command.
                        SqlDataAdapter adp = new SqlDataAdapter(cmd);
                        DataTable dtStokFiyat = new DataTable();
                        adp.Fill(dtStokFiyat);
                        if (dtStokFiyat.Rows.Count > 0)
                        {
                            stokData.BirimFiyat = dtStokFiyat.Rows[0]["BirimFiyat"].getdeci();
                            stokData.DovizNo = dtStokFiyat.Rows[0]["DovizNo"].Tamsayi();
                            stokData.FiyatListeNo = dtStokFiyat.Rows[0]["FiyatListeNo"].Tamsayi();
                        }
                        // The caller's request.ProjeKodu goes into the procedure. The response's
                        // ProjeKodu is set only when a row comes back, so with no row it stays at
                        // its default.
                        cmd.CommandText = "exec reelsp_0_ProjeKoduBul @MenuNo,@StokKodu,@CariKod,@DepoNo,@ProjeKodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@MenuNo", request.MenuNo);
                        cmd.Parameters.AddWithValue("@StokKodu", request.Kod);
                        cmd.Parameters.AddWithValue("@CariKod", request.CariKod);
                        cmd.Parameters.AddWithValue("@DepoNo", request.DepoNo);
                        cmd.Parameters.AddWithValue("@ProjeKodu", request.ProjeKodu.getstring());
                        DataTable dtProjeKodu = new DataTable();
                        // A new adapter is created around the same command, which now holds the
                        // project-code text and parameters.
                        adp = new SqlDataAdapter(cmd);
                        adp.Fill(dtProjeKodu);
                        if (dtProjeKodu.Rows.Count > 0)
                        {
                            stokData.ProjeKodu = dtProjeKodu.Rows[0]["ProjeKodu"].getstring();
                        }
                        _newRecord.Basarili = true;
                        // Sonuc holds the STOKRESPONSE including price and project code. Both
                        // extra lookups run inside the same try, so an error in either one turns
                        // the whole call into a failure.
                        _newRecord.Sonuc = stokData.tojson();
                    }
                    else
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Stok/Barkod Geçersiz";
                        return _newRecord;
                    }
                    #endregion
                    _newRecord.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();

            }
            return _newRecord;
        }
        /// <summary>
        /// Lists every unit name in STOK_BIRIMLERI, sorted by name. It reads from the database
        /// named by the session's erpmasterdbname and not from the company database that the other
        /// methods switch to.
        /// </summary>
        public DefaultReturn StokBirimListesi(Oturum o)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    // erpmasterdbname is passed without getstring. SqlConnection.ChangeDatabase
                    // rejects a null or empty name with an exception, which the catch block turns
                    // into a failure result.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpmasterdbname);
                    OBJSTOKLAR.STOK_BIRIMLERI birim = new OBJSTOKLAR.STOK_BIRIMLERI();
                    cmd.CommandText = "select unit_ismi as birimadi from STOK_BIRIMLERI order by unit_ismi";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    // The table is serialized and then deserialized into STOK_BIRIMLERI, so the
                    // output has that class's shape. Only birimadi is filled through the column
                    // alias, and birimno and katsayi keep their default values.
                    List<OBJSTOKLAR.STOK_BIRIMLERI> returnList = JsonConvert.DeserializeObject<List<OBJSTOKLAR.STOK_BIRIMLERI>>(dt.tojson());
                    _newRecord.Basarili = true;
                    _newRecord.Sonuc = returnList.tojson();
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }
        /// <summary>
        /// Converts a quantity of a stock between two of its units using the scalar function
        /// reelfn_0_StokBirimHesapla. It passes the stock code, the input unit, the input quantity
        /// and the output unit. Any exception is swallowed and 0 is returned, so a caller cannot
        /// tell a failure from a real result of zero.
        /// </summary>
        public decimal StokBirimHesapla(Oturum o, string StokKodu, int GirisBirimi, decimal GirisMiktari, int CikisBirimi)
        {
            // new decimal() is 0, which is returned unchanged if the connection, the switch or the
            // query throws.
            decimal sonuc = new decimal();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    // The database name is passed straight from the session without getstring.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandText = "Select dbo.reelfn_0_StokBirimHesapla(@StokKodu,@GirisBirimi,@GirisMiktari,@CikisBirimi)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StokKodu", StokKodu);
                    cmd.Parameters.AddWithValue("@GirisBirimi", GirisBirimi);
                    cmd.Parameters.AddWithValue("@GirisMiktari", GirisMiktari);
                    cmd.Parameters.AddWithValue("@CikisBirimi", CikisBirimi);
                    // getdeci converts the scalar the function returns.
                    sonuc = cmd.ExecuteScalar().getdeci();
                }
            }
            catch (Exception)
            {
            }
            return sonuc;
        }
        /// <summary>
        /// Runs reelsp_0_StokBedenArama for one stock code under the session user and menu. The
        /// beden text goes through Tools.mysearch, and every row is returned as JSON.
        /// </summary>
        public DefaultReturn BedenKoduArama(Oturum o, int menuno, string stokkodu, string beden)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // The exec is positional: user, menu, stock code, search text.
                    cmd.CommandText = "exec reelsp_0_StokBedenArama @userid,@menuno,@stokkodu,@beden";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@stokkodu", stokkodu);
                    cmd.Parameters.AddWithValue("@beden", Tools.mysearch(beden));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    _newRecord.Basarili = true;
                    _newRecord.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();

            }
            return _newRecord;
        }
        /// <summary>
        /// Runs reelsp_0_StokRenkArama. Its arguments mirror BedenKoduArama with the renk text in
        /// place of beden, and it returns every row as JSON.
        /// </summary>
        public DefaultReturn RenkKoduArama(Oturum o, int menuno, string stokkodu, string renk)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = "exec reelsp_0_StokRenkArama @userid,@menuno,@stokkodu,@renk";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@stokkodu", stokkodu);
                    cmd.Parameters.AddWithValue("@renk", Tools.mysearch(renk));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    _newRecord.Basarili = true;
                    _newRecord.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }
        /// <summary>
        /// Returns the text that dbo.reelfn_0_Renkkirilimi gives for a renk code and a numeric
        /// position. Any exception gives an empty string.
        /// </summary>
        public string StokRenk(Oturum o, string RenkKodu, int RenkNo)
        {
            var sonuc = "";
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandText = "SELECT  dbo.reelfn_0_Renkkirilimi(@sto_renk_kodu, @BdnHar_BedenNo) ";
                    cmd.Parameters.Clear();
                    // The parameters are matched by name, so adding @BdnHar_BedenNo before
                    // @sto_renk_kodu does not change which value goes where in the SELECT.
                    cmd.Parameters.AddWithValue("@BdnHar_BedenNo", RenkNo);
                    cmd.Parameters.AddWithValue("@sto_renk_kodu", RenkKodu);
                    // A NULL function result comes back as DBNull, whose ToString is empty. So a
                    // missing value and a failure both reach the caller as an empty string.
                    sonuc = cmd.ExecuteScalar().ToString();
                }
            }
            catch (Exception)
            {
            }
            return sonuc;
        }
        /// <summary>
        /// The beden counterpart of StokRenk. It returns the text of dbo.reelfn_0_Bedenkirilimi for
        /// a beden code and a numeric position, or an empty string on any exception.
        /// </summary>
        public string StokBeden(Oturum o, string BedenKodu, int BedenNo)
        {
            var sonuc = "";
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandText = " select dbo.reelfn_0_Bedenkirilimi(@sto_beden_kodu,@BdnHar_BedenNo) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@BdnHar_BedenNo", BedenNo);
                    cmd.Parameters.AddWithValue("@sto_beden_kodu", BedenKodu);
                    // As in StokRenk, a NULL result becomes an empty string through
                    // DBNull.ToString.
                    sonuc = cmd.ExecuteScalar().ToString();
                }
            }
            catch (Exception)
            {
            }
            return sonuc;
        }
        /// <summary>
        /// Asks dbo.reelfn_0_RenkkirilimiNo for the position of a renk text within a renk code. The
        /// result is returned as text, for example 3, and the caller converts it.
        /// </summary>
        public string StokRenkNo(Oturum o, string RenkKodu, string Renk)
        {
            var sonuc = "";
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandText = "SELECT  dbo.reelfn_0_RenkkirilimiNo(@sto_renk_kodu, @Renk) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Renk", Renk);
                    cmd.Parameters.AddWithValue("@sto_renk_kodu", RenkKodu);
                    sonuc = cmd.ExecuteScalar().ToString();
                }
            }
            catch (Exception)
            {
            }
            return sonuc;
        }
        /// <summary>
        /// The beden counterpart of StokRenkNo. It asks dbo.reelfn_0_BedenkirilimiNo for the
        /// position of a beden text within a beden code and returns it as a string, or an empty
        /// string on any exception.
        /// </summary>
        public string StokBedenNo(Oturum o, string BedenKodu, string Beden)
        {
            var sonuc = "";
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandText = " select dbo.reelfn_0_BedenkirilimiNo(@sto_beden_kodu,@BdnHar_Beden) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@BdnHar_Beden", Beden);
                    cmd.Parameters.AddWithValue("@sto_beden_kodu", BedenKodu);
                    sonuc = cmd.ExecuteScalar().ToString();
                }
            }
            catch (Exception)
            {
            }
            return sonuc;
        }
        /// <summary>
        /// Loads a stock card either directly through ReadDataLokal or through the apistoklar
        /// ReadData route, depending on o.session.localdencalis. The remote call sends only the
        /// stock code.
        /// </summary>
        public DefaultReturn ReadData(Oturum o, string StokKodu)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                _newRecord = ReadDataLokal(o, StokKodu);
            }
            else
            {
                _newRecord = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apistoklar/ReadData", new List<string>
                {
                    StokKodu.getstring()
                },o.session,this.GetType().ToString());
            }
            return _newRecord;
        }
        /// <summary>
        /// Returns the whole STOKLAR object for one code as JSON. An empty code fails before any
        /// connection is opened. An unknown code fails with a two-line message joined by
        /// Environment.NewLine.
        /// </summary>
        public DefaultReturn ReadDataLokal(Oturum o, string StokKodu)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            if (string.IsNullOrEmpty(StokKodu))
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = "Stok Kodu Seçiniz!";
                return _newRecord;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var stok = new STOKLAR();
                    stok.Temizle();
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sto_kod", StokKodu);
                    // This uses the STOKLAR ReadData overload that runs the SELECT already set on
                    // cmd. StokGetir and StokBilgileri use the overload that takes the code and
                    // okumaTipi instead.
                    if (stok.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        _newRecord.Basarili = true;
                        _newRecord.Sonuc = stok.tojson();
                        return _newRecord;
                    }
                    else
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Geçersiz Stok" + System.Environment.NewLine + "Stok Seçiniz!";
                    }
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;

        }
        /// <summary>
        /// Chooses between REELReadDataLokal and the apistoklar ReelReadData route based on
        /// o.session.localdencalis. The remote call sends only the stock code.
        /// </summary>
        public DefaultReturn ReelReadData(Oturum o, string StokKodu)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                _newRecord = REELReadDataLokal(o, StokKodu);
            }
            else
            {
                _newRecord = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apistoklar/ReelReadData", new List<string>
                {
                    StokKodu.getstring()
                },o.session, this.GetType().ToString());
            }
            return _newRecord;
        }
        /// <summary>
        /// Reads the REEL_STOKLAR row keyed by reel_sto_kod and returns the REEL_STOKLAR object as
        /// JSON. Both outcomes of ReadData report Basarili true with the object serialized. Only an
        /// empty code or an exception gives false, so a caller has to judge from the content
        /// whether a row existed.
        /// </summary>
        public DefaultReturn REELReadDataLokal(Oturum o, string StokKodu)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            if (string.IsNullOrEmpty(StokKodu))
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = "Stok Kodu Seçiniz!";
                return _newRecord;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // REEL_STOKLAR is built around the command, unlike STOKLAR. Its ReadData
                    // returns a bool and not a DefaultReturn.
                    var stok = new REEL_STOKLAR(cmd);
                    stok.Temizle();
                    cmd.CommandText = "select * from REEL_STOKLAR with(nolock) where reel_sto_kod=@reel_sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@reel_sto_kod", StokKodu);
                    if (stok.ReadData(cmd))
                    {
                        _newRecord.Basarili = true;
                        _newRecord.Sonuc = stok.tojson();
                        return _newRecord;
                    }
                    else
                    {
                        // A miss also returns success, with the object as Temizle and the failed
                        // read left it.
                        _newRecord.Basarili = true;
                        _newRecord.Sonuc = stok.tojson();
                        return _newRecord;
                    }
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }
        /// <summary>
        /// Loads the REEL_PALETLER row whose PaletBarkodu matches and returns it as JSON. Unlike
        /// REELReadDataLokal, a miss is reported as a failure with a two-line message.
        /// </summary>
        public DefaultReturn PaletBarkoduReadData(Oturum o, string PaletBarkodu)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            if (string.IsNullOrEmpty(PaletBarkodu))
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = "Palet Barkodu Kodu Seçiniz!";
                return _newRecord;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // The pallet class is built around the command, so its ReadData runs the
                    // SELECT set on cmd below and returns a bool.
                    var palet = new DalleDex.WMS.Operasyon.REEL_PALETLER(cmd);
                    palet.Temizle();
                    cmd.CommandText = "select * from REEL_PALETLER with(nolock) where PaletBarkodu=@PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    if (palet.ReadData(cmd))
                    {
                        _newRecord.Basarili = true;
                        _newRecord.Sonuc = palet.tojson();
                        return _newRecord;
                    }
                    else
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Geçersiz Palet" + System.Environment.NewLine + "Palet Seçiniz!";
                    }
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;

        }
        public DefaultReturn PaletDetay(Oturum o, string PaletBarkodu, int KaynakDepo)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = "exec reelsp_0_PaletDetay @PaletDetay,@KaynakDepo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletDetay", PaletBarkodu);
                    cmd.Parameters.AddWithValue("@KaynakDepo", KaynakDepo);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    _newRecord.Basarili = true;
                    _newRecord.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }
        public DefaultReturn PaketDetay(Oturum o, string PaketDetay)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = "exec reelsp_0_PaketDetay @arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@arama", PaketDetay);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    _newRecord.Basarili = true;
                    _newRecord.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }
        /// <summary>
        /// Lists the units 1 to 4 defined on one stock card as STOK_BIRIMLERI JSON, with katsayi
        /// taken straight from sto_birimN_katsayi. Units with an empty name are left out and no
        /// Birim name filter applies, so the result can have gaps, for example units 1 and 3 only.
        /// StokBirimListesiDetayliLokal, by contrast, always returns six rows.
        /// </summary>
        public DefaultReturn StokaAitBirimListesi(Oturum o, string StokKodu)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                // The empty-code check is inside the try here, so it behaves the same as elsewhere
                // but returns before the connection is created.
                if (string.IsNullOrEmpty(StokKodu))
                {
                    _newRecord.Basarili = false;
                    _newRecord.Sonuc = "Stok Kodu Seçiniz!";
                    return _newRecord;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var stok = new STOKLAR();
                    stok.Temizle();
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sto_kod", StokKodu);
                    if (stok.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        var sonuc = new List<OBJSTOKLAR.STOK_BIRIMLERI>();
                        // Unit 1 is also included only when it has a name. Here its factor is the
                        // stored sto_birim1_katsayi, whereas StokGetir always sets unit 1 to 1.
                        if (!string.IsNullOrEmpty(stok.sto_birim1_ad))
                        {
                            OBJSTOKLAR.STOK_BIRIMLERI data1 = new OBJSTOKLAR.STOK_BIRIMLERI();
                            data1.birimadi = stok.sto_birim1_ad;
                            data1.birimno = 1;
                            data1.katsayi = stok.sto_birim1_katsayi;
                            sonuc.Add(data1);

                        }
                        if (!string.IsNullOrEmpty(stok.sto_birim2_ad))
                        {
                            OBJSTOKLAR.STOK_BIRIMLERI data2 = new OBJSTOKLAR.STOK_BIRIMLERI();
                            data2.birimadi = stok.sto_birim2_ad;
                            data2.birimno = 2;
                            data2.katsayi = stok.sto_birim2_katsayi;
                            sonuc.Add(data2);
                        }
                        if (!string.IsNullOrEmpty(stok.sto_birim3_ad))
                        {
                            OBJSTOKLAR.STOK_BIRIMLERI data3 = new OBJSTOKLAR.STOK_BIRIMLERI();
                            data3.birimadi = stok.sto_birim3_ad;
                            data3.birimno = 3;
                            data3.katsayi = stok.sto_birim3_katsayi;
                            sonuc.Add(data3);
                        }
                        if (!string.IsNullOrEmpty(stok.sto_birim4_ad))
                        {
                            OBJSTOKLAR.STOK_BIRIMLERI data4 = new OBJSTOKLAR.STOK_BIRIMLERI();
                            data4.birimadi = stok.sto_birim4_ad;
                            data4.birimno = 4;
                            data4.katsayi = stok.sto_birim4_katsayi;
                            sonuc.Add(data4);
                        }
                        _newRecord.Basarili = true;
                        _newRecord.Sonuc = sonuc.tojson();
                    }
                    else
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Geçersiz Stok" + System.Environment.NewLine + "Stok Seçiniz!";
                    }
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }

        /// <summary>
        /// Writes five columns of one STOKLAR row after confirming that the stock exists.
        /// GekapKonusuMu goes to sto_posetbeyannamekonusu_fl, MusteriMiSorumlu to
        /// sto_utssisteminegonderilsin_fl, GekapKodu to sto_GEKAP, GekapBirimNo to sto_GEKAP_birim
        /// and Miktar to sto_puan. Changing a column means changing both the SQL text and its
        /// AddWithValue line.
        /// </summary>
        public DefaultReturn GekapUrunBilgisiKaydet(Oturum o, string StokKodu, bool GekapKonusuMu, bool MusteriMiSorumlu, string GekapKodu, int GekapBirimNo, decimal Miktar)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(StokKodu))
                {
                    _newRecord.Basarili = false;
                    _newRecord.Sonuc = "Stok Kodu Seçiniz!";
                    return _newRecord;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var stok = new STOKLAR();
                    stok.Temizle();
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sto_kod", StokKodu);
                    // The card is read only to confirm that it exists. The UPDATE then matches by
                    // sto_kod alone, so no other card field is touched.
                    if (stok.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        cmd.CommandText = @"UPDATE STOKLAR SET  
                        sto_posetbeyannamekonusu_fl=@sto_posetbeyannamekonusu_fl
                        ,sto_utssisteminegonderilsin_fl=@sto_utssisteminegonderilsin_fl
                        ,sto_GEKAP=@sto_GEKAP
                        ,sto_GEKAP_birim=@sto_GEKAP_birim
                        ,sto_puan=@sto_puan where sto_kod=@sto_kod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sto_posetbeyannamekonusu_fl", GekapKonusuMu);
                        cmd.Parameters.AddWithValue("@sto_utssisteminegonderilsin_fl", MusteriMiSorumlu);
                        cmd.Parameters.AddWithValue("@sto_GEKAP", GekapKodu);
                        cmd.Parameters.AddWithValue("@sto_GEKAP_birim", GekapBirimNo);
                        cmd.Parameters.AddWithValue("@sto_puan", Miktar);
                        cmd.Parameters.AddWithValue("@sto_kod", StokKodu);
                        cmd.ExecuteNonQuery();
                        // Sonuc is not set on success and keeps the default of the DefaultReturn
                        // created at the top, because the ReadData result above was never assigned
                        // to _newRecord.
                        _newRecord.Basarili = true;
                    }
                    else
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Geçersiz Stok" + System.Environment.NewLine + "Stok Seçiniz!";
                    }
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }

        /// <summary>
        /// Chooses between StokBirimListesiDetayliLokal and the apistoklar StokBirimListesiDetayli
        /// route based on o.session.localdencalis. The remote call sends only the stock code.
        /// </summary>
        public DefaultReturn StokBirimListesiDetayli(Oturum o, string StokKodu)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                _newRecord = StokBirimListesiDetayliLokal(o, StokKodu);
            }
            else
            {
                _newRecord = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apistoklar/StokBirimListesiDetayli", new List<string> { StokKodu.getstring() },o.session, this.GetType().ToString());
            }
            return _newRecord;
        }
        /// <summary>
        /// Always returns exactly six entries with birimno 1 to 6, in that order. A unit that is
        /// not defined still gets an empty placeholder, so the editor can bind fixed rows. Units 1
        /// to 4 come from STOKLAR and units 5 and 6 from LANVEVIK_BIRIMLERI.
        /// </summary>
        public DefaultReturn StokBirimListesiDetayliLokal(Oturum o, string StokKodu)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                // An empty code returns inside the try but before the connection is created.
                if (string.IsNullOrEmpty(StokKodu))
                {
                    _newRecord.Basarili = false;
                    _newRecord.Sonuc = "Stok Kodu Seçiniz!";
                    return _newRecord;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var stok = new STOKLAR();
                    var lanvevik = new LANVEVIK_BIRIMLERI(cmd);
                    stok.Temizle();
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sto_kod", StokKodu);
                    if (stok.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        // data1 is reused as a scratch variable, but a new instance is created
                        // before each Add, so the list never holds the same object twice.
                        var sonuc = new List<OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI>();
                        OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI data1 = new OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI();
                        if (!string.IsNullOrEmpty(stok.sto_birim1_ad))
                        {
                            data1 = new OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI();
                            data1.birimno = 1;
                            data1.birimadi = stok.sto_birim1_ad;
                            // Unit 1 carries its stored katsayi but gets no katsayiString, since
                            // KatsayiString relates other units to unit 1.
                            data1.katsayi = stok.sto_birim1_katsayi;
                            data1.agirlik = stok.sto_birim1_agirlik;
                            data1.dara = stok.sto_birim1_dara;
                            data1.en = stok.sto_birim1_en;
                            data1.boy = stok.sto_birim1_boy;
                            data1.yukseklik = stok.sto_birim1_yukseklik;
                            // Only the barcode lookup for unit 1 excludes barcodes with a renk or
                            // beden pointer. Units 2 to 6 accept any barcode of the unit.
                            // Tools.SetTopSql is asked for a one-row form of the query for
                            // o.session.databaseType, and the rows are ordered by bar_master
                            // descending before the first one is taken.
                            cmd.CommandText = Tools.SetTopSql("select  bar_kodu  from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@bar_stokkodu and bar_birimpntr=@bar_birimpntr and (bar_renkpntr=0 and bar_bedenpntr=0)", o.session.databaseType, 1)
                            + " order by bar_master desc";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bar_stokkodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@bar_birimpntr", data1.birimno);
                            // With no matching barcode, ExecuteScalar returns null, and that null
                            // is then passed through getstring.
                            data1.BarkodNo =cmd.ExecuteScalar().getstring();
                            // A LANVEVIK_BIRIMLERI row with a NULL flag counts as 1.
                            cmd.CommandText = "SELECT ISNULL(OtomatikBarkodOlustur,1) from LANVEVIK_BIRIMLERI with(nolock) where br_stokkodu = @StokKodu and br_birimno=@BirimNo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StokKodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@BirimNo", data1.birimno);
                            // The flag from LANVEVIK_BIRIMLERI is read as a byte and cast to
                            // EvetHayir, the same enum that KaydetV2 compares against when it
                            // decides whether to create a unit barcode.
                            data1.OtomatikBarkod =(ReelClassLibrary.ORTAK.ENUM.EvetHayir) cmd.ExecuteScalar().getbyte();
                            sonuc.Add(data1);
                        }
                        else
                        {
                            // A unit with no name becomes a placeholder with only birimno set.
                            // Every other field keeps the default of STOK_BIRIMLERI_DETAYLI.
                            data1 = new OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI();
                            data1.birimno = 1;
                            sonuc.Add(data1);
                        }
                        if (!string.IsNullOrEmpty(stok.sto_birim2_ad))
                        {
                            data1 = new OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI();
                            data1.birimno = 2;
                            data1.birimadi = stok.sto_birim2_ad;
                            data1.katsayi = stok.sto_birim2_katsayi;
                            data1.agirlik = stok.sto_birim2_agirlik;
                            data1.dara = stok.sto_birim2_dara;
                            data1.en = stok.sto_birim2_en;
                            data1.boy = stok.sto_birim2_boy;
                            data1.yukseklik = stok.sto_birim2_yukseklik;
                            // Units 2 and up get a readable factor from KatsayiString, built
                            // against unit 1's name. For example, katsayi -12 on unit U2 with unit
                            // 1 named U1 gives U2 = 12 U1.
                            data1.katsayiString = KatsayiString(data1.katsayi, data1.birimadi, stok.sto_birim1_ad);
                            cmd.CommandText = Tools.SetTopSql("select  bar_kodu  from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@bar_stokkodu and bar_birimpntr=@bar_birimpntr", o.session.databaseType, 1)
                            + " order by bar_master desc";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bar_stokkodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@bar_birimpntr", data1.birimno);
                            data1.BarkodNo = cmd.ExecuteScalar().getstring();
                            cmd.CommandText = "SELECT ISNULL(OtomatikBarkodOlustur,1) from LANVEVIK_BIRIMLERI with(nolock) where br_stokkodu = @StokKodu and br_birimno=@BirimNo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StokKodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@BirimNo", data1.birimno);
                            data1.OtomatikBarkod = (ReelClassLibrary.ORTAK.ENUM.EvetHayir)cmd.ExecuteScalar().getbyte();
                            sonuc.Add(data1);
                        }
                        else
                        {
                            data1 = new OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI();
                            data1.birimno = 2;
                            sonuc.Add(data1);
                        }

                        if (!string.IsNullOrEmpty(stok.sto_birim3_ad))
                        {
                            data1 = new OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI();
                            data1.birimno = 3;
                            data1.birimadi = stok.sto_birim3_ad;
                            data1.katsayi = stok.sto_birim3_katsayi;
                            data1.agirlik = stok.sto_birim3_agirlik;
                            data1.dara = stok.sto_birim3_dara;
                            data1.en = stok.sto_birim3_en;
                            data1.boy = stok.sto_birim3_boy;
                            data1.yukseklik = stok.sto_birim3_yukseklik;
                            data1.katsayiString = KatsayiString(data1.katsayi, data1.birimadi, stok.sto_birim1_ad);
                            cmd.CommandText = Tools.SetTopSql("select  bar_kodu  from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@bar_stokkodu and bar_birimpntr=@bar_birimpntr", o.session.databaseType, 1)
                           + " order by bar_master desc";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bar_stokkodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@bar_birimpntr", data1.birimno);
                            data1.BarkodNo = cmd.ExecuteScalar().getstring();
                            cmd.CommandText = "SELECT ISNULL(OtomatikBarkodOlustur,1) from LANVEVIK_BIRIMLERI with(nolock) where br_stokkodu = @StokKodu and br_birimno=@BirimNo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StokKodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@BirimNo", data1.birimno);
                            data1.OtomatikBarkod = (ReelClassLibrary.ORTAK.ENUM.EvetHayir)cmd.ExecuteScalar().getbyte();
                            sonuc.Add(data1);
                        }
                        else
                        {
                            data1 = new OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI();
                            data1.birimno = 3;
                            sonuc.Add(data1);
                        }

                        // Unit 4 follows the same steps as units 2 and 3, apart from the
                        // OtomatikBarkod lookup.
                        if (!string.IsNullOrEmpty(stok.sto_birim4_ad))
                        {
                            data1 = new OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI();
                            data1.birimno = 4;
                            data1.birimadi = stok.sto_birim4_ad;
                            data1.katsayi = stok.sto_birim4_katsayi;
                            data1.agirlik = stok.sto_birim4_agirlik;
                            data1.dara = stok.sto_birim4_dara;
                            data1.en = stok.sto_birim4_en;
                            data1.boy = stok.sto_birim4_boy;
                            data1.yukseklik = stok.sto_birim4_yukseklik;
                            data1.katsayiString = KatsayiString(data1.katsayi, data1.birimadi, stok.sto_birim1_ad);
                            cmd.CommandText = Tools.SetTopSql("select  bar_kodu  from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@bar_stokkodu and bar_birimpntr=@bar_birimpntr", o.session.databaseType, 1)
                         + " order by bar_master desc";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bar_stokkodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@bar_birimpntr", data1.birimno);
                            data1.BarkodNo = cmd.ExecuteScalar().getstring();
                            // Unit 4 gets no OtomatikBarkod lookup, so it keeps the value a new
                            // STOK_BIRIMLERI_DETAYLI starts with.
                            sonuc.Add(data1);
                        }
                        else
                        {
                            data1 = new OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI();
                            data1.birimno = 4;
                            sonuc.Add(data1);
                        }
                        // Units 5 and 6 exist only in LANVEVIK_BIRIMLERI. The query returns every
                        // stored unit of the stock, but only numbers 5 and 6 are used from it.
                        cmd.CommandText = @"SELECT 
br_birimno as birimno
,br_birimadi as birimadi
,br_katsayi as katsayi
,br_agirlik as agirlik
,br_dara as dara
,br_en as en
,br_boy as boy
,br_yukseklik as yukseklik
FROM LANVEVIK_BIRIMLERI with(nolock) where br_stokkodu = @StokKodu order by br_birimno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@StokKodu", StokKodu);
                        SqlDataAdapter adp = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adp.Fill(dt);
                        // The column aliases match the property names of STOK_BIRIMLERI_DETAYLI,
                        // so the JSON round trip maps each row onto it. Fields that are not
                        // selected, such as BarkodNo, OtomatikBarkod and katsayiString, stay at
                        // their defaults until they are set below.
                        List<OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI> returnList = JsonConvert.DeserializeObject<List<OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI>>(dt.tojson());
                        // List.Find returns the first row with birimno 5. The query is sorted by
                        // br_birimno, so with duplicates the first stored one wins.
                        OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI bir5 = returnList.Find(x => x.birimno == 5);
                        if (bir5 != null)
                        {
                            bir5.katsayiString = KatsayiString(bir5.katsayi, bir5.birimadi, stok.sto_birim1_ad);
                            cmd.CommandText = Tools.SetTopSql("select  bar_kodu  from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@bar_stokkodu and bar_birimpntr=@bar_birimpntr", o.session.databaseType, 1)
                        + " order by bar_master desc";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bar_stokkodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@bar_birimpntr", 5);
                            // As for units 1 to 4, the barcode is the first row for this unit
                            // after sorting by bar_master descending, or whatever getstring makes
                            // of null when there is none.
                            bir5.BarkodNo = cmd.ExecuteScalar().getstring();
                            sonuc.Add(bir5);
                        }
                        else
                        {
                            data1 = new OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI();
                            data1.birimno = 5;
                            sonuc.Add(data1);
                        }
                        OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI bir6 = returnList.Find(x => x.birimno == 6);
                        if (bir6 != null)
                        {
                            // Unit 6 is filled the same way as unit 5. Neither of them gets an
                            // OtomatikBarkod lookup.
                            bir6.katsayiString = KatsayiString(bir6.katsayi, bir6.birimadi, stok.sto_birim1_ad);
                            cmd.CommandText = Tools.SetTopSql("select  bar_kodu  from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@bar_stokkodu and bar_birimpntr=@bar_birimpntr", o.session.databaseType, 1) + " order by bar_master desc";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bar_stokkodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@bar_birimpntr", 6);
                            bir6.BarkodNo = cmd.ExecuteScalar().getstring();
                            sonuc.Add(bir6);
                        }
                        else
                        {
                            data1 = new OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI();
                            data1.birimno = 6;
                            sonuc.Add(data1);
                        }
                        _newRecord.Basarili = true;
                        // Sonuc is always six entries in birimno order 1 to 6. The client can
                        // therefore address a unit by its position in the list.
                        _newRecord.Sonuc = sonuc.tojson();
                    }
                    else
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Geçersiz Stok" + System.Environment.NewLine + "Stok Seçiniz!";
                    }
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }

        /// <summary>
        /// Lists the variant barcodes of one stock with their size, colour and unit resolved to
        /// text, as STOK_VARYANTLARI JSON. The stock must exist. Beden and Renk are the code sets
        /// passed to the kirilim functions.
        /// </summary>
        public DefaultReturn StokVaryantListesiDetayli(Oturum o, string StokKodu, string Renk, string Beden)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(StokKodu))
                {
                    _newRecord.Basarili = false;
                    _newRecord.Sonuc = "Stok Kodu Seçiniz!";
                    return _newRecord;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var stok = new STOKLAR();
                    var barkod = new BARKOD_TANIMLARI();
                    stok.Temizle();
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sto_kod", StokKodu);
                    if (stok.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        var sonuc = new List<OBJSTOKLAR.STOK_VARYANTLARI>();
                        OBJSTOKLAR.STOK_VARYANTLARI data1 = new OBJSTOKLAR.STOK_VARYANTLARI();
                        // VaryantNo is computed again on every call by ROW_NUMBER over bar_guid,
                        // so it is a position in this result and not a stored key. For example,
                        // three variant barcodes come back numbered 1, 2 and 3 in bar_guid order.
                        // Only barcodes with a non-zero renk or beden pointer count as variants,
                        // which are exactly the barcodes the unit 1 lookup in
                        // StokBirimListesiDetayliLokal excludes.
                        cmd.CommandText = @"SELECT ROW_NUMBER() OVER (ORDER BY bar_guid)  as VaryantNo,
bar_bedenpntr as BedenNo,
dbo.reelfn_0_Bedenkirilimi(@Beden,bar_bedenpntr) as Beden,
bar_renkpntr as RenkNo,
dbo.reelfn_0_Renkkirilimi(@Renk,bar_renkpntr) as Renk,
bar_kodu as BarkodNo,
bar_birimpntr as birimno,
dbo.fn_StokBirimi(bar_stokkodu,bar_birimpntr) as birimadi
FROM BARKOD_TANIMLARI with(nolock)
where bar_stokkodu = @StokKodu
and (bar_renkpntr<>0 or bar_bedenpntr<>0)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@StokKodu", StokKodu);
                        // @Beden and @Renk are paired with each barcode's pointer inside the
                        // kirilim functions, the same pairing that StokBeden and StokRenk use for
                        // a single value.
                        cmd.Parameters.AddWithValue("@Beden", Beden);
                        cmd.Parameters.AddWithValue("@Renk", Renk);
                        SqlDataAdapter adp = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adp.Fill(dt);
                        // The JSON round trip shapes the rows into STOK_VARYANTLARI. This is the
                        // same list KaydetV2 receives back as dsVaryant, where VaryantNo sets the
                        // save order.
                        List<OBJSTOKLAR.STOK_VARYANTLARI> returnList = JsonConvert.DeserializeObject<List<OBJSTOKLAR.STOK_VARYANTLARI>>(dt.tojson());
                        _newRecord.Basarili = true;
                        _newRecord.Sonuc = returnList.tojson();
                    }
                    else
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Geçersiz Stok" + System.Environment.NewLine + "Stok Seçiniz!";
                    }
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }
        /// <summary>
        /// Removes one unit from a stock. The removal is refused while any barcode still points to
        /// the unit. Units 1 to 4 are cleared on the STOKLAR card. Every unit number, including 5
        /// and 6, also has its LANVEVIK_BIRIMLERI row deleted.
        /// </summary>
        public DefaultReturn StokBirimSil(Oturum o, string stokKodu, int birimNo)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var stok = new STOKLAR();
                    var reeldata = new LANVEVIK_BIRIMLERI(cmd);
                    stok.Temizle();
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sto_kod", stokKodu);
                    if (stok.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        // The count covers every barcode of this stock and unit, whatever its renk
                        // or beden pointer, so variant barcodes on the unit also block the
                        // removal.
                        cmd.CommandText = "select  Count(*) from  BARKOD_TANIMLARI with (nolock) where bar_stokkodu=@bar_stokkodu and bar_birimpntr=@bar_birimpntr";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("bar_stokkodu", stokKodu);
                        cmd.Parameters.AddWithValue("bar_birimpntr", birimNo);
                        var y = cmd.ExecuteScalar().Tamsayi();
                        if (y > 0)
                        {
                            _newRecord.Sonuc = "İlgili Birime Ait Barkod Tanımlı Siliniz!";
                            _newRecord.Basarili = false;
                            return _newRecord;
                        }
                        // Numbers outside 1 to 4 match no case and go straight to the delete
                        // below. No card update runs for them.
                        switch (birimNo)
                        {
                            case 1:
                                stok.sto_birim1_ad = string.Empty;
                                stok.sto_birim1_katsayi = 0;
                                stok.sto_birim1_agirlik = 0;
                                stok.sto_birim1_en = 0;
                                stok.sto_birim1_boy = 0;
                                stok.sto_birim1_yukseklik = 0;
                                stok.sto_birim1_dara = 0;
                                // stok.Update is given the card object read above with this unit's
                                // fields cleared. A failed update returns before the
                                // LANVEVIK_BIRIMLERI row is touched.
                                _newRecord = stok.Update(cmd, o);
                                if (!_newRecord.Basarili)
                                {
                                    return _newRecord;
                                }
                                break;
                            case 2:
                                stok.sto_birim2_ad = string.Empty;
                                stok.sto_birim2_katsayi = 0;
                                stok.sto_birim2_agirlik = 0;
                                stok.sto_birim2_en = 0;
                                stok.sto_birim2_boy = 0;
                                stok.sto_birim2_yukseklik = 0;
                                stok.sto_birim2_dara = 0;
                                _newRecord = stok.Update(cmd, o);
                                if (!_newRecord.Basarili)
                                {
                                    return _newRecord;
                                }
                                break;
                            case 3:
                                stok.sto_birim3_ad = string.Empty;
                                stok.sto_birim3_katsayi = 0;
                                stok.sto_birim3_agirlik = 0;
                                stok.sto_birim3_en = 0;
                                stok.sto_birim3_boy = 0;
                                stok.sto_birim3_yukseklik = 0;
                                stok.sto_birim3_dara = 0;
                                _newRecord = stok.Update(cmd, o);
                                if (!_newRecord.Basarili)
                                {
                                    return _newRecord;
                                }
                                break;
                            case 4:
                                stok.sto_birim4_ad = string.Empty;
                                stok.sto_birim4_katsayi = 0;
                                stok.sto_birim4_agirlik = 0;
                                stok.sto_birim4_en = 0;
                                stok.sto_birim4_boy = 0;
                                stok.sto_birim4_yukseklik = 0;
                                stok.sto_birim4_dara = 0;
                                _newRecord = stok.Update(cmd, o);
                                if (!_newRecord.Basarili)
                                {
                                    return _newRecord;
                                }
                                break;
                        }
                        // The delete runs for any unit number that passed the barcode check, and
                        // deleting a row that does not exist does nothing.
                        cmd.CommandText = "DELETE LANVEVIK_BIRIMLERI where br_stokkodu=@StokKodu and br_birimno=@BirimNo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@StokKodu", stokKodu);
                        cmd.Parameters.AddWithValue("@BirimNo", birimNo);
                        cmd.ExecuteNonQuery();
                    }
                }
                // Success is set whether or not the stock was found. An unknown stock code changes
                // nothing and still reports success, with Sonuc left as the default or as the card
                // update set it.
                _newRecord.Basarili = true;
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();

            }
            return _newRecord;
        }
        /// <summary>
        /// Deletes one barcode only when it belongs to the given stock. The read first checks the
        /// code and stock pair. A barcode of another stock, or an unknown code, deletes nothing and
        /// still reports success.
        /// </summary>
        public DefaultReturn StokBarkodVaryantSil(Oturum o, string stokKodu, string barkod)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var stok = new STOKLAR();
                    var barkoddata = new BARKOD_TANIMLARI();
                    barkoddata.Temizle();
                    cmd.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu and bar_stokkodu=@bar_stokkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@bar_kodu", barkod);
                    cmd.Parameters.AddWithValue("@bar_stokkodu", stokKodu);
                    if (barkoddata.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        cmd.CommandText = "DELETE BARKOD_TANIMLARI where bar_kodu=@bar_kodu and bar_stokkodu=@bar_stokkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@bar_kodu", barkod);
                        cmd.Parameters.AddWithValue("@bar_stokkodu", stokKodu);
                        // The DELETE repeats the code and stock pair from the read, so it removes
                        // only rows of this stock even if several rows share the code.
                        cmd.ExecuteNonQuery();
                    }
                }
                _newRecord.Basarili = true;
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();

            }
            return _newRecord;
        }
        /// <summary>
        /// Picks one free number from OTOMATIKBARKODLISTESI to offer as a new barcode. The number
        /// must not be marked as given, must not exist in BARKOD_TANIMLARI and must not be in
        /// Verilenbarkod. It comes back as Sonuc text, or as null when none is left, and Basarili
        /// is true in both cases.
        /// </summary>
        public DefaultReturn StokBarkodVerOtomatik(Oturum o, List<string> Verilenbarkod)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var stok = new STOKLAR();
                    var barkod = new BARKOD_TANIMLARI();
                    // A null or empty list is replaced by one placeholder value, so the NOT IN
                    // list below always has at least one item. SQL Server rejects an empty NOT IN
                    // () as a syntax error.
                    if (Verilenbarkod == null || Verilenbarkod.Count == 0)
                        Verilenbarkod = new List<string> { "___YOK___" };
                    var parametreler = new List<string>();
                    // Each excluded value gets its own parameter, because one SQL parameter cannot
                    // stand for a list. For example, two values give the list @barkod0,@barkod1.
                    for (int i = 0; i < Verilenbarkod.Count; i++)
                    {
                        string parametreAdi = "@barkod" + i;
                        cmd.Parameters.AddWithValue(parametreAdi, Verilenbarkod[i]);
                        parametreler.Add(parametreAdi);
                    }
                    string parametreListesi = string.Join(",", parametreler);
                    // TOP 1 has no ORDER BY, so the server decides which of the free numbers is
                    // returned.
                    cmd.CommandText = @"
                    SELECT TOP 1 BarkodNumarasi 
                    FROM OTOMATIKBARKODLISTESI WITH (NOLOCK)
                    WHERE ISNULL(BarkodVerildi,0)=0
                      AND BarkodNumarasi NOT IN (SELECT bar_kodu FROM BARKOD_TANIMLARI WITH (NOLOCK))
                      AND BarkodNumarasi NOT IN (" + parametreListesi + ")";
                    // The parameters added in the first loop are cleared here and added again with
                    // getstring values. The second set is the one the query runs with, and its
                    // names must stay identical to those in parametreListesi.
                    cmd.Parameters.Clear();
                    for (int i = 0; i < Verilenbarkod.Count; i++)
                    {
                        cmd.Parameters.AddWithValue("@barkod" + i, Verilenbarkod[i].getstring());
                    }
                    var sonuc = cmd.ExecuteScalar();
                    // ExecuteScalar returns null when no number qualifies. Sonuc is then null
                    // while Basarili is still true, so callers must test Sonuc and not only the
                    // flag.
                    _newRecord.Sonuc = sonuc != null ? sonuc.ToString() : null;
                }
                _newRecord.Basarili = true;
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }
        /// <summary>
        /// Chooses between StokBarkodListesiDetayliLokal and the apistoklar
        /// StokBarkodListesiDetayli route based on o.session.localdencalis. The remote call sends
        /// only the stock code.
        /// </summary>
        public DefaultReturn StokBarkodListesiDetayli(Oturum o, string StokKodu)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                _newRecord = StokBarkodListesiDetayliLokal(o, StokKodu);
            }
            else
            {
                _newRecord = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apistoklar/StokBarkodListesiDetayli", new List<string>
                {
                    StokKodu.getstring()
                },o.session, this.GetType().ToString());
            }
            return _newRecord;
        }
        /// <summary>
        /// Returns every BARKOD_TANIMLARI row of one stock as JSON, unit barcodes and variant
        /// barcodes alike. An empty code fails before any connection is opened.
        /// </summary>
        public DefaultReturn StokBarkodListesiDetayliLokal(Oturum o, string StokKodu)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(StokKodu))
                {
                    _newRecord.Basarili = false;
                    _newRecord.Sonuc = "Stok Kodu Seçiniz!";
                    return _newRecord;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var barkod = new BARKOD_TANIMLARI();
                    var reelbarkod = new REEL_BARKOD_TANIMLARI(cmd);
                    barkod.Temizle();
                    // Each row carries all original columns plus aliased copies: Barkodu,
                    // partikodu, lotno, Serino, MasterBarkod, Stokkodu, BarkodTipi and
                    // barbaglantipi. Birim is the unit name that dbo.fn_StokBirimi resolves from
                    // the unit pointer.
                    cmd.CommandText = @"select *,bar_kodu as Barkodu ,bar_partikodu as partikodu ,bar_lotno as lotno,dbo.fn_StokBirimi(bar_stokkodu, bar_birimpntr) as [Birim]" +
                        ",bar_serino_veya_bagkodu as Serino, bar_master as MasterBarkod , bar_stokkodu as Stokkodu," +
                        "bar_barkodtipi as BarkodTipi,bar_baglantitipi as barbaglantipi  from BARKOD_TANIMLARI with(nolock) where bar_stokkodu=@bar_stokkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@bar_stokkodu", StokKodu);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    _newRecord.Basarili = true;
                    _newRecord.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }
        /// <summary>
        /// Builds a text of the form unit = amount unit-1, relating a unit to unit 1. A negative
        /// factor is shown as its absolute value, and a positive factor is shown inverted as 1
        /// divided by the factor. For example, -12 gives U2 = 12 U1, 4 gives U2 = 0.25 U1, and 0
        /// gives an empty string. Decimals are written with the current culture's separator.
        /// </summary>
        public string KatsayiString(decimal Katsayi, string Birim2, string Birim1)
        {
            string sonuc = string.Empty;
            if (Katsayi < 0)
            {
                sonuc = Birim2 + " = " + Math.Abs(Katsayi) + " " + Birim1;
            }
            else if (Katsayi > 0)
            {
                // The cast makes the division a decimal division, so 1 / 4 gives 0.25 and not the
                // integer 0.
                sonuc = Birim2 + " = " + (decimal)1 / Math.Abs(Katsayi) + " " + Birim1;
            }
            return sonuc;
        }

        /// <summary>
        /// Updates an existing stock card and its units. Header fields and units 1 to 4 go to
        /// STOKLAR, each named unit is upserted into LANVEVIK_BIRIMLERI and its unit barcode is
        /// matched up, and an optional MultiStokKodu or MultiStokIsmi is saved for the account code
        /// of dbo.reelfn_0_StokMuhasebeCari. An unknown code fails, so nothing is created here.
        /// Each statement commits on its own, so an early return keeps the writes made before it.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, ReelClassLibrary.MIKRO.Tables.STOKLAR stok, List<OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI> dsBirimler,string MultiStokKodu ,string MultiStokIsmi)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            if (string.IsNullOrEmpty(stok.sto_kod))
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = "Stok Kodu Seçiniz!";
                return _newRecord;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var stok1 = new STOKLAR();
                    var barkod = new BARKOD_TANIMLARI();
                    var barkodData = new BARKOD_TANIMLARI();
                    var reelbarkod = new LANVEVIK_BIRIMLERI(cmd);
                    stok1.Temizle();
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sto_kod", stok.sto_kod);
                    // stok1 holds the stored card. Only the fields assigned below are overwritten,
                    // so every other column keeps its stored value when Update writes it back.
                    if (stok1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        stok1.sto_lastup_user = o.session.erp.erpuserno;
                        stok1.sto_lastup_date = System.DateTime.Now;
                        stok1.sto_isim = stok.sto_isim;
                        stok1.sto_yabanci_isim = stok.sto_yabanci_isim;
                        stok1.sto_kisa_ismi = stok.sto_kisa_ismi;
                        stok1.sto_marka_kodu = stok.sto_marka_kodu;
                        stok1.sto_resim_url = stok.sto_resim_url;
                        stok1.sto_doviz_cinsi = stok.sto_doviz_cinsi;
                        stok1.sto_otvuygulama = stok.sto_otvuygulama;
                        stok1.sto_otvtutar = stok.sto_otvtutar;
                        stok1.sto_otvliste = stok.sto_otvliste;
                        stok1.sto_otvbirimi = stok.sto_otvbirimi;
                        // A unit is applied only when its row is present and has a non-empty name.
                        // A missing or blank row leaves the stored unit unchanged, so units cannot
                        // be cleared here; StokBirimSil does that. Unit 1's factor is forced to 1
                        // whatever the caller sent.
                        var fData1 = dsBirimler.Find(x => x.birimno == 1 && x.birimadi.getstring().Length > 0);
                        if (fData1 != null)
                        {
                            stok1.sto_birim1_ad = fData1.birimadi;
                            stok1.sto_birim1_katsayi = 1;
                            stok1.sto_birim1_agirlik = fData1.agirlik;
                            stok1.sto_birim1_en = fData1.en;
                            stok1.sto_birim1_boy = fData1.boy;
                            stok1.sto_birim1_yukseklik = fData1.yukseklik;
                            stok1.sto_birim1_dara = fData1.dara;
                        }
                        var fData2 = dsBirimler.Find(x => x.birimno == 2 && x.birimadi.getstring().Length > 0);
                        if (fData2 != null)
                        {
                            stok1.sto_birim2_ad = fData2.birimadi;
                            stok1.sto_birim2_katsayi = fData2.katsayi;
                            stok1.sto_birim2_agirlik = fData2.agirlik;
                            stok1.sto_birim2_en = fData2.en;
                            stok1.sto_birim2_boy = fData2.boy;
                            stok1.sto_birim2_yukseklik = fData2.yukseklik;
                            stok1.sto_birim2_dara = fData2.dara;
                        }
                        var fData3 = dsBirimler.Find(x => x.birimno == 3 && x.birimadi.getstring().Length > 0);
                        if (fData3 != null)
                        {
                            stok1.sto_birim3_ad = fData3.birimadi;
                            stok1.sto_birim3_katsayi = fData3.katsayi;
                            stok1.sto_birim3_agirlik = fData3.agirlik;
                            stok1.sto_birim3_en = fData3.en;
                            stok1.sto_birim3_boy = fData3.boy;
                            stok1.sto_birim3_yukseklik = fData3.yukseklik;
                            stok1.sto_birim3_dara = fData3.dara;
                        }
                        var fData4 = dsBirimler.Find(x => x.birimno == 4 && x.birimadi.getstring().Length > 0);
                        if (fData4 != null)
                        {
                            stok1.sto_birim4_ad = fData4.birimadi;
                            stok1.sto_birim4_katsayi = fData4.katsayi;
                            stok1.sto_birim4_agirlik = fData4.agirlik;
                            stok1.sto_birim4_en = fData4.en;
                            stok1.sto_birim4_boy = fData4.boy;
                            stok1.sto_birim4_yukseklik = fData4.yukseklik;
                            stok1.sto_birim4_dara = fData4.dara;
                        }
                        // The card is written before any unit rows, so a failed update stops the
                        // method before LANVEVIK_BIRIMLERI or any barcode is touched.
                        _newRecord = stok1.Update(cmd, o);
                        if (!_newRecord.Basarili)
                        {
                            return _newRecord;
                        }
                        // For each named unit, LANVEVIK_BIRIMLERI is upserted first and then the
                        // unit's barcode is reconciled. The units are processed in ascending
                        // birimno.
                        foreach (var itemBirim in dsBirimler.Where(x => x.birimadi.getstring().Length > 0).OrderBy(x => x.birimno))
                        {
                            cmd.CommandText = "SELECT * FROM LANVEVIK_BIRIMLERI with(nolock) where br_stokkodu=@StokKodu and br_birimno=@BirimNo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StokKodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@BirimNo", itemBirim.birimno);
                            // reelbarkod is one object reused across iterations. On a hit,
                            // ReadData loads it from the row. On a miss, every column that gets
                            // written is assigned below, including a new br_guid.
                            if (reelbarkod.ReadData(cmd))
                            {
                                reelbarkod.br_lastupdate = System.DateTime.Now;
                                reelbarkod.br_lastupuser = o.session.userid;
                                reelbarkod.br_birimadi = itemBirim.birimadi.getstring();
                                reelbarkod.br_katsayi = itemBirim.katsayi.getdeci();
                                reelbarkod.br_agirlik = itemBirim.agirlik.getdeci();
                                reelbarkod.br_dara = itemBirim.dara.getdeci();
                                reelbarkod.br_en = itemBirim.en.getdeci();
                                reelbarkod.br_boy = itemBirim.boy.getdeci();
                                reelbarkod.br_yukseklik = itemBirim.yukseklik.getdeci();
                                _newRecord = reelbarkod.Update(cmd);
                                if (!_newRecord.Basarili)
                                {
                                    return _newRecord;
                                }
                            }
                            else
                            {
                                reelbarkod.br_guid = Guid.NewGuid();
                                reelbarkod.br_createdate = System.DateTime.Now;
                                reelbarkod.br_lastupdate = System.DateTime.Now;
                                reelbarkod.br_createuser = o.session.userid;
                                reelbarkod.br_lastupuser = o.session.userid;
                                reelbarkod.br_stokkodu = stok.sto_kod;
                                reelbarkod.br_birimno = itemBirim.birimno;
                                reelbarkod.br_birimadi = itemBirim.birimadi.getstring();
                                reelbarkod.br_katsayi = itemBirim.katsayi.getdeci();
                                reelbarkod.br_agirlik = itemBirim.agirlik.getdeci();
                                reelbarkod.br_dara = itemBirim.dara.getdeci();
                                reelbarkod.br_en = itemBirim.en.getdeci();
                                reelbarkod.br_boy = itemBirim.boy.getdeci();
                                reelbarkod.br_yukseklik = itemBirim.yukseklik.getdeci();
                                _newRecord = reelbarkod.Insert(cmd);
                                if (!_newRecord.Basarili)
                                {
                                    return _newRecord;
                                }
                            }
                            // TOP 1 has no ORDER BY, so when the unit has several barcodes the row
                            // read is whichever the server returns first.
                            cmd.CommandText = "select  top 1 *  from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@StokKodu and bar_birimpntr=@BirimNo ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StokKodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@BirimNo", itemBirim.birimno);
                            if (barkod.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                // An entered barcode and an existing unit barcode: first refuse a
                                // code that another stock already uses, and name that stock in the
                                // message.
                                if (!string.IsNullOrEmpty(itemBirim.BarkodNo))
                                {
                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod  and bar_stokkodu!=@StokKodu  ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", itemBirim.BarkodNo.getstring());
                                    cmd.Parameters.AddWithValue("@StokKodu", stok.sto_kod);
                                    if (barkodData.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        _newRecord.Basarili = false;
                                        _newRecord.Sonuc = "Girmiş olduğunuz barkod " + barkodData.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                        return _newRecord;
                                    }
                                    // If the code exists, which after the check above can only be
                                    // on this stock, the unit barcode read into barkod, not
                                    // barkodData, is updated with this stock and unit; its
                                    // bar_kodu is not assigned. A code that exists nowhere leaves
                                    // this branch without any write.
                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", itemBirim.BarkodNo.getstring());
                                    if (barkodData.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        barkod.bar_lastup_date = System.DateTime.Now;
                                        barkod.bar_lastup_user = o.session.erp.erpuserno;
                                        barkod.bar_stokkodu = stok.sto_kod;
                                        barkod.bar_birimpntr = (byte)itemBirim.birimno;
                                        _newRecord = barkod.Update(cmd, o);
                                        if (!_newRecord.Basarili)
                                        {
                                            _newRecord.Basarili = false;
                                            _newRecord.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                            return _newRecord;
                                        }
                                    }
                                }
                                else
                                {
                                    // An empty BarkodNo removes every barcode of this stock with
                                    // this unit pointer. Variant rows are included, since the
                                    // DELETE has no renk or beden condition.
                                    if (!string.IsNullOrEmpty(stok.sto_kod))
                                    {
                                        cmd.CommandText = "DELETE  BARKOD_TANIMLARI  WHERE bar_stokkodu=@StokKodu and bar_birimpntr=@BirimNo";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@StokKodu", stok.sto_kod);
                                        cmd.Parameters.AddWithValue("@BirimNo", itemBirim.birimno);
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                            else
                            {
                                // No barcode on the unit yet: a code held by any stock is refused,
                                // otherwise a new unit barcode is inserted.
                                if (!string.IsNullOrEmpty(itemBirim.BarkodNo))
                                {
                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", itemBirim.BarkodNo.getstring());
                                    if (barkodData.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        _newRecord.Basarili = false;
                                        _newRecord.Sonuc = "Girmiş olduğunuz barkod " + barkodData.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                        return _newRecord;
                                    }
                                    // The barcode object is cleared before the new row is built.
                                    // New unit barcodes get bar_fileid 15, the same value KaydetV2
                                    // writes for unit barcodes.
                                    barkod.Temizle();
                                    barkod.bar_fileid = 15;
                                    barkod.bar_create_user = o.session.erp.erpuserno;
                                    barkod.bar_create_date = System.DateTime.Now;
                                    barkod.bar_lastup_date = System.DateTime.Now;
                                    barkod.bar_lastup_user = o.session.erp.erpuserno;
                                    barkod.bar_stokkodu = stok.sto_kod;
                                    barkod.bar_kodu = itemBirim.BarkodNo;
                                    barkod.bar_birimpntr = (byte)itemBirim.birimno;
                                    barkod.bar_Guid = Guid.NewGuid();
                                    _newRecord = barkod.Insert(cmd, o);
                                    if (!_newRecord.Basarili)
                                    {
                                        _newRecord.Basarili = false;
                                        _newRecord.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                        return _newRecord;
                                    }
                                }
                            }
                        }
                        // Runs only when either text is non-empty. The account code comes from
                        // dbo.reelfn_0_StokMuhasebeCari for this stock. It must be readable by
                        // CARI_HESAPLAR_MDL.ReadData before MULTIKOD_TANIMLARI_MDL.Kaydet stores
                        // the pair with mcod_tipi MultiStokTipi.muhasebe.
                        if (!string.IsNullOrEmpty(MultiStokKodu) || !string.IsNullOrEmpty(MultiStokIsmi))
                        {
                            cmd.CommandText = "select dbo.reelfn_0_StokMuhasebeCari(@stokKodu)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stokKodu", stok.sto_kod);
                            var muhCari = cmd.ExecuteScalar().getstring();
                            CARI_HESAPLAR_MDL cMDL = new CARI_HESAPLAR_MDL();
                            _newRecord = cMDL.ReadData(o, muhCari);
                            if (!_newRecord.Basarili)
                            {
                                _newRecord.Basarili = false;
                                _newRecord.Sonuc = "Stok Bilgileriniz Güncellendi!" + System.Environment.NewLine + "Stok Grubuna Ait Cari Bulunamadığı için Alıcı Stok Bilgileri Kaydedilememiştir!" + System.Environment.NewLine + "Cari Kod: " + muhCari;
                                return _newRecord;
                            }
                            MULTIKOD_TANIMLARI_MDL mMDL = new MULTIKOD_TANIMLARI_MDL();
                            MULTIKOD_TANIMLARI multiData = new MULTIKOD_TANIMLARI();
                            multiData.mcod_carikodu = muhCari;
                            multiData.mcod_stokkod = stok.sto_kod;
                            multiData.mcod_caristok_kod = MultiStokKodu;
                            multiData.mcod_caristok_ismi = MultiStokIsmi;
                            multiData.mcod_tipi =(byte)MultiStokTipi.muhasebe;
                            // The multi-code save goes through MULTIKOD_TANIMLARI_MDL with the
                            // session, not through cmd. A failure there keeps the card, unit and
                            // barcode writes made above.
                            _newRecord = mMDL.Kaydet(o, multiData);
                            if (!_newRecord.Basarili)
                            {
                                _newRecord.Basarili = false;
                                _newRecord.Sonuc = "Stok Bilgileriniz Güncellendi!" + System.Environment.NewLine + "Alıcı Stok Kayıt Hatası: " + _newRecord.Sonuc;
                                return _newRecord;
                            }
                        }
                    }
                    else
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Geçersiz Stok" + System.Environment.NewLine + "Stok Seçiniz!";
                    }
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }
        /// <summary>
        /// Saves a stock card together with its units and variant barcodes in one SQL transaction
        /// on this connection. An existing code takes the update path. An unknown code takes the
        /// insert path, which creates the card, copies account codes from its
        /// STOK_MUHASEBE_GRUPLARI group, inserts units and optional automatic barcodes, and adds
        /// variants. On success Sonuc is the stock code.
        /// </summary>
        public DefaultReturn KaydetV2(Oturum o, ReelClassLibrary.MIKRO.Tables.STOKLAR stok, 
            List<OBJSTOKLAR.STOK_BIRIMLERI_DETAYLI> dsBirimler, 
            List<OBJSTOKLAR.STOK_VARYANTLARI> dsVaryant, string MultiStokKodu, string MultiStokIsmi)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            if (string.IsNullOrEmpty(stok.sto_kod))
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = "Stok Kodu Seçiniz!";
                return _newRecord;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var stok1 = new STOKLAR();
                    var barkod = new BARKOD_TANIMLARI();
                    var barkodData = new BARKOD_TANIMLARI();
                    var reelbarkod = new LANVEVIK_BIRIMLERI(cmd);
                    stok1.Temizle();
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sto_kod", stok.sto_kod);
                    if (stok1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        // The transaction starts after the existence read, and cmd.Transaction is
                        // set so every later statement on cmd joins it. Leaving the using block
                        // without Commit, by a return or an exception, closes the connection, and
                        // SqlConnection.Close rolls back a pending transaction.
                        var trans = cmd.Connection.BeginTransaction();
                        cmd.Transaction = trans;
                        stok1.sto_lastup_user = o.session.erp.erpuserno;
                        stok1.sto_lastup_date = System.DateTime.Now;
                        stok1.sto_isim = stok.sto_isim;
                        stok1.sto_yabanci_isim = stok.sto_yabanci_isim;
                        stok1.sto_kisa_ismi = stok.sto_kisa_ismi;
                        stok1.sto_marka_kodu = stok.sto_marka_kodu;
                        stok1.sto_resim_url = stok.sto_resim_url;
                        stok1.sto_doviz_cinsi = stok.sto_doviz_cinsi;
                        stok1.sto_sektor_kodu = stok.sto_sektor_kodu;
                        stok1.sto_otvuygulama = stok.sto_otvuygulama;
                        stok1.sto_otvtutar = stok.sto_otvtutar;
                        stok1.sto_otvliste = stok.sto_otvliste;
                        stok1.sto_otvbirimi = stok.sto_otvbirimi;
                        // Compared with Kaydet, the update path also copies sto_sektor_kodu and
                        // the renk and beden settings, which the variant list depends on.
                        stok1.sto_renkDetayli = stok.sto_renkDetayli;
                        stok1.sto_bedenli_takip = stok.sto_bedenli_takip;
                        stok1.sto_renk_kodu = stok.sto_renk_kodu;
                        stok1.sto_beden_kodu = stok.sto_beden_kodu;
                        // The same unit rule as in Kaydet applies: present with a non-empty name,
                        // or left unchanged. Unit 1's factor is forced to 1.
                        var fData1 = dsBirimler.Find(x => x.birimno == 1 && x.birimadi.getstring().Length > 0);
                        if (fData1 != null)
                        {
                            stok1.sto_birim1_ad = fData1.birimadi;
                            stok1.sto_birim1_katsayi = 1;
                            stok1.sto_birim1_agirlik = fData1.agirlik;
                            stok1.sto_birim1_en = fData1.en;
                            stok1.sto_birim1_boy = fData1.boy;
                            stok1.sto_birim1_yukseklik = fData1.yukseklik;
                            stok1.sto_birim1_dara = fData1.dara;
                        }
                        var fData2 = dsBirimler.Find(x => x.birimno == 2 && x.birimadi.getstring().Length > 0);
                        if (fData2 != null)
                        {
                            stok1.sto_birim2_ad = fData2.birimadi;
                            stok1.sto_birim2_katsayi = fData2.katsayi;
                            stok1.sto_birim2_agirlik = fData2.agirlik;
                            stok1.sto_birim2_en = fData2.en;
                            stok1.sto_birim2_boy = fData2.boy;
                            stok1.sto_birim2_yukseklik = fData2.yukseklik;
                            stok1.sto_birim2_dara = fData2.dara;
                        }
                        var fData3 = dsBirimler.Find(x => x.birimno == 3 && x.birimadi.getstring().Length > 0);
                        if (fData3 != null)
                        {
                            stok1.sto_birim3_ad = fData3.birimadi;
                            stok1.sto_birim3_katsayi = fData3.katsayi;
                            stok1.sto_birim3_agirlik = fData3.agirlik;
                            stok1.sto_birim3_en = fData3.en;
                            stok1.sto_birim3_boy = fData3.boy;
                            stok1.sto_birim3_yukseklik = fData3.yukseklik;
                            stok1.sto_birim3_dara = fData3.dara;
                        }
                        var fData4 = dsBirimler.Find(x => x.birimno == 4 && x.birimadi.getstring().Length > 0);
                        if (fData4 != null)
                        {
                            stok1.sto_birim4_ad = fData4.birimadi;
                            stok1.sto_birim4_katsayi = fData4.katsayi;
                            stok1.sto_birim4_agirlik = fData4.agirlik;
                            stok1.sto_birim4_en = fData4.en;
                            stok1.sto_birim4_boy = fData4.boy;
                            stok1.sto_birim4_yukseklik = fData4.yukseklik;
                            stok1.sto_birim4_dara = fData4.dara;
                        }
                        _newRecord = stok1.Update(cmd, o);
                        if (!_newRecord.Basarili)
                        {
                            // A failed card update undoes nothing else, because the transaction
                            // has written nothing yet. The explicit rollback ends the transaction
                            // before the return.
                            trans.Rollback();
                            return _newRecord;
                        }
                        foreach (var itemBirim in dsBirimler.Where(x => x.birimadi.getstring().Length > 0).OrderBy(x => x.birimno))
                        {
                            cmd.CommandText = "SELECT * FROM LANVEVIK_BIRIMLERI with(nolock) where br_stokkodu=@StokKodu and br_birimno=@BirimNo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StokKodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@BirimNo", itemBirim.birimno);
                            if (reelbarkod.ReadData(cmd))
                            {
                                reelbarkod.br_lastupdate = System.DateTime.Now;
                                reelbarkod.br_lastupuser = o.session.userid;
                                reelbarkod.br_birimadi = itemBirim.birimadi.getstring();
                                reelbarkod.br_katsayi = itemBirim.katsayi.getdeci();
                                reelbarkod.br_agirlik = itemBirim.agirlik.getdeci();
                                reelbarkod.br_dara = itemBirim.dara.getdeci();
                                reelbarkod.br_en = itemBirim.en.getdeci();
                                reelbarkod.br_boy = itemBirim.boy.getdeci();
                                reelbarkod.br_yukseklik = itemBirim.yukseklik.getdeci();
                                // OtomatikBarkodOlustur is saved from the EvetHayir value as a
                                // byte. This is what StokBirimListesiDetayliLokal later reads back
                                // for units 1 to 3.
                                reelbarkod.OtomatikBarkodOlustur = itemBirim.OtomatikBarkod.getbyte();
                                _newRecord = reelbarkod.Update(cmd);
                                if (!_newRecord.Basarili)
                                {
                                    trans.Rollback();
                                    return _newRecord;
                                }
                            }
                            else
                            {
                                reelbarkod.br_guid = Guid.NewGuid();
                                reelbarkod.br_createdate = System.DateTime.Now;
                                reelbarkod.br_lastupdate = System.DateTime.Now;
                                reelbarkod.br_createuser = o.session.userid;
                                reelbarkod.br_lastupuser = o.session.userid;
                                reelbarkod.br_stokkodu = stok.sto_kod;
                                reelbarkod.br_birimno = itemBirim.birimno;
                                reelbarkod.br_birimadi = itemBirim.birimadi.getstring();
                                reelbarkod.br_katsayi = itemBirim.katsayi.getdeci();
                                reelbarkod.br_agirlik = itemBirim.agirlik.getdeci();
                                reelbarkod.br_dara = itemBirim.dara.getdeci();
                                reelbarkod.br_en = itemBirim.en.getdeci();
                                reelbarkod.br_boy = itemBirim.boy.getdeci();
                                reelbarkod.br_yukseklik = itemBirim.yukseklik.getdeci();
                                reelbarkod.OtomatikBarkodOlustur = itemBirim.OtomatikBarkod.getbyte();
                                _newRecord = reelbarkod.Insert(cmd);
                                if (!_newRecord.Basarili)
                                {
                                    trans.Rollback();
                                    return _newRecord;
                                }
                            }
                            // The unit barcode is matched up the same way as in Kaydet. The only
                            // difference is that every refusal and failure below rolls back first.
                            cmd.CommandText = "select  top 1 *  from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@StokKodu and bar_birimpntr=@BirimNo ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StokKodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@BirimNo", itemBirim.birimno);
                            if (barkod.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                if (!string.IsNullOrEmpty(itemBirim.BarkodNo))
                                {
                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod  and bar_stokkodu!=@StokKodu  ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", itemBirim.BarkodNo.getstring());
                                    cmd.Parameters.AddWithValue("@StokKodu", stok.sto_kod);
                                    if (barkodData.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        trans.Rollback();
                                        _newRecord.Basarili = false;
                                        _newRecord.Sonuc = "Girmiş olduğunuz barkod " + barkodData.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                        return _newRecord;
                                    }
                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", itemBirim.BarkodNo.getstring());
                                    if (barkodData.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        barkod.bar_lastup_date = System.DateTime.Now;
                                        barkod.bar_lastup_user = o.session.erp.erpuserno;
                                        barkod.bar_stokkodu = stok.sto_kod;
                                        barkod.bar_birimpntr = (byte)itemBirim.birimno;
                                        _newRecord = barkod.Update(cmd, o);
                                        if (!_newRecord.Basarili)
                                        {
                                            trans.Rollback();
                                            _newRecord.Basarili = false;
                                            _newRecord.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                            return _newRecord;
                                        }
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(stok.sto_kod))
                                    {
                                        // As in Kaydet, an empty BarkodNo deletes every barcode of
                                        // the stock with this unit pointer, variants included,
                                        // within the transaction.
                                        cmd.CommandText = "DELETE  BARKOD_TANIMLARI  WHERE bar_stokkodu=@StokKodu and bar_birimpntr=@BirimNo";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@StokKodu", stok.sto_kod);
                                        cmd.Parameters.AddWithValue("@BirimNo", itemBirim.birimno);
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(itemBirim.BarkodNo))
                                {
                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", itemBirim.BarkodNo.getstring());
                                    if (barkodData.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        trans.Rollback();
                                        _newRecord.Basarili = false;
                                        _newRecord.Sonuc = "Girmiş olduğunuz barkod " + barkodData.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                        return _newRecord;
                                    }
                                    barkod.Temizle();
                                    barkod.bar_fileid = 15;
                                    barkod.bar_create_user = o.session.erp.erpuserno;
                                    barkod.bar_create_date = System.DateTime.Now;
                                    barkod.bar_lastup_date = System.DateTime.Now;
                                    barkod.bar_lastup_user = o.session.erp.erpuserno;
                                    barkod.bar_stokkodu = stok.sto_kod;
                                    barkod.bar_kodu = itemBirim.BarkodNo;
                                    barkod.bar_birimpntr = (byte)itemBirim.birimno;
                                    barkod.bar_Guid = Guid.NewGuid();
                                    _newRecord = barkod.Insert(cmd, o);
                                    if (!_newRecord.Basarili)
                                    {
                                        trans.Rollback();
                                        _newRecord.Basarili = false;
                                        _newRecord.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                        return _newRecord;
                                    }
                                }
                            }
                        }
                        // Only variants with a BarkodNo are saved, in VaryantNo order. Each one is
                        // checked first against BARKOD_TANIMLARI for use by another stock and
                        // against OTOMATIKBARKODLISTESI. A positive count from either check rolls
                        // back the whole save, including the card and unit writes above.
                        foreach (var itemVaryant in dsVaryant.Where(x => x.BarkodNo.getstring().Length > 0).OrderBy(x => x.VaryantNo))
                        {
                            cmd.CommandText = "SELECT count(*) FROM BARKOD_TANIMLARI with(nolock) where  bar_kodu=@bar_kodu and bar_stokkodu!=@bar_stokkodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bar_kodu", itemVaryant.BarkodNo);
                            cmd.Parameters.AddWithValue("@bar_stokkodu", stok.sto_kod);
                            var barkodtani = cmd.ExecuteScalar().Tamsayi();

                            cmd.CommandText = "SELECT count(*) FROM OTOMATIKBARKODLISTESI with(nolock) where  BarkodNumarasi=@bar_kodu and ISNULL(BarkodVerildi,0)=1 and BirimNo!=BirimNo and StokKKodu!=@StokKKodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bar_kodu", itemVaryant.BarkodNo);
                            cmd.Parameters.AddWithValue("@BirimNo", itemVaryant.BarkodNo);
                            cmd.Parameters.AddWithValue("@StokKKodu", stok.sto_kod);
                            var barkoddaVerilmis = cmd.ExecuteScalar().Tamsayi();
                            if (barkodtani > 0 || barkoddaVerilmis > 0)
                            {
                                trans.Rollback();
                                _newRecord.Basarili = false;
                                // The refused barcode is appended straight after the message text
                                // so the client can show which variant failed.
                                _newRecord.Sonuc = "Barkod Bilgisi Kullanılmıştır. Yeni Barkod Veriniz!" + itemVaryant.BarkodNo;
                                return _newRecord;
                            }

                            cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(nolock) where bar_stokkodu=@bar_stokkodu and bar_kodu=@bar_kodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bar_stokkodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@bar_kodu", itemVaryant.BarkodNo);
                            // A barcode already on this stock with the same code gets its renk,
                            // beden and unit pointers replaced. Otherwise a new barcode row is
                            // inserted.
                            if (barkod.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                barkod.bar_lastup_date = System.DateTime.Now;
                                barkod.bar_lastup_user = o.session.userid;
                                barkod.bar_renkpntr = itemVaryant.RenkNo.getbyte();
                                barkod.bar_bedenpntr = itemVaryant.BedenNo.getbyte();
                                barkod.bar_birimpntr = itemVaryant.birimno.getbyte();
                                _newRecord = barkod.Update(cmd, o);
                                if (!_newRecord.Basarili)
                                {
                                    trans.Rollback();
                                    return _newRecord;
                                }
                            }
                            else
                            {
                                // The new variant row sets its own guid, dates, users, codes and
                                // pointers. Other barcode fields keep whatever the barkod object
                                // already held from earlier in this call.
                                barkod.bar_Guid = Guid.NewGuid();
                                barkod.bar_create_date = System.DateTime.Now;
                                barkod.bar_lastup_date = System.DateTime.Now;
                                barkod.bar_create_user = o.session.userid;
                                barkod.bar_lastup_user = o.session.userid;

                                barkod.bar_stokkodu = stok.sto_kod;
                                barkod.bar_kodu = itemVaryant.BarkodNo;
                                barkod.bar_birimpntr = itemVaryant.birimno.getbyte();
                                barkod.bar_renkpntr = itemVaryant.RenkNo.getbyte();
                                barkod.bar_bedenpntr = itemVaryant.BedenNo.getbyte();
                                _newRecord = barkod.Insert(cmd, o);
                                if (!_newRecord.Basarili)
                                {
                                    trans.Rollback();
                                    return _newRecord;
                                }
                                // A newly inserted variant barcode is marked as given in
                                // OTOMATIKBARKODLISTESI, together with this stock and unit. A code
                                // that is not in that list updates no row, and nothing fails.
                                cmd.CommandText = "update  OTOMATIKBARKODLISTESI set BarkodVerildi=1,StokKKodu=@StokKKodu,BirimNo=@BirimNo where  BarkodNumarasi=@bar_kodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@bar_kodu", itemVaryant.BarkodNo);
                                cmd.Parameters.AddWithValue("@StokKKodu", stok.sto_kod);
                                cmd.Parameters.AddWithValue("@BirimNo", itemVaryant.birimno.getbyte());
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // The multi-code step runs as in Kaydet, but inside the transaction, so a
                        // failure rolls back the card and barcode writes made on cmd before
                        // returning.
                        if (!string.IsNullOrEmpty(MultiStokKodu) || !string.IsNullOrEmpty(MultiStokIsmi))
                        {
                            cmd.CommandText = "select dbo.reelfn_0_StokMuhasebeCari(@stokKodu)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stokKodu", stok.sto_kod);
                            var muhCari = cmd.ExecuteScalar().getstring();
                            CARI_HESAPLAR_MDL cMDL = new CARI_HESAPLAR_MDL();
                            _newRecord = cMDL.ReadData(o, muhCari);
                            if (!_newRecord.Basarili)
                            {
                                trans.Rollback();
                                _newRecord.Basarili = false;
                                _newRecord.Sonuc = "Stok Bilgileriniz Güncellendi!" + System.Environment.NewLine + "Stok Grubuna Ait Cari Bulunamadığı için Alıcı Stok Bilgileri Kaydedilememiştir!" + System.Environment.NewLine + "Cari Kod: " + muhCari;
                                return _newRecord;
                            }
                            MULTIKOD_TANIMLARI_MDL mMDL = new MULTIKOD_TANIMLARI_MDL();
                            MULTIKOD_TANIMLARI multiData = new MULTIKOD_TANIMLARI();
                            multiData.mcod_carikodu = muhCari;
                            multiData.mcod_stokkod = stok.sto_kod;
                            multiData.mcod_caristok_kod = MultiStokKodu;
                            multiData.mcod_caristok_ismi = MultiStokIsmi;
                            multiData.mcod_tipi = (byte)MultiStokTipi.muhasebe;
                            _newRecord = mMDL.Kaydet(o, multiData);
                            if (!_newRecord.Basarili)
                            {
                                trans.Rollback();
                                _newRecord.Basarili = false;
                                _newRecord.Sonuc = "Stok Bilgileriniz Güncellendi!" + System.Environment.NewLine + "Alıcı Stok Kayıt Hatası: " + _newRecord.Sonuc;
                                return _newRecord;
                            }
                        }
                        // Commit comes only after every step has succeeded. Sonuc is then set to
                        // the stock code, which replaces any text left by the calls before it.
                        trans.Commit();
                        _newRecord.Basarili = true;
                        _newRecord.Sonuc = stok1.sto_kod;
                    }
                    else
                    {
                        // The insert path uses the same transaction pattern. stok1 is the object
                        // left by Temizle and the failed read, and the fields set here make up the
                        // new card.
                        var trans = cmd.Connection.BeginTransaction();
                        cmd.Transaction = trans;
                        // Every card created here gets sto_fileid 13 and sto_special1 RCBT, along
                        // with create and update stamps from the ERP user number.
                        stok1.sto_fileid = 13;
                        stok1.sto_create_user = o.session.erp.erpuserno;
                        stok1.sto_create_date = System.DateTime.Now;
                        stok1.sto_lastup_date = System.DateTime.Now;
                        stok1.sto_lastup_user = o.session.erp.erpuserno;
                        stok1.sto_special1 = "RCBT";
                        stok1.sto_muhgrup_kodu = stok.sto_muhgrup_kodu;
                        stok1.sto_kod = stok.sto_kod;
                        stok1.sto_isim = stok.sto_isim;
                        stok1.sto_yabanci_isim = stok.sto_yabanci_isim;
                        stok1.sto_kisa_ismi = stok.sto_kisa_ismi;
                        stok1.sto_marka_kodu = stok.sto_marka_kodu;
                        stok1.sto_doviz_cinsi = stok.sto_doviz_cinsi;
                        stok1.sto_toptan_vergi = stok.sto_toptan_vergi;
                        stok1.sto_perakende_vergi = stok.sto_perakende_vergi;
                        stok1.sto_otvuygulama = stok.sto_otvuygulama;
                        stok1.sto_otvtutar = stok.sto_otvtutar;
                        stok1.sto_otvliste = stok.sto_otvliste;
                        stok1.sto_otvbirimi = stok.sto_otvbirimi;
                        stok1.sto_renkDetayli = stok.sto_renkDetayli;
                        stok1.sto_bedenli_takip = stok.sto_bedenli_takip;
                        stok1.sto_renk_kodu = stok.sto_renk_kodu;
                        stok1.sto_beden_kodu = stok.sto_beden_kodu;
                        stok1.sto_sektor_kodu = stok.sto_sektor_kodu;
                        var fData1 = dsBirimler.Find(x => x.birimno == 1 && x.birimadi.getstring().Length > 0);
                        if (fData1 != null)
                        {
                            stok1.sto_birim1_ad = fData1.birimadi;
                            // As on the update path, unit 1 is saved with factor 1 whatever the
                            // caller sent.
                            stok1.sto_birim1_katsayi = 1;
                            stok1.sto_birim1_agirlik = fData1.agirlik;
                            stok1.sto_birim1_en = fData1.en;
                            stok1.sto_birim1_boy = fData1.boy;
                            stok1.sto_birim1_yukseklik = fData1.yukseklik;
                            stok1.sto_birim1_dara = fData1.dara;
                        }
                        var fData2 = dsBirimler.Find(x => x.birimno == 2 && x.birimadi.getstring().Length > 0);
                        if (fData2 != null)
                        {
                            stok1.sto_birim2_ad = fData2.birimadi;
                            stok1.sto_birim2_katsayi = fData2.katsayi;
                            stok1.sto_birim2_agirlik = fData2.agirlik;
                            stok1.sto_birim2_en = fData2.en;
                            stok1.sto_birim2_boy = fData2.boy;
                            stok1.sto_birim2_yukseklik = fData2.yukseklik;
                            stok1.sto_birim2_dara = fData2.dara;
                        }
                        var fData3 = dsBirimler.Find(x => x.birimno == 3 && x.birimadi.getstring().Length > 0);
                        if (fData3 != null)
                        {
                            stok1.sto_birim3_ad = fData3.birimadi;
                            stok1.sto_birim3_katsayi = fData3.katsayi;
                            stok1.sto_birim3_agirlik = fData3.agirlik;
                            stok1.sto_birim3_en = fData3.en;
                            stok1.sto_birim3_boy = fData3.boy;
                            stok1.sto_birim3_yukseklik = fData3.yukseklik;
                            stok1.sto_birim3_dara = fData3.dara;
                        }
                        var fData4 = dsBirimler.Find(x => x.birimno == 4 && x.birimadi.getstring().Length > 0);
                        if (fData4 != null)
                        {
                            stok1.sto_birim4_ad = fData4.birimadi;
                            stok1.sto_birim4_katsayi = fData4.katsayi;
                            stok1.sto_birim4_agirlik = fData4.agirlik;
                            stok1.sto_birim4_en = fData4.en;
                            stok1.sto_birim4_boy = fData4.boy;
                            stok1.sto_birim4_yukseklik = fData4.yukseklik;
                            stok1.sto_birim4_dara = fData4.dara;
                        }
                        // A new guid is assigned just before the insert. UrunGorselKaydet and
                        // GetImageByStokKodu later key the product image by this sto_Guid.
                        stok1.sto_Guid = Guid.NewGuid();
                        _newRecord = stok1.Insert(cmd, o);
                        if (!_newRecord.Basarili)
                        {
                            trans.Rollback();
                            return _newRecord;
                        }
                        // Copies the account codes from the STOK_MUHASEBE_GRUPLARI row whose
                        // stmuh_kod equals the new card's sto_muhgrup_kodu. If there is no such
                        // group, the join matches nothing and the card keeps the codes it was
                        // inserted with.
                        cmd.CommandText = @"UPDATE STOKLAR    
SET
sto_muh_kod = stmuh_muh_kod
, sto_muh_Iade_kod = stmuh_iade_muh_kod, sto_muh_sat_muh_kod = stmuh_YurtIciSatMuhK, sto_muh_satIadmuhkod = stmuh_SatIadeMuhKod, sto_muh_sat_isk_kod = stmuh_SatIskMuhKod, sto_muh_aIiskmuhkod = stmuh_Al_IskMKod, sto_muh_satmalmuhkod = stmuh_SatMalMuhKod, sto_yurtdisi_satmuhk = stmuh_YurtDisiSatMuh, sto_ilavemasmuhkod = stmuh_ilavemasmuhkod, sto_yatirimtesmuhkod = stmuh_yatirimtesmuhkod, sto_depsatmuhkod = stmuh_depsatmuhkod, sto_depsatmalmuhkod = stmuh_depsatmalmuhkod, sto_bagortsatmuhkod = stmuh_bagortsatmuhkod, sto_bagortsatIadmuhkod = stmuh_bagortsatIadmuhkod, sto_bagortsatIskmuhkod = stmuh_bagortsatIskmuhkod, sto_satfiyfarkmuhkod = stmuh_satfiyfarkmuhkod, sto_yurtdisisatmalmuhkod = stmuh_yurtdisisatmalmuhkod, sto_bagortsatmalmuhkod = stmuh_bagortsatmalmuhkod, sto_ufrsfark_kod = stmuh_ufrsfark_kod, sto_iade_ufrsfark_kod = stmuh_iade_ufrsfark_kod, sto_yurticisat_ufrsfark_kod = stmuh_yurticisat_ufrsfark_kod, sto_satiade_ufrsfark_kod = stmuh_satiade_ufrsfark_kod, sto_satisk_ufrsfark_kod = stmuh_satisk_ufrsfark_kod, sto_alisk_ufrsfark_kod = stmuh_alisk_ufrsfark_kod, sto_satmal_ufrsfark_kod = stmuh_satmal_ufrsfark_kod, sto_yurtdisisat_ufrsfark_kod = stmuh_yurtdisisat_ufrsfark_kod, sto_ilavemas_ufrsfark_kod = stmuh_ilavemas_ufrsfark_kod, sto_yatirimtes_ufrsfark_kod = stmuh_yatirimtes_ufrsfark_kod, sto_depsat_ufrsfark_kod = stmuh_depsat_ufrsfark_kod, sto_depsatmal_ufrsfark_kod = stmuh_depsatmal_ufrsfark_kod, sto_bagortsat_ufrsfark_kod = stmuh_bagortsat_ufrsfark_kod, sto_bagortsatiade_ufrsfark_kod = stmuh_bagortsatiade_ufrsfark_kod, sto_bagortsatisk_ufrsfark_kod = stmuh_bagortsatisk_ufrsfark_kod, sto_satfiyfark_ufrsfark_kod = stmuh_satfiyfark_ufrsfark_kod, sto_yurtdisisatmal_ufrsfark_kod = stmuh_yurtdisisatmal_ufrsfark_kod, sto_bagortsatmal_ufrsfark_kod = stmuh_bagortsatmal_ufrsfark_kod, sto_uretimmaliyet_ufrsfark_kod = stmuh_uretimmaliyet_ufrsfark_kod, sto_uretimkapasite_ufrsfark_kod = stmuh_uretimkapasite_ufrsfark_kod, sto_degerdusuklugu_ufrs_kod = stmuh_degerdusuklugu_ufrs_kod     FROM STOKLAR with(nolock), STOK_MUHASEBE_GRUPLARI with(nolock)                               WHERE(sto_kod = @StokKodu) and(stmuh_kod = @MuhasebeGrupKodu)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@StokKodu", stok1.sto_kod);
                        cmd.Parameters.AddWithValue("@MuhasebeGrupKodu", stok1.sto_muhgrup_kodu);
                        cmd.ExecuteNonQuery();
                        // Units of a new stock are always inserted into LANVEVIK_BIRIMLERI. A
                        // unit barcode is created only when the unit asks for automatic barcoding,
                        // and the code is refused if any stock already has it.
                        foreach (var itemBirim in dsBirimler.Where(x => x.birimadi.getstring().Length > 0).OrderBy(x => x.birimno))
                        {
                            reelbarkod.br_guid = Guid.NewGuid();
                            reelbarkod.br_createdate = System.DateTime.Now;
                            reelbarkod.br_lastupdate = System.DateTime.Now;
                            reelbarkod.br_createuser = o.session.userid;
                            reelbarkod.br_lastupuser = o.session.userid;
                            reelbarkod.br_stokkodu = stok1.sto_kod;
                            reelbarkod.br_birimno = itemBirim.birimno;
                            reelbarkod.br_birimadi = itemBirim.birimadi.getstring();
                            reelbarkod.br_katsayi = itemBirim.katsayi.getdeci();
                            reelbarkod.br_agirlik = itemBirim.agirlik.getdeci();
                            reelbarkod.br_dara = itemBirim.dara.getdeci();
                            reelbarkod.br_en = itemBirim.en.getdeci();
                            reelbarkod.br_boy = itemBirim.boy.getdeci();
                            reelbarkod.br_yukseklik = itemBirim.yukseklik.getdeci();
                            reelbarkod.OtomatikBarkodOlustur = itemBirim.OtomatikBarkod.getbyte();
                            if (itemBirim.OtomatikBarkod == EvetHayir.evet)
                            {
                                // BarkodNumarasi on the LANVEVIK_BIRIMLERI row is set only for
                                // automatic units, and it is set even when BarkodNo is empty.
                                reelbarkod.BarkodNumarasi = itemBirim.BarkodNo;
                                if (!string.IsNullOrEmpty(itemBirim.BarkodNo))
                                {
                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", itemBirim.BarkodNo.getstring());
                                    // A code that any stock already holds is refused and rolls
                                    // back the card insert as well. The message names the stock
                                    // that owns it.
                                    if (barkod.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        trans.Rollback();
                                        _newRecord.Basarili = false;
                                        _newRecord.Sonuc = "Girmiş olduğunuz barkod " + barkod.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                        return _newRecord;
                                    }
                                    barkod.Temizle();
                                    barkod.bar_fileid = 15;
                                    barkod.bar_create_user = o.session.erp.erpuserno;
                                    barkod.bar_create_date = System.DateTime.Now;
                                    barkod.bar_lastup_date = System.DateTime.Now;
                                    barkod.bar_lastup_user = o.session.erp.erpuserno;
                                    barkod.bar_stokkodu = stok1.sto_kod;
                                    barkod.bar_kodu = itemBirim.BarkodNo;
                                    barkod.bar_birimpntr = (byte)itemBirim.birimno;
                                    barkod.bar_Guid = Guid.NewGuid();
                                    _newRecord = barkod.Insert(cmd, o);
                                    if (!_newRecord.Basarili)
                                    {
                                        trans.Rollback();
                                        _newRecord.Basarili = false;
                                        return _newRecord;
                                    }
                                }
                            }
                            _newRecord = reelbarkod.Insert(cmd);
                            if (!_newRecord.Basarili)
                            {
                                trans.Rollback();
                                return _newRecord;
                            }
                        }
                        // For a new stock, any existing barcode with the code, on any stock,
                        // refuses the variant. These counts do not exclude the stock's own code as
                        // the update path's counts do.
                        foreach (var itemVaryant in dsVaryant.Where(x => x.BarkodNo.getstring().Length > 0).OrderBy(x => x.VaryantNo))
                        {
                            cmd.CommandText = "SELECT count(*) FROM BARKOD_TANIMLARI with(nolock) where  bar_kodu=@bar_kodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bar_kodu", itemVaryant.BarkodNo);
                            var barkodtani = cmd.ExecuteScalar().Tamsayi();

                            cmd.CommandText = "SELECT count(*) FROM OTOMATIKBARKODLISTESI with(nolock) where  BarkodNumarasi=@bar_kodu and ISNULL(BarkodVerildi,0)=1";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bar_kodu", itemVaryant.BarkodNo);
                            var barkoddaVerilmis = cmd.ExecuteScalar().Tamsayi();
                            if (barkodtani > 0 || barkoddaVerilmis > 0)
                            {
                                trans.Rollback();
                                _newRecord.Basarili = false;
                                _newRecord.Sonuc = "Barkod Bilgisi Kullanılmıştır. Yeni Barkod Veriniz!" + itemVaryant.BarkodNo;
                                return _newRecord;
                            }

                            cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(nolock) where bar_stokkodu=@bar_stokkodu and bar_kodu=@bar_kodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bar_stokkodu", stok.sto_kod);
                            cmd.Parameters.AddWithValue("@bar_kodu", itemVaryant.BarkodNo);
                            if (barkod.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                barkod.bar_lastup_date = System.DateTime.Now;
                                barkod.bar_lastup_user = o.session.userid;
                                barkod.bar_renkpntr = itemVaryant.RenkNo.getbyte();
                                barkod.bar_bedenpntr = itemVaryant.BedenNo.getbyte();
                                barkod.bar_birimpntr = itemVaryant.birimno.getbyte();
                                _newRecord = barkod.Update(cmd, o);
                                if (!_newRecord.Basarili)
                                {
                                    // Returning here leaves the transaction uncommitted. Closing
                                    // the connection at the end of the using block rolls it back.
                                    return _newRecord;
                                }
                            }
                            else
                            {
                                barkod.bar_Guid = Guid.NewGuid();
                                barkod.bar_create_date = System.DateTime.Now;
                                barkod.bar_lastup_date = System.DateTime.Now;
                                barkod.bar_create_user = o.session.userid;
                                barkod.bar_lastup_user = o.session.userid;

                                barkod.bar_stokkodu = stok.sto_kod;
                                barkod.bar_kodu = itemVaryant.BarkodNo;
                                barkod.bar_birimpntr = itemVaryant.birimno.getbyte();
                                barkod.bar_renkpntr = itemVaryant.RenkNo.getbyte();
                                barkod.bar_bedenpntr = itemVaryant.BedenNo.getbyte();
                                _newRecord = barkod.Insert(cmd, o);
                                if (!_newRecord.Basarili)
                                {
                                    return _newRecord;
                                }
                                // As on the update path, the inserted code is marked as given in
                                // OTOMATIKBARKODLISTESI with this stock and unit.
                                cmd.CommandText = "update  OTOMATIKBARKODLISTESI set BarkodVerildi=1,StokKKodu=@StokKKodu,BirimNo=@BirimNo where  BarkodNumarasi=@bar_kodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@bar_kodu", itemVaryant.BarkodNo);
                                cmd.Parameters.AddWithValue("@StokKKodu", stok.sto_kod);
                                cmd.Parameters.AddWithValue("@BirimNo", itemVaryant.birimno.getbyte());
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // Runs the same multi-code step as the update path, resolving the account
                        // code for the newly created stock.
                        if (!string.IsNullOrEmpty(MultiStokKodu) || !string.IsNullOrEmpty(MultiStokIsmi))
                        {
                            cmd.CommandText = "select dbo.reelfn_0_StokMuhasebeCari(@stokKodu)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stokKodu", stok.sto_kod);
                            var muhCari = cmd.ExecuteScalar().getstring();
                            CARI_HESAPLAR_MDL cMDL = new CARI_HESAPLAR_MDL();
                            _newRecord = cMDL.ReadData(o, muhCari);
                            if (!_newRecord.Basarili)
                            {
                                _newRecord.Basarili = false;
                                _newRecord.Sonuc = "Stok Bilgileriniz Güncellendi!" + System.Environment.NewLine + "Stok Grubuna Ait Cari Bulunamadığı için Alıcı Stok Bilgileri Kaydedilememiştir!" + System.Environment.NewLine + "Cari Kod: " + muhCari;
                                return _newRecord;
                            }
                            MULTIKOD_TANIMLARI_MDL mMDL = new MULTIKOD_TANIMLARI_MDL();
                            MULTIKOD_TANIMLARI multiData = new MULTIKOD_TANIMLARI();
                            multiData.mcod_carikodu = muhCari;
                            multiData.mcod_stokkod = stok.sto_kod;
                            multiData.mcod_caristok_kod = MultiStokKodu;
                            multiData.mcod_caristok_ismi = MultiStokIsmi;
                            multiData.mcod_tipi = (byte)MultiStokTipi.muhasebe;
                            _newRecord = mMDL.Kaydet(o, multiData);
                            if (!_newRecord.Basarili)
                            {
                                _newRecord.Basarili = false;
                                _newRecord.Sonuc = "Stok Bilgileriniz Güncellendi!" + System.Environment.NewLine + "Alıcı Stok Kayıt Hatası: " + _newRecord.Sonuc;
                                return _newRecord;
                            }
                        }
                        // Commit makes the card, units, barcodes and multi-code row permanent
                        // together. Sonuc is the new stock code.
                        trans.Commit();
                        _newRecord.Basarili = true;
                        _newRecord.Sonuc = stok1.sto_kod;
                    }

                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }
        public DefaultReturn StoAnaGrupReadData(Oturum o, string AnaGrup)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            // An empty group code returns a failure before any connection is opened.
            if (string.IsNullOrEmpty(AnaGrup))
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = "Ana Grup Kodu Seçiniz!";
                return _newRecord;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var anagrup = new STOK_ANA_GRUPLARI();

                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;

        }
        /// <summary>
        /// Removes the MULTIKOD_TANIMLARI rows that link a stock to the account code from
        /// dbo.reelfn_0_StokMuhasebeCari, the account that Kaydet and KaydetV2 write under. The
        /// account must pass CARI_HESAPLAR_MDL.ReadData first. Every row for that stock and account
        /// is removed, whatever its mcod_tipi.
        /// </summary>
        public DefaultReturn MultiKodSil(Oturum o, string stokKodu)
        {
            var _newRecord = new DefaultReturn();
            if (string.IsNullOrEmpty(stokKodu))
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = "Stok Kodu Seçiniz!";
                return _newRecord;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var stok1 = new STOKLAR();
                    var reelbarkod = new LANVEVIK_BIRIMLERI(cmd);
                    stok1.Temizle();
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sto_kod", stokKodu);
                    if (stok1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        cmd.CommandText = "select dbo.reelfn_0_StokMuhasebeCari(@stokKodu)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                        var muhCari = cmd.ExecuteScalar().getstring();
                        CARI_HESAPLAR_MDL cMDL = new CARI_HESAPLAR_MDL();
                        // On success the DefaultReturn from cMDL.ReadData becomes the method's
                        // result. The delete below does not change it, so the caller receives that
                        // call's Sonuc.
                        _newRecord = cMDL.ReadData(o, muhCari);
                        if (!_newRecord.Basarili)
                        {
                            _newRecord.Basarili = false;
                            _newRecord.Sonuc = "Stok Grubuna Ait Cari Bulunamadı!";
                            return _newRecord;
                        }
                        cmd.CommandText = "delete MULTIKOD_TANIMLARI where mcod_stokkod=@stokKodu and mcod_carikodu=@cariKod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                        cmd.Parameters.AddWithValue("@cariKod", muhCari);
                        // Deleting when no row matches is not an error, so a stock without a multi
                        // code still reports success.
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Geçersiz Stok" + System.Environment.NewLine + "Stok Seçiniz!";
                    }
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }

        /// <summary>
        /// Computes the OTV amount for one document line from the card's sto_otvuygulama,
        /// sto_otvtutar, sto_otvbirimi and sto_otvliste. It returns an IDataResult instead of a
        /// DefaultReturn: an error result when the card cannot be read or any step throws,
        /// otherwise a SuccessDataResult carrying a STOKOTV.
        /// </summary>
        public IDataResult<OBJSTOKOTV.STOKOTV> GetStokOtv(Oturum o, AlisSatis evraktip,string stokKodu, byte vergiPointer, decimal miktar,decimal tutar)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // A CommandTimeout of 0 means the SqlCommand waits without limit for every
                    // statement run on it here.
                    cmd.CommandTimeout = 0;
                    var stok=new STOKLAR();
                    cmd.CommandText = @"select * from STOKLAR with(NOLOCK) where sto_kod=@stokKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                    if (!stok.ReadData(cmd,o.session.erp.erpversiyon).Basarili )
                    {
                        return new ErrorDataResult<OBJSTOKOTV.STOKOTV>("Stok Bilgisi Okunamadı!");
                    }
                    decimal otvCarpan = new decimal();
                    // Chooses the base figure. Pesin types use it only on satis documents, Carpan
                    // types only on alis documents, and Karisik types on both; Miktar types take
                    // miktar and Tutar types take tutar. For example, PesinMiktar on an alis line
                    // leaves the base at 0. Yok, and any value not listed, also leave it at 0.
                    switch ((OTVUygulamaTipleri)stok.sto_otvuygulama)
                    {
                        case OTVUygulamaTipleri.PesinMiktar:
                            if (evraktip == AlisSatis.satis)
                            {
                                otvCarpan = miktar;
                            }
                            break;
                        case OTVUygulamaTipleri.PesinTutar:
                            if (evraktip == AlisSatis.satis)
                            {
                                otvCarpan = tutar;
                            }
                            break;
                        case OTVUygulamaTipleri.CarpanMiktar:
                            if (evraktip == AlisSatis.alis)
                            {
                                otvCarpan = miktar;
                            }
                            break;
                        case OTVUygulamaTipleri.CarpanTutar:
                            if (evraktip == AlisSatis.alis)
                            {
                                otvCarpan = tutar;
                            }
                            break;
                        case OTVUygulamaTipleri.KarisikMiktar:
                            otvCarpan = miktar;
                            break;
                        case OTVUygulamaTipleri.KarisikTutar:
                            otvCarpan = tutar;
                            break;
                    }
                    // The base goes through dbo.fn_StokBirimHesapla with 1 as the second argument
                    // and sto_otvbirimi as the last. The result is the figure that the card's
                    // per-unit OTV amount is multiplied by.
                    cmd.CommandText = "select dbo.fn_StokBirimHesapla(@stokKodu,1,@tutarMiktar,@birimNo)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokKodu",stokKodu);
                    cmd.Parameters.AddWithValue("@tutarMiktar",otvCarpan);
                    cmd.Parameters.AddWithValue("@birimNo",stok.sto_otvbirimi);
                    var hesaplananOtvMiktar = cmd.ExecuteScalar().getdeci();
                    var birimOtvTutar= stok.sto_otvtutar;
                    // The percentage from dbo.fn_VergiYuzde is divided by 100 inside the query,
                    // and the caller's vergiPointer selects which tax percentage is used.
                    cmd.CommandText = "select dbo.fn_VergiYuzde(@vergiPointer)/100";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@vergiPointer",vergiPointer);
                    var OTVVergiYuzde = cmd.ExecuteScalar().getdeci();
                    var stokOTV = new OBJSTOKOTV.STOKOTV();
                    // sto_otvliste is cast through int to the OTVListeNo enum, so the stored
                    // number must be one the enum defines for the value to be meaningful.
                    stokOTV.OTVListeNo = (OTVListeNo)(int)stok.sto_otvliste;
                    // The amount follows from the type. Yok zeroes everything. For Miktar types
                    // the amount is the converted figure times sto_otvtutar, so 10 times 2.5 gives
                    // 25. For Tutar types the product is divided by 100, so 1000 times 8 gives 80.
                    // Types not listed keep the default STOKOTV fields.
                    switch ((OTVUygulamaTipleri)stok.sto_otvuygulama)
                    {
                        case OTVUygulamaTipleri.Yok:
                            stokOTV.VergiPointer = 0;
                            stokOTV.VergiYuzde = 0;
                            stokOTV.Tutar = 0;
                            break;
                        case OTVUygulamaTipleri.PesinMiktar:
                        case OTVUygulamaTipleri.CarpanMiktar:
                        case OTVUygulamaTipleri.KarisikMiktar:
                            stokOTV.VergiPointer = vergiPointer;
                            stokOTV.VergiYuzde = OTVVergiYuzde;
                            stokOTV.Tutar = hesaplananOtvMiktar * birimOtvTutar;
                            break;
                        case OTVUygulamaTipleri.PesinTutar:
                        case OTVUygulamaTipleri.CarpanTutar:
                        case OTVUygulamaTipleri.KarisikTutar:
                            stokOTV.VergiPointer = vergiPointer;
                            stokOTV.VergiYuzde = OTVVergiYuzde;
                            stokOTV.Tutar = (hesaplananOtvMiktar * birimOtvTutar) / 100;
                            break;
                    }
                    return new SuccessDataResult<OBJSTOKOTV.STOKOTV>(stokOTV);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<OBJSTOKOTV.STOKOTV>(ex.ToString());
            }
        }

        /// <summary>
        /// Stores one image for a stock in mye_ImageData, keyed by the card's sto_Guid with TableID
        /// 13 and ImageID 0, and replaces any image already stored there. GetImageByStokKodu reads
        /// the same key, so both methods must keep these constants in step.
        /// </summary>
        public DefaultReturn UrunGorselKaydet(Oturum o, string stokKodu, byte[] imageData)
        {
            DefaultReturn _newRecord = new DefaultReturn();
            if (string.IsNullOrEmpty(stokKodu))
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = "Stok Kodu Seçiniz!";
                return _newRecord;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var stok1 = new STOKLAR();
                    var barkod = new BARKOD_TANIMLARI();
                    var barkodData = new BARKOD_TANIMLARI();
                    var reelbarkod = new LANVEVIK_BIRIMLERI(cmd);
                    stok1.Temizle();
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sto_kod", stokKodu);
                    // The card is read to get sto_Guid. An unknown code fails before any image row
                    // is touched.
                    if (!stok1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        _newRecord.Basarili = false;
                        _newRecord.Sonuc = "Geçersiz Stok Kodu!";
                        return _newRecord;
                    }
                    cmd.CommandText = "select COUNT(*) from mye_ImageData with(NOLOCK) WHERE TableID=13 AND Record_uid=@StoGuid and ImageID=0";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StoGuid",stok1.sto_Guid);
                    // Any non-zero count leads to deleting every row with this key before the
                    // insert, so after success exactly one image row remains for the stock.
                    var varMi = cmd.ExecuteScalar().getbool();
                    if (varMi)
                    {
                        cmd.CommandText = "delete mye_ImageData WHERE TableID=13 AND Record_uid=@StoGuid and ImageID=0";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@StoGuid", stok1.sto_Guid);
                        cmd.ExecuteNonQuery();
                    }
                    // The delete and the insert run as separate statements without a transaction,
                    // so if the insert throws, the earlier image has already been removed.
                    cmd.CommandText = @"INSERT INTO [dbo].[mye_ImageData]
           ([TableID]
           ,[Record_uid]
           ,[ImageID]
           ,[Data])
     VALUES
           (@TableID
           , @Record_uid
           , @ImageID
           , @Data)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TableID",13);
                    cmd.Parameters.AddWithValue("@Record_uid",stok1.sto_Guid);
                    cmd.Parameters.AddWithValue("@ImageID",0);
                    // The byte array is passed as a parameter, so the image is stored exactly as
                    // the caller supplied it, with no conversion here.
                    cmd.Parameters.AddWithValue("@Data",imageData);
                    cmd.ExecuteNonQuery();
                    _newRecord.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                _newRecord.Basarili = false;
                _newRecord.Sonuc = ex.ToString();
            }
            return _newRecord;
        }

        /// <summary>
        /// Returns the stored image bytes for a stock. The result is a success with null when the
        /// stock is unknown or has no image row. Only an exception produces an error result.
        /// </summary>
        public IDataResult<byte[]> GetImageByStokKodu(Oturum o, string stokKodu)
        {
            try
            {
                byte[] returnData=null;
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    var stok1 = new STOKLAR();
                    var barkod = new BARKOD_TANIMLARI();
                    var barkodData = new BARKOD_TANIMLARI();
                    var reelbarkod = new LANVEVIK_BIRIMLERI(cmd);
                    stok1.Temizle();
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sto_kod", stokKodu);
                    if (!stok1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        returnData = null;
                        // An unknown stock is reported as success with null data, so a caller
                        // cannot tell it apart from a stock that has no image.
                        return new SuccessDataResult<byte[]>(returnData);
                    }
                    cmd.CommandText = "select Data from mye_ImageData with(NOLOCK) WHERE TableID=13 AND Record_uid=@StoGuid and ImageID=0";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StoGuid", stok1.sto_Guid);
                    // ExecuteScalar returns null when no row matches, and null casts to byte[]
                    // without error. A row whose Data is NULL yields DBNull, which the cast
                    // rejects, and that ends in the error result below.
                    returnData =(byte[])cmd.ExecuteScalar();
                    return new SuccessDataResult<byte[]>(returnData);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<byte[]>(ex.ToString());
            }
        }
    }
}
