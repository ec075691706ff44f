/*
 * Reads department and tax data from the ERP database, validates stock unit rows and asks stored
 * procedures for generated codes. Each data method opens its own SqlConnection from
 * o.connectionstring, switches to the ERP database named in o.session.erp, runs its command with
 * no timeout, and wraps the outcome in a SuccessDataResult or, on any exception, an
 * ErrorDataResult holding the exception text. The two tax methods share one lookup: a
 * semicolon-separated list is split, trimmed and deduplicated ignoring case, then each entry is
 * passed to dbo.fn_VergiYuzde and dbo.fn_VergiIsim. ValidateStockUnit touches no database and
 * returns its findings as text.
 */
namespace ZallaNix.Valtavo.Kartlar
{
    using global::Reel.Core.Utilities.Results;
    using global::Reel.Entities.Enums;
    using global::Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
    using ReelClassLibrary.MIKRO.ORTAK;
    using ZallaNix.OrtakTanimlar;
    using TeldaRia;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;

    public partial class mdl435 : BaseModel
    {
        /// <summary>
        /// Fills one view model from the department stored procedure, then resolves each tax
        /// pointer it lists into VERGI entries added to that model.
        /// </summary>
        public IDataResult<ValtavoDepartmentInfoViewModel> GetValtavoDepartmentInfoByDepartmentId(int departmentId)
        {
            try
            {
                var model = new ValtavoDepartmentInfoViewModel();

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // ChangeDatabase needs the open connection, so it follows Open; the commands
                    // then run in the ERP database rather than the connection string's default.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // A timeout of zero lets the command wait indefinitely.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_GetIxvaToDepartmentInfoById @DepartmentId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@DepartmentId", departmentId);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // Ordinals are looked up once before reading; a missing column throws here
                        // and ends in the error result.
                        int OrdMuhasebeGrupKodu = dr.GetOrdinal("MuhasebeGrupKodu");
                        int OrdMusteriKodu = dr.GetOrdinal("MusteriKodu");
                        int OrdMusteriUnvan = dr.GetOrdinal("MusteriUnvan");
                        int OrdVergiPointer = dr.GetOrdinal("VergiPointer");
                        // Each row overwrites the same fields, so with several rows the last one
                        // wins.
                        while (dr.Read())
                        {
                            model.MuhasebeGrupKodu = dr.IsDBNull(OrdMuhasebeGrupKodu) ? null : dr.GetString(OrdMuhasebeGrupKodu);
                            model.MusteriKodu = dr.IsDBNull(OrdMusteriKodu) ? null : dr.GetString(OrdMusteriKodu);
                            model.MusteriUnvan = dr.IsDBNull(OrdMusteriUnvan) ? null : dr.GetString(OrdMusteriUnvan);
                            model.VergiPointer = dr.IsDBNull(OrdVergiPointer) ? null : dr.GetString(OrdVergiPointer);
                        }
                    }

                    // Example: "1;2;;1 " splits to "1", "2", "1 " (the empty part is dropped),
                    // trims to "1", "2", "1", and the set keeps {"1", "2"}.
                    var distinctVergiPointers = new HashSet<string>(
                      model.VergiPointer.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(x => x.Trim()),
                      StringComparer.OrdinalIgnoreCase
                    );

                    // The reader was disposed above, so the same command and connection can be
                    // reused here for one query per pointer.
                    foreach (var item in distinctVergiPointers)
                    {
                        cmd.CommandText = "select dbo.fn_VergiYuzde(@vergiPointer) as VergiYuzde,dbo.fn_VergiIsim(@vergiPointer) as VergiIsim";
                        // Clearing first drops the previous pass's parameter so only the current
                        // pointer is bound.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@vergiPointer", item);
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        DataTable tp = new DataTable();
                        adapter.Fill(tp);

                        // Only a single result row is accepted; with any other count the pointer
                        // is left out without an error.
                        if (tp.Rows.Count == 1)
                        {
                            // VergiOrani is the percentage as a fraction, for example a VergiYuzde
                            // of 18 gives 0.18.
                            VERGI pointer = new VERGI
                            {
                                VergiPointer = Tools.Tamsayi(item),
                                VergiIsim = Tools.getstring(tp.Rows[0]["VergiIsim"]),
                                VergiYuzde = Tools.getdeci(tp.Rows[0]["VergiYuzde"]),
                                VergiOrani = (Tools.getdeci(tp.Rows[0]["VergiYuzde"]) / 100)
                            };
                            model.VergiPointers.Add(pointer);
                        }
                    }

                    // Returned inside the using block, so the connection is closed once the result
                    // is built.
                    return new SuccessDataResult<ValtavoDepartmentInfoViewModel>(model);
                }

            }
            catch (Exception ex)
            {
                // Any failure, from connecting through the last lookup, comes back as an error
                // result carrying the full exception text instead of propagating.
                return new ErrorDataResult<ValtavoDepartmentInfoViewModel>(ex.ToString());
            }
        }

        /// <summary>
        /// Same tax lookup as the department method, but on a caller-supplied pointer list,
        /// collecting results into a new list. A null string fails at Split and comes back as an
        /// error result.
        /// </summary>
        public IDataResult<List<VERGI>> GetVergiPointers(string vergiPointersString)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;

                    var distinctVergiPointers = new HashSet<string>(
                      vergiPointersString.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(x => x.Trim()),
                      StringComparer.OrdinalIgnoreCase
                    );
                    var list = new List<VERGI>();

                    foreach (var item in distinctVergiPointers)
                    {
                        cmd.CommandText = "select dbo.fn_VergiYuzde(@vergiPointer) as VergiYuzde,dbo.fn_VergiIsim(@vergiPointer) as VergiIsim";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@vergiPointer", item);
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        DataTable tp = new DataTable();
                        adapter.Fill(tp);
                        if (tp.Rows.Count == 1)
                        {
                            VERGI pointer = new VERGI
                            {
                                VergiPointer = Tools.Tamsayi(item),
                                VergiIsim = Tools.getstring(tp.Rows[0]["VergiIsim"]),
                                VergiYuzde = Tools.getdeci(tp.Rows[0]["VergiYuzde"]),
                                VergiOrani = (Tools.getdeci(tp.Rows[0]["VergiYuzde"]) / 100)
                            };
                            list.Add(pointer);
                        }
                    }

                    return new SuccessDataResult<List<VERGI>>(list);
                }

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<VERGI>>(ex.ToString());
            }
        }

        /// <summary>
        /// Checks stock unit rows and returns every problem found as text; an empty string means
        /// all rows passed. It has no try block, so a null list throws to the caller.
        /// </summary>
        public string ValidateStockUnit(IList<StockUnitAddViewModelHDF> items)
        {
            var err = new StringBuilder();
            string birimAdi = string.Empty;

            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];

                // ✅ 1. Birim Bilgileri (Birim Adı ve Katsayı Olmalı)
                if (item.BirimNo == 1)
                {
                    // Remembers the unit-1 name for the fifth-unit check after the loop; if
                    // several rows have BirimNo 1, the last one is kept.
                    birimAdi = item.BirimAdi;
                }

                if (item.BirimNo == 1 && string.IsNullOrWhiteSpace(item.BirimAdi))
                    err.AppendLine("BirimNo=1 için Birim Adı zorunludur.");

                // Both a missing value and a non-positive one, such as 0 or -1, produce the
                // message.
                if (item.Katsayi == null || item.Katsayi <= 0)
                    err.AppendLine($"BirimNo={item.BirimNo} için Katsayı zorunludur.");
                // ✅ Barkod Mantığı

                if (item.OtomatikBarkod != YesNoTypes.Evet && item.OtomatikBarkod != YesNoTypes.Hayir)
                    err.AppendLine($"BirimNo={item.BirimNo} için Barkod Oluşturma alanında Evet/Hayır seçilmelidir.");

                // A barcode number is required only when automatic barcode is Hayir; a
                // whitespace-only value counts as missing because it is trimmed first.
                if (item.OtomatikBarkod == YesNoTypes.Hayir)
                {
                    // ✅ Hayır ise BarkodNo zorunlu
                    var barkod = (item.BarkodNo ?? "").Trim();
                    if (string.IsNullOrWhiteSpace(barkod))
                    {
                        if (string.IsNullOrEmpty(barkod))
                            err.AppendLine($"BirimNo={item.BirimNo} için Otomatik Barkod=Hayır seçildiğinde Barkod Numarası zorunludur.");
                    }
                }
            }

            // ✅ 5. birim mantığı
            var is5BirimSeti = besinciBirimBirimler.Contains(birimAdi?.Trim(), StringComparer.OrdinalIgnoreCase);
            // Any row with BirimNo 5 satisfies the requirement, wherever it appears in the list.
            var has5Birim = items.Any(x => x.BirimNo == 5);

            // Example: if the unit-1 name, trimmed and ignoring case, matches an entry of
            // besinciBirimBirimler and no row has BirimNo 5, one message listing all entries
            // joined by " | " is added.
            if (is5BirimSeti && !has5Birim)
            {
                string expectedStr = string.Join(" | ", besinciBirimBirimler);
                err.AppendLine($"1. Birim {expectedStr} ise 5. Birim eklemeden devam edemezsiniz!");
            }
            // AppendLine ends each message with a newline, so callers receive one problem per
            // line.
            return

            err.ToString();
        }

        /// <summary>
        /// Passes both codes to reelsp_ProjectCodeGenerate and returns its scalar result as text,
        /// with an empty success message.
        /// </summary>
        public IDataResult<string> CodeGenerate(string departmentCode, string stockCode)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The parameter name @DepartmenCode is spelled the same in the command text
                    // and in AddWithValue; the two must match for binding.
                    cmd.CommandText = "exec reelsp_ProjectCodeGenerate @DepartmenCode,@StockCode";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@DepartmenCode", departmentCode);
                    cmd.Parameters.AddWithValue("@StockCode", stockCode);
                    // ExecuteScalar reads only the first column of the first row; any other output
                    // is ignored.
                    string stockCodeGenerate = Tools.getstring(cmd.ExecuteScalar());
                    return new SuccessDataResult<string>(stockCodeGenerate, String.Empty);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<string>(ex.ToString());
            }
        }

        /// <summary>
        /// Same pattern as CodeGenerate, with only the stock code passed to
        /// reelsp_ErpProjectCodeGenerate.
        /// </summary>
        public IDataResult<string> ErpProjectCodeGenerate(string stockCode)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_ErpProjectCodeGenerate @StockCode";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StockCode", stockCode);
                    string stockCodeGenerate = Tools.getstring(cmd.ExecuteScalar());
                    return new SuccessDataResult<string>(stockCodeGenerate, String.Empty);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<string>(ex.ToString());
            }
        }
        /// <summary>
        /// Same pattern again, generating a code from muhGrup through
        /// reelsp_ErpStockCodeGenerateByMuhGrup.
        /// </summary>
        public IDataResult<string> ErpStockCodeGenerateByMuhGrup(string muhGrup)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_ErpStockCodeGenerateByMuhGrup @MuhGrup";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MuhGrup", muhGrup);
                    string stockCodeGenerate = Tools.getstring(cmd.ExecuteScalar());
                    return new SuccessDataResult<string>(stockCodeGenerate, String.Empty);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<string>(ex.ToString());
            }
        }
    }
}
