using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Další údaje o subjektu. Položka se vraci pouze pro primární selekci (selUdaje=dalsi).
    /// </summary>
    [DataContract]
    public sealed class EkonomickySubjektDalsiUdaje : IEquatable<EkonomickySubjektDalsiUdaje>
    {
        /// <summary>
        /// Gets or Sets ObchodniJmeno
        /// </summary>
        [DataMember(Name = "obchodniJmeno", EmitDefaultValue = false)]
        public List<ObchodniJmenoAres> ObchodniJmeno { get; set; }

        /// <summary>
        /// Gets or Sets Sidlo
        /// </summary>
        [DataMember(Name = "sidlo", EmitDefaultValue = false)]
        public List<AdresaAres> Sidlo { get; set; }

        /// <summary>
        /// Kód právní formy
        /// </summary>
        [DataMember(Name = "pravniForma", EmitDefaultValue = false)]
        [RegularExpression("^\\d{3}$")]
        [StringLength(3, MinimumLength = 3)]
        public string PravniForma { get; set; }

        /// <summary>
        /// Spisová značka v evidenci příslušného veřejného rejstříku nebo jiné evidence
        /// </summary>
        [DataMember(Name = "spisovaZnacka", EmitDefaultValue = false)]
        [MaxLength(32)]
        public string SpisovaZnacka { get; set; }

        /// <summary>
        /// Datovy zdroj (ORSRUIAN2SZR1X | ORSRUIAN2SZR2X | ORSRUIAN2SZR3X | VR_SPOLEK_X | MSP_X | NADACE_X | ESMVS_SZR_X | ISMU_SZR_X | ESO_X | NROS_X | NROSUIAN2_X)
        /// </summary>
        [DataMember(Name = "datovyZdroj", EmitDefaultValue = false)]
        [MaxLength(30)]
        public string DatovyZdroj { get; set; }

        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // ObchodniJmeno and Sidlo are lists, so this prints their collection type name, not
            // the names or addresses they contain.
            var sb = new System.Text.StringBuilder();
            sb.Append("class EkonomickySubjektDalsiUdaje {\n");
            sb.Append("  ObchodniJmeno: ").Append(ObchodniJmeno).Append("\n");
            sb.Append("  Sidlo: ").Append(Sidlo).Append("\n");
            sb.Append("  PravniForma: ").Append(PravniForma).Append("\n");
            sb.Append("  SpisovaZnacka: ").Append(SpisovaZnacka).Append("\n");
            sb.Append("  DatovyZdroj: ").Append(DatovyZdroj).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // The serializer uses the DataMember names and omits members that are null.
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
            // Only an instance of exactly this type can be equal; the cast cannot fail after the
            // type check.
            return obj.GetType() == GetType() && Equals((EkonomickySubjektDalsiUdaje)obj);
        }

        /// <summary>
        /// Returns true if EkonomickySubjektDalsiUdaje instances are equal
        /// </summary>
        /// <param name="other">Instance of EkonomickySubjektDalsiUdaje to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(EkonomickySubjektDalsiUdaje other)
        {
            if (other is null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Names and seats are compared item by item and in order with each item's Equals. A
            // null list never equals an empty list.
            return
                (
                    ObchodniJmeno == other.ObchodniJmeno ||
                    ObchodniJmeno != null &&
                    other.ObchodniJmeno != null &&
                    ObchodniJmeno.SequenceEqual(other.ObchodniJmeno)
                ) &&
                (
                    Sidlo == other.Sidlo ||
                    Sidlo != null &&
                    other.Sidlo != null &&
                    Sidlo.SequenceEqual(other.Sidlo)
                ) &&
                (
                    PravniForma == other.PravniForma ||
                    PravniForma != null &&
                    PravniForma.Equals(other.PravniForma)
                ) &&
                (
                    SpisovaZnacka == other.SpisovaZnacka ||
                    SpisovaZnacka != null &&
                    SpisovaZnacka.Equals(other.SpisovaZnacka)
                ) &&
                (
                    DatovyZdroj == other.DatovyZdroj ||
                    DatovyZdroj != null &&
                    DatovyZdroj.Equals(other.DatovyZdroj)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The start value and multiplier are the same as in EkonomickySubjekt, 41 and 59. With
            // only DatovyZdroj set, the hash is 2419 + hash(DatovyZdroj), and the arithmetic wraps
            // on overflow.
            unchecked // Overflow is fine, just wrap
            {
                int hashCode = 41;
                // Null members are skipped rather than contributing zero.
                if (ObchodniJmeno != null)
                {
                    hashCode = (hashCode * 59) + ObchodniJmeno.Aggregate(17, (h, x) => (h * 59) + (x?.GetHashCode() ?? 0));
                }
                if (Sidlo != null)
                {
                    hashCode = (hashCode * 59) + Sidlo.Aggregate(17, (h, x) => (h * 59) + (x?.GetHashCode() ?? 0));
                }
                if (PravniForma != null)
                {
                    hashCode = (hashCode * 59) + PravniForma.GetHashCode();
                }
                if (SpisovaZnacka != null)
                {
                    hashCode = (hashCode * 59) + SpisovaZnacka.GetHashCode();
                }
                if (DatovyZdroj != null)
                {
                    hashCode = (hashCode * 59) + DatovyZdroj.GetHashCode();
                }
                return hashCode;
            }
        }

        /// <summary>
        /// Returns true if EkonomickySubjektDalsiUdaje instances are equal
        /// </summary>
        /// <param name="left">Instance of EkonomickySubjektDalsiUdaje to be compared</param>
        /// <param name="right">Instance of EkonomickySubjektDalsiUdaje to be compared</param>
        /// <returns>Boolean</returns>
        public static bool operator ==(EkonomickySubjektDalsiUdaje left, EkonomickySubjektDalsiUdaje right)
        {
            // Two nulls compare equal, a single null compares unequal, and otherwise this
            // delegates to Equals(object).
            return Equals(left, right);
        }

        /// <summary>
        /// Returns false if EkonomickySubjektDalsiUdaje instances are equal
        /// </summary>
        /// <param name="left">Instance of EkonomickySubjektDalsiUdaje to be compared</param>
        /// <param name="right">Instance of EkonomickySubjektDalsiUdaje to be compared</param>
        /// <returns>Boolean</returns>
        public static bool operator !=(EkonomickySubjektDalsiUdaje left, EkonomickySubjektDalsiUdaje right)
        {
            return !Equals(left, right);
        }
    }
}
