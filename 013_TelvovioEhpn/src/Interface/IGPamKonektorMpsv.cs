using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.App.Core;

namespace Telvovio.Ehpn.Interface
{
    /// <summary>
    /// Konektor služby MPSV pro poskytnutí příjmů zaměstnanců (GovTalk zpráva, HTTP) na serveru eHPN.
    /// </summary>
    [ActivatedObject("Telvovio.Ehpn.Server.GPamKonektorMpsv")]
    public interface IGPamKonektorMpsv : IGAppLogicExternal
    {
        GPamMpsvPoskytnutiPrijmuResponse PoskytnutiPrijmu(GPamMpsvPoskytnutiPrijmuRequest request);
    }

    /// <summary>Data podání příjmů: odesílatel (IČO, e-mail, aplikace), XML tělo, API klíč, testovací případ, podpis na AIB.</summary>
    [Serializable]
    public class GMpsvRequestDataDTO
    {
        public string senderIco { get; set; }
        public string senderEmail { get; set; }
        public string sXmlBody { get; set; }
        public string apiKey { get; set; }
        public string testCaseID { get; set; }
        public string appName { get; set; }
        public bool signOnAib { get; set; }
    }

    [Serializable]
    public class GPamMpsvPoskytnutiPrijmuRequest : GAibMethodRequest
    {
        public GMpsvRequestDataDTO ReqDataV1 { get; set; }
    }

    /// <summary>Odpověď: data služby, nebo (při chybě, kterou služba popsala) její problém.</summary>
    [Serializable]
    public class GPamMpsvPoskytnutiPrijmuResponse : GAibMethodResponse
    {
        public GPamMpsvPoskytnutiPrijmuResponse(PoskytnutiPrijmuResponse data, Mpsv.problem problem)
        {
            DataV1_0 = data;
            ProblemStatus = problem;
        }

        public PoskytnutiPrijmuResponse DataV1_0 { get; private set; }

        public Mpsv.problem ProblemStatus { get; private set; }
    }
}
