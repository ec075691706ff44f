/*
 * Applies a merchant's shipping-address payload to ERP customer address and staff records in SQL
 * Server, and routes account updates either to a local handler or to a remote API.
 * UpdateShippingAddressLokal first writes a log row to REEL_OBDEVIA_ENTEGRASYON and reads it back.
 * It then opens a transaction and finds the merchant's 120-prefixed account. For each address it
 * updates the matching 120 and 320 address rows and the T- and P-prefixed staff rows for the
 * representative. A missing account or address, a failed staff update, or any exception rolls the
 * transaction back and writes the failure text onto the log row. UpdateAccount checks a session
 * flag to choose between UpdateAccountLokal and an HTTP API call.
 */
using System;
using System.Collections.Generic;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_ObdeVia
    {
        /// <summary>
        /// Returns a DefaultReturn whose Basarili tells success. On success, Sonuc holds the
        /// adr_Guid of the last address row updated. On failure, it holds a message or the
        /// exception text. All ERP reads and writes share one connection and one SqlCommand, so
        /// CommandText and Parameters are reset before every query. Address-table objects are
        /// reused across queries and loop items, so each ReadData call replaces the record that
        /// later assignments and Update act on.
        /// </summary>
        public TeldaRia.DefaultReturn UpdateShippingAddressLokal(mdl_ObdeVia.CreateShippingAddressDto _CreateShippingAddress)
        {
            TeldaRia.DefaultReturn basarili = new TeldaRia.DefaultReturn();
            try
            {
                // Any exception thrown before the inner try starts goes to the outer catch and is
                // returned as text. This covers opening the connection, switching database and
                // inserting the log row. In that case no log row is updated.
                using (System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection(this.o.connectionstring))
                {
                    baglanti.Open();
                    System.Data.SqlClient.SqlCommand cmd = baglanti.CreateCommand();
                    // Switches to the ERP database named in the session. Every table used below,
                    // the log table included, is queried by name in that database.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets every command on this shared SqlCommand run with
                    // no time limit.
                    cmd.CommandTimeout = 0;
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR noTableCariHesaplari = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI noTableCariHesapAdresleri = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                    WelmeVia.MIKRO.Ortak.CARI_PERSONEL_TANIMLARI noTableCariPersonelTanimlari = new WelmeVia.MIKRO.Ortak.CARI_PERSONEL_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_YETKILILERI noTableCariHesapYetkilileri = new WelmeVia.MIKRO.Ortak.CARI_HESAP_YETKILILERI();
                    WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI noTableMuhasebeHesaspPlani = new WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI();
                    DalleDex.SatisYonetimi.Kartlar.REEL_CARI_HESAPLAR tableReelCariHesaplar = new DalleDex.SatisYonetimi.Kartlar.REEL_CARI_HESAPLAR(cmd);
                    ZallaNix.MIKRO.MDL.CARI_HESAP_ADRESLERI_MDL model_noTableCariHesapAdresleri = new ZallaNix.MIKRO.MDL.CARI_HESAP_ADRESLERI_MDL();
                    // The log row is inserted before the transaction starts, outside the
                    // transaction. The failure and success branches below then record their
                    // outcome on this same row.
                    DalleDex.Entegrasyon.REEL_OBDEVIA_ENTEGRASYON tableEntegrasyon = new DalleDex.Entegrasyon.REEL_OBDEVIA_ENTEGRASYON(cmd);
                    // Temizle is called before fields are set, so the new log row carries only the
                    // method name, the time and the JSON of the incoming DTO.
                    tableEntegrasyon.Temizle();
                    tableEntegrasyon.CreatedDate = System.DateTime.Now;
                    tableEntegrasyon.ent_metot = "UpdateShippingAddress";
                    tableEntegrasyon.ent_icerik = TeldaRia.Tools.tojson(_CreateShippingAddress);
                    TeldaRia.DefaultReturn entSon = tableEntegrasyon.Insert(cmd);
                    // Reads the new row back using the Id that Insert returned in Sonuc. Later
                    // Update calls on tableEntegrasyon then target this row.
                    cmd.CommandText = "select * from REEL_OBDEVIA_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", entSon.Sonuc);
                    tableEntegrasyon.ReadData(cmd);
                    // Everything from here until Commit runs inside one transaction. A rollback on
                    // any later item also undoes address rows already updated for earlier items.
                    System.Data.SqlClient.SqlTransaction tr = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tr;
                    try
                    {
                        // The merchant is matched on the external-software id column, restricted
                        // to account codes starting with 120. TOP 1 means that if several rows
                        // match, only one is used.
                        cmd.CommandText = "select  TOP 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id= @ch_disyazilim_id and ch_carikod like '120%'";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ch_disyazilim_id", TeldaRia.Tools.getstring(_CreateShippingAddress.merchantId));
                        // With no matching 120 account, nothing has been written yet. The method
                        // rolls back, marks the log row failed and returns at once.
                        if (!tableReelCariHesaplar.ReadData(cmd))
                        {
                            tr.Rollback();
                            tableEntegrasyon.ent_Basarili = false;
                            tableEntegrasyon.ent_sonuc = basarili.Sonuc + "120 Cari Hesap Bulunamadı";
                            tableEntegrasyon.Update(cmd);
                            basarili.Sonuc = "120 Cari Hesap Bulunamadı.";
                            basarili.Basarili = false;
                            return basarili;
                        }
                        // Confirms through the ERP account class that the account code found above
                        // exists. Failure takes the same rollback path and message as a missing
                        // REEL_CARI_HESAPLAR row.
                        var apiSonu = noTableCariHesaplari.ReadData(cmd, TeldaRia.Tools.getstring(tableReelCariHesaplar.ch_carikod), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.ctValtavo);
                        if (!apiSonu.Basarili)
                        {
                            tr.Rollback();
                            tableEntegrasyon.ent_Basarili = false;
                            tableEntegrasyon.ent_sonuc = basarili.Sonuc + "120 Cari Hesap Bulunamadı";
                            tableEntegrasyon.Update(cmd);
                            basarili.Sonuc = "120 Cari Hesap Bulunamadı.";
                            basarili.Basarili = false;
                            return basarili;
                        }
                        // Each address is handled in four steps: the 120 address row, the 320
                        // address row, the T staff row and the P staff row. An empty Addresses
                        // list skips straight to Commit.
                        foreach (var item in _CreateShippingAddress.Addresses)
                        {
                            // An invoice address is limited to address number 1 of the record.
                            // Other addresses match on adr_SpecRECno alone, so TOP 1 picks any one
                            // matching row.
                            if (TeldaRia.Tools.getbool(item.isInvoiceAddress))
                            {
                                cmd.CommandText = "SELECT top 1 * FROM CARI_HESAP_ADRESLERI WITH (NOLOCK) WHERE adr_SpecRECno=@Id and adr_adres_no=1  and adr_cari_kod like '120%'";
                            }
                            else
                            {
                                cmd.CommandText = "SELECT top 1 * FROM CARI_HESAP_ADRESLERI WITH (NOLOCK) WHERE adr_SpecRECno=@Id  and adr_cari_kod like '120%'";
                            }
                            cmd.Parameters.Clear();
                            // merchantAddressId arrives as text and is converted to an integer,
                            // then compared with adr_SpecRECno.
                            cmd.Parameters.AddWithValue("@Id", TeldaRia.Tools.Tamsayi(TeldaRia.Tools.getstring(item.merchantAddressId)));
                            if (noTableCariHesapAdresleri.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                // The representative code is set only for a positive
                                // representative id. The scalar function maps that id to a staff
                                // code. Otherwise the code read from the row is kept.
                                if (TeldaRia.Tools.Tamsayi(TeldaRia.Tools.getstring(item.Representative.id)) > 0)
                                {
                                    cmd.CommandText = "select  dbo.reelfn_ObdeVia_CariPersonelKod(@Id)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@Id", TeldaRia.Tools.Tamsayi(TeldaRia.Tools.getstring(item.Representative.id)));
                                    noTableCariHesapAdresleri.adr_temsilci_kodu = TeldaRia.Tools.getstring(cmd.ExecuteScalar());
                                }
                                if (TeldaRia.Tools.getstring(item.merchantAddressId) != string.Empty)
                                {
                                    noTableCariHesapAdresleri.adr_Adres_kodu = TeldaRia.Tools.getstring(item.merchantAddressId);
                                }
                                // Each field is overwritten only when the payload value is
                                // non-empty after trimming. Empty payload fields leave whatever
                                // the object holds after ReadData. City, district and
                                // neighbourhood are stored trimmed and upper-cased.
                                if (TeldaRia.Tools.getstringtrimupper(item.city) != string.Empty)
                                {
                                    noTableCariHesapAdresleri.adr_il = TeldaRia.Tools.getstringtrimupper(item.city);
                                }
                                if (TeldaRia.Tools.getstringtrimupper(item.district) != string.Empty)
                                {
                                    noTableCariHesapAdresleri.adr_ilce = TeldaRia.Tools.getstringtrimupper(item.district);
                                }
                                if (TeldaRia.Tools.getstringtrimupper(item.avenue) != string.Empty)
                                {
                                    noTableCariHesapAdresleri.adr_mahalle = TeldaRia.Tools.getstringtrimupper(item.avenue);
                                }
                                if (TeldaRia.Tools.getstring(item.postal_code) != string.Empty)
                                {
                                    // A four-character postal code gets a leading zero. For
                                    // example, "6100" is stored as "06100". Any other length is
                                    // stored as given.
                                    if (TeldaRia.Tools.Tamsayi(TeldaRia.Tools.getstring(item.postal_code).Length) == 4)
                                    {
                                        noTableCariHesapAdresleri.adr_posta_kodu = "0" + TeldaRia.Tools.getstring(item.postal_code);
                                    }
                                    else
                                    {
                                        noTableCariHesapAdresleri.adr_posta_kodu = TeldaRia.Tools.getstring(item.postal_code);
                                    }

                                }
                                if (TeldaRia.Tools.getstring(item.address) != string.Empty)
                                {
                                    // An address longer than 50 characters after trimming is split
                                    // at the last space within its first 50 characters. The text
                                    // before the space goes to adr_cadde, and the rest goes to
                                    // adr_sokak.
                                    if (TeldaRia.Tools.getstring(TeldaRia.Tools.getstring(item.address).Trim()).Length > 50)
                                    {
                                        int InLast = TeldaRia.Tools.getstring(item.address).Substring(0, 50).LastIndexOf(' ');
                                        noTableCariHesapAdresleri.adr_cadde = item.address.Substring(0, InLast).Trim().ToUpper();
                                        // Example: a 120-character address whose last space in the
                                        // first 50 characters is at index 44. adr_cadde gets
                                        // characters 0 to 43. The remaining 76 characters are
                                        // still longer than 50 after trimming, so adr_sokak takes
                                        // 50 characters from index 44, which trims to at most 49.
                                        if (TeldaRia.Tools.getstring(item.address).Substring(InLast).Trim().ToUpper().Length > 50)
                                        {
                                            noTableCariHesapAdresleri.adr_sokak = TeldaRia.Tools.getstring(item.address).Substring(InLast, 50).Trim().ToUpper();
                                        }
                                        else
                                        {
                                            noTableCariHesapAdresleri.adr_sokak = TeldaRia.Tools.getstring(item.address).Substring(InLast).Trim().ToUpper();
                                        }
                                    }
                                    else
                                    {
                                        // An address of 50 characters or fewer goes wholly into
                                        // adr_cadde, and adr_sokak keeps its earlier value.
                                        noTableCariHesapAdresleri.adr_cadde = TeldaRia.Tools.getstringtrimupper(item.address);
                                    }
                                }
                                // Stamps the current time and the session's ERP user number on the
                                // row before writing it back with Update.
                                noTableCariHesapAdresleri.adr_lastup_date = DateTime.Now;
                                noTableCariHesapAdresleri.adr_lastup_user = o.session.erp.erpuserno;
                                noTableCariHesapAdresleri.Update(cmd, o);
                            }
                            else
                            {
                                // A missing 120 address row for any item rolls back the whole
                                // transaction. The log row gets a message that includes the
                                // integer address id, and that message is also returned.
                                tr.Rollback();
                                tableEntegrasyon.ent_Basarili = false;
                                tableEntegrasyon.ent_sonuc = basarili.Sonuc + "120 Cari Hesap Ait " + TeldaRia.Tools.Tamsayi(TeldaRia.Tools.getstring(item.merchantAddressId)) + "Adres Id Ait Adres Bulunamadı!";
                                tableEntegrasyon.Update(cmd);
                                basarili.Sonuc = TeldaRia.Tools.getstring(tableEntegrasyon.ent_sonuc);
                                basarili.Basarili = false;
                                return basarili;
                            }
                            // The same update is repeated for the 320-prefixed address row with
                            // the same address id. The object now holds the 320 record, and
                            // payload values are applied to it in the same way.
                            if (TeldaRia.Tools.getbool(item.isInvoiceAddress))
                            {
                                cmd.CommandText = "SELECT top 1 * FROM CARI_HESAP_ADRESLERI WITH (NOLOCK) WHERE adr_SpecRECno=@Id  and adr_adres_no=1  and adr_cari_kod like '320%'";
                            }
                            else
                            {
                                cmd.CommandText = "SELECT top 1 * FROM CARI_HESAP_ADRESLERI WITH (NOLOCK) WHERE adr_SpecRECno=@Id  and adr_cari_kod like '320%'";
                            }
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Id", TeldaRia.Tools.Tamsayi(TeldaRia.Tools.getstring(item.merchantAddressId)));
                            if (noTableCariHesapAdresleri.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                if (TeldaRia.Tools.Tamsayi(TeldaRia.Tools.getstring(item.Representative.id)) > 0)
                                {
                                    cmd.CommandText = "select  dbo.reelfn_ObdeVia_CariPersonelKod(@Id)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@Id", TeldaRia.Tools.Tamsayi(TeldaRia.Tools.getstring(item.Representative.id)));
                                    noTableCariHesapAdresleri.adr_temsilci_kodu = TeldaRia.Tools.getstring(cmd.ExecuteScalar());
                                }
                                if (TeldaRia.Tools.getstring(item.merchantAddressId) != string.Empty)
                                {
                                    noTableCariHesapAdresleri.adr_Adres_kodu = TeldaRia.Tools.getstring(item.merchantAddressId);
                                }

                                if (TeldaRia.Tools.getstringtrimupper(item.city) != string.Empty)
                                {
                                    noTableCariHesapAdresleri.adr_il = TeldaRia.Tools.getstringtrimupper(item.city);
                                }
                                if (TeldaRia.Tools.getstringtrimupper(item.district) != string.Empty)
                                {
                                    noTableCariHesapAdresleri.adr_ilce = TeldaRia.Tools.getstringtrimupper(item.district);
                                }
                                if (TeldaRia.Tools.getstringtrimupper(item.avenue) != string.Empty)
                                {
                                    noTableCariHesapAdresleri.adr_mahalle = TeldaRia.Tools.getstringtrimupper(item.avenue);
                                }
                                if (TeldaRia.Tools.getstring(item.postal_code) != string.Empty)
                                {
                                    if (TeldaRia.Tools.Tamsayi(TeldaRia.Tools.getstring(item.postal_code).Length) == 4)
                                    {
                                        noTableCariHesapAdresleri.adr_posta_kodu = "0" + TeldaRia.Tools.getstring(item.postal_code);
                                    }
                                    else
                                    {
                                        noTableCariHesapAdresleri.adr_posta_kodu = TeldaRia.Tools.getstring(item.postal_code);
                                    }

                                }
                                if (TeldaRia.Tools.getstring(item.address) != string.Empty)
                                {
                                    if (TeldaRia.Tools.getstring(TeldaRia.Tools.getstring(item.address).Trim()).Length > 50)
                                    {
                                        int InLast = TeldaRia.Tools.getstring(item.address).Substring(0, 50).LastIndexOf(' ');
                                        noTableCariHesapAdresleri.adr_cadde = item.address.Substring(0, InLast).Trim().ToUpper();
                                        if (TeldaRia.Tools.getstring(item.address).Substring(InLast).Trim().ToUpper().Length > 50)
                                        {
                                            noTableCariHesapAdresleri.adr_sokak = TeldaRia.Tools.getstring(item.address).Substring(InLast, 50).Trim().ToUpper();
                                        }
                                        else
                                        {
                                            noTableCariHesapAdresleri.adr_sokak = TeldaRia.Tools.getstring(item.address).Substring(InLast).Trim().ToUpper();
                                        }
                                    }
                                    else
                                    {
                                        noTableCariHesapAdresleri.adr_cadde = TeldaRia.Tools.getstringtrimupper(item.address);
                                    }
                                }
                                noTableCariHesapAdresleri.adr_lastup_date = DateTime.Now;
                                noTableCariHesapAdresleri.adr_lastup_user = o.session.erp.erpuserno;
                                noTableCariHesapAdresleri.Update(cmd, o);
                            }
                            else
                            {
                                // A missing 320 address row fails the whole call, even if the 120
                                // row for the same item was found. The rollback undoes the 120
                                // update made just above.
                                tr.Rollback();
                                tableEntegrasyon.ent_Basarili = false;
                                tableEntegrasyon.ent_sonuc = basarili.Sonuc + "320 Cari Hesap Ait " + TeldaRia.Tools.Tamsayi(TeldaRia.Tools.getstring(item.merchantAddressId)) + "Adres Id Ait Adres Bulunamadı!";
                                tableEntegrasyon.Update(cmd);
                                basarili.Sonuc = TeldaRia.Tools.getstring(tableEntegrasyon.ent_sonuc);
                                basarili.Basarili = false;
                                return basarili;
                            }
                            // Looks for a staff record with a code starting with T for the
                            // representative id. If none is found, this step is skipped without
                            // any error, unlike the address lookups.
                            cmd.CommandText = "SELECT top 1 * FROM CARI_PERSONEL_TANIMLARI WITH (NOLOCK) WHERE cari_per_SpecRECno=@Id and cari_per_kod like 'T%'";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Id", TeldaRia.Tools.Tamsayi(TeldaRia.Tools.getstring(item.Representative.id)));
                            if (noTableCariPersonelTanimlari.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                // Name and surname are stored trimmed and upper-cased. The email
                                // is stored as given. Empty payload values leave the stored ones
                                // unchanged.
                                if (TeldaRia.Tools.getstringtrimupper(item.Representative.firstName) != string.Empty)
                                {
                                    noTableCariPersonelTanimlari.cari_per_adi = TeldaRia.Tools.getstringtrimupper(item.Representative.firstName);
                                }
                                if (TeldaRia.Tools.getstringtrimupper(item.Representative.lastName) != string.Empty)
                                {
                                    noTableCariPersonelTanimlari.cari_per_soyadi = TeldaRia.Tools.getstringtrimupper(item.Representative.lastName);
                                }
                                if (TeldaRia.Tools.getstring(item.Representative.email) != string.Empty)
                                {
                                    noTableCariPersonelTanimlari.cari_per_mail = TeldaRia.Tools.getstring(item.Representative.email);
                                }
                                noTableCariPersonelTanimlari.cari_per_lastup_date = DateTime.Now;
                                // The Update result replaces basarili. On failure, its Sonuc is
                                // put in front of the log message, but the caller gets a fixed
                                // message instead.
                                basarili = noTableCariPersonelTanimlari.Update(cmd, o);
                                if (!(basarili.Basarili))
                                {
                                    tr.Rollback();
                                    tableEntegrasyon.ent_Basarili = false;
                                    tableEntegrasyon.ent_sonuc = basarili.Sonuc + "Cari Personel  Update  Yapılamadı.";
                                    tableEntegrasyon.Update(cmd);
                                    basarili.Sonuc = "Cari Personel  Update Yapılamadı.";
                                    basarili.Basarili = false;
                                    return basarili;
                                }
                            }
                            // The same step is repeated for a staff record with a code starting
                            // with P and the same representative id. A missing record is again
                            // skipped silently.
                            cmd.CommandText = "SELECT top 1 * FROM CARI_PERSONEL_TANIMLARI WITH (NOLOCK) WHERE cari_per_SpecRECno=@Id and cari_per_kod like 'P%'";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Id", TeldaRia.Tools.Tamsayi(TeldaRia.Tools.getstring(item.Representative.id)));
                            if (noTableCariPersonelTanimlari.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                if (TeldaRia.Tools.getstringtrimupper(item.Representative.firstName) != string.Empty)
                                {
                                    noTableCariPersonelTanimlari.cari_per_adi = TeldaRia.Tools.getstringtrimupper(item.Representative.firstName);
                                }
                                if (TeldaRia.Tools.getstringtrimupper(item.Representative.lastName) != string.Empty)
                                {
                                    noTableCariPersonelTanimlari.cari_per_soyadi = TeldaRia.Tools.getstringtrimupper(item.Representative.lastName);
                                }
                                if (TeldaRia.Tools.getstring(item.Representative.email) != string.Empty)
                                {
                                    noTableCariPersonelTanimlari.cari_per_mail = TeldaRia.Tools.getstring(item.Representative.email);
                                }
                                noTableCariPersonelTanimlari.cari_per_lastup_date = DateTime.Now;
                                basarili = noTableCariPersonelTanimlari.Update(cmd, o);
                                if (!(basarili.Basarili))
                                {
                                    tr.Rollback();
                                    tableEntegrasyon.ent_Basarili = false;
                                    tableEntegrasyon.ent_sonuc = basarili.Sonuc + "Cari Personel  Update  Yapılamadı.";
                                    tableEntegrasyon.Update(cmd);
                                    basarili.Sonuc = "Cari Personel  Update Yapılamadı.";
                                    basarili.Basarili = false;
                                    return basarili;
                                }
                            }
                        }
                        // Commit runs only after every item got past both address lookups and any
                        // staff updates. The returned value is the adr_Guid of the object's
                        // current record, which after the last item is that item's 320 address
                        // row.
                        tr.Commit();
                        tableEntegrasyon.ent_sonuc = TeldaRia.Tools.getstring(noTableCariHesapAdresleri.adr_Guid);
                        basarili.Sonuc = TeldaRia.Tools.getstring(noTableCariHesapAdresleri.adr_Guid);
                        tableEntegrasyon.ent_Basarili = true;
                        tableEntegrasyon.Update(cmd);
                    }
                    catch (Exception hata)
                    {
                        // Any exception inside the transaction, including one from a helper or a
                        // SQL command, rolls back all address and staff changes. The exception
                        // text plus "Genel" is logged on the log row, and the exception text is
                        // returned.
                        tr.Rollback();
                        tableEntegrasyon.ent_Basarili = false;
                        tableEntegrasyon.ent_sonuc = TeldaRia.Tools.getstring(hata) + "Genel";
                        tableEntegrasyon.Update(cmd);
                        basarili.Sonuc = TeldaRia.Tools.getstring(hata);
                        basarili.Basarili = false;
                        return basarili;
                    }
                    // This line is reached only after a commit, because every failure path above
                    // returns early. Sonuc still holds the GUID set just before.
                    basarili.Basarili = true;
                }
            }
            catch (Exception hata)
            {
                // This catch covers setup errors and any exception thrown while handling the inner
                // catch. It returns the full exception text with Basarili set to false.
                basarili.Basarili = false;
                basarili.Sonuc = hata.ToString();
            }
            return basarili;
        }
        /// <summary>
        /// Runs UpdateAccountLokal in this process when the session's localdencalis flag is true.
        /// Otherwise it sends the DTO to the API's UpdateAccount endpoint. Either way, the chosen
        /// path's DefaultReturn is returned as is.
        /// </summary>
        public TeldaRia.DefaultReturn UpdateAccount(UpdateAccountDto _UpdateAccount)
        {
            TeldaRia.DefaultReturn basarili = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                basarili = UpdateAccountLokal(_UpdateAccount);
            }
            else
            {


                // The DTO is serialised to JSON and passed as the only element of a list. The
                // session and this object's runtime type name are passed along with it. The route
                // is built from the session's API base path.
                basarili = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/UpdateAccount", new List<string> { TeldaRia.Tools.tojson(_UpdateAccount) }, session, this.GetType().ToString());
            }
            return basarili;
        }


    }
}
