/*
 * Colors production grid cells from row values and frees the form's components on disposal. The
 * style handler runs per cell, so salmon and yellow fill whole rows, while orange marks only
 * BlokSureFiili.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TeldaRia;
using Reel.Core;
using JalmeRia;
using DalleDex;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
  public partial class frm341List : RibbonForm
  {
    private void gridView2B_RowCellStyle(object sender, RowCellStyleEventArgs e)
    {
      GridView gridView = sender as GridView;
      // Negative handles are not data rows, so they keep default styling.
      if (e.RowHandle < 0)
        return;
      decimal deci1 = Tools.getdeci(gridView.GetRowCellValue(e.RowHandle, gridView.Columns["UretimMiktari"]));
      decimal deci2 = Tools.getdeci(gridView.GetRowCellValue(e.RowHandle, gridView.Columns["YeniUretimMiktari"]));
      string @string = Tools.getstring(gridView.GetRowCellValue(e.RowHandle, gridView.Columns["BirimFiiliSure"]));
      // A nonzero difference, e.g. 10 minus 8, marks the row salmon; yellow, set afterwards,
      // overrides it.
      decimal num1 = deci1 - deci2;
      bool boolean = Tools.getbool(gridView.GetRowCellValue(e.RowHandle, gridView.Columns["FarkliBirim"]));
      if (num1 != 0M)
        e.Appearance.BackColor = Color.Salmon;
      if (boolean)
        e.Appearance.BackColor = Color.Yellow;
      decimal num2;
      try
      {
        num2 = (Decimal) TimeSpan.Parse(@string).TotalSeconds;
      }
      catch (Exception ex)
      {
        // An unparsable duration counts as zero and so turns orange below.
        num2 = 0M;
      }
      // Durations of zero or less, e.g. "00:00:00", turn BlokSureFiili orange; "00:01:30" gives 90
      // seconds and is left alone.
      if (!(num2 <= 0M) || !(e.Column.FieldName == "BlokSureFiili"))
        return;
      e.Appearance.BackColor = Color.Orange;
    }

    protected override void Dispose(bool disposing)
    {
      // Designer components are freed only on explicit disposal.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
