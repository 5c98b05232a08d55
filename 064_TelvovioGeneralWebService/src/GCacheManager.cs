/*
 * Stores authorization data in the ASP.NET cache under generated keys, and turns an XML node into
 * an object of a given class while gathering every serializer complaint into one error.
 * GCacheManager maps each (group, key) pair to a GUID string kept in a GParams table and stores
 * the item in HttpContext.Current.Cache under that GUID. Get, set and remove all take one
 * type-wide lock, so the table and the cache are read and changed together. Items expire on a
 * sliding window, or at a fixed time when stored as locks; both spans are read from configuration
 * once, in the constructor. GXmlTools writes the node out as text and deserializes it with event
 * handlers that append to a shared buffer, then throws a SOAP exception if anything was appended.
 */
using System;
using System.Reflection;
using System.Web;
using System.Web.Caching;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.WebService
{
	internal class GCacheManager: IGObject
	{
		#region Private Members
		public TimeSpan ItemExpiration { get { return m_coItemExpiration; } }
		/// <summary>
		/// Stays zero unless configured; GCacheAutorizationProvider uses lock items only when this
		/// is above zero.
		/// </summary>
		public TimeSpan LockExpiration { get { return m_coLockExpiration; } }
		/// <summary>
		/// Item spans are minutes (default 5, cap 24*60 = 1440, one day); lock spans are seconds
		/// (default 0, cap 60).
		/// </summary>
		private const int m_cnDefaultItemExpiration = 5;
		private const int m_cnMaxItemExpiration = 24 * 60;
		private const int m_cnDefaultLockExpiration = 0;
		private const int m_cnMaxLockExpiration = 60;
		/// <summary>
		/// Mapping entries are deleted only by RemoveItem, so a pair stays mapped after the cache
		/// drops its item, and GetItem then returns null.
		/// </summary>
		private readonly GParams m_oCachedItems = new GParams();
		private readonly TimeSpan m_coItemExpiration = TimeSpan.FromMinutes(m_cnDefaultItemExpiration);
		private readonly TimeSpan m_coLockExpiration = TimeSpan.FromSeconds(m_cnDefaultLockExpiration);
		#endregion Private Members

		#region Protected Properties
		/// <summary>
		/// Throws outside a request; the callers' catch blocks wrap this into their own error
		/// codes.
		/// </summary>
		private Cache Cache
		{
			get
			{
				if (HttpContext.Current == null || HttpContext.Current.Cache == null)
					throw new GException(23200074, ThisAssembly); // HttpContext.Current.Cache is null
				return HttpContext.Current.Cache;
			}
		}
		private GParams CachedItems { get { return m_oCachedItems; } }
		private static Assembly ThisAssembly { get { return typeof(GCacheManager).Assembly; } }
		#endregion Protected Properties

		/// <summary>
		/// Reads configuration only when the current user process is initialized, otherwise the
		/// defaults stay. A value of zero or below keeps the default and larger values are clamped:
		/// AuthCacheExpiration 2000 gives 1440 minutes, AuthCacheLockdown 90 gives 60 seconds.
		/// </summary>
		public GCacheManager()
		{
			GWebServiceUserProcess oUserProcess = GWebServiceUserProcess.Current;
			if (oUserProcess.IsInitialized)
			{
				int iLen = oUserProcess.Configuration.GetParameter(GApplicationCommon.AuthCacheExpiration, m_cnDefaultItemExpiration);
				if (iLen > 0)
					m_coItemExpiration = TimeSpan.FromMinutes((iLen > m_cnMaxItemExpiration) ? m_cnMaxItemExpiration : iLen);

				iLen = oUserProcess.Configuration.GetParameter(GApplicationCommon.AuthCacheLockdown, m_cnDefaultLockExpiration);
				if (iLen > 0)
					m_coLockExpiration = TimeSpan.FromSeconds((iLen > m_cnMaxLockExpiration) ? m_cnMaxLockExpiration : iLen);
			}
		}

		/// <summary>
		/// Returns cached item.
		/// </summary>
		/// <param name="group">Group name.</param>
		/// <param name="key">Item key.</param>
		/// <param name="type">Item type.</param>
		/// <returns>Cached item.</returns>
		public Object GetItem(string group, string key, Type type)
		{
			try
			{
				// The lock is on the type, so it is shared by all instances.
				lock (typeof(GCacheManager))
				{
					Object oItem = null;
					string csCacheKey = (string)CachedItems.GetParamStrValue(group, key);
					// An empty mapped key skips the cache and returns null.
					if (csCacheKey != string.Empty)
					{
						oItem = Cache[csCacheKey];
						// Types must match exactly, so a subclass is a miss. Lock items are plain
						// object instances, so they are read back with typeof(object).
						if (oItem != null && oItem.GetType() != type)
							oItem = null;
					}
					return oItem;
				}
			}
			catch (Exception oException)
			{
				throw new GException(23200076, ThisAssembly, oException);
			}
		}

		/// <summary>
		/// Caches item.
		/// </summary>
		/// <param name="group">Group name.</param>
		/// <param name="key">Item key.</param>
		/// <param name="item">Item.</param>
		/// <param name="isLock">Value indicates that lock expiration is used. 
		/// Locked items have to be set without lock (isLock = false) when the lockWait is 
		/// not used in cache provider.
		/// </param>
		public void SetItem(string group, string key, Object item, bool isLock = false)
		{
			try
			{
				lock (typeof(GCacheManager))
				{
					string csCacheKey = (string)CachedItems.GetParamStrValue(group, key);
					// The first set for a pair creates a GUID key (format "N", 32 hex digits with
					// no hyphens) and adds the group if needed. Later sets reuse that key, so
					// Insert replaces the old value.
					if (csCacheKey == string.Empty)
					{
						csCacheKey = Guid.NewGuid().ToString("N");
						if (!CachedItems.GroupExist(group))
							CachedItems.AddGroup(group);
						CachedItems.SetAddParam(group, key, csCacheKey);
					}

					// A lock item expires LockExpiration after now, however often it is read.
					// Other items slide: with the default 5 minutes, an entry read every 4 minutes
					// never expires.
					if (isLock)
						Cache.Insert(csCacheKey, item, null, (DateTime.Now.Add(m_coLockExpiration)), Cache.NoSlidingExpiration);
					else
						Cache.Insert(csCacheKey, item, null, Cache.NoAbsoluteExpiration, m_coItemExpiration);
				}
			}
			catch (Exception oException)
			{
				throw new GException(23200077, ThisAssembly, oException);
			}
		}

		/// <summary>
		/// Removes cached item.
		/// </summary>
		/// <param name="group">Group name.</param>
		/// <param name="key">Item key.</param>
		public void RemoveItem(string group, string key)
		{
			try
			{
				lock (typeof(GCacheManager))
				{
					string csCacheKey = (string)CachedItems.GetParamStrValue(group, key);
					// Deleting the mapping as well means a later SetItem for the pair gets a fresh
					// GUID.
					if (csCacheKey != string.Empty)
					{
						Cache.Remove(csCacheKey);
						CachedItems.DeleteParam(group, key);
					}
				}
			}
			catch (Exception oException)
			{
				throw new GException(23200078, ThisAssembly, oException);
			}
		}
	}

	/// <summary>
	/// Provides tools for XmlSerialize/deserialize tools
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public class GXmlTools<T> where T : class
	{
		/// <summary>
		/// Shared by the handlers and the catch block, and cleared at the start of each
		/// DeserializeNode call on this instance.
		/// </summary>
		private System.Text.StringBuilder v_error_text;

		public GXmlTools()
		{
			v_error_text = new System.Text.StringBuilder();
		}

		/// <summary>
		/// Deserialization of given XmlNode to class T
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
		public T DeserializeNode(System.Xml.XmlNode node)
		{
			T result = null;
			v_error_text.Clear();

			string xml = "";
			string error_text;
			try
			{
				// The node is written as indented text, which is also attached to any thrown
				// exception.
				System.IO.StringWriter stream = new System.IO.StringWriter();
				System.Xml.XmlTextWriter textWriter = new System.Xml.XmlTextWriter(stream);

				textWriter.Formatting = System.Xml.Formatting.Indented;

				node.WriteTo(textWriter);
				textWriter.Close();
				xml = stream.ToString();

				// The text is encoded into a memory stream by a StreamWriter (UTF-8 by default).
				// Position must be reset after ReadToEnd, or the serializer would start at the end
				// of the stream.
				System.IO.MemoryStream ms = new System.IO.MemoryStream();
				System.IO.StreamWriter writer = new System.IO.StreamWriter(ms);
				writer.Write(xml);
				writer.Flush();
				ms.Position = 0;
				xml = new System.IO.StreamReader(ms).ReadToEnd();
				ms.Position = 0;

				// The node's namespace URI becomes the default namespace the serializer expects.
				System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T), node.NamespaceURI);

				//Event handlers
				serializer.UnknownAttribute += new System.Xml.Serialization.XmlAttributeEventHandler(Serializer_UnknownAttribute);
				serializer.UnknownElement += new System.Xml.Serialization.XmlElementEventHandler(Serializer_UnknownElement);
				serializer.UnknownNode += new System.Xml.Serialization.XmlNodeEventHandler(serializer_UnknownNode);
				serializer.UnreferencedObject += new System.Xml.Serialization.UnreferencedObjectEventHandler(Serializer_UnreferencedObject);

				result = serializer.Deserialize(ms) as T;
				ms.Close();
			}
			catch (Exception ex)
			{
				// Both the message and any inner message go into the text, so a failure here also
				// ends in the throw below.
				v_error_text.AppendLine();
				v_error_text.AppendLine(string.Format("{0} {1}", ex.Message, ex.InnerException?.Message));
			}
			error_text = v_error_text.ToString();
			// Any recorded text, from a handler or from the catch, turns the call into a SOAP
			// exception carrying that text, with the XML under "xml_text". The result is returned
			// only when nothing was reported.
			if (error_text != string.Empty)
			{
				throw GWebServiceUserProcess.ObtainSoapException(
					new GException(24566001, 21300063, new object[] { error_text }) { Data = { { "xml_text", xml } } }
					);
			}
			return result;
		}

		//Event handlers
		void Serializer_UnknownAttribute(object sender, System.Xml.Serialization.XmlAttributeEventArgs e)
		{
			v_error_text.AppendLine();
			v_error_text.AppendLine("Unknown Attribute");
			v_error_text.AppendLine("\tLineNumber: " + e.LineNumber.ToString());
			v_error_text.AppendLine("\tLinePosition: " + e.LinePosition.ToString());
			v_error_text.AppendLine("\t" + e.Attr.OuterXml.ToString());
			v_error_text.AppendLine("\t" + e.Attr.Name + " " + e.Attr.InnerXml);
			v_error_text.AppendLine("\tExpected type: " + e.ObjectBeingDeserialized.GetType().ToString());
		}

		void Serializer_UnknownElement(object sender, System.Xml.Serialization.XmlElementEventArgs e)
		{
			v_error_text.AppendLine();
			v_error_text.AppendLine("Unknown Element");
			v_error_text.AppendLine("\tLineNumber: " + e.LineNumber.ToString());
			v_error_text.AppendLine("\tLinePosition: " + e.LinePosition.ToString());
			v_error_text.AppendLine("\t" + e.Element.OuterXml.ToString());
			v_error_text.AppendLine("\t" + e.Element.Name + " " + e.Element.InnerXml);
			v_error_text.AppendLine("\tExpected type: " + e.ObjectBeingDeserialized.GetType().ToString());
		}

		/// <summary>
		/// The node type is kept as the enum value and printed by name.
		/// </summary>
		private void serializer_UnknownNode(object sender, System.Xml.Serialization.XmlNodeEventArgs e)
		{
			System.Xml.XmlNodeType nodeType = e.NodeType;
			v_error_text.AppendLine();
			v_error_text.AppendLine("UnknownNode Name: " + e.Name);
			v_error_text.AppendLine("\tLineNumber: " + e.LineNumber.ToString());
			v_error_text.AppendLine("\tLinePosition: " + e.LinePosition.ToString());
			v_error_text.AppendLine("\tUnknownNode LocalName: " + e.LocalName);
			v_error_text.AppendLine("\tUnknownNode Namespace URI: " + e.NamespaceURI);
			v_error_text.AppendLine("\tUnknownNode Text: " + e.Text);
			v_error_text.AppendLine("\tNodeType: " + nodeType);
			v_error_text.AppendLine("\tExpected type: " + e.ObjectBeingDeserialized.GetType().ToString());
		}

		/// <summary>
		/// Records the id and the text of an object that had an id but was never referenced.
		/// </summary>
		private void Serializer_UnreferencedObject(object sender, System.Xml.Serialization.UnreferencedObjectEventArgs e)
		{
			v_error_text.AppendLine();
			v_error_text.AppendLine("UnreferencedObject:");
			v_error_text.AppendLine("ID: " + (e as System.Xml.Serialization.UnreferencedObjectEventArgs).UnreferencedId);
			v_error_text.AppendLine("UnreferencedObject: " + e.UnreferencedObject?.ToString());
		}
	}
}
