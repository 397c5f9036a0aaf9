/* Not a stand-in but a workaround, preloaded (LD_PRELOAD) by start.sh into the services that mono-service runs: there
   SIGTERM is the stop request, but libfbclient, which opens the database embedded, catches it too and shuts its engine
   down at once, so the service's OnStop no longer reaches the database. Through Firebird's own shutdown callback (as
   isql does) the engine refuses a shutdown for a signal; it stops when the process ends. The callback is native: a
   managed one would tie the library's thread to Mono, which then waits for it at exit. */
#include <ibase.h>

static int refuse_signal_shutdown(const int reason, const int mask, void *arg)
{
    (void)mask; (void)arg;
    return reason == fb_shutrsn_signal;    /* non-zero: no shutdown */
}

__attribute__((constructor)) static void init(void)
{
    ISC_STATUS_ARRAY status;
    fb_shutdown_callback(status, refuse_signal_shutdown, fb_shut_confirmation, 0);
}
