/*
 * Maps the header row of subcontractor staff tracking: subcontractor, work date, invoice number,
 * audit fields and two flags. Detail rows in ValtavoTaseronPersonelTakipDetay refer to a header
 * through an int that has the same type as Id here. The constructor forwards only km to
 * GenerateTables.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.Valtavo
{
    public class ValtavoTaseronPersonelTakip : GenerateTables
    {
        public ValtavoTaseronPersonelTakip(SqlCommand km) : base(km)
        {

        }

        /// <summary>
        /// Tagged int*. Its int type matches TaseronPersonelTakipId in the detail class.
        /// </summary>
        [Description("int*")]
        public int Id
        { 
              get;
              set;
        }


        [Description("UNIQUEIDENTIFIER")]
        public Guid Guid
        { 
              get;
              set;
        }


        [Description("nvarchar-200")]
        public string Subcontractor
        { 
              get;
              set;
        }


        /// <summary>
        /// Non-nullable, so a header always carries a date.
        /// </summary>
        [Description("datetime")]
        public DateTime WorkDate
        { 
              get;
              set;
        }


        /// <summary>
        /// Same nvarchar-100 tag as InvoiceNumber in ValtavoTaseronBosaltmalari.
        /// </summary>
        [Description("nvarchar-100")]
        public string InvoiceNumber
        { 
              get;
              set;
        }


        [Description("int")]
        public int CreatedBy
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime CreatedDate
        { 
              get;
              set;
        }


        [Description("int")]
        public int? LastModifiedBy
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime? LastModifiedDate
        { 
              get;
              set;
        }


        [Description("int")]
        public int? DeletedBy
        { 
              get;
              set;
        }


        /// <summary>
        /// datetime2, while the other dates here are datetime.
        /// </summary>
        [Description("datetime2")]
        public DateTime? DeletedDate
        { 
              get;
              set;
        }


        [Description("bit")]
        public bool IsActive
        { 
              get;
              set;
        }


        /// <summary>
        /// The only IsLocked column among these classes. Like IsActive, it is a bool that starts
        /// false.
        /// </summary>
        [Description("bit")]
        public bool IsLocked
        { 
              get;
              set;
        }


    }
}
