/*
 * Wraps one native parameter list from G323GI.dll, held as an Int32 handle, and exposes its named
 * entries as typed properties. InitInstance creates the list after freeing any earlier one,
 * FreeInstance and Dispose destroy it, and IsPrepared treats any handle above zero as ready.
 * Properties read and write by a name taken from GWin32SgnConst through the private GetParamS,
 * GetParamN, GetParamH, SetParamS and SetParamN helpers, which skip the DLL when the list is not
 * prepared. The public AddParam and GetParam overloads call the DLL with whatever handle is held.
 * Boolean flag properties stay in managed fields until SetOptions folds them into a bit mask and
 * stores it as the numeric options entry, and the date properties reparse text entries in a fixed
 * day-first layout.
 */
using System;
using System.Runtime.InteropServices;


namespace Telvovio.Support.Security
{
	/// <summary>
	/// Holds at most one native list at a time in mnParametersHandle. InitInstance must run before
	/// any property read or write reaches the DLL, and Dispose or FreeInstance releases the list.
	/// </summary>
	public class GWin32SgnParams : IDisposable
	{
		/// <summary>
		/// -1 means no list is held. InitInstance replaces it with the handle from
		/// GICreateParameterList, and FreeInstance sets it back to -1. Any value of 0 or below
		/// counts as not prepared.
		/// </summary>
		int mnParametersHandle = -1;
		/// <summary>
		/// Delimiter character and spacing that the name-only GetParamAsHexaString overloads pass
		/// to GIParameterToHex. Both start at 0 and change only through their properties.
		/// </summary>
		int mnHexaStringDelimiter = 0;
		int mnHexaStringDelimiterDistance = 0;
		
		/// <summary>
		/// Each mbflag_ field maps to one bit or bit group in the Options getter. None of them
		/// reaches the native list until SetOptions is called.
		/// </summary>
		bool mbflag_no_time_validity = false;
		bool mbflag_no_online_revocation = false;
		bool mbflag_no_trust_check = false;
		bool mbflag_document_source_memory = false;
		bool mbflag_document_signature_memory = false;
		bool mbflag_document_destination_memory_output = false;
		bool mbflag_document_signature_memory_output = false;
		bool mbflag_crl_distribution_points = false;
		bool mbflag_time_utc = false;
		
		/// <summary>
		/// The mask flags set every bit of their group at once. The sha1 and tcp_http flags map to
		/// 0, so setting them adds nothing to the mask.
		/// </summary>
		bool mbflag_tsa_hashalg_mask = false;
		bool mbflag_tsa_hashalg_sha1 = false;
		bool mbflag_tsa_hashalg_md5 = false;
		bool mbflag_tsa_hashalg_ripemd160 = false;
		
		bool mbflag_tsa_protocol_mask = false;
		bool mbflag_tsa_protocol_tcp_http = false;
		bool mbflag_tsa_protocol_tcp_raw = false;

		public GWin32SgnParams()
		{
		}

		/// <summary>
		/// Every import here uses StdCall with ANSI marshalling, so names and string values are
		/// converted to the system ANSI code page on the way in and out. Boolean returns without a
		/// MarshalAs attribute are read as 4-byte Win32 BOOL values.
		/// </summary>
		[DllImport("G323GI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		[return: MarshalAs(UnmanagedType.U4)]         
		static extern Int32 GICreateParameterList();

		[DllImport("G323GI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		static extern Boolean GIDestroyParameterList(
			[MarshalAs(UnmanagedType.U4)] Int32 prmsourc);

		[DllImport("G323GI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		static extern Boolean GICopyParameterList(
			[MarshalAs(UnmanagedType.U4)] Int32 ahdestinationlist,
			[MarshalAs(UnmanagedType.U4)] Int32 ahsourcelist);

		[DllImport("G323GI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		[return: MarshalAs(UnmanagedType.U4)]         
		static extern Boolean GIDuplicateParameterList(
			[MarshalAs(UnmanagedType.U4)] Int32 ahlist);

		[DllImport("G323GI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		static extern Boolean GIRegisterParameterName([MarshalAs(UnmanagedType.LPStr)] string aname);

		[DllImport("G323GI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		static extern Boolean GIPutParameterDataString(
			[MarshalAs(UnmanagedType.U4)] Int32 ahlist,
			[MarshalAs(UnmanagedType.LPStr)] string aname,
			[MarshalAs(UnmanagedType.LPStr)] string astring);

		/// <summary>
		/// GetParamStr sets the StringBuilder capacity to the same value it passes as aspace, so
		/// the native side never gets a space larger than the buffer.
		/// </summary>
		[DllImport("G323GI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		static extern Boolean GIGetParameterDataString(
			[MarshalAs(UnmanagedType.U4)] Int32 ahlist,
			[MarshalAs(UnmanagedType.LPStr)] string aname,
			System.Text.StringBuilder PParamRetVal,
			[MarshalAs(UnmanagedType.U4)] uint aspace);

		[DllImport("G323GI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		static extern Boolean GIPutParameterDataNumber(
			[MarshalAs(UnmanagedType.U4)] Int32 ahlist,
			[MarshalAs(UnmanagedType.LPStr)] string aname,
			[MarshalAs(UnmanagedType.I4)] Int32 anumber);

		[DllImport("G323GI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		static extern Boolean GIGetParameterDataNumber(
			[MarshalAs(UnmanagedType.U4)] Int32 ahlist,
			[MarshalAs(UnmanagedType.LPStr)] string aname,
			[MarshalAs(UnmanagedType.I4)] ref Int32 anumber);

		/// <summary>
		/// GetParamAsHexaString sizes PParamRetVal to alength characters before this call and
		/// passes its delimiter arguments straight through.
		/// </summary>
		[DllImport("G323GI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		static extern Boolean GIParameterToHex(
			[MarshalAs(UnmanagedType.U4)] Int32 ahlist,
			[MarshalAs(UnmanagedType.LPStr)] string aname,
			System.Text.StringBuilder PParamRetVal,
			[MarshalAs(UnmanagedType.U4)] uint alength,
			[MarshalAs(UnmanagedType.U4)] Int32 adelimiter,
			[MarshalAs(UnmanagedType.U4)] Int32 adelimiterinterlacing);

		[DllImport("G323GI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		static extern Boolean GIHexToParameter(
			[MarshalAs(UnmanagedType.U4)] Int32 ahlist,
			[MarshalAs(UnmanagedType.LPStr)] string aname,
			[MarshalAs(UnmanagedType.LPStr)] string ahex);

		[DllImport("G323GI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		static extern Boolean GIPutParameterData(
			[MarshalAs(UnmanagedType.U4)] Int32 ahlist,
			[MarshalAs(UnmanagedType.LPStr)] string aname,
			[MarshalAs(UnmanagedType.LPArray)] byte[] adata,
			[MarshalAs(UnmanagedType.U4)] uint alength);

		/// <summary>
		/// GetParamData passes the queried length both as the array size and as aspace. It does not
		/// read the count returned in alength.
		/// </summary>
		[DllImport("G323GI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		static extern Boolean GIGetParameterData(
			[MarshalAs(UnmanagedType.U4)] Int32 ahlist,
			[MarshalAs(UnmanagedType.LPStr)] string aname,
			[MarshalAs(UnmanagedType.LPArray)] byte[] adata,
			[MarshalAs(UnmanagedType.U4)] uint aspace,
			[MarshalAs(UnmanagedType.U4)] ref Int32 alength);

		/// <summary>
		/// Every reader in this class calls this first to size its buffer and treats a failed query
		/// the same as length 0.
		/// </summary>
		[DllImport("G323GI.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		static extern Boolean GIQueryParameterDataLength(
			[MarshalAs(UnmanagedType.U4)] Int32 ahlist,
			[MarshalAs(UnmanagedType.LPStr)] string aname,
			[MarshalAs(UnmanagedType.U4)] ref uint alength);



		/// <summary>
		/// ORs nValue into nOptionOut only when flag is set. Example: starting from 0, a set flag
		/// with 0x00000004 gives 0x00000004, and a later set flag with 0x00000100 gives 0x00000104.
		/// </summary>
		private void BuildOptions(ref Int32 nOptionOut, Boolean flag, Int32 nValue)
		{
			if (flag)
				nOptionOut = nOptionOut | nValue;
		}


		/// <summary>
		/// When IsPrepared is false, the string reader returns "", the numeric reader returns 0 and
		/// the writers drop the value, so property access never hands the -1 handle to the DLL.
		/// Once prepared, an absent string entry reads as null, because GetParamStr returns null
		/// for length 0.
		/// </summary>
		private string GetParamS(GWin32SgnConst.ParamNames PrmName)
		{
			if (this.IsPrepared)
				return this.GetParamStr(PrmName);
			else
				return "";
		}

		private void SetParamS(GWin32SgnConst.ParamNames PrmName, string sValue)
		{
			if (this.IsPrepared)
				this.AddParam(PrmName, sValue);
		}

		private Int32 GetParamN(GWin32SgnConst.ParamNames PrmName)
		{
			if (this.IsPrepared)
				return this.GetParamNum(PrmName);
			else
				return 0;
		}

		private void SetParamN(GWin32SgnConst.ParamNames PrmName, Int32 nValue)
		{
			if (this.IsPrepared)
				this.AddParam(PrmName, nValue);
		}

		/// <summary>
		/// Uses delimiter 0 and distance 0 rather than the instance HexaStringDelimiter settings,
		/// so fingerprint and key id properties render in that one fixed style whatever those
		/// settings hold.
		/// </summary>
		private string GetParamH(GWin32SgnConst.ParamNames PrmName)
		{
			string retval="";
			if(this.IsPrepared)
				retval = GetParamAsHexaString(PrmName, 0, 0);
			else
				retval = "";

			return retval;
		}

		/// <summary>
		/// Parses only text of exactly 19 characters: two-digit day and month and a four-digit year
		/// separated by dots (10), one space (1), then HH:mm:ss (8). Null, empty and every other
		/// length return DateTime.MinValue.
		/// </summary>
		private DateTime ConvertToDate(string strDate)
		{
			DateTime retval = DateTime.MinValue;
			if(strDate!=null)
			{
				if(strDate.Length==19)
				{
					// The "F" specifier in formats resolves through FullDateTimePattern. Setting
					// that pattern on a new culture-independent DateTimeFormatInfo makes
					// ParseExact accept only the dd.MM.yyyy HH:mm:ss layout.
					System.Globalization.DateTimeFormatInfo myDTFormat = new System.Globalization.DateTimeFormatInfo();
					myDTFormat.FullDateTimePattern = "dd.MM.yyyy HH:mm:ss";
					string[] formats = {"F"};
					// Only the length is checked beforehand. A 19-character string in another
					// layout makes ParseExact throw FormatException, which this method does not
					// catch.
					retval = DateTime.ParseExact(strDate, formats, myDTFormat, System.Globalization.DateTimeStyles.None);
				}
			}
			return retval;
		}


		/// <summary>
		/// Unlike every other import used here, this call takes no list handle, so it does not
		/// involve mnParametersHandle.
		/// </summary>
		public bool RegisterParameter(string ParamName)
		{
			return GIRegisterParameterName(ParamName);
		}

		/// <summary>
		/// The public AddParam, AddParamHex and GetParam overloads skip the IsPrepared check and
		/// pass the held handle, -1 included, straight to the DLL. Each returns the native Boolean
		/// unchanged.
		/// </summary>
		public bool AddParam(string ParamName, string ParamValue)
		{
			return GIPutParameterDataString(mnParametersHandle, ParamName, ParamValue);
		}

		/// <summary>
		/// Passes the hex text to GIHexToParameter under the given entry name. Delimiter handling
		/// on this path is left entirely to the DLL.
		/// </summary>
		public bool AddParamHex(string ParamName, string ParamValue)
		{
			return GIHexToParameter(mnParametersHandle, ParamName, ParamValue);
		}

		/// <summary>
		/// The enum overloads translate the name through GWin32SgnConst.GetParamNameString and then
		/// delegate to the matching string-name overload.
		/// </summary>
		public bool AddParamHex(GWin32SgnConst.ParamNames prmNames, string ParamValue)
		{
			return AddParamHex(GWin32SgnConst.GetParamNameString(prmNames), ParamValue);
		}

		public bool AddParam(string ParamName, int ParamValue)
		{
			return GIPutParameterDataNumber(mnParametersHandle, ParamName, ParamValue);
		}

		/// <summary>
		/// The byte count comes from adata.Length, so a null array throws NullReferenceException
		/// before the DLL is called, and an empty array passes length 0.
		/// </summary>
		public bool AddParam(string ParamName, byte[] adata)
		{
			return GIPutParameterData(mnParametersHandle, ParamName, adata, (uint)adata.Length);
		}

		public bool AddParam(GWin32SgnConst.ParamNames prmNames, byte[] adata)
		{
			return AddParam(GWin32SgnConst.GetParamNameString(prmNames), adata);
		}

		public bool AddParam(GWin32SgnConst.ParamNames prmNames, string ParamValue)
		{
			return AddParam(GWin32SgnConst.GetParamNameString(prmNames), ParamValue);
		}

		public bool AddParam(GWin32SgnConst.ParamNames prmNames, int ParamValue)
		{
			return AddParam(GWin32SgnConst.GetParamNameString(prmNames), ParamValue);
		}

		/// <summary>
		/// Returns 0 both for a failed query and for an empty stored entry. Every reader below
		/// treats 0 as absent, so the two cases look the same to callers.
		/// </summary>
		public int GetParamLen(string ParamName)
		{
			uint uintData = 0;
			if (GIQueryParameterDataLength(mnParametersHandle, ParamName, ref uintData))
				return (int)uintData;
			else
				return 0;
		}

		public int GetParamLen(GWin32SgnConst.ParamNames prmNames)
		{
			return GetParamLen(GWin32SgnConst.GetParamNameString(prmNames));
		}

		public string GetParamStr(string ParamName)
		{
			// Returns null, not "", when the entry is missing or has length 0.
			uint uintData = (uint)GetParamLen(ParamName);
			
			if (uintData !=0)         
			{
				//protoze dalsi funkce do tohoto bufferu pouziva '\0' jako koncovou oznacovaci sekvenci,
				//je nutne jej tomuto bufferu pridat jeden trailing znak navic
				uintData +=2;
				// Example: a stored length of 12 becomes 14, which is used both as the builder
				// capacity and as the space passed to the DLL. The Boolean from
				// GIGetParameterDataString is ignored, so a failed read returns whatever the
				// builder holds, which starts out empty.
				System.Text.StringBuilder buffer = new System.Text.StringBuilder((int)uintData);
				GIGetParameterDataString(mnParametersHandle, ParamName, buffer, uintData);
				return  buffer.ToString();
			}
			else
				return null;

		}

		public string GetParamStr(GWin32SgnConst.ParamNames prmNames)
		{
			return GetParamStr(GWin32SgnConst.GetParamNameString(prmNames));
		}

		public int GetParamNum(string ParamName)
		{
			Int32 retval=0;
			// The native Boolean is ignored. retval starts at 0, so 0 is returned whenever the DLL
			// leaves the ref value untouched.
			GIGetParameterDataNumber(mnParametersHandle, ParamName, ref retval);
			return retval;
		}

		public int GetParamNum(GWin32SgnConst.ParamNames prmNames)
		{
			return GetParamNum(GWin32SgnConst.GetParamNameString(prmNames));
		}

		public string GetParamAsHexaString(string ParamName, int aHexaStringDelimiter, 
			int aHexaStringDelimiterDistance)
		{
			System.Text.StringBuilder str;
			uint uintData = (uint)GetParamLen(ParamName);
			// Both a zero length and a failed conversion yield "", never null.
			if (uintData != 0)
			{
				// Three characters per byte cover two hex digits plus one delimiter slot, with 2
				// more on top. Example: a 20-byte entry gives 20 * 3 + 2 = 62 characters of
				// capacity, and the same 62 is passed as alength.
				uintData = uintData * 3 + 2;
				str = new System.Text.StringBuilder((int)uintData);
				//HexaStringDelimiter ukazuje na znak oddelovace hexa stringu, for ex. "00:01:02"
				//a HexaStringDelimiterDistance na vzdalenost mezi nimi, tzn. po kolika zanaky
				//jiz  delimiter je pouze zkopirovan povazovan jen za balast, pro "00:01__:02__"
				//a delimiterdistance=2, je oddelovač v hexaretezci pouze informativni a co je
				//zvirazeno velkymi pismeny je jiz primo workovy text
				if (GIParameterToHex(mnParametersHandle, ParamName, str, 
					uintData, aHexaStringDelimiter, aHexaStringDelimiterDistance))
					return str.ToString();
				else
					return "";	
			}
			else
				return "";
		}


		public string GetParamAsHexaString(GWin32SgnConst.ParamNames prmNames, int aHexaStringDelimiter, 
			int aHexaStringDelimiterDistance)
		{
			return GetParamAsHexaString(GWin32SgnConst.GetParamNameString(prmNames), 
				aHexaStringDelimiter, aHexaStringDelimiterDistance);
		}

		/// <summary>
		/// The name-only overloads use the instance HexaStringDelimiter and
		/// HexaStringDelimiterDistance, which are both 0 until set.
		/// </summary>
		public string GetParamAsHexaString(string ParamName)
		{
			return GetParamAsHexaString(ParamName, mnHexaStringDelimiter, 
				mnHexaStringDelimiterDistance);
		}

		public string GetParamAsHexaString(GWin32SgnConst.ParamNames prmNames)
		{
			return GetParamAsHexaString(GWin32SgnConst.GetParamNameString(prmNames));
		}

		/// <summary>
		/// Returns null for a missing or empty entry or a failed read. Otherwise it returns an
		/// array exactly as long as the queried length. The count written to intCheck is never
		/// compared, so bytes the DLL does not fill keep their initial zero.
		/// </summary>
		public byte[] GetParamData(string ParamName)
		{
			Int32 intLength = GetParamLen(ParamName);
			if (intLength > 0)
			{
				byte[] bData = new byte[intLength];
				Int32 intCheck = 0;
				if (GIGetParameterData(mnParametersHandle, ParamName, bData, (uint)intLength, 
					ref intCheck))
					return bData;
				else
					return null;
			}
			else
				return null;
		}

		public byte[] GetParamData(GWin32SgnConst.ParamNames prmNames)
		{
			return GetParamData(GWin32SgnConst.GetParamNameString(prmNames));
		}

		/// <summary>
		/// Frees any list already held before creating a new one, so calling it again discards
		/// every entry set so far. The create step runs only when the handle equals -1 after that
		/// free.
		/// </summary>
		public void InitInstance()
		{
			FreeInstance();

			if (mnParametersHandle == -1)
				mnParametersHandle = GICreateParameterList();
		}

		/// <summary>
		/// Destroys the list only when the handle is positive and then resets it to -1, so later
		/// calls, including Dispose after FreeInstance, do nothing. This is the only place in the
		/// class that calls GIDestroyParameterList.
		/// </summary>
		public void FreeInstance()
		{
			if (mnParametersHandle > 0)
			{
				GIDestroyParameterList(mnParametersHandle);
				mnParametersHandle = -1;
			}

		}

		/// <summary>
		/// Stores the current flag mask as the numeric options entry. It calls AddParam directly,
		/// so it has to follow InitInstance, and flag changes made afterwards reach the list only
		/// when it runs again.
		/// </summary>
		public void SetOptions()
		{
			Int32 nOption = Options;
			AddParam(GWin32SgnConst.ParamNames.options, nOption);
		}

		#region PROPERTIES OF CLASS GWIN32SGNPARAM

		/// <summary>
		/// Returns the raw handle, which is -1 while no list is held.
		/// </summary>
		public Int32 ParametersHandle
		{
			get
			{
				return mnParametersHandle;
			}
		}

		/// <summary>
		/// True only for a positive handle, so both 0 and -1 count as not prepared.
		/// </summary>
		public bool IsPrepared
		{
			get{return mnParametersHandle>0;}
		}

		public Int32 HexaStringDelimiter
		{
			get
			{
				return mnHexaStringDelimiter;
			}
			set
			{
				mnHexaStringDelimiter = value;
			}
		}

		public Int32 HexaStringDelimiterDistance
		{
			get
			{
				return mnHexaStringDelimiterDistance;
			}
			set
			{
				mnHexaStringDelimiterDistance = value;
			}
		}

		/// <summary>
		/// Each of the six values is a separate native read. Before InitInstance, the numbers show
		/// 0 and the texts show empty.
		/// </summary>
		public string ResultParamsString
		{
			get
			{
				string strRetval = "retcode       = " + retcode.ToString() +		
					"\nretsubcode    = " + retsubcode.ToString() +	
					"\nrettext       = " + rettext + 
					
					"\nservicecode   = " + servicecode.ToString() +	
					"\nservicetext   = " + servicetext +	
					
					"\nginis_retcode = " + ginis_retcode.ToString();
				return strRetval;
			}
		}

		/// <summary>
		/// Reads every parameter through its property, one native call each. Fingerprints and
		/// keyids appear as hex, the passphrase only as whether it is set, and the rest as stored text.
		/// </summary>
		public string AllParamsString
		{
			get
			{
				// The string still builds before InitInstance, with 0 for numbers and empty text
				// elsewhere. Concatenation also turns the null that a prepared but absent entry
				// returns into empty text.
				string strRetval = "retcode = " + retcode +		
					"\nretsubcode = " + retsubcode +	
					"\nrettext = " + rettext + 
					
					"\nservicecode = " + servicecode +	
					"\nservicetext = " + servicetext +	
					
					"\nkey_source = " + key_source + 
					"\ndocument_source = " + document_source +
					"\ndocument_destination = " + document_destination +
					"\ndocument_signature = " + document_signature +
					"\ndocument_description = " + document_description +
					
					"\nsignature_created = " + signature_created +	
					"\nsignature_verified = " + signature_verified +	
					
					"\nsigner_fingerprint = " + signer_fingerprint + 
					"\nsigner_keyid = " + signer_keyid + 
					"\nsigner_email = " + signer_email + 
					"\nsigner_name = " + signer_name + 
					"\nsigner_valid_from = " + signer_valid_from + 
					"\nsigner_valid_to = " + signer_valid_to +
					"\nsigner_country_code = " + signer_country_code + 
					"\nsigner_street = " + signer_street + 
					"\nsigner_locality = " + signer_locality + 
					"\nsigner_organisation = " + signer_organisation + 
					"\nsigner_organisation_unit = " + signer_organisation_unit +
					"\nsigner_postal_address = " + signer_postal_address +
					"\nsigner_telephone_number = " + signer_telephone_number + 
					"\nsigner_alternative_names = " + signer_alternative_names +
					
					"\n. . . . . . . . . . . . . . . .  " +

					"\ncertifier_fingerprint = " + certifier_fingerprint + 
					"\ncertifier_keyid = " + certifier_keyid + 
					"\ncertifier_email = " + certifier_email + 
					"\ncertifier_name = " + certifier_name + 
					"\ncertifier_valid_from = " + certifier_valid_from + 
					"\ncertifier_valid_to = " + certifier_valid_to + 
					"\ncertifier_country_code = " + certifier_country_code + 
					"\ncertifier_street = " + certifier_street + 
					"\ncertifier_locality = " + certifier_locality + 
					"\ncertifier_organisation = " + certifier_organisation + 
					"\ncertifier_organisation_unit = " + certifier_organisation_unit + 
					"\ncertifier_postal_address = " + certifier_postal_address + 
					"\ncertifier_telephone_number = " + certifier_telephone_number + 
					"\ncertifier_alternative_names = " + certifier_alternative_names +
					
					"\n. . . . . . . . . . . . . . . .  " +
					
					"\nsecret_passphrase = " + !string.IsNullOrEmpty(secret_passphrase) + 

					"\noptions = " + options + 
					
					"\ndiscern_result = " + discern_result + 
					
					"\nstore = " + store + 
					"\nrecipients = " + recipients + 
					
					"\ntitle = " + title + 
					"\ndistribution_points = " + distribution_points + 
					
					"\nginis_retcode = " + ginis_retcode + 
					"\nserver_address = " + server_address + 
					"\nserver_port = " + server_port + 
					"\nproxy_address = " + proxy_address + 
					"\nproxy_port = " + proxy_port + 
					"\nservice_path = " + service_path + 
					
					"\n. . . . . . . . . . . . . . . .  " +

					"\ntime_stamp_policy = " + time_stamp_policy + 
					"\ntime_stamp_created = " + time_stamp_created + 
					"\ntime_stamp_accuracy = " + time_stamp_accuracy + 
					"\ntime_stamp_serial_number = " + time_stamp_serial_number + 
					"\ntime_stamp_nonce = " + time_stamp_nonce;
				return strRetval;
			}
		}

		#endregion
		#region PROPERTIES OF CLASS GWIN32SGNPARAM -> OPTIONS

		/// <summary>
		/// Built fresh from the flag fields on every read. Example: with flag_no_trust_check and
		/// flag_time_utc set, the result is 0x00000004 | 0x00002000 = 0x00002004. Also setting
		/// flag_tsa_hashalg_md5 gives 0x00042004.
		/// </summary>
		public Int32 Options
		{
			get
			{
				Int32 retval = 0;

				BuildOptions(ref retval, mbflag_no_time_validity, 0x00000001);
				BuildOptions(ref retval, mbflag_no_online_revocation, 0x00000002);
				BuildOptions(ref retval, mbflag_no_trust_check, 0x00000004);
				BuildOptions(ref retval, mbflag_document_source_memory, 0x00000100);
				BuildOptions(ref retval, mbflag_document_signature_memory, 0x00000200);
				BuildOptions(ref retval, mbflag_document_destination_memory_output, 0x00000400);
				BuildOptions(ref retval, mbflag_document_signature_memory_output, 0x00000800);
				BuildOptions(ref retval, mbflag_crl_distribution_points, 0x00001000);
				BuildOptions(ref retval, mbflag_time_utc, 0x00002000);

				// Setting the mask flag ORs in all of 0x000f0000, which already contains the md5
				// and ripemd160 bits. Setting md5 and ripemd160 alone gives 0x000c0000.
				BuildOptions(ref retval, mbflag_tsa_hashalg_mask, 0x000f0000);
				BuildOptions(ref retval, mbflag_tsa_hashalg_sha1, 0x00000000);
				BuildOptions(ref retval, mbflag_tsa_hashalg_md5, 0x00040000);
				BuildOptions(ref retval, mbflag_tsa_hashalg_ripemd160, 0x00080000);

				// Protocol bits lie in 0x00300000. tcp_raw adds 0x00100000 and tcp_http adds
				// nothing, so leaving both unset gives the same mask as setting tcp_http alone.
				BuildOptions(ref retval, mbflag_tsa_protocol_mask, 0x00300000);
				BuildOptions(ref retval, mbflag_tsa_protocol_tcp_http, 0x00000000);
				BuildOptions(ref retval, mbflag_tsa_protocol_tcp_raw, 0x00100000);
				return retval;
			}
		}

		#endregion
		#region PROPERTIES OF CLASS GWIN32SGNPARAM -> GETSET PROPERTIES ONLY

		/// <summary>
		/// Numeric entries go through GetParamN and SetParamN, so before InitInstance they read 0
		/// and ignore assignments.
		/// </summary>
		public Int32 retcode
		{
			get
			{
				return GetParamN(GWin32SgnConst.ParamNames.retcode);
			}
			set
			{
				SetParamN(GWin32SgnConst.ParamNames.retcode, value);
			}
		}
		public Int32 retsubcode
		{
			get
			{
				return GetParamN(GWin32SgnConst.ParamNames.retsubcode);
			}
			set
			{
				SetParamN(GWin32SgnConst.ParamNames.retsubcode, value);
			}
		}
		/// <summary>
		/// String entries go through GetParamS and SetParamS. Before InitInstance they read "" and
		/// ignore assignments; once prepared, an absent entry reads as null.
		/// </summary>
		public string rettext
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.rettext);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.rettext, value);
			}
		}
		public Int32 servicecode
		{
			get
			{
				return GetParamN(GWin32SgnConst.ParamNames.servicecode);
			}
			set
			{
				SetParamN(GWin32SgnConst.ParamNames.servicecode, value);
			}
		}
		public string servicetext
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.servicetext);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.servicetext, value);
			}
		}
    
		public string key_source
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.key_source);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.key_source, value);
			}
		}
		public string document_source
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.document_source);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.document_source, value);
			}
		}
		public string document_destination
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.document_destination);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.document_destination, value);
			}
		}
		public string document_signature
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.document_signature);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.document_signature, value);
			}
		}
		public string document_description
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.document_description);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.document_description, value);
			}
		}
    
		public string signature_created
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signature_created);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signature_created, value);
			}
		}

		public string signature_verified
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signature_verified);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signature_verified, value);
			}
		}

		/// <summary>
		/// Read as text through GetParamS like the other string entries. AllParamsString does not
		/// list it.
		/// </summary>
		public string signer_certificate
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signer_certificate);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_certificate, value);
			}
		}

		/// <summary>
		/// The getter renders the stored bytes as undelimited hex through GetParamH. The setter
		/// stores the given value as text through SetParamS, so it does not pass through
		/// GIHexToParameter.
		/// </summary>
		public string signer_fingerprint
		{
			get
			{
				return GetParamH(GWin32SgnConst.ParamNames.signer_fingerprint);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_fingerprint, value);
			}
		}

		/// <summary>
		/// Uses the same split as signer_fingerprint: the read goes through GetParamH and the write
		/// through SetParamS.
		/// </summary>
		public string signer_keyid
		{
			get
			{
				return GetParamH(GWin32SgnConst.ParamNames.signer_keyid);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_keyid, value);
			}
		}

		public string signer_email
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signer_email);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_email, value);
			}
		}

		public string signer_name
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signer_name);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_name, value);
			}
		}

		/// <summary>
		/// signer_valid_from_date parses this text. It needs exactly 19 characters in dd.MM.yyyy
		/// HH:mm:ss form to produce anything other than DateTime.MinValue.
		/// </summary>
		public string signer_valid_from
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signer_valid_from);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_valid_from, value);
			}
		}

		public string signer_valid_to
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signer_valid_to);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_valid_to, value);
			}
		}

		public string signer_country_code
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signer_country_code);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_country_code, value);
			}
		}

		public string signer_street
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signer_street);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_street, value);
			}
		}

		public string signer_locality
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signer_locality);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_locality, value);
			}
		}

		public string signer_organisation
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signer_organisation);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_organisation, value);
			}
		}
		public string signer_organisation_unit
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signer_organisation_unit);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_organisation_unit, value);
			}
		}

		public string signer_postal_address
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signer_postal_address);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_postal_address, value);
			}
		}

		public string signer_telephone_number
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signer_telephone_number);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_telephone_number, value);
			}
		}

		public string signer_alternative_names
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.signer_alternative_names);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.signer_alternative_names, value);
			}
		}

		/// <summary>
		/// Read as text through GetParamS. AllParamsString does not list it.
		/// </summary>
		public string certifier_certificate
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.certifier_certificate);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_certificate, value);
			}
		}

		/// <summary>
		/// The getter renders hex through GetParamH, and the setter stores the value as text
		/// through SetParamS.
		/// </summary>
		public string certifier_fingerprint
		{
			get
			{
				return GetParamH(GWin32SgnConst.ParamNames.certifier_fingerprint);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_fingerprint, value);
			}
		}

		/// <summary>
		/// Uses the same hex-read, text-write split as certifier_fingerprint.
		/// </summary>
		public string certifier_keyid
		{
			get
			{
				return GetParamH(GWin32SgnConst.ParamNames.certifier_keyid);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_keyid, value);
			}
		}

		public string certifier_email
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.certifier_email);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_email, value);
			}
		}

		public string certifier_name
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.certifier_name);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_name, value);
			}
		}

		public string certifier_valid_from
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.certifier_valid_from);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_valid_from, value);
			}
		}

		public string certifier_valid_to
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.certifier_valid_to);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_valid_to, value);
			}
		}

		public string certifier_country_code
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.certifier_country_code);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_country_code, value);
			}
		}

		public string certifier_street
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.certifier_street);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_street, value);
			}
		}

		public string certifier_locality
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.certifier_locality);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_locality, value);
			}
		}

		public string certifier_organisation
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.certifier_organisation);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_organisation, value);
			}
		}
		public string certifier_organisation_unit
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.certifier_organisation_unit);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_organisation_unit, value);
			}
		}

		public string certifier_postal_address
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.certifier_postal_address);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_postal_address, value);
			}
		}

		public string certifier_telephone_number
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.certifier_telephone_number);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_telephone_number, value);
			}
		}

		public string certifier_alternative_names
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.certifier_alternative_names);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.certifier_alternative_names, value);
			}
		}

		/// <summary>
		/// Read back as plain text from the native list. AllParamsString reports only whether it is
		/// non-empty.
		/// </summary>
		public string secret_passphrase
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.secret_passphrase);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.secret_passphrase, value);
			}
		}

		/// <summary>
		/// Reads and writes the options entry as text, while SetOptions stores a number under the
		/// same name from the Options mask. AllParamsString prints this text form.
		/// </summary>
		public string options
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.options);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.options, value);
			}
		}

		/// <summary>
		/// Numeric entry. It reads 0 when the list is not prepared.
		/// </summary>
		public Int32 discern_result
		{
			get
			{
				return GetParamN(GWin32SgnConst.ParamNames.discern_result);
			}
			set
			{
				SetParamN(GWin32SgnConst.ParamNames.discern_result, value);
			}
		}

		public string store
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.store);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.store, value);
			}
		}

		public string recipients
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.recipients);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.recipients, value);
			}
		}

		public string title
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.title);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.title, value);
			}
		}
    
		public string distribution_points
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.distribution_points);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.distribution_points, value);
			}
		}

		public Int32 ginis_retcode
		{
			get
			{
				return GetParamN(GWin32SgnConst.ParamNames.ginis_retcode);
			}
			set
			{
				SetParamN(GWin32SgnConst.ParamNames.ginis_retcode, value);
			}
		}

		public string server_address
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.server_address);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.server_address, value);
			}
		}

		/// <summary>
		/// Port values are kept as text entries, not numbers, so no range check happens here.
		/// </summary>
		public string server_port
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.server_port);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.server_port, value);
			}
		}

		public string proxy_address
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.proxy_address);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.proxy_address, value);
			}
		}

		public string proxy_port
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.proxy_port);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.proxy_port, value);
			}
		}

		public string service_path
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.service_path);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.service_path, value);
			}
		}

		public string time_stamp_policy
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.time_stamp_policy);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.time_stamp_policy, value);
			}
		}

		/// <summary>
		/// time_stamp_created_date parses this text with the same 19-character rule as the other
		/// date properties.
		/// </summary>
		public string time_stamp_created
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.time_stamp_created);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.time_stamp_created, value);
			}
		}

		public string time_stamp_accuracy
		{	
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.time_stamp_accuracy);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.time_stamp_accuracy, value);
			}
		}

		public string time_stamp_serial_number
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.time_stamp_serial_number);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.time_stamp_serial_number, value);
			}
		}

		public string time_stamp_nonce
		{
			get
			{
				return GetParamS(GWin32SgnConst.ParamNames.time_stamp_nonce);
			}
			set
			{
				SetParamS(GWin32SgnConst.ParamNames.time_stamp_nonce, value);
			}
		}


		#endregion
		#region PROPERTIES OF CLASS GWIN32SGNPARAM -> VALUE DATES

		/// <summary>
		/// Each date property rereads its text entry and passes it to ConvertToDate. If the list is
		/// not prepared, the entry is absent or the length is not 19, the result is
		/// DateTime.MinValue; 19 characters in another layout throw FormatException.
		/// </summary>
		public DateTime signer_valid_from_date
		{
			get
			{	
				return ConvertToDate(signer_valid_from);
			}
		}
		public DateTime signer_valid_to_date
		{
			get
			{
				return ConvertToDate(signer_valid_to);
			}
		}
		public DateTime certifier_valid_from_date
		{
			get
			{	
				return ConvertToDate(certifier_valid_from);
			}
		}
		public DateTime certifier_valid_to_date
		{
			get
			{
				return ConvertToDate(certifier_valid_to);
			}
		}
		public DateTime signature_created_date
		{
			get
			{	
				return ConvertToDate(signature_created);
			}
		}
		public DateTime signature_verified_date
		{
			get
			{
				return ConvertToDate(signature_verified);
			}
		}
		public DateTime time_stamp_created_date
		{
			get
			{
				return ConvertToDate(time_stamp_created);
			}
		}

		#endregion
		#region PROPERTIES OF CLASS GWIN32SGNPARAM -> FLAGS MANAGING

		/// <summary>
		/// Flag setters change only the managed field. The native list sees the change after
		/// SetOptions folds it into Options.
		/// </summary>
		public bool flag_no_time_validity
		{
			get{return mbflag_no_time_validity;}
			set{mbflag_no_time_validity=value;}
		}
		public bool flag_no_online_revocation
		{
			get{return mbflag_no_online_revocation;}
			set{mbflag_no_online_revocation=value;}
		}
		public bool flag_no_trust_check
		{
			get{return mbflag_no_trust_check;}
			set{mbflag_no_trust_check=value;}
		}
		public bool flag_document_source_memory
		{
			get{return mbflag_document_source_memory;}
			set{mbflag_document_source_memory=value;}
		}
		public bool flag_document_signature_memory
		{
			get{return mbflag_document_signature_memory;}
			set{mbflag_document_signature_memory=value;}
		}
		public bool flag_document_destination_memory_output
		{
			get{return mbflag_document_destination_memory_output;}
			set{mbflag_document_destination_memory_output=value;}
		}
		public bool flag_document_signature_memory_output
		{
			get{return mbflag_document_signature_memory_output;}
			set{mbflag_document_signature_memory_output=value;}
		}
		public bool flag_crl_distribution_points
		{
			get{return mbflag_crl_distribution_points;}
			set{mbflag_crl_distribution_points=value;}
		}
		public bool flag_time_utc
		{
			get{return mbflag_time_utc;}
			set{mbflag_time_utc=value;}
		}
		/// <summary>
		/// Selects the whole 0x000f0000 group in Options, whatever the single hash flags hold.
		/// </summary>
		public bool flag_tsa_hashalg_mask
		{
			get{return mbflag_tsa_hashalg_mask;}
			set{mbflag_tsa_hashalg_mask=value;}
		}
		public bool flag_tsa_hashalg_sha1
		{
			get{return mbflag_tsa_hashalg_sha1;}
			set{mbflag_tsa_hashalg_sha1=value;}
		}
		public bool flag_tsa_hashalg_md5
		{
			get{return mbflag_tsa_hashalg_md5;}
			set{mbflag_tsa_hashalg_md5=value;}
		}
		public bool flag_tsa_hashalg_ripemd160
		{
			get{return mbflag_tsa_hashalg_ripemd160;}
			set{mbflag_tsa_hashalg_ripemd160=value;}
		}
		/// <summary>
		/// Selects the whole 0x00300000 group in Options, whatever the single protocol flags hold.
		/// </summary>
		public bool flag_tsa_protocol_mask
		{
			get{return mbflag_tsa_protocol_mask;}
			set{mbflag_tsa_protocol_mask=value;}
		}
		public bool flag_tsa_protocol_tcp_http
		{
			get{return mbflag_tsa_protocol_tcp_http;}
			set{mbflag_tsa_protocol_tcp_http=value;}
		}
		public bool flag_tsa_protocol_tcp_raw
		{
			get{return mbflag_tsa_protocol_tcp_raw;}
			set{mbflag_tsa_protocol_tcp_raw=value;}
		}

		#endregion
#region IDisposable Members

		/// <summary>
		/// Calling this more than once has no further effect, because FreeInstance resets the
		/// handle to -1 after the first destroy.
		/// </summary>
		public void Dispose()
		{
			FreeInstance();
		}

		#endregion
	}
}
