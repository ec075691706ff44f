/*
 * Handles the refresh command of the 341 list form for the year and month chosen on the form. It
 * loads every dataset through the _mdl_341 model, where each call returns a success flag and a
 * text that holds either JSON or a warning message. The decoded lists are stored in form fields
 * and shown in grids and reports. It then builds three working lists: per-account distribution
 * keys, classification distribution rows, and numbered 2B column rows. For the two settings tables
 * it uses the chosen month's settings first and the previous month's as a fallback.
 */
#region

using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json;
using BririLix.Properties;
using BririLix.SharedForms;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;
using TeldaRia;

#endregion

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public partial class frm341List : RibbonForm
    {
        /// <summary>
        /// Each load step below must succeed before the next one runs. The first failed call shows
        /// its message as a warning and ends the handler, keeping whatever fields were already
        /// assigned. Any exception lands in the catch at the end.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // When validation fails, the handler returns before the loading indicator is shown
                // and before any field is touched.
                if (!FormValidation()) return;

                Loading.Show(Utilities.Oturum.o, this);

                // The year text and month editor value are converted with Tools.Tamsayi. The same
                // pair is passed to every current-month call below.
                var result = _mdl_341.GetAllData(Tools.Tamsayi(txtYear.Text), Tools.Tamsayi(cmbMonth.EditValue));
                if (!result.Basarili)
                {
                    // On failure, Sonuc carries the message to show rather than JSON, so it is
                    // displayed as-is and never deserialized.
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }

                // A single payload carries three lists: the trial balance (Mizan), the
                // responsibility centers, and the responsibility-center trial balance. Each one is
                // stored in its own field.
                mdl_341.GetSelectedData tmp = JsonConvert.DeserializeObject<mdl_341.GetSelectedData>(result.Sonuc);
                _dataMizan = tmp.Mizan;
                _dataResponsibilityCenters = tmp.ResponsibilityCenters;

                _dataSMMizan = tmp.SorumlulukMerkeziMizan;

                RefreshGridMizanDonem();
                RefreshGridSMMizan();


                // Each responsibility-center balance row is given the exchange rate currently
                // entered in clcKur.
                foreach (mdl_341.SorumlulukMerkeziMizan item in _dataSMMizan)
                {
                    item.Kur = clcKur.Value;
                }

                result = _mdl_341.DagitimListele(Tools.Tamsayi(txtYear.Text), Tools.Tamsayi(cmbMonth.EditValue));
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }

                // Distribution responsibilities for the chosen period are kept in
                // _dataDistributionResponsibilities.
                _dataDistributionResponsibilities = JsonConvert.DeserializeObject<List<mdl_341.DistributionResponsibility>>(result.Sonuc);


                result = _mdl_341.GetAllUniformChartOfAccounts();
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }

                // The uniform chart of accounts is loaded without a period filter. Later it
                // supplies the classification name for each trial-balance account.
                _dataUniformChartOfAccounts = JsonConvert.DeserializeObject<List<mdl_341.UniformChartOfAccount>>(result.Sonuc);

                result = _mdl_341.GetAllSpecialGroups();
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }

                _dataSpecialGroups = JsonConvert.DeserializeObject<List<mdl_341.SpecialGroup>>(result.Sonuc);

                result = _mdl_341.GetAllUniformChartOfAccountGroups();
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }

                // These account groups are the source for both classification lists built near the
                // end.
                _dataAccountGroups = JsonConvert.DeserializeObject<List<mdl_341.UniformChartOfAccountGroup>>(result.Sonuc);

                // Table2A holds per-account distribution settings. These are keyed by HesapKodu
                // and are used when building _dataDagitimAnahtari.
                result = _mdl_341.DagitimAyarListele(Tools.Tamsayi(txtYear.Text), Tools.Tamsayi(cmbMonth.EditValue),
                    DagitimAyarTable.Table2A);
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }

                _dagitim2AAyar = JsonConvert.DeserializeObject<List<mdl_341.DagitimAyar>>(result.Sonuc);


                // The previous period is worked out from the first day of the chosen month. For
                // example, month 1 of year Y gives month 12 of year Y-1, and month 7 gives month 6
                // of the same year. A year or month out of DateTime's range throws here, and the
                // catch block reports it.
                DateTime beforeMonth = new DateTime(Tools.Tamsayi(txtYear.Text), Tools.Tamsayi(cmbMonth.EditValue), 1).AddMonths(-1);

                result = _mdl_341.DagitimAyarListele(beforeMonth.Year, beforeMonth.Month, DagitimAyarTable.Table2A);
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }

                _dagitim2AAyarBefore = JsonConvert.DeserializeObject<List<mdl_341.DagitimAyar>>(result.Sonuc);

                // Table2B holds settings keyed by classification name, not by account code. They
                // are matched against group and special-group Name values further down.
                result = _mdl_341.DagitimAyarListele(Tools.Tamsayi(txtYear.Text), Tools.Tamsayi(cmbMonth.EditValue),
                    DagitimAyarTable.Table2B);
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }

                _dagitim2BAyar = JsonConvert.DeserializeObject<List<mdl_341.DagitimAyar>>(result.Sonuc);

                result = _mdl_341.DagitimAyarListele(beforeMonth.Year, beforeMonth.Month, DagitimAyarTable.Table2B);
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }

                _dagitim2BAyarBefore = JsonConvert.DeserializeObject<List<mdl_341.DagitimAyar>>(result.Sonuc);




                result = _mdl_341.IsemirleriListele(Tools.Tamsayi(txtYear.Text), Tools.Tamsayi(cmbMonth.EditValue));
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }

                _dataIsEmirleri = new List<mdl_341.IsEmirleri>();
                _dataIsEmirleri = JsonConvert.DeserializeObject<List<mdl_341.IsEmirleri>>(result.Sonuc);

                // The work-order grid is refreshed as soon as its list is loaded.
                RefreshGridIsEmirleri();

                // These three reports run once every fetched list is in place. The
                // distribution-key and classification lists are built after them.
                SMBazliPivotReport();
                MizanReport();


                SMDistributionReport();

                // The list is rebuilt from scratch on each refresh, with one entry per
                // trial-balance row.
                _dataDagitimAnahtari = new List<mdl_341.DagitimAnahtari>();

                foreach (var item in _dataMizan)
                {
                    // A null result here only means the row gets no Siniflandirma value further
                    // down.
                    var findSpecialGroup = _dataUniformChartOfAccounts.Find(x => x.UniformChartOfAccountCode == item.HesapKodu);

                    // Adds up BorcBakiye over all responsibility-center rows that share this
                    // account code. An account with no such rows gets 0, because Sum over an empty
                    // sequence is zero.
                    var SMBakiyeTotal = _dataSMMizan.Where(x => x.HesapKodu == item.HesapKodu).Sum(x => x.BorcBakiye);

                    mdl_341.DagitimAnahtari newItem = new mdl_341.DagitimAnahtari();
                    newItem.HesapKodu = item.HesapKodu;
                    newItem.HesapAdi = item.HesapAdi;
                    newItem.GiderTL = item.BorcBakiye;
                    newItem.Kur = clcKur.Value;

                    // Settings are looked up in order: the chosen month's Table2A first, then the
                    // previous month's, then a default of None with no key. Find returns the first
                    // match, so only one duplicate code in a settings list is used.
                    var ckItem = _dagitim2AAyar.Find(x => x.HesapKodu == item.HesapKodu);
                    if (ckItem != null)
                    {
                        newItem.DistributionOption = (mdl_341.DistributionOptions)Tools.Tamsayi(ckItem.DagitimSekli);
                        // A key value that converts to zero or less is stored as a null
                        // DistributionKeyId, not as 0. This lets "no key" be told apart from a
                        // real key id.
                        if (Tools.Tamsayi(ckItem.DagitimAnahtari) > 0)
                        {
                            newItem.DistributionKeyId = Tools.Tamsayi(ckItem.DagitimAnahtari);
                        }
                        else
                        {
                            newItem.DistributionKeyId = null;
                        }
                    }
                    else
                    {
                        // This fallback carries the previous month's choice forward for accounts
                        // that have no setting saved for the current month.
                        var findPrevCkItem = _dagitim2AAyarBefore.Find(x => x.HesapKodu == item.HesapKodu);
                        if (findPrevCkItem != null)
                        {
                            newItem.DistributionOption = (mdl_341.DistributionOptions)Tools.Tamsayi(findPrevCkItem.DagitimSekli);
                            if (Tools.Tamsayi(findPrevCkItem.DagitimAnahtari) > 0)
                            {
                                newItem.DistributionKeyId = Tools.Tamsayi(findPrevCkItem.DagitimAnahtari);
                            }
                            else
                            {
                                newItem.DistributionKeyId = null;
                            }
                        }
                        else
                        {
                            // Accounts with no setting in either month start with no distribution
                            // option and no key.
                            newItem.DistributionOption = mdl_341.DistributionOptions.None;
                            newItem.DistributionKeyId = null;
                        }
                    }

                    newItem.SMBakiye = SMBakiyeTotal;

                    if (findSpecialGroup != null)
                    {
                        // Siniflandirma stays unset when the account code is missing from the
                        // uniform chart of accounts.
                        newItem.Siniflandirma = findSpecialGroup.UniformChartOfAccountGroupName;
                    }

                    _dataDagitimAnahtari.Add(newItem);
                }


                RefreshGridDagitimAnahtari();




                // The first part of this list is the regular account groups, sorted by Code and
                // flagged IsSiniflandirma true. The special groups are appended after them.
                _dataSiniflandirmaDagitim = new List<mdl_341.SiniflandirmaDagitim>();

                foreach (var item in _dataAccountGroups.OrderBy(x => x.Code))
                {
                    var newItem = new mdl_341.SiniflandirmaDagitim();
                    newItem.IsSiniflandirma = true;
                    newItem.AccountGroupCode = item.Code;
                    newItem.AccountGroupName = item.Name;
                    newItem.AccountGroupDescription = item.Description;

                    // Table2B rows match on the group's Name stored in HesapKodu. The current
                    // month is checked first, then the previous one.
                    var findItem = _dagitim2BAyar.Find(x => x.HesapKodu == item.Name);
                    if (findItem != null)
                    {
                        // The stored integers are cast directly to the enums. Any value is
                        // accepted by the cast, including ones with no named member.
                        newItem.SiniflandirmaDagitimAnahtari = (mdl_341.SiniflandirmaDagitimAnahtari)Tools.Tamsayi(findItem.DagitimAnahtari);
                        newItem.SiniflandirmaDagitimi = (mdl_341.SiniflandirmaDagitimOptions)Tools.Tamsayi(findItem.DagitimSekli);
                    }
                    else
                    {
                        var findPrevCkItem2 = _dagitim2BAyarBefore.Find(x => x.HesapKodu == item.Name);
                        if (findPrevCkItem2 != null)
                        {
                            newItem.SiniflandirmaDagitimAnahtari = (mdl_341.SiniflandirmaDagitimAnahtari)Tools.Tamsayi(findPrevCkItem2.DagitimAnahtari);
                            newItem.SiniflandirmaDagitimi = (mdl_341.SiniflandirmaDagitimOptions)Tools.Tamsayi(findPrevCkItem2.DagitimSekli);
                        }
                        else
                        {
                            newItem.SiniflandirmaDagitimAnahtari = mdl_341.SiniflandirmaDagitimAnahtari.None;
                            // Regular groups with no saved setting default to None for both key
                            // and distribution.
                            newItem.SiniflandirmaDagitimi = mdl_341.SiniflandirmaDagitimOptions.None;
                        }

                    }

                    _dataSiniflandirmaDagitim.Add(newItem);


                }

                // Only special groups flagged AddSiniflandirmaDagitim are added, with
                // IsSiniflandirma false. The K2/K3 step below finds them through that flag.
                foreach (mdl_341.SpecialGroup item in _dataSpecialGroups.Where(x => x.AddSiniflandirmaDagitim))
                {
                    var newItem = new mdl_341.SiniflandirmaDagitim();
                    newItem.IsSiniflandirma = false;
                    newItem.AccountGroupCode = item.Code;
                    newItem.AccountGroupName = item.Name;
                    newItem.AccountGroupDescription = item.Description;

                    var findItem = _dagitim2BAyar.Find(x => x.HesapKodu == item.Name);
                    if (findItem != null)
                    {
                        newItem.SiniflandirmaDagitimAnahtari = (mdl_341.SiniflandirmaDagitimAnahtari)Tools.Tamsayi(findItem.DagitimAnahtari);
                        newItem.SiniflandirmaDagitimi = (mdl_341.SiniflandirmaDagitimOptions)Tools.Tamsayi(findItem.DagitimSekli);
                    }
                    else
                    {
                        var findPrevCkItem2 = _dagitim2BAyarBefore.Find(x => x.HesapKodu == item.Name);
                        if (findPrevCkItem2 != null)
                        {
                            newItem.SiniflandirmaDagitimAnahtari = (mdl_341.SiniflandirmaDagitimAnahtari)Tools.Tamsayi(findPrevCkItem2.DagitimAnahtari);
                            newItem.SiniflandirmaDagitimi = (mdl_341.SiniflandirmaDagitimOptions)Tools.Tamsayi(findPrevCkItem2.DagitimSekli);
                        }
                        else
                        {
                            newItem.SiniflandirmaDagitimAnahtari = mdl_341.SiniflandirmaDagitimAnahtari.None;
                            // Unlike regular groups, a special group with no saved setting
                            // defaults to MizanDagitimi rather than None.
                            newItem.SiniflandirmaDagitimi = mdl_341.SiniflandirmaDagitimOptions.MizanDagitimi;
                        }
                    }

                    _dataSiniflandirmaDagitim.Add(newItem);

                }


                // This column layout is rebuilt separately and never reads saved settings. Every
                // regular row starts with None for both key and distribution.
                _data2BKolonlar = new List<mdl_341.SiniflandirmaDagitim>();

                var rowNumber = 1;

                // Groups are formed by Description and walked in Description order. The
                // anonymous-type key compares by value, so groups with equal descriptions fall
                // together.
                foreach (var item in _dataAccountGroups.GroupBy(x => new { x.Description }).OrderBy(x => x.Key.Description))
                {

                    // Row numbers restart at 1 for each description group. The value set before
                    // the loop is always overwritten here.
                    rowNumber = 1;
                    foreach (mdl_341.UniformChartOfAccountGroup UCOAG in _dataAccountGroups.Where(x => x.Description == item.Key.Description))
                    {
                        var newItem = new mdl_341.SiniflandirmaDagitim();
                        newItem.IsSiniflandirma = true;
                        newItem.RowNumber = rowNumber;
                        newItem.AccountGroupCode = UCOAG.Code;
                        newItem.AccountGroupName = UCOAG.Name;
                        newItem.AccountGroupDescription = UCOAG.Description;
                        newItem.SiniflandirmaDagitimAnahtari = mdl_341.SiniflandirmaDagitimAnahtari.None;
                        newItem.SiniflandirmaDagitimi = mdl_341.SiniflandirmaDagitimOptions.None;

                        _data2BKolonlar.Add(newItem);

                        // When the inner loop ends, rowNumber is one past the last group row. For
                        // example, a description with three groups leaves it at 4.
                        rowNumber++;
                    }

                    // The comparison is an exact, case-sensitive match on the description text.
                    // Only the "K2" and "K3" descriptions get the extra default row.
                    if (item.Key.Description == "K2")
                    {
                        // The number is moved on once more, so one number is skipped. With three
                        // K2 groups, they take rows 1 to 3 and the default row takes row 5.
                        rowNumber++;

                        // The first special group (IsSiniflandirma false) with the same
                        // description is used. If there is none, no extra row is added and the
                        // skipped number stays unused.
                        var defaultItem = _dataSiniflandirmaDagitim.Find(x => x.AccountGroupDescription == item.Key.Description && !x.IsSiniflandirma);
                        if (defaultItem != null)
                        {
                            var newItem = new mdl_341.SiniflandirmaDagitim();
                            newItem.IsSiniflandirma = false;
                            newItem.RowNumber = rowNumber;
                            newItem.AccountGroupCode = defaultItem.AccountGroupCode;
                            newItem.AccountGroupName = defaultItem.AccountGroupName;
                            newItem.AccountGroupDescription = item.Key.Description;
                            newItem.SiniflandirmaDagitimAnahtari = mdl_341.SiniflandirmaDagitimAnahtari.None;
                            // The added row copies the special group's code and name. It is always
                            // set to MizanDagitimi with no key, whatever that group's saved
                            // settings are.
                            newItem.SiniflandirmaDagitimi = mdl_341.SiniflandirmaDagitimOptions.MizanDagitimi;

                            _data2BKolonlar.Add(newItem);

                        }
                    }
                    else if (item.Key.Description == "K3")
                    {
                        // The K3 branch repeats the K2 handling: it skips one row number and adds
                        // the matching special group as a MizanDagitimi row.
                        rowNumber++;

                        var defaultItem = _dataSiniflandirmaDagitim.Find(x => x.AccountGroupDescription == item.Key.Description && !x.IsSiniflandirma);
                        if (defaultItem != null)
                        {
                            var newItem = new mdl_341.SiniflandirmaDagitim();
                            newItem.IsSiniflandirma = false;
                            newItem.RowNumber = rowNumber;
                            newItem.AccountGroupCode = defaultItem.AccountGroupCode;
                            newItem.AccountGroupName = defaultItem.AccountGroupName;
                            newItem.AccountGroupDescription = item.Key.Description;
                            newItem.SiniflandirmaDagitimAnahtari = mdl_341.SiniflandirmaDagitimAnahtari.None;
                            newItem.SiniflandirmaDagitimi = mdl_341.SiniflandirmaDagitimOptions.MizanDagitimi;

                            _data2BKolonlar.Add(newItem);

                        }
                    }
                }



                // The classification grid is refreshed only after both classification lists are
                // complete. The loading indicator is then closed on this successful path.
                RefreshGridSiniflandirmaDagitim();
                Loading.Close();
            }
            catch (Exception ex)
            {
                // The full exception text, including its stack trace, is shown to the user as an
                // error message.
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
