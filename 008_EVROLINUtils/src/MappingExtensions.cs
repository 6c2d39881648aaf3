/*
 * AutoMapper helpers: one excludes destination properties of a given type from a mapping, the
 * other deep-copies an object by mapping it onto its own type.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Reflection;
using AutoMapper;
using AutoMapper.Mappers;

namespace EVROLIN.Utils
{
    public static class MappingExtensions
    {
        public static IMappingExpression<TSource, TDest> IgnorePropertiesOfType<TSource, TDest>(
            this IMappingExpression<TSource, TDest> mappingExpression, Type typeToIgnore)
        {
            // Open generic types match too, so passing typeof(List<>) excludes every List<X>
            // property.
            var properties = typeof(TDest).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(q =>
                q.PropertyType == typeToIgnore ||
                q.PropertyType.IsGenericType &&
                q.PropertyType.GetGenericTypeDefinition() == typeToIgnore);
            foreach (var propert in properties)
            {
                mappingExpression = mappingExpression.ForMember(propert.Name, opt => opt.Ignore());
            }
            return mappingExpression;
        }

        /// <summary>
        /// Copy an object of any type using AutoMapper. Define your mapping first if the general one is not enough (e.g. contains readonly fields).
        /// </summary>
        public static T Copy<T>(this T source, IMapper mapper)
        {
            if (source == null)
            {
                return default(T);
            }

            // For an Entity Framework proxy this gives the underlying entity type, so the map is
            // looked up for that type.
            Type sourceType = ObjectContext.GetObjectType(source.GetType());
            object result = mapper.Map(source, sourceType, sourceType);

            // A result that is the same reference as the source means no copy was made, so the
            // call fails rather than returning an alias.
            if (object.ReferenceEquals(source, result))
            {
                string error = String.Format("Object is not copied. Add mapping for object type '{0}' to mapping configuration.", sourceType);
                throw new AutoMapperMappingException(error);
            }

            return (T) result;
        }
    }
}
