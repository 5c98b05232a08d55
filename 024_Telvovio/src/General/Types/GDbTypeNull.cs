using System;

namespace Telvovio.General {
    /// <summary>
    /// A null of no particular type: a parameter or a detail value that is only "no value" (a
    /// null handed over without its column type). It is always null; a value cannot be set.
    /// </summary>
    [Serializable]
    public class GDbTypeNull : GDbType {
        public GDbTypeNull() {
        }

        public override bool IsNull {
            get { return true; }
            set {
                if (!value) {
                    throw new InvalidOperationException("GDbTypeNull is always null.");
                }
            }
        }

        public override Type GetBaseType() {
            return typeof(object);
        }

        protected override object GetBaseObject() {
            return null;
        }

        protected override void SetBaseObject(object value) {
            throw new InvalidOperationException("GDbTypeNull cannot hold a value.");
        }

        protected override void ClearValue() {
        }

        protected override void SetDefaultValue() {
        }
    }
}
