/*
 * Moves transactions from one project code to another. `Listele` checks that the old project
 * exists in `PROJELER`, then lists its account movements in a date range through
 * `reelsp_99_yenile` as `Src` rows. `Degistir` writes the new code, for each row the user
 * selected, to the account movement, its stock movements and its accounting vouchers in one
 * transaction. Both work either locally over SQL or through the `apireel` API, depending on
 * `localdencalis` in the session. Results and errors return in a `DefaultReturn`.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using static TeldaRia.CommonControls;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static ZallaNix.OrtakTanimlar.StaticClasses;

namespace ZallaNix.IthalatYonetimi.Operasyonlar
{
    public class mdl_99_projekod_degistir : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Listing filter; `ListeleLokal` reads `Ilktarih`, `Sontarih` and `EskiProjekodu`.
        /// </summary>
        public class ProjeDegistir
        {
            public DateTime Ilktarih { get; set; }
            public DateTime Sontarih { get; set; }
            public string EskiProjekodu { get; set; }
            public string YeniProjekodu { get; set; }
        }

        /// <summary>
        /// One listed account movement; the attributes are grid metadata, and property names must
        /// match the columns of `reelsp_99_yenile` for the JSON mapping in `ListeleLokal`.
        /// </summary>
        public class Src
        {
            /// <summary>
            /// `sec` is the only property without `Editable(false)`, so it is the user's tick box;
            /// `DegistirLokal` processes only rows where it is true.
            /// </summary>
            [DisplayName("Seç")]
            public bool sec { get; set; }
            /// <summary>
            /// `chaguid` is the key `DegistirLokal` uses to find the account movement and its
            /// linked stock and voucher rows.
            /// </summary>
            [DisplayName("Kayıt ID"), Editable(false), Display(Order = -1)]
            public Guid chaguid { get; set; }
            [DisplayName("Proje Kodu"), Editable(false)]
            public string chaprojekodu { get; set; }
            [DisplayName("Proje Adı"), Editable(false)]
            public string projeadi { get; set; }
            [DisplayName("Evrak Tipi"), Editable(false)]
            public string evraktipi { get; set; }
            [DisplayName("Evrak Cinsi"), Editable(false)]
            public string EvrakCinsi { get; set; }
            [DisplayName("Evrak Tarihi"), Editable(false)]
            public DateTime EvrakTarihi { get; set; }
            [DisplayName("Normal/İade"), Editable(false)]
            public string normaliade { get; set; }
            [DisplayName("Evrak Seri"), Editable(false)]
            public string evrakseri { get; set; }
            [DisplayName("Evrak Sıra"), Editable(false)]
            public int evraksira { get; set; }
            [DisplayName("Hesap Cinsi"), Editable(false)]
            public string HesapCinsi { get; set; }
            [DisplayName("Hesap Kodu"), Editable(false)]
            public string HesapKodu { get; set; }
            [DisplayName("Hesap Adı"), Editable(false)]
            public string HesapAdi { get; set; }
            [DisplayName("Srm. Mrk. Kodu"), Editable(false)]
            public string srmmrkkodu { get; set; }
            [DisplayName("Srm. Mrk. Adı"), Editable(false)]
            public string srmmrkadi { get; set; }
            [DisplayName("Karşı Hesap Cinsi"), Editable(false)]
            public string KarsiHesapCinsi { get; set; }
            [DisplayName("Karşı Hesap Kodu"), Editable(false)]
            public string KarsiHesapKodu { get; set; }
            [DisplayName("Karşı Hesap Adı"), Editable(false)]
            public string KarsiHesapAdi { get; set; }
            [DisplayName("Karşı Srm. Mrk. Kodu"), Editable(false)]
            public string karsisrmmrkkodu { get; set; }
            [DisplayName("Karşı Srm. Mrk. Adı"), Editable(false)]
            public string karsisrmmrkadi { get; set; }
            [DisplayName("Açıklama"), Editable(false)]
            public string aciklama { get; set; }
            [DisplayName("Tip"), Editable(false)]
            public string Tip { get; set; }
            [DisplayName("Ana Döviz Borç"), Editable(false)]
            public decimal AnaDovizBorc { get; set; }
            [DisplayName("Ana Döviz Alacak"), Editable(false)]
            public decimal AnaDovizAlacak { get; set; }
            [DisplayName("Orj Döviz Borç"), Editable(false)]
            public decimal OrjDovizBorc { get; set; }
            [DisplayName("Orj Döviz Alacak"), Editable(false)]
            public decimal OrjDovizAlacak { get; set; }
            [DisplayName("Orj Döviz"), Editable(false)]
            public string Doviz { get; set; }
        }

        /// <summary>
        /// Bindable list of `Src` rows held by the instance.
        /// </summary>
        BindingList<Src> data = new BindingList<Src>();
        public mdl_99_projekod_degistir(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Lists movements for the filter, either locally or by sending the filter as JSON to the
        /// API.
        /// </summary>
        public TeldaRia.DefaultReturn Listele(ProjeDegistir projeDegistir)
        {
            TeldaRia.DefaultReturn returnData = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                returnData = ListeleLokal(projeDegistir);
            else
                returnData = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_99_projekod_degistir/Listele", new List<string>() { Tools.tojson(projeDegistir) }, session, GetType().Name);
            return returnData;
        }
        /// <summary>
        /// Checks the old project code, then returns the movements of the procedure as a JSON array
        /// of `Src`.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLokal(ProjeDegistir projeDegistir)
        {
            TeldaRia.DefaultReturn returnData = new TeldaRia.DefaultReturn();
            try
            {
                // A missing project code returns before any database work.
                if (string.IsNullOrEmpty(projeDegistir.EskiProjekodu))
                {
                    returnData.Basarili = false;
                    returnData.Sonuc = "Proje Seçiniz!";
                    return returnData;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    PROJELER prj = new PROJELER();
                    cmd.CommandText = "Select *from PROJELER with (NOLOCK) where pro_kodu=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", projeDegistir.EskiProjekodu);
                    // A code that is given but not found in `PROJELER` is rejected with its own
                    // message.
                    if (!prj.ReadData(cmd, session.erp.erpversiyon).Basarili)
                    {
                        returnData.Basarili = false;
                        returnData.Sonuc = "Geçersiz Proje!" + Environment.NewLine + "Proje Seçiniz!";
                        return returnData;
                    }

                    // `@proje` is the old code; the procedure gets the user id together with the
                    // filter.
                    cmd.CommandText = "exec reelsp_99_yenile @userid, @proje,@ilktarih ,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@proje", projeDegistir.EskiProjekodu);
                    // `.Date` drops the time of day, so the range is passed as whole days.
                    cmd.Parameters.AddWithValue("@ilktarih", projeDegistir.Ilktarih.Date);
                    cmd.Parameters.AddWithValue("@sontarih", projeDegistir.Sontarih.Date);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable data = new DataTable();
                    adp.Fill(data);

                    // The JSON round-trip keeps only the columns that match `Src` properties and
                    // turns them into typed values.
                    var list = JsonConvert.DeserializeObject<List<Src>>(Tools.tojson(data));
                    returnData.Basarili = true;
                    returnData.Sonuc = Tools.tojson(list);
                }
            }
            catch (Exception ex)
            {
                returnData.Basarili = false;
                returnData.Sonuc = ex.ToString();
                return returnData;
            }
            return returnData;
        }
        /// <summary>
        /// Sets `projeKodu` on every selected row and its linked records inside one transaction;
        /// the first failure rolls back all rows done so far and returns its message.
        /// </summary>
        public TeldaRia.DefaultReturn DegistirLokal(string projeKodu, List<mdl_99_projekod_degistir.Src> data)
        {
            TeldaRia.DefaultReturn returnData = new TeldaRia.DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(projeKodu))
                {
                    returnData.Basarili = false;
                    returnData.Sonuc = "Proje Seçiniz";
                    return returnData;
                }
                // The check counts every row, ticked or not; if rows exist but none is ticked, the
                // loop does nothing and the empty transaction commits with `Basarili = true`.
                if (data.Count == 0)
                {
                    returnData.Basarili = false;
                    returnData.Sonuc = "Detay Bulunamadı!";
                    return returnData;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    PROJELER prj = new PROJELER();
                    CARI_HESAP_HAREKETLERI cha = new CARI_HESAP_HAREKETLERI();
                    STOK_HAREKETLERI sth = new STOK_HAREKETLERI();

                    cmd.CommandText = "Select *from PROJELER with (NOLOCK) where pro_kodu=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", projeKodu);
                    // The project is checked before the transaction begins, so rejecting an
                    // unknown code needs no rollback.
                    if (!prj.ReadData(cmd, session.erp.erpversiyon).Basarili)
                    {
                        returnData.Basarili = false;
                        returnData.Sonuc = "Geçersiz Proje!" + Environment.NewLine + "Proje Seçiniz!";
                        return returnData;
                    }

                    // The transaction has to be set on `cmd`, because SqlClient will not run a
                    // command on a connection with an open local transaction unless the command is
                    // enlisted in it; this covers the `ReadData` calls too.
                    var tran = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tran;

                    // Only rows with `sec` true are changed.
                    foreach (var item in data.Where(x => x.sec))
                    {
                        cmd.CommandText = "select *from CARI_HESAP_HAREKETLERI with (nolock) where cha_Guid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@guid", item.chaguid);
                        // A movement that can't be read stops the whole operation and rolls back
                        // the updates already made for earlier rows.
                        if (!cha.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            tran.Rollback();
                            returnData.Basarili = false;
                            returnData.Sonuc = "Satıra Ait Bilgi Okunamadı!";
                            return returnData;
                        }

                        // Step 1 of 3 for each row: the account movement itself.
                        cmd.CommandText = "update CARI_HESAP_HAREKETLERI set cha_projekodu=@proje where cha_Guid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@proje", projeKodu);
                        cmd.Parameters.AddWithValue("@guid", item.chaguid);
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            returnData.Basarili = false;
                            returnData.Sonuc = ex.ToString();
                            return returnData;
                        }

                        // Step 2: stock movements whose `sth_fat_uid` equals the movement's GUID;
                        // zero matching rows is not an error.
                        cmd.CommandText = "update STOK_HAREKETLERI set sth_proje_kodu=@proje where sth_fat_uid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@proje", projeKodu);
                        cmd.Parameters.AddWithValue("@guid", item.chaguid);
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            returnData.Basarili = false;
                            returnData.Sonuc = ex.ToString();
                            return returnData;
                        }

                        // Step 3: vouchers with `fis_ticari_tip` = 2 whose `fis_ticari_uid` is the
                        // movement's GUID get the same code.
                        cmd.CommandText = "update MUHASEBE_FISLERI set fis_proje_kodu=@proje where fis_ticari_tip=2 and fis_ticari_uid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@proje", projeKodu);
                        cmd.Parameters.AddWithValue("@guid", item.chaguid);
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            returnData.Basarili = false;
                            returnData.Sonuc = ex.ToString();
                            return returnData;
                        }
                    }
                    // Reached only when every selected row passed all three updates.
                    tran.Commit();
                    returnData.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown outside the inner catches, such as a failed connection or
                // commit, end up here.
                returnData.Basarili = false;
                returnData.Sonuc = ex.ToString();
            }
            return returnData;
        }
        /// <summary>
        /// Changes the project on the selected rows, locally through `DegistirLokal` or by handing
        /// the request to the API.
        /// </summary>
        public TeldaRia.DefaultReturn Degistir(string projeKodu, List<mdl_99_projekod_degistir.Src> data)
        {
            TeldaRia.DefaultReturn returnData = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                returnData = DegistirLokal(projeKodu, data);
            else
                returnData = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_99_projekod_degistir/Listele", new List<string>() { Tools.tojson(projeKodu) }, session, GetType().Name);
            return returnData;
        }

    }
}
