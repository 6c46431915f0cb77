/* Stand-in for the reader makers' libraries DL6940CSharp.dll and DL6950CSharp.dll (built as
   libDL6940CSharp.so and, with -DDL6950, libDL6950CSharp.so): no device is reached, and a port
   outside 1-65535 fails as a reader that does not answer. A handle keeps its antenna mask;
   Inventory_G2 reports the tags listed in the file that READER_TAGS names, one EPC in hex a line,
   laid out as DL6950Class.Inventory reads them. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>

#ifdef DL6950
#define READERTYPE 0x8A
#define BUFFER 50000
#else
#define READERTYPE 0x0A
#define BUFFER 5000
#endif
#define HANDLES 64
#define FAILED 0x30

typedef unsigned char byte;

static int opened[HANDLES];
static byte antenna[HANDLES];

static int known(int handle)
{
    return handle >= 0 && handle < HANDLES && opened[handle];
}

int OpenNetPort(int port, const char *ip, byte *comadr, int *handle)
{
    if (port <= 0 || port > 65535) return FAILED;
    for (int i = 1; i < HANDLES; i++)
        if (!opened[i]) {
            opened[i] = 1;
            antenna[i] = 0;
            *handle = i;
            return 0;
        }
    return FAILED;
}

int CloseNetPort(int handle)
{
    if (!known(handle)) return FAILED;
    opened[handle] = 0;
    return 0;
}

int GetReaderInformation(byte *comadr, byte *version, byte *readertype, byte *trtype, byte *dmaxfre,
                         byte *dminfre, byte *powerdbm, byte *scantime, byte *ant, byte *beepen,
                         byte *outputrep,
#ifdef DL6950
                         byte *checkant,
#endif
                         int handle)
{
    if (!known(handle)) return FAILED;
    *readertype = READERTYPE;
    *ant = antenna[handle];
    return 0;
}

int SetAntennaMultiplexing(byte *comadr, byte ant, int handle)
{
    if (!known(handle)) return FAILED;
    antenna[handle] = ant;
    return 0;
}

int Inventory_G2(byte *comadr,
#ifdef DL6950
                 byte qvalue, byte session,
#endif
                 byte maskmem, byte *maskadr, byte masklen, byte *maskdata, byte maskflag, byte adrtid,
                 byte lentid, byte tidflag, byte *epclist, byte *ant, int *totallen, int *cardnum,
                 int handle)
{
    const char *name = getenv("READER_TAGS");
    FILE *f;
    char line[1024];
    if (!known(handle)) return FAILED;
    f = name ? fopen(name, "r") : NULL;
    *cardnum = *totallen = 0;
    *ant = antenna[handle];
    while (f && *totallen + 258 <= BUFFER && fgets(line, sizeof line, f)) {
        byte *entry = epclist + *totallen;
        int len;
        unsigned int value;
        for (len = 0; len < 255 && isxdigit(line[2 * len]) && isxdigit(line[2 * len + 1]); len++) {
            sscanf(line + 2 * len, "%2x", &value);
            entry[1 + len] = (byte)value;
        }
        if (len == 0) continue;
        entry[0] = (byte)len;
#ifdef DL6950
        entry[1 + len++] = 0; /* the 6950 adds one byte after each EPC */
#endif
        *totallen += 1 + len;
        (*cardnum)++;
    }
    if (f) fclose(f);
    return 1;
}
