namespace Telvovio.General {
    /// <summary>
    /// The "prompt" parameter of an OAuth authorization request: whether the identity provider
    /// asks the user to sign in again, to consent or to choose an account. Unknown (also
    /// LeaveUnspecified, Default) leaves the parameter out and lets the provider choose. The
    /// values are parsed from profile texts by name ("login" is the lower-case name of Login).
    /// </summary>
    public enum OAuthPrompt {
        Unknown = 0,
        None = 1,
        Login = 2,
        Consent = 3,
        SelectAccount = 4,

        LeaveUnspecified = Unknown,
        Default = Unknown,
        login = Login,
    }

    /// <summary>
    /// Kind of a CSAS OAuth profile: the landing page sign-in, the CSAS authorization code flow in
    /// production or in the sandbox, and the CSAS API (called with the profile's API key).
    /// </summary>
    public enum CSAS_Types {
        LandingPage = 0,
        CSAS = 1,
        CSAS_Sandbox = 2,
        CSAS_API = 3,
    }
}
