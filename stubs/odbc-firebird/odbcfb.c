/* Stands in here for a Firebird ODBC driver ("Firebird/InterBase(r) driver"): a small ODBC 3 driver over libfbclient,
   loaded by unixODBC's driver manager, with the calls that Mono's System.Data.Odbc makes (DSN connect, ? parameters,
   readers, row counts, commit/rollback, diagnostics). A DSN's Dbname and CharacterSet come from odbc.ini.
   ODBCFB_TRACE=<file> logs each call. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdarg.h>
#include <limits.h>
#include <time.h>
#include <unistd.h>
#include <pthread.h>
#include <ibase.h>
#include <sql.h>
#include <sqlext.h>
#include <sqlucode.h>
#include <odbcinst.h>

#define API SQLRETURN SQL_API
/* Firebird's type codes (ibase.h names some of them as ODBC's sql.h does, with other values) */
enum { FBT_TEXT = 452, FBT_VARYING = 448, FBT_SHORT = 500, FBT_LONG = 496, FBT_FLOAT = 482, FBT_DOUBLE = 480, FBT_D_FLOAT = 530,
       FBT_TIMESTAMP = 510, FBT_BLOB = 520, FBT_TYPE_TIME = 560, FBT_TYPE_DATE = 570, FBT_INT64 = 580, FBT_BOOLEAN = 32764 };
#define PREFIX "[ODBC Firebird Driver]"

static void trace(const char *fmt, ...)
{
    static FILE *f; static int init;
    if (!init) { const char *p = getenv("ODBCFB_TRACE"); init = 1; if (p && *p) f = fopen(p, "a"); }
    if (!f) return;
    va_list ap; va_start(ap, fmt); vfprintf(f, fmt, ap); va_end(ap); fputc('\n', f); fflush(f);
}

/* ---- handles ---- */
typedef struct { char state[6]; SQLINTEGER native; char *msg; } DiagRec;
typedef struct { int n; DiagRec r[8]; } Diag;
typedef struct { Diag d; } Env;
struct Stmt;
typedef struct {
    Diag d; isc_db_handle db; isc_tr_handle tr; int autocommit, iso, utf8;
    struct Stmt *stmts; char dsn[256], dbname[1024], user[128]; pthread_mutex_t m;
} Conn;
typedef struct { SQLSMALLINT ctype; SQLPOINTER ptr; SQLLEN *ind; } Param;
typedef struct { struct Stmt *s; } Desc;   /* the statement's four descriptors (ARD, APD, IRD, IPD), handles only */
typedef struct { short type, scale, subtype, len; } VarType;
typedef struct Stmt {
    Diag d; Conn *c; struct Stmt *next; isc_stmt_handle h; XSQLDA *in, *out; VarType *intypes; short *inds;
    int type, prepared, cursor, rowvalid;   /* cursor: 1 = open Firebird cursor, 2 = one pending row (singleton) */
    SQLLEN rowcount; Param *par; int npar; Desc desc[4];
    int gdcol, gdct, gddone; char *gdbuf; long gdlen, gdoff;   /* SQLGetData state of a variable-length column */
    char *blob; void **tmp; int ntmp;
} Stmt;

/* Each call on a connection or its statements holds the connection's lock to its end: Mono's finalizer thread frees
   statements (and so commits) while the program's own thread goes on with the same connection. */
static Conn *lockc(Conn *c) { if (c) pthread_mutex_lock(&c->m); return c; }
static void unlockc(Conn **c) { if (*c) pthread_mutex_unlock(&(*c)->m); }
#define LOCKED(c) Conn *held __attribute__((cleanup(unlockc))) = lockc(c)

enum { K_TEXT = 1, K_BYTES, K_INT, K_DBL, K_DATE, K_TIME, K_TS };
typedef struct { int kind, scale, isfloat; const char *str; long len; long long i; double f; struct tm tm; long frac; } Val;

static void dclear(Diag *d) { for (int i = 0; i < d->n; i++) free(d->r[i].msg); d->n = 0; }
static SQLRETURN dadd(Diag *d, const char *state, SQLINTEGER native, const char *fmt, ...)
{
    char buf[4096]; va_list ap; va_start(ap, fmt); vsnprintf(buf, sizeof buf, fmt, ap); va_end(ap);
    if (d->n < 8) { DiagRec *r = &d->r[d->n++]; snprintf(r->state, 6, "%s", state); r->native = native; r->msg = strdup(buf); }
    trace("  diag %s %s", state, buf);
    return strncmp(state, "01", 2) ? SQL_ERROR : SQL_SUCCESS_WITH_INFO;
}
static SQLRETURN fberr(Diag *d, const ISC_STATUS *st)
{
    char msg[3000] = "", line[512], state[6] = "HY000"; const ISC_STATUS *p = st;
    while (fb_interpret(line, sizeof line, &p)) {
        if (*msg) strncat(msg, "\n", sizeof msg - strlen(msg) - 1);
        strncat(msg, line, sizeof msg - strlen(msg) - 1);
    }
    fb_sqlstate(state, st);
    if (!strcmp(state, "00000")) strcpy(state, "HY000");
    return dadd(d, state, isc_sqlcode(st), PREFIX "[Firebird]%s", msg);
}

/* ---- strings: the database side is ISO8859_1 (one byte a character) or UTF8, the wide side UTF-16 ---- */
static long wlen(const SQLWCHAR *w) { long n = 0; while (w[n]) n++; return n; }
static char *w2db(const SQLWCHAR *w, long n, int utf8, long *outlen)
{
    char *o = malloc(n * 3 + 1), *p = o;
    for (long i = 0; i < n; i++) {
        unsigned long c = w[i];
        if (!utf8) { *p++ = c < 256 ? (char)c : '?'; continue; }
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && w[i + 1] >= 0xDC00 && w[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        if (c < 0x80) *p++ = c;
        else if (c < 0x800) { *p++ = 0xC0 | c >> 6; *p++ = 0x80 | (c & 63); }
        else if (c < 0x10000) { *p++ = 0xE0 | c >> 12; *p++ = 0x80 | (c >> 6 & 63); *p++ = 0x80 | (c & 63); }
        else { *p++ = 0xF0 | c >> 18; *p++ = 0x80 | (c >> 12 & 63); *p++ = 0x80 | (c >> 6 & 63); *p++ = 0x80 | (c & 63); }
    }
    *p = 0; if (outlen) *outlen = p - o;
    return o;
}
static SQLWCHAR *db2w(const char *s, long n, int utf8, long *outlen)
{
    SQLWCHAR *o = malloc((n + 1) * sizeof(SQLWCHAR)); long k = 0;
    const unsigned char *b = (const unsigned char *)s;
    for (long i = 0; i < n; ) {
        unsigned long c = b[i++];
        if (utf8 && c >= 0xC0) {
            int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : 1; c &= 0x3F >> more;
            while (more-- && i < n) c = c << 6 | (b[i++] & 63);
        }
        if (c >= 0x10000) { c -= 0x10000; o[k++] = 0xD800 + (c >> 10); c = 0xDC00 + (c & 0x3FF); }
        o[k++] = c;
    }
    o[k] = 0; if (outlen) *outlen = k;
    return o;
}
/* An input string of an ODBC call (length or SQL_NTS) as a NUL-ended database string. */
static char *instr(const SQLWCHAR *p, SQLINTEGER n, int utf8, long *len)
{
    if (!p) { if (len) *len = 0; return strdup(""); }
    return w2db(p, n == SQL_NTS ? wlen(p) : n, utf8, len);
}
/* Writes s to an output buffer of max bytes (or characters when inchars); *full gets the whole length, same unit. */
static SQLRETURN outstr(Diag *d, const char *s, int utf8, SQLPOINTER buf, SQLLEN max, int inchars, SQLLEN *full)
{
    long n, unit = sizeof(SQLWCHAR); SQLRETURN rc = SQL_SUCCESS;
    SQLWCHAR *src = db2w(s, strlen(s), utf8, &n);
    long cap = inchars ? max : max / unit;
    if (full) *full = inchars ? n : n * unit;
    if (buf && cap > 0) {
        long m = n < cap - 1 ? n : cap - 1;
        memcpy(buf, src, m * unit); memset((char *)buf + m * unit, 0, unit);
    }
    if (buf && n >= cap) rc = dadd(d, "01004", 0, PREFIX "String data, right truncated");
    free(src);
    return rc;
}

/* ---- transactions ---- */
static int open_cursors(Conn *c) { int n = 0; for (Stmt *s = c->stmts; s; s = s->next) n += s->cursor == 1; return n; }
static SQLRETURN begin(Conn *c, Diag *d)
{
    ISC_STATUS_ARRAY st;
    if (c->tr) return SQL_SUCCESS;
    char tpb[8]; int n = 0;
    tpb[n++] = isc_tpb_version3; tpb[n++] = isc_tpb_write; tpb[n++] = isc_tpb_wait;
    if (c->iso == SQL_TXN_SERIALIZABLE) tpb[n++] = isc_tpb_consistency;
    else if (c->iso == SQL_TXN_REPEATABLE_READ) tpb[n++] = isc_tpb_concurrency;
    else { tpb[n++] = isc_tpb_read_committed; tpb[n++] = isc_tpb_rec_version; }
    if (isc_start_transaction(st, &c->tr, 1, &c->db, n, tpb)) return fberr(d, st);
    return SQL_SUCCESS;
}
static void close_cursor(Stmt *s)
{
    ISC_STATUS_ARRAY st;
    if (s->cursor == 1) isc_dsql_free_statement(st, &s->h, DSQL_close);
    s->cursor = 0; s->rowvalid = 0; s->gdcol = 0;
}
static SQLRETURN endtran(Conn *c, Diag *d, int commit, int retaining)
{
    ISC_STATUS_ARRAY st; ISC_STATUS r;
    if (!c->tr) return SQL_SUCCESS;
    if (!retaining) for (Stmt *s = c->stmts; s; s = s->next) if (s->cursor == 1) close_cursor(s);
    if (retaining) r = commit ? isc_commit_retaining(st, &c->tr) : isc_rollback_retaining(st, &c->tr);
    else r = commit ? isc_commit_transaction(st, &c->tr) : isc_rollback_transaction(st, &c->tr);
    return r ? fberr(d, st) : SQL_SUCCESS;
}
/* In autocommit mode the work is committed after each statement; while a cursor is open the commit keeps it. */
static void autocommit(Conn *c, Diag *d)
{
    if (c->autocommit && c->tr) endtran(c, d, 1, open_cursors(c) > 0);
}

/* ---- env / connection ---- */
API SQLAllocHandle(SQLSMALLINT type, SQLHANDLE in, SQLHANDLE *out)
{
    LOCKED(type == SQL_HANDLE_STMT ? (Conn *)in : NULL);
    trace("SQLAllocHandle %d", type);
    if (type == SQL_HANDLE_ENV) { *out = calloc(1, sizeof(Env)); return SQL_SUCCESS; }
    if (type == SQL_HANDLE_DBC) {
        Conn *c = calloc(1, sizeof(Conn)); pthread_mutex_init(&c->m, NULL); c->autocommit = 1; c->iso = SQL_TXN_READ_COMMITTED; *out = c; return SQL_SUCCESS;
    }
    if (type == SQL_HANDLE_STMT) {
        Conn *c = in; Stmt *s = calloc(1, sizeof(Stmt));
        s->c = c; s->next = c->stmts; c->stmts = s; s->rowcount = -1;
        for (int i = 0; i < 4; i++) s->desc[i].s = s;
        *out = s; return SQL_SUCCESS;
    }
    return SQL_ERROR;
}

static void free_sqlda(Stmt *s)
{
    if (s->out) for (int i = 0; i < s->out->sqln; i++) { free(s->out->sqlvar[i].sqldata); free(s->out->sqlvar[i].sqlind); }
    free(s->out); free(s->in); free(s->intypes); free(s->inds);
    s->out = s->in = NULL; s->intypes = NULL; s->inds = NULL; s->prepared = 0;
}
static void free_tmp(Stmt *s) { for (int i = 0; i < s->ntmp; i++) free(s->tmp[i]); free(s->tmp); s->tmp = NULL; s->ntmp = 0; }
static void *tmp(Stmt *s, void *p) { s->tmp = realloc(s->tmp, (s->ntmp + 1) * sizeof(void *)); s->tmp[s->ntmp++] = p; return p; }
static void drop_stmt(Stmt *s)
{
    ISC_STATUS_ARRAY st;
    close_cursor(s);
    if (s->h) isc_dsql_free_statement(st, &s->h, DSQL_drop);
    s->h = 0; free_sqlda(s);
    if (s->c) { Stmt **p = &s->c->stmts; while (*p && *p != s) p = &(*p)->next; if (*p) *p = s->next; s->c = NULL; }
}

static SQLRETURN freehandle(SQLSMALLINT type, SQLHANDLE h)
{
    trace("SQLFreeHandle %d", type);
    if (type == SQL_HANDLE_STMT) {
        Stmt *s = h; Conn *c = s->c;
        drop_stmt(s); if (c) autocommit(c, &c->d);
        dclear(&s->d); free(s->par); free(s->gdbuf); free(s->blob); free_tmp(s); free(s);
    } else if (type == SQL_HANDLE_DBC) { dclear(&((Conn *)h)->d); free(h); }
    else if (type == SQL_HANDLE_ENV) { dclear(&((Env *)h)->d); free(h); }
    return SQL_SUCCESS;
}
API SQLFreeHandle(SQLSMALLINT type, SQLHANDLE h) { LOCKED(type == SQL_HANDLE_STMT ? ((Stmt *)h)->c : NULL); return freehandle(type, h); }

API SQLSetEnvAttr(SQLHENV env, SQLINTEGER attr, SQLPOINTER v, SQLINTEGER len) { trace("SQLSetEnvAttr %d", attr); return SQL_SUCCESS; }
API SQLGetEnvAttr(SQLHENV env, SQLINTEGER attr, SQLPOINTER v, SQLINTEGER max, SQLINTEGER *len)
{
    trace("SQLGetEnvAttr %d", attr);
    if (v) *(SQLINTEGER *)v = attr == SQL_ATTR_ODBC_VERSION ? SQL_OV_ODBC3 : 0;
    return SQL_SUCCESS;
}

/* One key of a connection string ("KEY=value;KEY={value};..."), or NULL. */
static char *connkey(const char *cs, const char *key, char *out, size_t max)
{
    const char *p = cs; size_t kl = strlen(key);
    while (*p) {
        while (*p == ';' || *p == ' ') p++;
        const char *eq = strchr(p, '=');
        if (!eq) break;
        const char *v = eq + 1, *e; int brace = *v == '{';
        if (brace) { v++; e = strchr(v, '}'); if (!e) e = v + strlen(v); }
        else { e = strchr(v, ';'); if (!e) e = v + strlen(v); }
        const char *ke = eq; while (ke > p && ke[-1] == ' ') ke--;
        if ((size_t)(ke - p) == kl && !strncasecmp(p, key, kl)) {
            size_t n = e - v < (long)max - 1 ? (size_t)(e - v) : max - 1;
            memcpy(out, v, n); out[n] = 0; return out;
        }
        p = e + brace; if (*p == ';') p++;
    }
    return NULL;
}

/* A Mono program's own .exe (the first argument after mono's options) in place of mono's executable. */
static void mono_exe(char *exe, size_t size)
{
    char cmd[8192]; FILE *f = strstr(exe, "/mono") ? fopen("/proc/self/cmdline", "r") : NULL;
    if (!f) return;
    size_t n = fread(cmd, 1, sizeof cmd - 1, f); fclose(f); cmd[n] = 0;
    char *a = cmd + strlen(cmd) + 1;
    while (a < cmd + n && *a == '-') a += strlen(a) + 1;
    if (a < cmd + n && strlen(a) > 4 && !strcmp(a + strlen(a) - 4, ".exe")) snprintf(exe, size, "%s", a);
}

API SQLDriverConnectW(SQLHDBC h, SQLHWND w, SQLWCHAR *in, SQLSMALLINT inlen, SQLWCHAR *out, SQLSMALLINT outmax, SQLSMALLINT *outlen, SQLUSMALLINT compl)
{
    LOCKED(h);
    Conn *c = h; ISC_STATUS_ARRAY st; char pwd[128] = "", cset[64] = "";
    dclear(&c->d);
    char *cs = instr(in, inlen, 1, NULL);
    trace("SQLDriverConnectW");
    c->dsn[0] = c->dbname[0] = c->user[0] = 0;
    connkey(cs, "DSN", c->dsn, sizeof c->dsn);
    if (*c->dsn) {
        SQLGetPrivateProfileString(c->dsn, "Dbname", "", c->dbname, sizeof c->dbname, "odbc.ini");
        SQLGetPrivateProfileString(c->dsn, "CharacterSet", "", cset, sizeof cset, "odbc.ini");
    }
    connkey(cs, "DBNAME", c->dbname, sizeof c->dbname);
    connkey(cs, "CHARSET", cset, sizeof cset);
    if (!connkey(cs, "UID", c->user, sizeof c->user)) connkey(cs, "USER", c->user, sizeof c->user);
    if (!connkey(cs, "PWD", pwd, sizeof pwd)) connkey(cs, "PASSWORD", pwd, sizeof pwd);
    if (!*c->dbname) { free(cs); return dadd(&c->d, "IM002", 0, PREFIX "Data source '%s' has no Dbname", c->dsn); }
    c->utf8 = !strcasecmp(cset, "UTF8") || !strcasecmp(cset, "UNICODE_FSS");

    /* A plain local path is opened by the embedded engine first (libfbclient's default provider order), as the
       project's own connection strings do; "host:path" goes through the server. */
    char dpb[1024]; int n = 0;
    dpb[n++] = isc_dpb_version1;
#define DPB(tag, s) do { size_t l = strlen(s); if (l > 250) l = 250; dpb[n++] = tag; dpb[n++] = l; memcpy(dpb + n, s, l); n += l; } while (0)
    if (*c->user) DPB(isc_dpb_user_name, c->user);
    if (*pwd) DPB(isc_dpb_password, pwd);
    if (*cset) DPB(isc_dpb_lc_ctype, cset);
    /* The process, as Firebird's own client names it to the server, so that MON$ATTACHMENTS shows whose attachment it is. */
    long pid = getpid(); char exe[PATH_MAX]; ssize_t el = readlink("/proc/self/exe", exe, sizeof exe - 1);
    dpb[n++] = isc_dpb_process_id; dpb[n++] = 4;
    for (int i = 0; i < 4; i++) dpb[n++] = (char)(pid >> (8 * i));
    if (el > 0) { exe[el] = 0; mono_exe(exe, sizeof exe); DPB(isc_dpb_process_name, exe); }
    c->db = 0;
    if (isc_attach_database(st, 0, c->dbname, &c->db, n, dpb)) { free(cs); return fberr(&c->d, st); }
    SQLLEN full; SQLRETURN rc = SQL_SUCCESS;
    if (out) {
        rc = outstr(&c->d, cs, 1, out, outmax, 1, &full);
        if (outlen) *outlen = full;
    }
    free(cs);
    return rc;
}

API SQLDisconnect(SQLHDBC h)
{
    LOCKED(h);
    Conn *c = h; ISC_STATUS_ARRAY st;
    trace("SQLDisconnect");
    dclear(&c->d);
    while (c->stmts) drop_stmt(c->stmts);
    endtran(c, &c->d, c->autocommit, 0);
    if (c->tr) isc_rollback_transaction(st, &c->tr);
    if (c->db && isc_detach_database(st, &c->db)) return fberr(&c->d, st);
    c->db = 0;
    return SQL_SUCCESS;
}

API SQLGetInfoW(SQLHDBC h, SQLUSMALLINT t, SQLPOINTER v, SQLSMALLINT max, SQLSMALLINT *len)
{
    LOCKED(h);
    Conn *c = h;
    trace("SQLGetInfoW %d", t);
    const char *s = NULL; SQLUINTEGER u = 0; int size = 0;
    dclear(&c->d);
    switch (t) {
    case SQL_DRIVER_ODBC_VER: s = "03.51"; break;
    case SQL_DRIVER_NAME: s = "libodbcfb.so"; break;
    case SQL_DRIVER_VER: s = "01.00.0000"; break;
    case SQL_DBMS_NAME: s = "Firebird"; break;
    case SQL_DBMS_VER: s = "03.00.0000"; break;
    case SQL_DATA_SOURCE_NAME: s = c->dsn; break;
    case SQL_SERVER_NAME: case SQL_DATABASE_NAME: s = c->dbname; break;
    case SQL_USER_NAME: s = c->user; break;
    case SQL_IDENTIFIER_QUOTE_CHAR: s = "\""; break;
    case SQL_CURSOR_COMMIT_BEHAVIOR: case SQL_CURSOR_ROLLBACK_BEHAVIOR: u = SQL_CB_CLOSE; size = 2; break;
    case SQL_TXN_CAPABLE: u = SQL_TC_ALL; size = 2; break;
    case SQL_GETDATA_EXTENSIONS: u = SQL_GD_ANY_COLUMN | SQL_GD_ANY_ORDER; size = 4; break;
    case SQL_DEFAULT_TXN_ISOLATION: u = SQL_TXN_READ_COMMITTED; size = 4; break;
    case SQL_TXN_ISOLATION_OPTION: u = SQL_TXN_READ_COMMITTED | SQL_TXN_REPEATABLE_READ | SQL_TXN_SERIALIZABLE; size = 4; break;
    case SQL_CONVERT_BIGINT ... SQL_CONVERT_LONGVARBINARY: u = 0; size = 4; break;   /* so Mono sends decimals as text */
    default:
        trace("  getinfo %d unsupported", t);
        return dadd(&c->d, "HY096", 0, PREFIX "Information type %d out of range", t);
    }
    if (s) {
        SQLLEN full; SQLRETURN rc = outstr(&c->d, s, c->utf8, v, max, 0, &full);
        if (len) *len = full;
        return rc;
    }
    if (v) { if (size == 2) *(SQLUSMALLINT *)v = u; else *(SQLUINTEGER *)v = u; }
    if (len) *len = size;
    return SQL_SUCCESS;
}

static SQLRETURN setconnattr(Conn *c, SQLINTEGER a, SQLPOINTER v)
{
    trace("SQLSetConnectAttr %d %ld", a, (long)(SQLLEN)v);
    dclear(&c->d);
    if (a == SQL_ATTR_AUTOCOMMIT) {
        int on = (SQLULEN)v == SQL_AUTOCOMMIT_ON;
        if (on && !c->autocommit) { SQLRETURN rc = endtran(c, &c->d, 1, 0); if (rc) return rc; }
        c->autocommit = on;
    } else if (a == SQL_ATTR_TXN_ISOLATION) c->iso = (SQLULEN)v;
    return SQL_SUCCESS;   /* timeouts and the rest: nothing to do here */
}
API SQLSetConnectAttrW(SQLHDBC h, SQLINTEGER a, SQLPOINTER v, SQLINTEGER len) { LOCKED(h); return setconnattr(h, a, v); }

API SQLGetConnectAttrW(SQLHDBC h, SQLINTEGER a, SQLPOINTER v, SQLINTEGER max, SQLINTEGER *len)
{
    LOCKED(h);
    Conn *c = h;
    SQLUINTEGER u;
    trace("SQLGetConnectAttr %d", a);
    dclear(&c->d);
    switch (a) {
    case SQL_ATTR_AUTOCOMMIT: u = c->autocommit ? SQL_AUTOCOMMIT_ON : SQL_AUTOCOMMIT_OFF; break;
    case SQL_ATTR_TXN_ISOLATION: u = c->iso; break;
    case SQL_ATTR_CONNECTION_DEAD: u = c->db ? SQL_CD_FALSE : SQL_CD_TRUE; break;
    default: return dadd(&c->d, "HY092", 0, PREFIX "Attribute %d not supported", a);
    }
    if (v) *(SQLUINTEGER *)v = u;
    if (len) *len = sizeof u;
    return SQL_SUCCESS;
}

API SQLEndTran(SQLSMALLINT type, SQLHANDLE h, SQLSMALLINT op)
{
    LOCKED(type == SQL_HANDLE_DBC ? (Conn *)h : NULL);
    trace("SQLEndTran %d %d", type, op);
    if (type != SQL_HANDLE_DBC) return SQL_SUCCESS;
    Conn *c = h; dclear(&c->d);
    return endtran(c, &c->d, op == SQL_COMMIT, 0);
}

/* ---- statements ---- */
static XSQLDA *sqlda(int n) { XSQLDA *x = calloc(1, XSQLDA_LENGTH(n)); x->version = SQLDA_VERSION1; x->sqln = n; return x; }

static SQLRETURN prepare(Stmt *s, const char *sql, long len)
{
    ISC_STATUS_ARRAY st; Conn *c = s->c; SQLRETURN rc;
    trace("  prepare %.*s", (int)len, sql);
    close_cursor(s); free_sqlda(s);
    if ((rc = begin(c, &s->d))) return rc;
    if (!s->h && isc_dsql_allocate_statement(st, &c->db, &s->h)) return fberr(&s->d, st);
    s->out = sqlda(20);
    if (isc_dsql_prepare(st, &c->tr, &s->h, len, sql, SQL_DIALECT_V6, s->out)) { rc = fberr(&s->d, st); autocommit(c, &s->d); return rc; }
    if (s->out->sqld > s->out->sqln) {
        int n = s->out->sqld; free(s->out); s->out = sqlda(n);
        if (isc_dsql_describe(st, &s->h, 1, s->out)) return fberr(&s->d, st);
    }
    s->in = sqlda(20);
    if (isc_dsql_describe_bind(st, &s->h, 1, s->in)) return fberr(&s->d, st);
    if (s->in->sqld > s->in->sqln) {
        int n = s->in->sqld; free(s->in); s->in = sqlda(n);
        if (isc_dsql_describe_bind(st, &s->h, 1, s->in)) return fberr(&s->d, st);
    }
    for (int i = 0; i < s->out->sqld; i++) {
        XSQLVAR *v = &s->out->sqlvar[i];
        v->sqldata = calloc(1, v->sqllen + 3); v->sqlind = calloc(1, sizeof(short));
    }
    s->intypes = calloc(s->in->sqld + 1, sizeof(VarType)); s->inds = calloc(s->in->sqld + 1, sizeof(short));
    for (int i = 0; i < s->in->sqld; i++) {
        XSQLVAR *v = &s->in->sqlvar[i];
        s->intypes[i] = (VarType){ v->sqltype & ~1, v->sqlscale, v->sqlsubtype, v->sqllen };
    }
    char item = isc_info_sql_stmt_type, buf[16];
    if (isc_dsql_sql_info(st, &s->h, 1, &item, sizeof buf, buf)) return fberr(&s->d, st);
    s->type = buf[0] == isc_info_sql_stmt_type ? isc_vax_integer(buf + 3, (short)isc_vax_integer(buf + 1, 2)) : 0;
    s->prepared = 1;
    return SQL_SUCCESS;
}

static Param *param(Stmt *s, int n)
{
    if (n > s->npar) { s->par = realloc(s->par, n * sizeof(Param)); memset(s->par + s->npar, 0, (n - s->npar) * sizeof(Param)); s->npar = n; }
    return &s->par[n - 1];
}

API SQLBindParameter(SQLHSTMT h, SQLUSMALLINT n, SQLSMALLINT io, SQLSMALLINT ct, SQLSMALLINT sqlt, SQLULEN size, SQLSMALLINT scale,
                     SQLPOINTER ptr, SQLLEN buflen, SQLLEN *ind)
{
    LOCKED(((Stmt *)h)->c);
    Stmt *s = h; dclear(&s->d);
    trace("SQLBindParameter %d io=%d c=%d sql=%d size=%lu scale=%d buflen=%ld ind=%ld", n, io, ct, sqlt, (unsigned long)size, scale, (long)buflen, ind ? (long)*ind : 0L);
    if (n < 1) return dadd(&s->d, "07009", 0, PREFIX "Invalid descriptor index");
    Param *p = param(s, n);
    *p = (Param){ ct, ptr, ind };
    return SQL_SUCCESS;
}

static char *val_text(const Val *x, long *len);
static SQLRETURN put_blob(Stmt *s, const char *data, long len, ISC_QUAD *id)
{
    ISC_STATUS_ARRAY st; isc_blob_handle b = 0;
    if (isc_create_blob2(st, &s->c->db, &s->c->tr, &b, id, 0, NULL)) return fberr(&s->d, st);
    for (long o = 0; o < len; o += 32768) {
        unsigned short n = len - o > 32768 ? 32768 : len - o;
        if (isc_put_segment(st, &b, n, (char *)data + o)) { isc_cancel_blob(st, &b); return fberr(&s->d, st); }
    }
    return isc_close_blob(st, &b) ? fberr(&s->d, st) : SQL_SUCCESS;
}

/* Puts each bound parameter's value into the input XSQLDA, in the type nearest to the value; Firebird converts it
   to the parameter's own type. */
static SQLRETURN bind_params(Stmt *s)
{
    for (int i = 0; i < s->in->sqld; i++) {
        XSQLVAR *v = &s->in->sqlvar[i]; VarType *t = &s->intypes[i];
        if (i >= s->npar || (!s->par[i].ptr && !s->par[i].ind)) return dadd(&s->d, "07002", 0, PREFIX "COUNT field incorrect: parameter %d is not bound", i + 1);
        Param *p = &s->par[i]; SQLLEN ind = p->ind ? *p->ind : SQL_NTS; Val x = { 0 };
        v->sqlind = &s->inds[i]; s->inds[i] = 0;
        v->sqlscale = 0; v->sqlsubtype = t->subtype;
        if (ind == SQL_NULL_DATA || !p->ptr) {
            s->inds[i] = -1; v->sqltype = t->type | 1; v->sqllen = t->len; v->sqlscale = t->scale;
            v->sqldata = tmp(s, calloc(1, t->len + 2)); continue;
        }
        if (ind == SQL_DATA_AT_EXEC || ind <= SQL_LEN_DATA_AT_EXEC_OFFSET) return dadd(&s->d, "HYC00", 0, PREFIX "Data at execution not supported");
        switch (p->ctype) {
        case SQL_C_WCHAR: x.kind = K_TEXT; x.str = tmp(s, w2db(p->ptr, ind == SQL_NTS ? wlen(p->ptr) : ind / (long)sizeof(SQLWCHAR), s->c->utf8, &x.len)); break;
        case SQL_C_CHAR: x.kind = K_TEXT; x.str = p->ptr; x.len = ind == SQL_NTS ? (long)strlen(p->ptr) : ind; break;
        case SQL_C_BINARY: x.kind = K_BYTES; x.str = p->ptr; x.len = ind; break;
        case SQL_C_BIT: case SQL_C_UTINYINT: x.kind = K_INT; x.i = *(unsigned char *)p->ptr; break;
        case SQL_C_TINYINT: case SQL_C_STINYINT: x.kind = K_INT; x.i = *(signed char *)p->ptr; break;
        case SQL_C_SHORT: case SQL_C_SSHORT: x.kind = K_INT; x.i = *(short *)p->ptr; break;
        case SQL_C_USHORT: x.kind = K_INT; x.i = *(unsigned short *)p->ptr; break;
        case SQL_C_LONG: case SQL_C_SLONG: x.kind = K_INT; x.i = *(int *)p->ptr; break;
        case SQL_C_ULONG: x.kind = K_INT; x.i = *(unsigned int *)p->ptr; break;
        case SQL_C_SBIGINT: case SQL_C_UBIGINT: x.kind = K_INT; x.i = *(long long *)p->ptr; break;
        case SQL_C_FLOAT: x.kind = K_DBL; x.f = *(float *)p->ptr; break;
        case SQL_C_DOUBLE: x.kind = K_DBL; x.f = *(double *)p->ptr; break;
        case SQL_C_DATE: case SQL_C_TYPE_DATE: {
            DATE_STRUCT *d = p->ptr; x.kind = K_DATE; x.tm.tm_year = d->year - 1900; x.tm.tm_mon = d->month - 1; x.tm.tm_mday = d->day; break; }
        case SQL_C_TIME: case SQL_C_TYPE_TIME: {
            TIME_STRUCT *d = p->ptr; x.kind = K_TIME; x.tm.tm_hour = d->hour; x.tm.tm_min = d->minute; x.tm.tm_sec = d->second; break; }
        case SQL_C_TIMESTAMP: case SQL_C_TYPE_TIMESTAMP: {
            TIMESTAMP_STRUCT *d = p->ptr; x.kind = K_TS; x.tm.tm_year = d->year - 1900; x.tm.tm_mon = d->month - 1; x.tm.tm_mday = d->day;
            x.tm.tm_hour = d->hour; x.tm.tm_min = d->minute; x.tm.tm_sec = d->second; x.frac = d->fraction / 100000; break; }
        default: return dadd(&s->d, "HY003", 0, PREFIX "C type %d of parameter %d not supported", p->ctype, i + 1);
        }
        if (t->type == FBT_BLOB) {
            if (x.kind != K_TEXT && x.kind != K_BYTES) { x.str = tmp(s, val_text(&x, &x.len)); x.kind = K_TEXT; }
            ISC_QUAD *q = tmp(s, calloc(1, sizeof(ISC_QUAD))); SQLRETURN rc = put_blob(s, x.str, x.len, q);
            if (rc) return rc;
            v->sqltype = FBT_BLOB | 1; v->sqllen = sizeof(ISC_QUAD); v->sqldata = (char *)q; continue;
        }
        switch (x.kind) {
        case K_TEXT: case K_BYTES:
            if (x.len > 32767) return dadd(&s->d, "22001", 0, PREFIX "String data, right truncated (parameter %d)", i + 1);
            v->sqltype = FBT_TEXT | 1; v->sqllen = x.len; v->sqldata = (char *)x.str;
            if (t->type != FBT_TEXT && t->type != FBT_VARYING) v->sqlsubtype = 0;
            break;
        case K_INT:
            if (t->type == FBT_BOOLEAN) { v->sqltype = FBT_BOOLEAN | 1; v->sqllen = 1; v->sqldata = tmp(s, malloc(1)); *v->sqldata = x.i != 0; }
            else { v->sqltype = FBT_INT64 | 1; v->sqllen = 8; v->sqldata = tmp(s, malloc(8)); memcpy(v->sqldata, &x.i, 8); }
            break;
        case K_DBL: v->sqltype = FBT_DOUBLE | 1; v->sqllen = 8; v->sqldata = tmp(s, malloc(8)); memcpy(v->sqldata, &x.f, 8); break;
        case K_DATE: v->sqltype = FBT_TYPE_DATE | 1; v->sqllen = 4; v->sqldata = tmp(s, malloc(4)); isc_encode_sql_date(&x.tm, (ISC_DATE *)v->sqldata); break;
        case K_TIME: v->sqltype = FBT_TYPE_TIME | 1; v->sqllen = 4; v->sqldata = tmp(s, malloc(4)); isc_encode_sql_time(&x.tm, (ISC_TIME *)v->sqldata); break;
        case K_TS: {
            ISC_TIMESTAMP *ts = tmp(s, malloc(sizeof *ts)); isc_encode_timestamp(&x.tm, ts); ts->timestamp_time += x.frac;
            v->sqltype = FBT_TIMESTAMP | 1; v->sqllen = sizeof *ts; v->sqldata = (char *)ts; break; }
        }
        trace("  param %d: c=%d -> type %d len %d (declared %d)", i + 1, p->ctype, v->sqltype, v->sqllen, t->type);
    }
    return SQL_SUCCESS;
}

static SQLLEN records(Stmt *s)
{
    ISC_STATUS_ARRAY st; char item = isc_info_sql_records, buf[64]; SQLLEN n = 0;
    if (isc_dsql_sql_info(st, &s->h, 1, &item, sizeof buf, buf) || buf[0] != isc_info_sql_records) return -1;
    for (char *p = buf + 3; *p != isc_info_end && p < buf + sizeof buf - 3; ) {
        char t = *p++; short l = isc_vax_integer(p, 2); p += 2;
        long v = isc_vax_integer(p, l); p += l;
        if (t == isc_info_req_insert_count || t == isc_info_req_update_count || t == isc_info_req_delete_count) n += v;
    }
    return n;
}

static SQLRETURN execute(Stmt *s)
{
    ISC_STATUS_ARRAY st; Conn *c = s->c; SQLRETURN rc; ISC_STATUS r;
    if (!s->prepared) return dadd(&s->d, "HY010", 0, PREFIX "Function sequence error");
    close_cursor(s); s->rowcount = -1;
    if ((rc = begin(c, &s->d))) return rc;
    if ((rc = bind_params(s))) { free_tmp(s); autocommit(c, &s->d); return rc; }
    XSQLDA *in = s->in->sqld ? s->in : NULL;
    if (s->type == isc_info_sql_stmt_select || s->type == isc_info_sql_stmt_select_for_upd) {
        r = isc_dsql_execute(st, &c->tr, &s->h, 1, in);
        if (!r) s->cursor = 1;
    } else if (s->out->sqld > 0) {
        r = isc_dsql_execute2(st, &c->tr, &s->h, 1, in, s->out);
        if (!r) s->cursor = 2;
    } else r = isc_dsql_execute(st, &c->tr, &s->h, 1, in);
    free_tmp(s);
    trace("  execute type %d -> %ld", s->type, (long)r);
    if (r) { rc = fberr(&s->d, st); autocommit(c, &s->d); return rc; }
    if (s->type == isc_info_sql_stmt_insert || s->type == isc_info_sql_stmt_update || s->type == isc_info_sql_stmt_delete
        || (s->type == isc_info_sql_stmt_exec_procedure && !s->cursor)) s->rowcount = records(s);
    if (s->cursor != 1) autocommit(c, &s->d);
    return SQL_SUCCESS;
}

static SQLRETURN prepare_odbc(Stmt *s, const SQLWCHAR *sql, SQLINTEGER len, int exec)
{
    long n; SQLRETURN rc;
    trace("SQL%sW", exec ? "ExecDirect" : "Prepare");
    dclear(&s->d);
    char *q = instr(sql, len, s->c->utf8, &n);
    rc = prepare(s, q, n); free(q);
    if (rc) return rc;
    if (exec) return execute(s);
    autocommit(s->c, &s->d);
    return SQL_SUCCESS;
}
API SQLPrepareW(SQLHSTMT h, SQLWCHAR *sql, SQLINTEGER len) { LOCKED(((Stmt *)h)->c); return prepare_odbc(h, sql, len, 0); }
API SQLExecDirectW(SQLHSTMT h, SQLWCHAR *sql, SQLINTEGER len) { LOCKED(((Stmt *)h)->c); return prepare_odbc(h, sql, len, 1); }
API SQLExecute(SQLHSTMT h) { LOCKED(((Stmt *)h)->c); Stmt *s = h; trace("SQLExecute"); dclear(&s->d); return execute(s); }

API SQLNumResultCols(SQLHSTMT h, SQLSMALLINT *n)
{
    LOCKED(((Stmt *)h)->c);
    Stmt *s = h; dclear(&s->d);
    *n = s->prepared && (s->type == isc_info_sql_stmt_select || s->type == isc_info_sql_stmt_select_for_upd || s->out->sqld > 0)
         ? s->out->sqld : 0;
    trace("SQLNumResultCols -> %d", *n);
    return SQL_SUCCESS;
}
API SQLRowCount(SQLHSTMT h, SQLLEN *n) { LOCKED(((Stmt *)h)->c); Stmt *s = h; dclear(&s->d); *n = s->rowcount; trace("SQLRowCount -> %ld", (long)*n); return SQL_SUCCESS; }

API SQLFetch(SQLHSTMT h)
{
    LOCKED(((Stmt *)h)->c);
    Stmt *s = h; ISC_STATUS_ARRAY st;
    trace("SQLFetch");
    dclear(&s->d); s->gdcol = 0; s->rowvalid = 0;
    if (s->cursor == 2) { s->cursor = 3; s->rowvalid = 1; return SQL_SUCCESS; }
    if (s->cursor != 1) return SQL_NO_DATA;
    ISC_STATUS r = isc_dsql_fetch(st, &s->h, 1, s->out);
    if (r == 100) return SQL_NO_DATA;
    if (r) return fberr(&s->d, st);
    s->rowvalid = 1;
    return SQL_SUCCESS;
}

static void close_and_commit(Stmt *s) { close_cursor(s); autocommit(s->c, &s->d); }
API SQLFreeStmt(SQLHSTMT h, SQLUSMALLINT op)
{
    LOCKED(((Stmt *)h)->c);
    Stmt *s = h; trace("SQLFreeStmt %d", op); dclear(&s->d);
    if (op == SQL_CLOSE) close_and_commit(s);
    else if (op == SQL_RESET_PARAMS) s->npar = 0;
    else if (op == SQL_DROP) return freehandle(SQL_HANDLE_STMT, h);
    return SQL_SUCCESS;
}
API SQLCloseCursor(SQLHSTMT h) { LOCKED(((Stmt *)h)->c); Stmt *s = h; trace("SQLCloseCursor"); dclear(&s->d); close_and_commit(s); return SQL_SUCCESS; }
API SQLMoreResults(SQLHSTMT h) { LOCKED(((Stmt *)h)->c); Stmt *s = h; trace("SQLMoreResults"); dclear(&s->d); close_and_commit(s); return SQL_NO_DATA; }
API SQLCancel(SQLHSTMT h) { LOCKED(((Stmt *)h)->c); trace("SQLCancel"); dclear(&((Stmt *)h)->d); return SQL_SUCCESS; }

/* ---- columns ---- */
static int coltype(Stmt *s, XSQLVAR *v, SQLULEN *size, SQLLEN *octets, SQLSMALLINT *dec, const char **name)
{
    int t = v->sqltype & ~1, bpc = s->c->utf8 ? 4 : 1, ty; SQLULEN sz = 0; SQLLEN oc = 0; SQLSMALLINT dc = 0; const char *nm;
    switch (t) {
    case FBT_TEXT: case FBT_VARYING:
        oc = v->sqllen; sz = v->sqlsubtype == 1 ? oc : oc / bpc;
        ty = v->sqlsubtype == 1 ? (t == FBT_TEXT ? SQL_BINARY : SQL_VARBINARY) : (t == FBT_TEXT ? SQL_CHAR : SQL_VARCHAR);
        nm = t == FBT_TEXT ? "CHAR" : "VARCHAR"; break;
    case FBT_SHORT: case FBT_LONG: case FBT_INT64:
        oc = t == FBT_SHORT ? 2 : t == FBT_LONG ? 4 : 8;
        if (v->sqlscale < 0) {
            sz = t == FBT_SHORT ? 4 : t == FBT_LONG ? 9 : 18; dc = -v->sqlscale; oc = sz + 2;
            ty = v->sqlsubtype == 2 ? SQL_DECIMAL : SQL_NUMERIC; nm = v->sqlsubtype == 2 ? "DECIMAL" : "NUMERIC";
        } else if (t == FBT_SHORT) { ty = SQL_SMALLINT; sz = 5; nm = "SMALLINT"; }
        else if (t == FBT_LONG) { ty = SQL_INTEGER; sz = 10; nm = "INTEGER"; }
        else { ty = SQL_BIGINT; sz = 19; nm = "BIGINT"; }
        break;
    case FBT_FLOAT: ty = SQL_REAL; sz = 7; oc = 4; nm = "FLOAT"; break;
    case FBT_DOUBLE: case FBT_D_FLOAT: ty = SQL_DOUBLE; sz = 15; oc = 8; nm = "DOUBLE PRECISION"; break;
    case FBT_TYPE_DATE: ty = SQL_TYPE_DATE; sz = 10; oc = 6; nm = "DATE"; break;
    case FBT_TYPE_TIME: ty = SQL_TYPE_TIME; sz = 13; dc = 4; oc = 6; nm = "TIME"; break;
    case FBT_TIMESTAMP: ty = SQL_TYPE_TIMESTAMP; sz = 24; dc = 4; oc = 16; nm = "TIMESTAMP"; break;
    case FBT_BOOLEAN: ty = SQL_BIT; sz = 1; oc = 1; nm = "BOOLEAN"; break;
    case FBT_BLOB:
        sz = oc = INT_MAX;
        if (v->sqlsubtype == 1) { ty = SQL_LONGVARCHAR; nm = "BLOB SUB_TYPE TEXT"; } else { ty = SQL_LONGVARBINARY; nm = "BLOB"; }
        break;
    default: ty = SQL_LONGVARBINARY; sz = oc = INT_MAX; nm = "ARRAY"; break;
    }
    if (size) *size = sz;
    if (octets) *octets = oc;
    if (dec) *dec = dc;
    if (name) *name = nm;
    return ty;
}

API SQLColAttributeW(SQLHSTMT h, SQLUSMALLINT col, SQLUSMALLINT f, SQLPOINTER cbuf, SQLSMALLINT cmax, SQLSMALLINT *clen, SQLLEN *num)
{
    LOCKED(((Stmt *)h)->c);
    Stmt *s = h;
    trace("SQLColAttributeW %d %d", col, f);
    dclear(&s->d);
    if (!s->prepared) return dadd(&s->d, "HY010", 0, PREFIX "Function sequence error");
    if (f == SQL_DESC_COUNT || f == SQL_COLUMN_COUNT) { if (num) *num = s->out->sqld; return SQL_SUCCESS; }
    if (col < 1 || col > s->out->sqld) return dadd(&s->d, "07009", 0, PREFIX "Invalid descriptor index");
    XSQLVAR *v = &s->out->sqlvar[col - 1];
    SQLULEN size; SQLLEN oct, n = 0; SQLSMALLINT dec; const char *tname, *str = NULL; char buf[64];
    int ty = coltype(s, v, &size, &oct, &dec, &tname);
    switch (f) {
    case SQL_DESC_CONCISE_TYPE: n = ty; break;
    case SQL_DESC_TYPE: n = ty >= SQL_TYPE_DATE && ty <= SQL_TYPE_TIMESTAMP ? SQL_DATETIME : ty; break;
    case SQL_COLUMN_NAME: case SQL_DESC_NAME: case SQL_DESC_LABEL:
        snprintf(buf, sizeof buf, "%.*s", v->aliasname_length, v->aliasname); str = buf; break;
    case SQL_DESC_BASE_COLUMN_NAME: snprintf(buf, sizeof buf, "%.*s", v->sqlname_length, v->sqlname); str = buf; break;
    case SQL_DESC_TABLE_NAME: case SQL_DESC_BASE_TABLE_NAME: snprintf(buf, sizeof buf, "%.*s", v->relname_length, v->relname); str = buf; break;
    case SQL_DESC_TYPE_NAME: str = tname; break;
    case SQL_COLUMN_LENGTH: case SQL_DESC_LENGTH: case SQL_COLUMN_PRECISION: case SQL_DESC_PRECISION: n = size; break;
    case SQL_DESC_OCTET_LENGTH: n = oct; break;
    case SQL_COLUMN_SCALE: case SQL_DESC_SCALE: n = dec; break;
    case SQL_DESC_DISPLAY_SIZE: n = ty == SQL_NUMERIC || ty == SQL_DECIMAL ? (SQLLEN)size + 2 : (SQLLEN)size; break;
    case SQL_COLUMN_NULLABLE: case SQL_DESC_NULLABLE: n = v->sqltype & 1 ? SQL_NULLABLE : SQL_NO_NULLS; break;
    case SQL_DESC_UNSIGNED: n = ty == SQL_CHAR || ty == SQL_VARCHAR || ty == SQL_LONGVARCHAR || ty == SQL_TYPE_DATE
                                || ty == SQL_TYPE_TIME || ty == SQL_TYPE_TIMESTAMP || ty == SQL_BIT || ty == SQL_BINARY
                                || ty == SQL_VARBINARY || ty == SQL_LONGVARBINARY; break;
    default: trace("  colattr field %d unsupported", f); return dadd(&s->d, "HY091", 0, PREFIX "Invalid descriptor field identifier %d", f);
    }
    if (str) {
        SQLLEN full; SQLRETURN rc = outstr(&s->d, str, s->c->utf8, cbuf, cmax, 0, &full);
        if (clen) *clen = full;
        return rc;
    }
    if (num) *num = n;
    return SQL_SUCCESS;
}

/* ---- values ---- */
static SQLRETURN get_blob(Stmt *s, ISC_QUAD *id, long *len)
{
    ISC_STATUS_ARRAY st; isc_blob_handle b = 0; long cap = 65536, n = 0; unsigned short got;
    if (isc_open_blob2(st, &s->c->db, &s->c->tr, &b, id, 0, NULL)) return fberr(&s->d, st);
    free(s->blob); s->blob = malloc(cap);
    for (;;) {
        if (cap - n < 65535) s->blob = realloc(s->blob, cap *= 2);
        ISC_STATUS r = isc_get_segment(st, &b, &got, 65535, s->blob + n);
        if (r && r != isc_segment) { if (r == isc_segstr_eof) break; isc_close_blob(st, &b); return fberr(&s->d, st); }
        n += got;
    }
    isc_close_blob(st, &b); *len = n;
    return SQL_SUCCESS;
}

static SQLRETURN getval(Stmt *s, XSQLVAR *v, Val *x)
{
    int t = v->sqltype & ~1; char *d = v->sqldata;
    memset(x, 0, sizeof *x); x->scale = v->sqlscale;
    switch (t) {
    case FBT_TEXT: x->kind = v->sqlsubtype == 1 ? K_BYTES : K_TEXT; x->str = d; x->len = v->sqllen; break;
    case FBT_VARYING: x->kind = v->sqlsubtype == 1 ? K_BYTES : K_TEXT; x->str = d + 2; x->len = *(short *)d; break;
    case FBT_SHORT: x->kind = K_INT; x->i = *(short *)d; break;
    case FBT_LONG: x->kind = K_INT; x->i = *(ISC_LONG *)d; break;
    case FBT_INT64: x->kind = K_INT; x->i = *(ISC_INT64 *)d; break;
    case FBT_BOOLEAN: x->kind = K_INT; x->i = *(unsigned char *)d; x->scale = 0; break;
    case FBT_FLOAT: x->kind = K_DBL; x->f = *(float *)d; x->isfloat = 1; break;
    case FBT_DOUBLE: case FBT_D_FLOAT: x->kind = K_DBL; x->f = *(double *)d; break;
    case FBT_TYPE_DATE: x->kind = K_DATE; isc_decode_sql_date((ISC_DATE *)d, &x->tm); break;
    case FBT_TYPE_TIME: x->kind = K_TIME; isc_decode_sql_time((ISC_TIME *)d, &x->tm); x->frac = *(ISC_TIME *)d % 10000; break;
    case FBT_TIMESTAMP: x->kind = K_TS; isc_decode_timestamp((ISC_TIMESTAMP *)d, &x->tm); x->frac = ((ISC_TIMESTAMP *)d)->timestamp_time % 10000; break;
    case FBT_BLOB: {
        SQLRETURN rc = get_blob(s, (ISC_QUAD *)d, &x->len); if (rc) return rc;
        x->kind = v->sqlsubtype == 1 ? K_TEXT : K_BYTES; x->str = s->blob; break; }
    default: return dadd(&s->d, "HYC00", 0, PREFIX "Column type %d not supported", t);
    }
    return SQL_SUCCESS;
}

/* A value as text (malloc'd, database characters); bytes become hex. */
static char *val_text(const Val *x, long *len)
{
    char *o = malloc(x->kind == K_TEXT || x->kind == K_BYTES ? x->len * 2 + 1 : 64), *p = o;
    switch (x->kind) {
    case K_TEXT: memcpy(o, x->str, x->len); p = o + x->len; break;
    case K_BYTES: for (long i = 0; i < x->len; i++) p += sprintf(p, "%02X", (unsigned char)x->str[i]); break;
    case K_INT:
        if (x->scale >= 0) p += sprintf(p, "%lld", x->i);
        else {
            unsigned long long a = x->i < 0 ? -(unsigned long long)x->i : (unsigned long long)x->i, m = 1;
            for (int k = 0; k < -x->scale; k++) m *= 10;
            p += snprintf(p, 64, "%s%llu.%0*llu", x->i < 0 ? "-" : "", a / m, -x->scale, a % m);
        }
        break;
    case K_DBL: p += sprintf(p, x->isfloat ? "%.7g" : "%.15g", x->f); break;
    case K_DATE: p += sprintf(p, "%04d-%02d-%02d", x->tm.tm_year + 1900, x->tm.tm_mon + 1, x->tm.tm_mday); break;
    case K_TIME: p += sprintf(p, "%02d:%02d:%02d", x->tm.tm_hour, x->tm.tm_min, x->tm.tm_sec);
        if (x->frac) p += sprintf(p, ".%04ld", x->frac);
        break;
    case K_TS: p += sprintf(p, "%04d-%02d-%02d %02d:%02d:%02d", x->tm.tm_year + 1900, x->tm.tm_mon + 1, x->tm.tm_mday,
                            x->tm.tm_hour, x->tm.tm_min, x->tm.tm_sec);
        if (x->frac) p += sprintf(p, ".%04ld", x->frac);
        break;
    }
    *p = 0; *len = p - o;
    return o;
}

static int val_num(const Val *x, long long *iv, double *dv)
{
    if (x->kind == K_INT) {
        long long m = 1; for (int k = 0; k < -x->scale; k++) m *= 10;
        *iv = x->i / m; *dv = (double)x->i / m; return 0;
    }
    if (x->kind == K_DBL) { *iv = (long long)x->f; *dv = x->f; return 0; }
    if (x->kind == K_TEXT) {
        char buf[64], *e; long n = x->len < 63 ? x->len : 63; memcpy(buf, x->str, n); buf[n] = 0;
        *dv = strtod(buf, &e); while (*e == ' ') e++;
        if (e == buf || *e) return -1;
        *iv = (long long)*dv; if (!strpbrk(buf, ".eE")) *iv = strtoll(buf, NULL, 10);
        return 0;
    }
    return -1;
}

static int val_tm(const Val *x, struct tm *tm, long *frac, int want)
{
    memset(tm, 0, sizeof *tm); *frac = 0;
    if (x->kind == K_DATE || x->kind == K_TIME || x->kind == K_TS) {
        if ((want == K_TIME && x->kind == K_DATE) || (want != K_TIME && x->kind == K_TIME)) return -1;
        *tm = x->tm; *frac = x->frac; return 0;
    }
    if (x->kind != K_TEXT) return -1;
    char buf[64]; long n = x->len < 63 ? x->len : 63; memcpy(buf, x->str, n); buf[n] = 0;
    int Y = 0, M = 0, D = 0, h = 0, m = 0, sec = 0; char f[8] = "";
    if (want == K_TIME) { if (sscanf(buf, "%d:%d:%d.%4[0-9]", &h, &m, &sec, f) < 3) return -1; }
    else if (sscanf(buf, "%d-%d-%d %d:%d:%d.%4[0-9]", &Y, &M, &D, &h, &m, &sec, f) < 3) return -1;
    tm->tm_year = Y - 1900; tm->tm_mon = M - 1; tm->tm_mday = D; tm->tm_hour = h; tm->tm_min = m; tm->tm_sec = sec;
    while (strlen(f) < 4) strcat(f, "0");
    *frac = atol(f);
    return 0;
}

API SQLGetData(SQLHSTMT h, SQLUSMALLINT col, SQLSMALLINT ct, SQLPOINTER buf, SQLLEN max, SQLLEN *ind)
{
    LOCKED(((Stmt *)h)->c);
    Stmt *s = h; Val x; SQLRETURN rc;
    trace("SQLGetData %d c=%d max=%ld", col, ct, (long)max);
    dclear(&s->d);
    if (!s->rowvalid) return dadd(&s->d, "24000", 0, PREFIX "Invalid cursor state");
    if (col < 1 || col > s->out->sqld) return dadd(&s->d, "07009", 0, PREFIX "Invalid descriptor index");
    XSQLVAR *v = &s->out->sqlvar[col - 1];
    if ((v->sqltype & 1) && *v->sqlind < 0) {
        if (!ind) return dadd(&s->d, "22002", 0, PREFIX "Indicator variable required but not supplied");
        *ind = SQL_NULL_DATA; return SQL_SUCCESS;
    }
    if (ct == SQL_C_CHAR || ct == SQL_C_WCHAR || ct == SQL_C_BINARY) {
        /* variable length: the whole value is converted once, then handed out in pieces */
        if (s->gdcol != col || s->gdct != ct) {
            if ((rc = getval(s, v, &x))) return rc;
            long n; char *t;
            if (ct == SQL_C_BINARY && (x.kind == K_TEXT || x.kind == K_BYTES)) { t = malloc(x.len + 1); memcpy(t, x.str, n = x.len); }
            else t = val_text(&x, &n);
            free(s->gdbuf);
            if (ct == SQL_C_WCHAR) { s->gdbuf = (char *)db2w(t, n, s->c->utf8, &n); n *= sizeof(SQLWCHAR); free(t); }
            else s->gdbuf = t;
            s->gdcol = col; s->gdct = ct; s->gdlen = n; s->gdoff = 0; s->gddone = 0;
        } else if (s->gddone) return SQL_NO_DATA;
        long unit = ct == SQL_C_WCHAR ? sizeof(SQLWCHAR) : 1, term = ct == SQL_C_BINARY ? 0 : unit;
        long remain = s->gdlen - s->gdoff, room = max - term;
        if (ind) *ind = remain;
        if (room >= remain) {
            if (buf) { memcpy(buf, s->gdbuf + s->gdoff, remain); memset((char *)buf + remain, 0, term); }
            s->gdoff = s->gdlen; s->gddone = 1; return SQL_SUCCESS;
        }
        if (room < 0) room = 0;
        room -= room % unit;
        if (buf) { memcpy(buf, s->gdbuf + s->gdoff, room); if (max >= term) memset((char *)buf + room, 0, term); s->gdoff += room; }
        return dadd(&s->d, "01004", 0, PREFIX "String data, right truncated");
    }
    if ((rc = getval(s, v, &x))) return rc;
    long long iv; double dv; struct tm tm; long frac; SQLLEN size;
    switch (ct) {
    case SQL_C_BIT: case SQL_C_UTINYINT: case SQL_C_TINYINT: case SQL_C_STINYINT: case SQL_C_SHORT: case SQL_C_SSHORT:
    case SQL_C_USHORT: case SQL_C_LONG: case SQL_C_SLONG: case SQL_C_ULONG: case SQL_C_SBIGINT: case SQL_C_UBIGINT:
    case SQL_C_FLOAT: case SQL_C_DOUBLE:
        if (val_num(&x, &iv, &dv)) return dadd(&s->d, "22018", 0, PREFIX "Invalid character value for cast specification");
        switch (ct) {
        case SQL_C_BIT: *(unsigned char *)buf = iv != 0; size = 1; break;
        case SQL_C_UTINYINT: case SQL_C_TINYINT: case SQL_C_STINYINT: *(signed char *)buf = iv; size = 1; break;
        case SQL_C_SHORT: case SQL_C_SSHORT: case SQL_C_USHORT: *(short *)buf = iv; size = 2; break;
        case SQL_C_LONG: case SQL_C_SLONG: case SQL_C_ULONG: *(int *)buf = iv; size = 4; break;
        case SQL_C_FLOAT: *(float *)buf = dv; size = 4; break;
        case SQL_C_DOUBLE: *(double *)buf = dv; size = 8; break;
        default: *(long long *)buf = iv; size = 8; break;
        }
        break;
    case SQL_C_DATE: case SQL_C_TYPE_DATE:
        if (val_tm(&x, &tm, &frac, K_DATE)) return dadd(&s->d, "07006", 0, PREFIX "Restricted data type attribute violation");
        *(DATE_STRUCT *)buf = (DATE_STRUCT){ tm.tm_year + 1900, tm.tm_mon + 1, tm.tm_mday }; size = sizeof(DATE_STRUCT); break;
    case SQL_C_TIME: case SQL_C_TYPE_TIME:
        if (val_tm(&x, &tm, &frac, K_TIME)) return dadd(&s->d, "07006", 0, PREFIX "Restricted data type attribute violation");
        *(TIME_STRUCT *)buf = (TIME_STRUCT){ tm.tm_hour, tm.tm_min, tm.tm_sec }; size = sizeof(TIME_STRUCT); break;
    case SQL_C_TIMESTAMP: case SQL_C_TYPE_TIMESTAMP:
        if (val_tm(&x, &tm, &frac, K_TS)) return dadd(&s->d, "07006", 0, PREFIX "Restricted data type attribute violation");
        *(TIMESTAMP_STRUCT *)buf = (TIMESTAMP_STRUCT){ tm.tm_year + 1900, tm.tm_mon + 1, tm.tm_mday, tm.tm_hour, tm.tm_min, tm.tm_sec, frac * 100000 };
        size = sizeof(TIMESTAMP_STRUCT); break;
    default: return dadd(&s->d, "HY003", 0, PREFIX "C type %d not supported", ct);
    }
    if (ind) *ind = size;
    return SQL_SUCCESS;
}

/* ---- statement attributes: the driver manager asks for the four descriptors; the rest (timeouts) are let be ---- */
API SQLGetStmtAttrW(SQLHSTMT h, SQLINTEGER a, SQLPOINTER v, SQLINTEGER max, SQLINTEGER *len)
{
    LOCKED(((Stmt *)h)->c);
    Stmt *s = h;
    trace("SQLGetStmtAttr %d", a);
    dclear(&s->d);
    if (a < SQL_ATTR_APP_ROW_DESC || a > SQL_ATTR_IMP_PARAM_DESC) return dadd(&s->d, "HY092", 0, PREFIX "Attribute %d not supported", a);
    *(SQLPOINTER *)v = &s->desc[a - SQL_ATTR_APP_ROW_DESC]; if (len) *len = sizeof(SQLPOINTER);
    return SQL_SUCCESS;
}
API SQLSetStmtAttrW(SQLHSTMT h, SQLINTEGER a, SQLPOINTER v, SQLINTEGER len) { LOCKED(((Stmt *)h)->c); trace("SQLSetStmtAttr %d %ld", a, (long)(SQLLEN)v); dclear(&((Stmt *)h)->d); return SQL_SUCCESS; }

/* ---- diagnostics ---- */
static Diag *diag_of(SQLSMALLINT type, SQLHANDLE h, int *utf8)
{
    *utf8 = 0;
    switch (type) {
    case SQL_HANDLE_ENV: return &((Env *)h)->d;
    case SQL_HANDLE_DBC: *utf8 = ((Conn *)h)->utf8; return &((Conn *)h)->d;
    case SQL_HANDLE_STMT: *utf8 = ((Stmt *)h)->c ? ((Stmt *)h)->c->utf8 : 0; return &((Stmt *)h)->d;
    case SQL_HANDLE_DESC: return &((Desc *)h)->s->d;
    }
    return NULL;
}
API SQLGetDiagRecW(SQLSMALLINT type, SQLHANDLE h, SQLSMALLINT rec, SQLWCHAR *state, SQLINTEGER *native, SQLWCHAR *msg, SQLSMALLINT max, SQLSMALLINT *len)
{
    LOCKED(type == SQL_HANDLE_DBC ? (Conn *)h : type == SQL_HANDLE_STMT ? ((Stmt *)h)->c : NULL);
    int utf8; Diag *d = diag_of(type, h, &utf8), dummy = { 0 }; SQLLEN full;
    trace("SQLGetDiagRecW %d %d", type, rec);
    if (!d || rec < 1 || rec > d->n) return SQL_NO_DATA;
    DiagRec *r = &d->r[rec - 1];
    if (state) outstr(&dummy, r->state, 0, state, 6, 1, NULL);
    if (native) *native = r->native;
    SQLRETURN rc = outstr(&dummy, r->msg, utf8, msg, max, 1, &full);
    dclear(&dummy);
    if (len) *len = full;
    return rc;
}

/* Mono reads SQL_DIAG_SQLSTATE this way when setting an attribute fails. */
API SQLGetDiagFieldW(SQLSMALLINT type, SQLHANDLE h, SQLSMALLINT rec, SQLSMALLINT f, SQLPOINTER v, SQLSMALLINT max, SQLSMALLINT *len)
{
    LOCKED(type == SQL_HANDLE_DBC ? (Conn *)h : type == SQL_HANDLE_STMT ? ((Stmt *)h)->c : NULL);
    int utf8; Diag *d = diag_of(type, h, &utf8), dummy = { 0 }; SQLLEN full; const char *str;
    trace("SQLGetDiagField %d %d %d", type, rec, f);
    if (!d) return SQL_INVALID_HANDLE;
    if (f == SQL_DIAG_NUMBER) { *(SQLINTEGER *)v = d->n; return SQL_SUCCESS; }
    if (rec < 1 || rec > d->n) return SQL_NO_DATA;
    DiagRec *r = &d->r[rec - 1];
    if (f == SQL_DIAG_NATIVE) { *(SQLINTEGER *)v = r->native; return SQL_SUCCESS; }
    if (f == SQL_DIAG_SQLSTATE) str = r->state;
    else if (f == SQL_DIAG_MESSAGE_TEXT) str = r->msg;
    else return SQL_ERROR;
    SQLRETURN rc = outstr(&dummy, str, utf8, v, max, 0, &full);
    dclear(&dummy);
    if (len) *len = full;
    return rc;
}
