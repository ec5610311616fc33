// Stand-in for the ads-management module's ad entity.
using System;
using System.Collections.Generic;
using GALREVAN.AdsMng.Business.Models;

namespace GALREVAN.AdsMng.Entities
{
    public class AdsContentEntity
    {
        public Guid ApplicationId { get; set; }

        public Guid PositionId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string ImageUrl { get; set; }

        public bool? IsPublish { get; set; }

        public DateTime? PublishOnDate { get; set; }

        public BaseObjectModel RelatedObj { get; set; }

        public List<BaseObjectModel> LabelsObjs { get; set; }
    }
}
