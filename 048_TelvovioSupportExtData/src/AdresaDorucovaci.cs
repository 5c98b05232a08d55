/*
 * Holds up to three string lines, RadekAdresy1 to RadekAdresy3, each capped at 255 characters
 * under validation and left out of serialized output when null. Equals, GetHashCode and the
 * operators treat the object as a value: two instances are equal exactly when all three lines
 * match by ordinal, case-sensitive string comparison.
 */
namespace Telvovio.Support.ExtData
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;
    using System.Text;
    using System.Runtime.Serialization;

    /// <summary>
    /// Sealed and opt-in serialized: only the three DataMember properties are written, under their
    /// camelCase names.
    /// </summary>
    [DataContract]
    public sealed class AdresaDorucovaci: System.IEquatable<AdresaDorucovaci>

    {
        /// <summary>
        /// An empty string is not the default value, so it is serialized, and Equals treats it as
        /// different from null.
        /// </summary>
        [DataMember(Name="radekAdresy1", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        public string RadekAdresy1 { get; set; }

        [DataMember(Name="radekAdresy2", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        public string RadekAdresy2 { get; set; }

        [DataMember(Name="radekAdresy3", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        public string RadekAdresy3 { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Each line prints after its label. A null line leaves just the label, so null and
            // empty look the same in this dump even though Equals tells them apart.
            var sb = new StringBuilder();
            sb.Append("class AdresaDorucovaci {\n");
            sb.Append("  RadekAdresy1: ").Append(RadekAdresy1).Append("\n");
            sb.Append("  RadekAdresy2: ").Append(RadekAdresy2).Append("\n");
            sb.Append("  RadekAdresy3: ").Append(RadekAdresy3).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false; 
            return Equals((AdresaDorucovaci)obj);
        }

        /// <summary>
        /// Returns true if AdresaDorucovaci instances are equal
        /// </summary>
        /// <param name="other">Instance of AdresaDorucovaci to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AdresaDorucovaci other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;

            // Line-by-line string equality: null matches only null, and content is compared with
            // case counting.
            return 
                (
                    RadekAdresy1 == other.RadekAdresy1 ||
                    RadekAdresy1 != null &&
                    RadekAdresy1.Equals(other.RadekAdresy1)
                ) && 
                (
                    RadekAdresy2 == other.RadekAdresy2 ||
                    RadekAdresy2 != null &&
                    RadekAdresy2.Equals(other.RadekAdresy2)
                ) && 
                (
                    RadekAdresy3 == other.RadekAdresy3 ||
                    RadekAdresy3 != null &&
                    RadekAdresy3.Equals(other.RadekAdresy3)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked 
            {
                // Worked values: with all three lines null the hash stays 41. If only RadekAdresy1
                // holds a string with hash h, the result is 41 * 59 + h = 2419 + h. If only
                // RadekAdresy2 holds that same string, the result is the same 2419 + h, because
                // skipped nulls leave no trace; Equals still tells the two apart.
                var hashCode = 41;
                if (RadekAdresy1 != null)
                   hashCode = hashCode * 59 + RadekAdresy1.GetHashCode();
                if (RadekAdresy2 != null)
                   hashCode = hashCode * 59 + RadekAdresy2.GetHashCode();
                if (RadekAdresy3 != null)
                   hashCode = hashCode * 59 + RadekAdresy3.GetHashCode();
                return hashCode;
            }
        }

        #region Operators
        #pragma warning disable 1591

        /// <summary>
        /// Routes through the static object.Equals, so two null operands compare equal and a single
        /// null compares unequal without a NullReferenceException.
        /// </summary>
        public static bool operator ==(AdresaDorucovaci left, AdresaDorucovaci right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AdresaDorucovaci left, AdresaDorucovaci right)
        {
            return !Equals(left, right);
        }

        #pragma warning restore 1591
        #endregion Operators
    }
}
