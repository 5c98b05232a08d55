namespace Telvovio.Wfl.Interface.Lists
{
    /// <summary>
    /// Sub-task of the document list (DocsListDto.SubTask); the list opens on the unresolved documents.
    /// </summary>
    public enum DokumentySubTask
    {
        Nevyrizene
    }

    /// <summary>
    /// Sub-task of the registry book list (PodaciDenikListDto.SubTask); the book is viewed by date.
    /// </summary>
    public enum PodaciDenikSubTask
    {
        DleData
    }

    /// <summary>
    /// Sub-task of the redistribution list (RediOstatniListDto.SubTask). The server
    /// (GWflspidService, redistribution filter) lists the items handed over outside the node, handed over
    /// within the node, or taken over for the three Task* values; any other value gives an empty list.
    /// </summary>
    public enum RedistribuceOstatniSubTask
    {
        PredaneMimoUzel,
        TaskMimoUzelVPredaneMimoUzel,
        TaskMimoUzelVPredaneVRamci,
        TaskMimoUzelVPrevzate
    }
}
