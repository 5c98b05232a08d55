using System;
using System.Collections.Generic;
using System.Reflection;

namespace Telvovio.General {
    /// <summary>
    /// A DTO that carries the filters of a list request as its members: each member marked with
    /// [GFilter] is the filter (GBaseFilter of a typed value) of the filter enum member named by
    /// the attribute (its own name when the attribute names none).
    /// </summary>
    public interface IGFilterDto<TFilterId> : IGDto {
    }

    public static class GFilterDtoExtensions {
        /// <summary>
        /// The filters of the members marked [GFilter] that hold a value: a GBaseFilter as it is,
        /// a typed value as an Equals filter, a DTO as a GDtoFilter, an array of DTOs as a GDtoArrayFilter; members without a value give none. With a group, only
        /// the members of that group (GFilterAttribute.Group).
        /// </summary>
        public static List<GFilter<TFilterId>> GetFilters<TFilterId>(this IGFilterDto<TFilterId> dto, string group = null) {
            List<GFilter<TFilterId>> filters = new List<GFilter<TFilterId>>();
            if (dto == null) {
                return filters;
            }
            foreach (MemberInfo member in dto.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance)) {
                GFilterAttribute attribute = member.GetCustomAttribute<GFilterAttribute>();
                object value = member is FieldInfo ? ((FieldInfo)member).GetValue(dto) : member is PropertyInfo ? ((PropertyInfo)member).GetValue(dto) : null;
                if (attribute == null || value == null || (group != null && attribute.Group != group)) {
                    continue;
                }
                TFilterId id = (TFilterId)Enum.Parse(typeof(TFilterId), attribute.FilterEnumVal ?? member.Name);
                if (value is IGBaseFilter) {
                    filters.Add(new GFilter<TFilterId>(id, (IGBaseFilter)value));
                } else if (value is IGDbType && !((IGDbType)value).IsNull) {
                    filters.Add(new GFilter<TFilterId>(id, (IGDbType)value));
                } else if (value is IGDto[]) {
                    filters.Add(new GDtoArrayFilter<TFilterId>(id, (IGDto[])value));
                } else if (value is IGDto) {
                    filters.Add(new GDtoFilter<TFilterId>(id, (IGDto)value));
                }
            }
            return filters;
        }
    }

    /// <summary>
    /// Marks a member of a filter DTO as the filter of a member of the filter enum; FilterEnumVal
    /// names that member when it differs from the DTO member's name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public sealed class GFilterAttribute : Attribute {
        public GFilterAttribute() {
        }

        public GFilterAttribute(string filterEnumVal) {
            FilterEnumVal = filterEnumVal;
        }

        public string FilterEnumVal { get; set; }

        /// <summary>Column the filter applies to when it differs from the member's name.</summary>
        public string FilterColumn { get; set; }

        /// <summary>Group of filters the member belongs to (filters applied together).</summary>
        public string Group { get; set; }
    }
}
