/*
 * Models one economic subject record as a serializable data contract, with value-based equality
 * and text and JSON renderings. The properties carry DataMember names for the wire format and
 * validation attributes that only take effect when something runs a validator, because the setters
 * accept any value. Equals, GetHashCode and the two operators agree field by field: the operators
 * call the static object.Equals, which reaches the override, which reaches the typed Equals.
 * ToString and ToJson only read the properties, so an instance can be rendered at any point
 * without changing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Every member uses EmitDefaultValue = false, so null references and DateTime fields left at
    /// default(DateTime) are left out of serialized output rather than written as null or as the
    /// minimum date. Newtonsoft honours these DataMember settings, so the same omission applies to
    /// ToJson. The class is sealed, which lets the type check in Equals(object) stand in for a full
    /// hierarchy check.
    /// </summary>
    [DataContract]
    public sealed class EkonomickySubjekt : IEquatable<EkonomickySubjekt>
    {
        /// <summary>
        /// IČO
        /// </summary>
        [DataMember(Name = "ico", EmitDefaultValue = false)]
        [RegularExpression("^\\d{8}$")]
        [StringLength(8, MinimumLength = 8)]
        public string Ico { get; set; }

        /// <summary>
        /// Obchodní firma
        /// </summary>
        [DataMember(Name = "obchodniJmeno", EmitDefaultValue = false)]
        [StringLength(2000, MinimumLength = 1)]
        public string ObchodniJmeno { get; set; }

        /// <summary>
        /// Gets or Sets Sidlo
        /// </summary>
        [DataMember(Name = "sidlo", EmitDefaultValue = false)]
        public Adresa Sidlo { get; set; }

        /// <summary>
        /// Kód právní formy
        /// </summary>
        [DataMember(Name = "pravniForma", EmitDefaultValue = false)]
        [RegularExpression("^\\d{3}$")]
        [StringLength(3, MinimumLength = 3)]
        public string PravniForma { get; set; }

        /// <summary>
        /// Kód finančního úřadu správce daně
        /// </summary>
        [DataMember(Name = "financniUrad", EmitDefaultValue = false)]
        [RegularExpression("^\\d{3}$")]
        [StringLength(3, MinimumLength = 3)]
        public string FinancniUrad { get; set; }

        /// <summary>
        /// Datum vzniku subjektu
        /// </summary>
        [DataMember(Name = "datumVzniku", EmitDefaultValue = false)]
        public DateTime DatumVzniku { get; set; }

        /// <summary>
        /// Datum zániku subjektu
        /// </summary>
        [DataMember(Name = "datumZaniku", EmitDefaultValue = false)]
        public DateTime DatumZaniku { get; set; }

        /// <summary>
        /// Datum aktualizace údajů o subjektu
        /// </summary>
        [DataMember(Name = "datumAktualizace", EmitDefaultValue = false)]
        public DateTime DatumAktualizace { get; set; }

        /// <summary>
        /// Daňové identifikační číslo
        /// </summary>
        [DataMember(Name = "dic", EmitDefaultValue = false)]
        public string Dic { get; set; }

        /// <summary>
        /// IčO jako čislo
        /// </summary>
        [DataMember(Name = "icoId", EmitDefaultValue = false)]
        [RegularExpression("^(ARES_)?\\d{8}$")]
        [MaxLength(32)]
        public string IcoId { get; set; }

        /// <summary>
        /// Gets or Sets AdresaDorucovaci
        /// </summary>
        [DataMember(Name = "adresaDorucovaci", EmitDefaultValue = false)]
        public AdresaDorucovaci AdresaDorucovaci { get; set; }

        /// <summary>
        /// Gets or Sets SeznamRegistraci
        /// </summary>
        [DataMember(Name = "seznamRegistraci", EmitDefaultValue = false)]
        public SeznamRegistraci SeznamRegistraci { get; set; }

        /// <summary>
        /// Určuje který zdroj obsahuje primární záznam o subjektu
        /// </summary>
        [DataMember(Name = "primarniZdroj", EmitDefaultValue = false)]
        [MaxLength(30)]
        public string PrimarniZdroj { get; set; }

        /// <summary>
        /// Záznamy o subjektu od ostatních zdrojů kromě primárního. Obsahuje pouze jeden záznam od jednoho zdroje.
        /// </summary>
        [DataMember(Name = "dalsiUdaje", EmitDefaultValue = false)]
        public List<EkonomickySubjektDalsiUdaje> DalsiUdaje { get; set; }

        /// <summary>
        /// Gets or Sets CzNace
        /// </summary>
        [DataMember(Name = "czNace", EmitDefaultValue = false)]
        public List<string> CzNace { get; set; }

        /// <summary>
        /// Sub registr u vedouciho registru (seznam/rejstrik_or/vr_spolek.zkr,RES/VR_JmSpol.zkr/67623268) | (seznam/rejstrik_or/msp.zkr,RES/MSP.zkr/69641388) | (seznam/rejstrik_or/nadace.zkr,RES/NADACE.zkr/08000886)
        /// </summary>
        [DataMember(Name = "subRegistrSzr", EmitDefaultValue = false)]
        public string SubRegistrSzr { get; set; }

        /// <summary>
        /// Gets or Sets DicSkDph
        /// </summary>
        [DataMember(Name = "dicSkDph", EmitDefaultValue = false)]
        public string DicSkDph { get; set; }
        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Each nested object is appended through its own ToString, and a null property appends
            // nothing, which leaves an empty value after the label. The two List properties print
            // the list type name rather than their elements, because List<T> does not override
            // ToString.
            var sb = new System.Text.StringBuilder();
            sb.Append("class EkonomickySubjekt {\n");
            sb.Append("  Ico: ").Append(Ico).Append("\n");
            sb.Append("  ObchodniJmeno: ").Append(ObchodniJmeno).Append("\n");
            sb.Append("  Sidlo: ").Append(Sidlo).Append("\n");
            sb.Append("  PravniForma: ").Append(PravniForma).Append("\n");
            sb.Append("  FinancniUrad: ").Append(FinancniUrad).Append("\n");
            sb.Append("  DatumVzniku: ").Append(DatumVzniku).Append("\n");
            sb.Append("  DatumZaniku: ").Append(DatumZaniku).Append("\n");
            sb.Append("  DatumAktualizace: ").Append(DatumAktualizace).Append("\n");
            sb.Append("  Dic: ").Append(Dic).Append("\n");
            sb.Append("  IcoId: ").Append(IcoId).Append("\n");
            sb.Append("  AdresaDorucovaci: ").Append(AdresaDorucovaci).Append("\n");
            sb.Append("  SeznamRegistraci: ").Append(SeznamRegistraci).Append("\n");
            sb.Append("  PrimarniZdroj: ").Append(PrimarniZdroj).Append("\n");
            sb.Append("  DalsiUdaje: ").Append(DalsiUdaje).Append("\n");
            sb.Append("  CzNace: ").Append(CzNace).Append("\n");
            sb.Append("  SubRegistrSzr: ").Append(SubRegistrSzr).Append("\n");
            sb.Append("  DicSkDph: ").Append(DicSkDph).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // Newtonsoft picks up the DataContract and DataMember attributes, so keys use the
            // lower-camel wire names such as "ico" and "obchodniJmeno". Members skipped through
            // EmitDefaultValue are absent from the JSON rather than present as null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // A null argument is never equal to an existing instance, so the method returns false
            // before any field is read.
            if (obj is null)
            {
                return false;
            }
            // When both references point to the same instance, the method skips the field-by-field
            // comparison.
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Because the class is sealed, matching runtime types guarantee the cast succeeds. Any
            // other type returns false without throwing.
            return obj.GetType() == GetType() && Equals((EkonomickySubjekt)obj);
        }

        /// <summary>
        /// Returns true if EkonomickySubjekt instances are equal
        /// </summary>
        /// <param name="other">Instance of EkonomickySubjekt to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(EkonomickySubjekt other)
        {
            // A null other is unequal. This check also keeps the field comparisons below from
            // dereferencing null.
            if (other is null)
            {
                return false;
            }
            // The method returns early when the instance is compared with itself.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Fields are compared in declaration order and the && chain stops at the first
            // mismatch. Two nulls count as equal, and strings compare by value and
            // case-sensitively. Nested objects use their own Equals. DateTime equality compares
            // ticks only, so two dates with the same ticks but a different Kind are equal. The
            // lists compare element by element and in order, so [a, b] is unequal to [b, a], and
            // an empty list is unequal to null.
            return
                (
                    Ico == other.Ico ||
                    Ico != null &&
                    Ico.Equals(other.Ico)
                ) &&
                (
                    ObchodniJmeno == other.ObchodniJmeno ||
                    ObchodniJmeno != null &&
                    ObchodniJmeno.Equals(other.ObchodniJmeno)
                ) &&
                (
                    Sidlo == other.Sidlo ||
                    Sidlo != null &&
                    Sidlo.Equals(other.Sidlo)
                ) &&
                (
                    PravniForma == other.PravniForma ||
                    PravniForma != null &&
                    PravniForma.Equals(other.PravniForma)
                ) &&
                (
                    FinancniUrad == other.FinancniUrad ||
                    FinancniUrad != null &&
                    FinancniUrad.Equals(other.FinancniUrad)
                ) &&
                (
                    DatumVzniku == other.DatumVzniku ||
                    DatumVzniku.Equals(other.DatumVzniku)
                ) &&
                (
                    DatumZaniku == other.DatumZaniku ||
                    DatumZaniku.Equals(other.DatumZaniku)
                ) &&
                (
                    DatumAktualizace == other.DatumAktualizace ||
                    DatumAktualizace.Equals(other.DatumAktualizace)
                ) &&
                (
                    Dic == other.Dic ||
                    Dic != null &&
                    Dic.Equals(other.Dic)
                ) &&
                (
                    IcoId == other.IcoId ||
                    IcoId != null &&
                    IcoId.Equals(other.IcoId)
                ) &&
                (
                    AdresaDorucovaci == other.AdresaDorucovaci ||
                    AdresaDorucovaci != null &&
                    AdresaDorucovaci.Equals(other.AdresaDorucovaci)
                ) &&
                (
                    SeznamRegistraci == other.SeznamRegistraci ||
                    SeznamRegistraci != null &&
                    SeznamRegistraci.Equals(other.SeznamRegistraci)
                ) &&
                (
                    PrimarniZdroj == other.PrimarniZdroj ||
                    PrimarniZdroj != null &&
                    PrimarniZdroj.Equals(other.PrimarniZdroj)
                ) &&
                (
                    DalsiUdaje == other.DalsiUdaje ||
                    DalsiUdaje != null &&
                    other.DalsiUdaje != null &&
                    DalsiUdaje.SequenceEqual(other.DalsiUdaje)
                ) &&
                (
                    CzNace == other.CzNace ||
                    CzNace != null &&
                    other.CzNace != null &&
                    CzNace.SequenceEqual(other.CzNace)
                ) &&
                (
                    SubRegistrSzr == other.SubRegistrSzr ||
                    SubRegistrSzr != null &&
                    SubRegistrSzr.Equals(other.SubRegistrSzr)
                ) &&
                (
                    DicSkDph == other.DicSkDph ||
                    DicSkDph != null &&
                    DicSkDph.Equals(other.DicSkDph)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Repeated multiplication by 59 over seventeen fields can exceed int range. Unchecked
            // lets the value wrap silently instead of throwing OverflowException in a checked
            // build.
            unchecked // Overflow is fine, just wrap
            {
                // The seed is 41 and each included field folds in as hash * 59 + fieldHash. A null
                // field is skipped entirely, which stays consistent with Equals because equal
                // instances have the same fields null. Example: if only Ico is set, with hash h,
                // the result is 41 * 59 + h, which is 2419 + h.
                int hashCode = 41;
                if (Ico != null)
                {
                    hashCode = (hashCode * 59) + Ico.GetHashCode();
                }
                if (ObchodniJmeno != null)
                {
                    hashCode = (hashCode * 59) + ObchodniJmeno.GetHashCode();
                }
                if (Sidlo != null)
                {
                    hashCode = (hashCode * 59) + Sidlo.GetHashCode();
                }
                if (PravniForma != null)
                {
                    hashCode = (hashCode * 59) + PravniForma.GetHashCode();
                }
                if (FinancniUrad != null)
                {
                    hashCode = (hashCode * 59) + FinancniUrad.GetHashCode();
                }
                // The three DateTime fields are value types and cannot be null, so they are always
                // mixed in, even when they hold default(DateTime).
                hashCode = (hashCode * 59) + DatumVzniku.GetHashCode();
                hashCode = (hashCode * 59) + DatumZaniku.GetHashCode();
                hashCode = (hashCode * 59) + DatumAktualizace.GetHashCode();
                if (Dic != null)
                {
                    hashCode = (hashCode * 59) + Dic.GetHashCode();
                }
                if (IcoId != null)
                {
                    hashCode = (hashCode * 59) + IcoId.GetHashCode();
                }
                if (AdresaDorucovaci != null)
                {
                    hashCode = (hashCode * 59) + AdresaDorucovaci.GetHashCode();
                }
                if (SeznamRegistraci != null)
                {
                    hashCode = (hashCode * 59) + SeznamRegistraci.GetHashCode();
                }
                if (PrimarniZdroj != null)
                {
                    hashCode = (hashCode * 59) + PrimarniZdroj.GetHashCode();
                }
                if (DalsiUdaje != null)
                {
                    // The list hash is an ordered fold starting at 17 with multiplier 31, and a
                    // null element contributes 0. For [a, b] the value is (17 * 31 + ha) * 31 +
                    // hb, so reordering the elements changes the hash, just as it breaks
                    // SequenceEqual. An empty list yields 17 while a null list is skipped, which
                    // keeps the hash aligned with Equals treating these two cases as different.
                    hashCode = (hashCode * 59) + DalsiUdaje.Aggregate(17, (h, x) => unchecked((h * 31) + (x?.GetHashCode() ?? 0)));
                }
                if (CzNace != null)
                {
                    // CzNace uses the same ordered fold as DalsiUdaje. Two lists holding the same
                    // codes in a different order therefore hash differently.
                    hashCode = (hashCode * 59) + CzNace.Aggregate(17, (h, x) => unchecked((h * 31) + (x?.GetHashCode() ?? 0)));
                }
                if (SubRegistrSzr != null)
                {
                    hashCode = (hashCode * 59) + SubRegistrSzr.GetHashCode();
                }
                if (DicSkDph != null)
                {
                    hashCode = (hashCode * 59) + DicSkDph.GetHashCode();
                }
                // String hash codes can differ between processes in .NET Core, so the result
                // should not be persisted or shared across runs.
                return hashCode;
            }
        }

        /// <summary>
        /// Returns true if EkonomickySubjekt instances are equal
        /// </summary>
        /// <param name="left">Instance of EkonomickySubjekt to be compared</param>
        /// <param name="right">Instance of EkonomickySubjekt to be compared</param>
        /// <returns>Boolean</returns>
        public static bool operator ==(EkonomickySubjekt left, EkonomickySubjekt right)
        {
            // Inside this class, Equals(left, right) resolves to the static object.Equals. That
            // method returns true when both sides are null and false when exactly one is null.
            // Otherwise it calls left.Equals(object), so this operator never recurses into itself.
            return Equals(left, right);
        }

        /// <summary>
        /// Returns false if EkonomickySubjekt instances are equal
        /// </summary>
        /// <param name="left">Instance of EkonomickySubjekt to be compared</param>
        /// <param name="right">Instance of EkonomickySubjekt to be compared</param>
        /// <returns>Boolean</returns>
        public static bool operator !=(EkonomickySubjekt left, EkonomickySubjekt right)
        {
            // This operator is the exact negation of ==, so the two can never disagree for any
            // pair, nulls included.
            return !Equals(left, right);
        }
    }
}
