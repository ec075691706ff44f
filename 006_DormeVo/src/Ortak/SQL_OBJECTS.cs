/*
 * Record naming one SQL object, the full name of its script class, its kind and ERP version.
 */
using DormeVo.StoredProcedure.V16;
using DormeVo.Views;

namespace DormeVo.Ortak
{
    public class SQL_OBJECTS
    {
        public string name { get; set; }
        public string ns { get; set; }
        public SQL_TYPE sqltype { get; set; }
        public SQL_ERP_VERSIONS erpversion { get; set; }
    }
}
