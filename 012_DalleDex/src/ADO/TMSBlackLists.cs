namespace DalleDex.ADO
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Table class for a black list entry. It holds the requesting user, the reason, the event and
    /// learning times, and the place. TableName here is nvarchar-50, shorter than the 150 used in
    /// the groups table.
    /// </summary>
    public class TMSBlackLists : GenerateTables
    {
        /// <summary>
        /// Returns null when given null. Otherwise it builds the entity from the row passed in.
        /// </summary>
        public TMSBlackList ToEntityModel(TMSBlackLists entity)
        {
            if (entity == null)
            return null;

            // The mapping copies only the fields listed here. ReleaseDate and ReleaseReason are
            // declared below but are not assigned in this initializer.
            return new TMSBlackList()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                TMSBlackListGroupId = entity.TMSBlackListGroupId,
                TableName = entity.TableName,
                RequestByUserId = entity.RequestByUserId,
                ReqeustDatetime = entity.ReqeustDatetime,
                Reason = entity.Reason,
                EventDatetime = entity.EventDatetime,
                LearningDatetime = entity.LearningDatetime,
                CrimeScene = entity.CrimeScene,
                SupplierByUserId = entity.SupplierByUserId,
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TMSBlackLists"/> class.
        /// </summary>
        public TMSBlackLists(SqlCommand km, bool create = false) :base(km, create) //Class constructor
        {

        }


        
        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("int")]
        public int TMSBlackListGroupId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("nvarchar-50")]
        public string TableName { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("int")]
        public int RequestByUserId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("datetime2")]
        public DateTime ReqeustDatetime { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("nvarchar-500")]
        public string Reason { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("datetime2")]
        public DateTime EventDatetime { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("datetime2")]
        public DateTime LearningDatetime { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("nvarchar-500")]
        public string CrimeScene { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("int")]
        public int SupplierByUserId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> ReleaseDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackList.
        /// </summary>
        [Description("nvarchar-500")]
        public string ReleaseReason { get; set; }
    }
}
