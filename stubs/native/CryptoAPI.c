/* Stand-in for the product's native CryptoAPI.dll (built as libCryptoAPI.so): tells whether a
 * password opens an encrypted text block. The stand-in's block is "PLXB1:", the FNV-1a 32-bit hash
 * of the password's UTF-8 bytes in 8 lower-case hexadecimal digits, ":" and the enciphered text. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

#define STATUS_WRONG_PASSWORD 1301

/* 0 with status 0 when the password opens the block, 0 with status 1301 when it does not, 1 when
 * the content is no block. */
uint32_t HTCA_CheckEncryptedTextBlock(const char *content, uint32_t content_length, const char *password,
                                      uint32_t password_length, uint32_t cfb, uint32_t ex,
                                      const char *initial_vector, uint32_t *status, int check_header)
{
    char check[9];
    if (!content || strncmp(content, "PLXB1:", 6) != 0 || strlen(content) < 15 || content[14] != ':') return 1;
    uint32_t hash = 0x811c9dc5u;
    for (const unsigned char *p = (const unsigned char *)(password ? password : ""); *p; p++) {
        hash ^= *p;
        hash *= 0x01000193u;
    }
    snprintf(check, sizeof check, "%08x", hash);
    *status = strncasecmp(content + 6, check, 8) == 0 ? 0 : STATUS_WRONG_PASSWORD;
    return 0;
}
