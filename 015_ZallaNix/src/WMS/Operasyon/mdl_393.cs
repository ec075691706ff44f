/*
 * Serves the vehicle-plan warehouse screens with data and actions. These cover printing a plan,
 * reading its detail, opening or closing it, setting its AracKapali fields, withdrawing one stock
 * code from a picking tracking number, and listing or creating picking pallet labels. Each public
 * action reads o.session.localdencalis through Tools.getbool. It then either runs its ...Local
 * twin against SQL Server or forwards to an apireel endpoint built from session.apipath through
 * StaticClasses.GetApiSonuc2. Every Local method opens its own connection and switches to the ERP
 * database named in the session. It reports the outcome in a DefaultReturn, with the Basarili flag
 * and the Sonuc text, and puts the exception text in Sonuc on failure. The nested classes are row
 * shapes whose DisplayName attributes carry column captions.
 */
namespace ZallaNix.WMS.Operasyon {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.SqlClient;
    using TeldaRia;
    using TeldaRia.Utilities;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using ZallaNix.OrtakTanimlar;
    using System.Data;

    /// <summary>
    /// Inherits BaseModel. No connection, command or result is kept in the instance between calls,
    /// so the actions can be called in any order and each one stands alone.
    /// </summary>
    public class mdl_393 : BaseModel {
        public mdl_393(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// Row shape for a plan list: tracking number, description, state, region, and whether it
        /// was checked, by whom and when. KontrolZamanı is held as text, not as a DateTime.
        /// </summary>
        public class SrcPlan {
            [DisplayName("TakipNo")]
            public string takipno { get; set; }
            [DisplayName("Aciklama")]
            public string aciklama { get; set; }
            [DisplayName("Durum")]
            public string durum { get; set; }
            [DisplayName("Bölge ")]
            public string Bolge { get; set; }
            [DisplayName("Kontrol")]
            public  bool Kontrol { get; set; }
            [DisplayName("Kontrol Eden")]
            public  string KontrolEden { get; set; }
            [DisplayName("Kontrol Edilme Zamanı")]
            public string KontrolZamanı { get; set; }
        }
        /// <summary>
        /// Row shape for one stock line of a plan. It holds planned, to-pick, picked, remaining and
        /// still-to-label quantities as decimals, next to flags for an extra plan, a short closing
        /// with its reason, and a block.
        /// </summary>
        public class SrcPlanDetay {
            [DisplayName("TakipNo")]
            public string TakipNo { get; set; }
            [DisplayName("EkPlan")]
            public bool EkPlan { get; set; }
            [DisplayName("Bölge ")]
            public string Bolge { get; set; }
            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }
            [DisplayName("Stok İsmi")]
            public string Stok { get; set; }
            [DisplayName("Planlanan Adet")]
            public decimal PlanlananMiktar { get; set; }
            [DisplayName("Toplanacak Adet")]
            public decimal ToplanacakAdet { get; set; }
            [DisplayName("Toplanan Adet")]
            public decimal ToplananAdet { get; set; }
            [DisplayName("Kalan Adet")]
            public decimal KalanAdet { get; set; }
            [DisplayName("Etiketlenecek Kalan Adet")]
            public decimal EtiketlenecekKalanMiktar { get; set; }
            [DisplayName("Eksik Kapama")]
            public bool EksikKapama { get; set; }
            [DisplayName("Eksik Kapama Sebebi")]
            public string EksikKapamaSebebi { get; set; }
            [DisplayName("Blokaj")]
            public bool Blokaj { get; set; }

            
            /// <summary>
            /// Eksik and Fazla carry Order -1 for consumers that sort by DisplayAttribute.Order,
            /// and Editable(false) marks them read-only for editors that honour that attribute.
            /// </summary>
            [Display(Order = -1)]
            [DisplayName("Eksik")]
            [Editable(false)]
            public bool Eksik { get; set; }
            [Display(Order = -1)]
            [DisplayName("Fazla")]
            [Editable(false)]
            public bool Fazla { get; set; }

        }
        /// <summary>
        /// Row shape for a pallet tied to a plan: barcode, mix flag, reference number, plan and
        /// shipment plan ids, loading and labelling users and times, and source pallet.
        /// TeslimTarihi is the only DateTime here; the other times are strings.
        /// </summary>
        public class SrcPlanPalet {
            [DisplayName("PaletBarkodu")]
            public string PaletBarkodu { get; set; }
            [DisplayName("MixPalet")]
            public bool MixPalet { get; set; }
            [DisplayName("ReferansNumber")]
            public string ReferansNumber { get; set; }
            [DisplayName("PlanId")]
            public string PlanId { get; set; }
            [DisplayName("Sevk Plan Id")]
            public string SevkPlanId { get; set; }
            [Display(Order = -1)]
            [DisplayName("Sevk Plan")]
            public string SevkPlan { get; set; }

            [DisplayName("PaleticiPaletMiktar")]
            public int PaleticiPaletMiktar { get; set; }
            [DisplayName("Araç Yükleme")]
            public bool AracYükleme { get; set; }
            [DisplayName("Araç Yükleme Zamanı")]
            public string AracYuklemeZamanı { get; set; }
            [DisplayName("Araç Yükleyen")]
            public string AracYükleyen { get; set; }
            [DisplayName("Etiketleyen")]
            public string Etiketleyen { get; set; }
            [DisplayName("Etiketlenme Zamanı")]
            public string EtiketZamanı { get; set; }
            [DisplayName("Kaynak Palet")]
            public string KaynakPalet { get; set; }
            [DisplayName("CariUnvan")]
            public string CariUnvan { get; set; }

            [DisplayName("TeslimTarihi")]
            public DateTime TeslimTarihi { get; set; }
            [DisplayName("Farklı Plan")]
            public bool FarkliPlan { get; set; }
        }
        /// <summary>
        /// Row shape for one content line of a shipment pallet. Sec is a selection checkbox, and Id
        /// is read-only with Order -1, like the flags in SrcPlanDetay.
        /// </summary>
        public class SrcPlanPaletDetay {
            [DisplayName("Seç")]
            public bool Sec { get; set; }

            [Display(Order = -1)]
            [DisplayName("Id")]
            [Editable(false)]
            public int Id { get; set; }
          
            [DisplayName("Sevk Palet Barkodu")]
            public string PaletBarkodu { get; set; }
            [DisplayName("Barkodu")]
            public string Barkodu { get; set; }
            [DisplayName("Stokkodu")]
            public string Stokkodu { get; set; }
            [DisplayName("Stok Adı")]
            public string Stok { get; set; }
            [DisplayName("Miktar")]
            public decimal Miktar { get; set; }
            [DisplayName("Birim")]
            public string Birim { get; set; }
            [DisplayName("BirimNo")]
            public string BirimNo { get; set; }
            [DisplayName("KaynakPaletBarkodu")]
            public string KaynakPaletBarkodu { get; set; }
            [DisplayName("CariUnvan")]
            public string CariUnvan { get; set; }
        }

        /// <summary>
        /// Chooses the side that prints a plan; the DefaultReturn from either side is passed back
        /// unchanged, so callers see one result shape.
        /// </summary>
        public DefaultReturn Print(mdl_389.MikroVehiclePlanningPrintRequest parameter)
        {
            DefaultReturn r = new DefaultReturn();

            // True from Tools.getbool sends the call to PrintLocal; any other value takes the
            // remote apireel branch.
            if (Tools.getbool(o.session.localdencalis))
            {
                r = PrintLocal(parameter);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/SiparisListele", new List<string>(), session, this.GetType().ToString());
            }


            return r;
        }
        /// <summary>
        /// Runs reelsp_393_Yazdir for the given MikroVehiclePlanningId. It returns every result set
        /// the procedure produces, because a DataSet gets one table per set and Tools.tojson
        /// serializes the whole DataSet.
        /// </summary>
        public DefaultReturn PrintLocal(mdl_389.MikroVehiclePlanningPrintRequest parameter)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                // The using block disposes the connection on every exit, including exceptions; the
                // same holds for the early returns in the methods below.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // ChangeDatabase works only on an open connection, so it must follow
                    // conn.Open(). All later statements run against the ERP database named in the
                    // session instead of the connection string's initial catalog.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 makes ADO.NET wait without limit, so a long procedure
                    // is not cut off after the default 30 seconds.
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_393_Yazdir @MikroVehiclePlanningId";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MikroVehiclePlanningId", parameter.MikroVehiclePlanningId);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    System.Data.DataSet ds = new System.Data.DataSet();
                    // The adapter reuses the already open connection and leaves it open; Fill adds
                    // one DataTable per result set.
                    da.Fill(ds);
                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                // Failures are returned, not thrown: from opening the connection to filling the
                // DataSet, any exception becomes Basarili false with its full text, stack trace
                // included, in Sonuc. Every Local method below follows this contract.
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }

            return r;
        }
        /// <summary>
        /// Same local-or-remote choice as Print, for reading the detail of one plan.
        /// </summary>
        public DefaultReturn Plan(int PlanId)
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = PlanLocal(PlanId);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/SiparisListele", new List<string>(), session, this.GetType().ToString());
            }


            return r;
        }
        /// <summary>
        /// Reads plan detail through reelsp_393_PlanDetay. It passes the session's userid first and
        /// PlanId second, matching the order in the exec text, and returns all result sets as one
        /// JSON DataSet.
        /// </summary>
        public DefaultReturn PlanLocal(int PlanId)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_393_PlanDetay @UserId,@PlanId";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", o.session.userid);
                    cmd.Parameters.AddWithValue("@PlanId", PlanId);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    System.Data.DataSet ds = new System.Data.DataSet();
                    da.Fill(ds);
                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }

            return r;
        }


        /// <summary>
        /// Same local-or-remote choice, for reopening a plan.
        /// </summary>
        public DefaultReturn PlanAc(int PlanId)
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = PlanAcLocal(PlanId);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/PlanAc", new List<string>(), session, this.GetType().ToString());
            }


            return r;
        }

        /// <summary>
        /// Reopens a plan: loads its MikroVehiclePlannings row, writes IsActive true and Kapali
        /// false with the modifying user and time, and saves through Update. PlanKapaLocal writes
        /// the opposite pair, so a change to either flag belongs in both methods.
        /// </summary>
        public DefaultReturn PlanAcLocal(int PlanId)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    // The table object is built on the same command before CommandText is set. The
                    // select with its @Id parameter is then placed on that command and handed to
                    // ReadData.
                    var PlanTable = new DalleDex.ADO.MikroVehiclePlannings(cmd, false);
                    cmd.CommandText = @"select * from MikroVehiclePlannings with (nolock)  where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", PlanId);
                    // When ReadData returns false, for example for an Id with no row, no update
                    // runs and the method still reaches the success line below.
                    if (PlanTable.ReadData(cmd))
                    {
                        PlanTable.IsActive = true;
                        PlanTable.Kapali = false;
                        PlanTable.LastModifiedBy = o.session.userid;
                        PlanTable.LastModifiedDate = DateTime.Now;
                        // r is replaced by Update's own result. On failure it is returned as is,
                        // and leaving the using block disposes the connection.
                        r = PlanTable.Update(cmd);
                        if (!r.Basarili)
                        {
                            return r;
                        }
                    }
                    // Reached after a successful update or when nothing matched. It sets Basarili
                    // but keeps whatever Sonuc Update left in r.
                    r.Basarili = true;


                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }

            return r;
        }

        /// <summary>
        /// Same local-or-remote choice, for closing a plan.
        /// </summary>
        public DefaultReturn PlanKapa(int PlanId)
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = PlanKapaLocal(PlanId);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/PlanKapa", new List<string>(), session, this.GetType().ToString());
            }


            return r;
        }

        /// <summary>
        /// Closes a plan by the same load-then-update steps as PlanAcLocal, with IsActive false and
        /// Kapali true. LastModifiedDate comes from DateTime.Now, the local clock of the machine
        /// running this code, not the database server's.
        /// </summary>
        public DefaultReturn PlanKapaLocal(int PlanId)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var PlanTable = new DalleDex.ADO.MikroVehiclePlannings(cmd, false);
                    cmd.CommandText = @"select * from MikroVehiclePlannings with (nolock)  where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", PlanId);
                    if (PlanTable.ReadData(cmd))
                    {
                        PlanTable.IsActive = false;
                        PlanTable.Kapali = true;
                        PlanTable.LastModifiedBy = o.session.userid;
                        PlanTable.LastModifiedDate = DateTime.Now;
                        r = PlanTable.Update(cmd);
                        if (!r.Basarili)
                        {
                            return r;
                        }
                    }
                    r.Basarili = true;


                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }

            return r;
        }

        /// <summary>
        /// Same local-or-remote choice, for setting the vehicle-closed fields of a plan with a
        /// reason.
        /// </summary>
        public DefaultReturn AracKapa(int PlanId, string KapamaSebebi)
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = AracKapaLocal(PlanId, KapamaSebebi);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/AracKapa", new List<string>(), session, this.GetType().ToString());
            }


            return r;
        }

        /// <summary>
        /// Sets AracKapali, its own modifier and time, and AracKapamaSebebi from KapamaSebebi. It
        /// leaves IsActive and Kapali as they are, so a plan can carry AracKapali while still open.
        /// </summary>
        public DefaultReturn AracKapaLocal(int PlanId, string KapamaSebebi)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var PlanTable = new DalleDex.ADO.MikroVehiclePlannings(cmd, false);
                    cmd.CommandText = @"select * from MikroVehiclePlannings with (nolock)  where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", PlanId);
                    // As in PlanAcLocal, an Id with no row updates nothing and the method still
                    // reports success.
                    if (PlanTable.ReadData(cmd))
                    {
                        PlanTable.AracKapali = true;
                        PlanTable.AracKapaliModifiedBy = o.session.userid;
                        PlanTable.AracKapaliModifiedDate = DateTime.Now;
                        PlanTable.AracKapamaSebebi = KapamaSebebi;
                        r = PlanTable.Update(cmd);
                        if (!r.Basarili)
                        {
                            return r;
                        }
                    }
                    r.Basarili = true;


                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }

            return r;
        }

        /// <summary>
        /// Same local-or-remote choice, for withdrawing one stock code from a picking tracking
        /// number.
        /// </summary>
        public DefaultReturn ToplamaPlaniGeriCek(int ToplamaTakipNo, string Stokkodu, decimal Miktar)
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = ToplamaPlaniGeriCekLocal(ToplamaTakipNo, Stokkodu, Miktar);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/ToplamaPlaniGeriCek", new List<string>(), session, this.GetType().ToString());
            }


            return r;
        }
        /// <summary>
        /// Withdraws one stock code from a picking tracking number. The path depends on whether
        /// REEL_TOPLAMA_KONTROL holds rows with Kontrol=1 for that pair. With such rows, they are
        /// deleted once no region pallet line comes from those pallets; without them, the stock
        /// must already be on the tracking number's pallet. Both paths delete the pallet detail,
        /// location movements and picking detail for the stock, then log through
        /// REEL_TOPLAMADETAY_IPTAL. Miktar limits no delete; it only goes into that log row.
        /// </summary>
        public DefaultReturn ToplamaPlaniGeriCekLocal(int ToplamaTakipNo, string Stokkodu, decimal Miktar)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    // Created up front on the shared command. It is filled and inserted only after
                    // one of the delete paths finishes, so a refusal writes no log row.
                    var rslt = new DalleDex.WMS.Operasyon.REEL_TOPLAMADETAY_IPTAL(cmd);
                    cmd.CommandText = @"SELECT  COUNT(*) FROM   REEL_TOPLAMA_KONTROL with (nolock) WHERE ToplamaTakipNo=@ToplamaTakipNo and Stokkodu=@Stokkodu and Kontrol=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ToplamaTakipNo", ToplamaTakipNo);
                    cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                    // Tools.Tamsayi turns the COUNT(*) scalar into an int. For example, two
                    // checked rows for tracking 1001 and stock ST-5 give Sayi 2 and select the
                    // first path.
                    int Sayi = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (Sayi > 0)
                    {
                        //Bölge Varmı
                        cmd.CommandText = @"SELECT  COUNT(*) FROM REEL_BOLGE_PALETDETAYLARI  with (nolock) where Stokkodu=@Stokkodu and KaynakPaletBarkodu in (SELECT  PaletBarkodu FROM   REEL_TOPLAMA_KONTROL with (nolock) WHERE ToplamaTakipNo=@ToplamaTakipNo and Stokkodu=@Stokkodu and Kontrol=1)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ToplamaTakipNo", ToplamaTakipNo);
                        cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                        // Counts region pallet lines for this stock whose KaynakPaletBarkodu is
                        // one of the checked pallets. Any match stops the method with a message
                        // before any delete has run.
                        int Sayi2 = Tools.Tamsayi(cmd.ExecuteScalar());
                        if (Sayi2 > 0)
                        {
                            r.Basarili = false;
                            r.Sonuc = "Bölge Etiketi Mevcut İptal Edip Deneyiniz";
                            return r;
                        }
                        // The check rows are deleted first. From here the deletes run one after
                        // another with no refusal between them.
                        cmd.CommandText = @"DELETE REEL_TOPLAMA_KONTROL WHERE ToplamaTakipNo = @ToplamaTakipNo and Stokkodu = @Stokkodu and Kontrol = 1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ToplamaTakipNo", ToplamaTakipNo);
                        cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = @"select top 1  Paletbarkodu from REEL_PALETLER with (nolock) WHERE ReferansNumber = @ToplamaTakipNo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ToplamaTakipNo", ToplamaTakipNo);
                        // Only one pallet is read: the row TOP 1 returns for that ReferansNumber.
                        // If no pallet matches, ExecuteScalar returns null and ToString throws,
                        // which lands in the catch block.
                        string PaletBarkodu = cmd.ExecuteScalar().ToString();

                        // Removes that pallet's detail lines for the stock only; lines for other
                        // stock codes on the same pallet stay.
                        cmd.CommandText = @"DELETE REEL_PALETDETAY WHERE PaletBarkodu = @PaletBarkodu AND Stokkodu = @Stokkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                        cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                        cmd.ExecuteNonQuery();

                        // Location movements are matched by stock code and tracking number, not by
                        // pallet, so every movement for this stock under the tracking number is
                        // removed.
                        cmd.CommandText = @"delete REEL_LOKASYONHAREKETLERI WHERE lsh_stokkodu = @Stokkodu and lsh_toplamatakipno = @ToplamaTakipNo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ToplamaTakipNo", ToplamaTakipNo);
                        cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                        cmd.ExecuteNonQuery();

                        // The picking detail lines for the stock under this tracking number go
                        // last.
                        cmd.CommandText = @"delete REEL_TOPLAMADETAY WHERE stokkodu =@Stokkodu and takipno = @ToplamaTakipNo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ToplamaTakipNo", ToplamaTakipNo);
                        cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {

                        // With no checked rows, the pallet's own content decides. It uses the same
                        // TOP 1 pallet lookup, with the same null case, and then counts that
                        // pallet's lines for the stock.
                        cmd.CommandText = @"select top 1  Paletbarkodu from REEL_PALETLER with (nolock) WHERE ReferansNumber = @ToplamaTakipNo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ToplamaTakipNo", ToplamaTakipNo);
                        string PaletBarkodu = cmd.ExecuteScalar().ToString();

                        cmd.CommandText = @"select Count(*) from  REEL_PALETDETAY with (nolock) WHERE PaletBarkodu = @PaletBarkodu AND Stokkodu = @Stokkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                        cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                        int PlKontrol = Tools.Tamsayi(cmd.ExecuteScalar());

                        // A count of zero means the stock is not on the pallet: the method refuses
                        // with a message and deletes nothing. Otherwise the same three deletes as
                        // the checked path run, leaving REEL_TOPLAMA_KONTROL untouched.
                        if (PlKontrol > 0)
                        {
                            cmd.CommandText = @"DELETE REEL_PALETDETAY WHERE PaletBarkodu = @PaletBarkodu AND Stokkodu = @Stokkodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                            cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = @"delete REEL_LOKASYONHAREKETLERI WHERE lsh_stokkodu = @Stokkodu and lsh_toplamatakipno = @ToplamaTakipNo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ToplamaTakipNo", ToplamaTakipNo);
                            cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = @"delete REEL_TOPLAMADETAY WHERE stokkodu =@Stokkodu and takipno = @ToplamaTakipNo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ToplamaTakipNo", ToplamaTakipNo);
                            cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            r.Basarili = false;
                            r.Sonuc = "Toplanmmamış  Ürün Silemezsiniz";
                            return r;
                        }



                    }
                    // Both successful paths reach here. Temizle is called before the fields are
                    // set, then the tracking number, stock code, given quantity, deletion time and
                    // session userid are inserted as one row.
                    rslt.Temizle();
                    rslt.takipno = ToplamaTakipNo;
                    rslt.stokkodu = Stokkodu;
                    rslt.miktar = Miktar;
                    rslt.DeletedDate = DateTime.Now;
                    rslt.DeletedBy = o.session.userid;
                    rslt.Insert(cmd);
                    r.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }

            return r;
        }


        /// <summary>
        /// Same local-or-remote choice, for listing the pallet pickings of a picking number.
        /// </summary>
        public DefaultReturn ToplamaPaletEtiketleme(int ToplamaNo)
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = ToplamaPaletEtiketlemeLocal(ToplamaNo);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/ToplamaPaletEtiketleme", new List<string>(), session, this.GetType().ToString());
            }


            return r;
        }
        /// <summary>
        /// Lists pallet pickings through reelsp_393_PaletToplamalari. Unlike PrintLocal it fills a
        /// single DataTable, so only the procedure's first result set reaches the JSON.
        /// </summary>
        public DefaultReturn ToplamaPaletEtiketlemeLocal(int ToplamaNo)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_393_PaletToplamalari @ToplamaNo";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ToplamaNo", ToplamaNo);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);
                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }

            return r;
        }
        /// <summary>
        /// Same local-or-remote choice, for creating a label for one stock code on a picking
        /// pallet.
        /// </summary>
        public DefaultReturn ToplamaPaletEtiketiOlusturma(int ToplamaNo, string PaletBarkodu, string Stokkodu)
        {
            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                r = ToplamaPaletEtiketiOlusturmaLocal(ToplamaNo, PaletBarkodu, Stokkodu);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_386_SiparisPlanlama/ToplamaPaletEtiketiOlusturma", new List<string>(), session, this.GetType().ToString());
            }


            return r;
        }
        /// <summary>
        /// Runs reelsp_393_PaletToplamalariEtiketOlustur with the picking number, pallet barcode,
        /// user and stock code, and returns the first result set as JSON.
        /// </summary>
        public DefaultReturn ToplamaPaletEtiketiOlusturmaLocal(int ToplamaNo, string PaletBarkodu, string Stokkodu)
        {

            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_393_PaletToplamalariEtiketOlustur @ToplamaNo,@PaletBarkodu,@UserId,@Stokkodu";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ToplamaNo", ToplamaNo);
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    // @UserId takes o.session.erp.erpuserno here, while PlanLocal passes
                    // o.session.userid under the same parameter name; keep that difference when
                    // editing either call.
                    cmd.Parameters.AddWithValue("@UserId",o.session.erp.erpuserno);
                    cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);
                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }

            return r;
        }

    }
}
