/*
 * Wraps one Person for adding; the constructor creates an empty instance so the property starts
 * non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.PersonViewModels
{
    public class PersonAddViewModel : IViewModel
    {
        public PersonAddViewModel()
        {
            Person = new Person();
        }

        public Person Person { get; set; }
    }
}
