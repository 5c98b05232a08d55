using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Telvovio.General.ApplicationServer.O2
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class PPGwClient : ClientBase<PPGw>, PPGw
    {
        public PPGwClient()
        {
        }

        public PPGwClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public PPGwClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public PPGwClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public PPGwClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        confirmResponse PPGw.confirm(confirmRequest request)
        {
            return base.Channel.confirm(request);
        }

        public Response confirm(string baID, string refBaID, string refMsgID)
        {
            confirmRequest inValue = new confirmRequest();
            inValue.baID = baID;
            inValue.refBaID = refBaID;
            inValue.refMsgID = refMsgID;
            confirmResponse retVal = ((PPGw)(this)).confirm(inValue);
            return retVal.result;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<confirmResponse> PPGw.confirmAsync(confirmRequest request)
        {
            return base.Channel.confirmAsync(request);
        }

        public Task<confirmResponse> confirmAsync(string baID, string refBaID, string refMsgID)
        {
            confirmRequest inValue = new confirmRequest();
            inValue.baID = baID;
            inValue.refBaID = refBaID;
            inValue.refMsgID = refMsgID;
            return ((PPGw)(this)).confirmAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        pingResponse PPGw.ping(pingRequest request)
        {
            return base.Channel.ping(request);
        }

        public Response ping(string baID)
        {
            pingRequest inValue = new pingRequest();
            inValue.baID = baID;
            pingResponse retVal = ((PPGw)(this)).ping(inValue);
            return retVal.result;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<pingResponse> PPGw.pingAsync(pingRequest request)
        {
            return base.Channel.pingAsync(request);
        }

        public Task<pingResponse> pingAsync(string baID)
        {
            pingRequest inValue = new pingRequest();
            inValue.baID = baID;
            return ((PPGw)(this)).pingAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        receiveResponse PPGw.receive(receiveRequest request)
        {
            return base.Channel.receive(request);
        }

        public MessageContainer receive(string baID)
        {
            receiveRequest inValue = new receiveRequest();
            inValue.baID = baID;
            receiveResponse retVal = ((PPGw)(this)).receive(inValue);
            return retVal.result;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<receiveResponse> PPGw.receiveAsync(receiveRequest request)
        {
            return base.Channel.receiveAsync(request);
        }

        public Task<receiveResponse> receiveAsync(string baID)
        {
            receiveRequest inValue = new receiveRequest();
            inValue.baID = baID;
            return ((PPGw)(this)).receiveAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        sendResponse PPGw.send(sendRequest request)
        {
            return base.Channel.send(request);
        }

        public Response send(MessageContainer mc)
        {
            sendRequest inValue = new sendRequest();
            inValue.mc = mc;
            sendResponse retVal = ((PPGw)(this)).send(inValue);
            return retVal.result;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<sendResponse> PPGw.sendAsync(sendRequest request)
        {
            return base.Channel.sendAsync(request);
        }

        public Task<sendResponse> sendAsync(MessageContainer mc)
        {
            sendRequest inValue = new sendRequest();
            inValue.mc = mc;
            return ((PPGw)(this)).sendAsync(inValue);
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class GatewayManagerClient : ClientBase<GatewayManager>, GatewayManager
    {
        public GatewayManagerClient()
        {
        }

        public GatewayManagerClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public GatewayManagerClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public GatewayManagerClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public GatewayManagerClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        activateBAResponse GatewayManager.activateBA(activateBARequest request)
        {
            return base.Channel.activateBA(request);
        }

        public bool activateBA(string baID)
        {
            activateBARequest inValue = new activateBARequest();
            inValue.baID = baID;
            activateBAResponse retVal = ((GatewayManager)(this)).activateBA(inValue);
            return retVal.result;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<activateBAResponse> GatewayManager.activateBAAsync(activateBARequest request)
        {
            return base.Channel.activateBAAsync(request);
        }

        public Task<activateBAResponse> activateBAAsync(string baID)
        {
            activateBARequest inValue = new activateBARequest();
            inValue.baID = baID;
            return ((GatewayManager)(this)).activateBAAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        deactivateBAResponse GatewayManager.deactivateBA(deactivateBARequest request)
        {
            return base.Channel.deactivateBA(request);
        }

        public bool deactivateBA(string baID, bool deleteOutstandingMessages)
        {
            deactivateBARequest inValue = new deactivateBARequest();
            inValue.baID = baID;
            inValue.deleteOutstandingMessages = deleteOutstandingMessages;
            deactivateBAResponse retVal = ((GatewayManager)(this)).deactivateBA(inValue);
            return retVal.result;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<deactivateBAResponse> GatewayManager.deactivateBAAsync(deactivateBARequest request)
        {
            return base.Channel.deactivateBAAsync(request);
        }

        public Task<deactivateBAResponse> deactivateBAAsync(string baID, bool deleteOutstandingMessages)
        {
            deactivateBARequest inValue = new deactivateBARequest();
            inValue.baID = baID;
            inValue.deleteOutstandingMessages = deleteOutstandingMessages;
            return ((GatewayManager)(this)).deactivateBAAsync(inValue);
        }
    }
}
