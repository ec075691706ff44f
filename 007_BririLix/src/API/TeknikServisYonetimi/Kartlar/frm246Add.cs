using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.ConsumerViewModels;
using BririLix.API.Modules;

namespace BririLix.API.TeknikServisYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of a consumer and its address (Consumers), saved in one call by the upsert
    /// route: id 0 adds one, any other id edits that record. After a save the consumer is also
    /// given as the row the consumer pickers list.
    /// </summary>
    public class frm246Add : ApiKayitFormu
    {
        public frm246Add(int id)
            : base(id, typeof(ConsumerUpsertDto), Consumers.GetById, Consumers.Upsert, Consumers.Upsert, "Tüketici")
        {
        }

        public ConsumerListGridviewDto ConsumerListGridviewDto
        {
            get
            {
                var c = (ConsumerUpsertDto)Model;
                if (c == null) return null;
                return new ConsumerListGridviewDto
                {
                    Id = c.Id,
                    Title = c.Title,
                    MobileNumber = c.MobileNumber,
                    PhoneNumber = c.PhoneNumber,
                    ConsumerAddressId = c.ConsumerAddressId,
                    CityId = c.CityId,
                    CountyId = c.CountyId,
                    Description = c.Description
                };
            }
        }
    }
}
