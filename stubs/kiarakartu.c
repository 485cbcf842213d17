/* Stand-in for KIARAKARTU.dll, the key-card encoder's native library: the card is the file kartu.txt. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

char *bacakartu(void)
{
    char buf[1024] = "";
    FILE *f = fopen("kartu.txt", "r");
    if (f) { buf[fread(buf, 1, sizeof buf - 1, f)] = 0; fclose(f); }
    return strdup(buf);
}

static char *tulis(const char *data)
{
    FILE *f = fopen("kartu.txt", "w");
    if (f) { fputs(data, f); fclose(f); }
    return bacakartu();
}

char *kartubaru(const char *data) { return tulis(data); }
char *kartukopi(const char *data) { return tulis(data); }
char *hapuskartu(void) { return tulis(""); }
