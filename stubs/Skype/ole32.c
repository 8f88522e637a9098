/*
 * Stand-in for the Skype client, the COM server behind SKYPE4COMLib, built as libole32.so.
 * Mono has no COM: for a ComImport class it calls CoCreateInstance from a native library named
 * ole32 (found through LD_LIBRARY_PATH), then calls the interface methods through the object's
 * vtable: the three IUnknown slots, the four IDispatch slots, then the interface's own methods in
 * the order they are declared. Strings arrive as UTF-16 BSTRs; a bool comes back through a
 * VARIANT_BOOL out argument after the HRESULT. It plays the Skype client only, no other COM.
 * The users' online status comes from the file that SKYPE_USERS names: a line per user, its Skype
 * name, then "online" (any other word is offline).
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint16_t OLECHAR16;
typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;
typedef struct { void **vtable; } Object;

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define CLASS_E_NOAGGREGATION ((HRESULT)0x80040110)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

/* SKYPE4COMLib.SettingsClass: B0FE88F0-C92F-46D6-878F-31599BEA944C */
static const GUID CLSID_Settings = { 0xB0FE88F0, 0xC92F, 0x46D6, { 0x87, 0x8F, 0x31, 0x59, 0x9B, 0xEA, 0x94, 0x4C } };

/* SKYPE4COMLib.SkypeClass: DDE68AA1-3819-474B-89E0-12B72D39FA1C */
static const GUID CLSID_Skype = { 0xDDE68AA1, 0x3819, 0x474B, { 0x89, 0xE0, 0x12, 0xB7, 0x2D, 0x39, 0xFA, 0x1C } };

/* The objects are the client's own and live as long as it does, so counting is only answered. */
static HRESULT QueryInterface(Object *self, const GUID *iid, void **out) { (void)iid; *out = self; return S_OK; }
static uint32_t AddRef(Object *self) { (void)self; return 1; }
static uint32_t Release(Object *self) { (void)self; return 1; }
static HRESULT NotImplemented(void) { return E_NOTIMPL; }

static size_t bstr_length(const OLECHAR16 *s)
{
    return s ? ((const uint32_t *)s)[-1] / 2 : 0;
}

static int bstr_equal(const OLECHAR16 *a, size_t a_length, const OLECHAR16 *b, size_t b_length)
{
    return a_length == b_length && memcmp(a, b, a_length * 2) == 0;
}

/* The settings: the ringtone file set for each ringtone id. */
typedef struct { OLECHAR16 *id; size_t id_length; OLECHAR16 *file; size_t file_length; } RingTone;
static RingTone *ringtones;
static size_t ringtone_count;

static RingTone *find_ringtone(const OLECHAR16 *id)
{
    size_t i, length = bstr_length(id);
    for (i = 0; i < ringtone_count; i++)
        if (bstr_equal(ringtones[i].id, ringtones[i].id_length, id, length))
            return &ringtones[i];
    return NULL;
}

static OLECHAR16 *copy_text(const OLECHAR16 *s, size_t length)
{
    OLECHAR16 *copy = malloc(length * 2 + 2);
    if (copy)
        memcpy(copy, s, length * 2);
    return copy;
}

/* ISettings.get_RingToneStatus(Id): on while a ringtone file is set for the id. */
static HRESULT Settings_get_RingToneStatus(Object *self, const OLECHAR16 *id, int16_t *status)
{
    RingTone *ringtone = find_ringtone(id);
    (void)self;
    *status = ringtone != NULL && ringtone->file_length > 0 ? -1 : 0;
    return S_OK;
}

/* ISettings.set_RingTone(Id, file): remembers the file for the id; an empty file clears it. */
static HRESULT Settings_set_RingTone(Object *self, const OLECHAR16 *id, const OLECHAR16 *file)
{
    RingTone *ringtone = find_ringtone(id);
    size_t file_length = bstr_length(file);
    OLECHAR16 *file_copy = copy_text(file, file_length);
    (void)self;
    if (!file_copy)
        return E_OUTOFMEMORY;
    if (!ringtone) {
        RingTone *grown = realloc(ringtones, (ringtone_count + 1) * sizeof(RingTone));
        if (!grown) {
            free(file_copy);
            return E_OUTOFMEMORY;
        }
        ringtones = grown;
        ringtone = &ringtones[ringtone_count++];
        ringtone->id_length = bstr_length(id);
        ringtone->id = copy_text(id, ringtone->id_length);
    } else {
        free(ringtone->file);
    }
    ringtone->file = file_copy;
    ringtone->file_length = file_length;
    return S_OK;
}

static void *settings_vtable[] = {
    QueryInterface, AddRef, Release,
    NotImplemented, NotImplemented, NotImplemented, NotImplemented,
    Settings_get_RingToneStatus, Settings_set_RingTone
};
static Object settings = { settings_vtable };

/* A user object is made for each request and freed at its last Release. */
typedef struct { void **vtable; uint32_t refs; int32_t status; } UserObject;

static HRESULT User_QueryInterface(UserObject *self, const GUID *iid, void **out) { (void)iid; self->refs++; *out = self; return S_OK; }
static uint32_t User_AddRef(UserObject *self) { return ++self->refs; }

static uint32_t User_Release(UserObject *self)
{
    uint32_t refs = --self->refs;
    if (refs == 0)
        free(self);
    return refs;
}

/* User.OnlineStatus: TOnlineStatus olsOffline (0) or olsOnline (1). */
static HRESULT User_get_OnlineStatus(UserObject *self, int32_t *status)
{
    *status = self->status;
    return S_OK;
}

static void *user_vtable[] = {
    User_QueryInterface, User_AddRef, User_Release,
    NotImplemented, NotImplemented, NotImplemented, NotImplemented,
    User_get_OnlineStatus
};

static int32_t read_status(const OLECHAR16 *name)
{
    char user[256], status[32];
    size_t i, length = bstr_length(name);
    int32_t online = 0;
    const char *path = getenv("SKYPE_USERS");
    FILE *file = path ? fopen(path, "r") : NULL;
    if (!file)
        return 0;
    while (fscanf(file, "%255s %31s", user, status) == 2) {
        for (i = 0; i < length && user[i] == name[i]; i++)
            ;
        if (i == length && user[i] == '\0')
            online = strcmp(status, "online") == 0;
    }
    fclose(file);
    return online;
}

/* ISkype.get_User(Username): the user by that Skype name, with its online status. */
static HRESULT Skype_get_User(Object *self, const OLECHAR16 *name, UserObject **user)
{
    (void)self;
    *user = malloc(sizeof(UserObject));
    if (!*user)
        return E_OUTOFMEMORY;
    (*user)->vtable = user_vtable;
    (*user)->refs = 1;
    (*user)->status = read_status(name);
    return S_OK;
}

static void *skype_vtable[] = {
    QueryInterface, AddRef, Release,
    NotImplemented, NotImplemented, NotImplemented, NotImplemented,
    Skype_get_User
};
static Object skype = { skype_vtable };

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    (void)context;
    *out = NULL;
    if (outer)
        return CLASS_E_NOAGGREGATION;
    if (memcmp(clsid, &CLSID_Settings, sizeof(GUID)) == 0)
        return QueryInterface(&settings, iid, out);
    if (memcmp(clsid, &CLSID_Skype, sizeof(GUID)) == 0)
        return QueryInterface(&skype, iid, out);
    return REGDB_E_CLASSNOTREG;
}
