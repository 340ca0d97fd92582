/* Stand-in for the product's native sysenv.dll (built as libsysenv.so): the settings, the
 * language files and the password rule, with only the functions the library calls.
 * Settings.ini holds NAME=value lines, NAME being a member of CPlatformInvoke.HT_ITEM_NAME;
 * "%APPDIR%" in a value stands for the folder of the running program. */
#include "pellelix_data.h"

/* CPlatformInvoke.HT_ITEM_NAME, in its order: the item number is the position. */
static const char *const item_names[] = {
    "HT_ENCRYPTION_STRENGTH", "HT_PROCESS_ENABLE_FLAG", "HT_SYSTEM_DIR", "HT_TEMP_DIR", "HT_FIRST_SETUP",
    "HT_MSN_ENABLE_FLAG", "HT_SCAN_FILES_COMPLETE_FLAG", "HT_ENCRYPTION_FOLDER_BANNER", "HT_PRODUCT_VERSION",
    "HT_PRODUCT_SERIAL_NUM", "HT_PROGRESS_PACE_COEFFICIEN", "HT_LOGIN_ALERT_DISPLAY_FLAG", "HT_MSN_VERSION",
    "HT_PSD_FILE_PATH", "HT_PELLELIX_LOADER_RUN", "HT_PELLELIX_SETUP_PSD_CAPACITY_RUN",
    "HT_SETUP_PSD_CAPACITY_STATUS_FLAG", "HT_GDS_BLACKLIST", "HT_PSD_STATUS_CACHE", "HT_ENC_WITH_TPM",
    "HT_PELLELIX_LOADER_STATUS", "HT_PSD_SERIAL_NUM", "HT_ADMIN_OP_REPEAT_TIMES", "HT_ALRIRIO_MACHINE_TYPE",
    "HT_PSD_TIMEOUT", "HT_PSD_LETTER", "HT_PSD_CAPACITY", "HT_PSD_USED_SPACE", "HT_OPTION_PACK_REGISTER_STATUS",
    "HT_FIREWALL_AUTHORIZED_APPS_LIST", "HT_ETF_NOTIFY_FLAG", "HT_MSN_DLG_ENABLE_FLAG", "HT_YAHOO_FILE_ENABLE_FLAG",
    "HT_YAHOO_DLG_ENABLE_FLAG", "HT_MSN_SUPPORT_VERSION", "HT_IM_ENABLE", "HT_WEB_MAIL_ENABLE", "HT_WIN_MAIL_ENABLE",
    "HT_DTS_ENABLE", "HT_LAST_IM_ENABLE_STATUS", "HT_LAST_WEB_MAIL_ENABLE_STATUS", "HT_LAST_WIN_MAIL_ENABLE_STATUS",
    "HT_LAST_DTS_ENABLE_STATUS", "HT_MSN_LOGGED_STATUS", "HT_ALRIRIO_ALL_LANGUAGE", "HT_SYSTEM_DIR_BIN",
    "HT_SYSTEM_DIR_BIN_X86", "HT_SYSTEM_DIR_BIN_X64", "HT_SYSTEM_PLATFORM",
};

/* 0 and the value when the setting is present; 1 when it is absent or the item unknown. */
uint32_t HT_ReadINIFileW(uint32_t item, wchar16 *value, int *length)
{
    char path[1100], raw[4096], expanded[4096];
    if (item >= sizeof item_names / sizeof item_names[0]) return 1;
    data_path(path, sizeof path, "Settings.ini");
    if (ini_read(path, NULL, item_names[item], raw, sizeof raw) != 1) return 1;
    char *mark = strstr(raw, "%APPDIR%");
    if (mark) {
        char dir[1024];
        app_dir(dir, sizeof dir);
        *mark = 0;
        snprintf(expanded, sizeof expanded, "%s%s%s", raw, dir, mark + 8);
    } else {
        snprintf(expanded, sizeof expanded, "%s", raw);
    }
    *length = (int)utf8_to_utf16(expanded, value, (size_t)*length);
    return 0;
}

void HT_GetUserDefaultLangStringW(wchar16 *value)
{
    char code[32];
    user_language(code, sizeof code);
    utf8_to_utf16(code, value, sizeof code);
}

static void read_language(const char *code, const wchar16 *section, const wchar16 *key, uint32_t length, wchar16 *value)
{
    char section8[256], key8[256], text[8192];
    utf16_to_utf8(section, section8, sizeof section8);
    utf16_to_utf8(key, key8, sizeof key8);
    language_text(code, section8, key8, text, sizeof text);
    utf8_to_utf16(text, value, length);
}

/* The text of key in section of the user's language file; empty when absent. */
void HT_ReadLangINIFileWS(const wchar16 *section, const wchar16 *key, uint32_t length, wchar16 *value)
{
    char code[32];
    user_language(code, sizeof code);
    read_language(code, section, key, length, value);
}

/* As HT_ReadLangINIFileWS; language 0 is English, any other the user's language. */
void HT_ReadLangINIFileEXWS(uint32_t language, const wchar16 *section, const wchar16 *key, uint32_t length, wchar16 *value)
{
    char code[32] = "EN";
    if (language != 0) user_language(code, sizeof code);
    read_language(code, section, key, length, value);
}

/* The rule that the language file's stPswdRule states: 4 to 12 characters, each a letter (A-Z,
 * a-z) or a digit. 0 when the password follows it, 1 when not. */
int HT_ValidatePasswordW(const wchar16 *password)
{
    size_t n = 0;
    for (; password && password[n]; n++) {
        wchar16 c = password[n];
        if (!((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))) return 1;
    }
    return (n >= 4 && n <= 12) ? 0 : 1;
}
