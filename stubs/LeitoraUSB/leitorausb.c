/* Stand-in for LeitoraUSB.dll (USB reader of remote controls/tags, frmDispositivo's LerAcionador).
   Each call takes the next read from the queue file named by LEITORAUSB_FILA (one "tipo serial3d serial7d contador
   bateria botao" line per read, consumed as read); with no read queued it answers a zeroed record. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { int Tipo, Serial3d, Serial7d, Contador, Bateria, Botao; } SAcionador;

SAcionador LerAcionador(int tipo_serial)
{
    SAcionador r; memset(&r, 0, sizeof r);
    const char *fila = getenv("LEITORAUSB_FILA");
    if (!fila) return r;
    FILE *f = fopen(fila, "r");
    if (!f) return r;
    char primeira[256], resto[65536]; size_t n = 0;
    if (fgets(primeira, sizeof primeira, f)) {
        sscanf(primeira, "%d %d %d %d %d %d", &r.Tipo, &r.Serial3d, &r.Serial7d, &r.Contador, &r.Bateria, &r.Botao);
        n = fread(resto, 1, sizeof resto, f);
    }
    fclose(f);
    f = fopen(fila, "w");
    if (f) { fwrite(resto, 1, n, f); fclose(f); }
    return r;
}
