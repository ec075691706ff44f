/*
 * Small result and settings containers shared across the library; constructors pre-fill flags and
 * lists so callers can add messages without null checks.
 */
using System.Collections.Generic;
using System.Data;

namespace ReelClassLibrary.ORTAK.SISTEM
{
    public class DATARETURN
    {
        /// <summary>
        /// Starts optimistic: success stays true until a caller sets it false, data stays null, and
        /// both message lists start empty.
        /// </summary>
        public DATARETURN()
        {
            success = true;
            message = new MESSAGE();
        }
        public bool success { get; set; }
        public object data { get; set; }
        public MESSAGE message { get; set; }
    }

    public class DONUS_DATATABLE
    {
        public DONUS_DATATABLE()
        {
            // Starts pessimistic, the reverse of DATARETURN: not succeeded, empty error text, and
            // dataTable null.
            succeed = false;
            errormessage="";
        }
        public bool succeed { get; set; }
        public string errormessage { get; set; }
        public DataTable dataTable { get; set; }
    }

    public class MESSAGE
    {
        public MESSAGE()
        {
            text = new List<string>();
            errorField = new List<string>();
        }
        public List<string> text { get; set; }
        public List<string> errorField { get; set; }
    }

    public class SETTINGS
    {
        public string FilePath { get; set; }
        public string SavePath { get; set; }
        public string ServerName { get; set; }
        public string sqllogin { get; set; }
        public string sqlpassword { get; set; }
        public string connectionstring { get; set; }
    }

    public class VALUETEXT
    {
        /// <summary>
        /// Integer value paired with its text.
        /// </summary>
        public int deger { get; set; }
        public string metin { get; set; }
    }
}
