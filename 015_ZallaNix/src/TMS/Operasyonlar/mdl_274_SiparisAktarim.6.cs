/*
 * Writes order rows (SIPARISLER) into a Mikro ERP database from TMS despatch income/expense lines,
 * and finds or assigns the ERP current-account codes those rows need.
 * SatinAlmaSiparisiOlusturOnay26 either handles the list in-process or posts it to a remote API.
 * The in-process path calls SatinAlmaSiparisiOlustur26 once per item. That method reads the stored
 * record, checks it, gathers account, expense, project and movement-group codes through helper
 * calls, and then inserts the order and its mapping rows under one transaction. A single
 * connection moves between the source database and the ERP database with ChangeDatabase, and
 * session.erp.erpversiyon is set to Mikro17 while an order is built and reset to Mikro15 when it
 * returns. GetErpCariKod resolves an account code first through a stored procedure and then by
 * account type and tax number.
 */
using Reel.Entities.Enums;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using DalleDex.ADO;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using enumarations = TeldaRia.enumarations;
using DataRow = System.Data.DataRow;
using DataTable = System.Data.DataTable;
namespace ZallaNix.TMS.Operasyonlar
{
    public partial class mdl_274_SiparisAktarim : BaseModel
    {
        //cariye tedarikci tipi atar
        public DefaultReturn AddSupplierCurrentAccountLokal(int currentAccountId)
        {
            // Adds a CurrentAccountTypes row with TypeId 2 for the given account, after checking
            // that the account exists and has no such row yet. Every outcome, including
            // exceptions, comes back in the DefaultReturn rather than being thrown.
            var result = new DefaultReturn();

            try
            {
                using (var myConnection = new SqlConnection(base.connectionstring))
                {
                    myConnection.Open();
                    // Both lookups and the insert run in the database named by
                    // session.erp.erpdbname, not in the connection string's default database.
                    myConnection.ChangeDatabase(Tools.getstring(session.erp.erpdbname));
                    var sql = myConnection.CreateCommand();
                    // incomeDatas only proves that the account exists. insert first acts as the
                    // reader for the duplicate check, and then, if nothing was found, it is filled
                    // in and inserted.
                    var incomeDatas = new CurrentAccounts(sql);

                    var insert = new DalleDex.ADO.CurrentAccountTypes(sql);

                    // Zero means the command never times out.
                    sql.CommandTimeout = 0;

                    sql.CommandText = "SELECT * FROM CurrentAccounts with(NOLOCK) where Id=@currentAccountId";
                    sql.Parameters.Clear();
                    sql.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                    // ReadData returning false means no account row matched the id, so nothing is
                    // inserted.
                    if (!incomeDatas.ReadData(sql))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Cari Bulunamadı!";

                        return result;
                    }

                    sql.CommandText = "select * from CurrentAccountTypes with(NOLOCK) WHERE CurrentAccountId=@currentAccountId and TypeId=@typeId";
                    sql.Parameters.Clear();
                    sql.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                    sql.Parameters.AddWithValue("@typeId", 2);
                    // If the account already has a TypeId 2 row, the method stops here, so a
                    // repeated call reports the existing row instead of adding another.
                    if (insert.ReadData(sql))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Cariye ait Tedarikci firması bulunmaktadır!";
                        return result;
                    }

                    // Audit fields come from the session user and the local clock.
                    insert.CreatedBy = session.userid;
                    insert.CreatedDate = DateTime.Now;
                    insert.IsActive = true;
                    insert.CurrentAccountId = currentAccountId;
                    insert.TypeId = 2;

                    // The insert's own DefaultReturn replaces result, so its Sonuc text reaches
                    // the caller on failure.
                    result = insert.Insert(sql);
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
                // The full exception text, stack trace included, goes into Sonuc.
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        public DefaultReturn SatinAlmaSiparisiOlusturOnay26(string kaynakVeritabani, string valtavoVeritabani, string evrakSeri, int depoNo, List<IncomeListDto> data)
        {
            // With session.localdencalis set, the orders are created in-process. Otherwise the
            // list is serialized to JSON and posted to the api_274 SatinAlmaOnayla endpoint, and
            // that call's DefaultReturn is passed back.
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(session.localdencalis))
            {
                result = SatinAlmaSiparisiOlusturOnayLokal26(kaynakVeritabani, valtavoVeritabani, evrakSeri, depoNo, data);
            }
            else
            {

                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_274/SatinAlmaOnayla", new List<string> { Tools.tojson(data) }, session, this.GetType().Name);
            }
            return result;
        }
        public DefaultReturn SatinAlmaSiparisiOlusturOnayLokal26(string kaynakVeritabani, string valtavoVeritabani, string evrakSeri, int depoNo, List<IncomeListDto> data)
        {
            // Creates one order per item, in list order, through SatinAlmaSiparisiOlustur26.
            DefaultReturn result = new DefaultReturn();
            try
            {

                bool hasError = false;
                // Each item commits its own transaction. If item three of five fails, items one
                // and two stay written and items four and five are never tried.
                foreach (var item in data)
                {
                    result = SatinAlmaSiparisiOlustur26(kaynakVeritabani, valtavoVeritabani, item);
                    if (!result.Basarili)
                    {
                        hasError = true;
                        break;
                    }
                }
                // On failure, the failing item's result, with its Sonuc message, is what the
                // caller receives.
                if (hasError)
                {
                    result.Basarili = false;
                    return result;

                }

                // With an empty list the loop never runs, and a fresh result marked successful
                // comes back. Otherwise Sonuc holds whatever the last item's call left there.
                result.Basarili = true;
            }
            catch (Exception ex)
            {
                // Exceptions that escape an item, such as SQL errors, are caught here and turned
                // into a failed result.
                result.Basarili = false;
                result.Sonuc = ex.ToString();

            }
            return result;

        }

        public DefaultReturn SatinAlmaSiparisiOlustur26(string kaynakVeritabani, string valtavoVeritabani, IncomeListDto dataSiparis)
        {
            // Builds one ERP order row for a single income/expense line. It reads the stored
            // record, checks its service, finds a day count, resolves the ERP codes, numbers the
            // document, and then inserts the order plus its mapping rows. Each failed step returns
            // early with a message.
            var result = new DefaultReturn();
            using (var myConnection = new SqlConnection(base.connectionstring))
            {
                myConnection.Open();
                // The command follows its connection, so every later ChangeDatabase call redirects
                // all following queries.
                myConnection.ChangeDatabase(kaynakVeritabani);
                var sql = myConnection.CreateCommand();

                sql.CommandTimeout = 0;


                var totalData = new TMSDespatchIncomeExpenses(sql);

                sql.CommandText = @"select * from TMSDespatchIncomeExpenses with(NOLOCK) where Id=@id";
                sql.Parameters.Clear();
                sql.Parameters.AddWithValue("@id", Tools.Tamsayi(dataSiparis.TMSDespatchIncomeExpenseId));
                // The stored record, not the passed DTO, supplies the freight flag, movement type,
                // service id, withholding rate and despatch id used below.
                if (!totalData.ReadData(sql))
                {
                    result.Basarili = false;
                    result.Sonuc = ("TMSDespatchIncomeExpenses Kayıt Bulunamadı!");
                    return result;
                }

                if (totalData.LineMovementType == 2 || totalData.Freight) // Yurtiçi Nakliye
                {
                    // Collects the distinct service ids of all orders attached to the despatch's
                    // vehicle request.
                    sql.CommandText = @"SELECT 
                TMSOrders.ServiceId AS ServiceId
                FROM TMSDespatches
                INNER JOIN TMSVehicleRequestDetails with(NOLOCK) ON TMSVehicleRequestDetails.TMSVehicleRequestId = TMSDespatches.TMSVehicleRequestId
                INNER JOIN TMSOrders with(NOLOCK) ON TMSOrders.Id = TMSVehicleRequestDetails.TMSOrderId
                WHERE TMSDespatches.Id = @tmsDespatchId
                GROUP BY TMSOrders.ServiceId";
                    sql.Parameters.Clear();
                    sql.Parameters.AddWithValue("@tmsDespatchId", totalData.TMSDespatchId);
                    SqlDataAdapter adap = new SqlDataAdapter(sql);
                    DataTable dr = new DataTable();
                    adap.Fill(dr);
                    // Finding no service fails, and so does finding more than one. For example, a
                    // despatch carrying orders for two different services cannot be turned into an
                    // order.
                    if (dr.Rows.Count != 1)
                    {
                        result.Basarili = false;
                        result.Sonuc = ("Siparişe Ait Hizmet Bulunamadı!");
                        return result;
                    }

                    // The single service found must equal the stored record's LineMovementId.
                    if (Tools.Tamsayi(dr.Rows[0]["ServiceId"]) != totalData.LineMovementId)
                    {
                        result.Basarili = false;
                        result.Sonuc = ("Siparişe Ait Hizmet ile Girilen Hizmet Uyuşmamaktadır!");
                        return result;
                    }
                }


                // nGunSayisi ends up as a day count, which is stored negated in sip_opno.
                int nGunSayisi = 0;
                bool bOzelVarmi = false;
                // Unlike the check above, this test reads the DTO's LineMovementType.
                if (dataSiparis.LineMovementType == 2) // Yurtiçi Nakliye varmi
                {
                    // A maturity set for this account and service wins when a row exists. TOP 1
                    // keeps the row count at zero or one.
                    sql.CommandText = @"select  TOP 1 Maturity from CurrentAccountMaturityByServices with(NOLOCK) where CurrentAccountId=@CurrentAccountId and ServiceId=@ServiceId";
                    sql.Parameters.Clear();
                    sql.Parameters.AddWithValue("@CurrentAccountId", dataSiparis.CurrentAccountId);
                    sql.Parameters.AddWithValue("@ServiceId", dataSiparis.LineMovementId);
                    SqlDataAdapter adapp = new SqlDataAdapter(sql);
                    DataTable drr = new DataTable();
                    adapp.Fill(drr);
                    if (drr.Rows.Count == 1)
                    {
                        bOzelVarmi = true;
                        nGunSayisi = Tools.Tamsayi(drr.Rows[0]["Maturity"]);

                    }
                    else
                    {
                        bOzelVarmi = false;
                    }
                }
                // Without such a row, the account's PaymentPlanId value is used as the count.
                if (!bOzelVarmi)
                {
                    sql.CommandText = @"select PaymentPlanId from CurrentAccounts with(NOLOCK) where Id=@CurrentAccountId";
                    sql.Parameters.Clear();
                    sql.Parameters.AddWithValue("@CurrentAccountId", dataSiparis.CurrentAccountId);
                    nGunSayisi = Tools.Tamsayi(sql.ExecuteScalar());
                }

                // The helpers below read session.erp.erpversiyon. It stays at Mikro17 during this
                // method, and every return path from here on sets it back to Mikro15.
                session.erp.erpversiyon = enumarations.ErpVersions.Mikro17;

                // Passing true asks GetErpCariKod for the expense-side code when an account
                // carries both types.
                var erpCariKod = GetErpCariKod(kaynakVeritabani, valtavoVeritabani, dataSiparis.CurrentAccountId, true);
                if (!erpCariKod.Basarili)
                {
                    session.erp.erpversiyon = enumarations.ErpVersions.Mikro15;
                    result.Basarili = false;
                    result.Sonuc = erpCariKod.Sonuc;
                    return result;
                }
                string cariKodu = erpCariKod.Sonuc;
                // An empty code means no ERP account was found. In that case the ERP account is
                // created, and the code that call reports is used.
                if (string.IsNullOrEmpty(cariKodu))
                {
                    var erpCariAdd = this.AddErpCariHesap(kaynakVeritabani, valtavoVeritabani, dataSiparis.CurrentAccountId, true);
                    if (!erpCariAdd.Basarili)
                    {
                        session.erp.erpversiyon = enumarations.ErpVersions.Mikro15;
                        result.Basarili = false;
                        result.Sonuc = erpCariAdd.Sonuc;
                        return result;
                    }
                    cariKodu = erpCariAdd.Sonuc;
                }


                // The code resolved here becomes the order's stock code (sip_stok_kod).
                var dataHizmetAktar = GetErpMasrafKodu(kaynakVeritabani, valtavoVeritabani, dataSiparis);
                if (!dataHizmetAktar.Basarili)
                {
                    session.erp.erpversiyon = enumarations.ErpVersions.Mikro15;
                    result.Basarili = false;
                    result.Sonuc = dataHizmetAktar.Sonuc;
                    return result;
                }
                string erpKodu = dataHizmetAktar.Sonuc;
                var valtavoTable = new SIPARISLER_MDL();

                // The series is "AFL", or "ASP" for the Servis vehicle working type, followed by
                // the despatch date's two-digit year.
                string seri = "AFL";
                if (Tools.Tamsayi(dataSiparis.VehicleWorkingTypeId) == (int)Reel.Entities.Enums.VehicleWorkingTypesEnum.Servis)
                {
                    seri = "ASP";
                }

                seri = seri + dataSiparis.DespatchDate.Date.ToString("yy");
                // This value becomes 2 for movement types 2 and 3 and stays 0 otherwise. It is
                // written to sip_harekettipi, while the row's own sip_cins column is set to 0.
                int sip_cins = 0;
                if (dataSiparis.LineMovementType == 2)
                    sip_cins = 2;
                else if (dataSiparis.LineMovementType == 3) //Denizyol+yükle
                    sip_cins = 2;

                var erpProjectKods = GetErpProjectKod(kaynakVeritabani, valtavoVeritabani, dataSiparis);
                if (!erpProjectKods.Basarili)
                {
                    session.erp.erpversiyon = enumarations.ErpVersions.Mikro15;
                    result.Basarili = false;
                    result.Sonuc = erpProjectKods.Sonuc;
                    return result;
                }
                // The project helper returns a PROJELER serialized as JSON in Sonuc. Its code and
                // its responsibility-centre code feed the order.
                var proje = Newtonsoft.Json.JsonConvert.DeserializeObject<PROJELER>(erpProjectKods.Sonuc);

                var erpHareketGrubuDefineKod = AddErpHareketGrubu2(kaynakVeritabani, valtavoVeritabani, dataSiparis);
                if (!erpHareketGrubuDefineKod.Basarili)
                {
                    session.erp.erpversiyon = enumarations.ErpVersions.Mikro15;
                    result.Basarili = false;
                    result.Sonuc = erpHareketGrubuDefineKod.Sonuc;
                    return result;
                }
                // The movement-group code becomes the order's group code and the first part of its
                // description.
                string sip_OzelKod1 = erpHareketGrubuDefineKod.Sonuc;
                // From here on, queries run against the ERP database.
                myConnection.ChangeDatabase(valtavoVeritabani);

                // Gets the next sequence number for this series among received-type orders with
                // cins 0. With no earlier row, ISNULL yields 0 and the result is 1; with a highest
                // sequence of 41 it is 42. The number is read before the transaction opens.
                sql.CommandText = "select ISNULL(max(sip_evrakno_sira),0) + 1 from SIPARISLER with(nolock) where sip_evrakno_seri=@seri and sip_tip=@siptip and sip_cins=@sipcins";
                sql.Parameters.Clear();
                sql.Parameters.AddWithValue("@seri", seri);
                sql.Parameters.AddWithValue("@siptip", (int)ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI.AlinanSiparis);
                sql.Parameters.AddWithValue("@sipcins", 0);
                int sira = Tools.Tamsayi(sql.ExecuteScalar());



                var som = new SORUMLULUK_MERKEZLERI();

                // The project's responsibility centre must exist in the ERP database. ReadData
                // receives the Mikro17 version set above.
                sql.CommandText = "select * from SORUMLULUK_MERKEZLERI with(NOLOCK) where som_kod=@srmKodu";
                sql.Parameters.Clear();
                sql.Parameters.AddWithValue("@srmKodu", proje.pro_sormerkodu);
                if (!som.ReadData(sql, session.erp.erpversiyon).Basarili)
                {
                    session.erp.erpversiyon = enumarations.ErpVersions.Mikro15;
                    result.Basarili = false;
                    result.Sonuc = ("Proje Kartına Ait Sorumluluk Merkezi Bulunamadı! Proje Kodu: " + proje.pro_kodu);
                    return result;
                }

                // Only the order insert, the mapping procedure and the TMSDespatchInvoiceOrders
                // insert run inside this transaction. Anything the helper calls above wrote is not
                // covered by it.
                var tran = myConnection.BeginTransaction();
                sql.Transaction = tran;



                SIPARISLER tablesip = new SIPARISLER();
                // Temizle resets the entity before any field is set.
                tablesip.Temizle();

                tablesip.sip_fileid = 21;
                tablesip.sip_create_user = session.erp.erpuserno;
                tablesip.sip_create_date = DateTime.Now;
                tablesip.sip_lastup_user = session.erp.erpuserno;
                tablesip.sip_lastup_date = DateTime.Now;
                tablesip.sip_firmano = Tools.Tamsayi(session.erp.erpfirmano);
                tablesip.sip_subeno = Tools.Tamsayi(session.erp.erpsubeno);
                tablesip.sip_subeno = 1;
                // The branch number ends as 2 for an AFL series and as 1 for ASP.
                if (seri.StartsWith("AFL"))
                    tablesip.sip_subeno = 2;
                // The order date and the delivery date both take the despatch date without its
                // time part.
                tablesip.sip_tarih = dataSiparis.DespatchDate.Date;

                tablesip.sip_teslim_tarih = dataSiparis.DespatchDate.Date;
                tablesip.sip_tip = (int)ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI.AlinanSiparis;
                tablesip.sip_cins = 0;
                tablesip.sip_evrakno_seri = seri;
                tablesip.sip_evrakno_sira = sira;
                tablesip.sip_belgeno = Tools.getstring(dataSiparis.InvoiceDocumentNo);
                tablesip.sip_belge_tarih = Tools.getdate(dataSiparis.DocumentDate);
                tablesip.sip_satici_kod = string.Empty;
                tablesip.sip_musteri_kod = cariKodu;


                tablesip.sip_special1 = "RCBT";
                tablesip.sip_MikroSpecial1 = tablesip.sip_special1;
                tablesip.sip_adresno = 1;
                tablesip.sip_teslimturu = string.Empty;
                tablesip.sip_harekettipi = (byte)sip_cins;
                tablesip.sip_satirno = 0;
                tablesip.sip_stok_kod = erpKodu;

                // Price, quantity and total come straight from the DTO, and the order has a single
                // line (sip_satirno 0).
                tablesip.sip_b_fiyat = dataSiparis.UnitPrice;
                tablesip.sip_miktar = dataSiparis.Quantity;
                tablesip.sip_tutar = dataSiparis.TotalPrice;
                // The VAT rate is VatPrice divided by TotalPrice, rounded to two places, and it
                // must match one of the listed ERP tax pointers. For example, 200 on 1000 gives
                // 0.20 and Percent20. 180 on 1000 gives 0.18, which matches none, so the
                // transaction rolls back with "Kdv Oranı Hatalı".
                var vergiOrani = Tools.Yuvarla(dataSiparis.VatPrice / dataSiparis.TotalPrice, 2);
                if (vergiOrani == (decimal)0.01)
                {
                    tablesip.sip_vergi_pntr = (int)TaxRatesErp.Percent1;
                    tablesip.sip_vergi = dataSiparis.VatPrice;
                }
                else if (vergiOrani == (decimal)0.16)
                {
                    tablesip.sip_vergi_pntr = (int)TaxRatesErp.Percent16;
                    tablesip.sip_vergi = dataSiparis.VatPrice;
                }
                else if (vergiOrani == (decimal)0.1)
                {
                    tablesip.sip_vergi_pntr = (int)TaxRatesErp.Percent10;
                    tablesip.sip_vergi = dataSiparis.VatPrice;
                }
                else if (vergiOrani == 0)
                {
                    // A zero rate stores zero VAT instead of the DTO amount.
                    tablesip.sip_vergi_pntr = (int)TaxRatesErp.ZERO;
                    tablesip.sip_vergi = 0;
                }
                else if (vergiOrani == (decimal)0.02)
                {
                    tablesip.sip_vergi_pntr = (int)TaxRatesErp.Percent2;
                    tablesip.sip_vergi = dataSiparis.VatPrice;
                }
                else if (vergiOrani == (decimal)0.20)
                {
                    tablesip.sip_vergi_pntr = (int)TaxRatesErp.Percent20;
                    tablesip.sip_vergi = dataSiparis.VatPrice;
                }
                else
                {
                    session.erp.erpversiyon = enumarations.ErpVersions.Mikro15;
                    tran.Rollback();
                    result.Sonuc = Tools.getstring(dataSiparis.InvoiceDocumentNo) + "-" + dataSiparis.FullTitle + " Kdv Oranı Hatalı!";
                    result.Basarili = false;
                    return result;
                }


                // Both responsibility-centre fields take the project's centre, the one checked
                // before the transaction opened.
                tablesip.sip_cari_sormerk = proje.pro_sormerkodu;
                tablesip.sip_stok_sormerk = proje.pro_sormerkodu;
                tablesip.sip_birim_pntr = 0;
                tablesip.sip_depono = 1;
                tablesip.sip_doviz_cinsi = 0;
                tablesip.sip_OnaylayanKulNo = session.erp.erpuserno;
                // Exchange rates are looked up through the transactional command for currency 0
                // and for the session's alternative currency, on the order date, using the
                // session's rate method.
                tablesip.sip_doviz_kuru = Tools.KurBul(sql, tablesip.sip_doviz_cinsi, tablesip.sip_tarih, Tools.Tamsayi(session.erp.kurhesapsekli));
                tablesip.sip_alt_doviz_kuru = Tools.KurBul(sql, (int)session.erp.alternatifdoviz, tablesip.sip_tarih, Tools.Tamsayi(session.erp.kurhesapsekli));
                tablesip.sip_cagrilabilir_fl = true;
                tablesip.sip_projekodu = proje.pro_kodu;
                tablesip.sip_HareketGrupKodu2 = sip_OzelKod1;
                // The description joins the group code, the order date as dd.MM.yyyy and the plate
                // number with hyphens.
                tablesip.sip_aciklama = sip_OzelKod1 + "-" + tablesip.sip_tarih.ToString("dd.MM.yyyy") + "-" + dataSiparis.PlateNumber;
                // Only withholding rates of exactly 0.2 and 0.9 map to a withholding type. Any
                // other positive rate rolls back, and a zero or negative rate leaves the type
                // unset.
                if (totalData.WithholdingRate > 0)
                {
                    if (totalData.WithholdingRate == (decimal)0.2)
                        tablesip.sip_Tevkifat_turu = (int)TeldaRia.enumarations.TevkifatTurleri.Tevkifat210;
                    else if (totalData.WithholdingRate == (decimal)0.9)
                        tablesip.sip_Tevkifat_turu = (int)TeldaRia.enumarations.TevkifatTurleri.Tevkifat910;
                    else
                    {
                        session.erp.erpversiyon = enumarations.ErpVersions.Mikro15;
                        tran.Rollback();
                        result.Sonuc = string.Format("{0} Tevkifat Oranı Bulunamadı!", totalData.WithholdingRate);
                        result.Basarili = false;
                        return result;
                    }
                }
                tablesip.sip_iskonto2 = 1;
                tablesip.sip_iskonto3 = 1;
                tablesip.sip_iskonto4 = 1;
                tablesip.sip_iskonto5 = 1;
                tablesip.sip_iskonto6 = 1;

                tablesip.sip_masraf1 = 1;
                tablesip.sip_masraf2 = 1;
                tablesip.sip_masraf3 = 1;
                tablesip.sip_masraf4 = 1;

                // The day count is stored negated, so 30 days becomes -30.
                tablesip.sip_opno = -1 * nGunSayisi;
                // This Guid is the ERP key that the integration map records below.
                tablesip.sip_Guid = Guid.NewGuid();

                // On success, Insert returns the new record number in Sonuc, and it is kept in
                // sip_RECno.
                result = tablesip.Insert(sql, this);
                if (!result.Basarili)
                {
                    session.erp.erpversiyon = enumarations.ErpVersions.Mikro15;
                    tran.Rollback();
                    result.Sonuc = ("Sipariş Kayıt Hatası: " + result.Sonuc);
                    result.Basarili = false; ;
                    return result;
                }

                tablesip.sip_RECno = Tools.Tamsayi(result.Sonuc);

                // Back in the source database and still in the same transaction, the stored
                // procedure links the TMSDespatchInvoiceDetails id to the ERP row's Guid. It
                // returns the map id through the @IntegrationId output parameter.
                myConnection.ChangeDatabase(kaynakVeritabani);
                sql.CommandType = System.Data.CommandType.StoredProcedure;

                sql.CommandText = "reelsp_IntegrationMapInsertWithVeritabani";
                sql.Parameters.Clear();


                sql.Parameters.Add(new SqlParameter("@tableName", System.Data.SqlDbType.NVarChar, 100));
                sql.Parameters.Add(new SqlParameter("@tableId", System.Data.SqlDbType.NVarChar, 100));
                sql.Parameters.Add(new SqlParameter("@ErpTableId", System.Data.SqlDbType.NVarChar, 100));
                sql.Parameters.Add(new SqlParameter("@ValtavoVeritabani", System.Data.SqlDbType.NVarChar, 100));
                sql.Parameters.Add("@IntegrationId", System.Data.SqlDbType.Int).Direction = System.Data.ParameterDirection.Output;
                sql.Parameters["@tableName"].Value = "TMSDespatchInvoiceDetails";
                sql.Parameters["@tableId"].Value = Tools.getstring(dataSiparis.TMSDespatchInvoiceDetailId);
                sql.Parameters["@ErpTableId"].Value = tablesip.sip_Guid.ToString();
                sql.Parameters["@ValtavoVeritabani"].Value = valtavoVeritabani;

                sql.ExecuteNonQuery();
                int intId = Tools.Tamsayi(sql.Parameters["@IntegrationId"].Value);
                // The command type goes back to Text before the entity insert, which uses the same
                // command.
                sql.CommandType = System.Data.CommandType.Text;
                // This row ties the invoice and its detail to the integration map id. If it fails,
                // the ERP order and the map entry roll back with it.
                var insert = new TMSDespatchInvoiceOrders(sql);
                insert.TMSDespatchInvoiceId = dataSiparis.TMSDespatchInvoiceId;
                insert.TMSDespatchInvoiceDetailId = dataSiparis.TMSDespatchInvoiceDetailId;
                insert.IntegrationMapId = intId;
                insert.CreatedBy = session.userid;
                insert.CreatedDate = DateTime.Now;
                insert.IsActive = true;

                result = insert.Insert(sql);
                if (!result.Basarili)
                {
                    session.erp.erpversiyon = enumarations.ErpVersions.Mikro15;
                    tran.Rollback();
                    result.Sonuc = "TMSDespatchInvoiceOrders Kayıt Hatası: " + result.Sonuc;
                    result.Basarili = false;
                    return result;

                }

                // Commit makes the ERP order, the map entry and the link row visible together.
                tran.Commit();

            }
            // This point is reached only after commit. Success carries whatever Sonuc the last
            // insert left.
            session.erp.erpversiyon = enumarations.ErpVersions.Mikro15;
            result.Basarili = true;
            return result;
        }


        public DefaultReturn GetErpCariKod(string kaynakVeritabani, string valtavoVeritabani, int currentAccountId, bool gider)
        {
            // Finds the ERP account code for a source current account. The stored procedure is
            // tried first. If it gives no non-empty CariKod, the account's TypeId 1 and 2 rows and
            // its tax number choose an ERP account by code prefix. gider matters only when both
            // types exist, and success may carry an empty code when nothing matches.
            var result = new DefaultReturn();
            using (var myConnection = new SqlConnection(base.connectionstring))
            {
                myConnection.Open();

                // This method opens its own connection, separate from any caller's connection or
                // transaction.
                myConnection.ChangeDatabase(kaynakVeritabani);


                var sql = myConnection.CreateCommand();

                sql.CommandTimeout = 0;
                var ss = new CurrentAccounts(sql);
                sql.CommandTimeout = 0;

                sql.CommandText = @"SELECT * FROM CurrentAccounts with(NOLOCK) where Id=@currentAccountId";
                sql.Parameters.Clear();
                sql.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                // An unknown id returns "Cari Bulunamadı!" before any ERP lookup. ss also supplies
                // the TaxNumber for the fallback queries.
                if (!ss.ReadData(sql))
                {
                    result.Basarili = false;
                    result.Sonuc = "Cari Bulunamadı!";
                    return result;
                }

                sql.CommandText = @"exec reelsp_GetErpCariKod @currentAccountId,@valtavoVeritabani,@gider";
                sql.Parameters.Clear();
                sql.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                sql.Parameters.AddWithValue("@valtavoVeritabani", valtavoVeritabani);
                sql.Parameters.AddWithValue("@gider", gider);
                SqlDataAdapter adap = new SqlDataAdapter(sql);
                DataTable dt = new DataTable();
                adap.Fill(dt);
                // Only the first row's CariKod is considered. An empty or missing value falls
                // through to the type-based search.
                if (dt.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["CariKod"])))
                    {
                        result.Basarili = true;
                        result.Sonuc = Tools.getstring(dt.Rows[0]["CariKod"]);
                        return result;
                    }
                }

                sql.CommandText = @"select TypeId from CurrentAccountTypes with(NOLOCK)WHERE CurrentAccountId = @currentAccountId and TypeId IN (1, 2)";
                sql.Parameters.Clear();
                sql.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                adap = new SqlDataAdapter(sql);
                dt = new DataTable();
                adap.Fill(dt);
                // With no type row of either kind, no prefix can be chosen.
                if (dt.Rows.Count == 0)
                {
                    result.Basarili = false;
                    result.Sonuc = "Cari Tipi Bulunamadı!"; ;
                    return result;
                }
                int nRowCount = dt.Rows.Count;
                // cariTipi is set and read only when exactly one type row exists.
                Reel.Entities.Enums.CurrentAccountTypes cariTipi = default(Reel.Entities.Enums.CurrentAccountTypes);
                if (nRowCount == 1)
                {
                    cariTipi = (Reel.Entities.Enums.CurrentAccountTypes)Tools.Tamsayi(dt.Rows[0]["TypeId"]);
                }

                // The remaining queries run against the ERP account table.
                myConnection.ChangeDatabase(valtavoVeritabani);
                // When both types are present, gider true picks the "320.01.01" prefix and false
                // picks "120.01.01". In both cases the answer is the first code ExecuteScalar
                // returns for the account's tax number.
                if (nRowCount == 2)
                {
                    if (gider)
                    {
                        sql.CommandText = @"SELECT cari_kod FROM CARI_HESAPLAR with(NOLOCK) where cari_kod like '320.01.01%' and cari_vdaire_no=@taxNumber";
                        sql.Parameters.Clear();
                        sql.Parameters.AddWithValue("@taxNumber", ss.TaxNumber);
                        string cariKod = Tools.getstring(sql.ExecuteScalar());
                        result.Sonuc = cariKod;
                        result.Basarili = true;
                        return result;
                    }
                    else
                    {
                        sql.CommandText = @"SELECT cari_kod FROM CARI_HESAPLAR with(NOLOCK) where cari_kod like '120.01.01%' and cari_vdaire_no=@taxNumber";
                        sql.Parameters.Clear();
                        sql.Parameters.AddWithValue("@taxNumber", ss.TaxNumber);
                        string cariKod = Tools.getstring(sql.ExecuteScalar());
                        result.Sonuc = cariKod;
                        result.Basarili = true;
                        return result;
                    }

                }
                else if (nRowCount == 1)
                {
                    // A single Supplier row uses the same prefix as gider true, and a single
                    // Client row uses the same prefix as gider false.
                    if (cariTipi == Reel.Entities.Enums.CurrentAccountTypes.Supplier)
                    {
                        sql.CommandText = @"SELECT cari_kod FROM CARI_HESAPLAR with(NOLOCK) where  cari_kod like '320.01.01%' and cari_vdaire_no=@taxNumber";
                        sql.Parameters.Clear();
                        sql.Parameters.AddWithValue("@taxNumber", ss.TaxNumber);
                        string cariKod = Tools.getstring(sql.ExecuteScalar());
                        result.Sonuc = cariKod;
                        result.Basarili = true;
                        return result;
                    }
                    else if (cariTipi == Reel.Entities.Enums.CurrentAccountTypes.Client)
                    {
                        sql.CommandText = @"SELECT cari_kod FROM CARI_HESAPLAR with(NOLOCK) where  cari_kod like '120.01.01%' and cari_vdaire_no=@taxNumber";
                        sql.Parameters.Clear();
                        sql.Parameters.AddWithValue("@taxNumber", ss.TaxNumber);
                        string cariKod = Tools.getstring(sql.ExecuteScalar());
                        result.Sonuc = cariKod;
                        result.Basarili = true;
                        return result;
                    }
                    else
                    {
                        // A single type row whose value is neither Supplier nor Client ends with
                        // this message.
                        result.Basarili = false;
                        result.Sonuc = string.Format("CurrentAccountId:{0} Id ye Ait Tanımlı Tedarikçi veya Müşteri Bilgisi Bulunamadı!", currentAccountId);
                    }
                }
                else
                {
                    // More than two rows, as duplicated type rows would give, also end here.
                    result.Basarili = false;
                    result.Sonuc = string.Format("CurrentAccountId:{0} Id ye Ait Tanımlı Tedarikçi veya Müşteri Bilgisi Bulunamadı!", currentAccountId);
                }


            }
            // The failure messages set in the branches above leave through this return.
            return result;
        }


    }

}
