/*
 * Copies one model into another by matching property names, with Mapster.
 */
using Mapster;

namespace GALREVAN.Framework.Common
{
    public static class AutoMapperUtils
    {
        public static TDestination AutoMap<TSource, TDestination>(TSource source)
        {
            return source.Adapt<TSource, TDestination>();
        }
    }
}
