// Stand-in for the ads-management module's ad query.
using System.Collections.Generic;

namespace GALREVAN.AdsMng.Business.Models
{
    public class AdsContentQueryModel
    {
        public List<string> PositionIds { get; set; }
    }
}
