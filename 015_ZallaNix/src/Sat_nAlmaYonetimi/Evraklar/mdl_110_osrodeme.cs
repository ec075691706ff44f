using ReelClassLibrary.Sistem.Ortak;
using DalleDex.Structure;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZallaNix.DataAccess;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using DalleDex.SatisYonetimi.Operasyonlar;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.SatınAlmaYonetimi.Evraklar
{
    public class mdl_110_osrodeme : BaseModel
    {
        public mdl_110_osrodeme(Oturum o, SessionUser session) : base(o, session)
        {
        }


        public DefaultReturn ProjeArama(string cariKod, int DovizNo)
        {
            DefaultReturn c = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                c = ProjeAramaLokal(cariKod, DovizNo);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return c;
        }

        public DefaultReturn ProjeAramaLokal(string cariKod, int DovizNo)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                CARI_HESAPLAR_MDL CariModel = new CARI_HESAPLAR_MDL();
                c = CariModel.ReadData(o, cariKod);
                if (!c.Basarili)
                {
                    return c;
                }
                if (DovizNo < 0)
                {
                    c.Basarili = false;
                    c.Sonuc = "Döviz Seçiniz!";
                    return c;
                }
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_PROJE_STOKLARI st = new REEL_PROJE_STOKLARI(cmd);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_110_projearama @userid,@carikod,@dovizNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@carikod", cariKod);
                    cmd.Parameters.AddWithValue("@dovizNo", DovizNo);
                    SqlDataAdapter dt = new SqlDataAdapter(cmd);
                    DataTable result = new DataTable();
                    dt.Fill(result);
                    c.Basarili = true;
                    c.Sonuc = result.tojson();
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        public class StokDonem
        {
            [DisplayName("Dönem"), Editable(false)]
            public string Aciklama { get; set; }

            [DisplayName("Giren Miktar"), Editable(false)]
            public decimal GirenMiktar { get; set; }

            [DisplayName("Çıkan Miktar"), Editable(false)]
            public decimal CikanMiktar { get; set; }
        }

        public DefaultReturn TalepEvrakSiraAl(string evrakSeri)
        {
            DefaultReturn c = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                c = TalepEvrakSiraAlLokal(evrakSeri);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return c;
        }

        public DefaultReturn TalepEvrakSiraAlLokal(string evrakSeri)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_ODEME_TALEP_EVRAK EvrakTable = new REEL_OSR_ODEME_TALEP_EVRAK(cmd);
                    cmd.CommandText = @"select ISNULL(max(ot_evraksira),0) + 1 from REEL_OSR_ODEME_TALEP_EVRAK with(nolock) where ot_evrakseri=@seri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakSeri);
                    c.Basarili = true;
                    c.Sonuc = cmd.ExecuteScalar().Tamsayi().getstring();
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        public string EvrakNoSeri(DateTime evrakTarihi)
        {
            string yearval = evrakTarihi.ToString("yy");
            string seri = "TALEP";
            string result = string.Empty;
            result = seri + yearval;
            return result;
        }

        public class ODEME
        {
            [DisplayName("Tarih"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime Tarih { get; set; }

            [DisplayName("Evrak Seri")]
            public string EvrakSeri { get; set; }

            [DisplayName("Evrak Sıra")]
            public int EvrakSira { get; set; }

            [DisplayName("Ödeme Tipi")]
            public ODEMETIPLERI OdemeTipi { get; set; }

            [DisplayName("Ödeme Cinsi")]
            public CINS OdemeCinsi { get; set; }

            [DisplayName("Tutar"), DisplayFormat(DataFormatString = "N2")]
            public decimal Tutar { get; set; }

            [DisplayName("Vade"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime Vade { get; set; }
        }

        public class DATA
        {
            [DisplayName("Kayıt ID"), Editable(false), System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public Guid KayitID { get; set; }

            [DisplayName("S.No"), Editable(false)]
            public int RowNumber { get; set; }

            [DisplayName("OSR ID"), Editable(false), System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public Guid osrguid { get; set; }

            [DisplayName("Proje Kodu"), Editable(false)]
            public string projeKodu { get; set; }

            [DisplayName("Proje Adı"), Editable(false)]
            public string projeAdi { get; set; }

            [DisplayName("Ödeme Tipi")]
            public ODEMETIPLERI odemetipi { get; set; }

            [DisplayName("Ödeme Cinsi")]
            public CINS cins { get; set; }

            [DisplayName("Orjinal Tutar"), DisplayFormat(DataFormatString = "N2")]
            public decimal tutar { get; set; }

            [DisplayName("Döviz Cinsi"), Editable(false)]
            public string Doviz { get; set; }

            [DisplayName("Kur"), DisplayFormat(DataFormatString = "N4")]
            public decimal Kur { get; set; }

            [DisplayName("Transfer Edilecek Tutar"), DisplayFormat(DataFormatString = "N2"), Editable(false)]
            public decimal TransferTutari
            {
                get
                {
                    return Kur * tutar;
                }
            }

            [DisplayName("Transfer Edilecek Döviz Cinsi"), Editable(false)]
            public string TransferTutariDoviz { get; set; }

            [DisplayName("Borçlanma Vadesi")]
            public int taksitsayisi { get; set; }

            [DisplayName("Borçlanma Döviz Cinsi")]
            public BORCLANMA borclanmadoviz { get; set; }

            [DisplayName("Vade Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime vadetarihi { get; set; }

            [DisplayName("Açıklama")]
            public string Aciklama { get; set; }

            [DisplayName("Kilitli"), Editable(false)]
            public bool Kilitli { get; set; }

            [DisplayName("Finans Onayı"), Editable(false)]
            public bool onay { get; set; }


            public List<DosyaEkTipleri> Ekler { get; set; } = new List<DosyaEkTipleri>();
        }

        public class Evrak
        {
            public Guid Id { get; set; }

            public string evrakSeri { get; set; }

            public int evrakSira { get; set; }

            public DateTime EvrakTarihi { get; set; }

            public string cariKod { get; set; }

            public int DovizNo { get; set; }

            public List<DATA> data { get; set; }
        }

        public enum BORCLANMA : int
        {
            [Description("")]
            YOK = -1,
            [Description("1- TL")]
            TL = 0,
            [Description("2- USD")]
            USD = 1,
            [Description("3- EUR")]
            EUR = 2,
            [Description("")]
            Belirlenmedi = YOK,
        }

        public enum CINS : int
        {
            [Description("")]
            Undefined = -1,
            [Description("1- Kredi")]
            Kredi = 0,
            [Description("2- Banka")]
            Banka = 1,
            [Description("3- Çek")]
            Cek = 2,
            [Description("")]
            Belirlenmedi = Undefined,
            [Description("1- Kredi")]
            Avans = Kredi,
            [Description("2- Banka")]
            Ödeme = Banka,
            [Description("3- Çek")]
            Teminat = Cek,
        }

        public enum ODEMETIPLERI : int
        {
            [Description("")]
            Undefined = -1,
            [Description("1- Ön Ödeme")]
            OnOdeme = 0,
            [Description("2- Ara Ödeme")]
            AraOdeme = 1,
            [Description("3- Son Ödeme")]
            SonOdeme = 2,
            [Description("4- Gümrük Ödeme")]
            GumrukOdeme = 3,
            [Description("")]
            Belirlenmedi = Undefined,
            [Description("1- Ön Ödeme")]
            Ödeme = OnOdeme,
        }


        public DefaultReturn TalepKaydet(mdl_110_osrodeme.Evrak evrak)
        {
            DefaultReturn c = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                c = TalepKaydetLokal(evrak);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return c;
        }

        public DefaultReturn TalepKaydetLokal(mdl_110_osrodeme.Evrak evrak)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    CARI_HESAPLAR_MDL CariModel = new CARI_HESAPLAR_MDL();
                    REEL_OSR_ODEME_TALEP_EVRAK EvrakTable = new REEL_OSR_ODEME_TALEP_EVRAK(cmd);
                    REEL_OSR_ODEME_TALEP_DETAY DetayTable = new REEL_OSR_ODEME_TALEP_DETAY(cmd);
                    REEL_OSR_EVRAK orEvrak = new REEL_OSR_EVRAK(cmd);
                    DalleDex.OSR.OSRPaymentRequests ReelRequestTable = new DalleDex.OSR.OSRPaymentRequests(cmd, false);
                    c = CariModel.ReadData(o, evrak.cariKod);
                    if (!c.Basarili)
                    {
                        c.Sonuc = "Geçersiz Cari Kodu!" + Environment.NewLine + "Cari Seçiniz!";
                        return c;
                    }
                    int sirano = 1;
                    string evrakseri = string.Empty;
                    cmd.CommandTimeout = 0;
                    SqlTransaction transaction = con.BeginTransaction();
                    cmd.Transaction = transaction;
                    cmd.CommandText = "select * from REEL_OSR_ODEME_TALEP_EVRAK with(nolock) where ot_guid=@evrakId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@evrakId", evrak.Id);
                    if (EvrakTable.ReadData(cmd))
                    {
                        EvrakTable.ot_lastupdate = DateTime.Now;
                        EvrakTable.ot_lastupuser = o.session.userid;
                        EvrakTable.ot_tarih = evrak.EvrakTarihi;
                        EvrakTable.ot_carikod = evrak.cariKod;
                        EvrakTable.ot_dovizno = evrak.DovizNo;
                        evrakseri = EvrakTable.ot_evrakseri;
                        sirano = EvrakTable.ot_evraksira;
                        c = EvrakTable.Update(cmd);
                        if (!c.Basarili)
                        {
                            transaction.Rollback();
                            return c;
                        }
                    }
                    else
                    {
                        EvrakTable.ot_guid = Guid.NewGuid();
                        EvrakTable.ot_createdate = DateTime.Now;
                        EvrakTable.ot_createuser = o.session.userid;
                        EvrakTable.ot_lastupdate = DateTime.Now;
                        EvrakTable.ot_lastupuser = o.session.userid;
                        EvrakTable.ot_tarih = evrak.EvrakTarihi;
                        EvrakTable.ot_dovizno = evrak.DovizNo;
                        evrakseri = EvrakNoSeri(evrak.EvrakTarihi);
                        EvrakTable.ot_evrakseri = evrakseri;
                        c = TalepEvrakSiraAl(evrakseri);
                        if (!c.Basarili)
                        {
                            transaction.Rollback();
                            return c;
                        }
                        sirano = c.Sonuc.Tamsayi();
                        EvrakTable.ot_evraksira = sirano;
                        EvrakTable.ot_carikod = evrak.cariKod;
                        c = EvrakTable.Insert(cmd);
                        if (!c.Basarili)
                        {
                            transaction.Rollback();
                            return c;
                        }
                    }
                    int ss = 0;
                    foreach (DATA k in evrak.data)
                    {
                        cmd.CommandText = "select * from REEL_OSR_EVRAK with(nolock) where osr_guid=@osrGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@osrGuid", k.osrguid);
                        if (!orEvrak.ReadData(cmd))
                        {
                            transaction.Rollback();
                            c.Basarili = false;
                            c.Sonuc = "Sipariş Bilgisi Okunamadı!";
                            return c;
                        }
                        cmd.CommandText = "select SUM(dty_tutar) AS AraToplam, SUM(case when osr_siparistipi = 0 then dty_vergi else 0 end)  as KDV  from REEL_OSR_EVRAK with(nolock)\r\nINNER JOIN REEL_OSR_DETAY with(nolock) on dty_osrguid = osr_guid\r\nwhere osr_guid = @osrGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@osrGuid", k.osrguid);
                        SqlDataAdapter dt = new SqlDataAdapter(cmd);
                        DataTable result1 = new DataTable();
                        dt.Fill(result1);
                        if (result1.Rows.Count != 1)
                        {
                            transaction.Rollback();
                            c.Basarili = false;
                            c.Sonuc = "Sipariş Detay Bilgisi Okunamadı!";
                            return c;
                        }
                        decimal osrAraToplam = result1.Rows[0]["AraToplam"].getdeci();
                        decimal osrKDV = result1.Rows[0]["KDV"].getdeci();
                        decimal osrGenelToplam = osrAraToplam + osrKDV;

                        decimal onodemeTutari = ((osrAraToplam) * orEvrak.osr_onodemeyuzde / 100);
                        cmd.CommandText = "select SUM(otdty_tutar) from REEL_OSR_ODEME_TALEP_DETAY with(nolock) where otdty_osrguid=@osrGuid and otdty_guid!=@oddty_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@osrGuid", k.osrguid);
                        cmd.Parameters.AddWithValue("@oddty_guid", k.KayitID);
                        decimal toplamtahakkuk = cmd.ExecuteScalar().getdeci();
                        if (k.odemetipi == ODEMETIPLERI.OnOdeme)
                        {
                            if (orEvrak.osr_onodemeyuzde > 0 && orEvrak.osr_onodemeyuzde < 100)
                            {
                                if (Math.Round(k.tutar.getdeci(), 2) != Math.Round(onodemeTutari, 2))
                                {
                                    transaction.Rollback();
                                    c.Basarili = false;
                                    c.Sonuc = k.projeKodu + " Projeye Ait Ön Ödeme Yüzdesi %" + orEvrak.osr_onodemeyuzde.ToString("N2") + Environment.NewLine + "Ön Ödeme Tutarı: " +
                                        onodemeTutari.ToString("N2") + " olmalıdır!";
                                    return c;
                                }
                            }
                            else
                            {
                                if (k.tutar.getdeci() > osrGenelToplam - toplamtahakkuk && orEvrak.osr_onodemeyuzde != 100)
                                {
                                    transaction.Rollback();
                                    c.Basarili = false;
                                    c.Sonuc = k.projeKodu + " Projeye Ait Maksimum Ödenebilecek Tutar : " + (osrGenelToplam - toplamtahakkuk).ToString();
                                    return c;
                                }
                            }
                            if (orEvrak.osr_onodemeyuzde == 100)
                            {
                                transaction.Rollback();
                                c.Basarili = false;
                                c.Sonuc = "Ön Ödemesi %100 olan projelerde Ödeme Tipi Son Ödeme Olmalıdır!";
                                return c;
                            }
                        }
                        else if (k.odemetipi == ODEMETIPLERI.AraOdeme)
                        {
                            if (k.tutar.getdeci() > Math.Round((osrGenelToplam - toplamtahakkuk), 2))
                            {
                                transaction.Rollback();
                                c.Basarili = false;
                                c.Sonuc = k.projeKodu + " Projeye Ait Maksimum Ödenebilecek Tutar : " + (osrGenelToplam - toplamtahakkuk).ToString();
                                return c;
                            }
                        }
                        else if (k.odemetipi == ODEMETIPLERI.SonOdeme)
                        {
                            if (orEvrak.osr_onodemeyuzde == 100)
                            {
                                if (k.tutar.getdeci() > Math.Round((osrGenelToplam - toplamtahakkuk), 2))
                                {
                                    transaction.Rollback();
                                    c.Basarili = false;
                                    c.Sonuc = k.projeKodu + " Projeye Ait Maksimum Ödenebilecek Tutar : " + (osrGenelToplam - toplamtahakkuk).ToString();
                                    return c;
                                }
                            }
                            else
                            {
                                cmd.CommandText = "select SUM(oyd_miktar * oyd_birimfiyat)  AS AraToplam, SUM(case when oy_tip = 0 then (oyd_miktar * oyd_birimfiyat * dbo.fn_VergiYuzde(sip_vergi_pntr)) / 100  else 0 end) as KDV, SUM(sip_otvtutari) as OTV,SUM(sip_Otv_Vergi) as OTVKDV  from REEL_OSR_YUKLEME_EVRAK with(nolock)\r\nINNER JOIN REEL_OSR_YUKLEME_DETAY with(nolock) on oy_guid = oyd_yuklemeguid\r\nINNER JOIN REEL_OSR_DETAY with(nolock) on dty_guid = oyd_osrdtyguid\r\nINNER JOIN SIPARISLER with(nolock) on sip_Guid = oyd_siparisguid\r\nwhere dty_osrguid = @osrGuid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@osrGuid", k.osrguid);
                                dt = new SqlDataAdapter(cmd);
                                result1 = new DataTable();
                                dt.Fill(result1);

                                if (result1.Rows.Count != 1)
                                {
                                    transaction.Rollback();
                                    c.Basarili = false;
                                    c.Sonuc = "Yüklemesi Olmayan Projeye Ait Son Ödeme Yapılamaz!";
                                    return c;
                                }

                                decimal yukAraToplam = result1.Rows[0]["AraToplam"].getdeci();
                                decimal yukKDV = result1.Rows[0]["KDV"].getdeci();
                                decimal yukOTV = result1.Rows[0]["OTV"].getdeci();
                                decimal yukOTVKDV = result1.Rows[0]["OTVKDV"].getdeci();
                                decimal yukTutar = yukAraToplam + yukKDV + yukOTV + yukOTVKDV;
                                if (yukTutar <= 0)
                                {
                                    transaction.Rollback();
                                    c.Basarili = false;
                                    c.Sonuc = "Yüklemesi Olmayan Projeye Ait Son Ödeme Yapılamaz!";
                                    return c;
                                }
                                if (k.tutar.getdeci() > Math.Round((yukTutar - toplamtahakkuk), 2))
                                {
                                    transaction.Rollback();
                                    c.Basarili = false;
                                    c.Sonuc = k.projeKodu + " Projeye Ait Maksimum Ödenebilecek Tutar : " + (yukTutar - toplamtahakkuk).ToString("N2");
                                    return c;
                                }
                            }
                        }

                        cmd.CommandText = "select * from REEL_OSR_ODEME_TALEP_DETAY with(nolock) where otdty_guid=@oddty_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oddty_guid", k.KayitID);
                        if (DetayTable.ReadData(cmd))
                        {
                            DetayTable.otdty_odemetipi = (int)k.odemetipi;
                            DetayTable.otdty_osrguid = k.osrguid;
                            DetayTable.otdty_odemecinsi = (int)k.cins;
                            DetayTable.otdty_taksitsayisi = k.taksitsayisi;
                            DetayTable.otdty_borclanmatipi = (int)k.borclanmadoviz;
                            DetayTable.otdty_vade = k.vadetarihi.getdate().Date;
                            DetayTable.otdty_tutar = k.tutar.getdeci();
                            DetayTable.otdty_kur = k.Kur.getdeci();
                            DetayTable.otdty_aciklama = k.Aciklama.getstring();
                            DetayTable.otdty_satirno = ss;
                            c = DetayTable.Update(cmd);
                            if (!c.Basarili)
                            {
                                transaction.Rollback();
                                return c;
                            }
                        }
                        else
                        {
                            DetayTable.otdty_evrakguid = EvrakTable.ot_guid;
                            DetayTable.otdty_odemetipi = (int)k.odemetipi;
                            DetayTable.otdty_osrguid = k.osrguid;
                            DetayTable.otdty_odemecinsi = (int)k.cins;
                            DetayTable.otdty_taksitsayisi = k.taksitsayisi;
                            DetayTable.otdty_borclanmatipi = (int)k.borclanmadoviz;
                            DetayTable.otdty_vade = k.vadetarihi.getdate().Date;
                            DetayTable.otdty_tutar = k.tutar.getdeci();
                            DetayTable.otdty_onayli = false;
                            DetayTable.otdty_satirno = ss;
                            DetayTable.otdty_kur = k.Kur.getdeci();
                            DetayTable.otdty_guid = Guid.NewGuid();
                            DetayTable.otdty_aciklama = k.Aciklama.getstring();
                            DetayTable.otdty_kilitli = true;
                            c = DetayTable.Insert(cmd);
                            if (!c.Basarili)
                            {
                                transaction.Rollback();
                                return c;
                            }
                        }

                        cmd.CommandText = "select * from reelfn_0_OSROdemeOnayWithUserId(@UserID,@ProjeKodu)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@UserID", o.session.userid);
                        cmd.Parameters.AddWithValue("@ProjeKodu", orEvrak.osr_projekodu);
                        dt = new SqlDataAdapter(cmd);
                        result1 = new DataTable();
                        dt.Fill(result1);
                        if (result1.Rows.Count == 0)
                        {
                            transaction.Rollback();
                            c.Basarili = false;
                            c.Sonuc = "Ödeme Onayına Ait Sorumlu Departman Bulunamadı!";
                            return c;
                        }
                        string Email = result1.Rows[0]["Email"].getstring();
                        if (string.IsNullOrEmpty(Email))
                        {
                            transaction.Rollback();
                            c.Basarili = false;
                            c.Sonuc = "Ödeme Onayına Ait 1. Kademeki Kullanıcıya Ait Mail Bulunamadı! Kullanıcı Id: " + result1.Rows[0]["OnaylayacakUserId"].getstring() + " Personel Sicil Kartındaki Mail adresi dolu olmalıdır!";
                            return c;
                        }

                        if (result1.Rows.Count > 0)
                        {
                            ReelRequestTable.CreatedBy = o.session.userid;
                            ReelRequestTable.CreatedDate = DateTime.Now;
                            ReelRequestTable.IsActive = true;
                            ReelRequestTable.OdemeTalepDetayGuid = DetayTable.otdty_guid;
                            ReelRequestTable.OsrGuid = orEvrak.osr_guid;
                            ReelRequestTable.EvrakSeri = EvrakTable.ot_evrakseri;
                            ReelRequestTable.EvrakSira = EvrakTable.ot_evraksira;
                            ReelRequestTable.CariKod = EvrakTable.ot_carikod;
                            ReelRequestTable.ProjeKodu = orEvrak.osr_projekodu;
                            ReelRequestTable.Tutar = DetayTable.otdty_tutar;
                            ReelRequestTable.Doviz = EvrakTable.ot_dovizno.getbyte();
                            ReelRequestTable.Statu = 100;
                            ReelRequestTable.OnaylayacakUserId = result1.Rows[0]["OnaylayacakUserId"].Tamsayi();
                            ReelRequestTable.OnayKademeSayisi = result1.Rows[0]["OnaySayisi"].getbyte();
                            ReelRequestTable.OnayKademesi = result1.Rows[0]["Siralama"].getbyte();
                            ReelRequestTable.DepartmanKodu = result1.Rows[0]["DepartmanKodu"].getstring();
                            ReelRequestTable.Tamamlandi = false;
                            ReelRequestTable.OdemeTipi = (int)k.odemetipi;
                            ReelRequestTable.OdemeCinsi = (int)k.cins;
                            ReelRequestTable.TaksitSayisi = k.taksitsayisi;
                            ReelRequestTable.BorclanmaTipi = (int)k.borclanmadoviz;
                            ReelRequestTable.Vade = k.vadetarihi.getdate().Date;
                            ReelRequestTable.Aciklama = k.Aciklama.getstring();
                            c = ReelRequestTable.Insert(cmd);
                            if (!c.Basarili)
                            {
                                transaction.Rollback();
                                return c;
                            }
                            var mdl = new MailKuyruklariDAL();
                            var ent = new ReelClassLibrary.Sistem.MailKuyruklari.MailKuyruk();
                            ent.CreatedBy = o.session.userid;
                            ent.TableName = ReelRequestTable.GetType().Name;
                            ent.TableGuid = DetayTable.otdty_guid.getstring();
                            ent.Mailto = Email;
                            mdl.Insert(o, ent);
                        }
                        ss++;
                    }
                    transaction.Commit();
                    c.Basarili = true;
                    c.Sonuc = "Kayıt Tamamlandı!" + Environment.NewLine + "Evrak Seri: " + evrakseri + Environment.NewLine + "Evrak Sıra: " + sirano.ToString();
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }


        public DefaultReturn TalepSatirSil(Guid kayitID)
        {
            DefaultReturn c = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                c = TalepSatirSilLokal(kayitID);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return c;
        }

        public DefaultReturn TalepSatirSilLokal(Guid kayitID)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_ODEME_TALEP_DETAY DetayTable = new REEL_OSR_ODEME_TALEP_DETAY(cmd);
                    cmd.CommandText = "select * from REEL_OSR_ODEME_TALEP_DETAY with(nolock) where otdty_guid=@kayitID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kayitID", kayitID);
                    if (DetayTable.ReadData(cmd))
                    {
                        if (DetayTable.otdty_onayli)
                        {
                            c.Basarili = false;
                            c.Sonuc = "Onaylanmış Satırı Silemezsiniz!";
                            return c;
                        }
                        cmd.CommandText = "delete REEL_OSR_ODEME_TALEP_DETAY where otdty_guid=@kayitID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kayitID", kayitID);
                        cmd.ExecuteNonQuery();
                        c.Basarili = true;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kayıt Bilgisi Okunamadı!";
                    }
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        public DefaultReturn TalepEvrakSil(string evrakSeri, int evrakSira)
        {
            DefaultReturn c = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                c = TalepEvrakSilLokal(evrakSeri, evrakSira);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return c;
        }

        public DefaultReturn TalepEvrakSilLokal(string evrakSeri, int evrakSira)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_ODEME_TALEP_EVRAK EvrakTable = new REEL_OSR_ODEME_TALEP_EVRAK(cmd);
                    cmd.CommandText = "delete REEL_OSR_ODEME_TALEP_EVRAK where ot_evrakseri=@seri and ot_evraksira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakSeri);
                    cmd.Parameters.AddWithValue("@sira", evrakSira);
                    cmd.ExecuteNonQuery();
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }


        public DefaultReturn EvrakSiraAl(string evrakSeri)
        {
            DefaultReturn c = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                c = EvrakSiraAlLokal(evrakSeri);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return c;
        }

        public DefaultReturn EvrakSiraAlLokal(string evrakSeri)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_ODEME_EVRAK EvrakTable = new REEL_OSR_ODEME_EVRAK(cmd);
                    cmd.CommandText = @"select ISNULL(max(od_evraksira),0) + 1 from REEL_OSR_ODEME_EVRAK with(nolock) where od_evrakseri=@seri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakSeri);
                    c.Basarili = true;
                    c.Sonuc = cmd.ExecuteScalar().Tamsayi().getstring();
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        public DefaultReturn Kaydet(mdl_110_osrodeme.Evrak evrak)
        {
            DefaultReturn c = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                c = KaydetLokal(evrak);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return c;
        }

        public DefaultReturn KaydetLokal(mdl_110_osrodeme.Evrak evrak)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_ODEME_EVRAK EvrakTable = new REEL_OSR_ODEME_EVRAK(cmd);
                    REEL_OSR_ODEME_DETAY DetayTable = new REEL_OSR_ODEME_DETAY(cmd);
                    REEL_OSR_EVRAK orEvrak = new REEL_OSR_EVRAK(cmd);
                    cmd.CommandTimeout = 0;
                    SqlTransaction transaction = con.BeginTransaction();
                    cmd.Transaction = transaction;
                    cmd.CommandText = "select * from REEL_OSR_ODEME_EVRAK with(nolock) where od_evrakseri=@seri and od_evraksira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrak.evrakSeri);
                    cmd.Parameters.AddWithValue("@sira", evrak.evrakSira);
                    if (EvrakTable.ReadData(cmd))
                    {
                        EvrakTable.od_lastupdate = DateTime.Now;
                        EvrakTable.od_lastupuser = o.session.userid;
                        EvrakTable.od_tarih = evrak.EvrakTarihi;
                        EvrakTable.od_carikod = evrak.cariKod;
                        c = EvrakTable.Update(cmd);
                        if (!c.Basarili)
                        {
                            transaction.Rollback();
                            return c;
                        }
                    }
                    else
                    {
                        EvrakTable.od_guid = Guid.NewGuid();
                        EvrakTable.od_createdate = DateTime.Now;
                        EvrakTable.od_createuser = o.session.userid;
                        EvrakTable.od_lastupdate = DateTime.Now;
                        EvrakTable.od_lastupuser = o.session.userid;
                        EvrakTable.od_tarih = evrak.EvrakTarihi;
                        EvrakTable.od_evrakseri = evrak.evrakSeri;
                        EvrakTable.od_evraksira = evrak.evrakSira;
                        EvrakTable.od_carikod = evrak.cariKod;
                        c = EvrakTable.Insert(cmd);
                        if (!c.Basarili)
                        {
                            transaction.Rollback();
                            return c;
                        }
                    }
                    int ss = 0;
                    foreach (DATA k in evrak.data)
                    {
                        cmd.CommandText = "select * from REEL_OSR_ODEME_DETAY with(nolock) where oddty_guid=@oddty_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oddty_guid", k.KayitID);
                        if (DetayTable.ReadData(cmd))
                        {
                            DetayTable.oddty_odemetipi = (int)k.odemetipi;
                            DetayTable.oddty_osrguid = k.osrguid;
                            DetayTable.oddty_odemecinsi = (int)k.cins;
                            DetayTable.oddty_taksitsayisi = k.taksitsayisi;
                            DetayTable.oddty_borclanmatipi = (int)k.borclanmadoviz;
                            DetayTable.oddty_vade = k.vadetarihi.getdate().Date;
                            DetayTable.oddty_tutar = k.tutar.getdeci();
                            DetayTable.oddty_satirno = ss;
                            c = DetayTable.Update(cmd);
                            if (!c.Basarili)
                            {
                                transaction.Rollback();
                                return c;
                            }
                        }
                        else
                        {
                            DetayTable.oddty_evrakguid = EvrakTable.od_guid;
                            DetayTable.oddty_odemetipi = (int)k.odemetipi;
                            DetayTable.oddty_osrguid = k.osrguid;
                            DetayTable.oddty_odemecinsi = (int)k.cins;
                            DetayTable.oddty_taksitsayisi = k.taksitsayisi;
                            DetayTable.oddty_borclanmatipi = (int)k.borclanmadoviz;
                            DetayTable.oddty_vade = k.vadetarihi.getdate().Date;
                            DetayTable.oddty_tutar = k.tutar.getdeci();
                            DetayTable.oddty_onayli = false;
                            DetayTable.oddty_satirno = ss;
                            DetayTable.oddty_guid = Guid.NewGuid();
                            c = DetayTable.Insert(cmd);
                            if (!c.Basarili)
                            {
                                transaction.Rollback();
                                return c;
                            }
                        }
                        ss++;
                    }
                    transaction.Commit();
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        public DefaultReturn SatirSil(Guid kayitID)
        {
            DefaultReturn c = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                c = SatirSilLokal(kayitID);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return c;
        }


        public DefaultReturn SatirSilLokal(Guid kayitID)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_ODEME_DETAY DetayTable = new REEL_OSR_ODEME_DETAY(cmd);
                    cmd.CommandText = "select * from REEL_OSR_ODEME_DETAY with(nolock) where oddty_guid=@kayitID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kayitID", kayitID);
                    if (DetayTable.ReadData(cmd))
                    {
                        if (DetayTable.oddty_onayli)
                        {
                            c.Basarili = false;
                            c.Sonuc = "Onaylanmış Satırı Silemezsiniz!";
                            return c;
                        }
                        cmd.CommandText = "delete REEL_OSR_ODEME_DETAY where oddty_guid=@kayitID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kayitID", kayitID);
                        cmd.ExecuteNonQuery();
                        c.Basarili = true;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kayıt Bilgisi Okunamadı!";
                    }
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        public DefaultReturn EvrakSil(string evrakSeri, int evrakSira)
        {
            DefaultReturn c = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                c = EvrakSilLokal(evrakSeri, evrakSira);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return c;
        }

        public DefaultReturn EvrakSilLokal(string evrakSeri, int evrakSira)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_ODEME_EVRAK EvrakTable = new REEL_OSR_ODEME_EVRAK(cmd);
                    cmd.CommandText = "delete REEL_OSR_ODEME_EVRAK where od_evrakseri=@seri and od_evraksira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakSeri);
                    cmd.Parameters.AddWithValue("@sira", evrakSira);
                    cmd.ExecuteNonQuery();
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }


        public DefaultReturn TalepEvrakGetir(string evrakSeri, int evrakSira)
        {
            DefaultReturn c = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                c = TalepEvrakGetirLokal(evrakSeri, evrakSira);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return c;
        }


        public DefaultReturn TalepEvrakGetirLokal(string evrakSeri, int evrakSira)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                Evrak m = new Evrak();
                m.data = new List<DATA>();
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_ODEME_TALEP_EVRAK EvrakTable = new REEL_OSR_ODEME_TALEP_EVRAK(cmd);
                    REEL_OSR_ODEME_TALEP_DETAY DetayTable = new REEL_OSR_ODEME_TALEP_DETAY(cmd);
                    cmd.CommandText = "SELECT * FROM REEL_OSR_ODEME_TALEP_EVRAK with(nolock) where ot_evrakseri=@seri and ot_evraksira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakSeri);
                    cmd.Parameters.AddWithValue("@sira", evrakSira);
                    if (EvrakTable.ReadData(cmd))
                    {
                        m.cariKod = EvrakTable.ot_carikod;
                        m.EvrakTarihi = EvrakTable.ot_tarih;
                        m.Id = EvrakTable.ot_guid;
                        m.DovizNo = EvrakTable.ot_dovizno.Tamsayi();
                        cmd.CommandText = @"SELECT 
otdty_guid as KayitID
,otdty_odemetipi as odemetipi
,otdty_osrguid as osrguid
,osr_projekodu as projeKodu
,dbo.fn_ProjeIsmi(osr_projekodu) as projeAdi
,otdty_odemecinsi as cins
,otdty_tutar as tutar
,dbo.fn_DovizSembolu(osr_dovizno) as Doviz
,otdty_taksitsayisi as taksitsayisi
,otdty_borclanmatipi as borclanmadoviz
,otdty_vade as vadetarihi
,otdty_onayli as onay
,ISNULL(otdty_kur,1) as Kur
,ISNULL(otdty_kilitli,0) as Kilitli
,otdty_aciklama as Aciklama
FROM REEL_OSR_ODEME_TALEP_DETAY with(NOLOCK)
INNER JOIN REEL_OSR_EVRAK with(NOLOCK)   on osr_guid = otdty_osrguid
where otdty_evrakguid = @evrguid order by otdty_satirno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@evrguid", EvrakTable.ot_guid);
                        SqlDataAdapter dt = new SqlDataAdapter(cmd);
                        DataTable result = new DataTable();
                        dt.Fill(result);
                        m.data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DATA>>(result.tojson());
                        List<DosyaEkTipleri> DosyaEkTipler = new List<DosyaEkTipleri>();
                        foreach (var item in m.data)
                        {
                            DosyaEkTipler = new List<DosyaEkTipleri>();
                            DosyaEkTipler.Add(new DosyaEkTipleri { TableName = "REEL_OSR_EVRAK", TableKayitGuid = item.osrguid });
                            DosyaEkleriDAL DosyaEkleriModel = new DosyaEkleriDAL(TeldaRia.Utilities.Oturum.o);
                            c = DosyaEkleriModel.DosyaEkTipleriListesi(o, 110, DosyaEkTipler);
                            if (!c.Basarili)
                            {
                                return c;
                            }
                            item.Ekler = new List<DosyaEkTipleri>();
                            item.Ekler = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DosyaEkTipleri>>(c.Sonuc);
                        }
                    }
                    c.Basarili = true;
                    c.Sonuc = m.tojson();
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }


        public DefaultReturn EvrakGetir(string evrakSeri, int evrakSira)
        {
            DefaultReturn c = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                c = EvrakGetirLokal(evrakSeri, evrakSira);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return c;
        }


        public DefaultReturn EvrakGetirLokal(string evrakSeri, int evrakSira)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                Evrak m = new Evrak();
                m.data = new List<DATA>();
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_ODEME_EVRAK EvrakTable = new REEL_OSR_ODEME_EVRAK(cmd);
                    REEL_OSR_ODEME_DETAY DetayTable = new REEL_OSR_ODEME_DETAY(cmd);
                    cmd.CommandText = "SELECT * FROM REEL_OSR_ODEME_EVRAK with(nolock) where od_evrakseri=@seri and od_evraksira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakSeri);
                    cmd.Parameters.AddWithValue("@sira", evrakSira);
                    if (EvrakTable.ReadData(cmd))
                    {
                        m.cariKod = EvrakTable.od_carikod;
                        m.EvrakTarihi = EvrakTable.od_tarih;
                        cmd.CommandText = @"SELECT 
oddty_guid as KayitID
,oddty_odemetipi as odemetipi
,oddty_osrguid as osrguid
,osr_projekodu as projeKodu
,dbo.fn_ProjeIsmi(osr_projekodu) as projeAdi
,oddty_odemecinsi as cins
,oddty_tutar as tutar
,dbo.fn_DovizSembolu(osr_dovizno) as Doviz
,oddty_taksitsayisi as taksitsayisi
,oddty_borclanmatipi as borclanmadoviz
,oddty_vade as vadetarihi
,oddty_onayli as onay
FROM REEL_OSR_ODEME_DETAY with(NOLOCK)
INNER JOIN REEL_OSR_EVRAK with(NOLOCK)   on osr_guid = oddty_osrguid
where oddty_evrakguid = @evrguid order by oddty_satirno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@evrguid", EvrakTable.od_guid);
                        SqlDataAdapter dt = new SqlDataAdapter(cmd);
                        DataTable result = new DataTable();
                        dt.Fill(result);
                        m.data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DATA>>(result.tojson());
                    }
                    c.Basarili = true;
                    c.Sonuc = m.tojson();
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        public DefaultReturn DetayGetir(Guid osrGuid)
        {
            DefaultReturn c = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                c = DetayGetirLokal(osrGuid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return c;
        }

        public DefaultReturn DetayGetirLokal(Guid osrGuid)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = @"exec reelsp_110_StokDetay @osrguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrguid", osrGuid);
                    SqlDataAdapter dt = new SqlDataAdapter(cmd);
                    DataTable result = new DataTable();
                    dt.Fill(result);

                    List<StokDonem> lstDonem = new List<StokDonem>();

                    if (result.Rows.Count > 0)
                    {
                        var thisYear = DateTime.Now.Year;
                        StokDonem dm = new StokDonem();
                        dm.Aciklama = thisYear + " Yılı Öncesi";
                        dm.GirenMiktar = result.Rows[0]["devirgiris"].getdeci();
                        dm.CikanMiktar = result.Rows[0]["devircikis"].getdeci();
                        lstDonem.Add(dm);

                        dm = new StokDonem();
                        dm.Aciklama = thisYear + " - Ocak";
                        dm.GirenMiktar = result.Rows[0]["ocakgiris"].getdeci();
                        dm.CikanMiktar = result.Rows[0]["ocakcikis"].getdeci();
                        lstDonem.Add(dm);

                        dm = new StokDonem();
                        dm.Aciklama = thisYear + " - Şubat";
                        dm.GirenMiktar = result.Rows[0]["subatgiris"].getdeci();
                        dm.CikanMiktar = result.Rows[0]["subatcikis"].getdeci();
                        lstDonem.Add(dm);

                        dm = new StokDonem();
                        dm.Aciklama = thisYear + " - Mart";
                        dm.GirenMiktar = result.Rows[0]["martgiris"].getdeci();
                        dm.CikanMiktar = result.Rows[0]["martcikis"].getdeci();
                        lstDonem.Add(dm);

                        dm = new StokDonem();
                        dm.Aciklama = thisYear + " - Nisan";
                        dm.GirenMiktar = result.Rows[0]["nisangiris"].getdeci();
                        dm.CikanMiktar = result.Rows[0]["nisancikis"].getdeci();
                        lstDonem.Add(dm);

                        dm = new StokDonem();
                        dm.Aciklama = thisYear + " - Mayıs";
                        dm.GirenMiktar = result.Rows[0]["mayisgiris"].getdeci();
                        dm.CikanMiktar = result.Rows[0]["mayiscikis"].getdeci();
                        lstDonem.Add(dm);

                        dm = new StokDonem();
                        dm.Aciklama = thisYear + " - Haziran";
                        dm.GirenMiktar = result.Rows[0]["hazirangiris"].getdeci();
                        dm.CikanMiktar = result.Rows[0]["hazirancikis"].getdeci();
                        lstDonem.Add(dm);
                    }
                    c.Basarili = true;
                    c.Sonuc = lstDonem.tojson();
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        public DefaultReturn OdemeDetayi(Guid osrGuid)
        {
            DefaultReturn c = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                c = OdemeDetayiLokal(osrGuid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return c;
        }

        public DefaultReturn OdemeDetayiLokal(Guid osrGuid)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = @"exec reelsp_110_OdemeDetayi @osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrGuid", osrGuid);
                    SqlDataAdapter dt = new SqlDataAdapter(cmd);
                    DataTable result = new DataTable();
                    dt.Fill(result);
                    c.Basarili = true;
                    c.Sonuc = result.tojson();
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        public DefaultReturn TalepOnayKaldir(Guid kayitID)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_ODEME_TALEP_DETAY DetayTable = new REEL_OSR_ODEME_TALEP_DETAY(cmd);
                    cmd.CommandText = "select * from REEL_OSR_ODEME_TALEP_DETAY with(nolock) where otdty_guid=@kayitID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kayitID", kayitID);
                    if (DetayTable.ReadData(cmd))
                    {
                        DetayTable.otdty_onayli = false;
                        c = DetayTable.Update(cmd);
                        if (!c.Basarili)
                        {
                            return c;
                        }
                        c.Basarili = true;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kayıt Bilgisi Okunamadı!";
                    }
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }


        public DefaultReturn OdemeTipiniDegistir(Guid kayitID, int odemetipi)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_ODEME_TALEP_DETAY DetayTable = new REEL_OSR_ODEME_TALEP_DETAY(cmd);
                    cmd.CommandText = "select * from REEL_OSR_ODEME_TALEP_DETAY with(nolock) where otdty_guid=@kayitID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kayitID", kayitID);
                    if (DetayTable.ReadData(cmd))
                    {
                        DetayTable.otdty_odemetipi = odemetipi;
                        c = DetayTable.Update(cmd);
                        if (!c.Basarili)
                        {
                            return c;
                        }
                        c.Basarili = true;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kayıt Bilgisi Okunamadı!";
                    }
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }


        public DefaultReturn ProjeVirman(Guid kayitID, Guid osrGuid)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_ODEME_TALEP_DETAY DetayTable = new REEL_OSR_ODEME_TALEP_DETAY(cmd);
                    cmd.CommandText = "select * from REEL_OSR_ODEME_TALEP_DETAY with(nolock) where otdty_guid=@kayitID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kayitID", kayitID);
                    if (DetayTable.ReadData(cmd))
                    {
                        DetayTable.otdty_osrguid = osrGuid;
                        c = DetayTable.Update(cmd);
                        if (!c.Basarili)
                        {
                            return c;
                        }
                        c.Basarili = true;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kayıt Bilgisi Okunamadı!";
                    }
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }


        public DefaultReturn BenzerKayitOlustur(Guid kayitID)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_ODEME_TALEP_DETAY DetayTable = new REEL_OSR_ODEME_TALEP_DETAY(cmd);
                    REEL_OSR_ODEME_TALEP_DETAY DetayTable2 = new REEL_OSR_ODEME_TALEP_DETAY(cmd);

                    cmd.CommandText = "select * from REEL_OSR_ODEME_TALEP_DETAY with(nolock) where otdty_guid=@kayitID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kayitID", kayitID);
                    if (DetayTable.ReadData(cmd))
                    {
                        DetayTable2.otdty_guid = Guid.NewGuid();
                        DetayTable2.otdty_evrakguid = DetayTable.otdty_evrakguid;
                        DetayTable2.otdty_odemetipi = DetayTable.otdty_odemetipi;
                        DetayTable2.otdty_osrguid = DetayTable.otdty_osrguid;
                        DetayTable2.otdty_odemecinsi = DetayTable.otdty_odemecinsi;
                        DetayTable2.otdty_taksitsayisi = DetayTable.otdty_taksitsayisi;
                        DetayTable2.otdty_borclanmatipi = DetayTable.otdty_borclanmatipi;
                        DetayTable2.otdty_vade = DetayTable.otdty_vade;
                        DetayTable2.otdty_tutar = DetayTable.otdty_tutar;
                        DetayTable2.otdty_onayli = DetayTable.otdty_onayli;
                        DetayTable2.otdty_satirno = DetayTable.otdty_satirno * 10;
                        DetayTable2.otdty_kur = DetayTable.otdty_kur;
                        DetayTable2.otdty_kilitli = DetayTable.otdty_kilitli;
                        DetayTable2.otdty_aciklama = DetayTable.otdty_aciklama;
                        c = DetayTable2.Insert(cmd);
                        if (!c.Basarili)
                        {
                            return c;
                        }
                        c.Basarili = true;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kayıt Bilgisi Okunamadı!";
                    }
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        public DefaultReturn TutarDegistir(Guid kayitID, decimal tutar)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_ODEME_TALEP_DETAY DetayTable = new REEL_OSR_ODEME_TALEP_DETAY(cmd);
                    cmd.CommandText = "select * from REEL_OSR_ODEME_TALEP_DETAY with(nolock) where otdty_guid=@kayitID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kayitID", kayitID);
                    if (DetayTable.ReadData(cmd))
                    {
                        DetayTable.otdty_tutar = tutar;
                        c = DetayTable.Update(cmd);
                        if (!c.Basarili)
                        {
                            return c;
                        }
                        c.Basarili = true;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kayıt Bilgisi Okunamadı!";
                    }
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
    }
}
