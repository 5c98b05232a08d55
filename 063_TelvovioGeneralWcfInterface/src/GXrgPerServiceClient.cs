/*
 * Forwards each operation of the IGXrgPerService contract to a remote service, using a channel
 * obtained from the inherited CreateChannel for that single call. Every method follows one
 * pattern: get the channel, cast it to the contract, call the operation of the same name with the
 * XML element passed through unchanged, close the channel and return the reply. The class has no
 * fields of its own, so calls share nothing here beyond what the base class holds. Any exception
 * raised along the way goes to HandleException, and the exception it returns is what the caller
 * sees thrown.
 */
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	/// Implementing the contract as well as deriving from the client base lets callers use this
	/// class wherever an IGXrgPerService is expected.
	/// </summary>
	public class GXrgPerServiceClient : GWcfClientBase<IGXrgPerService>, IGXrgPerService, IGObject
	{

		public System.Xml.XmlElement DetailOsoby(System.Xml.XmlElement requestXml)
		{
			try
			{
				// The "as" cast yields null instead of throwing if the created object is not an
				// IClientChannel. A using statement accepts a null resource, and the call on the
				// next line then fails with a NullReferenceException, which reaches
				// HandleException like any other error.
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					// Casting the channel back to the contract type gives the typed call. The
					// request element is sent as it is, and the reply element is kept in a local
					// before the channel is closed.
					var result = ((IGXrgPerService)clientChannel).DetailOsoby(requestXml);
					// Closing explicitly before returning lets a failure during the close reach
					// the catch while the result is still unreturned, so the caller gets an
					// exception instead of a reply. The Dispose at the end of the using block then
					// runs on a channel that is already closed.
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				// HandleException returns the exception instead of throwing it, so the throw stays
				// here and the compiler can see that every path of the method ends in a return or
				// a throw.
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement PracovniPomery(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).PracovniPomery(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement NarokDovolene(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).NarokDovolene(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement PlanyVzdelavani(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).PlanyVzdelavani(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement SeznamVzdelavani(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).SeznamVzdelavani(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement VyplatniPasky(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).VyplatniPasky(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement NactiVyplatniPasku(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).NactiVyplatniPasku(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement GenerovaniSestavy(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).GenerovaniSestavy(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement NavazaniReferenta(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).NavazaniReferenta(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement UdalostiPodrizenych(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).UdalostiPodrizenych(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement NajdiNadrizeneho(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).NajdiNadrizeneho(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement PrehledIdm(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).PrehledIdm(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement PrehledAbsenci(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).PrehledAbsenci(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement PrehledRoliIdm(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).PrehledRoliIdm(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement PrehledIdm2(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).PrehledIdm2(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		public System.Xml.XmlElement NactiFotografii(System.Xml.XmlElement requestXml)
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).NactiFotografii(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		/// <summary>
		/// WsInfo follows the same pattern as the operations above. Its signature uses the imported
		/// XmlElement name instead of the full System.Xml path, and both denote the same type.
		/// </summary>
		public XmlElement WsInfo(XmlElement requestXml) 
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					var result = ((IGXrgPerService)clientChannel).WsInfo(requestXml);
					clientChannel.Close();
					return result;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e);
			}
		}

		/// <summary>
		/// EndSession sends no argument and returns nothing. Like every other method here, it takes
		/// its channel from its own CreateChannel call, so it does not use a channel object from an
		/// earlier call.
		/// </summary>
		public void EndSession()
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					((IGXrgPerService)clientChannel).EndSession();
					clientChannel.Close();
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

		/// <summary>
		/// WakeUp has the same shape as EndSession: it has no request element and no result, so the
		/// only sign of success is that it returns without an exception.
		/// </summary>
		public void WakeUp()
		{
			try
			{
				using (var clientChannel = CreateChannel() as IClientChannel) 
				{
					((IGXrgPerService)clientChannel).WakeUp();
					clientChannel.Close();
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex);
			}
		}

	}

}
