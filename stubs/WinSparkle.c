/* Stand-in for the native WinSparkle update library, which is not on these machines. It keeps
 * the appcast URL it is given and, asked to check, says that it has no update feed to consult. */
#include <stdio.h>
#include <string.h>

static char appcast_url[1024];

void win_sparkle_set_appcast_url(const char *url)
{
    strncpy(appcast_url, url ? url : "", sizeof appcast_url - 1);
}

void win_sparkle_init(void)
{
}

void win_sparkle_check_update_with_ui(void)
{
    printf("WinSparkle stand-in: appcast %s given, but no update feed to consult here\n", appcast_url);
    fflush(stdout);
}

void win_sparkle_cleanup(void)
{
}
