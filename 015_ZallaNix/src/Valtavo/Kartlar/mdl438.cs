/*
 * Stores per-project purchase and sale prices of stock items in LANVEVIK_SATIS_FIYATLARI_PROJE in
 * the session's ERP database, lists them for a stock item, and pushes saved prices into existing
 * order lines. Add validates the input, blocks duplicates, resolves the stock code, inserts or
 * updates through the DalleDex record object, then refreshes the matching order detail. Both list
 * methods call one stored procedure and differ only in price type. Delete refuses rows that order
 * details refer to, and GetById returns price fields only. Each public method opens its own
 * connection and turns any exception into an error result holding the exception text.
 */
using Reel.Core.Utilities.Results;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Valtavo.Kartlar
{
    public class mdl438 : BaseModel
    {
        public mdl438(Oturum o, SessionUser session) : base(o, session)
        {

        }


        /// <summary>
        /// Carries the identity of a stock item (local id, ERP id and code), an optional project,
        /// the price type and three button visibility flags. None of the methods below read or fill
        /// it.
        /// </summary>
        public class AlisSatisFiyatlari
        {
            public int Id { get; set; }

            public string KimlikTuru { get; set; }

            public string ErpStockId { get; set; }
            public int StockId { get; set; }
            public string StockCode { get; set; }

            public int? ProjectId { get; set; }
            public SATISFIYATTIPLERI FiyatTipi { get; set; }

            public bool UnvisibleSaveButton { get; set; }
            public bool VisibleSatisButton { get; set; }
            public bool VisibleSiparisButton { get; set; }

        }

        /// <summary>
        /// Input for Add: an Id of 0 means insert, and any other value names the existing row to
        /// update. SelectedProject is created in the constructor, so the currency check in Add can
        /// read its DovizNo even when the caller never sets it. StokKodu is not stored; Add looks
        /// the code up instead.
        /// </summary>
        public class AlisSatisAddViewModel
        {
            public AlisSatisAddViewModel()
            {
                SelectedProject = new mdl435.ProjectGridLookupViewModel();
            }
            public int Id { get; set; }
            public SATISFIYATTIPLERI FiyatTipi { get; set; }
            public string StokKodu { get; set; }
            public string ProjeKodu { get; set; }
            public decimal Fiyat { get; set; }
            public byte DovizNo { get; set; }
            public decimal AlternatifFiyat { get; set; }
            public byte AlternatifDovizNo { get; set; }
            public decimal Kur { get; set; }
            public int ListeNo { get; set; }
            public DateTime? BaslangicTarihi { get; set; }
            public DateTime? BitisTarihi { get; set; }
            public int StockId { get; set; }
            public int ProjectId { get; set; }
            public mdl435.ProjectGridLookupViewModel SelectedProject { get; set; }
        }

        /// <summary>
        /// Row shape for the purchase price grid. It is filled by deserializing the stored
        /// procedure's result columns by name, so a column whose name matches no property leaves
        /// that property at its default. ProjectId and DovizNo carry Display Order -1 alongside the
        /// other columns.
        /// </summary>
        public class AlisFiyatListViewModel
        {
            [DisplayName("ID")]
            [Editable(false)]
            public int Id { get; set; }

            [DisplayName("Oluşturulma Zamanı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }


            [DisplayName("Oluşturan Kullanıcı")]
            [Editable(false)]
            public string CreatedBy { get; set; }

            [DisplayName("ProjectId")]
            [Editable(false)]
            [Display(Order = -1)]
            public int ProjectId { get; set; }

            [DisplayName("Proje Kodu")]
            [Editable(false)]
            public string ProjectCode { get; set; }

            [DisplayName("Proje İsmi")]
            [Editable(false)]
            public string ProjectName { get; set; }

            [DisplayName("Alış Fiyatı")]
            [Editable(false)]
            public decimal Fiyat { get; set; }

            [DisplayName("DovizNo")]
            [Editable(false)]
            [Display(Order = -1)]
            public byte DovizNo { get; set; }

            [DisplayName("Alış Dövizi")]
            [Editable(false)]
            public string Doviz { get; set; }

            [DisplayName("TL Fiyat")]
            [Editable(false)]
            public decimal AlternatifFiyat { get; set; }

            [DisplayName("Kur Bilgisi")]
            [Editable(false)]
            public decimal Kur { get; set; }

            [DisplayName("Mikro Proje Kodu")]
            [Editable(false)]
            public string ErpProjectId { get; set; }

        }

        /// <summary>
        /// Row shape for the sale price grid. Compared with the purchase grid the labels are
        /// swapped: here AlternatifFiyat is shown as the sale price, with AlternatifDoviz as its
        /// currency, and Fiyat is shown as the TL sale price.
        /// </summary>
        public class SatisFiyatListViewModel
        {
            [DisplayName("ID")]
            [Editable(false)]
            public int Id { get; set; }

            [DisplayName("Oluşturulma Zamanı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }

            [DisplayName("Oluşturan Kullanıcı")]
            [Editable(false)]
            public string CreatedBy { get; set; }

            [DisplayName("ProjectId")]
            [Editable(false)]
            [Display(Order = -1)]
            public int ProjectId { get; set; }

            [DisplayName("Proje Kodu")]
            [Editable(false)]
            public string ProjectCode { get; set; }

            [DisplayName("Proje İsmi")]
            [Editable(false)]
            public string ProjectName { get; set; }

            [DisplayName("Satış Fiyatı")]
            [Editable(false)]
            public decimal AlternatifFiyat { get; set; }

            [DisplayName("Satış Dövizi")]
            [Editable(false)]
            public string AlternatifDoviz { get; set; }

            [DisplayName("Kur Bilgisi")]
            [Editable(false)]
            public decimal Kur { get; set; }

            [DisplayName("TL Satış Fiyatı")]
            [Editable(false)]
            public decimal Fiyat { get; set; }

            [DisplayName("DovizNo")]
            [Editable(false)]
            [Display(Order = -1)]
            public byte DovizNo { get; set; }

            [DisplayName("Mikro Proje Kodu")]
            [Editable(false)]
            public string ErpProjectId { get; set; }

        }

        /// <summary>
        /// Validates and saves one project price, then passes it on to an existing order. The steps
        /// run in a fixed order: type-specific checks, a duplicate check for new rows, the stock
        /// code lookup, the insert or update, and the order refresh. Any failed step returns an
        /// error result at once, so later steps do not run. On success the same addViewModel
        /// instance is returned, and the new row's Id is not written back to it.
        /// </summary>
        public IDataResult<AlisSatisAddViewModel> Add(AlisSatisAddViewModel addViewModel)
        {
            try
            {
                // Only purchase prices (ALIS) are checked here; a sale price skips both the
                // currency match and the positive price rule. For example, a project card in
                // currency 1 with a purchase entered in currency 2 is rejected before any database
                // work.
                if (addViewModel.FiyatTipi == SATISFIYATTIPLERI.ALIS)
                {
                    if (addViewModel.SelectedProject.DovizNo != addViewModel.DovizNo)
                    {
                        return new ErrorDataResult<AlisSatisAddViewModel>("Proje Kartındaki Döviz ile İşlem Yapılan Döviz Uyuşmamaktadır!");
                    }

                    // Zero or negative prices are rejected: a Fiyat of 0 or -5 fails, while 0.01
                    // passes.
                    if (Tools.getdeci(addViewModel.Fiyat) <= 0)
                    {
                        return new ErrorDataResult<AlisSatisAddViewModel>("Fiyat Zorunlu!");
                    }
                }

                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    // Every command below runs against the ERP database named in the session,
                    // selected right after the connection opens, so the table names resolve there.
                    connection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand command = connection.CreateCommand();
                    // A CommandTimeout of 0 lets each command wait without a time limit.
                    command.CommandTimeout = 0;
                    // The record object is bound to this same command, so its ReadData, Insert and
                    // Update share the connection and database chosen above. The one command is
                    // reused for every query, which is why each step first replaces CommandText
                    // and clears the parameters.
                    DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI_PROJE SP = new DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI_PROJE(command, false);
                    // Only new rows are checked for duplicates, allowing one price per project,
                    // stock and price type. An update keeps its stored row even if the submitted
                    // ProjectId or StockId differ, because those fields are not rewritten.
                    if (addViewModel.Id == 0)
                    {
                        command.CommandText = "SELECT COUNT(*) FROM LANVEVIK_SATIS_FIYATLARI_PROJE with(NOLOCK) WHERE ProjectId=@ProjectId and FiyatTipi=@FiyatTipi and StockId=@StockId";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@ProjectId", addViewModel.ProjectId);
                        command.Parameters.AddWithValue("@FiyatTipi", addViewModel.FiyatTipi);
                        command.Parameters.AddWithValue("@StockId", addViewModel.StockId);
                        int fiyatSayisi = Tools.Tamsayi(command.ExecuteScalar());
                        // Any existing row, for example a count of 1, blocks the insert.
                        if (fiyatSayisi > 0)
                        {
                            return new ErrorDataResult<AlisSatisAddViewModel>("İşlem Yapılan Projeye Ait Fiyat Tanımlı!");
                        }
                    }

                    string stokKodu = string.Empty;
                    // The stored stock code always comes from the project's stock list for this
                    // project and stock, using the first row returned. An empty result stops the
                    // save before anything is written, on both the insert and the update path.
                    command.CommandText = "select top 1 ps_stokkodu from REEL_PROJE_STOKLARI with(NOLOCK) where ProjectId=@ProjectId and StockId=@StockId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@ProjectId", addViewModel.ProjectId);
                    command.Parameters.AddWithValue("@StockId", addViewModel.StockId);
                    stokKodu = Tools.getstring(command.ExecuteScalar());
                    if (string.IsNullOrEmpty(stokKodu))
                    {
                        return new ErrorDataResult<AlisSatisAddViewModel>("Mikro Stok Kodu Bulunamadı!");
                    }
                    // Insert path: the audit fields come from the session user and the server
                    // clock, and IsActive starts as true. FiyatTipi and ListeNo are narrowed to
                    // byte for the record's fields.
                    if (addViewModel.Id == 0)
                    {
                        SP.CreatedBy = o.session.userid;
                        SP.CreatedDate = DateTime.Now;
                        SP.IsActive = true;
                        SP.FiyatTipi = (byte)addViewModel.FiyatTipi;
                        SP.StokKodu = stokKodu;
                        SP.ProjeKodu = addViewModel.ProjeKodu;
                        SP.ListeNo = (byte)addViewModel.ListeNo;
                        SP.Fiyat = addViewModel.Fiyat;
                        SP.DovizNo = addViewModel.DovizNo;
                        SP.AlternatifFiyat = addViewModel.AlternatifFiyat;
                        SP.AlternatifDovizNo = addViewModel.AlternatifDovizNo;
                        SP.Kur = addViewModel.Kur;
                        SP.BaslangicTarihi = addViewModel.BaslangicTarihi;
                        SP.BitisTarihi = addViewModel.BitisTarihi;
                        SP.StockId = addViewModel.StockId;
                        SP.ProjectId = addViewModel.ProjectId;
                        // The failure text from the record object is appended to the message
                        // returned to the caller.
                        DefaultReturn dr = SP.Insert(command);
                        if (!dr.Basarili)
                        {
                            return new ErrorDataResult<AlisSatisAddViewModel>("Fiyat Kayıt Hatası! " + dr.Sonuc);
                        }
                    }
                    else
                    {
                        // Update path: the existing row is loaded first, so only the two prices,
                        // their currencies, the rate and the modification audit fields change.
                        // Project, stock, type, list number, dates and creation fields keep their
                        // stored values.
                        command.CommandText = "select * from LANVEVIK_SATIS_FIYATLARI_PROJE with(NOLOCK) where Id=@id";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@id", addViewModel.Id);
                        if (!SP.ReadData(command))
                        {
                            return new ErrorDataResult<AlisSatisAddViewModel>("Kayıt Bulunmadı!");
                        }

                        SP.LastModifiedBy = o.session.userid;
                        SP.LastModifiedDate = DateTime.Now;

                        SP.Fiyat = addViewModel.Fiyat;
                        SP.DovizNo = addViewModel.DovizNo;
                        SP.AlternatifFiyat = addViewModel.AlternatifFiyat;
                        SP.AlternatifDovizNo = addViewModel.AlternatifDovizNo;
                        SP.Kur = addViewModel.Kur;
                        DefaultReturn dr = SP.Update(command);
                        if (!dr.Basarili)
                        {
                            return new ErrorDataResult<AlisSatisAddViewModel>("Fiyat Güncelleme Hatası! " + dr.Sonuc);
                        }
                    }

                    //burada eğer projeye ait sipariş varsa oraya da update etsin
                    command.CommandText = "select COUNT(*) from REEL_OSR_EVRAK with(nolock) where ProjectId=@ProjectId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@ProjectId", addViewModel.ProjectId);
                    int osrSayisi = Tools.Tamsayi(command.ExecuteScalar());
                    // The refresh runs only if the project has at least one order document. The
                    // price row has already been written by this point, so a failure below is
                    // reported after the save has been issued.
                    if (osrSayisi > 0)
                    {
                        ZallaNix.MIKRO.MDL.REEL_OSR_MDL osrMdl = new MIKRO.MDL.REEL_OSR_MDL();
                        if (addViewModel.FiyatTipi == SATISFIYATTIPLERI.ALIS)
                        {
                            // Purchase prices go to order detail rows. ExecuteScalar returns the
                            // first column of the first row, so when several detail lines share
                            // the project and stock only one of them is refreshed. A result equal
                            // to Guid.Empty skips the refresh.
                            command.CommandText = @"select dty_guid from REEL_OSR_EVRAK with(nolock)
INNER JOIN REEL_OSR_DETAY with(nolock) on dty_osrguid = osr_guid
where ProjectId = @ProjectId and StockId = @StockId";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@ProjectId", addViewModel.ProjectId);
                            command.Parameters.AddWithValue("@StockId", addViewModel.StockId);
                            Guid osrDetayId = Tools.getguid(command.ExecuteScalar());
                            if (osrDetayId != Guid.Empty)
                            {
                                // Only the session context and the detail id are passed, not the
                                // new price value.
                                var updBirimFiyat = osrMdl.UpdateBirimFiyat(o, osrDetayId);
                                if (!updBirimFiyat.Basarili)
                                {
                                    return new ErrorDataResult<AlisSatisAddViewModel>("Sipariş Fiyat Güncelleme Hatası! " + updBirimFiyat.Sonuc);
                                }
                            }
                        }
                        else if (addViewModel.FiyatTipi == SATISFIYATTIPLERI.SATIS)
                        {
                            // Sale prices go to the customer detail rows instead, found by their
                            // integer Id. As above, only the first matching row is refreshed, and
                            // an Id of 0 or less skips the refresh.
                            command.CommandText = @"select REEL_OSR_MUSTERI_DETAY.Id from REEL_OSR_EVRAK with(nolock)
INNER JOIN REEL_OSR_MUSTERI_DETAY with(nolock) on OsrGuid = osr_guid
where ProjectId = @ProjectId and StockId = @StockId";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@ProjectId", addViewModel.ProjectId);
                            command.Parameters.AddWithValue("@StockId", addViewModel.StockId);
                            int osrMusteriDetayId = Tools.Tamsayi(command.ExecuteScalar());
                            if (osrMusteriDetayId > 0)
                            {
                                var updSatisFiyat = osrMdl.UpdateSatisBirimFiyat(o, osrMusteriDetayId);
                                if (!updSatisFiyat.Basarili)
                                {
                                    return new ErrorDataResult<AlisSatisAddViewModel>("Sipariş Fiyat Güncelleme Hatası! " + updSatisFiyat.Sonuc);
                                }
                            }
                        }
                    }
                }
                return new SuccessDataResult<AlisSatisAddViewModel>(addViewModel);
            }
            catch (Exception ex)
            {
                // Any exception, including connection or SQL errors, is returned as a failed
                // result with the full exception text instead of being thrown.
                return new ErrorDataResult<AlisSatisAddViewModel>(ex.ToString());
            }
        }

        /// <summary>
        /// Lists the purchase price rows for one stock item. The stored procedure runs in the ERP
        /// database with the ALIS type passed as a byte. Its DataTable is turned into JSON and
        /// back, so columns map onto AlisFiyatListViewModel properties by name.
        /// </summary>
        public IDataResult<List<AlisFiyatListViewModel>> GetAlisFiyatListByStockId(int stockId)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_GetAllFiyatListByStockId @FiyatTipi, @StockId";
                    command.Parameters.Clear();
                    // This price type value is the only difference from
                    // GetSatisFiyatListByStockId.
                    command.Parameters.AddWithValue("@FiyatTipi", (byte)SATISFIYATTIPLERI.ALIS);
                    command.Parameters.AddWithValue("@StockId", stockId);
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(command);
                    System.Data.DataTable tableResult = new System.Data.DataTable();
                    sqlDataAdapter.Fill(tableResult);
                    List<AlisFiyatListViewModel> result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AlisFiyatListViewModel>>(Tools.tojson(tableResult));

                    return new SuccessDataResult<List<AlisFiyatListViewModel>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<AlisFiyatListViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Follows the same query path as the purchase list but passes the SATIS type. A change to
        /// the stored procedure's columns must be matched in both view models.
        /// </summary>
        public IDataResult<List<SatisFiyatListViewModel>> GetSatisFiyatListByStockId(int stockId)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_GetAllFiyatListByStockId @FiyatTipi, @StockId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@FiyatTipi", (byte)SATISFIYATTIPLERI.SATIS);
                    command.Parameters.AddWithValue("@StockId", stockId);
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(command);
                    System.Data.DataTable tableResult = new System.Data.DataTable();
                    sqlDataAdapter.Fill(tableResult);
                    List<SatisFiyatListViewModel> result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SatisFiyatListViewModel>>(Tools.tojson(tableResult));

                    return new SuccessDataResult<List<SatisFiyatListViewModel>>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<SatisFiyatListViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Deletes one price row only when no order detail refers to it. The row is read first only
        /// to confirm it exists; its loaded fields are not used afterwards.
        /// </summary>
        public IResult Delete(int id)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand command = connection.CreateCommand();
                    command.CommandTimeout = 0;
                    DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI_PROJE SP = new DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI_PROJE(command, false);
                    command.CommandText = "select * from LANVEVIK_SATIS_FIYATLARI_PROJE where Id=@Id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Id", id);
                    if (!SP.ReadData(command))
                    {
                        return new ErrorResult("Kayıt Bulunmadı");
                    }

                    // First guard: any order detail row whose dty_listeno equals this price row's
                    // Id blocks the delete.
                    command.CommandText = "select COUNT(*) from REEL_OSR_DETAY with(NOLOCK) where dty_listeno=@fiyatProjectId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@fiyatProjectId", id);
                    int osrSayi = Tools.Tamsayi(command.ExecuteScalar());
                    if (osrSayi > 0)
                    {
                        return new ErrorResult("OSR Siparişte kullanıldığı için silme işlemi yapılamaz!");
                    }

                    // Second guard: any customer detail row that points at the price row through
                    // FiyatProjeId also blocks it, with the same message.
                    command.CommandText = "SELECT COUNT(*) FROM REEL_OSR_MUSTERI_DETAY with(NOLOCK) WHERE FiyatProjeId=@FiyatProjeId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@FiyatProjeId", id);
                    osrSayi = Tools.Tamsayi(command.ExecuteScalar());
                    if (osrSayi > 0)
                    {
                        return new ErrorResult("OSR Siparişte kullanıldığı için silme işlemi yapılamaz!");
                    }

                    // Both counts were zero, so the row is removed. The affected row count is not
                    // checked.
                    command.CommandText = "delete LANVEVIK_SATIS_FIYATLARI_PROJE where Id=@id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", id);
                    command.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Loads one price row by Id and copies only its prices, currencies, rate, stock and
        /// project into ProjeFiyat. Type, codes, list number, dates and audit fields are left out.
        /// A missing row gives an error result.
        /// </summary>
        public IDataResult<ProjeFiyat> GetById(int id)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand command = connection.CreateCommand();
                    command.CommandTimeout = 0;
                    DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI_PROJE SP = new DalleDex.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI_PROJE(command, false);
                    command.CommandText = "select * from LANVEVIK_SATIS_FIYATLARI_PROJE where Id=@Id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Id", id);
                    if (!SP.ReadData(command))
                    {
                        return new ErrorDataResult<ProjeFiyat>("Kayıt Bulunmadı!");
                    }

                    ProjeFiyat pj = new ProjeFiyat();
                    pj.Fiyat = SP.Fiyat;
                    pj.DovizNo = SP.DovizNo;
                    pj.AlternatifFiyat = SP.AlternatifFiyat;
                    pj.AlternatifDovizNo = SP.AlternatifDovizNo;
                    pj.Kur = SP.Kur;
                    pj.StockId = SP.StockId;
                    pj.ProjectId = SP.ProjectId;
                    return new SuccessDataResult<ProjeFiyat>(pj);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ProjeFiyat>(ex.ToString());
            }
        }


        /// <summary>
        /// Price-only projection returned by GetById.
        /// </summary>
        public class ProjeFiyat
        {
            public decimal Fiyat { get; set; }
            public byte DovizNo { get; set; }
            public decimal AlternatifFiyat { get; set; }
            public byte AlternatifDovizNo { get; set; }
            public decimal Kur { get; set; }
            public int StockId { get; set; }
            public int ProjectId { get; set; }
        }
    }
}
