/* Stand-in for the vendor's native LicenseUi library, which cannot be had here. It is not the
   real License UI: it opens no window and checks no licence. It prints the arguments it gets on
   one line and returns 1 (launched). BOOL is 4 bytes and strings are UTF-16, as
   LicenseUiDllImports marshals them. */
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>

static void print_utf16(const uint16_t *text)
{
    size_t length = 0;
    while (text != NULL && text[length] != 0)
    {
        length++;
    }
    char out[4096];
    char *in = (char *)text, *next = out;
    size_t inLeft = length * 2, outLeft = sizeof out;
    iconv_t converter = iconv_open("UTF-8", "UTF-16LE");
    iconv(converter, &in, &inLeft, &next, &outLeft);
    iconv_close(converter);
    fwrite(out, 1, next - out, stdout);
}

int ShowLicenseUi(void *parentWindowHandle, const uint16_t *appLanguageSuffix, int initQt, int disableParent, int needsToShow, int setTopmost, int useInternal, const uint16_t *clientName, int isDebug)
{
    printf("ShowLicenseUi parentWindowHandle=%p appLanguageSuffix=", parentWindowHandle);
    print_utf16(appLanguageSuffix);
    printf(" initQt=%d disableParent=%d needsToShow=%d setTopmost=%d useInternal=%d clientName=", initQt, disableParent, needsToShow, setTopmost, useInternal);
    print_utf16(clientName);
    printf(" isDebug=%d\n", isDebug);
    fflush(stdout);
    return 1;
}
