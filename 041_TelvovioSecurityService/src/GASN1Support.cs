/*
 * Holds ASN.1 data split into entries in a map keyed by dotted path ids, each entry recording its
 * raw bytes, its own id and its parent's id. A parse clears the map and starts from the root id
 * "r". Each key is built from the parent id plus the map's current entry count.
 */
using nsoftware.SecureBlackbox;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Security.Service
{
    public class GASN1Support : GSBBObject
    {
        private Dictionary<string, Asn1Object> moASN1Tree = new Dictionary<string, Asn1Object>();

        public GASN1Support(IGSecServiceLog logger = null) : base(logger) { }

        public GASN1Support(byte[] asn1data, IGSecServiceLog logger = null) : base(logger)
        {
            ParseAsn1(asn1data);
        }

        public void ParseAsn1(byte[] asn1data)
        {
            if (moASN1Tree == null)
            {
                moASN1Tree = new Dictionary<string, Asn1Object>();
            }
            else
            {
                moASN1Tree.Clear();
            }
            // With parent "r", the first entry's id is "r.0" and the next would be "r.1". The
            // collection below wraps the whole input as a single element, so a parse adds the one
            // entry "r.0" holding those bytes.
            ParseOneTag("r", asn1data);
        }


        private void ParseOneTag(String idparent, Byte[] data)
        {
            AsnEncodedDataCollection coll = new AsnEncodedDataCollection(new AsnEncodedData(data));
            AsnEncodedDataEnumerator iter = coll.GetEnumerator();
            while (iter.MoveNext())
            {
                AsnEncodedData val = iter.Current;
                string id = idparent + "." + moASN1Tree.Count;
                moASN1Tree.Add(id, new Asn1Object(val.RawData, id, idparent));
            }
        }

        public class Asn1Object
        {
            public byte[] data;
            public String id;
            public String parentid;

            public Asn1Object() { }

            public Asn1Object(byte[] adata, string aid, string aparentid)
            {
                data = adata;
                id = aid;
                parentid = aparentid;
            }
        }
    }
}
