/*
 * KM readings to store for one despatch: start, finish and interrupting, both for the trip and for
 * free time. Unlike TMSDespatchUpsertDto, it has no FreeTimeKM.
 */
namespace Reel.Entities.Dtos.TMSDespatches
{
    public class UpdateDespatchKMParameterDto
    {
        public int TMSDespatchId { get; set; }
        public int StartingKM { get; set; }
        public int FinishKM { get; set; }
        public int InterruptingKM { get; set; }

        public int FreeTimeStartingKM { get; set; }
        public int FreeTimeFinishKM { get; set; }
        public int FreeTimeInterruptingKM { get; set; }
    }
}
