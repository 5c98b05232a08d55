using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Základ validačních atributů členů DTO (DIČ, rodné číslo …). Validátor má svůj typ (jméno
    /// pravidla pro klienta), závažnost, skupiny, ve kterých platí, argumenty pro klienta a hlášku:
    /// text zdroje daného čísla, jinak výchozí hlášku validátoru.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public abstract class GValidationAttribute : Attribute
    {
        /// <summary>Argumenty pravidla předávané klientovi (např. "countries").</summary>
        protected readonly Dictionary<string, object> m_oValidatorArgs = new Dictionary<string, object>();

        private readonly int m_nResourceCode;

        /// <param name="resourceCode">Číslo textu vlastní hlášky (0: výchozí hláška validátoru).</param>
        protected GValidationAttribute(int resourceCode = 0)
        {
            m_nResourceCode = resourceCode;
            ErrorType = GSeverityLevelEnum.Error;
        }

        /// <summary>Jméno pravidla, jak ho zná klient.</summary>
        public abstract string Type { get; }

        /// <summary>Platnost hodnoty; prázdné hodnoty validátory obvykle přijímají.</summary>
        public abstract bool IsValid(object value);

        public GSeverityLevelEnum ErrorType { get; set; }

        /// <summary>Oddělovače skupin v textu Group.</summary>
        public static readonly char[] GroupSeparators = { ',', ';' };

        /// <summary>Skupiny (oddělené ',' nebo ';'), ve kterých pravidlo platí; prázdné: vždy.</summary>
        public string Group { get; set; }

        /// <summary>Skupiny z Group jednotlivě, null když pravidlo platí vždy.</summary>
        public string[] Groups => string.IsNullOrWhiteSpace(Group)
            ? null
            : Array.ConvertAll(Group.Split(GroupSeparators, StringSplitOptions.RemoveEmptyEntries), g => g.Trim());

        /// <summary>Zda klient kontroluje i zakázaný (needitovatelný) prvek.</summary>
        public bool ShowOnDisabled { get; set; }

        /// <summary>Zda se výchozí hláška posílá klientovi, který jinak použije vlastní text.</summary>
        public bool SerializeDefaultMessageToJS { get; set; }

        /// <summary>Výchozí hláška validátoru (nastavuje odvozený atribut).</summary>
        public string DefaultMessage { get; protected set; }

        /// <summary>Hláška pochází z výchozí hlášky validátoru, ne z vlastního čísla textu.</summary>
        public bool ContainsDefaultMessage => m_nResourceCode == 0;

        public IDictionary<string, object> ValidatorArgs => m_oValidatorArgs;

        /// <summary>
        /// Připraví pravidlo pro typ člena, na kterém je (odvozené atributy si tak upraví
        /// argumenty); základ nic nemění.
        /// </summary>
        public virtual void Init(Type memberType)
        {
        }

        /// <summary>Hláška pro člen memberName DTO typu dtoType.</summary>
        public virtual string GetMessage(Type dtoType, string memberName)
        {
            if (m_nResourceCode != 0)
            {
                Type owner = dtoType ?? GetType();
                return GResources.GetResourceText(owner.Assembly, m_nResourceCode, true);
            }
            return DefaultMessage;
        }

        /// <summary>Text zdroje ze sestavy validátoru.</summary>
        public string GetResourceText(int code)
        {
            return GResources.GetResourceText(GetType().Assembly, code, true);
        }

        /// <summary>Zda pravidlo platí v některé z požadovaných skupin (žádné skupiny: vždy).</summary>
        public bool IsInGroups(string[] groups)
        {
            return GDtoPropertyValidator.IsInGroups(Group, groups);
        }
    }

    /// <summary>
    /// Validátor vnořených hodnot člena (vnořené DTO, pole, slovník): výsledky nesou cestu od
    /// rodiče (parentName).
    /// </summary>
    public interface IGDtoPropertyValidator
    {
        IEnumerable<GValidationResult> Validate(object dto, List<object> validatedDtos, string parentName, string[] groups);
    }
}
