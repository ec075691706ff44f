/*
 * Identifies by its id alone the despatch a delete targets.
 */
#region Using
#endregion

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchDeleteParameterDto
    {
        public int TMSDespatchId { get; set; }
    }
}
