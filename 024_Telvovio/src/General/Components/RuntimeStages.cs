namespace Telvovio.General {
    /// <summary>
    /// Stages a server process goes through; the component catalog only moves up. Stage0 is the
    /// start of the application (no configuration yet), Stage1 the configuration loaded
    /// (server load), Stage2 the configuration of the database loaded (server init).
    /// Development is a stand-alone process outside the server.
    /// </summary>
    public enum RuntimeStages {
        None = 0,
        Stage0 = 1,
        Stage1 = 2,
        Stage2 = 3,
        Development = 10,

    }
}
