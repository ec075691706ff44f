/*
 * Turns a TMS despatch income line into an ERP sales order and undoes such transfers; it also
 * lists and deletes current-account type rows and declares the DTOs these calls use.
 * SatisSiparisOlustur26 reads the income row and its project from the source database. It resolves
 * the customer, service, project and movement-group codes through GetErpCariKod, AddErpCariHesap,
 * GetErpHizmetKodu, GetErpProjectKod and AddErpHareketGrubu2. It then inserts the order in the ERP
 * database and, in the same transaction, writes an integration map row and locks the source row.
 * SatisSiparisDelete26 reverses this, locally or through the API. The session field
 * o.session.erp.erpversiyon is shared state: it is switched to MikroV15AktifAmbar for the lookups
 * and set back to Mikro on every return path after the switch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using Reel.Entities.Enums;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using ZallaNix.TMS.Operasyonlar;
using JalmeRia;
using DormeVo;
using DalleDex.ADO;
using TeldaRia;
using static TeldaRia.enumarations;
using Newtonsoft.Json;

namespace ZallaNix.TMS.Operasyonlar
{
    public partial class mdl_274_SiparisAktarim : BaseModel
    {

        #region Sipariş Oluştur - 26

        /// <summary>
        /// Creates one ERP sales order for a single income line and links it back to that line. It
        /// returns a failure with a message when the line has already been transferred or when any
        /// lookup fails. On success, Sonuc carries the text that SIPARISLER.Insert returned.
        /// </summary>
        public DefaultReturn SatisSiparisOlustur26(string kaynakVeritabani, string valtavoVeritabani, IncomeListDto data)
        {

            DefaultReturn sonuc = new DefaultReturn();

            // One connection serves both databases, so each step calls ChangeDatabase before its
            // queries. The transaction opened later covers work in both the ERP and the source
            // database.
            using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
            {
                baglanti.Open();
                baglanti.ChangeDatabase(kaynakVeritabani);

                SqlCommand kmt = baglanti.CreateCommand();
                // A CommandTimeout of 0 lets every command on kmt run without a time limit,
                // including the stored procedure and the rate lookups.
                kmt.CommandTimeout = 0;

                TMSDespatchIncomeExpenses TMSDespatchIncomeExpenses = new TMSDespatchIncomeExpenses(kmt, false);
                kmt.CommandText = "select * from TMSDespatchIncomeExpenses with(NOLOCK) where Id=@id";
                kmt.Parameters.Clear();
                kmt.Parameters.AddWithValue("@id", Tools.Tamsayi(data.TMSDespatchIncomeExpenseId));
                // ReadData fills the entity from the first row. If no row matches the id, the
                // method stops before any ERP code is resolved.
                if (!TMSDespatchIncomeExpenses.ReadData(kmt))
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "TMSDespatchIncomeExpenses Kayıt Bulunamadı!";
                    return sonuc;
                }

                // A nonzero OrderId marks a line that was already transferred, because the success
                // path stores the integration map id there. SatisSiparisDelete26Local sets it back
                // to 0 so the line can be sent again.
                if (TMSDespatchIncomeExpenses.OrderId > 0)
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = $"{data.DespatchDocumentNo} Nolu Seferin Aktarımı Yapılmıştır! TMSDespatchIncomeExpense ID:{data.TMSDespatchIncomeExpenseId}";
                    return sonuc;
                }

                // The project row supplies Maturity, which later becomes sip_opno.
                Projects projects = new Projects(kmt, false);
                kmt.CommandText = "select * from Projects with(nolock) where Id=@projectId";
                kmt.Parameters.Clear();
                kmt.Parameters.AddWithValue("@projectId", Tools.Tamsayi(data.ProjectId));
                if (!projects.ReadData(kmt))
                {
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Proje Bilgisi Okunamadı!";
                    return sonuc;
                }

                // The lookup helpers and SORUMLULUK_MERKEZLERI.ReadData run under this ERP
                // version. Every return after this point restores ErpVersions.Mikro so the session
                // is not left switched.
                o.session.erp.erpversiyon = ErpVersions.MikroV15AktifAmbar;


                // Sonuc holds the customer's ERP code. An empty code with success means the
                // customer has no ERP account yet, so one is created below with AddErpCariHesap.
                DefaultReturn birim_fiyat_birimi_afyonu_var_mi = GetErpCariKod(kaynakVeritabani, valtavoVeritabani, data.CurrentAccountId, false);

                if (!(birim_fiyat_birimi_afyonu_var_mi.Basarili))
                {
                    o.session.erp.erpversiyon = ErpVersions.Mikro;
                    sonuc.Basarili = false;
                    sonuc.Sonuc = birim_fiyat_birimi_afyonu_var_mi.Sonuc;
                    return sonuc;
                }

                string erpKodu = birim_fiyat_birimi_afyonu_var_mi.Sonuc;

                if (string.IsNullOrEmpty(erpKodu))
                {
                    var birim_fiyat_birimi_afyonu_var_mi2 = AddErpCariHesap(kaynakVeritabani, valtavoVeritabani, data.CurrentAccountId, false);

                    if (!(birim_fiyat_birimi_afyonu_var_mi2.Basarili))
                    {
                        o.session.erp.erpversiyon = ErpVersions.Mikro;
                        sonuc.Basarili = false;
                        sonuc.Sonuc = birim_fiyat_birimi_afyonu_var_mi2.Sonuc;
                        return sonuc;
                    }

                    erpKodu = birim_fiyat_birimi_afyonu_var_mi2.Sonuc;
                }


                // Resolves the service code that goes into sip_stok_kod. The order carries the
                // service as its single stock line.
                var birim_fiyat_birimi_afyonu_var_mi3 = GetErpHizmetKodu(kaynakVeritabani, valtavoVeritabani, data);

                if (!(birim_fiyat_birimi_afyonu_var_mi3.Basarili))
                {
                    o.session.erp.erpversiyon = ErpVersions.Mikro;
                    sonuc.Basarili = false;
                    sonuc.Sonuc = birim_fiyat_birimi_afyonu_var_mi3.Sonuc;
                    return sonuc;
                }

                string hizmetKodu = birim_fiyat_birimi_afyonu_var_mi3.Sonuc;

                SIPARISLER_MDL siparislerMdl = new SIPARISLER_MDL();

                // The document series depends on the vehicle working type: ODS for Dedicated and
                // ODF for everything else. The two-digit despatch year is then appended, so a
                // non-dedicated trip gets ODF followed by yy.
                var seri = "ODF";
                int Islemtipi = (int)MikroTip.Firma_Satis_Siparisi;

                if (Tools.Tamsayi(data.VehicleWorkingTypeId) == (int)VehicleWorkingTypesEnum.Dedicated)
                {
                    seri = "ODS";
                }
                seri += data.DespatchDate.Date.ToString("yy");


                DefaultReturn projeErpKod = GetErpProjectKod(kaynakVeritabani, valtavoVeritabani, data);

                if (!(projeErpKod.Basarili))
                {
                    o.session.erp.erpversiyon = ErpVersions.Mikro;
                    sonuc.Basarili = false;
                    sonuc.Sonuc = projeErpKod.Sonuc;
                    return sonuc;
                }

                // GetErpProjectKod returns the ERP project card as JSON. The card provides
                // pro_kodu and pro_sormerkodu, the responsibility centre used below.
                PROJELER proje = JsonConvert.DeserializeObject<PROJELER>(projeErpKod.Sonuc);


                // Sonuc is the movement group code. It is stored in sip_HareketGrupKodu2 and is
                // also the first part of the order description.
                DefaultReturn hareketGrubu = AddErpHareketGrubu2(kaynakVeritabani, valtavoVeritabani, data);

                if (!(hareketGrubu.Basarili))
                {
                    o.session.erp.erpversiyon = ErpVersions.Mikro;
                    sonuc.Basarili = false;
                    sonuc.Sonuc = hareketGrubu.Sonuc;
                    return sonuc;
                }

                string hareketGrubuKod = hareketGrubu.Sonuc;

                baglanti.ChangeDatabase(valtavoVeritabani);

                // Picks the next sequence number for this series, order type and kind. When no
                // order exists yet, ISNULL turns the missing max into 0, so the first number is 1.
                // The number is read before the transaction starts.
                kmt.CommandText = $"select ISNULL(max(sip_evrakno_sira),0) + 1 from SIPARISLER with(nolock) where sip_evrakno_seri=@seri and sip_tip=@siptip and sip_cins=@sipcins";
                kmt.Parameters.Clear();
                kmt.Parameters.AddWithValue("@seri", seri);
                kmt.Parameters.AddWithValue("@siptip", (int)ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI.AlinanSiparis);
                kmt.Parameters.AddWithValue("@sipcins", (int)MikroOrdersKind.Siparis);
                int SiraNo = Tools.Tamsayi(kmt.ExecuteScalar());

                SORUMLULUK_MERKEZLERI sorumlulukMerkezleri = new SORUMLULUK_MERKEZLERI();
                kmt.CommandText = $"select * from SORUMLULUK_MERKEZLERI with(NOLOCK) where som_kod=@srmKodu";
                kmt.Parameters.Clear();
                kmt.Parameters.AddWithValue("@srmKodu", proje.pro_sormerkodu);
                // The responsibility centre on the project card must exist in the ERP database.
                // Otherwise the method stops, because both sormerk fields of the order are set
                // from it.
                if (!sorumlulukMerkezleri.ReadData(kmt, o.session.erp.erpversiyon).Basarili)
                {
                    o.session.erp.erpversiyon = ErpVersions.Mikro;
                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Proje Kartına Ait Sorumluluk Merkezi Bulunamadı! Proje Kodu: " + proje.pro_kodu;
                    return sonuc;
                }

                // From here on, every failure path calls Rollback before returning. A successful
                // path ends with Commit after the source row has been locked.
                SqlTransaction trn = baglanti.BeginTransaction();
                kmt.Transaction = trn;

                #region Sipariş Ekle

                SIPARISLER siparisekle = new SIPARISLER();

                // Temizle is called before any field is set, so the fields not assigned below keep
                // whatever values Temizle gives them.
                siparisekle.Temizle();

                siparisekle.sip_fileid = 21;
                siparisekle.sip_create_user = o.session.erp.erpuserno;
                siparisekle.sip_create_date = DateTime.Now;
                siparisekle.sip_lastup_user = o.session.erp.erpuserno;
                siparisekle.sip_lastup_date = DateTime.Now;
                siparisekle.sip_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                siparisekle.sip_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                siparisekle.sip_subeno = Convert.ToInt16(1);
                // Orders in the ODF series are written with branch 2, while the ODS series keeps
                // branch 1.
                if (seri.StartsWith("ODF"))
                {
                    siparisekle.sip_subeno = Convert.ToInt16(2);
                }
                siparisekle.sip_tarih = data.DespatchDate.Date;
                siparisekle.sip_teslim_tarih = data.DespatchDate.Date;
                siparisekle.sip_tip = Convert.ToByte(0);
                siparisekle.sip_cins = Convert.ToByte(0);
                siparisekle.sip_evrakno_seri = seri;
                siparisekle.sip_evrakno_sira = SiraNo;
                siparisekle.sip_belgeno = Tools.getstring(data.DespatchDocumentNo);
                siparisekle.sip_belge_tarih = data.DespatchDate.Date;
                siparisekle.sip_satici_kod = String.Empty;
                siparisekle.sip_musteri_kod = erpKodu;
                siparisekle.sip_special1 = "RCBT";
                siparisekle.sip_adresno = 1;
                siparisekle.sip_teslimturu = string.Empty;
                siparisekle.sip_harekettipi = (Byte)Islemtipi;
                siparisekle.sip_satirno = 0;
                siparisekle.sip_stok_kod = hizmetKodu;

                siparisekle.sip_b_fiyat = data.UnitPrice;
                siparisekle.sip_miktar = data.Quantity;
                siparisekle.sip_tutar = data.TotalPrice;
                // The VAT ratio is VatPrice divided by TotalPrice, passed through Tools.Yuvarla
                // with 2. Only the listed ratios map to a tax pointer. For example, 200 VAT on a
                // total of 1000 gives 0.2 and pointer 4, and 100 on 1000 gives 0.1 and pointer 3.
                // Any other ratio rolls back and reports an invalid VAT rate.
                decimal KDV_Yuzdesi = Tools.Yuvarla(data.VatPrice / data.TotalPrice, 2);
                if (KDV_Yuzdesi == 0.2m)
                {
                    siparisekle.sip_vergi_pntr = 4;
                    siparisekle.sip_vergi = data.VatPrice;
                }
                else if (KDV_Yuzdesi == 0.16m)
                {
                    siparisekle.sip_vergi_pntr = 5;
                    siparisekle.sip_vergi = data.VatPrice;
                }
                else if (KDV_Yuzdesi == 0.1m)
                {
                    siparisekle.sip_vergi_pntr = 3;
                    siparisekle.sip_vergi = data.VatPrice;
                }
                else if (KDV_Yuzdesi == 0)
                {
                    siparisekle.sip_vergi_pntr = 1;
                    siparisekle.sip_vergi = 0;
                }
                else if (KDV_Yuzdesi == 0.01m)
                {
                    siparisekle.sip_vergi_pntr = 2;
                    siparisekle.sip_vergi = data.VatPrice;
                }
                else if (KDV_Yuzdesi == 0.02m)
                {
                    siparisekle.sip_vergi_pntr = 7;
                    siparisekle.sip_vergi = data.VatPrice;
                }
                else
                {
                    o.session.erp.erpversiyon = ErpVersions.Mikro;
                    trn.Rollback();
                    sonuc.Sonuc = Tools.getstring(data.DespatchDocumentNo) + " Kdv Oranı Hatalı!";
                    sonuc.Basarili = false;
                    return sonuc;
                }
                // The customer-side and stock-side responsibility centres are both set to the
                // project's centre.
                siparisekle.sip_cari_sormerk = proje.pro_sormerkodu;
                siparisekle.sip_stok_sormerk = proje.pro_sormerkodu;
                siparisekle.sip_birim_pntr = 0;
                siparisekle.sip_depono = 1;
                siparisekle.sip_doviz_cinsi = 0;

                siparisekle.sip_OnaylayanKulNo = o.session.erp.erpuserno;
                // Exchange rates are looked up for the order date, first for currency 0 and then
                // for the session's alternative currency. Both use the session's rate calculation
                // setting and run through kmt inside the transaction.
                siparisekle.sip_doviz_kuru = Tools.KurBul(kmt, siparisekle.sip_doviz_cinsi, siparisekle.sip_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                siparisekle.sip_alt_doviz_kuru = Tools.KurBul(kmt, o.session.erp.alternatifdoviz, siparisekle.sip_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                siparisekle.sip_cagrilabilir_fl = true;
                siparisekle.sip_projekodu = proje.pro_kodu;
                siparisekle.sip_HareketGrupKodu2 = hareketGrubuKod;
                // The description is built as the movement group code, the order date as
                // dd.MM.yyyy and the plate number, joined with hyphens.
                siparisekle.sip_aciklama = hareketGrubuKod + "-" + siparisekle.sip_tarih.ToString("dd.MM.yyyy") + "-" + data.PlateNumber;

                // The withholding rate comes from the source row. A rate of 0.2 maps to
                // Tevkifat210 and 0.9 to Tevkifat910. Any other positive rate aborts the whole
                // order. A zero or negative rate leaves the withholding type as Temizle set it.
                if (TMSDespatchIncomeExpenses.WithholdingRate > 0)
                {
                    if (TMSDespatchIncomeExpenses.WithholdingRate == 0.2m) //%20
                    {
                        siparisekle.sip_Tevkifat_turu = (byte)TeldaRia.enumarations.TevkifatTurleri.Tevkifat210;
                    }
                    else if (TMSDespatchIncomeExpenses.WithholdingRate == 0.9m) //%90
                    {
                        siparisekle.sip_Tevkifat_turu = (byte)TeldaRia.enumarations.TevkifatTurleri.Tevkifat910;
                    }
                    else
                    {
                        o.session.erp.erpversiyon = ErpVersions.Mikro;
                        trn.Rollback();
                        sonuc.Sonuc = $"{TMSDespatchIncomeExpenses.WithholdingRate} Tevkifat Oranı Bulunamadı!";
                        sonuc.Basarili = false;
                        return sonuc;
                    }
                }


                #region 0-->Hayır 1-->Çok Küçük 2-->Küçük 3-->Orta Büyük  4->Büyük 5->Çok Büyük  6->Müsaade Edilmiyor  »7->with Kullanıcı tabanlı
                // The numeric legend in the region title above gives the meaning of the value 1
                // stored in these discount and expense fields.
                siparisekle.sip_iskonto2 = Convert.ToByte(1);
                siparisekle.sip_iskonto3 = Convert.ToByte(1);
                siparisekle.sip_iskonto4 = Convert.ToByte(1);
                siparisekle.sip_iskonto5 = Convert.ToByte(1);
                siparisekle.sip_iskonto6 = Convert.ToByte(1);
                siparisekle.sip_masraf1 = Convert.ToByte(1);
                siparisekle.sip_masraf2 = Convert.ToByte(1);
                siparisekle.sip_masraf3 = Convert.ToByte(1);
                siparisekle.sip_masraf4 = Convert.ToByte(1);
                #endregion

                // sip_opno stores the project's maturity negated, so a Maturity of 30 is written
                // as -30.
                siparisekle.sip_opno = -1 * Tools.Tamsayi(projects.Maturity);
                // A new GUID is used as the order's identity. The integration map stores it, and
                // the delete path finds both the order and its invoices by this GUID.
                siparisekle.sip_Guid = Guid.NewGuid();

                sonuc = siparisekle.Insert(kmt, o);

                if (!sonuc.Basarili)
                {
                    o.session.erp.erpversiyon = ErpVersions.Mikro;
                    trn.Rollback();
                    sonuc.Sonuc = "Sipariş Kayıt Hatası: " + sonuc.Sonuc;
                    sonuc.Basarili = false;
                    return sonuc;
                }

                // On success, Insert's Sonuc text is parsed as the new record number.
                siparisekle.sip_RECno = Tools.Tamsayi(sonuc.Sonuc);
                #endregion

                #region Aktarım Oluştur

                baglanti.ChangeDatabase(kaynakVeritabani);
                // CommandType must go back to Text at the next plain SQL step, because kmt is
                // reused for that step.
                kmt.CommandType = CommandType.StoredProcedure;

                // The stored procedure records that this source row maps to the new order GUID in
                // the given ERP database, and returns the new map id through the @IntegrationId
                // output parameter.
                kmt.CommandText = "reelsp_IntegrationMapInsertWithVeritabani";
                kmt.Parameters.Clear();
                kmt.Parameters.Add("@tableName", SqlDbType.NVarChar, 100);
                kmt.Parameters.Add("@tableId", SqlDbType.NVarChar, 100);
                kmt.Parameters.Add("@ErpTableId", SqlDbType.NVarChar, 100);
                kmt.Parameters.Add("@ValtavoVeritabani", SqlDbType.NVarChar, 100);
                kmt.Parameters.Add("@IntegrationId", SqlDbType.Int).Direction = ParameterDirection.Output;
                kmt.Parameters["@tableName"].Value = "TMSDespatchIncomeExpenses";
                kmt.Parameters["@tableId"].Value = Tools.getstring(data.TMSDespatchIncomeExpenseId);
                kmt.Parameters["@ErpTableId"].Value = siparisekle.sip_Guid.ToString();
                kmt.Parameters["@ValtavoVeritabani"].Value = valtavoVeritabani;

                kmt.ExecuteNonQuery();


                // The output parameter's value can only be read after ExecuteNonQuery has
                // completed.
                int integrationsId = Tools.Tamsayi(kmt.Parameters["@IntegrationId"].Value);

                kmt.CommandType = CommandType.Text;
                // Locking the row and storing the map id in OrderId is what makes the check at the
                // top of this method reject a second transfer.
                kmt.CommandText = "UPDATE TMSDespatchIncomeExpenses SET IsLocked=1,  OrderId = @orderId   where Id=@Id";
                kmt.Parameters.Clear();
                kmt.Parameters.AddWithValue("@Id", Tools.Tamsayi(data.TMSDespatchIncomeExpenseId));
                kmt.Parameters.AddWithValue("@orderId", integrationsId);
                kmt.ExecuteNonQuery();


                #endregion
                trn.Commit();
            }

            // This line is reached only after Commit, so success is reported only when the order,
            // the map row and the source row update were all committed together.
            o.session.erp.erpversiyon = ErpVersions.Mikro;
            sonuc.Basarili = true;
            return sonuc;
        }

        #endregion

        #region Sipariş Sil - 26
        /// <summary>
        /// Removes the ERP orders for the given income lines. When the session's localdencalis flag
        /// is set, the work runs in process. Otherwise the list is sent as JSON to the api_274
        /// OnayKaldir endpoint and the API's result is returned as is.
        /// </summary>
        public DefaultReturn SatisSiparisDelete26(string kaynakVeritabani, string valtavoVeritabani, List<IncomeListDto> data)
        {
            DefaultReturn sonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = SatisSiparisDelete26Local(kaynakVeritabani, valtavoVeritabani, data);
            }
            else
            {
                sonuc = GetApiSonuc2((session.apipath + "apireel/api_274/OnayKaldir"), (new List<string> { Tools.tojson(data) }), session, GetType().Name);
            }

            return sonuc;
        }

        /// <summary>
        /// Handles every item in one transaction, so a single failing item rolls back the orders
        /// already deleted for earlier items. An empty list commits nothing and returns success.
        /// Exceptions are turned into a failed result with the full exception text.
        /// </summary>
        private DefaultReturn SatisSiparisDelete26Local(string kaynakVeritabani, string valtavoVeritabani, List<IncomeListDto> data)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand kmt = baglanti.CreateCommand();
                    kmt.CommandTimeout = 0;


                    SqlTransaction trn = baglanti.BeginTransaction();
                    kmt.Transaction = trn;


                    foreach (IncomeListDto item in data)
                    {
                        // Each item starts in the source database, because the integration map
                        // lives there. The order, however, is deleted in the ERP database.
                        baglanti.ChangeDatabase(kaynakVeritabani);
                        kmt.CommandText = "SELECT ErptableId, KaynakVeritabani FROM IntegrationMaps with(nolock) WHERE TableName='TMSDespatchIncomeExpenses' AND TableId = @tableId";
                        kmt.Parameters.Clear();
                        kmt.Parameters.AddWithValue("@tableId", item.TMSDespatchIncomeExpenseId);

                        DataTable dt = new DataTable();
                        SqlDataAdapter sda = new SqlDataAdapter(kmt);
                        sda.Fill(dt);

                        // Exactly one map row is required. Zero rows means the line was never
                        // transferred, and more than one is also rejected, so nothing is guessed.
                        if (dt.Rows.Count != 1)
                        {
                            trn.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = $"Aktarım Tablosunda Kayıt Bulunamadı! TMSDespatchIncomeExpense Id: {item.TMSDespatchIncomeExpenseId}";
                            return sonuc;
                        }
                        Guid SiparislerGuid = Tools.getguid(dt.Rows[0]["ErptableId"]);
                        string aktarimVeritabani = Tools.getstring(dt.Rows[0]["KaynakVeritabani"]);
                        // The ERP database recorded in the map row must equal the one the caller
                        // passed. This prevents deleting an order with the same GUID from a
                        // different ERP database.
                        if (aktarimVeritabani != valtavoVeritabani)
                        {
                            trn.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Aktarım Yapılan Veri Tabanı ile İptal Edilecek Veri Tabanı Uyuşmuyor!";
                            return sonuc;
                        }

                        baglanti.ChangeDatabase(valtavoVeritabani);

                        // Any current-account movement that points at this order GUID counts as an
                        // invoice. If one exists, the whole batch is rolled back.
                        kmt.CommandText = "SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI with(NOLOCK) WHERE cha_sip_uid=@sipGuid";
                        kmt.Parameters.Clear();
                        kmt.Parameters.AddWithValue("@sipGuid", SiparislerGuid);
                        int faturaSayisi = Tools.Tamsayi(kmt.ExecuteScalar());
                        if (faturaSayisi > 0)
                        {
                            trn.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = $"Faturalaşmış siparişin onayını kaldıramazsınız!";
                            return sonuc;
                        }

                        // The order is deleted by GUID, the same value the create path wrote into
                        // both the order and the map.
                        kmt.CommandText = "DELETE SIPARISLER where sip_Guid=@sipGuid";
                        kmt.Parameters.Clear();
                        kmt.Parameters.AddWithValue("@sipGuid", SiparislerGuid);
                        kmt.ExecuteNonQuery();


                        baglanti.ChangeDatabase(kaynakVeritabani);

                        // Unlocking the row and setting OrderId back to 0 lets
                        // SatisSiparisOlustur26 transfer this line again.
                        kmt.CommandText = "UPDATE TMSDespatchIncomeExpenses SET IsLocked=0,  OrderId = 0   where Id=@Id";
                        kmt.Parameters.Clear();
                        kmt.Parameters.AddWithValue("@Id", item.TMSDespatchIncomeExpenseId);
                        kmt.ExecuteNonQuery();


                        // The map row is removed last, after the order and the source row have
                        // been updated in the same transaction.
                        kmt.CommandText = $"DELETE IntegrationMaps WHERE TableName='TMSDespatchIncomeExpenses' AND TableId = @tableId";
                        kmt.Parameters.Clear();
                        kmt.Parameters.AddWithValue("@tableId", item.TMSDespatchIncomeExpenseId);
                        kmt.ExecuteNonQuery();


                    }

                    trn.Commit();
                }

                sonuc.Basarili = true;
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }

            return sonuc;
        }


        #endregion


        #region Cari Tipleri
        /// <summary>
        /// Returns the Id and TypeId rows for one account as JSON, read from the database named in
        /// the session's erpdbname. An account with no types still succeeds and yields the JSON of
        /// an empty table.
        /// </summary>
        public DefaultReturn GetCurrentAccountTypes(int currentAccountId)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand kmt = baglanti.CreateCommand();
                    kmt.CommandTimeout = 0;

                    kmt.CommandText = $"select Id,TypeId from CurrentAccountTypes where CurrentAccountId=@currentAccountId";
                    kmt.Parameters.Clear();
                    kmt.Parameters.AddWithValue("@currentAccountId", currentAccountId);

                    SqlDataAdapter sda = new SqlDataAdapter(kmt);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Deletes one current-account type row by Id. The row's existence is checked first, so an
        /// unknown id reports an error instead of silently deleting nothing.
        /// </summary>
        public DefaultReturn DeleteCurrentAccountType(int id)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand kmt = baglanti.CreateCommand();
                    kmt.CommandTimeout = 0;

                    kmt.CommandText = $"select Id from CurrentAccountTypes where Id=@id";
                    kmt.Parameters.Clear();
                    kmt.Parameters.AddWithValue("@id", id);
                    DataTable dtMevcut = new DataTable();
                    SqlDataAdapter sdaMevcut = new SqlDataAdapter(kmt);
                    sdaMevcut.Fill(dtMevcut);


                    // Any count other than one fails before the delete runs.
                    if (dtMevcut.Rows.Count != 1)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Cari tipi bulunamadı.";
                        return sonuc;
                    }

                    kmt.CommandText = $"DELETE CurrentAccountTypes WHERE Id=@id";
                    kmt.Parameters.Clear();
                    kmt.Parameters.AddWithValue("@id", id);
                    kmt.ExecuteNonQuery();
                }

                sonuc.Basarili = true;
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }

            return sonuc;
        }


        #endregion


        /// <summary>
        /// Carries trip detail values: pickup and delivery city and county names, the customer
        /// order number and the customer's ERP code. IlceYazdir is a flag stored alongside them.
        /// </summary>
        public class SeferDetay
        {
            public string PickupCityName { get; set; }
            public string PickupCountyName { get; set; }
            public string DeliveryCityName { get; set; }
            public string DeliveryCountyName { get; set; }
            public string CustomerOrderNumber { get; set; }

            public string ErpCariKod { get; set; }
            public bool IlceYazdir { get; set; }

        }


        public class CurrentAccount
        {
            public int CurrentAccountTypeId { get; set; }

            public string TaxNumber { get; set; }
            public string CitizenNumber { get; set; }
            public string Title { get; set; }
            public string Title2 { get; set; }

            /// <summary>
            /// When Title2 is null or empty, FullTitle returns Title, or an empty string if Title
            /// is null. Otherwise it joins the two with a space, so X and Y give "X Y".
            /// </summary>
            public string FullTitle
            {
                get
                {
                    if (string.IsNullOrEmpty(Title2))
                    {
                        return Title ?? "";
                    }
                    return Title + " " + Title2;
                }
            }

            public string PhoneNumber { get; set; }
            public string Email { get; set; }
            public string KepEmail { get; set; }
            public string ConsensusEmail { get; set; }
            public string Iban { get; set; }

            public string TaxOfficeCode { get; set; }
            public string TaxOfficeName { get; set; }
        }

        /// <summary>
        /// Both properties are marked non-editable. TypeId is typed as the CurrentAccountTypes
        /// enum, so a stored TypeId number maps onto that enum.
        /// </summary>
        public class CurrentAccountType
        {
            [DisplayName("Id")]
            [Editable(false)]
            public int Id { get; set; }
            [DisplayName("Cari Tipi")]
            [Editable(false)]
            public Reel.Entities.Enums.CurrentAccountTypes TypeId { get; set; }
        }


        /// <summary>
        /// Holds an invoice address as plain strings: city, county, address line and postcode.
        /// </summary>
        public class InvoiceAddress
        {
            public string CityName { get; set; }
            public string CountyName { get; set; }
            public string Address { get; set; }
            public string PostCode { get; set; }
        }

        public partial class IncomeListDto
        {
            /// <summary>
            /// IsSelected is the only property here without Editable(false), apart from the
            /// document numbers and the plate.
            /// </summary>
            [DisplayName("Seç")]
            public bool IsSelected { get; set; }
            /// <summary>
            /// The id properties carry Display(Order = -1) together with Editable(false). The
            /// create and delete paths use TMSDespatchIncomeExpenseId as the key into the source
            /// table and the integration map.
            /// </summary>
            [DisplayName("TMSDespatchInvoiceId"), Display(Order = -1), Editable(false)]
            public int TMSDespatchInvoiceId { get; set; }
            [DisplayName("TMSDespatchInvoiceDetailId"), Display(Order = -1), Editable(false)]
            public int TMSDespatchInvoiceDetailId { get; set; }
            [DisplayName("TMSDespatchIncomeExpenseId"), Display(Order = -1), Editable(false)]
            public int TMSDespatchIncomeExpenseId { get; set; }
            /// <summary>
            /// Dates are formatted as dd.MM.yyyy, and money amounts use N2, which gives two
            /// decimals.
            /// </summary>
            [DisplayName("Fatura Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime DocumentDate { get; set; }
            [DisplayName("Fatura No")]
            public string InvoiceDocumentNo { get; set; }

            [DisplayName("Fatura Ara Toplam"), Editable(false), DisplayFormat(DataFormatString = "N2")]
            public decimal InvoiceTotalPrice { get; set; }
            [DisplayName("Fatura ÖdenecekTutar"), Editable(false), DisplayFormat(DataFormatString = "N2")]
            public decimal InvoiceNetPrice { get; set; }

            [DisplayName("CurrentAccountId"), Display(Order = -1), Editable(false)]
            public int CurrentAccountId { get; set; }
            [DisplayName("Vergi No"), Editable(false)]
            public string TaxNumber { get; set; }
            [DisplayName("T.C. No"), Editable(false)]
            public string CitizenNumber { get; set; }
            [DisplayName("Title"), Display(Order = -1), Editable(false)]
            public string Title { get; set; }
            [DisplayName("Title2"), Display(Order = -1), Editable(false)]
            public string Title2 { get; set; }
            [DisplayName("Hizmet"), Editable(false)]
            public string Hizmet { get; set; }
            [DisplayName("Alt Hizmet Tipi"), Editable(false)]
            public string SubServiceName { get; set; }
            [DisplayName("HizmetId"), Display(Order = -1), Editable(false)]
            public int HizmetId { get; set; }
            [DisplayName("ProjectId"), Display(Order = -1), Editable(false)]
            public int ProjectId { get; set; }
            [DisplayName("Proje"), Editable(false)]
            public string Proje { get; set; }
            /// <summary>
            /// Uses the same Title and Title2 rule as CurrentAccount.FullTitle.
            /// </summary>
            [DisplayName("Unvan"), Editable(false)]
            public string FullTitle
            {
                get
                {
                    if (string.IsNullOrEmpty(Title2))
                    {
                        return Title ?? "";
                    }
                    return Title + " " + Title2;
                }
            }
            /// <summary>
            /// SatisSiparisOlustur26 uses only the date part of DespatchDate, both for the series
            /// year and for the order dates.
            /// </summary>
            [DisplayName("Sefer Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime DespatchDate { get; set; }
            [DisplayName("Sefer No")]
            public string DespatchDocumentNo { get; set; }
            [DisplayName("Plaka")]
            public string PlateNumber { get; set; }
            /// <summary>
            /// SatisSiparisOlustur26 compares this value with VehicleWorkingTypesEnum.Dedicated to
            /// choose between the ODS and ODF series.
            /// </summary>
            [DisplayName("VehicleWorkingTypeId"), Display(Order = -1), Editable(false)]
            public int VehicleWorkingTypeId { get; set; }
            [DisplayName("VehicleId"), Display(Order = -1), Editable(false)]
            public int VehicleId { get; set; }
            [DisplayName("LineMovementType"), Display(Order = -1), Editable(false)]
            public int LineMovementType { get; set; }
            [DisplayName("LineMovementId"), Display(Order = -1), Editable(false)]
            public int LineMovementId { get; set; }

            /// <summary>
            /// UnitPrice and Quantity are copied into sip_b_fiyat and sip_miktar unchanged.
            /// Quantity is shown with N0, meaning no decimals, though it is stored as a decimal.
            /// </summary>
            [DisplayName("Birim Fiyat"), Editable(false), DisplayFormat(DataFormatString = "N2")]
            public decimal UnitPrice { get; set; }
            [DisplayName("Miktar"), Editable(false), DisplayFormat(DataFormatString = "N0")]
            public decimal Quantity { get; set; }
        }

    }
}
