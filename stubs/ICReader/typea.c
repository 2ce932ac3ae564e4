/*
 * Stand-in for the card reader's native library ICReader.dll: the TypeA CPU card on the reader.
 * It answers the commands of ApduCommandHelper as a card would (data, then the status word):
 * erase, create the key file, a DF or a binary file, load a key, select, get a challenge,
 * external authentication, read and write binary.
 */
#define OPENSSL_SUPPRESS_DEPRECATED
#include <string.h>
#include <openssl/rand.h>
#include "icreader.h"

#define MAX_FILES 16
#define MAX_KEYS 16
#define MAX_SIZE 1024

#define TYPE_DF 0x38
#define TYPE_KEY 0x3F
#define TYPE_BINARY 0x28

/* File 0 is the MF 3F00; a file's parent is the index of its DF. */
struct file {
    unsigned short fid;
    unsigned char type;
    int parent;
    int size;
    unsigned char data[MAX_SIZE];
};

struct key {
    int df;
    unsigned char id;
    unsigned char type;
    unsigned char value[16];
};

static struct file s_files[MAX_FILES] = { { 0x3F00, TYPE_DF, -1, 0, { 0 } } };
static int s_file_count = 1;
static struct key s_keys[MAX_KEYS];
static int s_key_count = 0;
static int s_df = 0;
static int s_ef = -1;
static unsigned char s_challenge[8];
static int s_has_challenge = 0;

static int status(unsigned char *res, int n, unsigned short sw)
{
    res[n] = (unsigned char)(sw >> 8);
    res[n + 1] = (unsigned char)sw;
    return n + 2;
}

static int find_file(int df, unsigned short fid)
{
    int i;
    for (i = 1; i < s_file_count; i++)
        if (s_files[i].parent == df && s_files[i].fid == fid)
            return i;
    return -1;
}

static struct key *find_key(int df, unsigned char id)
{
    int i;
    for (i = 0; i < s_key_count; i++)
        if (s_keys[i].df == df && s_keys[i].id == id)
            return &s_keys[i];
    return NULL;
}

/* 80E0 P1P2 = FID; data: type, size (2 bytes), rights... */
static int create_file(const unsigned char *cmd, int lc, const unsigned char *data, unsigned char *res)
{
    struct file *f;
    unsigned short fid = (unsigned short)(cmd[2] << 8 | cmd[3]);
    int size;
    if (lc < 7)
        return status(res, 0, 0x6700);
    size = data[1] << 8 | data[2];
    if (data[0] != TYPE_DF && data[0] != TYPE_KEY && data[0] != TYPE_BINARY)
        return status(res, 0, 0x6A80);
    if (data[0] == TYPE_BINARY && size > MAX_SIZE)
        return status(res, 0, 0x6A84);
    if (find_file(s_df, fid) >= 0)
        return status(res, 0, 0x6A89);
    if (s_file_count == MAX_FILES)
        return status(res, 0, 0x6A84);
    f = &s_files[s_file_count++];
    memset(f, 0, sizeof *f);
    f->fid = fid;
    f->type = data[0];
    f->parent = s_df;
    f->size = data[0] == TYPE_BINARY ? size : 0;
    return status(res, 0, 0x9000);
}

static int card_apdu(const unsigned char *cmd, int len, unsigned char *res, int maxLen)
{
    const unsigned char *data = cmd + 5;
    unsigned short op;
    int lc, i;

    if (len < 4)
        return status(res, 0, 0x6700);
    lc = len > 5 ? cmd[4] : 0;
    if (len > 5 && len < 5 + lc)
        return status(res, 0, 0x6700);
    op = (unsigned short)(cmd[0] << 8 | cmd[1]);

    switch (op) {
    case 0x800E: /* erase everything under the MF */
        s_file_count = 1;
        s_key_count = 0;
        s_df = 0;
        s_ef = -1;
        return status(res, 0, 0x9000);
    case 0x80E0:
        return create_file(cmd, lc, data, res);
    case 0x80D4: { /* data: type, use right, change right, state, error counter, 16 key bytes */
        struct key *k;
        int kf;
        if (lc != 21)
            return status(res, 0, 0x6700);
        for (kf = 1; kf < s_file_count; kf++)
            if (s_files[kf].parent == s_df && s_files[kf].type == TYPE_KEY)
                break;
        if (kf == s_file_count)
            return status(res, 0, 0x6A82);
        k = find_key(s_df, cmd[3]);
        if (k == NULL) {
            if (s_key_count == MAX_KEYS)
                return status(res, 0, 0x6A84);
            k = &s_keys[s_key_count++];
        }
        k->df = s_df;
        k->id = cmd[3];
        k->type = data[0];
        memcpy(k->value, data + 5, 16);
        return status(res, 0, 0x9000);
    }
    case 0x00A4: {
        unsigned short fid;
        int f;
        if (lc != 2)
            return status(res, 0, 0x6700);
        fid = (unsigned short)(data[0] << 8 | data[1]);
        f = fid == 0x3F00 ? 0 : find_file(s_df, fid);
        if (f < 0 || s_files[f].type == TYPE_KEY)
            return status(res, 0, 0x6A82);
        if (s_files[f].type == TYPE_DF) {
            s_df = f;
            s_ef = -1;
        } else {
            s_ef = f;
        }
        return status(res, 0, 0x9000);
    }
    case 0x0084: {
        int le = len == 5 ? cmd[4] : 0;
        if (le != 4 && le != 8)
            return status(res, 0, 0x6700);
        memset(s_challenge, 0, sizeof s_challenge);
        RAND_bytes(s_challenge, le);
        s_has_challenge = 1;
        memcpy(res, s_challenge, le);
        return status(res, le, 0x9000);
    }
    case 0x0082: {
        struct key *k = find_key(s_df, cmd[3]);
        unsigned char out[8];
        int ok;
        if (lc != 8)
            return status(res, 0, 0x6700);
        if (k == NULL)
            return status(res, 0, 0x6A88);
        if (!s_has_challenge)
            return status(res, 0, 0x6985);
        des3_block(k->value, s_challenge, out, 1);
        ok = memcmp(out, data, 8) == 0;
        s_has_challenge = 0;
        return status(res, 0, ok ? 0x9000 : 0x6300);
    }
    case 0x00B0:
    case 0x00D6: { /* P1P2 is the offset in the selected binary file */
        int offset = cmd[2] << 8 | cmd[3];
        int n = op == 0x00B0 ? (len == 5 ? cmd[4] : 0) : lc;
        struct file *f;
        if (s_ef < 0)
            return status(res, 0, 0x6986);
        f = &s_files[s_ef];
        if (f->type != TYPE_BINARY)
            return status(res, 0, 0x6981);
        if (n == 0 || offset + n > f->size)
            return status(res, 0, 0x6B00);
        if (op == 0x00D6) {
            memcpy(f->data + offset, data, n);
            return status(res, 0, 0x9000);
        }
        if (n + 2 > maxLen)
            return status(res, 0, 0x6700);
        for (i = 0; i < n; i++)
            res[i] = f->data[offset + i];
        return status(res, n, 0x9000);
    }
    default:
        return status(res, 0, 0x6D00);
    }
}

int TypeAApduTransfer(unsigned char addr, const unsigned char *cmd, unsigned char cmdLen,
                      unsigned char *res, int *resLen, int maxLen)
{
    (void)addr;
    REQUIRE_CONNECTED();
    if (maxLen < 2)
        return DEVICE_ERROR_FAIL;
    *resLen = card_apdu(cmd, cmdLen, res, maxLen);
    return DEVICE_ERROR_OK;
}
