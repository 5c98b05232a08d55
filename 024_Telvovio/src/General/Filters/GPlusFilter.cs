using System;
using Newtonsoft.Json;

namespace Telvovio.General {
    /// <summary>
    /// How a "plus" filter behaves besides its kind; no behaviour flag is set by the callers.
    /// </summary>
    [Flags]
    public enum GPlusBehaviourFlags {
        None = 0,
    }

    /// <summary>
    /// "Plus" filter of a reader (its filter column "gplus"): it narrows no rows, it tells the
    /// server how to rank them (the server adds a gplus_poradi column by its kind and the data of
    /// the derived filter, e.g. GPlusGinsfunPredani). The kind is the filter's one condition, so a
    /// set plus filter is not empty and travels with the other filters.
    /// </summary>
    [Serializable]
    public class GPlusFilter<TFilterId> : GFilter<TFilterId> {
        /// <summary>The member "gplus" of the filter enum, which every reader with a plus filter has.</summary>
        private static TFilterId PlusFilterId() {
            if (typeof(TFilterId).IsEnum && Enum.IsDefined(typeof(TFilterId), "gplus")) {
                return (TFilterId)Enum.Parse(typeof(TFilterId), "gplus");
            }
            return default(TFilterId);
        }

        private int m_iKind;
        private GPlusBehaviourFlags m_eBehaviour;
        private GInt16 m_oCasoveRozliseni = new GInt16();

        [JsonConstructor]
        protected GPlusFilter() {
        }

        /// <summary>Plus filter of the kind given (the derived filter tells what the kind means).</summary>
        public GPlusFilter(int kind)
            : base(PlusFilterId()) {
            m_iKind = kind;
            AddValue(OperatorEnum.Equals, new GInt16((short)kind));
        }

        /// <summary>Plus filter of kind 0 with the behaviour given.</summary>
        public GPlusFilter(GPlusBehaviourFlags behaviour)
            : this(0) {
            m_eBehaviour = behaviour;
        }

        public int Kind {
            get { return m_iKind; }
            set { m_iKind = value; }
        }

        public GPlusBehaviourFlags Behaviour {
            get { return m_eBehaviour; }
            set { m_eBehaviour = value; }
        }

        /// <summary>Time resolution of the ranking (the server reads 20, 30, 50: its month ranges).</summary>
        public GInt16 CasoveRozliseni {
            get { return m_oCasoveRozliseni; }
            set { m_oCasoveRozliseni = value ?? new GInt16(); }
        }
    }
}
