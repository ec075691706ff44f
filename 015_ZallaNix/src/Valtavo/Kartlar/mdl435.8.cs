/*
 * Holds the request and result shapes nested in the partial mdl435 class, plus a generator for
 * sequential ERP stock codes. ErpStockCodeGenerator reads the digit width and counter from the
 * last known code. It then issues codes under the given group prefix, one per Next call, and keeps
 * the counter between calls.
 */
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using RestSharp;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using static TeldaRia.Tools;

namespace ZallaNix.Valtavo.Kartlar
{
    public partial class mdl435  :BaseModel
{
    #region Request Models

    public abstract partial class ProjectCreateBaseRequest
    {
        public List<StockUnitAddViewModelHDF> StokBirimleri { get; set; }

        public string ErpStockId { get; set; }
        public int ProjectId { get; set; }
        public string ProjectCode { get; set; }
    }

   

    public class ProjectCreateRequest : ProjectCreateBaseRequest { }

    /// <summary>
    /// Carries the base request fields plus a list of sub stock units.
    /// </summary>
    public class SetProjectCreateRequest : ProjectCreateBaseRequest
    {
        public List<SubStockUnitsViewModel> SubStockUnits { get; set; }
    }
    #endregion
    private class ResolvedErpStockCode
    {
        public string ErpStockCode { get; set; }
        public bool Exists { get; set; }

        public string StockName { get; set; }
    }
    private class ErpProjectCreateResult
    {
        public string ProjectCode { get; set; }
        public string ProjectName { get; set; }
        public string ProjectDescription { get; set; }
        public string SellerCode { get; set; }
    }
    public class ErpStockCodeGenerator
{
    private readonly string _prefix;
    private readonly int _numberLength;
    private int _lastNumber;

    /// <summary>
    /// For example, "153" and "150.0099" give width 4 and counter 99, so the first Next returns
    /// "153.0100". The prefix comes from muhGrupKodu, not from the last code. Input without exactly
    /// one dot throws FormatException, and a non-numeric suffix fails in Convert.ToInt32.
    /// </summary>
    public ErpStockCodeGenerator(string muhGrupKodu, string lastErpStockCode)
    {
        if (string.IsNullOrWhiteSpace(lastErpStockCode))
            throw new ArgumentException("Son stok kodu boş olamaz.", nameof(lastErpStockCode));

        var parts = lastErpStockCode.Split('.');
        if (parts.Length != 2)
            throw new FormatException($"Stok kod formatı geçersiz: {lastErpStockCode}");

        _prefix = muhGrupKodu;
        _numberLength = parts[1].Length;
        _lastNumber = Convert.ToInt32(parts[1]);
    }

    public string Next()
    {
        _lastNumber++;
        // PadLeft never truncates, so after 9999 a width-4 generator returns a five-digit "10000"
        // suffix.
        return $"{_prefix}.{_lastNumber.ToString().PadLeft(_numberLength, '0')}";
    }
}
}
}
