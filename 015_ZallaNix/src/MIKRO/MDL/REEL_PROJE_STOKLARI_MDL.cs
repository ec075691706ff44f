/*
 * Keeps the stock-code lines attached to ERP projects, together with the project and import-file
 * records that go with them, using plain ADO.NET against the ERP database named in the session.
 * Every public method catches any exception and reports it through DefaultReturn, setting Basarili
 * to false and putting the exception text in Sonuc. On success Sonuc carries JSON, a code or a
 * count, or is left as constructed. Each method that reaches the database opens its own
 * connection, switches database and reuses one SqlCommand, clearing its parameters before each
 * statement. Only Kaydet writes under a transaction, and Listele and EskiProjeListele produce the
 * same REEL_PROJE_STOKLARI_EVRAK document type that Kaydet accepts.
 */
namespace ZallaNix.MIKRO.MDL
{
    using System; 
    using System.Collections.Generic; 
    using System.Data; 
    using System.Data.SqlClient; 
    using System.Linq; 
    using System.Transactions; 
    using ReelClassLibrary.PririLia.StokYonetimi; 
    using WelmeVia.MIKRO.Ortak; 
    using DalleDex.StokYonetimi.Kartlar; 
    using TeldaRia; 
    using TeldaRia.Utilities; 
    using Newtonsoft.Json; 
using REEL_PROJE_STOKLARI = ReelClassLibrary.PririLia.StokYonetimi.REEL_PROJE_STOKLARI;
using Tablo = DalleDex.StokYonetimi.Kartlar;
 
    /// <summary>
    /// Has no fields, so one instance can serve any number of calls. Each call needs an Oturum
    /// whose connectionstring and session.erp settings are filled in.
    /// </summary>
    public class REEL_PROJE_STOKLARI_MDL 
    { 
        /// <summary>
        /// Searches for projects that have at least one stock line, matching the search text
        /// case-insensitively against the project code or name. Returns them as a JSON table with
        /// the columns Proje Kodu and Proje Adı.
        /// </summary>
        public DefaultReturn Arama(Oturum o, string arama) 
        { 
            DefaultReturn dr = new DefaultReturn(); 
 
            try 
            { 
                using (var conn = new SqlConnection(o.connectionstring)) 
                { 
                    conn.Open(); 
                    var cmd = conn.CreateCommand(); //cmd initializing 
                    // ChangeDatabase points the open connection at the ERP database named in the
                    // session, and every statement issued through cmd afterwards runs there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname)); 
                    Tablo.REEL_PROJE_STOKLARI tb = new Tablo.REEL_PROJE_STOKLARI(cmd); 
 
                    // In ADO.NET a timeout of zero means no limit, so a slow query waits for as
                    // long as it takes instead of failing after the default period.
                    cmd.CommandTimeout = 0; 
                    // The inner join yields one row per stock line, so GROUP BY folds them back
                    // into one row per project. lower() on both sides makes LIKE case-insensitive
                    // whatever the column collation. NOLOCK reads take no shared locks and can see
                    // uncommitted rows.
                    cmd.CommandText = @"SELECT  
pro_kodu as [Proje Kodu]
,pro_adi as [Proje Adı]
FROM REEL_PROJE_STOKLARI with(NOLOCK)
INNER JOIN PROJELER with(NOLOCK) on ps_projekodu = pro_kodu
WHERE(lower(pro_kodu) like lower(@kod) or lower(pro_adi) like lower(@kod) or @kod = '')
GROUP by pro_kodu,pro_adi
ORDER by pro_kodu"; 
                    cmd.Parameters.Clear(); 
 
                    // The search text passes through Tools.mysearch and is bound as a parameter,
                    // not pasted into the SQL text.
                    cmd.Parameters.AddWithValue("@kod", Tools.mysearch(arama)); 
 
                    SqlDataAdapter da = new SqlDataAdapter(cmd); 
                    DataTable dt = new DataTable(); 
                    da.Fill(dt); 
 
                    dr.Basarili = true; 
                    dr.Sonuc = Tools.tojson(dt); 
                } 
            } 
            catch (Exception ex) 
            { 
                dr.Basarili = false; 
                dr.Sonuc = ex.ToString(); 
            } 
            return dr; 
        } 
        /// <summary>
        /// Loads a project's stock lines ordered by ps_satirno, then the project header (name,
        /// customer code and title, guarantee currency), and returns both as one
        /// REEL_PROJE_STOKLARI_EVRAK in JSON. The lines are checked first, so a project that exists
        /// but has no lines gets the 'no stock detail' message and never its header.
        /// </summary>
        public DefaultReturn Listele(Oturum o, string ProjeKodu) 
        { 
            DefaultReturn dr = new DefaultReturn(); 
 
            try 
            { 
                using (var conn = new SqlConnection(o.connectionstring)) 
                { 
                    conn.Open(); 
                    var cmd = conn.CreateCommand(); //cmd initializing 
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname)); 
                    Tablo.REEL_PROJE_STOKLARI tb = new Tablo.REEL_PROJE_STOKLARI(cmd); 
 
                    cmd.CommandTimeout = 0; 
                    // fn_StokIsmi runs for each row to add the stock name next to the code. Of the
                    // select * columns, only ps_guid, ps_satirno and ps_stokkodu are read back
                    // below.
                    cmd.CommandText = @"select *,dbo.fn_StokIsmi(ps_stokkodu) as StokIsmi from REEL_PROJE_STOKLARI with(NOLOCK) where ps_projekodu=@projekodu order by ps_satirno"; 
                    cmd.Parameters.Clear(); 
                    cmd.Parameters.AddWithValue("@projekodu", ProjeKodu); 
                    SqlDataAdapter da = new SqlDataAdapter(cmd); 
                    DataTable dt = new DataTable(); 
                    da.Fill(dt); 
                    List<REEL_PROJE_STOKLARI> data = new List<REEL_PROJE_STOKLARI>(); 
                    // Converts each DataRow into the shared REEL_PROJE_STOKLARI model with the
                    // Tools converters. ps_guid is carried along, and Kaydet matches lines to
                    // stored rows by that value.
                    for (int i = 0; i < dt.Rows.Count; i++) 
                    { 
                        REEL_PROJE_STOKLARI projeStoklari = new REEL_PROJE_STOKLARI(); 
                        projeStoklari.ps_guid = Tools.getguid(dt.Rows[i]["ps_guid"]); 
                        projeStoklari.ps_satirno = Tools.Tamsayi(dt.Rows[i]["ps_satirno"]); 
                        projeStoklari.ps_stokkodu = Tools.getstring(dt.Rows[i]["ps_stokkodu"]); 
                        projeStoklari.StokIsmi = Tools.getstring(dt.Rows[i]["StokIsmi"]); 
                        data.Add(projeStoklari); 
                    } 

                    REEL_PROJE_STOKLARI_EVRAK detayEvrak = new REEL_PROJE_STOKLARI_EVRAK(); 
                    if (data.Count > 0) 
                    { 
                        // fn_CarininIsminiBul(0, code) supplies the customer title for the
                        // project's customer code. pro_teminat_doviz_cinsi comes back as DovizNo,
                        // which Kaydet writes only when it creates a new project.
                        cmd.CommandText = @"SELECT pro_adi, pro_musterikodu as carikod,dbo.fn_CarininIsminiBul(0,pro_musterikodu) as cariunvan, pro_teminat_doviz_cinsi as DovizNo  FROM PROJELER with(NOLOCK) where pro_kodu=@kod"; 
                        cmd.Parameters.Clear(); 
                        cmd.Parameters.AddWithValue("@kod", ProjeKodu); 
                        da = new SqlDataAdapter(cmd); 
                        dt = new DataTable(); 
                        da.Fill(dt); 
                        // Lines were found but no PROJELER row has this code. The lines are
                        // dropped and the caller is asked to pick a project.
                        if (dt.Rows.Count>0)
                        {
                            detayEvrak.ProjeKodu = ProjeKodu;
                            detayEvrak.ProjeAdi = Tools.getstring(dt.Rows[0]["pro_adi"]);
                            detayEvrak.CariKod = Tools.getstring(dt.Rows[0]["carikod"]);
                            detayEvrak.CariUnvan = Tools.getstring(dt.Rows[0]["cariunvan"]);
                            detayEvrak.DovizNo = Tools.Tamsayi(dt.Rows[0]["DovizNo"]);
                            detayEvrak.data = new List<REEL_PROJE_STOKLARI>();
                            detayEvrak.data = data;
                            dr.Basarili = true;
                            dr.Sonuc = Tools.tojson(detayEvrak);
                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Proje Kodu!" + Environment.NewLine + "Proje Seçiniz!";
                            return dr;
                        } 
                    } 
                    else 
                    { 
                        dr.Basarili = false; 
                        dr.Sonuc = "Projeye Ait Stok Detayı Bulunamadı!"; 
                        return dr; 
                    } 
                } 
            } 
            catch (Exception ex) 
            { 
                dr.Basarili = false; 
                dr.Sonuc = ex.ToString(); 
            } 
            return dr; 
        } 
        /// <summary>
        /// Saves a project document in one transaction: it creates or updates the PROJELER record,
        /// then creates or updates the ITHALAT_DOSYALARI record with the same code, then inserts or
        /// updates each stock line with fresh consecutive line numbers. On success Sonuc holds the
        /// project code. When a write fails, it rolls back and returns that write's DefaultReturn.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, REEL_PROJE_STOKLARI_EVRAK evrak) 
        { 
            DefaultReturn dr = new DefaultReturn(); 
 
            try 
            { 
                // These input checks run before any connection is opened, so an empty code or name
                // costs no database round trip.
                if (string.IsNullOrEmpty(evrak.ProjeKodu)) 
                { 
                    dr.Basarili = false; 
                    dr.Sonuc = "Proje Kodu Giriniz!"; 
                    return dr; 
                } 
                if (string.IsNullOrEmpty(evrak.ProjeAdi)) 
                { 
                    dr.Basarili = false; 
                    dr.Sonuc = "Proje Adı Giriniz!"; 
                    return dr; 
                } 
 
                using (var conn = new SqlConnection(o.connectionstring)) 
                { 
                    conn.Open(); 
                    var cmd = conn.CreateCommand(); //cmd initializing 
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname)); 
                    Tablo.REEL_PROJE_STOKLARI tb = new Tablo.REEL_PROJE_STOKLARI(cmd); 
                    CARI_HESAPLAR_MDL carimdl = new CARI_HESAPLAR_MDL(); 
                    PROJELER pro = new PROJELER(); 
                    ITHALAT_DOSYALARI ith = new ITHALAT_DOSYALARI(); 
 
                    // The customer code is validated through CARI_HESAPLAR_MDL, and its
                    // DefaultReturn replaces dr. A failure is handed to the caller unchanged, and
                    // a success is overwritten later.
                    dr = carimdl.ReadData(o, evrak.CariKod); 
                    if (!dr.Basarili) 
                    { 
                        return dr; 
                    } 
 
                    // An empty line list is rejected before the transaction starts, so no project
                    // or import file is created without lines.
                    if (evrak.data.Count == 0) 
                    { 
                        dr.Basarili = false; 
                        dr.Sonuc = "Satır Detayı Bulunamadı!"; 
                        return dr; 
                    } 
 
                    SqlTransaction transaction; 
                    // From here on the connection has a pending local transaction, and SqlClient
                    // refuses to run a command on it whose Transaction property is unset.
                    // Assigning it to cmd before the first read is therefore required, and every
                    // later statement, the ReadData calls included, joins the transaction.
                    transaction = conn.BeginTransaction(); 
                    cmd.Transaction = transaction; 
 
                    // Prepares the PROJELER lookup that pro.ReadData runs below. The name split in
                    // between does not touch cmd.
                    cmd.CommandText = "select * from PROJELER with(NOLOCK) where pro_kodu=@kod"; 
                    cmd.Parameters.Clear(); 
                    cmd.Parameters.AddWithValue("@kod", evrak.ProjeKodu); 

                    string adi = evrak.ProjeAdi;
                    string aciklama = string.Empty;
                    // The name is cut at the last space inside the first 40 characters, and the
                    // remainder goes to pro_aciklama. Example: a 50-character name whose last
                    // space in the first 40 is at index 35 gives adi as the first 35 characters,
                    // and aciklama as the last 15 trimmed to 14. With no space, adi is the first
                    // 40 characters and aciklama the last 10.
                    if (adi.Length > 40)
                    {
                        int slen = evrak.ProjeAdi.Substring(0, 40).LastIndexOf(' ');
                        if (slen < 0) slen = 40;
                        adi = evrak.ProjeAdi.Substring(0, slen).Trim();
                        aciklama = evrak.ProjeAdi.Substring(slen).Trim();
                    }
                    // An existing project keeps its creation data, file id, code and currency.
                    // Only the audit fields, the pro_special1 marker, name, description and
                    // customer are refreshed.
                    if (pro.ReadData(cmd, o.session.erp.erpversiyon).Basarili) 
                    { 
                        pro.pro_lastup_date = DateTime.Now; 
                        pro.pro_lastup_user = o.session.erp.erpuserno; 
                        pro.pro_special1 = "RCBT"; 
                        pro.pro_adi = adi;
                        pro.pro_aciklama = aciklama;
                        pro.pro_musterikodu = evrak.CariKod; 
                        // Update and Insert receive the static TeldaRia.Utilities.Oturum.o, not
                        // the o passed into this method.
                        dr = pro.Update(cmd, TeldaRia.Utilities.Oturum.o); 
                        if (!dr.Basarili) 
                        { 
                            transaction.Rollback(); 
                            return dr; 
                        } 
                    } 
                    else 
                    { 
                        // Temizle resets the entity so the new record starts from cleared fields
                        // before the values below are set.
                        pro.Temizle(); 
                        pro.pro_fileid = 176; 
                        pro.pro_create_date = DateTime.Now; 
                        pro.pro_create_user = o.session.erp.erpuserno; 
                        pro.pro_lastup_date = DateTime.Now; 
                        pro.pro_lastup_user = o.session.erp.erpuserno; 
                        pro.pro_special1 = "RCBT"; 
                        pro.pro_kodu = evrak.ProjeKodu; 
                        pro.pro_adi = adi;
                        pro.pro_aciklama = aciklama;
                        pro.pro_musterikodu = evrak.CariKod; 
                        pro.pro_teminat_doviz_cinsi = (byte)evrak.DovizNo; 
                        pro.pro_Guid = Guid.NewGuid(); 
                        // The record id comes from o.GetRandomRECidRECno and the Guid is generated
                        // here, so pro.pro_Guid is known after Insert without reading the row
                        // back.
                        pro.pro_RECid_RECno = o.GetRandomRECidRECno(); 
                        dr = pro.Insert(cmd, TeldaRia.Utilities.Oturum.o); 
                        if (!dr.Basarili) 
                        { 
                            transaction.Rollback(); 
                            return dr; 
                        } 
                        cmd.CommandText = "INSERT INTO PROJELER_USER ([Record_uid],[Tipi]) VALUES(@proguid,'Sipariş')"; 
                        cmd.Parameters.Clear(); 
                        cmd.Parameters.AddWithValue("@proguid", pro.pro_Guid); 
                    } 
 
                    // The import file record is keyed by the project code itself. ith_kodu is
                    // looked up with that value and, when absent, created with it.
                    cmd.CommandText = "select * from ITHALAT_DOSYALARI with(NOLOCK) where ith_kodu=@ith_kodu"; 
                    cmd.Parameters.Clear(); 
                    cmd.Parameters.AddWithValue("@ith_kodu", evrak.ProjeKodu); 
                    if (!ith.ReadData(cmd, o.session.erp.erpversiyon).Basarili) 
                    { 
                        ith.Temizle(); 
                        ith.ith_fileid = 119; 
                        ith.ith_create_date = DateTime.Now; 
                        ith.ith_create_user = o.session.erp.erpuserno; 
                        ith.ith_lastup_date = DateTime.Now; 
                        ith.ith_lastup_user = o.session.erp.erpuserno; 
                        ith.ith_special1 = "RCBT"; 
                        ith.ith_kodu = evrak.ProjeKodu; 
                        // The insert branch stores the shortened adi, while the update branch
                        // below writes the full evrak.ProjeAdi to ith_ismi.
                        ith.ith_ismi = adi; 
                        ith.ith_satici = evrak.CariKod; 
                        // The update below copies its account codes from the
                        // ITHALAT_MUHASEBE_GRUPLARI row with this group code.
                        ith.ith_MuhGrupKodu = "01"; 
                        ith.ith_RECid_RECno = o.GetRandomRECidRECno(); 
                        ith.ith_Guid = Guid.NewGuid(); 
                        dr = ith.Insert(cmd, TeldaRia.Utilities.Oturum.o); 
                        if (!dr.Basarili) 
                        { 
                            transaction.Rollback(); 
                            return dr; 
                        } 
                        // This T-SQL UPDATE ... FROM joins the new import file to its group row
                        // (IthMuh_kod = ith_MuhGrupKodu). It copies the twenty ith_MuhKodu columns
                        // and ith_MalBedeliMuhKodu from the matching IthMuh_ columns. When no
                        // group row matches, the join yields nothing and the columns stay as
                        // Insert left them.
                        cmd.CommandText = @"update ITHALAT_DOSYALARI
set
 ith_MuhKodu_1=IthMuh_navlun_muh_kod
,ith_MuhKodu_2=IthMuh_sigorta_muh_kod
,ith_MuhKodu_3=IthMuh_gumruk_muh_kod
,ith_MuhKodu_4=IthMuh_banka_muh_kod
,ith_MuhKodu_5=IthMuh_diger1_muh_kod
,ith_MuhKodu_6=IthMuh_diger2_muh_kod
,ith_MuhKodu_7=IthMuh_diger3_muh_kod
,ith_MuhKodu_8=IthMuh_diger4_muh_kod
,ith_MuhKodu_9=IthMuh_diger5_muh_kod
,ith_MuhKodu_10=IthMuh_diger6_muh_kod
,ith_MuhKodu_11=IthMuh_diger7_muh_kod
,ith_MuhKodu_12=IthMuh_diger8_muh_kod
,ith_MuhKodu_13=IthMuh_diger9_muh_kod
,ith_MuhKodu_14=IthMuh_diger10_muh_kod
,ith_MuhKodu_15=IthMuh_diger11_muh_kod
,ith_MuhKodu_16=IthMuh_diger12_muh_kod
,ith_MuhKodu_17=IthMuh_diger13_muh_kod
,ith_MuhKodu_18=IthMuh_diger14_muh_kod
,ith_MuhKodu_19=IthMuh_diger15_muh_kod
,ith_MuhKodu_20=IthMuh_diger16_muh_kod
,ith_MalBedeliMuhKodu=IthMuh_MalBedeliMuhKodu
 from ITHALAT_DOSYALARI with(nolock) inner join ITHALAT_MUHASEBE_GRUPLARI with(nolock) on IthMuh_kod=ith_MuhGrupKodu where ith_kodu=@kod"; 
                        cmd.Parameters.Clear(); 
                        cmd.Parameters.AddWithValue("@kod", ith.ith_kodu); 
                        // The affected row count is not checked, so a missing group row does not
                        // stop the save.
                        cmd.ExecuteNonQuery(); 
                    } 
                    else 
                    { 
                        ith.ith_lastup_date = DateTime.Now; 
                        ith.ith_lastup_user = o.session.erp.erpuserno; 
                        ith.ith_special1 = "RCBT"; 
                        ith.ith_ismi = evrak.ProjeAdi; 
                        ith.ith_satici = evrak.CariKod; 
                        dr = ith.Update(cmd, TeldaRia.Utilities.Oturum.o); 
                        if (!dr.Basarili) 
                        { 
                            transaction.Rollback(); 
                            return dr; 
                        } 
                    } 
 
                    int sira = 0; 
                    // Lines are sorted by the ps_satirno they came in with and renumbered from
                    // zero with sira, which closes gaps: incoming 3, 7 and 10 are stored as 0, 1
                    // and 2. The single tb instance is reused for every line.
                    foreach (REEL_PROJE_STOKLARI row in evrak.data.OrderBy(x => x.ps_satirno)) 
                    { 
                        cmd.CommandText = "select * from REEL_PROJE_STOKLARI with(nolock) where ps_guid=@ps_guid"; 
                        cmd.Parameters.Clear(); 
                        cmd.Parameters.AddWithValue("@ps_guid", row.ps_guid); 
                        // A line whose ps_guid matches a stored row is updated in place and keeps
                        // its project code and creation data. Otherwise a new row with a fresh
                        // Guid is inserted under this project.
                        if (tb.ReadData(cmd)) 
                        { 
                            tb.ps_lastupdate = DateTime.Now; 
                            // Lines record session.userid, while the project and import file above
                            // record erp.erpuserno.
                            tb.ps_lastupuser = o.session.userid; 
                            tb.ps_satirno = sira; 
                            tb.ps_stokkodu = row.ps_stokkodu; 
                            dr = tb.Update(cmd); 
                            if (!dr.Basarili) 
                            { 
                                transaction.Rollback(); 
                                return dr; 
                            } 
                        } 
                        else 
                        { 
                            tb.ps_guid = Guid.NewGuid(); 
                            tb.ps_createdate = DateTime.Now; 
                            tb.ps_createuser = o.session.userid; 
                            tb.ps_lastupdate = DateTime.Now; 
                            tb.ps_lastupuser = o.session.userid; 
                            tb.ps_projekodu = evrak.ProjeKodu; 
                            tb.ps_satirno = sira; 
                            tb.ps_stokkodu = row.ps_stokkodu; 
                            dr = tb.Insert(cmd); 
                            if (!dr.Basarili) 
                            { 
                                transaction.Rollback(); 
                                return dr; 
                            } 
                        } 
                        sira += 1; 
                    } 
 
                    // Commit is reached only after every write has succeeded. An exception before
                    // this point skips both Rollback and Commit, and the uncommitted transaction
                    // is rolled back when the using block disposes the connection.
                    transaction.Commit(); 
                    dr.Basarili = true; 
                    // At this point dr holds the last line's Insert or Update result, and Basarili
                    // and Sonuc are overwritten with success and the project code.
                    dr.Sonuc = pro.pro_kodu; 
                } 
            } 
            catch (Exception ex) 
            { 
                dr.Basarili = false; 
                dr.Sonuc = ex.ToString(); 
            } 
            return dr; 
        } 
        /// <summary>
        /// Generates a project code for a customer and a stock by calling the
        /// reelsp_97_ProjeKoduOlustur stored procedure, after checking through their MDL classes
        /// that both codes exist. The procedure's scalar result comes back as text in Sonuc.
        /// </summary>
        public DefaultReturn ProjeKoduOlustur(Oturum o, string Carikod, string StokKodu) 
        { 
            DefaultReturn dr = new DefaultReturn(); 
 
            try 
            { 
                using (var conn = new SqlConnection(o.connectionstring)) 
                { 
                    conn.Open(); 
                    var cmd = conn.CreateCommand(); //cmd initializing 
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname)); 
                    Tablo.REEL_PROJE_STOKLARI tb = new Tablo.REEL_PROJE_STOKLARI(cmd); 
                    STOKLAR_MDL stokmdl = new STOKLAR_MDL(); 
                    CARI_HESAPLAR_MDL carimdl = new CARI_HESAPLAR_MDL(); 
 
                    // Stock is checked before customer, so when both codes are invalid the stock
                    // error is the one reported.
                    dr = stokmdl.ReadData(o, StokKodu); 
                    if (!dr.Basarili) 
                    { 
                        return dr; 
                    } 

                    dr = carimdl.ReadData(o, Carikod);
                    if (!dr.Basarili) 
                    { 
                        return dr; 
                    } 
 
                    cmd.CommandText = "exec reelsp_97_ProjeKoduOlustur @userid,@cari,@stok"; 
					cmd.Parameters.Clear(); 
					cmd.Parameters.AddWithValue("@userid", o.session.userid); 
					cmd.Parameters.AddWithValue("@cari", Carikod); 
					cmd.Parameters.AddWithValue("@stok", StokKodu); 
 
					dr.Basarili = true; 
					// ExecuteScalar reads only the first column of the first row the procedure
					// returns and ignores the rest.
					dr.Sonuc = Tools.getstring(cmd.ExecuteScalar()); 
                } 
            } 
            catch (Exception ex) 
            { 
                dr.Basarili = false; 
                dr.Sonuc = ex.ToString(); 
            } 
            return dr; 
        }
        /// <summary>
        /// Deletes a project together with its stock lines and import file, but only when the
        /// project exists and nothing references its code. OSR orders, orders, stock movements and
        /// customer movements are counted in that order, and the first non-zero count stops the
        /// delete with its own message. On success Sonuc is left as constructed.
        /// </summary>
        public DefaultReturn Sil(Oturum o, string ProjeKodu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    Tablo.REEL_PROJE_STOKLARI tb = new Tablo.REEL_PROJE_STOKLARI(cmd);

                    PROJELER pro = new PROJELER();

                    // Gerekli Kısıtlar Yapıldı
                    // Sipariş Varmı Kontrolu
                    // OSR Siparişi Varmı Kontrolu
                    // Cari Hareketi Varmı Kontrolu
                    cmd.CommandText = "select * from PROJELER with(NOLOCK) where pro_kodu=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", ProjeKodu);
                    // A missing project is reported before any reference count runs.
                    if (!pro.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Bilgisi Okunamadı!";
                        return dr;
                    }
                    cmd.CommandText = "select COUNT(*) from REEL_OSR_EVRAK with(NOLOCK) where osr_projekodu=@projeKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@projeKodu", ProjeKodu);
                    if(Tools.Tamsayi(cmd.ExecuteScalar())>0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "OSR Siparişi Var Silemezsiniz";
                        return dr;
                    }

                    cmd.CommandText = "select count(*) from SIPARISLER with(nolock) where sip_projekodu=@pro";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pro", ProjeKodu);
                    if (Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Bağlı Sipariş Var Silemezsiniz";
                        return dr;
                    }
                    cmd.CommandText = "select count(*) from STOK_HAREKETLERI with(nolock) where sth_proje_kodu=@pro";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pro", ProjeKodu);
                    if (Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Bağlı Stok Hareketi Var Silemezsiniz";
                        return dr;
                    }
                    cmd.CommandText = "select count(*) from CARI_HESAP_HAREKETLERI with(nolock) where cha_projekodu=@pro";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pro", ProjeKodu);
                    if (Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Bağlı Cari Hareketi Var Silemezsiniz";
                        return dr;
                    }

                    // Each delete commits on its own as it runs: PROJELER first, then the
                    // project's lines, then the import file whose ith_kodu equals the project
                    // code.
                    cmd.CommandText = "delete from PROJELER where pro_kodu=@pro";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pro", ProjeKodu);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "delete from REEL_PROJE_STOKLARI where ps_projekodu=@pro";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pro", ProjeKodu);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "delete from ITHALAT_DOSYALARI where ith_kodu=@pro";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pro", ProjeKodu);
                    cmd.ExecuteNonQuery();

                    dr.Basarili=true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Deletes a single stock line identified by row.ps_guid, the only value used from row. A
        /// Guid with no stored row returns 'Kayıt Okunamadı!' and deletes nothing.
        /// </summary>
        public DefaultReturn SatirSil(Oturum o, REEL_PROJE_STOKLARI row)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    Tablo.REEL_PROJE_STOKLARI tb = new Tablo.REEL_PROJE_STOKLARI(cmd);
                    cmd.CommandText = "select * from REEL_PROJE_STOKLARI with(nolock) where ps_guid=@ps_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ps_guid", row.ps_guid);
                    if (!tb.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Okunamadı!";
                        return dr;
                    }
                    // DELETE without FROM is valid T-SQL. The affected row count is not checked,
                    // so the existence read above is what reports a missing row.
                    cmd.CommandText = "DELETE REEL_PROJE_STOKLARI where ps_guid=@ps_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ps_guid", row.ps_guid);
                    cmd.ExecuteNonQuery();
                    dr.Basarili=true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Builds the same document as Listele, but from MV4_PROJESTOKLARI, keyed by its proje
        /// column and ordered by recno. The header query selects no currency, so DovizNo is not set
        /// here.
        /// </summary>
        public DefaultReturn EskiProjeListele(Oturum o, string ProjeKodu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"select *,dbo.fn_StokIsmi(stok) as StokIsmi from MV4_PROJESTOKLARI with(NOLOCK) where proje=@projekodu order by recno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@projekodu", ProjeKodu);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<REEL_PROJE_STOKLARI> data = new List<REEL_PROJE_STOKLARI>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        REEL_PROJE_STOKLARI projeStoklari = new REEL_PROJE_STOKLARI();
                        // ps_guid is not read from the source and is set to Guid.Empty. ps_satirno
                        // is the row's position in the result, counting from zero.
                        projeStoklari.ps_guid = Guid.Empty;
                        projeStoklari.ps_satirno = i;
                        projeStoklari.ps_stokkodu = Tools.getstring(dt.Rows[i]["stok"]);
                        projeStoklari.StokIsmi = Tools.getstring(dt.Rows[i]["StokIsmi"]);
                        data.Add(projeStoklari);
                    }

                    REEL_PROJE_STOKLARI_EVRAK detayEvrak = new REEL_PROJE_STOKLARI_EVRAK();
                    // As in Listele, an empty line list is reported before the project header is
                    // checked.
                    if (data.Count > 0)
                    {
                        cmd.CommandText = @"SELECT pro_adi, pro_musterikodu as carikod,dbo.fn_CarininIsminiBul(0,pro_musterikodu) as cariunvan FROM PROJELER with(NOLOCK) where pro_kodu=@kod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kod", ProjeKodu);
                        da = new SqlDataAdapter(cmd);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            detayEvrak.ProjeKodu = ProjeKodu;
                            detayEvrak.ProjeAdi = Tools.getstring(dt.Rows[0]["pro_adi"]);
                            detayEvrak.CariKod = Tools.getstring(dt.Rows[0]["carikod"]);
                            detayEvrak.CariUnvan = Tools.getstring(dt.Rows[0]["cariunvan"]);
                            detayEvrak.data = new List<REEL_PROJE_STOKLARI>();
                            detayEvrak.data = data;
                            dr.Basarili = true;
                            dr.Sonuc = Tools.tojson(detayEvrak);
                        }
                        else
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Proje Kodu!" + Environment.NewLine + "Proje Seçiniz!";
                            return dr;
                        }
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Projeye Ait Stok Detayı Bulunamadı!";
                        return dr;
                    }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Counts the stock lines stored for a project and returns the number as text in Sonuc.
        /// Basarili is true whenever the query runs, including when the count is zero or the code
        /// is unknown.
        /// </summary>
        public DefaultReturn ProjeKontrolu(Oturum o,string ProjeKodu)
        {
            DefaultReturn dr=new DefaultReturn();
            try
            {
                using (var conn=new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    Tablo.REEL_PROJE_STOKLARI tb = new Tablo.REEL_PROJE_STOKLARI(cmd);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"select COUNT(*) from REEL_PROJE_STOKLARI with(NOLOCK) where ps_projekodu=@projekodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@projekodu", ProjeKodu);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.Tamsayi(cmd.ExecuteScalar()).ToString();
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc=ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Lists the projects that contain a stock code, with the project name from fn_ProjeIsmi,
        /// as a JSON table. There is no grouping, so a project that holds the stock on two lines
        /// appears twice.
        /// </summary>
        public DefaultReturn StokaGoreProjeArama(Oturum o,string stokKodu)
        {
            DefaultReturn dr=new DefaultReturn();
            try
            {
                using (var conn=new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = @"select 
ps_projekodu as [Proje Kodu]
,dbo.fn_ProjeIsmi(ps_projekodu) as [Proje Adı]
from REEL_PROJE_STOKLARI with(NOLOCK)
where ps_stokkodu = @stokKodu
order by ps_projekodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                    DataTable dt = new DataTable();
                    // Reads through a SqlDataReader with DataTable.Load rather than a
                    // SqlDataAdapter.
                    dt.Load(cmd.ExecuteReader());

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Lists the projects whose lines include the given stock code, with the customer code and
        /// title from PROJELER, as a JSON table.
        /// </summary>
        public DefaultReturn Listele(Oturum o, int Tip, string StokKodu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    Tablo.REEL_PROJE_STOKLARI tb = new Tablo.REEL_PROJE_STOKLARI(cmd);
                    cmd.CommandTimeout = 0;
                    // The inner join to PROJELER drops lines whose project record is missing.
                    // GROUP BY ps_projekodu, pro_musterikodu folds the rows the joins produce, one
                    // per line and matching price row, into one row per project.
                    cmd.CommandText = @"SELECT
ps_projekodu as [Proje kodu]
,dbo.fn_ProjeIsmi(ps_projekodu) as [Proje İsmi] 
,pro_musterikodu as [Cari Kodu]
,dbo.fn_CarininIsminiBul(0,pro_musterikodu) as [Cari Unvan]
FROM REEL_PROJE_STOKLARI with(NOLOCK) 
left join  LANVEVIK_SATIS_PROJE_FIYATLARI with(NOLOCK) ON ps_projekodu=spf_projekodu and ps_stokkodu=spf_stokkodu
inner join PROJELER with(NOLOCK) ON ps_projekodu=pro_kodu
where ps_stokkodu=@stokkodu group by ps_projekodu,pro_musterikodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokkodu", StokKodu);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc=ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Renames projects after a stock's name changes, but only projects that list this stock on
        /// exactly one line and whose code, before its first '-', equals the stock code. Each such
        /// PROJELER record gets the new name, split at 40 characters as in Kaydet. A failed update
        /// is passed over, and Basarili is true at the end either way.
        /// </summary>
        public DefaultReturn ProjeAdiniStokaGoreGuncelle(Oturum o, string stokKodu, string stokIsmi)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    Tablo.REEL_PROJE_STOKLARI tb = new Tablo.REEL_PROJE_STOKLARI(cmd);
                    // Bulunan Stok Değişiminde Stoğu Bulunan Projelerin Adı Değişmesin Diye Yapıldı!
                    PROJELER proje = new PROJELER();
                    cmd.CommandTimeout = 0;
                    // Returns one row per project that lists the stock, with the number of its
                    // lines that carry it. The aliases match the ProjeSayisi property names, so
                    // the JSON round trip below fills them.
                    cmd.CommandText = @"SELECT ps_projekodu as ProjeKodu,COUNT(*) as StokSayisi FROM REEL_PROJE_STOKLARI with(NOLOCK) WHERE ps_stokkodu = @stokKodu GROUP BY ps_projekodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Turns the DataTable into typed objects by serialising it with Tools.tojson
                    // and reading the JSON back with Json.NET. AnaProjeKodu and Degistir have no
                    // column, so they start as null and false.
                    List<ProjeSayisi> sayi = JsonConvert.DeserializeObject<List<ProjeSayisi>>(Tools.tojson(dt));
                    foreach (var item in sayi.Where(x=>x.StokSayisi==1))
                    {
                        // Example: stock S100 and project S100-2 split into S100 and 2, so
                        // AnaProjeKodu is S100 and the project is marked. A code without '-'
                        // leaves AnaProjeKodu null and is never marked, and S100A-2 does not match
                        // S100.
                        string[] kod = item.ProjeKodu.Split('-');
                        if (kod.Length > 1)
                        {
                            item.AnaProjeKodu = kod[0];
                        }
                        if (item.AnaProjeKodu == stokKodu)
                        {
                            item.Degistir = true;
                        }
                    }
                    // The StokSayisi filter is repeated here, although only items that passed it
                    // in the first loop can have Degistir set.
                    foreach (var item in sayi.Where(x=>x.StokSayisi==1 && x.Degistir))
                    {

                        // Same 40-character split as in Kaydet. It depends only on stokIsmi, so
                        // every renamed project gets the same adi and aciklama.
                        string adi = stokIsmi;
                        string aciklama = string.Empty;
                        if (adi.Length > 40)
                        {
                            int slen = stokIsmi.Substring(0, 40).LastIndexOf(' ');
                            if (slen < 0) slen = 40;
                            adi = stokIsmi.Substring(0, slen).Trim();
                            aciklama = stokIsmi.Substring(slen).Trim();
                        }
                        cmd.CommandText = "select * from PROJELER with(NOLOCK) where pro_kodu=@kod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kod", item.ProjeKodu);
                        // Only the name, description and audit fields change. A code with no
                        // PROJELER row is skipped without a message.
                        if (proje.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            proje.pro_lastup_date = DateTime.Now;
                            proje.pro_lastup_user = o.session.erp.erpuserno;
                            proje.pro_adi = adi;
                            proje.pro_aciklama = aciklama;
                            dr = proje.Update(cmd, TeldaRia.Utilities.Oturum.o);
                            if (!dr.Basarili)
                            {
                                //Başarısız Durumda İşlem Devam Edecek!
                            }
                        }
                    }
                    // dr.Sonuc keeps whatever the last Update returned, or stays as constructed
                    // when no project was renamed.
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Row shape for the per-project line count above, plus two fields this class fills in
        /// itself while deciding which projects to rename.
        /// </summary>
        public class ProjeSayisi
        {
            public string ProjeKodu { get; set; }
            public int StokSayisi { get; set; }
            /// <summary>
            /// The part of ProjeKodu before the first '-', set only when the code contains a '-'.
            /// </summary>
            public string AnaProjeKodu { get; set; }
            /// <summary>
            /// True when AnaProjeKodu equals the stock code being renamed, and only then is the
            /// project updated.
            /// </summary>
            public bool Degistir { get; set; }
        }
    } 
}
