/* Stand-in for the product's native keyManager.dll (built as libkeyManager.so): checks a password
 * against the stored key of its kind. The keys are kept in Keys.ini beside the settings, one line
 * per kind (HTKM_SupervisorKey, HTKM_UserKey, HTKM_DefaultKey, HTKM_SecurceDiskKey), each the
 * FNV-1a 64-bit hash of the password's UTF-8 bytes in 16 lower-case hexadecimal digits. */
#include "pellelix_data.h"

#define HT_SUCCESS 0
#define HT_ERROR 1
#define HTKM_PASSWORD_NOT_MATCH 0x2201 /* CErrorCode.HTKM_PasswordNotMatch */

static const char *const key_names[] = { "HTKM_SupervisorKey", "HTKM_UserKey", "HTKM_DefaultKey", "HTKM_SecurceDiskKey" };

uint32_t HTKM_CheckPasswordW(const wchar16 *password, uint32_t length, uint32_t kind)
{
    char path[1100], stored[64], utf8[1024], digest[17];
    if (kind >= 4) return HT_ERROR;
    data_path(path, sizeof path, "Keys.ini");
    if (ini_read(path, NULL, key_names[kind], stored, sizeof stored) != 1) return HT_ERROR;
    wchar16 copy[512];
    size_t n = length < 511 ? length : 511;
    memcpy(copy, password, n * sizeof(wchar16));
    copy[n] = 0;
    utf16_to_utf8(copy, utf8, sizeof utf8);
    uint64_t hash = 0xcbf29ce484222325ULL;
    for (const unsigned char *p = (const unsigned char *)utf8; *p; p++) {
        hash ^= *p;
        hash *= 0x100000001b3ULL;
    }
    snprintf(digest, sizeof digest, "%016llx", (unsigned long long)hash);
    return strcasecmp(digest, stored) == 0 ? HT_SUCCESS : HTKM_PASSWORD_NOT_MATCH;
}
