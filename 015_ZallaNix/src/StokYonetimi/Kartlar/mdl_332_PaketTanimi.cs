/*
 * Maintains package definitions in STOK_PAKET_TANIMLARI: it saves a package's stock lines, deletes
 * a whole package by code, or deletes lines by their Guid. Kaydet takes an Evrak header and a list
 * of Stok lines. It either calls KaydetLokal or posts both, serialised as JSON, to the remote
 * api_332 endpoint. KaydetLokal validates the lines and stamps the package code on STOKLAR. It
 * then resolves each line's code as a stock or else as a barcode, and updates the quantity of a
 * matching package line or inserts a new one. The deletes follow the same local/remote dispatch,
 * and each local path catches exceptions and reports them through DefaultReturn.
 */
using ReelClassLibrary.MIKRO.STOKLAR;
using WelmeVia.MIKRO;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;


namespace ZallaNix.StokYonetimi.Kartlar
{
    public class mdl_332_PaketTanimi: BaseModel
    {
        /// <summary>
        /// Deletes an entire package; the local branch goes to PaketSilLokal, otherwise the remote
        /// api_332/PaketSil endpoint decides the result.
        /// </summary>
        public DefaultReturn PaketSil(string Paket)
        {
            DefaultReturn C = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                C = PaketSilLokal(Paket);
            else
                C = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_332/PaketSil",
                    new List<string>{  }, session, GetType().ToString());
            return C;
        }

        /// <summary>
        /// Removes every line whose pak_kod equals Paket in one statement; success is reported
        /// whether or not any row matched, so an unknown code deletes zero rows and still returns
        /// Basarili true.
        /// </summary>
        public DefaultReturn PaketSilLokal(string Paket)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand(); com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname)); com.CommandTimeout = 0;

                    WelmeVia.MIKRO.Ortak.STOKLAR klas = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.STOK_PAKET_TANIMLARI klas2 = new WelmeVia.MIKRO.Ortak.STOK_PAKET_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI klas3 = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();



                    com.CommandText = "DELETE STOK_PAKET_TANIMLARI WHERE pak_kod=@Paket";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@Paket", Paket);
                    com.ExecuteNonQuery();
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

        /// <summary>
        /// One package line. KaydetLokal can overwrite stokkodu and stokadi when a line's code
        /// turns out to be a barcode, so the caller's objects change during a save.
        /// </summary>
        public class Stok
        {
            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }
            [DisplayName("Stok Adı")]
            public string stokadi { get; set; }
            /// <summary>
            /// Must be greater than zero on every line, or KaydetLokal rejects the whole list.
            /// </summary>
            [DisplayName("Miktar")]
            public decimal miktar { get; set; }
            [Display(Order = -1)]
            public Guid Id { get; set; }
        }

        /// <summary>
        /// Package header: PaketKodu becomes pak_kod and PaketAdı becomes pak_ismi on inserted
        /// lines, and KaydetLokal limits them to 25 and 50 characters.
        /// </summary>
        public class Evrak
        {
            public string PaketKodu { get; set; }
            public string PaketAdı { get; set; }

            public string PaketBarkodu { get; set; }
        }

        /// <summary>
        /// Hands the Oturum and SessionUser to BaseModel, which supplies the o and session members
        /// used by the methods of this class.
        /// </summary>
        public mdl_332_PaketTanimi(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// For the remote branch the header and the lines are serialised with Tools.tojson and sent
        /// as two string parameters, header first.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak, List<Stok> dsStok)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                c = KaydetLokal(evrak, dsStok);
            else
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_332/Kaydet",
                    new List<string> { Tools.tojson(evrak) ,Tools.tojson(dsStok)}, session, GetType().ToString());
            return c;
        }

        /// <summary>
        /// Statements run one by one without a transaction. Lines handled before a later failure,
        /// and the STOKLAR update, stay written when the method returns an error. A null evrak or
        /// dsStok throws inside the try and comes back as Basarili false with the exception text.
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak, List<Stok> dsStok)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand(); com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname)); com.CommandTimeout = 0;

                    WelmeVia.MIKRO.Ortak.STOKLAR klas = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.STOK_PAKET_TANIMLARI klas2 = new WelmeVia.MIKRO.Ortak.STOK_PAKET_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI klas3 = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();

                    // An empty list is refused before anything is written to the database.
                    if (dsStok.Count == 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                        return c;
                    }



                    // Counts lines with zero or negative quantity. For example, quantities 5, 0
                    // and 2 give a count of 1, and the whole save is refused before any write.
                    int miktar0 = Tools.Tamsayi(dsStok.Where(x => x.miktar <= 0).Count());
                    if (Tools.Tamsayi(miktar0)>0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Miktar Sıfır Veri Var Kontrol Ediniz.!";
                        return c;
                    }

                    int satirno = 0;

                    com.CommandText = "SELECT  MAX(pak_satirno)+1 FROM STOK_PAKET_TANIMLARI with (nolock) where pak_kod=@pak_kod";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@pak_kod", Tools.getstring(evrak.PaketKodu));
                    satirno = Tools.Tamsayi(com.ExecuteScalar());

                    // Sets sto_paket_kodu to the package code on the STOKLAR rows whose sto_kod
                    // equals either the package code or the PaketAdı value; this runs before any
                    // line is resolved or checked.
                    com.CommandText = "UPDATE  STOKLAR  SET sto_paket_kodu=@pak_kod where sto_kod in (@pak_stokkod,@pak_kod) ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@pak_kod", Tools.getstring(evrak.PaketKodu));
                    com.Parameters.AddWithValue("@pak_stokkod", Tools.getstring(evrak.PaketAdı));
                    com.ExecuteNonQuery();

                    foreach (Stok item in dsStok)
                    {
                        DefaultReturn ck = new DefaultReturn();
                        // First tries the line's code as a stock code.
                        ck = klas.ReadData(com, item.stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                        if (ck.Basarili == false)
                        {
                            DefaultReturn ck2 = new DefaultReturn();
                            // If no stock has that code, the code is read as a barcode and the
                            // barcode's bar_stokkodu is then read as a stock; either read failing
                            // stops the save with the same message.
                            ck2 = klas3.ReadData(com, item.stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                            if (ck2.Basarili == false)
                            {
                                c.Basarili = false;
                                c.Sonuc = "Stok Veya Barkod Bulunamadı !";
                                return c;
                            }

                            DefaultReturn ck3 = new DefaultReturn();
                            ck3 = klas.ReadData(com, klas3.bar_stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                            if (ck3.Basarili == false)
                            {
                                c.Basarili = false;
                                c.Sonuc = "Stok Veya Barkod Bulunamadı !";
                                return c;
                            }

                            // The line is rewritten in place with the resolved stock, so a barcode
                            // entry is saved under its stock code: a line entered as barcode B
                            // that points to stock S is stored with pak_stokkod S.
                            item.stokadi = klas.sto_isim;
                            item.stokkodu = klas.sto_kod;
                        }



                        // Prepares the lookup for an existing line with the same package and stock
                        // code; klas2.ReadData receives this prepared command.
                        com.CommandText = "SELECT  * FROM STOK_PAKET_TANIMLARI where pak_kod=@pak_kod and pak_stokkod=@pak_stokkod";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@pak_kod", Tools.getstring(evrak.PaketKodu));
                        com.Parameters.AddWithValue("@pak_stokkod", item.stokkodu);
                        if (klas2.ReadData(com, o.session.erp.erpversiyon).Basarili)
                        {
                            // A matching line only has its quantity replaced, not added to.
                            klas2.pak_miktar = Tools.getdeci(item.miktar);
                            c = klas2.Update(com, o);
                        }
                        else
                        {
                            // Length limits are checked only before an insert, so updates of
                            // existing lines skip them. A null PaketAdı or PaketKodu throws here
                            // and ends in the catch block.
                            if (Tools.Tamsayi(evrak.PaketAdı.Length) > 50)
                            {
                                c.Basarili = false;
                                c.Sonuc = "Paket Adı Maximum 50 Karakter !";
                                return c;
                            }
                            if (Tools.Tamsayi(evrak.PaketKodu.Length) > 25)
                            {
                                c.Basarili = false;
                                c.Sonuc = "Paket Kodu Maximum 25 Karakter !";
                                return c;
                            }
                            // The new row gets a new Guid, a fixed creator and last-update user of
                            // 1 and server time stamps. Its pak_satirno comes from the subquery: a
                            // package whose highest line is 3 gets 4, and a new package gets 1
                            // through ISNULL.
                            com.CommandText = @"INSERT INTO [dbo].[STOK_PAKET_TANIMLARI]
           ([pak_Guid]
           ,[pak_DBCno]
           ,[pak_SpecRECno]
           ,[pak_iptal]
           ,[pak_fileid]
           ,[pak_hidden]
           ,[pak_kilitli]
           ,[pak_degisti]
           ,[pak_checksum]
           ,[pak_create_user]
           ,[pak_create_date]
           ,[pak_lastup_user]
           ,[pak_lastup_date]
           ,[pak_special1]
           ,[pak_special2]
           ,[pak_special3]
           ,[pak_kod]
           ,[pak_stokkod]
           ,[pak_miktar]
           ,[pak_aciklama]
           ,[pak_satirno]
           ,[pak_fiyat]
           ,[pak_vergidahilfl]
           ,[pak_master_tip]
           ,[pak_detay_tip]
           ,[pak_doviz_cins]
           ,[pak_ve_veya]
           ,[pak_ismi])
     select NEWID()--<pak_Guid, uniqueidentifier,>
           ,0--<pak_DBCno, smallint,>
           ,0--<pak_SpecRECno, int,>
           ,0--<pak_iptal, bit,>
           ,0--<pak_fileid, smallint,>
           ,0--<pak_hidden, bit,>
           ,0--<pak_kilitli, bit,>
           ,0--<pak_degisti, bit,>
           ,0--<pak_checksum, int,>
           ,1--<pak_create_user, smallint,>
           ,GETDATE()--<pak_create_date, datetime,>
           ,1--<pak_lastup_user, smallint,>
           ,GETDATE()--<pak_lastup_date, datetime,>
           ,''--<pak_special1, nvarchar(4),>
           ,''--<pak_special2, nvarchar(4),>
           ,''--<pak_special3, nvarchar(4),>
           ,@Paket--<pak_kod, nvarchar(250),>
           ,@stokkodu--<pak_stokkod, nvarchar(250),>
           ,@miktar--<pak_miktar, float,>
           ,''--<pak_aciklama, nvarchar(250),>
           ,(select ISNULL(MAX(pak_satirno),0)+1 from STOK_PAKET_TANIMLARI with(nolock) where pak_kod =@Paket  )--<pak_satirno, int,>
           ,0--<pak_fiyat, float,>
           ,0--<pak_vergidahilfl, tinyint,>
           ,0--<pak_master_tip, tinyint,>
           ,0--<pak_detay_tip, tinyint,>
           ,0--<pak_doviz_cins, tinyint,>
           ,0--<pak_ve_veya, tinyint,>
           ,@PaketAdı--<pak_ismi, nvarchar(250),>";
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@Paket", Tools.getstring(evrak.PaketKodu));
                            com.Parameters.AddWithValue("@PaketAdı", Tools.getstring(evrak.PaketAdı));
                            com.Parameters.AddWithValue("@miktar", Tools.getdeci(item.miktar));
                            com.Parameters.AddWithValue("@stokkodu", Tools.getstring(item.stokkodu));
                            com.ExecuteNonQuery();
                        }


                    }
                    // Reached only when every line passed; c from the last Update is replaced by a
                    // plain success with an empty Sonuc.
                    c.Basarili = true;
                    c.Sonuc = "";
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        /// <summary>
        /// Deletes package lines by Guid, locally or through the remote api_332/Sil endpoint.
        /// </summary>
        public DefaultReturn Sil(Guid guid)
        {
            DefaultReturn C = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                C = SilLokal(guid);
            else
                C = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_332/Sil",
                    new List<string> {}, session, GetType().ToString());
            return C;
        }

        /// <summary>
        /// Deletes the rows whose pak_Guid equals guid; a Guid that matches nothing still returns
        /// Basarili true.
        /// </summary>
        public DefaultReturn SilLokal(Guid guid)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    
                    SqlCommand com = conn.CreateCommand(); com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname)); com.CommandTimeout = 0;

                    WelmeVia.MIKRO.Ortak.STOKLAR klas = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    WelmeVia.MIKRO.Ortak.STOK_PAKET_TANIMLARI klas2 = new WelmeVia.MIKRO.Ortak.STOK_PAKET_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI klas3 = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();

                    com.CommandText = "DELETE STOK_PAKET_TANIMLARI WHERE pak_Guid=@Guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@Guid", guid);
                    com.ExecuteNonQuery();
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
    }
}
