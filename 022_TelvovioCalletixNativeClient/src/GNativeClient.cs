/*
 * Routes each incoming native-client message either to a manager that does the work or to the
 * part-delivery service for an answer that is already stored. A new request, meaning one with no
 * stored entry for its mID-msgID key, goes to a manager chosen by message type. Its serialized
 * result is stored in a ResponseMessage, and the caller first gets a FirstBackMessage carrying
 * totalParts. The client then sends Service messages with cmd getPart to fetch parts and
 * isCompleted to finish, after which the entry is disposed. The dictionary m_oMessages and
 * UncompletedList are shared by these steps, and both use the same mID + "-" + msgID key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Telvovio.General;
using Telvovio.DocConv.Common;
using Telvovio.Support.Security;

namespace Telvovio.Calletix.NativeClient
{
	public class GNativeClient
	{
		/// <summary>
		/// Stored responses waiting to be fetched in parts, keyed by mID + "-" + msgID; an entry is
		/// removed only by DisposeMessage, and only once it reports IsCompleted.
		/// </summary>
		Dictionary<string, ResponseMessage> m_oMessages;
		/// <summary>
		/// Keys of registered responses that have not yet passed isCompleted; RegisterMessage adds
		/// a key and CheckIsCompleted removes it.
		/// </summary>
		List<string> _uncompletedList;

		#region =================== ACCESSORS + AUTO PROPERTIES =============================
		/// <summary>
		/// One instance of each manager is created in the constructor and reused for every new
		/// request of the matching message type in GetResponse.
		/// </summary>
		public GSignerManager m_oSignerManager;
		public GCertManager m_oCertManager;
		public GFileManager m_oFileManager;
		public GCommandManager m_oCommandManager;
		public GSettingsManager m_oSettingsManager;
		public GFileInfoManager m_oFileInfoManager;
		public GOutlookManager m_oOutlookManager;
		public GBulkSignerManager m_oBulkSignManager;

		/// <summary>
		/// Keys of requests being handled by GetResponse; a key is added just before its manager
		/// runs and removed at the end of GetResponse.
		/// </summary>
		List<string> _recievedMsgList;
		#endregion ========================================

		#region ======================= CALLBACKS/EVENTS ==========================
		public event VersionUpdateDelegate VersionUpdateDelegate;

		/// <summary>
		/// Parsing happens only when a handler is attached, and Enum.Parse throws if the state
		/// string is null or names no VersionStateEnum member.
		/// </summary>
		private void TriggerVersionUpdate(string state)
		{
			if (VersionUpdateDelegate != null)
			{
				VersionStateEnum updateState = (VersionStateEnum)Enum.Parse(typeof(VersionStateEnum), state);
				this.VersionUpdateDelegate(updateState);
			}
		}
		#endregion======================================

		#region ===================CONSTANTS============================
		/// <summary>
		/// Maximum size handed to each ResponseMessage when a response is registered; how the text
		/// is split into parts is decided inside ResponseMessage.
		/// </summary>
		public int OutputMaxSize
		{ get { return 209707; } }
		#endregion=====================================

		#region ====================PROPERTIES============================

		/// <summary>
		/// Created on first access, so callers never get null.
		/// </summary>
		public List<string> UncompletedList
		{
			get
			{
				if (_uncompletedList == null)
				{
					_uncompletedList = new List<string>();
				}

				return _uncompletedList;
			}
		}

		public List<string> RecievedMsgList
		{
			get
			{
				if (_recievedMsgList == null)
				{
					_recievedMsgList = new List<string>();
				}

				return _recievedMsgList;
			}
		}
		#endregion======================================

		#region ===================METHODS========================
		/// <summary>
		/// Pokud je tato metoda volana pro prvni cast zpravy, metoda neprovadi
		/// zadnou kontrolu a informace jsou na null. (je to v podstate TryGetValue()
		/// </summary>
		/// <param name="mID"></param>
		/// <param name="msgID"></param>
		/// <returns></returns>
		protected ResponseMessage GetMsgInfo(string mID, string msgID)
		{
			string key = mID + "-" + msgID;

			if (m_oMessages.ContainsKey(key))
			{
				return m_oMessages[key];
			}

			return null;
		}
		/// <summary>
		/// Provede kontroly a vrací odpoveď v jsonu s první čast/částí.
		/// </summary>
		/// <param name="message"></param>
		protected ResultDto PreparePart(GMessage message)
		{
			ResultDto l_oResult = new ResultDto();
			// Uses the same key format as RegisterMessage, so a part request finds the response
			// stored by the earlier first request.
			string key = message.mID + "-" + message.msgID;

			if (!m_oMessages.ContainsKey(key))
			{
				l_oResult.HasError = true;
				l_oResult.Response = GResources.GetResourceText(31850013);
			}
			else
			{
				string cmd = message.GetData("cmd");

				// A missing cmd sets this error, and the switch below then matches no case, so
				// this error becomes the result.
				if (string.IsNullOrEmpty(cmd))
				{
					l_oResult.HasError = true;
					l_oResult.Response = string.Format(GResources.GetResourceText(31850002), message.msgID, message.mID);
				}

				// Any other cmd value also matches no case, so the result is returned without an
				// error flag and without Response text.
				switch (cmd)
				{
					case "isCompleted":
						CheckIsCompleted(l_oResult, m_oMessages[key], message);
						break;
					case "getPart":
						PrepareNextPart(l_oResult, m_oMessages[key], message);
						break;
				}
			}

			//pridat log info
			if (GBaseManager.logRequired && l_oResult.HasError) {
				l_oResult.LogInfo = l_oResult.Response;
			}

			return l_oResult;
		}
		/// <summary>
		/// Registruje danou zpravu.
		/// 
		/// Pokud je aktualne uvedena zprava registrovana a zaroven je registrovana
		/// necela zprava, znamena to, ze je treba znovu buffer prepsat a vyhodit key 
		/// z _uncompleteMessages.
		/// 
		/// Pokud se jedna o nove prijatou zpravu, key je pridan na seznam necelych pozadavku
		/// a je vytvrena novy responseMessage.
		/// </summary>
		/// <param name="mID"></param>
		/// <param name="msgID"></param>
		/// <param name="response"></param>
		public void RegisterMessage(string mID, string msgID, string sendID, ref string response)
		{
			string key = mID + "-" + msgID;

			// A key that is still being fetched is not overwritten: the stored message only has
			// SetError called on it, and the new response is dropped.
			if (m_oMessages.ContainsKey(key) && !m_oMessages[key].IsCompleted)
			{
				m_oMessages[key].SetError();
				return;
			}

			// A new key, or one whose earlier response is completed, gets a fresh ResponseMessage
			// that replaces any old entry.
			UncompletedList.Add(key);
			m_oMessages[key] = new ResponseMessage(ref response, OutputMaxSize, sendID);
		}
		/// <summary>
		/// Metoda odstraňuje informaci o zprávě
		/// </summary>
		/// <param name="mID"></param>
		/// <param name="msgID"></param>
		/// <returns></returns>
		public bool DisposeMessage(string mID, string msgID)
		{
			bool result = false;
			string key = mID + "-" + msgID;

			// Missing keys return false, and so do incomplete ones, which stay stored so their
			// parts can still be fetched.
			if (m_oMessages.ContainsKey(key))
			{
				if (!m_oMessages[key].IsCompleted)
				{
					return false;
				}

				//zavolame destruktor a odstranime klac
				m_oMessages[key] = null;
				m_oMessages.Remove(key);
				result = true;
			}

			return result;
		}
		/// <summary>
		/// Metoda připravuje další část odpovědi, pokud se najde daná zpráva.
		/// </summary>
		private void PrepareNextPart(ResultDto l_oResult, ResponseMessage msgInfo, GMessage message)
		{
			string data;
			int parNum;
			string errMsg;

			if (msgInfo.PrepareNextPart(out data, out parNum, out errMsg))
			{
				// The part is delivered but still flagged as an error when the version was not
				// checked and its state is updateNeeded or unknownState; for example, versionCheck
				// false with versionState "updateNeeded" gives HasError true, while versionCheck
				// true always gives false.
				l_oResult.HasError = !message.versionCheck 
					&& (message.versionState == VersionStateEnum.updateNeeded.ToString() 
						|| message.versionState == VersionStateEnum.unknownState.ToString());

				GetPartResponseMessage getNextResp = new GetPartResponseMessage()
				{
					data = data,
					mID = message.mID,
					msgID = message.msgID,
					part = parNum,
					response = "OK",
					res4cmd = "getPart",
					versionState = message.versionState,
					versionCheck = message.versionCheck
				};

				l_oResult.Response = getNextResp.ToJson();
				l_oResult.VersionState = getNextResp.versionState;
				getNextResp = null;
			}
			else
			{
				// When ResponseMessage cannot produce a part, its error text is inserted into the
				// resource message.
				l_oResult.HasError = true;
				l_oResult.Response = string.Format(GResources.GetResourceText(31850003), errMsg);
				l_oResult.VersionState = message.versionState;
			}
		}
		/// <summary>
		/// Metoda zjisťuje, jestli je dokončena odpověď dané zprávy.
		/// </summary>
		private void CheckIsCompleted(ResultDto result, ResponseMessage msgInfo, GMessage message)
		{
			// Only a response that reports completion is removed from UncompletedList and the
			// dictionary; a later Service message for that key then finds no entry and GetResponse
			// answers it with the unknown-manager error.
			if (msgInfo.TryToComplete()) {
				result.HasError = !message.versionCheck
					&& (message.versionState == VersionStateEnum.updateNeeded.ToString()
						|| message.versionState == VersionStateEnum.unknownState.ToString());

				result.Response = JsonConvert.SerializeObject(new GetPartResponseMessage()
				{
					response = "OK",
					res4cmd = "isCompleted",
					mID = message.mID,
					msgID = message.msgID,
					versionState = message.versionState
				});

				result.VersionState = message.versionState;
				UncompletedList.Remove(message.mID + "-" + message.msgID);
				DisposeMessage(message.mID, message.msgID);
				msgInfo = null;
			}
			else
			{
				result.HasError = true;
				result.Response = GResources.GetResourceText(31850004);
				result.VersionState = message.versionState;
			}
		}
		#endregion=========================================

		#region ====================== CONSTRUCTORS + DESTRUCTORS ===============================
		/// <summary>
		/// Creates the empty response store and one manager per message group; UncompletedList and
		/// RecievedMsgList are created lazily on first use.
		/// </summary>
		public GNativeClient()
		{
			m_oMessages = new Dictionary<string, ResponseMessage>();
			m_oSignerManager = new GSignerManager();
			m_oCertManager = new GCertManager();
			m_oFileManager = new GFileManager();
			m_oCommandManager = new GCommandManager();
			m_oSettingsManager = new GSettingsManager();
			m_oFileInfoManager = new GFileInfoManager();
			m_oOutlookManager = new GOutlookManager();
			m_oBulkSignManager = new GBulkSignerManager();
		}
		#endregion =========================================

		/// <summary>
		/// Merges the log into the JSON object by dropping the Response's first character, its
		/// opening brace, and prefixing {"logInfo": ...,; for example, an empty LogInfo and
		/// Response {"a":1} give {"logInfo": "", "a":1}. LogInfo is inserted as it stands, so it
		/// must already be JSON text.
		/// </summary>
		private string GetResponseWithLog(ResultDto response) {
			string result = "";

			if (GBaseManager.logRequired) {
				result = string.Format("{{\"logInfo\": {0}, {1}",
					(string.IsNullOrEmpty(response.LogInfo) ? "\"\"" : response.LogInfo),
					response.Response.Substring(1));
			} else {
				result = response.Response;
			}

			return result;
		}
		/// <summary>
		/// Metoda provádí veškeré kontroly zpráv, vyvolává různé pojistky.
		/// </summary>
		/// <param name="l_oRecievedMsg"></param>
		/// <returns></returns>
		public ResultDto GetResponse(GComunicateMessage l_oRecievedMsg)
		{
			GMessage message = GMessage.GetMessage(l_oRecievedMsg);
			ResultDto response;

			// A stored entry for the key means this message continues an earlier request; no entry
			// means it is a new request.
			if (GetMsgInfo(message.mID, message.msgID) == null)
			{
				GBaseManager manager = null;

				//Vybereme si správný manager
				switch (message.Type)
				{
					case GMessageType.BulkSign:
						manager = m_oBulkSignManager;
						break;
					case GMessageType.NewSign:
						manager = m_oSignerManager;
						break;
					case GMessageType.Certificate:
						manager = m_oCertManager;
						break;
					case GMessageType.Download:
					case GMessageType.Upload:
						manager = m_oFileManager;
						break;
					case GMessageType.Command:
						manager = m_oCommandManager;
						break;
					case GMessageType.FileInfo:
						manager = m_oFileInfoManager;
						break;
					case GMessageType.Settings:
						manager = m_oSettingsManager;
						break;
					case GMessageType.Outlook:
						manager = m_oOutlookManager;
						break;
				}

				// logRequired is a static flag set from each new request, so all managers and
				// PreparePart share it until the next new request changes it.
				if (manager != null)
				{
					//Nastavíme/smažeme log
					GBaseManager.logRequired = l_oRecievedMsg.LogRequired;

					//pridame mID a msgID, aby se nenaslo to stejne volani typu sign, 
					//pokud jiz byla vrácena odpověď
					RecievedMsgList.Add(message.mID + "-" + message.msgID);

					//rozbalení zprávy
					ResultDto result = manager.ProcessMessage(message);

					if (GBaseManager.logRequired) {
						result.LogInfo = manager.Logger.getLog(message.msgID);
					}

					// Subscribers are told the state only when the request was not
					// version-checked.
					if (!message.versionCheck) {
						TriggerVersionUpdate(result.VersionState);
					}

					// Errors are returned directly and are never stored for part fetching; LogInfo
					// falls back to the error text when the manager logged nothing.
					if (result.HasError)
					{
						response = result;

						//Pokud je m_oResult.LogInfo null, nastavime ho na Response
						response.LogInfo = response.LogInfo ?? result.Response;
					}
					else
					{
						// A getVersion request with text exit is answered directly and never
						// stored, so no part fetching follows it.
						if (message.Type == GMessageType.Settings &&
							message.GetData("req") == "getVersion" &&
							message.GetData("text") == "exit")
						{
							response = result;
						}
						else
						{
							// Successful results are stored for part delivery, and the caller
							// receives only a FirstBackMessage with the part count.
							string msg =  GetResponseWithLog(result);
							//registruje ulozi zpravu slovniku.
							RegisterMessage(message.mID, message.msgID, l_oRecievedMsg.SendID, ref msg);

							ResponseMessage storeMsg;

							response = new ResultDto();

							//Zkusime to ziskat ulozene zpet z naseho slovniku
							storeMsg = GetMsgInfo(message.mID, message.msgID);

							if (storeMsg == null)
							{
								response.HasError = true;
								response.Response = GResources.GetResourceText(31850007);
							}
							else
							{
								// Same rule as for parts: an unchecked version in the updateNeeded
								// or unknownState state flags the reply as an error even though it
								// is stored.
								response.HasError = !message.versionCheck 
									&& (result.VersionState == VersionStateEnum.unknownState.ToString() 
									|| result.VersionState == VersionStateEnum.updateNeeded.ToString());

								response.Response = JsonConvert.SerializeObject(new FirstBackMessage()
								{
									response = "OK",
									totalParts = storeMsg.TotalParts,
									mID = message.mID,
									msgID = message.msgID,
									versionState = result.VersionState,
									versionCheck = message.versionCheck
								});
							}

							response.VersionState = result.VersionState;
						}
					}
				}
				else
				{
					response = new ResultDto()
					{
						HasError = true,
						Response = GResources.GetResourceText(31850005),
						VersionState = VersionStateEnum.unknownState.ToString()
					};
				}
			}
			else if (message.Type == GMessageType.Service)
			{
				response = PreparePart(message);
			}
			else
			{
				// Any other message type that reuses a key with a stored response is rejected, so
				// the stored answer is not overwritten.
				response = new ResultDto() {
					HasError = true,
					Response = GResources.GetResourceText(31850006),
					VersionState = VersionStateEnum.unknownState.ToString()
				};
			}

			//Nastavime zpatky, že není prijata tato zprava.
			RecievedMsgList.Remove(message.mID + "-" + message.msgID);

			// Clears the message and forces a full garbage collection at the end of every call,
			// whatever the message size.
			message.Clear();
			message = null;
			GC.Collect();

			return response;
		}
	}
}
