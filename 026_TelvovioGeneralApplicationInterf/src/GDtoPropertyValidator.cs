/*
 * Walks a DTO's public fields and readable properties by reflection and collects a result for each
 * attribute rule the DTO breaks. It descends into nested DTOs through attributes that implement
 * IGDtoPropertyValidator. One list of visited objects is shared across the whole walk and passed
 * to those nested validators, so cycles stop and each object is checked once by reference. Rules
 * carry optional group names that limit when they apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Kontrola členů DTO podle jejich atributů: povinnost (GRequired), délka textu (GLength),
    /// validační atributy (GValidationAttribute) a vnořené validátory (IGDtoPropertyValidator).
    /// Jméno výsledku je cesta člena ("polozky[2].nazev"); každé DTO se kontroluje jednou.
    /// </summary>
    public static class GDtoPropertyValidator
    {
        private static readonly char[] GroupSeparators = { ',', ';' };

        /// <summary>DTO je objekt s rozhraním IGDto nebo IGMetaDto.</summary>
        public static bool IsDto(object value)
        {
            return value is IGDto || value is IGMetaDto;
        }

        public static List<GValidationResult> ValidateDto(object dto, string[] groups)
        {
            // Starts with an empty visited list and no parent, so top-level results use bare
            // member names.
            return ValidateDto(dto, new List<object>(), null, groups);
        }

        public static List<GValidationResult> ValidateDto(object dto, List<object> validatedDtos, string parentName, string[] groups)
        {
            var results = new List<GValidationResult>();
            // Matching is by reference: two distinct objects with equal contents are both checked,
            // but an object reached again by another path is skipped and reported only under its
            // first path.
            if (dto == null || validatedDtos.Any(v => ReferenceEquals(v, dto)))
            {
                return results;
            }
            // Added before the members are walked, so a member that points back to this DTO is
            // skipped at once.
            validatedDtos.Add(dto);

            Type dtoType = dto.GetType();
            foreach (MemberInfo member in dtoType.GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                object value;
                Type memberType;
                if (member is FieldInfo field)
                {
                    value = field.GetValue(dto);
                    memberType = field.FieldType;
                }
                else if (member is PropertyInfo property && property.CanRead && property.GetIndexParameters().Length == 0)
                {
                    // Only readable, non-indexed properties get here; a getter that throws
                    // surfaces as TargetInvocationException.
                    value = property.GetValue(dto, null);
                    memberType = property.PropertyType;
                }
                else
                {
                    continue;
                }

                // Builds the member path: parent "polozky[2]" and member "nazev" give
                // "polozky[2].nazev".
                string name = string.IsNullOrEmpty(parentName) ? member.Name : parentName + "." + member.Name;
                // ValidateMember is lazy, but AddRange runs it at once, so nested validators see
                // the visited list in walk order.
                results.AddRange(ValidateMember(dtoType, member, memberType, value, name, validatedDtos, groups));
            }
            return results;
        }

        private static IEnumerable<GValidationResult> ValidateMember(Type dtoType, MemberInfo member, Type memberType, object value, string name, List<object> validatedDtos, string[] groups)
        {
            var required = (GRequiredAttribute)Attribute.GetCustomAttribute(member, typeof(GRequiredAttribute), true);
            // Reported only when the rule is on, its group matches and the value is empty, unless
            // an exemption holds. With AllowDbNull a null typed value passes; with
            // AllowEmptyStrings a blank string or blank set GString passes, but a null string
            // still fails.
            if (required != null && required.Required && IsInGroups(required.Group, groups) && IsEmpty(value)
                && !(required.AllowDbNull && value is IGDbType dbNull && dbNull.IsNull) && !(required.AllowEmptyStrings && TextOf(value) != null))
            {
                // A nonzero ErrorId is looked up in the DTO's own assembly; otherwise the shared
                // text from this assembly is used.
                yield return new GPropertyValidationResult(name, required.ErrorId != 0
                    ? GResources.GetResourceText(dtoType.Assembly, required.ErrorId, true)
                    : GResources.GetResourceText(typeof(GDtoPropertyValidator).Assembly, 31120001, true), typeof(GRequiredAttribute));
            }

            var length = (GLengthAttribute)Attribute.GetCustomAttribute(member, typeof(GLengthAttribute), true);
            string text = TextOf(value);
            // A Length of 0 or less turns the check off, and only text values are measured, so
            // null or non-text members never give a length result. With Length 10, an 11-character
            // string gives one result.
            if (length != null && length.Length > 0 && IsInGroups(length.Group, groups) && text != null && text.Length > length.Length)
            {
                yield return new GPropertyValidationResult(name, GResources.GetResourceText(typeof(GDtoPropertyValidator).Assembly, 31120002, length.Length), typeof(GLengthAttribute));
            }

            foreach (GValidationAttribute validation in Attribute.GetCustomAttributes(member, typeof(GValidationAttribute), true).Cast<GValidationAttribute>())
            {
                if (!validation.IsInGroups(groups))
                {
                    continue;
                }
                // Init receives the declared member type before every IsValid call; the result's
                // severity comes from the attribute's ErrorType.
                validation.Init(memberType);
                if (!validation.IsValid(value))
                {
                    yield return new GPropertyValidationResult(name, validation.GetMessage(dtoType, member.Name), validation.GetType()) { Severity = validation.ErrorType };
                }
            }

            // Any attribute implementing IGDtoPropertyValidator runs here, even one already run
            // above as a GValidationAttribute. It receives the member path and the shared visited
            // list.
            foreach (IGDtoPropertyValidator inner in Attribute.GetCustomAttributes(member, true).OfType<IGDtoPropertyValidator>())
            {
                foreach (GValidationResult result in inner.Validate(value, validatedDtos, name, groups))
                {
                    yield return result;
                }
            }
        }

        /// <summary>Skupiny pravidla (oddělené ',' nebo ';') proti požadovaným; prázdné na kterékoli straně: platí.</summary>
        internal static bool IsInGroups(string ruleGroups, string[] groups)
        {
            if (string.IsNullOrWhiteSpace(ruleGroups) || groups == null || groups.Length == 0)
            {
                return true;
            }
            // For example, rule "Save; Send" with groups {"send"} splits and trims to Save and
            // Send, and matches with case ignored.
            return ruleGroups.Split(GroupSeparators, StringSplitOptions.RemoveEmptyEntries)
                .Select(g => g.Trim())
                .Any(g => groups.Contains(g, StringComparer.OrdinalIgnoreCase));
        }

        private static bool IsEmpty(object value)
        {
            if (value == null)
                return true;
            if (value is IGDbType dbType)
                return dbType.IsNull || (value is GString s && string.IsNullOrWhiteSpace(s.BaseValue));
            if (value is string str)
                return string.IsNullOrWhiteSpace(str);
            // Any other value, including a plain 0 or false, counts as filled.
            return false;
        }

        private static string TextOf(object value)
        {
            if (value is string str)
                return str;
            if (value is GString gs && !gs.IsNull)
                return gs.BaseValue;
            // A null GString and every non-text value give null, which the length and empty-string
            // rules treat as no text.
            return null;
        }
    }

    /// <summary>
    /// Výsledek kontroly člena DTO s typem atributu, který ji provedl (GRequired, GLength, …).
    /// </summary>
    [Serializable]
    public class GPropertyValidationResult : GValidationResult
    {
        public GPropertyValidationResult(string member, string message, Type validationAttributeType)
            : base(member, message)
        {
            // Records which rule produced the result; for validation attributes this is the
            // concrete attribute type.
            ValidationAttributeType = validationAttributeType;
        }

        public Type ValidationAttributeType { get; set; }
    }
}
