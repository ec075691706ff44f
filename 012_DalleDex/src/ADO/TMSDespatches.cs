/*
 * Holds one despatch record: the vehicle request, account, vehicle, working type, driver and
 * trailer ids; the document serial, number and text number; odometer readings for the trip and for
 * free time; and a run of user and time pairs for printing, processing, arrival, completion,
 * document checks, appointment, locking and loading-document printing. Each property carries a SQL
 * Server type string for GenerateTables, which the constructor calls with a SqlCommand and create
 * flag. ToEntityModel copies the despatch values field by field into a Reel TMSDespatch. Nothing
 * here changes status or calculates distances.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using Reel.Entities.Concrete;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    /// <summary>
    /// Most properties are plain values. Nullability differs between paired fields, so anyone
    /// reading an instance should test the nullable member of a pair, not the date, to tell whether
    /// a step happened.
    /// </summary>
    public class TMSDespatches : GenerateTables
    {
        /// <summary>
        /// Builds a new TMSDespatch from the argument's values and returns null for a null
        /// argument. Assignments are direct, so a default DateTime or a 0 id is passed on exactly
        /// as it is.
        /// </summary>
        public TMSDespatch ToEntityModel(TMSDespatches entity)
        {
            // Checking for null first keeps a missing despatch from throwing during the property
            // reads that follow.
            if (entity != null)
            {
                return new TMSDespatch()
                {
                    Id = entity.Id,
                    CreatedBy = entity.CreatedBy,
                    CreatedDate = entity.CreatedDate,
                    LastModifiedBy = entity.LastModifiedBy,
                    LastModifiedDate = entity.LastModifiedDate,
                    DeletedBy = entity.DeletedBy,
                    DeletedDate = entity.DeletedDate,
                    IsActive = entity.IsActive,
                    TMSVehicleRequestId = entity.TMSVehicleRequestId,
                    CurrentAccountId = entity.CurrentAccountId,
                    VehicleId = entity.VehicleId,
                    VehicleWorkingTypeId = entity.VehicleWorkingTypeId,
                    DriverId = entity.DriverId,
                    TrailerId = entity.TrailerId,
                    DespatchDate = entity.DespatchDate,
                    DocumentSerial = entity.DocumentSerial,
                    DocumentNumber = entity.DocumentNumber,
                    DocumentNo = entity.DocumentNo,
                    DespatchStatu = entity.DespatchStatu,
                    StartingKM = entity.StartingKM,
                    FinishKM = entity.FinishKM,
                    InterruptingKM = entity.InterruptingKM,
                    FreeTimeKM = entity.FreeTimeKM,
                    FreeTimeStartingKM = entity.FreeTimeStartingKM,
                    FreeTimeFinishKM = entity.FreeTimeFinishKM,
                    FreeTimeInterruptingKM = entity.FreeTimeInterruptingKM,
                    PrintNumber = entity.PrintNumber,
                    PrintedBy = entity.PrintedBy,
                    PrindtedDate = entity.PrindtedDate,
                    LastPrintedBy = entity.LastPrintedBy,
                    LastPrintedDate = entity.LastPrintedDate,
                    ProcessedDate = entity.ProcessedDate,
                    IntransitDate = entity.IntransitDate,
                    ArrivedDate = entity.ArrivedDate,
                    ArrivedBy = entity.ArrivedBy,
                    CompletedDate = entity.CompletedDate,
                    CompletedBy = entity.CompletedBy,
                    IsDocumentCheck = entity.IsDocumentCheck,
                    DocumentCheckedBy = entity.DocumentCheckedBy,
                    DocumentCheckedDate = entity.DocumentCheckedDate,
                    LastDocumentCheckedBy = entity.LastDocumentCheckedBy,
                    LastDocumentCheckedDate = entity.LastDocumentCheckedDate,
                    AppointBy = entity.AppointBy,
                    AppointedBy = entity.AppointedBy,
                    AppointedDate = entity.AppointedDate,
                    IsLocked = entity.IsLocked,
                    LockedBy = entity.LockedBy,
                    LockedDate = entity.LockedDate,
                    LoadingDocumentPrintedBy = entity.LoadingDocumentPrintedBy,
                    LoadingDocumentPrintedDate = entity.LoadingDocumentPrintedDate,
                    LastLoadingDocumentPrintedBy = entity.LastLoadingDocumentPrintedBy,
                    LastLoadingDocumentPrintedDate = entity.LastLoadingDocumentPrintedDate,

                };
            }
            else
                return null;
        }

        /// <summary>
        /// create must always be passed here because it has no default.
        /// </summary>
        public TMSDespatches(SqlCommand km, bool create) : base(km, create)
        {

        }

        [System.ComponentModel.Description("int*")]
        public int Id { get; set; }
        [System.ComponentModel.Description("int")]
        public int CreatedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime CreatedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int? LastModifiedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? LastModifiedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int? DeletedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? DeletedDate { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool IsActive { get; set; }
        /// <summary>
        /// Each of the six link ids is a non-nullable int, so a despatch with no trailer, for
        /// example, can only show TrailerId as 0.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int TMSVehicleRequestId { get; set; }
        [System.ComponentModel.Description("int")]
        public int CurrentAccountId { get; set; }
        [System.ComponentModel.Description("int")]
        public int VehicleId { get; set; }
        [System.ComponentModel.Description("int")]
        public int VehicleWorkingTypeId { get; set; }
        [System.ComponentModel.Description("int")]
        public int DriverId { get; set; }
        [System.ComponentModel.Description("int")]
        public int TrailerId { get; set; }
        /// <summary>
        /// DespatchDate is tagged date, a SQL type that holds no time of day, so only its day part
        /// has a place in that column.
        /// </summary>
        [System.ComponentModel.Description("date")]
        public System.DateTime DespatchDate { get; set; }
        /// <summary>
        /// DocumentSerial, DocumentNumber and DocumentNo are stored separately. Setting serial "A"
        /// and number 5 does not produce DocumentNo; the caller must set it.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string DocumentSerial { get; set; }
        [System.ComponentModel.Description("int")]
        public int DocumentNumber { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string DocumentNo { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte DespatchStatu { get; set; }
        /// <summary>
        /// The class does no arithmetic on the KM values. With StartingKM 1000 and FinishKM 1250,
        /// the 250 travelled is not stored anywhere unless a caller computes and saves it, and
        /// InterruptingKM is never subtracted here.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int StartingKM { get; set; }
        [System.ComponentModel.Description("int")]
        public int FinishKM { get; set; }
        [System.ComponentModel.Description("int")]
        public int InterruptingKM { get; set; }
        /// <summary>
        /// FreeTimeKM sits beside its own starting, finish and interrupting readings, and none of
        /// these is derived from another.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int FreeTimeKM { get; set; }
        [System.ComponentModel.Description("int")]
        public int FreeTimeStartingKM { get; set; }
        [System.ComponentModel.Description("int")]
        public int FreeTimeFinishKM { get; set; }
        [System.ComponentModel.Description("int")]
        public int FreeTimeInterruptingKM { get; set; }
        /// <summary>
        /// PrintNumber is a byte, so it counts up to 255. Incrementing past that in an unchecked
        /// context wraps to 0.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte PrintNumber { get; set; }
        /// <summary>
        /// PrintedBy is a non-nullable int, while the PrindtedDate that follows is nullable. An
        /// unprinted despatch therefore shows PrintedBy 0 with a null date.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int PrintedBy { get; set; }
        /// <summary>
        /// PrindtedDate is spelled this way in both the property and the assignment in
        /// ToEntityModel, so renaming it means changing both.
        /// </summary>
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? PrindtedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int? LastPrintedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? LastPrintedDate { get; set; }
        /// <summary>
        /// ProcessedDate, IntransitDate, ArrivedDate and CompletedDate are non-nullable and read
        /// DateTime.MinValue until set, while ArrivedBy and CompletedBy are nullable.
        /// </summary>
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime ProcessedDate { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime IntransitDate { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime ArrivedDate { get; set; }
        /// <summary>
        /// A null ArrivedBy, not the value of ArrivedDate, is what distinguishes an arrival that
        /// was never recorded.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int? ArrivedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime CompletedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int? CompletedBy { get; set; }
        /// <summary>
        /// IsDocumentCheck and the first DocumentCheckedBy are set independently of the Last pair
        /// that follows. Updating one pair does not copy its values into the other.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool IsDocumentCheck { get; set; }
        [System.ComponentModel.Description("int")]
        public int DocumentCheckedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? DocumentCheckedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int? LastDocumentCheckedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? LastDocumentCheckedDate { get; set; }
        /// <summary>
        /// AppointBy and AppointedBy are two distinct non-nullable ints, and each is copied to its
        /// own entity field; AppointedDate reads DateTime.MinValue until set.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int AppointBy { get; set; }
        [System.ComponentModel.Description("int")]
        public int AppointedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime AppointedDate { get; set; }
        /// <summary>
        /// IsLocked does not fill in LockedBy or LockedDate. A caller that locks a despatch must
        /// set all three.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool IsLocked { get; set; }
        [System.ComponentModel.Description("int")]
        public int? LockedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? LockedDate { get; set; }
        /// <summary>
        /// Both loading-document print pairs are nullable, so null in them means that print was
        /// never recorded.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int? LoadingDocumentPrintedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? LoadingDocumentPrintedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int? LastLoadingDocumentPrintedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? LastLoadingDocumentPrintedDate { get; set; }
        /// <summary>
        /// Both properties from here to the end of the class are nullable and start as null on a
        /// new instance.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int? TrailerPlateChangeOfNumber { get; set; }
        /// <summary>
        /// DateTime here is the same System.DateTime the other properties name in full, reached
        /// through the using System directive.
        /// </summary>
        [System.ComponentModel.Description("datetime2")]
        public DateTime? EstimatedArrivalTime { get; set; }

    }
}
