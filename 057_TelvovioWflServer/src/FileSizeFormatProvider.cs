using System;
using System.Globalization;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Formats a size in bytes for display under the format "fs" (e.g. "1,5 MB", "820 B"); any other
	/// format is left to the value itself.
	/// </summary>
	public class FileSizeFormatProvider : IFormatProvider, ICustomFormatter
	{
		private static readonly string[] m_aUnits = { "B", "kB", "MB", "GB", "TB" };

		public object GetFormat(Type formatType)
		{
			return formatType == typeof(ICustomFormatter) ? this : null;
		}

		public string Format(string format, object arg, IFormatProvider formatProvider)
		{
			decimal size;
			if (format == null || !format.StartsWith("fs") || arg == null || arg is string
				|| !decimal.TryParse(Convert.ToString(arg, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out size))
				return arg is IFormattable ? ((IFormattable)arg).ToString(format, formatProvider) : Convert.ToString(arg);
			int unit = 0;
			while (Math.Abs(size) >= 1024 && unit < m_aUnits.Length - 1)
			{
				size /= 1024;
				unit++;
			}
			return (unit == 0 ? size.ToString("0") : size.ToString("0.#")) + " " + m_aUnits[unit];
		}
	}
}
