/*
 * Adds a predicate to the form that picks rows whose stokkodu equals the text in txtStok and whose
 * kalan is above zero.
 */
using System.Linq;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.WMS.Operasyon;
using TeldaRia;
using System.Linq.Expressions;
using System.Transactions;
using System.Windows.Forms;
using static WelmeVia.MIKRO.Ortak.STOKLAR;
using static ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri;
using DevExpress.XtraLayout.Customization;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_390_ToplamaEmirleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The string match is exact and case-sensitive, and a row with kalan zero or negative
        /// fails, so a row of stock 5 left over with kalan 5 passes.
        /// </summary>
        bool StokKalanVarMi(mdl_390_ToplamaEmirleri.SrcToplama x) => x.stokkodu == txtStok.Text && x.kalan > 0;
    }
}
