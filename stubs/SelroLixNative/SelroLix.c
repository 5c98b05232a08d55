/* Stand-in for the native SelroLix library (SelroLix.dll / SelroLix_64.dll) that 060 calls
 * (060_SelroLix/src/Native/PInvoke.cs); the vendor's library is not here. Only the entry points 060
 * calls, with the structures it marshals. "Process" does not digest anything: it packages the input
 * for the verification service's stand-in (stubs/SelroLixVerifyStandIn), all three fields base64 text:
 *   signedDataSummary          the signed document as given (CMS, PDF, XML or ASiC container)
 *   signedDataSummarySignature the detached content of an external CAdES signature (empty otherwise)
 *   scid                       the format: "CADES", "PADES", "XADES" or "ASIC"
 * A CAdES signature that is not a DER sequence is refused (2, no signature). The verification result
 * is read from the service's protocol XML by plain string search: the first <Indication> gives the
 * status (TOTAL_PASSED valid, TOTAL_FAILED invalid, else indeterminate), <SubIndication> the reason.
 * Errors are 060's simple codes: 1 invalid parameter, 2 no signature in the file.
 * Build: gcc -shared -fPIC -o libSelroLix.so SelroLix.c -lcrypto */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <openssl/evp.h>

typedef uint16_t wchar16;
typedef struct { unsigned char *file; uint32_t fileSize; } Data;
typedef struct { const wchar16 *filename; unsigned char *file; uint32_t fileSize; } FileData; /* PadesData, XadesData, AsicData */
typedef struct { const wchar16 *filename; unsigned char *cadesFile; uint32_t cadesFileSize; unsigned char *signedData; uint32_t signedDataSize; } CadesData;
typedef struct { char *signedDataSummary; char *signedDataSummarySignature; char *scid; } ProcessedData;

enum { IVC_BAD_PARAM = 1, IVC_NO_SIGNATURE = 2 };
/* verify status of 060 ProcessedVerificationReport.VerificationStatus */
enum { INDETERMINATE = 0, INVALID = 1, VALID = 2 };

static char *Base64(const unsigned char *data, uint32_t size)
{
	char *text = malloc(4 * ((size + 2) / 3) + 1);
	text[EVP_EncodeBlock((unsigned char *)text, data, (int)size)] = 0;
	return text;
}

int IVC_InitializeLibrary(uint32_t initOptions, const wchar16 *schemasPath, const wchar16 *caCertPath, uint32_t mode)
{
	return 0;
}

int IVC_Uninitialize(void)
{
	return 0;
}

int IVC_FreeStr(char *data)
{
	free(data);
	return 0;
}

int IVC_FreeStrW(wchar16 *data)
{
	free(data);
	return 0;
}

int IVC_FreeProcessedData(ProcessedData *data)
{
	if (!data) return IVC_BAD_PARAM;
	free(data->signedDataSummary);
	free(data->signedDataSummarySignature);
	free(data->scid);
	data->signedDataSummary = data->signedDataSummarySignature = data->scid = NULL;
	return 0;
}

static int Package(const char *format, const unsigned char *document, uint32_t size, const unsigned char *content, uint32_t contentSize, ProcessedData *output)
{
	if (!document || !size || !output) return IVC_BAD_PARAM;
	output->signedDataSummary = Base64(document, size);
	output->signedDataSummarySignature = Base64(content, content ? contentSize : 0);
	output->scid = Base64((const unsigned char *)format, (uint32_t)strlen(format));
	return 0;
}

int IVC_ProcessCades(const CadesData *input, ProcessedData *output)
{
	if (!input) return IVC_BAD_PARAM;
	/* a CMS ContentInfo is a DER SEQUENCE */
	if (input->cadesFile && input->cadesFileSize && input->cadesFile[0] != 0x30) return IVC_NO_SIGNATURE;
	return Package("CADES", input->cadesFile, input->cadesFileSize, input->signedData, input->signedDataSize, output);
}

int IVC_ProcessPades(const FileData *input, ProcessedData *output)
{
	return input ? Package("PADES", input->file, input->fileSize, NULL, 0, output) : IVC_BAD_PARAM;
}

int IVC_ProcessXades(const FileData *input, ProcessedData *output)
{
	return input ? Package("XADES", input->file, input->fileSize, NULL, 0, output) : IVC_BAD_PARAM;
}

int IVC_ProcessAsic(const FileData *input, ProcessedData *output)
{
	return input ? Package("ASIC", input->file, input->fileSize, NULL, 0, output) : IVC_BAD_PARAM;
}

/* the text of the first <name>…</name> (any prefix) in the protocol, as UTF-16; NULL if none */
static wchar16 *Element(const char *xml, size_t size, const char *name)
{
	size_t n = strlen(name);
	for (size_t i = 0; i + n + 2 < size; i++) {
		if (xml[i] != '<' || xml[i + 1] == '/') continue;
		size_t j = i + 1;
		while (j < size && xml[j] != '>' && xml[j] != ':' && xml[j] != ' ') j++;
		if (j < size && xml[j] == ':') j++; else j = i + 1;
		if (j + n >= size || strncmp(xml + j, name, n) || (xml[j + n] != '>' && xml[j + n] != ' ')) continue;
		const char *start = memchr(xml + j, '>', size - j);
		if (!start || start[-1] == '/') continue;
		start++;
		const char *end = memchr(start, '<', size - (start - xml));
		size_t length = end ? (size_t)(end - start) : 0;
		while (length && (*start == ' ' || *start == '\n' || *start == '\r' || *start == '\t')) { start++; length--; }
		while (length && (start[length - 1] == ' ' || start[length - 1] == '\n' || start[length - 1] == '\r' || start[length - 1] == '\t')) length--;
		wchar16 *text = malloc((length + 1) * sizeof(wchar16));
		for (size_t k = 0; k < length; k++) text[k] = (unsigned char)start[k]; /* the codes are ASCII */
		text[length] = 0;
		return text;
	}
	return NULL;
}

static int Equals(const wchar16 *text, const char *ascii)
{
	while (*text && *text == (unsigned char)*ascii) { text++; ascii++; }
	return *text == 0 && *ascii == 0;
}

int IVC_ProcessVerificationResult(const Data *protocolXML, const Data *extSignCades, int *verifyStatus, wchar16 **nextVerifyTime, wchar16 **reason, int *reasonCode)
{
	if (!protocolXML || !protocolXML->file || !verifyStatus || !nextVerifyTime || !reason || !reasonCode) return IVC_BAD_PARAM;
	const char *xml = (const char *)protocolXML->file;
	wchar16 *indication = Element(xml, protocolXML->fileSize, "Indication");
	if (!indication) return IVC_BAD_PARAM;
	*verifyStatus = Equals(indication, "TOTAL_PASSED") ? VALID : Equals(indication, "TOTAL_FAILED") ? INVALID : INDETERMINATE;
	free(indication);
	*reason = Element(xml, protocolXML->fileSize, "SubIndication");
	/* 0: the validation came to a result */
	*reasonCode = *verifyStatus == INDETERMINATE ? 1 : 0;
	*nextVerifyTime = NULL;
	return 0;
}
