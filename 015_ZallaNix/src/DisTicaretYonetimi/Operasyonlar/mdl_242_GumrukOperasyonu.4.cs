/*
 * Creates, cancels and cleans up picking orders for bonded-warehouse declarations, records transit
 * details, and sends each call either to local SQL or to a remote API. Each public method without
 * the Lokal suffix reads session.localdencalis: when true it calls the matching Lokal method,
 * otherwise it sends its arguments as a list of strings to apireel/api_242/<method name> through
 * StaticClasses.GetApiSonuc2. Each Lokal method opens its own SqlConnection from
 * ReelModel.connectionstring, switches to the ERP database named in the session, and runs its
 * statements on one SqlCommand. Results come back in a DefaultReturn; on an exception Basarili is
 * false and Sonuc holds the exception text. A picking order is a header row in
 * REEL_TOPLANANSIPARISLER keyed by takipno, with REEL_TOPLAMADETAY detail rows carrying the same
 * takipno; creation writes both, and cancellation finds them by declaration and description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TeldaRia;
using ZallaNix.OrtakTanimlar;
using DalleDex.DisTicaretYonetimi;
using System.Data.SqlClient;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using JalmeRia;
using static TeldaRia.enumarations;
using DalleDex.SatisYonetimi.Operasyonlar;
using DalleDex.WMS.Operasyon;
using ReelOutSourceApp;

namespace ZallaNix.DisTicaretYonetimi.Operasyonlar
{
    public partial class mdl_242_GumrukOperasyonu : BaseModel
    {
        /// <summary>
        /// The session, under the name these methods read it by.
        /// </summary>
        private TeldaRia.Utilities.Oturum ReelModel => o;
        #region AntrepoToplamaEmriLokal
        /// <summary>
        /// Builds picking orders from the loading list: one header per distinct AntrepoBeyanname
        /// among rows with a positive YuklenecekMiktar, and one detail row under it for each such
        /// loading row. txtBeyannameNo is stored as the header's aciklama, which
        /// AntrepoToplamaEmriIptalLokal later matches together with the declaration. Rows with zero
        /// or negative quantity are skipped, so an input with none writes nothing and still returns
        /// Basarili true.
        /// </summary>
        public DefaultReturn AntrepoToplamaEmriLokal(List<YuklemeCikisListesi> dsevrak, string txtBeyannameNo)
        {

            DefaultReturn dfReturn = new DefaultReturn();
            try
            {
                // The connection is disposed at the end of the block; every command object below
                // is built on dbCommand and so uses this one connection.
                using (SqlConnection connection = new SqlConnection(ReelModel.connectionstring))
                {
                    connection.Open();
                    SqlCommand dbCommand = connection.CreateCommand();
                    // Switches to the ERP database named in the session so the table names in the
                    // SQL below resolve there.
                    dbCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(ReelModel.session.erp.erpdbname));

                    var Yuklemeeurak = new REEL_OSR_YUKLEME_EVRAK(dbCommand);
                    var Yuklemekara = new REEL_OSR_YUKLEME_KARA(dbCommand);
                    var Yuklemedeniz = new REEL_OSR_YUKLEME_DENIZ(dbCommand);
                    var YuklemeDetay = new REEL_OSR_YUKLEME_DETAY(dbCommand);
                    var YuklemeKonteyner = new REEL_OSR_YUKLEME_KONTEYNER(dbCommand);
                    var YuklemeKontainerDagilimi = new REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI(dbCommand);
                    var YuklemeDetayEvrak = new REEL_OSR_DETAY(dbCommand);


                    var IthalatTakipComm = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP(dbCommand);
                    var IthalatTakipMasrafCom = new REEL_ITHALAT_TAKIP_MASRAF(dbCommand);
                    var IthalatTakipStokCom = new REEL_ITHALAT_TAKIP_STOK(dbCommand);

                    var AntrepoTakipCommand = new REEL_ANTREPO_TAKIP(dbCommand);
                    var AntrepoTakipMasrafCommand = new REEL_ANTREPO_TAKIP_MASRAF(dbCommand);
                    var AntrepoTakipStokCommand = new REEL_ANTREPO_TAKIP_STOK(dbCommand);

                    var ComBarkd = new BARKOD_TANIMLARI();
                    var ComMdlYrm = new REEL_OSR_MDL();
                    var ComMdlSip = new SIPARISLER_MDL();
                    var ComMdlSthHrktMdl = new STOK_HAREKETLERI_MDL();
                    var ComStklrMdl = new STOKLAR_MDL();

                    var comStk = new STOKLAR();
                    var mikroDepo = new DEPOLAR();

                    var commandDpo = new REEL_DEPOLAR(dbCommand);
                    var commandLkys = new REEL_LOKASYON(dbCommand);

                    var commandlkshrkt = new REEL_LOKASYONHAREKETLERI(dbCommand);

                    var commandPaletBakodu = new REEL_PALETLER(dbCommand);
                    var commandPaletDetay = new REEL_PALETDETAY(dbCommand);
                    var commandPaletInHareket = new REEL_PALETINHAREKETLERI(dbCommand);
                    var commandAntrapoPalet = new REEL_ANTREPO_PALETLERI(dbCommand);
                    var commandToplamaDetay = new REEL_TOPLAMADETAY(dbCommand);
                    var commandToplanmanSip = new REEL_TOPLANANSIPARISLER(dbCommand);

                    var prm = new Params();
                    var PrmCikisUretimDpo = new Params.Parametre();
                    var ComMdlBrkd = new BARKOD_TANIMLARI_MDL();

                    // Reads the exit/production depot parameter for module 242 and the current
                    // user; its result is both the depot checked next and the depo written on each
                    // header.
                    PrmCikisUretimDpo = prm.ParametreOku(ReelModel, 242, ReelModel.session.userid, 0, TeldaRia.enumarations.ParametreNo.CikisUretimDepo);
                    var VarsayilanUretimDepo = TeldaRia.Tools.Tamsayi(PrmCikisUretimDpo.sonuc);

                    // Stops before writing anything when the configured depot code does not
                    // resolve to a depot record, returning the prompt text in Sonuc.
                    if (!mikroDepo.ReadData(dbCommand, VarsayilanUretimDepo, ReelModel.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.bykod).Basarili)
                    {
                        dfReturn.Basarili = false;
                        dfReturn.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return dfReturn;
                    }

                    // Example: rows (A, qty 5), (A, qty 2), (B, qty 0), (C, qty 1) give two
                    // headers, A and C; B is dropped by the quantity filter before grouping.
                    foreach (var itemBeyyaname in dsevrak.Where(x => x.YuklenecekMiktar > 0).GroupBy(x => x.AntrepoBeyanname))
                    {
                        commandToplanmanSip.Temizle();
                        // takipno comes from the TOPLANANSIPARISLER_takipno sequence and links
                        // this header to the detail rows inserted in the inner loop.
                        commandToplanmanSip.takipno = Tools.Tamsayi(Tools.GetSequence(dbCommand, "TOPLANANSIPARISLER_takipno", true, false));
                        commandToplanmanSip.carikod = string.Empty;
                        commandToplanmanSip.durum = 0;
                        commandToplanmanSip.userno = 0;
                        commandToplanmanSip.baslangictarihi = DateTime.Now;
                        commandToplanmanSip.sipseri = itemBeyyaname.Key;
                        commandToplanmanSip.toplamaemriverenuserno = ReelModel.session.userid;
                        // sipsira is the next position within this declaration's series: if
                        // existing headers for the key have sipsira 1 and 2, the query returns 3.
                        dbCommand.CommandText = "SELECT MAX(sipsira)+1 from REEL_TOPLANANSIPARISLER with (nolock) where sipseri=@seri ";
                        // Parameters are cleared first because dbCommand is shared and may still
                        // hold parameters from an earlier statement.
                        dbCommand.Parameters.Clear();
                        dbCommand.Parameters.AddWithValue("@seri", itemBeyyaname.Key);
                        commandToplanmanSip.sipsira = Tools.Tamsayi(dbCommand.ExecuteScalar());
                        commandToplanmanSip.depo = Tools.Tamsayi(PrmCikisUretimDpo.sonuc);
                        commandToplanmanSip.aciklama = TeldaRia.Tools.getstring(txtBeyannameNo);
                        commandToplanmanSip.toplamaNoktasi = "SEVK";
                        commandToplanmanSip.Insert(dbCommand);

                        // Filters the full list again with the same quantity condition and this
                        // group's key, so it visits exactly the rows of the current group.
                        foreach (var item in dsevrak.Where(x => x.YuklenecekMiktar > 0 && x.AntrepoBeyanname == itemBeyyaname.Key))
                        {
                            commandToplamaDetay.Temizle();
                            commandToplamaDetay.siparistipi =0;
                            commandToplamaDetay.renk = 0;
                            commandToplamaDetay.beden = 0;
                            commandToplamaDetay.takipno = commandToplanmanSip.takipno;
                            commandToplamaDetay.createdate = DateTime.Now;
                            commandToplamaDetay.createuser = 0;
                            commandToplamaDetay.sipuid = Guid.Empty;
                            commandToplamaDetay.stokkodu = item.Stokkodu;
                            commandToplamaDetay.toplanan = 0;
                            // The amount to pick is the loading quantity; toplanan starts at 0 and
                            // is what the cancel path sums to choose between deleting and
                            // flagging.
                            commandToplamaDetay.toplanmasigereken = item.YuklenecekMiktar;
                            commandToplamaDetay.lokasyon = "";
                            commandToplamaDetay.sepet = "";
                            // The unit number defaults to 2 and stays 2 when the stock card cannot
                            // be read.
                            commandToplamaDetay.birimno = 2;

                            if (comStk.ReadData(dbCommand, TeldaRia.Tools.getstring(item.Stokkodu), ReelModel.session.erp.erpversiyon, okumaTipi.bykod).Basarili)
                            {
                                // A negative third-unit factor selects unit 3: sto_birim3_katsayi
                                // = -12 gives birimno 3, while 0 or 12 gives 2.
                                if (comStk.sto_birim3_katsayi < 0 )
                                {
                                    commandToplamaDetay.birimno = 3;
                                }
                                else
                                {
                                    commandToplamaDetay.birimno = 2;
                                }
                            }
                            commandToplamaDetay.Insert(dbCommand);
                        }
                    }

                    dfReturn.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one partway through the loops, lands here; the inserts
                // run without a transaction, so rows written before the failure remain.
                dfReturn.Basarili = false;
                dfReturn.Sonuc = ex.ToString();
            }

            return dfReturn;
        }
        #endregion

        #region AntrepoToplamaEmriIptal
        /// <summary>
        /// Cancels the picking line of one stock under a declaration, locally or through the
        /// api_242 endpoint with the three arguments in the same order.
        /// </summary>
        public DefaultReturn AntrepoToplamaEmriIptal(string Beyyanname,string BeyyannameStok,string txtBeyannameNo)
        {
            DefaultReturn dfReturn = new DefaultReturn();
            if (TeldaRia.Tools.getbool(ReelModel.session.localdencalis))
            {
                dfReturn = AntrepoToplamaEmriIptalLokal(Beyyanname,BeyyannameStok,txtBeyannameNo);
            }
            else
            {
                dfReturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_242/AntrepoToplamaEmriIptal",
                    new List<string>() { TeldaRia.Tools.getstring(Beyyanname) ,TeldaRia.Tools.getstring(BeyyannameStok) ,TeldaRia.Tools.getstring(txtBeyannameNo) }, session, GetType().ToString());
            }
            return dfReturn;
        }
        #endregion

        #region AntrepoToplamaEmriIptalLokal
        /// <summary>
        /// Decides per stock whether a picking line is removed outright or only flagged. If nothing
        /// of BeyyannameStok has been picked under the headers whose sipseri is Beyyanname and
        /// whose aciklama is txtBeyannameNo, its detail rows are deleted; otherwise those headers
        /// get status 3.
        /// </summary>
        public DefaultReturn AntrepoToplamaEmriIptalLokal(string Beyyanname, string BeyyannameStok, string txtBeyannameNo)
        {
            DefaultReturn dfReturn = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(ReelModel.connectionstring))
                {
                    connection.Open();
                    SqlCommand dbCommand = connection.CreateCommand();
                    dbCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(ReelModel.session.erp.erpdbname));

                    var Yuklemeeurak = new REEL_OSR_YUKLEME_EVRAK(dbCommand);
                    var Yuklemekara = new REEL_OSR_YUKLEME_KARA(dbCommand);
                    var Yuklemedeniz = new REEL_OSR_YUKLEME_DENIZ(dbCommand);
                    var YuklemeDetay = new REEL_OSR_YUKLEME_DETAY(dbCommand);
                    var YuklemeKonteyner = new REEL_OSR_YUKLEME_KONTEYNER(dbCommand);
                    var YuklemeKontainerDagilimi = new REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI(dbCommand);
                    var YuklemeDetayEvrak = new REEL_OSR_DETAY(dbCommand);


                    var IthalatTakipComm = new DalleDex.DisTicaretYonetimi.REEL_ITHALAT_TAKIP(dbCommand);
                    var IthalatTakipMasrafCom = new REEL_ITHALAT_TAKIP_MASRAF(dbCommand);
                    var IthalatTakipStokCom = new REEL_ITHALAT_TAKIP_STOK(dbCommand);

                    var AntrepoTakipCommand = new REEL_ANTREPO_TAKIP(dbCommand);
                    var AntrepoTakipMasrafCommand = new REEL_ANTREPO_TAKIP_MASRAF(dbCommand);
                    var AntrepoTakipStokCommand = new REEL_ANTREPO_TAKIP_STOK(dbCommand);

                    var ComBarkd = new BARKOD_TANIMLARI();
                    var ComMdlYrm = new REEL_OSR_MDL();
                    var ComMdlSip = new SIPARISLER_MDL();
                    var ComMdlSthHrktMdl = new STOK_HAREKETLERI_MDL();
                    var ComStklrMdl = new STOKLAR_MDL();

                    var comStk = new STOKLAR();
                    var mikroDepo = new DEPOLAR();

                    var commandDpo = new REEL_DEPOLAR(dbCommand);
                    var commandLkys = new REEL_LOKASYON(dbCommand);

                    var commandlkshrkt = new REEL_LOKASYONHAREKETLERI(dbCommand);

                    var commandPaletBakodu = new REEL_PALETLER(dbCommand);
                    var commandPaletDetay = new REEL_PALETDETAY(dbCommand);
                    var commandPaletInHareket = new REEL_PALETINHAREKETLERI(dbCommand);
                    var commandAntrapoPalet = new REEL_ANTREPO_PALETLERI(dbCommand);
                    var commandToplamaDetay = new REEL_TOPLAMADETAY(dbCommand);
                    var commandToplanmanSip = new REEL_TOPLANANSIPARISLER(dbCommand);

                    var prm = new Params();
                    var PrmCikisUretimDpo = new Params.Parametre();
                    var ComMdlBrkd = new BARKOD_TANIMLARI_MDL();

                    //Miktar 0 olursa Toplama Detay silincek
                    //sıfıra eşit değil ise update
                    dbCommand.CommandText = @"select  SUM(toplanan) from REEL_TOPLAMADETAY  with (nolock) WHERE takipno in 
                   (select  takipno from REEL_TOPLANANSIPARISLER with (nolock) WHERE sipseri=@AN and aciklama=@IM) and stokkodu=@Stok";
                    dbCommand.Parameters.Clear();
                    dbCommand.Parameters.AddWithValue("@AN", Beyyanname);
                    dbCommand.Parameters.AddWithValue("@IM", txtBeyannameNo);
                    dbCommand.Parameters.AddWithValue("@Stok", BeyyannameStok);
                    // Sums toplanan over all detail rows of that stock in every matching header.
                    // Example: detail rows with toplanan 0 and 0 give 0 and lead to deletion; 0
                    // and 4 give 4 and lead to the status update.
                    int sonuc = Tools.Tamsayi(dbCommand.ExecuteScalar());
                    if (sonuc == 0)
                    {
                        // Deletes only this stock's detail rows; details of other stocks and the
                        // header rows stay.
                        dbCommand.CommandText = @"delete  REEL_TOPLAMADETAY   WHERE takipno in 
                   (select  takipno from REEL_TOPLANANSIPARISLER with (nolock)WHERE sipseri = @AN and aciklama = @IM) and stokkodu = @Stok";
                        dbCommand.Parameters.Clear();
                        dbCommand.Parameters.AddWithValue("@AN", Beyyanname);
                        dbCommand.Parameters.AddWithValue("@IM", txtBeyannameNo);
                        dbCommand.Parameters.AddWithValue("@Stok", BeyyannameStok);
                        dbCommand.ExecuteNonQuery();

                    }
                    else
                    {
                        // Keyed by declaration and description alone, so it sets durum=3 on every
                        // matching header, covering all stocks under them and not just
                        // BeyyannameStok; the detail rows are left unchanged.
                        dbCommand.CommandText = @"UPDATE   REEL_TOPLANANSIPARISLER SET durum=3  WHERE sipseri = @AN and aciklama = @IM";
                        dbCommand.Parameters.Clear();
                        dbCommand.Parameters.AddWithValue("@AN", Beyyanname);
                        dbCommand.Parameters.AddWithValue("@IM", txtBeyannameNo);
                        dbCommand.ExecuteNonQuery();
                    }

                    

                    // Success is reported whichever branch ran, including when the delete or
                    // update matched no rows.
                    dfReturn.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dfReturn.Basarili = false;
                dfReturn.Sonuc = ex.ToString();
            }

            return dfReturn;
        }
        #endregion

        #region TransferDetayBilgiEkle
        /// <summary>
        /// Passes the five values, Id first, to the local update or to the api_242
        /// TransferDetayBilgiEkle endpoint, where each is sent as a string.
        /// </summary>
        public DefaultReturn TransferDetayBilgiEkle(int Id,string lr,string mrn, string plaka,string mühürno)
        {
            DefaultReturn dfReturn = new DefaultReturn();
            if (TeldaRia.Tools.getbool(ReelModel.session.localdencalis))
            {
                dfReturn = TransferDetayBilgiEkleLokal( Id,lr, mrn, plaka, mühürno);
            }
            else
            {
                dfReturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_242/TransferDetayBilgiEkle",
                    new List<string>() { TeldaRia.Tools.getstring(Id),TeldaRia.Tools.getstring(lr), TeldaRia.Tools.getstring(mrn) ,TeldaRia.Tools.getstring(plaka) ,TeldaRia.Tools.getstring(mühürno) }, session, GetType().ToString());
            }
            return dfReturn;
        }
        #endregion

        #region TransferDetayBilgiEkleLokal
        /// <summary>
        /// Writes the LR, MRN, plate and seal numbers onto the REEL_ANTREPO_TRANSITLER row whose
        /// adtt_id equals Id, overwriting any earlier values.
        /// </summary>
        public DefaultReturn TransferDetayBilgiEkleLokal(int Id,string lr, string mrn, string plaka, string mühürno)
        {
            DefaultReturn dfReturn = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(ReelModel.connectionstring))
                {
                    connection.Open();
                    SqlCommand dbCommand = connection.CreateCommand();
                    dbCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(ReelModel.session.erp.erpdbname));
                    dbCommand.CommandText = @"update  REEL_ANTREPO_TRANSITLER SET adtt_mrn=@adtt_mrn,adtt_plaka=@adtt_plaka,adtt_lr=@adtt_lr,adtt_muhurno=@adtt_muhurno where adtt_id=@Id";
                    dbCommand.Parameters.Clear();
                    dbCommand.Parameters.AddWithValue("@Id", Id);
                    dbCommand.Parameters.AddWithValue("@adtt_mrn", mrn);
                    dbCommand.Parameters.AddWithValue("@adtt_plaka", plaka);
                    dbCommand.Parameters.AddWithValue("@adtt_muhurno", mühürno);
                    dbCommand.Parameters.AddWithValue("@adtt_lr", lr);
                    // The affected-row count is not checked, so an Id with no matching row still
                    // returns Basarili true.
                    dbCommand.ExecuteNonQuery();

                    dfReturn.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dfReturn.Basarili = false;
                dfReturn.Sonuc = e.ToString();
            }

            return dfReturn;
        }
        #endregion

        #region BosPaletSil
        /// <summary>
        /// Removes empty pallets for a declaration, locally or through api_242/BosPaletSil.
        /// </summary>
        public DefaultReturn BosPaletSil(string BeyyannameNo)
        {
            DefaultReturn dfReturn = new DefaultReturn();
            if (TeldaRia.Tools.getbool(ReelModel.session.localdencalis))
            {
                dfReturn = BosPaletSilLokal(BeyyannameNo);
            }
            else
            {
                dfReturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_242/BosPaletSil",
                    new List<string>() { TeldaRia.Tools.getstring(BeyyannameNo) }, session, GetType().ToString());
            }
            return dfReturn;
        }
        #endregion

        #region IthalatTakipEvrakGetir
        /// <summary>
        /// Forwards id and the two flags to IthalatTakipEvrakGetirLokal, or to the
        /// api_242/IthalatTakipEvrakGetir endpoint with each value converted to a string.
        /// </summary>
        public DefaultReturn IthalatTakipEvrakGetir(int id,bool Antrepo,bool AntrepoSec)
        {
            DefaultReturn dfReturn = new DefaultReturn();
            if (TeldaRia.Tools.getbool(ReelModel.session.localdencalis))
            {
                dfReturn = IthalatTakipEvrakGetirLokal(id, Antrepo, AntrepoSec);
            }
            else
            {
                dfReturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_242/IthalatTakipEvrakGetir",
                    new List<string>() { TeldaRia.Tools.getstring(id), TeldaRia.Tools.getstring(Antrepo), TeldaRia.Tools.getstring(AntrepoSec) }, session, GetType().ToString());
            }
            return dfReturn;
        }
        #endregion

        #region BosPaletSilLokal
        /// <summary>
        /// Deletes bonded-warehouse pallet rows that no longer hold any quantity for the given
        /// declaration number; Basarili is true even when no pallet qualifies.
        /// </summary>
        public DefaultReturn BosPaletSilLokal(string BeyyannameNo)
        {
            DefaultReturn dfReturn = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(ReelModel.connectionstring))
                {
                    connection.Open();
                    SqlCommand dbCommand = connection.CreateCommand();
                    dbCommand.Connection.ChangeDatabase(TeldaRia.Tools.getstring(ReelModel.session.erp.erpdbname));
                    // The inner query takes the stock lines (adts_id) of tracking headers with
                    // this adt_beynnameno, selects pallets whose Adt_Id is among them, and counts
                    // each pallet's REEL_PALETDETAY rows with Miktar > 0. Pallets counting 0 are
                    // deleted: one whose details all have Miktar 0, or that has no details, goes;
                    // one with a row of Miktar 3 stays. The outer delete matches on PaletBarkodu,
                    // so every REEL_ANTREPO_PALETLERI row with a selected barcode is removed.
                    dbCommand.CommandText = @"delete REEL_ANTREPO_PALETLERI WHERE PaletBarkodu in (select X.PaletBarkodu from(
    select *, (select COUNT(*) from REEL_PALETDETAY PD WITH(NOLOCK) WHERE PD.PaletBarkodu = AP.PaletBarkodu AND Miktar> 0)as [Miktar] from REEL_ANTREPO_PALETLERI AP WHERE Adt_Id in (select adts_id from REEL_ANTREPO_TAKIP
   inner join REEL_ANTREPO_TAKIP_STOK ON adts_itt_guid = adt_guid
WHERE adt_beynnameno=@adt_beynnameno
)) as X WHERE X.Miktar = 0)";
                    dbCommand.Parameters.Clear();
                    dbCommand.Parameters.AddWithValue("@adt_beynnameno", BeyyannameNo);
                    dbCommand.ExecuteNonQuery();

                    dfReturn.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dfReturn.Basarili = false;
                dfReturn.Sonuc = e.ToString();
            }

            return dfReturn;
        }
        #endregion




    }
}
