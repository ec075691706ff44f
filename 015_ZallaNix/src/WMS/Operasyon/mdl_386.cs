/*
 * Plans vehicle shipments from sales orders. It lists orders, checks the selected quantities
 * against warehouse stock, and writes planning headers and detail rows to MikroVehiclePlannings
 * and MikroVehiclePlanningDetails. Each public operation checks the session's localdencalis flag
 * and then either runs its ...Lokal/...Local twin against SQL Server or forwards the call to a web
 * API through GetApiSonuc2. Every local method opens its own connection, switches to the ERP
 * database and reports through a DefaultReturn: Basarili marks success, and Sonuc carries JSON, a
 * new id, a message or exception text. Writes share one SqlTransaction per call, and an exception
 * leaves it uncommitted until the connection is disposed.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using JalmeRia;
using DalleDex.ADO;
using DalleDex.Logs;
using DalleDex.Structure;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Input;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Model behind order planning. The inherited o and session supply the connection string, user
    /// id, ERP database name and API path that every method reads.
    /// </summary>
    public class mdl_386 : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Hands the work context and user session to BaseModel. No other state is kept, so each
        /// method call stands on its own.
        /// </summary>
        public mdl_386(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Returns the orders for a date range, through SiparisListeleLokal when working locally
        /// and from the API otherwise.
        /// </summary>
        public DefaultReturn SiparisListele(DateTime ilkTarih, DateTime sonTarih)
        {
            DefaultReturn dgr = new DefaultReturn();
            // Tools.getbool turns the session flag into a bool. True means the database is queried
            // directly instead of going through the API.
            if (Tools.getbool(o.session.localdencalis))
            {
                dgr = SiparisListeleLokal(ilkTarih, sonTarih);
            }
            else
            {
                // The API result is returned as received, in the same DefaultReturn shape the
                // local path produces.
                dgr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/SiparisListele", new List<string>(), session, GetType().ToString());
            }
            return dgr;
        }

        /// <summary>
        /// Runs reelsp_386_Siparisler with the range and the current user id and returns the rows
        /// as JSON. Filtering by date and user is left to the procedure.
        /// </summary>
        public DefaultReturn SiparisListeleLokal(DateTime ilkTarih, DateTime sonTarih)
        {
            DefaultReturn dgr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    // The connection string may open a different database, so the connection is
                    // switched to the ERP database named in the session before any query runs.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 removes the client-side time limit, so a slow procedure is
                    // never cut off by SqlCommand.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_386_Siparisler @StartDate,@EndDate,@UserId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StartDate", ilkTarih);
                    cmd.Parameters.AddWithValue("@EndDate", sonTarih);
                    cmd.Parameters.AddWithValue("@UserId", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dgr.Basarili = true;
                    // Tools.tojson serializes the whole DataTable, so callers receive JSON text in
                    // Sonuc and deserialize it themselves.
                    dgr.Sonuc = Tools.tojson(dt);

                }
            }
            catch (Exception e)
            {
                // A failure anywhere, from opening the connection to filling the table, is
                // returned as Basarili false with the full exception text instead of being thrown.
                dgr.Basarili = false;
                dgr.Sonuc = e.ToString();
            }
            return dgr;
        }

        /// <summary>
        /// Saves a new plan from the selected order lines. The local work is done by KaydetLokal.
        /// </summary>
        public DefaultReturn Kaydet(List<Siparis> data, DateTime planlamaTarihi, DateTime ilkTarih, DateTime sonTarih)
        {
            DefaultReturn dgr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dgr = KaydetLokal(data, planlamaTarihi, ilkTarih, sonTarih);
            }
            else
            {
                dgr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/SiparisListele", new List<string>(), session, GetType().ToString());
            }
            return dgr;
        }

        /// <summary>
        /// Creates one planning header plus one detail row per selected order in three phases.
        /// First it checks stock per stock code with no transaction open, then inserts the header,
        /// then inserts the details, and the two inserts share one transaction. The first failed
        /// check ends the call. On success, Sonuc keeps whatever the last detail Insert returned.
        /// </summary>
        public DefaultReturn KaydetLokal(List<Siparis> data, DateTime planlamaTarihi, DateTime ilkTarih, DateTime sonTarih)
        {
            DefaultReturn dgr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Both record objects share cmd and are reused: generate holds the single
                    // header, and generateDetail is overwritten and inserted again for each order.
                    MikroVehiclePlannings generate = new MikroVehiclePlannings(cmd, false);
                    MikroVehiclePlanningDetails generateDetail = new MikroVehiclePlanningDetails(cmd, false);
                    SIPARISLER SIPARISLER = new SIPARISLER();
                    // For each stock code, sums the still-open quantity (ordered minus delivered,
                    // counted only when fn_SiparisAcikKapali reports the order as open) of orders
                    // already on a plan whose delivery date falls in the range. Closed orders add
                    // 0.
                    cmd.CommandText = @"SELECT StokKodu, SUM(CASE WHEN dbo.fn_SiparisAcikKapali(sip_kapat_fl,sip_miktar,sip_teslim_miktar)='Açık' THEN sip_miktar - sip_teslim_miktar ELSE 0 END) AS Miktar FROM MikroVehiclePlanningDetails
INNER JOIN SIPARISLER with(NOLOCK) ON sip_Guid = SipGuid
where sip_teslim_tarih BETWEEN @StartDate AND @EndDate
group by StokKodu";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StartDate", ilkTarih);
                    cmd.Parameters.AddWithValue("@EndDate", sonTarih);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Round-trips the table through JSON to get typed PlanlananMiktar rows,
                    // matched by the column names StokKodu and Miktar.
                    List<PlanlananMiktar> planlanan = JsonConvert.DeserializeObject<List<PlanlananMiktar>>(Tools.tojson(dt));

                    Params params_ = new Params();
                    Params.Parametre parametre = new Params.Parametre();
                    // Reads the shipping warehouse from parameter set 388 for the current user.
                    // Tools.Tamsayi turns the stored value into the warehouse number used in the
                    // stock query.
                    parametre = params_.ParametreOku(o, 388, o.session.userid, 0, enumarations.ParametreNo.SevkiyatDepo);
                    int depo = Tools.Tamsayi(parametre.sonuc);

                    // Groups the selection by stock code so stock is checked once per product
                    // against the summed order quantity. Products are checked in stock-code order,
                    // and the first shortfall stops the save before anything is written.
                    foreach (var item in data.GroupBy(x => new { StokKodu = x.StokKodu }).OrderBy(x => x.Key.StokKodu))
                    {
                        cmd.CommandText = "select  SUM(Miktar) from REEL_ENVANTER with (nolock) WHERE StokKodu=@StokKodu and DepoNo=@Depo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@StokKodu", item.Key.StokKodu);
                        cmd.Parameters.AddWithValue("@Depo", depo);
                        // Current stock of the product in the shipping warehouse, summed from
                        // REEL_ENVANTER. A product with no inventory rows yields a NULL sum, which
                        // goes through Tools.getdeci.
                        decimal depoMiktari = Tools.getdeci(cmd.ExecuteScalar());

                        decimal siparisMiktari = item.Sum(x => x.Miktar);
                        decimal planlananMiktar = planlanan.Where(x => x.StokKodu == item.Key.StokKodu).Sum(x => x.Miktar);
                        // Example: stock 500, already planned open quantity 300 and a selection of
                        // 250 give 500 - 300 - 250 = -50, so the save stops. Selecting 200 instead
                        // gives 0, which passes.
                        decimal gerceklesenMiktar = depoMiktari - planlananMiktar - siparisMiktari;

                        // Only a negative remainder fails, so using exactly all remaining stock is
                        // allowed. No transaction is open yet, so returning here needs no
                        // rollback.
                        if (gerceklesenMiktar < 0)
                        {
                            dgr.Basarili = false;
                            dgr.Sonuc = "Depo Miktarını Aştığı İçin İşlem Durdurulmuştur. Stok Kodu: " + item.Key.StokKodu + " İşlem Miktarı: " + siparisMiktari.ToString("N0") + " Depo Miktarı: " + depoMiktari.ToString("N0") + " Planlanan Miktar: " + planlananMiktar.ToString("N0") + " Eksiye Düşen Miktar: " + gerceklesenMiktar.ToString("N0");
                            return dgr;
                        }
                    }
                    // The transaction starts only after all stock checks pass. From here on the
                    // command must carry it, because SqlClient rejects commands without the
                    // transaction while a local transaction is pending on the connection.
                    SqlTransaction trn = cnn.BeginTransaction();
                    cmd.Transaction = trn;
                    // Joins the distinct customer titles with ';' for the header description,
                    // giving text shaped like "dd.MM.yyyy - A;B".
                    var cariAdi = string.Join(";", data.GroupBy(x => x.CariUnvan).Select(x => x.Key));
                    var siparisBilgi = planlamaTarihi.Date.ToString("dd.MM.yyyy") + " - " + cariAdi;
                    generate.Tarih = planlamaTarihi.Date;
                    generate.Statu = (byte)StatusEnum.Acik;
                    generate.CreatedBy = o.session.userid;
                    generate.CreatedDate = DateTime.Now;
                    generate.Description = siparisBilgi;
                    generate.IsActive = true;
                    // AraNakliye becomes true only when the selection spans more than one distinct
                    // customer title.
                    if (data.GroupBy(x => x.CariUnvan).Count() > 1)
                    {
                        generate.AraNakliye = true;
                    }
                    else
                    {
                        generate.AraNakliye = false;
                    }
                    // If the header insert fails, the transaction is rolled back and that result
                    // is returned. On success, Sonuc is read as the new header id.
                    dgr = generate.Insert(cmd);
                    if (!dgr.Basarili)
                    {
                        trn.Rollback();
                        return dgr;
                    }
                    // fisId links every detail row inserted below to the header just created.
                    int fisId = Tools.Tamsayi(dgr.Sonuc);

                    // Walks each customer and delivery-address pair. Within a pair, orders are
                    // inserted from the largest pallet count down.
                    foreach (var cari in data.GroupBy(x => new { CariKod = x.CariKod, AdresNo = x.AdresNo }))
                    {
                        foreach (var gs in data.Where(x => x.CariKod == cari.Key.CariKod && x.AdresNo == cari.Key.AdresNo).OrderByDescending(x => x.PaletSayisi).ToList())
                        {
                            cmd.CommandText = "select * from SIPARISLER with(nolock) where sip_Guid=@sipGuid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sipGuid", gs.SipGuid);
                            // The order must still exist in SIPARISLER. ReadData loads it into the
                            // shared SIPARISLER object for the checks below, and a miss rolls back
                            // the header and any details already inserted.
                            if (!SIPARISLER.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                dgr.Basarili = false;
                                dgr.Sonuc = string.Format("Sipariş Kaydı Bulunamadı! Sipariş ID: {0}", gs.SipGuid);
                                trn.Rollback();
                                return dgr;
                            }
                            // The full ordered quantity must still equal the quantity shown in the
                            // list. If the order changed after listing, the whole save fails and
                            // the user is asked to list again.
                            if (SIPARISLER.sip_miktar != gs.Miktar)
                            {
                                dgr.Basarili = false;
                                dgr.Sonuc = "Sipariş Miktarı İle Planlanan Miktar Uyuşmamaktadır! Listelemeyi tekrardan yapınız!";
                                trn.Rollback();
                                return dgr;
                            }
                            // An order may sit on only one plan. Finding any detail row for its
                            // guid rolls back the header and every detail inserted earlier in this
                            // call.
                            cmd.CommandText = "select  * from MikroVehiclePlanningDetails with (nolock) where SipGuid=@sipGuid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sipGuid", gs.SipGuid);
                            if (generateDetail.ReadData(cmd))
                            {
                                dgr.Basarili = false;
                                dgr.Sonuc = "Sipariş Daha Planlanmiş! Listelemeyi tekrardan yapınız!";
                                trn.Rollback();
                                return dgr;
                            }
                            else
                            {
                                generateDetail.CreatedBy = o.session.userid;
                                generateDetail.CreatedDate = DateTime.Now;
                                generateDetail.MikroVehiclePlanningId = fisId;
                                generateDetail.SipGuid = gs.SipGuid;
                                generateDetail.SiparisTarihi = gs.SiparisTarihi;
                                generateDetail.TeslimTarihi = gs.TeslimTarihi;
                                generateDetail.CariKod = gs.CariKod;
                                generateDetail.StokKodu = gs.StokKodu;
                                generateDetail.Miktar = gs.Miktar;
                                // Stores Siparis.PaletSayisi rounded to two decimals with
                                // Tools.Yuvarla.
                                generateDetail.PaletMiktari = Tools.Yuvarla(gs.PaletSayisi, 2);
                                generateDetail.Aciklama = string.Empty;
                                // Rows written here belong to the base plan, so EkPlan is false
                                // and EkPlanNo is 0. Extra rows added later through KaydetLocal
                                // are numbered from 1.
                                generateDetail.EkPlan = false;
                                generateDetail.EkPlanNo = 0;
                                generate.Kapali = false;

                                generateDetail.IsActive = true;
                                dgr = generateDetail.Insert(cmd);
                                if (!dgr.Basarili)
                                {
                                    trn.Rollback();
                                    return dgr;
                                }
                            }
                        }
                    }
                    // Commits only after every order has passed its checks and been inserted. An
                    // empty selection still commits a header with no detail rows.
                    trn.Commit();
                    dgr.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dgr.Basarili = false;
                dgr.Sonuc = e.ToString();
            }
            return dgr;
        }

        /// <summary>
        /// Loads one plan by header id through reelsp_386_GetById, locally or through the API.
        /// </summary>
        public DefaultReturn GetById(int id)
        {
            DefaultReturn dgr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dgr = GetByIdLokal(id);
            }
            else
            {
                dgr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/SiparisListele", new List<string>(), session, GetType().ToString());
            }
            return dgr;
        }

        /// <summary>
        /// Runs the procedure with the id and returns whatever it yields as JSON. An unknown id is
        /// not treated as an error at this level.
        /// </summary>
        public DefaultReturn GetByIdLokal(int id)
        {
            DefaultReturn dgr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_386_GetById @Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", id);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dgr.Basarili = true;
                    dgr.Sonuc = Tools.tojson(dt);

                }
            }
            catch (Exception e)
            {
                dgr.Basarili = false;
                dgr.Sonuc = e.ToString();
            }
            return dgr;
        }

        /// <summary>
        /// Updates an existing plan header and appends extra-plan rows. The local work is done by
        /// KaydetLocal.
        /// </summary>
        public DefaultReturn Kaydet(int id, DateTime planlamaTarihi, bool araNakliye, int paletSayisi, string sevkNo, List<MikroVehiclePlanningDetailViewModel> dataSource)
        {
            DefaultReturn dgr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dgr = KaydetLocal(id, planlamaTarihi, araNakliye, paletSayisi, sevkNo, dataSource);
            }
            else
            {
                dgr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/SiparisListele", new List<string>(), session, GetType().ToString());
            }
            return dgr;
        }

        /// <summary>
        /// Reads the header and updates its date, AraNakliye flag, pallet count, reference shipping
        /// number and description, then inserts the new extra-plan rows from dataSource. All writes
        /// share one transaction.
        /// </summary>
        public DefaultReturn KaydetLocal(int id, DateTime planlamaTarihi, bool araNakliye, int paletSayisi, string sevkNo, List<MikroVehiclePlanningDetailViewModel> dataSource)
        {
            DefaultReturn dgr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    MikroVehiclePlannings generate = new MikroVehiclePlannings(cmd, false);
                    MikroVehiclePlanningDetails generateDetail = new MikroVehiclePlanningDetails(cmd, false);

                    cmd.CommandText = "select * from MikroVehiclePlannings with(NOLOCK) where Id=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", id);
                    // A missing header returns before any transaction exists. On success, ReadData
                    // has filled generate, so fields not set below keep their stored values.
                    if (!generate.ReadData(cmd))
                    {
                        dgr.Basarili = false;
                        dgr.Sonuc = "Kayıt Bulunamadı!";
                        return dgr;
                    }

                    // As in KaydetLokal, the command must carry the transaction from here on.
                    SqlTransaction trn = cnn.BeginTransaction();
                    cmd.Transaction = trn;

                    generate.Tarih = planlamaTarihi;
                    generate.AraNakliye = araNakliye;
                    generate.PaletSayisi = paletSayisi;
                    generate.ReferansSevkNo = sevkNo;
                    generate.LastModifiedBy = o.session.userid;
                    generate.LastModifiedDate = DateTime.Now;
                    generate.IsActive = true;

                    // The description is rebuilt from the new date and the customer titles only
                    // when rows are supplied. With an empty list the stored description stays.
                    if (dataSource.Count > 0)
                    {
                        var cariAdi = string.Join(";", dataSource.GroupBy(x => x.CariUnvan).Select(x => x.Key));
                        var siparisBilgi = generate.Tarih.ToString("dd.MM.yyyy") + " - " + cariAdi;
                        generate.Description = siparisBilgi;
                    }
                    dgr = generate.Update(cmd);
                    if (!dgr.Basarili)
                    {
                        trn.Rollback();
                        return dgr;
                    }

                    // Any blocked row cancels the call. The header Update already ran inside the
                    // transaction, so this rollback undoes it as well.
                    if (dataSource.Where(x => x.Blokaj == true).Count() > 0)
                    {
                        trn.Rollback();
                        dgr.Basarili = false;
                        dgr.Sonuc = "Blokaj lı Ürünler Mevcut Kontrol Ediniz!";
                        return dgr;
                    }

                    // Next extra-plan number for this header is the largest existing EkPlanNo plus
                    // one. The first batch gets 1, and a header that already has 1 and 2 gets 3.
                    // Every row inserted in this call shares that number, narrowed to a byte by
                    // Tools.getbyte.
                    cmd.CommandText = "select ISNULL(MAX(EkPlanNo),0)+1 from MikroVehiclePlanningDetails with(NOLOCK) where MikroVehiclePlanningId=@MikroVehiclePlanningId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MikroVehiclePlanningId", id);
                    byte maxepno = Tools.getbyte(cmd.ExecuteScalar());
                    // Inserts only rows that are unsaved (Id 0) and flagged as extra plan. Saved
                    // rows are left untouched, and unsaved rows with EkPlan false are not written.
                    foreach (var item in dataSource.Where(x => x.Id == 0 && x.EkPlan == true))
                    {
                        generateDetail.CreatedBy = o.session.userid;
                        generateDetail.CreatedDate = DateTime.Now;
                        // The parent id comes from the header read at the start (generate.Id).
                        generateDetail.MikroVehiclePlanningId = generate.Id;
                        generateDetail.SipGuid = item.SipGuid;
                        generateDetail.SiparisTarihi = item.SiparisTarihi;
                        generateDetail.TeslimTarihi = item.TeslimTarihi;
                        generateDetail.CariKod = item.CariKod;
                        generateDetail.StokKodu = item.StokKodu;
                        generateDetail.Miktar = item.Miktar;
                        generateDetail.PaletMiktari = Tools.Yuvarla(item.PaletMiktari, 2);
                        generateDetail.Aciklama = string.Empty;
                        generateDetail.EkPlan = true;
                        generateDetail.EkPlanNo = maxepno;
                        generate.Kapali = false;
                        generateDetail.IsActive = true;
                        dgr = generateDetail.Insert(cmd);
                        if (!dgr.Basarili)
                        {
                            trn.Rollback();
                            return dgr;
                        }
                    }

                    // Commits the header update together with all inserted extra rows.
                    trn.Commit();
                    dgr.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dgr.Basarili = false;
                dgr.Sonuc = e.ToString();
            }
            return dgr;
        }

        /// <summary>
        /// Moves a plan to a new date. The local work is done by PlanlamaTarihiKaydetLocal.
        /// </summary>
        public DefaultReturn PlanlamaTarihiKaydet(int id, DateTime planlamaTarihi, DateTime yeniplanlamaTarihi, List<MikroVehiclePlanningDetailViewModel> dataSource)
        {
            DefaultReturn dgr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dgr = PlanlamaTarihiKaydetLocal(id, planlamaTarihi, yeniplanlamaTarihi, dataSource);
            }
            else
            {
                dgr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/PlanlamaTarihiKaydet", new List<string>(), session, GetType().ToString());
            }
            return dgr;
        }

        /// <summary>
        /// Reads the header, sets Tarih to the new date, sets AracTedarikEdilememe, sets Kapali to
        /// false and updates the header in one transaction. Detail rows are not touched.
        /// </summary>
        public DefaultReturn PlanlamaTarihiKaydetLocal(int id, DateTime planlamaTarihi, DateTime yeniplanlamaTarihi, List<MikroVehiclePlanningDetailViewModel> dataSource)
        {
            DefaultReturn dgr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    MikroVehiclePlannings generate = new MikroVehiclePlannings(cmd, false);
                    MikroVehiclePlanningDetails generateDetail = new MikroVehiclePlanningDetails(cmd, false);

                    cmd.CommandText = "select * from MikroVehiclePlannings with(NOLOCK) where Id=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", id);
                    // A missing header returns before any transaction is opened.
                    if (!generate.ReadData(cmd))
                    {
                        dgr.Basarili = false;
                        dgr.Sonuc = "Kayıt Bulunamadı!";
                        return dgr;
                    }

                    SqlTransaction trn = cnn.BeginTransaction();
                    cmd.Transaction = trn;

                    generate.Tarih = yeniplanlamaTarihi;
                    generate.AracTedarikEdilememe = true;
                    // Sets AracGelmesiGerekenTarih to planlamaTarihi only when the stored value is
                    // not later than 30.12.1899. A later stored value is kept, so once it has been
                    // set, further date moves leave it unchanged.
                    if (generate.AracGelmesiGerekenTarih > new DateTime(1899, 12, 30))
                    {
                    }
                    else
                    {
                        generate.AracGelmesiGerekenTarih = planlamaTarihi;
                    }
                    generate.LastModifiedBy = o.session.userid;
                    generate.LastModifiedDate = DateTime.Now;
                    generate.IsActive = true;
                    generate.Kapali = false;

                    // Rebuilds the description from the new date and the customer titles, but only
                    // when rows are supplied.
                    if (dataSource.Count > 0)
                    {
                        var cariAdi = string.Join(";", dataSource.GroupBy(x => x.CariUnvan).Select(x => x.Key));
                        var siparisBilgi = generate.Tarih.ToString("dd.MM.yyyy") + " - " + cariAdi;
                        generate.Description = siparisBilgi;
                    }

                    dgr = generate.Update(cmd);
                    if (!dgr.Basarili)
                    {
                        trn.Rollback();
                        return dgr;
                    }

                    // Commits the single header update.
                    trn.Commit();
                    dgr.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dgr.Basarili = false;
                dgr.Sonuc = e.ToString();
            }
            return dgr;
        }

        /// <summary>
        /// Deletes one plan detail row, locally through SatirSilLocal or through the API.
        /// </summary>
        public DefaultReturn SatirSil(int id)
        {
            DefaultReturn dgr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dgr = SatirSilLocal(id);
            }
            else
            {
                dgr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/SiparisListele", new List<string>(), session, GetType().ToString());
            }
            return dgr;
        }

        /// <summary>
        /// Archives a detail row in MikroVehiclePlanningDetails_Log and deletes it. If it was the
        /// last row of its plan, the header is deleted too. The log insert and both deletes share
        /// one transaction.
        /// </summary>
        public DefaultReturn SatirSilLocal(int id)
        {
            DefaultReturn dgr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    MikroVehiclePlanningDetails generateDetail = new MikroVehiclePlanningDetails(cmd, false);

                    MikroVehiclePlanningDetails_Log log = new MikroVehiclePlanningDetails_Log(cmd, true);

                    cmd.CommandText = "select * from MikroVehiclePlanningDetails with(NOLOCK) where Id=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", id);
                    // A missing row ends the call before any transaction is opened.
                    if (!generateDetail.ReadData(cmd))
                    {
                        dgr.Basarili = false;
                        dgr.Sonuc = "Kayıt Bulunamadı!";
                        return dgr;
                    }


                    // A detail row referenced from REEL_TOPLAMADETAY cannot be deleted. personelId
                    // holds that reference count, and any value above 0 stops the call.
                    cmd.CommandText = "select  COUNT(*) from REEL_TOPLAMADETAY with (nolock) where MikroVehiclePlanningDetailId=@MikroVehiclePlanningDetailId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MikroVehiclePlanningDetailId", id);
                    int personelId = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (personelId > 0)
                    {
                        dgr.Basarili = false;
                        dgr.Sonuc = "İlgili Plan'a Ait Emir Bulundu.!";
                        return dgr;
                    }

                    // The transaction starts only after both checks pass, so those early returns
                    // need no rollback.
                    SqlTransaction trn = cnn.BeginTransaction();
                    cmd.Transaction = trn;


                    // Copies the row as it was read into the log, with DeletedBy and DeletedDate
                    // taken from the session and IsActive set to false. The log insert runs first,
                    // so a failure leaves the row in place.
                    log.Id = generateDetail.Id;
                    log.CreatedBy = generateDetail.CreatedBy;
                    log.CreatedDate = generateDetail.CreatedDate;
                    log.LastModifiedBy = generateDetail.LastModifiedBy;
                    log.LastModifiedDate = generateDetail.LastModifiedDate;
                    log.DeletedBy = o.session.userid;
                    log.DeletedDate = DateTime.Now;
                    log.IsActive = false;
                    log.MikroVehiclePlanningId = generateDetail.MikroVehiclePlanningId;
                    log.SipGuid = generateDetail.SipGuid;
                    log.SiparisTarihi = generateDetail.SiparisTarihi;
                    log.TeslimTarihi = generateDetail.TeslimTarihi;
                    log.CariKod = generateDetail.CariKod;
                    log.StokKodu = generateDetail.StokKodu;
                    log.Miktar = generateDetail.Miktar;
                    log.PaletMiktari = generateDetail.PaletMiktari;
                    log.Aciklama = generateDetail.Aciklama;
                    log.EkPlan = generateDetail.EkPlan;
                    dgr = log.Insert(cmd);
                    if (!dgr.Basarili)
                    {
                        trn.Rollback();
                        return dgr;
                    }

                    // Deletes the detail row inside the same transaction as its log entry.
                    cmd.CommandText = "DELETE MikroVehiclePlanningDetails where Id=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();


                    int tableCount = 0;
                    // This count runs inside the transaction, so it already excludes the row just
                    // deleted. A result of 0 means that row was the last one under its header.
                    cmd.CommandText = "select  count(*) from MikroVehiclePlanningDetails with (nolock) where MikroVehiclePlanningId=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", generateDetail.MikroVehiclePlanningId);
                    tableCount = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (tableCount == 0)
                    {
                        // Deletes the now-empty header in the same transaction, so the log entry
                        // and both deletes commit together.
                        cmd.CommandText = "DELETE MikroVehiclePlannings where Id=@id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@id", generateDetail.MikroVehiclePlanningId);
                        cmd.ExecuteNonQuery();
                    }

                    trn.Commit();
                    dgr.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dgr.Basarili = false;
                dgr.Sonuc = e.ToString();
            }
            return dgr;
        }

        /// <summary>
        /// Customer-and-address row for a selection grid, with its pallet totals per delivery date
        /// kept in Siparisler.
        /// </summary>
        public class Cari
        {
            /// <summary>
            /// Starts with an empty list, so PaletSayisi sums to 0 instead of failing on a null
            /// list.
            /// </summary>
            public Cari()
            {
                this.Siparisler = new List<TeslimTarih>();
            }
            [DisplayName("Seç")]
            public bool IsSelect { get; set; }

            [DisplayName("Cari Kod")]
            [Editable(false)]
            [Display(Order = -1)]
            public string CariKodu { get; set; }

            [DisplayName("Adres No")]
            [Editable(false)]
            [Display(Order = -1)]
            public int AdresNo { get; set; }

            [DisplayName("Cari Unvan")]
            [Editable(false)]
            public string CariUnvan { get; set; }

            /// <summary>
            /// Computed sum of ToplamPaletSayisi across all delivery dates. For example, dates with
            /// 3.5 and 2 pallets give 5.5.
            /// </summary>
            [DisplayName("Toplam Palet Sayısı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal PaletSayisi { get { return Siparisler.Sum(x => x.ToplamPaletSayisi); } }

            public List<TeslimTarih> Siparisler { get; set; }
        }
        /// <summary>
        /// Pallet totals of one customer for one delivery date, split into regular and spot
        /// pallets.
        /// </summary>
        public class TeslimTarih
        {
            [DisplayName("Teslim Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime TeslimTarihi { get; set; }

            /// <summary>
            /// Total is regular plus spot pallets, so 4 + 1.25 gives 5.25.
            /// </summary>
            [DisplayName("Toplam Palet Sayısı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamPaletSayisi { get { return this.DuzenliPaletSayisi + this.SpotPaletSayisi; } }

            [DisplayName("Düzenli Palet Sayısı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal DuzenliPaletSayisi { get; set; }

            [DisplayName("Spot Palet Sayısı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal SpotPaletSayisi { get; set; }
        }

        /// <summary>
        /// Plan detail row as shown while editing a plan. KaydetLocal treats Id 0 as unsaved and
        /// reads EkPlan and Blokaj to decide what to insert or whether to cancel.
        /// </summary>
        public class MikroVehiclePlanningDetailViewModel
        {
            [DisplayName("Id")]
            [Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("MikroVehiclePlanningId")]
            [Display(Order = -1)]
            public int MikroVehiclePlanningId { get; set; }

            [DisplayName("SipGuid")]
            [Editable(false)]
            [Display(Order = -1)]
            public Guid SipGuid { get; set; }

            [DisplayName("Cari Kod")]
            [Editable(false)]
            public string CariKod { get; set; }

            [DisplayName("Cari Unvan")]
            [Editable(false)]
            public string CariUnvan { get; set; }

            [DisplayName("Adres No")]
            [Editable(false)]
            public int AdresNo { get; set; }

            [DisplayName("CariBolgeKodu")]
            [Editable(false)]
            public string CariBolgeKodu { get; set; }

            [DisplayName("Sipariş Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime SiparisTarihi { get; set; }

            [DisplayName("Teslim Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime TeslimTarihi { get; set; }

            [DisplayName("Sipariş Belge No")]
            [Editable(false)]
            public string SiparisBelgeNo { get; set; }

            [DisplayName("Sipariş Evrak No")]
            [Editable(false)]
            public string SiparisEvrakNo { get; set; }

            [DisplayName("Stok Kodu")]
            [Editable(false)]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            [Editable(false)]
            public string StokIsmi { get; set; }

            [DisplayName("Paket Kodu")]
            [Editable(false)]
            public string PaketKodu { get; set; }

            [DisplayName("Paket İsmi")]
            [Editable(false)]
            public string PaketIsmi { get; set; }

            [DisplayName("Düzenli Ürün")]
            [Editable(false)]
            public bool DuzenliUrun { get; set; }

            [DisplayName("Ek Plan")]
            [Editable(false)]
            public bool EkPlan { get; set; }

            [DisplayName("Oluşturulma Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }

            [DisplayName("Miktar")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal Miktar { get; set; }

            [DisplayName("Palet Sayısı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal PaletMiktari { get; set; }

            [DisplayName("Blokaj")]
            [Editable(false)]
            public bool Blokaj { get; set; }
        }
        /// <summary>
        /// Order line offered for planning. KaydetLokal reads its guid, customer, address, stock
        /// code, quantity, dates and PaletSayisi. The computed properties derive stock and packing
        /// figures from the stored values.
        /// </summary>
        public class Siparis
        {
            [DisplayName("Seç")]
            public bool IsSelect { get; set; }

            [DisplayName("Aktarıldı")]
            [Editable(false)]
            [Display(Order = -1)]
            public bool Aktarildi { get; set; }

            [DisplayName("SipGuid")]
            [Editable(false)]
            [Display(Order = -1)]
            public Guid SipGuid { get; set; }

            [DisplayName("CariBolgeKodu")]
            [Editable(false)]
            [Display(Order = -1)]
            public string CariBolgeKodu { get; set; }

            [DisplayName("CariBolgeAdi")]
            [Editable(false)]
            [Display(Order = -1)]
            public string CariBolgeAdi { get; set; }

            [DisplayName("Cari Kod")]
            [Editable(false)]
            public string CariKod { get; set; }

            [DisplayName("Adres No")]
            [Editable(false)]
            [Display(Order = -1)]
            public int AdresNo { get; set; }

            [DisplayName("Cari Unvan")]
            [Editable(false)]
            public string CariUnvan { get; set; }


            [DisplayName("Sipariş Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime SiparisTarihi { get; set; }

            [DisplayName("Teslim Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime TeslimTarihi { get; set; }

            [DisplayName("Sipariş Belge No")]
            [Editable(false)]
            public string SiparisBelgeNo { get; set; }

            [DisplayName("Sipariş Evrak No")]
            [Editable(false)]
            public string SiparisEvrakNo { get; set; }

            [DisplayName("Stok Kodu")]
            [Editable(false)]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi")]
            [Editable(false)]
            public string StokIsmi { get; set; }

            [DisplayName("Paket Kodu")]
            [Editable(false)]
            public string PaketKodu { get; set; }

            [DisplayName("Paket İsmi")]
            [Editable(false)]
            public string PaketIsmi { get; set; }

            [DisplayName("Düzenli Ürün")]
            [Editable(false)]
            public bool DuzenliUrun { get; set; }

            [DisplayName("Palet KatSayısı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal PaletKatsayi { get; set; }

            [DisplayName("Mikro Depo Miktarı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal DepoMiktari { get; set; }

            [DisplayName("REEL Depo Miktarı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            [Display(Order = -1)]
            public decimal ReelDepoMiktari { get; set; }

            [DisplayName("Planlanan Miktar Açık")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal PlanlananAcikMiktar { get; set; }

            /// <summary>
            /// Stock still free for planning, equal to warehouse quantity minus already planned
            /// open quantity. For example, 500 - 300 gives 200.
            /// </summary>
            [DisplayName("Planlanabilen Miktar ")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal PlanlanabilenMiktar { get { return this.DepoMiktari - this.PlanlananAcikMiktar; } }

            [DisplayName("Siparis  Miktar")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            public decimal Miktar { get; set; }

            [DisplayName("Koli Katsayı")]
            [Editable(false)]
            [Display(Order = -1)]
            public decimal KoliKatsayisi { get; set; }

            /// <summary>
            /// Case count is Miktar divided by KoliKatsayisi, so 120 / 12 gives 10. A factor of 0
            /// yields 0 instead of a division error.
            /// </summary>
            [DisplayName("Koli Sayısı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal KoliSayisi { get { decimal value = 0; if (this.KoliKatsayisi != 0) value = this.Miktar / this.KoliKatsayisi; return value; } }

            [DisplayName("Karton Katsayı")]
            [Editable(false)]
            [Display(Order = -1)]
            public decimal KartonKatsayisi { get; set; }

            /// <summary>
            /// Carton count is Miktar divided by KartonKatsayisi, so 120 / 24 gives 5. A factor of
            /// 0 yields 0.
            /// </summary>
            [DisplayName("Karton Sayısı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal KartonSayisi { get { decimal value = 0; if (this.KartonKatsayisi != 0) value = this.Miktar / this.KartonKatsayisi; return value; } }

            /// <summary>
            /// When PaketKodu equals the empty string, pallets are Miktar / PaletKatsayi, so 240 /
            /// 80 gives 3, and a factor of 0 gives 0. With any other package code, including null,
            /// PaletKatsayi itself is the pallet count. KaydetLokal sorts by this value and stores
            /// it rounded.
            /// </summary>
            [DisplayName("Palet Sayısı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal PaletSayisi { get { decimal value = 0; if (this.PaketKodu == "") { if (this.PaletKatsayi != 0) value = this.Miktar / this.PaletKatsayi; } else value = this.PaletKatsayi; return value; } }

            /// <summary>
            /// What remains after this line, equal to DepoMiktari - PlanlananAcikMiktar - Miktar.
            /// For example, 500 - 300 - 250 gives -50. KaydetLokal repeats this check per stock
            /// code against fresh inventory when saving.
            /// </summary>
            [DisplayName("Kalan Miktar")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            [Display(Order = -1)]
            public decimal KalanMiktar { get { return this.DepoMiktari - this.PlanlananAcikMiktar - this.Miktar; } }

            [DisplayName("Blokaj")]
            [Editable(false)]
            public bool Blokaj { get; set; }
        }

        /// <summary>
        /// Planned open quantity per stock code, filled from the query in KaydetLokal. The property
        /// names must match that query's column names for the JSON mapping to work.
        /// </summary>
        public class PlanlananMiktar
        {
            public string StokKodu { get; set; }
            public decimal Miktar { get; set; }
        }

        /// <summary>
        /// Splits one order line in two. The local work is done by SiparisBolmeLocal.
        /// </summary>
        public DefaultReturn SiparisBolme(Guid sipGuid, decimal miktar)
        {
            DefaultReturn dgr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dgr = SiparisBolmeLocal(sipGuid, miktar);
            }
            else
            {
                dgr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/SiparisListele", new List<string>(), session, GetType().ToString());
            }
            return dgr;
        }

        /// <summary>
        /// Loads the order line by guid, lowers its quantity by miktar, and inserts a copy carrying
        /// miktar as a new line of the same document. The update and the insert share one
        /// transaction.
        /// </summary>
        public DefaultReturn SiparisBolmeLocal(Guid sipGuid, decimal miktar)
        {
            DefaultReturn dgr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    SIPARISLER SIPARISLER = new SIPARISLER();
                    cmd.CommandText = "select * from SIPARISLER with(NOLOCK) where sip_Guid=@sipGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sipGuid", sipGuid);
                    if (!SIPARISLER.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        dgr.Basarili = false;
                        dgr.Sonuc = "Sipariş Kaydı Bulunamadı!";
                        return dgr;
                    }

                    // The split amount must be strictly below the open quantity (ordered minus
                    // delivered). With 100 ordered and 20 delivered, 80 is open, so 30 passes
                    // while 80 or more is refused.
                    if (miktar >= (SIPARISLER.sip_miktar - SIPARISLER.sip_teslim_miktar))
                    {
                        dgr.Basarili = false;
                        dgr.Sonuc = "Sipariş Miktarını Aşamazsınız!";
                        return dgr;
                    }

                    // Next line number within the same document, identified by type, kind, series
                    // and sequence, is the largest sip_satirno plus one. It is read before the
                    // transaction starts.
                    cmd.CommandText = @"select ISNULL(MAX(sip_satirno),0)+1 from SIPARISLER with(NOLOCK) where sip_tip=@siptip and sip_cins=@sipcins and sip_evrakno_seri=@evrakSeri and sip_evrakno_sira=@evrakSira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@siptip", SIPARISLER.sip_tip);
                    cmd.Parameters.AddWithValue("@sipcins", SIPARISLER.sip_cins);
                    cmd.Parameters.AddWithValue("@evrakSeri", SIPARISLER.sip_evrakno_seri);
                    cmd.Parameters.AddWithValue("@evrakSira", SIPARISLER.sip_evrakno_sira);
                    int maxsira = Tools.Tamsayi(cmd.ExecuteScalar());
                    cmd.CommandText = "select dbo.fn_VergiYuzde(@vergiPointer)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@vergiPointer", SIPARISLER.sip_vergi_pntr);
                    // Turns the tax rate into a fraction by dividing the fn_VergiYuzde result by
                    // 100, so 18 becomes 0.18.
                    decimal vergiyuzde = Tools.getdeci(cmd.ExecuteScalar()) / 100;

                    SqlTransaction trn = cnn.BeginTransaction();
                    cmd.Transaction = trn;

                    // The remainder is taken from the ordered quantity, not the open one.
                    // Splitting 30 from 100 leaves 70 on the original line, however much was
                    // already delivered.
                    decimal kalanmiktar = SIPARISLER.sip_miktar - miktar;
                    // The original line is tagged "BOL", and special2 stores its pre-split
                    // quantity as four digits. For example, 100 becomes "0100", and any quantity
                    // above 9999 becomes "0000".
                    SIPARISLER.sip_special3 = "BOL";
                    if (SIPARISLER.sip_miktar > 9999)
                    {
                        SIPARISLER.sip_special2 = "0000";
                    }
                    else
                    {
                        SIPARISLER.sip_special2 = ((int)Math.Truncate(SIPARISLER.sip_miktar)).ToString().PadLeft(4, '0').Substring(0, 4);
                    }

                    SIPARISLER.sip_miktar = kalanmiktar;
                    // Amount and tax are recomputed from the unit price for the reduced quantity:
                    // 70 × price, then multiplied by the rate.
                    SIPARISLER.sip_tutar = SIPARISLER.sip_miktar * SIPARISLER.sip_b_fiyat;
                    SIPARISLER.sip_vergi = SIPARISLER.sip_tutar * vergiyuzde;
                    SIPARISLER.sip_lastup_date = DateTime.Now;
                    SIPARISLER.sip_lastup_user = o.session.erp.erpuserno;
                    dgr = SIPARISLER.Update(cmd, o);
                    if (!dgr.Basarili)
                    {
                        trn.Rollback();
                        return dgr;
                    }
                    // The copy is made by a JSON round trip after the update, so it starts from
                    // the already reduced values before the fields below are overwritten.
                    SIPARISLER NEWSIPARISLER = JsonConvert.DeserializeObject<SIPARISLER>(Tools.tojson(SIPARISLER));
                    
                    // A new guid makes the copy a separate record. Its delivered quantity is reset
                    // to 0, and its amount and tax are computed for miktar, such as 30 × price.
                    NEWSIPARISLER.sip_Guid = Guid.NewGuid();
                    NEWSIPARISLER.sip_miktar = miktar;
                    NEWSIPARISLER.sip_teslim_miktar = 0;
                    NEWSIPARISLER.sip_tutar = miktar * NEWSIPARISLER.sip_b_fiyat;
                    NEWSIPARISLER.sip_vergi = NEWSIPARISLER.sip_tutar * vergiyuzde;

                    NEWSIPARISLER.sip_create_date = DateTime.Now;
                    NEWSIPARISLER.sip_create_user = o.session.erp.erpuserno;
                    NEWSIPARISLER.sip_lastup_date = DateTime.Now;
                    NEWSIPARISLER.sip_lastup_user = o.session.erp.erpuserno;
                    // The copy takes the next free line number, and its special2 stores the
                    // original line's sip_satirno as text, pointing back to the line it was split
                    // from.
                    NEWSIPARISLER.sip_satirno = maxsira;
                    NEWSIPARISLER.sip_special3 = "BOL";
                    NEWSIPARISLER.sip_special2 = SIPARISLER.sip_satirno.ToString();
                    dgr = NEWSIPARISLER.Insert(cmd, o);
                    if (!dgr.Basarili)
                    {
                        trn.Rollback();
                        return dgr;
                    }
                    // Commits the reduced original and the new line together. A failure in either
                    // write rolls back both.
                    trn.Commit();
                    dgr.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dgr.Basarili = false;
                dgr.Sonuc = e.ToString();
            }
            return dgr;
        }
    }
}
