/*
 * Carries the caller's choices for the qualifying properties of a XAdES signature: the XAdES
 * version, the signing time, descriptive texts, an optional production place and optional
 * time-stamp settings. It has no behaviour of its own; every member is a plain get/set pair over a
 * field with a non-null default, except TimeStampInfo, which starts null.
 */
using System;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Datova trida predstavujici atributy podpisu XAdES
    /// </summary>
    public class GXAdESDescriptor
    {
        /// <summary>
        /// Initialised with the local time at construction, so a descriptor built well before
        /// signing carries that earlier moment unless SigningDateTime is set; the value has
        /// DateTimeKind.Local.
        /// </summary>
        private DateTime moSigningDateTime = DateTime.Now;
        /// <summary>
        /// The enum has no member with value 0, so this initializer is what keeps a new descriptor
        /// on a defined version.
        /// </summary>
        private GXAdESDescriptor.XAdESVersionEnum moXAdESVersion = GXAdESDescriptor.XAdESVersionEnum.XAdES_v1_1_1;
        private string msDescription = "";
        private string msDocReference = "";
        private string msIdentifier = "";
        /// <summary>
        /// The four PP fields are stored independently of this flag; the flag only records whether
        /// a production place is wanted.
        /// </summary>
        private bool mbAddProductionPlace = false;
        private string msPPCity = "";
        private string msPPStateOrProvince = "";
        private string msPPPostalCode = "";
        private string msPPCountry = "";
        /// <summary>
        /// Null means that no time-stamp settings were supplied.
        /// </summary>
        private GTimeStampInfo moTimeStampInfo = (GTimeStampInfo)null;

        public GXAdESDescriptor.XAdESVersionEnum XAdESVersion
        {
            get
            {
                return this.moXAdESVersion;
            }
            set
            {
                this.moXAdESVersion = value;
            }
        }

        public string Description
        {
            get
            {
                return this.msDescription;
            }
            set
            {
                this.msDescription = value;
            }
        }

        public string DocReference
        {
            get
            {
                return this.msDocReference;
            }
            set
            {
                this.msDocReference = value;
            }
        }

        public string Identifier
        {
            get
            {
                return this.msIdentifier;
            }
            set
            {
                this.msIdentifier = value;
            }
        }

        public bool AddProductionPlace
        {
            get
            {
                return this.mbAddProductionPlace;
            }
            set
            {
                this.mbAddProductionPlace = value;
            }
        }

        public string PPCity
        {
            get
            {
                return this.msPPCity;
            }
            set
            {
                this.msPPCity = value;
            }
        }

        public string PPStateOrProvince
        {
            get
            {
                return this.msPPStateOrProvince;
            }
            set
            {
                this.msPPStateOrProvince = value;
            }
        }

        public string PPPostalCode
        {
            get
            {
                return this.msPPPostalCode;
            }
            set
            {
                this.msPPPostalCode = value;
            }
        }

        public string PPCountry
        {
            get
            {
                return this.msPPCountry;
            }
            set
            {
                this.msPPCountry = value;
            }
        }

        public GTimeStampInfo TimeStampInfo
        {
            get
            {
                return this.moTimeStampInfo;
            }
            set
            {
                this.moTimeStampInfo = value;
            }
        }

        public DateTime SigningDateTime
        {
            get
            {
                return this.moSigningDateTime;
            }
            set
            {
                this.moSigningDateTime = value;
            }
        }

        /// <summary>
        /// Members start at 1 and rise with the XAdES version; stored or passed integers depend on
        /// these exact values, so renumbering members changes their meaning.
        /// </summary>
        public enum XAdESVersionEnum
        {
            XAdES_v1_1_1 = 1,
            XAdES_v1_2_2 = 2,
            XAdES_v1_3_2 = 3,
            XAdES_v1_4_1 = 4
        }
    }
}
