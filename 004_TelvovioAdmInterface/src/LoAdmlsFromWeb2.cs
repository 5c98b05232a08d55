/*
 * Defines a serializable request and response pair for one application method. The request carries
 * a single integer, Cislo. The response returns lists of GTspServiceDTO and GSaveDataResult, plus
 * optional sequence, version and issue-time values.
 */
using  System;
using  System.Collections.Generic;
using  Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    [Serializable()]
    public class LoAdmslFromWeb2Response : Telvovio.App.Core.GAibMethodResponse
    {
        public List<GTspServiceDTO> TspList;
        public List<GSaveDataResult> Results;
        /// <summary>
        /// These are nullable types, so a response can leave the sequence number, version
        /// identifier and issue time unset.
        /// </summary>
        public int? TSLSequenceNumber;
        public int? TSLVersionIdentifier;
        public DateTime? ListIssueDateTime;
    }

   
    [Serializable()]
    public class LoAdmslFromWeb2Request : Telvovio.App.Core.GAibMethodRequest
    {
        public int Cislo;
    }
}
