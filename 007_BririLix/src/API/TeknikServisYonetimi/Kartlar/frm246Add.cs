using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.ConsumerViewModels;
using BririLix.API.Modules;

namespace BririLix.API.TeknikServisYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of a consumer and its address (Consumers), saved in one call by the upsert
    /// route: id 0 adds one, any other id edits that record, with the address that the consumers'
    /// list with addresses gives it (GetById gives the consumer alone). After a save the consumer is
    /// also given as the row the consumer pickers list.
    /// </summary>
    public class frm246Add : ApiKayitFormu
    {
        public frm246Add(int id)
            : base(id, typeof(ConsumerUpsertDto), Consumers.GetById, Consumers.Upsert, Consumers.Upsert, "Tüketici")
        {
            if (id == 0) return;
            var cevap = ApiHelper.Get(Consumers.GetConsumerWithAdress);
            var adres = cevap.Success ? JsonConvert.DeserializeObject<DataResult<List<ConsumerListGridviewDto>>>(cevap.Message).Data?.FirstOrDefault(x => x.Id == id) : null;
            if (adres == null) return;
            Varsayilan("ConsumerAddressId", adres.ConsumerAddressId);
            Varsayilan("CityId", adres.CityId);
            Varsayilan("CountyId", adres.CountyId);
            Varsayilan("Description", adres.Description);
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
