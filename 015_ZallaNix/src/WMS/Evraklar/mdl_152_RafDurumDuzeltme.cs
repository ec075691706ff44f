/*
 * Records a shelf (location) stock correction as a single location movement row. Kaydet either
 * runs the work locally or calls a remote API, depending on a session flag. The local path
 * switches the connection to the ERP database and checks the depot, the location (only for depots
 * that track locations) and the correction reason. It then inserts one movement inside a
 * transaction. Every outcome, including exceptions, comes back as a DefaultReturn whose Basarili
 * and Sonuc describe the result.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Operasyonlar;
using JalmeRia;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.WMS.Evraklar {
    public class mdl_152_RafDurumDuzeltme : BaseModel {
        /// <summary>
        /// Built in the constructor with the same Oturum and session, and used only to answer menu
        /// parameter requests.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        public mdl_152_RafDurumDuzeltme(Oturum o, SessionUser session) : base(o, session) {
            _mdlparametreler = new mdlparametreler(o, session);
        }


        /// <summary>
        /// Passes the menu number straight to the shared parameter helper and returns its result
        /// unchanged.
        /// </summary>
        public TeldaRia.DefaultReturn MenuParametreleri(int menuNo) {
            return _mdlparametreler.MenuParametreleri(menuNo);
        }


        public TeldaRia.DefaultReturn Kaydet(Evrak evrak) {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            // The localdencalis flag picks the path: true runs the SQL work in this process,
            // otherwise the remote Kaydet endpoint is called with an empty list and this class's
            // type name.
            if (TeldaRia.Tools.getbool(o.session.localdencalis)) {
                r = KaydetLokal(evrak);
            } else {
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_152_RafDurumDuzeltme/Kaydet", new List<string>(), session, this.GetType().ToString());
            }

            return r;
        }

        /// <summary>
        /// Validation reads all run before any transaction is opened. A failed lookup therefore
        /// returns its message with nothing written and no transaction to undo.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLokal(Evrak evrak) {
            TeldaRia.DefaultReturn r = new TeldaRia.DefaultReturn();
            try {
                using (SqlConnection Sqlcon = new SqlConnection(o.connectionstring)) {
                    Sqlcon.Open();
                    SqlCommand command = Sqlcon.CreateCommand();
                    // Every query below, including those on the REEL_ and LANVEVIK tables, runs
                    // against the ERP database named in the session, not the database in the
                    // connection string.
                    command.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));

                    // A timeout of 0 lets SqlCommand wait without limit.
                    command.CommandTimeout = 0;


                    WelmeVia.MIKRO.Ortak.STOKLAR rstoklar = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.SAYIM_SONUCLARI sym = new WelmeVia.MIKRO.Ortak.SAYIM_SONUCLARI();
                    WelmeVia.MIKRO.Ortak.DEPOLAR rdepo = new WelmeVia.MIKRO.Ortak.DEPOLAR();
                    WelmeVia.MIKRO.Ortak.PARTILOT rpl = new WelmeVia.MIKRO.Ortak.PARTILOT();
                    // These record helpers share the same command. Each read below clears the
                    // parameters before adding its own so values don't leak between queries.
                    REEL_DEPOLAR dpo = new REEL_DEPOLAR(command);
                    REEL_LOKASYON ls = new REEL_LOKASYON(command);
                    REEL_LOKASYONHAREKETLERI hrk = new REEL_LOKASYONHAREKETLERI(command);
                    LANVEVIK_DUZELTME_SEBEB_TANIMLARI sebeb = new LANVEVIK_DUZELTME_SEBEB_TANIMLARI(command);

                    command.CommandTimeout = 0;

                    command.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@depo_no", evrak.Depono);
                    // ReadData returning false is treated as an unknown depot number.
                    if (!dpo.ReadData(command)) {
                        r.Basarili = false;
                        r.Sonuc = "Depo Tanımı Gecersiz!";
                        return r;
                    }



                    // Only location-tracked depots need a location: an empty Lokasyon is rejected,
                    // and a given one must exist under the same depot number.
                    if (dpo.depo_lokasyontakibi) {
                        if (!string.IsNullOrEmpty(evrak.Lokasyon)) {
                            command.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@ls_depo", evrak.Depono);
                            command.Parameters.AddWithValue("@ls_lokasyon", evrak.Lokasyon);
                            if (!ls.ReadData(command)) {
                                r.Basarili = false;
                                r.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return r;
                            }
                        } else {
                            r.Basarili = false;
                            r.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return r;
                        }
                    }



                    // The reason code must match a defined correction reason. Its sdt_id is later
                    // stored on the movement.
                    command.CommandText = "select  * from LANVEVIK_DUZELTME_SEBEB_TANIMLARI with (nolock) where sdt_kod=@sdt_kod ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@sdt_kod", evrak.Sebebi);
                    if (!sebeb.ReadData(command)) {
                        r.Basarili = false;
                        r.Sonuc = "Raf Düzeltme Sebebi  Gecersiz!";
                        return r;
                    }


                    // The command must be enlisted in the transaction, because SqlCommand refuses
                    // to run on a connection that has a pending local transaction unless its
                    // Transaction is set.
                    SqlTransaction tran = Sqlcon.BeginTransaction();
                    command.Transaction = tran;



                    // Temizle resets the helper's fields before they are filled for the new row.
                    hrk.Temizle();
                    hrk.lsh_tarih = DateTime.Now.Date;
                    hrk.lsh_barkod = evrak.Barkod;
                    hrk.lsh_beden = evrak.BedenNo;
                    hrk.lsh_renk = evrak.RenkNo;
                    hrk.lsh_createdate = DateTime.Now;
                    hrk.lsh_createuser = o.session.userid;
                    hrk.lsh_depono = evrak.Depono;
                    hrk.lsh_evraktipi = 7;
                    hrk.lsh_guid = Guid.NewGuid();
                    // The signed difference is new minus old. For example, YMiktar 8 and EMiktar
                    // 10 give -2, recorded as SARF. YMiktar 12 gives +2, recorded as ITHALAT.
                    // Equal amounts give 0, which also takes the ITHALAT branch.
                    decimal miktar = evrak.YMiktar - evrak.EMiktar;
                    if (miktar < 0) {
                        hrk.lsh_harekettipi = (int)E_LOKASYONHAREKETTIPI.SARF;
                    } else {
                        hrk.lsh_harekettipi = (int)E_LOKASYONHAREKETTIPI.ITHALAT;
                    }
                    hrk.lsh_lokasyonid = ls.ls_id;
                    hrk.lsh_miktar = miktar;
                    hrk.lsh_serino = "";
                    hrk.lsh_skt = DateTime.Now.Date;
                    hrk.lsh_sthguid = sym.sym_Guid;
                    hrk.lsh_stokkodu = evrak.Stokkodu;
                    hrk.lsh_tarih = DateTime.Now.Date;
                    hrk.lsh_parti = evrak.PartiKodu;
                    hrk.lsh_lot = evrak.Lotno;
                    hrk.lsh_duzeltmesebebiid = sebeb.sdt_id;

                    // The insert's result replaces r, so on failure the caller sees the insert's
                    // own message after the rollback.
                    r = hrk.Insert(command);

                    if (!r.Basarili) {
                        tran.Rollback();
                        return r;
                    }

                    // The commit is reached only when the insert reports success.
                    tran.Commit();


                }
            } catch (Exception ex) {
                // The full exception text, including its stack trace, is returned in Sonuc instead
                // of being thrown.
                r.Basarili = false;
                r.Sonuc = ex.ToString();

            }
            return r;
        }


        /// <summary>
        /// Input for one correction. EMiktar is the current amount and YMiktar the new one, as the
        /// subtraction in KaydetLokal shows. Depono, Lokasyon and Sebebi drive the validation
        /// lookups.
        /// </summary>
        public class Evrak {
            public int Depono { get; set; }
            public string Lokasyon { get; set; }
            public string Stokkodu { get; set; }
            public string Barkod { get; set; }
            public decimal EMiktar { get; set; }
            public decimal YMiktar { get; set; }
            public string Sebebi { get; set; }
            public string PartiKodu { get; set; }
            public int Lotno { get; set; }
            public int RenkNo { get; set; }
            public int BedenNo { get; set; }
        }


        }


}
