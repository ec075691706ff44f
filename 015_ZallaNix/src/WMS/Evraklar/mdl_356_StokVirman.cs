/*
 * Validates, saves and looks up data for a stock document that moves goods between two locations
 * of one depot. Most public methods come in pairs. The plain method checks session.localdencalis
 * and either calls its ...Lokal twin, which works on the ERP database directly through SqlClient,
 * or posts its arguments as strings to the matching apireel/api_356_StokVirman endpoint. EkleLokal
 * and EkleCikisLokal check one entered line against the stock card, depot and location tables and
 * return it as JSON without writing anything. The caller gathers those lines into a list and hands
 * it to KaydetLokal, which writes stock, size and location movements inside one transaction. The
 * remaining methods create master records or pass lookups to other model classes, and the nested
 * classes at the end are the data shapes these methods exchange.
 */
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem;
using ZallaNix.Sistem.Operasyonlar;
using JalmeRia;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using EVRAK_ACIKLAMALARI = WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI;
using DEPOLAR_MDL = ZallaNix.MIKRO.MDL.DEPOLAR_MDL;
using CARI_HESAPLAR_MDL = ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL;
using STOKLAR_MDL = ZallaNix.MIKRO.MDL.STOKLAR_MDL;
using STOK_HAREKETLERI_MDL = ZallaNix.MIKRO.MDL.STOK_HAREKETLERI_MDL;

namespace ZallaNix.WMS.Evraklar
{
    /// <summary>
    /// Members o and session come from BaseModel and are read by nearly every method here. Each
    /// ...Lokal method that touches the database opens and disposes its own connection, so an
    /// instance keeps no connection, transaction or query state between calls. Only the two fields
    /// below live for the lifetime of the instance.
    /// </summary>
    public class mdl_356_StokVirman : BaseModel
    {
        /// <summary>
        /// Only MenuParametreleri reads this helper. It is built from the same o and session the
        /// base class receives, so it works with the same session as the rest of the class.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// Used only by EkleLokal, to read the quantity held at the chosen source location when the
        /// depot has location tracking switched on.
        /// </summary>
        MDL_LOKASYON _mdllokasyon;
        /// <summary>
        /// Passes o and session to BaseModel, then builds the two helper models. No database work
        /// happens here; connections are opened only inside the ...Lokal methods.
        /// </summary>
        public mdl_356_StokVirman(Oturum o, SessionUser session) : base(o, session)
        {
            _mdlparametreler = new mdlparametreler(o, session);
            _mdllokasyon = new MDL_LOKASYON();
        }

        #region APILER
        /// <summary>
        /// Checks one transfer line that has a source and a target location. With localdencalis on,
        /// it runs EkleLokal in-process. Otherwise it sends the same three arguments to the remote
        /// endpoint and returns that endpoint's DefaultReturn unchanged, so callers see the same
        /// result shape either way.
        /// </summary>
        public DefaultReturn Ekle(Evrak evrak, StokBase bc, List<SrcEvrak> dsevrak)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = EkleLokal(evrak, bc, dsevrak);
            }
            else
            {
                // The arguments are serialised to JSON strings in the order evrak, bc, dsevrak.
                // The endpoint receives them by position, so this order must match what the server
                // side expects.
                List<string> parameters = new List<string>()
                {
                    Tools.tojson(evrak),
                    Tools.tojson(bc),
                    Tools.tojson(dsevrak)
                };
                // The URL is session.apipath followed by the controller and method path. The
                // class's full type name is passed along with the session.
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/Ekle", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Checks a single line against the ERP and location tables and, on success, returns it as
        /// a JSON SrcEvrak in result.Sonuc. Nothing is inserted or updated. Checks run in a fixed
        /// order, and the first one that fails returns Basarili false with a Turkish message. Any
        /// exception is caught and its full text is returned the same way instead of being thrown.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak, StokBase bc, List<SrcEvrak> dsevrak)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                // The using block disposes the connection on every path out, including each early
                // validation return below.
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand pCmd = Conn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session. Every
                    // later query, including the reads done by the table classes through pCmd,
                    // then runs there and not in the connection string's default database.
                    pCmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets each command on pCmd wait without a time limit.
                    pCmd.CommandTimeout = 0;

                    STOKLAR stok = new STOKLAR();
                    SIPARISLER SQLSIPARISLER = new SIPARISLER();
                    REEL_DEPOLAR depo = new REEL_DEPOLAR(pCmd);
                    REEL_LOKASYON lokasyon = new REEL_LOKASYON(pCmd);
                    // The target location gets its own REEL_LOKASYON instance, so the source row
                    // and the target row are both still loaded when the SrcEvrak is built at the
                    // end.
                    REEL_LOKASYON hedeflokasyon = new REEL_LOKASYON(pCmd);
                    Params.Parametre parameter = new Params.Parametre();
                    Params parametreler = new Params();
                    REEL_LOKASYONHAREKETLERI src_lokasyonhareketleri = new REEL_LOKASYONHAREKETLERI(pCmd);

                    // The stock card is read by code first. Its tracking flags, unit names and
                    // factors, and wholesale tax field drive every later check. An unknown code
                    // stops the method before the depot is even read.
                    if (!stok.ReadData(pCmd, bc.stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Stok Kodu Geçersiz!";
                        return result;
                    }

                    // REEL_DEPOLAR holds the warehouse-side settings for the depot. Its
                    // depo_lokasyontakibi flag decides whether source and target locations are
                    // required and how the available quantity is measured.
                    pCmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    pCmd.Parameters.Clear();
                    pCmd.Parameters.AddWithValue("@depo_no", evrak.Depono);
                    if (!depo.ReadData(pCmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Depo Tanımı Gecersiz!";
                        return result;
                    }

                    // In a location-tracked depot both KaynakLokasyon and ValtavoLokasyon must be
                    // non-empty, and each must exist as ls_lokasyon in this same depot. An empty
                    // code is refused before any lookup. Without tracking, neither code is read
                    // and both location objects stay unread.
                    if (depo.depo_lokasyontakibi == true)
                    {
                        if (!string.IsNullOrEmpty(bc.KaynakLokasyon))
                        {
                            pCmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            pCmd.Parameters.Clear();
                            pCmd.Parameters.AddWithValue("@ls_depo", evrak.Depono);
                            pCmd.Parameters.AddWithValue("@ls_lokasyon", bc.KaynakLokasyon);
                            if (!lokasyon.ReadData(pCmd))
                            {
                                result.Basarili = false;
                                result.Sonuc = "Lokasyon Geçersiz Kaynak Depoda Bu Lokasyon Yok";
                                return result;
                            }

                        }
                        else
                        {
                            result.Basarili = false;
                            result.Sonuc = "Kaynak Depoda  Lokasyon Seçili Değil !";
                            return result;
                        }
                        if (!string.IsNullOrEmpty(bc.ValtavoLokasyon))
                        {
                            pCmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            pCmd.Parameters.Clear();
                            pCmd.Parameters.AddWithValue("@ls_depo", evrak.Depono);
                            pCmd.Parameters.AddWithValue("@ls_lokasyon", bc.ValtavoLokasyon);
                            if (!hedeflokasyon.ReadData(pCmd))
                            {
                                result.Basarili = false;
                                result.Sonuc = "Lokasyon Geçersiz Valtavo Depoda Bu Lokasyon Yok";
                                return result;
                            }
                        }
                        else
                        {
                            result.Basarili = false;
                            result.Sonuc = "Valtavo Depoda  Lokasyon Seçili Değil !";
                            return result;
                        }
                    }

                    // A parti code is required when the card's sto_detay_takip is 1 or when the
                    // incoming line's own sto_detay_takip is 2. Either condition alone is enough
                    // to require it.
                    if (stok.sto_detay_takip == 1 || bc.sto_detay_takip == 2)
                    {
                        if (string.IsNullOrEmpty(bc.parti))
                        {
                            result.Basarili = false;
                            result.Sonuc = "Geçersiz Parti Kodu!" + Environment.NewLine + "Parti Kodu Seçiniz!";
                            return result;
                        }
                    }

                    // Colour-tracked cards need a colour on the line. Only the text bc.renk is
                    // tested, not bc.renkpointer.
                    if (stok.sto_renkDetayli)
                    {
                        if (string.IsNullOrEmpty(bc.renk))
                        {
                            result.Basarili = false;
                            result.Sonuc = "Geçersiz Renk Kodu!" + Environment.NewLine + "Renk Kodu Seçiniz!";
                            return result;
                        }
                    }
                    // Size-tracked cards likewise need bc.beden to be non-empty. The pointer is
                    // not checked here either.
                    if (stok.sto_bedenli_takip)
                    {
                        if (string.IsNullOrEmpty(bc.beden))
                        {
                            result.Basarili = false;
                            result.Sonuc = "Geçersiz Beden Kodu!" + Environment.NewLine + "Beden Kodu Seçiniz!";
                            return result;
                        }

                    }

                    // Zero and negative quantities are refused here, before the parameter read and
                    // the stock-level query run.
                    if (Tools.getdeci(bc.miktar) <= 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Geçersiz Miktar!" + Environment.NewLine + "Miktar Giriniz!";
                        return result;
                    }

                    // Reads parameter _1304 for menu 356 and the current user. Its sonuc value,
                    // converted with Tools.Tamsayi, switches the sufficiency check further down on
                    // or off.
                    Params.Parametre odemeemrikodu = parametreler.ParametreOku(o, 356, o.session.userid, 0, ParametreNo._1304);

                    decimal lokasyonmiktar = 0;
                    // The available quantity comes from one of two places. With location tracking,
                    // MDL_LOKASYON.DepodakiMiktar is asked for the source location, stock code,
                    // colour and size pointers, and depot as of today. Without tracking, the SQL
                    // function fn_DepodakiMiktar gives the whole depot's quantity at getdate().
                    if (depo.depo_lokasyontakibi)
                    {
                        lokasyonmiktar = _mdllokasyon.DepodakiMiktar(Oturum.o, bc.KaynakLokasyon, bc.stokkodu, "", 0, "", bc.renkpointer, bc.bedenpointer, evrak.Depono, DateTime.Now.Date, "", "");
                    }
                    else
                    {
                        // The scalar result goes through Tools.getdeci, so the comparison below
                        // always works on a decimal.
                        pCmd.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                        pCmd.Parameters.Clear();
                        pCmd.Parameters.AddWithValue("@stok", stok.sto_kod);
                        pCmd.Parameters.AddWithValue("@depo", Tools.Tamsayi(evrak.Depono));
                        lokasyonmiktar = Tools.getdeci(pCmd.ExecuteScalar());
                    }

                    // The quantity is checked against stock only when the parameter is 0 and the
                    // line's Tip is 1. KaydetLokal books Tip 1 as a removal from the source
                    // location. Example: 12 requested with 10 available is refused. With the
                    // parameter at any non-zero value, or with Tip 0, the same line passes.
                    if (Tools.Tamsayi(odemeemrikodu.sonuc) == 0 && bc.Tip == 1)
                    {
                        if (bc.miktar > lokasyonmiktar)
                        {
                            result.Basarili = false;
                            result.Sonuc = " Kaynak Lokasyon Yetersiz Miktar";
                            return result;
                        }
                    }


                    // Picks the conversion factor whose unit name exactly equals bc.birim, testing
                    // units 1 to 4 in that order, so the first matching name wins. If no name
                    // matches, bc.birimkatsayi keeps the value the caller sent. The caller's
                    // StokBase object is changed in place.
                    if (bc.birim == stok.sto_birim1_ad)
                    {
                        bc.birimkatsayi = stok.sto_birim1_katsayi;
                    }
                    else if (bc.birim == stok.sto_birim2_ad)
                    {
                        bc.birimkatsayi = stok.sto_birim2_katsayi;
                    }
                    else if (bc.birim == stok.sto_birim3_ad)
                    {
                        bc.birimkatsayi = stok.sto_birim3_katsayi;
                    }
                    else if (bc.birim == stok.sto_birim4_ad)
                    {
                        bc.birimkatsayi = stok.sto_birim4_katsayi;
                    }
                    // The tax pointer always comes from the card's wholesale tax field, and the
                    // rate is looked up from it with Tools.VergiOrani. Both overwrite whatever the
                    // caller put in bc.
                    bc.vergipointer = stok.sto_toptan_vergi;
                    bc.vergiyuzde = Tools.VergiOrani(pCmd, stok.sto_toptan_vergi);


                    // Builds the line the caller keeps until saving. A new Guid string identifies
                    // it, numeric fields are normalised through the Tools converters, and the
                    // source and target location codes and ids are copied from the rows read
                    // above. birimpointer is taken from bc.birimpoint as sent and is not derived
                    // from the unit-name match.
                    SrcEvrak detay = new SrcEvrak
                    {
                        id = Guid.NewGuid().ToString(),
                        birim = Tools.getstring(bc.birim),
                        birimfiyat = Tools.getdeci(bc.birimfiyat),
                        birimpointer = Tools.Tamsayi(bc.birimpoint),
                        isk1yuzde = Tools.getdeci(bc.isk1yuzde),
                        isk2yuzde = Tools.getdeci(bc.isk2yuzde),
                        isk3yuzde = Tools.getdeci(bc.isk3yuzde),
                        isk4yuzde = Tools.getdeci(bc.isk4yuzde),
                        isk5yuzde = Tools.getdeci(bc.isk5yuzde),
                        isk6yuzde = Tools.getdeci(bc.isk6yuzde),
                        lotno = Tools.Tamsayi(bc.lotno),
                        miktar = Tools.getdeci(bc.miktar),
                        parti = Tools.getstring(bc.parti),
                        sipguid = Tools.getstring(bc.sipguid),
                        stokismi = Tools.getstring(bc.stokismi),
                        stokkodu = Tools.getstring(bc.stokkodu),
                        tutar = Tools.getdeci(bc.tutar),
                        vergi = Tools.getdeci(bc.vergi),
                        vergipointer = Tools.Tamsayi(bc.vergipointer),
                        vergiyuzde = Tools.getdeci(bc.vergiyuzde),
                        SatirAciklama = bc.aciklama,
                        birimKatsayi = bc.birimkatsayi,
                        ValtavoLokasyonKod = hedeflokasyon.ls_lokasyon,
                        ValtavoLokasyonId = hedeflokasyon.ls_id,
                        KaynakLokasyonKod = lokasyon.ls_lokasyon,
                        KaynakLokasyonId = lokasyon.ls_id,
                        UrunDurumuId = bc.UrunDurumu,
                        beden = bc.beden,
                        renk = bc.renk,
                        bedenpointer = bc.bedenpointer,
                        renkpointer = bc.renkpointer,
                        paletbarkodu = bc.PaletBarkodu,
                        serino = bc.Serino,
                        SKT = bc.SonKullanimTarihi,
                        tip = bc.Tip
                    };

                    // Sonuc carries the line as JSON in the same SrcEvrak shape that KaydetLokal
                    // later receives in its dsevrak list.
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(detay);

                }

            }
            catch (Exception ex)
            {
                // Exceptions such as a failed connection, a missing function or a conversion error
                // end up here. The message and stack text are returned in Sonuc.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Local or remote switch for EkleCikisLokal. It uses the same JSON argument order as Ekle:
        /// evrak, bc, dsevrak.
        /// </summary>
        public DefaultReturn EkleCikis(Evrak evrak, StokBase bc, List<SrcEvrak> dsevrak)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = EkleCikisLokal(evrak, bc, dsevrak);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.tojson(evrak),
                    Tools.tojson(bc),
                    Tools.tojson(dsevrak)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/EkleCikis", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Checks a removal line where the caller picks no location. In a location-tracked depot
        /// the location is the depot's own depo_bekleyenlokasyon. Unlike EkleLokal, it does no
        /// stock-sufficiency check. It fills LokasyonKod and LokasyonId instead of the source and
        /// target fields, and it always sets tip to 1.
        /// </summary>
        public DefaultReturn EkleCikisLokal(Evrak evrak, StokBase bc, List<SrcEvrak> dsevrak)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand pCmd = Conn.CreateCommand();
                    pCmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    pCmd.CommandTimeout = 0;

                    STOKLAR stok = new STOKLAR();
                    SIPARISLER SQLSIPARISLER = new SIPARISLER();
                    REEL_DEPOLAR depo = new REEL_DEPOLAR(pCmd);
                    REEL_LOKASYON lokasyon = new REEL_LOKASYON(pCmd);
                    REEL_LOKASYONHAREKETLERI src_lokasyonhareketleri = new REEL_LOKASYONHAREKETLERI(pCmd);

                    if (!stok.ReadData(pCmd, bc.stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Stok Kodu Geçersiz!";
                        return result;
                    }

                    pCmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    pCmd.Parameters.Clear();
                    pCmd.Parameters.AddWithValue("@depo_no", evrak.Depono);
                    if (!depo.ReadData(pCmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Depo Tanımı Gecersiz!";
                        return result;
                    }

                    // A location-tracked depot must have depo_bekleyenlokasyon set, and that code
                    // must exist in REEL_LOKASYON for the same depot. Otherwise the line is
                    // refused.
                    if (depo.depo_lokasyontakibi == true)
                    {
                        if (!string.IsNullOrEmpty(depo.depo_bekleyenlokasyon))
                        {
                            pCmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            pCmd.Parameters.Clear();
                            pCmd.Parameters.AddWithValue("@ls_depo", evrak.Depono);
                            pCmd.Parameters.AddWithValue("@ls_lokasyon", depo.depo_bekleyenlokasyon);
                            if (!lokasyon.ReadData(pCmd))
                            {
                                result.Basarili = false;
                                result.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return result;
                            }
                        }
                        else
                        {
                            result.Basarili = false;
                            result.Sonuc = "Secilen Depoda Bekleyen Lokasyon Secili Degil !";
                            return result;
                        }
                    }

                    // The same parti, colour, size and quantity rules as EkleLokal follow, in the
                    // same order.
                    if (stok.sto_detay_takip == 1 || bc.sto_detay_takip == 2)
                    {
                        if (string.IsNullOrEmpty(bc.parti))
                        {
                            result.Basarili = false;
                            result.Sonuc = "Geçersiz Parti Kodu!" + Environment.NewLine + "Parti Kodu Seçiniz!";
                            return result;
                        }
                    }

                    if (stok.sto_renkDetayli)
                    {
                        if (string.IsNullOrEmpty(bc.renk))
                        {
                            result.Basarili = false;
                            result.Sonuc = "Geçersiz Renk Kodu!" + Environment.NewLine + "Renk Kodu Seçiniz!";
                            return result;
                        }
                    }
                    if (stok.sto_bedenli_takip)
                    {
                        if (string.IsNullOrEmpty(bc.beden))
                        {
                            result.Basarili = false;
                            result.Sonuc = "Geçersiz Beden Kodu!" + Environment.NewLine + "Beden Kodu Seçiniz!";
                            return result;
                        }

                    }

                    if (Tools.getdeci(bc.miktar) <= 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Geçersiz Miktar!" + Environment.NewLine + "Miktar Giriniz!";
                        return result;
                    }
                    // Unit factor selection by exact name, as in EkleLokal. With no match, the
                    // caller's birimkatsayi is kept.
                    if (bc.birim == stok.sto_birim1_ad)
                    {
                        bc.birimkatsayi = stok.sto_birim1_katsayi;
                    }
                    else if (bc.birim == stok.sto_birim2_ad)
                    {
                        bc.birimkatsayi = stok.sto_birim2_katsayi;
                    }
                    else if (bc.birim == stok.sto_birim3_ad)
                    {
                        bc.birimkatsayi = stok.sto_birim3_katsayi;
                    }
                    else if (bc.birim == stok.sto_birim4_ad)
                    {
                        bc.birimkatsayi = stok.sto_birim4_katsayi;
                    }
                    // Tax pointer and rate are again forced from the card's wholesale tax.
                    bc.vergipointer = stok.sto_toptan_vergi;
                    bc.vergiyuzde = Tools.VergiOrani(pCmd, stok.sto_toptan_vergi);

                    // The line is built like EkleLokal's, except that the location goes into
                    // LokasyonKod and LokasyonId. tip is fixed at 1 whatever bc.Tip holds.
                    SrcEvrak detay = new SrcEvrak
                    {
                        id = Guid.NewGuid().ToString(),
                        birim = Tools.getstring(bc.birim),
                        birimfiyat = Tools.getdeci(bc.birimfiyat),
                        birimpointer = Tools.Tamsayi(bc.birimpoint),
                        isk1yuzde = Tools.getdeci(bc.isk1yuzde),
                        isk2yuzde = Tools.getdeci(bc.isk2yuzde),
                        isk3yuzde = Tools.getdeci(bc.isk3yuzde),
                        isk4yuzde = Tools.getdeci(bc.isk4yuzde),
                        isk5yuzde = Tools.getdeci(bc.isk5yuzde),
                        isk6yuzde = Tools.getdeci(bc.isk6yuzde),
                        lotno = Tools.Tamsayi(bc.lotno),
                        miktar = Tools.getdeci(bc.miktar),
                        parti = Tools.getstring(bc.parti),
                        sipguid = Tools.getstring(bc.sipguid),
                        stokismi = Tools.getstring(bc.stokismi),
                        stokkodu = Tools.getstring(bc.stokkodu),
                        tutar = Tools.getdeci(bc.tutar),
                        vergi = Tools.getdeci(bc.vergi),
                        vergipointer = Tools.Tamsayi(bc.vergipointer),
                        vergiyuzde = Tools.getdeci(bc.vergiyuzde),
                        SatirAciklama = bc.aciklama,
                        birimKatsayi = bc.birimkatsayi,
                        LokasyonKod = depo.depo_bekleyenlokasyon,
                        LokasyonId = lokasyon.ls_id,
                        UrunDurumuId = bc.UrunDurumu,
                        beden = bc.beden,
                        renk = bc.renk,
                        bedenpointer = bc.bedenpointer,
                        renkpointer = bc.renkpointer,
                        paletbarkodu = bc.PaletBarkodu,
                        serino = bc.Serino,
                        SKT = bc.SonKullanimTarihi,
                        tip = 1
                    };

                    // On success the line is returned as JSON, as in EkleLokal.
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(detay);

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
        /// Saves the whole document. In remote mode evrak, dsevrak, dssiparis and evrakAciklamalari
        /// are posted as JSON strings in that order. In local mode they go straight to KaydetLokal.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis, EvrakAciklamalari evrakAciklamalari)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = KaydetLokal(evrak, dsevrak, dssiparis, evrakAciklamalari);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.tojson(evrak),
                    Tools.tojson(dsevrak),
                    Tools.tojson(dssiparis),
                    Tools.tojson(evrakAciklamalari)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/Kaydet", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Writes the collected lines as one stock movement document. After the header checks and a
        /// possible renumbering, it opens a transaction. For each line it inserts a
        /// STOK_HAREKETLERI row, then a BEDEN_HAREKETLERI row when a colour or size pointer is set,
        /// then a location movement when the depot tracks locations. After the loop it commits and
        /// returns the header, with the Sira actually used, as JSON. dssiparis and
        /// evrakAciklamalari are received but not read in this method.
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis, EvrakAciklamalari evrakAciklamalari)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand pCmd = Conn.CreateCommand();
                    pCmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    pCmd.CommandTimeout = 0;

                    //TABLES
                    CARI_HESAPLAR cari = new CARI_HESAPLAR();
                    STOKLAR stok = new STOKLAR();
                    DEPOLAR depo = new DEPOLAR();
                    CARI_HESAP_ADRESLERI cariadres = new CARI_HESAP_ADRESLERI();
                    STOK_HAREKETLERI sth = new STOK_HAREKETLERI();
                    SIPARISLER SQLSIPARISLER = new SIPARISLER();
                    PARTILOT parti = new PARTILOT();
                    EVRAK_ACIKLAMALARI eva = new EVRAK_ACIKLAMALARI();
                    BARKOD_TANIMLARI bt = new BARKOD_TANIMLARI();
                    BEDEN_HAREKETLERI bh = new BEDEN_HAREKETLERI();
                    REEL_DEPOLAR ReelDepolar = new REEL_DEPOLAR(pCmd);
                    REEL_LOKASYON srclokasyon = new REEL_LOKASYON(pCmd);
                    REEL_LOKASYON hdflokasyon = new REEL_LOKASYON(pCmd);
                    REEL_LOKASYONHAREKETLERI src_lokasyonhareketleri = new REEL_LOKASYONHAREKETLERI(pCmd);

                    // An empty line list is refused before any database read.
                    if (dsevrak.Count == 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kayıt Edilecek Evrak Bulunamadı!";
                        return result;
                    }

                    // A positive Sira must be given. It can still be replaced below if rows with
                    // that number already exist.
                    if (Tools.Tamsayi(evrak.Sira) <= 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Evrak Sıra No Belirtiniz!";
                        return result;
                    }


                    // The depot is read twice. DEPOLAR comes from the ERP tables by number, and
                    // REEL_DEPOLAR supplies the location-tracking flag used inside the loop. Both
                    // must exist.
                    if (!depo.ReadData(pCmd, Tools.Tamsayi(evrak.Depono), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return result;
                    }

                    pCmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    pCmd.Parameters.Clear();
                    pCmd.Parameters.AddWithValue("@depo_no", evrak.Depono);
                    if (!ReelDepolar.ReadData(pCmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Depo Tanımı Gecersiz!";
                        return result;
                    }


                    // Looks for existing rows with this series and number, sth_evraktip 6 and
                    // sth_tip 0, to see whether the number is already taken.
                    pCmd.CommandText = "Select * from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira and sth_evraktip = 6 and sth_tip=0";
                    pCmd.Parameters.Clear();
                    pCmd.Parameters.AddWithValue("@seri", Tools.getstring(evrak.Seri));
                    pCmd.Parameters.AddWithValue("@sira", Tools.Tamsayi(evrak.Sira));
                    SqlDataAdapter adp = new SqlDataAdapter(pCmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    result.Basarili = true;

                    // The filled table is round-tripped through JSON into a second DataTable. Only
                    // its row count is used.
                    DataTable dt2 = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(Tools.tojson(dt));
                    if (dt2.Rows.Count > 0)
                    {
                        // When the number is taken, the next one is the highest sth_evrakno_sira
                        // for the series under the same filter plus one. Example: requested 5 with
                        // numbers 1 to 7 in use becomes 8. evrak.Sira is changed in place and is
                        // what gets written and returned.
                        pCmd.CommandText = "select isnull(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evraktip = 6 and sth_tip=0";
                        pCmd.Parameters.Clear();
                        pCmd.Parameters.AddWithValue("@seri", Tools.getstring(evrak.Seri));
                        evrak.Sira = Tools.Tamsayi(pCmd.ExecuteScalar());
                    }
                    // The transaction starts only after the lookups above. Setting
                    // pCmd.Transaction is required because SqlCommand will not execute on a
                    // connection with a pending local transaction unless the command is enlisted
                    // in it.
                    SqlTransaction TS = pCmd.Connection.BeginTransaction();
                    pCmd.Transaction = TS;

                    //EVRAKLAR YAZILIYOR...
                    sth.Temizle();
                    // Header fields are set once on the shared sth object. The loop overwrites
                    // only the per-line fields, so every row inherits these values. Fixed codes
                    // such as sth_fileid 16, sth_cins 3 and sth_evraktip 6 are written exactly as
                    // given.
                    sth.sth_fileid = 16;
                    sth.sth_create_user = o.session.erp.erpuserno;
                    sth.sth_lastup_user = o.session.erp.erpuserno;
                    sth.sth_create_date = DateTime.Now;
                    sth.sth_lastup_date = DateTime.Now;
                    // The movement date is the date part of evrak.Tarih. The document date comes
                    // from TeslimTarihi.
                    sth.sth_tarih = Tools.getdate(evrak.Tarih).Date;
                    sth.sth_tip = 0;
                    sth.sth_cins = 3;
                    sth.sth_evraktip = 6;
                    sth.sth_evrakno_seri = Tools.getstring(evrak.Seri);
                    sth.sth_evrakno_sira = Tools.Tamsayi(evrak.Sira);
                    sth.sth_belge_no = Tools.getstring(evrak.Belgeno);
                    sth.sth_belge_tarih = Tools.getdate(evrak.TeslimTarihi).Date;
                    // The first discount flag is 0 and the other nine are 1, the same on every
                    // row.
                    sth.sth_isk_mas1 = 0;
                    sth.sth_isk_mas2 = 1;
                    sth.sth_isk_mas3 = 1;
                    sth.sth_isk_mas4 = 1;
                    sth.sth_isk_mas5 = 1;
                    sth.sth_isk_mas6 = 1;
                    sth.sth_isk_mas7 = 1;
                    sth.sth_isk_mas8 = 1;
                    sth.sth_isk_mas9 = 1;
                    sth.sth_isk_mas10 = 1;
                    // Account code and group come from the header. The movement and stock currency
                    // fields are fixed at currency 0 with rate 1.
                    sth.sth_cari_kodu = Tools.getstring(evrak.Carikodu);
                    sth.sth_cari_cinsi = 0;
                    sth.sth_cari_grup_no = Tools.getbyte(evrak.Dovizgrubu);
                    sth.sth_har_doviz_cinsi = 0;
                    sth.sth_har_doviz_kuru = 1;
                    // The alternative-currency rate comes from Tools.KurBul, for the session's
                    // alternative currency on the movement date, using the session's
                    // rate-calculation mode.
                    sth.sth_alt_doviz_kuru = Tools.KurBul(pCmd, o.session.erp.alternatifdoviz, sth.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    sth.sth_stok_doviz_cinsi = 0;
                    sth.sth_stok_doviz_kuru = 1;
                    sth.sth_odeme_op = cari.cari_odemeplan_no;
                    // satirno starts at 0 and advances once per line on every completed path,
                    // including the skipped-pallet path. Row numbers therefore follow the list
                    // order with no gaps.
                    int satirno = 0;

                    //STOK HAREKETLERİNE KAYIT
                    foreach (SrcEvrak item in dsevrak)
                    {
                        // In a location-tracked depot, each line's source and target codes are
                        // looked up again in this depot, because the list comes from the caller.
                        // srclokasyon and hdflokasyon then supply the location ids for the
                        // movements written further down.
                        if (ReelDepolar.depo_lokasyontakibi == true)
                        {
                            pCmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            pCmd.Parameters.Clear();
                            pCmd.Parameters.AddWithValue("@ls_depo", evrak.Depono);
                            pCmd.Parameters.AddWithValue("@ls_lokasyon", item.KaynakLokasyonKod);

                            if (!srclokasyon.ReadData(pCmd))
                            {
                                result.Basarili = false;
                                result.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                                return result;
                            }
                            pCmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            pCmd.Parameters.Clear();
                            pCmd.Parameters.AddWithValue("@ls_depo", evrak.Depono);
                            pCmd.Parameters.AddWithValue("@ls_lokasyon", item.ValtavoLokasyonKod);

                            if (!hdflokasyon.ReadData(pCmd))
                            {
                                result.Basarili = false;
                                result.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lokasyon Yok";
                                return result;
                            }
                        }

                        // The stock card is re-read per line for weights and unit factors. An
                        // unknown code rolls back every row written so far.
                        if (!stok.ReadData(pCmd, Tools.getstring(item.stokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                        {
                            TS.Rollback();
                            result.Basarili = false;
                            result.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(item.stokkodu);
                            return result;
                        }


                        // A line with zero or negative quantity rolls back the whole document.
                        if (Tools.getdeci(item.miktar) <= 0)
                        {
                            TS.Rollback();
                            result.Basarili = false;
                            result.Sonuc = "Miktar 0 olamaz!";
                            return result;
                        }
                        // katsayi stays 1 for unit 1 and for any birimpointer other than 2, 3 or
                        // 4.
                        decimal katsayi = 1;

                        // sth_tip is taken per line from item.tip, replacing the header's 0. It
                        // also decides below whether the location movement is an entry at the
                        // target or an exit from the source.
                        sth.sth_tip = Tools.getbyte(item.tip);
                        // Weights start from unit 1's weight and tare times the entered quantity.
                        // The switch replaces them when the line uses unit 2, 3 or 4. Example:
                        // unit 2 with weight 0.5, tare 0.1 and quantity 10 gives net 5 and gross
                        // 6.
                        sth.sth_netagirlik = (stok.sto_birim1_agirlik * Tools.getdeci(item.miktar));
                        sth.sth_brutagirlik = ((stok.sto_birim1_agirlik + stok.sto_birim1_dara) * Tools.getdeci(item.miktar));
                        // For units 2 to 4 the factor is the absolute value of that unit's stored
                        // katsayi, so a stored -12 and a stored 12 both give 12.
                        switch (item.birimpointer)
                        {
                            case 2:
                                katsayi = Math.Abs(stok.sto_birim2_katsayi);
                                sth.sth_netagirlik = (stok.sto_birim2_agirlik * Tools.getdeci(item.miktar));
                                sth.sth_brutagirlik = ((stok.sto_birim2_agirlik + stok.sto_birim2_dara) * Tools.getdeci(item.miktar));
                                break;
                            case 3:
                                katsayi = Math.Abs(stok.sto_birim3_katsayi);
                                sth.sth_netagirlik = (stok.sto_birim3_agirlik * Tools.getdeci(item.miktar));
                                sth.sth_brutagirlik = ((stok.sto_birim3_agirlik + stok.sto_birim3_dara) * Tools.getdeci(item.miktar));
                                break;
                            case 4:
                                katsayi = Math.Abs(stok.sto_birim4_katsayi);
                                sth.sth_netagirlik = (stok.sto_birim4_agirlik * Tools.getdeci(item.miktar));
                                sth.sth_brutagirlik = ((stok.sto_birim4_agirlik + stok.sto_birim4_dara) * Tools.getdeci(item.miktar));
                                break;
                            default:
                                break;
                        }



                        // Each row gets a new Guid. The size row and the location movement store
                        // it to point back to this stock row.
                        sth.sth_Guid = Guid.NewGuid();
                        sth.sth_stok_kod = Tools.getstring(item.stokkodu);
                        sth.sth_satirno = satirno;
                        // The quantity is stored in base units. Example: 3 entered in unit 2 with
                        // factor 12 becomes 36.
                        sth.sth_miktar = Tools.getdeci(item.miktar) * katsayi;
                        sth.sth_birim_pntr = Tools.getbyte(item.birimpointer);
                        // Checked again after conversion, because a unit whose factor is 0 turns a
                        // positive entry into 0. That case rolls back the document.
                        if (Tools.getdeci(sth.sth_miktar) <= 0)
                        {
                            TS.Rollback();
                            result.Basarili = false;
                            result.Sonuc = "Miktar 0 olamaz! Birim Tanımlayınız !";
                            return result;
                        }

                        // Tax is written as 0 on every row, whatever tax fields the line carries.
                        sth.sth_vergi_pntr = 0;
                        sth.sth_vergi = 0;
                        // Both the outgoing and incoming depot are the document's depot. The move
                        // between locations is recorded only in REEL_LOKASYONHAREKETLERI.
                        sth.sth_cikis_depo_no = Tools.Tamsayi(evrak.Depono);
                        sth.sth_giris_depo_no = Tools.Tamsayi(evrak.Depono);
                        sth.sth_malkbl_sevk_tarihi = Tools.getdate(evrak.Tarih).Date;
                        sth.sth_adres_no = 1;
                        // Parti, lot, line note and the pallet barcode (in sth_HareketGrupKodu1)
                        // are copied as given.
                        sth.sth_parti_kodu = item.parti;
                        sth.sth_lot_no = item.lotno;
                        sth.sth_aciklama = Tools.getstring(item.SatirAciklama);
                        sth.sth_HareketGrupKodu1 = Tools.getstring(item.paletbarkodu);
                        // The amount is multiplied by the same factor as the quantity.
                        sth.sth_tutar = Tools.getdeci(item.tutar) * katsayi;
                        // The six discounts cascade. Each is computed by Tools.YuzdeBul on what is
                        // left of sth_tutar after the earlier discounts, using the line's
                        // percentages in order 1 to 6.
                        sth.sth_iskonto1 = Tools.YuzdeBul(sth.sth_tutar, item.isk1yuzde);
                        sth.sth_iskonto2 = Tools.YuzdeBul(sth.sth_tutar - sth.sth_iskonto1, item.isk2yuzde);
                        sth.sth_iskonto3 = Tools.YuzdeBul(sth.sth_tutar - sth.sth_iskonto1 - sth.sth_iskonto2, item.isk3yuzde);
                        sth.sth_iskonto4 = Tools.YuzdeBul(sth.sth_tutar - sth.sth_iskonto1 - sth.sth_iskonto2 - sth.sth_iskonto3, item.isk4yuzde);
                        sth.sth_iskonto5 = Tools.YuzdeBul(sth.sth_tutar - sth.sth_iskonto1 - sth.sth_iskonto2 - sth.sth_iskonto3 - sth.sth_iskonto4, item.isk5yuzde);
                        sth.sth_iskonto6 = Tools.YuzdeBul(sth.sth_tutar - sth.sth_iskonto1 - sth.sth_iskonto2 - sth.sth_iskonto3 - sth.sth_iskonto4 - sth.sth_iskonto5, item.isk6yuzde);





                        // On success, Insert returns the new record number in Sonuc, which is kept
                        // in sth_RECno for the size row. On failure everything written so far is
                        // rolled back, and the insert's own result, message included, is returned.
                        result = sth.Insert(pCmd, o);
                        if (result.Basarili)
                        {
                            sth.sth_RECno = Tools.Tamsayi(result.Sonuc);
                        }
                        else
                        {
                            TS.Rollback();
                            return result;
                        }

                        // A size/colour row is written only when at least one of the two pointers
                        // is above 0.
                        if (Tools.Tamsayi(item.bedenpointer) > 0 || Tools.Tamsayi(item.renkpointer) > 0)
                        {
                            bh.Temizle();
                            bh.BdnHar_Guid = Guid.NewGuid();
                            bh.BdnHar_fileid = 113;
                            bh.BdnHar_create_user = o.session.erp.erpuserno;
                            bh.BdnHar_create_date = DateTime.Now;
                            bh.BdnHar_lastup_date = DateTime.Now;
                            bh.BdnHar_lastup_user = o.session.erp.erpuserno;
                            bh.BdnHar_Tipi = 11;
                            bh.BdnHar_DRECid_RECno = sth.sth_RECno;
                            bh.BdnHar_Har_uid = sth.sth_Guid;
                            // BdnHar_BedenNo packs colour and size into one number as
                            // (colour-1)*40 + size. Colour 3 with size 5 gives 85, size 5 alone
                            // gives 5, and colour 2 alone gives 41, with size taken as 1.
                            if (Tools.Tamsayi(item.bedenpointer) > 0 && Tools.Tamsayi(item.renkpointer) > 0)
                            {
                                bh.BdnHar_BedenNo = ((item.renkpointer - 1) * 40) + (item.bedenpointer);
                            }
                            if (Tools.Tamsayi(item.bedenpointer) > 0 && Tools.Tamsayi(item.renkpointer) == 0)
                            {
                                bh.BdnHar_BedenNo = (item.bedenpointer);
                            }
                            if (Tools.Tamsayi(item.bedenpointer) == 0 && Tools.Tamsayi(item.renkpointer) > 0)
                            {
                                bh.BdnHar_BedenNo = ((item.renkpointer - 1) * 40) + 1;
                                bh.BdnHar_BedenNo = bh.BdnHar_BedenNo == 0 ? 1 : bh.BdnHar_BedenNo;
                            }

                            // BdnHar_HarGor uses the converted base-unit quantity, matching
                            // sth_miktar. A failed insert rolls back the whole document.
                            bh.BdnHar_HarGor = Tools.getdeci(item.miktar) * katsayi;
                            result = bh.Insert(pCmd, o);
                            if (result.Basarili)
                            {
                                bh.BdnHar_RECno = Tools.Tamsayi(result.Sonuc);
                            }
                            else
                            {
                                TS.Rollback();
                                return result;
                            }
                        }
                        // Location movements are written only for location-tracked depots. Other
                        // depots get just the stock and size rows.
                        if (ReelDepolar.depo_lokasyontakibi == true)
                        {
                            // A line with a pallet barcode moves the pallet as one unit. If any
                            // movement with this barcode already exists, this line's location
                            // movement is skipped and the loop goes on after advancing satirno.
                            // The stock row inserted above stays in the transaction.
                            if (Tools.getstring(item.paletbarkodu) != string.Empty)
                            {
                                pCmd.CommandText = "SELECT top 1 * FROM REEL_LOKASYONHAREKETLERI with (nolock) where lsh_paletbarkodu=@lsh_paletbarkodu";
                                pCmd.Parameters.Clear();
                                pCmd.Parameters.AddWithValue("@lsh_paletbarkodu", Tools.getstring(item.paletbarkodu));
                                if (src_lokasyonhareketleri.ReadData(pCmd))
                                {
                                    satirno++;
                                    continue;
                                }
                                // For a new pallet, tip 0 writes quantity +1 with harekettipi 0 at
                                // the target location. Tip 1 writes -1 with harekettipi 1 at the
                                // source location. Any other tip value writes no location
                                // movement.
                                if (sth.sth_tip == 0)
                                {
                                    src_lokasyonhareketleri.Temizle();
                                    src_lokasyonhareketleri.lsh_tarih = DateTime.Now.Date;
                                    src_lokasyonhareketleri.lsh_createdate = DateTime.Now;
                                    src_lokasyonhareketleri.lsh_createuser = o.session.userid;
                                    src_lokasyonhareketleri.lsh_depono = evrak.Depono;
                                    src_lokasyonhareketleri.lsh_evraktipi = 6;
                                    src_lokasyonhareketleri.lsh_guid = Guid.NewGuid();
                                    src_lokasyonhareketleri.lsh_harekettipi = 0;
                                    src_lokasyonhareketleri.lsh_lokasyonid = hdflokasyon.ls_id;
                                    src_lokasyonhareketleri.lsh_miktar = 1;
                                    src_lokasyonhareketleri.lsh_paletbarkodu = item.paletbarkodu;
                                    src_lokasyonhareketleri.lsh_tarih = DateTime.Now.Date;
                                    src_lokasyonhareketleri.lsh_sthguid = sth.sth_Guid;
                                    result = src_lokasyonhareketleri.Insert(pCmd);
                                }
                                else if (sth.sth_tip == 1)
                                {
                                    src_lokasyonhareketleri.Temizle();
                                    src_lokasyonhareketleri.lsh_tarih = DateTime.Now.Date;
                                    src_lokasyonhareketleri.lsh_createdate = DateTime.Now;
                                    src_lokasyonhareketleri.lsh_createuser = o.session.userid;
                                    src_lokasyonhareketleri.lsh_depono = evrak.Depono;
                                    src_lokasyonhareketleri.lsh_evraktipi = 6;
                                    src_lokasyonhareketleri.lsh_guid = Guid.NewGuid();
                                    src_lokasyonhareketleri.lsh_harekettipi = 1;
                                    src_lokasyonhareketleri.lsh_lokasyonid = srclokasyon.ls_id;
                                    src_lokasyonhareketleri.lsh_miktar = -1;
                                    src_lokasyonhareketleri.lsh_paletbarkodu = item.paletbarkodu;
                                    src_lokasyonhareketleri.lsh_tarih = DateTime.Now.Date;
                                    src_lokasyonhareketleri.lsh_sthguid = sth.sth_Guid;
                                    result = src_lokasyonhareketleri.Insert(pCmd);
                                }
                            }
                            else
                            {
                                // A line without a pallet records the goods themselves: stock
                                // code, colour and size pointers, serial number, parti and lot.
                                // Tip 0 puts the quantity as entered at the target. Tip 1 puts it
                                // negated at the source; for example, a tip 1 line of 4 writes -4.
                                // The entered quantity is used, not the one multiplied by katsayi.
                                if (sth.sth_tip == 0)
                                {
                                    src_lokasyonhareketleri.Temizle();
                                    src_lokasyonhareketleri.Temizle();
                                    src_lokasyonhareketleri.lsh_tarih = DateTime.Now.Date;
                                    src_lokasyonhareketleri.lsh_beden = Tools.Tamsayi(item.bedenpointer);
                                    src_lokasyonhareketleri.lsh_createdate = DateTime.Now;
                                    src_lokasyonhareketleri.lsh_createuser = o.session.userid;
                                    src_lokasyonhareketleri.lsh_depono = evrak.Depono;
                                    src_lokasyonhareketleri.lsh_evraktipi = 6;
                                    src_lokasyonhareketleri.lsh_guid = Guid.NewGuid();
                                    src_lokasyonhareketleri.lsh_harekettipi = 0;
                                    src_lokasyonhareketleri.lsh_lokasyonid = hdflokasyon.ls_id;
                                    src_lokasyonhareketleri.lsh_miktar = item.miktar;
                                    src_lokasyonhareketleri.lsh_renk = Tools.Tamsayi(item.renkpointer);
                                    src_lokasyonhareketleri.lsh_serino = Tools.getstring(item.serino);
                                    src_lokasyonhareketleri.lsh_paletbarkodu = item.paletbarkodu;
                                    src_lokasyonhareketleri.lsh_skt = DateTime.Now.Date;
                                    src_lokasyonhareketleri.lsh_stokkodu = item.stokkodu;
                                    src_lokasyonhareketleri.lsh_tarih = DateTime.Now.Date;
                                    src_lokasyonhareketleri.lsh_parti = item.parti;
                                    src_lokasyonhareketleri.lsh_lot = item.lotno;
                                    src_lokasyonhareketleri.lsh_sthguid = sth.sth_Guid;
                                    // Both variants carry the same fixed description text and
                                    // today's date as lsh_skt.
                                    src_lokasyonhareketleri.lsh_aciklama = "STOK VİRMAN";
                                    result = src_lokasyonhareketleri.Insert(pCmd);
                                }
                                else if (sth.sth_tip == 1)
                                {
                                    src_lokasyonhareketleri.Temizle();
                                    src_lokasyonhareketleri.lsh_tarih = DateTime.Now.Date;
                                    src_lokasyonhareketleri.lsh_beden = Tools.Tamsayi(item.bedenpointer);
                                    src_lokasyonhareketleri.lsh_createdate = DateTime.Now;
                                    src_lokasyonhareketleri.lsh_createuser = o.session.userid;
                                    src_lokasyonhareketleri.lsh_depono = evrak.Depono;
                                    src_lokasyonhareketleri.lsh_evraktipi = 6;
                                    src_lokasyonhareketleri.lsh_guid = Guid.NewGuid();
                                    src_lokasyonhareketleri.lsh_harekettipi = 1;
                                    src_lokasyonhareketleri.lsh_lokasyonid = srclokasyon.ls_id;
                                    src_lokasyonhareketleri.lsh_miktar = item.miktar * -1;
                                    src_lokasyonhareketleri.lsh_renk = Tools.Tamsayi(item.renkpointer);
                                    src_lokasyonhareketleri.lsh_serino = Tools.getstring(item.serino);
                                    src_lokasyonhareketleri.lsh_paletbarkodu = item.paletbarkodu;
                                    src_lokasyonhareketleri.lsh_skt = DateTime.Now.Date;
                                    src_lokasyonhareketleri.lsh_stokkodu = item.stokkodu;
                                    src_lokasyonhareketleri.lsh_tarih = DateTime.Now.Date;
                                    src_lokasyonhareketleri.lsh_parti = item.parti;
                                    src_lokasyonhareketleri.lsh_lot = item.lotno;
                                    src_lokasyonhareketleri.lsh_sthguid = sth.sth_Guid;
                                    src_lokasyonhareketleri.lsh_aciklama = "STOK VİRMAN";
                                    result = src_lokasyonhareketleri.Insert(pCmd);
                                }

                            }
                        }
                        // Reached on every path that finished a line, except the pallet skip,
                        // which advances satirno itself before continuing.
                        satirno++;
                    }
                    // Commits only after every line has been written. The returned JSON evrak
                    // carries the final Sira, which may differ from the one the caller sent.
                    TS.Commit();
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(evrak);
                }
            }
            catch (Exception ex)
            {
                // An exception thrown before the commit leaves the transaction uncommitted.
                // Disposing the connection rolls it back, and the exception text is returned.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Order detail lookup. Remote mode sends the three arguments as plain strings in the order
        /// list, order type, kind.
        /// </summary>
        public DefaultReturn SiparisDetay(string evraknolist, int SiparisTip, int cins)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = SiparisDetayLokal(evraknolist, SiparisTip, cins);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(evraknolist),
                    Tools.getstring(SiparisTip),
                    Tools.getstring(cins)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/SiparisDetay", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        public DefaultReturn SiparisDetayLokal(string evraknolist, int SiparisTip, int cins)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand pCmd = Conn.CreateCommand();
                    pCmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    pCmd.CommandTimeout = 0;
                    pCmd.CommandText = "exec dbo.reelsp_153_siparisdetaylari @ns,@ctrl,@userid,@evraknolist,@SiparisTip,@cins";
                    pCmd.Parameters.Clear();
                    pCmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    pCmd.Parameters.AddWithValue("@ctrl", "Stokaramalokal");
                    pCmd.Parameters.AddWithValue("@userid", o.session.userid);
                    pCmd.Parameters.AddWithValue("@evraknolist", evraknolist);
                    pCmd.Parameters.AddWithValue("@SiparisTip", SiparisTip);
                    pCmd.Parameters.AddWithValue("@cins", cins);
                    SqlDataAdapter adp = new SqlDataAdapter(pCmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    result.Basarili = true;
                    if (result.Basarili)
                    {
                        List<Srcsiparis> srciparis = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Srcsiparis>>(Tools.tojson(dt));
                        result.Sonuc = Tools.tojson(srciparis);
                    }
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
        /// Remote mode passes the Cari object through Tools.getstring as the only parameter. Local
        /// mode hands it to CariKaydetLokal.
        /// </summary>
        public DefaultReturn CariKaydet(Cari Cari)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = CariKaydetLokal(Cari);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(Cari)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/CariKaydet", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Creates a current account and its first address from a Cari. The title is Ad and Soyad
        /// joined with no separator. Both account and address use address number 1 and fixed
        /// settings. Each insert runs on its own with no transaction, so a row that succeeded stays
        /// even if a later step fails.
        /// </summary>
        public DefaultReturn CariKaydetLokal(Cari Cari)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand pCmd = Conn.CreateCommand();
                    pCmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    pCmd.CommandTimeout = 0;



                    CARI_HESAPLAR okARI = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI adr = new CARI_HESAP_ADRESLERI();
                    okARI.Temizle();
                    adr.Temizle();

                    // Account code and parent account code come from the input. Currencies, rate
                    // mode, sales and address numbers and the term-difference percentage are
                    // written as fixed values.
                    okARI.cari_unvan1 = Cari.Ad + Cari.Soyad;
                    okARI.cari_kod = Cari.CariKod;
                    okARI.cari_Ana_cari_kodu = Cari.AnaCariKod;
                    okARI.cari_Guid = Guid.NewGuid();
                    okARI.cari_create_date = DateTime.Now.Date;
                    okARI.cari_fileid = 31;
                    okARI.cari_baglanti_tipi = 7;
                    okARI.cari_doviz_cinsi1 = 255;
                    okARI.cari_doviz_cinsi2 = 255;
                    okARI.cari_KurHesapSekli = 1;
                    okARI.cari_satis_fk = 1;
                    okARI.cari_fatura_adres_no = 1;
                    okARI.cari_sevk_adres_no = 1;
                    okARI.cari_vade_fark_yuz = 25;
                    // On a failed insert the insert's own result, message included, is returned
                    // and the address is not attempted.
                    result = okARI.Insert(pCmd, o);
                    if (!result.Basarili)
                    {
                        result.Basarili = false;
                        return result;
                    }
                    adr.Temizle();
                    adr.adr_Guid = Guid.NewGuid();
                    adr.adr_create_date = DateTime.Now.Date;
                    adr.adr_cari_kod = Cari.CariKod;
                    adr.adr_adres_no = 1;
                    // The trimmed address text is split by reelsp_0_CumleAyraci, with 50 as the
                    // character argument. The first returned row's Cumle and Cumle2 become the
                    // street fields in upper case. If no row comes back, both keep the values
                    // Temizle left.
                    pCmd.CommandText = "exec dbo.reelsp_0_CumleAyraci @ns,@ctrl,@userid,@Cumle,@Karakter";
                    pCmd.Parameters.Clear();
                    pCmd.Parameters.AddWithValue("@Cumle", Tools.getstring(Cari.Adres).Trim());
                    pCmd.Parameters.AddWithValue("@Karakter", 50);
                    pCmd.Parameters.AddWithValue("@userid", o.session.userid);
                    pCmd.Parameters.AddWithValue("@ns", "");
                    pCmd.Parameters.AddWithValue("@ctrl", "");
                    SqlDataAdapter adp = new SqlDataAdapter(pCmd);
                    DataTable CumleAyraci = new DataTable();
                    adp.Fill(CumleAyraci);
                    if (CumleAyraci.Rows.Count > 0)
                    {
                        adr.adr_cadde = Tools.getstring(CumleAyraci.Rows[0]["Cumle"]).ToUpper();
                        adr.adr_sokak = Tools.getstring(CumleAyraci.Rows[0]["Cumle2"]).ToUpper();
                    }
                    // District and province are copied as given, and the country is written as
                    // fixed text.
                    adr.adr_ilce = Cari.Ilce;
                    adr.adr_il = Cari.Il;
                    adr.adr_fileid = 32;
                    adr.adr_ulke = "TÜRKİYE";
                    result = adr.Insert(pCmd, o);
                    if (!result.Basarili)
                    {
                        result.Basarili = false;
                        return result;
                    }
                    // Sonuc keeps whatever the address insert returned.
                    result.Basarili = true;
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
        /// Remote mode passes the Stok object through Tools.getstring. Local mode calls
        /// StokKaydetLokal.
        /// </summary>
        public DefaultReturn StokKaydet(Stok Stok)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = StokKaydetLokal(Stok);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(Stok)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/StokKaydet", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Creates a stock card plus its related records, one insert at a time with no transaction.
        /// The first failed insert returns its result, and earlier inserts stay in place. The card
        /// gets a single unit named ADET with factor 1 and tax pointers 2.
        /// </summary>
        public DefaultReturn StokKaydetLokal(Stok Stok)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand pCmd = Conn.CreateCommand();
                    pCmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    pCmd.CommandTimeout = 0;



                    STOKLAR stk = new STOKLAR();
                    BARKOD_TANIMLARI bantarihleri = new BARKOD_TANIMLARI();
                    STOK_SATIS_FIYAT_LISTELERI stklst = new STOK_SATIS_FIYAT_LISTELERI();
                    MULTIKOD_TANIMLARI mlt = new MULTIKOD_TANIMLARI();
                    STOK_PAKET_TANIMLARI pkt = new STOK_PAKET_TANIMLARI();
                    STOK_HAREKETLERI mzkynekt = new STOK_HAREKETLERI();
                    stk.Temizle();
                    stk.sto_Guid = Guid.NewGuid();
                    stk.sto_kod = Stok.Stokkodu;
                    stk.sto_isim = Stok.StokAdı;
                    stk.sto_create_date = DateTime.Now.Date;
                    stk.sto_fileid = 13;
                    stk.sto_birim1_ad = "ADET";
                    stk.sto_birim1_katsayi = 1;
                    stk.sto_perakende_vergi = 2;
                    stk.sto_toptan_vergi = 2;
                    result = stk.Insert(pCmd, o);
                    if (!result.Basarili)
                    {
                        result.Basarili = false;
                        return result;
                    }
                    // The barcode is stored as the master barcode for unit 1 of the new card.
                    bantarihleri.Temizle();
                    bantarihleri.bar_Guid = Guid.NewGuid();
                    bantarihleri.bar_fileid = 15;
                    bantarihleri.bar_create_date = DateTime.Now.Date;
                    bantarihleri.bar_stokkodu = Stok.Stokkodu;
                    bantarihleri.bar_kodu = Stok.BARKOD;
                    bantarihleri.bar_birimpntr = 1;
                    bantarihleri.bar_master = true;
                    result = bantarihleri.Insert(pCmd, o);
                    if (!result.Basarili)
                    {
                        result.Basarili = false;
                        return result;
                    }
                    // The price is written as list 1 for unit 1.
                    stklst.Temizle();
                    stklst.sfiyat_Guid = Guid.NewGuid();
                    stklst.sfiyat_fileid = 228;
                    stklst.sfiyat_create_date = DateTime.Now.Date;
                    stklst.sfiyat_birim_pntr = 1;
                    stklst.sfiyat_fiyati = Stok.Fiyati;
                    stklst.sfiyat_stokkod = Stok.Stokkodu;
                    stklst.sfiyat_listesirano = 1;
                    result = stklst.Insert(pCmd, o);
                    if (!result.Basarili)
                    {
                        result.Basarili = false;
                        return result;
                    }
                    // Links the card to MultiCari under that account's own code MultiKod, reusing
                    // the stock name as the account-side name.
                    mlt.Temizle();
                    mlt.mcod_carikodu = Stok.MultiCari;
                    mlt.mcod_fileid = 87;
                    mlt.mcod_create_date = DateTime.Now.Date;
                    mlt.mcod_Guid = Guid.NewGuid();
                    mlt.mcod_stokkod = Stok.Stokkodu;
                    mlt.mcod_caristok_kod = Stok.MultiKod;
                    mlt.mcod_caristok_ismi = Stok.StokAdı;
                    result = mlt.Insert(pCmd, o);
                    if (!result.Basarili)
                    {
                        result.Basarili = false;
                        return result;
                    }

                    result.Basarili = true;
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
        /// Remote mode passes the Plasiyer object through Tools.getstring. Local mode calls
        /// CariPersonelKaydetLokal.
        /// </summary>
        public DefaultReturn CariPersonelKaydet(Plasiyer Plasiyer)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = CariPersonelKaydetLokal(Plasiyer);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(Plasiyer)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/CariPersonelKaydet", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Creates a personnel record and two depots, each insert on its own with no transaction.
        /// The first depot is numbered Depo and named after the person. The second is numbered
        /// Depo+100, named with '- BİREBİR' appended and given group code AKTIF. Example: Depo 7
        /// gives depots 7 and 107.
        /// </summary>
        public DefaultReturn CariPersonelKaydetLokal(Plasiyer Plasiyer)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand pCmd = Conn.CreateCommand();
                    pCmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    pCmd.CommandTimeout = 0;



                    CARI_PERSONEL_TANIMLARI cpt = new CARI_PERSONEL_TANIMLARI();
                    DEPOLAR dp = new DEPOLAR();
                    cpt.Temizle();
                    cpt.cari_per_Guid = Guid.NewGuid();
                    cpt.cari_per_kod = Plasiyer.Kod;
                    cpt.cari_per_adi = Plasiyer.Ad;
                    cpt.cari_per_soyadi = Plasiyer.Soyad;
                    cpt.cari_per_create_date = DateTime.Now.Date;
                    cpt.cari_per_fileid = 104;
                    cpt.cari_per_depono = Plasiyer.Depo;
                    // A failed personnel insert returns before either depot is created.
                    result = cpt.Insert(pCmd, o);
                    if (!result.Basarili)
                    {
                        result.Basarili = false;
                        return result;
                    }
                    dp.Temizle();
                    dp.dep_Guid = Guid.NewGuid();
                    dp.dep_fileid = 111;
                    dp.dep_no = Plasiyer.Depo;
                    dp.dep_adi = Plasiyer.Ad + " " + Plasiyer.Soyad;
                    dp.dep_create_date = DateTime.Now.Date;
                    result = dp.Insert(pCmd, o);
                    if (!result.Basarili)
                    {
                        result.Basarili = false;
                        return result;
                    }
                    // dp is cleared and reused for the second depot, so no field from the first
                    // carries over except those set again here.
                    dp.Temizle();
                    dp.dep_Guid = Guid.NewGuid();
                    dp.dep_fileid = 111;
                    dp.dep_no = Plasiyer.Depo + 100;
                    dp.dep_adi = Plasiyer.Ad + " " + Plasiyer.Soyad + "- BİREBİR";
                    dp.dep_grup_kodu = "AKTIF";
                    dp.dep_create_date = DateTime.Now.Date;
                    result = dp.Insert(pCmd, o);
                    if (!result.Basarili)
                    {
                        result.Basarili = false;
                        return result;
                    }
                    result.Basarili = true;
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
        /// Remote mode passes the Bölge object through Tools.getstring. Local mode calls
        /// CariBolgeKaydetLokal.
        /// </summary>
        public DefaultReturn CariBolgeKaydet(Bölge Bolge)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = CariBolgeKaydetLokal(Bolge);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(Bolge)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/CariBolgeKaydet", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Registers Bolge.Kod as a barcode with bar_baglantitipi 101. It then creates a
        /// REEL_PALETLER row with the same barcode and records a +1 entry movement for it at
        /// location id 1 of depot 3. These numbers are written as fixed values. Each step returns
        /// the failing insert's result and leaves earlier rows in place.
        /// </summary>
        public DefaultReturn CariBolgeKaydetLokal(Bölge Bolge)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand pCmd = Conn.CreateCommand();
                    pCmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    pCmd.CommandTimeout = 0;



                    BARKOD_TANIMLARI cpt = new BARKOD_TANIMLARI();
                    DEPOLAR dp = new DEPOLAR();
                    REEL_DEPOLAR ReelDepo = new REEL_DEPOLAR(pCmd);
                    REEL_LOKASYON ReelLokasyon = new REEL_LOKASYON(pCmd);
                    REEL_LOKASYONHAREKETLERI ReelLokasyonHareket = new REEL_LOKASYONHAREKETLERI(pCmd);
                    REEL_PALETLER ReelETiketList = new REEL_PALETLER(pCmd);
                    REEL_PALETDETAY ReelEtiketDetay = new REEL_PALETDETAY(pCmd);
                    REEL_PALETINHAREKETLERI ReelEtiketHareket = new REEL_PALETINHAREKETLERI(pCmd);
                    cpt.Temizle();
                    cpt.bar_fileid = 15;
                    cpt.bar_create_user = o.session.erp.erpuserno;
                    cpt.bar_create_date = DateTime.Now;
                    cpt.bar_lastup_date = DateTime.Now;
                    cpt.bar_lastup_user = o.session.erp.erpuserno;
                    cpt.bar_baglantitipi = 101;
                    cpt.bar_kodu = Bolge.Kod;
                    cpt.bar_Guid = Guid.NewGuid();
                    result = cpt.Insert(pCmd, o);
                    if (!result.Basarili)
                    {
                        return result;
                    }
                    ReelETiketList.Temizle();
                    // The pallet barcode is copied from the barcode row just inserted, so all
                    // three records share Bolge.Kod.
                    ReelETiketList.PaletBarkodu = cpt.bar_kodu;
                    ReelETiketList.CreatedDate = DateTime.Now;
                    ReelETiketList.CreatedBy = o.session.erp.erpuserno;
                    result = ReelETiketList.Insert(pCmd);
                    if (!result.Basarili)
                    {
                        return result;
                    }



                    ReelLokasyonHareket.Temizle();
                    ReelLokasyonHareket.lsh_tarih = DateTime.Now.Date;
                    ReelLokasyonHareket.lsh_createdate = DateTime.Now;
                    ReelLokasyonHareket.lsh_createuser = o.session.userid;
                    ReelLokasyonHareket.lsh_depono = 3;
                    ReelLokasyonHareket.lsh_evraktipi = 1;
                    ReelLokasyonHareket.lsh_guid = Guid.NewGuid();
                    ReelLokasyonHareket.lsh_harekettipi = 0;
                    ReelLokasyonHareket.lsh_lokasyonid = 1;
                    ReelLokasyonHareket.lsh_miktar = 1;
                    ReelLokasyonHareket.lsh_skt = DateTime.Now.Date;
                    ReelLokasyonHareket.lsh_paletbarkodu = ReelETiketList.PaletBarkodu;
                    result = ReelLokasyonHareket.Insert(pCmd);
                    if (!result.Basarili)
                    {
                        return result;
                    }
                    result.Basarili = true;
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
        /// Delegates straight to _mdlparametreler, without the localdencalis check the other public
        /// methods make.
        /// </summary>
        public DefaultReturn MenuParametreleri(int menuNo)
        {
            return _mdlparametreler.MenuParametreleri(menuNo);
        }
        /// <summary>
        /// Depot search. Remote mode sends the menu number as a string.
        /// </summary>
        public DefaultReturn DepoArama(int menuno)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = DepoAramaLokal(menuno);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(menuno)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/DepoArama", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Passes the instance's session object and the menu number to DEPOLAR_MDL.DepoArama and
        /// returns its result unchanged.
        /// </summary>
        public DefaultReturn DepoAramaLokal(int menuno)
        {
            DefaultReturn result = new DefaultReturn();
            DEPOLAR_MDL ddmld = new DEPOLAR_MDL();
            result = ddmld.DepoArama(o, menuno);
            return result;
        }
        /// <summary>
        /// Account code search. Remote mode sends menu number and code as strings in that order.
        /// </summary>
        public DefaultReturn CariKodArama(int menuno, string CariKod)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = CariKodAramaLokal(menuno, CariKod);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(menuno),
                    Tools.getstring(CariKod)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/CariKodArama", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Builds a CARIARAMA request with the entered code as hint, the menu number, this class's
        /// full name and showcaption on, then passes it to CARI_HESAPLAR_MDL.CariArama.
        /// </summary>
        public DefaultReturn CariKodAramaLokal(int menuno, string CariKod)
        {
            DefaultReturn result = new DefaultReturn();
            CARI_HESAPLAR_MDL chmld = new CARI_HESAPLAR_MDL();
            CARIARAMA bvrtr = new CARIARAMA();
            bvrtr.ctrl = "";
            bvrtr.ipucu = CariKod;
            bvrtr.menuno = Tools.Tamsayi(menuno);
            bvrtr.ns = GetType().ToString();
            bvrtr.showcaption = true;
            result = chmld.CariArama(o, bvrtr);
            return result;
        }

        /// <summary>
        /// Stock code search limited by depot. Remote mode sends menu number, code and depot as
        /// strings.
        /// </summary>
        public DefaultReturn StokKoduArama(int menuno, string Stokkodu, int depono)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = StokKoduAramaLokal(menuno, Stokkodu, depono);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(menuno),
                    Tools.getstring(Stokkodu),
                    Tools.getstring(depono)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/StokKoduArama", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Passes the request through to STOKLAR_MDL.StokKoduArama unchanged.
        /// </summary>
        public DefaultReturn StokKoduAramaLokal(int menuno, string Stokkodu, int depono)
        {
            DefaultReturn result = new DefaultReturn();
            STOKLAR_MDL str = new STOKLAR_MDL();
            result = str.StokKoduArama(o, menuno, Stokkodu, depono);
            return result;
        }
        /// <summary>
        /// Stock name search with the same argument order as StokKoduArama.
        /// </summary>
        public DefaultReturn StokIsmiArama(int menuno, string Stokkodu, int depono)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = StokIsmiAramaLokal(menuno, Stokkodu, depono);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(menuno),
                    Tools.getstring(Stokkodu),
                    Tools.getstring(depono)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/StokIsmiArama", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Passes the request through to STOKLAR_MDL.StokIsmiArama.
        /// </summary>
        public DefaultReturn StokIsmiAramaLokal(int menuno, string Stokkodu, int depono)
        {
            DefaultReturn result = new DefaultReturn();
            STOKLAR_MDL str = new STOKLAR_MDL();
            result = str.StokIsmiArama(o, menuno, Stokkodu, depono);
            return result;
        }

        /// <summary>
        /// Parti search for a stock code. Remote mode sends menu number and stock code as strings.
        /// </summary>
        public DefaultReturn PartiKoduArama(int menuno, string Stokkodu, string partikodu)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = PartiKoduAramaLokal(menuno, Stokkodu, partikodu);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(menuno),
                    Tools.getstring(Stokkodu)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/PartiKoduArama", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Passes menu number, stock code and parti text to PARTILOT_MDL.PartiKoduArama.
        /// </summary>
        public DefaultReturn PartiKoduAramaLokal(int menuno, string Stokkodu, string partikodu)
        {
            DefaultReturn result = new DefaultReturn();
            PARTILOT_MDL prtoslt = new PARTILOT_MDL();
            result = prtoslt.PartiKoduArama(o, menuno, Stokkodu, partikodu);
            return result;
        }
        /// <summary>
        /// Size search for a stock code. Remote mode sends menu number and stock code.
        /// </summary>
        public DefaultReturn BedenKoduArama(int menuno, string Stokkodu, string beden)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = BedenKoduAramaLokal(menuno, Stokkodu, beden);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(menuno),
                    Tools.getstring(Stokkodu)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/BedenKoduArama", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Passes the request through to STOKLAR_MDL.BedenKoduArama.
        /// </summary>
        public DefaultReturn BedenKoduAramaLokal(int menuno, string Stokkodu, string beden)
        {
            DefaultReturn result = new DefaultReturn();
            STOKLAR_MDL str = new STOKLAR_MDL();
            result = str.BedenKoduArama(o, menuno, Stokkodu, beden);
            return result;
        }

        /// <summary>
        /// Colour search for a stock code. Remote mode sends menu number and stock code.
        /// </summary>
        public DefaultReturn RenkKoduArama(int menuno, string Stokkodu, string beden)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = RenkKoduAramaLokal(menuno, Stokkodu, beden);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(menuno),
                    Tools.getstring(Stokkodu)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/RenkKoduArama", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Passes the request through to STOKLAR_MDL.RenkKoduArama, with the third argument as
        /// given.
        /// </summary>
        public DefaultReturn RenkKoduAramaLokal(int menuno, string Stokkodu, string beden)
        {
            DefaultReturn result = new DefaultReturn();
            STOKLAR_MDL str = new STOKLAR_MDL();
            result = str.RenkKoduArama(o, menuno, Stokkodu, beden);
            return result;
        }

        /// <summary>
        /// Depot name by number. Remote mode sends the number as a string.
        /// </summary>
        public DefaultReturn DepoAdi(int depono)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = DepoAdiLokal(depono);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(depono)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/DepoAdi", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Returns the result of DEPOLAR_MDL.DepoAdi unchanged.
        /// </summary>
        public DefaultReturn DepoAdiLokal(int depono)
        {
            DefaultReturn result = new DefaultReturn();
            DEPOLAR_MDL DDmld = new DEPOLAR_MDL();
            result = DDmld.DepoAdi(o, depono);
            return result;
        }

        /// <summary>
        /// Order list filtered by type, kind, account and depot. In remote mode the account code is
        /// sent as is and the other three are converted to strings.
        /// </summary>
        public DefaultReturn Siparisler(int SiparisTip, int cins, string Cari, int Depo)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = SiparislerLokal(SiparisTip, cins, Cari, Depo);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(SiparisTip),
                    Tools.getstring(cins),
                    Cari,
                    Tools.getstring(Depo)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/Siparisler", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Passes the four filters to SIPARISLER_MDL.Siparisler.
        /// </summary>
        public DefaultReturn SiparislerLokal(int SiparisTip, int cins, string Cari, int Depo)
        {
            DefaultReturn result = new DefaultReturn();
            SIPARISLER_MDL simble = new SIPARISLER_MDL();
            result = simble.Siparisler(o, SiparisTip, cins, Cari, Depo);
            return result;
        }

        /// <summary>
        /// Import file search. Remote mode sends menu number and search text.
        /// </summary>
        public DefaultReturn IthalatArama(int menuno, string Ithalat)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = IthalatAramaLokal(menuno, Ithalat);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(menuno),
                    Tools.getstring(Ithalat)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/IthalatArama", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Passes the request to ITHALAT_DOSYALARI_MDL.Arama.
        /// </summary>
        public DefaultReturn IthalatAramaLokal(int menuno, string Ithalat)
        {
            DefaultReturn result = new DefaultReturn();
            ITHALAT_DOSYALARI_MDL isdmdl = new ITHALAT_DOSYALARI_MDL();
            result = isdmdl.Arama(o, menuno, Ithalat);
            return result;
        }
        /// <summary>
        /// Next document number for a series. Remote mode sends the series and both enum values as
        /// strings.
        /// </summary>
        public DefaultReturn EvrakSiraAl(string seri, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = EvrakSiraAlLokal(seri, sthevraktip, sthcins);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(seri),
                    Tools.getstring(sthevraktip),
                    Tools.getstring(sthcins)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/EvrakSiraAl", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Asks STOK_HAREKETLERI_MDL for a number for the series, document type and kind.
        /// KaydetLokal still replaces the number if it is already in use when saving.
        /// </summary>
        public DefaultReturn EvrakSiraAlLokal(string seri, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            DefaultReturn result = new DefaultReturn();
            STOK_HAREKETLERI_MDL stk = new STOK_HAREKETLERI_MDL();
            result = stk.EvrakSiraAl(o, seri, sthevraktip, sthcins);
            return result;
        }

        /// <summary>
        /// Barcode lookup. Remote mode sends the barcode text.
        /// </summary>
        public DefaultReturn BarkodReadData2(string Barkod)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = BarkodReadData2Lokal(Barkod);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(Barkod)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/BarkodReadData2", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Returns the result of BARKOD_TANIMLARI_MDL.ReadData2 for the barcode.
        /// </summary>
        public DefaultReturn BarkodReadData2Lokal(string Barkod)
        {
            DefaultReturn result = new DefaultReturn();
            BARKOD_TANIMLARI_MDL isml = new BARKOD_TANIMLARI_MDL();
            result = isml.ReadData2(o, Barkod);
            return result;
        }

        /// <summary>
        /// Reads one import file by its code. Remote mode sends the code as a string.
        /// </summary>
        public DefaultReturn IthalatReadData(string Ithalat)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = IthalatReadDataLokal(Ithalat);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(Ithalat)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/IthalatReadData", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Passes the code to ITHALAT_DOSYALARI_MDL.ReadData.
        /// </summary>
        public DefaultReturn IthalatReadDataLokal(string Ithalat)
        {
            DefaultReturn result = new DefaultReturn();
            ITHALAT_DOSYALARI_MDL isdmdl = new ITHALAT_DOSYALARI_MDL();
            result = isdmdl.ReadData(o, Ithalat);
            return result;
        }
        /// <summary>
        /// Reads one order by Guid. Remote mode sends the Guid as a string.
        /// </summary>
        public DefaultReturn SiparislerReadData(Guid SipGuid)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = SiparislerReadDataLokal(SipGuid);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(SipGuid)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/SiparislerReadData", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Passes the Guid to SIPARISLER_MDL.ReadData.
        /// </summary>
        public DefaultReturn SiparislerReadDataLokal(Guid SipGuid)
        {
            DefaultReturn result = new DefaultReturn();
            SIPARISLER_MDL isdmdl = new SIPARISLER_MDL();
            result = isdmdl.ReadData(o, SipGuid);
            return result;
        }

        /// <summary>
        /// Reads one account by code. Remote mode sends the code.
        /// </summary>
        public DefaultReturn CariReadData(string CariKod)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = CariReadDataLokal(CariKod);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(CariKod)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/CariReadData", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Passes the code to CARI_HESAPLAR_MDL.ReadData.
        /// </summary>
        public DefaultReturn CariReadDataLokal(string CariKod)
        {
            DefaultReturn result = new DefaultReturn();
            CARI_HESAPLAR_MDL CHmld = new CARI_HESAPLAR_MDL();
            result = CHmld.ReadData(o, CariKod);
            return result;
        }
        /// <summary>
        /// Reads one depot by number. Remote mode sends the number as a string.
        /// </summary>
        public DefaultReturn DepoReadData(int DepoNo)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = DepoReadDataLokal(DepoNo);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(DepoNo)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/DepoReadData", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Passes the number to DEPOLAR_MDL.ReadData.
        /// </summary>
        public DefaultReturn DepoReadDataLokal(int DepoNo)
        {
            DefaultReturn result = new DefaultReturn();
            DEPOLAR_MDL DDmld = new DEPOLAR_MDL();
            result = DDmld.ReadData(o, DepoNo);
            return result;
        }
        /// <summary>
        /// Currency list. The endpoint takes no arguments, so an empty list is posted.
        /// </summary>
        public DefaultReturn DovizListesi()
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = DovizListesiLokal();
            }
            else
            {
                List<string> parameters = new List<string>()
                {

                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/DovizListesi", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Returns DOVIZLER_MDL.DovizListesi for the current session.
        /// </summary>
        public DefaultReturn DovizListesiLokal()
        {
            DefaultReturn result = new DefaultReturn();
            DOVIZLER_MDL DvzLst = new DOVIZLER_MDL();
            result = DvzLst.DovizListesi(o);
            return result;
        }


        /// <summary>
        /// Reads one stock card by code. Remote mode sends the code.
        /// </summary>
        public DefaultReturn StokReadData(string Stok)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = StokReadDataLokal(Stok);
            }
            else
            {
                List<string> parameters = new List<string>()
                {
                    Tools.getstring(Stok)
                };
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_356_StokVirman/StokReadData", parameters, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Passes the code to STOKLAR_MDL.ReadData.
        /// </summary>
        public DefaultReturn StokReadDataLokal(string Stok)
        {
            DefaultReturn result = new DefaultReturn();
            STOKLAR_MDL str = new STOKLAR_MDL();
            result = str.ReadData(o, Stok);
            return result;
        }
        #endregion
        #region CLASSLAR EVRAK
        /// <summary>
        /// Document header sent by the caller. KaydetLokal reads Seri, Sira, Tarih, TeslimTarihi,
        /// Depono, Carikodu, Dovizgrubu and Belgeno. Sira may be changed in place before the object
        /// is returned as JSON.
        /// </summary>
        public class Evrak
        {
            public string Seri { get; set; }
            /// <summary>
            /// Must be positive for KaydetLokal. It is replaced by the next free number when
            /// already in use for the series.
            /// </summary>
            public int Sira { get; set; }
            public DateTime Tarih { get; set; }
            public DateTime TeslimTarihi { get; set; }
            /// <summary>
            /// Every line of one document is checked against and booked in this single depot.
            /// </summary>
            public int Depono { get; set; }
            public string Carikodu { get; set; }
            public int Dovizgrubu { get; set; }
            public int Tur { get; set; }
            public string IhrKodu { get; set; }
            public string Belgeno { get; set; }
            public int HurdaDepo { get; set; }
        }
        /// <summary>
        /// Input for CariKaydetLokal, which reads CariKod, AnaCariKod, Ad, Soyad, Adres, Il and
        /// Ilce.
        /// </summary>
        public class Cari
        {
            public string CariKod { get; set; }
            public int TCVKN { get; set; }
            public string Ad { get; set; }
            public string Soyad { get; set; }
            public string Telefon { get; set; }
            public string VergiDairesi { get; set; }
            public string Il { get; set; }
            public string Ilce { get; set; }
            /// <summary>
            /// Split into two street fields by the stored procedure CariKaydetLokal calls.
            /// </summary>
            public string Adres { get; set; }
            public string PostaKodu { get; set; }
            public string AnaCariKod { get; set; }
        }
        /// <summary>
        /// Input for CariBolgeKaydetLokal. Kod becomes both the barcode and the pallet barcode.
        /// </summary>
        public class Bölge
        {
            public string Kod { get; set; }
            public string Ad { get; set; }
        }
        /// <summary>
        /// Input for CariPersonelKaydetLokal. Ad and Soyad also name both depots created.
        /// </summary>
        public class Plasiyer
        {
            public string Kod { get; set; }
            public string Ad { get; set; }
            public string Soyad { get; set; }
            /// <summary>
            /// Number of the first depot created. The second depot gets this number plus 100.
            /// </summary>
            public int Depo { get; set; }
        }

        /// <summary>
        /// Input for StokKaydetLokal. Stokkodu is the key shared by the card, barcode, price and
        /// customer-code rows.
        /// </summary>
        public class Stok
        {
            public string Stokkodu { get; set; }
            public string BARKOD { get; set; }
            public string StokAdı { get; set; }
            public decimal Fiyati { get; set; }
            /// <summary>
            /// MultiKod and MultiCari fill the customer-specific code record: the account's own
            /// code for this stock, and the account it belongs to.
            /// </summary>
            public string MultiKod { get; set; }
            public string MultiCari { get; set; }
        }

        /// <summary>
        /// Order line shape produced by SiparisDetayLokal. Property names must match the stored
        /// procedure's column names for the JSON mapping to fill them. The DisplayName attributes
        /// carry the captions for each column.
        /// </summary>
        public class Srcsiparis
        {
            [DisplayName("ID")]
            public string id { get; set; }
            [DisplayName("Kayıt No")]
            public string sipguid { get; set; }
            public string SipNo { get; set; }
            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }
            [DisplayName("Stok İsmi")]
            public string stokismi { get; set; }
            [DisplayName("Miktar")]
            public decimal miktar { get; set; }
            [DisplayName("Okunan")]
            public decimal okunan { get; set; }
            [DisplayName("Kalan")]
            public decimal kalan { get; set; }
            [DisplayName("Parti")]
            public string parti { get; set; }
            [DisplayName("Lot No")]
            public int lotno { get; set; }
            [DisplayName("Renk")]
            public string renk { get; set; }
            [DisplayName("Beden")]
            public string beden { get; set; }
            public int renkpointer { get; set; }
            public int bedenpointer { get; set; }
            public decimal isk1yuzde { get; set; }
            public decimal isk2yuzde { get; set; }
            public decimal isk3yuzde { get; set; }
            public decimal isk4yuzde { get; set; }
            public decimal isk5yuzde { get; set; }
            public decimal isk6yuzde { get; set; }
            public decimal birimfiyat { get; set; }
        }
        /// <summary>
        /// One document line, built by EkleLokal or EkleCikisLokal and consumed by KaydetLokal.
        /// Most id, pointer and factor properties carry Display(Order = -1); the shown columns have
        /// display names.
        /// </summary>
        public class SrcEvrak
        {
            [Display(Order = -1)]
            public string id { get; set; }
            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }
            [DisplayName("Stok İsmi")]
            public string stokismi { get; set; }
            /// <summary>
            /// Entered quantity in the line's unit. KaydetLokal multiplies it by the unit factor
            /// for the stock row but writes it unconverted to non-pallet location movements.
            /// </summary>
            [DisplayName("Miktar")]
            public decimal miktar { get; set; }
            /// <summary>
            /// Selects the factor KaydetLokal applies: 2, 3 or 4 pick that unit, and any other
            /// value means factor 1.
            /// </summary>
            public int birimpointer { get; set; }
            [DisplayName("Birim")]
            public string birim { get; set; }
            [DisplayName("Parti")]
            public string parti { get; set; }
            [DisplayName("Lot No")]
            public int lotno { get; set; }
            [DisplayName("Renk")]
            public string renk { get; set; }
            [DisplayName("Beden")]
            public string beden { get; set; }
            [DisplayName("SeriNo")]
            public string serino { get; set; }
            /// <summary>
            /// A non-empty value makes KaydetLokal move the line as one pallet, with quantity +1 or
            /// -1 in the location movement.
            /// </summary>
            [DisplayName("PaletBarkodu")]
            public string paletbarkodu { get; set; }
            [DisplayName("Son Kullanım Tarihi")]
            public DateTime SKT { get; set; }
            /// <summary>
            /// Together with bedenpointer, it gives KaydetLokal the size-row number (colour-1)*40 +
            /// size. A value of 0 means not set.
            /// </summary>
            [Display(Order = -1)]
            public int renkpointer { get; set; }
            [Display(Order = -1)]
            public int bedenpointer { get; set; }
            /// <summary>
            /// KaydetLokal copies this to sth_tip. 0 books an entry at the target location and 1 a
            /// removal from the source location.
            /// </summary>
            [DisplayName("Stok Tipi")]
            public int tip { get; set; }
            public decimal isk1yuzde { get; set; }
            public decimal isk2yuzde { get; set; }
            public decimal isk3yuzde { get; set; }
            [Display(Order = -1)]
            public decimal isk4yuzde { get; set; }
            [Display(Order = -1)]
            public decimal isk5yuzde { get; set; }
            [Display(Order = -1)]
            public decimal isk6yuzde { get; set; }
            [DisplayName("Birim Fiyat")]
            public decimal birimfiyat { get; set; }
            [DisplayName("Tutar")]
            public decimal tutar { get; set; }
            [DisplayName("Vergi Tutar")]
            public decimal vergi { get; set; }
            /// <summary>
            /// Taken from the card's wholesale tax field by the Ekle methods. KaydetLokal still
            /// writes tax 0.
            /// </summary>
            [Display(Order = -1)]
            public decimal vergipointer { get; set; }
            [DisplayName("Vergi(%)")]
            public decimal vergiyuzde { get; set; }
            [Display(Order = -1)]
            public string sipguid { get; set; }
            public string SatirAciklama { get; set; }
            /// <summary>
            /// Filled from the unit-name match in the Ekle methods. KaydetLokal computes its own
            /// factor from birimpointer instead of reading this.
            /// </summary>
            [Display(Order = -1)]
            public decimal birimKatsayi { get; set; }
            /// <summary>
            /// Set only by EkleCikisLokal, from the depot's depo_bekleyenlokasyon.
            /// </summary>
            public string LokasyonKod { get; set; }
            [Display(Order = -1)]
            public int LokasyonId { get; set; }
            public string UrunDurumu { get; set; }
            [Display(Order = -1)]
            public int UrunDurumuId { get; set; }
            /// <summary>
            /// Target location code. KaydetLokal looks it up again in the document's depot and
            /// books tip 0 movements there.
            /// </summary>
            public string ValtavoLokasyonKod { get; set; }
            [Display(Order = -1)]
            public int ValtavoLokasyonId { get; set; }
            /// <summary>
            /// Source location code. KaydetLokal looks it up again and books tip 1 movements there
            /// with a negative quantity.
            /// </summary>
            public string KaynakLokasyonKod { get; set; }
            [Display(Order = -1)]
            public int KaynakLokasyonId { get; set; }
        }

        public class SiparisBilgileri
        {
            public string carikod { get; set; }
            public string cariunvan { get; set; }
            public int depono { get; set; }
            public string depoadi { get; set; }
            public int adresno { get; set; }
            public string eximkod { get; set; }
            public int carigurubu { get; set; }
            public string adres { get; set; }
        }

        /// <summary>
        /// Ten free-text description fields. Kaydet forwards them as the fourth JSON argument in
        /// remote mode and passes them to KaydetLokal locally.
        /// </summary>
        public class EvrakAciklamalari
        {
            public string aciklama1 { get; set; }
            public string aciklama2 { get; set; }
            public string aciklama3 { get; set; }
            public string aciklama4 { get; set; }
            public string aciklama5 { get; set; }
            public string aciklama6 { get; set; }
            public string aciklama7 { get; set; }
            public string aciklama8 { get; set; }
            public string aciklama9 { get; set; }
            public string aciklama10 { get; set; }
        }
        /// <summary>
        /// Raw line input from the caller to EkleLokal and EkleCikisLokal. Both methods overwrite
        /// birimkatsayi, vergipointer and vergiyuzde on this object, so a caller that reuses the
        /// instance sees the looked-up values afterwards.
        /// </summary>
        public class StokBase
        {
            /// <summary>
            /// Source location code. It is required and must exist in the depot when the depot
            /// tracks locations.
            /// </summary>
            public string KaynakLokasyon { get; set; }
            /// <summary>
            /// Target location code, with the same rules as KaynakLokasyon.
            /// </summary>
            public string ValtavoLokasyon { get; set; }
            /// <summary>
            /// Copied to SrcEvrak.tip by EkleLokal. Value 1 also makes the line subject to the
            /// stock-sufficiency check when parameter _1304 is 0.
            /// </summary>
            public int Tip { get; set; }
            public string stokkodu { get; set; }
            public string stokismi { get; set; }
            public string parti { get; set; }
            public int lotno { get; set; }
            public string renk { get; set; }
            public string beden { get; set; }
            public int renkpointer { get; set; }
            public int bedenpointer { get; set; }
            public decimal miktar { get; set; }
            public string birim { get; set; }
            /// <summary>
            /// Copied to SrcEvrak.birimpointer as sent. It is not derived from the unit name in
            /// birim.
            /// </summary>
            public int birimpoint { get; set; }
            public int UrunDurumu { get; set; }
            public decimal birimfiyat { get; set; }
            public decimal tutar { get; set; }
            public decimal vergi { get; set; }
            public decimal vergipointer { get; set; }
            public decimal vergiyuzde { get; set; }
            public bool barkod { get; set; }
            public string aciklama { get; set; }
            /// <summary>
            /// A value of 2 here makes a parti code required, independently of the stock card's own
            /// setting.
            /// </summary>
            public int sto_detay_takip { get; set; }
            public string sto_renk_kodu { get; set; }
            public string sto_beden_kodu { get; set; }
            public DateTime SonKullanimTarihi { get; set; }
            public string Serino { get; set; }
            public string PaletBarkodu { get; set; }
            public int dovizno { get; set; }
            public decimal isk1yuzde { get; set; }
            public decimal isk2yuzde { get; set; }
            public decimal isk3yuzde { get; set; }
            public decimal isk4yuzde { get; set; }
            public decimal isk5yuzde { get; set; }
            public decimal isk6yuzde { get; set; }
            public string sipguid { get; set; }
            /// <summary>
            /// Overwritten by the Ekle methods when birim matches one of the card's four unit
            /// names; otherwise it keeps the caller's value.
            /// </summary>
            public decimal birimkatsayi { get; set; }
        }
        #endregion
    }
}
