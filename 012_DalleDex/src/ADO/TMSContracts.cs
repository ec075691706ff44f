namespace DalleDex.ADO
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Table class for a carrier contract. It links a current account and a project over a
    /// StartDate to EndDate span, with a Description of up to 128 characters.
    /// </summary>
    public class TMSContracts : GenerateTables
    {
        /// <summary>
        /// A null row gives null. StartDate and EndDate are non-nullable, so an unset value becomes
        /// DateTime.MinValue, not null.
        /// </summary>
        public TMSContract ToEntityModel(TMSContracts entity)
        {
            if (entity == null)
            return null;

            // The date span is copied without any check that StartDate comes before EndDate.
            return new TMSContract()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                CurrentAccountId = entity.CurrentAccountId,
                ProjectId = entity.ProjectId,
                StartDate = entity.StartDate,
                EndDate = entity.EndDate,
                Description = entity.Description,
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TMSContracts"/> class.
        /// </summary>
        public TMSContracts(SqlCommand km, bool create) :base(km, create) //Class constructor
        {

        }


        
        /// <summary>
        /// Gets or sets property value TMSContract.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContract.
        /// </summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContract.
        /// </summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContract.
        /// </summary>
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContract.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContract.
        /// </summary>
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContract.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContract.
        /// </summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContract.
        /// </summary>
        [Description("int")]
        public int CurrentAccountId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContract.
        /// </summary>
        [Description("int")]
        public int ProjectId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContract.
        /// </summary>
        [Description("datetime2")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContract.
        /// </summary>
        [Description("datetime2")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSContract.
        /// </summary>
        [Description("nvarchar-128")]
        public string Description { get; set; }
    }
}
