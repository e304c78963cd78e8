/* Stand-in for the Windows functions that the program calls and that have no library here:
 * kernel32's BeginUpdateResource, UpdateResource and EndUpdateResource, and user32's SendMessage.
 * Mono's dllmap (src/App.config) sends kernel32.dll and user32.dll to this library.
 * Resources updated in "app.exe" are written, one file each, as "app.exe.res/TYPE_NAME_LANGUAGE";
 * BeginUpdateResource fails on a file that can't be opened for writing.
 * SendMessage has no window system to deliver to: it prints one line to standard error. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <dirent.h>
#include <sys/stat.h>

struct update {
	uint32_t type, name;
	uint16_t language;
	uint8_t *data;
	uint32_t size;
	struct update *next;
};

struct handle {
	char *folder;
	int delete_existing;
	struct update *updates;
};

void *BeginUpdateResource(const char *file, int delete_existing) {
	FILE *f = fopen(file, "r+b");
	if (!f) return NULL;
	fclose(f);
	struct handle *h = calloc(1, sizeof *h);
	h->folder = malloc(strlen(file) + 5);
	sprintf(h->folder, "%s.res", file);
	h->delete_existing = delete_existing;
	return h;
}

int UpdateResource(void *hUpdate, uint32_t type, uint32_t name, uint16_t language, const uint8_t *data, uint32_t size) {
	struct handle *h = hUpdate;
	struct update *u = calloc(1, sizeof *u);
	if (!h || !u) return 0;
	u->type = type;
	u->name = name;
	u->language = language;
	u->size = size;
	u->data = malloc(size ? size : 1);
	memcpy(u->data, data, size);
	u->next = h->updates;
	h->updates = u;
	return 1;
}

int EndUpdateResource(void *hUpdate, int discard) {
	struct handle *h = hUpdate;
	int ok = 1;
	if (!h) return 0;
	if (!discard) {
		mkdir(h->folder, 0777);
		if (h->delete_existing) {
			DIR *dir = opendir(h->folder);
			struct dirent *entry;
			char path[4096];
			while (dir && (entry = readdir(dir))) {
				if (entry->d_name[0] == '.') continue;
				snprintf(path, sizeof path, "%s/%s", h->folder, entry->d_name);
				remove(path);
			}
			if (dir) closedir(dir);
		}
	}
	while (h->updates) {
		struct update *u = h->updates;
		if (!discard) {
			char path[4096];
			snprintf(path, sizeof path, "%s/%u_%u_%u", h->folder, u->type, u->name, u->language);
			FILE *f = fopen(path, "wb");
			if (!f || fwrite(u->data, 1, u->size, f) != u->size) ok = 0;
			if (f) fclose(f);
		}
		h->updates = u->next;
		free(u->data);
		free(u);
	}
	free(h->folder);
	free(h);
	return ok;
}

struct copydata {
	uintptr_t dwData;
	uint32_t cbData;
	const char *lpData;
};

intptr_t SendMessage(void *hWnd, int msg, intptr_t wParam, intptr_t lParam) {
	fprintf(stderr, "SendMessage hwnd=%p msg=0x%04X", hWnd, msg);
	if (msg == 0x004A && lParam) {
		const struct copydata *cds = (const struct copydata *)lParam;
		fprintf(stderr, " dwData=%lu data=%.*s", (unsigned long)cds->dwData, (int)(cds->lpData ? strnlen(cds->lpData, cds->cbData) : 0), cds->lpData ? cds->lpData : "");
	}
	fputc('\n', stderr);
	return 0;
}
