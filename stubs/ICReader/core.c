/*
 * Stand-in for the card reader's native library ICReader.dll: the link to the reader.
 */
#include <stdio.h>
#include <time.h>
#include "icreader.h"

int g_connected = 0;

/* After SwitchApp the reader restarts and does not answer until this time. */
static struct timespec s_restart_until;

static int restarting(void)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return now.tv_sec < s_restart_until.tv_sec
        || (now.tv_sec == s_restart_until.tv_sec && now.tv_nsec < s_restart_until.tv_nsec);
}

int USBHidInitCommunicate(void)
{
    if (restarting())
        return DEVICE_ERROR_NO_CONNECT;
    g_connected = 1;
    return DEVICE_ERROR_OK;
}

int USBHidExitCommunicate(void)
{
    g_connected = 0;
    return DEVICE_ERROR_OK;
}

/* Restarts the reader into its application: the link drops and the reader is away for a second. */
int SwitchApp(unsigned char addr)
{
    (void)addr;
    REQUIRE_CONNECTED();
    g_connected = 0;
    clock_gettime(CLOCK_MONOTONIC, &s_restart_until);
    s_restart_until.tv_sec += 1;
    return DEVICE_ERROR_OK;
}

int Logcat(const char *logcat)
{
    fprintf(stderr, "%s\n", logcat);
    return DEVICE_ERROR_OK;
}

/* 0 plain, 1 cipher communication. */
static unsigned char s_comm_mode = 0;
/* 0 the reader is driven by the program (read/write), else it works on its own. */
static unsigned char s_work_mode = 0;

int ExchangeRandom(unsigned char addr, unsigned char mode)
{
    (void)addr;
    REQUIRE_CONNECTED();
    if (mode > 1)
        return DEVICE_ERROR_FAIL;
    s_comm_mode = mode;
    return DEVICE_ERROR_OK;
}

int EnterPlainModeForUpgrade(void)
{
    REQUIRE_CONNECTED();
    s_comm_mode = 0;
    return DEVICE_ERROR_OK;
}

int SetWorkmode(unsigned char addr, unsigned char mode)
{
    (void)addr;
    REQUIRE_CONNECTED();
    s_work_mode = mode;
    return DEVICE_ERROR_OK;
}

int GetWorkmode(unsigned char addr, unsigned char *mode)
{
    (void)addr;
    REQUIRE_CONNECTED();
    *mode = s_work_mode;
    return DEVICE_ERROR_OK;
}

int ControlBuzzerTest(unsigned char addr, unsigned char time, unsigned char count)
{
    (void)addr;
    (void)time;
    (void)count;
    REQUIRE_CONNECTED();
    return DEVICE_ERROR_OK;
}
