namespace Telvovio.Xrg.Interface;

using System;
using System.Xml;

/// <summary>
/// Třída pro práci s XRG službou
/// </summary>
public class GXrgAdmServiceClient : Telvovio.General.WcfInterface.GWcfClientBase<IGXrgAdmService>, IGXrgAdmService, Telvovio.General.IGObject
{
	#region IGXrgAdmService Members

	/// <summary>
	/// Vytvoří login pro zadaného uživatele
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement VytvoritLogin(System.Xml.XmlElement requestXml)
	{
		// Each call follows the same pattern: open a fresh channel, make one service call, close
		// the channel, and route any failure through HandleException. Keep new methods in this
		// shape so every call sets up and tears down its own channel.
		try
		{
			// The channel is created per call and cast to IClientChannel so it can be closed
			// explicitly. The using block disposes it on every path, including when the service
			// call throws before Close is reached.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				// The same channel object is cast back to the service contract to make the call.
				// The request element is passed through as it stands, and the response element
				// comes straight from the service.
				XmlElement result = ((IGXrgAdmService)channel).VytvoritLogin(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				// The result is returned only after Close has finished. If Close throws, the catch
				// handles that failure and the caller gets no result.
				return result;
			}
		}
		catch (System.Exception e)
		{
			// Any exception from creating the channel, from the call, from Close or from disposal
			// ends up here. Callers receive whatever exception HandleException returns, not the
			// one that was caught.
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Vytvoří nebo edituje referenta s parametry v zadaném nodu
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement EditReferent(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern as VytvoritLogin. The service decides whether the
			// request creates or edits.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				// The request XML carries both the data and whatever decides between creating and
				// editing; this client does not inspect it.
				XmlElement result = ((IGXrgAdmService)channel).EditReferent(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Vytvoří nebo edituje funkční místo s parametry v zadaném nodu
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement EditFunkcniMisto(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern. No channel is reused between calls, so consecutive
			// calls do not share channel state.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).EditFunkcniMisto(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Vytvoří nebo edituje organizační jednotku s parametry v zadaném nodu
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement EditOrj(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern as the other edit methods.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).EditOrj(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Vyčistí konfigurační skupiny k zadaným objektům
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement ClenKonfiguracniSkupiny(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern. The request XML names the objects whose configuration
			// groups are affected.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).ClenKonfiguracniSkupiny(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Vrací přehled vazeb funkčních míst v rámci kódu úlohy
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement IszrPrehledVazebFunkcnichMist(System.Xml.XmlElement requestXml)
	{
		try
		{
			// This is a read-only overview, but it still opens and closes its own channel like the
			// edit calls.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).IszrPrehledVazebFunkcnichMist(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Provádí správu vazeb funkčních míst
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement IszrSpravaVazebFunkcnichMist(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern as the overview call above, but this one changes links
			// on the service side.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).IszrSpravaVazebFunkcnichMist(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Vrací přehled agendových rolí za daný úsek (podle pracovní pozice referent - organizační jednotka - funkční místo)
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement IszrPrehledAgendovychRoli(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern. The request XML specifies the referent,
			// organisational unit and position section to report on.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).IszrPrehledAgendovychRoli(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Provádí podrobnou editaci agend
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement IszrEditAgenda(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern as the other agenda and role edits.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).IszrEditAgenda(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Provádí podrobnou editaci agendové role
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement IszrEditAgendovaRole(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern as IszrEditAgenda.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).IszrEditAgendovaRole(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Editace lokálního číselníku TSRE_DENIK_ESS - vědomých elektronických podpisů
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement EditDenikEss(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern. The request edits entries of the signature register.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).EditDenikEss(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Editace ISU
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement EditIsu(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern as the other edit methods.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).EditIsu(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Editace parametru střediska
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement EditParametrStrediska(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern as the other edit methods.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).EditParametrStrediska(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Zakládá nebo edituje spisový uzel s parametry v zadaném nodu
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement EditSpisovyUzel(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern. Whether the filing node is created or edited depends
			// on the request XML.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).EditSpisovyUzel(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Zakládá nebo edituje středisko spisové služby s parametry v zadaném nodu
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement EditStrediskoUzlu(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern as EditSpisovyUzel.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).EditStrediskoUzlu(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Zakládá nebo edituje vazby deníků a uzlu spisového vzájmu s parametry v zadaném nodu
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement EditVazbyDenikUzel(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern. The request XML carries the register-to-node links to
			// create or edit.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).EditVazbyDenikUzel(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Vrací přehled sdílených, nesdílených agend
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement IszrPrehledAgend(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern as the other overview calls.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).IszrPrehledAgend(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Zakládá nebo edituje nastavení úrovně přístupu osoby s parametry v zadaném nodu.
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement EditUrovenPristupuOsoby(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern. Whether the access level setting is created or edited
			// depends on the request XML.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).EditUrovenPristupuOsoby(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Vrací seznam všech úrovní přístupu osob a jejich nastavení
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement PrehledUrovenPristupuOsoby(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern as the other overview calls.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).PrehledUrovenPristupuOsoby(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Vrací seznam instancí funkčního místa v celém stromu, které zastupují 
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement PrehledInstanceFunkcnihoMista(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern as the other overview calls.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).PrehledInstanceFunkcnihoMista(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Vrací seznam klíč-hodnota parametrů, které FM poskytuje
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement PrehledParametrFunkcnihoMista(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern. The reply is the key-value parameter list returned by
			// the service.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).PrehledParametrFunkcnihoMista(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Metoda vrací informace o webové službě
	/// </summary>
	/// <param name="requestXml">XML s parametry požadavku</param>
	/// <returns>XML s odpovědí </returns>
	public System.Xml.XmlElement WsInfo(System.Xml.XmlElement requestXml)
	{
		try
		{
			// Same per-call channel pattern. This call still takes a request element, like every
			// other operation here.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				XmlElement result = ((IGXrgAdmService)channel).WsInfo(requestXml);

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();

				return result;
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Metoda uvolní instanci třídy TGAdministrator v rámci session
	/// </summary>
	public void EndSession()
	{
		// Unlike the XML operations, this call has no request and no result. It only tells the
		// service to release its session object, so failures are the only outcome a caller can
		// observe.
		try
		{
			// A new channel is opened even to end the session. Any session affinity therefore has
			// to come from the channel factory or binding in the base class, not from a channel
			// kept open here.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				((IGXrgAdmService)channel).EndSession();

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}

	/// <summary>
	/// Metoda probudí instanci objektu TGAdministrator v rámci session
	/// Při probuzení jsou načteny XRG objekty GXrgADM a GXrgDRO
	/// </summary>
	public void WakeUp()
	{
		// Counterpart of EndSession: it asks the service to restore the session object. Like
		// EndSession, it returns nothing and reports problems only by throwing through
		// HandleException.
		try
		{
			// Same per-call channel pattern. A channel opened here is not kept for the calls that
			// follow, so each of those calls opens its own.
			using (System.ServiceModel.IClientChannel channel = CreateChannel() as System.ServiceModel.IClientChannel)
			{
				((IGXrgAdmService)channel).WakeUp();

				// Close the channel for Service to be able to close..
				// .. free resources and prevent state problems
				channel.Close();
			}
		}
		catch (System.Exception e)
		{
			throw this.HandleException(e);
		}
	}
	#endregion
}
