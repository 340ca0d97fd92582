/* Plain stand-in for the fingerprint reader's native FingerprintLibrary.dll (built as
 * libFingerprintLibrary.so): a machine with no reader. No driver is installed, the device reports
 * no state, and verifying or storing a password fails. */
#include <stdint.h>

#define HTFP_NONE 0
#define HT_ERROR 1

int HTFP_GetFPDeviceStatus(void) { return HTFP_NONE; }
int HTFP_IsDriverInstalled(void) { return 0; }
int HTFP_IsSuPwdOK(void) { return 0; }
int HTFP_Verify(void *on_success, void *on_failed) { return HT_ERROR; }
int HTFP_AbortToVerify(void) { return 0; }
int HTFP_SetSuPwd(const char *encrypted_password) { return HT_ERROR; }
int HTFP_SetDefPwd(const char *encrypted_password) { return HT_ERROR; }
