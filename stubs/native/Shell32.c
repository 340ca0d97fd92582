/* Plain stand-in for the Windows shell's ShellExecute (Shell32.dll, built as libShell32.so): starts
 * the file when it exists and can be run (a .exe under mono, or an executable file) and returns 42;
 * returns 2 (file not found) when it does not exist and 31 (no association) when it cannot be run. */
#include "pellelix_data.h"
#include <spawn.h>
#include <unistd.h>

extern char **environ;

static void to_path(const wchar16 *in, char *out, size_t size)
{
    utf16_to_utf8(in, out, size);
    for (char *p = out; *p; p++) if (*p == '\\') *p = '/';
}

int ShellExecute(void *owner, const wchar16 *operation, const wchar16 *file, const wchar16 *parameters,
                 const wchar16 *directory, int show)
{
    char path[2048], args[2048] = "";
    to_path(file, path, sizeof path);
    if (parameters) utf16_to_utf8(parameters, args, sizeof args);
    if (access(path, F_OK) != 0) return 2;
    size_t n = strlen(path);
    int exe = n > 4 && strcasecmp(path + n - 4, ".exe") == 0;
    if (!exe && access(path, X_OK) != 0) return 31;
    char *mono_argv[] = { "mono", path, args[0] ? args : NULL, NULL };
    char *file_argv[] = { path, args[0] ? args : NULL, NULL };
    pid_t pid;
    if (posix_spawnp(&pid, exe ? "mono" : path, NULL, NULL, exe ? mono_argv : file_argv, environ) != 0) return 31;
    return 42;
}
