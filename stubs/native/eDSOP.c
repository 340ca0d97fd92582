/* Stand-in for the product's option-pack licence service, eDSOP.dll (also loaded as edsop.dll;
 * built as libeDSOP.so and copied to libedsop.so). It is a licence and purchase check and stays in force:
 * every serial number is refused, no pack is active or on trial, and the buy and register services
 * answer unpaid. The online help viewer is a plain stand-in that reports the topic. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

#define HT_SUCCESS 0
#define HT_ERROR 1
#define OP_NOT_ON_TRIAL 3200
#define OP_INVALID_SERIAL_NUMBER 3206

uint32_t HTOP_VerifySerialNumber(const char *serial, uint32_t *activated, int all_status)
{
    *activated = 0;
    return OP_INVALID_SERIAL_NUMBER;
}

uint32_t HTOP_GetStatus(uint32_t application)
{
    return OP_NOT_ON_TRIAL;
}

uint32_t HTOP_IsAnyAPActivated(int *any_activated)
{
    *any_activated = 0;
    return HT_SUCCESS;
}

uint32_t HTOP_RegisterToWebSite(void)
{
    return HT_ERROR;
}

uint32_t HTOP_VisitEgisBuySerivce(void *owner, uint32_t application, uint32_t operation)
{
    return HT_ERROR;
}

uint32_t HTOP_OpenOnlineHelp(const char *topic)
{
    fprintf(stderr, "online help: %s\n", topic ? topic : "");
    return HT_SUCCESS;
}
