/* Stand-in for DDB_DLL.dll, the dashboard's licence library (loaded as libDDB_DLL.so).
   It always refuses: no licence, no registration key is ever accepted, and the licence
   fields are empty. The computer IDs are derived from this machine. */
#include <stdio.h>
#include <unistd.h>

static void write_empty(char *buf, int strlen) { if (strlen > 0) buf[0] = '\0'; }

/* FNV-1a hash of /etc/machine-id, or of the host name where that file is missing. */
static unsigned long long machine_hash(void)
{
    char id[256] = "";
    FILE *f = fopen("/etc/machine-id", "r");
    if (!f || !fgets(id, sizeof id, f)) gethostname(id, sizeof id - 1);
    if (f) fclose(f);
    unsigned long long h = 14695981039346656037ULL;
    for (const char *p = id; *p && *p != '\n'; ++p) h = (h ^ (unsigned char)*p) * 1099511628211ULL;
    return h;
}

int Func1(void) { return 0; }
void Func3(char *buf, int strlen) { write_empty(buf, strlen); }
void Func4(char *buf, int strlen) { write_empty(buf, strlen); }
void Func5(char *buf, int strlen) { write_empty(buf, strlen); }
/* Long computer ID: 20 digits. */
void Func6(char *buf, int strlen) { snprintf(buf, strlen, "%020llu", machine_hash()); }
/* Short computer ID: 8 hex digits. */
void Func7(char *buf, int strlen)
{
    unsigned long long h = machine_hash();
    snprintf(buf, strlen, "%08X", (unsigned)(h ^ (h >> 32)));
}
int Func8(void) { return 0; }
int Func9(void) { return 0; }
int Func10(void *hWnd) { return 0; }
int Func11(void) { return 0; }
