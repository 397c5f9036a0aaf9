/* Works around Firebird 3.0.11's os_utils::openCreateSharedFile() (FirebirdSQL/firebird#8416, fixed in 3.0.13):
   it repeats fstat() while errno is EINTR even when fstat() succeeded, so a thread that enters with a stale EINTR
   (Mono interrupts system calls to suspend threads for its GC) spins forever while it holds /tmp/firebird/fb_init,
   and every embedded engine and the server wait behind it. Loaded with LD_PRELOAD into the Mono processes. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <sys/stat.h>

static int clear_stale_eintr(int rc)
{
    if (rc == 0 && errno == EINTR) errno = 0;
    return rc;
}

int fstat64(int fd, struct stat64 *st)
{
    static int (*real)(int, struct stat64 *);
    if (!real) real = (int (*)(int, struct stat64 *))dlsym(RTLD_NEXT, "fstat64");
    return clear_stale_eintr(real(fd, st));
}

int fstat(int fd, struct stat *st)
{
    static int (*real)(int, struct stat *);
    if (!real) real = (int (*)(int, struct stat *))dlsym(RTLD_NEXT, "fstat");
    return clear_stale_eintr(real(fd, st));
}
