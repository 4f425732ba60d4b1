/*
 * Stand-in for Windows CE's Coredll, for running VoiceTime off Windows CE.
 * Only the two functions that the program calls: GetLocalTime reads this machine's
 * local clock, and PlaySound, with no speaker here, prints the clip's file name.
 */
#include <stdio.h>
#include <string.h>
#include <sys/time.h>
#include <time.h>

typedef struct
{
    unsigned short wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

void GetLocalTime(SYSTEMTIME *sysTime)
{
    struct timeval now;
    struct tm local;

    gettimeofday(&now, NULL);
    localtime_r(&now.tv_sec, &local);
    sysTime->wYear = local.tm_year + 1900;
    sysTime->wMonth = local.tm_mon + 1;
    sysTime->wDayOfWeek = local.tm_wday;
    sysTime->wDay = local.tm_mday;
    sysTime->wHour = local.tm_hour;
    sysTime->wMinute = local.tm_min;
    sysTime->wSecond = local.tm_sec;
    sysTime->wMilliseconds = now.tv_usec / 1000;
}

/* The name comes as "file:/dir\clip.wav". Flags 0 is a synchronous play: it returns when done. */
int PlaySound(const char *szSound, int hMod, int flags)
{
    char path[4096];
    char *c;
    FILE *file;

    if (strncmp(szSound, "file:", 5) == 0)
        szSound += 5;
    snprintf(path, sizeof path, "%s", szSound);
    for (c = path; *c; c++)
        if (*c == '\\')
            *c = '/';
    file = fopen(path, "rb");
    if (file == NULL)
    {
        fprintf(stderr, "PlaySound: cannot open %s\n", path);
        return 0;
    }
    fclose(file);
    c = strrchr(path, '/');
    printf("%s\n", c ? c + 1 : path);
    fflush(stdout);
    return 1;
}
