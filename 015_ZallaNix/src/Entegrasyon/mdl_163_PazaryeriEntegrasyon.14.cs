/*
 * Copies marketplace order lines into the ERP database. The lines are grouped by order id, and
 * each order runs in its own SQL transaction. For each order the code finds or creates the
 * customer card and its accounting account, adds shipment and invoice addresses, and can create a
 * project. It then writes one order row per line with size/colour movements and a tracking row,
 * adds promotion gift lines and the document explanation rows, and commits. A single SqlConnection
 * and SqlCommand are reused throughout: each query replaces CommandText and clears Parameters
 * first. Settings come from the REEL_PAZARYERITANIMLARI definition and from module-163 user
 * parameters. ERP version 5 takes a shorter path.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WelmeVia;
using WelmeVia.SELNETEC.V16;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.Entegrasyon;
using DalleDex.Entegrasyon.Pazaryeri;
using TeldaRia;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static TeldaRia.enumarations;
using static TeldaRia.Tools;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
    {
        /// <summary>
        /// Takes the lines to transfer, the marketplace number and the store id. Returns a
        /// DefaultReturn with Basarili false and a message on the first failed step. After a normal
        /// run it holds what the last insert or update of the last order returned. With an empty
        /// list the definition lookup still runs, but no order loop runs and the fresh
        /// DefaultReturn is returned. On a failed step the current order's transaction is usually
        /// rolled back before returning. Orders committed before that order stay committed.
        /// </summary>
        public DefaultReturn siparisaktarLokal(List<SiparisListesi> aktarilacak, int pazaryeri, int MagazaId)
        {
            // rt is overwritten by most insert and update calls below, so failure paths prepend
            // their own text to the callee's Sonuc instead of building a new message.
            DefaultReturn rt = new DefaultReturn();

            try
            {
                // One connection serves every order in the list. The per-order transactions are
                // opened on it one after another, and the using block disposes it on every exit
                // path.
                using (SqlConnection connection = new SqlConnection(_header.connectionstring))
                {
                    connection.Open();
                    SqlCommand command;

                    command = connection.CreateCommand();
                    // Switches to the ERP database named in the session, so the unqualified table
                    // names below resolve there. The country query further down names its database
                    // explicitly instead.
                    command.Connection.ChangeDatabase(getstring(_header.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets commands run without a time limit. Because the
                    // command object is shared, this also covers the stored procedure calls and
                    // the SqlDataAdapter fills that run through it.
                    command.CommandTimeout = 0;

                    // These entity objects are created once and reused for every order and line.
                    // That is why the per-order code calls Temizle before filling one: fields left
                    // from the previous order would otherwise be written again. siparis carries
                    // the header fields that every line of an order shares.
                    var cari = new CARI_HESAPLAR();
                    var muhesap = new MUHASEBE_HESAP_PLANI();
                    var siparis = new SIPARISLER();
                    var cariadres = new CARI_HESAP_ADRESLERI();
                    var stok = new STOKLAR();
                    var proje = new PROJELER();
                    var evrakaciklama = new EVRAK_ACIKLAMALARI();
                    var barkod = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
                    var beden = new WelmeVia.MIKRO.Ortak.BEDEN_HAREKETLERI();
                    // Both helpers are built over the same command, so their reads and inserts
                    // join whatever transaction is set on it at the time.
                    var pazaryeritanimlari = new REEL_PAZARYERITANIMLARI(command);
                    REEL_PAZARYERIAKTARILANSIPARISLER aktarilmisSiparisler = new REEL_PAZARYERIAKTARILANSIPARISLER(command);
                    CARI_HESAP_ADRESLERI_MDL adresmdl = new CARI_HESAP_ADRESLERI_MDL();
                    Params p = new Params();

                    // First looks for the active definition that matches both the marketplace and
                    // the store id. The definition supplies the customer-code prefix and length,
                    // the accounting code, document series, warehouse, responsibility centre and
                    // project used below.
                    command.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId and id=@MagazaId  and Aktifmi=@Aktifmi";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@pazaryeriId", pazaryeri);
                    command.Parameters.AddWithValue("@Aktifmi", true);
                    command.Parameters.AddWithValue("@MagazaId", MagazaId);
                    if (!pazaryeritanimlari.ReadData(command))
                    {
                        // If the store-specific row is not found, the lookup falls back to an
                        // active definition for the marketplace alone, ignoring MagazaId.
                        command.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where pazaryeriId=@pazaryeriId   and Aktifmi=@Aktifmi";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@pazaryeriId", pazaryeri);
                        command.Parameters.AddWithValue("@Aktifmi", true);
                        if (!pazaryeritanimlari.ReadData(command))
                        {
                            // Reached only when neither lookup finds an active definition. The
                            // method returns before any order or transaction is started.
                            rt.Sonuc = "Pazaryeri Magaza Birden Fazla Aktif Kontrol Ediniz" + Environment.NewLine + rt.Sonuc;
                            rt.Basarili = false;
                            return rt;
                        }
                    }

                    // Groups the incoming lines by sipid. For example, lines with sipid 10, 10 and
                    // 11 give two orders: 10 with two lines and 11 with one.
                    IEnumerable<long> distinctsiparis = aktarilacak.Select(x => x.sipid).Distinct();
                    foreach (long siparisno in distinctsiparis)
                    {

                        // orderD holds every line of one order. Customer, address, cargo and
                        // invoice-type data are taken from orderD[0] only; later lines contribute
                        // just their product, quantity, price and dates.
                        List<SiparisListesi> orderD = aktarilacak.Where(x => x.sipid == siparisno).ToList();
                        // A new transaction per order keeps one order's card, addresses and lines
                        // together. Assigning it to command.Transaction is required because
                        // SqlCommand refuses to execute on a connection with a pending local
                        // transaction unless that transaction is set on the command.
                        SqlTransaction transaction1 = connection.BeginTransaction();
                        command.Transaction = transaction1;

                        // ERP version 5 uses the V16 entity path below. Every other version value
                        // goes through the full card, address, project and order path in the else
                        // branch.
                        if (Tamsayi(_header.session.erp.erpversiyon) == 5)
                        {
                            V16_CARI V16_cari = new V16_CARI();
                            V16_CARI V16_siparis = new V16_CARI();

                            // Takes the next value of the CARI_GEN sequence. For example, 1234
                            // becomes BLKODU 1234 and CARIKODU "120.01.1234".
                            command.CommandText = "SELECT NEXT VALUE FOR CARI_GEN";
                            command.Parameters.Clear();
                            int carinoal = Tamsayi(command.ExecuteScalar());

                            V16_cari.Temizle();
                            V16_cari.BLKODU = carinoal;
                            V16_cari.CARIKODU = "120.01." + carinoal;
                            V16_cari.KAYIT_TARIHI = DateTime.Now;
                            V16_cari.DEGISTIRME_TARIHI = DateTime.Now;
                            V16_cari.KREDI_LIMIT_UYARI = 1;
                            V16_cari.STOK_FIYATI = 1;
                            V16_cari.YASLANDIRMA_GRUBU = 1;
                            V16_cari.ALICI_GRUBU = 1;
                            V16_cari.AKTIF = 1;
                            V16_cari.KAYDEDEN = "reel";
                            // Inserts the card inside the order's transaction, so a later failure
                            // in this order rolls it back as well.
                            DefaultReturn r1 = V16_cari.Insert(command, _header);

                            // On failure the transaction is rolled back and the connection is
                            // closed and disposed before returning. Orders processed before this
                            // one have already been committed.
                            if (!r1.Basarili)
                            {
                                transaction1.Rollback();
                                rt.Sonuc = "Cari Kart Oluşturuluken Hata" + Environment.NewLine + r1.Sonuc;
                                rt.Basarili = false;
                                connection.Close();
                                command.Dispose();
                                connection.Dispose();
                                return rt;
                            }
                            V16_siparis.Temizle();
                            int i = 0;
                            // For each line of the order, V16_siparis is inserted and then a
                            // tracking row is written. If either insert fails, the transaction is
                            // rolled back and the method returns.
                            foreach (SiparisListesi iii in orderD)
                            {
                                DefaultReturn r2 = V16_siparis.Insert(command, _header);

                                if (!r2.Basarili)
                                {
                                    transaction1.Rollback();
                                    rt.Sonuc = "Siparis Oluşturuluken Hata" + Environment.NewLine + r2.Sonuc;
                                    rt.Basarili = false;
                                    connection.Close();
                                    command.Dispose();
                                    connection.Dispose();
                                    return rt;
                                }


                                i++;

                                // The tracking row records the marketplace number, the series,
                                // sequence and guid held on siparis, and the line's id, order
                                // number, order id, stock code, barcode, quantity and store
                                // product code.
                                aktarilmisSiparisler.Temizle();
                                aktarilmisSiparisler.pazaryeriNo = pazaryeri;
                                aktarilmisSiparisler.seri = siparis.sip_evrakno_seri;
                                aktarilmisSiparisler.sira = siparis.sip_evrakno_sira;
                                aktarilmisSiparisler.sipguid = siparis.sip_Guid;
                                aktarilmisSiparisler.lineId = iii.lineId;
                                aktarilmisSiparisler.orderno = iii.siparisNo;
                                aktarilmisSiparisler.orderId = getstring(iii.sipid);
                                aktarilmisSiparisler.Stok = getstring(iii.code);
                                aktarilmisSiparisler.Barkod = getstring(iii.barkod);
                                aktarilmisSiparisler.Miktar = getdeci(iii.miktar);
                                aktarilmisSiparisler.MagazaStokkodu = iii.productcode;
                                aktarilmisSiparisler.CreatedDate = DateTime.Now;
                                // rt takes the tracking insert's result, so on failure the message
                                // is prefixed directly onto the callee's Sonuc.
                                rt = aktarilmisSiparisler.Insert(command);

                                if (!rt.Basarili)
                                {
                                    transaction1.Rollback();
                                    rt.Sonuc = "Kaydetme Hatası: " + rt.Sonuc;
                                    return rt;
                                }
                            }
                        }
                        else
                        {
                            // Non-version-5 path. The card object is reset and given its fixed
                            // fileid and a "." second title, which the code below replaces or
                            // keeps depending on invoice type.
                            cari.Temizle();
                            cari.cari_fileid = 31;
                            cari.cari_unvan2 = ".";

                            string pazaryerisektor = "";
                            string cariplanhesap = "";
                            string nm = "";

                            switch (pazaryeri)
                            {
                                case 1:
                                    pazaryerisektor = "TRN";
                                    cariplanhesap = "120.01.01";
                                    nm = "www.trendyol.com";
                                    break;
                                case 2:
                                    pazaryerisektor = "N11";
                                    cariplanhesap = "120.01.05";
                                    nm = "www.n11.com";
                                    break;
                                case 3:
                                    pazaryerisektor = "HPS";
                                    cariplanhesap = "120.01.02";
                                    nm = "www.hepsiburada.com";
                                    break;
                                case 4:
                                    pazaryerisektor = "CKSP";
                                    cariplanhesap = "120.01.03";
                                    nm = "www.ciceksepeti.com";
                                    break;
                                case 5:
                                    pazaryerisektor = "DK";
                                    break;
                                case 6:
                                    pazaryerisektor = "AZN";
                                    cariplanhesap = "120.01.04";
                                    nm = "www.amazon.com.tr";
                                    break;
                                case 7:
                                    pazaryerisektor = "MRH";
                                    break;
                                case 8:
                                    pazaryerisektor = "EPTT";
                                    break;
                                case 9:
                                    pazaryerisektor = "V1";
                                    break;
                                case 10:
                                    pazaryerisektor = "GTTG";
                                    break;
                                case 13:
                                    pazaryerisektor = "PZRM";
                                    cariplanhesap = "120.01.06";
                                    nm = "www.pazarama.com";
                                    break;
                                case 14:
                                    pazaryerisektor = "ENVR";
                                    cariplanhesap = "120.01.07";
                                    nm = "www.enevar.com";
                                    break;
                                case 15:
                                    pazaryerisektor = "BEYM";
                                    cariplanhesap = "120.01.15";
                                    nm = "www.beymen.com";
                                    break;
                                case 16:
                                    pazaryerisektor = "KOCS";
                                    cariplanhesap = "120.01.16";
                                    nm = "www.koctas.com.tr";
                                    break;
                                case 17:
                                    pazaryerisektor = "TICM";
                                    cariplanhesap = "120.01.17";
                                    nm = "www.store.example";
                                    break;
                                case 18:
                                    pazaryerisektor = "ENVR";
                                    cariplanhesap = "120.01.07";
                                    nm = "www.enevar.com";
                                    break;
                            }
                            // Computes the next customer number for the prefix. SQL Server strips
                            // the prefix from each matching code, converts the remainder for the
                            // +1, and takes the maximum. If the largest code with prefix "P" is
                            // "P0041", the result is 42. With no code for the prefix, MAX is NULL,
                            // ExecuteScalar returns DBNull, and its ToString is empty.
                            command.CommandText = "select MAX(REPLACE(cari_kod,@Baslangic,''))+1 from CARI_HESAPLAR with (nolock) WHERE cari_kod like @Baslangic +'%'";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Baslangic", pazaryeritanimlari.CarikoduBaslangic);
                            string carino = command.ExecuteScalar().ToString();
                            // Pads carino with leading zeros until it is longer than
                            // CarikoduUzunluk. With carino "42" and length 4, the loop runs "042",
                            // "0042", "00042" and stops at five characters. An empty carino
                            // becomes zeros only.
                            if (carino.ToString().Length < pazaryeritanimlari.CarikoduUzunluk)
                            {
                                while (!(carino.ToString().Length > pazaryeritanimlari.CarikoduUzunluk))
                                {
                                    carino = "0" + carino;
                                }
                            }

                            // These three user parameters are read once per order under module
                            // 163. carikart turns project creation on. cariadi's text value
                            // selects how names are split into the title fields. ayir decides
                            // whether carino is appended to the accounting code.
                            Params.Parametre carikart = p.ParametreOku(_header, 163, _header.session.userid, 0, ParametreNo.DK_PazaryeriCariKartAdi);
                            Params.Parametre cariadi = p.ParametreOku(_header, 163, _header.session.userid, 0, ParametreNo.DK_PazaryeriCariKartAdiniPazaryerindenAl);
                            Params.Parametre ayir = p.ParametreOku(_header, 163, _header.session.userid, 0, ParametreNo.DK_PazaryeriCariKartAdiniAyir);

                            // With ayir true, every card shares the definition's accounting code.
                            // Otherwise carino is appended: an accounting code "120.01." and
                            // carino "00042" give "120.01.00042". This value replaces the one
                            // chosen by the switch.
                            if (getbool(ayir.sonuc))
                            {
                                cariplanhesap = pazaryeritanimlari.MuhasebeHesapPlanı;
                            }
                            else
                            {
                                cariplanhesap = pazaryeritanimlari.MuhasebeHesapPlanı + carino;
                            }

                            #region Cari kart Oluşturma Bölümü

                            // Searches for an existing card and decides whether to reuse it. The
                            // loop leaves with cariVar false when no card matches the current key,
                            // and with cariVar true when a found card is accepted. When a found
                            // card's name does not match, it appends "X" to the customer id and
                            // searches again.
                            bool cariVar;
                            while (true)
                            {
                                // Corporate invoices are matched by tax number. Personal ones are
                                // matched by the marketplace customer id stored in
                                // cari_kisi_kimlik_bilgisi_diger_aciklama.
                                if (orderD[0].KurumsalFatura)
                                {
                                    command.CommandText = "select  * from CARI_HESAPLAR  WITH (NOLOCK) WHERE  cari_vdaire_no=@cari_vdaire_no";
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@cari_vdaire_no", getstring(orderD[0].gonderenvergino));
                                }
                                else
                                {
                                    command.CommandText = "select  * from CARI_HESAPLAR  WITH (NOLOCK) WHERE  cari_kisi_kimlik_bilgisi_diger_aciklama=@cari_kisi_kimlik_bilgisi_diger_aciklama";
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@cari_kisi_kimlik_bilgisi_diger_aciklama", getstring(orderD[0].costermerid));
                                }

                                // ReadData loads the found card into cari, so an accepted card is
                                // updated with its own stored values plus the mail fields set
                                // next.
                                cariVar = cari.ReadData(command, _header.session.erp.erpversiyon).Basarili;
                                if (!cariVar)
                                {
                                    break;
                                }

                                // On a found card, the mail address is copied to cari_EMail only
                                // when this parameter is true. cari_Portal_PW takes the trimmed
                                // mail address regardless of the parameter.
                                Params.Parametre sonekciKoyma = p.ParametreOku(_header, 163, _header.session.userid, 0, ParametreNo.DK_PazaryeriCariMailAdresinisonekciKoyma);
                                if (getbool(sonekciKoyma.sonuc))
                                {
                                    cari.cari_EMail = getstring(orderD[0].iletimMailAdresi).Trim();
                                }
                                cari.cari_Portal_PW = getstring(orderD[0].iletimMailAdresi).Trim();
                                // A corporate card found by tax number is accepted without any
                                // name comparison.
                                if (orderD[0].KurumsalFatura)
                                {
                                    break;
                                }

                                // In the mode selected by this parameter value, the first name
                                // must equal cari_unvan1 and the surname must equal cari_unvan2,
                                // both uppercased and trimmed. If either differs, the id gains an
                                // "X" and the loop searches again.
                                if (getstring(cariadi.sonuc) == "ADSOYADAYRISOYADIKISMINAAD")
                                {
                                    if (cari.cari_unvan1 != getstring(orderD[0].gonderenadi).ToUpper().Trim() || cari.cari_unvan2 != getstring(orderD[0].gonderensoyad).ToUpper().Trim())
                                    {
                                        orderD[0].costermerid = orderD[0].costermerid + "X";
                                        continue;
                                    }
                                    break;
                                }

                                // In the other mode the full sender name must equal cari_unvan1.
                                // For example, id "123" found under another name leads to a search
                                // for "123X", then "123X" becomes "123XX" if that also differs.
                                if (cari.cari_unvan1 == getstring(orderD[0].gonderenisim).ToUpper().Trim())
                                {
                                    break;
                                }
                                // The suffixed id is written back into orderD[0], so the new card
                                // created after the loop stores it as its customer-id field.
                                orderD[0].costermerid = orderD[0].costermerid + "X";
                            }

                            // An accepted existing card is written back with the mail fields set
                            // in the loop. Its code and accounting code are then used as stored.
                            if (cariVar)
                            {
                                rt = cari.Update(command, _header);
                            }
                            else
                            {
                                // A new card gets the definition prefix plus the padded carino,
                                // for example "P" and "00042" giving "P00042". The tax number and
                                // tax office are uppercased and trimmed.
                                cari.cari_kod = pazaryeritanimlari.CarikoduBaslangic + carino;
                                cari.cari_vdaire_no = getstring(orderD[0].gonderenvergino).ToUpper().Trim();
                                cari.cari_vdaire_adi = getstring(orderD[0].gonderenvergidaire).ToUpper().Trim();
                                // Corporate invoices take the company name as the first title.
                                // E-invoice senders get the e-invoice flag and an empty second
                                // title; the others are handled by tax-number length below.
                                if (orderD[0].KurumsalFatura)
                                {
                                    cari.cari_unvan1 = getstring(orderD[0].KurumsalFirma).ToUpper().Trim();
                                    if (orderD[0].EFatura)
                                    {
                                        cari.cari_efatura_fl = true;
                                        cari.cari_unvan2 = "";
                                    }
                                    else
                                    {
                                        // An 11-character tax number makes the corporate card use
                                        // personal naming. Depending on the mode, this is either
                                        // first and last name with "T.C" as tax office when none
                                        // is given, or the full sender name with "." as the second
                                        // title.
                                        if (cari.cari_vdaire_no.Length == 11)
                                        {
                                            if (getstring(cariadi.sonuc) == "ADSOYADAYRISOYADIKISMINAAD")
                                            {
                                                cari.cari_unvan1 = getstring(orderD[0].gonderenadi).ToUpper().Trim(); ;
                                                cari.cari_unvan2 = getstring(orderD[0].gonderensoyad).ToUpper().Trim();
                                                if (getstring(orderD[0].gonderenvergidaire).ToUpper().Trim() == "")
                                                {
                                                    cari.cari_vdaire_adi = "T.C";
                                                }
                                            }
                                            else
                                            {
                                                cari.cari_unvan1 = getstring(orderD[0].gonderenisim).ToUpper().Trim();

                                                cari.cari_unvan2 = ".";
                                            }
                                        }
                                        else
                                        {
                                            // Other corporate names longer than 127 characters are
                                            // cut to their first 127. Either way the second title
                                            // becomes ".".
                                            if (cari.cari_unvan1.Length > 127)
                                            {
                                                cari.cari_unvan1 = cari.cari_unvan1.Substring(0, 127);
                                                cari.cari_unvan2 = ".";
                                            }
                                            else
                                            {
                                                cari.cari_unvan2 = ".";
                                            }
                                        }

                                    }

                                }
                                else
                                {
                                    // Personal invoices follow the same two naming modes as the
                                    // 11-character corporate case.
                                    if (getstring(cariadi.sonuc) == "ADSOYADAYRISOYADIKISMINAAD")
                                    {
                                        cari.cari_unvan1 = getstring(orderD[0].gonderenadi).ToUpper().Trim();
                                        cari.cari_unvan2 = getstring(orderD[0].gonderensoyad).ToUpper().Trim();
                                        if (getstring(orderD[0].gonderenvergidaire).ToUpper().Trim() == "")
                                        {
                                            cari.cari_vdaire_adi = "T.C";
                                        }
                                    }
                                    else
                                    {
                                        cari.cari_unvan1 = getstring(orderD[0].gonderenisim).ToUpper().Trim();
                                        cari.cari_unvan2 = ".";

                                    }
                                }
                                cari.cari_doviz_cinsi = 0;
                                cari.cari_doviz_cinsi1 = 255;
                                cari.cari_doviz_cinsi2 = 255;
                                // The accounting code is the value computed from ayir above, and
                                // the sector code is the one chosen by the marketplace switch.
                                cari.cari_muh_kod = cariplanhesap;
                                cari.cari_sektor_kodu = pazaryerisektor;
                                cari.cari_Portal_PW = getstring(orderD[0].iletimMailAdresi).Trim();
                                // Reads the same mail parameter as the search loop, so the same
                                // rule applies to new cards: cari_EMail is filled only when it is
                                // true.
                                Params.Parametre cariafatura = p.ParametreOku(_header, 163, _header.session.userid, 0, ParametreNo.DK_PazaryeriCariMailAdresinisonekciKoyma);
                                if (getbool(cariafatura.sonuc))
                                {
                                    cari.cari_EMail = getstring(orderD[0].iletimMailAdresi).Trim();

                                }
                                cari.cari_gonderionayi_email = true;
                                // Stores the customer id including any "X" suffixes from the loop.
                                // On a later import with the plain id "123", the search finds the
                                // first card, meets the name mismatch, and then finds this card
                                // under "123X".
                                cari.cari_kisi_kimlik_bilgisi_diger_aciklama = getstring(orderD[0].costermerid);
                                cari.cari_CepTel = getstring(orderD[0].faturaadresitelefon);
                                cari.cari_lastup_date = cari.cari_create_date = DateTime.Now;
                                cari.cari_lastup_user = cari.cari_create_user = _header.session.erp.erpuserno;
                                // The new card points to address 1 for invoices and address 2 for
                                // shipments. The address sections below write those numbers unless
                                // they are already taken.
                                cari.cari_fatura_adres_no = 1;
                                cari.cari_sevk_adres_no = 2;
                                cari.cari_def_efatura_cinsi = 0;
                                cari.cari_Guid = Guid.NewGuid();

                                // After a successful insert, rt.Sonuc is parsed into cari_Guid, so
                                // the card carries the guid the insert reports.
                                rt = cari.Insert(command, _header);

                                if (!rt.Basarili)
                                {
                                    transaction1.Rollback();
                                    rt.Sonuc = "Cari Kart Oluşturuluken Hata" + Environment.NewLine + rt.Sonuc;
                                    rt.Basarili = false;
                                    connection.Close();
                                    command.Dispose();
                                    connection.Dispose();
                                    return rt;
                                }
                                cari.cari_Guid = getguid(rt.Sonuc);
                            }

                            // Looks up the accounting account by the card's accounting code. If
                            // none is found, it creates one named after the company, after first
                            // and last name joined by a space, or after the full sender name,
                            // following the same rules as the card title.
                            command.CommandText = "select * from MUHASEBE_HESAP_PLANI where muh_hesap_kod=@hesapKodu";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@hesapKodu", cari.cari_muh_kod);
                            if (!muhesap.ReadData(command, _header.session.erp.erpversiyon).Basarili)
                            {
                                muhesap.Temizle();
                                muhesap.muh_fileid = 1;
                                muhesap.muh_hesap_kod = cariplanhesap;
                                if (orderD[0].KurumsalFatura)
                                {
                                    muhesap.muh_hesap_isim1 = getstring(orderD[0].KurumsalFirma).ToUpper().Trim();
                                }
                                else
                                {
                                    if (getstring(cariadi.sonuc) == "ADSOYADAYRISOYADIKISMINAAD")
                                    {
                                        muhesap.muh_hesap_isim1 = getstring(orderD[0].gonderenadi).ToUpper().Trim() + " " + getstring(orderD[0].gonderensoyad).ToUpper().Trim();
                                    }
                                    else
                                    {
                                        muhesap.muh_hesap_isim1 = getstring(orderD[0].gonderenisim).ToUpper().Trim();
                                    }
                                }
                                muhesap.muh_create_date = DateTime.Now;
                                muhesap.muh_lastup_date = DateTime.Now;
                                // The chained assignments also set cari.cari_create_user to the
                                // same ERP user number.
                                muhesap.muh_create_user = cari.cari_create_user = _header.session.erp.erpuserno;
                                muhesap.muh_lastup_user = cari.cari_create_user = _header.session.erp.erpuserno;
                                muhesap.muh_Guid = Guid.NewGuid();
                                rt = muhesap.Insert(command, _header);

                                if (!rt.Basarili)
                                {
                                    transaction1.Rollback();
                                    rt.Sonuc = "Muhasebe Oluşturuluken Hata" + Environment.NewLine + rt.Sonuc;
                                    rt.Basarili = false;
                                    connection.Close();
                                    command.Dispose();
                                    connection.Dispose();
                                    return rt;
                                }
                            }

                            // Defaults for the address numbers that the order header and card
                            // refer to. They change only when AdresNoAl supplies a new number
                            // below.
                            int kodfaturaaddesno = 1;
                            int kodsevkadresno = 2;

                            #endregion

                            string ulkeadi = "";

                            #region Sevk Adresi
                            // Looks up the country name for the uppercased country code. ulkeadi
                            // goes into adr_ulke of whichever addresses are written below.
                            command.CommandText = "select  ulke_ulkeadi from MikroDB_V16.dbo.ULKELER\tWITH (NOLOCK) WHERE ulke_ulkekodu=@ulke";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@ulke", getstring(orderD[0].gonderenUlkeKodu).ToUpper());
                            ulkeadi = getstring(command.ExecuteScalar());

                            // If the card already has an address with the shipment address code,
                            // nothing is written and kodsevkadresno keeps its current value.
                            command.CommandText = "select  * from CARI_HESAP_ADRESLERI with (nolock) where adr_cari_kod=@cari and adr_Adres_kodu=@adreskodu";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@cari", cari.cari_kod);
                            command.Parameters.AddWithValue("@adreskodu", orderD[0].gonderensevkadresid);
                            if (cariadres.ReadData(command, _header.session.erp.erpversiyon).Basarili)
                            {
                            }
                            else
                            {
                                // If address number 2 is already used on this card, AdresNoAl
                                // supplies the number for the new shipment address. A failed call
                                // returns its result at once.
                                command.CommandText = "select  * from CARI_HESAP_ADRESLERI with (nolock) where adr_cari_kod=@cari and adr_adres_no=2 ";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@cari", cari.cari_kod);
                                if (cariadres.ReadData(command, _header.session.erp.erpversiyon).Basarili)
                                {

                                    rt = adresmdl.AdresNoAl(_header, cari.cari_kod);
                                    if (!rt.Basarili)
                                    {
                                        return rt;
                                    }
                                    kodsevkadresno = Tamsayi(rt.Sonuc);

                                }
                                // cariadres may still hold a row from the lookups above, so it is
                                // reset before the new address is filled.
                                cariadres.Temizle();
                                cariadres.adr_Guid = Guid.NewGuid();
                                cariadres.adr_fileid = 32;
                                cariadres.adr_create_user = _header.session.erp.erpuserno;
                                cariadres.adr_lastup_user = _header.session.erp.erpuserno;
                                cariadres.adr_create_date = DateTime.Now;
                                cariadres.adr_lastup_date = DateTime.Now;
                                cariadres.adr_adres_no = kodsevkadresno;
                                cariadres.adr_Adres_kodu = getstring(orderD[0].gonderensevkadresid).ToUpper().Trim();
                                cariadres.adr_cari_kod = cari.cari_kod;
                                cariadres.adr_il = getstring(orderD[0].aliciil).ToUpper().Trim();
                                cariadres.adr_ilce = getstring(orderD[0].bolge).ToUpper().Trim();
                                // The neighbourhood is cut to its first 50 characters when its
                                // trimmed length exceeds 50.
                                if (getstring(orderD[0].Mahalle).ToUpper().Trim().Length > 50)
                                {
                                    cariadres.adr_mahalle = getstring(orderD[0].Mahalle.ToUpper()).Substring(0, 50);
                                }
                                else
                                {
                                    cariadres.adr_mahalle = getstring(orderD[0].Mahalle.ToUpper());
                                }
                                // Removes a "PK:" marker, so "pk:12345" becomes "12345" after
                                // uppercasing.
                                cariadres.adr_posta_kodu = getstring(orderD[0].gonderenPostaKodu).ToUpper().Replace("PK:", "");
                                cariadres.adr_ulke = ulkeadi;

                                // Normalises the phone number. "+90 (555) 000 00 00" loses its
                                // brackets and spaces, then "+90", giving "5550000000".
                                // "00905550000000" becomes "905550000000" and then loses the
                                // leading "90". A number starting "05" loses its first zero.
                                cariadres.adr_tel_no1 = getstring(orderD[0].sevkadresitelefon).Replace("(", "").Replace(")", "").Replace(" ", "").Replace("00905", "905").Replace("+90", "").Trim();
                                if (cariadres.adr_tel_no1.StartsWith("90"))
                                {
                                    cariadres.adr_tel_no1 = cariadres.adr_tel_no1.Substring(2);
                                }
                                if (cariadres.adr_tel_no1.StartsWith("05"))
                                {
                                    cariadres.adr_tel_no1 = cariadres.adr_tel_no1.Substring(1);
                                }
                                // Sends the delivery address text with the neighbourhood appended,
                                // plus a limit of 50, to the stored procedure. Columns Cumle and
                                // Cumle2 of its first row fill street and avenue. If no row comes
                                // back, both keep the values Temizle left.
                                command.CommandText = "exec dbo.reelsp_0_CumleAyraci @ns,@ctrl,@userid,@Cumle,@Karakter";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@Cumle", getstring(orderD[0].AliciAdresi).Trim() + " " + cariadres.adr_mahalle);
                                command.Parameters.AddWithValue("@Karakter", 50);
                                command.Parameters.AddWithValue("@userid", _header.session.userid);
                                command.Parameters.AddWithValue("@ns", "");
                                command.Parameters.AddWithValue("@ctrl", "");

                                SqlDataAdapter adaptersevk = new SqlDataAdapter(command);
                                DataTable tablestripsevk = new DataTable();
                                adaptersevk.Fill(tablestripsevk);
                                if (tablestripsevk.Rows.Count > 0)
                                {

                                    cariadres.adr_cadde = getstring(tablestripsevk.Rows[0]["Cumle"]).ToUpper().TrimEnd();
                                    cariadres.adr_sokak = getstring(tablestripsevk.Rows[0]["Cumle2"]).ToUpper().TrimEnd();

                                }


                                // The private note holds the uppercased recipient name, cut to 50
                                // characters.
                                if (getstring(orderD[0].Alici.ToUpper()).Length > 50)
                                {
                                    cariadres.adr_ozel_not = getstring(orderD[0].Alici.ToUpper()).Substring(0, 50);
                                }
                                else
                                {
                                    cariadres.adr_ozel_not = getstring(orderD[0].Alici.ToUpper());

                                }

                                // A failed address insert rolls back the whole order, including
                                // the card and accounting account written above.
                                rt = cariadres.Insert(command, _header);

                                if (!rt.Basarili)
                                {
                                    rt.Sonuc = "Sevk Adres Oluşturulamadı" + Environment.NewLine + rt.Sonuc;
                                    transaction1.Rollback();
                                    connection.Close();
                                    command.Dispose();
                                    return rt;
                                }
                            }
                            #endregion

                            #region Fatura Adresi 
                            // The invoice address follows the same pattern, using the invoice
                            // address code and address number 1.
                            command.CommandText = "select  * from CARI_HESAP_ADRESLERI with (nolock) where adr_cari_kod=@cari and adr_Adres_kodu=@adreskodu";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@cari", cari.cari_kod);
                            command.Parameters.AddWithValue("@adreskodu", orderD[0].gonderenfaturaadresid);
                            if (cariadres.ReadData(command, _header.session.erp.erpversiyon).Basarili)
                            {
                            }
                            else
                            {
                                command.CommandText = "select  * from CARI_HESAP_ADRESLERI with (nolock) where adr_cari_kod=@cari and adr_adres_no=1 ";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@cari", cari.cari_kod);
                                if (cariadres.ReadData(command, _header.session.erp.erpversiyon).Basarili)
                                {

                                    // If address 1 is taken, the new number is saved on the card.
                                    // The card is re-read by its code, given the new invoice
                                    // address number, and updated inside the same transaction.
                                    rt = adresmdl.AdresNoAl(_header, cari.cari_kod);
                                    if (!rt.Basarili)
                                    {
                                        return rt;
                                    }
                                    kodfaturaaddesno = Tamsayi(rt.Sonuc);
                                    cari.ReadData(command, cari.cari_kod, _header.session.erp.erpversiyon);
                                    cari.cari_fatura_adres_no = kodfaturaaddesno;
                                    cari.Update(command, _header);
                                }
                                // A new object is used here rather than Temizle alone, so no field
                                // from the shipment address read or write carries over.
                                cariadres = new CARI_HESAP_ADRESLERI();
                                cariadres.Temizle();
                                cariadres.adr_Guid = Guid.NewGuid();
                                cariadres.adr_fileid = 32;
                                cariadres.adr_create_user = _header.session.erp.erpuserno;
                                cariadres.adr_lastup_user = _header.session.erp.erpuserno;
                                cariadres.adr_create_date = DateTime.Now;
                                cariadres.adr_lastup_date = DateTime.Now;
                                cariadres.adr_adres_no = kodfaturaaddesno;
                                cariadres.adr_Adres_kodu = getstring(orderD[0].gonderenfaturaadresid).ToUpper().Trim();
                                cariadres.adr_cari_kod = cari.cari_kod;
                                if (getstring(orderD[0].gonderenMahalle).ToUpper().Trim().Length > 50)
                                {
                                    cariadres.adr_mahalle = getstring(orderD[0].gonderenMahalle.ToUpper()).Substring(0, 50);
                                }
                                else
                                {
                                    cariadres.adr_mahalle = getstring(orderD[0].gonderenMahalle.ToUpper());
                                }
                                cariadres.adr_il = getstring(orderD[0].gonderenil.ToUpper()).Trim();
                                cariadres.adr_ilce = getstring(orderD[0].gonderenbolge.ToUpper()).Trim();
                                cariadres.adr_posta_kodu = getstring(orderD[0].gonderenPostaKodu).ToUpper().Replace("PK:", "");
                                // Applies the same phone normalisation as the shipment address,
                                // using the invoice address phone.
                                cariadres.adr_tel_no1 = getstring(orderD[0].faturaadresitelefon).Replace("(", "").Replace(")", "").Replace(" ", "").Replace("00905", "905").Replace("+90", "").Trim();
                                if (cariadres.adr_tel_no1.StartsWith("90"))
                                {
                                    cariadres.adr_tel_no1 = cariadres.adr_tel_no1.Substring(2);
                                }
                                if (cariadres.adr_tel_no1.StartsWith("05"))
                                {
                                    cariadres.adr_tel_no1 = cariadres.adr_tel_no1.Substring(1);
                                }

                                if (getstring(orderD[0].Alici.ToUpper()).Length > 50)
                                {
                                    cariadres.adr_ozel_not = getstring(orderD[0].Alici.ToUpper()).Substring(0, 50);
                                }
                                else
                                {
                                    cariadres.adr_ozel_not = getstring(orderD[0].Alici.ToUpper());

                                }
                                cariadres.adr_ulke = ulkeadi;
                                command.CommandText = "exec dbo.reelsp_0_CumleAyraci @ns,@ctrl,@userid,@Cumle,@Karakter";
                                command.Parameters.Clear();
                                // Here the sender's address text and the invoice neighbourhood are
                                // sent to the stored procedure, instead of the recipient address.
                                command.Parameters.AddWithValue("@Cumle", getstring(orderD[0].gonderenadres).Trim() + " " + cariadres.adr_mahalle);
                                command.Parameters.AddWithValue("@Karakter", 50);
                                command.Parameters.AddWithValue("@userid", _header.session.userid);
                                command.Parameters.AddWithValue("@ns", "");
                                command.Parameters.AddWithValue("@ctrl", "");

                                SqlDataAdapter adapterfatura = new SqlDataAdapter(command);
                                DataTable tablestripfatura = new DataTable();
                                adapterfatura.Fill(tablestripfatura);
                                if (tablestripfatura.Rows.Count > 0)
                                {

                                    cariadres.adr_cadde = getstring(tablestripfatura.Rows[0]["Cumle"]).ToUpper().TrimEnd();
                                    cariadres.adr_sokak = getstring(tablestripfatura.Rows[0]["Cumle2"]).ToUpper().TrimEnd();

                                }

                                rt = cariadres.Insert(command, _header);
                                if (!rt.Basarili)
                                {
                                    rt.Sonuc = "Adres Oluşturulamadı" + Environment.NewLine + rt.Sonuc;
                                    transaction1.Rollback();
                                    connection.Close();
                                    command.Dispose();
                                    return rt;
                                }
                            }
                            #endregion

                            #region Proje Oluşturulması
                            // With the carikart parameter on, each order gets its own project
                            // coded as the sector code plus the next number. For example, "TRN12"
                            // as the highest existing code gives "TRN13". With no existing code
                            // the result is empty, so the project code is the sector code alone.
                            if (getbool(carikart.sonuc))
                            {
                                string projeNo = "";

                                // Every pro_kodu starting with the prefix must convert to int once
                                // the prefix is removed. A non-numeric remainder makes the query
                                // throw, and the outer catch then ends the run.
                                command.CommandText = "select  Max(Convert(int, REPLACE(pro_kodu, @Baslangic2, '')))+1 from PROJELER with (nolock) WHERE pro_kodu like @Baslangic2 +'%'";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@Baslangic2", pazaryerisektor);
                                projeNo = command.ExecuteScalar().ToString();
                                proje.Temizle();
                                proje.pro_fileid = 176;
                                proje.pro_create_date = DateTime.Now;
                                proje.pro_create_user = _header.session.erp.erpuserno;
                                proje.pro_lastup_date = DateTime.Now;
                                proje.pro_lastup_user = _header.session.erp.erpuserno;
                                proje.pro_special1 = "RCBT";
                                proje.pro_Guid = Guid.NewGuid();
                                proje.pro_RECid_RECno = _header.GetRandomRECidRECno();
                                proje.pro_kodu = pazaryerisektor + projeNo.ToString();
                                proje.pro_adi = proje.pro_kodu;
                                rt = proje.Insert(command, _header);
                                if (!rt.Basarili)
                                {
                                    rt.Sonuc = "Proje Oluşturulamadı" + Environment.NewLine + rt.Sonuc;
                                    transaction1.Rollback();
                                    connection.Close();
                                    command.Dispose();
                                    return rt;
                                }
                            }
                            #endregion


                            #region Sipariş Aktarılması
                            siparis.Temizle();
                            // "#yy#" in the definition's document series is replaced with the
                            // two-digit current year, so the numbering restarts under a new series
                            // each year.
                            siparis.sip_evrakno_seri = getstring(pazaryeritanimlari.evrakseri).Replace("#yy#", DateTime.Now.Date.ToString("yy"));

                            // The sequence number is the series' current maximum plus one, for
                            // example 57 giving 58. Every line and gift line of this order shares
                            // this series and number.
                            command.CommandText = "select max(sip_evrakno_sira) from SIPARISLER with (nolock) where sip_evrakno_seri=@Seri";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@Seri", siparis.sip_evrakno_seri);
                            siparis.sip_evrakno_sira = Tamsayi(command.ExecuteScalar()) + 1;

                            siparis.sip_lastup_date = siparis.sip_create_date = DateTime.Now;
                            siparis.sip_lastup_user = siparis.sip_create_user = _header.session.erp.erpuserno;
                            siparis.sip_belge_tarih = siparis.sip_tarih = DateTime.Now.Date;

                            siparis.sip_musteri_kod = cari.cari_kod;
                            // With the carikart parameter on, the order takes the project just
                            // created. Otherwise it takes the fixed project from the marketplace
                            // definition.
                            if (getbool(carikart.sonuc))
                            {
                                siparis.sip_projekodu = proje.pro_kodu;
                            }
                            else
                            {
                                siparis.sip_projekodu = pazaryeritanimlari.proje;
                            }
                            siparis.sip_cari_sormerk = pazaryeritanimlari.sorumlulukmerkezi;
                            siparis.sip_stok_sormerk = pazaryeritanimlari.sorumlulukmerkezi;
                            // The order points to the shipment address number: 2 unless AdresNoAl
                            // supplied another, in which case that number is used.
                            siparis.sip_adresno = kodsevkadresno;
                            siparis.sip_depono = Tamsayi(pazaryeritanimlari.DepoNo); ;
                            siparis.sip_cagrilabilir_fl = true;
                            siparis.sip_iskonto2 = siparis.sip_iskonto3 = siparis.sip_iskonto4 = siparis.sip_iskonto5 = siparis.sip_iskonto6 = 1;
                            siparis.sip_masraf1 = siparis.sip_masraf2 = siparis.sip_masraf3 = siparis.sip_masraf4 = 1;

                            siparis.sip_fileid = 21;
                            siparis.sip_alt_doviz_kuru = 1;
                            siparis.sip_teslimturu = "";
                            siparis.sip_belgeno = getstring(orderD[0].siparisNo);
                            // Collects the order's lines for promotion evaluation. The marketplace
                            // order number serves as both OrderId and MarketplaceOrderNumber, and
                            // gifts are added only after every product line is stored.
                            var promotionOrderContext = new mdl466.PromotionOrderContext { OrderId = getstring(orderD[0].siparisNo), MarketplaceOrderNumber = getstring(orderD[0].siparisNo) };
                            #region satır Ekleme
                            // satirno numbers the stored lines from 0. It rises after each product
                            // line and after each gift line, so gift lines follow the product
                            // lines.
                            int satirno = 0;
                            foreach (var s in orderD)
                            {
                                // The stock is found by product code first. If that fails, it is
                                // found by barcode with the "SOLSALIA." prefix removed, and the
                                // barcode then gives the stock code.
                                if (!stok.ReadData(command, getstring(s.code), _header.session.erp.erpversiyon).Basarili)
                                {
                                    s.barkod = s.barkod.ToUpper().Replace("SOLSALIA.", "");
                                    if (!barkod.ReadData(command, s.barkod, _header.session.erp.erpversiyon).Basarili)
                                    {
                                        stok.sto_kod = s.barkod;
                                        transaction1.Rollback();
                                        rt.Basarili = false;
                                        rt.Sonuc = "Geçersiz Barkod Kodu: " + getstring(s.barkod);

                                        return rt;
                                    }
                                    else
                                    {
                                        if (!stok.ReadData(command, barkod.bar_stokkodu, _header.session.erp.erpversiyon).Basarili)
                                        {
                                            transaction1.Rollback();
                                            rt.Basarili = false;
                                            rt.Sonuc = "Geçersiz Stok Kodu: " + getstring(s.code);
                                            return rt;
                                        }
                                    }
                                }

                                // With this parameter on, the barcode must exist after the prefix
                                // is stripped, even when the stock was found directly by product
                                // code. The stock found above stays in place.
                                Params.Parametre siparisbarkodsil = p.ParametreOku(_header, 163, _header.session.userid, 0, ParametreNo.DK_PazaryeriSiparisBarkoduSolsalia_Ile_Baslamiyor);

                                if (getbool(siparisbarkodsil.sonuc))
                                {
                                    s.barkod = s.barkod.ToUpper().Replace("SOLSALIA.", "");

                                    if (!barkod.ReadData(command, s.barkod, _header.session.erp.erpversiyon).Basarili)
                                    {
                                        stok.sto_kod = s.barkod;
                                        transaction1.Rollback();
                                        rt.Basarili = false;
                                        rt.Sonuc = "Geçersiz Barkod Kodu: " + getstring(s.barkod);

                                        return rt;
                                    }

                                }

                                // Quantity must be positive. A line with zero or a negative
                                // quantity rolls back the whole order, including lines already
                                // inserted.
                                if (getdeci(s.miktar) <= 0)
                                {
                                    transaction1.Rollback();
                                    rt.Basarili = false;
                                    rt.Sonuc = "Miktar 0 olamaz!";
                                    return rt;
                                }

                                // Sets the delivery date only when it is today or later. The
                                // assignment a few lines below replaces this value in either case.
                                if (getdate(s.Teslimtarihi) >= DateTime.Now.Date)
                                {
                                    siparis.sip_teslim_tarih = getdate(s.Teslimtarihi).Date;
                                }
                                siparis.sip_Guid = Guid.NewGuid();
                                siparis.sip_stok_kod = stok.sto_kod;
                                siparis.sip_satirno = satirno;
                                siparis.sip_miktar = s.miktar;
                                siparis.sip_birim_pntr = 1;
                                // Export lines carry no tax. The line total is stored as is, and
                                // the unit price is total divided by quantity, so 100 for 4 units
                                // gives 25.
                                if (s.MikroExport)
                                {
                                    siparis.sip_Exp_Imp_Kodu = "MIKROIHR";
                                    siparis.sip_vergi_pntr = 1;
                                    siparis.sip_vergi = 0;
                                    siparis.sip_tutar = s.ToplamTutar;
                                    siparis.sip_b_fiyat = siparis.sip_tutar / siparis.sip_miktar;
                                }
                                else
                                {
                                    // Domestic lines split the tax-inclusive total using the
                                    // stock's tax pointer and its rate from fn_VergiYuzde. A total
                                    // of 120 at rate 20 gives net 100.00 and tax 20. With quantity
                                    // 2 the unit price is 50.
                                    siparis.sip_vergi_pntr = stok.sto_toptan_vergi;
                                    command.CommandText = "select dbo.fn_VergiYuzde(@p)";
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@p", stok.sto_toptan_vergi);
                                    int oran = Tamsayi(command.ExecuteScalar());

                                    decimal net = s.ToplamTutar / (100 + oran) * 100;

                                    siparis.sip_tutar = Math.Round(net, 2);
                                    siparis.sip_vergi = s.ToplamTutar - siparis.sip_tutar;
                                    siparis.sip_b_fiyat = siparis.sip_tutar / siparis.sip_miktar;
                                }
                                // A delivery year of 2009 or earlier (an unset date, for example)
                                // makes the order date the delivery date. Otherwise the delivery
                                // date is used.
                                siparis.sip_teslim_tarih = getdate(s.Teslimtarihi).Year <= 2009 ? getdate(s.SiparisTarihi).Date : getdate(s.Teslimtarihi).Date;

                                // For marketplace 4, a delivery date later than the order date
                                // marks the line "KURYE", otherwise "KARGO". The store product
                                // code goes into the second description.
                                if (pazaryeri == 4)
                                {
                                    if (s.SiparisTarihi < s.Teslimtarihi)
                                    {
                                        siparis.sip_aciklama = "KURYE";
                                    }
                                    else
                                    {
                                        siparis.sip_aciklama = "KARGO";
                                    }
                                    siparis.sip_aciklama2 = s.productcode;

                                    siparis.sip_HareketGrupKodu3 = "Çicek Sepeti";
                                }
                                // Each listed marketplace number writes a fixed label into
                                // sip_HareketGrupKodu3. Numbers without a label leave the field at
                                // whatever siparis already holds.
                                if (pazaryeri == 1)
                                {
                                    siparis.sip_HareketGrupKodu3 = "Trendyol";

                                }
                                if (pazaryeri == 3)
                                {
                                    siparis.sip_HareketGrupKodu3 = "Hepsiburada";

                                }
                                if (pazaryeri == 2)
                                {
                                    siparis.sip_HareketGrupKodu3 = "N11";

                                }
                                if (pazaryeri == 13)
                                {
                                    siparis.sip_HareketGrupKodu3 = "Pazarama";

                                }
                                if (pazaryeri == 14)
                                {
                                    siparis.sip_HareketGrupKodu3 = "Enevar";

                                }
                                if (pazaryeri == 18)
                                {
                                    siparis.sip_HareketGrupKodu3 = "Enevar";

                                }
                                if (pazaryeri == 6)
                                {
                                    siparis.sip_HareketGrupKodu3 = "Amazon";

                                }
                                if (pazaryeri == 17)
                                {
                                    siparis.sip_HareketGrupKodu3 = "Ticimax";

                                }
                                if (pazaryeri == 16)
                                {
                                    siparis.sip_HareketGrupKodu3 = "Koctaş";

                                }
                                if (pazaryeri == 15)
                                {
                                    siparis.sip_HareketGrupKodu3 = "Beymen";

                                }
                                // The cargo tracking number comes from the order's first line and
                                // is repeated on every line and on the gift lines.
                                siparis.sip_HareketGrupKodu2 = getstring(orderD[0].kargonumarasi);

                                // With this parameter on, the current ERP user is recorded as
                                // approver. The flag set here was already set to true in the
                                // header.
                                Params.Parametre cagrilabilir = p.ParametreOku(_header, 163, _header.session.userid, 0, ParametreNo.DK_PazaryeriCagrilabilirSiparisler);
                                if (getbool(cagrilabilir.sonuc))
                                {
                                    siparis.sip_OnaylayanKulNo = _header.session.erp.erpuserno;
                                    siparis.sip_cagrilabilir_fl = true;
                                }
                                // Combines the order date with the hour and minute parsed from
                                // SiparisSaati, with seconds at zero. For example, a time of
                                // "14:35" gives 14:35:00 on the order day.
                                DateTime date = new DateTime(s.SiparisTarihi.Year, s.SiparisTarihi.Month, s.SiparisTarihi.Day, Convert.ToDateTime(s.SiparisSaati).Hour, Convert.ToDateTime(s.SiparisSaati).Minute, 0);
                                siparis.sip_gecerlilik_tarihi = date;
                                // The unit price for promotions is the line total divided by
                                // quantity. The quantity check above makes the zero branch
                                // unreachable here.
                                promotionOrderContext.Lines.Add(new mdl466.PromotionOrderLine
                                {
                                    ProductCode = getstring(s.code),
                                    Quantity = getdeci(s.miktar),
                                    UnitPrice = getdeci(s.miktar) > 0 ? s.ToplamTutar / getdeci(s.miktar) : 0
                                });

                                // On success, rt.Sonuc is read back into both sip_RECno and
                                // sip_Guid. The size movement and the tracking row below link to
                                // that guid.
                                rt = siparis.Insert(command, _header);

                                if (rt.Basarili)
                                {
                                    siparis.sip_RECno = Tamsayi(rt.Sonuc);
                                    siparis.sip_Guid = getguid(rt.Sonuc);
                                }
                                else
                                {
                                    rt.Basarili = false;
                                    rt.Sonuc = rt.aciklama;
                                    transaction1.Rollback();
                                    return rt;
                                }


                                #region Beden Hareketlerine Aktarma

                                // Size or colour movements are written only for stocks tracked by
                                // size or colour. They are tied to the inserted order line through
                                // BdnHar_Har_uid.
                                if (stok.sto_bedenli_takip || stok.sto_renkDetayli)
                                {
                                    beden.Temizle();
                                    beden.BdnHar_Guid = Guid.NewGuid();
                                    beden.BdnHar_fileid = 113;
                                    beden.BdnHar_create_user = _header.session.erp.erpuserno;
                                    beden.BdnHar_create_date = DateTime.Now;
                                    beden.BdnHar_lastup_date = DateTime.Now;
                                    beden.BdnHar_lastup_user = _header.session.erp.erpuserno;
                                    beden.BdnHar_Tipi = 9;
                                    beden.BdnHar_Har_uid = siparis.sip_Guid;
                                    // The size number combines colour and size pointers as (colour
                                    // − 1) × 40 + size. For example, colour 3 and size 5 give 85.
                                    // Size alone gives the size pointer; colour alone gives the
                                    // first size of that colour block, so colour 3 gives 81.
                                    if (Tamsayi(barkod.bar_bedenpntr) > 0 && Tamsayi(barkod.bar_renkpntr) > 0)
                                        beden.BdnHar_BedenNo = ((barkod.bar_renkpntr - 1) * 40) + barkod.bar_bedenpntr;

                                    if (Tamsayi(barkod.bar_bedenpntr) > 0 && Tamsayi(barkod.bar_renkpntr) == 0)
                                        beden.BdnHar_BedenNo = barkod.bar_bedenpntr;

                                    if (Tamsayi(barkod.bar_bedenpntr) == 0 && Tamsayi(barkod.bar_renkpntr) > 0)
                                    {
                                        beden.BdnHar_BedenNo = ((barkod.bar_renkpntr - 1) * 40) + 1;
                                        beden.BdnHar_BedenNo = beden.BdnHar_BedenNo == 0 ? 1 : beden.BdnHar_BedenNo;
                                    }

                                    // The movement quantity equals the order line quantity.
                                    beden.BdnHar_HarGor = siparis.sip_miktar;
                                    rt = beden.Insert(command, _header);
                                    if (rt.Basarili)
                                    {
                                        beden.BdnHar_RECno = Tamsayi(rt.Sonuc);
                                    }
                                    else
                                    {
                                        transaction1.Rollback();
                                        return rt;
                                    }
                                }
                                #endregion
                                satirno++;

                                // The tracking row ties the marketplace line to the ERP series,
                                // sequence and line guid. Unlike the version-5 path, it also
                                // stores the line's store id.
                                aktarilmisSiparisler.Temizle();
                                aktarilmisSiparisler.pazaryeriNo = pazaryeri;
                                aktarilmisSiparisler.seri = siparis.sip_evrakno_seri;
                                aktarilmisSiparisler.sira = siparis.sip_evrakno_sira;
                                aktarilmisSiparisler.sipguid = siparis.sip_Guid;
                                aktarilmisSiparisler.lineId = s.lineId;
                                aktarilmisSiparisler.orderno = s.siparisNo;
                                aktarilmisSiparisler.orderId = getstring(s.sipid);
                                aktarilmisSiparisler.Stok = getstring(s.code);
                                aktarilmisSiparisler.Barkod = getstring(s.barkod);
                                aktarilmisSiparisler.Miktar = getdeci(s.miktar);
                                aktarilmisSiparisler.MagazaStokkodu = s.productcode;
                                aktarilmisSiparisler.MagazaId = s.MagazaId;
                                aktarilmisSiparisler.CreatedDate = DateTime.Now;
                                rt = aktarilmisSiparisler.Insert(command);

                                if (!rt.Basarili)
                                {
                                    transaction1.Rollback();
                                    rt.Sonuc = "Kaydetme Hatası: " + rt.Sonuc;
                                    return rt;
                                }

                                // With this parameter on, each line of marketplace 1 is reported
                                // through trendyoltoplamabildirimiLokal right after it is stored,
                                // before the order's transaction commits. The report uses a new
                                // instance of this class and a single-item list holding the order
                                // id, stored quantity and line id.
                                Params.Parametre trendyolonay = p.ParametreOku(_header, 163, _header.session.userid, 0, ParametreNo.DK_PazaryeriTrendyolSiparisOnaylansin);

                                if (getbool(trendyolonay.sonuc))
                                {
                                    if (pazaryeri == 1)
                                    {
                                        List<SiparisListesi> item = new List<SiparisListesi>();
                                        item.Add(new SiparisListesi { sipid = Convert.ToInt64(s.sipid), miktar = siparis.sip_miktar, lineId = s.lineId });
                                        mdl_163_PazaryeriEntegrasyon orderaktar = new mdl_163_PazaryeriEntegrasyon(_header, _header.session);
                                        orderaktar.trendyoltoplamabildirimiLokal(item);
                                    }
                                }

                            }
                            #endregion
                            #endregion

                            mdl466 mdl466 = new mdl466(_header, _header.session);
                            // Evaluates promotions on the finished line list. Each result's Gifts
                            // become extra order lines.
                            var result = new mdl466(_header, _header.session).ApplyPromotionsAsync(_header.connectionstring,promotionOrderContext);

                            if (result.Count() > 0)
                            {
                                foreach (var x in result)
                                {
                                    foreach (var y in x.Gifts)
                                    {
                                        // Each gift becomes a line of its own with a new guid, the
                                        // gift's product and quantity, zero price, tax and total,
                                        // and the next line number. Its stock must exist, or the
                                        // whole order is rolled back.
                                        siparis.sip_Guid = Guid.NewGuid();
                                        siparis.sip_stok_kod = y.ProductCode;
                                        if (!stok.ReadData(command, siparis.sip_stok_kod, _header.session.erp.erpversiyon).Basarili)
                                        {
                                            stok.sto_kod = siparis.sip_stok_kod;
                                            transaction1.Rollback();
                                            rt.Basarili = false;
                                            rt.Sonuc = "Geçersiz Stok Kodu: " + getstring(siparis.sip_stok_kod);
                                            return rt;
                                        }
                                        siparis.sip_satirno = satirno;
                                        siparis.sip_miktar = y.Quantity;
                                        siparis.sip_birim_pntr = 1;
                                        siparis.sip_vergi_pntr = stok.sto_toptan_vergi;
                                        siparis.sip_vergi = 0;
                                        siparis.sip_b_fiyat = 0;
                                        siparis.sip_tutar = 0;
                                        siparis.sip_HareketGrupKodu2 = getstring(orderD[0].kargonumarasi);
                                        // The campaign id goes into sip_eticaret_kanal_kodu as an
                                        // integer string. siparis keeps this value for any later
                                        // gift line.
                                        siparis.sip_eticaret_kanal_kodu = Convert.ToString(Tamsayi(x.CampaignId));

                                        rt = siparis.Insert(command, _header);
                                        if (rt.Basarili)
                                        {
                                            siparis.sip_RECno = Tamsayi(rt.Sonuc);
                                            siparis.sip_Guid = getguid(rt.Sonuc);
                                        }
                                        else
                                        {
                                            rt.Basarili = false;
                                            rt.Sonuc = rt.aciklama;
                                            transaction1.Rollback();
                                            return rt;
                                        }
                                        satirno++;
                                    }
                                }
                            }

                            evrakaciklama.Temizle();

                            // Looks for an existing explanation row for this order's series and
                            // sequence, so a repeated series and sequence updates that row instead
                            // of adding a second one.
                            command.CommandText = "select * from EVRAK_ACIKLAMALARI with(NOLOCK) where egk_dosyano=21 and egk_evr_tip = 0 and egk_evr_seri=@EvrakSeri and egk_evr_sira=@EvrakSira";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@EvrakSeri", siparis.sip_evrakno_seri);
                            command.Parameters.AddWithValue("@EvrakSira", siparis.sip_evrakno_sira);

                            if (evrakaciklama.ReadData(command, _header.session.erp.erpversiyon).Basarili)
                            {
                                evrakaciklama.egk_fileid = 66;
                                evrakaciklama.egk_create_date = DateTime.Now;
                                evrakaciklama.egk_create_user = _header.session.erp.erpuserno;
                                evrakaciklama.egk_lastup_date = DateTime.Now;
                                evrakaciklama.egk_lastup_user = _header.session.erp.erpuserno;
                                evrakaciklama.egk_dosyano = 21;
                                evrakaciklama.egk_hareket_tip = 0;
                                evrakaciklama.egk_evr_tip = 0;
                                evrakaciklama.egk_evr_seri = siparis.sip_evrakno_seri;
                                evrakaciklama.egk_evr_sira = siparis.sip_evrakno_sira;
                                evrakaciklama.egk_evracik1 = "İnternet Satış Bilgileri: Bu satış internet üzerinden yapılmıştır.";
                                evrakaciklama.egk_evracik2 = "Satış İşleminin Yapıldığı Web Adresi: " + nm;
                                evrakaciklama.egk_evracik3 = "Ödeme şekli: KREDIKARTI/BANKAKARTI";
                                evrakaciklama.egk_evracik4 = "Ödeme Tarihi:" + DateTime.Now.Date.ToShortDateString();
                                evrakaciklama.egk_evracik5 = "Gönderim Tarihi:" + DateTime.Now.Date.ToShortDateString();
                                string vkn = "";
                                string cargounvan = "";
                                // Finds the carrier's tax number and name by matching the delivery
                                // type name to the first line's cargo company. Any error in this
                                // lookup is swallowed, and an unmatched name also leaves both
                                // values empty.
                                try
                                {
                                    command.CommandText = "select VKN,Kargo_Firmasi from TESLIM_TURLERI WITH (NOLOCK)\r\nleft join TESLIM_TURLERI_USER WITH (NOLOCK) ON Record_uid = tslt_Guid WHERE tslt_ismi = @CargoFirmasi";
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@CargoFirmasi", getstring(orderD[0].cargosirketi));

                                    SqlDataAdapter cargoadapter = new SqlDataAdapter(command);
                                    DataTable cargotable = new DataTable();
                                    cargoadapter.Fill(cargotable);

                                    if (cargotable.Rows.Count > 0)
                                    {

                                        vkn = getstring(cargotable.Rows[0]["VKN"]);
                                        cargounvan = getstring(cargotable.Rows[0]["Kargo_Firmasi"]);

                                    }
                                }
                                catch
                                {

                                }

                                evrakaciklama.egk_evracik6 = "Gönderiyi taşıyan VKN:" + vkn;
                                evrakaciklama.egk_evracik7 = "Gönderiyi taşıyan unvanı: " + cargounvan;
                                evrakaciklama.egk_evracik8 = "";
                                evrakaciklama.egk_evracik9 = "";
                                evrakaciklama.egk_evracik10 = "";
                                // The existing row is rewritten with the same content the insert
                                // branch would use, keeping its own guid.
                                rt = evrakaciklama.Update(command, _header);
                            }
                            else
                            {
                                // The insert branch fills the same ten lines and gives the row a
                                // new guid. A failed insert rolls back the order.
                                evrakaciklama.egk_fileid = 66;
                                evrakaciklama.egk_create_date = DateTime.Now;
                                evrakaciklama.egk_create_user = _header.session.erp.erpuserno;
                                evrakaciklama.egk_lastup_date = DateTime.Now;
                                evrakaciklama.egk_lastup_user = _header.session.erp.erpuserno;
                                evrakaciklama.egk_dosyano = 21;
                                evrakaciklama.egk_hareket_tip = 0;
                                evrakaciklama.egk_evr_tip = 0; ;
                                evrakaciklama.egk_evr_seri = siparis.sip_evrakno_seri;
                                evrakaciklama.egk_evr_sira = siparis.sip_evrakno_sira;
                                evrakaciklama.egk_evracik1 = "İnternet Satış Bilgileri: Bu satış internet üzerinden yapılmıştır.";
                                evrakaciklama.egk_evracik2 = "Satış İşleminin Yapıldığı Web Adresi: " + nm;
                                evrakaciklama.egk_evracik3 = "Ödeme şekli: KREDIKARTI/BANKAKARTI";
                                evrakaciklama.egk_evracik4 = "Ödeme Tarihi:" + DateTime.Now.Date.ToShortDateString();
                                evrakaciklama.egk_evracik5 = "Gönderim Tarihi:" + DateTime.Now.Date.ToShortDateString();
                                string vkn = "";
                                string cargounvan = "";
                                try
                                {
                                    command.CommandText = "select VKN,Kargo_Firmasi from TESLIM_TURLERI WITH (NOLOCK)\r\nleft join TESLIM_TURLERI_USER WITH (NOLOCK) ON Record_uid = tslt_Guid WHERE tslt_ismi = @CargoFirmasi";
                                    command.Parameters.Clear();
                                    command.Parameters.AddWithValue("@CargoFirmasi", getstring(orderD[0].cargosirketi));

                                    SqlDataAdapter cargoadapter = new SqlDataAdapter(command);
                                    DataTable cargotable = new DataTable();
                                    cargoadapter.Fill(cargotable);

                                    if (cargotable.Rows.Count > 0)
                                    {

                                        vkn = getstring(cargotable.Rows[0]["VKN"]);
                                        cargounvan = getstring(cargotable.Rows[0]["Kargo_Firmasi"]);

                                    }
                                }
                                catch
                                {

                                }

                                evrakaciklama.egk_evracik6 = "Gönderiyi taşıyan VKN:" + vkn;
                                evrakaciklama.egk_evracik7 = "Gönderiyi taşıyan unvanı: " + cargounvan;
                                evrakaciklama.egk_evracik8 = "";
                                evrakaciklama.egk_evracik9 = "";
                                evrakaciklama.egk_evracik10 = "";
                                evrakaciklama.egk_Guid = Guid.NewGuid();
                                rt = evrakaciklama.Insert(command, _header);
                                if (rt.Basarili)
                                {
                                    evrakaciklama.egk_RECno = Tamsayi(rt.Sonuc);
                                }
                                else
                                {
                                    transaction1.Rollback();

                                    return rt;
                                }
                            }
                        }

                        // Commits the order's card, accounting account, addresses, project, lines,
                        // movements, tracking rows and explanation together. The next order then
                        // starts its own transaction.
                        transaction1.Commit();
                    }

                }
            }
            catch (Exception ex)
            {

                // An exception ends the whole run with its full text in Sonuc. Orders committed
                // before it stay committed, and the open transaction of the current order is
                // dropped with the disposed connection.
                rt.Basarili = false;
                rt.Sonuc = ex.ToString();
            }

            // After a normal run, rt holds the result of the last explanation update or insert.
            return rt;
        }

    }
}
