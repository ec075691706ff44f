/*
 * Names the order states of marketplace orders, numbered 0 to 19 without gaps or aliases, each
 * labelled by a Description attribute.
 */
using System.ComponentModel;

namespace Reel.Entities.Enums
{
    public enum MarketPlaceStatuTypes
    {
        /// <summary>
        /// Zero is the unset state; its member name keeps the Turkish dotless ı, which is a valid
        /// C# identifier.
        /// </summary>
        [Description("Tanımsız..")]
        Tanımsız = 0,
        [Description("Created")]
        Created = 1,
        [Description("Picking")]
        Picking = 2,
        [Description("Invoiced")]
        Invoiced = 3,
        [Description("Shipped")]
        Shipped = 4,
        [Description("Cancelled")]
        Cancelled = 5,
        [Description("Delivered")]
        Delivered = 6,
        [Description("UnDelivered")]
        UnDelivered = 7,
        [Description("Returned")]
        Returned = 8,
        [Description("Repack")]
        Repack = 9,
        [Description("UnSupplied")]
        UnSupplied = 10,
        [Description("WaitingInAction")]
        WaitingInAction = 11,
        [Description("Accepted")]
        Accepted = 12,
        [Description("Rejected")]
        Rejected = 13,
        [Description("Unresolved")]
        Unresolved = 14,
        [Description("Failed")]
        Failed = 15,
        [Description("Waiting")]
        Waiting = 16,
        [Description("Filled")]
        Filled = 17,
        /// <summary>
        /// Unlike the members above it, its label differs from its name, so mapping a label back to
        /// a member cannot just parse the member name.
        /// </summary>
        [Description("New")]
        New_ = 18,
        [Description("NewOrder")]
        NewOrder = 19
    }
}
