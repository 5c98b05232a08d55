/*
 * Declares a document handle. Callers load it by ixp, get an IGObject for an ixp and a required
 * WflDocumentType, and disconnect it.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public interface IGWflDocument
	{
		void LoadDocument(GString ixp);
		void Disconnect();
		IGObject GetDocumentObject(GString ixp, WflDocumentType requiredDocumentType);
	}
}
