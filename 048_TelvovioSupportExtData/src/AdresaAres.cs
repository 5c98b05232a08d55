/*
 * Wraps one Adresa in Sidlo together with a PrimarniZaznam flag and a PlatnostOd and PlatnostDo
 * pair of DateTime values, serialized by data contract and compared by value. Equals compares
 * Sidlo through Adresa's own value equality, so two wrappers around separate but identical Adresa
 * objects are equal. GetHashCode folds in Sidlo's hash, so equal wrappers hash alike.
 */
namespace Telvovio.Support.ExtData
{
    using Newtonsoft.Json;
    using System.Text;
    using System.Runtime.Serialization;

    [DataContract]
    public sealed class AdresaAres: System.IEquatable<AdresaAres>

    {
        [DataMember(Name="sidlo", EmitDefaultValue=false)]
        public Adresa Sidlo { get; set; }

        [DataMember(Name="primarniZaznam", EmitDefaultValue=false)]
        public bool PrimarniZaznam { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset value is DateTime.MinValue. With EmitDefaultValue
        /// false, that default is omitted from serialized output, as is a false PrimarniZaznam.
        /// </summary>
        [DataMember(Name="platnostOd", EmitDefaultValue=false)]
        public System.DateTime PlatnostOd { get; set; }

        [DataMember(Name="platnostDo", EmitDefaultValue=false)]
        public System.DateTime PlatnostDo { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AdresaAres {\n");
            sb.Append("  Sidlo: ").Append(Sidlo).Append("\n");
            sb.Append("  PrimarniZaznam: ").Append(PrimarniZaznam).Append("\n");
            // Dates print through DateTime's default ToString, which follows the current culture.
            // A nested Sidlo appends its own multi-line block, and a null Sidlo appends nothing.
            sb.Append("  PlatnostOd: ").Append(PlatnostOd).Append("\n");
            sb.Append("  PlatnostDo: ").Append(PlatnostDo).Append("\n");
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
            return Equals((AdresaAres)obj);
        }

        /// <summary>
        /// Returns true if AdresaAres instances are equal
        /// </summary>
        /// <param name="other">Instance of AdresaAres to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AdresaAres other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;

            return 
                (
                    Sidlo == other.Sidlo ||
                    Sidlo != null &&
                    Sidlo.Equals(other.Sidlo)
                ) && 
                (
                    PrimarniZaznam == other.PrimarniZaznam ||
                    PrimarniZaznam.Equals(other.PrimarniZaznam)
                ) && 
                (
                    PlatnostOd == other.PlatnostOd ||
                    PlatnostOd.Equals(other.PlatnostOd)
                ) && 
                (
                    PlatnostDo == other.PlatnostDo ||
                    PlatnostDo.Equals(other.PlatnostDo)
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
                var hashCode = 41;
                // A null Sidlo is skipped; otherwise its value-based hash is mixed in first. The
                // flag and both dates follow, with the same 41 start and 59 multiplier as in
                // Adresa.
                if (Sidlo != null)
                   hashCode = hashCode * 59 + Sidlo.GetHashCode();
                    hashCode = hashCode * 59 + PrimarniZaznam.GetHashCode();
                    hashCode = hashCode * 59 + PlatnostOd.GetHashCode();
                    hashCode = hashCode * 59 + PlatnostDo.GetHashCode();
                return hashCode;
            }
        }

        #region Operators
        #pragma warning disable 1591

        /// <summary>
        /// Same routing as in Adresa: the static object.Equals handles the null and same-reference
        /// cases, then calls the Equals(object) override.
        /// </summary>
        public static bool operator ==(AdresaAres left, AdresaAres right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AdresaAres left, AdresaAres right)
        {
            return !Equals(left, right);
        }

        #pragma warning restore 1591
        #endregion Operators
    }
}
