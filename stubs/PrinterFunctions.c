/*
 * Stand-in for PrinterFunctions.dll, the native library through which IxneTia
 * drives the Windows print spooler, a host these machines lack. It holds just
 * the two functions that MainForm imports: each writes one line to standard
 * error saying what the spooler is asked, with the names it was given, and
 * returns success. Mono hands the strings over as UTF-16 (CharSet.Unicode).
 * Built with gcc into libPrinterFunctions.so beside IxneTia.exe by IxneTia.csproj.
 */
#include <stdio.h>
#include <stdint.h>

static void put_utf16(const uint16_t *s)
{
    for (; s && *s; s++) {
        if (*s < 0x80) {
            fputc(*s, stderr);
        } else if (*s < 0x800) {
            fputc(0xC0 | (*s >> 6), stderr);
            fputc(0x80 | (*s & 0x3F), stderr);
        } else {
            fputc(0xE0 | (*s >> 12), stderr);
            fputc(0x80 | ((*s >> 6) & 0x3F), stderr);
            fputc(0x80 | (*s & 0x3F), stderr);
        }
    }
}

int RedirectLocalPrinterTraffic(const uint16_t *srcPrinterName, const uint16_t *destPrinterName)
{
    fputs("PrinterFunctions: redirect printer '", stderr);
    put_utf16(srcPrinterName);
    fputs("' to printer '", stderr);
    put_utf16(destPrinterName);
    fputs("'\n", stderr);
    return 1;
}

int RestoreLocalPrinter(const uint16_t *printerName, const uint16_t *portName, const uint16_t *driverName)
{
    fputs("PrinterFunctions: restore printer '", stderr);
    put_utf16(printerName);
    fputs("' to port '", stderr);
    put_utf16(portName);
    fputs("' with driver '", stderr);
    put_utf16(driverName);
    fputs("'\n", stderr);
    return 1;
}
