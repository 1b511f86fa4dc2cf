/* Stand-in for the native engine PDF_CompApi_64.dll (the maker's binary, not available), built as libPDF_CompApi_64.so.
 * Keeps job configs as key/value maps in the .dat text format, runs jobs by copying each input file unchanged
 * (no compression, no OCR) and has no licence: GetLicenseStatus always answers "no licence". */
#define _POSIX_C_SOURCE 200809L
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdarg.h>
#include <ctype.h>
#include <time.h>
#include <unistd.h>
#include <dirent.h>
#include <pthread.h>
#include <sys/stat.h>

enum { ST_OK = 0, ST_UNKNOWN = 1, ST_ALREADY = 2, ST_NOTINIT = 3, ST_PARAM = 4, ST_HANDLE = 5, ST_INTERNAL = 6,
       ST_INVOP = 10, ST_BUSY = 11, ST_NOTFOUND = 12, ST_EXPIRED = 13, ST_OPENFILE = 14 };
enum { JS_UNKNOWN = 0, JS_RUNNING = 1, JS_FINISHED = 2, JS_ABORTED = 3, JS_FAILED = 4 };
enum { LIC_NONE = 3 };
typedef int (*cbfn)(uint32_t jobId, int step, const uint16_t *fileName, int pageCount, int currentPage);

typedef struct kv { char *key, *val; int quoted; struct kv *next; } kv;
typedef struct cfg { kv *head, *tail; uint16_t *ret; int jobowned; struct cfg *next; } cfg;
typedef struct job {
    uint32_t id; cfg *c; volatile int state, abort; cbfn cb;
    char *err; uint16_t *errw; char **outs; int nout; uint16_t **outw; struct job *next;
} job;

static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;
static int inited;
static cfg *cfgs;
static job *jobs;
static uint32_t lastid;
static char *logpath;

/* Language names in id order (ids 0..205); id n is bit n%32 of key ocrLang<n/32>. */
static const char langnames[] =
    "Abkhaz|Adyghe|Afrikaans|Agul|Albanian|Altaic|ArmenianEastern|ArmenianGrabar|ArmenianWestern|"
    "Awar|Aymara|AzeriCyrillic|AzeriLatin|Bashkir|Basque|Bemba|Blackfoot|Breton|Bugotu|Bulgarian|"
    "Buryat|Belarusian|Catalan|Chamorro|Chechen|ChinesePRC|ChineseTaiwan|Chukcha|Chuvash|Corsican|"
    "CrimeanTatar|Croatian|Crow|Czech|Danish|Dargwa|Dungan|Dutch|DutchBelgian|English|EnglishLaw|"
    "EnglishMedical|EskimoCyrillic|EskimoLatin|Esperanto|Estonian|Even|Evenki|Faeroese|Fijian|"
    "Finnish|French|Frisian|Friulian|GaelicScottish|Gagauz|Galician|Ganda|German|GermanLaw|GermanMedical|"
    "GermanNewSpelling|GermanNewSpellingLaw|GermanNewSpellingMedical|GermanLuxembourg|Greek|Guarani|"
    "Hani|Hausa|Hawaiian|Hungarian|Icelandic|Ido|Indonesian|Ingush|Interlingua|Irish|Italian|Japanese|"
    "Kabardian|Kalmyk|KarachayBalkar|Karakalpak|Kasub|Kawa|Kazakh|Khakas|Khanty|Kikuyu|Kirgiz|"
    "Kongo|Korean|Koryak|Kpelle|Kumyk|Kurdish|Lak|Lappish|Latin|Latvian|Lezgin|Lithuanian|Luba|"
    "Macedonian|Malagasy|Malay|Malinke|Maltese|Mansi|Maori|Mari|Maya|Miao|Minankabaw|Mohawk|Mongol|"
    "Mordvin|Nahuatl|Nenets|Nivkh|Nogay|NorwegianBokmal|NorwegianNynorsk|Nyanja|Occidental|Ojibway|"
    "OldEnglish|OldFrench|OldGerman|OldItalian|OldSpanish|Ossetic|Papiamento|PidginEnglish|Polish|"
    "PortugueseBrazilian|PortugueseStandard|Provencal|Quechua|RhaetoRomanic|Romanian|RomanianMoldavia|"
    "Romany|Ruanda|Rundi|RussianOldSpelling|Russian|Samoan|Selkup|SerbianCyrillic|SerbianLatin|"
    "Shona|Sioux|Slovak|Slovenian|Somali|Sorbian|Sotho|Spanish|Sunda|Swahili|Swazi|Swedish|Tabassaran|"
    "Tagalog|Tahitian|Tajik|Tatar|Tinpo|Tongan|Tswana|Tun|Turkish|Turkmen|Tuvin|Udmurt|Ukrainian|"
    "UzbekCyrillic|UzbekLatin|Visayan|Welsh|Wolof|Xhosa|Yakut|Zapotec|Zulu|Basic|CPP|Cobol|Fortran|"
    "Java|Pascal|Chemistry|E13B|Digits|Arabic|Hebrew|KoreanHangul|LatvianGothic|Thai|UighurCyrillic|"
    "UighurLatin|Vietnamese|Yiddish|CMC7|Norwegian|"
    ;

#define LOCKED() do { pthread_mutex_lock(&mu); if (!inited) { pthread_mutex_unlock(&mu); return ST_NOTINIT; } } while (0)
#define RET(x) do { int r_ = (x); pthread_mutex_unlock(&mu); return r_; } while (0)
#define JOB(id) job *j; LOCKED(); if (!(j = findjob(id))) RET(ST_HANDLE)

static void dbg(const char *fmt, ...)
{
    FILE *f; va_list ap; time_t t = time(NULL); char ts[32];
    if (!logpath || !(f = fopen(logpath, "a"))) return;
    strftime(ts, sizeof ts, "%Y-%m-%d %H:%M:%S", localtime(&t));
    fprintf(f, "%s ", ts);
    va_start(ap, fmt); vfprintf(f, fmt, ap); va_end(ap);
    fputc('\n', f); fclose(f);
}

static char *dupstr(const char *s) { char *d = malloc(strlen(s) + 1); strcpy(d, s); return d; }

/* UTF-16 -> UTF-8 (malloc'd); NULL stays NULL */
static char *u8(const uint16_t *w)
{
    size_t n = 0, i; char *s, *p;
    if (!w) return NULL;
    while (w[n]) n++;
    p = s = malloc(n * 3 + 1);
    for (i = 0; i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && w[i + 1] >= 0xDC00 && w[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        if (c < 0x80) *p++ = (char)c;
        else if (c < 0x800) { *p++ = (char)(0xC0 | c >> 6); *p++ = (char)(0x80 | (c & 63)); }
        else if (c < 0x10000) { *p++ = (char)(0xE0 | c >> 12); *p++ = (char)(0x80 | (c >> 6 & 63)); *p++ = (char)(0x80 | (c & 63)); }
        else { *p++ = (char)(0xF0 | c >> 18); *p++ = (char)(0x80 | (c >> 12 & 63)); *p++ = (char)(0x80 | (c >> 6 & 63)); *p++ = (char)(0x80 | (c & 63)); }
    }
    *p = 0;
    return s;
}

/* UTF-8 -> UTF-16 (malloc'd) */
static uint16_t *u16(const char *s)
{
    const unsigned char *p = (const unsigned char *)s;
    uint16_t *w = malloc((strlen(s) + 1) * sizeof *w), *q = w;
    while (*p) {
        uint32_t c = *p++; int k = 0;
        if (c >= 0xF0) { c &= 7; k = 3; } else if (c >= 0xE0) { c &= 15; k = 2; } else if (c >= 0xC0) { c &= 31; k = 1; }
        while (k-- > 0 && (*p & 0xC0) == 0x80) c = c << 6 | (*p++ & 63);
        if (c >= 0x10000) { c -= 0x10000; *q++ = (uint16_t)(0xD800 + (c >> 10)); *q++ = (uint16_t)(0xDC00 + (c & 0x3FF)); }
        else *q++ = (uint16_t)c;
    }
    *q = 0;
    return w;
}

/* path from the managed side: UTF-8, '\' taken as '/', trailing '/' dropped */
static char *upath(const uint16_t *w)
{
    char *s = u8(w), *p; size_t n;
    if (!s) return NULL;
    for (p = s; *p; p++) if (*p == '\\') *p = '/';
    n = strlen(s);
    while (n > 1 && s[n - 1] == '/') s[--n] = 0;
    return s;
}

/* ---- config maps ---- */
static cfg *findcfg(void *h) { cfg *c; for (c = cfgs; c && c != h; c = c->next); return c; }
static kv *findkv(cfg *c, const char *key) { kv *e; for (e = c->head; e && strcmp(e->key, key); e = e->next); return e; }
static const char *getv(cfg *c, const char *key) { kv *e = findkv(c, key); return e ? e->val : ""; }
static long long getll(cfg *c, const char *key) { return strtoll(getv(c, key), NULL, 10); }

static void setv(cfg *c, const char *key, const char *val, int quoted)
{
    kv *e = findkv(c, key);
    if (!e) {
        e = calloc(1, sizeof *e); e->key = dupstr(key);
        if (c->tail) c->tail->next = e; else c->head = e;
        c->tail = e;
    } else free(e->val);
    e->val = dupstr(val); e->quoted = quoted;
}

static cfg *newcfg(void) { cfg *c = calloc(1, sizeof *c); c->next = cfgs; cfgs = c; return c; }

static void freecfg(cfg *c)
{
    cfg **pp; kv *e, *n;
    for (pp = &cfgs; *pp && *pp != c; pp = &(*pp)->next);
    if (*pp) *pp = c->next;
    for (e = c->head; e; e = n) { n = e->next; free(e->key); free(e->val); free(e); }
    free(c->ret); free(c);
}

/* ---- jobs ---- */
static job *findjob(uint32_t id) { job *j; for (j = jobs; j && j->id != id; j = j->next); return j; }

static void clearresults(job *j)
{
    int i;
    for (i = 0; i < j->nout; i++) { free(j->outs[i]); if (j->outw) free(j->outw[i]); }
    free(j->outs); free(j->outw); free(j->err); free(j->errw);
    j->outs = NULL; j->outw = NULL; j->nout = 0; j->err = NULL; j->errw = NULL;
}

static void freejob(job *j)
{
    job **pp;
    for (pp = &jobs; *pp && *pp != j; pp = &(*pp)->next);
    if (*pp) *pp = j->next;
    clearresults(j); freecfg(j->c); free(j);
}

/* ---- .dat format: header "<PRODUCT>_ENTRY_START_UTF8|ANSI <n> ...", then "key value" lines; strings quoted with # escapes ---- */
static char *latin1_to_utf8(const char *s)
{
    char *d = malloc(strlen(s) * 2 + 1), *q = d; const unsigned char *p = (const unsigned char *)s;
    for (; *p; p++) { if (*p < 0x80) *q++ = (char)*p; else { *q++ = (char)(0xC0 | *p >> 6); *q++ = (char)(0x80 | (*p & 63)); } }
    *q = 0;
    return d;
}

static void unescape(char *s)
{
    char *r = s, *w = s;
    for (; *r; r++) {
        if (r[0] == '#' && r[1] == '0' && r[2] == 'D') { *w++ = '\r'; r += 2; }
        else if (r[0] == '#' && r[1] == '0' && r[2] == 'A') { *w++ = '\n'; r += 2; }
        else if (r[0] == '#' && r[1] == '#') { *w++ = '#'; r++; }
        else *w++ = *r;
    }
    *w = 0;
}

static int loaddat(cfg *c, FILE *f)
{
    char *line = NULL, *s, *k, *v, *e, *q; size_t cap = 0; ssize_t n; int props = 0, ansi = 0, first = 1;
    while ((n = getline(&line, &cap, f)) >= 0) {
        s = line;
        if (first && (unsigned char)s[0] == 0xEF && (unsigned char)s[1] == 0xBB && (unsigned char)s[2] == 0xBF) s += 3;
        first = 0;
        while (*s == ' ' || *s == '\t') s++;
        for (e = s + strlen(s); e > s && isspace((unsigned char)e[-1]); ) *--e = 0;
        if (!*s || *s == '#') continue;
        k = s; s += strcspn(s, " \t");
        if (strstr(k, "_ENTRY_START") && strstr(k, "_ENTRY_START") < s) {
            if (props) break;                       /* first entry only */
            ansi = strstr(k, "_ANSI") && strstr(k, "_ANSI") < s;
            continue;
        }
        if (!*s) continue;                          /* key without value */
        *s++ = 0;
        while (*s == ' ' || *s == '\t') s++;
        v = ansi ? latin1_to_utf8(s) : dupstr(s);
        if (*v == '"') {
            if (!(q = strrchr(v, '"')) || q == v) { free(v); continue; }
            *q = 0; unescape(v + 1); setv(c, k, v + 1, 1);
        } else setv(c, k, v, 0);
        free(v); props++;
    }
    free(line);
    return props;
}

static int savedat(cfg *c, FILE *f)
{
    kv *e; const char *p;
    fprintf(f, "EVVIRIA_MAESTRO_ENTRY_START_UTF8 0 written by the PDF_CompApi stand-in\n");
    for (e = c->head; e; e = e->next) {
        if (!e->quoted) { fprintf(f, "%s %s\n", e->key, e->val); continue; }
        fprintf(f, "%s \"", e->key);
        for (p = e->val; *p; p++) {
            if (*p == '#') fputs("##", f); else if (*p == '\r') fputs("#0D", f);
            else if (*p == '\n') fputs("#0A", f); else fputc(*p, f);
        }
        fputs("\"\n", f);
    }
    return ferror(f) ? ST_OPENFILE : ST_OK;
}

/* ---- job run: input files are copied unchanged ---- */
static const struct { unsigned mask; const char *exts; } fmts[] = {
    { 0x1, "tif tiff" }, { 0x2, "bmp" }, { 0x4, "jpg jpeg jpe" }, { 0x8, "pnm pbm pgm ppm" }, { 0x10, "jp2 j2k jpx jpf" },
    { 0x20, "pdf" }, { 0x40, "doc docx rtf xls xlsx ppt pptx" }, { 0x80, "eml emlx msg" }, { 0x200, "png" }, { 0x400, "gif" },
    { 0x800, "jpm" }, { 0x1000, "doc docx docm rtf" }, { 0x2000, "xls xlsx xlsm" }, { 0x4000, "ppt pptx pptm" },
    { 0x8000, "vsd vsdx" }, { 0x10000, "odt" }, { 0x20000, "ods" }, { 0x40000, "odp" }, { 0x100000, "mpp" },
    { 0x200000, "txt" }, { 0x400000, "htm html" }, { 0x800000, "hwp" } };
#define IN_MASK_DEFAULT 0x63Fu                      /* TIFF BMP JPEG PNM JP2 PDF PNG GIF */

static const char *extof(const char *path)
{
    const char *b = strrchr(path, '/'), *d = strrchr(path, '.');
    return (d && (!b || d > b + 1)) ? d + 1 : "";
}

static int matches(const char *path, unsigned mask)
{
    char ext[16], pat[20]; size_t i; const char *x = extof(path);
    if (!*x || strlen(x) >= sizeof ext) return 0;
    for (i = 0; x[i]; i++) ext[i] = (char)tolower((unsigned char)x[i]);
    ext[i] = 0;
    sprintf(pat, " %s ", ext);
    for (i = 0; i < sizeof fmts / sizeof *fmts; i++) {
        char list[64];
        sprintf(list, " %s ", fmts[i].exts);
        if ((mask & fmts[i].mask) && strstr(list, pat)) return 1;
    }
    return 0;
}

static int cmpstr(const void *a, const void *b) { return strcmp(*(char *const *)a, *(char *const *)b); }

static void collect(const char *dir, int recurse, unsigned mask, char ***list, int *n)
{
    DIR *d = opendir(dir); struct dirent *de; struct stat st;
    if (!d) return;
    while ((de = readdir(d))) {
        char *p;
        if (!strcmp(de->d_name, ".") || !strcmp(de->d_name, "..")) continue;
        p = malloc(strlen(dir) + strlen(de->d_name) + 2);
        sprintf(p, "%s/%s", dir, de->d_name);
        if (stat(p, &st) == 0 && S_ISDIR(st.st_mode)) { if (recurse) collect(p, recurse, mask, list, n); free(p); }
        else if (matches(p, mask)) { *list = realloc(*list, (*n + 1) * sizeof **list); (*list)[(*n)++] = p; }
        else free(p);
    }
    closedir(d);
}

static void mkdirs(const char *path)
{
    char *p = dupstr(path), *s;
    for (s = p + 1; *s; s++) if (*s == '/') { *s = 0; mkdir(p, 0777); *s = '/'; }
    mkdir(p, 0777); free(p);
}

static int countpages(const unsigned char *b, size_t n)
{
    size_t i, k; int c = 0;
    for (i = 0; i + 5 <= n; i++) {
        if (memcmp(b + i, "/Type", 5)) continue;
        for (k = i + 5; k < n && (b[k] == ' ' || b[k] == '\r' || b[k] == '\n' || b[k] == '\t'); k++);
        if (k + 5 <= n && !memcmp(b + k, "/Page", 5) && (k + 5 == n || !isalnum(b[k + 5]))) c++;
    }
    return c > 0 ? c : 1;
}

static int fail(job *j, int status, const char *what, const char *path)
{
    pthread_mutex_lock(&mu);
    free(j->err); j->err = malloc(strlen(what) + strlen(path) + 8);
    sprintf(j->err, "%s '%s'", what, path);
    pthread_mutex_unlock(&mu);
    dbg("job %u: %s", j->id, j->err);
    return status;
}

/* returns ST_OK, ST_OPENFILE (error set) or -1 when aborted */
static int dofile(job *j, cbfn cb, int step, const char *in, const char *outdir, int ovw)
{
    FILE *f; long size; unsigned char *buf; int pages, p, k, ok;
    char *dest, *tmp; const char *base = strrchr(in, '/'); uint16_t *w; size_t sl;
    int ispdf = !strcasecmp(extof(in), "pdf");

    if (!(f = fopen(in, "rb"))) return fail(j, ST_OPENFILE, "Cannot open input file", in);
    fseek(f, 0, SEEK_END); size = ftell(f); fseek(f, 0, SEEK_SET);
    buf = malloc(size > 0 ? (size_t)size : 1);
    ok = size >= 0 && fread(buf, 1, (size_t)size, f) == (size_t)size;
    fclose(f);
    if (!ok) { free(buf); return fail(j, ST_OPENFILE, "Cannot read input file", in); }
    ispdf = ispdf || (size >= 5 && !memcmp(buf, "%PDF-", 5));
    pages = ispdf ? countpages(buf, (size_t)size) : 1;
    dbg("job %u: %s, %d page(s)", j->id, in, pages);

    w = u16(in);
    ok = !j->abort && (!cb || cb(j->id, 0, w, pages, -1));
    for (p = 0; ok && p < pages; p++) ok = !j->abort && (!cb || cb(j->id, step, w, pages, p));
    free(w);
    if (!ok) { free(buf); return -1; }

    base = base ? base + 1 : in;
    sl = strlen(outdir) + strlen(base) + 32;
    dest = malloc(sl); tmp = malloc(sl + 8);
    sprintf(dest, "%s/%s", outdir, base);
    if (ispdf && *extof(in)) strcpy(dest + strlen(dest) - strlen(extof(in)), "pdf");
    for (k = 1; !ovw && access(dest, F_OK) == 0; k++) {  /* free name: name_1.ext, name_2.ext, ... */
        const char *x = ispdf ? "pdf" : extof(in); size_t stem = strlen(base) - (*extof(in) ? strlen(extof(in)) + 1 : 0);
        sprintf(dest, "%s/%.*s_%d%s%s", outdir, (int)stem, base, k, *x ? "." : "", x);
    }
    mkdirs(outdir);
    sprintf(tmp, "%s.part", dest);                  /* temp + rename: safe when dest is the input itself */
    ok = (f = fopen(tmp, "wb")) != NULL;
    if (ok) { ok = fwrite(buf, 1, (size_t)size, f) == (size_t)size; ok = (fclose(f) == 0) && ok; }
    ok = ok && rename(tmp, dest) == 0;
    free(buf);
    if (!ok) { remove(tmp); free(tmp); p = fail(j, ST_OPENFILE, "Cannot write output file", dest); free(dest); return p; }
    free(tmp);
    pthread_mutex_lock(&mu);
    j->outs = realloc(j->outs, (j->nout + 1) * sizeof *j->outs);
    j->outs[j->nout++] = dest;
    pthread_mutex_unlock(&mu);
    dbg("job %u: wrote %s", j->id, dest);
    return ST_OK;
}

/* the job is already marked running; reads its config, processes the input, sets the final state */
static int runjob(job *j, cbfn cb)
{
    char *in, *out, **files = NULL, *od; int isdir, recurse, outnext, ovw, step, nf = 0, i, st = ST_OK;
    unsigned mask; struct stat sb;

    pthread_mutex_lock(&mu);
    { uint16_t *t = u16(getv(j->c, "pathIn")); in = upath(t); free(t); t = u16(getv(j->c, "pathOut")); out = upath(t); free(t); }
    isdir = getll(j->c, "isDir") != 0; recurse = getll(j->c, "recurse") != 0;
    mask = findkv(j->c, "formatsIn") ? (unsigned)getll(j->c, "formatsIn") : IN_MASK_DEFAULT;
    outnext = getll(j->c, "outNext") != 0 || !*out; ovw = getll(j->c, "ovwrtOut") != 0;
    step = getll(j->c, "optOcr") != 0 ? 1 : 0;
    pthread_mutex_unlock(&mu);
    dbg("job %u: run pathIn='%s' isDir=%d recurse=%d formatsIn=%u pathOut='%s' outNext=%d", j->id, in, isdir, recurse, mask, out, outnext);

    if (isdir) {
        if (stat(in, &sb) != 0 || !S_ISDIR(sb.st_mode)) st = fail(j, ST_OPENFILE, "Cannot open input folder", in);
        else { collect(in, recurse, mask, &files, &nf); qsort(files, (size_t)nf, sizeof *files, cmpstr); }
    } else if (stat(in, &sb) != 0 || S_ISDIR(sb.st_mode)) st = fail(j, ST_OPENFILE, "Cannot open input file", in);
    else { files = malloc(sizeof *files); files[nf++] = dupstr(in); }

    for (i = 0; i < nf; i++) {
        char *slash = strrchr(files[i], '/');
        if (st != ST_OK) { free(files[i]); continue; }
        if (j->abort) st = -1;
        else {
            if (outnext) od = slash ? strndup(files[i], (size_t)(slash - files[i])) : dupstr(".");
            else if (isdir && slash && (size_t)(slash - files[i]) > strlen(in)) {   /* keep the subfolder below pathIn */
                od = malloc(strlen(out) + strlen(files[i]));
                sprintf(od, "%s%.*s", out, (int)(slash - files[i] - strlen(in)), files[i] + strlen(in));
            } else od = dupstr(out);
            st = dofile(j, cb, step, files[i], od, ovw);
            free(od);
        }
        free(files[i]);
    }
    free(files); free(in); free(out);

    dbg("job %u: ends with status %d", j->id, st);
    pthread_mutex_lock(&mu);                        /* last touch: the job may be released right after */
    j->state = st == ST_OK ? JS_FINISHED : st < 0 ? JS_ABORTED : JS_FAILED;
    pthread_mutex_unlock(&mu);
    return st < 0 ? ST_OK : st;
}

static void *jobthread(void *arg) { job *j = arg; runjob(j, j->cb); return NULL; }

/* ---- exported entry points (plain C names, UTF-16 strings) ---- */
static uint16_t *ascii16(uint16_t *buf, const char *s) { int i; for (i = 0; s[i]; i++) buf[i] = (uint16_t)s[i]; buf[i] = 0; return buf; }

uint16_t *GetProcessStepString(int step) { static uint16_t buf[32]; return ascii16(buf, step == 1 ? "Performing OCR" : "Processing"); }

uint16_t *GetJobStateString(int state)
{
    static const char *names[] = { "Unknown", "Running", "Finished", "Aborted", "Failed" };
    static uint16_t buf[32];
    return ascii16(buf, state >= 0 && state <= 4 ? names[state] : "Unknown");
}

int InitializeLibrary(void) { pthread_mutex_lock(&mu); if (inited) RET(ST_ALREADY); inited = 1; dbg("InitializeLibrary"); RET(ST_OK); }

int ReleaseLibrary(void)
{
    job *j; int busy = 1; struct timespec ts = { 0, 10000000L };
    LOCKED();
    while (busy) {                                  /* abort running jobs and wait for them */
        for (busy = 0, j = jobs; j; j = j->next) if (j->state == JS_RUNNING) { j->abort = 1; busy = 1; }
        if (busy) { pthread_mutex_unlock(&mu); nanosleep(&ts, NULL); pthread_mutex_lock(&mu); }
    }
    while (jobs) freejob(jobs);
    while (cfgs) freecfg(cfgs);
    inited = 0;
    dbg("ReleaseLibrary");
    RET(ST_OK);
}

int GetCompressorVersion(int *major, int *minor, int *build, int *revision)
{
    LOCKED(); if (!major || !minor || !build || !revision) RET(ST_PARAM);
    *major = 1; *minor = 0; *build = 0; *revision = 0; RET(ST_OK);
}

int GetActiveWorkerCount(int *count)
{
    job *j; int n = 0;
    LOCKED(); if (!count) RET(ST_PARAM);
    for (j = jobs; j; j = j->next) n += j->state == JS_RUNNING;
    *count = n; RET(ST_OK);
}

int CreateJobConfigTemplate(void **config) { LOCKED(); if (!config) RET(ST_PARAM); *config = newcfg(); RET(ST_OK); }

int DeleteJobConfig(void *config)   /* a job's own config is freed by ReleaseJob */
{ cfg *c; LOCKED(); if (!(c = findcfg(config))) RET(ST_HANDLE); if (c->jobowned) RET(ST_INVOP); freecfg(c); RET(ST_OK); }

int LoadJobConfig(void **config, const uint16_t *path)
{
    char *p; FILE *f; cfg *c; int props;
    LOCKED();
    if (!config || !path) RET(ST_PARAM);
    *config = NULL;
    p = upath(path); f = fopen(p, "rb");
    dbg("LoadJobConfig %s%s", p, f ? "" : " (cannot open)");
    free(p);
    if (!f) RET(ST_OPENFILE);
    props = loaddat(c = newcfg(), f);
    fclose(f);
    if (!props) { freecfg(c); RET(ST_PARAM); }      /* no job entry in the file */
    *config = c;
    RET(ST_OK);
}

int SaveJobConfig(void *config, const uint16_t *path)
{
    char *p; FILE *f; cfg *c; int st;
    LOCKED();
    if (!(c = findcfg(config))) RET(ST_HANDLE);
    if (!path) RET(ST_PARAM);
    p = upath(path); f = fopen(p, "wb");
    dbg("SaveJobConfig %s%s", p, f ? "" : " (cannot open)");
    free(p);
    if (!f) RET(ST_OPENFILE);
    st = savedat(c, f);
    RET(fclose(f) != 0 ? ST_OPENFILE : st);
}

/* OCR languages: 256 bits in keys ocrLang0..ocrLang7, as the settings converter writes them */
static int langid(const uint16_t *name)
{
    char *n = name ? u8(name) : NULL; const char *p = langnames, *e; int id = 0, found = -1;
    for (; n && found < 0 && (e = strchr(p, '|')); p = e + 1, id++)
        if ((size_t)(e - p) == strlen(n) && !strncasecmp(p, n, strlen(n))) found = id;
    free(n);
    return found;
}

static int lang(void *config, int id, int set, int reset, int *found)
{
    char key[16], val[16]; int i; cfg *c;
    LOCKED();
    if (!(c = findcfg(config))) RET(ST_HANDLE);
    if (id < 0 || id > 255 || (!set && !found)) RET(ST_PARAM);
    sprintf(key, "ocrLang%d", id / 32);
    if (!set) { *found = (int)((unsigned)getll(c, key) >> (id % 32) & 1u); RET(ST_OK); }
    for (i = 0; reset && i < 8; i++) { sprintf(val, "ocrLang%d", i); setv(c, val, "0", 0); }  /* the language replaces the set */
    sprintf(val, "%u", (unsigned)getll(c, key) | 1u << (id % 32));
    setv(c, key, val, 0);
    RET(ST_OK);
}

int SetLanguageByName(void *config, const uint16_t *language, int reset) { return lang(config, langid(language), 1, reset, NULL); }
int SetLanguageById(void *config, int languageId, int reset) { return lang(config, languageId, 1, reset, NULL); }
int GetLanguageByName(void *config, const uint16_t *language, int *found) { return lang(config, langid(language), 0, 0, found); }
int GetLanguageById(void *config, int languageId, int *found) { return lang(config, languageId, 0, 0, found); }

/* properties: set stores text (quoted = string value); get reads text, a missing key gives "" / 0 */
static int setprop(void *config, const uint16_t *key, const char *val, int quoted)
{
    cfg *c; char *k;
    LOCKED();
    if (!(c = findcfg(config))) RET(ST_HANDLE);
    if (!key) RET(ST_PARAM);
    k = u8(key); setv(c, k, val, quoted); free(k);
    RET(ST_OK);
}

static int getprop(void *config, const uint16_t *key, void *out, int kind)  /* kind: 0 int32, 1 int64, 2 bool, 3 string */
{
    cfg *c; char *k; const char *v;
    LOCKED();
    if (!(c = findcfg(config))) RET(ST_HANDLE);
    if (!key || !out) RET(ST_PARAM);
    k = u8(key); v = getv(c, k); free(k);
    if (kind == 0) *(int32_t *)out = (int32_t)strtoll(v, NULL, 10);
    else if (kind == 1) *(int64_t *)out = strtoll(v, NULL, 10);
    else if (kind == 2) *(int32_t *)out = strtoll(v, NULL, 10) != 0;
    else { free(c->ret); c->ret = u16(v); *(uint16_t **)out = c->ret; }
    RET(ST_OK);
}

int SetIntProperty(void *config, const uint16_t *key, int32_t val) { char b[16]; sprintf(b, "%d", (int)val); return setprop(config, key, b, 0); }
int SetInt64Property(void *config, const uint16_t *key, int64_t val) { char b[24]; sprintf(b, "%lld", (long long)val); return setprop(config, key, b, 0); }
int SetBoolProperty(void *config, const uint16_t *key, int32_t val) { return setprop(config, key, val ? "1" : "0", 0); }
int SetStringProperty(void *config, const uint16_t *key, const uint16_t *val)
{
    char *v = val ? u8(val) : dupstr(""); int st = setprop(config, key, v, 1);
    free(v);
    return st;
}
int GetIntProperty(void *config, const uint16_t *key, int32_t *val) { return getprop(config, key, val, 0); }
int GetInt64Property(void *config, const uint16_t *key, int64_t *val) { return getprop(config, key, val, 1); }
int GetBoolProperty(void *config, const uint16_t *key, int32_t *val) { return getprop(config, key, val, 2); }
int GetStringProperty(void *config, const uint16_t *key, uint16_t **val) { return getprop(config, key, val, 3); }

/* passwords by type 0..4, kept as the plain text given */
static const char *passkeys[] = { "pdfPasswd", "pdfIPPasswd", "pdfOOPasswd", "pdfOPPasswd", "ftpInPassword" };
static uint16_t *passkey(int32_t type, uint16_t *buf) { return type >= 0 && type <= 4 ? ascii16(buf, passkeys[type]) : NULL; }
int SetPasswd(void *config, int32_t passType, const uint16_t *val) { uint16_t k[16]; return SetStringProperty(config, passkey(passType, k), val); }
int GetPasswd(void *config, int32_t passType, uint16_t **val) { uint16_t k[16]; return getprop(config, passkey(passType, k), val, 3); }

int CreateJob(void *config, uint32_t *jobId)
{
    cfg *c = NULL, *n; kv *e; job *j;
    LOCKED();
    if (!jobId) RET(ST_PARAM);
    if (config && !(c = findcfg(config))) RET(ST_HANDLE);
    n = newcfg(); n->jobowned = 1;                  /* the job gets its own copy (no config: an empty one) */
    for (e = c ? c->head : NULL; e; e = e->next) setv(n, e->key, e->val, e->quoted);
    j = calloc(1, sizeof *j); j->id = ++lastid; j->c = n; j->next = jobs; jobs = j;
    *jobId = j->id;
    dbg("CreateJob %u", j->id);
    RET(ST_OK);
}

int GetJobConfig(void **config, uint32_t jobId) { JOB(jobId); if (!config) RET(ST_PARAM); *config = j->c; RET(ST_OK); }

static int startjob(uint32_t jobId, cbfn cb, job **out)
{
    JOB(jobId);
    if (j->state == JS_RUNNING) RET(ST_BUSY);
    clearresults(j);
    j->state = JS_RUNNING; j->abort = 0; j->cb = cb; *out = j;
    RET(ST_OK);
}

int RunJob(uint32_t jobId, cbfn cb) { job *j; int st = startjob(jobId, cb, &j); return st == ST_OK ? runjob(j, cb) : st; }

int BeginJob(uint32_t jobId, cbfn cb)
{
    job *j; pthread_t t; pthread_attr_t a; int st = startjob(jobId, cb, &j);
    if (st != ST_OK) return st;
    pthread_attr_init(&a); pthread_attr_setdetachstate(&a, PTHREAD_CREATE_DETACHED);
    st = pthread_create(&t, &a, jobthread, j) == 0 ? ST_OK : ST_INTERNAL;
    pthread_attr_destroy(&a);
    if (st != ST_OK) { pthread_mutex_lock(&mu); j->state = JS_UNKNOWN; pthread_mutex_unlock(&mu); }
    return st;
}

int AbortJob(uint32_t jobId) { JOB(jobId); if (j->state == JS_RUNNING) j->abort = 1; RET(ST_OK); }  /* checked between files and pages */
int ReleaseJob(uint32_t jobId) { JOB(jobId); if (j->state == JS_RUNNING) RET(ST_INVOP); freejob(j); RET(ST_OK); }
int GetJobState(uint32_t jobId, int *state) { JOB(jobId); if (!state) RET(ST_PARAM); *state = j->state; RET(ST_OK); }

int GetJobErrorMessage(uint32_t jobId, uint16_t **msg)
{
    JOB(jobId);
    if (!msg) RET(ST_PARAM);
    *msg = NULL;
    if (j->state == JS_RUNNING) RET(ST_BUSY);
    if (!j->err) RET(ST_NOTFOUND);
    free(j->errw); *msg = j->errw = u16(j->err);
    RET(ST_OK);
}

int GetJobOutputFiles(uint32_t jobId, uint16_t ***files, int32_t *count)
{
    int i; JOB(jobId);
    if (!files || !count) RET(ST_PARAM);
    *files = NULL; *count = 0;
    if (j->state == JS_RUNNING) RET(ST_BUSY);
    if (!j->nout) RET(ST_NOTFOUND);
    for (i = 0; j->outw && i < j->nout; i++) free(j->outw[i]);
    free(j->outw);
    j->outw = malloc(j->nout * sizeof *j->outw);
    for (i = 0; i < j->nout; i++) j->outw[i] = u16(j->outs[i]);
    *files = j->outw; *count = j->nout;
    RET(ST_OK);
}

/* licence: the stand-in has none and never reports one */
int GetLicenseStatus(int32_t *state) { LOCKED(); if (!state) RET(ST_PARAM); *state = LIC_NONE; RET(ST_OK); }
int GetLicenseType(int *type) { LOCKED(); if (!type) RET(ST_PARAM); *type = 0; RET(ST_OK); }
int GetRemainingPages(uint64_t *pages) { LOCKED(); if (!pages) RET(ST_PARAM); *pages = 0; RET(ST_OK); }
int GetExpirationDate(uint64_t *date) { LOCKED(); if (!date) RET(ST_PARAM); *date = 0; RET(ST_OK); }

void EnableDebugLogging(const uint16_t *path)
{
    pthread_mutex_lock(&mu);
    free(logpath);
    logpath = path && path[0] ? upath(path) : NULL;
    pthread_mutex_unlock(&mu);
    dbg("EnableDebugLogging");
}
