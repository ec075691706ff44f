/*
 * Lists the records tied to an import file and moves them to another file: stock movements, two
 * kinds of account movements, and orders. Listele and Degistir each either run locally against the
 * ERP database or forward to a remote API, chosen by the session's localdencalis flag.
 * ListeleLokal checks that the import file exists and returns the stored procedure's rows as a
 * JSON list of Line. The caller marks rows with Sec and sends them back inside an Evrak.
 * DegistirLokal then works in one serializable transaction: it makes sure the target file exists,
 * inserting it under the new code when only the old code is found, and rewrites the import code of
 * each selected row plus, per flag, its account, project, responsibility center and description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TeldaRia.Utilities;
using TeldaRia;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using ZallaNix.MIKRO.MDL;
using WelmeVia.MIKRO.Ortak;
using System.Data.SqlClient;

namespace ZallaNix.IthalatYonetimi.Operasyonlar
{
    public class mdl_102_dosyano_degistir : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_102_dosyano_degistir(Oturum _o, SessionUser _session) : base(_o, _session)
        {
        }

        /// <summary>
        /// Returns a DefaultReturn whose Sonuc holds the JSON row list on success. The local/remote
        /// choice is read from the session on every call, so a change of that flag takes effect on
        /// the next call.
        /// </summary>
        public DefaultReturn Listele(string ithalatKodu)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal(ithalatKodu);
            }
            else
            {
                // In remote mode the API endpoint of the same name does the work, and its
                // DefaultReturn is returned as the result.
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_102_dosyano_degistir/Listele", new List<string>() { Tools.tojson("") }, session, GetType().Name);
            }
            return dr;
        }
        public DefaultReturn ListeleLokal(string ithalatKodu)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {

                // The import file is read first, so an unknown code stops here with the reader's
                // own failure result before any query runs.
                ITHALAT_DOSYALARI_MDL ithalatMDL = new ITHALAT_DOSYALARI_MDL();
                dr = ithalatMDL.ReadData(o, ithalatKodu);
                if (!dr.Basarili)
                {
                    return dr;
                }

                using (SqlConnection cn=new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // ChangeDatabase moves the opened connection to the session's ERP database,
                    // and the procedure below is executed there.
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    // A timeout of 0 lets the procedure run with no time limit.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_102_Listele @ithalatKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ithalatKodu", ithalatKodu);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    da.Fill(dt);
                    // The DataTable is turned into JSON and back so that columns map onto Line
                    // properties by name. Columns with no matching property are dropped, and
                    // properties with no column keep their defaults.
                    List<Line> liste = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Line>>(Tools.tojson(dt));

                    dr.Basarili = true;
                    // Sonuc carries the list as JSON text, so callers must deserialize it back to
                    // List<Line>.
                    dr.Sonuc = Tools.tojson(liste);
                }
            }
            catch (Exception exp)
            {
                // Any failure, including connection or SQL errors, is returned as Basarili false
                // with the full exception text in Sonuc instead of being thrown.
                dr.Basarili = false;
                dr.Sonuc = exp.ToString();
            }


            return dr;
        }


        /// <summary>
        /// Uses the same local/remote switch as Listele; in local mode Basarili reports whether the
        /// update transaction committed.
        /// </summary>
        public DefaultReturn Degistir(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = DegistirLokal(evrak);
            }
            else
            {
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_102_dosyano_degistir/Degistir", new List<string>() { Tools.tojson("") }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Basarili becomes true only after every selected line has been handled and the
        /// transaction committed.
        /// </summary>
        public DefaultReturn DegistirLokal(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    CARI_HESAPLAR_MDL cariMDL = new CARI_HESAPLAR_MDL();
                    PROJELER proje = new PROJELER();
                    SORUMLULUK_MERKEZLERI sormerk = new SORUMLULUK_MERKEZLERI();
                    ITHALAT_DOSYALARI ithalat = new ITHALAT_DOSYALARI();

                    // Serializable isolation holds the rows read and changed here until commit or
                    // rollback, so the file lookup, the optional insert and all updates succeed or
                    // fail together. Every statement below shares cmd and therefore this
                    // transaction.
                    var tr = cmd.Connection.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    cmd.Transaction = tr;

                    // A file already under the new code is used first. The old code is tried only
                    // when that read fails, so no insert happens when the target file already
                    // exists.
                    var drIthalat = ithalat.ReadData(cmd, evrak.IthalatKodu, o.session.erp.erpversiyon, enumarations.okumaTipi.Nolock);
                    if (!drIthalat.Basarili)
                    {
                        //eski kod ile kayıt olmuş mu?
                        drIthalat = ithalat.ReadData(cmd, evrak.EskiIthalatKodu, o.session.erp.erpversiyon, enumarations.okumaTipi.Nolock);
                        if (!drIthalat.Basarili)
                        {
                            // Neither code was found, so the transaction is rolled back and a
                            // fixed message is returned.
                            tr.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "İthalat Bilgisi Okunamadı!";
                            return dr;
                        }

                        // The account code is read before the insert. If that read fails, its
                        // result is returned and nothing is inserted.
                        dr = cariMDL.ReadData(o,evrak.CariKod);
                        if(!dr.Basarili)
                        {
                            tr.Rollback();
                            return dr;
                        }
                        // The ithalat object gets the new code, name and supplier account, plus a
                        // new RECid/RECno and Guid, and is inserted as a new record. The old-code
                        // record is not changed here.
                        ithalat.ith_kodu = evrak.IthalatKodu;
                        ithalat.ith_ismi = evrak.IthalatIsmi;
                        ithalat.ith_satici = evrak.CariKod;
                        ithalat.ith_RECid_RECno = o.GetRandomRECidRECno();
                        ithalat.ith_Guid = Guid.NewGuid();
                        dr=ithalat.Insert(cmd,o);
                        if (!dr.Basarili)
                        {
                            tr.Rollback();
                            return dr;
                        }
                    }

                    // Only lines with Sec set are processed. With no selected lines, the commit
                    // below stores nothing but the insert above, if it ran.
                    var lineSelected = evrak.Lines.Where(x => x.Sec);


                    foreach (Line item in lineSelected)
                    {

                        // Tablo must exactly match one of the four case labels. Any other value,
                        // including null, falls to default and the line is skipped without error.
                        switch (item.Tablo)
                        {
                            case "STOK_HAREKETLERI":
                                #region Stok Hareketleri
                                // Each update targets one row by the Guid in KayitId, and the
                                // import code is always written. The flagged fields below change
                                // only when their flag is set. Parameters are cleared before every
                                // statement because the same command object is reused throughout.
                                cmd.CommandText = "UPDATE STOK_HAREKETLERI SET sth_exim_kodu=@ithalatKodu WHERE sth_Guid=@sth_Guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sth_Guid", item.KayitId);
                                cmd.Parameters.AddWithValue("@ithalatKodu", evrak.IthalatKodu);
                                cmd.ExecuteNonQuery();

                                if (evrak.CariDegistir)
                                {
                                    cmd.CommandText = @"UPDATE STOK_HAREKETLERI SET sth_cari_kodu=@cariKod  WHERE sth_Guid=@sth_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sth_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@cariKod", evrak.CariKod);
                                    cmd.ExecuteNonQuery();

                                }

                                if (evrak.ProjeDegistir)
                                {
                                    cmd.CommandText = "UPDATE STOK_HAREKETLERI SET sth_proje_kodu=@projeKodu WHERE sth_Guid=@sth_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sth_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@projeKodu", evrak.ProjeKodu);
                                    cmd.ExecuteNonQuery();

                                }

                                if (evrak.SrmDegistir)
                                {
                                    // The account and stock responsibility center columns both
                                    // receive the same value.
                                    cmd.CommandText = "UPDATE STOK_HAREKETLERI SET sth_cari_srm_merkezi=@srmMerkezi,sth_stok_srm_merkezi=@srmMerkezi WHERE sth_Guid=@sth_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sth_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@srmMerkezi", evrak.SorumlulukMerkezi);
                                    cmd.ExecuteNonQuery();

                                }
                                if (evrak.AciklamaDegistir)
                                {
                                    cmd.CommandText = "UPDATE STOK_HAREKETLERI SET sth_aciklama=@aciklama WHERE sth_Guid=@sth_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sth_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@aciklama", evrak.Aciklama);
                                    cmd.ExecuteNonQuery();

                                }
                                #endregion
                                break;
                            // For these account movements, the import code is written together
                            // with the file's currency and the exchange rate on the movement's
                            // date. CariDegistir has no effect on this table.
                            case "CARI_HESAP_HAREKETLERI1":
                                #region CARI_HESAP_HAREKETLERIMAL
                                DateTime cha_tarihi = DateTime.Now.Date;
                                int doviz = 0;
                                Decimal kur = 1;

                                // The rate is looked up for the movement's own date, so this read
                                // replaces the DateTime.Now default set above.
                                cmd.CommandText = "SELECT TOP 1 cha_tarihi FROM CARI_HESAP_HAREKETLERI WHERE cha_Guid=@cha_Guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@cha_Guid", item.KayitId);
                                cha_tarihi = Tools.getdate(cmd.ExecuteScalar()).Date;

                                // The currency is read from the file under the new code. That file
                                // is visible even if it was inserted above, because this read runs
                                // inside the same transaction.
                                cmd.CommandText = "SELECT TOP 1 ith_dovizcinsi from ITHALAT_DOSYALARI with(nolock) WHERE ith_kodu=@ithalatKodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@ithalatKodu", evrak.IthalatKodu);
                                doviz =Tools.Tamsayi(cmd.ExecuteScalar());

                                // fn_KurBul receives the movement date, the file's currency number
                                // and 1, and its result becomes cha_karsid_kur. For example, a
                                // movement in a file whose currency is 2 gets whatever rate the
                                // function returns for currency 2 on that movement's date.
                                cmd.CommandText = "SELECT dbo.fn_KurBul(@chatarih,@dovizno,1)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@chatarih", cha_tarihi);
                                cmd.Parameters.AddWithValue("@dovizno", doviz);
                                kur = Tools.getdeci(cmd.ExecuteScalar());
                                


                                cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI SET cha_kasa_hizkod=@ithalatKodu, cha_karsidcinsi=@cha_karsidcinsi, cha_karsid_kur=@cha_karsid_kur WHERE cha_Guid=@cha_Guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@cha_Guid", item.KayitId);
                                cmd.Parameters.AddWithValue("@ithalatKodu", evrak.IthalatKodu);
                                cmd.Parameters.AddWithValue("@cha_karsidcinsi", doviz);
                                cmd.Parameters.AddWithValue("@cha_karsid_kur", kur);

                                cmd.ExecuteNonQuery();

                                if (evrak.ProjeDegistir)
                                {
                                    cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI SET cha_projekodu=@projeKodu WHERE cha_Guid=@cha_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@cha_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@projeKodu", evrak.ProjeKodu);
                                    cmd.ExecuteNonQuery();

                                    // Accounting vouchers linked to this movement (fis_ticari_tip
                                    // 2 with fis_ticari_uid equal to the movement Guid) get the
                                    // same project. If there is no linked voucher, this update
                                    // changes no rows.
                                    cmd.CommandText = "UPDATE MUHASEBE_FISLERI SET fis_proje_kodu=@projeKodu WHERE fis_ticari_tip=2 AND fis_ticari_uid=@fis_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@fis_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@projeKodu", evrak.ProjeKodu);
                                    cmd.ExecuteNonQuery();

                                }

                                if (evrak.SrmDegistir)
                                {
                                    cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI SET cha_srmrkkodu=@srmMerkezi,cha_karsisrmrkkodu=@srmMerkezi WHERE cha_Guid=@cha_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@cha_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@srmMerkezi", evrak.SorumlulukMerkezi);
                                    cmd.ExecuteNonQuery();

                                    // Linked vouchers take the new responsibility center in the
                                    // same way as the movement.
                                    cmd.CommandText = "UPDATE MUHASEBE_FISLERI SET fis_sorumluluk_kodu=@srmMerkezi WHERE fis_ticari_tip=2 AND fis_ticari_uid=@fis_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@fis_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@srmMerkezi", evrak.SorumlulukMerkezi);
                                    cmd.ExecuteNonQuery();
                                }


                                if (evrak.AciklamaDegistir)
                                {
                                    cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI SET cha_aciklama=@aciklama WHERE cha_Guid=@cha_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@cha_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@aciklama", evrak.Aciklama);
                                    cmd.ExecuteNonQuery();

                                }
                                #endregion

                                break;
                            // Here the import code goes into cha_kod itself, and no currency or
                            // rate is recalculated. Project and responsibility center changes
                            // again reach linked vouchers as well.
                            case "CARI_HESAP_HAREKETLERI2":
                                #region CARI_HESAP_HAREKETLERIKASA
                                cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI SET cha_kod=@ithalatKodu WHERE cha_Guid=@cha_Guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@cha_Guid", item.KayitId);
                                cmd.Parameters.AddWithValue("@ithalatKodu", evrak.IthalatKodu);
                                cmd.ExecuteNonQuery();

                                if (evrak.ProjeDegistir)
                                {
                                    cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI SET cha_projekodu=@projeKodu WHERE cha_Guid=@cha_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@cha_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@projeKodu", evrak.ProjeKodu);
                                    cmd.ExecuteNonQuery();

                                    cmd.CommandText = "UPDATE MUHASEBE_FISLERI SET fis_proje_kodu=@projeKodu WHERE fis_ticari_tip=2 AND fis_ticari_uid=@fis_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@fis_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@projeKodu", evrak.ProjeKodu);
                                    cmd.ExecuteNonQuery();

                                }

                                if (evrak.SrmDegistir)
                                {
                                    cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI SET cha_srmrkkodu=@srmMerkezi,cha_karsisrmrkkodu=@srmMerkezi WHERE cha_Guid=@cha_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@cha_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@srmMerkezi", evrak.SorumlulukMerkezi);
                                    cmd.ExecuteNonQuery();

                                    cmd.CommandText = "UPDATE MUHASEBE_FISLERI SET fis_sorumluluk_kodu=@srmMerkezi WHERE fis_ticari_tip=2 AND fis_ticari_uid=@fis_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@fis_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@srmMerkezi", evrak.SorumlulukMerkezi);
                                    cmd.ExecuteNonQuery();
                                }


                                if (evrak.AciklamaDegistir)
                                {
                                    cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI SET cha_aciklama=@aciklama WHERE cha_Guid=@cha_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@cha_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@aciklama", evrak.Aciklama);
                                    cmd.ExecuteNonQuery();

                                }
                                #endregion

                                break;
                            // Orders get the import code in sip_Exp_Imp_Kodu. Unlike the
                            // account-movement cases, CariDegistir replaces the customer code
                            // here.
                            case "SIPARISLER":
                                #region SIPARISLER
                                cmd.CommandText = "UPDATE SIPARISLER SET sip_Exp_Imp_Kodu=@ithalatKodu WHERE sip_Guid=@sip_Guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@sip_Guid", item.KayitId);
                                cmd.Parameters.AddWithValue("@ithalatKodu", evrak.IthalatKodu);
                                cmd.ExecuteNonQuery();

                                if (evrak.CariDegistir)
                                {
                                    cmd.CommandText = "UPDATE SIPARISLER SET sip_musteri_kod=@cariKod WHERE sip_Guid=@sip_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@cariKod", evrak.CariKod);
                                    cmd.ExecuteNonQuery();

                                }

                                if (evrak.ProjeDegistir)
                                {
                                    cmd.CommandText = "UPDATE SIPARISLER SET sip_projekodu=@projeKodu WHERE sip_Guid=@sip_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@projeKodu", evrak.ProjeKodu);
                                    cmd.ExecuteNonQuery();
                                }

                                if (evrak.SrmDegistir)
                                {
                                    // The account and stock responsibility center columns of the
                                    // order both receive the same value.
                                    cmd.CommandText = "UPDATE SIPARISLER SET sip_cari_sormerk=@srmMerkezi,sip_stok_sormerk=@srmMerkezi WHERE sip_Guid=@sip_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@srmMerkezi", evrak.SorumlulukMerkezi);
                                    cmd.ExecuteNonQuery();
                                }
                                if (evrak.AciklamaDegistir)
                                {
                                    cmd.CommandText = "UPDATE SIPARISLER SET sip_aciklama=@aciklama WHERE sip_Guid=@sip_Guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@sip_Guid", item.KayitId);
                                    cmd.Parameters.AddWithValue("@aciklama", evrak.Aciklama);
                                    cmd.ExecuteNonQuery();
                                }
                                #endregion
                                break;
                            default:
                                break;

                        }


                    }

                    // The commit is reached only after the loop completes. An exception in any
                    // update skips it, and the changes stay uncommitted when the using block
                    // disposes the connection.
                    tr.Commit();
                    dr.Basarili = true;
                }

            }
            catch (Exception exp)
            {
                dr.Basarili = false;
                dr.Sonuc = exp.ToString();
                return dr;
            }
            return dr;
        }

        /// <summary>
        /// The request sent to Degistir holds the target import code and name, the old code, the
        /// replacement values, one flag per optional field and the listed lines. IthalatKodu is
        /// written to every selected line regardless of the flags.
        /// </summary>
        public class Evrak
        {
            public Evrak()
            {
                // Lines starts as an empty list, so a new Evrak can be filtered in DegistirLokal
                // before any line is added.
                this.Lines = new List<Line>();
            }
            /// <summary>
            /// Looked up only when no file exists under IthalatKodu.
            /// </summary>
            public string EskiIthalatKodu { get; set; }
            public string IthalatKodu { get; set; }
            public string IthalatIsmi { get; set; }
            public string CariKod { get; set; }
            public string ProjeKodu { get; set; }
            public string SorumlulukMerkezi { get; set; }
            public string Aciklama { get; set; }
            /// <summary>
            /// Each flag enables overwriting its matching value. CariDegistir affects stock
            /// movements and orders only; the other three flags affect all four supported tables.
            /// </summary>
            public bool CariDegistir { get; set; }
            public bool ProjeDegistir { get; set; }
            public bool SrmDegistir { get; set; }
            public bool AciklamaDegistir { get; set; }

            public List<Line> Lines { get; set; }
        }

        /// <summary>
        /// Holds one row from reelsp_102_Listele. Tablo and KayitId tell DegistirLokal which table
        /// and row to update, and Sec marks the rows chosen by the user. Sec is the only property
        /// here not marked Editable(false).
        /// </summary>
        public class Line
        {
            [DisplayName("Seç")]
            public bool Sec { get; set; }
            [DisplayName("Tablo")]
            [Display(Order = -1), Editable(false)]
            public string Tablo { get; set; }
            [DisplayName("Kayıt ID")]
            [Display(Order = -1), Editable(false)]
            public Guid KayitId { get; set; }

            [DisplayName("Evrak Tip"), Editable(false)]
            public string EvrakTip { get; set; }
            [DisplayName("Evrak Seri"), Editable(false)]
            public string EvrakSeri { get; set; }
            [DisplayName("Evrak Sıra"), Editable(false)]
            public int EvrakSira { get; set; }
            [DisplayName("Evrak Tarihi"), Editable(false)]
            public DateTime EvrakTarihi { get; set; }
            [DisplayName("Cari Cins"), Editable(false)]
            public string CariCins { get; set; }
            [DisplayName("Cari Kod"), Editable(false)]
            public string CariKod { get; set; }
            [DisplayName("Cari Ünvan"), Editable(false)]
            public string CariUnvan { get; set; }
            [DisplayName("Açıklama"), Editable(false)]
            public string Aciklama { get; set; }

        }
    }
}
