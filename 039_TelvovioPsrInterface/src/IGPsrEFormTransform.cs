/*
 * Declares the e-form transform service contract: five operations, each taking a
 * GServiceReadRequest of PsrEFoemTransformRequest and returning a GServiceReadResponse of
 * PsrEFoemTransformResponse.
 */
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.IdentityModel.Tokens;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Schema;

namespace Telvovio.Psr.Interface
{
	/// <summary>
	/// The implementing type is named only by a string, which the compiler does not check against
	/// any class, and GInternalService gives a second, separate name.
	/// </summary>
	[ActivatedObject("Telvovio.Psr.Server.GPsrEFormTransform")]
	[GInternalService(Name = "PsrEFormTransform")]
	public interface IGPsrEFormTransform : IGAppLogic, IGObject
	{
		GServiceReadResponse<PsrEFoemTransformResponse> CreateEForm(GServiceReadRequest<PsrEFoemTransformRequest> islReq);
		GServiceReadResponse<PsrEFoemTransformResponse> CreateEditableEform(GServiceReadRequest<PsrEFoemTransformRequest> islReq);

		GServiceReadResponse<PsrEFoemTransformResponse> CreateNoNEditableEform(GServiceReadRequest<PsrEFoemTransformRequest> islReq);

		GServiceReadResponse<PsrEFoemTransformResponse> CreateSimpleHtmlEform(GServiceReadRequest<PsrEFoemTransformRequest> islReq);

		GServiceReadResponse<PsrEFoemTransformResponse> CreatePdfEform(GServiceReadRequest<PsrEFoemTransformRequest> islReq);
	}

}
