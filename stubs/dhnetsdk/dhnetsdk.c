/*
 * Stand-in for the native Intelbras/Dahua NetSDK library (libdhnetsdk.so), with only the entry points that
 * Rennerio.Acesso.Framework.Intelbras.NETClient P/Invokes, laid out as that binding's structures. Not the vendor's code.
 *
 * CLIENT_LoginEx2 opens TCP to the device's host:port and speaks one text line each way (the Dahua device stand-in,
 * stubs/devices/dahua/dahua_standin.py, answers them):
 *   LOGIN user password            -> OK serial channels | ERR code
 *   FACEADD id group name base64   -> OK | ERR code          (CLIENT_OperateFaceRecognitionDB, ADD)
 *   FACEDEL id                     -> OK | ERR code          (DELETE)
 *   FACEFIND id                    -> COUNT n                (CLIENT_StartFindFaceRecognition)
 * The device pushes events on the same connection:
 *   ALARM type states              -> message callback (lCommand = type, one byte per channel: '1' start, '0' stop),
 *                                     after CLIENT_StartListenEx
 *   PLATE plate color lane         -> TRAFFICJUNCTION to each CLIENT_RealLoadPictureEx handle of that login
 *   FACE id similarity             -> FACERECOGNITION (one candidate, id 0 = no candidate) with a blank JPEG
 * Snapshots (CLIENT_SnapPictureEx) hand a blank JPEG (encode type 10) to the snap callback; live video handles are
 * given but carry no frames. A lost connection calls the disconnect callback.
 */
#include <arpa/inet.h>
#include <netdb.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <time.h>
#include <unistd.h>
#include "blank_jpeg.h"

#define ERR_INVALID_HANDLE  0x80000004u
#define ERR_NETWORK         0x80000002u
#define ERR_TIMEOUT         0x80000017u
#define ERR_LOGIN_PASSWORD  0x80000064u
#define ERR_DEVICE          0x80000015u

typedef void (*fDisConnect)(intptr_t, const char *, int, intptr_t);
typedef int (*fMessCallBackEx)(int, intptr_t, const char *, unsigned, const char *, int, int, int, intptr_t);
typedef int (*fAnalyzerData)(intptr_t, unsigned, void *, const unsigned char *, unsigned, intptr_t, int, void *);
typedef void (*fSnapRev)(intptr_t, const unsigned char *, unsigned, unsigned, unsigned, intptr_t);
typedef void (*fRealDataEx2)(intptr_t, unsigned, const unsigned char *, unsigned, intptr_t, intptr_t);

/* Structures as NETClientTipos.cs lays them out (sequential, natural alignment). */
typedef struct { char sSerialNumber[48]; int nChanNum; } NET_DEVICEINFO_Ex;
typedef struct { unsigned Channel, Quality, CmdSerial; } NET_SNAP_PARAMS;
typedef struct { unsigned dwOffSet, dwFileLenth; } NET_PIC_INFO;
typedef struct { int nLeft, nTop, nRight, nBottom; } NET_RECT;
typedef struct {
    char szPersonNameEx[128]; char szID[32];
    unsigned char bySex, byIDType, byMonth, byDay; unsigned short wYear, wFacePicNum;
    char *pszGroupID; int bGroupIdLen; char *pszGroupName; NET_PIC_INFO szFacePicInfo[48];
} NET_FACERECOGNITION_PERSON_INFO;
typedef struct { unsigned dwSize; int emOperateType; NET_FACERECOGNITION_PERSON_INFO stPersonInfo; unsigned char *pBuffer; int nBufferLen; } NET_IN_OPERATE_FACERECONGNITIONDB;
typedef struct { unsigned dwSize; } NET_OUT_OPERATE_FACERECONGNITIONDB;
typedef struct { unsigned dwSize; unsigned nMatchImportant; } NET_FACE_MATCH_OPTIONS;
typedef struct { unsigned dwSize; int nGroupIdNum; char szGroupId[8][64]; } NET_FACE_FILTER_CONDTION;
typedef struct {
    unsigned dwSize; int bPersonEnable; NET_FACERECOGNITION_PERSON_INFO stPerson;
    NET_FACE_MATCH_OPTIONS stMatchOptions; NET_FACE_FILTER_CONDTION stFilterInfo; int nChannelID;
} NET_IN_STARTFIND_FACERECONGNITION;
typedef struct { unsigned dwSize; int nTotalCount; intptr_t lFindHandle; } NET_OUT_STARTFIND_FACERECONGNITION;
typedef struct { int nObjectID, nRelativeID; NET_RECT BoundingBox; NET_PIC_INFO stPicInfo; unsigned char szObjectSubType[64]; } NET_MSG_OBJECT;
typedef struct { NET_FACERECOGNITION_PERSON_INFO stPersonInfo; unsigned char bySimilarity; } NET_CANDIDATE_INFO;
typedef struct { NET_MSG_OBJECT stuObject; int nCandidateNum; NET_CANDIDATE_INFO stuCandidates[50]; int bGlobalScenePic; NET_PIC_INFO stuGlobalScenePicInfo; } NET_DEV_EVENT_FACERECOGNITION_INFO;
typedef struct { unsigned dwYear, dwMonth, dwDay, dwHour, dwMinute, dwSecond; } NET_TIME_EX;
typedef struct { unsigned char bCount, bIndex; unsigned nGroupId; } NET_EVENT_FILE_INFO;
typedef struct { char szPlateNumber[32], szPlateType[32], szPlateColor[32], szVehicleColor[32]; int nLane; char *szDeviceAddress; } NET_TRAFFIC_CAR_INFO;
typedef struct { NET_TIME_EX UTC; NET_EVENT_FILE_INFO stuFileInfo; NET_TRAFFIC_CAR_INFO stTrafficCar; NET_MSG_OBJECT stuObject; NET_MSG_OBJECT stuVehicle; } NET_DEV_EVENT_TRAFFICJUNCTION_INFO;

#define EV_FACERECOGNITION 2u
#define EV_TRAFFICJUNCTION 3u

struct login;
typedef struct analyzer { struct login *login; int channel; fAnalyzerData cb; intptr_t user; int seq; struct analyzer *next; } analyzer;
typedef struct login {
    int fd, listening, ativo; char ip[64]; int port; char serial[48];
    pthread_mutex_t mtx; pthread_cond_t cond; char reply[256]; int has_reply;
    analyzer *analyzers; pthread_t thread;
} login;

static pthread_mutex_t g_mtx = PTHREAD_MUTEX_INITIALIZER;
static fDisConnect g_disconnect; static intptr_t g_disconnect_user;
static fMessCallBackEx g_mess; static intptr_t g_mess_user;
static fSnapRev g_snap; static intptr_t g_snap_user;
static unsigned g_last_error;
static login *g_logins[64];
static char g_address[] = "STANDIN";

static int valid(login *l) {
    int ok = 0;
    pthread_mutex_lock(&g_mtx);
    for (int i = 0; i < 64; i++) if (l && g_logins[i] == l) ok = 1;
    pthread_mutex_unlock(&g_mtx);
    if (!ok) g_last_error = ERR_INVALID_HANDLE;
    return ok;
}

static int send_line(login *l, const char *s) {
    size_t n = strlen(s), off = 0;
    while (off < n) { ssize_t w = send(l->fd, s + off, n - off, MSG_NOSIGNAL); if (w <= 0) return 0; off += (size_t)w; }
    return 1;
}

/* Sends one request line and waits for its answer line (nWaitTime ms, at least 1 s). */
static int request(login *l, const char *line, char *out, size_t outlen, int wait_ms) {
    struct timespec ts; struct timeval now;
    pthread_mutex_lock(&l->mtx);
    l->has_reply = 0;
    if (!send_line(l, line)) { pthread_mutex_unlock(&l->mtx); g_last_error = ERR_NETWORK; return 0; }
    gettimeofday(&now, NULL);
    if (wait_ms < 1000) wait_ms = 1000;
    ts.tv_sec = now.tv_sec + wait_ms / 1000; ts.tv_nsec = (long)now.tv_usec * 1000 + (long)(wait_ms % 1000) * 1000000L;
    if (ts.tv_nsec >= 1000000000L) { ts.tv_sec++; ts.tv_nsec -= 1000000000L; }
    while (!l->has_reply) if (pthread_cond_timedwait(&l->cond, &l->mtx, &ts) != 0) break;
    int ok = l->has_reply;
    if (ok) { strncpy(out, l->reply, outlen - 1); out[outlen - 1] = 0; }
    pthread_mutex_unlock(&l->mtx);
    if (!ok) g_last_error = ERR_TIMEOUT;
    return ok;
}

static void fill_object_pic(NET_MSG_OBJECT *o, int id) {
    o->nObjectID = id; o->nRelativeID = id;
    o->BoundingBox.nRight = 16; o->BoundingBox.nBottom = 16;
    o->stPicInfo.dwOffSet = 0; o->stPicInfo.dwFileLenth = sizeof(JPEG_BRANCO);
}

static void on_plate(login *l, const char *plate, const char *color, int lane) {
    static NET_DEV_EVENT_TRAFFICJUNCTION_INFO ev;
    time_t t = time(NULL); struct tm tm; gmtime_r(&t, &tm);
    memset(&ev, 0, sizeof ev);
    ev.UTC.dwYear = tm.tm_year + 1900; ev.UTC.dwMonth = tm.tm_mon + 1; ev.UTC.dwDay = tm.tm_mday;
    ev.UTC.dwHour = tm.tm_hour; ev.UTC.dwMinute = tm.tm_min; ev.UTC.dwSecond = tm.tm_sec;
    ev.stuFileInfo.bCount = 1; ev.stuFileInfo.bIndex = 0;
    snprintf(ev.stTrafficCar.szPlateNumber, 32, "%s", plate);
    snprintf(ev.stTrafficCar.szPlateColor, 32, "%s", color);
    snprintf(ev.stTrafficCar.szPlateType, 32, "%s", "Normal");
    snprintf(ev.stTrafficCar.szVehicleColor, 32, "%s", "Other");
    ev.stTrafficCar.nLane = lane; ev.stTrafficCar.szDeviceAddress = g_address;
    fill_object_pic(&ev.stuObject, lane); fill_object_pic(&ev.stuVehicle, lane);
    memcpy(ev.stuVehicle.szObjectSubType, "Car", 3);
    for (analyzer *a = l->analyzers; a; a = a->next) {
        ev.stuFileInfo.nGroupId = (unsigned)++a->seq;
        a->cb((intptr_t)a, EV_TRAFFICJUNCTION, &ev, JPEG_BRANCO, sizeof(JPEG_BRANCO), a->user, a->seq, NULL);
    }
}

static void on_face(login *l, const char *id, int similarity) {
    static NET_DEV_EVENT_FACERECOGNITION_INFO ev;
    static char group[] = "4";
    memset(&ev, 0, sizeof ev);
    fill_object_pic(&ev.stuObject, 1);
    ev.bGlobalScenePic = 1; ev.stuGlobalScenePicInfo.dwFileLenth = sizeof(JPEG_BRANCO);
    if (strcmp(id, "0") != 0) {
        NET_FACERECOGNITION_PERSON_INFO *p = &ev.stuCandidates[0].stPersonInfo;
        ev.nCandidateNum = 1; ev.stuCandidates[0].bySimilarity = (unsigned char)similarity;
        snprintf(p->szID, 32, "%s", id); snprintf(p->szPersonNameEx, 128, "%s", id);
        p->pszGroupID = group; p->pszGroupName = group; p->bGroupIdLen = 1; p->wFacePicNum = 1;
        p->szFacePicInfo[0].dwFileLenth = sizeof(JPEG_BRANCO);
    }
    for (analyzer *a = l->analyzers; a; a = a->next)
        a->cb((intptr_t)a, EV_FACERECOGNITION, &ev, JPEG_BRANCO, sizeof(JPEG_BRANCO), a->user, ++a->seq, NULL);
}

static void *reader(void *arg) {
    login *l = arg; char buf[8192]; size_t len = 0;
    for (;;) {
        ssize_t r = recv(l->fd, buf + len, sizeof buf - 1 - len, 0);
        if (r <= 0) break;
        len += (size_t)r; buf[len] = 0;
        char *nl;
        while ((nl = strchr(buf, '\n')) != NULL) {
            *nl = 0; if (nl > buf && nl[-1] == '\r') nl[-1] = 0;
            char kind[16] = "", a1[128] = "", a2[128] = ""; int a3 = 0;
            sscanf(buf, "%15s %127s %127s %d", kind, a1, a2, &a3);
            if (!strcmp(kind, "ALARM")) {
                if (l->listening && g_mess) {
                    char states[64]; size_t n = strlen(a2);
                    if (n > sizeof states) n = sizeof states;
                    for (size_t i = 0; i < n; i++) states[i] = a2[i] == '1' ? 1 : 0;
                    g_mess(atoi(a1), (intptr_t)l, states, (unsigned)n, l->ip, l->port, 0, 0, g_mess_user);
                }
            } else if (!strcmp(kind, "PLATE")) on_plate(l, a1, a2, a3);
            else if (!strcmp(kind, "FACE")) on_face(l, a1, atoi(a2));
            else {
                pthread_mutex_lock(&l->mtx);
                snprintf(l->reply, sizeof l->reply, "%.255s", buf); l->has_reply = 1;
                pthread_cond_broadcast(&l->cond);
                pthread_mutex_unlock(&l->mtx);
            }
            len -= (size_t)(nl + 1 - buf); memmove(buf, nl + 1, len + 1);
        }
        if (len >= sizeof buf - 1) len = 0;
    }
    if (l->ativo && g_disconnect) g_disconnect((intptr_t)l, l->ip, l->port, g_disconnect_user);
    return NULL;
}

int CLIENT_InitEx(fDisConnect cb, intptr_t user, void *param) { (void)param; g_disconnect = cb; g_disconnect_user = user; return 1; }
void CLIENT_Cleanup(void) { }
unsigned CLIENT_GetLastError(void) { return g_last_error; }
void CLIENT_SetAutoReconnect(void *cb, intptr_t user) { (void)cb; (void)user; }
void CLIENT_SetDVRMessCallBack(fMessCallBackEx cb, intptr_t user) { g_mess = cb; g_mess_user = user; }
void CLIENT_SetSnapRevCallBack(fSnapRev cb, intptr_t user) { g_snap = cb; g_snap_user = user; }

intptr_t CLIENT_LoginEx2(const char *ip, unsigned short port, const char *user, const char *pass, int spec, void *cap,
                         NET_DEVICEINFO_Ex *info, int *error) {
    (void)spec; (void)cap;
    struct addrinfo hints, *res = NULL; char porta[8], line[512], reply[256];
    memset(&hints, 0, sizeof hints); hints.ai_family = AF_INET; hints.ai_socktype = SOCK_STREAM;
    snprintf(porta, sizeof porta, "%u", port);
    if (!ip || getaddrinfo(ip, porta, &hints, &res) != 0) { g_last_error = ERR_NETWORK; if (error) *error = 1; return 0; }
    int fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0 || connect(fd, res->ai_addr, res->ai_addrlen) != 0) {
        freeaddrinfo(res); if (fd >= 0) close(fd); g_last_error = ERR_NETWORK; if (error) *error = 1; return 0;
    }
    freeaddrinfo(res);
    login *l = calloc(1, sizeof *l);
    l->fd = fd; l->port = port; l->ativo = 1; snprintf(l->ip, sizeof l->ip, "%s", ip);
    pthread_mutex_init(&l->mtx, NULL); pthread_cond_init(&l->cond, NULL);
    pthread_create(&l->thread, NULL, reader, l);
    snprintf(line, sizeof line, "LOGIN %s %s\n", user && *user ? user : "-", pass && *pass ? pass : "-");
    int channels = 0;
    if (!request(l, line, reply, sizeof reply, 5000) || sscanf(reply, "OK %47s %d", l->serial, &channels) != 2) {
        if (strncmp(reply, "ERR", 3) == 0) g_last_error = ERR_LOGIN_PASSWORD;
        l->ativo = 0; shutdown(fd, SHUT_RDWR); pthread_join(l->thread, NULL); close(fd); free(l);
        if (error) *error = 1;
        return 0;
    }
    if (info) { snprintf(info->sSerialNumber, sizeof info->sSerialNumber, "%s", l->serial); info->nChanNum = channels; }
    if (error) *error = 0;
    pthread_mutex_lock(&g_mtx);
    for (int i = 0; i < 64; i++) if (!g_logins[i]) { g_logins[i] = l; break; }
    pthread_mutex_unlock(&g_mtx);
    return (intptr_t)l;
}

int CLIENT_Logout(intptr_t h) {
    login *l = (login *)h;
    if (!valid(l)) return 0;
    pthread_mutex_lock(&g_mtx);
    for (int i = 0; i < 64; i++) if (g_logins[i] == l) g_logins[i] = NULL;
    pthread_mutex_unlock(&g_mtx);
    l->ativo = 0; shutdown(l->fd, SHUT_RDWR); pthread_join(l->thread, NULL); close(l->fd);
    return 1;   /* the login block stays allocated: handles given out for it may still be passed back */
}

int CLIENT_StartListenEx(intptr_t h) { if (!valid((login *)h)) return 0; ((login *)h)->listening = 1; return 1; }
int CLIENT_StopListen(intptr_t h) { if (!valid((login *)h)) return 0; ((login *)h)->listening = 0; return 1; }

intptr_t CLIENT_RealLoadPictureEx(intptr_t h, int channel, unsigned type, int needPic, fAnalyzerData cb, intptr_t user, void *reserved) {
    (void)type; (void)needPic; (void)reserved;
    login *l = (login *)h;
    if (!valid(l) || !cb) return 0;
    analyzer *a = calloc(1, sizeof *a);
    a->login = l; a->channel = channel; a->cb = cb; a->user = user;
    a->next = l->analyzers; l->analyzers = a;
    return (intptr_t)a;
}

int CLIENT_OperateFaceRecognitionDB(intptr_t h, NET_IN_OPERATE_FACERECONGNITIONDB *in, NET_OUT_OPERATE_FACERECONGNITIONDB *out, int wait) {
    (void)out;
    static const char b64[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
    login *l = (login *)h; char reply[256];
    if (!valid(l) || !in) return 0;
    const NET_FACERECOGNITION_PERSON_INFO *p = &in->stPersonInfo;
    if (in->emOperateType == 2) {
        char line[64]; snprintf(line, sizeof line, "FACEDEL %s\n", p->szID[0] ? p->szID : "-");
        if (!request(l, line, reply, sizeof reply, wait)) return 0;
    } else {
        int n = in->pBuffer ? in->nBufferLen : 0;
        size_t cap = 512 + (size_t)(n + 2) / 3 * 4;
        char *line = malloc(cap), *w;
        char nome[128]; snprintf(nome, sizeof nome, "%s", p->szPersonNameEx[0] ? p->szPersonNameEx : "-");
        for (char *c = nome; *c; c++) if (*c == ' ') *c = '_';
        w = line + snprintf(line, cap, "FACEADD %s %s %s ", p->szID[0] ? p->szID : "-", p->pszGroupID ? p->pszGroupID : "-", nome);
        for (int i = 0; i < n; i += 3) {
            unsigned v = (unsigned)in->pBuffer[i] << 16 | (i + 1 < n ? (unsigned)in->pBuffer[i + 1] << 8 : 0) | (i + 2 < n ? in->pBuffer[i + 2] : 0);
            *w++ = b64[v >> 18 & 63]; *w++ = b64[v >> 12 & 63];
            *w++ = i + 1 < n ? b64[v >> 6 & 63] : '='; *w++ = i + 2 < n ? b64[v & 63] : '=';
        }
        if (n == 0) *w++ = '-';
        *w++ = '\n'; *w = 0;
        int ok = request(l, line, reply, sizeof reply, wait);
        free(line);
        if (!ok) return 0;
    }
    if (strncmp(reply, "OK", 2) != 0) { g_last_error = ERR_DEVICE; return 0; }
    return 1;
}

int CLIENT_StartFindFaceRecognition(intptr_t h, NET_IN_STARTFIND_FACERECONGNITION *in, NET_OUT_STARTFIND_FACERECONGNITION *out, int wait) {
    login *l = (login *)h; char line[80], reply[256]; int n = 0;
    if (!valid(l) || !in || !out) return 0;
    snprintf(line, sizeof line, "FACEFIND %s\n", in->bPersonEnable && in->stPerson.szID[0] ? in->stPerson.szID : "*");
    if (!request(l, line, reply, sizeof reply, wait) || sscanf(reply, "COUNT %d", &n) != 1) { g_last_error = ERR_DEVICE; return 0; }
    out->nTotalCount = n; out->lFindHandle = (intptr_t)malloc(1);
    return 1;
}

int CLIENT_StopFindFaceRecognition(intptr_t h) { if (!h) { g_last_error = ERR_INVALID_HANDLE; return 0; } free((void *)h); return 1; }

int CLIENT_SnapPictureEx(intptr_t h, NET_SNAP_PARAMS *par, void *reserved) {
    (void)reserved;
    login *l = (login *)h;
    if (!valid(l) || !par) return 0;
    if (par->Channel >= 64) { g_last_error = ERR_DEVICE; return 0; }
    if (g_snap) g_snap(h, JPEG_BRANCO, sizeof(JPEG_BRANCO), 10, par->CmdSerial, g_snap_user);
    return 1;
}

intptr_t CLIENT_RealPlayEx(intptr_t h, int channel, void *hwnd, int type) {
    (void)hwnd; (void)type;
    if (!valid((login *)h) || channel < 0) return 0;
    return (intptr_t)calloc(1, sizeof(fRealDataEx2));
}

int CLIENT_StopRealPlayEx(intptr_t h) { if (!h) { g_last_error = ERR_INVALID_HANDLE; return 0; } return 1; }

int CLIENT_SetRealDataCallBackEx2(intptr_t h, fRealDataEx2 cb, intptr_t user, unsigned flag) {
    (void)user; (void)flag;
    if (!h) { g_last_error = ERR_INVALID_HANDLE; return 0; }
    *(fRealDataEx2 *)h = cb;
    return 1;
}
