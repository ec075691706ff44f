using DormeVo.StoredProcedure.V16;
using DormeVo.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DormeVo.Ortak
{
    /// <summary>
    /// Lists the SQL objects this assembly can install.
    /// </summary>
    public class SQL_OBJECTS_LIST
    {
        public List<SQL_OBJECTS> SQL_OBJECTS_LISTESI()
        {
            List<SQL_OBJECTS> objeList = new List<SQL_OBJECTS>();
            // Only the V16 discount procedure is registered; the search procedures are not added.
            objeList.Add(new SQL_OBJECTS() { name = "reelsp_V16_0_stokcariiskontotanimlarireaddata", ns = typeof(reelsp_V16_0_stokcariiskontotanimlarireaddata).FullName, sqltype = SQL_TYPE.SQL_STORED_PROCEDURE, erpversion = SQL_ERP_VERSIONS.MikroV16 });
            return objeList;
        }
        public List<Type> ViewListesi()
        {
            // Picks every type in the namespace of FENTABEX_STOKLAR, so any class added there is
            // counted as a view.
            return Assembly.GetExecutingAssembly().GetTypes().Where(x => x.Namespace == typeof(FENTABEX_STOKLAR).Namespace).ToList();
        }
    }
}
