/*
 * Stand-in for the card reader's native library ICReader.dll: the G1 (ISO15693) tag on the
 * reader. A tag has an 8-byte UID and 28 blocks of 4 bytes. Which tag lies on the reader is read
 * at every call from the file named by the environment variable ICREADER_FIELD (the UID in hex;
 * a missing or empty file means no tag); without the variable a tag with a fixed UID lies there.
 * Each tag keeps its blocks for the life of the process.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "icreader.h"

#define UID_LEN 8
#define BLOCK_SIZE 4
#define BLOCK_COUNT 28
#define MAX_TAGS 64
#define CATEGORY_G1 0x01

struct tag {
    unsigned char uid[UID_LEN];
    unsigned char blocks[BLOCK_COUNT][BLOCK_SIZE];
};

static const unsigned char s_fixed_uid[UID_LEN] = { 0xE0, 0x04, 0x01, 0x50, 0x3C, 0x5A, 0x21, 0x7E };
static struct tag s_tags[MAX_TAGS];
static int s_tag_count = 0;

int PsamCpuResetSlot(unsigned char addr, unsigned char slot, unsigned char *atr, unsigned char *atrLen, unsigned char maxLen);

/* Reads the UID of the tag in the field; 0 when there is none (or the file holds no 8-byte UID). */
static int read_field(unsigned char uid[UID_LEN])
{
    const char *path = getenv("ICREADER_FIELD");
    char text[64];
    size_t n, i;
    int digits = 0;
    FILE *f;

    if (path == NULL) {
        memcpy(uid, s_fixed_uid, UID_LEN);
        return 1;
    }
    f = fopen(path, "r");
    if (f == NULL)
        return 0;
    n = fread(text, 1, sizeof text - 1, f);
    fclose(f);
    for (i = 0; i < n; i++) {
        int c = (unsigned char)text[i];
        if (isspace(c))
            continue;
        if (!isxdigit(c) || digits == UID_LEN * 2)
            return 0;
        c = isdigit(c) ? c - '0' : tolower(c) - 'a' + 10;
        if (digits % 2 == 0)
            uid[digits / 2] = (unsigned char)(c << 4);
        else
            uid[digits / 2] |= (unsigned char)c;
        digits++;
    }
    return digits == UID_LEN * 2;
}

/* The tag in the field, with the blocks it kept; NULL when there is none. */
static struct tag *field_tag(void)
{
    unsigned char uid[UID_LEN];
    int i;

    if (!read_field(uid))
        return NULL;
    for (i = 0; i < s_tag_count; i++) {
        if (memcmp(s_tags[i].uid, uid, UID_LEN) == 0)
            return &s_tags[i];
    }
    if (s_tag_count == MAX_TAGS)
        return NULL;
    memcpy(s_tags[s_tag_count].uid, uid, UID_LEN);
    return &s_tags[s_tag_count++];
}

int GetModuleSupportCardUID(unsigned char addr, unsigned char *uid, unsigned char *uidLen, unsigned char *category, unsigned char maxLen)
{
    struct tag *t;
    (void)addr;
    REQUIRE_CONNECTED();
    t = field_tag();
    if (t == NULL)
        return DEVICE_ERROR_TIMEOUT;
    if (maxLen < UID_LEN)
        return DEVICE_ERROR_FAIL;
    memcpy(uid, t->uid, UID_LEN);
    *uidLen = UID_LEN;
    *category = CATEGORY_G1;
    return DEVICE_ERROR_OK;
}

int ISO15693Inventory(unsigned char addr, unsigned char flags, unsigned char afi, unsigned char maskLen, unsigned char *mask, unsigned char *uid)
{
    struct tag *t;
    (void)addr;
    (void)flags;
    (void)afi;
    (void)maskLen;
    (void)mask;
    REQUIRE_CONNECTED();
    t = field_tag();
    if (t == NULL)
        return DEVICE_ERROR_TIMEOUT;
    memcpy(uid, t->uid, UID_LEN);
    return DEVICE_ERROR_OK;
}

/* The tag in the field when blocks start .. start + count - 1 exist on it, else NULL with *err set. */
static struct tag *tag_blocks(unsigned char start, unsigned char count, int *err)
{
    struct tag *t = field_tag();
    if (t == NULL) {
        *err = DEVICE_ERROR_TIMEOUT;
        return NULL;
    }
    if (count == 0 || start + count > BLOCK_COUNT) {
        *err = DEVICE_ERROR_FAIL;
        return NULL;
    }
    return t;
}

int ISO15693Read(unsigned char addr, unsigned char flags, unsigned char startBlock, unsigned char blockCount, unsigned char *uid, unsigned char *data, unsigned char *len, unsigned char maxLen)
{
    struct tag *t;
    int err;
    (void)addr;
    (void)flags;
    (void)uid;
    REQUIRE_CONNECTED();
    t = tag_blocks(startBlock, blockCount, &err);
    if (t == NULL)
        return err;
    if (blockCount * BLOCK_SIZE > maxLen)
        return DEVICE_ERROR_FAIL;
    memcpy(data, t->blocks[startBlock], blockCount * BLOCK_SIZE);
    *len = (unsigned char)(blockCount * BLOCK_SIZE);
    return DEVICE_ERROR_OK;
}

int ISO15693Write(unsigned char addr, unsigned char flags, unsigned char startBlock, unsigned char blockCount, unsigned char *uid, unsigned char *data, unsigned char len)
{
    struct tag *t;
    int err;
    (void)addr;
    (void)flags;
    (void)uid;
    REQUIRE_CONNECTED();
    t = tag_blocks(startBlock, blockCount, &err);
    if (t == NULL)
        return err;
    if (len != blockCount * BLOCK_SIZE)
        return DEVICE_ERROR_FAIL;
    memcpy(t->blocks[startBlock], data, len);
    return DEVICE_ERROR_OK;
}

/* Prepares issuing a user tag: needs the tag and the authentication card in slot 0. */
int ISO15693SM7InitUserTagIssue(unsigned char addr)
{
    unsigned char atr[64];
    unsigned char atrLen = 0;
    REQUIRE_CONNECTED();
    if (field_tag() == NULL)
        return DEVICE_ERROR_TIMEOUT;
    return PsamCpuResetSlot(addr, 0, atr, &atrLen, sizeof atr);
}

int ISO15693ReadForSecurity(unsigned char addr, unsigned char block, unsigned char *data, unsigned char *len, unsigned char maxLen)
{
    struct tag *t;
    int err;
    (void)addr;
    REQUIRE_CONNECTED();
    t = tag_blocks(block, 1, &err);
    if (t == NULL)
        return err;
    if (maxLen < BLOCK_SIZE)
        return DEVICE_ERROR_FAIL;
    memcpy(data, t->blocks[block], BLOCK_SIZE);
    *len = BLOCK_SIZE;
    return DEVICE_ERROR_OK;
}

int ISO15693WriteForSecurity(unsigned char addr, unsigned char block, unsigned char *data)
{
    struct tag *t;
    int err;
    (void)addr;
    REQUIRE_CONNECTED();
    t = tag_blocks(block, 1, &err);
    if (t == NULL)
        return err;
    memcpy(t->blocks[block], data, BLOCK_SIZE);
    return DEVICE_ERROR_OK;
}
