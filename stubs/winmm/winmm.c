/*
 * Stand-in for winmm.dll's MCI string interface (mciSendString), for machines with no sound device.
 * It is not Windows' winmm: it plays nothing. It answers the commands MostExams sends to an
 * "mpegvideo" device: open, set speed, play, stop, close and status position/length/mode, from the
 * real file (an mp3's length summed from its frames, a wav's from its header) and the real elapsed
 * time (position = elapsed x speed / 1000 while playing). Each command is logged to stderr with the
 * device's file, speed and position. Built by src/Typing_Master.csproj into libwinmm.so.
 */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_FILE_NOT_FOUND 275
#define MCIERR_MISSING_PARAMETER 273
#define MCIERR_UNSUPPORTED_FUNCTION 274

struct device {
    char alias[64];
    char file[1024];
    long length;      /* ms */
    long position;    /* ms, at the last start or stop */
    double started;   /* ms on the monotonic clock when playing, else 0 */
    long speed;       /* 1000 = as recorded */
};

static struct device devices[8];

static double now_ms(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec * 1000.0 + t.tv_nsec / 1e6;
}

/* Length in ms of an MPEG audio layer III file, summed frame by frame after any ID3v2 tag. */
static long mp3_length(unsigned char *b, long n)
{
    static const int rates1[] = {0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320, 0};
    static const int rates2[] = {0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160, 0};
    static const int freqs[] = {44100, 48000, 32000, 0};
    double ms = 0;
    int frames = 0;
    long i = 0;
    if (n > 10 && memcmp(b, "ID3", 3) == 0)
        i = 10 + ((b[6] & 127) << 21 | (b[7] & 127) << 14 | (b[8] & 127) << 7 | (b[9] & 127)) + (b[5] & 16 ? 10 : 0);
    while (i + 4 <= n) {
        int version = (b[i + 1] >> 3) & 3; /* 3 = MPEG1, 2 = MPEG2, 0 = MPEG2.5 */
        int bitrate = (version == 3 ? rates1 : rates2)[b[i + 2] >> 4] * 1000;
        int freq = freqs[(b[i + 2] >> 2) & 3] >> (version == 3 ? 0 : version == 2 ? 1 : 2);
        if (b[i] != 0xFF || (b[i + 1] & 0xE0) != 0xE0 || version == 1 || ((b[i + 1] >> 1) & 3) != 1 || !bitrate || !freq) {
            i++; /* not a layer III frame header: look further */
            continue;
        }
        int samples = version == 3 ? 1152 : 576;
        long size = samples / 8 * bitrate / freq + ((b[i + 2] >> 1) & 1);
        /* a first frame holding a Xing/Info header carries no sound */
        if (frames++ || i + size > n || !(memmem(b + i, size, "Xing", 4) || memmem(b + i, size, "Info", 4)))
            ms += samples * 1000.0 / freq;
        i += size;
    }
    return (long)ms;
}

/* Length in ms of a PCM wav file: the data chunk's size over the byte rate. */
static long wav_length(unsigned char *b, long n)
{
    long i = 12, rate = 0;
    while (i + 8 <= n) {
        long size = b[i + 4] | b[i + 5] << 8 | b[i + 6] << 16 | (long)b[i + 7] << 24;
        if (memcmp(b + i, "fmt ", 4) == 0 && i + 20 <= n)
            rate = b[i + 16] | b[i + 17] << 8 | b[i + 18] << 16 | (long)b[i + 19] << 24;
        if (memcmp(b + i, "data", 4) == 0)
            return rate ? (long)(size * 1000.0 / rate) : 0;
        i += 8 + size + (size & 1);
    }
    return 0;
}

static long file_length(const char *path, int *found)
{
    FILE *f = fopen(path, "rb");
    char unix_path[1024], *c;
    long n, ms;
    unsigned char *b;
    if (!f) { /* a Windows path: read its backslashes as slashes, as Mono's MONO_IOMAP does */
        snprintf(unix_path, sizeof unix_path, "%s", path);
        for (c = unix_path; *c; c++)
            if (*c == '\\')
                *c = '/';
        f = fopen(unix_path, "rb");
    }
    *found = f != NULL;
    if (!f)
        return 0;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    b = malloc(n > 0 ? n : 1);
    n = (long)fread(b, 1, n, f);
    fclose(f);
    ms = n > 12 && memcmp(b, "RIFF", 4) == 0 ? wav_length(b, n) : mp3_length(b, n);
    free(b);
    return ms;
}

/* The position now; a device that has played to its end stops there. */
static long position(struct device *d)
{
    if (d->started) {
        long p = d->position + (long)((now_ms() - d->started) * d->speed / 1000);
        if (p < d->length)
            return p;
        d->position = d->length;
        d->started = 0;
    }
    return d->position;
}

/* Splits the command into words; a word in double quotes may hold spaces. */
static int split(char *s, char **words, int max)
{
    int n = 0;
    while (*s && n < max) {
        while (*s == ' ')
            s++;
        if (!*s)
            break;
        if (*s == '"') {
            words[n++] = ++s;
            s = strchr(s, '"');
            if (!s)
                break;
        } else {
            words[n++] = s;
            s += strcspn(s, " ");
        }
        if (*s)
            *s++ = 0;
    }
    return n;
}

static int run(char **w, int n, char *buffer, int size)
{
    struct device *d = NULL;
    int i;
    if (n < 2)
        return MCIERR_MISSING_PARAMETER;
    if (strcasecmp(w[0], "open") == 0) {
        int found;
        for (i = 2; i + 1 < n && strcasecmp(w[i], "alias"); i++)
            ;
        if (i + 1 >= n)
            return MCIERR_MISSING_PARAMETER;
        for (d = devices; d < devices + 8 && d->alias[0]; d++)
            ;
        if (d == devices + 8)
            return MCIERR_UNSUPPORTED_FUNCTION;
        long length = file_length(w[1], &found);
        if (!found)
            return MCIERR_FILE_NOT_FOUND;
        memset(d, 0, sizeof *d);
        snprintf(d->alias, sizeof d->alias, "%s", w[i + 1]);
        snprintf(d->file, sizeof d->file, "%s", w[1]);
        d->length = length;
        d->speed = 1000;
        return 0;
    }
    for (i = 0; i < 8; i++)
        if (devices[i].alias[0] && strcasecmp(devices[i].alias, w[1]) == 0)
            d = &devices[i];
    if (!d)
        return MCIERR_INVALID_DEVICE_NAME;
    if (strcasecmp(w[0], "play") == 0) {
        if (!d->started) {
            if (d->position >= d->length)
                d->position = 0;
            d->started = now_ms();
        }
    } else if (strcasecmp(w[0], "stop") == 0) {
        d->position = position(d);
        d->started = 0;
    } else if (strcasecmp(w[0], "close") == 0) {
        memset(d, 0, sizeof *d);
    } else if (strcasecmp(w[0], "set") == 0 && n == 4 && strcasecmp(w[2], "speed") == 0) {
        d->position = position(d);
        if (d->started)
            d->started = now_ms();
        d->speed = atol(w[3]);
    } else if (strcasecmp(w[0], "status") == 0 && n == 3) {
        char text[32];
        if (strcasecmp(w[2], "length") == 0)
            snprintf(text, sizeof text, "%ld", d->length);
        else if (strcasecmp(w[2], "position") == 0)
            snprintf(text, sizeof text, "%ld", position(d));
        else if (strcasecmp(w[2], "mode") == 0)
            snprintf(text, sizeof text, "%s", position(d) < d->length && d->started ? "playing" : "stopped");
        else
            return MCIERR_UNSUPPORTED_FUNCTION;
        if (buffer && size > 0)
            snprintf(buffer, size, "%s", text);
    } else {
        return MCIERR_UNRECOGNIZED_COMMAND;
    }
    return 0;
}

int mciSendString(const char *command, char *buffer, int size, void *callback)
{
    char copy[2048], *w[16];
    int n, result, i;
    struct device *d = NULL;
    (void)callback;
    snprintf(copy, sizeof copy, "%s", command ? command : "");
    n = split(copy, w, 16);
    if (buffer && size > 0)
        buffer[0] = 0;
    result = run(w, n, buffer, size);
    for (i = 0; i < 8 && n > 1; i++)
        if (strcasecmp(devices[i].alias, w[1]) == 0 || strcmp(devices[i].file, w[1]) == 0)
            d = &devices[i];
    if (d)
        fprintf(stderr, "winmm: %s -> %d%s%s | file=%s speed=%ld position=%ld/%ld ms\n", command, result,
                buffer && buffer[0] ? " " : "", buffer ? buffer : "", d->file, d->speed, position(d), d->length);
    else
        fprintf(stderr, "winmm: %s -> %d\n", command, result);
    return result;
}
