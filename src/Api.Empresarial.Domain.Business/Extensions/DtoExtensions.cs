/*
 * Sets an object's integer key property, found by reflection, and returns the same object so calls
 * can be chained.
 */
using System.Linq;

namespace Api.Empresarial.Domain.Business.Extensions
{
    public static class DtoExtensions
    {
        public static T SetKeyProperty<T>(this T objeto, int id) where T : class
        {
            // Looks only at public properties of the static type T and takes the first one marked
            // with KeyAttribute.
            var propertyId = typeof(T)
                .GetProperties().FirstOrDefault(p => p.GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.KeyAttribute), false).Any());

            // When no property has the attribute, the object is returned unchanged.
            propertyId?.SetValue(objeto, id);

            return objeto;
        }
    }
}
