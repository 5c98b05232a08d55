/*
 * Abstract base for notes. Subclasses supply the string Id, while the base holds the text,
 * authorship, dates, flags and a long Permissions value.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;

namespace Telvovio.Gin.Interface
{
    public abstract class GNoteDto: IGDto, IDefinite, IRestricted
    {
        /// <summary>
        /// text, author, editor and porCisloPuv start with assigned values, while uzo, category and
        /// the two dates are left at their defaults.
        /// </summary>
        public GString text = GString.Null;
        public GString author = GString.Null;
        public GString editor = GString.Null;
        public string category;
        public GDateTime dateCreated;
        public GDateTime dateModified;
        public bool isActive;
        public bool isOwn;
        public GInt32 porCisloPuv = new GInt32();
        public GString uzo;

        public abstract string Id { get; set; }

        /// <summary>
        /// The GTypeScript attribute declares Permissions as a TypeScript number that may be
        /// neither null nor undefined.
        /// </summary>
        [GTypeScript(AllowNull = false, AllowUndefined = false, Type = "number")]
        public long Permissions { get; set; }
    }
}
