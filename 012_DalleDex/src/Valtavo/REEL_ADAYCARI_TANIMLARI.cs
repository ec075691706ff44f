/*
 * Maps a table of prospective-account definitions. It holds the standard id, guid and non-nullable
 * audit columns, followed by six text fields, each tagged nvarchar-50. The class only declares
 * columns and passes km to GenerateTables.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.Valtavo
{
    public class REEL_ADAYCARI_TANIMLARI : GenerateTables
    {
        /// <summary>
        /// Uses the one-argument base constructor, like the other REEL classes.
        /// </summary>
        public REEL_ADAYCARI_TANIMLARI(SqlCommand km) : base(km)
        {

        }

        /// <summary>
        /// Tagged int*, unlike the user-number columns.
        /// </summary>
        [Description("int*")]
        public int adaycari_id
        { 
              get;
              set;
        }


        [Description("UNIQUEIDENTIFIER")]
        public Guid adaycari_guid
        { 
              get;
              set;
        }


        /// <summary>
        /// An unset DateTime is year 1, below the 1753 start of SQL datetime.
        /// </summary>
        [Description("datetime")]
        public DateTime adaycari_createdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int adaycari_createuser
        { 
              get;
              set;
        }


        /// <summary>
        /// lastupdate and lastupuser are non-nullable, unlike the Valtavo tables. A row that has
        /// never been edited still needs values in both.
        /// </summary>
        [Description("datetime")]
        public DateTime adaycari_lastupdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int adaycari_lastupuser
        { 
              get;
              set;
        }


        /// <summary>
        /// Each of the six text columns from here down is limited to 50 characters by its tag.
        /// </summary>
        [Description("nvarchar-50")]
        public string adaycari_tipi
        { 
              get;
              set;
        }


        [Description("nvarchar-50")]
        public string adaycari_konumu
        { 
              get;
              set;
        }


        [Description("nvarchar-50")]
        public string adaycari_sirkettipi
        { 
              get;
              set;
        }


        [Description("nvarchar-50")]
        public string adaycari_unvan
        { 
              get;
              set;
        }


        /// <summary>
        /// The currency is held as text here, while ValtavoStockInfos stores Doviz as a byte.
        /// </summary>
        [Description("nvarchar-50")]
        public string adaycari_dovizcinsi
        { 
              get;
              set;
        }


        /// <summary>
        /// The term is text, not a number, so nothing here checks that it holds digits.
        /// </summary>
        [Description("nvarchar-50")]
        public string adaycari_vade
        { 
              get;
              set;
        }


    }
}
