/*
 * Maps a per-stock table of identity, currency, buyer-side code and name, and four tax-related
 * fields. ToEntityModel builds a ValtavoStockInfo entity from a row. The columns mix text, tinyint
 * flags held as byte, and one decimal, behind the standard nullable audit block. The constructor
 * forwards km and the create flag to GenerateTables.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Reel.Entities.Concrete.IxvaTo;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.IxvaTo
{
    public class ValtavoStockInfos : GenerateTables
    {
        /// <summary>
        /// Returns null for a null argument, and otherwise returns a new ValtavoStockInfo with every
        /// column copied.
        /// </summary>
        public ValtavoStockInfo ToEntityModel(ValtavoStockInfos entity)
        {
            // Reads only the argument, never this. A non-null argument yields a new entity every
            // time, so two calls never share a result object.
            if (entity == null)
            {
                return null;
            }
            else return new ValtavoStockInfo()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                StockId = entity.StockId,
                KimlikTuru = entity.KimlikTuru,
                KimlikBarkodu = entity.KimlikBarkodu,
                Doviz = entity.Doviz,
                AliciStokKodu = entity.AliciStokKodu,
                AliciStokIsmi = entity.AliciStokIsmi,
                OtvUygulama = entity.OtvUygulama,
                OtvTutarOran = entity.OtvTutarOran,
                OtvListeNo = entity.OtvListeNo,
                OtvBirimi = entity.OtvBirimi
            };
        }

        /// <summary>
        /// Forwards both km and create, matching the other IxvaTo classes.
        /// </summary>
        public ValtavoStockInfos(SqlCommand km, bool create) : base(km, create)
        {

        }

        /// <summary>
        /// Tagged int*, unlike the other integer columns.
        /// </summary>
        [Description("int*")]
        public int Id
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


        [Description("datetime2")]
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
        /// Null until the row is first edited.
        /// </summary>
        [Description("datetime2")]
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
        /// An int stock number, the same type as StockId in ValtavoStockErpCodes.
        /// </summary>
        [Description("int")]
        public int StockId
        { 
              get;
              set;
        }


        /// <summary>
        /// This column and the barcode below are each capped at 50 characters by their tags.
        /// </summary>
        [Description("nvarchar-50")]
        public string KimlikTuru
        { 
              get;
              set;
        }


        [Description("nvarchar-50")]
        public string KimlikBarkodu
        { 
              get;
              set;
        }


        /// <summary>
        /// tinyint and byte both span 0 to 255, so any value the column holds fits the property and
        /// none is lost.
        /// </summary>
        [Description("tinyint")]
        public byte Doviz
        { 
              get;
              set;
        }


        /// <summary>
        /// The buyer's code and name allow 250 characters, five times the 50 allowed for the
        /// identity fields.
        /// </summary>
        [Description("nvarchar-250")]
        public string AliciStokKodu
        { 
              get;
              set;
        }


        [Description("nvarchar-250")]
        public string AliciStokIsmi
        { 
              get;
              set;
        }


        /// <summary>
        /// A byte like Doviz, so only 0 to 255 can be stored.
        /// </summary>
        [Description("tinyint")]
        public byte OtvUygulama
        { 
              get;
              set;
        }


        /// <summary>
        /// The only decimal in the class, so a value such as 0.18 is held exactly in the property.
        /// </summary>
        [Description("float")]
        public decimal OtvTutarOran
        { 
              get;
              set;
        }


        /// <summary>
        /// OtvListeNo and OtvBirimi are also bytes, so each ranges from 0 to 255.
        /// </summary>
        [Description("tinyint")]
        public byte OtvListeNo
        { 
              get;
              set;
        }


        [Description("tinyint")]
        public byte OtvBirimi
        { 
              get;
              set;
        }


    }
}
