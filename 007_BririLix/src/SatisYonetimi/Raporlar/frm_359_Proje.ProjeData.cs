using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using BririLix.Sistem;
using BririLix.SharedForms;
using ZallaNix.SatisYonetimi;
using ZallaNix.SatisYonetimi.Raporlar;
using TeldaRia;
using Utilities = TeldaRia.Utilities;

namespace BririLix.SatisYonetimi.Raporlar
{
    public partial class frm_359_Proje
    {       

    }
}
