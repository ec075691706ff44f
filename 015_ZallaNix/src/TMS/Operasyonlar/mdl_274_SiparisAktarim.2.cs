/*
 * Turns one income line of a dispatch into a received sales order in the ERP database, creating a
 * project and a movement group for it first when they are missing. SatisSiparisOlustur finds or
 * creates the customer account code and reserves an order sequence number. It then calls
 * AddProject and AddHareketGrubu; each opens its own connection, switches to the session's ERP
 * database, returns an existing code if one is found, and otherwise inserts a record and returns
 * the new code in Sonuc. After both succeed, one transaction inserts the order row, records an
 * integration map entry and locks the source line. The project and group writes are outside that
 * transaction, so a later rollback leaves them in place.
 */
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
namespace ZallaNix.TMS.Operasyonlar
{
    /// <summary>
    /// SİPARŞİ AKTARIM Modeli
    /// </summary>
    public partial class mdl_274_SiparisAktarim : BaseModel
    {
		/// <summary>
		/// Returns the project code for the dispatch in Sonuc. If a PROJELER row already has
		/// pro_kodu equal to DespatchDocumentNo, that code is returned without writing anything, so
		/// several lines from one dispatch share one project. Otherwise a project is built from the
		/// dispatch and its route rows and then inserted.
		/// </summary>
		public DefaultReturn AddProject(IncomeListDto dataSiparis)
        {
            DefaultReturn retVeri = new DefaultReturn();
            using (SqlConnection sqlCnn = new SqlConnection(o.connectionstring))
            {
                sqlCnn.Open();
                sqlCnn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SqlCommand sqlCmd = sqlCnn.CreateCommand();
                sqlCmd.CommandTimeout = 0;
                sqlCmd.CommandText = "select pro_kodu from PROJELER with(NOLOCK) where pro_kodu=@seferNo";
                sqlCmd.Parameters.Clear();
                sqlCmd.Parameters.AddWithValue("@seferNo", dataSiparis.DespatchDocumentNo);
                string proKodu = Tools.getstring(sqlCmd.ExecuteScalar());
                if (!string.IsNullOrEmpty(proKodu))
                {
                    retVeri.Basarili = true;
                    retVeri.Sonuc = proKodu;
                    return retVeri;
                }
                PROJELER tProj = new PROJELER();
                tProj.Temizle();
                tProj.pro_fileid = 176;
                tProj.pro_create_user = o.session.erp.erpuserno;
                tProj.pro_create_date = DateTime.Now;
                tProj.pro_lastup_user = o.session.erp.erpuserno;
                tProj.pro_lastup_date = DateTime.Now;
                tProj.pro_kodu = dataSiparis.DespatchDocumentNo;
                tProj.pro_adi = $"{dataSiparis.DespatchDocumentNo} NOLU SEFER";
                // The plate is trimmed and upper-cased, so " 34abc12 " is stored as "Plaka:
                // 34ABC12".
                tProj.pro_aciklama = $"Plaka: {dataSiparis.PlateNumber.Trim().ToUpper()}";
                tProj.pro_planlanan_bastarih = dataSiparis.DespatchDate;
                tProj.pro_planlanan_bittarih = dataSiparis.DespatchDate;
                tProj.pro_gerceklesen_bastarih = dataSiparis.DespatchDate;
                tProj.pro_gerceklesen_bittarih = dataSiparis.DespatchDate;
                // The route rows come from a stored procedure keyed by the dispatch id. They are
                // turned into a DataTable, then JSON, then a SeferDetay list, and the row order
                // decides which stop counts as first and which as last.
                sqlCmd.CommandText = "exec reelsp_274_SeferDetay @TMSDespatchId";
                sqlCmd.Parameters.Clear();
                sqlCmd.Parameters.AddWithValue("@TMSDespatchId", Tools.Tamsayi(dataSiparis.TMSDespatchId));
                var adapter = new SqlDataAdapter(sqlCmd);
                var table = new DataTable();
                adapter.Fill(table);
                var seferDetay = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SeferDetay>>(Tools.tojson(table));
                // These two fields store the start and end location. They default to empty so that
                // a dispatch with no route rows still inserts.
                tProj.pro_baslangic_gecikmesebep = string.Empty;
                tProj.pro_bitis_gecikmesebep = string.Empty;
                if (seferDetay.Count > 0)
                {
                    // The first row's pickup city becomes the start and the last row's delivery
                    // city becomes the end. With a single row, both come from that row.
                    tProj.pro_baslangic_gecikmesebep = seferDetay.First().PickupCityName;
                    tProj.pro_bitis_gecikmesebep = seferDetay.Last().DeliveryCityName;
                    // The customer code and the order number are read only from the first row, and
                    // each is set only when it is non-empty.
                    var erpCariKod = seferDetay.First().ErpCariKod;
                    if (!string.IsNullOrEmpty(erpCariKod))
                    {
                        tProj.pro_musterikodu = erpCariKod;
                    }
                    var CustomerOrderNumber = seferDetay.First().CustomerOrderNumber;
                    if (!string.IsNullOrEmpty(CustomerOrderNumber))
                    {
                        tProj.pro_sektorkodu = CustomerOrderNumber;
                    }
                    var IlceYazdir = seferDetay.First().IlceYazdir;
                    // When the first row's IlceYazdir flag is true, county names replace the city
                    // names at both ends.
                    if (IlceYazdir)
                    {
                        tProj.pro_baslangic_gecikmesebep = seferDetay.First().PickupCountyName;
                        tProj.pro_bitis_gecikmesebep = seferDetay.Last().DeliveryCountyName;
                    }
                }

                tProj.pro_Guid = Guid.NewGuid();
                // Insert runs on the same command. If it fails, its result is returned as it is,
                // with its own Sonuc.
                retVeri = tProj.Insert(sqlCmd, o);
                if (!retVeri.Basarili)
                {
                    return retVeri;
                }
                retVeri.Basarili = true;
                retVeri.Sonuc = tProj.pro_kodu;
            }
            return retVeri;
        }
        /// <summary>
        /// Returns the movement group code linked to the vehicle through hg1_SpecRECno, creating a
        /// group when none exists. Setting hg1_SpecRECno on insert lets the next call for the same
        /// vehicle return at the first query.
        /// </summary>
        public DefaultReturn AddHareketGrubu(int vehicleId)
        {
            DefaultReturn retVeri = new DefaultReturn();
            using (SqlConnection sqlCnn = new SqlConnection(o.connectionstring))
            {
                sqlCnn.Open();
                sqlCnn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SqlCommand sqlCmd = sqlCnn.CreateCommand();
                sqlCmd.CommandTimeout = 0;
                sqlCmd.CommandText = "SELECT hg1_kod FROM HAREKET_GRUBU_1 with(NOLOCK) where hg1_SpecRECno=@vehicleId";
                sqlCmd.Parameters.Clear();
                sqlCmd.Parameters.AddWithValue("@vehicleId", vehicleId);
                string hareketgrubukod = Tools.getstring(sqlCmd.ExecuteScalar());
                if (!string.IsNullOrEmpty(hareketgrubukod))
                {
                    retVeri.Basarili = true;
                    retVeri.Sonuc = hareketgrubukod;
                    return retVeri;
                }

                // The vehicle's working type and plate are read from Vehicles in the ERP database
                // that the connection switched to.
                sqlCmd.CommandText = "select VehicleWorkingTypeId, PlateNumber  from Vehicles with(NOLOCK) where Id=@vehicleId";
                sqlCmd.Parameters.Clear();
                sqlCmd.Parameters.AddWithValue("@vehicleId", vehicleId);
                var adpTable = new SqlDataAdapter(sqlCmd);
                DataTable vehicleTable = new DataTable();
                adpTable.Fill(vehicleTable);
                var vehicle = Newtonsoft.Json.JsonConvert.DeserializeObject<Vehicle>(Tools.DatatabletoClass(vehicleTable));

                // Takes the highest hg1_kod that matches the working-type pattern built by
                // Tools.mysearch. Because it orders by the code text, the top row is the lexically
                // greatest code.
                sqlCmd.CommandText = "SELECT top 1 hg1_kod FROM HAREKET_GRUBU_1 with(NOLOCK) where hg1_kod like @workingType order by hg1_kod desc";
                sqlCmd.Parameters.Clear();
                sqlCmd.Parameters.AddWithValue("@workingType", Tools.mysearch(Tools.getstring(vehicle.VehicleWorkingTypeId)));
                hareketgrubukod = Tools.getstring(sqlCmd.ExecuteScalar());
                // When no code matches, working type 1, 2 or 3 starts at 100001, 200001 or 300001.
                // Any other type stays at 1. When a code matches, the next code is one higher, so
                // "200007" gives 200008.
                int newKod = 1;
                if (string.IsNullOrEmpty(hareketgrubukod))
                {
                    if (vehicle.VehicleWorkingTypeId == 1)
                        newKod = 100001;
                    else if (vehicle.VehicleWorkingTypeId == 2)
                        newKod = 200001;
                    else if (vehicle.VehicleWorkingTypeId == 3)
                        newKod = 300001;
                }
                else
                {
                    newKod = Tools.Tamsayi(hareketgrubukod) + 1;
                }
                HAREKET_GRUBU_1 grup1 = new HAREKET_GRUBU_1();
                grup1.Temizle();
                grup1.hg1_fileid = 653;
                grup1.hg1_create_user = o.session.erp.erpuserno;
                grup1.hg1_create_date = DateTime.Now;
                grup1.hg1_lastup_user = o.session.erp.erpuserno;
                grup1.hg1_lastup_date = DateTime.Now;
                grup1.hg1_kod = newKod.ToString();
                // The group name is the trimmed, upper-cased plate.
                grup1.hg1_isim = Tools.getstring(vehicle.PlateNumber).Trim().ToUpper();
                grup1.hg1_SpecRECno = vehicleId;
                grup1.hg1_Guid = Guid.NewGuid();
                retVeri = grup1.Insert(sqlCmd, o);
                if (!retVeri.Basarili)
                {
                    return retVeri;
                }
                retVeri.Basarili = true;
                retVeri.Sonuc = grup1.hg1_kod;
            }
            return retVeri;
        }
        /// <summary>
        /// Creates the ERP sales order for one dispatch income line. The steps run in order:
        /// resolve the customer, reserve a sequence number, ensure the project and movement group
        /// exist, then write the order inside a transaction. Any failed step returns at once with
        /// its own result.
        /// </summary>
        public DefaultReturn SatisSiparisOlustur(IncomeListDto data)
        {
            DefaultReturn retVeri = new DefaultReturn();
            // The default customer is the 120 account linked to the current account.
            string erp120 = GetErp120CariKod(data.CurrentAccountId);
            if (data.LineMovementType == 3)
            {
                // For LineMovementType 3 with HizmetId 27, 25, 39 or 45, the 320 account replaces
                // the 120 code. It is created when missing, and a failed creation ends the method.
                if (data.HizmetId == 27 || data.HizmetId == 25 || data.HizmetId == 39 || data.HizmetId == 45)
                {
                    erp120 = GetErp320CariKod(data.CurrentAccountId);  //320 - Müteahhidler kolonu kullanılıyor
                    if (string.IsNullOrEmpty(erp120))
                    {
                        retVeri = Add320CariHesap(data.CurrentAccountId);
                        if (!retVeri.Basarili)
                        {
                            return retVeri;
                        }
                        erp120 = retVeri.Sonuc;
                    }
                }
            }
            //320 - Müteahhidler, 120-Müşteriler olarak kaydolunsun
            if (string.IsNullOrEmpty(erp120))
            {
                // A 120 account is created only when no code was found on either path.
                retVeri = Add120CariHesap(data.CurrentAccountId);
                if (!retVeri.Basarili)
                {
                    return retVeri;
                }
                erp120 = retVeri.Sonuc;
            }
            string stokKodu = GetHizmetMasrafKodu(data);
            SIPARISLER_MDL _sipMdl = new SIPARISLER_MDL();
            // The series is "OFL", or "OSP" for working type 3, followed by the two-digit year of
            // the dispatch date.
            string EvrakSeri = "OFL";
            if (Tools.Tamsayi(data.VehicleWorkingTypeId) == 3)
            EvrakSeri = "OSP";
            EvrakSeri = EvrakSeri + data.DespatchDate.Date.ToString("yy");
            // The next sequence number for this series, as a received commercial order, is
            // reserved before the transaction opens.
            retVeri = _sipMdl.EvrakSiraAl(o, EvrakSeri, SIPARISTIPI.ALINAN_SIPARIS, SIPARISCINS.TICARI);
            if (!retVeri.Basarili) return retVeri;
            int siparisSira = Tools.Tamsayi(retVeri.Sonuc);

            // The movement type stays 0 unless LineMovementType is 2 or 3, and both of those give
            // 1.
            int sip_hareketTipi = 0; // Alış
            if (data.LineMovementType == 2)
            {
                sip_hareketTipi = 1;  //Gelen sipariş
            }
            else if (data.LineMovementType == 3)
            {
                sip_hareketTipi = 1;  //Gelen sipariş
            }

            // The project and movement group are written on separate connections before the order
            // transaction starts.
            retVeri = AddProject(data);
            if (!retVeri.Basarili) return retVeri;
            var erpProjeKodu = retVeri.Sonuc;

            retVeri = AddHareketGrubu(data.VehicleId);
            if (!retVeri.Basarili) return retVeri;
            var erpHareketGrubuKodu = retVeri.Sonuc;
            using (SqlConnection sqlCnn = new SqlConnection(o.connectionstring))
            {
                sqlCnn.Open();
                sqlCnn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SqlCommand sqlCmd = sqlCnn.CreateCommand();
                sqlCmd.CommandTimeout = 0;
                // The transaction covers only the order insert, the integration map entry and the
                // lock update below.
                SqlTransaction transaction = sqlCnn.BeginTransaction();
                sqlCmd.Transaction = transaction;
                SIPARISLER tBlg = new SIPARISLER();

                // Reads the TMS project row by ProjectId. Its Maturity later sets sip_opno, and if
                // the row cannot be read the method reports an error.
                Projects _proj = new Projects(sqlCmd, false);
                sqlCmd.CommandText = "select * from Projects with(nolock) where Id=@projectId";
                sqlCmd.Parameters.Clear();
                sqlCmd.Parameters.AddWithValue("@projectId", Tools.Tamsayi(data.ProjectId));
                if (!_proj.ReadData(sqlCmd))
                {
                    retVeri.Basarili = false;
                    retVeri.Sonuc = $"Proje Bilgisi Okunamadı!";
                    return retVeri;
                }

                tBlg.Temizle();
                tBlg.sip_fileid = 21;
                tBlg.sip_create_user = o.session.erp.erpuserno;
                tBlg.sip_create_date = DateTime.Now;
                tBlg.sip_lastup_user = o.session.erp.erpuserno;
                tBlg.sip_lastup_date = DateTime.Now;
                tBlg.sip_firmano =Tools.Tamsayi( o.session.erp.erpfirmano);

                tBlg.sip_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                // Orders in the OFL series always go to branch 1, whatever branch the session
                // holds.
                if (EvrakSeri.StartsWith("OFL"))
                {
                    tBlg.sip_subeno = 1;
                }

                tBlg.sip_tarih = data.DespatchDate.Date;
                tBlg.sip_teslim_tarih = data.DespatchDate.Date;

                tBlg.sip_tip = 0; //ALINAN SİPARİŞ
                tBlg.sip_cins = 0; //TİCARİ
                tBlg.sip_evrakno_seri = EvrakSeri;
                tBlg.sip_evrakno_sira = siparisSira;
                tBlg.sip_belgeno = Tools.getstring(data.DespatchDocumentNo);
                tBlg.sip_belge_tarih = data.DespatchDate.Date;
                tBlg.sip_satici_kod = string.Empty;
                tBlg.sip_musteri_kod = erp120;
                tBlg.sip_special1 = "RCBT";
                tBlg.sip_adresno = 1;
                tBlg.sip_teslimturu = string.Empty;
                tBlg.sip_harekettipi = (byte)sip_hareketTipi;
                tBlg.sip_satirno = 0; //Aynı faturada 1 den fazla ürün varsa satır nosunu belli ediyor.
                tBlg.sip_stok_kod = stokKodu;
                tBlg.sip_b_fiyat = data.UnitPrice;
                tBlg.sip_miktar = data.Quantity;
                tBlg.sip_tutar = data.TotalPrice;
                // The VAT rate is VatPrice divided by TotalPrice, rounded to two places, and only
                // five rates map to a tax pointer. For example, 200 over 1000 gives 0.20 and
                // pointer 10, while 18 over 1000 rounds to 0.02, matches none, and rolls back.
                decimal vergiOrani = Tools.Yuvarla(data.VatPrice / data.TotalPrice,2);
                if (vergiOrani == 0.20M)
                {
                    tBlg.sip_vergi_pntr = 10;
                }
                else if (vergiOrani == 0.16M)
                {
                    tBlg.sip_vergi_pntr = 6;
                }
                else if (vergiOrani == 0.1M)
                {
                    tBlg.sip_vergi_pntr = 9;
                }
                else if (vergiOrani == 0M)
                {
                    tBlg.sip_vergi_pntr = 1;
                }
                else if (vergiOrani == 0.01M)
                {
                    tBlg.sip_vergi_pntr = 2;
                }
                else
                {
                    // An unmapped rate rolls back the transaction and returns the dispatch number
                    // with an error message.
                    transaction.Rollback();
                    retVeri.Sonuc = $"{Tools.getstring(data.DespatchDocumentNo)} Kdv Oranı Hatalı!";
                    retVeri.Basarili = false;
                    return retVeri;
                }
                tBlg.sip_vergi = data.VatPrice;
                tBlg.sip_birim_pntr = 0; // ADET
                tBlg.sip_depono = 1;
                tBlg.sip_doviz_cinsi = (byte)Reel.Entities.Enums.TMSCurrencyTypes.NationalCurrency;
                tBlg.sip_OnaylayanKulNo = o.session.erp.erpuserno;
                // Both the national-currency rate and the alternative-currency rate are looked up
                // at the order date through the transactional command. The session's rate method
                // decides how each is calculated.
                tBlg.sip_doviz_kuru = Tools.KurBul(sqlCmd, (int)tBlg.sip_doviz_cinsi, tBlg.sip_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                tBlg.sip_alt_doviz_kuru = Tools.KurBul(sqlCmd, o.session.erp.alternatifdoviz, tBlg.sip_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                tBlg.sip_cagrilabilir_fl = true;
                tBlg.sip_projekodu = erpProjeKodu;
                tBlg.sip_HareketGrupKodu1 = erpHareketGrubuKodu;
                // The description joins the project code, the date as dd.MM.yyyy and the plate as
                // given.
                tBlg.sip_aciklama = $"{erpProjeKodu}-{tBlg.sip_tarih.ToString("dd.MM.yyyy")}-{data.PlateNumber}";
                
                // Only withholding rates of 0.2 and 0.9 are mapped, to types 8 and 2. Any other
                // positive rate rolls back the transaction, and a zero rate leaves the field as it
                // is.
                if (data.WithholdingRate > 0)
                {
                    if (data.WithholdingRate == 0.2M)
                    {
                        tBlg.sip_Tevkifat_turu = 8;
                    }
                    else if (data.WithholdingRate == 0.9M)
                    {
                        tBlg.sip_Tevkifat_turu = 2;
                    }
                    else
                    {
                        transaction.Rollback();
                        retVeri.Sonuc = $"{data.WithholdingRate} Tevkifat Oranı Bulunamadı!";
                        retVeri.Basarili = false;
                        return retVeri;
                    }
                }


                // The project's Maturity is stored as a negative number, so a Maturity of 30
                // becomes -30.
                tBlg.sip_opno = -1 * Tools.Tamsayi(_proj.Maturity);
                tBlg.sip_Guid = Guid.NewGuid();
                // On success, Insert returns the new record number in Sonuc, which is copied into
                // sip_RECno.
                retVeri = tBlg.Insert(sqlCmd, o);
                if (!retVeri.Basarili)
                {
                    transaction.Rollback();
                    retVeri.Sonuc = $"Sipariş Kayıt Hatası: {retVeri.Sonuc}";
                    return retVeri;
                }
                tBlg.sip_RECno = Tools.Tamsayi(retVeri.Sonuc);
                // The stored procedure records the link between the source line id and the order's
                // Guid. It returns the new map id through the output parameter.
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.CommandText = "reelsp_IntegrationMapInsert";
                sqlCmd.Parameters.Clear();
                sqlCmd.Parameters.Add("@tableName", SqlDbType.NVarChar, 100);
                sqlCmd.Parameters.Add("@tableId", SqlDbType.NVarChar, 100);
                sqlCmd.Parameters.Add("@ErpTableId", SqlDbType.NVarChar, 100);
                sqlCmd.Parameters.Add("@IntegrationId", SqlDbType.Int).Direction = ParameterDirection.Output;
                sqlCmd.Parameters["@tableName"].Value = "TMSDespatchIncomeExpenses";
                sqlCmd.Parameters["@tableId"].Value = Tools.getstring(data.TMSDespatchIncomeExpenseId);
                sqlCmd.Parameters["@ErpTableId"].Value = tBlg.sip_Guid.ToString();
                sqlCmd.ExecuteNonQuery();
                int integrationId = Tools.Tamsayi(sqlCmd.Parameters["@IntegrationId"].Value);
                // The command type goes back to Text. Otherwise the UPDATE statement below would
                // be sent as a procedure name.
                sqlCmd.CommandType = CommandType.Text;
                // The update locks the source income line and stores the integration map id, not
                // the order record number, as its OrderId.
                sqlCmd.CommandText = @"UPDATE TMSDespatchIncomeExpenses SET IsLocked=1,  OrderId = @orderId   where Id=@Id";
                sqlCmd.Parameters.Clear();
                sqlCmd.Parameters.AddWithValue("@Id", Tools.Tamsayi(data.TMSDespatchIncomeExpenseId));
                sqlCmd.Parameters.AddWithValue("@orderId", integrationId);
                sqlCmd.ExecuteNonQuery();
                // Committing makes the order, the map entry and the lock visible together.
                transaction.Commit();
            }
            // Sonuc still holds the value returned by the order Insert.
            retVeri.Basarili = true;
            return retVeri;
        }
    }    
}
