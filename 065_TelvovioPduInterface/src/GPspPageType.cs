/*
 * Lists PSP page types twice: once with camel-case names and once with the same names in lower
 * case. Each lower-case member is defined as its camel-case counterpart, so a cast converts one to
 * the other.
 */
namespace Telvovio.Pdu.Interface
{
    /// <summary>
    /// typ strany PSP (atribut TYPE divu strany ve structMap)
    /// </summary>
    public enum GPspPageType
    {
        /// <summary>
        /// No explicit values are given, so members are numbered from 0 in order: titlePage is 0
        /// and flyLeaf is 19.
        /// </summary>
        titlePage,
        tableOfContents,
        blank,
        advertisement,
        normalPage,
        cover,
        frontCover,
        backCover,
        frontEndSheet,
        backEndSheet,
        spine,
        jacket,
        frontJacket,
        index,
        listOfIllustrations,
        map,
        listOfMaps,
        table,
        listOfTables,
        flyLeaf
    }

    /// <summary>
    /// typ strany PSP malymi pismeny pro cteni z METS; hodnoty odpovidaji GPspPageType
    /// </summary>
    public enum GPspPageTypeLowerCase
    {
        /// <summary>
        /// Example: the name titlepage gives this member, whose value 0 cast to GPspPageType is
        /// titlePage. Reordering the first enum renumbers both enums in step.
        /// </summary>
        titlepage = GPspPageType.titlePage,
        tableofcontents = GPspPageType.tableOfContents,
        blank = GPspPageType.blank,
        advertisement = GPspPageType.advertisement,
        normalpage = GPspPageType.normalPage,
        cover = GPspPageType.cover,
        frontcover = GPspPageType.frontCover,
        backcover = GPspPageType.backCover,
        frontendsheet = GPspPageType.frontEndSheet,
        backendsheet = GPspPageType.backEndSheet,
        spine = GPspPageType.spine,
        jacket = GPspPageType.jacket,
        frontjacket = GPspPageType.frontJacket,
        index = GPspPageType.index,
        listofillustrations = GPspPageType.listOfIllustrations,
        map = GPspPageType.map,
        listofmaps = GPspPageType.listOfMaps,
        table = GPspPageType.table,
        listoftables = GPspPageType.listOfTables,
        flyleaf = GPspPageType.flyLeaf
    }
}
