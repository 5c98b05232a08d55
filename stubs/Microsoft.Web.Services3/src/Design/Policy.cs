// Stand-in for Microsoft.Web.Services3.Design (Policy, PolicyAssertion, FilterCreationContext,
// SecurityPolicyAssertion) of Web Services Enhancements 3.0 (WSE3 is not served): a policy is an ordered list
// of assertions, each of which gives the filters of the client and service pipelines.
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace Microsoft.Web.Services3.Design
{
    public class FilterCreationContext
    {
    }

    public abstract class PolicyAssertion
    {
        public abstract SoapFilter CreateClientOutputFilter(FilterCreationContext context);
        public abstract SoapFilter CreateClientInputFilter(FilterCreationContext context);
        public abstract SoapFilter CreateServiceInputFilter(FilterCreationContext context);
        public abstract SoapFilter CreateServiceOutputFilter(FilterCreationContext context);
    }

    /// <summary>An assertion whose filters work on the wsse:Security header addressed to an actor.</summary>
    public abstract class SecurityPolicyAssertion : PolicyAssertion
    {
        /// <summary>The actor (role) whose Security header the filters read and write; empty for the ultimate receiver.</summary>
        public string ServiceActor { get; set; } = string.Empty;
    }

    public class Policy
    {
        public Policy()
        {
        }

        public Policy(IEnumerable<PolicyAssertion> assertions)
        {
            foreach (PolicyAssertion assertion in assertions)
                Assertions.Add(assertion);
        }

        public Collection<PolicyAssertion> Assertions { get; } = new Collection<PolicyAssertion>();

        /// <summary>The output filters of the client, in the order of the assertions.</summary>
        internal IEnumerable<SoapFilter> ClientOutputFilters(FilterCreationContext context)
        {
            foreach (PolicyAssertion assertion in Assertions)
            {
                SoapFilter filter = assertion.CreateClientOutputFilter(context);
                if (filter != null)
                    yield return filter;
            }
        }

        /// <summary>The input filters of the client, in the reverse order of the assertions (as WSE runs them).</summary>
        internal IEnumerable<SoapFilter> ClientInputFilters(FilterCreationContext context)
        {
            for (int i = Assertions.Count - 1; i >= 0; i--)
            {
                SoapFilter filter = Assertions[i].CreateClientInputFilter(context);
                if (filter != null)
                    yield return filter;
            }
        }
    }
}
