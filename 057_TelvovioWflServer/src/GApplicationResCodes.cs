namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Resource and error codes of the message groups GDetWflspid names (GApplicationNNNNN); each
	/// member is the code its name carries.
	/// </summary>
	internal static class GApplication21900 { internal static class GResCode { internal const int i21900109_SPLErrorCode = 21900109; } }

	internal static class GApplication23100 { internal enum ErrorCode { i23100220_PodporaHromadnehoVolaniMetodObjektu = 23100220 } }

	internal static class GApplication23400
	{
		internal static class GResCode
		{
			internal const int i23400000_SPLErrorCode = 23400000;
			internal const int i23400010_SPLErrorCode = 23400010;
		}
	}

	internal static class GApplication23420 { internal static class GResCode { internal const int i23421305_SPLErrorCode = 23421305; } }

	internal static class GApplication29550 { internal static class GResCode { internal const int i29550213_SPLErrorCode = 29550213; } }

	/// <summary>
	/// Resource codes GWflEle names by message name; no file gives their numbers: UNDEFINED is 0 (no
	/// message text), the others are chosen from 21950001 in the order GWflEle.OpravEDokument names them.
	/// </summary>
	internal static class ResourceId
	{
		internal const int UNDEFINED = 0;
		internal const int GINWFL_ELE_OP_NE_EDOUAZ = 21950001;
		internal const int GINWFL_ELE_GENERAL_ERROR = 21950002;
		internal const int GINWFL_ELE_ELO_FYZ_VYMAZ_INFO3 = 21950003;
		internal const int GINWFL_ELE_ELO_NELZE_FYZ_VYMAZ = 21950004;
		internal const int GINWFL_RAK_VYMNELZE_RAKZADBLOKUJ = 21950005;
		internal const int GINWFL_ELE_ELO_FYZ_VYMAZ = 21950006;
		internal const int GINWFL_ELE_ELO_VYMAZ = 21950007;
		internal const int GINWFL_ELE_SMAZ_PROBLEM = 21950008;
		internal const int GINWFL_ELE_ELO_POSLEDNI_FYZ_VYMAZ_INFO1 = 21950009;
		internal const int GINWFL_GENERAL = 21950010;
		internal const int GINWFL_ELE_NE_SETOT = 21950011;
		internal const int GINWFL_ELE_NE_SETOT2 = 21950012;
		internal const int GINWFL_ELE_CHKKON = 21950013;
		internal const int GINWFL_ELE_EDOC_KOP = 21950014;
	}

	// GWflEle_CRUD's message names (no file gives their codes: chosen after ResourceId's)
	internal static class GMessages
	{
		internal const int INVOKING_METHOD_FAILED = 21950015;
		internal const int REINITIALIZING_FAILED = 21950016;
		internal const int EDOC_FAILED = 21950017;
		internal const int EDOC_INFO_FAILED = 21950018;
		internal const int ELE_FILE_INFO_NOT_FOUND = 21950019;
		internal const int ELE_OPEN_DOC_FAILED = 21950020;
		internal const int WFL_CANNOT_DOWNLOAD_EDOC = 21950021;
		internal const int WFL_CANNOT_GET_EDOC_DETAIL = 21950022;
	}
}
