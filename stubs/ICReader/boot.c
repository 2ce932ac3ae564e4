/*
 * Stand-in for the card reader's native library ICReader.dll: the reader's bootloader and the
 * flash image it writes. The environment variable ICREADER_BOOTLOADER, read at every call,
 * chooses which bootloader answers: "new" (the default) streams the image, "old" erases, writes
 * and checks it, "MH32F" does as old through the ...ForTooBigFile calls.
 */
#include <stdlib.h>
#include <string.h>
#include "icreader.h"

/* The program's largest image (2032 KB) and a little room past it. */
#define FLASH_SIZE (2032 * 1024 + 256)
/* The new bootloader takes at most this many bytes per LoadingAppDataStream call. */
#define STREAM_CHUNK 256

enum { BOOT_NEW, BOOT_OLD, BOOT_MH32F };

static unsigned char s_flash[FLASH_SIZE];
/* The new bootloader's transfer: the image size announced and the bytes taken so far. */
static unsigned int s_stream_size = 0;
static unsigned int s_stream_taken = 0;

static int boot_kind(void)
{
    const char *kind = getenv("ICREADER_BOOTLOADER");
    if (kind != NULL && strcmp(kind, "old") == 0)
        return BOOT_OLD;
    if (kind != NULL && strcmp(kind, "MH32F") == 0)
        return BOOT_MH32F;
    return BOOT_NEW;
}

/* A call the bootloader in the reader does not know fails. */
#define REQUIRE_BOOT(test) do { REQUIRE_CONNECTED(); if (!(test)) return DEVICE_ERROR_FAIL; } while (0)

/* ---- the new bootloader ---- */

int HostConnectModule(void)
{
    REQUIRE_BOOT(boot_kind() == BOOT_NEW);
    return DEVICE_ERROR_OK;
}

/* Restarts the packet numbering: a transfer begins anew. */
int HostSyncPackno(void)
{
    REQUIRE_BOOT(boot_kind() == BOOT_NEW);
    s_stream_size = 0;
    s_stream_taken = 0;
    return DEVICE_ERROR_OK;
}

/* The version is one character, ended by a zero byte. */
int HostGetBootloaderVersion(unsigned char *version)
{
    REQUIRE_BOOT(boot_kind() == BOOT_NEW);
    version[0] = '3';
    version[1] = 0;
    return DEVICE_ERROR_OK;
}

int HostGetBootLoaderID(unsigned char *id, unsigned char *len)
{
    static const unsigned char s_id[12] = {
        0x35, 0x31, 0x4B, 0x48, 0x10, 0x22, 0x03, 0x57, 0x00, 0x1A, 0x00, 0x2F };
    REQUIRE_BOOT(boot_kind() == BOOT_NEW);
    memcpy(id, s_id, sizeof s_id);
    *len = sizeof s_id;
    return DEVICE_ERROR_OK;
}

/* Four configuration words. */
int HostReadConfig(int *config)
{
    REQUIRE_BOOT(boot_kind() == BOOT_NEW);
    config[0] = 0x000000A5;
    config[1] = 0x0000FFFF;
    config[2] = 0x00000000;
    config[3] = 0x0000FFFF;
    return DEVICE_ERROR_OK;
}

/*
 * Takes the image in order: offset 0 announces a transfer of fileSize bytes, each call writes
 * up to STREAM_CHUNK bytes of data at its offset and reports how many it took.
 */
int LoadingAppDataStream(unsigned char addr, unsigned int fileSize, unsigned int offset,
                         unsigned char *data, unsigned int *written)
{
    unsigned int n;
    (void)addr;
    REQUIRE_BOOT(boot_kind() == BOOT_NEW);
    if (offset == 0)
    {
        if (fileSize == 0 || fileSize > FLASH_SIZE)
            return DEVICE_ERROR_FAIL;
        s_stream_size = fileSize;
        s_stream_taken = 0;
    }
    if (fileSize != s_stream_size || offset != s_stream_taken || offset >= fileSize)
        return DEVICE_ERROR_FAIL;
    n = fileSize - offset;
    if (n > STREAM_CHUNK)
        n = STREAM_CHUNK;
    memcpy(s_flash + offset, data, n);
    s_stream_taken += n;
    *written = n;
    return DEVICE_ERROR_OK;
}

/* Starts the application only once the whole image has arrived. */
int HostBootJumpApp(void)
{
    REQUIRE_BOOT(boot_kind() == BOOT_NEW);
    if (s_stream_size == 0 || s_stream_taken != s_stream_size)
        return DEVICE_ERROR_FAIL;
    s_stream_size = 0;
    s_stream_taken = 0;
    return DEVICE_ERROR_OK;
}

/* ---- the old bootloaders (old and MH32F) ---- */

int GetBootladerVersion(unsigned char addr, unsigned char *version, unsigned char *len, unsigned char maxLen)
{
    const char *text;
    size_t n;
    (void)addr;
    REQUIRE_BOOT(boot_kind() != BOOT_NEW);
    text = boot_kind() == BOOT_MH32F ? "MH32F103 BOOT V1.0" : "B000 BOOT V2.3";
    n = strlen(text);
    if (n > maxLen)
        return DEVICE_ERROR_FAIL;
    memcpy(version, text, n);
    *len = (unsigned char)n;
    return DEVICE_ERROR_OK;
}

int EarseFlashApp(unsigned char addr)
{
    (void)addr;
    REQUIRE_BOOT(boot_kind() != BOOT_NEW);
    memset(s_flash, 0xFF, sizeof s_flash);
    return DEVICE_ERROR_OK;
}

static int write_flash(int offset, unsigned char len, const unsigned char *data, unsigned char dataLen)
{
    if (offset < 0 || len > dataLen || (unsigned int)offset + len > FLASH_SIZE)
        return DEVICE_ERROR_FAIL;
    memcpy(s_flash + offset, data, len);
    return DEVICE_ERROR_OK;
}

/* Answers 0 only when the image's bytes, each XORed with 0x86, sum to checkData. */
static int check_flash(unsigned int start, unsigned int len, unsigned int checkData)
{
    unsigned int i, sum = 0;
    if (start > FLASH_SIZE || len > FLASH_SIZE - start)
        return DEVICE_ERROR_FAIL;
    for (i = 0; i < len; i++)
        sum += s_flash[start + i] ^ 0x86;
    return sum == checkData ? DEVICE_ERROR_OK : DEVICE_ERROR_FAIL;
}

int WriteFlash(unsigned char addr, int offset, unsigned char len, unsigned char *data, unsigned char dataLen)
{
    (void)addr;
    REQUIRE_BOOT(boot_kind() == BOOT_OLD);
    return write_flash(offset, len, data, dataLen);
}

int CheckBootloader(unsigned char addr, unsigned int start, unsigned int len, unsigned int checkData)
{
    (void)addr;
    REQUIRE_BOOT(boot_kind() == BOOT_OLD);
    return check_flash(start, len, checkData);
}

int WriteFlashForTooBigFile(unsigned char addr, int offset, unsigned char len, unsigned char *data, unsigned char dataLen)
{
    (void)addr;
    REQUIRE_BOOT(boot_kind() == BOOT_MH32F);
    return write_flash(offset, len, data, dataLen);
}

int CheckBootloaderForTooBigFile(unsigned char addr, unsigned int start, unsigned int len, unsigned int checkData)
{
    (void)addr;
    REQUIRE_BOOT(boot_kind() == BOOT_MH32F);
    return check_flash(start, len, checkData);
}
