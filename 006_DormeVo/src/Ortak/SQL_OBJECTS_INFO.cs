/*
 * One version entry for a script class, pairing versiyonno with the method that returns that
 * version's SQL.
 */
using System;

namespace DormeVo.Ortak
{
    public class SQL_OBJECTS_INFO
    {
        public int versiyonno { get; set; }
        public string MethodName { get; set; }
        public string Aciklama { get; set; }
        public DateTime RevizeTarihi { get; set; }
    }
}
