/*
 * Carries the banner request from the caller and, after the component runs, the filtered ad
 * contents and the chosen view path.
 */
using GALREVAN.AdsMng.Business.Models;
using GALREVAN.Framework.Common;

namespace GALREVAN.MvcModules.PortalBanner.Models
{
    public class PortalBannerViewModel
    {
        public string ViewType { get; set; }

        public string Page { get; set; }

        public string TextSearch { get; set; }

        public string AdsType { get; set; }

        public string ViewPath { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// Set by the component to the fetched page of contents after filtering.
        /// </summary>
        public Pagination<AdsContentResponseModel> ViewModel { get; set; }
    }
}
