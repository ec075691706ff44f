/*
 * Handles home-delivery orders staged in the EveTeslimOrders table. It lists them, marks selected
 * ones as transferred, and approves a single one by turning it into an ERP sales order. Each
 * public operation checks the session's localdencalis flag. It then either runs its Local/Lokal
 * counterpart directly against the ERP database or forwards the call to a remote API through
 * StaticClasses.GetApiSonuc2. Approval runs in one SQL transaction on one reused command: read the
 * staged row, reject repeats, resolve customer, stock, tax and address data, insert the order and
 * its description record, update the staged row, queue a mail entry, then commit.
 */
using ReelClassLibrary.Sistem.MailKuyruklari;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.DataAccess;
using ZallaNix.OrtakTanimlar;
using DalleDex.SatisYonetimi.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    /// <summary>
    /// Reads the connection string, ERP database name, ERP user number and currency settings from
    /// o, and the API base path from session. Every method reports through a DefaultReturn, with
    /// Basarili as the success flag and Sonuc as the payload or the error text.
    /// </summary>
    public class mdl_370_EveTeslim : BaseModel
    {
        public mdl_370_EveTeslim(Oturum o, SessionUser session) : base(o, session)
        {
            
        }
        /// <summary>
        /// Row shape matching EveTeslimOrders, used for grid binding. The DisplayName attributes
        /// supply column captions. IsSelect is the flag UpdateLocal filters on, and Transferred
        /// mirrors the column that UpdateLocal sets to 1.
        /// </summary>
        public class EveTeslimOrder
        {
            [DisplayName("Id")]
            [Display(Order = -1)]
            public int Id { get; set; }
            [DisplayName("Seç")]
            public bool IsSelect { get; set; }
            [DisplayName("Aktarıldı")]
            public bool Transferred { get; set; }
            public int OrderId { get; set; }
            public string OrderCode { get; set; }
            public DateTime OrderDate { get; set; }
            public string OrderTime { get; set; }
            public decimal OrderTotalQuantity { get; set; }
            public decimal UnitPrice { get; set; }
            public decimal TotalPrice { get; set; }
            public decimal TaxRate { get; set; }
            public string PaymentType { get; set; }

            public string PrivivikInvoiceNumber { get; set; }
            public string PrivivikWareHouseCode { get; set; }
            public string PrivivikWareHouseName { get; set; }
            public string PrivivikStoreCode { get; set; }
            public string PrivivikStoreName { get; set; }
            public string PrivivikProductCode { get; set; }
            public string PrivivikEanCode { get; set; }
            public string PrivivikProductName { get; set; }
            public string PrivivikInvoiceDescription { get; set; }
            public string CompanyCode { get; set; }
            public string CompanyName { get; set; }
            public string CompanyProductCode { get; set; }
            public string CompanyEanCode { get; set; }
            public string CompanyProductName { get; set; }
            public string CustomerTckn { get; set; }
            public string CustomerName1 { get; set; }
            public string CustomerSurname1 { get; set; }
            public string CustomerPhone1 { get; set; }
            public string CustomerName2 { get; set; }
            public string CustomerSurname2 { get; set; }
            public string CustomerPhone2 { get; set; }
            public string DeliveryCityName { get; set; }
            public string DeliveryDistrictName { get; set; }
            public string DeliveryNeighbourhoodName { get; set; }
            public string DeliveryAddress1 { get; set; }
            public string DeliveryAddress2 { get; set; }

        }
        /// <summary>
        /// Shipping-label projection of a staged order. CustomerFullName is computed on read and
        /// has no setter. For example, name "A" and surname "B" give "A B". If both are null, the
        /// result is a single space, because string concatenation treats null as empty.
        /// </summary>
        public class KargoOrder
        {
            public int Id { get; set; }
            /// <summary>
            /// This attribute sits above a blank line but still applies to OrderCode, the next
            /// member.
            /// </summary>
            [DisplayName("Kargo Anahtarı")]

            public string OrderCode { get; set; }
            [Display(Order = -1)]
            public string CustomerName1 { get; set; }
            [Display(Order = -1)]
            public string CustomerSurname1 { get; set; }
            [DisplayName("Alıcı Adı")]

            public string CustomerFullName { get { return CustomerName1 + " " + CustomerSurname1; } }
            [DisplayName("Adres")]

            public string DeliveryAddress1 { get; set; }
            [DisplayName("İlçe")]

            public string DeliveryDistrictName { get; set; }
            [DisplayName("İl")]

            public string DeliveryCityName { get; set; }
            [DisplayName("Cep 1")]

            public string CustomerPhone1 { get; set; }
            [DisplayName("Cep 2")]

            public string CustomerPhone2 { get; set; }
            [DisplayName("Özel Alan")]

            public string Description { get; set; }
        }

        /// <summary>
        /// Returns the staged orders as JSON in Sonuc. The remote branch sends an empty argument
        /// list and returns whatever the API answers. Any exception, including one thrown while
        /// routing, becomes Basarili false with the full exception text.
        /// </summary>
        public DefaultReturn GetAll()
        {
            DefaultReturn dfSonuc = new DefaultReturn();
            try
            {
                // The same switch guards every public method here, so local and remote behaviour
                // must be kept in step when either side changes.
                if (Tools.getbool(o.session.localdencalis))
                {
                    dfSonuc = GetAllLocal();
                }
                else
                {
                    dfSonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_307/Listele",
                  new List<string>(), session, GetType().Name);
                }
            }
            catch (Exception ex)
            {
                dfSonuc.Basarili = false;
                dfSonuc.Sonuc = ex.ToString();
            }
            return dfSonuc;
        }

        /// <summary>
        /// Loads every EveTeslimOrders row ordered by Id into a DataTable and serialises it with
        /// Tools.tojson. Quantity is also aliased as OrderTotalQuantity so the JSON carries a field
        /// with the same name as the EveTeslimOrder property. An empty table still counts as
        /// success.
        /// </summary>
        public DefaultReturn GetAllLocal()
        {
            DefaultReturn dfSonuc = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    // The connection string opens on a default database, and ChangeDatabase
                    // switches it to the ERP database, so unqualified table names resolve there.
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    using (SqlCommand Komut = Con.CreateCommand())
                    {
                        // A CommandTimeout of 0 makes ADO.NET wait without limit, so a blocked or
                        // very large query never times out on the client side.
                        Komut.CommandTimeout = 0;
                        // NOLOCK reads without shared locks, so rows being changed by an
                        // uncommitted approval can show up in their in-progress state.
                        Komut.CommandText = "select *,Quantity as OrderTotalQuantity from EveTeslimOrders with(NOLOCK) order by Id";
                        Komut.Parameters.Clear();
                        SqlDataAdapter sda = new SqlDataAdapter(Komut);
                        DataTable dt = new DataTable();
                        sda.Fill(dt);
                        dfSonuc.Basarili = true;
                        dfSonuc.Sonuc = Tools.tojson(dt);
                    }

                }
            }
            catch (Exception ex)
            {
                dfSonuc.Basarili = false;
                dfSonuc.Sonuc = ex.ToString();
            }
            return dfSonuc;
        }

        /// <summary>
        /// Entry point for marking rows as transferred, with the same local/remote switch as
        /// GetAll.
        /// </summary>
        public DefaultReturn Update(List<EveTeslimOrder> orders)
        {
            DefaultReturn dfSonuc = new DefaultReturn();
            try
            {
                if (Tools.getbool(o.session.localdencalis))
                {
                    dfSonuc = UpdateLocal(orders);
                }
                else
                {
                    dfSonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_307/Listele",
                  new List<string>(), session, GetType().Name);
                }
            }
            catch (Exception ex)
            {
                dfSonuc.Basarili = false;
                dfSonuc.Sonuc = ex.ToString();
            }
            return dfSonuc;
        }

        /// <summary>
        /// Sets Transferred=1 only for orders whose IsSelect is true, matching rows by Id. Each row
        /// is a separate statement with no transaction, so an exception part-way leaves the earlier
        /// rows updated and reports Basarili false. An empty list, or one with nothing selected,
        /// returns Basarili true with no rows touched and Sonuc left unset.
        /// </summary>
        public DefaultReturn UpdateLocal(List<EveTeslimOrder> orders)
        {
            DefaultReturn dfSonuc = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    using (SqlCommand Komut = Con.CreateCommand())
                    {
                        Komut.CommandTimeout = 0;
                        foreach (var order in orders.Where(x => x.IsSelect))
                        {
                            // The command is reused for every row, so its parameters are cleared
                            // before @Id is added. Without that, the second iteration would add a
                            // second @Id parameter and the statement would fail.
                            Komut.CommandText = "UPDATE EveTeslimOrders SET Transferred=1 WHERE Id=@Id";
                            Komut.Parameters.Clear();
                            Komut.Parameters.AddWithValue("@Id",order.Id);
                            Komut.ExecuteNonQuery();
                        }
                        dfSonuc.Basarili = true;
                    }
                }
            }
            catch (Exception ex)
            {
                dfSonuc.Basarili = false;
                dfSonuc.Sonuc = ex.ToString();
            }
            return dfSonuc;
        }

        /// <summary>
        /// Approval entry point. The remote call passes the eight values as strings in the same
        /// order as this signature, so the API side must read them positionally in that order.
        /// </summary>
        public DefaultReturn Onayla(Guid EvrakGuid,int OnaylayanKullanici, decimal BirimFiyat, string Adres, string Cadde, string IL, string Ilce, decimal Miktar)
        {
            DefaultReturn dfSonuc = new DefaultReturn();
            try
            {
                if (Tools.getbool(o.session.localdencalis))
                {
                    dfSonuc = OnaylaLokal(EvrakGuid, OnaylayanKullanici,BirimFiyat,Adres,Cadde,IL,Ilce,Miktar);
                }
                else
                {
                    dfSonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_370_EveTeslim/Onayla",
                  new List<string> { Tools.getstring(EvrakGuid), OnaylayanKullanici.ToString(), Tools.getstring(BirimFiyat), Tools.getstring(Adres), Tools.getstring(Cadde), Tools.getstring(IL), Tools.getstring(Ilce), Tools.getstring(Miktar) }, session, GetType().Name);
                }
            }
            catch (Exception ex)
            {
                dfSonuc.Basarili = false;
                dfSonuc.Sonuc = ex.ToString();
            }
            return dfSonuc;
        }

        /// <summary>
        /// Creates one SIPARISLER order from the staged row identified by EvrakGuid. The caller
        /// supplies the unit price, the quantity and the delivery address fields, which override
        /// the staged values. On success it returns Basarili true, and Sonuc keeps whatever the
        /// description-record insert put there.
        /// </summary>
        public DefaultReturn OnaylaLokal(Guid EvrakGuid, int OnaylayanKullanici,decimal BirimFiyat,string Adres,string Cadde,string IL, string Ilce,decimal Miktar)
        {
            DefaultReturn dfSonuc = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    Con.ChangeDatabase(o.session.erp.erpdbname);
                    using (SqlCommand Komut = Con.CreateCommand())
                    {
                        Komut.CommandTimeout = 0;
                        // Both table objects are bound to Komut, so their reads and writes run on
                        // the same connection and transaction as the rest of the approval.
                        EveTeslimOrders eveteslim = new EveTeslimOrders(Komut, SetValueEmpty: true);
                        EveTeslimOrders_Log eveteslim_log = new EveTeslimOrders_Log(Komut,SetValueEmpty:true);
                        SIPARISLER sip = new SIPARISLER();
                        CARI_HESAPLAR cari = new CARI_HESAPLAR();
                        STOKLAR artikel = new STOKLAR();
                        CARI_HESAP_ADRESLERI adr = new CARI_HESAP_ADRESLERI();
                        EVRAK_ACIKLAMALARI egk= new EVRAK_ACIKLAMALARI();
                        
                        // The transaction starts before the first read. Komut.Transaction must be
                        // assigned, because SqlCommand refuses to run on a connection that has a
                        // pending local transaction unless the command is enlisted in it.
                        SqlTransaction Tran = Komut.Connection.BeginTransaction();
                        Komut.Transaction = Tran;
                        #region EveTeslimOrders dan Eski kayıda Gir
                        Komut.CommandText = "select  * from EveTeslimOrders with (nolock) where EveTeslimGuid=@EveTeslimGuid";
                        Komut.Parameters.Clear();
                        Komut.Parameters.AddWithValue("@EveTeslimGuid", EvrakGuid);
                        // ReadData fills eveteslim from the matching row and returns false when no
                        // row has this EveTeslimGuid.
                        if (eveteslim.ReadData(Komut))
                        {
                            #region EveTeslimLog
                            // The log procedure runs on every approval attempt, before the status
                            // checks. Its errors are caught and ignored here, so a logging failure
                            // does not stop the approval path.
                            try
                            {
                                Komut.CommandText = "exec reelsp_370_EveTeslimLog @EvrakGuid,@UserId";
                                Komut.Parameters.Clear();
                                Komut.Parameters.AddWithValue("@EvrakGuid", EvrakGuid);
                                Komut.Parameters.AddWithValue("@UserId", OnaylayanKullanici);
                                Komut.ExecuteNonQuery();
                            }
                            catch (Exception){
                            }
                            
                            #endregion
                            // OrderStatu 2 is the value this method writes after a successful
                            // approval, so a second approval of the same staged row is refused
                            // here.
                            if (eveteslim.OrderStatu == 2)
                            {
                                Tran.Rollback();
                                dfSonuc.Sonuc = "Onaylanan Siparis Tekrar Onaylanamaz!";
                                dfSonuc.Basarili = false;
                                return dfSonuc;
                            }
                            // This second guard catches an order already booked under the same
                            // document number. UPDLOCK with HOLDLOCK keeps that key range locked
                            // until commit or rollback. Two concurrent approvals for one OrderCode
                            // therefore wait on each other instead of both counting zero.
                            Komut.CommandText = "select COUNT(*) from SIPARISLER  with (UPDLOCK, HOLDLOCK) WHEre sip_belgeno=@sip_belgeno";
                            Komut.Parameters.Clear();
                            Komut.Parameters.AddWithValue("@sip_belgeno", Tools.getstring(eveteslim.OrderCode));
                            int sipsay =Tools.Tamsayi(Komut.ExecuteScalar());
                            if (sipsay > 0)
                            {
                                Tran.Rollback();
                                dfSonuc.Sonuc = "Onaylanan Siparis Tekrar Onaylanamaz!";
                                dfSonuc.Basarili = false;
                                return dfSonuc;
                            }
                            sip.Temizle();
                            
                            sip.sip_create_date   = DateTime.Now;
                            sip.sip_lastup_date = DateTime.Now;
                            sip.sip_create_user = o.session.erp.erpuserno;
                            sip.sip_lastup_user = o.session.erp.erpuserno;
                            sip.sip_fileid = 21;
                            sip.sip_cins = 0;
                            sip.sip_evrakno_seri = "EVETESLİM";
                            // The next sequence number is the highest existing number in the
                            // EVETESLİM series plus one. For example, a maximum of 41 gives 42.
                            // This read uses NOLOCK and takes no lock on the series.
                            Komut.CommandText = "select max(sip_evrakno_sira) from SIPARISLER with (nolock) where sip_evrakno_seri=@Seri";
                            Komut.Parameters.Clear();
                            Komut.Parameters.AddWithValue("@Seri", sip.sip_evrakno_seri);
                            sip.sip_evrakno_sira = Tools.Tamsayi(Komut.ExecuteScalar())+1;
                            // The customer is found by matching its region code to the staged
                            // warehouse code. If no customer matches, the approval is rolled back
                            // and the code is appended to the message.
                            Komut.CommandText = "SELECT  * FROM CARI_HESAPLAR with (nolock)  where cari_bolge_kodu=@cari_bolge_kodu";
                            Komut.Parameters.Clear();
                            Komut.Parameters.AddWithValue("@cari_bolge_kodu", eveteslim.PrivivikWareHouseCode);
                            if (!cari.ReadData(Komut, o.session.erp.erpversiyon).Basarili)
                            {
                                Tran.Rollback();
                                dfSonuc.Sonuc = "Bölge Bulunamadı."+Tools.getstring(eveteslim.PrivivikWareHouseCode);
                                dfSonuc.Basarili = false;
                                return dfSonuc;
                            }
                            
                            // The procedure maps the staged product code to rows carrying
                            // KargoyaVerilmeSüresi, Stokkodu, Vade, Depo, Kargo and ProjeKodu.
                            // Only the first row is used below, and an empty result rolls back.
                            Komut.CommandText = "exec reelsp_370_EveTeslimStok @ArtikelKodu";
                            Komut.Parameters.Clear();
                            Komut.Parameters.AddWithValue("@ArtikelKodu", Tools.getstring(eveteslim.PrivivikProductCode));
                            DataTable Artikeller = new DataTable();
                            Artikeller.Load(Komut.ExecuteReader());
                            if (Tools.Tamsayi(Artikeller.Rows.Count) == 0)
                            {
                                Tran.Rollback();
                                dfSonuc.Sonuc = "Artiket Kodu Bulunamadı." + Tools.getstring(eveteslim.PrivivikProductCode);
                                dfSonuc.Basarili = false;
                                return dfSonuc;
                            }
                            // Order and document dates take the staged OrderDate without its time
                            // part. The delivery date is today plus KargoyaVerilmeSüresi days, so
                            // a value of 3 on a given day yields three days later.
                            sip.sip_tarih = Tools.getdate(eveteslim.OrderDate).Date;
                            sip.sip_belge_tarih = Tools.getdate(eveteslim.OrderDate).Date;
                            sip.sip_teslim_tarih = DateTime.Now.Date.AddDays(Tools.Tamsayi(Artikeller.Rows[0]["KargoyaVerilmeSüresi"]));
                            sip.sip_musteri_kod = cari.cari_kod;
                            sip.sip_belgeno = Tools.getstring(eveteslim.OrderCode);
                            sip.sip_satici_kod = string.Empty;
                            sip.sip_stok_kod= Tools.getstring(Artikeller.Rows[0]["Stokkodu"]);
                            // dfSonuc is overwritten by the stock read here. This confirms the
                            // mapped stock code exists in STOKLAR and loads its tax pointer, which
                            // is used below.
                            dfSonuc = artikel.ReadData(Komut, Tools.getstring(sip.sip_stok_kod), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.StokKodundan);
                            if (!dfSonuc.Basarili)
                            {
                                Tran.Rollback();
                                dfSonuc.Basarili = false;
                                dfSonuc.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(sip.sip_stok_kod);
                                return dfSonuc;
                            }
                            // Quantity and unit price are checked only after the lookups succeed.
                            // Zero or negative values roll back with the offending value in the
                            // message.
                            if (Miktar <= 0)
                            {
                                Tran.Rollback();
                                dfSonuc.Basarili = false;
                                dfSonuc.Sonuc = "Geçersiz Miktar: " + Tools.getstring(Miktar);
                                return dfSonuc;
                            }
                            if (Tools.getdeci(BirimFiyat) <= 0)
                            {
                                Tran.Rollback();
                                dfSonuc.Basarili = false;
                                dfSonuc.Sonuc = "Geçersiz Birim Fiyat Geçersiz: " + Tools.getstring(BirimFiyat);
                                return dfSonuc;
                            }
                            sip.sip_b_fiyat =Tools.getdeci (BirimFiyat);
                            sip.sip_miktar = Miktar;
                            sip.sip_birim_pntr = 1;
                            // Rounding uses Math.Round's default midpoint-to-even rule. For
                            // example, a price of 12.345 times a quantity of 3 gives 37.035, which
                            // is stored as 37.04.
                            sip.sip_tutar = Math.Round(sip.sip_b_fiyat * sip.sip_miktar, 2);
                            sip.sip_vergi_pntr = artikel.sto_toptan_vergi;
                            // The SQL returns a multiplier of one plus the percentage for the
                            // stock's tax pointer. With an amount of 100.00 and a rate of 20, the
                            // multiplier is 1.20 and the stored tax is 120.00 - 100.00 = 20.00.
                            Komut.CommandText = "SELECT 1+dbo.fn_VergiYuzde(@vergi)/100";
                            Komut.Parameters.Clear();
                            Komut.Parameters.AddWithValue("@vergi", sip.sip_vergi_pntr);
                            decimal VERGI = Tools.getdeci(Komut.ExecuteScalar());
                            sip.sip_vergi = Math.Round(sip.sip_tutar *VERGI   - sip.sip_tutar, 2);
                            // The Vade value is stored negated, so 30 becomes -30.
                            sip.sip_opno = Tools.Tamsayi(Artikeller.Rows[0]["Vade"]) * -1;
                            sip.sip_depono= Tools.Tamsayi(Artikeller.Rows[0]["Depo"]);
                            sip.sip_OnaylayanKulNo = OnaylayanKullanici;
                            // The approver's user_kod is written into both sormerk fields of the
                            // order.
                            Komut.CommandText = "select  user_kod from FENTABEX_KULLANICILAR with (nolock) WHERE user_id=@Userid";
                            Komut.Parameters.Clear();
                            Komut.Parameters.AddWithValue("@Userid", OnaylayanKullanici);
                            string user_kod = Tools.getstring(Komut.ExecuteScalar());
                            sip.sip_cari_sormerk = user_kod;
                            sip.sip_stok_sormerk= user_kod;
                            sip.sip_doviz_kuru = 1;
                            // The main exchange rate is fixed at 1. The alternative-currency rate
                            // is looked up for the document date using the session's rate
                            // calculation setting.
                            sip.sip_alt_doviz_kuru = Tools.KurBul(Komut, o.session.erp.alternatifdoviz,sip.sip_belge_tarih,  Tools.Tamsayi(o.session.erp.kurhesapsekli));
                            // Address number 2 is fixed. The customer must have a
                            // CARI_HESAP_ADRESLERI record with that number, otherwise the approval
                            // rolls back.
                            sip.sip_adresno = 2;
                            Komut.CommandText = "select  top 1 * from CARI_HESAP_ADRESLERI with (nolock) where adr_cari_kod=@Cari and adr_adres_no=@adr_adres_no ";
                            Komut.Parameters.Clear();
                            Komut.Parameters.AddWithValue("@Cari",sip.sip_musteri_kod);
                            Komut.Parameters.AddWithValue("@adr_adres_no", sip.sip_adresno);
                            if (!adr.ReadData(Komut, o.session.erp.erpversiyon).Basarili)
                            {
                                Tran.Rollback();
                                dfSonuc.Sonuc = "Siparis Adres No Tanımlı Değil.";
                                dfSonuc.Basarili = false;
                                return dfSonuc;
                            }
                            sip.sip_teslimturu= Tools.getstring(Artikeller.Rows[0]["Kargo"]);
                            sip.sip_cagrilabilir_fl = true;
                            sip.sip_projekodu = Tools.getstring(Artikeller.Rows[0]["ProjeKodu"]);
                            sip.sip_fiyat_liste_no =1;
                            // The Guid is generated here, before the insert, so the same value can
                            // be written back to the staged row as SipGuid after the order is
                            // saved.
                            sip.sip_Guid = Guid.NewGuid();
                            dfSonuc = sip.Insert(Komut, o);
                            if (!dfSonuc.Basarili)
                            {
                                Tran.Rollback();
                                dfSonuc.Sonuc = "Siparis Kayıdı Yapılamadı."+dfSonuc.Sonuc.ToString();
                                dfSonuc.Basarili = false;
                                return dfSonuc;
                            }
                            // Marks the staged row as approved and records the approver and time.
                            // It also overwrites the quantity and address with the caller's
                            // values, with Cadde going into DeliveryNeighbourhoodName. A failed
                            // update rolls back the order insert as well.
                            eveteslim.OrderStatu = 2;
                            eveteslim.ApprovedBy = OnaylayanKullanici;
                            eveteslim.ApprovedDate =DateTime.Now;
                            eveteslim.Quantity = Miktar;
                            eveteslim.DeliveryCityName = Tools.getstring(IL);
                            eveteslim.DeliveryDistrictName = Tools.getstring(Ilce);
                            eveteslim.DeliveryNeighbourhoodName = Tools.getstring(Cadde);
                            eveteslim.DeliveryAddress1 = Tools.getstring(Adres);
                            eveteslim.SipGuid = sip.sip_Guid;
                            if (!eveteslim.Update(Komut).Basarili)
                            {
                                Tran.Rollback();
                                dfSonuc.Sonuc = "Eve Teslim Order Update Siparis Kayıdı Yapılamadı.";
                                dfSonuc.Basarili = false;
                                return dfSonuc;
                            }

                            // The description record is linked to the order through the same
                            // series and sequence numbers. Its lines carry the warehouse and store
                            // codes, the upper-cased customer name, the address and district/city
                            // (each twice), the phone number, the Tckn value and a fixed shipping
                            // note.
                            egk.Temizle();
                            egk.egk_fileid = 66;
                            egk.egk_create_date = DateTime.Now;
                            egk.egk_create_user = o.session.erp.erpuserno;
                            egk.egk_lastup_date = DateTime.Now;
                            egk.egk_lastup_user = o.session.erp.erpuserno;
                            egk.egk_dosyano = 21;
                            egk.egk_hareket_tip = 0;
                            egk.egk_evr_tip = 0;
                            egk.egk_evr_seri = sip.sip_evrakno_seri;
                            egk.egk_evr_sira = sip.sip_evrakno_sira;
                            egk.egk_evracik1 = Tools.getstring(eveteslim.PrivivikWareHouseCode) ;
                            egk.egk_evracik2 =  Tools.getstring(eveteslim.PrivivikStoreCode);
                            egk.egk_evracik3 = Tools.getstring(eveteslim.CustomerName1).ToUpper() +" "+ Tools.getstring(eveteslim.CustomerSurname1).ToUpper();
                            egk.egk_evracik4 = Tools.getstring(Adres);
                            egk.egk_evracik5 = Tools.getstring(Ilce) + " / " + Tools.getstring(IL);
                            egk.egk_evracik6 = Tools.getstring(eveteslim.CustomerPhone1);
                            egk.egk_evracik7 = Tools.getstring(eveteslim.CustomerTckn);
                            egk.egk_evracik8 = Tools.getstring(Adres);
                            egk.egk_evracik9 = Tools.getstring(Ilce) + " / " + Tools.getstring(IL);
                            egk.egk_evracik10 = "ALRERIO A.Ş. ADINA MÜŞTERİYE SEVK EDİLECEKTİR.";
                            egk.egk_Guid = Guid.NewGuid();
                            dfSonuc = egk.Insert(Komut, o);
                            if(dfSonuc.Basarili)
                            {
                                // On success, the insert's Sonuc holds the new record number,
                                // which is stored on egk.
                                egk.egk_RECno = Tools.Tamsayi(dfSonuc.Sonuc);
                            }
                            else
                            {
                                // On failure, the insert's own DefaultReturn is returned
                                // unchanged, so the caller sees its message without a prefix.
                                Tran.Rollback();
                                return dfSonuc;
                            }

                            // Queues a mail entry that points at this staged row by table name and
                            // upper-cased Guid. The queue insert's result is not checked before
                            // the commit that follows.
                            MailKuyruklariDAL _maildal = new MailKuyruklariDAL();
                            MailKuyruk _mail = new MailKuyruk();
                            _mail.CreatedBy = o.session.userid;
                            _mail.TableName = "EveTeslimOrders";
                            _mail.TableGuid = Tools.getstring(EvrakGuid).ToUpper();
                            _mail.Mailto = "eveteslim.depo@warehouse.example";
                            _maildal.Insert(o, _mail);
                            // The commit happens only after every insert and update has succeeded.
                            // dfSonuc still holds the description-record insert's result, with
                            // Basarili now forced to true.
                            Tran.Commit();
                            dfSonuc.Basarili = true;
                        }
                        else
                        {
                            // No staged row matched EvrakGuid, so the method returns this message
                            // and writes nothing.
                            dfSonuc.Basarili = false;
                            dfSonuc.Sonuc = "Siparis Bulunamadı";
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step, including the SQL calls inside the transaction, end up
                // here as Basarili false with the full exception text.
                dfSonuc.Basarili = false;
                dfSonuc.Sonuc = ex.ToString();
            }
            return dfSonuc;
        }
    }
}
