using System;

namespace Telvovio.Ids2.Interface.v3xsd
{
    /// <summary>A data box found by the extended data-box search (dbOwnerInfo2): its owner, birth and address.</summary>
    [Serializable]
    public partial class tDbOwnerInfoExt2
    {
        public string dbID;
        public tDbType? dbType;
        public string ic;
        public string firmName;
        public string pnGivenNames;
        public string pnLastName;
        public string biCity;
        public string biCounty;
        public string biState;
        public string adCity;
        public string adStreet;
        public string adNumberInStreet;
        public string adNumberInMunicipality;
        public string adZipCode;
        public string adState;
        public string nationality;
        public string dbState;
    }

    /// <summary>The data boxes found by the extended data-box search.</summary>
    [Serializable]
    public partial class tDbOwnersArray2
    {
        public tDbOwnerInfoExt2[] dbOwnerInfo;
    }

    /// <summary>The kinds of data box (the data-box system's codes).</summary>
    public enum tDbType
    {
        FO,
        PFO,
        PFO_ADVOK,
        PFO_DANPOR,
        PFO_INSSPR,
        PFO_AUDITOR,
        PO,
        PO_ZAK,
        PO_REQ,
        OVM,
        OVM_NOTAR,
        OVM_EXEKUT,
        OVM_REQ,
        OVM_FO,
        OVM_PFO,
        OVM_PO,
    }
}
