/*
 * Holds the position description values that select a banner layout.
 */
namespace GALREVAN.MvcModules.PortalBanner.Models
{
    public static class PortalBannerViewCode
    {
        public const string Grid = "GridViewType";

        public const string Slide = "SliderViewType";
    }
}
