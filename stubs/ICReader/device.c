/*
 * Stand-in for the card reader's native library ICReader.dll: the reader's versions, serial
 * number, address, copyright text and the parameters it works on by itself.
 */
#include <string.h>
#include "icreader.h"

static const char s_software_version[] = "V1.00 stand-in";
static const char s_hardware_version[] = "HW1.0 stand-in";
static const char s_copyright[] = "Copyright (c) reader stand-in";
/* The key the program decrypts the copyright text with. */
static const unsigned char s_copyright_key[16];

static unsigned char s_serial[8];
static unsigned char s_dev_address = 0;
static unsigned char s_work_params[255];
static unsigned char s_work_params_len = 0;

static int copy_text(const char *text, unsigned char *out, unsigned char maxLen)
{
    size_t len = strlen(text) + 1;
    if (len > maxLen)
        return DEVICE_ERROR_FAIL;
    memcpy(out, text, len);
    return DEVICE_ERROR_OK;
}

int GetSoftwareVersion(unsigned char addr, unsigned char *version, unsigned char maxLen)
{
    (void)addr;
    REQUIRE_CONNECTED();
    return copy_text(s_software_version, version, maxLen);
}

int GetHardwareVersion(unsigned char addr, unsigned char *version, unsigned char maxLen)
{
    (void)addr;
    REQUIRE_CONNECTED();
    return copy_text(s_hardware_version, version, maxLen);
}

int SetReaderSerialNum(unsigned char addr, const unsigned char *serialNum, unsigned char len)
{
    (void)addr;
    REQUIRE_CONNECTED();
    if (len != sizeof s_serial)
        return DEVICE_ERROR_FAIL;
    memcpy(s_serial, serialNum, sizeof s_serial);
    return DEVICE_ERROR_OK;
}

int GetReaderSerialNum(unsigned char addr, unsigned char *serialNum, unsigned char *len, unsigned char maxLen)
{
    (void)addr;
    REQUIRE_CONNECTED();
    if (maxLen < sizeof s_serial)
        return DEVICE_ERROR_FAIL;
    memcpy(serialNum, s_serial, sizeof s_serial);
    *len = sizeof s_serial;
    return DEVICE_ERROR_OK;
}

int SetDevAddress(unsigned char addr, unsigned char devAddress)
{
    (void)addr;
    REQUIRE_CONNECTED();
    s_dev_address = devAddress;
    return DEVICE_ERROR_OK;
}

int GetDevAddress(unsigned char addr, unsigned char *devAddress)
{
    (void)addr;
    REQUIRE_CONNECTED();
    *devAddress = s_dev_address;
    return DEVICE_ERROR_OK;
}

/* The copyright text in 3DES-encrypted whole blocks; len is the length of the plain text. */
int GetCopyrightInformations(unsigned char *info, unsigned char *len, unsigned char maxLen)
{
    unsigned char block[8];
    size_t plain = strlen(s_copyright);
    size_t padded = (plain + 7) / 8 * 8;
    size_t i;
    REQUIRE_CONNECTED();
    if (padded > maxLen)
        return DEVICE_ERROR_FAIL;
    for (i = 0; i < padded; i += 8) {
        memset(block, 0, sizeof block);
        memcpy(block, s_copyright + i, plain - i < 8 ? plain - i : 8);
        des3_block(s_copyright_key, block, info + i, 1);
    }
    *len = (unsigned char)plain;
    return DEVICE_ERROR_OK;
}

int SetAutoModuleWorkParameters(unsigned char addr, const unsigned char *parameters, unsigned char len)
{
    (void)addr;
    REQUIRE_CONNECTED();
    memcpy(s_work_params, parameters, len);
    s_work_params_len = len;
    return DEVICE_ERROR_OK;
}

int GetModuleAutoWorkParameters(unsigned char addr, unsigned char *parameters, unsigned char *len, unsigned char maxLen)
{
    (void)addr;
    REQUIRE_CONNECTED();
    if (maxLen < s_work_params_len)
        return DEVICE_ERROR_FAIL;
    memcpy(parameters, s_work_params, s_work_params_len);
    *len = s_work_params_len;
    return DEVICE_ERROR_OK;
}
