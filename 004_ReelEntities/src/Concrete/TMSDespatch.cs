/*
 * Holds one despatch: the vehicle, driver and trailer sent for a vehicle request, its document
 * numbering, kilometre readings, a byte status, and a trail of actors and dates for printing,
 * arrival, completion, document checks, appointment, locking and loading-document prints. Each
 * stage pairs an actor id with a date. The nullable pairs can stay empty, while the non-nullable
 * ones always hold some value.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the TMSDespatches table (DalleDex.ADO.TMSDespatches).
    /// </summary>
    public class TMSDespatch : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TMSVehicleRequestId { get; set; }
        public int CurrentAccountId { get; set; }
        public int VehicleId { get; set; }
        public int VehicleWorkingTypeId { get; set; }
        public int DriverId { get; set; }
        public int TrailerId { get; set; }
        public DateTime DespatchDate { get; set; }
        public string DocumentSerial { get; set; }
        public int DocumentNumber { get; set; }
        public string DocumentNo { get; set; }
        /// <summary>
        /// DespatchStatu is a byte, so it holds 0 to 255. This class does not define what each
        /// value means.
        /// </summary>
        public byte DespatchStatu { get; set; }
        /// <summary>
        /// The kilometre readings are plain ints, and no distance is computed from them here.
        /// Nothing in this class checks that a finish reading is not below its start.
        /// </summary>
        public int StartingKM { get; set; }
        public int FinishKM { get; set; }
        public int InterruptingKM { get; set; }
        public int FreeTimeKM { get; set; }
        public int FreeTimeStartingKM { get; set; }
        public int FreeTimeFinishKM { get; set; }
        public int FreeTimeInterruptingKM { get; set; }
        /// <summary>
        /// PrintNumber is a byte, so a count above 255 cannot be stored.
        /// </summary>
        public byte PrintNumber { get; set; }
        public int PrintedBy { get; set; }
        public DateTime? PrindtedDate { get; set; }
        public int? LastPrintedBy { get; set; }
        public DateTime? LastPrintedDate { get; set; }
        /// <summary>
        /// ProcessedDate, IntransitDate, ArrivedDate, CompletedDate and AppointedDate are
        /// non-nullable, so a stage that has not been reached still holds a value. In a fresh
        /// instance that value is DateTime.MinValue, never null.
        /// </summary>
        public DateTime ProcessedDate { get; set; }
        public DateTime IntransitDate { get; set; }
        public DateTime ArrivedDate { get; set; }
        public int? ArrivedBy { get; set; }
        public DateTime CompletedDate { get; set; }
        public int? CompletedBy { get; set; }
        public bool IsDocumentCheck { get; set; }
        public int DocumentCheckedBy { get; set; }
        public DateTime? DocumentCheckedDate { get; set; }
        public int? LastDocumentCheckedBy { get; set; }
        public DateTime? LastDocumentCheckedDate { get; set; }
        public int AppointBy { get; set; }
        public int AppointedBy { get; set; }
        public DateTime AppointedDate { get; set; }
        public bool IsLocked { get; set; }
        public int? LockedBy { get; set; }
        public DateTime? LockedDate { get; set; }
        public int? LoadingDocumentPrintedBy { get; set; }
        public DateTime? LoadingDocumentPrintedDate { get; set; }
        public int? LastLoadingDocumentPrintedBy { get; set; }
        public DateTime? LastLoadingDocumentPrintedDate { get; set; }
        public DateTime? EstimatedArrivalTime { get; set; }
    }
}
