using System;

namespace Telvovio.General {
    /// <summary>
    /// Result values of the generated reader contracts that may come back empty: the typed value
    /// itself, always allowed to be null.
    /// </summary>
    [Serializable]
    public class GNullableGInt16 : GInt16 {
        public GNullableGInt16() {
        }

        public GNullableGInt16(short value) : base(value) {
        }
    }

    [Serializable]
    public class GNullableGInt32 : GInt32 {
        public GNullableGInt32() {
        }

        public GNullableGInt32(int value) : base(value) {
        }
    }

    [Serializable]
    public class GNullableGDate : GDate {
        public GNullableGDate() {
        }

        public GNullableGDate(DateTime value) : base(value) {
        }
    }
}
