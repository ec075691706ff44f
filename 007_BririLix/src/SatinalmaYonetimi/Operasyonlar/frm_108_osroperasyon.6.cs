/*
 * Rebinds four grids (YurtIci and YurtDisi, Aktif and Tamamlanan) to their matching _dataOSR
 * fields and sets footer summaries on a fixed set of columns. Each method follows the same order:
 * detach the data source, attach the current data field, size columns to their content unless
 * _isAppearanceExist is set, then walk every column and set a Count or Sum summary by field name.
 * The four methods share only the _isAppearanceExist flag and touch no grid but their own, so each
 * can be called alone. The data field a method binds must already hold the rows to show when it is
 * called.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using static ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis;
using DevExpress.Data;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_108_osroperasyon : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region Grid Methots

        /// <summary>
        /// Refreshes the YurtIci Aktif grid from _dataOSRYurtIciAktif and sets its column
        /// summaries. The same twelve field names, summary types and formats appear in all four
        /// methods, so a change to one list has to be repeated in the others to keep the grids
        /// alike.
        /// </summary>
        void RefreshGridYurtIciAktif()
        {
            // Clearing the source first makes the grid drop its old binding, so it reads the data
            // again even when the field still holds the same object as last time.
            gridControlYurticiAktif.DataSource = null;
            // If _dataOSRYurtIciAktif is null the grid shows no rows, and the loop below still
            // runs over whatever columns the view has.
            gridControlYurticiAktif.DataSource = _dataOSRYurtIciAktif;

            // When _isAppearanceExist is true, column widths are left as they are. Otherwise
            // BestFitColumns sizes each column to its header and loaded cell text, which is why it
            // runs only after the new source is attached.
            if (!_isAppearanceExist)
                gridViewYurticiAktif.BestFitColumns();

            // Walks every column by index after binding and matches on FieldName with an exact,
            // case-sensitive compare. A listed field missing from the data gets no summary, and a
            // column matching none of the twelve names keeps any summary it already had.
            for (int i = 0; i < gridViewYurticiAktif.Columns.Count; i++)
                {
                    // StokKodu uses Count rather than Sum, so its footer shows how many rows are
                    // loaded. For example, 1234 rows display as "1,234" with n0 under an English
                    // culture.
                    if (gridViewYurticiAktif.Columns[i].FieldName == "StokKodu")
                    {
                        gridViewYurticiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                        gridViewYurticiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                    }
                    // Quantity columns are summed and shown with n0, which means no decimals and
                    // grouped digits. A total of 1500.6 therefore appears as "1,501", while the
                    // sum itself keeps its fraction.
                    if (gridViewYurticiAktif.Columns[i].FieldName == "Miktar1")
                    {
                        gridViewYurticiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewYurticiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                    }
                    // Money columns use n2, which gives two decimals and grouped digits; a sum of
                    // 12345.678 shows as "12,345.68".
                    if (gridViewYurticiAktif.Columns[i].FieldName == "Tutar")
                    {
                        gridViewYurticiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewYurticiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                    if (gridViewYurticiAktif.Columns[i].FieldName == "YuklemeMiktari")
                    {
                        gridViewYurticiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewYurticiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                    }
                    if (gridViewYurticiAktif.Columns[i].FieldName == "KalanMiktar")
                    {
                        gridViewYurticiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewYurticiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                    }
                    // OdemeSayisi values are added across rows, not counted: rows holding 2, 3 and
                    // 1 give a footer of "6".
                    if (gridViewYurticiAktif.Columns[i].FieldName == "OdemeSayisi")
                    {
                        gridViewYurticiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewYurticiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                    }
                    // The four payment columns are summed each on their own. The ToplamOdeme
                    // footer is that column's own total and is not built from the other three
                    // footers.
                    if (gridViewYurticiAktif.Columns[i].FieldName == "ToplamOnOdeme")
                    {
                        gridViewYurticiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewYurticiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                    if (gridViewYurticiAktif.Columns[i].FieldName == "ToplamAraOdeme")
                    {
                        gridViewYurticiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewYurticiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                    if (gridViewYurticiAktif.Columns[i].FieldName == "ToplamSonOdeme")
                    {
                        gridViewYurticiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewYurticiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                    if (gridViewYurticiAktif.Columns[i].FieldName == "ToplamOdeme")
                    {
                        gridViewYurticiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewYurticiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                    // The KDVHaric and KDVDahil totals are computed separately, so neither footer
                    // is derived from the other.
                    if (gridViewYurticiAktif.Columns[i].FieldName == "KDVHaricSatisTutar")
                    {
                        gridViewYurticiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewYurticiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                    if (gridViewYurticiAktif.Columns[i].FieldName == "KDVDahilSatisTutar")
                    {
                        gridViewYurticiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewYurticiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                }          
        }

        /// <summary>
        /// Refreshes the YurtDisi Aktif grid from _dataOSRYurtDisiAktif using the same steps as
        /// RefreshGridYurtIciAktif. The controls here are spelled gridControlYurtdisiAktif and
        /// gridViewYurtdisiAktif, unlike the YurtDisi spelling of the completed grid.
        /// </summary>
        void RefreshGridYurtDisiAktif()
        {
            // Detaching before attaching forces a full rebind, even if _dataOSRYurtDisiAktif still
            // references the previous list.
            gridControlYurtdisiAktif.DataSource = null;
            gridControlYurtdisiAktif.DataSource = _dataOSRYurtDisiAktif;

            // This method reads the same _isAppearanceExist flag as the other three, so all four
            // grids either auto-size together or all keep their widths.
            if (!_isAppearanceExist)
                gridViewYurtdisiAktif.BestFitColumns();

            // The branches are separate ifs, not else-ifs, so each column is tested against all
            // twelve names. Because the names differ, at most one branch applies per column.
            for (int i = 0; i < gridViewYurtdisiAktif.Columns.Count; i++)
            {
                // Count on StokKodu gives the row total for this grid; its n0 format drops
                // decimals, which a count never has.
                if (gridViewYurtdisiAktif.Columns[i].FieldName == "StokKodu")
                {
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewYurtdisiAktif.Columns[i].FieldName == "Miktar1")
                {
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewYurtdisiAktif.Columns[i].FieldName == "Tutar")
                {
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtdisiAktif.Columns[i].FieldName == "YuklemeMiktari")
                {
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewYurtdisiAktif.Columns[i].FieldName == "KalanMiktar")
                {
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                // OdemeSayisi is summed here too, not counted, matching the YurtIci Aktif grid.
                if (gridViewYurtdisiAktif.Columns[i].FieldName == "OdemeSayisi")
                {
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewYurtdisiAktif.Columns[i].FieldName == "ToplamOnOdeme")
                {
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtdisiAktif.Columns[i].FieldName == "ToplamAraOdeme")
                {
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtdisiAktif.Columns[i].FieldName == "ToplamSonOdeme")
                {
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtdisiAktif.Columns[i].FieldName == "ToplamOdeme")
                {
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                // Both tax-related totals use n2; a KDVDahilSatisTutar sum of 999.995 rounds for
                // display to "1,000.00" under an English culture.
                if (gridViewYurtdisiAktif.Columns[i].FieldName == "KDVHaricSatisTutar")
                {
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtdisiAktif.Columns[i].FieldName == "KDVDahilSatisTutar")
                {
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtdisiAktif.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
        }

        /// <summary>
        /// Refreshes the YurtIci Tamamlanan grid from _dataOSRYurtIciTamamlanan, with the same
        /// rebinding, sizing and summary rules as the Aktif grids.
        /// </summary>
        void RefreshGridYurtIciTamamlanan()
        {
            // Setting the source to null first makes the grid rebuild its rows from the field's
            // current contents rather than keep the old binding.
            gridControlYurtIciTamamlanan.DataSource = null;
            gridControlYurtIciTamamlanan.DataSource = _dataOSRYurtIciTamamlanan;

            // Auto-sizing is skipped whenever _isAppearanceExist is true, so widths already on the
            // view stay in place.
            if (!_isAppearanceExist)
                gridViewYurtIciTamamlanan.BestFitColumns();

            // The loop runs on every refresh, after binding, so summaries are set on the columns
            // the view has once the new source is attached.
            for (int i = 0; i < gridViewYurtIciTamamlanan.Columns.Count; i++)
            {
                // A Count footer on StokKodu reports the number of rows in this grid.
                if (gridViewYurtIciTamamlanan.Columns[i].FieldName == "StokKodu")
                {
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewYurtIciTamamlanan.Columns[i].FieldName == "Miktar1")
                {
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewYurtIciTamamlanan.Columns[i].FieldName == "Tutar")
                {
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtIciTamamlanan.Columns[i].FieldName == "YuklemeMiktari")
                {
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                // KalanMiktar is summed like the other quantities; a total of 0 is shown as "0",
                // and negative values reduce the sum.
                if (gridViewYurtIciTamamlanan.Columns[i].FieldName == "KalanMiktar")
                {
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewYurtIciTamamlanan.Columns[i].FieldName == "OdemeSayisi")
                {
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                // Each payment column gets its own n2 Sum, for example 100.5 plus 200.25 shows
                // "300.75".
                if (gridViewYurtIciTamamlanan.Columns[i].FieldName == "ToplamOnOdeme")
                {
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtIciTamamlanan.Columns[i].FieldName == "ToplamAraOdeme")
                {
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtIciTamamlanan.Columns[i].FieldName == "ToplamSonOdeme")
                {
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtIciTamamlanan.Columns[i].FieldName == "ToplamOdeme")
                {
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtIciTamamlanan.Columns[i].FieldName == "KDVHaricSatisTutar")
                {
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtIciTamamlanan.Columns[i].FieldName == "KDVDahilSatisTutar")
                {
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtIciTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
        }

        /// <summary>
        /// Refreshes the YurtDisi Tamamlanan grid from _dataOSRYurtDisiTamamlanan using the same
        /// steps as the other three methods.
        /// </summary>
        void RefreshGridYurtDisiTamamlanan()
        {
            // Clearing the old source first makes the grid rebind even when the data field still
            // holds the same object.
            gridControlYurtDisiTamamlanan.DataSource = null;
            gridControlYurtDisiTamamlanan.DataSource = _dataOSRYurtDisiTamamlanan;

            // With _isAppearanceExist false, columns are fitted to the freshly bound data; with it
            // true, their widths are left unchanged.
            if (!_isAppearanceExist)
                gridViewYurtDisiTamamlanan.BestFitColumns();

            // Every column is checked by FieldName; names must match exactly, so a differently
            // cased field such as "stokkodu" gets no summary.
            for (int i = 0; i < gridViewYurtDisiTamamlanan.Columns.Count; i++)
            {
                // StokKodu is the only one of the twelve columns that uses Count; the other eleven
                // use Sum.
                if (gridViewYurtDisiTamamlanan.Columns[i].FieldName == "StokKodu")
                {
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewYurtDisiTamamlanan.Columns[i].FieldName == "Miktar1")
                {
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewYurtDisiTamamlanan.Columns[i].FieldName == "Tutar")
                {
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                // YuklemeMiktari is summed with n0, so fractional loaded amounts are rounded only
                // in the footer display.
                if (gridViewYurtDisiTamamlanan.Columns[i].FieldName == "YuklemeMiktari")
                {
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewYurtDisiTamamlanan.Columns[i].FieldName == "KalanMiktar")
                {
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewYurtDisiTamamlanan.Columns[i].FieldName == "OdemeSayisi")
                {
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewYurtDisiTamamlanan.Columns[i].FieldName == "ToplamOnOdeme")
                {
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtDisiTamamlanan.Columns[i].FieldName == "ToplamAraOdeme")
                {
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtDisiTamamlanan.Columns[i].FieldName == "ToplamSonOdeme")
                {
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtDisiTamamlanan.Columns[i].FieldName == "ToplamOdeme")
                {
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                // The two tax-related sales totals are summed separately with two decimals, the
                // same as in the other three grids.
                if (gridViewYurtDisiTamamlanan.Columns[i].FieldName == "KDVHaricSatisTutar")
                {
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewYurtDisiTamamlanan.Columns[i].FieldName == "KDVDahilSatisTutar")
                {
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewYurtDisiTamamlanan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
        }

        #endregion Grid Methots
    }
}
