/*
 * Holds one Adresa record as a flat set of data-contract members: Kod* integer codes paired with
 * Nazev* name strings, further int number fields, a bool and free-text strings. The attributes
 * drive two separate mechanisms. DataMember sets the wire names and leaves default values out when
 * serializing. The DataAnnotations limits take effect only when a validator is run over the
 * object, never in the setters. Equality is by value over every member, GetHashCode mixes the same
 * members so equal instances hash alike, and == and != route through Equals, so a new member
 * belongs in all of these and in ToString.
 */
namespace Telvovio.Support.ExtData
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;
    using System.Text;
    using System.Runtime.Serialization;

    /// <summary>
    /// Sealed, so the exact-type check in Equals(object) admits only Adresa itself. [DataContract]
    /// makes serialization opt-in: only members marked DataMember are written, under the camelCase
    /// names given, both by DataContractSerializer and by Newtonsoft.Json in ToJson.
    /// </summary>
    [DataContract]
    public sealed class Adresa: System.IEquatable<Adresa>

    {
        /// <summary>
        /// StringLength with maximum 3 and MinimumLength 3 asks for exactly three characters when
        /// validated. A null value passes this attribute and, with EmitDefaultValue false, is left
        /// out of serialized output.
        /// </summary>
        [DataMember(Name="kodStatu", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.StringLength(3, MinimumLength=3)]
        public string KodStatu { get; set; }

        /// <summary>
        /// MaxLength counts characters and is checked only by a validator; assigning a longer
        /// string still succeeds.
        /// </summary>
        [DataMember(Name="nazevStatu", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string NazevStatu { get; set; }

        /// <summary>
        /// Range(0, 999) bounds the code only under validation. Because EmitDefaultValue is false
        /// and 0 is the int default, a code of 0 is not serialized, so a reader cannot tell 0 from
        /// absent; the same holds for every int member below.
        /// </summary>
        [DataMember(Name="kodKraje", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.Range(0, 999)]
        public int KodKraje { get; set; }

        [DataMember(Name="nazevKraje", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string NazevKraje { get; set; }

        [DataMember(Name="kodOkresu", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.Range(0, 9999)]
        public int KodOkresu { get; set; }

        [DataMember(Name="nazevOkresu", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string NazevOkresu { get; set; }

        /// <summary>
        /// Range(0, 999999) allows up to six digits; a value such as 1000000 stays assignable and
        /// fails only when validated.
        /// </summary>
        [DataMember(Name="kodObce", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.Range(0, 999999)]
        public int KodObce { get; set; }

        [DataMember(Name="nazevObce", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(48)]
        public string NazevObce { get; set; }

        [DataMember(Name="kodSpravnihoObvodu", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.Range(0, 999)]
        public int KodSpravnihoObvodu { get; set; }

        [DataMember(Name="nazevSpravnihoObvodu", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string NazevSpravnihoObvodu { get; set; }

        [DataMember(Name="kodMestskehoObvodu", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.Range(0, 999)]
        public int KodMestskehoObvodu { get; set; }

        [DataMember(Name="nazevMestskehoObvodu", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string NazevMestskehoObvodu { get; set; }

        [DataMember(Name="kodMestskeCastiObvodu", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.Range(0, 999999)]
        public int KodMestskeCastiObvodu { get; set; }

        /// <summary>
        /// Allows up to 9999999, seven digits. It is declared between KodMestskeCastiObvodu and
        /// NazevMestskeCastiObvodu, and ToString, Equals and GetHashCode all follow this same
        /// declaration order.
        /// </summary>
        [DataMember(Name="kodUlice", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.Range(0, 9999999)]
        public int KodUlice { get; set; }

        [DataMember(Name="nazevMestskeCastiObvodu", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(48)]
        public string NazevMestskeCastiObvodu { get; set; }

        [DataMember(Name="nazevUlice", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(48)]
        public string NazevUlice { get; set; }

        /// <summary>
        /// Unlike the Kod* members, CisloDomovni has no Range attribute, so validation accepts any
        /// int, negatives included; 0 is still omitted when serialized.
        /// </summary>
        [DataMember(Name="cisloDomovni", EmitDefaultValue=false)]
        public int CisloDomovni { get; set; }

        /// <summary>
        /// A cap of 1500 characters, the largest string limit here, shared only with TextovaAdresa.
        /// </summary>
        [DataMember(Name="doplnekAdresy", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(1500)]
        public string DoplnekAdresy { get; set; }

        [DataMember(Name="kodCastiObce", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.Range(0, 999999)]
        public int KodCastiObce { get; set; }

        [DataMember(Name="cisloOrientacni", EmitDefaultValue=false)]
        public int CisloOrientacni { get; set; }

        /// <summary>
        /// MaxLength(1) allows at most one character. An empty string also passes and is
        /// serialized, since only null counts as the default to omit.
        /// </summary>
        [DataMember(Name="cisloOrientacniPismeno", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        public string CisloOrientacniPismeno { get; set; }

        [DataMember(Name="nazevCastiObce", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(48)]
        public string NazevCastiObce { get; set; }

        /// <summary>
        /// Range up to 999999999, nine digits, which still fits in int, whose maximum is
        /// 2147483647.
        /// </summary>
        [DataMember(Name="kodAdresnihoMista", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.Range(0, 999999999)]
        public int KodAdresnihoMista { get; set; }

        /// <summary>
        /// Psc is an int with no Range, and PscTxt below holds a separate string. Nothing in this
        /// class derives one from the other or checks them against each other.
        /// </summary>
        [DataMember(Name="psc", EmitDefaultValue=false)]
        public int Psc { get; set; }

        [DataMember(Name="textovaAdresa", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(1500)]
        public string TextovaAdresa { get; set; }

        [DataMember(Name="cisloDoAdresy", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        public string CisloDoAdresy { get; set; }

        /// <summary>
        /// MinimumLength 1 rejects an empty string under validation, while null still passes.
        /// </summary>
        [DataMember(Name="typCisloDomovni", EmitDefaultValue=false)]
        [System.ComponentModel.DataAnnotations.StringLength(64, MinimumLength=1)]
        public string TypCisloDomovni { get; set; }

        /// <summary>
        /// A false value equals the bool default and so is not serialized; only true ever appears
        /// in output.
        /// </summary>
        [DataMember(Name="standardizaceAdresy", EmitDefaultValue=false)]
        public bool StandardizaceAdresy { get; set; }

        /// <summary>
        /// No length attribute, so validation places no limit on PscTxt.
        /// </summary>
        [DataMember(Name="pscTxt", EmitDefaultValue=false)]
        public string PscTxt { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a multi-line debug dump with one labelled line per member, in declaration
            // order. A null string appends nothing and leaves only the label, ints use their
            // default formatting, and the bool prints as True or False.
            var sb = new StringBuilder();
            sb.Append("class Adresa {\n");
            sb.Append("  KodStatu: ").Append(KodStatu).Append("\n");
            sb.Append("  NazevStatu: ").Append(NazevStatu).Append("\n");
            sb.Append("  KodKraje: ").Append(KodKraje).Append("\n");
            sb.Append("  NazevKraje: ").Append(NazevKraje).Append("\n");
            sb.Append("  KodOkresu: ").Append(KodOkresu).Append("\n");
            sb.Append("  NazevOkresu: ").Append(NazevOkresu).Append("\n");
            sb.Append("  KodObce: ").Append(KodObce).Append("\n");
            sb.Append("  NazevObce: ").Append(NazevObce).Append("\n");
            sb.Append("  KodSpravnihoObvodu: ").Append(KodSpravnihoObvodu).Append("\n");
            sb.Append("  NazevSpravnihoObvodu: ").Append(NazevSpravnihoObvodu).Append("\n");
            sb.Append("  KodMestskehoObvodu: ").Append(KodMestskehoObvodu).Append("\n");
            sb.Append("  NazevMestskehoObvodu: ").Append(NazevMestskehoObvodu).Append("\n");
            sb.Append("  KodMestskeCastiObvodu: ").Append(KodMestskeCastiObvodu).Append("\n");
            sb.Append("  KodUlice: ").Append(KodUlice).Append("\n");
            sb.Append("  NazevMestskeCastiObvodu: ").Append(NazevMestskeCastiObvodu).Append("\n");
            sb.Append("  NazevUlice: ").Append(NazevUlice).Append("\n");
            sb.Append("  CisloDomovni: ").Append(CisloDomovni).Append("\n");
            sb.Append("  DoplnekAdresy: ").Append(DoplnekAdresy).Append("\n");
            sb.Append("  KodCastiObce: ").Append(KodCastiObce).Append("\n");
            sb.Append("  CisloOrientacni: ").Append(CisloOrientacni).Append("\n");
            sb.Append("  CisloOrientacniPismeno: ").Append(CisloOrientacniPismeno).Append("\n");
            sb.Append("  NazevCastiObce: ").Append(NazevCastiObce).Append("\n");
            sb.Append("  KodAdresnihoMista: ").Append(KodAdresnihoMista).Append("\n");
            sb.Append("  Psc: ").Append(Psc).Append("\n");
            sb.Append("  TextovaAdresa: ").Append(TextovaAdresa).Append("\n");
            sb.Append("  CisloDoAdresy: ").Append(CisloDoAdresy).Append("\n");
            sb.Append("  TypCisloDomovni: ").Append(TypCisloDomovni).Append("\n");
            sb.Append("  StandardizaceAdresy: ").Append(StandardizaceAdresy).Append("\n");
            sb.Append("  PscTxt: ").Append(PscTxt).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // Serializes with Newtonsoft.Json, indented. The DataContract attributes choose the
            // member names, and EmitDefaultValue false skips null strings, zero ints and a false
            // bool, so a freshly created instance comes out as just {}.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // Null never equals an instance, and the reference check is a fast path for the same
            // object.
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Compares exact runtime types rather than using a type test. With the class sealed,
            // only Adresa gets past this point, and anything else returns false before the cast.
            if (obj.GetType() != GetType()) return false; 
            return Equals((Adresa)obj);
        }

        /// <summary>
        /// Returns true if Adresa instances are equal
        /// </summary>
        /// <param name="other">Instance of Adresa to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(Adresa other)
        {
            // Typed equality, used by IEquatable callers, by Equals(object) and, through
            // object.Equals, by the == and != operators.
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;

            // Every member must match, and evaluation stops at the first mismatch. For strings, ==
            // is string equality: two nulls match, null never matches non-null, and content is
            // compared ordinally and case-sensitively, so an empty string differs from null and
            // "ab" differs from "AB". Ints and the bool compare by value.
            return 
                (
                    KodStatu == other.KodStatu ||
                    KodStatu != null &&
                    KodStatu.Equals(other.KodStatu)
                ) && 
                (
                    NazevStatu == other.NazevStatu ||
                    NazevStatu != null &&
                    NazevStatu.Equals(other.NazevStatu)
                ) && 
                (
                    KodKraje == other.KodKraje ||
                    KodKraje.Equals(other.KodKraje)
                ) && 
                (
                    NazevKraje == other.NazevKraje ||
                    NazevKraje != null &&
                    NazevKraje.Equals(other.NazevKraje)
                ) && 
                (
                    KodOkresu == other.KodOkresu ||
                    KodOkresu.Equals(other.KodOkresu)
                ) && 
                (
                    NazevOkresu == other.NazevOkresu ||
                    NazevOkresu != null &&
                    NazevOkresu.Equals(other.NazevOkresu)
                ) && 
                (
                    KodObce == other.KodObce ||
                    KodObce.Equals(other.KodObce)
                ) && 
                (
                    NazevObce == other.NazevObce ||
                    NazevObce != null &&
                    NazevObce.Equals(other.NazevObce)
                ) && 
                (
                    KodSpravnihoObvodu == other.KodSpravnihoObvodu ||
                    KodSpravnihoObvodu.Equals(other.KodSpravnihoObvodu)
                ) && 
                (
                    NazevSpravnihoObvodu == other.NazevSpravnihoObvodu ||
                    NazevSpravnihoObvodu != null &&
                    NazevSpravnihoObvodu.Equals(other.NazevSpravnihoObvodu)
                ) && 
                (
                    KodMestskehoObvodu == other.KodMestskehoObvodu ||
                    KodMestskehoObvodu.Equals(other.KodMestskehoObvodu)
                ) && 
                (
                    NazevMestskehoObvodu == other.NazevMestskehoObvodu ||
                    NazevMestskehoObvodu != null &&
                    NazevMestskehoObvodu.Equals(other.NazevMestskehoObvodu)
                ) && 
                (
                    KodMestskeCastiObvodu == other.KodMestskeCastiObvodu ||
                    KodMestskeCastiObvodu.Equals(other.KodMestskeCastiObvodu)
                ) && 
                (
                    KodUlice == other.KodUlice ||
                    KodUlice.Equals(other.KodUlice)
                ) && 
                (
                    NazevMestskeCastiObvodu == other.NazevMestskeCastiObvodu ||
                    NazevMestskeCastiObvodu != null &&
                    NazevMestskeCastiObvodu.Equals(other.NazevMestskeCastiObvodu)
                ) && 
                (
                    NazevUlice == other.NazevUlice ||
                    NazevUlice != null &&
                    NazevUlice.Equals(other.NazevUlice)
                ) && 
                (
                    CisloDomovni == other.CisloDomovni ||
                    CisloDomovni.Equals(other.CisloDomovni)
                ) && 
                (
                    DoplnekAdresy == other.DoplnekAdresy ||
                    DoplnekAdresy != null &&
                    DoplnekAdresy.Equals(other.DoplnekAdresy)
                ) && 
                (
                    KodCastiObce == other.KodCastiObce ||
                    KodCastiObce.Equals(other.KodCastiObce)
                ) && 
                (
                    CisloOrientacni == other.CisloOrientacni ||
                    CisloOrientacni.Equals(other.CisloOrientacni)
                ) && 
                (
                    CisloOrientacniPismeno == other.CisloOrientacniPismeno ||
                    CisloOrientacniPismeno != null &&
                    CisloOrientacniPismeno.Equals(other.CisloOrientacniPismeno)
                ) && 
                (
                    NazevCastiObce == other.NazevCastiObce ||
                    NazevCastiObce != null &&
                    NazevCastiObce.Equals(other.NazevCastiObce)
                ) && 
                (
                    KodAdresnihoMista == other.KodAdresnihoMista ||
                    KodAdresnihoMista.Equals(other.KodAdresnihoMista)
                ) && 
                (
                    Psc == other.Psc ||
                    Psc.Equals(other.Psc)
                ) && 
                (
                    TextovaAdresa == other.TextovaAdresa ||
                    TextovaAdresa != null &&
                    TextovaAdresa.Equals(other.TextovaAdresa)
                ) && 
                (
                    CisloDoAdresy == other.CisloDoAdresy ||
                    CisloDoAdresy != null &&
                    CisloDoAdresy.Equals(other.CisloDoAdresy)
                ) && 
                (
                    TypCisloDomovni == other.TypCisloDomovni ||
                    TypCisloDomovni != null &&
                    TypCisloDomovni.Equals(other.TypCisloDomovni)
                ) && 
                (
                    StandardizaceAdresy == other.StandardizaceAdresy ||
                    StandardizaceAdresy.Equals(other.StandardizaceAdresy)
                ) && 
                (
                    PscTxt == other.PscTxt ||
                    PscTxt != null &&
                    PscTxt.Equals(other.PscTxt)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiply-and-add wrap around on int overflow instead of
            // throwing, even in a build with checked arithmetic turned on.
            unchecked 
            {
                // Starts from 41 and, for each member in turn, computes hashCode * 59 + member
                // hash, so member order matters. Example: with KodStatu and NazevStatu null and
                // KodKraje 5, both string steps are skipped and the first mixed value is 41 * 59 +
                // 5 = 2424, since an int hashes to itself.
                var hashCode = 41;
                // A null string is skipped rather than mixed in as a fixed value. Equal instances
                // have the same nulls and the same string contents, so the hash stays consistent
                // with Equals.
                if (KodStatu != null)
                   hashCode = hashCode * 59 + KodStatu.GetHashCode();
                if (NazevStatu != null)
                   hashCode = hashCode * 59 + NazevStatu.GetHashCode();
                    // Ints and the bool have no null check and are always mixed in, 0 included.
                    hashCode = hashCode * 59 + KodKraje.GetHashCode();
                if (NazevKraje != null)
                   hashCode = hashCode * 59 + NazevKraje.GetHashCode();
                    hashCode = hashCode * 59 + KodOkresu.GetHashCode();
                if (NazevOkresu != null)
                   hashCode = hashCode * 59 + NazevOkresu.GetHashCode();
                    hashCode = hashCode * 59 + KodObce.GetHashCode();
                if (NazevObce != null)
                   hashCode = hashCode * 59 + NazevObce.GetHashCode();
                    hashCode = hashCode * 59 + KodSpravnihoObvodu.GetHashCode();
                if (NazevSpravnihoObvodu != null)
                   hashCode = hashCode * 59 + NazevSpravnihoObvodu.GetHashCode();
                    hashCode = hashCode * 59 + KodMestskehoObvodu.GetHashCode();
                if (NazevMestskehoObvodu != null)
                   hashCode = hashCode * 59 + NazevMestskehoObvodu.GetHashCode();
                    hashCode = hashCode * 59 + KodMestskeCastiObvodu.GetHashCode();
                    hashCode = hashCode * 59 + KodUlice.GetHashCode();
                if (NazevMestskeCastiObvodu != null)
                   hashCode = hashCode * 59 + NazevMestskeCastiObvodu.GetHashCode();
                if (NazevUlice != null)
                   hashCode = hashCode * 59 + NazevUlice.GetHashCode();
                    hashCode = hashCode * 59 + CisloDomovni.GetHashCode();
                if (DoplnekAdresy != null)
                   hashCode = hashCode * 59 + DoplnekAdresy.GetHashCode();
                    hashCode = hashCode * 59 + KodCastiObce.GetHashCode();
                    hashCode = hashCode * 59 + CisloOrientacni.GetHashCode();
                if (CisloOrientacniPismeno != null)
                   hashCode = hashCode * 59 + CisloOrientacniPismeno.GetHashCode();
                if (NazevCastiObce != null)
                   hashCode = hashCode * 59 + NazevCastiObce.GetHashCode();
                    hashCode = hashCode * 59 + KodAdresnihoMista.GetHashCode();
                    hashCode = hashCode * 59 + Psc.GetHashCode();
                if (TextovaAdresa != null)
                   hashCode = hashCode * 59 + TextovaAdresa.GetHashCode();
                if (CisloDoAdresy != null)
                   hashCode = hashCode * 59 + CisloDoAdresy.GetHashCode();
                if (TypCisloDomovni != null)
                   hashCode = hashCode * 59 + TypCisloDomovni.GetHashCode();
                    hashCode = hashCode * 59 + StandardizaceAdresy.GetHashCode();
                if (PscTxt != null)
                   hashCode = hashCode * 59 + PscTxt.GetHashCode();
                // Any change to the members compared in Equals must be made here as well, or equal
                // instances could get different hash codes.
                return hashCode;
            }
        }

        #region Operators
        #pragma warning disable 1591

        /// <summary>
        /// Calls the static object.Equals(left, right). Two nulls or the same reference give true,
        /// and a single null gives false; otherwise the call dispatches to the Equals(object)
        /// override above.
        /// </summary>
        public static bool operator ==(Adresa left, Adresa right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Negates the same call, so != is false exactly when == is true.
        /// </summary>
        public static bool operator !=(Adresa left, Adresa right)
        {
            return !Equals(left, right);
        }

        #pragma warning restore 1591
        #endregion Operators
    }
}
