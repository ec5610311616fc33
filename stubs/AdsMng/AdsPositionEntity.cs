// Stand-in for the ads-management module's position entity.
using System;

namespace GALREVAN.AdsMng.Entities
{
    public class AdsPositionEntity
    {
        public Guid Id { get; set; }

        public Guid ApplicationId { get; set; }

        public string AdsType { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }
    }
}
