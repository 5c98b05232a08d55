using Telvovio.General;
using System;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Drzi si nazev puvodniho podkladoveho souboru a ELE Forma
    /// Je nato aby nam to umoznilo pomerne jednoducho spravovat
    /// soubory v ELE rozbalene formulare.
    /// </summary>
    [Serializable]
    public class GWflEleFile
    {
        /// <summary>
        /// Pro zjisteni jmena originalniho souboru pred konverzi
        /// - Jde o kvůli anonymizaci, kdy je název souboru pro AA definován dle originálního souboru.
        /// </summary>
        public string FileName { get; } = "";

        /// <summary>
        /// ID dokumentové formy(šablony)s okladovym souborem - je zaroven ID obsahu - pokud nema wraper tak de facto nedava smysl - ted jen refactoring
        /// </summary>
        [Obsolete]
        public string FilePath { get; set; } = "";
        /// <summary>
        /// Ostatní metadata obsahu (titulek/popisek) -  kontrola pri ukladani (musi se rovnat s nazvem souboru [wflcvu.ix])
        /// </summary>
        public GString Title = GString.Null;
        /// <summary>
        /// Popis souboru
        /// </summary>
        public GString Description = GString.Null;
        /// <summary>
        /// ID pro AA podpis, ze kterého se má generovat LABEL.
        /// Naplňuje se pouze v případě AA.
        /// </summary>
        public GString SigningReasonId = GString.Null;
        /// <summary>
        /// Reference ELPu s originalnim podklademn v ELP (mohl v ELE i neexistovat - vazba se pak generovala pri zapisu)
        /// </summary>
        public GString IxsUlo;

        /// <summary>
        /// ONLY FOR SERIALIZATION
        /// </summary>
        [Obsolete("ONLY FOR SERIALIZATION")]
        public GWflEleFile() { }

        /// <summary>
        /// kontruktor
        /// </summary>
        /// <param name="content">tela bajtovy soubor</param>
        /// <param name="fileName">nazev puvodniho podkladoveho souboru</param>
        public GWflEleFile(byte[] content, string fileName)
        {
            // Content and FileName can be set only here. The parameterless constructor leaves
            // Content null and FileName as "".
            this.Content = content;
            this.FileName = fileName;
        }

        /// <summary>
        /// Tela eledoc dokumentu
        /// </summary>
        public byte[] Content { get; }
        /// <summary>
        /// Je jiz eledoc konvertoban
        /// </summary>
        public bool IsConverted;
        /// <summary>
        /// Zda je soubor v ELE podepsan
        /// </summary>
        public bool IsSigned;

    }
}
