/*
 * Manages file attachments for database records: it lists the attachment types for a table along
 * with the files already attached to each record, saves new attachments as DosyaEkleri rows plus
 * stored bytes, and deletes them again. The constructor reads a menu parameter and fixes one
 * routing flag for the instance. DosyaEkTipleriListesi, DosyaEkKaydet and DosyaEkSil check that
 * flag and either run their Lokal counterpart against SQL Server or post JSON-serialized arguments
 * to the matching apireel/apidosyaekleri endpoint. Each local method opens its own connection,
 * switches to the session's ERP database and reuses one SqlCommand for every statement. Results
 * come back in a DefaultReturn, where Basarili is the success flag and Sonuc holds JSON, an
 * inserted id or an error text.
 */
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Infrastructure.FileUploader;
using ReelClassLibrary.Sistem.Ortak;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
namespace ZallaNix.DataAccess
{
    public class DosyaEkleriDAL
    {
        /// <summary>
        /// Starts as true and is changed only in the constructor, so it stays true when parameter
        /// 20343 is missing. Every routed call on one instance goes the same way.
        /// </summary>
        private bool _localdenCalis = true;
        public DosyaEkleriDAL(Oturum o)
        {
            mdlparametreler parametreler = new mdlparametreler(o, o.session);
            // Sonuc is expected to hold a JSON array of Parametre, which is deserialized before
            // the lookup by parameter number.
            DefaultReturn res = parametreler.MenuParametreleri(1);
            List<Parametre> lparametre = JsonConvert.DeserializeObject<List<Parametre>>(res.Sonuc);
            Parametre param = lparametre.Find(x => (int)x.parametreno == 20343);
            if (param != null)
            {
                // A true value from Tools.getbool keeps work in the local database. Any other
                // value sends the routed calls to the remote API.
                if (Tools.getbool(param.sonuc))
                {
                    _localdenCalis = true;
                }
                else
                {
                    _localdenCalis = false;
                }
            }
        }

        /// <summary>
        /// Routes the listing request according to _localdenCalis. In both cases the DefaultReturn
        /// is handed back unchanged.
        /// </summary>
        public DefaultReturn DosyaEkTipleriListesi(Oturum o, int MenuNo, List<DosyaEkTipleri> tabloListesi)
        {
            DefaultReturn result = new DefaultReturn();

            if (_localdenCalis)
            {
                result = DosyaEkTipleriListesiLokal(o, MenuNo, tabloListesi);
            }
            else
            {
                // Arguments go as an ordered list of strings: first the menu number, then
                // tabloListesi as JSON. The class name is passed along with the session.
                result = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apidosyaekleri/DosyaEkTipleriListesi",
                    new List<string>() { Tools.getstring(MenuNo), Tools.tojson(tabloListesi) }, o.session, this.GetType().Name);
            }

            return result;
        }

        /// <summary>
        /// For each requested table/record pair, reelsp_0_DosyaEkTipleriListesi returns the
        /// attachment types set up for that table and menu. Then, for each type,
        /// reelsp_GetDosyaEkleri returns the files attached to that record under that type. The
        /// output has one DosyaEkTipleri per pair of input item and type row, each carrying its
        /// Ekler, serialized into Sonuc. An empty input list still succeeds, with an empty list
        /// serialized.
        /// </summary>
        public DefaultReturn DosyaEkTipleriListesiLokal(Oturum o, int MenuNo, List<DosyaEkTipleri> tabloListesi)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets these procedure calls run with no time limit.
                    cmd.CommandTimeout = 0;
                    DalleDex.SystemTables.DosyaEkTipleri DBDosyaEkTipleri = new DalleDex.SystemTables.DosyaEkTipleri(cmd);
                    DalleDex.SystemTables.DosyaEkleri DBDosyaEkleri = new DalleDex.SystemTables.DosyaEkleri(cmd);
                    List<DosyaEkTipleri> returnList = new List<DosyaEkTipleri>();
                    foreach (var item in tabloListesi)
                    {
                        cmd.CommandText = "exec reelsp_0_DosyaEkTipleriListesi @TableName,@MenuNo";
                        // The command is shared with the inner query, which replaces its text and
                        // parameters. That is why both are reset here on every outer pass.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@TableName", item.TableName);
                        cmd.Parameters.AddWithValue("@MenuNo", MenuNo);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        System.Data.DataTable dtDetails = new System.Data.DataTable();
                        // The type rows are fully loaded into dtDetails before the inner loop
                        // reuses cmd. Repointing the command therefore does not disturb this
                        // iteration.
                        da.Fill(dtDetails);
                        for (int i = 0; i < dtDetails.Rows.Count; i++)
                        {
                            DosyaEkTipleri newIt = new DosyaEkTipleri();
                            newIt.Id = Tools.Tamsayi(dtDetails.Rows[i]["Id"]);
                            newIt.DosyaTuru = Tools.getstring(dtDetails.Rows[i]["DosyaTuru"]);
                            newIt.SatirNo = Tools.Tamsayi(dtDetails.Rows[i]["SatirNo"]);
                            // TableName and the record guid are copied from the request item, not
                            // read from the procedure result.
                            newIt.TableName = item.TableName;
                            newIt.TableKayitGuid = item.TableKayitGuid;
                            newIt.Ekler = new List<DosyaEkleri>();
                            // The files are filtered by table, record and type id, so a file shows
                            // up only under the type it was saved with.
                            cmd.CommandText = "exec reelsp_GetDosyaEkleri @TableName,@TableKayitID,@DosyaEkTipiId";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@TableName", newIt.TableName);
                            cmd.Parameters.AddWithValue("@TableKayitID", newIt.TableKayitGuid);
                            cmd.Parameters.AddWithValue("@DosyaEkTipiId", newIt.Id);
                            da = new SqlDataAdapter(cmd);
                            System.Data.DataTable dEklist = new System.Data.DataTable();
                            da.Fill(dEklist);
                            for (int j = 0; j < dEklist.Rows.Count; j++)
                            {
                                var DosyaEkleri = new DosyaEkleri();
                                DosyaEkleri.Id = Tools.Tamsayi(dEklist.Rows[j]["Id"]);
                                DosyaEkleri.Extension = Tools.getstring(dEklist.Rows[j]["Extension"]);
                                // FileNameWithExtension comes from DosyaAdi, the name supplied at
                                // upload, while FileName is the stored generated name. For
                                // example, FileName "3f2a….pdf" gives FileNameWithOutExtension
                                // "3f2a…".
                                DosyaEkleri.FileNameWithExtension = Tools.getstring(dEklist.Rows[j]["DosyaAdi"]);
                                DosyaEkleri.FileNameWithOutExtension = Path.GetFileNameWithoutExtension(Tools.getstring(dEklist.Rows[j]["FileName"]));
                                // The physical path joins DirectoryPath and FileName with a
                                // backslash. For example, DirectoryPath "D:\Ekler\Siparis\Fatura"
                                // and FileName "x.pdf" give "D:\Ekler\Siparis\Fatura\x.pdf".
                                DosyaEkleri.FilePath = Tools.getstring(dEklist.Rows[j]["DirectoryPath"]) + "\\" + Tools.getstring(dEklist.Rows[j]["FileName"]);
                                DosyaEkleri.HttpPath = Tools.getstring(dEklist.Rows[j]["HttpPath"]);
                                newIt.Ekler.Add(DosyaEkleri);
                            }
                            returnList.Add(newIt);
                        }
                    }

                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(returnList);
                }
            }
            catch (Exception ex)
            {
                // Any exception discards the partly built list, and the full exception text is
                // returned in Sonuc.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }

        /// <summary>
        /// Routes the save request. The remote form sends the whole data list as a single JSON
        /// argument.
        /// </summary>
        public DefaultReturn DosyaEkKaydet(Oturum o, List<DosyaEkTipleri> data)
        {
            DefaultReturn result = new DefaultReturn();

            if (_localdenCalis)
            {
                result = DosyaEkKaydetLokal(o, data);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apidosyaekleri/DosyaEkKaydet",
                    new List<string>() { Tools.tojson(data) }, o.session, this.GetType().Name);
            }

            return result;
        }

        /// <summary>
        /// Only types with at least one attachment are handled, and among their attachments only
        /// those with Id &lt;= 0 count as new. Each new one gets a GUID-based file name and a
        /// DosyaEkleri row, then its bytes are written under FilePath\Folder\DosyaTuru. When an
        /// Amazon path is set, the file is also uploaded to S3. The method returns at the first
        /// failure, and attachments saved earlier in the same call stay in place.
        /// </summary>
        public DefaultReturn DosyaEkKaydetLokal(Oturum o, List<DosyaEkTipleri> data)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    DalleDex.SystemTables.DosyaEkleri DBDosyaEkleri = new DalleDex.SystemTables.DosyaEkleri(cmd);
                    string FilePath = string.Empty;
                    string Folder = string.Empty;
                    string AmazonHttpPath = string.Empty;
                    foreach (var item in data.Where(x => x.Ekler.Count > 0))
                    {
                        // The storage settings are looked up per table through a stored procedure.
                        cmd.CommandText = "exec reelsp_0_DosyaEkiFilePath @tableName";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tableName", item.TableName);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        System.Data.DataTable dt = new System.Data.DataTable();
                        da.Fill(dt);
                        // Rows[0] requires the procedure to return at least one row. With none,
                        // the exception falls to the outer catch and the call fails with its text.
                        FilePath = Tools.getstring(dt.Rows[0]["FilePath"]);
                        Folder = Tools.getstring(dt.Rows[0]["FolderName"]);
                        AmazonHttpPath = Tools.getstring(dt.Rows[0]["AmazonHttpPath"]);
                        // Starts at -1 and is incremented before the Id check, so SatirNo equals
                        // the attachment's index in Ekler, existing entries included. For example,
                        // Ekler [Id 5, new, new] gives the new files SatirNo 1 and 2.
                        int satirada = -1;
                        foreach (var EKLER in item.Ekler)
                        {
                            satirada++;
                            if (EKLER.Id > 0)
                            {
                                continue;
                            }

                            string newDosyaAdi = string.Empty;
                            // The stored name is the GUID followed directly by Extension, so
                            // Extension has to include its dot: ".pdf" gives "<guid>.pdf". The
                            // name stays empty when Extension is null or empty.
                            string webFilePath = Guid.NewGuid().ToString();
                            if (!string.IsNullOrEmpty(EKLER.Extension))
                            {
                                newDosyaAdi = webFilePath + EKLER.Extension;
                            }

                            DirectoryInfo DI = new DirectoryInfo(FilePath);
                            // Folder is read again from the procedure for every item, so this
                            // fallback to the table name applies per item.
                            if (string.IsNullOrEmpty(Folder))
                            {
                                Folder = item.TableName;
                            }

                            // The base FilePath must already exist, since only the subfolders
                            // below it are created. If it is missing, the call stops with
                            // "Geçersiz Dosya Yolu" before any row is inserted.
                            if (!DI.Exists)
                            {
                                result.Sonuc = "Geçersiz Dosya Yolu";
                                result.Basarili = false;
                                return result;
                            }
                            else if (!Directory.Exists(FilePath + "\\" + Folder))
                            {
                                try
                                {
                                    Directory.CreateDirectory(FilePath + "\\" + Folder);
                                }
                                catch (Exception IoCrtE)
                                {
                                    result.Basarili = false;
                                    result.Sonuc = Tools.getstring(IoCrtE);
                                    return result;
                                }
                            }
                            // The layout is FilePath\Folder\DosyaTuru. For example, "D:\Ekler",
                            // "Siparis" and "Fatura" give "D:\Ekler\Siparis\Fatura\".
                            if (!Directory.Exists(FilePath + "\\" + Folder + "\\" + item.DosyaTuru))
                            {
                                try
                                {
                                    Directory.CreateDirectory(FilePath + "\\" + Folder + "\\" + item.DosyaTuru);
                                }
                                catch (Exception IoCrtE)
                                {
                                    result.Basarili = false;
                                    result.Sonuc = Tools.getstring(IoCrtE);
                                    return result;
                                }
                            }

                            string newFileName = string.Empty;
                            string directoryPath = FilePath + "\\" + Folder + "\\" + item.DosyaTuru + "\\";
                            // The S3 key is built from AmazonHttpPath, the type's DosyaTuru and
                            // the new name, without Folder. For example, it ends in
                            // "/Fatura/<guid>.pdf".
                            string amazonCreateDirectoryPath = AmazonHttpPath + "/" + item.DosyaTuru + "/" + newDosyaAdi;
                            // The same DBDosyaEkleri object is filled in again before each insert.
                            DBDosyaEkleri.CreatedBy = o.session.userid;
                            DBDosyaEkleri.CreatedDate = DateTime.Now;
                            DBDosyaEkleri.TableName = item.TableName;
                            DBDosyaEkleri.DosyaEkTipiId = item.Id;
                            DBDosyaEkleri.TableKayitID = item.TableKayitGuid;
                            DBDosyaEkleri.FileName = newDosyaAdi;
                            DBDosyaEkleri.DosyaAdi = EKLER.FileNameWithExtension;
                            DBDosyaEkleri.DirectoryPath = directoryPath;
                            DBDosyaEkleri.Extension = EKLER.Extension;
                            DBDosyaEkleri.SatirNo = satirada;
                            // HttpPath is assigned only when an Amazon path is configured for the
                            // table.
                            if(!string.IsNullOrEmpty(AmazonHttpPath))
                            {
                                DBDosyaEkleri.HttpPath = amazonCreateDirectoryPath;
                            }
                            // The row is inserted before the bytes are written. Insert's Sonuc is
                            // read as the new row id, which the upload-failure branch below uses
                            // to remove that row.
                            result = DBDosyaEkleri.Insert(cmd);
                            if (result.Basarili == false)
                            {
                                return result;
                            }

                            int ekid = Tools.Tamsayi(result.Sonuc);
                            newFileName = directoryPath + newDosyaAdi;
                            try
                            {
                                File.WriteAllBytes(newFileName, EKLER.FileBytes);
                                if(!string.IsNullOrEmpty(AmazonHttpPath))
                                {
                                    AmazonS3FileUploaderService service = new AmazonS3FileUploaderService();
                                    IDataResult<string> UploadResult = service.UploadFile(newFileName, amazonCreateDirectoryPath);
                                    // If the upload fails, the inserted row and the local copy are
                                    // removed, and the uploader's message is returned as the
                                    // error.
                                    if(UploadResult.Success==false)
                                    {
                                        cmd.CommandText = "delete DosyaEkleri where Id=@Id";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@Id", ekid);                                        
                                        cmd.ExecuteNonQuery();
                                        if (File.Exists(newFileName))
                                        {
                                            File.Delete(newFileName);
                                        }
                                        result.Basarili = false;
                                        result.Sonuc = UploadResult.Message;
                                        return result;
                                    }
                                }
                            }
                            catch (Exception ioex)
                            {
                                result.Basarili = false;
                                // Here the exception is returned serialized as JSON, unlike the
                                // outer catch, which returns its ToString text.
                                result.Sonuc = Tools.tojson(ioex);
                                return result;
                            }
                        }
                    }
                    // Sonuc is left as the last Insert set it, if any new attachment was saved.
                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }

        /// <summary>
        /// Unlike DosyaEkKaydet, this method is not routed and always works against the local
        /// database. It takes storage settings from the DosyaEkTipleri row whose Id is item.Id,
        /// instead of from the table-level procedure. Bytes are stored only when FileUploadType is
        /// 2.
        /// </summary>
        public DefaultReturn DosyaEkKaydetV2(Oturum o, List<DosyaEkTipleri> data)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    DalleDex.SystemTables.DosyaEkleri DBDosyaEkleri = new DalleDex.SystemTables.DosyaEkleri(cmd);
                    DalleDex.SystemTables.DosyaEkTipleri dbDosyaEkTipi = new DalleDex.SystemTables.DosyaEkTipleri(cmd);

                    string FilePath = string.Empty;
                    string AmazonHttpPath = string.Empty;
                    foreach (var item in data.Where(x => x.Ekler.Count > 0))
                    {
                        cmd.CommandText = "select * from DosyaEkTipleri with(NOLOCK) where Id=@Id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Id", item.Id);
                        // If the type row cannot be read, the whole call stops with "Kayıt
                        // Okunamadı.!", and types handled earlier keep their rows.
                        if (dbDosyaEkTipi.ReadData(cmd) == false)
                        {
                            result.Sonuc = "Kayıt Okunamadı.!";
                            result.Basarili = false;
                            return result;
                        }
                        FilePath = dbDosyaEkTipi.FileUploadFolderPath;
                        int satirada = -1;
                        foreach (var EKLER in item.Ekler)
                        {
                            satirada++;
                            if (EKLER.Id > 0)
                            {
                                continue;
                            }

                            string newDosyaAdi = string.Empty;
                            string newFilePath = string.Empty;
                            string webFilePath = Guid.NewGuid().ToString();
                            if (!string.IsNullOrEmpty(EKLER.Extension))
                            {
                                newDosyaAdi = webFilePath + EKLER.Extension;
                            }

                            DBDosyaEkleri.CreatedBy = o.session.userid;
                            DBDosyaEkleri.CreatedDate = DateTime.Now;
                            DBDosyaEkleri.TableName = item.TableName;
                            DBDosyaEkleri.DosyaEkTipiId = item.Id;
                            DBDosyaEkleri.TableKayitID = item.TableKayitGuid;
                            DBDosyaEkleri.FileName = newDosyaAdi;
                            DBDosyaEkleri.DosyaAdi = EKLER.FileNameWithExtension;
                            // DirectoryPath uses forward slashes and the DosyaTuru from the type
                            // row. For example, "uploads" and "Fatura" give "uploads/Fatura/".
                            DBDosyaEkleri.DirectoryPath = dbDosyaEkTipi.FileUploadFolderPath + "/" + dbDosyaEkTipi.DosyaTuru + "/";
                            DBDosyaEkleri.Extension = EKLER.Extension;
                            DBDosyaEkleri.SatirNo = satirada;
                            result = DBDosyaEkleri.Insert(cmd);
                            if (result.Basarili == false)
                            {
                                return result;
                            }
                            int ekid = Tools.Tamsayi(result.Sonuc);

                            // For any other FileUploadType, only the database row is created here.
                            if (dbDosyaEkTipi.FileUploadType == 2)
                            {
                                // TemporaryFolder is joined directly to the file name, so it must
                                // end with a separator. The S3 key has the same form as
                                // DirectoryPath plus the new name.
                                newFilePath = Path.GetFullPath(o.session.folderpath.TemporaryFolder + newDosyaAdi);
                                File.WriteAllBytes(newFilePath, EKLER.FileBytes);
                                string amazonCreateDirectoryPath = dbDosyaEkTipi.FileUploadFolderPath + "/" + dbDosyaEkTipi.DosyaTuru + "/" + newDosyaAdi;
                                AmazonS3FileUploaderService service = new AmazonS3FileUploaderService();
                                IDataResult<string> UploadResult = service.UploadFile(newFilePath, amazonCreateDirectoryPath);
                                // On failure, the row is deleted and the temporary file removed
                                // before the uploader's message is returned.
                                if (UploadResult.Success == false)
                                {
                                    cmd.CommandText = "delete DosyaEkleri where Id=@Id";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@Id", ekid);
                                    cmd.ExecuteNonQuery();
                                    if (File.Exists(newFilePath))
                                    {
                                        File.Delete(newFilePath);
                                    }
                                    result.Basarili = false;
                                    result.Sonuc = UploadResult.Message;
                                    return result;
                                }
                            }
                        }
                    }
                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }

        /// <summary>
        /// Routes the delete request. The remote form sends the attachment as one JSON argument.
        /// </summary>
        public DefaultReturn DosyaEkSil(Oturum o, DosyaEkleri data)
        {
            DefaultReturn result = new DefaultReturn();

            if (_localdenCalis)
            {
                result = DosyaEkSilLokal(o, data);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apidosyaekleri/DosyaEkSil",
                new List<string>() { Tools.tojson(data) }, o.session, this.GetType().Name);
            }

            return result;
        }

        /// <summary>
        /// Only data.Id is used. The stored row supplies the directory and file name, the file is
        /// deleted first, and the row is deleted only after that succeeds. When no row matches, it
        /// fails with "Kayıt Bilgisi Okunamadı!".
        /// </summary>
        public DefaultReturn DosyaEkSilLokal(Oturum o, DosyaEkleri data)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    DalleDex.SystemTables.DosyaEkleri DBDosyaEkleri = new DalleDex.SystemTables.DosyaEkleri(cmd);
                    cmd.CommandText = "select * from DosyaEkleri with(nolock) where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", data.Id);
                    if (DBDosyaEkleri.ReadData(cmd))
                    {
                        try
                        {
                            // File.Delete does not throw when the file itself is absent, so a row
                            // whose file is already gone is still deleted. An error such as a
                            // missing directory returns here and leaves the row.
                            File.Delete(Tools.getstring(DBDosyaEkleri.DirectoryPath) + "\\" + Tools.getstring(DBDosyaEkleri.FileName));
                        }
                        catch (Exception ioex)
                        {
                            result.Basarili = false;
                            result.Sonuc = ioex.ToString();
                            return result;
                        }
                        cmd.CommandText = "DELETE DosyaEkleri where Id=@Id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Id", data.Id);
                        // The row is deleted through the same command, using the Id that was just
                        // read.
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kayıt Bilgisi Okunamadı!";
                        return result;
                    }

                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }

        /// <summary>
        /// Always reads the local database, whatever _localdenCalis says, and has no try/catch, so
        /// connection and SQL errors reach the caller. It returns null when no type row has that
        /// id.
        /// </summary>
        public DalleDex.SystemTables.DosyaEkTipleri GetDosyaEktipiById(Oturum o, int dosyaEkTipId)
        {
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                DalleDex.SystemTables.DosyaEkTipleri dbdosyaEkTipi = new DalleDex.SystemTables.DosyaEkTipleri(cmd);
                cmd.CommandText = "select * from DosyaEkTipleri with(nolock) where Id=@Id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Id", dosyaEkTipId);
                if (dbdosyaEkTipi.ReadData(cmd) == false)
                {
                    return null;
                }
                // Only DosyaTuru, FileUploadType and FileUploadFolderPath are copied, into an
                // object built without cmd, whose connection is closed when the using block ends.
                DalleDex.SystemTables.DosyaEkTipleri dosyaEkTipi = new DalleDex.SystemTables.DosyaEkTipleri();
                dosyaEkTipi.DosyaTuru = dbdosyaEkTipi.DosyaTuru;
                dosyaEkTipi.FileUploadType = dbdosyaEkTipi.FileUploadType;
                dosyaEkTipi.FileUploadFolderPath = dbdosyaEkTipi.FileUploadFolderPath;
                return dosyaEkTipi;
            }
        }

    }
}
