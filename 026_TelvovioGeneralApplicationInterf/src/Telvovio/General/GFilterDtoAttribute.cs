using System;

namespace Telvovio.General
{
    /// <summary>
    /// Označuje parametr se seznamovým požadavkem (GServiceListRequest) typem DTO, které popisuje
    /// jeho filtry (GServiceListRequest.FilterDto na straně serveru).
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = true)]
    public class GFilterDtoAttribute : Attribute
    {
        public GFilterDtoAttribute(Type filterDtoType)
        {
            FilterDtoType = filterDtoType;
        }

        /// <summary>
        /// Typ DTO filtru.
        /// </summary>
        public Type FilterDtoType { get; }
    }
}
