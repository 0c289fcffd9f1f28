/* Stands in for the ZKTeco PullSDK plcommpro.dll (C3 access panels): the same exports and
   signatures, acting on panels kept as folders under $ZK_STANDIN_DIR (layout: README.md).
   Success is >= 0 (a count where the SDK gives one), errors are the SDK's negative codes. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdint.h>
#include <dirent.h>
#include <time.h>
#include <pthread.h>
#include <sys/stat.h>
#include <sys/file.h>
#include <unistd.h>

#define E_NORESP -2    /* no answer: bad handle or panel gone */
#define E_BUF -3       /* buffer too small */
#define E_PARAM -11    /* bad parameter */
#define E_TABLE -100   /* unknown table */
#define E_CONN -307    /* connection attempt failed */
#define MAXH 256
static char hs[MAXH][64]; /* IP of each open handle (handle = slot + 1), "" when free */
static int lasterr;
static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;
#define LOCKED(x) ({ pthread_mutex_lock(&mu); __typeof__(x) r_ = (x); pthread_mutex_unlock(&mu); r_; })
static const char *TABLES[] = {"user", "userauthorize", "holiday", "timezone", "transaction", "firstcard", "multimcard", "inoutfun"};
static const char *KEYS[] = {"Pin", "Pin\tAuthorizeDoorId", "Holiday", "TimezoneId", "", "Pin\tDoorID", "Index", "Index"};

static int err(int e) { lasterr = e; return e; }
static char *pth(char *o, const char *ip, const char *name)
{
    const char *d = getenv("ZK_STANDIN_DIR");
    snprintf(o, 1024, "%s/%s%s%s", d && *d ? d : "/nonexistent", ip, name ? "/" : "", name ? name : "");
    return o;
}
static int exists(const char *ip)
{
    char p[1024]; struct stat st;
    return *ip && *ip != '.' && !strchr(ip, '/') && stat(pth(p, ip, NULL), &st) == 0 && S_ISDIR(st.st_mode);
}
static const char *hip(void *h)
{
    intptr_t i = (intptr_t)h - 1;
    if (i < 0 || i >= MAXH || !exists(hs[i])) { err(E_NORESP); return NULL; }
    return hs[i];
}
static char *slurp(const char *p)
{
    FILE *f = fopen(p, "rb"); char *s; long n = 0;
    if (!f) return calloc(1, 1);
    fseek(f, 0, SEEK_END); n = ftell(f); rewind(f);
    s = calloc(n + 1, 1); n = fread(s, 1, n, f); fclose(f);
    return s;
}
/* Splits s in place into its non-empty pieces between any of seps. */
static char **split(char *s, const char *seps, int *n)
{
    char **v = malloc((strlen(s) / 2 + 2) * sizeof *v), *sv, *t;
    for (*n = 0, t = strtok_r(s, seps, &sv); t; t = strtok_r(NULL, seps, &sv)) v[(*n)++] = t;
    return v;
}
/* Value of field name in a "F=V<sep>F=V" text, names compared ignoring case. */
static int field(const char *rec, const char *name, char sep, char *o, int n)
{
    size_t l = strlen(name);
    for (const char *p = rec; p && *p; p = strchr(p, sep), p = p ? p + 1 : p)
        if (!strncasecmp(p, name, l) && p[l] == '=') {
            const char *e = strchr(p + l + 1, sep), *nl = strchr(p + l + 1, '\n');
            if (!e || (nl && nl < e)) e = nl ? nl : p + strlen(p);
            snprintf(o, n, "%.*s", (int)(e - p - l - 1), p + l + 1);
            return 1;
        }
    *o = 0;
    return 0;
}
static void info(const char *ip, const char *key, char *o, int n)
{
    char p[1024], *s = slurp(pth(p, ip, "info"));
    field(s, key, '\n', o, n); o[strcspn(o, "\r")] = 0; free(s);
}
static void setinfo(const char *ip, const char *key, const char *val)
{
    char p[1024], *s = slurp(pth(p, ip, "info")), **v; int n, i; FILE *f;
    v = split(s, "\r\n", &n);
    if ((f = fopen(p, "w"))) {
        for (i = 0; i < n; i++)
            if (strncasecmp(v[i], key, strlen(key)) || v[i][strlen(key)] != '=') fprintf(f, "%s\n", v[i]);
        fprintf(f, "%s=%s\n", key, val); fclose(f);
    }
    free(v); free(s);
}
/* Panel clock: host clock plus the panel's ClockOffset seconds. */
static void clock_(const char *ip, char *o)
{
    char v[32]; time_t t; info(ip, "ClockOffset", v, sizeof v);
    t = time(NULL) + atol(v); strftime(o, 32, "%Y-%m-%d %H:%M:%S", localtime(&t));
}
static void append(const char *ip, const char *name, const char *line)
{
    char p[1024]; FILE *f = fopen(pth(p, ip, name), "a");
    if (f) { fprintf(f, "%s\n", line); fclose(f); }
}
static int table(const char *t)
{
    for (int i = 0; i < 8; i++) if (t && !strcasecmp(t, TABLES[i])) return i;
    return -1;
}
/* 1 when every F=V pair of cond is in rec; pairs = how many cond has. */
static int match(const char *rec, const char *cond, int *pairs)
{
    char c[4096], v[512], w[512], *sv, *t; int ok = 1;
    snprintf(c, sizeof c, "%s", cond); *pairs = 0;
    for (t = strtok_r(c, "\t", &sv); t; t = strtok_r(NULL, "\t", &sv)) {
        char *eq = strchr(t, '=');
        if (!eq) continue;
        *eq = 0; (*pairs)++; snprintf(v, sizeof v, "%s", eq + 1);
        if (!field(rec, t, '\t', w, sizeof w) || strcmp(v, w)) ok = 0;
    }
    return ok;
}
static void save(const char *ip, int t, char **v, int n)
{
    char p[1024], q[1024]; FILE *f;
    mkdir(pth(p, ip, "tables"), 0777);
    snprintf(q, sizeof q, "tables/%s", TABLES[t]);
    if (!(f = fopen(pth(p, ip, q), "w"))) return;
    for (int i = 0; i < n; i++) if (v[i]) fprintf(f, "%s\n", v[i]);
    fclose(f);
}
static char *load(const char *ip, int t)
{
    char p[1024], q[1024]; snprintf(q, sizeof q, "tables/%s", TABLES[t]);
    return slurp(pth(p, ip, q));
}

static void *connect_(const char *params)
{
    char ip[64]; int i;
    if (!field(params ? params : "", "ipaddress", ',', ip, sizeof ip) || !exists(ip)) { err(E_CONN); return NULL; }
    for (i = 0; i < MAXH && hs[i][0]; i++);
    if (i == MAXH) { err(E_CONN); return NULL; }
    strcpy(hs[i], ip);
    return (void *)(intptr_t)(i + 1);
}
void *Connect(const char *params) { return LOCKED(connect_(params)); }
void Disconnect(void *h)
{
    intptr_t i = (intptr_t)h - 1;
    pthread_mutex_lock(&mu); if (i >= 0 && i < MAXH) hs[i][0] = 0; pthread_mutex_unlock(&mu);
}
int PullLastError(void) { return lasterr; }

/* relay.log line: time,operationid,param1,param2,param3,param4,options */
static int control(void *h, int op, int p1, int p2, int p3, int p4, const char *opt)
{
    const char *ip = hip(h); char t[32], l[512];
    if (!ip) return E_NORESP;
    clock_(ip, t); snprintf(l, sizeof l, "%s,%d,%d,%d,%d,%d,%s", t, op, p1, p2, p3, p4, opt ? opt : "");
    append(ip, "relay.log", l);
    return 0;
}
int ControlDevice(void *h, int op, int p1, int p2, int p3, int p4, const char *opt) { return LOCKED(control(h, op, p1, p2, p3, p4, opt)); }

/* One "MAC=..,IP=..,SN=..,Device=..,Ver=..\r\n" line per panel folder; the caller's buffer is 64 KiB. */
static int search(char *buf)
{
    struct dirent **d; const char *r = getenv("ZK_STANDIN_DIR"); int n, i, c = 0; size_t o = 0;
    char mac[64], sn[64], dev[64], ver[64];
    buf[0] = 0;
    if (!r || (n = scandir(r, &d, NULL, alphasort)) < 0) return 0;
    for (i = 0; i < n; i++) {
        const char *ip = d[i]->d_name;
        if (exists(ip) && o < 65000) {
            info(ip, "MAC", mac, 64); info(ip, "SN", sn, 64); info(ip, "Device", dev, 64); info(ip, "Ver", ver, 64);
            o += snprintf(buf + o, 65535 - o, "MAC=%s,IP=%s,SN=%s,Device=%s,Ver=%s\r\n", mac, ip, sn, dev, ver); c++;
        }
        free(d[i]);
    }
    free(d);
    return c;
}
int SearchDevice(const char *commtype, const char *address, char *buf) { return LOCKED(search(buf)); }

/* Hands out the lines appended to the panel's events file since the last call (read offset in
   <panel>/.rtlog), as many whole lines as fit; with none, one status line of event 255 carrying
   the panel clock, as the panels send. */
static int rtlog(void *h, char *buf, int len)
{
    const char *ip = hip(h); char p[1024], l[1024], t[32]; FILE *fo, *fe; long off = 0; int n = 0, o = 0;
    if (!ip) return E_NORESP;
    if (len < 64) return err(E_BUF);
    if (!(fo = fopen(pth(p, ip, ".rtlog"), "a+"))) return err(E_NORESP);
    flock(fileno(fo), LOCK_EX); rewind(fo);
    if (fscanf(fo, "%ld", &off) != 1) off = 0;
    if ((fe = fopen(pth(p, ip, "events"), "rb"))) {
        fseek(fe, 0, SEEK_END);
        if (off > ftell(fe)) off = 0;
        fseek(fe, off, SEEK_SET);
        while (fgets(l, sizeof l, fe) && strchr(l, '\n')) {
            l[strcspn(l, "\r\n")] = 0;
            if (*l && o + (int)strlen(l) + 3 > len) { if (o) break; *l = 0; } /* a line too long for any buffer is dropped */
            if (*l) { o += sprintf(buf + o, "%s\r\n", l); n++; }
            off = ftell(fe);
        }
        fclose(fe);
    }
    fseek(fo, 0, SEEK_SET);
    if (ftruncate(fileno(fo), 0) == 0) fprintf(fo, "%ld\n", off);
    fclose(fo);
    if (!n) { clock_(ip, t); o = sprintf(buf, "%s,0,0,0,255,0,0\r\n", t); n = 1; }
    buf[o] = 0;
    return n;
}
int GetRTLog(void *h, char *buf, int len) { return LOCKED(rtlog(h, buf, len)); }

/* A header line of the asked fields, then one line per record, all comma-separated. */
static int getdata(void *h, char *buf, int size, const char *tn, const char *fields)
{
    const char *ip = hip(h); int t = table(tn), n, nf, i, j, o; char *s, **v, f[2048], **fv, val[512];
    if (!ip) return E_NORESP;
    if (t < 0) return err(E_TABLE);
    snprintf(f, sizeof f, "%s", fields ? fields : ""); fv = split(f, "\t,", &nf);
    s = load(ip, t); v = split(s, "\r\n", &n);
    for (o = 0, i = 0; i < nf && o < size; i++) o += snprintf(buf + o, size - o, "%s%s", i ? "," : "", fv[i]);
    if (o < size) o += snprintf(buf + o, size - o, "\r\n");
    for (i = 0; i < n && o < size; i++) {
        for (j = 0; j < nf && o < size; j++) { field(v[i], fv[j], '\t', val, sizeof val); o += snprintf(buf + o, size - o, "%s%s", j ? "," : "", val); }
        if (o < size) o += snprintf(buf + o, size - o, "\r\n");
    }
    free(fv); free(v); free(s);
    return o >= size ? err(E_BUF) : n;
}
int GetDeviceData(void *h, char *buf, int size, const char *tn, const char *fields, const char *filter, const char *options)
{ return LOCKED(getdata(h, buf, size, tn, fields)); }

/* Records are split at line breaks or ';', fields at tabs; a record replaces the one with the same
   key fields (KEYS), else it is appended. */
static int setdata(void *h, const char *tn, const char *data)
{
    const char *ip = hip(h); int t = table(tn), n, nr, nf, i, j, k, pairs; char *s, **v, *d, **r, **fv, **nw, key[1024], val[512];
    if (!ip) return E_NORESP;
    if (t < 0) return err(E_TABLE);
    s = load(ip, t); v = split(s, "\r\n", &n); d = strdup(data ? data : ""); r = split(d, "\r\n;", &nr);
    v = realloc(v, (n + nr + 1) * sizeof *v); nw = calloc(nr + 1, sizeof *nw);
    for (i = 0; i < nr; i++) {
        char *rec = nw[i] = calloc(strlen(r[i]) + 1, 1), *kf = strdup(KEYS[t]), **kv;
        fv = split(r[i], "\t", &nf);
        for (j = 0; j < nf; j++) if (strchr(fv[j], '=')) { if (*rec) strcat(rec, "\t"); strcat(rec, fv[j]); }
        free(fv);
        kv = split(kf, "\t", &nf); key[0] = 0;
        for (j = 0; j < nf && field(rec, kv[j], '\t', val, sizeof val); j++)
            snprintf(key + strlen(key), sizeof key - strlen(key), "%s%s=%s", j ? "\t" : "", kv[j], val);
        for (k = (nf && j == nf) ? 0 : n; k < n; k++) if (v[k] && match(v[k], key, &pairs)) break;
        if (*rec) v[k < n ? k : n++] = rec;
        free(kv); free(kf);
    }
    save(ip, t, v, n);
    for (i = 0; i < nr; i++) free(nw[i]);
    free(nw); free(r); free(d); free(v); free(s);
    return 0;
}
int SetDeviceData(void *h, const char *tn, const char *data, const char *options) { return LOCKED(setdata(h, tn, data)); }

/* Each condition line (F=V, tab-separated) deletes the records holding all its pairs; data with
   no pair at all (e.g. a bare field list) clears the table. */
static int deldata(void *h, const char *tn, const char *data)
{
    const char *ip = hip(h); int t = table(tn), n, nc, i, j, pairs, any = 0; char *s, **v, *d, **c;
    if (!ip) return E_NORESP;
    if (t < 0) return err(E_TABLE);
    s = load(ip, t); v = split(s, "\r\n", &n); d = strdup(data ? data : ""); c = split(d, "\r\n;", &nc);
    for (j = 0; j < nc; j++) { match("", c[j], &pairs); any |= pairs > 0; }
    for (i = 0; i < n; i++)
        for (j = 0; j < nc || !any; j++)
            if (!any || (match(v[i], c[j], &pairs) && pairs)) { v[i] = NULL; break; }
    save(ip, t, v, n);
    free(c); free(d); free(v); free(s);
    return 0;
}
int DeleteDeviceData(void *h, const char *tn, const char *data, const char *options) { return LOCKED(deldata(h, tn, data)); }

/* "K=V,K=V": each kept in the panel's info file. */
static int setparam(void *h, const char *items)
{
    const char *ip = hip(h); char *d, **v; int n, i;
    if (!ip) return E_NORESP;
    d = strdup(items ? items : ""); v = split(d, ",", &n);
    for (i = 0; i < n; i++) { char *eq = strchr(v[i], '='); if (eq) { *eq = 0; setinfo(ip, v[i], eq + 1); } }
    free(v); free(d);
    return 0;
}
int SetDeviceParam(void *h, const char *items) { return LOCKED(setparam(h, items)); }

/* "K,K" answers "K=V,K=V" from info; ~SerialNumber, ~DeviceName, FirmVer and IPAddress name SN,
   Device, Ver and the folder. */
static int getparam(void *h, char *buf, int size, const char *items)
{
    static const char *alias[][2] = {{"~SerialNumber", "SN"}, {"~DeviceName", "Device"}, {"FirmVer", "Ver"}};
    const char *ip = hip(h); char *d, **v, val[512]; int n, i, k, o = 0;
    if (!ip) return E_NORESP;
    d = strdup(items ? items : ""); v = split(d, ",", &n); buf[0] = 0;
    for (i = 0; i < n && o < size; i++) {
        const char *key = v[i];
        for (k = 0; k < 3; k++) if (!strcasecmp(key, alias[k][0])) key = alias[k][1];
        if (!strcasecmp(key, "IPAddress")) snprintf(val, sizeof val, "%s", ip); else info(ip, key, val, sizeof val);
        o += snprintf(buf + o, size - o, "%s%s=%s", i ? "," : "", v[i], val);
    }
    free(v); free(d);
    return o >= size ? err(E_BUF) : 0;
}
int GetDeviceParam(void *h, char *buf, int size, const char *items) { return LOCKED(getparam(h, buf, size, items)); }

/* "MAC=..,IPAddress=..": the panel with that MAC moves to the folder of the new address. */
static int modip(const char *buffer)
{
    struct dirent **d; const char *r = getenv("ZK_STANDIN_DIR"); char mac[64], nip[64], m[64], a[1024], b[1024];
    int n, i, res = E_PARAM;
    if (!field(buffer, "MAC", ',', mac, 64) || !field(buffer, "IPAddress", ',', nip, 64) || !*mac || !r) return err(E_PARAM);
    if (exists(nip) || *nip == '.' || strchr(nip, '/') || (n = scandir(r, &d, NULL, alphasort)) < 0) return err(E_PARAM);
    for (i = 0; i < n; i++) {
        if (res && exists(d[i]->d_name)) {
            info(d[i]->d_name, "MAC", m, 64);
            if (!strcasecmp(m, mac) && !rename(pth(a, d[i]->d_name, NULL), pth(b, nip, NULL))) res = 0;
        }
        free(d[i]);
    }
    free(d);
    return res ? err(res) : 0;
}
int ModifyIPAddress(const char *commtype, const char *address, const char *buffer) { return LOCKED(modip(buffer)); }
