/*
 * Declares method-level attributes and their enums that tag server methods with a file mark, a
 * form, a form operation and an application. Nothing here reads them. Required enum values come in
 * through constructors, and optional text goes through named properties. Each attribute allows one
 * instance per method, and because it is Inherited it is also reported on overriding methods when
 * attributes are read with inheritance.
 */
using System;

namespace Telvovio.Eko.Server
{
    /// <summary>Spisová značka oprávnění metody (SpisAccess).</summary>
    public enum SpisovaZnacka
    {
        D = 1,
    }

    /// <summary>
    /// Popis oprávnění metody pro spisový plán: značka, interní označení, název a názvy jejích operací (GRozvrh).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class SpisAccessAttribute : Attribute
    {
        /// <summary>
        /// The mark is the only required argument. It is fixed here because Znacka has a private
        /// setter; the three text properties are optional named arguments and stay null when
        /// omitted.
        /// </summary>
        public SpisAccessAttribute(SpisovaZnacka znacka)
        {
            Znacka = znacka;
        }

        public SpisovaZnacka Znacka { get; private set; }
        public string InterniOznaceni { get; set; }
        public string Nazev { get; set; }
        public string[] Nazvy { get; set; }
    }

    /// <summary>
    /// The values are distinct bits, so they combine: SubApplication | ToolingDevDefault gives 3,
    /// and a test for one of them must mask rather than compare.
    /// </summary>
    [Flags]
    public enum FormFlags
    {
        SubApplication = 1,
        ToolingDevDefault = 2,
    }

    /// <summary>Formulář, jemuž metoda slouží (GRozvrh).</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class FormInfoAttribute : Attribute
    {
        /// <summary>
        /// There is no constructor, so every property is set by name, and Flags stays 0 (no bit
        /// set) when left out.
        /// </summary>
        public FormFlags Flags { get; set; }
        public string ResolvedName { get; set; }
        public string FormIdTxt { get; set; }
    }

    /// <summary>Formuláře rozvrhů.</summary>
    public enum RozvrhyFormId
    {
        Contation = 1,
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class FormIdAttribute : Attribute
    {
        public FormIdAttribute(RozvrhyFormId formId)
        {
            FormId = formId;
        }

        public RozvrhyFormId FormId { get; private set; }
    }

    /// <summary>Operace formuláře.</summary>
    public enum Operations
    {
        Edits = 1,
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class FormOperationInfoAttribute : Attribute
    {
        public FormOperationInfoAttribute(Operations operations)
        {
            Operations = operations;
        }

        public Operations Operations { get; private set; }
    }

    /// <summary>Aplikace, jejíž je metoda částí (číslo podle jména).</summary>
    public enum AppId
    {
        App01312010 = 1312010,
    }

    /// <summary>Jak aplikace metodu volá.</summary>
    public enum GCallType
    {
        ServerObject = 1,
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class AppIdAttribute : Attribute
    {
        /// <summary>
        /// Both arguments are required, and each enum has a single named member, so any other value
        /// reaches these properties only through a cast.
        /// </summary>
        public AppIdAttribute(AppId appId, GCallType callType)
        {
            AppId = appId;
            CallType = callType;
        }

        public AppId AppId { get; private set; }
        public GCallType CallType { get; private set; }
    }
}
