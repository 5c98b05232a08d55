using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Psr.Interface.UPVSRefEKSService;

namespace Telvovio.Psr.Interface
{
	/// <summary>
	/// Settings of one call to the portal: the mailbox whose registration (GGinsstsDto) the server uses.
	/// </summary>
	public class PsrConfiguration : IGDto
	{
		public GString Ws_Mailbox;
	}

	/// <summary>
	/// Request of a PSR service without a payload of its own.
	/// </summary>
	public class GPsrRequestBaseDto : IGDto
	{
		public PsrConfiguration Configuration;
	}

	/// <summary>
	/// Request of a PSR service carrying the portal request it passes on.
	/// </summary>
	public class GPsrRequestDto<T> : GPsrRequestBaseDto
	{
		public T UPsrRequest;
	}

	/// <summary>
	/// Answer of a PSR service carrying the portal response.
	/// </summary>
	public class GPsrResponseDto<T> : IGDto
	{
		public T UPsrResponse;
	}

	/// <summary>
	/// Result of IService.Receive (0 = accepted).
	/// </summary>
	public class GPsrG2GResponseDto : IGDto
	{
		public GInt32 G2GResponse;
	}

	public class GPsrEksGetMessageDto : IGDto
	{
		public long IdMessage;
	}

	public class GPsrEksGetMessagesDto : IGDto
	{
	}

	public class GPsrEksGetMessageByMessageIdDto : IGDto
	{
	}

	public class GPsrEksGetMessagesByFilterDto : IGDto
	{
		public int Count;
		public int StartIndex;
		public Filter Filter;
	}

	public class GPsrEksMoveMessageDto : IGDto
	{
		public long IdMessage;
		public GInt32 CiloveIdFolder;
	}

	public class GPsrEksDeleteMessageDto : IGDto
	{
		public long IdMessage;
	}

	public enum CreateEfromEnumType
	{
		WithCorrelationNone,
		Html,
		E_TYPE_PDF_NIA_EKM,
	}

	public class PsrEFoemTransformRequest : IGDto
	{
		public GString Ixs_fsk;
		public GString PospID;
		public GString PospVersion;
		public CreateEfromEnumType TypeOfEform;
		public GString XmlDataBase64;
	}

	public class PsrEFoemTransformResponse : IGDto
	{
		public GString Base64Data;
		public GString HtmlString;
	}

	/// <summary>
	/// A call of the signature service (CEP) bus: the service class and its request object.
	/// </summary>
	public class GPsrCepCallServiceDto : IGDto
	{
		public UPVSRefCepService.ServiceClassEnum ServiceClass;
		public object CepRequest;
	}

	public class GSKDatasetyUpvsESluzbyZoznamFormularovDto : IGDto
	{
	}

	/// <summary>
	/// Which e-form configuration to read (057 GWflUPSR.GetForm): by form id and version, or by its key ixs_fsk;
	/// StahovatPokudNeni asks to download a form not yet held.
	/// </summary>
	public class GetFormRowRequestDto : IGDto
	{
		public GString PospID { get; set; }
		public GString PospVersion { get; set; }
		public GString ixs_fsk { get; set; }
		public bool StahovatPokudNeni { get; set; }
	}
}
