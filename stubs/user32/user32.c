/* Stand-in for Windows' user32 device notifications (libuser32.so beside GARRINIX.exe, found by Mono for "user32.dll"). */
#include <stdint.h>

void *RegisterDeviceNotification(void *hRecipient, void *notificationFilter, uint32_t flags)
{
    (void)hRecipient;
    (void)notificationFilter;
    (void)flags;
    return (void *)1;
}

int UnregisterDeviceNotification(void *handle)
{
    (void)handle;
    return 1;
}
