/*
 * Describes one department-info table through GenerateTables and turns a row into the
 * ValtavoDepartmentInfo entity type. Audit columns other than creation are nullable, so a row that
 * was never edited or deleted leaves them null. Unlike the REEL classes, its constructor also
 * takes a create flag and passes it to the base class.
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
    /// <summary>
    /// The table class, plural, sits alongside the ValtavoDepartmentInfo entity, singular.
    /// ToEntityModel copies this table class across to the entity.
    /// </summary>
    public class ValtavoDepartmentInfos : GenerateTables
    {
        /// <summary>
        /// Reads only its argument and never this, so the instance it is called on only serves as a
        /// way to reach the method.
        /// </summary>
        public ValtavoDepartmentInfo ToEntityModel(ValtavoDepartmentInfos entity)
        {
            if (entity == null)
            {
                // A null argument returns null instead of throwing.
                return null;
            }
            else return new ValtavoDepartmentInfo()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                DepartmentId = entity.DepartmentId,
                MuhasebeGrupKodu = entity.MuhasebeGrupKodu
            };
        }

        /// <summary>
        /// Takes both km and create and forwards them to the two-argument base constructor, while
        /// the REEL classes use the one-argument form.
        /// </summary>
        public ValtavoDepartmentInfos(SqlCommand km, bool create) : base(km, create)
        {

        }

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


        /// <summary>
        /// datetime2 starts at year 1, so an unset DateTime.MinValue still lies within its range.
        /// </summary>
        [Description("datetime2")]
        public DateTime CreatedDate
        { 
              get;
              set;
        }


        /// <summary>
        /// Nullable, so a row created but never edited can leave this null, while CreatedBy must
        /// hold a value.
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


        [Description("datetime2")]
        public DateTime? DeletedDate
        { 
              get;
              set;
        }


        /// <summary>
        /// Defaults to false in a new instance until set.
        /// </summary>
        [Description("bit")]
        public bool IsActive
        { 
              get;
              set;
        }


        /// <summary>
        /// An int, while ValtavoStockErpCodes keys departments by the string DepartmentCode.
        /// </summary>
        [Description("int")]
        public int DepartmentId
        { 
              get;
              set;
        }


        /// <summary>
        /// MuhasebeGrupKodu is also a column in ValtavoStockErpCodes.
        /// </summary>
        [Description("nvarchar-50")]
        public string MuhasebeGrupKodu
        { 
              get;
              set;
        }


    }
}
