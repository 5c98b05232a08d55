using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Telvovio.General.ApplicationServer.O2
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class SimpleSmsGwClient : System.ServiceModel.ClientBase<SimpleSmsGw>, SimpleSmsGw
	{

		public SimpleSmsGwClient()
		{
		}

		public SimpleSmsGwClient(string endpointConfigurationName) :
				base(endpointConfigurationName)
		{
		}

		public SimpleSmsGwClient(string endpointConfigurationName, string remoteAddress) :
				base(endpointConfigurationName, remoteAddress)
		{
		}

		public SimpleSmsGwClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
				base(endpointConfigurationName, remoteAddress)
		{
		}

		public SimpleSmsGwClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
				base(binding, remoteAddress)
		{
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		sendSmsResponse SimpleSmsGw.sendSms(sendSmsRequest request)
		{
			return base.Channel.sendSms(request);
		}

		public string sendSms(string baID, string text, string toNumber, string fromNumber, long validityPeriod, string priority, bool intruder)
		{
			sendSmsRequest inValue = new sendSmsRequest();
			inValue.baID = baID;
			inValue.text = text;
			inValue.toNumber = toNumber;
			inValue.fromNumber = fromNumber;
			inValue.validityPeriod = validityPeriod;
			inValue.priority = priority;
			inValue.intruder = intruder;
			sendSmsResponse retVal = ((SimpleSmsGw)(this)).sendSms(inValue);
			return retVal.result;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<sendSmsResponse> SimpleSmsGw.sendSmsAsync(sendSmsRequest request)
		{
			return base.Channel.sendSmsAsync(request);
		}

		public System.Threading.Tasks.Task<sendSmsResponse> sendSmsAsync(string baID, string text, string toNumber, string fromNumber, long validityPeriod, string priority, bool intruder)
		{
			sendSmsRequest inValue = new sendSmsRequest();
			inValue.baID = baID;
			inValue.text = text;
			inValue.toNumber = toNumber;
			inValue.fromNumber = fromNumber;
			inValue.validityPeriod = validityPeriod;
			inValue.priority = priority;
			inValue.intruder = intruder;
			return ((SimpleSmsGw)(this)).sendSmsAsync(inValue);
		}
	}
}
