using System.Data;

namespace TeldaRia
{
    /// <summary>
    /// Callers that import Tools with "using static TeldaRia.Tools" call the conversions by bare
    /// name, as getstring(x). C# does not bring extension methods in for that call form, so each one
    /// gets a plain generic overload here that hands the value on to the extension method; x.getstring()
    /// and Tools.getstring(x) reach the same code.
    /// </summary>
    public static partial class Tools
    {
        public static string getstring<T>(T nesne) { return getstring((object)nesne); }
        public static int Tamsayi<T>(T nesne) { return Tamsayi((object)nesne); }
        public static bool getbool<T>(T nesne) { return getbool((object)nesne); }
        public static decimal getdeci<T>(T nesne) { return getdeci((object)nesne); }
        public static System.DateTime getdate<T>(T nesne) { return getdate((object)nesne); }
        public static System.Guid getguid<T>(T nesne) { return getguid((object)nesne); }
        public static string tojson<T>(T nesne) { return tojson((object)nesne); }
        public static string getstringtrimupper<T>(T nesne) { return getstringtrimupper((object)nesne); }
        public static string mysearch<T>(T deger) { return mysearch((string)(object)deger); }
        public static string DatatabletoClass<T>(T nesne) where T : DataTable { return DatatabletoClass((DataTable)nesne); }
        public static System.Collections.Generic.List<T> toTList<T>(IDataReader reader) where T : new() { return toTList<T>((System.Data.SqlClient.SqlDataReader)reader); }
    }
}
