/* Stand-in for the product's native ShowErrMsg.dll (built as libShowErrMsg.so): the error texts
 * of the language file's ERROR section. The key of an application error code is err_ and the code
 * in four hexadecimal digits (0x0015: err_0015); the title is err_title_error. */
#include "pellelix_data.h"

static int error_texts(uint32_t ap_code, int64_t api_code, char *title, size_t title_size, char *text, size_t text_size)
{
    char code[32], key[32], description[4096];
    user_language(code, sizeof code);
    snprintf(key, sizeof key, "err_%04X", ap_code);
    if (language_text(code, "ERROR", key, description, sizeof description) != 1
        && language_text("EN", "ERROR", key, description, sizeof description) != 1) return 0;
    if (language_text(code, "ERROR", "err_title_error", title, title_size) != 1)
        language_text("EN", "ERROR", "err_title_error", title, title_size);
    if (api_code != 0) snprintf(text, text_size, "%s (%lld)", description, (long long)api_code);
    else snprintf(text, text_size, "%s", description);
    return 1;
}

/* Title and description of an error code; false when the code is unknown. The buffers are
 * the callers' 4096-character StringBuilders. */
int GetErrorMessage(uint32_t ap_code, uint32_t api_code, wchar16 *title, wchar16 *message)
{
    char title8[4096], text8[8192];
    if (!error_texts(ap_code, api_code, title8, sizeof title8, text8, sizeof text8)) return 0;
    utf8_to_utf16(title8, title, 4096);
    utf8_to_utf16(text8, message, 4096);
    return 1;
}

/* Plain stand-in for the Windows message box: writes the message to standard error. */
int ShowErrorMessage(void *owner, uint32_t ap_code, int64_t api_code, int16_t title_type)
{
    char title8[4096] = "", text8[8192];
    if (!error_texts(ap_code, api_code, title8, sizeof title8, text8, sizeof text8))
        snprintf(text8, sizeof text8, "error 0x%04X", ap_code);
    fprintf(stderr, "%s: %s\n", title8[0] ? title8 : "Error", text8);
    return 1;
}
