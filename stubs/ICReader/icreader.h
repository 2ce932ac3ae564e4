/*
 * Stand-in for the card reader's native library ICReader.dll. The reader is a device that
 * can't be had here, so this library keeps the reader's state in memory for the life of the
 * process and answers the program's calls on it. Built by the build into libICReader.so.
 */
#ifndef ICREADER_H
#define ICREADER_H

#define DEVICE_ERROR_OK 0
#define DEVICE_ERROR_TIMEOUT -13
#define DEVICE_ERROR_NO_CONNECT -15
#define DEVICE_ERROR_ILLEGAL_CARD -19
#define DEVICE_ERROR_KEY -20
#define DEVICE_ERROR_FAIL -1

/* 1 while the program holds the link to the reader. */
extern int g_connected;

/* Every call but the link itself answers DEVICE_ERROR_NO_CONNECT while not connected. */
#define REQUIRE_CONNECTED() do { if (!g_connected) return DEVICE_ERROR_NO_CONNECT; } while (0)

/* Two-key 3DES in ECB mode on one 8-byte block (OpenSSL's libcrypto); encrypt 1 or 0. */
void des3_block(const unsigned char key[16], const unsigned char in[8], unsigned char out[8], int encrypt);

#endif
