// Stand-in for the portal framework's base view component.
using System;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.Common;

namespace GALREVAN.Framework.MvcModules
{
    public abstract class BaseMvcComponent : ViewComponent
    {
        private readonly TenantSettings _tenantSettings;

        protected BaseMvcComponent(TenantSettings tenantSettings)
        {
            _tenantSettings = tenantSettings;
        }

        protected Guid GetApplicationId()
        {
            return _tenantSettings.ApplicationId;
        }
    }
}
