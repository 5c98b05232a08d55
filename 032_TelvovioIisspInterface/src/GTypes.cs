/*
 * Holds caller-filled GString, GDateTime and GInt values and converts them into the IISSP message
 * objects through each class's GetIisspType. Every conversion builds a new target and copies only
 * the fields whose IsNull is false, so unset values leave the target member unassigned. Nested
 * data converts by delegation: the subject types call GPersonType, and the budget response calls
 * GZpracovaniHlaseniType, which calls each of its items. The subject conversions throw
 * GIisspDataException when both IC and SubjectId are filled. The classes in the ws region are
 * plain field and property bags for web service settings, request input, response output and
 * service parameters, with no logic of their own.
 */
using System.Collections.Generic;
using System.Text;
using Telvovio.General;

using Telvovio.Ginis.DbModel;

namespace Telvovio.Iissp.Interface
{
	#region memberContainer

	/// <summary>
	/// Recipient side of a message subject, identified by exactly one of IC or SubjectId, never
	/// both.
	/// </summary>
	public class GRecipientSubjectType
	{
		public GString IC = new GString(8);
		public GString SubjectId = new GString(10);
		public GString SubjectUnitId = new GString(10);
		public GString SubjectName = new GString(1000);
		public GString Module = new GString(10);

		public GPersonType ResponsiblePerson;

		public RecipientSubjectType GetIisspType()
		{
			RecipientSubjectType oSubject = new RecipientSubjectType();
			// Checked before anything is built: with IC set and SubjectId set, nothing is returned
			// and the exception carries both values, so the caller sees which pair clashed.
			if (!IC.IsNull && !SubjectId.IsNull)
			{
				// nelze obojí předat
				throw new GIisspDataException(EIisspErrorCode.TagConflict, EGinisExceptionCode.InvalidParam, new string[] { IC.Value, SubjectId.Value });
			}


			// IC and SubjectId share the single Item slot, and each maps to a different element
			// type. After the check above at most one branch runs. If neither is set, Item is not
			// assigned.
			if (!IC.IsNull)
			{
				oSubject.Item = new SubjektICOType();
				oSubject.Item.Value = IC.Value;
			}
			if (!SubjectId.IsNull)
			{
				oSubject.Item = new SubjectIdType();
				oSubject.Item.Value = SubjectId.Value;
			}
			if (!SubjectUnitId.IsNull)
			{
				oSubject.SubjectUnitId = new SubjectUnitIdType();
				oSubject.SubjectUnitId.Value = SubjectUnitId.Value;
			}
			if (!SubjectName.IsNull)
			{
				oSubject.SubjectName = new TextType();
				oSubject.SubjectName.Value = SubjectName.Value;
			}
			if (!Module.IsNull)
			{
				oSubject.Module = new ModuleType();
				oSubject.Module.Value = Module.Value;
			}
			// The person is optional. When present it is converted through
			// GPersonType.GetIisspType, so the same null-skipping rules apply to it.
			if (this.ResponsiblePerson != null) 
			{ 				
				oSubject.ResponsiblePerson = this.ResponsiblePerson.GetIisspType(); 
			}
			
			return oSubject;
		}
	}

	/// <summary>
	/// Contact person shared by recipient and sender subjects; any subset of fields may be filled.
	/// </summary>
	public class GPersonType
	{
		
		public GString PersonName = new GString(1000);
		public GString Email = new GString(254);
		public GString PersonId = new GString(15);
		public GString UserName = new GString(12);
		public GString CertificateId = new GString(1000);

		/// <summary>
		/// Kept as a list because a person may carry several numbers, and each entry becomes its
		/// own element.
		/// </summary>
		public List<GString> PhoneNumber = new List<GString>();

		public PersonType GetIisspType()
		{
			PersonType oPersonType = new PersonType();

			if (!PersonName.IsNull)
			{
				oPersonType.PersonName = new TextType();
				oPersonType.PersonName.Value = PersonName.Value;
			}

			if (!Email.IsNull)
			{
				oPersonType.Email = new EmailType();
				oPersonType.Email.Value = Email.Value;
			}

			if (!PersonId.IsNull)
			{
				oPersonType.PersonId = new PersonIdType();
				oPersonType.PersonId.Value = PersonId.Value;
			}

			if (!UserName.IsNull)
			{
				oPersonType.UserName = new UserNameType();
				oPersonType.UserName.Value = UserName.Value;
			}
			if (!CertificateId.IsNull) 
			{ 
				oPersonType.CertificateId = new KodType(); 
				oPersonType.CertificateId.Value = CertificateId.Value; 
			}

			// An empty list leaves PhoneNumber unassigned rather than an empty array. Two entries
			// give an array of length 2 in list order, each value copied as is.
			if (PhoneNumber.Count > 0)
			{
				oPersonType.PhoneNumber = new FaxTelefonCisloType[PhoneNumber.Count];
				for (int i = 0; i < PhoneNumber.Count; i++)
				{
					oPersonType.PhoneNumber[i] = new FaxTelefonCisloType();
					oPersonType.PhoneNumber[i].Value = PhoneNumber[i].Value;
				}
			}

			return oPersonType;
		}
	}

	/// <summary>
	/// Mirrors GRecipientSubjectType field for field but produces SenderSubjectType.
	/// </summary>
	public class GSenderSubjectType
	{
		public GString IC = new GString(8);
		public GString SubjectId = new GString(10);
		public GString SubjectUnitId = new GString(10);
		public GString SubjectName = new GString(1000);
		public GString Module = new GString(10);

		public GPersonType ResponsiblePerson;

		public SenderSubjectType GetIisspType()
		{
			SenderSubjectType oSubject = new SenderSubjectType();
			// Uses SenderTagConflict instead of TagConflict, so a caller can tell whether the
			// sender or the recipient had both identifiers set.
			if (!IC.IsNull && !SubjectId.IsNull)
			{
				// nelze obojí předat
				throw new GIisspDataException(EIisspErrorCode.SenderTagConflict, EGinisExceptionCode.InvalidParam, new string[] { IC.Value, SubjectId.Value });
			}


			if (!IC.IsNull)
			{
				oSubject.Item = new SubjektICOType();
				oSubject.Item.Value = IC.Value;
			}
			if (!SubjectId.IsNull)
			{
				oSubject.Item = new SubjectIdType();
				oSubject.Item.Value = SubjectId.Value;
			}
			if (!SubjectUnitId.IsNull)
			{
				oSubject.SubjectUnitId = new SubjectUnitIdType();
				oSubject.SubjectUnitId.Value = SubjectUnitId.Value;
			}
			if (!SubjectName.IsNull)
			{
				oSubject.SubjectName = new TextType();
				oSubject.SubjectName.Value = SubjectName.Value;
			}
			if (!Module.IsNull)
			{
				oSubject.Module = new ModuleType();
				oSubject.Module.Value = Module.Value;
			}
			if (this.ResponsiblePerson != null) 
			{ 				
				oSubject.ResponsiblePerson = this.ResponsiblePerson.GetIisspType(); 
			}
			
			return oSubject;
		}
	}

	/// <summary>
	/// One line of a processing report. The constructor takes all three values, replacing the
	/// instances created by the field initializers.
	/// </summary>
	public class GZpracovaniHlaseniTypePolozka
	{
		public GString Typ = new GString(1);
		public GString Id = new GString(40);
		public GString Text = new GString(200);

		public GZpracovaniHlaseniTypePolozka(GString typ, GString id, GString text)
		{
			this.Typ = typ;
			this.Id = id;
			this.Text = text;
		}

		/// <summary>
		/// Converts the line, with Typ and Id copied only when set.
		/// </summary>
		public ZpracovaniHlaseniTypePolozka GetIisspType()
		{
			ZpracovaniHlaseniTypePolozka oItem = new ZpracovaniHlaseniTypePolozka();

			if (!Typ.IsNull)
			{
				oItem.Typ = new ZpracovaniVysledekTypType();

				oItem.Typ.Value = Typ.Value;
			}

			if (!Id.IsNull)
			{
				oItem.ID = new ZpracovaniVysledekIDType();

				oItem.ID.Value = Id.Value;
			}

			// na tomto místě je záměrně použita proměnná Typ kvůli chybě v Iisspu
			if (!Typ.IsNull)
			{
				// Because the guard tests Typ, Text is emitted whenever Typ has a value, even if
				// Text itself is unset. When Typ is unset, no Text element appears even if Text
				// holds a value.
				oItem.Text = new ZpracovaniVysledekTextType();

				oItem.Text.Value = Text.Value;
			}

			return oItem;
		}
	}

	/// <summary>
	/// Budget measure response: document state fields plus a processing report.
	/// </summary>
	public class GRozpoctoveOpatreniOdpovedType
	{
		public GString Kapitola = new GString(4);
		public GString Rok = new GString(4);
		public GString RozpoctoveOpatreniCislo = new GString(10);
		public GDateTime DokladDatum = new GDateTime();
		public GString DokladStatus = new GString(1);
		public GString DokladDruh = new GString(1);

		public GZpracovaniHlaseniType ZpracovaniVysledek = new GZpracovaniHlaseniType();

		public RozpoctoveOpatreniOdpovedType GetIisspType()
		{
			RozpoctoveOpatreniOdpovedType oResponseType = new RozpoctoveOpatreniOdpovedType();

			// The state container is always created, so the response carries a
			// DokladRozpoctovyStav element even when every field below is unset.
			oResponseType.DokladRozpoctovyStav = new DokladRozpoctovyStavType();

			if (!Kapitola.IsNull)
			{
				oResponseType.DokladRozpoctovyStav.Kapitola = new KapitolaType();
				oResponseType.DokladRozpoctovyStav.Kapitola.Value = Kapitola.Value;
			}

			if (!Rok.IsNull)
			{
				oResponseType.DokladRozpoctovyStav.Rok = new RokType();
				// Rok goes through the explicit string conversion of GString rather than its Value
				// property like the other fields.
				oResponseType.DokladRozpoctovyStav.Rok.Value = (string)this.Rok;
			}

			if (!RozpoctoveOpatreniCislo.IsNull)
			{
				oResponseType.DokladRozpoctovyStav.RozpoctoveOpatreniCislo = new RozpoctoveOpatreniCisloType();
				oResponseType.DokladRozpoctovyStav.RozpoctoveOpatreniCislo.Value = RozpoctoveOpatreniCislo.Value;
			}

			if (!DokladDatum.IsNull)
			{
				oResponseType.DokladRozpoctovyStav.DokladDatum = new DokladDatumType();
				oResponseType.DokladRozpoctovyStav.DokladDatum.Value = DokladDatum.Value;
			}

			if (!DokladStatus.IsNull)
			{
				oResponseType.DokladRozpoctovyStav.DokladStatus = new DokladStatusType();
				oResponseType.DokladRozpoctovyStav.DokladStatus.Value = DokladStatus.Value;
			}

			if (!DokladDruh.IsNull)
			{
				oResponseType.DokladRozpoctovyStav.DokladDruh = new DokladDruhType();
				oResponseType.DokladRozpoctovyStav.DokladDruh.Value = DokladDruh.Value;
			}

			// Always converted, with no null check. It relies on the field initializer, so
			// assigning null to ZpracovaniVysledek would make this call throw.
			oResponseType.ZpracovaniVysledek = ZpracovaniVysledek.GetIisspType();

			return oResponseType;
		}
	}

	/// <summary>
	/// Holds input fields for a budget measure alongside a target object created once in the
	/// constructor.
	/// </summary>
	public class GRozpoctoveOpatreniType
	{
		public GString Kapitola = new GString(4);
		public GString Rok = new GString(4);
		public GString DokladPuvodniCislo = new GString(20);
		public GDateTime DokladPuvodniDatum = new GDateTime();
		public GDateTime DokladDatumZaneseniEvidenceChronologicka = new GDateTime();
		public GString OperaceTyp = new GString(2);
		public GString CisloJednaciOrganizacniSlozkaStatu = new GString(50);
		public GString CisloJednaciKapitola = new GString(50);
		public GString PracovnikOrganizacniSlozkaStatu = new GString(50);
		public GString PracovnikKapitola = new GString(50);
		public GString DokladText = new GString(50);
		public GString TextDoprovodny = new GString(16384);
		public GString AplikaceHlavickaCislo = new GString(10);
		public GString AplikaceHlavickaRok = new GString(4);
		public GString DokladOpravnyCislo = new GString(20);

		private RozpoctoveOpatreniType m_oRop;

		public GRozpoctoveOpatreniType()
		{
			m_oRop = new RozpoctoveOpatreniType();
		}

		/// <summary>
		/// Returns the instance created in the constructor, so every read yields the same object
		/// and changes to it persist across reads.
		/// </summary>
		public RozpoctoveOpatreniType IisspType
		{
			get
			{
				return m_oRop;
			}
		}
		#region private
		private string SetValue(GString value)
		{
			if (value.IsNull)
			{
				value = null;
				return (string)value;
			}

			return value.Value;
		}
		#endregion
	}

	/// <summary>
	/// Processing report: an optional maximum type plus any number of items.
	/// </summary>
	public class GZpracovaniHlaseniType
	{
		public GString TypMaximum = new GString(1);

		public List<GZpracovaniHlaseniTypePolozka> Polozka = new List<GZpracovaniHlaseniTypePolozka>();

		public ZpracovaniHlaseniType GetIisspType()
		{ 
			ZpracovaniHlaseniType oResultTypeObj = new ZpracovaniHlaseniType();

			if (!TypMaximum.IsNull)
			{
				oResultTypeObj.TypMaximum = new ZpracovaniVysledekTypType();
				oResultTypeObj.TypMaximum.Value = TypMaximum.Value;
			}

			// As with phone numbers, no items means the Polozka array stays unassigned. Otherwise
			// each slot receives that item's own conversion, in list order.
			if (Polozka.Count > 0)
			{
				oResultTypeObj.Polozka = new ZpracovaniHlaseniTypePolozka[Polozka.Count];

				for (int i = 0; i < Polozka.Count; i++)
				{
					oResultTypeObj.Polozka[i] = Polozka[i].GetIisspType();
				}
			}

			return oResultTypeObj;
		}
	}
	#endregion

	#region ws

	/// <summary>
	/// Connection settings for the web service: API base address, client certificate hash, AIB
	/// endpoint and credentials, and proxy configuration.
	/// </summary>
	public class GPpfWsConfig
	{
		public string ApiBaseUrl { get; set; }

		public string ClientCertificateHash { get; set; }
		public string AIB_Url { get; set; }
		public string AIB_UserName { get; set; }
		public IPasswordSecret AIB_PasswordSecret { get; set; }
		public string AIB_LogDirectory { get; set; }

		public string ProxyUrl { get; set; }
		public string ProxyUserName { get; set; }
		public string ProxyPassword { get; set; }
		/// <summary>
		/// The proxy password exists both as plain text and as a secret; UseProxyPasswordSecret
		/// records which of the two applies.
		/// </summary>
		public GProxyType ProxyType { get; set; }
		public IPasswordSecret ProxyPasswordSecret { get; set; }
		public bool UseProxyPasswordSecret { get; set; }
	}

	/// <summary>
	/// Result of one API call: HTTP status and success flag, response body and content details,
	/// timing in ticks and collected log text.
	/// </summary>
	public class GPpfApiOutput
	{
		public bool IsSuccessStatusCode { get; set; }
		public string Response { get; set; }

		public string LogText { get; set; }
		public long ApiElapsedTicks { get; set; }

		public System.Net.HttpStatusCode ResponseStatusCode { get; set; }
		public string ResponseReasonPhrase { get; set; }
		public string ResponseContentMediaType { get; set; }
		public long? ResponseContentLength { get; set; }
		public string ChybaShortcut { get; set; }
	}
	
	/// <summary>
	/// Data for one API request: the path, the three header values and the JSON body.
	/// </summary>
	public class GPpfApiInput
	{
		public string ApiPath { get; set; }
		public string HeaderHostClientId { get; set; }
		public string HeaderUserId { get; set; }
		public string HeaderSignature { get; set; }

		public string RequestJson { get; set; }
	}

	/// <summary>
	/// Parameter set for a service call. Connection and identity values, then operation data, then
	/// output fields the call fills in.
	/// </summary>
	public class GPpfServiceParam
	{
		public GString host_client_id;
		public GString hash_cer_cli;
		public GString user_id;
		public GString hash_cer_usr;
		public GString url_api;
		public GString path;

		public GInt32 oper_id;
		public GString ico;
		public GString ucs;
		public GInt16 rok;
		public GInt32 lpc;
		public GInt64 ikc;
		public GString dir_name;

		/// <summary>
		/// Plain strings and a tick count rather than G types, so these outputs have no null state
		/// apart from a null string.
		/// </summary>
		public string m_outputParam1;
		public string m_outputParam2;
		public long m_outputApiTicks;


		/// <summary>
		/// Created with each instance, so a parameter object always has a log buffer to append to.
		/// </summary>
		public StringBuilder logger = new StringBuilder();
	}
	#endregion

}
