/*
 * Stand-in for the vendor's WiFi adapter library and its capture driver (a device that can't be
 * had here), for 001_CaptureSample. Each simulated adapter is a pcap capture file of raw 802.11
 * frames (link type 105) listed in the environment variable WIFI_ADAPTERS, separated by ':';
 * a capture replays that file, calling the callback once per frame. Results above 0x70000000
 * are error codes; strings are UTF-16.
 */
#include <iconv.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ERROR_BADINDEX      0x70000001
#define ERROR_NODRIVER      0x70000002
#define ERROR_OPENFILE      0x70000003
#define ERROR_NOTCAPTURE    0x70000004
#define ERROR_CAPTURING     0x70000005
#define ERROR_DRIVERSTATE   0x70000006
#define ERROR_BADOPTION     0x70000007
#define ERROR_OPENLOG       0x70000008
#define ERROR_NOTCAPTURING  0x70000009
#define ERROR_THREAD        0x7000000A

#define LIBRARY_VERSION     100
#define DRIVER_VERSION      100
#define IMF_ASKDRIVERVERSION 1
#define LINKTYPE_802_11     105
#define MAX_ADAPTERS        16
#define MAX_OPTIONS         16
#define MAX_FRAME           262144

typedef int (*TCallBackFunc)(unsigned char *buf, int bufsize, void *UserData);

struct capture {
	pthread_t thread;
	int running;
	volatile int stop;
	FILE *file;
	int swapped;
	TCallBackFunc callback;
	void *userdata;
};

static int driverInstalled = 1;
static int wifiService = 1;
static int options[MAX_OPTIONS] = { 0, 1 }; /* OPT_MODE, OPT_ADVWIFIMAN */
static FILE *logFile;
static char adapters[MAX_ADAPTERS][1024];
static int adapterCount;
static struct capture captures[MAX_ADAPTERS];

static void logCall(const char *fmt, ...) {
	va_list args;
	if (!logFile) return;
	va_start(args, fmt);
	vfprintf(logFile, fmt, args);
	va_end(args);
	fputc('\n', logFile);
	fflush(logFile);
}

/* Converts between UTF-8 and UTF-16LE; out holds outsize bytes, the result is null-terminated. */
static void convert(const char *to, const char *from, const char *in, size_t insize, char *out, size_t outsize) {
	iconv_t cd = iconv_open(to, from);
	char *src = (char *)in, *dst = out;
	size_t left = outsize - 2;
	iconv(cd, &src, &insize, &dst, &left);
	iconv_close(cd);
	dst[0] = dst[1] = 0;
}

static void fromUTF16(const uint16_t *s, char *out, size_t outsize) {
	size_t n = 0;
	out[0] = 0;
	if (!s) return;
	while (s[n]) n++;
	convert("UTF-8", "UTF-16LE", (const char *)s, n * 2, out, outsize);
}

static uint32_t read32(const struct capture *c, uint32_t v) {
	return c->swapped ? __builtin_bswap32(v) : v;
}

static void put32(unsigned char *p, uint32_t v) {
	p[0] = v; p[1] = v >> 8; p[2] = v >> 16; p[3] = v >> 24;
}

/* Capture thread: one callback per frame, with captured size, original size and the bytes. */
static void *replay(void *arg) {
	struct capture *c = arg;
	uint32_t rec[4]; /* seconds, microseconds, captured size, original size */
	while (!c->stop && fread(rec, 4, 4, c->file) == 4) {
		uint32_t captured = read32(c, rec[2]);
		unsigned char *buf;
		if (captured > MAX_FRAME || !(buf = malloc(8 + captured))) break;
		put32(buf, captured);
		put32(buf + 4, read32(c, rec[3]));
		if (fread(buf + 8, 1, captured, c->file) != captured) {
			free(buf);
			break;
		}
		c->callback(buf, 8 + captured, c->userdata);
		free(buf);
	}
	return NULL;
}

int EnableLogW(const uint16_t *path, int RemoveOld) {
	char name[4096];
	fromUTF16(path, name, sizeof name);
	if (logFile) fclose(logFile);
	logFile = fopen(name, RemoveOld == 1 ? "w" : "a");
	if (!logFile) return ERROR_OPENLOG;
	logCall("EnableLogW(%s, %d)", name, RemoveOld);
	return 0;
}

int GetLibraryOption(int OptionIndex) {
	logCall("GetLibraryOption(%d)", OptionIndex);
	if (OptionIndex < 0 || OptionIndex >= MAX_OPTIONS) return ERROR_BADOPTION;
	return options[OptionIndex];
}

int SetLibraryOption(int OptionIndex, int Value) {
	logCall("SetLibraryOption(%d, %d)", OptionIndex, Value);
	if (OptionIndex < 0 || OptionIndex >= MAX_OPTIONS) return ERROR_BADOPTION;
	options[OptionIndex] = Value;
	return 0;
}

int GetWIFIServiceStatus(void) {
	logCall("GetWIFIServiceStatus()");
	return wifiService;
}

int SetWIFIServiceStatus(int StartService) {
	logCall("SetWIFIServiceStatus(%d)", StartService);
	wifiService = StartService;
	return 0;
}

int GetWIFIManagerVersion(void) {
	logCall("GetWIFIManagerVersion()");
	return LIBRARY_VERSION;
}

int EnumerateAdapters(void) {
	char list[MAX_ADAPTERS * 1024], *path, *rest;
	const char *env = getenv("WIFI_ADAPTERS");
	logCall("EnumerateAdapters()");
	adapterCount = 0;
	snprintf(list, sizeof list, "%s", env ? env : "");
	for (path = strtok_r(list, ":", &rest); path && adapterCount < MAX_ADAPTERS; path = strtok_r(NULL, ":", &rest))
		snprintf(adapters[adapterCount++], sizeof adapters[0], "%s", path);
	return adapterCount;
}

int GetAdapterNameW(int AdapterInd, uint16_t *Name, int MaxCount) {
	const char *base;
	logCall("GetAdapterNameW(%d, %p, %d)", AdapterInd, (void *)Name, MaxCount);
	if (AdapterInd < 0 || AdapterInd >= adapterCount || MaxCount < 1) return ERROR_BADINDEX;
	base = strrchr(adapters[AdapterInd], '/');
	base = base ? base + 1 : adapters[AdapterInd];
	convert("UTF-16LE", "UTF-8", base, strlen(base), (char *)Name, MaxCount * 2);
	return 0;
}

int InstallCaptureDriver(const uint16_t *path) {
	char name[4096];
	fromUTF16(path, name, sizeof name);
	logCall("InstallCaptureDriver(%s)", name);
	if (driverInstalled) return ERROR_DRIVERSTATE;
	driverInstalled = 1;
	return 0;
}

int UninstallCaptureDriver(void) {
	logCall("UninstallCaptureDriver()");
	if (!driverInstalled) return ERROR_DRIVERSTATE;
	driverInstalled = 0;
	return 0;
}

int StartPacketCapture(int AdapterInd, int Channel, TCallBackFunc CallBackFunc, int Flags, void *UserData) {
	struct capture *c;
	uint32_t header[6]; /* magic, version, zone, accuracy, snap length, link type */
	logCall("StartPacketCapture(%d, %d, %p, %d, %p)", AdapterInd, Channel, (void *)CallBackFunc, Flags, UserData);
	if (!driverInstalled) return ERROR_NODRIVER;
	if (Flags & IMF_ASKDRIVERVERSION) return DRIVER_VERSION;
	if (AdapterInd < 0 || AdapterInd >= adapterCount) return ERROR_BADINDEX;
	c = &captures[AdapterInd];
	if (c->running) return ERROR_CAPTURING;
	c->file = fopen(adapters[AdapterInd], "rb");
	if (!c->file) return ERROR_OPENFILE;
	if (fread(header, 4, 6, c->file) != 6) header[0] = 0;
	c->swapped = header[0] == 0xd4c3b2a1 || header[0] == 0x4d3cb2a1;
	if (!c->swapped && header[0] != 0xa1b2c3d4 && header[0] != 0xa1b23c4d) header[5] = 0;
	if (read32(c, header[5]) != LINKTYPE_802_11) {
		fclose(c->file);
		return ERROR_NOTCAPTURE;
	}
	c->callback = CallBackFunc;
	c->userdata = UserData;
	c->stop = 0;
	if (pthread_create(&c->thread, NULL, replay, c)) {
		fclose(c->file);
		return ERROR_THREAD;
	}
	c->running = 1;
	return 0;
}

int StopPacketCapture(int AdapterInd) {
	struct capture *c;
	logCall("StopPacketCapture(%d)", AdapterInd);
	if (AdapterInd < 0 || AdapterInd >= MAX_ADAPTERS) return ERROR_BADINDEX;
	c = &captures[AdapterInd];
	if (!c->running) return ERROR_NOTCAPTURING;
	c->stop = 1;
	pthread_join(c->thread, NULL);
	fclose(c->file);
	c->running = 0;
	return 0;
}
