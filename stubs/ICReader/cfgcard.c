/*
 * Stand-in for the card reader's native library ICReader.dll: the config card on the reader.
 * The card is blank, or a config card holding a 6-byte key and the 175 bytes that the
 * program's ConfigCard structure marshals to.
 */
#include <string.h>
#include "icreader.h"

#define CFG_KEY_LEN 6
#define CFG_LEN 175

static int s_issued;
static unsigned char s_key[CFG_KEY_LEN];
static unsigned char s_cfg[CFG_LEN];

int CreateConfigCard(const unsigned char *keyA, const unsigned char *cfg)
{
    REQUIRE_CONNECTED();
    if (s_issued)
        return DEVICE_ERROR_ILLEGAL_CARD;
    memcpy(s_key, keyA, CFG_KEY_LEN);
    memcpy(s_cfg, cfg, CFG_LEN);
    s_issued = 1;
    return DEVICE_ERROR_OK;
}

int ModifyConfigCard(const unsigned char *keyA, const unsigned char *cfg)
{
    REQUIRE_CONNECTED();
    if (!s_issued)
        return DEVICE_ERROR_ILLEGAL_CARD;
    if (memcmp(s_key, keyA, CFG_KEY_LEN) != 0)
        return DEVICE_ERROR_KEY;
    memcpy(s_cfg, cfg, CFG_LEN);
    return DEVICE_ERROR_OK;
}

int ReadConfigCard(unsigned char *keyA, unsigned char *cfg)
{
    REQUIRE_CONNECTED();
    if (!s_issued)
        return DEVICE_ERROR_ILLEGAL_CARD;
    memcpy(keyA, s_key, CFG_KEY_LEN);
    memcpy(cfg, s_cfg, CFG_LEN);
    return DEVICE_ERROR_OK;
}

int ResetConfigCard(void)
{
    REQUIRE_CONNECTED();
    if (!s_issued)
        return DEVICE_ERROR_ILLEGAL_CARD;
    s_issued = 0;
    memset(s_key, 0, sizeof s_key);
    memset(s_cfg, 0, sizeof s_cfg);
    return DEVICE_ERROR_OK;
}
