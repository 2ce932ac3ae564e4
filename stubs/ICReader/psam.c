/*
 * Stand-in for the card reader's native library ICReader.dll: the PSAM slots. Slot 0 holds the
 * authentication master key card, slot 1 the PSAM card to be issued; slots 2 and 3 are empty.
 * Each card answers the APDUs that HDPsamHelper's issuing chain sends, as a card would: data,
 * then the status word.
 */
#define OPENSSL_SUPPRESS_DEPRECATED
#include <string.h>
#include <openssl/rand.h>
#include "icreader.h"

static const unsigned char s_atr_master[] = { 0x3B, 0x6C, 0x00, 0x00, 0x86, 0x38, 0x4D, 0x41, 0x53, 0x54, 0x45, 0x52, 0x90, 0x00 };
/* The PSAM card's file system is built (ED A2 at the end); HDPsamHelper copies the 5 bytes
   that start seven from the end. */
static const unsigned char s_atr_psam[] = { 0x3B, 0x6C, 0x00, 0x00, 0x86, 0x38, 0x11, 0x22, 0x33, 0x44, 0x55, 0x00, 0xED, 0xA2 };

/* The key both cards share: the master card's mode A key (801A 1A BA, 80FA) and the key the
   PSAM card checks external authentication (0082) with. Mode B (801A 3A B2, for cards whose key
   differs) and the diversify command (801A 3E 21) select their root key diversified by the
   command's 8 bytes. */
static const unsigned char s_auth_key[16] = { 0x57, 0x41, 0x4E, 0x47, 0x4A, 0x49, 0x41, 0x4E, 0x20, 0x41, 0x55, 0x54, 0x48, 0x4B, 0x45, 0x59 };
static const unsigned char s_init_root[16] = { 0x49, 0x4E, 0x49, 0x54, 0x20, 0x52, 0x4F, 0x4F, 0x54, 0x20, 0x4B, 0x45, 0x59, 0x20, 0x42, 0x41 };
static const unsigned char s_div_root[16] = { 0x44, 0x49, 0x56, 0x45, 0x52, 0x53, 0x49, 0x46, 0x59, 0x20, 0x52, 0x4F, 0x4F, 0x54, 0x4B, 0x59 };

/* The keys the master card exports (BFE6 0000) by their 4-byte id: Ktran, Ktag, Kcard, KB4. */
static const struct {
    unsigned char id[4];
    unsigned char key[16];
} s_master_keys[] = {
    { { 0x25, 0x01, 0xA1, 0x00 }, { 0x11, 0x11, 0x11, 0x11, 0x11, 0x11, 0x11, 0x11, 0xA1, 0xA1, 0xA1, 0xA1, 0xA1, 0xA1, 0xA1, 0xA1 } },
    { { 0x01, 0x42, 0x01, 0x00 }, { 0x22, 0x22, 0x22, 0x22, 0x22, 0x22, 0x22, 0x22, 0x42, 0x42, 0x42, 0x42, 0x42, 0x42, 0x42, 0x42 } },
    { { 0x01, 0x22, 0x02, 0x00 }, { 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x33, 0x22, 0x22, 0x22, 0x22, 0x22, 0x22, 0x22, 0x22 } },
    { { 0x25, 0x01, 0xB4, 0x00 }, { 0x44, 0x44, 0x44, 0x44, 0x44, 0x44, 0x44, 0x44, 0xB4, 0xB4, 0xB4, 0xB4, 0xB4, 0xB4, 0xB4, 0xB4 } },
};

/* What a card keeps between commands; cleared by its reset. */
struct psam_card {
    int in_df20;                   /* current directory: DF20, else the MF 3F00 */
    unsigned char challenge[8];
    int has_challenge;
    int authenticated;             /* slot 1: external authentication passed since the reset */
    unsigned char selected[16];    /* slot 0: the key 801A selected */
    unsigned char selected_id[4];
    int has_selected;
};

static struct psam_card s_cards[2];
/* The 32-byte keys 84D4 wrote to the PSAM card, by directory (MF, DF20) and key number P2. */
static unsigned char s_psam_keys[2][256][32];

static void reset_card(int slot)
{
    memset(&s_cards[slot], 0, sizeof s_cards[slot]);
}

/* Diversifies a root key by 8 bytes: the encryption of the bytes and of their complement. */
static void diversify(const unsigned char root[16], const unsigned char in[8], unsigned char out[16])
{
    unsigned char inv[8];
    int i;
    for (i = 0; i < 8; i++)
        inv[i] = (unsigned char)~in[i];
    des3_block(root, in, out, 1);
    des3_block(root, inv, out + 8, 1);
}

/* A key exported in cipher: its id, the key and 80 00.. padding encrypted under the shared key. */
static void export_key(const unsigned char id[4], const unsigned char key[16], unsigned char out[32])
{
    unsigned char plain[32] = { 0 };
    int i;
    memcpy(plain, id, 4);
    memcpy(plain + 4, key, 16);
    plain[20] = 0x80;
    for (i = 0; i < 32; i += 8)
        des3_block(s_auth_key, plain + i, out + i, 1);
}

static int status(unsigned char *res, int n, unsigned short sw)
{
    res[n] = (unsigned char)(sw >> 8);
    res[n + 1] = (unsigned char)sw;
    return n + 2;
}

/* Runs one APDU on the card in slot 0 or 1; res (at least 40 bytes) gets data and status word.
   Returns the answer's length. */
static int psam_apdu(int slot, const unsigned char *cmd, int len, unsigned char *res)
{
    struct psam_card *c = &s_cards[slot];
    const unsigned char *data = cmd + 5;
    unsigned short op;
    int lc, i;
    unsigned char out[8];

    if (len < 4)
        return status(res, 0, 0x6700);
    lc = len > 5 ? cmd[4] : 0;
    if (len > 5 && len < 5 + lc)
        return status(res, 0, 0x6700);
    op = (unsigned short)(cmd[0] << 8 | cmd[1]);

    if (op == 0x00A4) {
        if (lc == 0 || (lc == 2 && data[0] == 0x3F && data[1] == 0x00))
            c->in_df20 = 0;
        else if (lc == 2 && data[0] == 0xDF && data[1] == 0x20)
            c->in_df20 = 1;
        else
            return status(res, 0, 0x6A82);
        return status(res, 0, 0x9000);
    }
    if (op == 0x0084) {
        int le = len == 5 ? cmd[4] : 0;
        if (le != 4 && le != 8)
            return status(res, 0, 0x6700);
        memset(c->challenge, 0, 8);
        RAND_bytes(c->challenge, le);
        c->has_challenge = 1;
        memcpy(res, c->challenge, le);
        return status(res, le, 0x9000);
    }

    if (slot == 0 && op == 0x801A) {
        unsigned short key = (unsigned short)(cmd[2] << 8 | cmd[3]);
        if (key == 0x1ABA) {
            memcpy(c->selected, s_auth_key, 16);
        } else if (key == 0x3AB2 || key == 0x3E21) {
            if (lc != 8)
                return status(res, 0, 0x6700);
            diversify(key == 0x3AB2 ? s_init_root : s_div_root, data, c->selected);
        } else {
            return status(res, 0, 0x6A88);
        }
        memcpy(c->selected_id, cmd, 4);
        c->has_selected = 1;
        return status(res, 0, 0x9000);
    }
    if (slot == 0 && op == 0x80FA) {
        if (lc != 16)
            return status(res, 0, 0x6700);
        if (!c->has_selected)
            return status(res, 0, 0x6985);
        /* Second half: the encryption of the second 8 bytes; first half XOR second half: the
           encryption of the first 8 bytes. */
        des3_block(c->selected, data + 8, res + 8, 1);
        des3_block(c->selected, data, out, 1);
        for (i = 0; i < 8; i++)
            res[i] = out[i] ^ res[8 + i];
        return status(res, 16, 0x9000);
    }
    if (slot == 0 && op == 0xBFE6) {
        if (cmd[3] == 0x02) {
            /* the key the last 801A selected and diversified */
            if (!c->has_selected)
                return status(res, 0, 0x6985);
            export_key(c->selected_id, c->selected, res);
            return status(res, 32, 0x9000);
        }
        if (lc != 4)
            return status(res, 0, 0x6700);
        for (i = 0; i < (int)(sizeof s_master_keys / sizeof s_master_keys[0]); i++) {
            if (memcmp(s_master_keys[i].id, data, 4) == 0) {
                export_key(s_master_keys[i].id, s_master_keys[i].key, res);
                return status(res, 32, 0x9000);
            }
        }
        return status(res, 0, 0x6A88);
    }

    if (slot == 1 && op == 0x0082) {
        int ok;
        if (lc != 8)
            return status(res, 0, 0x6700);
        if (!c->has_challenge)
            return status(res, 0, 0x6985);
        des3_block(s_auth_key, c->challenge, out, 1);
        ok = memcmp(out, data, 8) == 0;
        c->has_challenge = 0;
        c->authenticated = ok;
        return status(res, 0, ok ? 0x9000 : 0x6300);
    }
    if (slot == 1 && op == 0x84D4) {
        if (lc != 32)
            return status(res, 0, 0x6700);
        if (!c->authenticated)
            return status(res, 0, 0x6982);
        memcpy(s_psam_keys[c->in_df20][cmd[3]], data, 32);
        return status(res, 0, 0x9000);
    }
    return status(res, 0, 0x6D00);
}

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
    reset_card(slot);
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

int PsamApduTransferSlot(unsigned char addr, unsigned char slot, const unsigned char *cmd, unsigned char cmdLen,
                         unsigned char *res, int *resLen, int maxLen)
{
    unsigned char buf[64];
    int n;
    (void)addr;
    REQUIRE_CONNECTED();
    if (slot > 1)
        return DEVICE_ERROR_FAIL;
    n = psam_apdu(slot, cmd, cmdLen, buf);
    if (n > maxLen)
        return DEVICE_ERROR_FAIL;
    memcpy(res, buf, n);
    *resLen = n;
    return DEVICE_ERROR_OK;
}

int PsamApduTransfer(unsigned char addr, const unsigned char *cmd, unsigned char cmdLen,
                     unsigned char *res, unsigned char *resLen, unsigned char maxLen)
{
    int n = 0;
    int ret = PsamApduTransferSlot(addr, 0, cmd, cmdLen, res, &n, maxLen);
    if (ret == DEVICE_ERROR_OK)
        *resLen = (unsigned char)n;
    return ret;
}

int PsamApduTransfer2(unsigned char addr, const unsigned char *cmd, unsigned char cmdLen,
                      unsigned char *res, unsigned char *resLen, unsigned char maxLen)
{
    int n = 0;
    int ret = PsamApduTransferSlot(addr, 1, cmd, cmdLen, res, &n, maxLen);
    if (ret == DEVICE_ERROR_OK)
        *resLen = (unsigned char)n;
    return ret;
}
