/*
 * One activity entry of a taxpayer, with a name, a code and an integer rank.
 */
namespace Reel.Entities.Dtos
{
    public class NaceActivityInformation
    {

        public string ActivityName { get; set; }
        public string ActivityCode { get; set; }

        public int Rank { get; set; }

    }
}
