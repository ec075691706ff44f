/*
 * Manages export records keyed by document series and number. It lists them for a date range and
 * saves BeyannameNo, Ulke, VedopTarihi and Kur onto a REEL_IHRACAT_VIRMANI row, copying them into
 * EVRAK_ACIKLAMALARI. It also books or removes a rate-difference voucher. Each public operation
 * checks the session's localdencalis flag and either runs its ...Lokal twin against the ERP
 * database or forwards its arguments to a web API. Booking writes two CARI_HESAP_HAREKETLERI and
 * two MUHASEBE_FISLERI rows in one transaction and stores their GUIDs on the REEL_IHRACAT_VIRMANI
 * row. The delete path reads those GUIDs back, and the row's DekontOlusturuldu flag decides which
 * operations are allowed.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using ZallaNix.MIKRO;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using TeldaRia;
using RestSharp;
using System.Net.Http;
using ReelClassLibrary;
using DalleDex.DisTicaretYonetimi;
using WelmeVia.MIKRO.Ortak;


namespace ZallaNix.DisTicaretYonetimi.Operasyonlar
{
    /// <summary>
    /// Each operation opens its own SqlConnection from o.connectionstring and switches to the ERP
    /// database named in the session before running anything. No connection, command or record
    /// object is kept on the instance between calls.
    /// </summary>
    public class mdl_210_ihracatlistesi : BaseModel
    {
        /// <summary>
        /// The o and session objects used by every method below are handed to BaseModel here.
        /// </summary>
        public mdl_210_ihracatlistesi(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// One listed export row with display names and formats. DovizNo and GrupNo carry
        /// Display(Order = -1), unlike the other properties.
        /// </summary>
        public class Invoice
        {
            [DisplayName("Fatura Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime FaturaTarihi { get; set; }

            [DisplayName("Evrak Seri")]
            public string EvrakSeri { get; set; }

            [DisplayName("Evrak Sıra")]
            public int EvrakSira { get; set; }

            [DisplayName("Belge No")]
            public string BelgeNo { get; set; }

            [DisplayName("İhracat Kodu")]
            public string IhracatKodu { get; set; }

            [DisplayName("Cari Kod")]
            public string CariKod { get; set; }

            [DisplayName("Cari Unvan")]
            public string CariUnvan { get; set; }

            [DisplayName("Sorumluluk Merkezi")]
            public string SrmKodu { get; set; }

            /// <summary>
            /// N2 shows amounts with two decimals, and N4 on the two rate properties shows rates
            /// with four.
            /// </summary>
            [DisplayName("Orjinal Tutar"), DisplayFormat(DataFormatString = "N2")]
            public decimal Meblag { get; set; }

            [DisplayName("Evrak Kuru"), DisplayFormat(DataFormatString = "N4")]
            public decimal EvrakKuru { get; set; }

            [DisplayName("Ana Tutar"), DisplayFormat(DataFormatString = "N2")]
            public decimal TLMeblag { get; set; }

            [DisplayName("Döviz No"), Display(Order = -1)]
            public int DovizNo { get; set; }

            [DisplayName("Döviz")]
            public string Doviz { get; set; }

            [DisplayName("Grup No"), Display(Order = -1)]
            public int GrupNo { get; set; }

            [DisplayName("Beyanname No")]
            public string BeyannameNo { get; set; }

            [DisplayName("Ülke")]
            public string Ulke { get; set; }

            [DisplayName("Vedop Tarihi")]
            public DateTime VedopTarihi { get; set; }

            [DisplayName("Kur"), DisplayFormat(DataFormatString = "N4")]
            public decimal Kur { get; set; }

            /// <summary>
            /// Mirrors the REEL_IHRACAT_VIRMANI flag that KaydetLokal and the voucher methods check
            /// before acting.
            /// </summary>
            [DisplayName("Dekont")]
            public bool DekontOlusturuldu { get; set; }
        }

        /// <summary>
        /// Input for Kaydet: EvrakSeri and EvrakSira identify the row, and the other four values
        /// are the editable fields written to both tables.
        /// </summary>
        public class Evrak
        {
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public string BeyannameNo { get; set; }
            public string Ulke { get; set; }
            public DateTime VedopTarihi { get; set; }
            public decimal Kur { get; set; }
        }

        /// <summary>
        /// Input for creating and deleting the voucher. The gap between EvrakKur and Kur, times
        /// Meblag, gives the booked amount. GrupNo selects which of the customer's account codes is
        /// used, and DovizNo becomes the currency of the customer movement.
        /// </summary>
        public class VirmanEvrak
        {
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public string CariKod { get; set; }
            public int DovizNo { get; set; }
            public DateTime VedopTarihi { get; set; }
            public decimal EvrakKur { get; set; }
            public decimal Kur { get; set; }
            public int GrupNo { get; set; }
            public string SrmKodu { get; set; }
            public decimal Meblag { get; set; }
        }

        /// <summary>
        /// Returns the export list for the range either from the local database or from the API,
        /// always wrapped in a DefaultReturn.
        /// </summary>
        public DefaultReturn Listele(
            DateTime IlkTarih,
            DateTime SonTarih)
        {
            DefaultReturn serviceResult = new DefaultReturn();

            // Tools.getbool turns the session setting into a bool; true runs the SQL path in this
            // process.
            if (Tools.getbool(o.session.localdencalis))
            {
                serviceResult = ListeleLokal(IlkTarih, SonTarih);
            }
            else
            {
                // Remote path: the two dates are sent as strings in the order IlkTarih, SonTarih,
                // together with this type's full name.
                serviceResult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_210/Listele", new List<string>()
                {
                    Tools.getstring(IlkTarih),
                    Tools.getstring(SonTarih)
                }, session, GetType().ToString());
            }
            return serviceResult;
        }

        /// <summary>
        /// Runs the listing stored procedure and returns its whole result set as JSON in Sonuc.
        /// </summary>
        public DefaultReturn ListeleLokal(
            DateTime IlkTarih,
            DateTime SonTarih)
        {
            DefaultReturn serviceResult = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    // Switching database on the open connection is what lets the unqualified table
                    // and procedure names below resolve in the ERP database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 makes ADO.NET wait without limit for the procedure.
                    cmd.CommandTimeout = 0;

                    REEL_IHRACAT_VIRMANI _REEL_IHRACAT_VIRMANI = new REEL_IHRACAT_VIRMANI(cmd);

                    {
                        // Both bounds are passed as typed parameters; how they filter rows is
                        // decided inside the procedure.
                        cmd.CommandText = "exec dbo.reelsp_210_Listele @IlkTarih,@SonTarih";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih);
                        cmd.Parameters.AddWithValue("@SonTarih", SonTarih);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        {
                            DataTable dt = new DataTable();
                            // Fill opens no new connection here because the command's connection
                            // is already open, and it loads every returned row into dt.
                            da.Fill(dt);
                            serviceResult.Basarili = true;
                            serviceResult.Sonuc = Tools.tojson(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                serviceResult.Basarili = false;
                serviceResult.Sonuc = ex.ToString();
            }
            return serviceResult;
        }

        /// <summary>
        /// Saves the editable fields of one export document, locally or through the API; a single
        /// JSON string of evrak is the only remote argument.
        /// </summary>
        public DefaultReturn Kaydet(
            Evrak evrak)
        {
            DefaultReturn serviceResult = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                serviceResult = KaydetLokal(evrak);
            }
            else
            {
                serviceResult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_210/Listele", new List<string>()
                {
                    Tools.tojson(evrak)
                }, session, GetType().ToString());
            }
            return serviceResult;
        }

        /// <summary>
        /// Inserts or updates the REEL_IHRACAT_VIRMANI row for the document, then writes the same
        /// values into the EVRAK_ACIKLAMALARI row with fixed dosyano 51 and evr_tip 63. It returns
        /// the first failing Insert/Update result unchanged.
        /// </summary>
        public DefaultReturn KaydetLokal(
            Evrak evrak)
        {
            DefaultReturn serviceResult = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    REEL_IHRACAT_VIRMANI _REEL_IHRACAT_VIRMANI = new REEL_IHRACAT_VIRMANI(cmd);
                    EVRAK_ACIKLAMALARI _EVRAK_ACIKLAMALARI = new EVRAK_ACIKLAMALARI();

                    {
                        // The row is found by EvrakSeri plus EvrakSira, so this pair acts as the
                        // key of REEL_IHRACAT_VIRMANI.
                        cmd.CommandText = "select * from REEL_IHRACAT_VIRMANI with(NOLOCK) where EvrakSeri=@EvrakSeri and EvrakSira=@EvrakSira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@EvrakSeri", evrak.EvrakSeri);
                        cmd.Parameters.AddWithValue("@EvrakSira", evrak.EvrakSira);


                        // A true result means an existing row was loaded into the object, and that
                        // row is updated; otherwise a new row is built.
                        if (_REEL_IHRACAT_VIRMANI.ReadData(cmd))
                        {
                            // Once a voucher exists for the document, its fields are frozen:
                            // nothing is written to either table and an error message is returned.
                            if (_REEL_IHRACAT_VIRMANI.DekontOlusturuldu)
                            {
                                serviceResult.Basarili = false;
                                serviceResult.Sonuc = "Dekont Oluşturulduktan Sonra Değişiklik Yapamazsınız!";
                                return serviceResult;
                            }

                            // Only the audit fields and the four editable values change on update;
                            // EvrakSeri and EvrakSira keep the values read from the row.
                            _REEL_IHRACAT_VIRMANI.LastModifiedBy = o.session.userid;
                            _REEL_IHRACAT_VIRMANI.LastModifiedDate = DateTime.Now;

                            _REEL_IHRACAT_VIRMANI.BeyannameNo = evrak.BeyannameNo;
                            _REEL_IHRACAT_VIRMANI.Ulke = evrak.Ulke;
                            _REEL_IHRACAT_VIRMANI.VedopTarihi = evrak.VedopTarihi;
                            _REEL_IHRACAT_VIRMANI.Kur = evrak.Kur;

                            serviceResult = _REEL_IHRACAT_VIRMANI.Update(cmd);
                            if (!serviceResult.Basarili)
                            {
                                return serviceResult;
                            }
                        }
                        else
                        {
                            // On insert the key fields are set from evrak as well, so a later save
                            // or voucher call finds this row by the same pair.
                            _REEL_IHRACAT_VIRMANI.CreatedBy = o.session.userid;
                            _REEL_IHRACAT_VIRMANI.CreatedDate = DateTime.Now;

                            _REEL_IHRACAT_VIRMANI.EvrakSeri = evrak.EvrakSeri;
                            _REEL_IHRACAT_VIRMANI.EvrakSira = evrak.EvrakSira;

                            _REEL_IHRACAT_VIRMANI.BeyannameNo = evrak.BeyannameNo;
                            _REEL_IHRACAT_VIRMANI.Ulke = evrak.Ulke;
                            _REEL_IHRACAT_VIRMANI.VedopTarihi = evrak.VedopTarihi;
                            _REEL_IHRACAT_VIRMANI.Kur = evrak.Kur;

                            serviceResult = _REEL_IHRACAT_VIRMANI.Insert(cmd);
                            if (!serviceResult.Basarili)
                            {
                                return serviceResult;
                            }
                        }

                        // Both description texts stay empty unless a valid value was entered, so
                        // clearing Kur or the date also clears the text.
                        string evracik7 = string.Empty;
                        string evracik8 = string.Empty;

                        // decimal.ToString uses the current culture and keeps the scale: Kur
                        // 34.5000 becomes "34.5000" under an invariant culture and "34,5000" under
                        // a Turkish one.
                        if (Tools.getdeci(evrak.Kur) > 0)
                        {
                            evracik7 = evrak.Kur.ToString();
                        }
                        // The year test treats a default DateTime, whose year is 1, as no date
                        // entered; for example 05.03.2024 is written as "05.03.2024".
                        if (evrak.VedopTarihi.Year > 1900)
                        {
                            evracik8 = evrak.VedopTarihi.ToString("dd.MM.yyyy");
                        }

                        // The filter uses the same constants 51 and 63 that the insert branch
                        // writes, so the row created by one save is found by the next.
                        cmd.CommandText = "select * from EVRAK_ACIKLAMALARI with(NOLOCK) where egk_dosyano=51 and egk_evr_tip = 63 and egk_evr_seri=@EvrakSeri and egk_evr_sira=@EvrakSira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@EvrakSeri", evrak.EvrakSeri);
                        cmd.Parameters.AddWithValue("@EvrakSira", evrak.EvrakSira);

                        // ReadData takes the ERP version from the session, and its Basarili result
                        // decides between updating and inserting.
                        if (_EVRAK_ACIKLAMALARI.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            _EVRAK_ACIKLAMALARI.egk_lastup_user = o.session.erp.erpuserno;
                            _EVRAK_ACIKLAMALARI.egk_lastup_date = DateTime.Now;

                            // The four description slots map fixed values: 7 holds the rate text,
                            // 8 the date text, 9 BeyannameNo and 10 Ulke.
                            _EVRAK_ACIKLAMALARI.egk_evracik7 = evracik7;
                            _EVRAK_ACIKLAMALARI.egk_evracik8 = evracik8;
                            _EVRAK_ACIKLAMALARI.egk_evracik9 = evrak.BeyannameNo;
                            _EVRAK_ACIKLAMALARI.egk_evracik10 = evrak.Ulke;

                            // Update receives o as well as cmd; only the audit fields and slots 7
                            // to 10 were changed on the loaded row.
                            serviceResult = _EVRAK_ACIKLAMALARI.Update(cmd, o);
                            if (!serviceResult.Basarili)
                            {
                                return serviceResult;
                            }
                        }
                        else
                        {
                            // The insert branch fills the row from the Temizle call onwards,
                            // setting its own file id, audit fields and key before the description
                            // slots.
                            _EVRAK_ACIKLAMALARI.Temizle();
                            _EVRAK_ACIKLAMALARI.egk_fileid = 66;
                            _EVRAK_ACIKLAMALARI.egk_create_date = DateTime.Now;
                            _EVRAK_ACIKLAMALARI.egk_create_user = o.session.erp.erpuserno;
                            _EVRAK_ACIKLAMALARI.egk_lastup_user = o.session.erp.erpuserno;
                            _EVRAK_ACIKLAMALARI.egk_lastup_date = DateTime.Now;

                            _EVRAK_ACIKLAMALARI.egk_dosyano = 51;
                            _EVRAK_ACIKLAMALARI.egk_evr_tip = 63;
                            _EVRAK_ACIKLAMALARI.egk_evr_seri = evrak.EvrakSeri;
                            _EVRAK_ACIKLAMALARI.egk_evr_sira = evrak.EvrakSira;

                            _EVRAK_ACIKLAMALARI.egk_evracik7 = evracik7;
                            _EVRAK_ACIKLAMALARI.egk_evracik8 = evracik8;
                            _EVRAK_ACIKLAMALARI.egk_evracik9 = evrak.BeyannameNo;
                            _EVRAK_ACIKLAMALARI.egk_evracik10 = evrak.Ulke;
                            // A fresh Guid and the RECid value from o.GetRandomRECidRECno are set
                            // on every inserted row.
                            _EVRAK_ACIKLAMALARI.egk_Guid = Guid.NewGuid();
                            _EVRAK_ACIKLAMALARI.egk_RECid_RECno = o.GetRandomRECidRECno();


                            serviceResult = _EVRAK_ACIKLAMALARI.Insert(cmd, o);
                            if (!serviceResult.Basarili)
                            {
                                return serviceResult;
                            }
                        }

                        // Sonuc keeps whatever the last Insert or Update placed in it; only
                        // Basarili is forced to true.
                        serviceResult.Basarili = true;
                    }
                }
            }
            catch (Exception ex)
            {
                serviceResult.Basarili = false;
                serviceResult.Sonuc = ex.ToString();
            }
            return serviceResult;
        }

        /// <summary>
        /// Books the rate-difference voucher for one document, locally or through the API.
        /// </summary>
        public DefaultReturn VirmanDekontuOlustur(
            VirmanEvrak evrak)
        {
            DefaultReturn serviceResult = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                serviceResult = VirmanDekontuOlusturLokal(evrak);
            }
            else
            {
                serviceResult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_210/Listele", new List<string>()
                {
                    Tools.tojson(evrak)
                }, session, GetType().ToString());
            }
            return serviceResult;
        }

        /// <summary>
        /// Validates the input, reads the needed master data, and then inside one transaction
        /// inserts two customer movements and two journal lines. It stamps the movements with the
        /// voucher date and number and marks the REEL_IHRACAT_VIRMANI row as booked. Any failure
        /// inside the transaction rolls it back and returns the failing result.
        /// </summary>
        public DefaultReturn VirmanDekontuOlusturLokal(
            VirmanEvrak evrak)
        {
            DefaultReturn serviceResult = new DefaultReturn();
            try
            {
                // A positive Kur is required; it also keeps the division by Kur in the amount
                // calculation from being by zero.
                if (evrak.Kur <= 0)
                {
                    serviceResult.Basarili = false;
                    serviceResult.Sonuc = "Kur Giriniz!";
                    return serviceResult;
                }
                // As in KaydetLokal, a year of 1900 or earlier counts as no date entered.
                if (evrak.VedopTarihi.Year <= 1900)
                {
                    serviceResult.Basarili = false;
                    serviceResult.Sonuc = "Tarih Giriniz!";
                    return serviceResult;
                }
                // Equal rates would make the difference, and so both booked amounts, zero; the
                // call stops here instead.
                if (evrak.Kur == evrak.EvrakKur)
                {
                    serviceResult.Basarili = false;
                    serviceResult.Sonuc = "Kur ile Evrak Kuru ";
                    return serviceResult;
                }

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    REEL_IHRACAT_VIRMANI _REEL_IHRACAT_VIRMANI = new REEL_IHRACAT_VIRMANI(cmd);
                    CARI_HESAP_HAREKETLERI _CARI_HESAP_HAREKETLERI = new CARI_HESAP_HAREKETLERI();
                    MUHASEBE_FISLERI _MUHASEBE_FISLERI = new MUHASEBE_FISLERI();
                    CARI_HESAPLAR _CARI_HESAPLAR = new CARI_HESAPLAR();
                    MUHASEBE_HESAP_PLANI _MUHASEBE_HESAP_PLANI = new MUHASEBE_HESAP_PLANI();
                    MUHASEBE_FISLERI_MDL _MUHASEBE_FISLERI_MDL = new MUHASEBE_FISLERI_MDL();

                    {
                        cmd.CommandText = "select * from REEL_IHRACAT_VIRMANI with(NOLOCK) where EvrakSeri=@EvrakSeri and EvrakSira=@EvrakSira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@EvrakSeri", evrak.EvrakSeri);
                        cmd.Parameters.AddWithValue("@EvrakSira", evrak.EvrakSira);

                        // Only an existing row with the flag already set stops the method. When no
                        // row exists, the method goes on with the empty object.
                        if (_REEL_IHRACAT_VIRMANI.ReadData(cmd))
                        {
                            if (_REEL_IHRACAT_VIRMANI.DekontOlusturuldu)
                            {
                                serviceResult.Basarili = false;
                                serviceResult.Sonuc = "Dekont Daha Önceden Oluşturulmuş!";
                                return serviceResult;
                            }
                        }

                        // The customer must exist because its account codes are chosen from below
                        // by GrupNo.
                        cmd.CommandText = "select * from CARI_HESAPLAR with(NOLOCK) where cari_kod=@cariKod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cariKod", evrak.CariKod);
                        if (!_CARI_HESAPLAR.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            serviceResult.Basarili = false;
                            serviceResult.Sonuc = "Cari Bulunamadı!";
                            return serviceResult;
                        }

                        // The rate for VedopTarihi comes from the database function with fixed
                        // second and third arguments and is written as cha_altd_kur on both
                        // customer movements.
                        cmd.CommandText = "select dbo.fn_KurBul(@tarih,2,1)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", evrak.VedopTarihi);
                        decimal doviz_kur = 1;
                        doviz_kur = Tools.getdeci(cmd.ExecuteScalar());


                        // The voucher number is the largest fis_sira_no for that date and fiscal
                        // year plus one; with no vouchers yet, isnull gives 0 and the new voucher
                        // gets 1. The query runs before the transaction starts.
                        cmd.CommandText = "select isnull(max(fis_sira_no),0) from MUHASEBE_FISLERI with(nolock) where fis_tarih=@fis_tarih and fis_maliyil=@fis_maliyil";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@fis_tarih", Tools.getdate(evrak.VedopTarihi).Date);
                        cmd.Parameters.AddWithValue("@fis_maliyil", Tools.getdate(evrak.VedopTarihi).Date.Year);
                        int siraNo = 0;
                        siraNo = Tools.Tamsayi(cmd.ExecuteScalar());
                        siraNo++;

                        // The order of these lists matters: index 0 and 1 are read back below to
                        // link each journal line to its customer movement.
                        List<Guid> chaGuidList = new List<Guid>();
                        List<Guid> muhFisGuidList = new List<Guid>();

                        // Fixed ledger account for the difference line. Its name is read from the
                        // chart of accounts, and the lookup fails with a message if the code is
                        // missing.
                        string muhKod = "601.99.01.001";
                        string muhIsim = string.Empty;
                        string aciklama = "İHRACAT SATIŞ KUR FARKI";
                        string cariMuhKod = string.Empty;
                        string cariMuhIsim = string.Empty;
                        // Example: EvrakKur 35, Kur 34 and Meblag 1000 give meblag = (35 - 34) *
                        // 1000 = 1000; with EvrakKur 34 and Kur 35 it is -1000.
                        decimal meblag = (evrak.EvrakKur - evrak.Kur) * evrak.Meblag;

                        // The amount is first converted at Kur and rounded, then converted back,
                        // so both customer rows agree. For example, 1000 / 34 = 29.4117… rounds to
                        // 29.41, and 29.41 * 34 = 999.94 becomes the booked meblag. Math.Round
                        // defaults to banker's rounding.
                        decimal alt = Math.Round(meblag / evrak.Kur, 2);
                        meblag = Math.Round(alt * evrak.Kur, 2);

                        // GrupNo 0, 1 and 2 select cari_muh_kod, cari_muh_kod1 and cari_muh_kod2.
                        // Any other value leaves cariMuhKod empty, and the plan lookup below then
                        // searches for an empty code.
                        if (evrak.GrupNo == 0)
                        {
                            cariMuhKod = _CARI_HESAPLAR.cari_muh_kod;
                        }
                        else if (evrak.GrupNo == 1)
                        {
                            cariMuhKod = _CARI_HESAPLAR.cari_muh_kod1;
                        }
                        else if (evrak.GrupNo == 2)
                        {
                            cariMuhKod = _CARI_HESAPLAR.cari_muh_kod2;
                        }

                        // Both plan lookups run before the transaction, so a missing account
                        // returns an error without anything having been written.
                        cmd.CommandText = "select * from MUHASEBE_HESAP_PLANI where muh_hesap_kod=@hesapKodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@hesapKodu", muhKod);
                        if (!_MUHASEBE_HESAP_PLANI.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            serviceResult.Basarili = false;
                            serviceResult.Sonuc = muhKod + " Muhasebe Hesap Planı Bulunamadı!";
                            return serviceResult;
                        }
                        muhIsim = _MUHASEBE_HESAP_PLANI.muh_hesap_isim1;

                        // The same record object is reused, so muhIsim has to be copied out before
                        // this second ReadData overwrites muh_hesap_isim1.
                        cmd.CommandText = "select * from MUHASEBE_HESAP_PLANI where muh_hesap_kod=@hesapKodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@hesapKodu", cariMuhKod);
                        if (!_MUHASEBE_HESAP_PLANI.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            serviceResult.Basarili = false;
                            serviceResult.Sonuc = cariMuhKod + " Cari Muhasebe Hesap Planı Bulunamadı!";
                            return serviceResult;
                        }
                        cariMuhIsim = _MUHASEBE_HESAP_PLANI.muh_hesap_isim1;

                        // Once a transaction is open on the connection, ADO.NET requires every
                        // command on it to carry that transaction, which is why cmd.Transaction is
                        // set at once.
                        SqlTransaction sqltran = cnn.BeginTransaction();
                        cmd.Transaction = sqltran;

                        {
                            // First customer movement, booked against the fixed ledger account
                            // (cari_cins 6, kod muhKod) in currency 0 at rate 1. The header fields
                            // set here stay on the object and are reused by the second row.
                            _CARI_HESAP_HAREKETLERI.cha_fileid = 51;
                            _CARI_HESAP_HAREKETLERI.cha_create_user = o.session.erp.erpuserno;
                            _CARI_HESAP_HAREKETLERI.cha_create_date = DateTime.Now;
                            _CARI_HESAP_HAREKETLERI.cha_lastup_date = DateTime.Now;
                            _CARI_HESAP_HAREKETLERI.cha_lastup_user = o.session.erp.erpuserno;
                            _CARI_HESAP_HAREKETLERI.cha_evrak_tip = 59;
                            _CARI_HESAP_HAREKETLERI.cha_evrakno_seri = evrak.EvrakSeri;
                            _CARI_HESAP_HAREKETLERI.cha_evrakno_sira = evrak.EvrakSira;
                            _CARI_HESAP_HAREKETLERI.cha_tarihi = evrak.VedopTarihi;
                            _CARI_HESAP_HAREKETLERI.cha_cinsi = 5;
                            _CARI_HESAP_HAREKETLERI.cha_belge_tarih = evrak.VedopTarihi;
                            _CARI_HESAP_HAREKETLERI.cha_aciklama = aciklama;
                            _CARI_HESAP_HAREKETLERI.cha_altd_kur = doviz_kur;
                            _CARI_HESAP_HAREKETLERI.cha_srmrkkodu = evrak.SrmKodu;
                            _CARI_HESAP_HAREKETLERI.cha_karsid_kur = 1;
                            _CARI_HESAP_HAREKETLERI.cha_meblag_alt_doviz_icin_gecersiz_fl = 1;
                            _CARI_HESAP_HAREKETLERI.cha_meblag_orj_doviz_icin_gecersiz_fl = 1;
                            _CARI_HESAP_HAREKETLERI.cha_kilitli = true;
                            _CARI_HESAP_HAREKETLERI.cha_satir_no = 0;
                            _CARI_HESAP_HAREKETLERI.cha_cari_cins = 6;
                            _CARI_HESAP_HAREKETLERI.cha_kod = muhKod;
                            _CARI_HESAP_HAREKETLERI.cha_d_cins = 0;
                            _CARI_HESAP_HAREKETLERI.cha_d_kur = 1;
                            _CARI_HESAP_HAREKETLERI.cha_grupno = 0;
                            // The two rows take opposite sides: a positive meblag gives cha_tip 0
                            // here and 1 on the customer row, and a negative one the reverse. A
                            // zero meblag gives 0 on both.
                            if (meblag < 0)
                            {
                                _CARI_HESAP_HAREKETLERI.cha_tip = 1;
                            }
                            else
                            {
                                _CARI_HESAP_HAREKETLERI.cha_tip = 0;
                            }
                            // The sign is carried by cha_tip, so the stored amount is always the
                            // absolute value; for example, -999.95 is stored as 999.95.
                            _CARI_HESAP_HAREKETLERI.cha_meblag = Math.Abs(meblag);
                            _CARI_HESAP_HAREKETLERI.cha_Guid = Guid.NewGuid();

                            serviceResult = _CARI_HESAP_HAREKETLERI.Insert(cmd, o);
                            if (!serviceResult.Basarili)
                            {
                                sqltran.Rollback();
                                return serviceResult;
                            }
                            // Each GUID is captured right after its insert, because the next block
                            // overwrites cha_Guid on the same object.
                            chaGuidList.Add(_CARI_HESAP_HAREKETLERI.cha_Guid);
                        }
                        {
                            // Second movement, on the customer itself. It overrides only the
                            // fields listed here and keeps date, series, number, description and
                            // the other header fields from the first row.
                            _CARI_HESAP_HAREKETLERI.cha_kilitli = true;
                            _CARI_HESAP_HAREKETLERI.cha_satir_no = 1;
                            _CARI_HESAP_HAREKETLERI.cha_tip = 0;
                            _CARI_HESAP_HAREKETLERI.cha_cari_cins = 0;
                            _CARI_HESAP_HAREKETLERI.cha_kod = evrak.CariKod;
                            // The byte casts run unchecked by default, so a DovizNo or GrupNo
                            // outside 0–255 would wrap rather than fail.
                            _CARI_HESAP_HAREKETLERI.cha_d_cins = (byte)evrak.DovizNo;
                            // Kur is stored as this row's rate, so cha_meblag (alt) multiplied by
                            // it gives the first row's amount; for example, 29.41 * 34 = 999.94.
                            _CARI_HESAP_HAREKETLERI.cha_d_kur = evrak.Kur;
                            _CARI_HESAP_HAREKETLERI.cha_grupno = (byte)evrak.GrupNo;
                            if (meblag > 0)
                            {
                                _CARI_HESAP_HAREKETLERI.cha_tip = 1;
                            }
                            else
                            {
                                _CARI_HESAP_HAREKETLERI.cha_tip = 0;
                            }
                            // Math.Abs(alt) is the amount in the customer's currency, with the
                            // side again given by cha_tip.
                            _CARI_HESAP_HAREKETLERI.cha_meblag = Math.Abs(alt);
                            _CARI_HESAP_HAREKETLERI.cha_Guid = Guid.NewGuid();

                            serviceResult = _CARI_HESAP_HAREKETLERI.Insert(cmd, o);
                            if (!serviceResult.Basarili)
                            {
                                sqltran.Rollback();
                                return serviceResult;
                            }
                            chaGuidList.Add(_CARI_HESAP_HAREKETLERI.cha_Guid);
                        }

                        string evrakaciklamasi = string.Empty;
                        {
                            // Voucher header shared by both journal lines: date and fiscal year
                            // come from the date part of VedopTarihi, matching the sequence-number
                            // query above.
                            _MUHASEBE_FISLERI.Temizle();
                            _MUHASEBE_FISLERI.fis_fileid = 2;
                            _MUHASEBE_FISLERI.fis_create_user = o.session.erp.erpuserno;
                            _MUHASEBE_FISLERI.fis_create_date = DateTime.Now;
                            _MUHASEBE_FISLERI.fis_lastup_date = DateTime.Now;
                            _MUHASEBE_FISLERI.fis_lastup_user = o.session.erp.erpuserno;
                            _MUHASEBE_FISLERI.fis_maliyil = Tools.getdate(evrak.VedopTarihi).Date.Year;
                            _MUHASEBE_FISLERI.fis_tarih = Tools.getdate(evrak.VedopTarihi).Date;
                            _MUHASEBE_FISLERI.fis_sira_no = siraNo;
                            _MUHASEBE_FISLERI.fis_tur = 0;
                            _MUHASEBE_FISLERI.fis_sorumluluk_kodu = evrak.SrmKodu;
                            _MUHASEBE_FISLERI.fis_ticari_tip = 2;
                            _MUHASEBE_FISLERI.fis_kurfarkifl = true;

                            _MUHASEBE_FISLERI.fis_ticari_evraktip = 59;
                            _MUHASEBE_FISLERI.fis_tic_evrak_seri = evrak.EvrakSeri;
                            _MUHASEBE_FISLERI.fis_tic_evrak_sira = evrak.EvrakSira;
                            _MUHASEBE_FISLERI.fis_tic_belgetarihi = _MUHASEBE_FISLERI.fis_tarih;
                            _MUHASEBE_FISLERI.fis_katagori = 7;
                            // The journal number is computed through the same transactional
                            // command from the voucher's sequence number, date and year, so it is
                            // computed before any journal line is inserted.
                            _MUHASEBE_FISLERI.fis_yevmiye_no = _MUHASEBE_FISLERI_MDL.Yevmiyeno(cmd, _MUHASEBE_FISLERI.fis_sira_no, _MUHASEBE_FISLERI.fis_tarih, _MUHASEBE_FISLERI.fis_maliyil, 0);

                            // Each line's description starts with "K.F.V.D : ", the formatted
                            // document number, the date as dd.MM.yyyy, and the fixed description,
                            // separated by slashes, and ends with that line's account name.
                            evrakaciklamasi = "K.F.V.D : " + Tools.EvrNoForm(evrak.EvrakSeri, evrak.EvrakSira) + "/" + Tools.getdate(evrak.VedopTarihi).ToString("dd.MM.yyyy") + "/" + aciklama + "/";

                            _MUHASEBE_FISLERI.fis_hesap_kod = muhKod;
                            _MUHASEBE_FISLERI.fis_satir_no = 0;
                            _MUHASEBE_FISLERI.fis_aciklama1 = evrakaciklamasi + muhIsim;
                            _MUHASEBE_FISLERI.fis_ticari_uid = chaGuidList[0];
                            // The two lines cancel out: meblag 999.94 is booked here and -999.94
                            // on the customer account line, so the voucher balances.
                            _MUHASEBE_FISLERI.fis_meblag0 = meblag;
                            _MUHASEBE_FISLERI.fis_Guid = Guid.NewGuid();

                            serviceResult = _MUHASEBE_FISLERI.Insert(cmd, o);
                            if (!serviceResult.Basarili)
                            {
                                sqltran.Rollback();
                                return serviceResult;
                            }
                            muhFisGuidList.Add(_MUHASEBE_FISLERI.fis_Guid);
                        }
                        {
                            // Only account, row number, description, amount, link and GUID change
                            // for the second line; the header stays from the first.
                            _MUHASEBE_FISLERI.fis_hesap_kod = cariMuhKod;
                            _MUHASEBE_FISLERI.fis_satir_no = 1;
                            _MUHASEBE_FISLERI.fis_aciklama1 = evrakaciklamasi + cariMuhIsim;
                            _MUHASEBE_FISLERI.fis_meblag0 = -1 * meblag;
                            _MUHASEBE_FISLERI.fis_ticari_uid = chaGuidList[1];
                            _MUHASEBE_FISLERI.fis_Guid = Guid.NewGuid();

                            serviceResult = _MUHASEBE_FISLERI.Insert(cmd, o);
                            if (!serviceResult.Basarili)
                            {
                                sqltran.Rollback();
                                return serviceResult;
                            }
                            muhFisGuidList.Add(_MUHASEBE_FISLERI.fis_Guid);
                        }

                        // The filter on series, number and type 59 matches the two movements just
                        // inserted, so both carry the new voucher's date and number.
                        cmd.CommandText = "Update CARI_HESAP_HAREKETLERI set cha_fis_tarih = @tarih, cha_fis_sirano = @fisno where cha_evrakno_seri=@seri and cha_evrakno_sira=@sira and cha_evrak_tip=@tip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", _MUHASEBE_FISLERI.fis_tarih);
                        cmd.Parameters.AddWithValue("@fisno", _MUHASEBE_FISLERI.fis_sira_no);
                        cmd.Parameters.AddWithValue("@seri", evrak.EvrakSeri);
                        cmd.Parameters.AddWithValue("@sira", evrak.EvrakSira);
                        cmd.Parameters.AddWithValue("@tip", 59);
                        // The update has its own catch so the transaction can be rolled back
                        // before the error is returned.
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex1)
                        {
                            sqltran.Rollback();
                            serviceResult.Basarili = false;
                            serviceResult.Sonuc = ex1.ToString();
                            return serviceResult;
                        }


                        // The flag and the JSON GUID lists are saved in the same transaction, so
                        // they are stored only if the voucher rows are committed as well.
                        _REEL_IHRACAT_VIRMANI.DekontOlusturuldu = true;
                        _REEL_IHRACAT_VIRMANI.ChaGuidList = Tools.tojson(chaGuidList);
                        _REEL_IHRACAT_VIRMANI.MuhFisList = Tools.tojson(muhFisGuidList);
                        serviceResult = _REEL_IHRACAT_VIRMANI.Update(cmd);
                        if (!serviceResult.Basarili)
                        {
                            sqltran.Rollback();
                            return serviceResult;
                        }

                        // Commit is reached only after every insert and update above succeeded.
                        sqltran.Commit();
                        serviceResult.Basarili = true;
                    }
                }
            }
            catch (Exception ex)
            {
                serviceResult.Basarili = false;
                serviceResult.Sonuc = ex.ToString();
            }
            return serviceResult;
        }

        /// <summary>
        /// Removes a previously booked voucher, locally or through the API.
        /// </summary>
        public DefaultReturn VirmanDekontunuSil(
            VirmanEvrak evrak)
        {
            DefaultReturn serviceResult = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                serviceResult = VirmanDekontunuSilLokal(evrak);
            }
            else
            {
                serviceResult = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_210/Listele", new List<string>()
                {
                    Tools.tojson(evrak)
                }, session, GetType().ToString());
            }
            return serviceResult;
        }

        /// <summary>
        /// Deletes exactly the customer movements and journal lines whose GUIDs were stored when
        /// the voucher was booked. It then clears the flag and the lists, so the document can be
        /// edited and booked again.
        /// </summary>
        public DefaultReturn VirmanDekontunuSilLokal(
            VirmanEvrak evrak)
        {
            DefaultReturn serviceResult = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    REEL_IHRACAT_VIRMANI _REEL_IHRACAT_VIRMANI = new REEL_IHRACAT_VIRMANI(cmd);

                    {
                        cmd.CommandText = "select * from REEL_IHRACAT_VIRMANI with(NOLOCK) where EvrakSeri=@EvrakSeri and EvrakSira=@EvrakSira";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@EvrakSeri", evrak.EvrakSeri);
                        cmd.Parameters.AddWithValue("@EvrakSira", evrak.EvrakSira);

                        if (_REEL_IHRACAT_VIRMANI.ReadData(cmd))
                        {
                            // A document whose row exists but has no voucher is refused with a
                            // message.
                            if (!_REEL_IHRACAT_VIRMANI.DekontOlusturuldu)
                            {
                                serviceResult.Basarili = false;
                                serviceResult.Sonuc = "Dekont Oluşturulmamış!";
                                return serviceResult;
                            }
                        }

                        // The lists hold the GUIDs in the order they were written, movements first
                        // and then journal lines; each is removed individually by its GUID.
                        List<Guid> chaGuidList = JsonConvert.DeserializeObject<List<Guid>>(_REEL_IHRACAT_VIRMANI.ChaGuidList);
                        List<Guid> muhfisGuid = JsonConvert.DeserializeObject<List<Guid>>(_REEL_IHRACAT_VIRMANI.MuhFisList);

                        // Rows are deleted by GUID, so other movements sharing the same document
                        // series and number are left untouched.
                        foreach (var chaGuid in chaGuidList)
                        {
                            {
                                cmd.CommandText = "delete CARI_HESAP_HAREKETLERI where cha_Guid=@chaGuid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@chaGuid", chaGuid);
                                cmd.ExecuteNonQuery();
                            }
                        }

                        foreach (var fisGuid in muhfisGuid)
                        {
                            {
                                cmd.CommandText = "delete MUHASEBE_FISLERI where fis_Guid=@fisGuid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@fisGuid", fisGuid);
                                cmd.ExecuteNonQuery();
                            }
                        }

                        // Clearing the flag is what lets KaydetLokal and VirmanDekontuOlusturLokal
                        // act on this document again.
                        _REEL_IHRACAT_VIRMANI.DekontOlusturuldu = false;
                        _REEL_IHRACAT_VIRMANI.ChaGuidList = string.Empty;
                        _REEL_IHRACAT_VIRMANI.MuhFisList = string.Empty;
                        serviceResult = _REEL_IHRACAT_VIRMANI.Update(cmd);
                        if (!serviceResult.Basarili)
                        {
                            return serviceResult;
                        }

                        serviceResult.Basarili = true;
                    }
                }
            }
            catch (Exception ex)
            {
                serviceResult.Basarili = false;
                serviceResult.Sonuc = ex.ToString();
            }
            return serviceResult;
        }

        /// <summary>
        /// Returns the database rate for dovizNo on tarih. Any exception leaves the initial 0 as
        /// the result, so a zero return can mean either failure or a zero rate.
        /// </summary>
        public decimal KurBul(
            int dovizNo,
            DateTime tarih)
        {
            decimal doviz_kur = 0;
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Only the currency number varies; the date and the fixed third argument are
                    // passed the same way as in the voucher method.
                    cmd.CommandText = "select dbo.fn_KurBul(@tarih,@dovizNo,1)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tarih", tarih);
                    cmd.Parameters.AddWithValue("@dovizNo", dovizNo);
                    doviz_kur = Tools.getdeci(cmd.ExecuteScalar());
                }
            }
            catch (Exception)
            { }
            return doviz_kur;
        }

    }
}
