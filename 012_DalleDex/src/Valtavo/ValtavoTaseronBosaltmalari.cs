/*
 * Maps a subcontractor unloading record: who did the work, where and when, vehicle and package
 * counts and types, the receiving warehouse, free text and an invoice number. The record also
 * links to a document by both an int and a text guid. It shares the Valtavo audit layout, where
 * only creation fields are required and edit and delete fields are nullable. The constructor
 * forwards only km to GenerateTables.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.Valtavo
{
    public class ValtavoTaseronBosaltmalari : GenerateTables
    {
        public ValtavoTaseronBosaltmalari(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int Id
        { 
              get;
              set;
        }


        /// <summary>
        /// A Guid property, while DocumentGuid below holds a guid as text.
        /// </summary>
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


        [Description("nvarchar-100")]
        public string WarehouseLocation
        { 
              get;
              set;
        }


        /// <summary>
        /// DocumentId and DocumentGuid give two references to the same document, one as an int and
        /// one as text.
        /// </summary>
        [Description("int")]
        public int DocumentId
        { 
              get;
              set;
        }


        /// <summary>
        /// Stored as a string, not a Guid. A standard 36-character guid string such as one in
        /// 8-4-4-4-12 form fits well within the 100-character cap.
        /// </summary>
        [Description("nvarchar-100")]
        public string DocumentGuid
        { 
              get;
              set;
        }


        /// <summary>
        /// Non-nullable, so every row needs a work date, and an unset value is year 1, below the
        /// 1753 start of SQL datetime.
        /// </summary>
        [Description("datetime")]
        public DateTime WorkDate
        { 
              get;
              set;
        }


        /// <summary>
        /// VehicleCount and PackageQuantity are plain ints, so an omitted count reads as 0 rather
        /// than null.
        /// </summary>
        [Description("int")]
        public int VehicleCount
        { 
              get;
              set;
        }


        [Description("nvarchar-50")]
        public string PackageType
        { 
              get;
              set;
        }


        [Description("nvarchar-100")]
        public string ShippingCompanyCode
        { 
              get;
              set;
        }


        [Description("nvarchar-50")]
        public string VehicleType
        { 
              get;
              set;
        }


        [Description("nvarchar-50")]
        public string VehicleContainerNo
        { 
              get;
              set;
        }


        [Description("int")]
        public int PackageQuantity
        { 
              get;
              set;
        }


        [Description("nvarchar-50")]
        public string ReceivingWarehouse
        { 
              get;
              set;
        }


        /// <summary>
        /// The property shares its name with the attribute on it. In attribute position the name
        /// resolves to System.ComponentModel.DescriptionAttribute, so the two don't clash.
        /// </summary>
        [Description("nvarchar-500")]
        public string Description
        { 
              get;
              set;
        }


        /// <summary>
        /// Text capped at 100 characters, the same tag as InvoiceNumber in
        /// ValtavoTaseronPersonelTakip.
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
        /// datetime2, unlike the datetime used for the creation and edit dates.
        /// </summary>
        [Description("datetime2")]
        public DateTime? DeletedDate
        { 
              get;
              set;
        }


        /// <summary>
        /// Starts as false in a new instance.
        /// </summary>
        [Description("bit")]
        public bool IsActive
        { 
              get;
              set;
        }


    }
}
