/*
 * Records one member of an entity for its description: the member name, the fragment to fetch for
 * it, a short type name and the full assembly-qualified type name. The PropertyInfo and FieldInfo
 * constructors read these through reflection with the same two helpers and then pass them to the
 * four-string constructor.
 */
using Telvovio.General;
using System;
using System.Reflection;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// DTO pro popis entity
    /// </summary>
    public class GIslEntityDescriptionDto : IGDto
    {
        /// <summary>
        /// Název propery na entitě
        /// </summary>
        public string Property { get; set; }
        /// <summary>
        /// Název fragmentu, který má být stažen pro propertu
        /// </summary>
        public string Fragment { get; set; }
        /// <summary>
        /// Typ property
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// Typ property pro možnost serializace/deserializace
        /// </summary>
        public string AssemblyQualifiedName { get; set; }

        public GIslEntityDescriptionDto() { }

        /// <summary>
        /// propertyInfo is dereferenced in the initializer, so a null argument throws before
        /// GetFragmentName's own null check can apply.
        /// </summary>
        public GIslEntityDescriptionDto(PropertyInfo propertyInfo)
            : this(
                 propertyInfo.Name,
                 GetFragmentName(propertyInfo),
                 GetTypeName(propertyInfo.PropertyType),
                 propertyInfo.PropertyType.AssemblyQualifiedName
                 )
        {
        }
        public GIslEntityDescriptionDto(FieldInfo fieldInfo)
            : this(
                 fieldInfo.Name,
                 GetFragmentName(fieldInfo),
                 GetTypeName(fieldInfo.FieldType),
                 fieldInfo.FieldType.AssemblyQualifiedName
                 )
        {
        }

        public GIslEntityDescriptionDto(string property, string fragment, string typeName, string assemblyQualifiedName) : this()
        {
            Property = property;
            Fragment = fragment;
            TypeName = typeName;
            AssemblyQualifiedName = assemblyQualifiedName;
        }

        private static string GetTypeName(Type type)
        {
            // Every type derived from GEnum collapses to the name GEnum. Other types keep their
            // plain Name, so a generic list shows as List`1.
            if (type.IsSubclassOf(typeof(GEnum)))
            {
                return nameof(GEnum);
            }
            return type.Name;
        }
        private static string GetFragmentName(MemberInfo memberInfo)
        {
            // Reads the Name of a GFragmentAttribute, searched with inherit set to true. A missing
            // attribute or a null attribute Name both give "*".
            return memberInfo?.GetCustomAttribute<GFragmentAttribute>(true)?.Name ?? "*";
        }
    }
}
