using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Telvovio.General.ApplicationServer.Galrotro
{
	// CODEGEN: Generating message contract since the operation SubmitReq is neither RPC nor document wrapped.
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(IsWrapped = false)]
	public class SubmitReqResponse
	{

		[MessageHeader(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
		public transactionIDType TransactionID;

		[MessageBodyMember(Name = "TransactionID", Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3", Order = 0)]
		public transactionIDType TransactionID1;

		[MessageBodyMember(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3", Order = 1)]
		public submitRspType SubmitRsp;

		public SubmitReqResponse()
		{
		}

		public SubmitReqResponse(transactionIDType TransactionID, transactionIDType TransactionID1, submitRspType SubmitRsp)
		{
			this.TransactionID = TransactionID;
			this.TransactionID1 = TransactionID1;
			this.SubmitRsp = SubmitRsp;
		}
	}

	// CODEGEN: Generating message contract since the operation ReplaceReq is neither RPC nor document wrapped.
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(IsWrapped = false)]
	public class ReplaceReqResponse
	{

		[MessageHeader(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
		public transactionIDType TransactionID;

		[MessageBodyMember(Name = "TransactionID", Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3", Order = 0)]
		public transactionIDType TransactionID1;

		[MessageBodyMember(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3", Order = 1)]
		public genericResponseType ReplaceRsp;

		public ReplaceReqResponse()
		{
		}

		public ReplaceReqResponse(transactionIDType TransactionID, transactionIDType TransactionID1, genericResponseType ReplaceRsp)
		{
			this.TransactionID = TransactionID;
			this.TransactionID1 = TransactionID1;
			this.ReplaceRsp = ReplaceRsp;
		}
	}

	// CODEGEN: Generating message contract since the operation StatusQueryReq is neither RPC nor document wrapped.
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(IsWrapped = false)]
	public class StatusQueryReqRequest
	{

		[MessageHeader(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
		public transactionIDType TransactionID;

		[MessageBodyMember(Name = "TransactionID", Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3", Order = 0)]
		public transactionIDType TransactionID1;

		[MessageBodyMember(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3", Order = 1)]
		public statusQueryReqType QueryStatusReq;

		public StatusQueryReqRequest()
		{
		}

		public StatusQueryReqRequest(transactionIDType TransactionID, transactionIDType TransactionID1, statusQueryReqType QueryStatusReq)
		{
			this.TransactionID = TransactionID;
			this.TransactionID1 = TransactionID1;
			this.QueryStatusReq = QueryStatusReq;
		}
	}

	// CODEGEN: Generating message contract since the operation StatusQueryReq is neither RPC nor document wrapped.
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(IsWrapped = false)]
	public class StatusQueryReqResponse
	{

		[MessageHeader(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3")]
		public transactionIDType TransactionID;

		[MessageBodyMember(Name = "TransactionID", Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3", Order = 0)]
		public transactionIDType TransactionID1;

		[MessageBodyMember(Namespace = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3", Order = 1)]
		public statusQueryRspType QueryStatusRsp;

		public StatusQueryReqResponse()
		{
		}

		public StatusQueryReqResponse(transactionIDType TransactionID, transactionIDType TransactionID1, statusQueryRspType QueryStatusRsp)
		{
			this.TransactionID = TransactionID;
			this.TransactionID1 = TransactionID1;
			this.QueryStatusRsp = QueryStatusRsp;
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class MM7AdapterPortTypeClient : ClientBase<MM7AdapterPortType>, MM7AdapterPortType
	{

		public MM7AdapterPortTypeClient()
		{
		}

		public MM7AdapterPortTypeClient(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}

		public MM7AdapterPortTypeClient(string endpointConfigurationName, string remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public MM7AdapterPortTypeClient(string endpointConfigurationName, EndpointAddress remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public MM7AdapterPortTypeClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
			: base(binding, remoteAddress)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SubmitReqResponse MM7AdapterPortType.SubmitReq(SubmitReqRequest request)
		{
			return base.Channel.SubmitReq(request);
		}

		public transactionIDType SubmitReq(ref transactionIDType TransactionID, submitReqType SubmitReq1, out submitRspType SubmitRsp)
		{
			SubmitReqRequest inValue = new SubmitReqRequest();
			inValue.TransactionID = TransactionID;
			inValue.SubmitReq = SubmitReq1;
			SubmitReqResponse retVal = ((MM7AdapterPortType)(this)).SubmitReq(inValue);
			TransactionID = retVal.TransactionID;
			SubmitRsp = retVal.SubmitRsp;
			return retVal.TransactionID1;
		}

		public Task<SubmitReqResponse> SubmitReqAsync(SubmitReqRequest request)
		{
			return base.Channel.SubmitReqAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		CancelReqResponse MM7AdapterPortType.CancelReq(CancelReqRequest request)
		{
			return base.Channel.CancelReq(request);
		}

		public genericResponseType CancelReq(ref transactionIDType TransactionID, ref transactionIDType TransactionID1, cancelReqType CancelReq1)
		{
			CancelReqRequest inValue = new CancelReqRequest();
			inValue.TransactionID = TransactionID;
			inValue.TransactionID1 = TransactionID1;
			inValue.CancelReq = CancelReq1;
			CancelReqResponse retVal = ((MM7AdapterPortType)(this)).CancelReq(inValue);
			TransactionID = retVal.TransactionID;
			TransactionID1 = retVal.TransactionID1;
			return retVal.CancelRsp;
		}

		public Task<CancelReqResponse> CancelReqAsync(CancelReqRequest request)
		{
			return base.Channel.CancelReqAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		ReplaceReqResponse MM7AdapterPortType.ReplaceReq(ReplaceReqRequest request)
		{
			return base.Channel.ReplaceReq(request);
		}

		public genericResponseType ReplaceReq(ref transactionIDType TransactionID, ref transactionIDType TransactionID1, replaceReqType ReplaceReq1)
		{
			ReplaceReqRequest inValue = new ReplaceReqRequest();
			inValue.TransactionID = TransactionID;
			inValue.TransactionID1 = TransactionID1;
			inValue.ReplaceReq = ReplaceReq1;
			ReplaceReqResponse retVal = ((MM7AdapterPortType)(this)).ReplaceReq(inValue);
			TransactionID = retVal.TransactionID;
			TransactionID1 = retVal.TransactionID1;
			return retVal.ReplaceRsp;
		}

		public Task<ReplaceReqResponse> ReplaceReqAsync(ReplaceReqRequest request)
		{
			return base.Channel.ReplaceReqAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		StatusQueryReqResponse MM7AdapterPortType.StatusQueryReq(StatusQueryReqRequest request)
		{
			return base.Channel.StatusQueryReq(request);
		}

		public statusQueryRspType StatusQueryReq(ref transactionIDType TransactionID, ref transactionIDType TransactionID1, statusQueryReqType QueryStatusReq)
		{
			StatusQueryReqRequest inValue = new StatusQueryReqRequest();
			inValue.TransactionID = TransactionID;
			inValue.TransactionID1 = TransactionID1;
			inValue.QueryStatusReq = QueryStatusReq;
			StatusQueryReqResponse retVal = ((MM7AdapterPortType)(this)).StatusQueryReq(inValue);
			TransactionID = retVal.TransactionID;
			TransactionID1 = retVal.TransactionID1;
			return retVal.QueryStatusRsp;
		}

		public Task<StatusQueryReqResponse> StatusQueryReqAsync(StatusQueryReqRequest request)
		{
			return base.Channel.StatusQueryReqAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		CheckFromVASReqResponse MM7AdapterPortType.CheckFromVASReq(CheckFromVASReqRequest request)
		{
			return base.Channel.CheckFromVASReq(request);
		}

		public checkResponseType CheckFromVASReq(ref transactionIDType TransactionID, ref transactionIDType TransactionID1, checkFromVASType CheckFromVASReq1)
		{
			CheckFromVASReqRequest inValue = new CheckFromVASReqRequest();
			inValue.TransactionID = TransactionID;
			inValue.TransactionID1 = TransactionID1;
			inValue.CheckFromVASReq = CheckFromVASReq1;
			CheckFromVASReqResponse retVal = ((MM7AdapterPortType)(this)).CheckFromVASReq(inValue);
			TransactionID = retVal.TransactionID;
			TransactionID1 = retVal.TransactionID1;
			return retVal.CheckFromVASRsp;
		}

		public Task<CheckFromVASReqResponse> CheckFromVASReqAsync(CheckFromVASReqRequest request)
		{
			return base.Channel.CheckFromVASReqAsync(request);
		}
	}
}
