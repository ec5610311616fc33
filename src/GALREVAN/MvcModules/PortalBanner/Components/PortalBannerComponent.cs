/*
 * Renders an ad banner. It resolves the application id, looks up the ad position by type and code,
 * and fetches that position's ad contents. It then keeps only published items whose related object
 * code matches the requested code. The filtered page is stored on the incoming view model, which
 * goes to a view chosen from the position's description and the caller's ViewPath.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using GALREVAN.AdsMng.Business;
using GALREVAN.AdsMng.Business.Models;
using GALREVAN.AdsMng.Entities;
using GALREVAN.Framework.Common;
using GALREVAN.Framework.Constants;
using GALREVAN.Framework.MvcModules;
using GALREVAN.MvcModules.PortalBanner.Models;

namespace GALREVAN.MvcModules.PortalBanner.Components
{
    public class PortalBannerComponent : BaseMvcComponent
    {
        private readonly IAdsPositionRepository _adsRepository;

        private readonly IConfiguration _configuration;

        private readonly IAdsContentRepository _adsContent;

        public PortalBannerComponent(TenantSettings tenantSettings, IAdsPositionRepository adsRepository,
            IConfiguration configuration,
            IAdsContentRepository adsContent) : base(tenantSettings)
        {

            _adsRepository = adsRepository;

            _configuration = configuration;

            _adsContent = adsContent;
        }

        public async Task<IViewComponentResult> InvokeAsync(PortalBannerViewModel viewModel)
        {
            // A null argument becomes an empty model, so later reads of AdsType, Code and ViewPath
            // see null values.
            if (viewModel == null)
            {
                viewModel = new PortalBannerViewModel();
            }

            // The root application falls back to the ApiSettings:ApplicationId setting; Guid.Parse
            // throws if that value is missing or not a valid Guid.
            var applicationId = GetApplicationId() != GALREVAN.Framework.Constants.Constants.AppConstants.RootAppId ? GetApplicationId() : Guid.Parse(_configuration["ApiSettings:ApplicationId"]);

            var position = await _adsRepository.FindByCodeAsync(applicationId, viewModel.AdsType, viewModel.Code);
            var positionModel = AutoMapperUtils.AutoMap<AdsPositionEntity, AdsPositionResponseModel>(position);

            var query = new AdsContentQueryModel();
            var positionIds = new List<string>();

            // When no position is found, an empty string is sent as the only position id.
            positionIds.Add(positionModel?.Id.ToString() ?? string.Empty);

            query.PositionIds = positionIds;

            var response = await _adsContent.GetAllAsync(applicationId, query);
            var model = AutoMapperUtils.AutoMap<AdsContentEntity, AdsContentResponseModel>(response);

            if (model != null)
            {
                // A null IsPublish counts as unpublished, and items must relate to the same Code
                // used for the position lookup.
                model.Content = model.Content.Where(m => m.RelatedObj.ObjectCode == viewModel.Code && m.IsPublish.GetValueOrDefault());
            }

            viewModel.ViewModel = model;

            // The base view is used only when the position has no description and the caller gave
            // no path. A Grid description overrides any caller path. In all other cases, such as a
            // SliderViewType description, the caller's ViewPath is used unchanged.
            if (string.IsNullOrEmpty(positionModel?.Description) && string.IsNullOrEmpty(viewModel.ViewPath))
            {
                viewModel.ViewPath = "~/Views/PortalModules/PortalBanner/BasePortalBannerView.cshtml";
            }
            else if (positionModel?.Description == PortalBannerViewCode.Grid)
            {
                viewModel.ViewPath = "~/Views/PortalModules/PortalBanner/GridPortalBannerView.cshtml";
            }

            return View(viewModel.ViewPath, viewModel);
        }
    }
}
