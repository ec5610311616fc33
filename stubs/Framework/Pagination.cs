// Stand-in for the portal framework's paged result.
using System.Collections.Generic;

namespace GALREVAN.Framework.Common
{
    public class Pagination<T>
    {
        public IEnumerable<T> Content { get; set; }

        public int TotalRecords { get; set; }
    }
}
