// Stand-in for the portal framework's mapping helper; Mapster does the copying.
using Mapster;

namespace GALREVAN.Framework.Common
{
    public static class AutoMapperUtils
    {
        public static TDestination AutoMap<TSource, TDestination>(TSource source)
        {
            return source.Adapt<TSource, TDestination>();
        }

        public static Pagination<TDestination> AutoMap<TSource, TDestination>(Pagination<TSource> source)
        {
            return source.Adapt<Pagination<TSource>, Pagination<TDestination>>();
        }
    }
}
