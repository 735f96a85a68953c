/*
 * Stand-in for the PaSoRi card reader's library (felicalib.dll), for machines without the
 * reader. It holds only the functions the program calls. A card lies on the reader while the
 * file named by the environment variable PASORI_CARD holds its IDm as 16 hex digits; an empty
 * or missing file means no card.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { int open; } pasori;
typedef struct { unsigned char idm[8]; } felica;

pasori *pasori_open(char *dummy) { (void)dummy; pasori *p = calloc(1, sizeof(pasori)); p->open = 1; return p; }
int pasori_init(pasori *p) { return p ? 0 : -1; }
void pasori_close(pasori *p) { free(p); }

felica *felica_polling(pasori *p, unsigned short systemcode, unsigned char rfu, unsigned char time_slot)
{
    (void)p; (void)systemcode; (void)rfu; (void)time_slot;
    const char *name = getenv("PASORI_CARD");
    if (!name) return NULL;
    FILE *f = fopen(name, "r");
    if (!f) return NULL;
    char hex[17] = {0};
    int n = fscanf(f, "%16[0-9a-fA-F]", hex);
    fclose(f);
    if (n != 1 || strlen(hex) != 16) return NULL;
    felica *c = malloc(sizeof(felica));
    for (int i = 0; i < 8; i++) {
        char two[3] = { hex[2 * i], hex[2 * i + 1], 0 };
        c->idm[i] = (unsigned char)strtoul(two, NULL, 16);
    }
    return c;
}

void felica_getidm(felica *f, unsigned char *data) { memcpy(data, f->idm, 8); }
void felica_free(felica *f) { free(f); }
