/*
 * SKF 接口（GM/T 0016）UKey 驱动 DLL（SKFAPI20044.dll、mtoken_gm3000.dll）的普通替身：软件 UKey。
 * 设备是一个文件夹（环境变量 SKF_KEY_DIR，缺省 $HOME/.skfkey）：
 *   <dir>/<应用>/pin               用户 PIN（创建应用时设定）
 *   <dir>/<应用>/files/<文件>       应用中的文件
 *   <dir>/<应用>/con/<容器>/sign.key  SM2 签名密钥（首次使用时生成；私钥与公钥的十六进制）
 *   <dir>/<应用>/con/<容器>/sign.cer、enc.cer  导入的签名/加密证书（DER）
 * 只有 007 HTUKeyUtil/HTUKeyUtil2/LMUKeyUtil 调用的函数；SM2/SM3 交给 OpenSSL 3。
 * 没有 RSA 密钥，SKF_RSAPriKeyEncrypt 返回 SAR_KEYNOTFOUNTERR。
 * 构建：stubs/SkfKey/build.sh（gcc，链接 libcrypto），得到 stubs/SkfKey/bin/libskfkey.so。
 */
#define OPENSSL_SUPPRESS_DEPRECATED
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <dirent.h>
#include <sys/stat.h>
#include <openssl/evp.h>
#include <openssl/ec.h>
#include <openssl/bn.h>
#include <openssl/core_names.h>
#include <openssl/param_build.h>
#include <openssl/rand.h>

#define SAR_OK 0
#define SAR_FAIL 0x0A000001
#define SAR_NOTSUPPORTYETERR 0x0A000003
#define SAR_FILEERR 0x0A000004
#define SAR_INVALIDHANDLEERR 0x0A000005
#define SAR_INVALIDPARAMERR 0x0A000006
#define SAR_INDATALENERR 0x0A000010
#define SAR_KEYNOTFOUNTERR 0x0A00001B
#define SAR_CERTNOTFOUNTERR 0x0A00001C
#define SAR_BUFFER_TOO_SMALL 0x0A000020
#define SAR_PIN_INCORRECT 0x0A000024
#define SAR_USER_NOT_LOGGED_IN 0x0A00002D
#define SAR_APPLICATION_EXISTS 0x0A00002C
#define SAR_APPLICATION_NOT_EXISTS 0x0A00002E
#define SAR_FILE_ALREADY_EXIST 0x0A00002F
#define SAR_FILE_NOT_EXIST 0x0A000031

#define DEV_NAME "SoftSKF"
#define DEF_CONTAINER "SM2Container"

typedef int32_t LONG32;
typedef struct { char path[1400]; int logged; } HND;      /* 设备、应用、容器句柄 */
typedef struct { EVP_MD_CTX *ctx; } HASHH;

#pragma pack(push, 1)
typedef struct { uint8_t major, minor; } VERSION;
typedef struct {
    VERSION Version; char Manufacturer[64]; char Issuer[64]; char Label[32]; char SerialNumber[32];
    VERSION HWVersion; VERSION FirmwareVersion;
    uint32_t AlgSymCap, AlgAsymCap, AlgHashCap, DevAuthAlgId, TotalSpace, FreeSpace, MaxECCBufferSize, MaxBufferSize;
    uint8_t Reserved[64];
} DEVINFO;
typedef struct { uint32_t BitLen; uint8_t X[64]; uint8_t Y[64]; } ECCPUBLICKEYBLOB;
typedef struct { uint8_t r[64]; uint8_t s[64]; } ECCSIGNATUREBLOB;
#pragma pack(pop)

/* ---------- 文件夹与文件 ---------- */
static void devdir(char *out, size_t n)
{
    const char *d = getenv("SKF_KEY_DIR");
    if (d && *d) snprintf(out, n, "%s", d);
    else snprintf(out, n, "%s/.skfkey", getenv("HOME") ? getenv("HOME") : "/tmp");
    mkdir(out, 0700);
}
static int exists(const char *p) { struct stat st; return stat(p, &st) == 0; }
static long readall(const char *p, unsigned char *buf, long max)
{
    FILE *f = fopen(p, "rb"); long n;
    if (!f) return -1;
    if (!buf) { fseek(f, 0, SEEK_END); n = ftell(f); fclose(f); return n; }
    n = (long)fread(buf, 1, (size_t)max, f); fclose(f); return n;
}
static int writeall(const char *p, const void *buf, long n)
{
    FILE *f = fopen(p, "wb");
    if (!f) return SAR_FILEERR;
    if (n > 0) fwrite(buf, 1, (size_t)n, f);
    fclose(f); return SAR_OK;
}
/* 目录下各项名称组成多字符串（以 \0 分隔、\0\0 结尾）；没有项时长度为 0 */
static LONG32 listdir(const char *dir, int wantdirs, char *out, LONG32 *size)
{
    char buf[8192]; LONG32 n = 0; DIR *d = opendir(dir); struct dirent *e; char p[2048];
    if (d) {
        while ((e = readdir(d))) {
            if (e->d_name[0] == '.') continue;
            snprintf(p, sizeof p, "%s/%s", dir, e->d_name);
            struct stat st; if (stat(p, &st) != 0 || (S_ISDIR(st.st_mode) != 0) != wantdirs) continue;
            size_t l = strlen(e->d_name) + 1;
            if (n + l + 1 > sizeof buf) break;
            memcpy(buf + n, e->d_name, l); n += (LONG32)l;
        }
        closedir(d);
    }
    if (n > 0) buf[n++] = 0;
    if (!out) { *size = n; return SAR_OK; }
    if (*size < n) { *size = n; return SAR_BUFFER_TOO_SMALL; }
    memcpy(out, buf, (size_t)n); *size = n; return SAR_OK;
}
static HND *newh(const char *path) { HND *h = calloc(1, sizeof(HND)); snprintf(h->path, sizeof h->path, "%s", path); return h; }

/* ---------- SM2 密钥 ---------- */
static EVP_PKEY *pkey_from(const unsigned char *pub65, const BIGNUM *priv)
{
    EVP_PKEY *pk = NULL; OSSL_PARAM_BLD *b = OSSL_PARAM_BLD_new(); OSSL_PARAM *prm;
    EVP_PKEY_CTX *c = EVP_PKEY_CTX_new_from_name(NULL, "SM2", NULL);
    OSSL_PARAM_BLD_push_utf8_string(b, OSSL_PKEY_PARAM_GROUP_NAME, "SM2", 0);
    OSSL_PARAM_BLD_push_octet_string(b, OSSL_PKEY_PARAM_PUB_KEY, pub65, 65);
    if (priv) OSSL_PARAM_BLD_push_BN(b, OSSL_PKEY_PARAM_PRIV_KEY, priv);
    prm = OSSL_PARAM_BLD_to_param(b);
    if (EVP_PKEY_fromdata_init(c) <= 0 || EVP_PKEY_fromdata(c, &pk, priv ? EVP_PKEY_KEYPAIR : EVP_PKEY_PUBLIC_KEY, prm) <= 0) pk = NULL;
    OSSL_PARAM_free(prm); OSSL_PARAM_BLD_free(b); EVP_PKEY_CTX_free(c);
    return pk;
}
/* 容器的签名密钥：没有时生成并保存（一行私钥十六进制，一行 04||X||Y 十六进制） */
static EVP_PKEY *container_key(const char *con, unsigned char pub65[65])
{
    char p[1200], line1[200] = {0}, line2[200] = {0}; BIGNUM *d = NULL, *pubbn = NULL; EVP_PKEY *pk; FILE *f;
    snprintf(p, sizeof p, "%s/sign.key", con);
    if (!exists(p)) {
        EVP_PKEY *g = EVP_PKEY_Q_keygen(NULL, NULL, "SM2"); size_t l = 65; char *h1, *h2; BIGNUM *gd = NULL, *gp;
        if (!g) return NULL;
        EVP_PKEY_get_bn_param(g, OSSL_PKEY_PARAM_PRIV_KEY, &gd);
        EVP_PKEY_get_octet_string_param(g, OSSL_PKEY_PARAM_PUB_KEY, pub65, 65, &l);
        gp = BN_bin2bn(pub65, 65, NULL);
        h1 = BN_bn2hex(gd); h2 = BN_bn2hex(gp);
        f = fopen(p, "w"); if (f) { fprintf(f, "%s\n%s\n", h1, h2); fclose(f); }
        OPENSSL_free(h1); OPENSSL_free(h2); BN_free(gd); BN_free(gp); EVP_PKEY_free(g);
    }
    f = fopen(p, "r");
    if (!f) return NULL;
    if (!fgets(line1, sizeof line1, f) || !fgets(line2, sizeof line2, f)) { fclose(f); return NULL; }
    fclose(f);
    line1[strcspn(line1, "\r\n")] = 0; line2[strcspn(line2, "\r\n")] = 0;
    BN_hex2bn(&d, line1); BN_hex2bn(&pubbn, line2);
    BN_bn2binpad(pubbn, pub65, 65);
    pk = pkey_from(pub65, d);
    BN_free(d); BN_free(pubbn);
    return pk;
}
static void blob_from_pub(const unsigned char pub65[65], ECCPUBLICKEYBLOB *b)
{
    memset(b, 0, sizeof *b); b->BitLen = 256;
    memcpy(b->X + 32, pub65 + 1, 32); memcpy(b->Y + 32, pub65 + 33, 32);
}
static void pub_from_blob(const ECCPUBLICKEYBLOB *b, unsigned char pub65[65])
{
    pub65[0] = 4; memcpy(pub65 + 1, b->X + 32, 32); memcpy(pub65 + 33, b->Y + 32, 32);
}

/* ---------- 设备 ---------- */
LONG32 SKF_EnumDev(LONG32 bPresent, char *szNameList, LONG32 *pulSize)
{
    static const char names[] = DEV_NAME "\0";
    LONG32 n = (LONG32)sizeof names;
    if (!szNameList) { *pulSize = n; return SAR_OK; }
    if (*pulSize < n) { *pulSize = n; return SAR_BUFFER_TOO_SMALL; }
    memcpy(szNameList, names, (size_t)n); *pulSize = n; return SAR_OK;
}
LONG32 SKF_GetDevState(const char *szDevName, LONG32 *pulDevState) { *pulDevState = strcmp(szDevName, DEV_NAME) == 0 ? 1 : 0; return SAR_OK; }
LONG32 SKF_ConnectDev(const char *szName, void **phDev)
{
    char d[1024];
    if (strcmp(szName, DEV_NAME) != 0) return SAR_INVALIDPARAMERR;
    devdir(d, sizeof d); *phDev = newh(d); return SAR_OK;
}
LONG32 SKF_DisConnectDev(void *hDev) { free(hDev); return SAR_OK; }
LONG32 SKF_GetDevInfo(HND *hDev, DEVINFO *pInfo)
{
    char p[1100]; unsigned char sn[8]; int i;
    if (!hDev) return SAR_INVALIDHANDLEERR;
    memset(pInfo, 0, sizeof *pInfo);
    pInfo->Version.major = 1; pInfo->HWVersion.major = 1; pInfo->FirmwareVersion.major = 1;
    strcpy(pInfo->Manufacturer, "Software SKF key (stand-in)");
    strcpy(pInfo->Issuer, "Software SKF key (stand-in)");
    strcpy(pInfo->Label, DEV_NAME);
    snprintf(p, sizeof p, "%s/serial", hDev->path);
    if (readall(p, (unsigned char *)pInfo->SerialNumber, 31) <= 0) {   /* 序列号首次使用时随机生成 */
        RAND_bytes(sn, sizeof sn);
        for (i = 0; i < 8; i++) sprintf(pInfo->SerialNumber + 2 * i, "%02X", sn[i]);
        writeall(p, pInfo->SerialNumber, 16);
    }
    pInfo->AlgAsymCap = 0x00020100; pInfo->AlgHashCap = 1;
    pInfo->TotalSpace = 1 << 20; pInfo->FreeSpace = 1 << 20; pInfo->MaxECCBufferSize = 1024; pInfo->MaxBufferSize = 1024;
    return SAR_OK;
}

/* ---------- 应用与 PIN ---------- */
LONG32 SKF_EnumApplication(HND *hDev, char *szAppName, LONG32 *pulSize)
{
    if (!hDev) return SAR_INVALIDHANDLEERR;
    return listdir(hDev->path, 1, szAppName, pulSize);
}
LONG32 SKF_OpenApplication(HND *hDev, const char *szAppName, void **phApp)
{
    char p[1100];
    if (!hDev) return SAR_INVALIDHANDLEERR;
    if (!szAppName || !*szAppName) return SAR_APPLICATION_NOT_EXISTS;
    snprintf(p, sizeof p, "%s/%s", hDev->path, szAppName);
    if (!exists(p)) return SAR_APPLICATION_NOT_EXISTS;
    *phApp = newh(p); return SAR_OK;
}
/* 创建应用：设定 PIN，建文件区和一个容器（其 SM2 密钥首次使用时生成） */
LONG32 SKF_CreateApplication(HND *hDev, const char *szAppName, const char *szAdminPin, LONG32 dwAdminPinRetryCount,
    const char *szUserPin, LONG32 dwUserPinRetryCount, LONG32 dwCreateFileRights, void **phApp)
{
    char p[1100], q[1200];
    if (!hDev) return SAR_INVALIDHANDLEERR;
    snprintf(p, sizeof p, "%s/%s", hDev->path, szAppName);
    if (exists(p)) return SAR_APPLICATION_EXISTS;
    mkdir(p, 0700);
    snprintf(q, sizeof q, "%s/files", p); mkdir(q, 0700);
    snprintf(q, sizeof q, "%s/con", p); mkdir(q, 0700);
    snprintf(q, sizeof q, "%s/con/" DEF_CONTAINER, p); mkdir(q, 0700);
    snprintf(q, sizeof q, "%s/pin", p); writeall(q, szUserPin, (long)strlen(szUserPin));
    *phApp = newh(p); return SAR_OK;
}
LONG32 SKF_CloseApplication(void *hApp) { free(hApp); return SAR_OK; }
LONG32 SKF_VerifyPIN(HND *hApp, LONG32 ulPINType, const char *szPIN, LONG32 *pulRetryCount)
{
    char p[1100], pin[64] = {0};
    if (!hApp) return SAR_INVALIDHANDLEERR;
    snprintf(p, sizeof p, "%s/pin", hApp->path);
    readall(p, (unsigned char *)pin, sizeof pin - 1);
    *pulRetryCount = 10;
    if (strcmp(pin, szPIN) != 0) return SAR_PIN_INCORRECT;
    hApp->logged = 1; return SAR_OK;
}

/* ---------- 文件 ---------- */
static void filepath(HND *hApp, const char *name, char *p, size_t n) { snprintf(p, n, "%s/files/%s", hApp->path, name); }
LONG32 SKF_EnumFiles(HND *hApp, char *szFileList, LONG32 *pulSize)
{
    char p[1100]; if (!hApp) return SAR_INVALIDHANDLEERR;
    snprintf(p, sizeof p, "%s/files", hApp->path); return listdir(p, 0, szFileList, pulSize);
}
LONG32 SKF_CreateFile(HND *hApp, const char *szFileName, LONG32 ulFileSize, LONG32 ulReadRights, LONG32 ulWriteRights)
{
    char p[1200]; void *z; LONG32 rv;
    if (!hApp) return SAR_INVALIDHANDLEERR;
    if (!hApp->logged) return SAR_USER_NOT_LOGGED_IN;
    filepath(hApp, szFileName, p, sizeof p);
    if (exists(p)) return SAR_FILE_ALREADY_EXIST;
    z = calloc(1, ulFileSize > 0 ? (size_t)ulFileSize : 1);
    rv = writeall(p, z, ulFileSize); free(z); return rv;
}
LONG32 SKF_DeleteFile(HND *hApp, const char *szFileName)
{
    char p[1200]; if (!hApp) return SAR_INVALIDHANDLEERR;
    if (!hApp->logged) return SAR_USER_NOT_LOGGED_IN;
    filepath(hApp, szFileName, p, sizeof p);
    return remove(p) == 0 ? SAR_OK : SAR_FILE_NOT_EXIST;
}
LONG32 SKF_WriteFile(HND *hApp, const char *szFileName, LONG32 ulOffset, const unsigned char *pbData, LONG32 ulSize)
{
    char p[1200]; FILE *f; long n;
    if (!hApp) return SAR_INVALIDHANDLEERR;
    if (!hApp->logged) return SAR_USER_NOT_LOGGED_IN;
    filepath(hApp, szFileName, p, sizeof p);
    if ((n = readall(p, NULL, 0)) < 0) return SAR_FILE_NOT_EXIST;
    if ((long)ulOffset + ulSize > n) return SAR_INVALIDPARAMERR;       /* 不能超出创建时的大小 */
    f = fopen(p, "r+b"); if (!f) return SAR_FILEERR;
    fseek(f, ulOffset, SEEK_SET); fwrite(pbData, 1, (size_t)ulSize, f); fclose(f); return SAR_OK;
}
LONG32 SKF_ReadFile(HND *hApp, const char *szFileName, LONG32 ulOffset, LONG32 ulSize, unsigned char *pbOutData, LONG32 *pulOutLen)
{
    char p[1200]; FILE *f; size_t n;
    if (!hApp) return SAR_INVALIDHANDLEERR;
    filepath(hApp, szFileName, p, sizeof p);
    f = fopen(p, "rb"); if (!f) return SAR_FILE_NOT_EXIST;
    fseek(f, ulOffset, SEEK_SET); n = fread(pbOutData, 1, (size_t)ulSize, f); fclose(f);
    *pulOutLen = (LONG32)n; return SAR_OK;
}

/* ---------- 容器与证书 ---------- */
LONG32 SKF_EnumContainer(HND *hApp, char *szContainerName, LONG32 *pulSize)
{
    char p[1100]; if (!hApp) return SAR_INVALIDHANDLEERR;
    snprintf(p, sizeof p, "%s/con", hApp->path); return listdir(p, 1, szContainerName, pulSize);
}
LONG32 SKF_OpenContainer(HND *hApp, const char *szContainerName, void **phContainer)
{
    char p[1200]; HND *h;
    if (!hApp) return SAR_INVALIDHANDLEERR;
    if (!szContainerName || !*szContainerName) return SAR_INVALIDPARAMERR;
    snprintf(p, sizeof p, "%s/con/%s", hApp->path, szContainerName);
    if (!exists(p)) return SAR_INVALIDPARAMERR;
    h = newh(p); h->logged = hApp->logged; *phContainer = h; return SAR_OK;
}
LONG32 SKF_CloseContainer(void *hContainer) { free(hContainer); return SAR_OK; }
LONG32 SKF_GetConProperty(HND *hCon, LONG32 *pulConProperty)
{
    char p[1100]; if (!hCon) return SAR_INVALIDHANDLEERR;
    snprintf(p, sizeof p, "%s/sign.key", hCon->path); *pulConProperty = exists(p) ? 2 : 0; return SAR_OK;
}
LONG32 SKF_ImportCertificate(HND *hCon, LONG32 bSignFlag, const unsigned char *pbCert, LONG32 ulCertLen)
{
    char p[1100]; if (!hCon) return SAR_INVALIDHANDLEERR;
    if (!hCon->logged) return SAR_USER_NOT_LOGGED_IN;
    snprintf(p, sizeof p, "%s/%s", hCon->path, bSignFlag ? "sign.cer" : "enc.cer"); return writeall(p, pbCert, ulCertLen);
}
LONG32 SKF_ExportCertificate(HND *hCon, LONG32 bSignFlag, unsigned char *pbCert, LONG32 *pulCertLen)
{
    char p[1100]; long n; if (!hCon) return SAR_INVALIDHANDLEERR;
    snprintf(p, sizeof p, "%s/%s", hCon->path, bSignFlag ? "sign.cer" : "enc.cer");
    if ((n = readall(p, NULL, 0)) < 0) return SAR_CERTNOTFOUNTERR;
    if (!pbCert) { *pulCertLen = (LONG32)n; return SAR_OK; }
    if (*pulCertLen < n) { *pulCertLen = (LONG32)n; return SAR_BUFFER_TOO_SMALL; }
    *pulCertLen = (LONG32)readall(p, pbCert, n); return SAR_OK;
}
LONG32 SKF_ExportPublicKey(HND *hCon, LONG32 bSignFlag, unsigned char *pbBlob, LONG32 *pulBlobLen)
{
    unsigned char pub[65]; EVP_PKEY *pk; ECCPUBLICKEYBLOB b;
    if (!hCon) return SAR_INVALIDHANDLEERR;
    if (!bSignFlag) return SAR_KEYNOTFOUNTERR;              /* 只有签名密钥对 */
    if (!pbBlob) { *pulBlobLen = sizeof b; return SAR_OK; }
    if (*pulBlobLen < (LONG32)sizeof b) { *pulBlobLen = sizeof b; return SAR_BUFFER_TOO_SMALL; }
    if (!(pk = container_key(hCon->path, pub))) return SAR_KEYNOTFOUNTERR;
    EVP_PKEY_free(pk); blob_from_pub(pub, &b);
    memcpy(pbBlob, &b, sizeof b); *pulBlobLen = sizeof b; return SAR_OK;
}

/* ---------- SM3 摘要（带公钥与 ID 时先算 Z 值，GM/T 0009） ---------- */
LONG32 SKF_DigestInit(void *hDev, LONG32 ulAlgID, const ECCPUBLICKEYBLOB *pPubKey, const unsigned char *pucID, LONG32 ulIDLen, void **phHash)
{
    HASHH *h;
    if (ulAlgID != 1) return SAR_NOTSUPPORTYETERR;          /* SGD_SM3 */
    h = calloc(1, sizeof *h); h->ctx = EVP_MD_CTX_new(); EVP_DigestInit_ex(h->ctx, EVP_sm3(), NULL);
    if (pPubKey && pucID && ulIDLen > 0) {
        unsigned char z[32], buf[32], entl[2] = { (unsigned char)((ulIDLen * 8) >> 8), (unsigned char)(ulIDLen * 8) };
        EVP_MD_CTX *zc = EVP_MD_CTX_new(); EC_GROUP *g = EC_GROUP_new_by_curve_name(NID_sm2);
        BIGNUM *p = BN_new(), *a = BN_new(), *b = BN_new(), *gx = BN_new(), *gy = BN_new();
        EC_GROUP_get_curve(g, p, a, b, NULL);
        EC_POINT_get_affine_coordinates(g, EC_GROUP_get0_generator(g), gx, gy, NULL);
        EVP_DigestInit_ex(zc, EVP_sm3(), NULL);
        EVP_DigestUpdate(zc, entl, 2); EVP_DigestUpdate(zc, pucID, (size_t)ulIDLen);
        BN_bn2binpad(a, buf, 32); EVP_DigestUpdate(zc, buf, 32);
        BN_bn2binpad(b, buf, 32); EVP_DigestUpdate(zc, buf, 32);
        BN_bn2binpad(gx, buf, 32); EVP_DigestUpdate(zc, buf, 32);
        BN_bn2binpad(gy, buf, 32); EVP_DigestUpdate(zc, buf, 32);
        EVP_DigestUpdate(zc, pPubKey->X + 32, 32); EVP_DigestUpdate(zc, pPubKey->Y + 32, 32);
        EVP_DigestFinal_ex(zc, z, NULL);
        EVP_DigestUpdate(h->ctx, z, 32);
        EVP_MD_CTX_free(zc); EC_GROUP_free(g); BN_free(p); BN_free(a); BN_free(b); BN_free(gx); BN_free(gy);
    }
    *phHash = h; return SAR_OK;
}
LONG32 SKF_DigestUpdate(HASHH *hHash, const unsigned char *pbData, LONG32 ulDataLen)
{
    if (!hHash) return SAR_INVALIDHANDLEERR;
    EVP_DigestUpdate(hHash->ctx, pbData, (size_t)ulDataLen); return SAR_OK;
}
LONG32 SKF_DigestFinal(HASHH *hHash, unsigned char *pHashData, LONG32 *pulHashLen)
{
    if (!hHash) return SAR_INVALIDHANDLEERR;
    if (!pHashData) { *pulHashLen = 32; return SAR_OK; }
    if (*pulHashLen < 32) { *pulHashLen = 32; return SAR_BUFFER_TOO_SMALL; }
    EVP_DigestFinal_ex(hHash->ctx, pHashData, NULL); *pulHashLen = 32;
    EVP_MD_CTX_free(hHash->ctx); free(hHash); return SAR_OK;
}

/* ---------- SM2 签名与验签（对 32 字节摘要） ---------- */
LONG32 SKF_ECCSignData(HND *hCon, const unsigned char *pbData, LONG32 ulDataLen, ECCSIGNATUREBLOB *pSignature)
{
    unsigned char pub[65], der[128]; const unsigned char *q = der; size_t dl = sizeof der;
    EVP_PKEY *pk; EVP_PKEY_CTX *c; ECDSA_SIG *sig; LONG32 rv = SAR_FAIL;
    if (!hCon) return SAR_INVALIDHANDLEERR;
    if (!hCon->logged) return SAR_USER_NOT_LOGGED_IN;
    if (ulDataLen != 32) return SAR_INDATALENERR;
    if (!(pk = container_key(hCon->path, pub))) return SAR_KEYNOTFOUNTERR;
    c = EVP_PKEY_CTX_new_from_pkey(NULL, pk, NULL);
    if (EVP_PKEY_sign_init(c) > 0 && EVP_PKEY_sign(c, der, &dl, pbData, 32) > 0 && (sig = d2i_ECDSA_SIG(NULL, &q, (long)dl))) {
        memset(pSignature, 0, sizeof *pSignature);
        BN_bn2binpad(ECDSA_SIG_get0_r(sig), pSignature->r + 32, 32);
        BN_bn2binpad(ECDSA_SIG_get0_s(sig), pSignature->s + 32, 32);
        ECDSA_SIG_free(sig); rv = SAR_OK;
    }
    EVP_PKEY_CTX_free(c); EVP_PKEY_free(pk); return rv;
}
LONG32 SKF_ECCVerify(void *hDev, const ECCPUBLICKEYBLOB *pECCPubKeyBlob, const unsigned char *pbData, LONG32 ulDataLen, const ECCSIGNATUREBLOB *pSignature)
{
    unsigned char pub[65], *der = NULL; int dl; EVP_PKEY *pk; EVP_PKEY_CTX *c; LONG32 rv = SAR_FAIL;
    ECDSA_SIG *sig = ECDSA_SIG_new();
    pub_from_blob(pECCPubKeyBlob, pub);
    ECDSA_SIG_set0(sig, BN_bin2bn(pSignature->r + 32, 32, NULL), BN_bin2bn(pSignature->s + 32, 32, NULL));
    dl = i2d_ECDSA_SIG(sig, &der); ECDSA_SIG_free(sig);
    if (!(pk = pkey_from(pub, NULL))) { OPENSSL_free(der); return SAR_INVALIDPARAMERR; }
    c = EVP_PKEY_CTX_new_from_pkey(NULL, pk, NULL);
    if (EVP_PKEY_verify_init(c) > 0 && EVP_PKEY_verify(c, der, (size_t)dl, pbData, (size_t)ulDataLen) == 1) rv = SAR_OK;
    EVP_PKEY_CTX_free(c); EVP_PKEY_free(pk); OPENSSL_free(der); return rv;
}

/* ---------- RSA：软件 UKey 没有 RSA 密钥 ---------- */
LONG32 SKF_RSAPriKeyEncrypt(void *hCon, const unsigned char *in, LONG32 inLen, unsigned char *out, LONG32 *outLen) { return SAR_KEYNOTFOUNTERR; }
