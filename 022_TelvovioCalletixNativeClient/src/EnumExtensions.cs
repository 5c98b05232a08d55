/*
 * Maps enum members to and from their attributes by reflection. One method scans a type's public
 * fields for a DescriptionAttribute whose text matches; the other reads a chosen attribute off the
 * field behind an enum value.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Telvovio.Calletix.NativeClient
{
    public static class EnumExtensions
    {
        
        public static Enum GetValueFromDescription<T>(string attributeStr)
        {
            foreach (var field in typeof(T).GetFields())
            {
                if (Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute)) is System.ComponentModel.DescriptionAttribute attribute)
                {
                    if (attribute.Description == attributeStr)
                    {
                        return (Enum)field.GetValue(null);
                    }
                }
            }

            // No field carried a matching description, so callers get null rather than a default
            // member.
            return null;
        }


        public static T GetAttribute<T>(this Enum value) where T : Attribute
        {
            var type = value.GetType();
            var name = Enum.GetName(type, value);
            // SingleOrDefault gives null when the member lacks T, and throws when T appears on it
            // more than once.
            return type.GetField(name)
                .GetCustomAttributes(false)
                .OfType<T>()
                .SingleOrDefault();
        }
    }
}
