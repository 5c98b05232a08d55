/* Stand-in for the native SelroLix library (SelroLix.dll / SelroLix_64.dll) that 060 calls
 * (060_SelroLix/src/Native/PInvoke.cs); the vendor's library is not here. Only the entry points 060
 * calls, with the structures it marshals. "Process" does not digest anything: it packages the input
 * for the verification service's stand-in (stubs/SelroLixVerifyStandIn), all three fields base64 text:
 *   signedDataSummary          the signed document as given (CMS, PDF, XML or ASiC container)
 *   signedDataSummarySignature the detached content of an external CAdES signature (empty otherwise)
 *   scid                       the format: "CADES", "PADES", "XADES" or "ASIC"
 * A CAdES signature that is not a DER sequence is refused (2, no signature). The verification result
 * is taken only when the service's detached CMS signature over the protocol verifies (OpenSSL's
 * CMS_verify) with a chain to a certificate of the CA path given at start (a folder of PEM or DER
 * certificates, or one such file; any key usage of the signer); else, or with no CA path, it is
 * refused with facility SelroLix and 060's number for an invalid protocol signature (108). The
 * protocol XML is read by plain string search: the worst of all <Indication>s gives the status
 * (TOTAL_FAILED invalid, else one not TOTAL_PASSED indeterminate, else valid), the <SubIndication>
 * after it the reason. Other errors are 060's simple codes: 1 invalid parameter, 2 no signature.
 * Build: gcc -shared -fPIC -o libSelroLix.so SelroLix.c -lcrypto */
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <openssl/cms.h>
#include <openssl/err.h>
#include <openssl/evp.h>
#include <openssl/pem.h>
#include <openssl/x509.h>

typedef uint16_t wchar16;
typedef struct { unsigned char *file; uint32_t fileSize; } Data;
typedef struct { const wchar16 *filename; unsigned char *file; uint32_t fileSize; } FileData; /* PadesData, XadesData, AsicData */
typedef struct { const wchar16 *filename; unsigned char *cadesFile; uint32_t cadesFileSize; unsigned char *signedData; uint32_t signedDataSize; } CadesData;
typedef struct { char *signedDataSummary; char *signedDataSummarySignature; char *scid; } ProcessedData;

enum { IVC_BAD_PARAM = 1, IVC_NO_SIGNATURE = 2 };
/* facility SelroLix (060 Facility 1925) in the high word, 060's invalidSignatureProtocol in the low */
enum { IVC_BAD_PROTOCOL_SIGNATURE = 1925 << 16 | 108 };
/* verify status of 060 ProcessedVerificationReport.VerificationStatus */
enum { INDETERMINATE = 0, INVALID = 1, VALID = 2 };

static char *Base64(const unsigned char *data, uint32_t size)
{
	char *text = malloc(4 * ((size + 2) / 3) + 1);
	text[EVP_EncodeBlock((unsigned char *)text, data, (int)size)] = 0;
	return text;
}

/* the CA certificates of the path given at start; NULL when none was given */
static X509_STORE *caStore;

/* UTF-16 as UTF-8 */
static char *Utf8(const wchar16 *text)
{
	size_t n = 0;
	while (text[n]) n++;
	char *utf8 = malloc(3 * n + 1), *out = utf8;
	for (size_t i = 0; i < n; i++) {
		uint32_t c = text[i];
		if (c >= 0xD800 && c < 0xDC00 && text[i + 1] >= 0xDC00 && text[i + 1] < 0xE000) c = 0x10000 + ((c - 0xD800) << 10) + (text[++i] - 0xDC00);
		if (c < 0x80) *out++ = (char)c;
		else if (c < 0x800) { *out++ = (char)(0xC0 | c >> 6); *out++ = (char)(0x80 | (c & 0x3F)); }
		else if (c < 0x10000) { *out++ = (char)(0xE0 | c >> 12); *out++ = (char)(0x80 | (c >> 6 & 0x3F)); *out++ = (char)(0x80 | (c & 0x3F)); }
		else { *out++ = (char)(0xF0 | c >> 18); *out++ = (char)(0x80 | (c >> 12 & 0x3F)); *out++ = (char)(0x80 | (c >> 6 & 0x3F)); *out++ = (char)(0x80 | (c & 0x3F)); }
	}
	*out = 0;
	return utf8;
}

/* the certificates of one file, PEM (any number) or DER (one), into the store */
static void AddCertificates(X509_STORE *store, const char *file)
{
	BIO *bio = BIO_new_file(file, "rb");
	if (!bio) return;
	int count = 0;
	X509 *cert;
	while ((cert = PEM_read_bio_X509(bio, NULL, NULL, NULL)) != NULL) {
		X509_STORE_add_cert(store, cert);
		X509_free(cert);
		count++;
	}
	if (!count && BIO_reset(bio) == 0 && (cert = d2i_X509_bio(bio, NULL)) != NULL) {
		X509_STORE_add_cert(store, cert);
		X509_free(cert);
	}
	BIO_free(bio);
	ERR_clear_error();
}

int IVC_InitializeLibrary(uint32_t initOptions, const wchar16 *schemasPath, const wchar16 *caCertPath, uint32_t mode)
{
	X509_STORE_free(caStore);
	caStore = NULL;
	if (!caCertPath || !caCertPath[0]) return 0;
	char *path = Utf8(caCertPath);
	caStore = X509_STORE_new();
	/* CMS_verify asks S/MIME signing of the signer; the service's seal need not be an e-mail certificate */
	X509_STORE_set_purpose(caStore, X509_PURPOSE_ANY);
	DIR *dir = opendir(path);
	if (!dir) AddCertificates(caStore, path);
	for (struct dirent *entry; dir && (entry = readdir(dir)) != NULL; ) {
		if (entry->d_name[0] == '.') continue;
		char *file = malloc(strlen(path) + strlen(entry->d_name) + 2);
		sprintf(file, "%s/%s", path, entry->d_name);
		AddCertificates(caStore, file);
		free(file);
	}
	if (dir) closedir(dir);
	free(path);
	return 0;
}

int IVC_Uninitialize(void)
{
	X509_STORE_free(caStore);
	caStore = NULL;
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

/* the text of the first <name>…</name> (any prefix) in the protocol from *at on, as UTF-16, *at
 * moved past its start; NULL if none */
static wchar16 *Element(const char *xml, size_t size, const char *name, size_t *at)
{
	size_t n = strlen(name);
	for (size_t i = *at; i + n + 2 < size; i++) {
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
		*at = i + 1;
		return text;
	}
	return NULL;
}

static int Equals(const wchar16 *text, const char *ascii)
{
	while (*text && *text == (unsigned char)*ascii) { text++; ascii++; }
	return *text == 0 && *ascii == 0;
}

/* the service's detached CMS signature over the protocol verifies, its signer chained to the CA store */
static int ProtocolSigned(const Data *protocolXML, const Data *extSignCades)
{
	if (!caStore || !extSignCades || !extSignCades->file || !extSignCades->fileSize) return 0;
	const unsigned char *der = extSignCades->file;
	CMS_ContentInfo *cms = d2i_CMS_ContentInfo(NULL, &der, extSignCades->fileSize);
	BIO *content = BIO_new_mem_buf(protocolXML->file, (int)protocolXML->fileSize);
	int signedBy = cms && content && CMS_verify(cms, NULL, caStore, content, NULL, CMS_BINARY) == 1;
	BIO_free(content);
	CMS_ContentInfo_free(cms);
	ERR_clear_error();
	return signedBy;
}

int IVC_ProcessVerificationResult(const Data *protocolXML, const Data *extSignCades, int *verifyStatus, wchar16 **nextVerifyTime, wchar16 **reason, int *reasonCode)
{
	if (!protocolXML || !protocolXML->file || !verifyStatus || !nextVerifyTime || !reason || !reasonCode) return IVC_BAD_PARAM;
	if (!ProtocolSigned(protocolXML, extSignCades)) return IVC_BAD_PROTOCOL_SIGNATURE;
	const char *xml = (const char *)protocolXML->file;
	/* the worst of the signatures: TOTAL_FAILED, else one not TOTAL_PASSED, else TOTAL_PASSED */
	int status = -1;
	size_t at = 0, worst = 0;
	for (wchar16 *indication; (indication = Element(xml, protocolXML->fileSize, "Indication", &at)) != NULL; free(indication)) {
		int each = Equals(indication, "TOTAL_PASSED") ? VALID : Equals(indication, "TOTAL_FAILED") ? INVALID : INDETERMINATE;
		if (status < 0 || (each == INVALID && status != INVALID) || (each == INDETERMINATE && status == VALID)) { status = each; worst = at; }
	}
	if (status < 0) return IVC_BAD_PARAM;
	*verifyStatus = status;
	*reason = Element(xml, protocolXML->fileSize, "SubIndication", &worst);
	/* 0: the validation came to a result */
	*reasonCode = *verifyStatus == INDETERMINATE ? 1 : 0;
	*nextVerifyTime = NULL;
	return 0;
}
