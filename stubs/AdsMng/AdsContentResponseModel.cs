// Stand-in for the ads-management module's ad model.
using System;
using System.Collections.Generic;

namespace GALREVAN.AdsMng.Business.Models
{
    public class AdsContentResponseModel
    {
        public string Title { get; set; }

        public string Description { get; set; }

        public string ImageUrl { get; set; }

        public bool? IsPublish { get; set; }

        public DateTime? PublishOnDate { get; set; }

        public BaseObjectModel RelatedObj { get; set; }

        public List<BaseObjectModel> LabelsObjs { get; set; }
    }
}
