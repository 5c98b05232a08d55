/*
 * Implements IGTransactionProtocol by forwarding every Write overload, with its arguments in the
 * same order, to a protocol object created by the user process on first use. Each Write returns
 * the GInt32 from that object unchanged.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
    public class GTransactionProtocol : GAppLogicClient, IGTransactionProtocol
    {
        private IGTransactionProtocol m_oApplicationLogic;

        private IGTransactionProtocol ApplicationLogic
        {
            get
            {
                if (m_oApplicationLogic == null)
                {
                    // A null result casts without error and leaves the field null, so creation is
                    // retried on the next access; a non-null object of another type makes the cast
                    // throw.
                    m_oApplicationLogic = (IGTransactionProtocol)UserProcess.CreateObject(typeof(IGTransactionProtocol));
                }
                return m_oApplicationLogic;
            }
        }

        public GTransactionProtocol(GUserProcess userProcess)
            : base(userProcess)
        {
        }


        /// <summary>
        /// The overloads differ only in which event and subject values they pass; items, when
        /// given, is always the last argument.
        /// </summary>
        public GInt32 Write(GString id, GString txt)
        {
            return this.ApplicationLogic.Write(id, txt);
        }

        public GInt32 Write(GString id, GString txt, GTransactionProtocolItem[] items)
        {
            return this.ApplicationLogic.Write(id, txt, items);
        }


        public GInt32 Write(GString id, GString txt, GInt32 ktgEvn)
        {
            return this.ApplicationLogic.Write(id, txt, ktgEvn);
        }

        public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GTransactionProtocolItem[] items)
        {
            return this.ApplicationLogic.Write(id, txt, ktgEvn, items);
        }


        public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn)
        {
            return this.ApplicationLogic.Write(id, txt, ktgEvn, typEvn, resEvn);
        }

        public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GTransactionProtocolItem[] items)
        {
            return this.ApplicationLogic.Write(id, txt, ktgEvn, typEvn, resEvn, items);
        }

        public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt16 typSubj, GString sxsSubj, GString tabName)
        {
            return this.ApplicationLogic.Write(id, txt, ktgEvn, typEvn, resEvn, typSubj, sxsSubj, tabName);
        }

        public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt16 typSubj, GString sxsSubj, GString tabName, GTransactionProtocolItem[] items)
        {
            return this.ApplicationLogic.Write(id, txt, ktgEvn, typEvn, resEvn, typSubj, sxsSubj, tabName, items);
        }

        /// <summary>
        /// The widest overload, and the only one that passes klasEvn and prizZobr.
        /// </summary>
        public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt32 klasEvn, GInt16 typSubj, GString sxsSubj, GString tabName, GInt16 prizZobr, GTransactionProtocolItem[] items)
        {
            return this.ApplicationLogic.Write(id, txt, ktgEvn, typEvn, resEvn, klasEvn, typSubj, sxsSubj, tabName, prizZobr, items);
        }
    }
}
