namespace Telvovio.General.ApplicationServer
{
	using System.Collections.Generic;

	/// <summary>
	/// Values by group and name (GConfiguration keeps the global database parameters by profile
	/// and parameter name in it). Not thread-safe: the caller locks.
	/// </summary>
	internal class GGroupDictionary
	{
		private readonly Dictionary<string, Dictionary<string, string>> m_oGroups = new Dictionary<string, Dictionary<string, string>>();

		/// <summary>
		/// Value of name in group; a missing group or name gives defaultValue when useDefault is
		/// set, otherwise a KeyNotFoundException.
		/// </summary>
		public string GetValue(string group, string name, string defaultValue, bool useDefault)
		{
			Dictionary<string, string> l_oValues;
			string l_sValue;
			if (m_oGroups.TryGetValue(group ?? string.Empty, out l_oValues) && l_oValues.TryGetValue(name ?? string.Empty, out l_sValue))
			{
				return l_sValue;
			}
			if (useDefault)
			{
				return defaultValue;
			}
			throw new KeyNotFoundException(string.Format("{0}/{1}", group, name));
		}

		public void SetValue(string group, string name, string value)
		{
			Dictionary<string, string> l_oValues;
			if (!m_oGroups.TryGetValue(group ?? string.Empty, out l_oValues))
			{
				l_oValues = new Dictionary<string, string>();
				m_oGroups[group ?? string.Empty] = l_oValues;
			}
			l_oValues[name ?? string.Empty] = value;
		}
	}
}
