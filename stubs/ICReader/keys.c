/*
 * Stand-in for the card reader's native library ICReader.dll: the factory keys, 16 bytes of
 * which the vendor key is bytes 0-7 and the customer key bytes 8-15.
 */
#include <string.h>
#include "icreader.h"

static unsigned char s_factory[16];

int ISO693SETFactoyParam(unsigned char addr, const unsigned char *param, unsigned char len)
{
    (void)addr;
    REQUIRE_CONNECTED();
    if (len != sizeof s_factory)
        return DEVICE_ERROR_FAIL;
    memcpy(s_factory, param, sizeof s_factory);
    return DEVICE_ERROR_OK;
}

int ISO693GETFactoyParam(unsigned char addr, unsigned char *param, unsigned char *len, unsigned char maxLen)
{
    (void)addr;
    REQUIRE_CONNECTED();
    if (maxLen < sizeof s_factory)
        return DEVICE_ERROR_FAIL;
    memcpy(param, s_factory, sizeof s_factory);
    *len = sizeof s_factory;
    return DEVICE_ERROR_OK;
}

static int set_half(int offset, const unsigned char *code, unsigned char len)
{
    REQUIRE_CONNECTED();
    if (len != 8)
        return DEVICE_ERROR_FAIL;
    memcpy(s_factory + offset, code, 8);
    return DEVICE_ERROR_OK;
}

int ISO693SETFactoyParam_VendorCode(unsigned char addr, const unsigned char *code, unsigned char len)
{
    (void)addr;
    return set_half(0, code, len);
}

int ISO693SETFactoyParam_UserCode(unsigned char addr, const unsigned char *code, unsigned char len)
{
    (void)addr;
    return set_half(8, code, len);
}
