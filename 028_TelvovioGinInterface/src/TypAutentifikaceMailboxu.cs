/*
 * Lists mailbox authentication kinds with codes spaced by ten, and 999 for neurceno.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    public enum TypAutentifikaceMailboxu
    {
        jmenemAHeslem = 0,
        osobnimCertifikatem = 10,
        systemovymCertifikatem = 20,
        systemovymCertifikatemSJmenemAHeslem = 30,
        neurceno = 999
    }
}
