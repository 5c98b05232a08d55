using System;
using System.IO;
using System.Xml.Serialization;

namespace Telvovio.Ids2.Interface
{
	/// <summary>
	/// The session state of the data-box system that travels between the caller and the AIB as one string
	/// (the cookieContainer of the ISDS web methods): the caller's cookie id and the HTTP cookies ISDS set.
	/// </summary>
	[Serializable]
	public class IGCookieDelegateDataObject
	{
		public string GinCookieId;
		public string Cookies;
		/// <summary>When the state was last stored (the AIB drops states idle too long).</summary>
		public DateTime LastActionTime;

		/// <summary>The state read back from its string; null for an empty or unreadable one.</summary>
		public static IGCookieDelegateDataObject RestoreDataObject(string serialized)
		{
			if (string.IsNullOrWhiteSpace(serialized))
			{
				return null;
			}
			try
			{
				using (StringReader reader = new StringReader(serialized))
				{
					return (IGCookieDelegateDataObject)new XmlSerializer(typeof(IGCookieDelegateDataObject)).Deserialize(reader);
				}
			}
			catch (InvalidOperationException)
			{
				return null;
			}
		}

		public string StoreDataObject()
		{
			using (StringWriter writer = new StringWriter())
			{
				new XmlSerializer(typeof(IGCookieDelegateDataObject)).Serialize(writer, this);
				return writer.ToString();
			}
		}
	}
}
