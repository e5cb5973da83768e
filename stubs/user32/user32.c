/* Stand-in for Windows' user32.dll (FindWindow, SendMessage) and the windows of the players that it reaches.
   A window is a file in the folder that USER32_WINDOWS names (/tmp/user32-windows when it is unset):
   its name is the window's class, its first line the window's title. SendMessage appends "message wParam lParam" to it. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char *windows[64];
static int windowCount;

void *FindWindow(const char *className, const char *windowName) {
	const char *folder = getenv("USER32_WINDOWS");
	char path[4096], title[1024] = "";
	snprintf(path, sizeof path, "%s/%s", folder ? folder : "/tmp/user32-windows", className);
	FILE *file = fopen(path, "r");
	if (!file) {
		return 0;
	}
	if (!fgets(title, sizeof title, file)) {
		title[0] = 0;
	}
	fclose(file);
	title[strcspn(title, "\r\n")] = 0;
	if (windowName && strcmp(windowName, title)) {
		return 0;
	}
	int i = 0;
	while (i < windowCount && strcmp(windows[i], path)) {
		i++;
	}
	if (i == windowCount) {
		if (windowCount == 64) {
			return 0;
		}
		windows[windowCount++] = strdup(path);
	}
	return (void *)(intptr_t)(i + 1);
}

intptr_t SendMessage(void *window, int message, intptr_t wParam, intptr_t lParam) {
	intptr_t i = (intptr_t)window - 1;
	FILE *file = i >= 0 && i < windowCount ? fopen(windows[i], "a") : 0;
	if (file) {
		fprintf(file, "0x%x %ld %ld\n", message, (long)wParam, (long)lParam);
		fclose(file);
	}
	return 0;
}
