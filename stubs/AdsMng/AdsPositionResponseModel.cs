// Stand-in for the ads-management module's position model.
using System;

namespace GALREVAN.AdsMng.Business.Models
{
    public class AdsPositionResponseModel
    {
        public Guid Id { get; set; }

        public string Description { get; set; }
    }
}
