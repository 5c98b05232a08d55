using System;

namespace Telvovio.General {
    /// <summary>
    /// Fragments of a DTO: named groups of columns that a request can ask for ("base", "perms" …),
    /// so a list reads only the columns of the fragments it needs. A column may belong to several.
    /// </summary>
    public enum GDefaultFragment {
        Unknown,
        Default,
        Base,
        Basic,
        Simple,
        Extended,
        Key,
        Unique,
        Meta,
        ChangeAI,
        Perms,
        Permission,
        Permissions,
        Yes,
    }

    /// <summary>
    /// Puts a DTO column (or a whole DTO) into the fragment Name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public class GFragmentAttribute : Attribute {
        public GFragmentAttribute(string fragment) {
            Name = fragment;
        }

        /// <summary>One of the common fragments, named by its enum name.</summary>
        public GFragmentAttribute(GDefaultFragment fragment) : this(fragment.ToString()) {
        }

        public string Name { get; private set; }
    }
}
