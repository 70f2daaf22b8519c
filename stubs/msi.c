/* Stand-in for msi.dll, the Windows Installer (loaded as libmsi.so). It answers from an
   installer database: the text file named by MSI_DATABASE, one line per installed
   component or feature, fields split by single spaces:
     component {component code} key path
     feature {product code} feature name INSTALLSTATE
   A relative key path is taken from the database's folder. Strings are UTF-16, as Mono
   marshals them for CharSet.Unicode; this stand-in handles ASCII text only. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define INSTALLSTATE_MOREDATA -3
#define INSTALLSTATE_UNKNOWN -1
#define INSTALLSTATE_LOCAL 3

static void narrow(const uint16_t *wide, char *text, size_t size)
{
    size_t i = 0;
    for (; wide[i] && i + 1 < size; ++i) text[i] = (char)wide[i];
    text[i] = '\0';
}

/* Copies the rest of the first database line that starts with prefix; 0 when none does. */
static int lookup(const char *prefix, char *rest, size_t size)
{
    const char *db = getenv("MSI_DATABASE");
    FILE *f = db ? fopen(db, "r") : NULL;
    char line[1024];
    int found = 0;
    while (f && !found && fgets(line, sizeof line, f)) {
        if (!strncmp(line, prefix, strlen(prefix))) {
            line[strcspn(line, "\r\n")] = '\0';
            snprintf(rest, size, "%s", line + strlen(prefix));
            found = 1;
        }
    }
    if (f) fclose(f);
    return found;
}

int MsiLocateComponent(const uint16_t *component, uint16_t *path, int64_t *pathSize)
{
    char code[64], prefix[128], keyPath[1024], full[2048];
    narrow(component, code, sizeof code);
    snprintf(prefix, sizeof prefix, "component %s ", code);
    if (!lookup(prefix, keyPath, sizeof keyPath))
        return INSTALLSTATE_UNKNOWN;

    const char *db = getenv("MSI_DATABASE");
    const char *slash = strrchr(db, '/');
    if (keyPath[0] == '/' || !slash)
        snprintf(full, sizeof full, "%s", keyPath);
    else
        snprintf(full, sizeof full, "%.*s/%s", (int)(slash - db), db, keyPath);

    int64_t length = (int64_t)strlen(full);
    if (length >= *pathSize) {
        *pathSize = length;
        return INSTALLSTATE_MOREDATA;
    }
    for (int64_t i = 0; i <= length; ++i)
        path[i] = (unsigned char)full[i];
    *pathSize = length;
    return INSTALLSTATE_LOCAL;
}

int MsiQueryFeatureState(const uint16_t *product, const uint16_t *feature)
{
    char code[64], name[64], prefix[160], state[16];
    narrow(product, code, sizeof code);
    narrow(feature, name, sizeof name);
    snprintf(prefix, sizeof prefix, "feature %s %s ", code, name);
    return lookup(prefix, state, sizeof state) ? atoi(state) : INSTALLSTATE_UNKNOWN;
}
