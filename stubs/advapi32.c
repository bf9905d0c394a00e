/* Stand-in for the Windows sign-in, built off Windows only: not the real advapi32.dll or kernel32.dll.
   LogonUserW accepts an account when the file named by LOGON_ACCOUNTS holds the line "name:password";
   otherwise it sets errno to 1326 (ERROR_LOGON_FAILURE), which Mono hands on as the last Win32 error.
   CloseHandle accepts the token it gives. */
#include <errno.h>
#include <iconv.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* UTF-16 C string to UTF-8, through glibc's iconv. */
static void to_utf8(const unsigned short *text, char *out, size_t size)
{
	size_t length = 0;
	while (text[length] != 0)
		length++;
	char *in = (char *)text;
	size_t in_left = length * 2, out_left = size - 1;
	iconv_t cd = iconv_open("UTF-8", "UTF-16LE");
	iconv(cd, &in, &in_left, &out, &out_left);
	iconv_close(cd);
	*out = 0;
}

int LogonUserW(const unsigned short *username, const unsigned short *domain, const unsigned short *password,
	int logon_type, int logon_provider, void **token)
{
	char wanted[1024], name[512], secret[512], line[1024];
	int found = 0;
	to_utf8(username, name, sizeof name);
	to_utf8(password, secret, sizeof secret);
	snprintf(wanted, sizeof wanted, "%s:%s", name, secret);
	const char *path = getenv("LOGON_ACCOUNTS");
	FILE *accounts = path ? fopen(path, "r") : NULL;
	while (accounts && !found && fgets(line, sizeof line, accounts)) {
		line[strcspn(line, "\r\n")] = 0;
		found = strcmp(line, wanted) == 0;
	}
	if (accounts)
		fclose(accounts);
	if (!found) {
		errno = 1326;
		return 0;
	}
	*token = (void *)1;
	return 1;
}

int CloseHandle(void *handle)
{
	return 1;
}
