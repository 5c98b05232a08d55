using System;
using System.Linq;
using Telvovio.General;

namespace Telvovio.ActiveX.Security
{
  public class GAXCommon
  {
    public GAXCommon()
    {
    }
  }

  /// <summary>
  /// Reflection helpers that map enum members to and from their attributes.
  /// </summary>
  internal static class EnumExtensions
  {
    /// <summary>
    /// return the Enum associated with a Description
    /// </summary>
    /// <param name="attributeStr"></param>
    /// <example>
    /// VsSigningType signingType = EnumExtensions.GetValueFromDescription&lt;VsSigningType&gt;(attributeStr) as VsSigningType;
    /// </example>
    public static System.Enum GetValueFromDescription<T>(string attributeStr)
    {
      var type = typeof(T);

      foreach (var field in type.GetFields())
      {
        System.ComponentModel.DescriptionAttribute attribute;
        attribute = System.Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute)) as System.ComponentModel.DescriptionAttribute;

        if (attribute == null)
        {
          continue;
        }

        if (attribute.Description == attributeStr)
        {
          return (System.Enum)field.GetValue(null);
        }
      }

      return null;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="value"></param>
    /// <returns></returns>
    public static T GetAttribute<T>(this Enum value)
        where T : Attribute
    {
      var type = value.GetType();
      var name = Enum.GetName(type, value);
      return type.GetField(name) // I prefer to get attributes this way
          .GetCustomAttributes(false)
          .OfType<T>()
          .SingleOrDefault();
    }
  }
}
