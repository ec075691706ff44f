/*
 * Loads a payment-plan report for a date range from the ERP database and turns each row into an
 * OdemePlani record for display. GetAll runs reelsp_452_GetAll, converts the resulting DataTable
 * to JSON with Tools.tojson and deserializes that JSON with Newtonsoft, so columns reach
 * properties by name. OdemePlani carries display attributes on its properties. Two of its values
 * are computed from other stored columns rather than read from the database. Failures come back as
 * an ErrorDataResult carrying the exception text instead of being thrown.
 */
using ZallaNix.OrtakTanimlar;
using Reel.Core.Utilities.Results;
using ZallaNix.Valtavo.Kartlar;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;


namespace ZallaNix.Valtavo.Raporlar
{
    public class mdl452: BaseModel
    {

        #region ClassFunctions
        public mdl452(Utilities.Oturum o, SessionUser session) : base(o, session) { }
        #endregion ClassFunctions

        #region Enums
        /// <summary>
        /// Status of a plan row; the Description texts are the labels shown for each value, with 0
        /// standing for no selection.
        /// </summary>
        public enum OdemePlanStatu
        {
            [Description("Statü Seçiniz..")]
            Undefined = 0,
            [Description("Bekliyor")]
            Pending = 1,
            [Description("Ödendi")]
            Paid = 2
        }
        #endregion Enums

        /// <summary>
        /// One report row; every property is marked Editable(false), so the record is read-only in
        /// any grid that honours that attribute.
        /// </summary>
        public class OdemePlani
        {
            /// <summary>
            /// Properties marked Display(Order = -1) share this ordering value, which sets them
            /// apart from the rest, which carry no Order.
            /// </summary>
            [DisplayName("OsrGuid")]
            [Editable(false)]
            [Display(Order = -1)]
            public Guid OsrGuid { get; set; }

            [DisplayName("Statü")]
            [Editable(false)]
            public OdemePlanStatu Statu { get; set; }

            [DisplayName("Sipariş Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime SiparisTarihi { get; set; }
            
            [DisplayName("Grup Kodu")]
            [Editable(false)]
            public string DepartmentCode { get; set; }

            [DisplayName("Grup Adı")]
            [Editable(false)]
            public string DepartmentName { get; set; }

            [DisplayName("Sorumluluk Merkezi")]
            [Editable(false)]
            public string SorumlulukMerkezi { get; set; }
            
            /// <summary>
            /// This and the payment type and kind properties reuse enum types declared in mdl446,
            /// so stored values must map onto those enums during deserialization.
            /// </summary>
            [DisplayName("Sipariş Tipi")]
            [Editable(false)]
            public mdl446.OSRSiparisTipi SiparisTipi { get; set; }
            
            [DisplayName("Mikro Proje Kodu")]
            [Editable(false)]
            public string ErpProjectId { get; set; }

            [DisplayName("Proje Kodu")]
            [Editable(false)]
            public string ProjectCode { get; set; }

            [DisplayName("Proje İsmi")]
            [Editable(false)]
            public string ProjectName { get; set; }

            [DisplayName("Tedarikci Cari Kod")]
            [Editable(false)]
            public string TedarikciCariKod { get; set; }

            [DisplayName("Tedarikci Cari Unvan")]
            [Editable(false)]
            public string TedarikciCariUnvan { get; set; }

            [DisplayName("Ödeme Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime OdemeTarihi { get; set; }

            [DisplayName("Ödeme Tipi")]
            [Editable(false)]
            public mdl446.ODEMETIPLERI OdemeTipi { get; set; }

            [DisplayName("Ödeme Cinsi")]
            [Editable(false)]
            public mdl446.CINS OdemeCinsi { get; set; }
            
            [DisplayName("Orjinal Tutar")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Tutar { get; set; }

            [DisplayName("Döviz Cinsi")]
            [Editable(false)]
            public string Doviz { get; set; }

            /// <summary>
            /// Nullable, unlike most other dates here, so rows without a cheque due date still
            /// deserialize.
            /// </summary>
            [DisplayName("Çek Vadesi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? Vade { get; set; }
            
            [DisplayName("Açıklama")]
            [Editable(false)]
            public string Aciklama { get; set; }

            [DisplayName("Tedarikci Teslim Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime TedarikciTeslimTarihi { get; set; }

            [DisplayName("Tedarikçi Vade Gün")]
            [Editable(false)]
            public int TedarikciVade { get; set; }

           
            [DisplayName("Müşteri Cari Kod")]
            [Editable(false)]
            public string MusteriCariKod { get; set; }

            [DisplayName("Müşteri Cari Unvan")]
            [Editable(false)]
            public string MusteriCariUnvan { get; set; }

            [DisplayName("Müşteri Teslim Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime MusteriTeslimTarihi { get; set; }

            [DisplayName("Müşteri Vade Gün")]
            [Editable(false)]
            public int MusteriVadeGun { get; set; }

            /// <summary>
            /// Read-only and computed, so no column feeds it: it adds the customer term plus 10
            /// days to the customer delivery date. For example, delivery on the 1st with
            /// MusteriVadeGun 30 gives a date 40 days later.
            /// </summary>
            [DisplayName("Tahsilat Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime TahsilatTarihi
            {
                get
                {
                    var musterivadegun = MusteriVadeGun + 10;
                    return MusteriTeslimTarihi.AddDays(musterivadegun);
                }
            }
           
                 

            [DisplayName("Satış Kur Bilgisi")]
            [Editable(false)]
            public decimal? SatisKurBilgisi { get; set; }

            [DisplayName("Satış Döviz Cinsi")]
            [Editable(false)]
            public string MusteriDoviz { get; set; }

            /// <summary>
            /// Computed from quantity, unit price and tax value: Miktar 5, MusteriBirimFiyat 100
            /// and MusteriVergiYuzde 0.18 give 5*100*1.18 = 590.
            /// </summary>
            [DisplayName("KDV Dahil Satış Tutarı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal MusteriTutarKDVSatisTutari {
                get
                {

                    return (Miktar * MusteriBirimFiyat) * (1 + MusteriVergiYuzde);
                }
            }

            /// <summary>
            /// The stock fields below are plain strings or nullable numbers copied as the procedure
            /// returns them, with no formatting applied here.
            /// </summary>
            [DisplayName("Net Stok Miktarı")]
            [Editable(false)]
            public decimal?NetStokMiktarı { get; set; }

            [DisplayName("Aylık Devir Hızı Birim 1")]
            [Editable(false)]
            public string AylikDevirHiziBirim1 { get; set; }
            
            [DisplayName("Sistem Stok Ay")]
            [Editable(false)]
            public string SistemStokAy { get; set; }
            
            [DisplayName("Aylık Satış Miktarı Birim 1")]
            [Editable(false)]
            public string AylikSatisMiktariBirim1{ get; set; }
            
            [DisplayName("Stok Ay")]
            [Editable(false)]
            public string StokAy{ get; set; }
            
            [DisplayName("Stok Bitiş Tarihi")]
            [Editable(false)]
            public string StokBitisTarihi{ get; set; }

          
            [DisplayName("Talep Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? TalepTarihi { get; set; }
          
            
            [DisplayName("Tamamlanma Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime? TamamlanmaTarihi { get; set; }

            /// <summary>
            /// This and the next two properties are the inputs of MusteriTutarKDVSatisTutari, so
            /// the procedure must return them for that total to be filled.
            /// </summary>
            [DisplayName("MusteriBirimFiyat")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N4")]
            [Display(Order = -1)]
            public decimal MusteriBirimFiyat { get; set; }

            [DisplayName("Miktar")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N0")]
            [Display(Order = -1)]
            public decimal Miktar { get; set; }

            [DisplayName("MusteriVergiYuzde")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            [Display(Order = -1)]
            public decimal MusteriVergiYuzde { get; set; }

        }

        /// <summary>
        /// Returns every plan row for the range in a SuccessDataResult; an empty range yields an
        /// empty list, not an error.
        /// </summary>
        public IDataResult<List<OdemePlani>> GetAll(DateTime startDate, DateTime endDate)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand komut = cn.CreateCommand();
                    // The ERP database name comes from the session, so the procedure runs in the
                    // session's ERP database rather than the master database.
                    komut.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // No command time limit, since the report procedure may run long over wide
                    // date ranges.
                    komut.CommandTimeout = 0;
                    komut.CommandText = "exec reelsp_452_GetAll @StartDate,@EndDate";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@StartDate", startDate);
                    komut.Parameters.AddWithValue("@EndDate", endDate);

                    SqlDataAdapter da = new SqlDataAdapter(komut);
                    DataTable tablo = new DataTable();

                    da.Fill(tablo);
                   // Round-tripping through JSON lets Newtonsoft map column names onto OdemePlani
                   // properties, including converting stored numbers into the enum properties.
                   var list= JsonConvert.DeserializeObject<List<OdemePlani>>(Tools.tojson(tablo));
                    return new SuccessDataResult<List<OdemePlani>>(list);

                }
            }
            catch (Exception ex)
            {

                // Any failure, from connection to deserialization, becomes an error result holding
                // the full exception text.
                return new ErrorDataResult<List<OdemePlani>>(ex.ToString());
            }
        }
    }
}
