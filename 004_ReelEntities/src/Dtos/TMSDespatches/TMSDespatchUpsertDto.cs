/*
 * Write model for a despatch. It holds the header ids and values of TMSDespatchSelectDto without
 * that class's display text, payment amount or lock flag. It adds audit user ids and a list of
 * order-line upsert rows.
 */
using System;
using System.Collections.Generic;
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchUpsertDto
    {

        /// <summary>
        /// TMSOrderLines starts empty, so lines can be added straight away.
        /// </summary>
        public TMSDespatchUpsertDto()
        {
            TMSOrderLines = new List<TMSDespatchOrderLineUpsertDto>();
        }


        public int Id { get; set; } //Update İşlemi için eklenildi.


        public int CreatedBy { get; set; }
        /// <summary>
        /// LastModifiedBy is nullable, while CreatedBy is a plain int that defaults to 0.
        /// </summary>
        public int? LastModifiedBy { get; set; }

        public int TMSVehicleRequestId { get; set; }
        public int CurrentAccountId { get; set; }
        public int VehicleId { get; set; }
        public int DriverId { get; set; }
        public int VehicleWorkingTypeId { get; set; }
        public int SpecialGroupsId { get; set; }
        public int TrailerId { get; set; }

        public DateTime DespatchDate { get; set; }
        /// <summary>
        /// DocumentSerial and DocumentNumber sit beside a separate DocumentNo string.
        /// </summary>
        public string DocumentSerial { get; set; }
        public int DocumentNumber { get; set; }
        public string DocumentNo { get; set; }
        public byte DespatchStatu { get; set; }

        public int StartingKM { get; set; }
        public int FinishKM { get; set; }
        public int InterruptingKM { get; set; }

        public int FreeTimeKM { get; set; }
        public int FreeTimeStartingKM { get; set; }
        public int FreeTimeFinishKM { get; set; }
        public int FreeTimeInterruptingKM { get; set; }

        public byte PrintNumber { get; set; }

        /// <summary>
        /// Stage dates are non-nullable, so an unset one is DateTime.MinValue. Only the
        /// loading-document print date and the estimated arrival can be null.
        /// </summary>
        public DateTime ProcessedDate { get; set; }
        public DateTime IntransitDate { get; set; }
        public DateTime ArrivedDate { get; set; }
        public DateTime CompletedDate { get; set; }

        public DateTime? LoadingDocumentPrintedDate { get; set; }

        public DateTime? EstimatedArrivalTime { get; set; }


        public List<TMSDespatchOrderLineUpsertDto> TMSOrderLines { get; set; }
    }
}
