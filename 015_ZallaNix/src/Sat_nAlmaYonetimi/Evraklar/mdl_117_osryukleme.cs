/*
 * Fetches project and stock-detail rows for a loading screen, choosing between a direct SQL Server
 * query and a remote API call based on the session's localdencalis flag. Both public entry points
 * delegate to a Lokal method when that flag reads true. The Lokal methods run a stored procedure
 * in the ERP database and return its rows as JSON. Every path returns a DefaultReturn whose
 * Basarili flag says whether Sonuc holds data or an error text. Stock-detail rows are reshaped
 * through the nested Satir class before they are returned.
 */
namespace ZallaNix.SatınAlmaYonetimi.Evraklar {
    using Newtonsoft.Json;
    using ZallaNix.OrtakTanimlar;
    using TeldaRia;
    using TeldaRia.Utilities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// The Oturum and SessionUser passed here go to the base class; the methods below read the
    /// connection string, ERP database name, user id and API path from them.
    /// </summary>
    public class mdl_117_osryukleme : ZallaNix.OrtakTanimlar.BaseModel {
        public mdl_117_osryukleme(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session) {
        }

        public DefaultReturn ProjeArama() {
            var ret = new DefaultReturn();
            // When the flag reads true, the query runs against the database directly; otherwise
            // the request goes to the API under session.apipath.
            if (Tools.getbool(o.session.localdencalis)) {
                ret = ProjeAramaLokal();
            }
            else {
                // The remote branch posts an empty argument list, so no user id is sent from here.
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }
            return ret;
        }

        public DefaultReturn ProjeAramaLokal() {
            var ret = new DefaultReturn();
            try {
                using (SqlConnection conn = new SqlConnection(o.connectionstring)) {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // The connection string's default database is switched to the ERP database so
                    // that the stored procedure name resolves there.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    DalleDex.StokYonetimi.Kartlar.REEL_PROJE_STOKLARI reel_proje_stoklari = new DalleDex.StokYonetimi.Kartlar.REEL_PROJE_STOKLARI(cmd);
                    // A timeout of zero makes ADO.NET wait without limit for the procedure to
                    // finish.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_117_projearama @userid";
                    // Clearing first means only @userid travels with the call, whatever was
                    // already on the command.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    ret.Basarili = true;
                    // The whole result table is serialized as is, so the returned JSON shape
                    // follows the procedure's columns.
                    ret.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex) {
                // Failures are not rethrown; the caller gets Basarili false and the full exception
                // text, stack trace included, in Sonuc.
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// The osrguid argument is only used on the local path; the remote branch sends an empty
        /// argument list.
        /// </summary>
        public DefaultReturn StokDetay(Guid osrguid) {
            var ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis)) {
                ret = StokDetayLokal(osrguid);
            }
            else {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }
            return ret;
        }

        public DefaultReturn StokDetayLokal(Guid osrguid) {
            var ret = new DefaultReturn();
            try {
                using (SqlConnection conn = new SqlConnection(o.connectionstring)) {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    DalleDex.StokYonetimi.Kartlar.REEL_PROJE_STOKLARI reel_proje_stoklari = new DalleDex.StokYonetimi.Kartlar.REEL_PROJE_STOKLARI(cmd);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_117_stokdetay @osrguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrguid", osrguid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Reading the table's JSON back as a list of Satir keeps only the columns that
                    // match Satir properties. Matching properties with no column take their
                    // defaults, such as Guid.Empty, 0 or null. The result is then serialized again
                    // for Sonuc.
                    List<Satir> data = JsonConvert.DeserializeObject<List<Satir>>(dt.tojson());
                    ret.Basarili = true;
                    ret.Sonuc = data.tojson();
                }
            }
            catch (Exception ex) {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// One stock line of the detail grid. Fields marked Editable(false) come from the database
        /// as read-only. HareketMiktari, BirimFiyat, FaturaNo and the box measurements carry no
        /// such mark.
        /// </summary>
        public class Satir {
            [DisplayName("Detay ID"), Editable(false), Display(Order = -1)]
            public Guid SaticiDetayID { get; set; }

            [DisplayName("Stok Kodu"), Editable(false)]
            public string StokKodu { get; set; }

            [DisplayName("Stok İsmi"), Editable(false)]
            public string StokIsmi { get; set; }

            /// <summary>
            /// N2 formats with two decimals, so 1234.5 shows as 1,234.50 under an English culture.
            /// </summary>
            [DisplayName("Proforma Miktarı"), DisplayFormat(DataFormatString = "N2"), Editable(false)]
            public decimal Miktar { get; set; }

            [DisplayName("Önceki Yükleme Miktarı"), DisplayFormat(DataFormatString = "N2"), Editable(false)]
            public decimal TeslimMiktari { get; set; }

            /// <summary>
            /// HareketMiktari is the editable amount for this loading. It sits next to the proforma
            /// quantity and the amount loaded before.
            /// </summary>
            [DisplayName("Miktar"), DisplayFormat(DataFormatString = "N2")]
            public decimal HareketMiktari { get; set; }

            [DisplayName("Birim"), Editable(false)]
            public string Birim { get; set; }

            [DisplayName("Proforma ID"), Editable(false), Display(Order = -1)]
            public Guid ProformaID { get; set; }

            [DisplayName("Birim Fiyat"), DisplayFormat(DataFormatString = "N2")]
            public decimal BirimFiyat { get; set; }

            [DisplayName("Döviz"), Editable(false)]
            public string Doviz { get; set; }

            /// <summary>
            /// Display Order -1 places this field ahead of the default-ordered fields wherever that
            /// ordering is honoured, as with the two ID fields.
            /// </summary>
            [DisplayName("Vergi Pointer"), Editable(false), Display(Order = -1)]
            public int VergiPointer { get; set; }

            [DisplayName("Depo No"), Editable(false)]
            public int DepoNo { get; set; }

            [DisplayName("Depo İsmi"), Editable(false)]
            public string DepoIsmi { get; set; }

            [DisplayName("Fatura No")]
            public string FaturaNo { get; set; }

            /// <summary>
            /// The StokBox fields and yukseklik describe a box: a factor, net weight and tare in
            /// kilograms, and size in millimetres.
            /// </summary>
            [DisplayName("Katsayı")]
            public decimal StokBoxkatsayi { get; set; }

            [DisplayName("Net Ağırlık (Kg)")]
            public decimal StokBoxAgirlik { get; set; }

            [DisplayName("Dara (Kg)")]
            public decimal StokBoxDara { get; set; }

            [DisplayName("En (mm)")]
            public decimal StokBoxEn { get; set; }

            [DisplayName("Boy (mm)")]
            public decimal StokBoxBoy { get; set; }

            [DisplayName("Yükseklik (mm)")]
            public decimal yukseklik { get; set; }

            [DisplayName("Barkod Numarası")]
            public string StokBoxBarkodNo { get; set; }
        }
    }
}
