namespace DalleDex.ADO
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Table class for the link between a black list entry and a current account. Each property's
    /// Description attribute carries its SQL column type, so changing a property's type means
    /// changing that text too.
    /// </summary>
    public class TMSBlackListCurrentAccounts : GenerateTables
    {
        /// <summary>
        /// Maps the row passed in, not this instance, so any instance can convert any row. A null
        /// row gives a null entity, so callers must check the result.
        /// </summary>
        public TMSBlackListCurrentAccount ToEntityModel(TMSBlackListCurrentAccounts entity)
        {
            if (entity == null)
            return null;

            // Only the nullable audit columns (modified and deleted) can come through as null. The
            // other value columns arrive with their CLR defaults when unset, for example 0 for ids
            // and false for IsActive.
            return new TMSBlackListCurrentAccount()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                TMSBlackListId = entity.TMSBlackListId,
                CurrentAccountId = entity.CurrentAccountId,
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TMSBlackListCurrentAccounts"/> class.
        /// </summary>
        public TMSBlackListCurrentAccounts(SqlCommand km, bool create = false) :base(km, create) //Class constructor
        {

        }


        
        /// <summary>
        /// Gets or sets property value TMSBlackListCurrentAccount.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListCurrentAccount.
        /// </summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListCurrentAccount.
        /// </summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListCurrentAccount.
        /// </summary>
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListCurrentAccount.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListCurrentAccount.
        /// </summary>
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListCurrentAccount.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListCurrentAccount.
        /// </summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListCurrentAccount.
        /// </summary>
        [Description("int")]
        public int TMSBlackListId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListCurrentAccount.
        /// </summary>
        [Description("int")]
        public int CurrentAccountId { get; set; }
    }
}
