/*
 * Nests three property-only classes in the form to hold table and column data; none has logic, so
 * callers fill and read them directly.
 */
using ReelClassLibrary;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Filtering;

namespace BririLix.Sistem.Operasyonlar
{
    public partial class frmtriggermaker : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public class TABLOLAR
        {
            public bool sec { get; set; }
            public string TableName { get; set; }
            public string KayitField { get; set; }
            /// <summary>
            /// Insert, Update and Delete are independent booleans, so a row can have any
            /// combination of them set, including none.
            /// </summary>
            public bool Insert { get; set; }
            public bool Update { get; set; }
            public bool Delete { get; set; }

        }

        public class TABLES
        {
            public string Name { get; set; }
        }

        public class COLUMNS
        {
            public string Name { get; set; }
           
            /// <summary>
            /// Length stays zero unless it is assigned.
            /// </summary>
            public int Length { get; set; }
        }
    }
}
