/*
 * Holds one despatch's odometer readings for the trip span and the free-time span. Three flags are
 * recomputed from these readings on every read and are never stored.
 */
using System;

namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class EmptyKMResponseDto
    {
        public int TMSDespatchId { get; set; }
        public DateTime DespatchDate { get; set; }
        public string DocumentNo { get; set; }
        public int StartingKM { get; set; }
        public int FinishKM { get; set; }
        public int InterruptingKM { get; set; }
        public int FreeTimeStartingKM { get; set; }
        public int FreeTimeFinishKM { get; set; }
        public int FreeTimeInterruptingKM { get; set; }
        /// <summary>
        /// True when any of the four start or finish readings is zero. The two interrupting fields
        /// are not checked. For example, StartingKM 1200 with FinishKM 0 gives true.
        /// </summary>
        public bool EmptyKMExist
        {
            get
            {
                bool x = false;
                if (StartingKM == 0 || FinishKM == 0 || FreeTimeStartingKM == 0 || FreeTimeFinishKM == 0)
                {
                    x = true;
                }
                return x;
            }
        }

        /// <summary>
        /// True only when StartingKM is greater than FinishKM. Equal readings, such as 500 and 500,
        /// give false.
        /// </summary>
        public  bool DespatchKMError
        {
            get {
                bool x = false;
                if (StartingKM > FinishKM)
                {
                    x = true;
                }
                return x;
            }
        }
        /// <summary>
        /// Compares FreeTimeStartingKM with FreeTimeFinishKM and is true only when the start is
        /// greater. For example, 800 against 750 gives true, while zeros in both give false.
        /// </summary>
        public bool InterrputingKMError
        {
            get
            {
                bool x = false;
                if (FreeTimeStartingKM > FreeTimeFinishKM)
                {
                    x = true;
                }
                return x;
            }
        }
    }
}
