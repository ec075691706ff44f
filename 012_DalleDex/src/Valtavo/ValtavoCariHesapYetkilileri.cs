/*
 * Maps a table of contact people attached to an account, found by account type and account code,
 * with a name and a mail address. It uses the Valtavo audit layout, where only creation is
 * required and edit and delete fields are nullable. The constructor passes only km to
 * GenerateTables, without a create flag.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.Valtavo
{
    public class ValtavoCariHesapYetkilileri : GenerateTables
    {
        public ValtavoCariHesapYetkilileri(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int Id
        { 
              get;
              set;
        }


        /// <summary>
        /// A property named Guid of type Guid is allowed in C#, since the type name still resolves
        /// where a type is expected.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid Guid
        { 
              get;
              set;
        }


        /// <summary>
        /// CariTipi and CariHesapKodu are both nvarchar-50 text, and together they point at the
        /// account.
        /// </summary>
        [Description("nvarchar-50")]
        public string CariTipi
        { 
              get;
              set;
        }


        [Description("nvarchar-50")]
        public string CariHesapKodu
        { 
              get;
              set;
        }


        [Description("nvarchar-100")]
        public string ContactName
        { 
              get;
              set;
        }


        /// <summary>
        /// Allows 255 characters, more than the 100 allowed for the name.
        /// </summary>
        [Description("nvarchar-255")]
        public string Mail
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


        /// <summary>
        /// Null while the row has never been edited.
        /// </summary>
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
        /// datetime2, while CreatedDate and LastModifiedDate use datetime.
        /// </summary>
        [Description("datetime2")]
        public DateTime? DeletedDate
        { 
              get;
              set;
        }


        /// <summary>
        /// A new instance starts false until set.
        /// </summary>
        [Description("bit")]
        public bool IsActive
        { 
              get;
              set;
        }


    }
}
