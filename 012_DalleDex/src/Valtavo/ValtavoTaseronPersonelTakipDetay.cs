/*
 * Declares the detail table as typed columns, with a nullable check-in and check-out time and text
 * fields for work type, company, category and unit. The header is referenced by an int rather than
 * a guid. The constructor forwards only km to GenerateTables.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.Valtavo
{
    /// <summary>
    /// Detail rows for staff attendance. Each row is one person under a ValtavoTaseronPersonelTakip
    /// header.
    /// </summary>
    public class ValtavoTaseronPersonelTakipDetay : GenerateTables
    {
        public ValtavoTaseronPersonelTakipDetay(SqlCommand km) : base(km)
        {

        }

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


        /// <summary>
        /// An int, matching the type of Id in ValtavoTaseronPersonelTakip.
        /// </summary>
        [Description("int")]
        public int TaseronPersonelTakipId
        { 
              get;
              set;
        }


        /// <summary>
        /// The person is stored as free text up to 200 characters, not as a user number.
        /// </summary>
        [Description("nvarchar-200")]
        public string Personal
        { 
              get;
              set;
        }


        /// <summary>
        /// Nullable, so a row can exist before any check-in is recorded.
        /// </summary>
        [Description("datetime")]
        public DateTime? CheckInTime
        { 
              get;
              set;
        }


        /// <summary>
        /// Subtracting two DateTime? values gives a TimeSpan? that is null when either side is
        /// null. For example, 08:00 to 17:30 gives 9:30, but a missing check-out gives null.
        /// </summary>
        [Description("datetime")]
        public DateTime? CheckOutTime
        { 
              get;
              set;
        }


        /// <summary>
        /// WorkType, Company, Category and WorkUnit are each text capped at 100 characters.
        /// </summary>
        [Description("nvarchar-100")]
        public string WorkType
        { 
              get;
              set;
        }


        [Description("nvarchar-100")]
        public string Company
        { 
              get;
              set;
        }


        [Description("nvarchar-100")]
        public string Category
        { 
              get;
              set;
        }


        [Description("nvarchar-100")]
        public string WorkUnit
        { 
              get;
              set;
        }


        /// <summary>
        /// Allows 500 characters, the same as the Description in ValtavoTaseronBosaltmalari.
        /// </summary>
        [Description("nvarchar-500")]
        public string Description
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
        /// datetime2, unlike the datetime creation and edit dates.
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


    }
}
