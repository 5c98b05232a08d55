using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// This model pairs an IcoId with its list of records, and equality covers both members.
    /// </summary>
    [DataContract]
    public sealed class EkonomickySubjektRes : IEquatable<EkonomickySubjektRes>
    {
        /// <summary>
        /// IčO jako čislo
        /// </summary>
        [DataMember(Name = "icoId", EmitDefaultValue = false)]
        [RegularExpression("^(ARES_)?\\d{8}$")]
        [MaxLength(32)]
        public string IcoId { get; set; }

        /// <summary>
        /// Gets or Sets Zaznamy
        /// </summary>
        [DataMember(Name = "zaznamy", EmitDefaultValue = false)]
        public List<ZaznamRes> Zaznamy { get; set; }
        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Zaznamy is appended with the list's default ToString, which shows its type name, not
            // the records.
            var sb = new System.Text.StringBuilder();
            sb.Append("class EkonomickySubjektRes {\n");
            sb.Append("  IcoId: ").Append(IcoId).Append("\n");
            sb.Append("  Zaznamy: ").Append(Zaznamy).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // The output uses the keys "icoId" and "zaznamy" and omits a member that is null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            return obj.GetType() == GetType() && Equals((EkonomickySubjektRes)obj);
        }

        /// <summary>
        /// Returns true if EkonomickySubjektRes instances are equal
        /// </summary>
        /// <param name="other">Instance of EkonomickySubjektRes to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(EkonomickySubjektRes other)
        {
            if (other is null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // IcoId matches when both are null or the strings are ordinally equal. Zaznamy matches
            // when both are null, or when both are non-null and hold equal records in the same
            // order. A null list and an empty list are unequal.
            return
                (
                    IcoId == other.IcoId ||
                    IcoId != null &&
                    IcoId.Equals(other.IcoId)
                ) &&
                (
                    Zaznamy == other.Zaznamy ||
                    Zaznamy != null &&
                    other.Zaznamy != null &&
                    Zaznamy.SequenceEqual(other.Zaznamy)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The hash starts at 41, multiplies by 59 for each non-null member and wraps on
            // overflow. With only IcoId set it is 2419 + hash(IcoId).
            unchecked // Overflow is fine, just wrap
            {
                int hashCode = 41;
                if (IcoId != null)
                {
                    hashCode = (hashCode * 59) + IcoId.GetHashCode();
                }
                if (Zaznamy != null)
                {
                    hashCode = (hashCode * 59) + Zaznamy.Aggregate(17, (h, z) => (h * 31) + (z?.GetHashCode() ?? 0));
                }
                return hashCode;
            }
        }

        /// <summary>
        /// Returns true if EkonomickySubjektRes instances are equal
        /// </summary>
        /// <param name="left">Instance of EkonomickySubjektRes to be compared</param>
        /// <param name="right">Instance of EkonomickySubjektRes to be compared</param>
        /// <returns>Boolean</returns>
        public static bool operator ==(EkonomickySubjektRes left, EkonomickySubjektRes right)
        {
            // Null on both sides gives true without calling an instance method.
            return Equals(left, right);
        }

        /// <summary>
        /// Returns false if EkonomickySubjektRes instances are equal
        /// </summary>
        /// <param name="left">Instance of EkonomickySubjektRes to be compared</param>
        /// <param name="right">Instance of EkonomickySubjektRes to be compared</param>
        /// <returns>Boolean</returns>
        public static bool operator !=(EkonomickySubjektRes left, EkonomickySubjektRes right)
        {
            return !Equals(left, right);
        }
    }
}
