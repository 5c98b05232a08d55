/* Stand-in for I.CA's native RSeC library (RSeC.dll / RSeC_64.dll), which 070 RSeC.NET calls
 * (070_RSeCNET/src/Native); the seal server is not here. Only the entry points 070 calls, with the
 * structures it marshals. It seals locally with OpenSSL: the seal key is the activation file, a base64
 * PKCS#12, opened with the secret that a *.key file of the store folder holds (069 GIcaRemoteSeal copies
 * those there; no *.key file: the empty secret). CAdES is a CMS SignedData (detached or attached).
 * PAdES is an incremental update of the PDF (classic cross-reference tables only; no appearance is drawn)
 * with a CAdES detached CMS over its ByteRange; XAdES an enveloped XML signature with XAdES
 * SignedProperties (libxml2's C14N, RSA keys). A time-stamp is answered with an error status after the
 * seal, as are the refusals (facility << 16 | code, 070 RSeCError).
 * Build: gcc -shared -fPIC -I/usr/include/libxml2 -o libRSeC.so RSeC.c -lcrypto -lxml2 */
#include <ctype.h>
#include <dirent.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <openssl/cms.h>
#include <openssl/evp.h>
#include <openssl/pkcs12.h>
#include <openssl/rand.h>
#include <openssl/x509.h>
#include <libxml/c14n.h>
#include <libxml/parser.h>
#include <libxml/tree.h>

typedef uint16_t wchar16;
typedef struct { unsigned char *file; uint32_t fileSize; } MemoryData;
typedef struct { MemoryData *memoryData; const wchar16 *filename; } InputData;
typedef struct { MemoryData document; uint32_t signatureHashAlgorithm; uint8_t addTimestamp; const wchar16 *documentID; } CommonOptions;
typedef struct { CommonOptions commonOptions; uint32_t type; } CadesOptions;
typedef struct { float x, y, width, height; } Rectangle;
typedef struct { uint32_t type; int32_t page; const InputData *backgroundImage; const wchar16 *description; Rectangle rectangle; const InputData *signatureImage; } VisibleSignatureOptions;
typedef struct { CommonOptions commonOptions; const wchar16 *signLocation, *signReason; const VisibleSignatureOptions *visibleSignature; } PadesOptions;
typedef struct { const wchar16 *mimetype, *xmldata; } XmlReferenceData;
typedef struct { CommonOptions commonOptions; const wchar16 *canonicalizationMethod; XmlReferenceData referenceData; uint32_t certHashAlgorithm; const wchar16 *signatureParentElementID; } XadesOptions;
#define ROUND(x) ((long)((x) < 0 ? (x) - 0.5 : (x) + 0.5))

/* facilities of 070 RSeCException.FacilityEnum; code 1 in each */
enum { F_RSEC = 0, F_TSA = 1, F_ACTIVATION_FILE = 2, F_PADES = 6, F_XMLDOC = 7, F_CREATE_SIGNER_INFO = 13, F_DECODE = 15, F_PRIVATE_KEY = 37, F_READ_FILE = 40 };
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


/* ---- PAdES: the PDF with an incremental update (classic cross-reference tables) ---- */

typedef struct { char *data; size_t length, capacity; } Buf;

static void Put(Buf *b, const char *p, size_t n)
{
	if (b->length + n + 1 > b->capacity) {
		b->capacity = (b->length + n + 1) * 2;
		b->data = realloc(b->data, b->capacity);
	}
	memcpy(b->data + b->length, p, n);
	b->length += n;
	b->data[b->length] = 0;
}

static void Putf(Buf *b, const char *format, ...)
{
	va_list args;
	va_start(args, format);
	int n = vsnprintf(NULL, 0, format, args);
	va_end(args);
	char *text = malloc(n + 1);
	va_start(args, format);
	vsnprintf(text, n + 1, format, args);
	va_end(args);
	Put(b, text, n);
	free(text);
}

static int IsWs(char c) { return c == 0 || c == 9 || c == 10 || c == 12 || c == 13 || c == 32; }
static int IsDelim(char c) { return c && strchr("()<>[]{}/%", c); }

static const char *Ws(const char *p, const char *e)
{
	while (p < e && (IsWs(*p) || *p == '%'))
		if (*p == '%') while (p < e && *p != '\n' && *p != '\r') p++;
		else p++;
	return p;
}

/* The end of the value at p: a dictionary, array, string, name, number or keyword; "n g R" is one value. */
static const char *Value(const char *p, const char *e)
{
	if (p >= e) return e;
	if (*p == '<' && p + 1 < e && p[1] == '<') {
		for (p = Ws(p + 2, e); p < e && !(*p == '>' && p + 1 < e && p[1] == '>'); p = Ws(Value(p, e), e)) ;
		return p + 2 <= e ? p + 2 : e;
	}
	if (*p == '[') {
		for (p = Ws(p + 1, e); p < e && *p != ']'; p = Ws(Value(p, e), e)) ;
		return p < e ? p + 1 : e;
	}
	if (*p == '(') {
		for (int depth = 0; p < e; p++)
			if (*p == '\\') p++;
			else if (*p == '(') depth++;
			else if (*p == ')' && --depth == 0) return p + 1;
		return e;
	}
	if (*p == '<') {
		const char *q = memchr(p, '>', e - p);
		return q ? q + 1 : e;
	}
	const char *s = p;
	if (*p == '/') p++;
	while (p < e && !IsWs(*p) && !IsDelim(*p)) p++;
	if (p == s) return p + 1;
	if (isdigit((unsigned char)*s)) {
		const char *q = Ws(p, e), *r = q;
		while (r < e && isdigit((unsigned char)*r)) r++;
		if (r > q && (r = Ws(r, e)) < e && *r == 'R' && (r + 1 == e || IsWs(r[1]) || IsDelim(r[1]))) return r + 1;
	}
	return p;
}

/* The value of key (with its '/') in the dictionary [d, e), its end in *vend; NULL when absent. */
static const char *Get(const char *d, const char *e, const char *key, const char **vend)
{
	size_t kl = strlen(key);
	for (const char *p = Ws(d + 2, e); p < e && *p != '>'; p = Ws(*vend, e)) {
		const char *k = p, *ke = Value(p, e), *v = Ws(ke, e);
		*vend = Value(v, e);
		if ((size_t)(ke - k) == kl && !memcmp(k, key, kl)) return v;
	}
	return NULL;
}

/* The object number of a reference "n g R" (its generation in *gen); 0 when it is none. */
static int Ref(const char *v, const char *ve, int *gen)
{
	char *q;
	long n = strtol(v, &q, 10);
	*gen = (int)strtol(q, &q, 10);
	return q < ve && *Ws(q, ve) == 'R' && n > 0 ? (int)n : 0;
}

typedef struct { const char *data; size_t length; long *offsets; int size; } Pdf;

/* The value of object n (after "n g obj"), its end in *vend; NULL when the tables do not give it. */
static const char *Object(const Pdf *pdf, int n, const char **vend)
{
	const char *e = pdf->data + pdf->length;
	if (n <= 0 || n >= pdf->size || pdf->offsets[n] <= 0 || (size_t)pdf->offsets[n] >= pdf->length) return NULL;
	const char *p = Ws(Value(pdf->data + pdf->offsets[n], e), e);
	p = Ws(Value(p, e), e);
	if (e - p < 3 || memcmp(p, "obj", 3)) return NULL;
	p = Ws(p + 3, e);
	*vend = Value(p, e);
	return p;
}

/* Reads the cross-reference tables from the last one along /Prev: the offsets of the objects, the newest trailer. */
static int ReadXref(Pdf *pdf, long at, const char **trailer, const char **trailerEnd)
{
	const char *e = pdf->data + pdf->length;
	for (int sections = 0; at > 0 && (size_t)at < pdf->length && sections < 1000; sections++) {
		const char *p = pdf->data + at;
		if (e - p < 4 || memcmp(p, "xref", 4))
			return Fail(F_PADES, "the PDF has a cross-reference stream (only tables are read by the stand-in)");
		const char *t = NULL;
		for (const char *q = p; q + 7 <= e && !t; q++)
			if (!memcmp(q, "trailer", 7)) t = q;
		if (!t) return Fail(F_PADES, "the cross-reference table has no trailer");
		const char *d = Ws(t + 7, e), *de = Value(d, e), *ve, *v;
		if (!pdf->offsets) {
			*trailer = d;
			*trailerEnd = de;
			v = Get(d, de, "/Size", &ve);
			pdf->size = v ? atoi(v) : 0;
			if (pdf->size <= 0) return Fail(F_PADES, "the trailer has no /Size");
			pdf->offsets = calloc(pdf->size, sizeof(long));
		}
		for (p = Ws(p + 4, t); p < t && isdigit((unsigned char)*p); ) {
			char *q;
			long first = strtol(p, &q, 10), count = strtol(q, &q, 10);
			for (p = Ws(q, t); count-- > 0 && p + 18 <= t; first++) {
				long offset = strtol(p, NULL, 10);
				if (first >= 0 && first < pdf->size && !pdf->offsets[first]) pdf->offsets[first] = p[17] == 'n' ? offset : -1;
				p = Ws(p + 18, t);
			}
		}
		v = Get(d, de, "/Prev", &ve);
		at = v ? strtol(v, NULL, 10) : 0;
	}
	return 0;
}

/* The page of the given index (0: the first) under the page tree node n, its (inherited) /MediaBox in *box;
 * 0 when the tree has fewer pages (*index is then less by their count), -1 when the tree is broken. */
static int FindPage(const Pdf *pdf, int n, long *index, const char **box, int depth)
{
	const char *e, *d = Object(pdf, n, &e), *ve, *v;
	if (!d || *d != '<' || depth > 64) return -1;
	if ((v = Get(d, e, "/MediaBox", &ve))) *box = v;
	const char *kids = Get(d, e, "/Kids", &ve);
	if (!kids) return (*index)-- == 0 ? n : 0;
	if (*kids != '[') return -1;
	const char *inherited = *box;
	for (const char *p = Ws(kids + 1, ve); p < ve && *p != ']'; p = Ws(Value(p, ve), ve)) {
		int gen, r = FindPage(pdf, Ref(p, Value(p, ve), &gen), index, box, depth + 1);
		if (r) return r;
		*box = inherited;
	}
	return 0;
}

/* A new text: [d, e) with [from, to) replaced by ins. */
static char *Splice(const char *d, const char *e, const char *from, const char *to, const char *ins)
{
	size_t a = from - d, n = strlen(ins), b = e - to;
	char *r = malloc(a + n + b + 1);
	memcpy(r, d, a);
	memcpy(r + a, ins, n);
	memcpy(r + a + n, to, b);
	r[a + n + b] = 0;
	return r;
}

typedef struct { int number, gen; long offset; } Written;
typedef struct { Buf update; size_t base; Written objects[8]; int count; } Update;

static void WriteObject(Update *u, int number, int gen, const char *value)
{
	u->objects[u->count++] = (Written){ number, gen, (long)(u->base + u->update.length) };
	Putf(&u->update, "%d %d obj\n%s\nendobj\n", number, gen, value);
}

/* The dictionary [d, e) with item added to the array of key (a new array when absent; an array object is written anew). */
static char *WithItem(const Pdf *pdf, Update *u, const char *d, const char *e, const char *key, const char *item)
{
	const char *ve, *v = Get(d, e, key, &ve), *ae, *a;
	char text[64];
	if (!v) {
		snprintf(text, sizeof text, "%s[%s]", key, item);
		return Splice(d, e, e - 2, e - 2, text);
	}
	snprintf(text, sizeof text, " %s", item);
	if (*v == '[') return Splice(d, e, ve - 1, ve - 1, text);
	int gen, n = Ref(v, ve, &gen);
	if (!(a = Object(pdf, n, &ae)) || *a != '[') return NULL;
	char *array = Splice(a, ae, ae - 1, ae - 1, text);
	WriteObject(u, n, gen, array);
	free(array);
	return Splice(d, e, e, e, "");
}

/* The AcroForm dictionary [d, e) with the field in /Fields and /SigFlags 3. */
static char *WithField(const Pdf *pdf, Update *u, const char *d, const char *e, const char *field)
{
	char *form = WithItem(pdf, u, d, e, "/Fields", field);
	if (!form) return NULL;
	const char *fe = form + strlen(form), *ve, *v = Get(form, fe, "/SigFlags", &ve);
	char *r = v ? Splice(form, fe, v, ve, "3") : Splice(form, fe, fe - 2, fe - 2, "/SigFlags 3");
	free(form);
	return r;
}

/* A PDF text string: literal when printable ASCII, else UTF-16BE hex with its byte order mark. */
static void PutString(Buf *b, const wchar16 *s)
{
	int ascii = 1;
	for (const wchar16 *c = s; *c; c++) ascii &= *c >= 0x20 && *c < 0x7F;
	Put(b, ascii ? "(" : "<FEFF", ascii ? 1 : 5);
	for (; *s; s++)
		if (!ascii) Putf(b, "%04X", *s);
		else if (*s == '(' || *s == ')' || *s == '\\') Putf(b, "\\%c", *s);
		else Putf(b, "%c", *s);
	Put(b, ascii ? ")" : ">", 1);
}

/* A detached CMS (CAdES-BES: ESS signing-certificate-v2) of data, with the seal's chain. */
static CMS_ContentInfo *SignDetached(const unsigned char *data, size_t length, X509 *cert, EVP_PKEY *key, STACK_OF(X509) *ca, const EVP_MD *md)
{
	int flags = CMS_BINARY | CMS_PARTIAL | CMS_DETACHED;
	BIO *in = BIO_new_mem_buf(data, (int)length);
	CMS_ContentInfo *cms = CMS_sign(NULL, NULL, ca, NULL, flags);
	if (cms && (!CMS_add1_signer(cms, cert, key, md, CMS_BINARY | CMS_CADES) || !CMS_final(cms, in, NULL, flags))) {
		CMS_ContentInfo_free(cms);
		cms = NULL;
	}
	BIO_free(in);
	return cms;
}

/* The sealed PDF: the document, then the update with the signature (its /Contents a CMS over the /ByteRange), the
 * field merged with its widget (an empty rectangle when invisible) on the page's /Annots, the catalog with the field in
 * its /AcroForm, and the cross-reference table with /Prev. */
static int Pades(const PadesOptions *input, const Pdf *pdf, long previous, const char *trailer, const char *trailerEnd,
	X509 *cert, EVP_PKEY *key, STACK_OF(X509) *ca, const EVP_MD *md, MemoryData *output)
{
	const char *e = NULL, *ve, *v;
	const VisibleSignatureOptions *visible = input->visibleSignature;
	int gen, rootGen, root = (v = Get(trailer, trailerEnd, "/Root", &ve)) ? Ref(v, ve, &rootGen) : 0;
	const char *catalog = Object(pdf, root, &e), *catalogEnd = e;
	if (!catalog || *catalog != '<') return Fail(F_PADES, "the PDF's catalog is not found");
	int pages = (v = Get(catalog, catalogEnd, "/Pages", &ve)) ? Ref(v, ve, &gen) : 0;
	long wanted = visible && visible->page > 1 ? visible->page - 1 : 0, index = wanted;
	const char *box = NULL;
	int page = FindPage(pdf, pages, &index, &box, 0);
	if (page == 0 && wanted > index) {
		index = wanted - index - 1;
		box = NULL;
		page = FindPage(pdf, pages, &index, &box, 0);
	}
	const char *pageDict = page > 0 ? Object(pdf, page, &e) : NULL, *pageEnd = e;
	char *q;
	int pageGen = pageDict ? (strtol(pdf->data + pdf->offsets[page], &q, 10), (int)strtol(q, NULL, 10)) : 0;
	if (!pageDict) return Fail(F_PADES, "the PDF's page %ld is not found", wanted + 1);

	Update u = { { NULL, 0, 0 }, pdf->length, { { 0 } }, 0 };
	if (pdf->length && pdf->data[pdf->length - 1] != '\n' && pdf->data[pdf->length - 1] != '\r') Put(&u.update, "\n", 1);
	int sig = pdf->size, field = pdf->size + 1, reserve = 8192 + i2d_X509(cert, NULL);
	for (int i = 0; i < sk_X509_num(ca); i++) reserve += i2d_X509(sk_X509_value(ca, i), NULL);

	/* the signature dictionary, with room for the ByteRange and the hex CMS */
	u.objects[u.count++] = (Written){ sig, 0, (long)(u.base + u.update.length) };
	Putf(&u.update, "%d 0 obj\n<</Type/Sig/Filter/Adobe.PPKLite/SubFilter/ETSI.CAdES.detached/ByteRange", sig);
	size_t byteRangeAt = u.update.length, byteRangeSpace = 37;
	Putf(&u.update, "[0%*s]/Contents<", 34, "");
	size_t contentsAt = u.update.length - 1;
	for (int i = 0; i < reserve * 2; i++) Put(&u.update, "0", 1);
	time_t now = time(NULL);
	char stamp[32];
	strftime(stamp, sizeof stamp, "%Y%m%d%H%M%S", gmtime(&now));
	Putf(&u.update, ">/M(D:%s+00'00')", stamp);
	if (input->signLocation && *input->signLocation) { Put(&u.update, "/Location", 9); PutString(&u.update, input->signLocation); }
	if (input->signReason && *input->signReason) { Put(&u.update, "/Reason", 7); PutString(&u.update, input->signReason); }
	Put(&u.update, ">>\nendobj\n", 10);

	/* the field and its widget: the rectangle in millimetres from the page's top left corner, in points */
	double x0 = 0, y1 = 0;
	if (box && *box == '[') {
		x0 = strtod(box + 1, &q);
		strtod(q, &q);
		strtod(q, &q);
		y1 = strtod(q, &q);
	}
	long rect[4] = { 0, 0, 0, 0 };
	if (visible) {
		double mm = 72 / 25.4, top = y1 - visible->rectangle.y * mm;
		rect[0] = ROUND(x0 + visible->rectangle.x * mm);
		rect[1] = ROUND(top - visible->rectangle.height * mm);
		rect[2] = ROUND(x0 + (visible->rectangle.x + visible->rectangle.width) * mm);
		rect[3] = ROUND(top);
	}
	char text[160];
	snprintf(text, sizeof text, "<</Type/Annot/Subtype/Widget/FT/Sig/T(Signature%d)/V %d 0 R/F 132/Rect[%ld %ld %ld %ld]/P %d %d R>>",
		sig, sig, rect[0], rect[1], rect[2], rect[3], page, pageGen);
	WriteObject(&u, field, 0, text);
	char item[32];
	snprintf(item, sizeof item, "%d 0 R", field);
	char *pageText = WithItem(pdf, &u, pageDict, pageEnd, "/Annots", item), *catalogText = NULL;
	if (pageText) WriteObject(&u, page, pageGen, pageText);

	/* the catalog with the field in its AcroForm (in the catalog or an object of its own) */
	v = Get(catalog, catalogEnd, "/AcroForm", &ve);
	if (!v) {
		snprintf(text, sizeof text, "/AcroForm<</Fields[%s]/SigFlags 3>>", item);
		catalogText = Splice(catalog, catalogEnd, catalogEnd - 2, catalogEnd - 2, text);
	} else if (*v == '<') {
		char *form = WithField(pdf, &u, v, ve, item);
		catalogText = form ? Splice(catalog, catalogEnd, v, ve, form) : NULL;
		free(form);
	} else {
		int formNumber = Ref(v, ve, &gen);
		const char *fe, *f = Object(pdf, formNumber, &fe);
		char *form = f && *f == '<' ? WithField(pdf, &u, f, fe, item) : NULL;
		if (form) WriteObject(&u, formNumber, gen, form);
		catalogText = form ? Splice(catalog, catalogEnd, catalogEnd, catalogEnd, "") : NULL;
		free(form);
	}
	if (catalogText) WriteObject(&u, root, rootGen, catalogText);
	int status = 0;
	if (!pageText || !catalogText) status = Fail(F_PADES, "the page's /Annots or the AcroForm's /Fields is not an array");
	free(pageText);
	free(catalogText);

	/* the cross-reference table of the update and its trailer */
	long xrefAt = (long)(u.base + u.update.length);
	for (int i = 1; i < u.count; i++)
		for (int j = i; j > 0 && u.objects[j - 1].number > u.objects[j].number; j--) {
			Written w = u.objects[j]; u.objects[j] = u.objects[j - 1]; u.objects[j - 1] = w;
		}
	Put(&u.update, "xref\n0 1\n0000000000 65535 f\r\n", 29);
	for (int i = 0; i < u.count; i++)
		Putf(&u.update, "%d 1\n%010ld %05d n\r\n", u.objects[i].number, u.objects[i].offset, u.objects[i].gen);
	Putf(&u.update, "trailer\n<</Size %d/Root %d %d R", field + 1, root, rootGen);
	if ((v = Get(trailer, trailerEnd, "/Info", &ve))) { Put(&u.update, "/Info ", 6); Put(&u.update, v, ve - v); }
	if ((v = Get(trailer, trailerEnd, "/ID", &ve))) { Put(&u.update, "/ID", 3); Put(&u.update, v, ve - v); }
	Putf(&u.update, "/Prev %ld>>\nstartxref\n%ld\n%%%%EOF\n", previous, xrefAt);

	/* the ByteRange around /Contents, and the CMS of those bytes into it */
	size_t total = pdf->length + u.update.length, a1 = pdf->length + contentsAt, b1 = a1 + reserve * 2 + 2;
	unsigned char *file = malloc(total);
	memcpy(file, pdf->data, pdf->length);
	memcpy(file + pdf->length, u.update.data, u.update.length);
	free(u.update.data);
	snprintf(text, sizeof text, "[0 %zu %zu %zu", a1, b1, total - b1);
	memset(file + pdf->length + byteRangeAt, ' ', byteRangeSpace - 1);
	memcpy(file + pdf->length + byteRangeAt, text, strlen(text));
	memcpy(file + pdf->length + byteRangeAt + byteRangeSpace - 1, "]", 1);
	unsigned char *signedBytes = malloc(a1 + total - b1), *der = NULL;
	memcpy(signedBytes, file, a1);
	memcpy(signedBytes + a1, file + b1, total - b1);
	CMS_ContentInfo *cms = status ? NULL : SignDetached(signedBytes, a1 + total - b1, cert, key, ca, md);
	int length = cms ? i2d_CMS_ContentInfo(cms, &der) : 0;
	if (!status && length <= 0) status = Fail(F_CREATE_SIGNER_INFO, "CMS signature failed");
	else if (!status && length > reserve) status = Fail(F_PADES, "the signature does not fit the space reserved in /Contents");
	for (int i = 0; !status && i < length; i++) {
		char hex[3];
		snprintf(hex, sizeof hex, "%02X", der[i]);
		memcpy(file + a1 + 1 + 2 * i, hex, 2);
	}
	if (!status) {
		output->file = file;
		output->fileSize = (uint32_t)total;
	} else free(file);
	OPENSSL_free(der);
	CMS_ContentInfo_free(cms);
	free(signedBytes);
	return status;
}

int RSeC_SealPades(const PadesOptions *input, const InputData *activationFile, MemoryData *output)
{
	if (!input || !activationFile || !output) return Fail(F_RSEC, "missing parameter");
	const EVP_MD *mds[] = { EVP_sha256(), EVP_sha384(), EVP_sha512(), EVP_sha1() };
	const CommonOptions *common = &input->commonOptions;
	if (common->signatureHashAlgorithm > 3) return Fail(F_RSEC, "unknown hash algorithm");
	if (common->document.fileSize < 8 || memcmp(common->document.file, "%PDF-", 5)) return Fail(F_PADES, "the document is not a PDF");
	/* a copy ended by a NUL: strtol and atoi would read on past a file that ends in a number */
	char *copy = malloc(common->document.fileSize + 1);
	memcpy(copy, common->document.file, common->document.fileSize);
	copy[common->document.fileSize] = 0;
	Pdf pdf = { copy, common->document.fileSize, NULL, 0 };
	const char *e = pdf.data + pdf.length, *tail = pdf.length > 1024 ? e - 1024 : pdf.data, *at = NULL, *trailer = NULL, *trailerEnd = NULL;
	for (const char *p = tail; p + 9 <= e; p++)
		if (!memcmp(p, "startxref", 9)) at = p;
	long previous = at ? strtol(Ws(at + 9, e), NULL, 10) : 0;
	int status = at ? ReadXref(&pdf, previous, &trailer, &trailerEnd) : Fail(F_PADES, "the PDF has no startxref");
	if (!status && !trailer) status = Fail(F_PADES, "the PDF's cross-reference table is not found");

	EVP_PKEY *key = NULL;
	X509 *cert = NULL;
	STACK_OF(X509) *ca = NULL;
	if (!status) status = OpenSeal(activationFile, &key, &cert, &ca);
	if (!status) status = Pades(input, &pdf, previous, trailer, trailerEnd, cert, key, ca, mds[common->signatureHashAlgorithm], output);
	/* sealed, but no time-stamp authority here */
	if (!status && common->addTimestamp) status = Fail(F_TSA, "no time-stamp authority");
	free(pdf.offsets);
	free(copy);
	EVP_PKEY_free(key);
	X509_free(cert);
	sk_X509_pop_free(ca, X509_free);
	return status;
}

/* ---- XAdES: an enveloped XML signature with XAdES SignedProperties (libxml2's C14N, OpenSSL) ---- */

#define DSIG "http://www.w3.org/2000/09/xmldsig#"
static const char *const DigestUris[] = { "http://www.w3.org/2001/04/xmlenc#sha256", "http://www.w3.org/2001/04/xmldsig-more#sha384",
	"http://www.w3.org/2001/04/xmlenc#sha512", DSIG "sha1" };
static const char *const RsaUris[] = { "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256", "http://www.w3.org/2001/04/xmldsig-more#rsa-sha384",
	"http://www.w3.org/2001/04/xmldsig-more#rsa-sha512", DSIG "rsa-sha1" };
static const char *const C14nUris[] = { "http://www.w3.org/TR/2001/REC-xml-c14n-20010315", "http://www.w3.org/TR/2001/REC-xml-c14n-20010315#WithComments",
	"http://www.w3.org/2001/10/xml-exc-c14n#", "http://www.w3.org/2001/10/xml-exc-c14n#WithComments" };

static int Find(const char *const *list, int count, const char *uri)
{
	for (int i = 0; uri && i < count; i++)
		if (!strcmp(list[i], uri)) return i;
	return -1;
}

/* What the canonicalization sees: the subtree of apex, or (exclude) all but it. */
typedef struct { xmlNodePtr apex; int exclude; } Visible;

static int IsVisible(void *data, xmlNodePtr node, xmlNodePtr parent)
{
	const Visible *v = data;
	xmlNodePtr n = node && node->type != XML_NAMESPACE_DECL ? node : parent;
	while (n && n != v->apex) n = n->parent;
	return (n != NULL) != v->exclude;
}

/* The base64 digest of the canonical form of what is visible. */
static char *Digest(xmlDocPtr doc, Visible visible, int mode, int comments, const EVP_MD *md, xmlChar **canonical, int *length)
{
	xmlOutputBufferPtr out = xmlAllocOutputBuffer(NULL);
	if (xmlC14NExecute(doc, IsVisible, &visible, mode, NULL, comments, out) < 0) {
		xmlOutputBufferClose(out);
		return NULL;
	}
	const xmlChar *text = xmlOutputBufferGetContent(out);
	*length = (int)xmlOutputBufferGetSize(out);
	unsigned char hash[EVP_MAX_MD_SIZE];
	unsigned int size = 0;
	EVP_Digest(text, *length, hash, &size, md, NULL);
	if (canonical) *canonical = (xmlChar *)strndup((const char *)text, *length);
	xmlOutputBufferClose(out);
	char *b64 = malloc(size * 2 + 4);
	EVP_EncodeBlock((unsigned char *)b64, hash, size);
	return b64;
}

static xmlNodePtr Child(xmlNodePtr parent, const char *name)
{
	for (xmlNodePtr n = parent ? parent->children : NULL; n; n = n->next)
		if (n->type == XML_ELEMENT_NODE && !strcmp((const char *)n->name, name)) return n;
	return NULL;
}

/* The element whose Id (or ID) is id. */
static xmlNodePtr ById(xmlNodePtr n, const char *id)
{
	for (; id && n; n = n->next) {
		if (n->type != XML_ELEMENT_NODE) continue;
		xmlChar *value = xmlGetProp(n, (const xmlChar *)"Id");
		if (!value) value = xmlGetProp(n, (const xmlChar *)"ID");
		int found = value && !strcmp((const char *)value, id);
		xmlFree(value);
		if (found) return n;
		xmlNodePtr inner = ById(n->children, id);
		if (inner) return inner;
	}
	return NULL;
}

static void PutEscaped(Buf *b, const char *s)
{
	for (; s && *s; s++)
		if (*s == '<') Put(b, "&lt;", 4);
		else if (*s == '>') Put(b, "&gt;", 4);
		else if (*s == '&') Put(b, "&amp;", 5);
		else if (*s == '"') Put(b, "&quot;", 6);
		else Put(b, s, 1);
}

/* The ds:Signature (the document's namespace as default) with its SignedInfo (the caller's reference, the reference
 * of the SignedProperties), KeyInfo with the certificate, and an Object with the XAdES QualifyingProperties. */
static char *SignatureXml(const char *id, const char *c14n, int hash, int certHash, const char *reference, const char *mimetype,
	const char *referenceId, X509 *cert)
{
	Buf b = { NULL, 0, 0 };
	unsigned char *der = NULL, digest[EVP_MAX_MD_SIZE];
	unsigned int size = 0;
	int length = i2d_X509(cert, &der);
	char *certB64 = malloc(length * 2 + 4), digestB64[EVP_MAX_MD_SIZE * 2], stamp[32], *issuer = NULL, *serial = NULL;
	EVP_EncodeBlock((unsigned char *)certB64, der, length);
	X509_digest(cert, (const EVP_MD *[]){ EVP_sha256(), EVP_sha384(), EVP_sha512(), EVP_sha1() }[certHash], digest, &size);
	EVP_EncodeBlock((unsigned char *)digestB64, digest, size);
	BIO *name = BIO_new(BIO_s_mem());
	X509_NAME_print_ex(name, X509_get_issuer_name(cert), 0, XN_FLAG_RFC2253 & ~ASN1_STRFLGS_ESC_MSB);
	BIO_write(name, "", 1);
	BIO_get_mem_data(name, &issuer);
	BIGNUM *bn = ASN1_INTEGER_to_BN(X509_get0_serialNumber(cert), NULL);
	serial = BN_bn2dec(bn);
	time_t now = time(NULL);
	strftime(stamp, sizeof stamp, "%Y-%m-%dT%H:%M:%SZ", gmtime(&now));

	Putf(&b, "<Signature xmlns=\"" DSIG "\" Id=\"%s\"><SignedInfo><CanonicalizationMethod Algorithm=\"%s\"/>"
		"<SignatureMethod Algorithm=\"%s\"/>%s<Reference Type=\"http://uri.etsi.org/01903#SignedProperties\" URI=\"#%s-SignedProperties\">"
		"<DigestMethod Algorithm=\"%s\"/><DigestValue/></Reference></SignedInfo><SignatureValue/>"
		"<KeyInfo><X509Data><X509Certificate>%s</X509Certificate></X509Data></KeyInfo>"
		"<Object><xades:QualifyingProperties xmlns:xades=\"http://uri.etsi.org/01903/v1.3.2#\" Target=\"#%s\">"
		"<xades:SignedProperties Id=\"%s-SignedProperties\"><xades:SignedSignatureProperties><xades:SigningTime>%s</xades:SigningTime>"
		"<xades:SigningCertificate><xades:Cert><xades:CertDigest><DigestMethod Algorithm=\"%s\"/><DigestValue>%s</DigestValue></xades:CertDigest>"
		"<xades:IssuerSerial><X509IssuerName>", id, c14n, RsaUris[hash], reference, id, DigestUris[hash], certB64, id, id, stamp,
		DigestUris[certHash], digestB64);
	PutEscaped(&b, issuer);
	Putf(&b, "</X509IssuerName><X509SerialNumber>%s</X509SerialNumber></xades:IssuerSerial></xades:Cert></xades:SigningCertificate>"
		"</xades:SignedSignatureProperties>", serial);
	if (mimetype && *mimetype && referenceId) {
		Put(&b, "<xades:SignedDataObjectProperties><xades:DataObjectFormat ObjectReference=\"#", 76);
		PutEscaped(&b, referenceId);
		Put(&b, "\"><xades:MimeType>", 18);
		PutEscaped(&b, mimetype);
		Put(&b, "</xades:MimeType></xades:DataObjectFormat></xades:SignedDataObjectProperties>", 77);
	}
	Put(&b, "</xades:SignedProperties></xades:QualifyingProperties></Object></Signature>", 75);
	OPENSSL_free(der);
	OPENSSL_free(serial);
	BN_free(bn);
	BIO_free(name);
	free(certB64);
	return b.data;
}

/* The document with the signature in the element the options name (by Id; none: the document element). */
static int Xades(const XadesOptions *input, xmlDocPtr doc, X509 *cert, EVP_PKEY *key, MemoryData *output)
{
	char *c14n = Utf8(input->canonicalizationMethod), *reference = input->referenceData.xmldata ? Utf8(input->referenceData.xmldata) : NULL;
	char *mimetype = input->referenceData.mimetype ? Utf8(input->referenceData.mimetype) : NULL;
	char *parentId = input->signatureParentElementID ? Utf8(input->signatureParentElementID) : NULL, id[40] = "S_";
	const EVP_MD *mds[] = { EVP_sha256(), EVP_sha384(), EVP_sha512(), EVP_sha1() };
	int hash = input->commonOptions.signatureHashAlgorithm, method = Find(C14nUris, 4, c14n), status = 0;
	unsigned char random[16];
	RAND_bytes(random, sizeof random);
	for (int i = 0; i < 16; i++) sprintf(id + 2 + 2 * i, "%02x", random[i]);

	/* the caller's reference (URI "" and its transforms, the enveloped signature or a canonicalization, its digest) */
	xmlDocPtr refDoc = reference ? xmlReadMemory(reference, (int)strlen(reference), NULL, NULL, XML_PARSE_NONET | XML_PARSE_NOERROR | XML_PARSE_NOWARNING) : NULL;
	xmlNodePtr ref = refDoc ? xmlDocGetRootElement(refDoc) : NULL;
	xmlChar *uri = ref ? xmlGetProp(ref, (const xmlChar *)"URI") : NULL, *refId = ref ? xmlGetProp(ref, (const xmlChar *)"Id") : NULL;
	xmlChar *digestUri = ref ? xmlGetProp(Child(ref, "DigestMethod"), (const xmlChar *)"Algorithm") : NULL;
	int refDigest = Find(DigestUris, 4, (const char *)digestUri), refMode = 0, enveloped = 0;
	for (xmlNodePtr t = Child(Child(ref, "Transforms"), "Transform"); t && !status; t = t->next) {
		if (t->type != XML_ELEMENT_NODE) continue;
		xmlChar *algorithm = xmlGetProp(t, (const xmlChar *)"Algorithm");
		int m = Find(C14nUris, 4, (const char *)algorithm);
		if (m >= 0) refMode = m;
		else if (algorithm && !strcmp((const char *)algorithm, DSIG "enveloped-signature")) enveloped = 1;
		else status = Fail(F_XMLDOC, "reference transform not supported: %s", algorithm ? (const char *)algorithm : "");
		xmlFree(algorithm);
	}
	if (status) ;
	else if (method < 0) status = Fail(F_XMLDOC, "canonicalization method not supported: %s", c14n);
	else if (!ref || strcmp((const char *)ref->name, "Reference") || !uri || *uri || !enveloped || refDigest < 0)
		status = Fail(F_XMLDOC, "the reference data is not an enveloped Reference of the whole document (URI \"\") with a known DigestMethod");
	else if (EVP_PKEY_base_id(key) != EVP_PKEY_RSA) status = Fail(F_PRIVATE_KEY, "only RSA seals sign XML in the stand-in");

	xmlNodePtr parent = ById(xmlDocGetRootElement(doc), parentId), signature = NULL;
	if (!parent) parent = xmlDocGetRootElement(doc);
	char *xml = status ? NULL : SignatureXml(id, c14n, hash, input->certHashAlgorithm, reference, mimetype, (const char *)refId, cert);
	xmlDocPtr signatureDoc = xml ? xmlReadMemory(xml, (int)strlen(xml), NULL, "UTF-8", XML_PARSE_NONET | XML_PARSE_NOERROR | XML_PARSE_NOWARNING) : NULL;
	if (!status && !(signature = signatureDoc ? xmlDocCopyNode(xmlDocGetRootElement(signatureDoc), doc, 1) : NULL))
		status = Fail(F_XMLDOC, "the signature could not be built");
	xmlFreeDoc(signatureDoc);
	if (!status) {
		xmlAddChild(parent, signature);
		xmlNodePtr signedInfo = Child(signature, "SignedInfo"), first = Child(signedInfo, "Reference"), second = first->next;
		while (second->type != XML_ELEMENT_NODE) second = second->next;
		xmlNodePtr properties = Child(Child(Child(signature, "Object"), "QualifyingProperties"), "SignedProperties");
		int length;
		char *value = Digest(doc, (Visible){ signature, 1 }, refMode / 2 ? XML_C14N_EXCLUSIVE_1_0 : XML_C14N_1_0, 0, mds[refDigest], NULL, &length);
		int failed = !value;
		xmlNewTextChild(first, first->ns, (const xmlChar *)"DigestValue", (const xmlChar *)value);
		free(value);
		value = Digest(doc, (Visible){ properties, 0 }, XML_C14N_1_0, 0, mds[hash], NULL, &length);
		failed |= !value;
		xmlNodeSetContent(Child(second, "DigestValue"), (const xmlChar *)value);
		free(value);
		xmlChar *canonical = NULL;
		free(Digest(doc, (Visible){ signedInfo, 0 }, method / 2 ? XML_C14N_EXCLUSIVE_1_0 : XML_C14N_1_0, method % 2, mds[hash], &canonical, &length));
		unsigned char *signatureValue = malloc(EVP_PKEY_get_size(key));
		size_t size = EVP_PKEY_get_size(key);
		EVP_MD_CTX *ctx = EVP_MD_CTX_new();
		if (failed || !canonical || EVP_DigestSignInit(ctx, NULL, mds[hash], NULL, key) != 1 || EVP_DigestSign(ctx, signatureValue, &size, canonical, length) != 1)
			status = Fail(F_CREATE_SIGNER_INFO, "the signature value failed");
		else {
			value = malloc(size * 2 + 4);
			EVP_EncodeBlock((unsigned char *)value, signatureValue, (int)size);
			xmlNodeSetContent(Child(signature, "SignatureValue"), (const xmlChar *)value);
			free(value);
			xmlChar *text = NULL;
			int n = 0;
			xmlDocDumpMemoryEnc(doc, &text, &n, "UTF-8");
			output->file = malloc(n);
			memcpy(output->file, text, n);
			output->fileSize = (uint32_t)n;
			xmlFree(text);
		}
		EVP_MD_CTX_free(ctx);
		free(signatureValue);
		free(canonical);
	}
	free(xml);
	xmlFree(uri);
	xmlFree(refId);
	xmlFree(digestUri);
	xmlFreeDoc(refDoc);
	free(c14n);
	free(reference);
	free(mimetype);
	free(parentId);
	return status;
}

int RSeC_SealXades(const XadesOptions *input, const InputData *activationFile, MemoryData *output)
{
	if (!input || !activationFile || !output || !input->canonicalizationMethod) return Fail(F_RSEC, "missing parameter");
	if (input->commonOptions.signatureHashAlgorithm > 3 || input->certHashAlgorithm > 3) return Fail(F_RSEC, "unknown hash algorithm");
	xmlInitParser();
	const MemoryData *document = &input->commonOptions.document;
	xmlDocPtr doc = xmlReadMemory((const char *)document->file, (int)document->fileSize, NULL, NULL, XML_PARSE_NONET | XML_PARSE_NOERROR | XML_PARSE_NOWARNING);
	if (!doc || !xmlDocGetRootElement(doc)) {
		xmlFreeDoc(doc);
		return Fail(F_XMLDOC, "the document is not XML");
	}
	EVP_PKEY *key = NULL;
	X509 *cert = NULL;
	STACK_OF(X509) *ca = NULL;
	int status = OpenSeal(activationFile, &key, &cert, &ca);
	if (!status) status = Xades(input, doc, cert, key, output);
	/* sealed, but no time-stamp authority here */
	if (!status && input->commonOptions.addTimestamp) status = Fail(F_TSA, "no time-stamp authority");
	xmlFreeDoc(doc);
	EVP_PKEY_free(key);
	X509_free(cert);
	sk_X509_pop_free(ca, X509_free);
	return status;
}
