/*
 * Declares three plain enumerations, a certificate type and the states of a batch and of a batch
 * task, each numbered from zero in declaration order.
 */
namespace Telvovio.Security.Service
{
    public enum RemSigCertificateType
    {
        SEAL,
        PERSONAL,
    }

    public enum RemsigBatchState
    {
        OPEN,
        CLOSED,
        PROCESSING,
        FINISHED,
    }

    public enum RemsigBatchTaskState
    {
        UNSIGNED,
        SIGNED,
        ERROR,
        PROCESSING,
    }
}
