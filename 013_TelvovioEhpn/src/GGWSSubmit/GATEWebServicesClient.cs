/*
 * Defines the WCF service contract for the submission gateway. It has four operations,
 * DataRequest, Dispose, Poll and Submit, and each one takes a BindingList of optional parameters
 * and declares GGErrorException as its fault detail. Three small enums for function, qualifier and
 * service error kinds complete it.
 */
namespace GGWSSubmit
{
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [ServiceContract(Namespace="http://www.government-gateway.cz/wcf/submission")]
    public interface IBusinessTransactions
    {
        [OperationContract, FaultContract(typeof(GGErrorException))]
        GGWSSubmit.DataResponseBody DataRequest(string tclass, BindingList<GGWSSubmit.OptionalParameter> optionals);
        [OperationContract, FaultContract(typeof(GGErrorException))]
        void Dispose(string correlationid, BindingList<GGWSSubmit.OptionalParameter> optionals);
        [OperationContract, FaultContract(typeof(GGErrorException))]
        GGWSSubmit.PollResponse Poll(string correlationid, BindingList<GGWSSubmit.OptionalParameter> optionals);
        /// <summary>
        /// Submit returns the same PollResponse type as Poll, so its CorrelationID can feed later
        /// Poll calls.
        /// </summary>
        [OperationContract, FaultContract(typeof(GGErrorException))]
        GGWSSubmit.PollResponse Submit(string tclass, BindingList<GGWSSubmit.BodyPart> bodies, BindingList<GGWSSubmit.OptionalParameter> optionals);
    }

    public enum enFunction
    {
        list,
        submit
    }

    public enum enQualifier
    {
        poll,
        request
    }

    public enum enServiceError
    {
        AuthenticateError = 1,
        GeneraleError = 0
    }
}
