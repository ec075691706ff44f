/*
 * Saves Mutabakat scans and MNG shipment details, and lists Mutabakat, shipment, Iade and desi
 * reports for a date range. Kaydet and MNGGonderiKaydet check the session's local flag on each
 * call. They either write straight to the ERP database through their Lokal counterparts, or post
 * the list as JSON to a web API. The Lokal methods write every row inside one SQL transaction and
 * roll back the whole batch on the first failed row. The four list methods share one pattern: run
 * a stored procedure with two date bounds, then map the table onto a nested row type through JSON.
 * Errors come back inside the result objects rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using ZallaNix.OrtakTanimlar;
using DalleDex;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.Entegrasyon
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using DalleDex.Entegrasyon;
    using DalleDex.Structure;
    using System.Transactions;
    public class mdl_380 :OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Input row for Kaydet and KaydetLokal. CreatedDatetime is written to the Mutabakat
        /// column, Toplayıcı to Toplayacı, CargoKodu to CargoKodu and Teslimat to TeslimatNumarasi
        /// of REEL_PAZARYERI_MUTABAKAT.
        /// </summary>
        public class MutabakatList
        {
            [DisplayName("Mutabakat Tarih Saati"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDatetime { get; set; }

            [DisplayName("Toplayıcı"), Editable(false)]
            public string Toplayıcı { get; set; }
        
        
            [DisplayName("Gönderi Numarası"), Editable(false)]
            public string  CargoKodu { get; set; }

            [DisplayName("Teslimat Numarası"), Editable(false)]
            public string Teslimat { get; set; }

        

        }

        /// <summary>
        /// Row of the Mutabakat report, filled from the columns returned by
        /// reelsp_MarketPlaceOrder_380_MutabakatCargo.
        /// </summary>
        public class MutabakatIadaCargoList
        {
            [DisplayName("Sec")]
            public bool sec { get; set; }

            [DisplayName("Okutma Tarih Saati"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime?  OrderCreatedDatetime { get; set; }

            [DisplayName("Mutabakat Tarih Saati"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime? OrderCreatedCargoDatetime { get; set; }

            [DisplayName("Siparis Numarası"), Editable(false)]
            public string  OrderNumber { get; set; }

            [DisplayName("Paket Numarası"), Editable(false)]
            public string PackageNumber { get; set; }
            
            [DisplayName("Kargo Kodu "), Editable(false)]
            public string ReferenceId { get; set; }

            [DisplayName("Mutabakat "),Editable(false)]
            public bool  Mutabakat { get; set; }
            
        }

        /// <summary>
        /// Row of MngGonderiListele. Every field is a string, so numeric and date values from the
        /// procedure are kept as text and never parsed.
        /// </summary>
        public class MNGGonderiList
        {
            [DisplayName("Gonderi Tarihi"),Editable(false)]
            public string shipmentDate { get; set; }

            [DisplayName("Gonderi Saat"), Editable(false)]
            public string shipmentDateTime { get; set; }

            [DisplayName("Gonderi Seri Numarası"), Editable(false)]
            public string shipmentSerialNumber { get; set; }

            [DisplayName("Gonderi Numarası"), Editable(false)]
            public string shipmentNumber { get; set; }

            [DisplayName("Gonderi Turu"), Editable(false)]
            public string shipmentType { get; set; }

            [DisplayName("Odeme Turu"), Editable(false)]
            public string paymentType { get; set; }

            [DisplayName("Parca Sayısı"),Editable(false)]
            public string pieceCount { get; set; }

            [DisplayName("Alici Sube"),Editable(false)]
            public string receivingBranch { get; set; }

            [DisplayName("Nakliye Sube"),Editable(false)]
            public string shipperBranch { get; set; }

            [DisplayName("Toplam Kg Desi"), Editable(false)]
            public string totalKgDesi { get; set; }

            [DisplayName("Toplam Kg"),Editable(false)]
            public string finalTotal { get; set; }

            [DisplayName("Cargo Kodu"), Editable(false)]
            public string referenceId { get; set; }

            [DisplayName("Teslimat Tarihi"), Editable(false)]
            public string deliveryDate { get; set; }

            [DisplayName("Teslimat Saati"), Editable(false)]
            public string deliveryTime { get; set; }

            [DisplayName("Teslim Alici"),Editable(false)]
            public string deliveryTo { get; set; }

            [DisplayName("Gonderi Statusu"), Editable(false)]
            public string shipmentStatus { get; set; }

            [DisplayName("Gonderi Statu Aciklamasi"), Editable(false)]
            public string shipmentStatusExplanation { get; set; }

            [DisplayName("Statu Tarihi"), Editable(false)]
            public string statusDateTime { get; set; }

            [DisplayName("Takip Url"), Editable(false)]
            public string trackingUrl { get; set; }

        }

        /// <summary>
        /// Row of MngDesiGonderiListele. It puts the desi reported by MNG (totalKgDesi) next to the
        /// stored cargo desi (KargoDesi) for one cargo code, all kept as strings.
        /// </summary>
        public class MNGGonderiDesi
        {
            [DisplayName("Kargo Kodu"), Editable(false)]
            public string KargoKodu { get; set; }
            [DisplayName("MNG Desi"), Editable(false)]
            public string totalKgDesi { get; set; }

            [DisplayName("Cargo Desi"), Editable(false)]
            public string KargoDesi { get; set; }

            [DisplayName("Tutar"), Editable(false)]
            public string finalTotal { get; set; }
        }
       
        /// <summary>
        /// Row of MngIadeGonderiListele. KabulTarihi is a non-nullable DateTime, so a null in that
        /// column makes deserialization throw and the whole call return an error result.
        /// </summary>
        public class MNGGonderiMutabakat
        {
            [DisplayName("Iade Kabul Tarihi"), Editable(false)]
            public DateTime KabulTarihi { get; set; }

            [DisplayName("Kargo Kodu"), Editable(false)]
            public string KargoKodu { get; set; }

            [DisplayName("Gönderi Tarihi"), Editable(false)]
            public string shipmentDate { get; set; }

            [DisplayName("Gönderi Tarihi Saati"), Editable(false)]
            public string shipmentDateTime { get; set; }

            [DisplayName("Total Desi"), Editable(false)]
            public string totalKgDesi { get; set; }

            [DisplayName("Tutar"), Editable(false)]
            public string finalTotal { get; set; }

            [DisplayName("Statu Durum"), Editable(false)]
            public string shipmentStatusExplanation { get; set; }

            [DisplayName("Statu Zamanı"), Editable(false)]
            public string statusDateTime { get; set; }

            [DisplayName("Müşteri"), Editable(false)]
            public string CustomerName { get; set; }
        }

        public mdl_380(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// With the session's local flag set, this writes directly through KaydetLokal. Otherwise
        /// it serializes the list to JSON, wraps it as the only element of a string list, and posts
        /// it to apireel/api_380/Kaydet under session.apipath. It returns whatever that call
        /// reports.
        /// </summary>
        public DefaultReturn Kaydet(List<MutabakatList> dsevrak,int Tipi)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = KaydetLokal(dsevrak, Tipi);
            }
            else
            {
                var list1 = new List<string> { Tools.tojson(dsevrak) };
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_380/Kaydet", list1, session, GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Inserts each row into REEL_PAZARYERI_MUTABAKAT in one transaction, giving every row the
        /// same Tipi and the current local time as CreatedDate. The result is all or nothing. For
        /// three rows where the second insert fails, the first insert is rolled back and the method
        /// returns the second row's error message.
        /// </summary>
        public DefaultReturn KaydetLokal(List<MutabakatList> dsevrak,int Tipi) {
            var sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand comm = Con.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    // Built on this command, and the same instance is reused for every row below.
                    var sql = new REEL_PAZARYERI_MUTABAKAT(comm);
                    // An empty list is rejected before any transaction starts, so nothing is
                    // written and Basarili is false.
                    if (dsevrak.Count == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kayıt Edilecek Evrak Bulunamadı!";
                        return sonuc;
                    }

                    // The transaction must be attached to the command before the first insert.
                    // SqlClient refuses to run a command on a connection with a pending local
                    // transaction unless the command's Transaction property is set.
                    SqlTransaction tran = comm.Connection.BeginTransaction();
                    comm.Transaction = tran;
                    foreach (var evrak in dsevrak)
                    {
                        // Called before the fields are set for each row, because one instance
                        // serves every insert.
                        sql.Temizle();
                        // Uses the clock of the machine running this code, not the database
                        // server's clock.
                        sql.CreatedDate = DateTime.Now;

                        sql.CargoKodu = evrak.CargoKodu;
                        sql.TeslimatNumarasi = evrak.Teslimat;
                        sql.Toplayacı = evrak.Toplayıcı;
                        sql.Mutabakat = evrak.CreatedDatetime;
                        sql.Tipi = Tipi;
                        
                        sonuc = sql.Insert(comm);
                        // The insert's own DefaultReturn becomes the method's result. Its
                        // hatamesaji is moved into Sonuc so the caller sees the reason.
                        if (!sonuc.Basarili)
                        {
                            tran.Rollback();
                            sonuc.Sonuc = sonuc.hatamesaji;
                            return sonuc;
                        }
                    }
                    // Reached only when every row was inserted successfully.
                    tran.Commit();
                    sonuc.Basarili = true;
                    sonuc.Sonuc = "Tamamlandı";
                }
            }
            catch (Exception hata)
            {
                // Any exception, including a failed connection or database switch, is reported as
                // Basarili false with the full exception text.
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Uses the same local-or-API choice as Kaydet, posting to apireel/api_380/MNGGonderiKaydet
        /// when not working locally.
        /// </summary>
        public DefaultReturn MNGGonderiKaydet(List<GetShipmentByDateDetailDto> dsevrak, int Tipi)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = MNGGonderiKaydettLokal(dsevrak, Tipi);
            }
            else
            {
                var list1 = new List<string> { Tools.tojson(dsevrak) };
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_380/MNGGonderiKaydet", list1, session, GetType().ToString());
            }
            return sonuc;
        }


        /// <summary>
        /// Upserts MNG shipment details into REEL_MNG_GONDERILISTESI, keyed by referenceId, inside
        /// one transaction. For each incoming shipment it first looks up a stored row. A missing
        /// shipment is inserted with CreatedDate and CreatedBy. An existing one is updated with
        /// LastModifiedDate and LastModifiedBy, but only when its stored shipmentStatus differs
        /// from the incoming one. A failed insert or update rolls back the whole batch.
        /// </summary>
        public DefaultReturn MNGGonderiKaydettLokal(List<GetShipmentByDateDetailDto> dsevrak, int Tipi) {
            var sonuc = new DefaultReturn();
            try
            {

                using (SqlConnection Conpersonel = new SqlConnection(o.connectionstring))
                {
                    Conpersonel.Open();
                    SqlCommand compersonel = Conpersonel.CreateCommand();
                    compersonel.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    compersonel.CommandTimeout = 0;
                    REEL_MNG_GONDERILISTESI mng = new REEL_MNG_GONDERILISTESI(compersonel);
                    // As in KaydetLokal, an empty list fails before the transaction begins.
                    if (dsevrak.Count == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kayıt Edilecek Evrak Bulunamadı!";
                        return sonuc;
                    }

                    // The lookup select runs on this same command, so it executes inside the
                    // transaction and sees rows inserted earlier in the batch. If one referenceId
                    // appears twice in a list, the second occurrence finds the first one's row and
                    // takes the update path.
                    SqlTransaction tran = compersonel.Connection.BeginTransaction();
                    compersonel.Transaction = tran;
                    foreach (var evrak in dsevrak)
                    {

                        // Command text and parameters are set again on every pass because the same
                        // command object is also handed to Insert and Update. WITH (NOLOCK) reads
                        // without taking shared locks.
                        compersonel.CommandText = "select  * from REEL_MNG_GONDERILISTESI  with (nolock) where referenceId=@CargoKodu";
                        compersonel.Parameters.Clear();
                        compersonel.Parameters.AddWithValue("@CargoKodu", evrak.referenceId);

                        // A false result sends the shipment down the insert path. The else branch
                        // compares against mng.shipmentStatus, which is the value read for this
                        // referenceId.
                        if (!mng.ReadData(compersonel))
                        {

                            // Reset before filling, since mng may still hold values from the
                            // previous shipment.
                            mng.Temizle();

                            mng.CreatedDate = DateTime.Now;
                            mng.shipmentDate2 = evrak.shipmentDate;
                            mng.CreatedBy = o.session.userid;
                            mng.actualCollectionType = evrak.actualCollectionType;
                            mng.actualPaymentDate = evrak.actualPaymentDate;
                            mng.billOfLandingId = evrak.billOfLandingId;
                            mng.codAmount = evrak.codAmount;
                            mng.deliveryDate = evrak.deliveryDate;
                            mng.deliveryTime = evrak.deliveryTime;
                            mng.deliveryTo = evrak.deliveryTo;
                            mng.finalTotal = evrak.finalTotal;
                            mng.isCOD = evrak.isCOD;
                            mng.isDelivered = evrak.isDelivered;
                            mng.paymentType = evrak.paymentType;
                            mng.pieceCount = evrak.pieceCount;
                            mng.receivingBranch = evrak.receivingBranch;
                            // recipient and shipper are nested objects on the DTO, and only their
                            // customer ids are stored.
                            mng.recipientCustomerId = evrak.recipient.CustomerId;
                            mng.referenceId = evrak.referenceId;
                            mng.scheduledPaymentDate = evrak.scheduledPaymentDate;
                            mng.shipmentDate = evrak.shipmentDate;
                            mng.shipmentDateTime = evrak.shipmentDateTime;
                            mng.shipmentNumber = evrak.shipmentNumber;
                            mng.shipmentSerialNumber = evrak.shipmentSerialNumber;
                            mng.shipmentStatus = evrak.shipmentStatus;
                            mng.shipmentStatusExplanation = evrak.shipmentStatusExplanation;
                            mng.shipmentType = evrak.shipmentType;
                            mng.shipperBranch = evrak.shipperBranch;
                            mng.shippercustomerId = evrak.shipper.customerId;
                            mng.statusDateTime = evrak.statusDateTime;
                            mng.totalKgDesi = evrak.totalKgDesi;
                            mng.trackingUrl = evrak.trackingUrl;

                            sonuc = mng.Insert(compersonel);
                        }
                        else
                        {
                            // Only a status change triggers an update. A shipment already stored
                            // with the same status is left untouched, so newer values such as
                            // deliveryDate or finalTotal are not written unless the status also
                            // changed.
                            if (mng.shipmentStatus != evrak.shipmentStatus)
                            {
                                // CreatedDate and CreatedBy are not assigned in this branch; only
                                // the LastModified audit fields are set.
                                mng.LastModifiedDate = DateTime.Now;
                                mng.shipmentDate2 = evrak.shipmentDate;
                                mng.LastModifiedBy = o.session.userid;
                                mng.shipmentStatus = evrak.shipmentStatus;
                                mng.shipmentStatusExplanation = evrak.shipmentStatusExplanation;

                                mng.actualCollectionType = evrak.actualCollectionType;
                                mng.actualPaymentDate = evrak.actualPaymentDate;
                                mng.billOfLandingId = evrak.billOfLandingId;
                                mng.codAmount = evrak.codAmount;
                                mng.deliveryDate = evrak.deliveryDate;
                                mng.deliveryTime = evrak.deliveryTime;
                                mng.deliveryTo = evrak.deliveryTo;
                                mng.finalTotal = evrak.finalTotal;
                                mng.isCOD = evrak.isCOD;
                                mng.isDelivered = evrak.isDelivered;
                                mng.paymentType = evrak.paymentType;
                                mng.pieceCount = evrak.pieceCount;
                                mng.receivingBranch = evrak.receivingBranch;
                                mng.recipientCustomerId = evrak.recipient.CustomerId;
                                mng.referenceId = evrak.referenceId;
                                mng.scheduledPaymentDate = evrak.scheduledPaymentDate;
                                mng.shipmentDate = evrak.shipmentDate;
                                mng.shipmentDateTime = evrak.shipmentDateTime;
                                mng.shipmentNumber = evrak.shipmentNumber;
                                mng.shipmentSerialNumber = evrak.shipmentSerialNumber;
                                mng.shipmentStatus = evrak.shipmentStatus;
                                mng.shipmentStatusExplanation = evrak.shipmentStatusExplanation;
                                mng.shipmentType = evrak.shipmentType;
                                mng.shipperBranch = evrak.shipperBranch;
                                mng.shippercustomerId = evrak.shipper.customerId;
                                mng.statusDateTime = evrak.statusDateTime;
                                mng.totalKgDesi = evrak.totalKgDesi;
                                mng.trackingUrl = evrak.trackingUrl;

                                sonuc = mng.Update(compersonel);
                            }

                        }
                        // Checked after either branch. The first failure rolls back every row
                        // written so far in this batch and returns that row's error in Sonuc.
                        if (!sonuc.Basarili)
                        {
                            tran.Rollback();
                            sonuc.Sonuc = sonuc.hatamesaji;
                            return sonuc;
                        }
                    }

                    // Commits only after every shipment in the list has been processed.
                    tran.Commit();
                    sonuc.Basarili = true;
                    sonuc.Sonuc = "Tamamlandı";
                }
            }
            catch (Exception hata)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Passes both bounds with their time of day, unlike the three Mng list methods, which
        /// truncate them with .Date.
        /// </summary>
        public IDataResult<List<MutabakatIadaCargoList>> Mutabakat(DateTime dtilkTarih, DateTime dtSonTarih)
        {
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand comm = Con.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    comm.CommandText = "EXEC reelsp_MarketPlaceOrder_380_MutabakatCargo @IlkTarih,@SonTarih";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    comm.Parameters.AddWithValue("@SonTarih", dtSonTarih);
                    SqlDataAdapter adap = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);
                    List<MutabakatIadaCargoList> dıslıste = JsonConvert.DeserializeObject<List<MutabakatIadaCargoList>>(Tools.tojson(dt));
                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<MutabakatIadaCargoList>>(dıslıste);
                }
            }
            catch (Exception hata)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<MutabakatIadaCargoList>>(hata.ToString());
            }
        }

        /// <summary>
        /// Both bounds are cut to midnight with .Date before being sent. A start at 14:30 becomes
        /// 00:00 of that day, and an end at 09:15 becomes 00:00 of its day. Whether the last day is
        /// included depends on how the procedure compares the upper bound.
        /// </summary>
        public IDataResult<List<MNGGonderiList>> MngGonderiListele(DateTime dtilkTarih, DateTime dtSonTarih)
        {
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand comm = Con.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    comm.CommandText = "EXEC reelsp_MarketPlaceOrder_380_MngCargo @IlkTarih,@SonTarih";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@IlkTarih", dtilkTarih.Date);
                    comm.Parameters.AddWithValue("@SonTarih", dtSonTarih.Date);
                    SqlDataAdapter adap = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);
                    List<MNGGonderiList> dıslıste = JsonConvert.DeserializeObject<List<MNGGonderiList>>(Tools.tojson(dt));
                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<MNGGonderiList>>(dıslıste);
                }
            }
            catch (Exception hata)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<MNGGonderiList>>(hata.ToString());
            }
        }

        /// <summary>
        /// Lists MNG Iade shipments for the range through reelsp_MarketPlaceOrder_380_MngCargoIade,
        /// truncating the bounds with .Date in the same way as MngGonderiListele.
        /// </summary>
        public IDataResult<List<MNGGonderiMutabakat>> MngIadeGonderiListele(DateTime dtilkTarih, DateTime dtSonTarih) {
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand comm = Con.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    comm.CommandText = "EXEC reelsp_MarketPlaceOrder_380_MngCargoIade @IlkTarih,@SonTarih";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@IlkTarih", dtilkTarih.Date);
                    comm.Parameters.AddWithValue("@SonTarih", dtSonTarih.Date);
                    SqlDataAdapter adap = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);
                    List<MNGGonderiMutabakat> dıslıste = JsonConvert.DeserializeObject<List<MNGGonderiMutabakat>>(Tools.tojson(dt));
                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<MNGGonderiMutabakat>>(dıslıste);
                }
            }
            catch (Exception hata)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<MNGGonderiMutabakat>>(hata.ToString());
            }
        }

        /// <summary>
        /// Lists cargo codes with both desi values through
        /// reelsp_MarketPlaceOrder_380_MngCargoDesi. The bounds are truncated to .Date, and a
        /// failure returns the exception text in an error result.
        /// </summary>
        public IDataResult<List<MNGGonderiDesi>> MngDesiGonderiListele(DateTime dtilkTarih,DateTime dtSonTarih) {
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand comm = Con.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    comm.CommandText = "EXEC reelsp_MarketPlaceOrder_380_MngCargoDesi @IlkTarih,@SonTarih";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@IlkTarih", dtilkTarih.Date);
                    comm.Parameters.AddWithValue("@SonTarih", dtSonTarih.Date) ;
                    SqlDataAdapter adap = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);
                    List<MNGGonderiDesi> dıslıste = JsonConvert.DeserializeObject<List<MNGGonderiDesi>>(Tools.tojson(dt));
                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<MNGGonderiDesi>>(dıslıste);
                }
            }
            catch (Exception hata)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<MNGGonderiDesi>>(hata.ToString());
            }
        }


    }
}
