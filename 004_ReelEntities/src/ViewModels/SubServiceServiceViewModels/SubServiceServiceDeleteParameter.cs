/*
 * Wraps a single integer Id as a parameter object for deletion.
 */
namespace Reel.Entities.ViewModels.SubServiceServiceViewModels
{
    public class SubServiceServiceDeleteParameter
    {
        public int Id { get; set; }
    }
}
