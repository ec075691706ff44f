/*
 * Maps a table that links an int stock number to a department code, an ERP stock code and an
 * accounting group code. ToEntityModel converts a row to the ValtavoStockErpCode entity type. The
 * class shares the nullable audit-column layout and the two-argument constructor of the other
 * IxvaTo classes.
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
    public class ValtavoStockErpCodes : GenerateTables
    {
        /// <summary>
        /// A null input returns null. Every other property is copied field for field onto a new
        /// ValtavoStockErpCode.
        /// </summary>
        public ValtavoStockErpCode ToEntityModel(ValtavoStockErpCodes entity)
        {
            // Reads only the argument, not this, so the result does not depend on the instance the
            // method is called on.
            if (entity == null)
            {
                return null;
            }
            else return new ValtavoStockErpCode()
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
                DepartmentCode = entity.DepartmentCode,
                ErpStockId = entity.ErpStockId,
                MuhasebeGrupKodu = entity.MuhasebeGrupKodu
            };
        }

        /// <summary>
        /// Forwards both km and the create flag to GenerateTables.
        /// </summary>
        public ValtavoStockErpCodes(SqlCommand km, bool create) : base(km, create)
        {

        }

        /// <summary>
        /// The only column tagged int* rather than int.
        /// </summary>
        [Description("int*")]
        public int Id
        { 
              get;
              set;
        }


        /// <summary>
        /// Non-nullable, unlike the three nullable audit columns that follow, so every row must
        /// record who created it.
        /// </summary>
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


        /// <summary>
        /// Null means the row has never been edited.
        /// </summary>
        [Description("int")]
        public int? LastModifiedBy
        { 
              get;
              set;
        }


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


        /// <summary>
        /// datetime2, so the range starts at year 1 and any DateTime fits.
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
        /// The internal stock number is an int, while its ERP counterpart below is text.
        /// </summary>
        [Description("int")]
        public int StockId
        { 
              get;
              set;
        }


        /// <summary>
        /// Capped by its tag at 50 characters.
        /// </summary>
        [Description("nvarchar-50")]
        public string ErpStockId
        { 
              get;
              set;
        }


        /// <summary>
        /// A string, not the int DepartmentId used in ValtavoDepartmentInfos.
        /// </summary>
        [Description("nvarchar-50")]
        public string DepartmentCode
        { 
              get;
              set;
        }


        /// <summary>
        /// Tagged nvarchar-50, the same as MuhasebeGrupKodu in ValtavoDepartmentInfos.
        /// </summary>
        [Description("nvarchar-50")]
        public string MuhasebeGrupKodu
        { 
              get;
              set;
        }


    }
}
