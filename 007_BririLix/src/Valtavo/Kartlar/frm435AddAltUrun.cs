// A screen its caller opens and no file of the first commit holds; nothing there says what it shows.
namespace BririLix.Valtavo.Kartlar
{
    public class frm435AddAltUrun : DevExpress.XtraEditors.XtraForm
    {
        public frm435AddAltUrun(int departmentId, ZallaNix.Valtavo.Kartlar.mdl435.SubStockUnitsViewModel subStockUnitsViewModel)
        {
        }
    }
}
