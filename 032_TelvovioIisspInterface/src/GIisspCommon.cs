/*
 * Converts values from service-generated objects into the Telvovio G* value types by reading each
 * object's member named "Value" through reflection, and turns a processing-result message into a
 * GHlaseniDto. Every GetValueAs method follows one pattern: a null object or a null "Value" gives
 * the target type's null form, and otherwise the value is cast or parsed. Any failure, including
 * one raised by the reflection helper, is wrapped into a GException that keeps the original
 * exception and names the target type. GetHlaseni builds on these converters, so it inherits their
 * null handling for each item field.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Telvovio.General;
/// <summary>
/// Třída se statickými metodami
/// </summary>
/// 
namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// Has no instance state; all members here are static conversion helpers plus two enums.
    /// </summary>
    public class GIisspCommon : IGObject
    {
        /// <summary>
        /// WS metoda
        /// </summary>
        public enum WsMetoda
        {
            Issp_Logovani = 0
        }

        /// <summary>
        /// Stav zpracování
        /// </summary>
        public enum WsStav
        {
            /// <summary>
            /// Processing states in their order: none before anything happens, then request sent,
            /// then either a successful or an error response.
            /// </summary>
            none = 0,
            pozadavek_odeslan = 1,
            odpoved_ok = 2,
            odpoved_chyba = 3
        }

        // Metody pro prevod z type služby na GinisDbTyp
        public static string GetValue(object o)
        {
            try
            {
                // Unlike the typed converters, a null object and a null "Value" give two different
                // marker strings, so a caller can tell which of the two was missing.
                if (o == null)
                {
                    return "null";
                }
                object memberValue = GetPropertyOrFieldValue(o, "Value");
                return ((memberValue == null) ? "nullvalue" : memberValue.ToString());
            }
            catch (Exception exception)
            {
                throw new GException(24400011, 24450008, exception, new object[] { "string" });
            }
        }

        public static GString GetValueAsGString(object o)
        {
            return GetAtributeAsGString(o, "Value");
        }

        /// <summary>
        /// Reads any named public property or field, not only "Value". Any non-null value of any
        /// type is handed to GString.Parse, and the error it raises names both the attribute and
        /// the target type.
        /// </summary>
        public static GString GetAtributeAsGString(object o, string atribut)
        {
            try
            {
                if (o == null)
                {
                    return GString.Null;
                }
                object memberValue = GetPropertyOrFieldValue(o, atribut);
                return ((memberValue == null) ? GString.Null : GString.Parse(memberValue));
            }
            catch (Exception exception)
            {
                throw new GException(24400021, 24450023, exception, new object[] { atribut, "GString" });
            }
        }

        /// <summary>
        /// Treats three inputs alike and returns the caller's emptyString: a null object, a null
        /// "Value" and an empty string. A "Value" that is not a string fails the cast and ends as a
        /// GException.
        /// </summary>
        public static GString GetValueAsGStringNullToEmpty(object o, GString emptyString)
        {
            try
            {
                if (o == null)
                {
                    return emptyString;
                }
                object v = GetPropertyOrFieldValue(o, "Value");
                if (v == null)
                {
                    return emptyString;
                }
                string res = (string)v;
                if (res == "")
                {
                    return emptyString;
                }
                return new GString(res);
            }
            catch (Exception exception)
            {
                throw new GException(24400020, 24450008, exception, new object[] { "GString" });
            }
        }

        /// <summary>
        /// With no value it returns a GString built from maxSize. Otherwise the string and maxSize
        /// go to GString.Left. A "Value" that is not a string fails the cast.
        /// </summary>
        public static GString GetValueAsGString(object o, ushort maxSize)
        {
            try
            {
                if (o == null)
                {
                    return new GString(maxSize);
                }
                object v = GetPropertyOrFieldValue(o, "Value");
                if (v == null)
                {
                    return new GString(maxSize);
                }
                return GString.Left((string)v, maxSize);
            }
            catch (Exception exception)
            {
                throw new GException(24400010, 24450008, exception, new object[] { "GString" });
            }
        }

        public static GDateTime GetValueAsGDateTime(object o)
        {
            try
            {
                if (o == null)
                {
                    return GDateTime.Null;
                }
                object v = GetPropertyOrFieldValue(o, "Value");
                if (v == null)
                {
                    return GDateTime.Null;
                }
                // The cast is an unboxing, so "Value" must hold a DateTime, or a nullable DateTime
                // that has a value. A string such as a formatted date fails and is wrapped.
                return new GDateTime((DateTime)v);
            }
            catch (Exception exception)
            {
                throw new GException(24400009, 24450008, exception, new object[] { "GDateTime" });
            }
        }

        public static GDate GetValueAsGDate(object o)
        {
            try
            {
                if (o == null)
                {
                    return GDate.Null;
                }
                object v = GetPropertyOrFieldValue(o, "Value");
                if (v == null)
                {
                    return GDate.Null;
                }
                return new GDate((DateTime)v);
            }
            catch (Exception exception)
            {
                throw new GException(24400016, 24450008, exception, new object[] { "GDate" });
            }
        }

        public static GDecimal GetValueAsGDecimal(object o)
        {
            try
            {
                if (o == null)
                {
                    return GDecimal.Null;
                }
                object v = GetPropertyOrFieldValue(o, "Value");
                if (v == null)
                {
                    return GDecimal.Null;
                }
                // Unboxing needs exactly a boxed decimal: a boxed double or int throws
                // InvalidCastException, which becomes a GException.
                return new GDecimal((decimal)v);
            }
            catch (Exception exception)
            {
                throw new GException(24400008, 24450008, exception, new object[] { "GDecimal" });
            }
        }

        public static GInt16 GetValueAsGInt16(object o)
        {
            try
            {
                if (o == null)
                {
                    return GInt16.Null;
                }
                object v = GetPropertyOrFieldValue(o, "Value");
                if (v == null)
                {
                    return GInt16.Null;
                }
                // Parses the value's text instead of casting, so any type whose ToString gives a
                // short integer works. An int 42 becomes "42" and then 42, while 70000 overflows
                // short.Parse and is wrapped. Parsing uses the current culture.
                return new GInt16(short.Parse(v.ToString()));
            }
            catch (Exception exception)
            {
                throw new GException(24400017, 24450008, exception, new object[] { "GInt16" });
            }
        }

        public static GInt32 GetValueAsGInt32(object o)
        {
            try
            {
                if (o == null)
                {
                    return GInt32.Null;
                }
                object v = GetPropertyOrFieldValue(o, "Value");
                if (v == null)
                {
                    return GInt32.Null;
                }
                // Same text round trip as the 16-bit version, limited by the Int32 range.
                return new GInt32(Int32.Parse(v.ToString()));
            }
            catch (Exception exception)
            {
                throw new GException(24400007, 24450008, exception, new object[] { "GInt32" });
            }
        }

        public static GInt16 GetValueAsBoolGInt16(object o)
        {
            try
            {
                if (o == null)
                {
                    return GInt16.Null;
                }
                object v = GetPropertyOrFieldValue(o, "Value");
                if (v == null)
                {
                    return GInt16.Null;
                }
                // Maps true to 1 and false to 0; a "Value" that is not a boxed bool fails the
                // cast.
                if ((bool)v)
                {
                    return new GInt16(1);
                }
                return new GInt16(0);
            }
            catch (Exception exception)
            {
                throw new GException(24400015, 24450008, exception, new object[] { "GInt16" });
            }
        }

        public static GString GetValueAsBoolGString(object o)
        {
            try
            {
                if (o == null)
                {
                    return GString.Null;
                }
                object v = GetPropertyOrFieldValue(o, "Value");
                if (v == null)
                {
                    return GString.Null;
                }
                // Same mapping as GetValueAsBoolGInt16, but to the strings "1" and "0".
                if ((bool)v)
                {
                    return new GString("1");
                }
                return new GString("0");
            }
            catch (Exception exception)
            {
                throw new GException(24400018, 24450008, exception, new object[] { "GString" });
            }
        }

        /// <summary>
        /// Looks up public members named atribut on the runtime type and expects o to be non-null,
        /// which every caller checks first. Exactly one match is required, so a missing name or an
        /// overloaded method group throws. A single match that is neither a property nor a field,
        /// such as a method, throws a different GException. Callers catch both and wrap them again.
        /// </summary>
        private static object GetPropertyOrFieldValue(object o, string atribut)
        {
            Type type = o.GetType();
            MemberInfo[] infoArray = type.GetMember(atribut);
            if (infoArray.Length != 1)
            {
                throw new GException(24400024, 24450024);
            }
            if (infoArray[0].MemberType == MemberTypes.Property)
            {
                // Passes an empty index array, which suits a non-indexed property.
                return type.GetProperty(atribut).GetValue(o, new object[0]);
            }
            if (infoArray[0].MemberType == MemberTypes.Field)
            {
                return type.GetField(atribut).GetValue(o);
            }
            throw new GException(24400025, 24450025);
        }

        /// <summary>
        /// Konverze výsledku zpracování do struktury používané v IISPu
        /// </summary>
        public static GHlaseniDto GetHlaseni(ZpracovaniHlaseniType zpracovaniVysledek)
        {
            // zpracovaniVysledek and its Polozka collection must be non-null. Each item's Typ, ID
            // and Text are read through their "Value" member, and null ones become GString.Null
            // instead of failing.
            GHlaseniDto result = new GHlaseniDto()
            {
                typ_maximum = GIisspCommon.GetValueAsGString(zpracovaniVysledek.TypMaximum)
            };

            // Items are copied in the order the collection enumerates them, one GPolozkaDto per
            // item.
            result.polozka = new List<GPolozkaDto>();
            foreach (ZpracovaniHlaseniTypePolozka polozka in zpracovaniVysledek.Polozka)
            {
                result.polozka.Add(new GPolozkaDto()
                {
                    typ = GIisspCommon.GetValueAsGString(polozka.Typ),
                    id = GIisspCommon.GetValueAsGString(polozka.ID),
                    text = GIisspCommon.GetValueAsGString(polozka.Text)
                });
            }
            return result;
        }
    }
}
