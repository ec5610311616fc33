// Stand-in for the portal framework's constants.
using System;

namespace GALREVAN.Framework.Constants
{
    public static class Constants
    {
        public static class AppConstants
        {
            public static readonly Guid RootAppId = new Guid("00000000-0000-0000-0000-000000000001");
        }
    }
}
