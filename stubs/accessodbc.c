/* Stand-in for the Microsoft Access ODBC driver, which these machines lack. Its only function,
   SQLDriverConnect, takes the database file from DBQ= (backslashes read as slashes) and opens it
   through the SQLite ODBC driver, which this library links in: the driver manager finds every
   other ODBC function there. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <string.h>
#include <strings.h>

typedef short (*driverconnect)(void *, void *, unsigned char *, short, unsigned char *, short, short *, unsigned short);

short SQLDriverConnect(void *hdbc, void *hwnd, unsigned char *in, short inlen, unsigned char *out,
                       short outmax, short *outlen, unsigned short completion)
{
    char text[4096], conn[4200];
    char *dbq = NULL, *end;
    size_t len = inlen < 0 ? strlen((char *)in) : (size_t)inlen;
    if (len >= sizeof text) len = sizeof text - 1;
    memcpy(text, in, len);
    text[len] = '\0';
    for (char *p = text; *p; p++) {
        if (*p == '\\') *p = '/';
        if (!dbq && strncasecmp(p, "DBQ=", 4) == 0 && (p == text || p[-1] == ';')) dbq = p + 4;
    }
    if (!dbq) dbq = "";
    if ((end = strchr(dbq, ';')) != NULL) *end = '\0';
    strcpy(conn, "Database=");
    strcat(conn, dbq);
    driverconnect sqlite = (driverconnect)dlsym(RTLD_NEXT, "SQLDriverConnect");
    return sqlite(hdbc, hwnd, (unsigned char *)conn, -3 /* SQL_NTS */, out, outmax, outlen, completion);
}
