// Stand-in for the portal framework's tenant settings.
using System;

namespace GALREVAN.Framework.Common
{
    public class TenantSettings
    {
        public Guid ApplicationId { get; set; }
    }
}
