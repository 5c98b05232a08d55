/* Stand-in for I.CA's native RSeC library (RSeC.dll / RSeC_64.dll), which 070 RSeC.NET calls
 * (070_RSeCNET/src/Native); the seal server is not here. Only the entry points 070 calls, with the
 * structures it marshals. It seals locally with OpenSSL: the seal key is the activation file, a base64
 * PKCS#12, opened with the secret that a *.key file of the store folder holds (069 GIcaRemoteSeal copies
 * those there; no *.key file: the empty secret). CAdES is a CMS SignedData (detached or attached).
 * PAdES, XAdES and time-stamps answer with an error status (facility << 16 | code, 070 RSeCError).
 * Build: gcc -shared -fPIC -o libRSeC.so RSeC.c -lcrypto */
#include <dirent.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <openssl/cms.h>
#include <openssl/evp.h>
#include <openssl/pkcs12.h>

typedef uint16_t wchar16;
typedef struct { unsigned char *file; uint32_t fileSize; } MemoryData;
typedef struct { MemoryData *memoryData; const wchar16 *filename; } InputData;
typedef struct { MemoryData document; uint32_t signatureHashAlgorithm; uint8_t addTimestamp; const wchar16 *documentID; } CommonOptions;
typedef struct { CommonOptions commonOptions; uint32_t type; } CadesOptions;

/* facilities of 070 RSeCException.FacilityEnum; code 1 in each */
enum { F_RSEC = 0, F_TSA = 1, F_ACTIVATION_FILE = 2, F_PADES = 6, F_XMLDOC = 7, F_CREATE_SIGNER_INFO = 13, F_DECODE = 15, F_READ_FILE = 40 };
#define STATUS(facility) (((facility) << 16) | 1)

static char *g_store, *g_log;

static char *Utf8(const wchar16 *s)
{
	size_t n = 0, i = 0;
	while (s[n]) n++;
	char *r = malloc(n * 3 + 1), *p = r;
	for (; i < n; i++) {
		uint32_t c = s[i];
		if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
		if (c < 0x80) *p++ = c;
		else if (c < 0x800) { *p++ = 0xC0 | c >> 6; *p++ = 0x80 | (c & 0x3F); }
		else if (c < 0x10000) { *p++ = 0xE0 | c >> 12; *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
		else { *p++ = 0xF0 | c >> 18; *p++ = 0x80 | (c >> 12 & 0x3F); *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
	}
	*p = 0;
	return r;
}

static int Fail(int facility, const char *format, ...)
{
	FILE *f = g_log ? fopen(g_log, "a") : NULL;
	if (f) {
		va_list args;
		va_start(args, format);
		vfprintf(f, format, args);
		va_end(args);
		fputc('\n', f);
		fclose(f);
	}
	return STATUS(facility);
}

static unsigned char *ReadAll(const char *path, long *length)
{
	FILE *f = fopen(path, "rb");
	if (!f) return NULL;
	fseek(f, 0, SEEK_END);
	if ((*length = ftell(f)) < 0) { fclose(f); return NULL; }
	rewind(f);
	unsigned char *data = malloc(*length + 1);
	*length = (long)fread(data, 1, *length, f);
	data[*length] = 0;
	fclose(f);
	return data;
}

int RSeC_InitializeLibrary(uint32_t initOptions, const wchar16 *schemasPath, const wchar16 *storePath)
{
	free(g_store);
	g_store = storePath ? Utf8(storePath) : NULL;
	return 0;
}

int RSeC_Uninitialize(void)
{
	free(g_store);
	free(g_log);
	g_store = g_log = NULL;
	return 0;
}

int RSeC_FreeMemoryData(MemoryData *data)
{
	if (!data) return STATUS(F_RSEC);
	free(data->file);
	data->file = NULL;
	data->fileSize = 0;
	return 0;
}

uint8_t RSeC_InitializeLogging_FileName(const char *filename)
{
	FILE *f = fopen(filename, "a");
	if (!f) return 0;
	fclose(f);
	free(g_log);
	g_log = strdup(filename);
	return 1;
}

/* no network here: the proxy is kept for nothing */
int RSeC_ConfigureProxy(const wchar16 *url, const wchar16 *userName, const wchar16 *password)
{
	return url ? 0 : STATUS(F_RSEC);
}

/* The activation file's PKCS#12, opened with a secret of the store. */
static int OpenSeal(const InputData *activationFile, EVP_PKEY **key, X509 **cert, STACK_OF(X509) **ca)
{
	unsigned char *text;
	long length = 0;
	if (activationFile->memoryData) {
		length = activationFile->memoryData->fileSize;
		text = malloc(length + 1);
		memcpy(text, activationFile->memoryData->file, length);
	} else {
		char *path = Utf8(activationFile->filename);
		text = ReadAll(path, &length);
		free(path);
		if (!text) return Fail(F_READ_FILE, "activation file not readable");
	}
	long n = 0;
	for (long i = 0; i < length; i++)
		if (text[i] > ' ') text[n++] = text[i];
	unsigned char *der = malloc(n + 1);
	int size = n % 4 == 0 ? EVP_DecodeBlock(der, text, (int)n) : -1;
	for (long i = n - 1; size > 0 && i >= 0 && text[i] == '='; i--) size--;
	const unsigned char *p = der;
	PKCS12 *p12 = size > 0 ? d2i_PKCS12(NULL, &p, size) : NULL;
	free(text);
	free(der);
	if (!p12) return Fail(F_DECODE, "activation file is not a base64 PKCS#12");

	int opened = 0, secrets = 0;
	DIR *dir = g_store ? opendir(g_store) : NULL;
	struct dirent *entry;
	while (!opened && dir && (entry = readdir(dir))) {
		size_t l = strlen(entry->d_name);
		if (l < 4 || strcmp(entry->d_name + l - 4, ".key")) continue;
		char *path = malloc(strlen(g_store) + l + 2);
		sprintf(path, "%s/%s", g_store, entry->d_name);
		long sl;
		char *secret = (char *)ReadAll(path, &sl);
		free(path);
		if (!secret) continue;
		while (sl > 0 && (secret[sl - 1] == '\n' || secret[sl - 1] == '\r')) secret[--sl] = 0;
		secrets++;
		opened = PKCS12_parse(p12, secret, key, cert, ca);
		OPENSSL_cleanse(secret, sl);
		free(secret);
	}
	if (dir) closedir(dir);
	if (!secrets) opened = PKCS12_parse(p12, "", key, cert, ca);
	PKCS12_free(p12);
	if (!opened || !*key || !*cert) return Fail(F_ACTIVATION_FILE, "no secret of the store opens the activation file");
	return 0;
}

int RSeC_SealCades(const CadesOptions *input, const InputData *activationFile, MemoryData *output)
{
	if (!input || !activationFile || !output) return Fail(F_RSEC, "missing parameter");
	const EVP_MD *mds[] = { EVP_sha256(), EVP_sha384(), EVP_sha512(), EVP_sha1() };
	const CommonOptions *common = &input->commonOptions;
	if (common->signatureHashAlgorithm > 3 || input->type > 1) return Fail(F_RSEC, "unknown hash algorithm or CAdES type");

	EVP_PKEY *key = NULL;
	X509 *cert = NULL;
	STACK_OF(X509) *ca = NULL;
	int status = OpenSeal(activationFile, &key, &cert, &ca);
	if (status) return status;

	int flags = CMS_BINARY | CMS_PARTIAL | (input->type == 0 ? CMS_DETACHED : 0);
	BIO *in = BIO_new_mem_buf(common->document.file, (int)common->document.fileSize);
	BIO *out = BIO_new(BIO_s_mem());
	CMS_ContentInfo *cms = CMS_sign(NULL, NULL, ca, NULL, flags);
	if (!cms || !CMS_add1_signer(cms, cert, key, mds[common->signatureHashAlgorithm], CMS_BINARY)
		|| !CMS_final(cms, in, NULL, flags) || !i2d_CMS_bio(out, cms)) {
		status = Fail(F_CREATE_SIGNER_INFO, "CMS signature failed");
	} else {
		char *bytes;
		long length = BIO_get_mem_data(out, &bytes);
		output->file = malloc(length);
		memcpy(output->file, bytes, length);
		output->fileSize = (uint32_t)length;
		/* sealed, but no time-stamp authority here */
		if (common->addTimestamp) status = Fail(F_TSA, "no time-stamp authority");
	}
	CMS_ContentInfo_free(cms);
	BIO_free(in);
	BIO_free(out);
	EVP_PKEY_free(key);
	X509_free(cert);
	sk_X509_pop_free(ca, X509_free);
	return status;
}

int RSeC_SealPades(const void *input, const InputData *activationFile, MemoryData *output)
{
	return Fail(F_PADES, "PAdES is not sealed by the stand-in");
}

int RSeC_SealXades(const void *input, const InputData *activationFile, MemoryData *output)
{
	return Fail(F_XMLDOC, "XAdES is not sealed by the stand-in");
}
