/* Stand-in for the Windows multimedia device (winmm.dll's MCI) under Mono, which loads it as libwinmm.so
   from the folder of the .exe. It answers the command strings clsMedia sends and makes no sound: a device
   knows its song's length, from the MP3 frame header and the size, and follows the clock while it plays. */
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_UNSUPPORTED_FUNCTION 274
#define MCIERR_FILE_NOT_FOUND 275
#define MCIERR_DUPLICATE_ALIAS 289
#define MCIERR_INVALID_FILE 304

enum { STOPPED, PLAYING, PAUSED };
static const char *modes[] = { "stopped", "playing", "paused" };

typedef struct { char alias[64]; long length, position; double started; int mode, used; } device;
static device devices[8];

static double now_ms(void)
{
	struct timespec t;
	clock_gettime(CLOCK_MONOTONIC, &t);
	return t.tv_sec * 1000.0 + t.tv_nsec / 1e6;
}

/* The position; a device that plays past its end stops there. */
static long position(device *d)
{
	if (d->mode == PLAYING) {
		long at = d->position + (long)(now_ms() - d->started);
		if (at < d->length)
			return at;
		d->mode = STOPPED;
		d->position = d->length;
	}
	return d->position;
}

/* A file, whatever the case of its name, as Windows finds it. */
static FILE *open_any_case(char *path)
{
	FILE *f = fopen(path, "rb");
	char *slash = strrchr(path, '/'), found[4096];
	DIR *dir = f || !slash ? NULL : (*slash = 0, opendir(path));
	struct dirent *entry;
	while (dir && !f && (entry = readdir(dir)))
		if (strcasecmp(entry->d_name, slash + 1) == 0 && snprintf(found, sizeof found, "%s/%s", path, entry->d_name) < (int)sizeof found)
			f = fopen(found, "rb");
	if (dir)
		closedir(dir);
	return f;
}

/* The bytes of a file (a Windows path) or of an http(s) URL, read with curl. */
static unsigned char *load(const char *name, long *size)
{
	char path[4096];
	FILE *f;
	int piped = strncmp(name, "http://", 7) == 0 || strncmp(name, "https://", 8) == 0;
	if (piped) {
		if (strchr(name, '\'') || snprintf(path, sizeof path, "curl -sfL '%s'", name) >= (int)sizeof path)
			return NULL;
		f = popen(path, "r");
	} else {
		snprintf(path, sizeof path, "%s", name);
		for (char *c = path; *c; c++)
			if (*c == '\\')
				*c = '/';
		f = open_any_case(path);
	}
	if (!f)
		return NULL;
	long capacity = 1 << 16;
	unsigned char *bytes = malloc(capacity);
	size_t got;
	*size = 0;
	while ((got = fread(bytes + *size, 1, capacity - *size, f)) > 0)
		if ((*size += got) == capacity)
			bytes = realloc(bytes, capacity *= 2);
	if (piped ? pclose(f) != 0 : fclose(f) != 0) {
		free(bytes);
		return NULL;
	}
	return bytes;
}

/* Milliseconds of MPEG audio layer III from its first frame header's bitrate, ID3 tags left out; -1 if none. */
static long mp3_length(const unsigned char *b, long n)
{
	static const int mpeg1[] = { 0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 };
	static const int mpeg2[] = { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 };
	long start = 0;
	if (n >= 10 && memcmp(b, "ID3", 3) == 0)
		start = 10 + ((b[6] & 0x7f) << 21 | (b[7] & 0x7f) << 14 | (b[8] & 0x7f) << 7 | (b[9] & 0x7f)) + (b[5] & 0x10 ? 10 : 0);
	if (n - start >= 128 && memcmp(b + n - 128, "TAG", 3) == 0)
		n -= 128;
	for (long i = start; i + 4 <= n; i++) {
		int version = b[i + 1] >> 3 & 3, bitrate = b[i + 2] >> 4;
		if (b[i] != 0xff || (b[i + 1] & 0xe0) != 0xe0 || (b[i + 1] >> 1 & 3) != 1 || version == 1
			|| bitrate == 0 || bitrate == 15 || (b[i + 2] >> 2 & 3) == 3)
			continue;
		return (n - i) * 8 / (version == 3 ? mpeg1 : mpeg2)[bitrate];
	}
	return -1;
}

static long clamp(device *d, long at)
{
	return at < 0 ? 0 : at > d->length ? d->length : at;
}

static device *find(const char *alias)
{
	for (int i = 0; i < 8; i++)
		if (devices[i].used && strcmp(devices[i].alias, alias) == 0)
			return &devices[i];
	return NULL;
}

/* The next word, or a "quoted" name, of *s. */
static char *word(char **s)
{
	char *w = *s + strspn(*s, " ");
	char *end = *w == '"' ? strchr(++w, '"') : w + strcspn(w, " ");
	*s = end && *end ? end + 1 : w + strlen(w);
	if (end)
		*end = 0;
	return w;
}

static int open_device(const char *name, char *rest)
{
	char *alias = NULL, *w;
	while (*(w = word(&rest)))
		if (strcmp(w, "alias") == 0)
			alias = word(&rest);
	if (!alias || strlen(alias) >= 64)
		return MCIERR_UNSUPPORTED_FUNCTION;
	if (find(alias))
		return MCIERR_DUPLICATE_ALIAS;
	device *d = NULL;
	for (int i = 0; i < 8 && !d; i++)
		if (!devices[i].used)
			d = &devices[i];
	long size, length;
	unsigned char *bytes = load(name, &size);
	if (!bytes)
		return MCIERR_FILE_NOT_FOUND;
	length = mp3_length(bytes, size);
	free(bytes);
	if (length < 0 || !d)
		return MCIERR_INVALID_FILE;
	memset(d, 0, sizeof *d);
	snprintf(d->alias, sizeof d->alias, "%s", alias);
	d->length = length;
	d->used = 1;
	return 0;
}

int mciSendStringA(const char *command, char *answer, unsigned int answer_size, void *callback)
{
	char line[4096], *rest = line, *verb, *name, *item;
	(void)callback;
	if (answer && answer_size)
		*answer = 0;
	snprintf(line, sizeof line, "%s", command);
	verb = word(&rest);
	name = word(&rest);
	if (strcmp(verb, "open") == 0)
		return open_device(name, rest);
	device *d = find(name);
	if (!d)
		return MCIERR_INVALID_DEVICE_NAME;
	item = word(&rest);
	if (strcmp(verb, "close") == 0) {
		d->used = 0;
	} else if (strcmp(verb, "set") == 0) {
		if (strcmp(item, "time") != 0 || strcmp(word(&rest), "format") != 0 || strcmp(word(&rest), "milliseconds") != 0)
			return MCIERR_UNSUPPORTED_FUNCTION;
	} else if (strcmp(verb, "play") == 0) {
		if (strcmp(item, "from") == 0)
			d->mode = STOPPED, d->position = clamp(d, atol(word(&rest)));
		if (d->mode != PLAYING)
			d->started = now_ms(), d->mode = PLAYING;
	} else if (strcmp(verb, "pause") == 0 || strcmp(verb, "stop") == 0) {
		int pausing = strcmp(verb, "pause") == 0;
		d->position = position(d);
		if (!pausing || d->mode == PLAYING)
			d->mode = pausing ? PAUSED : STOPPED;
	} else if (strcmp(verb, "seek") == 0 && strcmp(item, "to") == 0) {
		d->position = clamp(d, atol(word(&rest)));
		d->mode = STOPPED;
	} else if (strcmp(verb, "setaudio") == 0 && strcmp(item, "volume") == 0 && strcmp(word(&rest), "to") == 0) {
		/* no sound to set the volume of */
	} else if (strcmp(verb, "status") == 0 && strcmp(item, "length") == 0) {
		snprintf(answer, answer_size, "%ld", d->length);
	} else if (strcmp(verb, "status") == 0 && strcmp(item, "position") == 0) {
		snprintf(answer, answer_size, "%ld", position(d));
	} else if (strcmp(verb, "status") == 0 && strcmp(item, "mode") == 0) {
		position(d);
		snprintf(answer, answer_size, "%s", modes[d->mode]);
	} else if (strcmp(verb, "where") == 0 && strcmp(item, "source") == 0) {
		snprintf(answer, answer_size, "0 0 0 0"); /* audio: no picture */
	} else {
		return MCIERR_UNRECOGNIZED_COMMAND;
	}
	return 0;
}
