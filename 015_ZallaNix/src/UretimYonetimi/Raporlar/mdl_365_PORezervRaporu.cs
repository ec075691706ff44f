/*
 * Builds two material reservation reports for planned production rows in a date range, working
 * either locally against the ERP database or through a remote API, depending on a session flag.
 * Each local path runs a stored procedure for the planned rows and expands each distinct product
 * into its sub-recipes and their consumption lines. It then loads the whole REEL_ENVANTER table
 * once and sums stock per consumed item and depot in memory. ListeleLokal emits one row per
 * planned row and recipe line, while Listele370Lokal merges rows by consumed item code and adds up
 * the required quantities. Yazdir returns every result set of a print procedure as JSON.
 */
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.UretimYonetimi.Raporlar
{
    /// <summary>
    /// Model for the reservation report; the o and session members that every method reads are not
    /// declared in this class.
    /// </summary>
    public class mdl_365_PORezervRaporu : BaseModel
    {
        /// <summary>
        /// Report filter: the two dates go to the list stored procedures, and ReceteCinsi is passed
        /// to the sub-recipe lookup for each product.
        /// </summary>
        public class Rapor
        {
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
            public int ReceteCinsi { get; set; }
        }


        /// <summary>
        /// One planned row from reelsp_365_Listele, filled by matching column names to property
        /// names through a JSON round trip.
        /// </summary>
        public class DataSource
        {
            public string StokKodu { get; set; }
            public string StokAdi { get; set; }
            public Guid SipGuid { get; set; }
            public decimal PlanlananMiktar { get; set; }

            public string Po { get; set; }
            public decimal YariMamulDepo { get; set; }
            public decimal AlemdagDepo { get; set; }
            /// <summary>
            /// Computed, not stored: for example TumDepolar 100, YariMamulDepo 30 and AlemdagDepo
            /// 20 give 50.
            /// </summary>
            public decimal DigerDepolar
            {
                get
                {
                    return TumDepolar - YariMamulDepo - AlemdagDepo ;
                }
            }
            public decimal TumDepolar { get; set; }
        }

        /// <summary>
        /// Same shape as DataSource but without Po; it is filled from reelsp_370_Listele.
        /// </summary>
        public class DataSourceDepo
        {
            public string StokKodu { get; set; }
            public string StokAdi { get; set; }
            public Guid SipGuid { get; set; }
            public decimal PlanlananMiktar { get; set; }
            public decimal YariMamulDepo { get; set; }
            public decimal AlemdagDepo { get; set; }
            public decimal DigerDepolar
            {
                get
                {
                    return TumDepolar - YariMamulDepo - AlemdagDepo ;
                }
            }
            public decimal TumDepolar { get; set; }
        }

        /// <summary>
        /// Consumption lines gathered for one product code across all of its sub-recipes.
        /// </summary>
        public class StokRecete
        {
            /// <summary>
            /// Creating the list here lets callers Add lines right after construction without a
            /// null check.
            /// </summary>
            public StokRecete()
            {
                Recete = new List<Recete>();
            }

            public string StokKodu { get; set; }
            public List<Recete> Recete { get; set; }
        }

        /// <summary>
        /// One consumption line of a sub-recipe.
        /// </summary>
        public class Recete
        {

            public string TuketimKodu { get; set; }

            public string TuketimStokAdi { get; set; }
            /// <summary>
            /// Already multiplied by the sub-recipe's own TuketimMiktari, so only the planned
            /// quantity still has to be applied.
            /// </summary>
            public decimal TuketimMiktari { get; set; }
            public Int32 DepoNo { get; set; }
            public string AnaSaglayiciKodu { get; set; }
            public string AnaSaglayiciAdi { get; set; }

        }


        /// <summary>
        /// Output row of ListeleLokal, one per planned row and recipe line; StokAdi holds the name
        /// of the consumed item, not the name of the product.
        /// </summary>
        public class StokOzet
        {
            public string StokKodu { get; set; }
            public string StokAdi { get; set; }
            public Guid SipGuid { get; set; }
            public string Po { get; set; }
            public string TuketimKodu { get; set; }
            public decimal TuketimMiktari { get; set; }
            public decimal MontajDepo { get; set; }
            public decimal YariMamulDepo { get; set; }
            public decimal AlemdagDepo { get; set; }
            public decimal DigerDepolar { get; set; }
            public string IsEmriDurumu { get; set; }
            public decimal FasonMiktar { get; set; }
            public string FasonCari { get; set; }
            public Int32 DepoNo { get; set; }
            public string AnaSaglayici { get; set; }
            public string AnaSaglayiciAdi { get; set; }
        }
        /// <summary>
        /// Output row of Listele370Lokal, one per distinct consumed item code.
        /// </summary>
        public class DepoStokOzet
        {

            public string StokAdi { get; set; }
            public string TuketimKodu { get; set; }
            public decimal TuketimMiktari { get; set; }
            public decimal MontajDepo { get; set; }
            public decimal YariMamulDepo { get; set; }
            public decimal AlemdagDepo { get; set; }
            public decimal DigerDepolar { get; set; }
            /// <summary>
            /// Sum of depots 26 and 66 for the item.
            /// </summary>
            public decimal HurdaKarantinaDepolar { get; set; }

            public string IsEmriDurumu { get; set; }
            public decimal FasonMiktar { get; set; }
            public string FasonCari { get; set; }
            public Int32 DepoNo { get; set; }
            public string AnaSaglayici { get; set; }
            public string AnaSaglayiciAdi { get; set; }
        }




        /// <summary>
        /// Row of REEL_ENVANTER, mapped by column name.
        /// </summary>
        public class ENVANTER
        {
            public string StokKodu { get; set; }
            public string PartiKodu { get; set; }
            public Int32 LotNo { get; set; }

            public decimal Miktar { get; set; }
            /// <summary>
            /// Declared decimal, so the depot filters compare it with integer literals through
            /// implicit conversion.
            /// </summary>
            public decimal DepoNo { get; set; }
            public DateTime Tarih { get; set; }
        }


        /// <summary>
        /// Hands both arguments to BaseModel and does nothing else.
        /// </summary>
        public mdl_365_PORezervRaporu(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Runs the report in process when the session's localdencalis flag is set; otherwise it
        /// posts the serialized filter to the api_365_PORezervRaporu/Listele endpoint and returns
        /// that result unchanged.
        /// </summary>
        public DefaultReturn Listele(Rapor rapor)
        {
            DefaultReturn irsaliye = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                irsaliye = ListeleLokal(rapor);
            }
            else
            {
                irsaliye = StaticClasses.GetApiSonuc2(session.apipath + $"apireel/api_365_PORezervRaporu/Listele", new List<string>() { Tools.tojson(rapor) }, session, this.GetType().Name);
            }

            return irsaliye;
        }





        /// <summary>
        /// Returns Basarili true with a JSON list of StokOzet, or the first failing sub-recipe
        /// result, or Basarili false with the exception text; an empty planned set gives an empty
        /// JSON list.
        /// </summary>
        public DefaultReturn ListeleLokal(Rapor rapor)
        {
            DefaultReturn returndeger = new DefaultReturn();

            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();


                    // Switches to the ERP database so the unqualified procedure, table and
                    // function names resolve there.
                    connection.ChangeDatabase(o.session.erp.erpdbname);
                    
                    
                    SqlCommand command = connection.CreateCommand();
                    // A timeout of zero lets the command wait indefinitely, which covers the long
                    // procedure and the per-recipe queries that reuse this command.
                    command.CommandTimeout = 0;
                    ISEMIRLERI_MDL sp = new ISEMIRLERI_MDL();

                    command.CommandText = "exec reelsp_365_Listele  @IlkTarih ,@SonTarih";
                    command.Parameters.AddWithValue("@IlkTarih", rapor.IlkTarih);
                    command.Parameters.AddWithValue("@SonTarih", rapor.SonTarih);


                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    // Rows become DataSource objects by column name; columns with no matching
                    // property are ignored.
                    List<DataSource> dataSource = JsonConvert.DeserializeObject<List<DataSource>>(Tools.tojson(dt));

                    // BU KODUN 2 BUYUK KEMIGI VAR
                    // 1) HER URUN KODU ICIN URUN RECETE GETIRIRIM
                    List<StokRecete> liRecete = new List<StokRecete>();


                    // PLANLANANAN DOSYASINDA BIRDEN FAZLA OLMAMALIYDI ONLARIDA ESLEYECEGIZ
                    foreach (var item in dataSource.GroupBy(X => X.StokKodu))
                    {
                        // Called once per distinct StokKodu, so a product that appears on several
                        // planned rows is expanded only once.
                        returndeger = sp.UrunRecetesiSadeceAltReceteler(o, item.Key, rapor.ReceteCinsi);
                        if (!returndeger.Basarili)
                        {
                            // Stops the whole report on the first product whose sub-recipes cannot
                            // be read; the using block still closes the connection.
                            return returndeger;
                        }

                        // returndeger keeps this last lookup result until it is overwritten after
                        // the loops.
                        var liAltRecete = JsonConvert.DeserializeObject<List<URUN_ALT_RECETELERI>>(returndeger.Sonuc);

                        StokRecete stokrecete = new StokRecete();

                        stokrecete.StokKodu = item.Key;
                        // 2) RECETE ICINDEKI MALZEMELERIN STOKLAR UZERINDEKI MIKTARLARI
                        foreach (var ur in liAltRecete.OrderBy(x => x.SatirId))
                        {
                            // The command object is reused. Only ordinary recipe rows
                            // (rec_cinsi=0) of the sub-recipe's UrunKodu are read, in recipe line
                            // order, together with the item name and the main supplier's code and
                            // name taken from STOKLAR.
                            command.CommandText = @"SELECT rec_tuketim_kod,rec_depono,rec_tuketim_miktar,dbo.fn_StokIsmi(rec_tuketim_kod) as UrunAdi,sto_sat_cari_kod as [AnaSaglayıcı]
,dbo.fn_CarininIsminiBul(0, sto_sat_cari_kod) as [AnaSaglayıcıAdi] FROM URUN_RECETELERI WITH (NOLOCK)   INNER JOIN STOKLAR with (nolock) on sto_kod=rec_tuketim_kod  WHERE rec_anakod=@urunKodu and rec_cinsi=0  ORDER BY rec_satirno";

                            // Clears the date parameters and the previous @urunKodu; without this,
                            // later iterations would send @urunKodu more than once.
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@urunKodu", ur.UrunKodu);
                            adapter = new SqlDataAdapter(command);
                            DataTable dtRecete = new DataTable();
                            adapter.Fill(dtRecete);

                            for (int i = 0; i < dtRecete.Rows.Count; i++)
                            {
                                Recete urunrecete = new Recete();

                                urunrecete.TuketimKodu = Tools.getstring(dtRecete.Rows[i]["rec_tuketim_kod"]);
                                // Example: rec_tuketim_miktar 2 in a sub-recipe whose
                                // TuketimMiktari is 3 gives 6 per unit of product.
                                urunrecete.TuketimMiktari = Tools.getdeci(dtRecete.Rows[i]["rec_tuketim_miktar"]) * ur.TuketimMiktari;
                                urunrecete.DepoNo = Tools.Tamsayi(dtRecete.Rows[i]["rec_depono"]);
                                urunrecete.TuketimStokAdi = Tools.getstring(dtRecete.Rows[i]["UrunAdi"]);
                                urunrecete.AnaSaglayiciAdi = Tools.getstring(dtRecete.Rows[i]["AnaSaglayıcıAdi"]);
                                urunrecete.AnaSaglayiciKodu = Tools.getstring(dtRecete.Rows[i]["AnaSaglayıcı"]);
                                stokrecete.Recete.Add(urunrecete);
                            }
                        }
                        liRecete.Add(stokrecete);
                    }

                    // The full inventory is read once and filtered in memory for each line instead
                    // of queried per item.
                    command.CommandText = "select * from REEL_ENVANTER";

                    command.Parameters.Clear();
                    adapter = new SqlDataAdapter(command);
                    dt = new DataTable();
                    adapter.Fill(dt);


                    List<ENVANTER> liEnvanter = JsonConvert.DeserializeObject<List<ENVANTER>>(Tools.tojson(dt));


                    var liStokOzet = new List<StokOzet>();

                    // Iterates the ungrouped rows, so a product planned on two rows produces two
                    // sets of output lines, each with its own Po and SipGuid.
                    foreach (DataSource item in dataSource)
                    {

                        // Matches by product code; each code was added once in the loop above, so
                        // at most one StokRecete matches.
                        foreach (var ltRecete in liRecete.Where(x => x.StokKodu == item.StokKodu))
                        {
                            foreach (var lineRecete in ltRecete.Recete)
                            {


                                StokOzet ozet = new StokOzet();

                                ozet.DepoNo = lineRecete.DepoNo;
                                ozet.Po = item.Po;
                                ozet.SipGuid = item.SipGuid;
                                ozet.StokKodu = item.StokKodu;
                                ozet.TuketimKodu = lineRecete.TuketimKodu;
                                // Continuing the example: 6 per unit with PlanlananMiktar 10 gives
                                // 60.
                                ozet.TuketimMiktari = lineRecete.TuketimMiktari * item.PlanlananMiktar;
                                ozet.StokAdi = lineRecete.TuketimStokAdi;

                                Decimal toplamstok = 0, alanDepomiktari = 0, alemdagMiktari = 0;

                                // Total across all depots for the consumed item; depot 1 is
                                // reported as YariMamulDepo and depot 2 as AlemdagDepo.
                                toplamstok = liEnvanter.Where(x => x.StokKodu == lineRecete.TuketimKodu)
                                    .Sum(x => x.Miktar);


                                alanDepomiktari = liEnvanter.Where(x => x.StokKodu == lineRecete.TuketimKodu && x.DepoNo == 1)
                                    .Sum(x => x.Miktar);
                                alemdagMiktari = liEnvanter.Where(x => x.StokKodu == lineRecete.TuketimKodu && x.DepoNo == 2)
                                    .Sum(x => x.Miktar);


                                ozet.AlemdagDepo = alemdagMiktari;
                                ozet.YariMamulDepo = alanDepomiktari;
                                ozet.AnaSaglayiciAdi = lineRecete.AnaSaglayiciAdi;
                                ozet.AnaSaglayici = lineRecete.AnaSaglayiciKodu;
                                // Depots 4, 5 and 6 count only for item codes that start with "8"
                                // or "9" and whose names do not contain "ŞOK"; any other item gets
                                // 0.
                                ozet.MontajDepo = liEnvanter.Where(x => x.StokKodu == lineRecete.TuketimKodu && (x.DepoNo == 4 || x.DepoNo == 5 || x.DepoNo == 6) &&
                                (lineRecete.TuketimKodu.StartsWith("8") || lineRecete.TuketimKodu.StartsWith("9")) && !lineRecete.TuketimStokAdi.Contains("ŞOK")

                                ).Sum(x => x.Miktar);


                                // Only depots 1 and 2 are subtracted here, so montage stock stays
                                // inside DigerDepolar: total 100, depot 1 at 30 and depot 2 at 20
                                // give 50.
                                ozet.DigerDepolar = toplamstok - (alemdagMiktari + alanDepomiktari);

                                liStokOzet.Add(ozet);
                            }

                        }
                    }

                    // Overwrites whatever the last sub-recipe lookup left in returndeger.
                    returndeger.Basarili = true;
                    returndeger.Sonuc = Tools.tojson(liStokOzet);

                }

            }
            catch (Exception ex)
            {
                // Any failure, including a connection or SQL error, comes back as data with the
                // full exception text rather than being rethrown.
                returndeger.Basarili = false;
                returndeger.Sonuc = ex.ToString();
            }
            return returndeger;
        }



        /// <summary>
        /// Local or remote dispatch like Listele, aimed at the Listele370 endpoint.
        /// </summary>
        public DefaultReturn Listele370(Rapor rapor)
        {
            DefaultReturn irsaliye = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                irsaliye = Listele370Lokal(rapor);
            }
            else
            {
                irsaliye = StaticClasses.GetApiSonuc2(session.apipath + $"apireel/api_365_PORezervRaporu/Listele370", new List<string>() { Tools.tojson(rapor) }, session, this.GetType().Name);
            }

            return irsaliye;
        }


        /// <summary>
        /// Same flow as ListeleLokal with three differences: only recipe lines for depots 4, 5 and
        /// 6 are read, rows are merged per consumed item, and DigerDepolar leaves out montage and
        /// scrap/quarantine stock.
        /// </summary>
        public DefaultReturn Listele370Lokal(Rapor rapor)
        {
            DefaultReturn returndeger = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    connection.ChangeDatabase(o.session.erp.erpdbname);
                    
                    
                    SqlCommand command = connection.CreateCommand();
                    command.CommandTimeout = 0;

                    ISEMIRLERI_MDL sp = new ISEMIRLERI_MDL();

                    command.CommandText = "exec reelsp_370_Listele  @IlkTarih ,@SonTarih";
                    command.Parameters.AddWithValue("@IlkTarih", rapor.IlkTarih);
                    command.Parameters.AddWithValue("@SonTarih", rapor.SonTarih);


                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    List<DataSourceDepo> dataSource = JsonConvert.DeserializeObject<List<DataSourceDepo>>(Tools.tojson(dt));

                    List<StokRecete> liRecete = new List<StokRecete>();

                    // One sub-recipe lookup per distinct product; a failure returns that result at
                    // once.
                    foreach (var item in dataSource.GroupBy(X => X.StokKodu))
                    {

                        returndeger = sp.UrunRecetesiSadeceAltReceteler(o, item.Key, rapor.ReceteCinsi);
                        if (!returndeger.Basarili)
                        {
                            return returndeger;
                        }

                        var liAltRecete = JsonConvert.DeserializeObject<List<URUN_ALT_RECETELERI>>(returndeger.Sonuc);

                        StokRecete stokrecete = new StokRecete();

                        stokrecete.StokKodu = item.Key;

                        foreach (var ur in liAltRecete.OrderBy(x => x.SatirId))
                        {
                            // Differs from the 365 query only by rec_depono in (4,5,6), so lines
                            // drawn from other depots never reach this report.
                            command.CommandText = @"SELECT rec_tuketim_kod,rec_depono,rec_tuketim_miktar,dbo.fn_StokIsmi(rec_tuketim_kod) as UrunAdi,sto_sat_cari_kod as [AnaSaglayıcı]
,dbo.fn_CarininIsminiBul(0, sto_sat_cari_kod) as [AnaSaglayıcıAdi] FROM URUN_RECETELERI WITH(NOLOCK) INNER JOIN STOKLAR with(nolock) on sto_kod = rec_tuketim_kod  WHERE rec_anakod=@urunKodu and rec_cinsi=0 and rec_depono in (4,5,6)  ORDER BY rec_satirno";

                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@urunKodu", ur.UrunKodu);
                            adapter = new SqlDataAdapter(command);
                            DataTable dtRecete = new DataTable();
                            adapter.Fill(dtRecete);



                            for (int i = 0; i < dtRecete.Rows.Count; i++)
                            {
                                Recete urunrecete = new Recete();

                                urunrecete.TuketimKodu = Tools.getstring(dtRecete.Rows[i]["rec_tuketim_kod"]);
                                // Example: 2 per sub-recipe unit times the sub-recipe amount 3
                                // gives 6.
                                urunrecete.TuketimMiktari = Tools.getdeci(dtRecete.Rows[i]["rec_tuketim_miktar"]) * ur.TuketimMiktari;
                                urunrecete.DepoNo = Tools.Tamsayi(dtRecete.Rows[i]["rec_depono"]);
                                urunrecete.TuketimStokAdi = Tools.getstring(dtRecete.Rows[i]["UrunAdi"]);
                                urunrecete.AnaSaglayiciAdi = Tools.getstring(dtRecete.Rows[i]["AnaSaglayıcıAdi"]);
                                urunrecete.AnaSaglayiciKodu = Tools.getstring(dtRecete.Rows[i]["AnaSaglayıcı"]);

                                stokrecete.Recete.Add(urunrecete);
                            }
                        }

                        liRecete.Add(stokrecete);
                    }

                    command.CommandText = "select * from REEL_ENVANTER";

                    command.Parameters.Clear();
                    adapter = new SqlDataAdapter(command);
                    dt = new DataTable();
                    adapter.Fill(dt);


                    List<ENVANTER> liEnvanter = JsonConvert.DeserializeObject<List<ENVANTER>>(Tools.tojson(dt));

                    var liDepoStokOzet = new List<DepoStokOzet>();

                    foreach (DataSourceDepo item in dataSource)
                    {
                        foreach (var ltRecete in liRecete.Where(x => x.StokKodu == item.StokKodu))
                        {
                            foreach (var lineRecete in ltRecete.Recete)
                            {

                                // Linear search of the output list, so the cost grows with the
                                // product of lines and distinct items; the first occurrence of an
                                // item code creates its row.
                                if (liDepoStokOzet.Where(x => x.TuketimKodu == lineRecete.TuketimKodu).FirstOrDefault() == null)
                                {

                                    DepoStokOzet ozet = new DepoStokOzet();


                                    ozet.DepoNo = lineRecete.DepoNo;
                                    ozet.TuketimKodu = lineRecete.TuketimKodu;
                                    // The first occurrence fixes DepoNo, StokAdi, supplier and all
                                    // stock figures; later occurrences change only TuketimMiktari.
                                    ozet.TuketimMiktari = lineRecete.TuketimMiktari * item.PlanlananMiktar;
                                    ozet.StokAdi = lineRecete.TuketimStokAdi;




                                    Decimal toplamstok = 0, alanDepomiktari = 0, alemdagMiktari = 0;

                                    toplamstok = liEnvanter.Where(x => x.StokKodu == lineRecete.TuketimKodu)
                                        .Sum(x => x.Miktar);


                                    alanDepomiktari = liEnvanter.Where(x => x.StokKodu == lineRecete.TuketimKodu && x.DepoNo == 1)
                                        .Sum(x => x.Miktar);
                                    alemdagMiktari = liEnvanter.Where(x => x.StokKodu == lineRecete.TuketimKodu && x.DepoNo == 2)
                                        .Sum(x => x.Miktar);


                                    ozet.AlemdagDepo = alemdagMiktari;
                                    ozet.YariMamulDepo = alanDepomiktari;

                                    // Scrap and quarantine stock is kept apart so that it is not
                                    // counted in DigerDepolar.
                                    ozet.HurdaKarantinaDepolar = liEnvanter.Where(x => x.StokKodu == lineRecete.TuketimKodu && (x.DepoNo == 26 || x.DepoNo == 66))
                    .Sum(x => x.Miktar);

                                    ozet.AnaSaglayici = lineRecete.AnaSaglayiciKodu;
                                    ozet.AnaSaglayiciAdi = lineRecete.AnaSaglayiciAdi;

                                    // Unlike the 365 report, depots 4 to 6 are summed for every
                                    // item, whatever its code or name.
                                    ozet.MontajDepo = liEnvanter.Where(x => x.StokKodu == lineRecete.TuketimKodu && (x.DepoNo == 4 || x.DepoNo == 5 || x.DepoNo == 6)).Sum(x => x.Miktar);

                                    // Example: total 100, depot 2 at 20, depot 1 at 10, montage 30
                                    // and scrap 5 give 35.
                                    ozet.DigerDepolar = toplamstok - (alemdagMiktari + alanDepomiktari + ozet.MontajDepo + ozet.HurdaKarantinaDepolar);

                                    liDepoStokOzet.Add(ozet);

                                }
                                else
                                {
                                    // Adds the requirement from another planned row or product;
                                    // for example 60 already present plus 6 per unit times 5
                                    // planned gives 90.
                                    var ozet = liDepoStokOzet.Where(x => x.TuketimKodu == lineRecete.TuketimKodu).FirstOrDefault();
                                    ozet.TuketimMiktari = ozet.TuketimMiktari + lineRecete.TuketimMiktari * item.PlanlananMiktar;
                                }
                            }

                        }
                    }

                    // Replaces the last sub-recipe lookup result with the merged list serialized
                    // as JSON.
                    returndeger.Basarili = true;
                    returndeger.Sonuc = Tools.tojson(liDepoStokOzet);

                }

            }
            catch (Exception ex)
            {
                returndeger.Basarili = false;
                returndeger.Sonuc = ex.ToString();
            }
            return returndeger;
        }



        /// <summary>
        /// Always runs locally through the given Oturum parameter, which hides the inherited o;
        /// there is no remote path.
        /// </summary>
        public DefaultReturn Yazdir(Oturum o, Guid EvrakGuid)
        {
            DefaultReturn rd = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    // Uses Tools.getstring on the database name before switching to it.
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandText = @"exec reelsp_365_Yazdir @EvrakGuid";
                    command.Parameters.AddWithValue("@EvrakGuid", EvrakGuid);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);

                    DataSet ds = new DataSet();
                    // Filling a DataSet keeps every result set of the procedure as its own table.
                    adapter.Fill(ds);

                    rd.Basarili = true;
                    // The whole DataSet is serialized, so callers receive all tables in one JSON
                    // string.
                    rd.Sonuc = Tools.tojson(ds);
                }

            }
            catch (Exception ex)
            {
                // Reports the failure as data with the exception text instead of throwing.
                rd.Basarili = false;
                rd.Sonuc = ex.ToString();
                return rd;
            }

            return rd;


        }

    }
}
