/*
 * Stand-in for the card reader's native library ICReader.dll: the reader's DES, on OpenSSL's
 * libcrypto.
 */
#define OPENSSL_SUPPRESS_DEPRECATED
#include <string.h>
#include <openssl/des.h>
#include "icreader.h"

void des3_block(const unsigned char key[16], const unsigned char in[8], unsigned char out[8], int encrypt)
{
    DES_cblock k1, k2, block;
    DES_key_schedule s1, s2;
    memcpy(k1, key, 8);
    memcpy(k2, key + 8, 8);
    memcpy(block, in, 8);
    DES_set_key_unchecked(&k1, &s1);
    DES_set_key_unchecked(&k2, &s2);
    DES_ecb2_encrypt(&block, (DES_cblock *)out, &s1, &s2, encrypt ? DES_ENCRYPT : DES_DECRYPT);
}

/* Decrypts one block, as the program decrypts the copyright text. */
int Triple3DESDecrypt(const unsigned char *key, const unsigned char *in, unsigned char *out)
{
    des3_block(key, in, out, 0);
    return DEVICE_ERROR_OK;
}
