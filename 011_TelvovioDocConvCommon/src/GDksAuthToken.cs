/*
 * Represents an authentication token as a dictionary of enum-keyed text properties that travels as
 * one encoded string. GenerateToken joins each pair as key=value| and passes the text through
 * GWin32.ToGinisCoverString. DecodeToken reverses this with FromGinisCoverString and splits on the
 * same two delimiters. CheckTokenTimeValidity reads the time_generated property in
 * DateTimePropertyFormat, treats it as UTC, and rejects tokens older than a given number of
 * minutes.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Telvovio.DocConv.Common
{
    public class GDksAuthToken
    {
        private const string PropertySeparator = "|";
        private const string PropertyKeyValueDelimiter = "=";
        public const string DateTimePropertyFormat = "yyyy-MM-dd HH:mm:ss";
        public Dictionary<GDksAuthTokenProperties, string> Properties = new Dictionary<GDksAuthTokenProperties, string>();

        /// <summary>
        /// Every failure, including the expired and unparsable cases thrown inside the try, reaches
        /// the caller wrapped in the outer GException carrying the inner message. Example: with
        /// validityInMin 30, a token generated at 10:00 UTC and checked at 10:31 UTC is 31 minutes
        /// old, which exceeds 30 and throws. Exactly 30 minutes passes, because the test is strict.
        /// A missing time_generated reads as an empty string, fails parsing and also throws.
        /// </summary>
        public void CheckTokenTimeValidity(int validityInMin)
        {
            try
            {
                if (DateTime.TryParseExact(GetPropertyValue(GDksAuthTokenProperties.time_generated), DateTimePropertyFormat, null, DateTimeStyles.AssumeUniversal, out DateTime generatedTimeUtc))
                {
                    // AssumeUniversal alone returns the time converted to local kind, so
                    // ToUniversalTime brings it back to UTC before it is subtracted from UtcNow.
                    TimeSpan difference = DateTime.UtcNow.Subtract(generatedTimeUtc.ToUniversalTime());
                    if (difference.TotalMinutes > validityInMin)
                    {
                        throw new GException(29500017, 29550021);
                    }
                }
                else
                {
                    throw new GException(29500018, 29550022);
                }
            }
            catch (Exception e)
            {
                throw new GException(29500019, 29550023, e.Message, e);
            }
        }

        public string GenerateEncodedString()
        {
            return GenerateToken(Properties);
        }
        public static string GenerateToken(Dictionary<GDksAuthTokenProperties, string> properties)
        {
            string ret = "";
            foreach (var kvp in properties)
            {
                // Every pair, including the last, ends with the separator, and the order follows
                // dictionary enumeration; an empty dictionary passes an empty string to the cover
                // function.
                ret += $"{kvp.Key}{PropertyKeyValueDelimiter}{kvp.Value}{PropertySeparator}";
            }
            return GWin32.ToGinisCoverString(ret);
        }

        public void SetPropertyValue(GDksAuthTokenProperties type, string value)
        {
            if (Properties.ContainsKey(type))
            {
                Properties[type] = value;
            }
            else
            {
                Properties.Add(type, value);
            }
        }

        public string GetPropertyValue(GDksAuthTokenProperties type)
        {
            if (Properties.ContainsKey(type))
            {
                return Properties[type];
            }
            else
            {
                return string.Empty;
            }
        }

        public static GDksAuthToken DecodeToken(string token)
        {
            try
            {
                GDksAuthToken result = new GDksAuthToken();
                string src = GWin32.FromGinisCoverString(token);
                // RemoveEmptyEntries drops the empty piece that the trailing separator leaves at
                // the end.
                string[] properties = src.Split(new string[] { PropertySeparator }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var prop in properties)
                {
                    string[] propKeyValue = prop.Split(new string[] { PropertyKeyValueDelimiter }, StringSplitOptions.None);
                    // A piece that does not split into exactly two parts, such as a value
                    // containing '=', is skipped without error, and so is a key that Enum.TryParse
                    // rejects.
                    if (propKeyValue.Length == 2 && Enum.TryParse(propKeyValue[0], out GDksAuthTokenProperties type))
                    {
                        // If a key appears twice, Add throws, and the catch below turns that into
                        // a GException.
                        result.Properties.Add(type, propKeyValue[1]);
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                throw new GException(29500016, 29550020, e);
            }
        }

    }
}
