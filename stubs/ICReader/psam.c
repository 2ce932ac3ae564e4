/*
 * Stand-in for the card reader's native library ICReader.dll: the PSAM slots. Slot 0 holds the
 * authentication master key card, slot 1 the PSAM card to be issued; slots 2 and 3 are empty.
 */
#include <string.h>
#include "icreader.h"

static const unsigned char s_atr_master[] = { 0x3B, 0x6C, 0x00, 0x00, 0x86, 0x38, 0x4D, 0x41, 0x53, 0x54, 0x45, 0x52, 0x90, 0x00 };
/* The PSAM card's file system is built (ED A2 at the end); HDPsamHelper copies the 5 bytes
   that start seven from the end. */
static const unsigned char s_atr_psam[] = { 0x3B, 0x6C, 0x00, 0x00, 0x86, 0x38, 0x11, 0x22, 0x33, 0x44, 0x55, 0x00, 0xED, 0xA2 };

int PsamCpuResetSlot(unsigned char addr, unsigned char slot, unsigned char *atr, unsigned char *atrLen, unsigned char maxLen)
{
    const unsigned char *src;
    unsigned char len;
    (void)addr;
    REQUIRE_CONNECTED();
    if (slot == 0) {
        src = s_atr_master;
        len = sizeof s_atr_master;
    } else if (slot == 1) {
        src = s_atr_psam;
        len = sizeof s_atr_psam;
    } else {
        return DEVICE_ERROR_FAIL;
    }
    if (len > maxLen)
        return DEVICE_ERROR_FAIL;
    memcpy(atr, src, len);
    *atrLen = len;
    return DEVICE_ERROR_OK;
}

int PsamCpuReset(unsigned char addr, unsigned char *atr, unsigned char *atrLen, unsigned char maxLen)
{
    return PsamCpuResetSlot(addr, 0, atr, atrLen, maxLen);
}

int PsamCpuReset2(unsigned char addr, unsigned char *atr, unsigned char *atrLen, unsigned char maxLen)
{
    return PsamCpuResetSlot(addr, 1, atr, atrLen, maxLen);
}
