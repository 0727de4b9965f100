/*
 * Stand-in for the native BACnet stack library "BACnCSharp" that part 003's P/Invoke class
 * (com.veldenor.bacnet.BACnCSharpPINVOKE) calls: the entry points "CSharp_<Name>" that the BACnet
 * server of part 008 reaches. It keeps in memory the driver, its ports, the virtual devices with
 * their objects and property values; it answers the reads (present values, reliability, device
 * lookups), writes and reads the objects file (Serialize/Deserialize, a text format of its own),
 * and when the message stack runs it hands queued messages to the registered callbacks.
 *
 * No network. A write from the network is queued as a line in the file bacnet_writes.txt in the
 * current directory (the stack reads and removes it at its next run):
 *     <device instance> <object type> <object instance> <priority> <value>
 * e.g. "1001 1 1 8 74" writes 74 to analog output 1 of device 1001 at priority 8 (object type
 * 1 = analog output, 4 = binary output). The stack puts the value into the object's priority
 * array and delivers an internal-object write message (OnWrite) to the registered factories.
 *
 * Registration never succeeds here: the stack runs unregistered, in evaluation mode, and stops
 * serving 30 minutes after its first start in the process.
 *
 * Handles: every pointer handed to C# is a small ref (freed by the wrapper's delete_*) that
 * points at the stack's own data; only the objects made by new_* are owned by their ref.
 */
#define _GNU_SOURCE
#include <pthread.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#ifndef EVALUATION_SECONDS
#define EVALUATION_SECONDS (30 * 60)
#endif
#define QUEUE_FILE "bacnet_writes.txt"
#define FILE_HEADER "BACnCSharp objects 1"

/* Application tags, object types, properties and other numbers as the BACnet standard has them. */
enum { TAG_NULL = 0, TAG_BOOLEAN = 1, TAG_UNSIGNED = 2, TAG_SIGNED = 3, TAG_REAL = 4, TAG_STRING = 7,
       TAG_BITSTRING = 8, TAG_ENUMERATED = 9, TAG_OBJECT_ID = 12 };
enum { AI = 0, AO = 1, BI = 3, BO = 4, DEVICE = 8 };
enum { PROP_ACK_REQUIRED = 1, PROP_ACTIVE_TEXT = 4, PROP_APDU_SEGMENT_TIMEOUT = 10, PROP_APDU_TIMEOUT = 11,
       PROP_APPLICATION_SOFTWARE_VERSION = 12, PROP_NOTIFICATION_CLASS = 17, PROP_DEADBAND = 25,
       PROP_DESCRIPTION = 28, PROP_EVENT_ENABLE = 35, PROP_FIRMWARE_REVISION = 44, PROP_HIGH_LIMIT = 45,
       PROP_INACTIVE_TEXT = 46, PROP_LIMIT_ENABLE = 52, PROP_LOCATION = 58, PROP_LOW_LIMIT = 59,
       PROP_MAX_PRES_VALUE = 65, PROP_MINIMUM_OFF_TIME = 66, PROP_MINIMUM_ON_TIME = 67,
       PROP_MIN_PRES_VALUE = 69, PROP_MODEL_NAME = 70, PROP_NOTIFY_TYPE = 72,
       PROP_NUMBER_OF_APDU_RETRIES = 73, PROP_OBJECT_NAME = 77, PROP_OBJECT_TYPE = 79,
       PROP_PRESENT_VALUE = 85, PROP_PRIORITY = 86, PROP_PRIORITY_ARRAY = 87, PROP_RECIPIENT_LIST = 102,
       PROP_RELIABILITY = 103, PROP_RELINQUISH_DEFAULT = 104, PROP_RESOLUTION = 106,
       PROP_SYSTEM_STATUS = 112, PROP_TIME_DELAY = 113, PROP_UNITS = 117, PROP_VENDOR_IDENTIFIER = 120,
       PROP_VENDOR_NAME = 121, PROP_PROFILE_NAME = 168, PROP_EVENT_DETECTION_ENABLE = 353 };
enum { SERVICE_READ_PROPERTY = 12, SERVICE_WRITE_PROPERTY = 15 };
enum { DW_NONE = 0, DW_IP = 1, DW_VIRTUAL = 11 };
enum { LOG_ERROR = 1, LOG_INFO = 2, LOG_WARNING = 3, LOG_NETWORK = 4 };
enum { INTERNAL_OBJECT_WRITE = 2 };
enum { FACTORY_INTERNAL_OBJECT, FACTORY_LOG, FACTORY_UNCONFIRMED };
enum { MESSAGE_LOG, MESSAGE_WRITE };

typedef struct any { int tag; double real; int num; char *text; } any_t;
typedef struct prop { int id, index; any_t value; struct prop *next; } prop_t;
/* An object; a device holds its objects in "objects". "self" is what LocalObjects hands out as void**. */
typedef struct object { void *self; int type, instance, device, flags; prop_t *props;
                        struct object *objects, *next; } object_t;
typedef struct port { int choice, network, bbmd_foreign_devices; object_t *devices; struct port *next; } port_t;
typedef struct message { int kind, level, device, type, instance, property, priority; any_t value;
                         struct message *next; } message_t;
typedef struct factory { int kind; void *callbacks[10]; struct factory *next; } factory_t;
typedef struct value_entry { int device, type, instance, property, priority; any_t value;
                             struct value_entry *next; } value_entry_t;
typedef struct values { value_entry_t *first, *last; } values_t;
typedef struct read_service { any_t value; } read_service_t;
typedef struct driver {
    object_t local; port_t *ports; int running, quiet; char *last_error;
    unsigned long long services, object_types;
    unsigned unconfirmed_messages, internal_messages, log_levels; message_t *messages, *last_message;
} driver_t;
typedef struct ref { void *p; int owns; } ref_t;

static pthread_mutex_t lock = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;
static driver_t *driver;
static factory_t *factories;
static time_t first_start;
/* What a lookup of a device or object that is not there gives: device ID -1, writes go nowhere. */
static object_t none = { NULL, DEVICE, -1, -1, 0, NULL, NULL, NULL };

#define LOCK pthread_mutex_lock(&lock)
#define UNLOCK pthread_mutex_unlock(&lock)
#define P(r) (((ref_t *)(r))->p)
#define OBJ(r) ((r) && P(r) ? (object_t *)P(r) : &none)
#define ANY(r) ((any_t *)P(r))
#define PORT(r) ((port_t *)P(r))
#define DRV(r) ((driver_t *)P(r))
#define MSG(r) ((message_t *)P(r))
#define DELETE(Type) void CSharp_delete_##Type(ref_t *r) { free(r); }
#define UPCAST(Type) void *CSharp_##Type##Upcast(void *p) { return p; }

static ref_t *ref(void *p) { ref_t *r = malloc(sizeof *r); r->p = p; r->owns = 0; return r; }
static ref_t *owned(void *p) { ref_t *r = ref(p); r->owns = 1; return r; }
static char *copy(const char *s) { return strdup(s ? s : ""); }

static void any_clear(any_t *a) { free(a->text); memset(a, 0, sizeof *a); }
static void any_set(any_t *a, int tag, double real, int num) { any_clear(a); a->tag = tag; a->real = real; a->num = num; }
static void any_copy(any_t *to, const any_t *from) {
    any_set(to, from->tag, from->real, from->num);
    if (from->text) to->text = copy(from->text);
}
static char *any_text(const any_t *a) {
    char buf[64];
    switch (a->tag) {
    case TAG_NULL: return copy("NULL");
    case TAG_REAL: snprintf(buf, sizeof buf, "%g", a->real); return copy(buf);
    case TAG_STRING: return copy(a->text);
    case TAG_BITSTRING:
        for (int i = 0; i < 3; i++) buf[i] = (a->num >> i & 1) ? '1' : '0';
        buf[3] = 0;
        return copy(buf);
    default: snprintf(buf, sizeof buf, "%d", a->num); return copy(buf);
    }
}

static prop_t *prop_find(object_t *o, int id, int index) {
    for (prop_t *p = o->props; p; p = p->next)
        if (p->id == id && p->index == index) return p;
    return NULL;
}
/* The value of a property, added (empty, with the given tag) when the object does not have it yet. */
static any_t *prop_any(object_t *o, int id, int index, int tag) {
    prop_t *p = prop_find(o, id, index), **end = &o->props;
    if (p) return &p->value;
    while (*end) end = &(*end)->next;
    *end = p = calloc(1, sizeof *p);
    p->id = id; p->index = index; p->value.tag = tag;
    return &p->value;
}
static void prop_remove(object_t *o, int id, int index) {
    for (prop_t **p = &o->props; *p; p = &(*p)->next)
        if ((*p)->id == id && (*p)->index == index) {
            prop_t *gone = *p; *p = gone->next; any_clear(&gone->value); free(gone); return;
        }
}
static void set_value(object_t *o, int id, int tag, double real, int num) { any_set(prop_any(o, id, 0, tag), tag, real, num); }
static void set_bit(any_t *a, int bit, int on) { a->tag = TAG_BITSTRING; a->num = on ? a->num | 1 << bit : a->num & ~(1 << bit); }

static void object_free(object_t *o) {
    while (o->objects) { object_t *next = o->objects->next; object_free(o->objects); o->objects = next; }
    while (o->props) { prop_t *next = o->props->next; any_clear(&o->props->value); free(o->props); o->props = next; }
    if (o != &driver->local) free(o);
}
static object_t *object_new(int type, int instance, int device) {
    object_t *o = calloc(1, sizeof *o);
    o->self = o; o->type = type; o->instance = instance; o->device = device;
    return o;
}
static object_t *device_find(int instance) {
    if (driver->local.instance == instance) return &driver->local;
    for (port_t *port = driver->ports; port; port = port->next)
        for (object_t *d = port->devices; d; d = d->next)
            if (d->instance == instance) return d;
    return NULL;
}
static object_t *object_find(int device, int type, int instance) {
    object_t *d = device_find(device);
    if (!d || (type == DEVICE && instance == device)) return d;
    for (object_t *o = d->objects; o; o = o->next)
        if (o->type == type && o->instance == instance) return o;
    return NULL;
}
static int commandable(object_t *o) { return o->type == AO || o->type == BO; }
/* Present value: the first priority that holds a value, else the relinquish default. */
static prop_t *present_value(object_t *o) {
    if (!commandable(o)) return prop_find(o, PROP_PRESENT_VALUE, 0);
    for (int priority = 1; priority <= 16; priority++) {
        prop_t *p = prop_find(o, PROP_PRIORITY_ARRAY, priority);
        if (p) return p;
    }
    return prop_find(o, PROP_RELINQUISH_DEFAULT, 0);
}
/* A write to a commandable object's present value goes to its priority (16 when none); NULL relinquishes. */
static void write_property(object_t *o, int id, int priority, const any_t *value) {
    if (id != PROP_PRESENT_VALUE || !commandable(o)) { any_copy(prop_any(o, id, 0, value->tag), value); return; }
    if (priority < 1 || priority > 16) priority = 16;
    if (value->tag == TAG_NULL) prop_remove(o, PROP_PRIORITY_ARRAY, priority);
    else any_copy(prop_any(o, PROP_PRIORITY_ARRAY, priority, value->tag), value);
}

static void set_error(const char *error) { free(driver->last_error); driver->last_error = copy(error); }
static message_t *queue_message(int kind, int level) {
    message_t *m = calloc(1, sizeof *m);
    m->kind = kind; m->level = level;
    if (driver->last_message) driver->last_message->next = m; else driver->messages = m;
    driver->last_message = m;
    return m;
}
/* A log line reaches the log factories when its level is registered. */
static void log_message(int level, const char *format, ...) {
    char text[512];
    va_list args;
    if (!(driver->log_levels & 1u << level)) return;
    va_start(args, format); vsnprintf(text, sizeof text, format, args); va_end(args);
    message_t *m = queue_message(MESSAGE_LOG, level);
    m->value.tag = TAG_STRING; m->value.text = copy(text);
}
static void clear_objects(driver_t *d) {
    while (d->ports) {
        port_t *next = d->ports->next;
        while (d->ports->devices) { object_t *o = d->ports->devices->next; object_free(d->ports->devices); d->ports->devices = o; }
        free(d->ports);
        d->ports = next;
    }
    object_free(&d->local);
}
static int expired(void) { return first_start && time(NULL) - first_start >= EVALUATION_SECONDS; }
/* Whether the driver serves: it is running and, unregistered, still within its evaluation period. */
static int serving(driver_t *d) {
    if (d->running && expired()) {
        d->running = 0;
        set_error("The evaluation period of the unregistered BACnet stack is over");
        log_message(LOG_ERROR, "The %d minutes evaluation period of the unregistered BACnet stack are over: it stops serving", EVALUATION_SECONDS / 60);
    }
    return d->running;
}
static char *native_path(const char *file_name) {
    char *path = copy(file_name);
    for (char *c = path; *c; c++) if (*c == '\\') *c = '/';
    return path;
}

/* ---- driver ---- */
void *CSharp_new_CBACnetDriver(void) {
    LOCK;
    if (!driver) {
        driver = calloc(1, sizeof *driver);
        driver->local.self = &driver->local; driver->local.type = DEVICE;
        driver->last_error = copy("");
    }
    UNLOCK;
    return ref(driver);
}
DELETE(CBACnetDriver)
void *CSharp_CBACnetDriver_GetServicesParameters(ref_t *r) { return ref(P(r)); }
void *CSharp_CBACnetDriver_GetRegistration(ref_t *r) { return ref(P(r)); }
void *CSharp_CBACnetDriver_GetLocalDevice(ref_t *r) { return ref(&DRV(r)->local); }
void *CSharp_CBACnetDriver_GetPorts(ref_t *r) { return ref(P(r)); }
void *CSharp_CBACnetDriver_GetMessageStack(ref_t *r) { return ref(P(r)); }
char *CSharp_CBACnetDriver_GetLastError(ref_t *r) { return copy(DRV(r)->last_error); }
DELETE(CServicesParameters)
DELETE(CRegistration)
DELETE(CBACnetMessageStack)

int CSharp_CServicesParameters_SetServiceSupported(ref_t *r, int service, int on) {
    if (on) DRV(r)->services |= 1ull << service; else DRV(r)->services &= ~(1ull << service);
    return 0;
}
int CSharp_CServicesParameters_SetObjectTypeSupported(ref_t *r, int type, int on) {
    if (on) DRV(r)->object_types |= 1ull << type; else DRV(r)->object_types &= ~(1ull << type);
    return 0;
}
/* Access levels govern network writes to the other properties; the stand-in takes only present-value
   writes from the network, and those are always writable on the commandable objects. */
void CSharp_CInternalPropertiesFacade_SetPropertyAccessLevel(int type, int property, int level) {}

int CSharp_CBACnetDriver_Start(ref_t *r, int status) {
    driver_t *d = DRV(r);
    int devices = 0;
    LOCK;
    if (expired()) {
        set_error("The evaluation period of the unregistered BACnet stack is over");
        UNLOCK;
        return -1;
    }
    if (!d->ports) { set_error("No port is defined"); UNLOCK; return -1; }
    for (port_t *port = d->ports; port; port = port->next)
        for (object_t *o = port->devices; o; o = o->next) devices++;
    set_value(&d->local, PROP_SYSTEM_STATUS, TAG_ENUMERATED, 0, status);
    if (!first_start) first_start = time(NULL);
    d->running = 1;
    log_message(LOG_INFO, "BACnet driver started: device %d, %d virtual devices", d->local.instance, devices);
    if (!d->quiet)
        log_message(LOG_WARNING, "Unregistered BACnet stack: it stops serving %d minutes after its start", EVALUATION_SECONDS / 60);
    UNLOCK;
    return 0;
}
int CSharp_CBACnetDriver_Stop(ref_t *r) {
    LOCK;
    DRV(r)->running = 0;
    log_message(LOG_INFO, "BACnet driver stopped");
    UNLOCK;
    return 0;
}

/* ---- registration: no code is accepted, the stand-in holds no key to check one against ---- */
char *CSharp_CRegistration_GetSerialNumber(ref_t *r) {
    char id[13] = "000000000000";
    FILE *f = fopen("/etc/machine-id", "r");
    if (f) { if (fscanf(f, "%12s", id) != 1) strcpy(id, "000000000000"); fclose(f); }
    for (char *c = id; *c; c++) if (*c >= 'a' && *c <= 'z') *c -= 'a' - 'A';
    return copy(id);
}
int CSharp_CRegistration_IsRegistered(ref_t *r) { return 0; }
int CSharp_CRegistration_Register(ref_t *r, const char *code) {
    LOCK;
    set_error("Registration code refused");
    log_message(LOG_ERROR, "Registration code refused");
    UNLOCK;
    return -1;
}
void CSharp_CRegistration_SetQuietMode(ref_t *r, int quiet) { DRV(r)->quiet = quiet; }

/* ---- ports and virtual devices ---- */
void *CSharp_CPorts_Add(ref_t *r) {
    port_t *port = calloc(1, sizeof *port), **end = &DRV(r)->ports;
    while (*end) end = &(*end)->next;
    *end = port;
    return ref(port);
}
void *CSharp_CPorts_Get(ref_t *r, int index) {
    port_t *port = DRV(r)->ports;
    while (port && index-- > 0) port = port->next;
    return ref(port);
}
int CSharp_CPorts_Size(ref_t *r) {
    int size = 0;
    for (port_t *port = DRV(r)->ports; port; port = port->next) size++;
    return size;
}
DELETE(CPorts)
DELETE(CPort)
DELETE(CPortIP)
DELETE(CPortVirtual)
UPCAST(CPort)
UPCAST(CPortIP)
UPCAST(CPortVirtual)
int CSharp_CPort_GetChoice(ref_t *r) { return PORT(r)->choice; }
int CSharp_CPort_GetNetworkNumber(ref_t *r) { return PORT(r)->network; }
/* A new port takes the data link that it is first used as. */
void *CSharp_CPort_GetIP(ref_t *r) { if (!PORT(r)->choice) PORT(r)->choice = DW_IP; return ref(P(r)); }
void *CSharp_CPort_GetVirtual(ref_t *r) { if (!PORT(r)->choice) PORT(r)->choice = DW_VIRTUAL; return ref(P(r)); }
void CSharp_CPortIP_SetNetworkNumber(ref_t *r, int network) { PORT(r)->network = network; }
void CSharp_CPortIP_SetBBMDMaxForeignDevices(ref_t *r, int count) { PORT(r)->bbmd_foreign_devices = count; }
void CSharp_CPortVirtual_SetNetworkNumber(ref_t *r, int network) { PORT(r)->network = network; }
void *CSharp_CPortVirtual_GetVirtualDevices(ref_t *r) { return ref(P(r)); }
DELETE(CVirtualDevices)

void *CSharp_CVirtualDevices_Add(ref_t *r, int instance) {
    object_t **end = &PORT(r)->devices;
    LOCK;
    while (*end && (*end)->instance != instance) end = &(*end)->next;
    if (!*end) *end = object_new(DEVICE, instance, instance);
    UNLOCK;
    return ref(*end);
}
void *CSharp_CVirtualDevices_GetDevice(ref_t *r, int instance) {
    object_t *d = PORT(r)->devices;
    while (d && d->instance != instance) d = d->next;
    return ref(d ? d : &none);
}
void *CSharp_CVirtualDevices_Item(ref_t *r, int index) {
    object_t *d = PORT(r)->devices;
    while (d && index-- > 0) d = d->next;
    return ref(d ? d : &none);
}
int CSharp_CVirtualDevices_Size(ref_t *r) {
    int size = 0;
    for (object_t *d = PORT(r)->devices; d; d = d->next) size++;
    return size;
}
void CSharp_CVirtualDevices_Remove(ref_t *r, int instance) {
    LOCK;
    for (object_t **d = &PORT(r)->devices; *d; d = &(*d)->next)
        if ((*d)->instance == instance) { object_t *gone = *d; *d = gone->next; object_free(gone); break; }
    UNLOCK;
}

/* ---- devices, objects and their properties ---- */
DELETE(CBACnetLocalDevice)
DELETE(CBACnetLocalObjects)
UPCAST(CBACnetLocalDevice)
UPCAST(CBACnetObjectDevice)
void CSharp_CBACnetLocalDevice_SetDeviceID(ref_t *r, int id) { OBJ(r)->instance = OBJ(r)->device = id; }
void *CSharp_CBACnetLocalDevice_GetObjects(ref_t *r) { return ref(OBJ(r)); }
/* An object of a supported type, with the defaults of a new BACnet object; NULL for other types. */
void **CSharp_CBACnetLocalObjects_Add(ref_t *r, int type, int instance) {
    object_t *d = OBJ(r), **end = &d->objects;
    if (!(driver->object_types & 1ull << type)) return NULL;
    while (*end && !((*end)->type == type && (*end)->instance == instance)) end = &(*end)->next;
    if (*end) return &(*end)->self;
    object_t *o = *end = object_new(type, instance, d->device);
    if (type == AI || type == BI) set_value(o, PROP_PRESENT_VALUE, type == AI ? TAG_REAL : TAG_ENUMERATED, 0, 0);
    if (type == AO || type == BO) set_value(o, PROP_RELINQUISH_DEFAULT, type == AO ? TAG_REAL : TAG_ENUMERATED, 0, 0);
    if (type <= BO) set_value(o, PROP_RELIABILITY, TAG_ENUMERATED, 0, 0);
    return &o->self;
}
void **CSharp_CBACnetLocalObjects_GetObject(ref_t *r, int type, int instance) {
    for (object_t *o = OBJ(r)->objects; o; o = o->next)
        if (o->type == type && o->instance == instance) return &o->self;
    return NULL;
}
#define OBJECT_CLASS(Type) \
    void *CSharp_new_##Type##__SWIG_1(void **source) { return ref(source ? *source : NULL); } \
    DELETE(Type) UPCAST(Type) \
    void CSharp_##Type##_director_connect(ref_t *r) {} /* no subclass overrides an object's callbacks */
OBJECT_CLASS(CBACnetObjectAnalogInput)
OBJECT_CLASS(CBACnetObjectAnalogOutput)
OBJECT_CLASS(CBACnetObjectBinaryInput)
OBJECT_CLASS(CBACnetObjectBinaryOutput)
OBJECT_CLASS(CBACnetObjectNotificationClass)

#define STRING_PROPERTY(Name, Class, Id) void *CSharp_##Class##_##Name(ref_t *r) { return ref(prop_any(OBJ(r), Id, 0, TAG_STRING)); }
#define SET_PROPERTY(Name, Class, Type, Tag, Id) \
    void CSharp_##Class##_##Name(ref_t *r, Type v) { set_value(OBJ(r), Id, Tag, Tag == TAG_REAL ? v : 0, Tag == TAG_REAL ? 0 : (int)v); }
STRING_PROPERTY(GetObjectName, CBACnetObjectContainer, PROP_OBJECT_NAME)
STRING_PROPERTY(GetDescription, CBACnetObjectContainer, PROP_DESCRIPTION)
STRING_PROPERTY(GetProfileName, CBACnetObjectContainer, PROP_PROFILE_NAME)
STRING_PROPERTY(GetApplicationSoftwareVersion, CBACnetObjectDevice, PROP_APPLICATION_SOFTWARE_VERSION)
STRING_PROPERTY(GetFirmwareRevision, CBACnetObjectDevice, PROP_FIRMWARE_REVISION)
STRING_PROPERTY(GetLocation, CBACnetObjectDevice, PROP_LOCATION)
STRING_PROPERTY(GetModelName, CBACnetObjectDevice, PROP_MODEL_NAME)
STRING_PROPERTY(GetVendorName, CBACnetObjectDevice, PROP_VENDOR_NAME)
STRING_PROPERTY(GetActiveText, CBACnetObjectBinaryInput, PROP_ACTIVE_TEXT)
STRING_PROPERTY(GetInactiveText, CBACnetObjectBinaryInput, PROP_INACTIVE_TEXT)
STRING_PROPERTY(GetActiveText, CBACnetObjectBinaryOutput, PROP_ACTIVE_TEXT)
STRING_PROPERTY(GetInactiveText, CBACnetObjectBinaryOutput, PROP_INACTIVE_TEXT)
SET_PROPERTY(SetApduSegmentTimeout, CBACnetObjectDevice, int, TAG_UNSIGNED, PROP_APDU_SEGMENT_TIMEOUT)
SET_PROPERTY(SetApduTimeout, CBACnetObjectDevice, int, TAG_UNSIGNED, PROP_APDU_TIMEOUT)
SET_PROPERTY(SetNumberOfAPDUretries, CBACnetObjectDevice, int, TAG_UNSIGNED, PROP_NUMBER_OF_APDU_RETRIES)
SET_PROPERTY(SetVendorIdentifier, CBACnetObjectDevice, int, TAG_UNSIGNED, PROP_VENDOR_IDENTIFIER)
SET_PROPERTY(SetPresentValue, CBACnetObjectAnalogInput, float, TAG_REAL, PROP_PRESENT_VALUE)
SET_PROPERTY(SetReliability, CBACnetObjectAnalogInput, int, TAG_ENUMERATED, PROP_RELIABILITY)
SET_PROPERTY(SetEngineeringUnits, CBACnetObjectAnalogInput, int, TAG_ENUMERATED, PROP_UNITS)
SET_PROPERTY(SetMinPresValue, CBACnetObjectAnalogInput, float, TAG_REAL, PROP_MIN_PRES_VALUE)
SET_PROPERTY(SetMaxPresValue, CBACnetObjectAnalogInput, float, TAG_REAL, PROP_MAX_PRES_VALUE)
SET_PROPERTY(SetResolution, CBACnetObjectAnalogInput, float, TAG_REAL, PROP_RESOLUTION)
SET_PROPERTY(SetNotifyType, CBACnetObjectAnalogInput, int, TAG_ENUMERATED, PROP_NOTIFY_TYPE)
SET_PROPERTY(SetNotificationClass, CBACnetObjectAnalogInput, int, TAG_UNSIGNED, PROP_NOTIFICATION_CLASS)
SET_PROPERTY(SetLowLimit, CBACnetObjectAnalogInput, float, TAG_REAL, PROP_LOW_LIMIT)
SET_PROPERTY(SetHighLimit, CBACnetObjectAnalogInput, float, TAG_REAL, PROP_HIGH_LIMIT)
SET_PROPERTY(SetDeadband, CBACnetObjectAnalogInput, float, TAG_REAL, PROP_DEADBAND)
SET_PROPERTY(SetTimeDelay, CBACnetObjectAnalogInput, int, TAG_UNSIGNED, PROP_TIME_DELAY)
SET_PROPERTY(SetEngineeringUnits, CBACnetObjectAnalogOutput, int, TAG_ENUMERATED, PROP_UNITS)
SET_PROPERTY(SetMinPresValue, CBACnetObjectAnalogOutput, float, TAG_REAL, PROP_MIN_PRES_VALUE)
SET_PROPERTY(SetMaxPresValue, CBACnetObjectAnalogOutput, float, TAG_REAL, PROP_MAX_PRES_VALUE)
SET_PROPERTY(SetResolution, CBACnetObjectAnalogOutput, float, TAG_REAL, PROP_RESOLUTION)
SET_PROPERTY(SetPresentValue, CBACnetObjectBinaryInput, int, TAG_ENUMERATED, PROP_PRESENT_VALUE)
SET_PROPERTY(SetReliability, CBACnetObjectBinaryInput, int, TAG_ENUMERATED, PROP_RELIABILITY)
SET_PROPERTY(SetMinimumOffTime, CBACnetObjectBinaryOutput, int, TAG_UNSIGNED, PROP_MINIMUM_OFF_TIME)
SET_PROPERTY(SetMinimumOnTime, CBACnetObjectBinaryOutput, int, TAG_UNSIGNED, PROP_MINIMUM_ON_TIME)
SET_PROPERTY(SetReliability, CBACnetAnalogPriorityArray, int, TAG_ENUMERATED, PROP_RELIABILITY)
SET_PROPERTY(SetRelinquishDefault, CBACnetAnalogPriorityArray, float, TAG_REAL, PROP_RELINQUISH_DEFAULT)
SET_PROPERTY(SetReliability, CBACnetBinaryPriorityArray, int, TAG_ENUMERATED, PROP_RELIABILITY)
SET_PROPERTY(SetRelinquishDefault, CBACnetBinaryPriorityArray, int, TAG_ENUMERATED, PROP_RELINQUISH_DEFAULT)
int CSharp_CBACnetObjectContainer_GetDeviceID(ref_t *r) { return OBJ(r)->device; }
void CSharp_CBACnetObjectContainer_SetOptionalPropertiesFlag(ref_t *r, int flag, int on) {
    if (on) OBJ(r)->flags |= 1 << flag; else OBJ(r)->flags &= ~(1 << flag);
}
void CSharp_CBACnetObjectAnalogInput_SetEventReportingDisable(ref_t *r, int disable) {
    set_value(OBJ(r), PROP_EVENT_DETECTION_ENABLE, TAG_BOOLEAN, 0, !disable);
}
/* The present value of an output is its priority array. */
void *CSharp_CBACnetObjectAnalogOutput_GetPresentValue(ref_t *r) { return ref(OBJ(r)); }
void *CSharp_CBACnetObjectBinaryOutput_GetPresentValue(ref_t *r) { return ref(OBJ(r)); }
DELETE(CBACnetAnalogPriorityArray)
DELETE(CBACnetBinaryPriorityArray)
void CSharp_CBACnetObjectNotificationClass_SetPriority(ref_t *r, int priority, int index) {
    any_set(prop_any(OBJ(r), PROP_PRIORITY, index + 1, TAG_UNSIGNED), TAG_UNSIGNED, 0, priority);
}
void *CSharp_CBACnetObjectAnalogInput_GetLimitEnable(ref_t *r) { return ref(prop_any(OBJ(r), PROP_LIMIT_ENABLE, 0, TAG_BITSTRING)); }
void *CSharp_CBACnetObjectAnalogInput_GetEventEnable(ref_t *r) { return ref(prop_any(OBJ(r), PROP_EVENT_ENABLE, 0, TAG_BITSTRING)); }
void *CSharp_CBACnetObjectNotificationClass_GetAckRequired(ref_t *r) { return ref(prop_any(OBJ(r), PROP_ACK_REQUIRED, 0, TAG_BITSTRING)); }
void CSharp_CBACnetLimitEnable_SetLowLimit(ref_t *r, int on) { set_bit(ANY(r), 0, on); }
void CSharp_CBACnetLimitEnable_SetHighLimit(ref_t *r, int on) { set_bit(ANY(r), 1, on); }
void CSharp_CBACnetTransitionBits_SetToOffNormal(ref_t *r, int on) { set_bit(ANY(r), 0, on); }
void CSharp_CBACnetTransitionBits_SetToFault(ref_t *r, int on) { set_bit(ANY(r), 1, on); }
void CSharp_CBACnetTransitionBits_SetToNormal(ref_t *r, int on) { set_bit(ANY(r), 2, on); }
DELETE(CBACnetLimitEnable)
DELETE(CBACnetTransitionBits)
UPCAST(CBACnetLimitEnable)
UPCAST(CBACnetTransitionBits)
/* The recipient list is the notification class's PROP_RECIPIENT_LIST entries 1, 2, ... */
void *CSharp_CBACnetObjectNotificationClass_GetRecipientList(ref_t *r) { return ref(OBJ(r)); }
void *CSharp_CSequenceOfBACnetDestination_Add(ref_t *r) {
    int index = 1;
    while (prop_find(OBJ(r), PROP_RECIPIENT_LIST, index)) index++;
    return ref(prop_any(OBJ(r), PROP_RECIPIENT_LIST, index, TAG_OBJECT_ID));
}
void CSharp_CBACnetDestination_Set__SWIG_3(ref_t *r, int device) { any_set(ANY(r), TAG_OBJECT_ID, 0, device); }
DELETE(CSequenceOfBACnetDestination)
DELETE(CBACnetDestination)
UPCAST(CSequenceOfBACnetDestination)

/* ---- values ---- */
void CSharp_CBACnetCharacterString_SetString__SWIG_1(ref_t *r, const char *s) { any_clear(ANY(r)); ANY(r)->tag = TAG_STRING; ANY(r)->text = copy(s); }
char *CSharp_CBACnetCharacterString_GetString(ref_t *r) { return copy(ANY(r)->text); }
void CSharp_CBACnetAny_SetNull(ref_t *r) { any_set(ANY(r), TAG_NULL, 0, 0); }
void CSharp_CBACnetAny_SetBoolean(ref_t *r, int v) { any_set(ANY(r), TAG_BOOLEAN, 0, v != 0); }
void CSharp_CBACnetAny_SetEnumerated(ref_t *r, int v) { any_set(ANY(r), TAG_ENUMERATED, 0, v); }
void CSharp_CBACnetAny_SetSignedInteger(ref_t *r, int v) { any_set(ANY(r), TAG_SIGNED, 0, v); }
void CSharp_CBACnetAny_SetReal(ref_t *r, float v) { any_set(ANY(r), TAG_REAL, v, 0); }
char *CSharp_CBACnetAny_GetText(ref_t *r) { return any_text(ANY(r)); }
DELETE(CBACnetCharacterString)
DELETE(CBACnetAny)

/* ---- property writes: a list of values written to the devices in one go ---- */
void *CSharp_new_CBACnetObjectPropertyValues(void) { return owned(calloc(1, sizeof(values_t))); }
void CSharp_delete_CBACnetObjectPropertyValues(ref_t *r) {
    if (r->owns)
        for (value_entry_t *e = ((values_t *)r->p)->first, *next; e; e = next) {
            next = e->next; any_clear(&e->value); free(e);
        }
    if (r->owns) free(r->p);
    free(r);
}
void *CSharp_CBACnetObjectPropertyValues_GetObjectPropertyValues(ref_t *r) { return ref(P(r)); }
DELETE(CBACnetObjectPropertyValuesArray)
void *CSharp_CBACnetObjectPropertyValuesArray_Add__SWIG_1(ref_t *r, int device, int type, int instance, int property) {
    values_t *values = P(r);
    value_entry_t *e = calloc(1, sizeof *e);
    e->device = device; e->type = type; e->instance = instance; e->property = property;
    if (values->last) values->last->next = e; else values->first = e;
    values->last = e;
    return ref(e);
}
void *CSharp_new_CBACnetObjectPropertyValue(void) { return owned(calloc(1, sizeof(value_entry_t))); }
void CSharp_delete_CBACnetObjectPropertyValue(ref_t *r) {
    if (r->owns) { any_clear(&((value_entry_t *)r->p)->value); free(r->p); }
    free(r);
}
void *CSharp_CBACnetObjectPropertyValue_GetWriteValue(ref_t *r) { return ref(&((value_entry_t *)P(r))->value); }
void CSharp_CBACnetObjectPropertyValue_SetPriority(ref_t *r, int priority) { ((value_entry_t *)P(r))->priority = priority; }
/* 0 when every value was written; -1 when the driver is not running or an object is not there. */
int CSharp_CBACnetObjectPropertyValues_Write__SWIG_1(ref_t *r) {
    int result = 0;
    LOCK;
    if (!serving(driver) || !(driver->services & 1ull << SERVICE_WRITE_PROPERTY)) { set_error("The driver does not serve writes"); UNLOCK; return -1; }
    for (value_entry_t *e = ((values_t *)P(r))->first; e; e = e->next) {
        object_t *o = object_find(e->device, e->type, e->instance);
        if (o) write_property(o, e->property, e->priority, &e->value);
        else { set_error("Unknown object"); result = -1; }
    }
    UNLOCK;
    return result;
}

/* ---- ReadProperty: answered by the virtual devices of this stack ---- */
void *CSharp_new_CBACnetServiceReadProperty(void) { return owned(calloc(1, sizeof(read_service_t))); }
void CSharp_delete_CBACnetServiceReadProperty(ref_t *r) {
    if (r->owns) { any_clear(&((read_service_t *)r->p)->value); free(r->p); }
    free(r);
}
void CSharp_CBACnetServiceReadProperty_director_connect(ref_t *r) {} /* no subclass overrides its callbacks */
int CSharp_CBACnetServiceReadProperty_Execute__SWIG_2(ref_t *r, int device, int type, int instance, int property) {
    any_t *value = &((read_service_t *)P(r))->value;
    object_t *o;
    prop_t *p;
    int result = 0;
    LOCK;
    any_clear(value);
    if (!serving(driver) || !(driver->services & 1ull << SERVICE_READ_PROPERTY) || !(o = object_find(device, type, instance)))
        result = -1;
    else if (property == PROP_OBJECT_TYPE) any_set(value, TAG_ENUMERATED, 0, o->type);
    else if ((p = property == PROP_PRESENT_VALUE ? present_value(o) : prop_find(o, property, 0))) any_copy(value, &p->value);
    else result = -1;
    UNLOCK;
    return result;
}
void *CSharp_CBACnetServiceReadProperty_GetPropertyValue(ref_t *r) { return ref(&((read_service_t *)P(r))->value); }
void *CSharp_new_CBACnetServiceCreateObject(void) { return owned(calloc(1, sizeof(int))); }
void CSharp_delete_CBACnetServiceCreateObject(ref_t *r) { if (r->owns) free(r->p); free(r); }
void CSharp_CBACnetServiceCreateObject_director_connect(ref_t *r) {}

/* ---- message stack and the factories that take its messages ---- */
static void *new_factory(int kind) {
    factory_t *f = calloc(1, sizeof *f);
    f->kind = kind;
    LOCK; f->next = factories; factories = f; UNLOCK;
    return owned(f);
}
static void delete_factory(ref_t *r) {
    LOCK;
    for (factory_t **f = &factories; r->owns && *f; f = &(*f)->next)
        if (*f == r->p) { *f = (*f)->next; free(r->p); break; }
    UNLOCK;
    free(r);
}
#define FACTORY(Type, Kind) \
    void *CSharp_new_##Type(void) { return new_factory(Kind); } \
    void CSharp_delete_##Type(ref_t *r) { delete_factory(r); }
FACTORY(CInternalObjectMessageFactory, FACTORY_INTERNAL_OBJECT)
FACTORY(CLogMessageFactory, FACTORY_LOG)
FACTORY(CUnconfirmedMessageIndicationFactory, FACTORY_UNCONFIRMED)
/* The callbacks of the methods a subclass overrides, NULL for the others, in the wrapper's order. */
void CSharp_CInternalObjectMessageFactory_director_connect(ref_t *r, void *on_write, void *on_cov, void *on_create,
                                                           void *on_delete, void *on_read_request) {
    void **callbacks = ((factory_t *)P(r))->callbacks;
    callbacks[0] = on_write; callbacks[1] = on_cov; callbacks[2] = on_create; callbacks[3] = on_delete; callbacks[4] = on_read_request;
}
void CSharp_CLogMessageFactory_director_connect(ref_t *r, void *on_log_message) { ((factory_t *)P(r))->callbacks[0] = on_log_message; }
/* I-Am and the other unconfirmed services come only from a network, which the stand-in has not. */
void CSharp_CUnconfirmedMessageIndicationFactory_director_connect(ref_t *r, void *on_i_am) { ((factory_t *)P(r))->callbacks[0] = on_i_am; }

static void set_flag(unsigned *flags, int bit, int on) { if (on) *flags |= 1u << bit; else *flags &= ~(1u << bit); }
void CSharp_CBACnetMessageStack_RegisterUnconfirmedServiceMessage(ref_t *r, int choice, int on) { set_flag(&DRV(r)->unconfirmed_messages, choice, on); }
void CSharp_CBACnetMessageStack_RegisterInternalObjectMessage(ref_t *r, int type, int on) { set_flag(&DRV(r)->internal_messages, type, on); }
void CSharp_CBACnetMessageStack_RegisterLogMessage(ref_t *r, int level, int on) { set_flag(&DRV(r)->log_levels, level, on); }

/* A write that came over the (queued) network: into the object's priority array, then to the factories. */
static void network_write(driver_t *d, int device, int type, int instance, int priority, double number) {
    object_t *o = object_find(device, type, instance);
    any_t value = { 0 };
    if (!(d->services & 1ull << SERVICE_WRITE_PROPERTY) || !o || !commandable(o)) {
        log_message(LOG_WARNING, "WriteProperty refused: device %d object %d:%d", device, type, instance);
        return;
    }
    if (type == AO) any_set(&value, TAG_REAL, number, 0); else any_set(&value, TAG_ENUMERATED, 0, (int)number);
    write_property(o, PROP_PRESENT_VALUE, priority, &value);
    log_message(LOG_NETWORK, "WriteProperty: device %d object %d:%d present value %g priority %d", device, type, instance, number, priority);
    if (d->internal_messages & 1u << INTERNAL_OBJECT_WRITE) {
        message_t *m = queue_message(MESSAGE_WRITE, 0);
        m->device = device; m->type = type; m->instance = instance;
        m->property = PROP_PRESENT_VALUE; m->priority = priority; m->value = value;
    }
}
static void read_queued_writes(driver_t *d) {
    FILE *f = fopen(QUEUE_FILE, "r");
    char *line = NULL;
    size_t size = 0;
    int device, type, instance, priority;
    double number;
    if (!f) return;
    while (getline(&line, &size, f) > 0)
        if (sscanf(line, "%d %d %d %d %lf", &device, &type, &instance, &priority, &number) == 5)
            network_write(d, device, type, instance, priority, number);
    free(line);
    fclose(f);
    remove(QUEUE_FILE);
}
void CSharp_CBACnetMessageStack_Run(ref_t *r) {
    driver_t *d = DRV(r);
    LOCK;
    if (serving(d)) read_queued_writes(d);
    while (d->messages) {
        message_t *m = d->messages;
        ref_t message = { m, 0 };
        d->messages = m->next;
        if (!d->messages) d->last_message = NULL;
        for (factory_t *f = factories; f; f = f->next) {
            if (m->kind == MESSAGE_LOG && f->kind == FACTORY_LOG && f->callbacks[0])
                ((void (*)(void *))f->callbacks[0])(&message);
            if (m->kind == MESSAGE_WRITE && f->kind == FACTORY_INTERNAL_OBJECT && f->callbacks[0])
                ((void (*)(void *))f->callbacks[0])(&message);
        }
        any_clear(&m->value);
        free(m);
    }
    UNLOCK;
}
/* What the write message (CBACnetCOV) and log message (CLogMessage) callbacks read. */
void *CSharp_CBACnetCOV_GetObjectPropertyReference(ref_t *r) { return ref(P(r)); }
void *CSharp_CBACnetCOV_GetValue(ref_t *r) { return ref(&MSG(r)->value); }
int CSharp_CBACnetCOV_GetWritePriority(ref_t *r) { return MSG(r)->priority; }
int CSharp_CBACnetDeviceObjectPropertyReference_GetDeviceIdentifierObjectInstance(ref_t *r) { return MSG(r)->device; }
int CSharp_CBACnetDeviceObjectPropertyReference_GetObjectIdentifierObjectType(ref_t *r) { return MSG(r)->type; }
int CSharp_CBACnetDeviceObjectPropertyReference_GetObjectIdentifierObjectInstance(ref_t *r) { return MSG(r)->instance; }
int CSharp_CBACnetDeviceObjectPropertyReference_GetPropertyIdentifier(ref_t *r) { return MSG(r)->property; }
DELETE(CBACnetDeviceObjectPropertyReference)
int CSharp_CLogMessage_GetPriority(ref_t *r) { return MSG(r)->level; }
void *CSharp_CLogMessage_GetMessage(ref_t *r) { return ref(&MSG(r)->value); }

/* ---- the objects file: one line per port, device, object and property value ---- */
static void write_object(FILE *f, const char *kind, object_t *o, int populate) {
    fprintf(f, "%s %d %d %d\n", kind, o->type, o->instance, o->flags);
    for (prop_t *p = o->props; p; p = p->next)
        if (populate || (p->id != PROP_PRESENT_VALUE && p->id != PROP_PRIORITY_ARRAY))
            fprintf(f, "value %d %d %d %.9g %d %s\n", p->id, p->index, p->value.tag, p->value.real, p->value.num,
                    p->value.text ? p->value.text : "");
}
static void write_device(FILE *f, const char *kind, object_t *d, int populate) {
    write_object(f, kind, d, populate);
    for (object_t *o = d->objects; o; o = o->next) write_object(f, "object", o, populate);
}
/* With populate, the present values and priority arrays are written too. */
int CSharp_CBACnetDriver_Serialize__SWIG_2(ref_t *r, const char *file_name, int populate) {
    driver_t *d = DRV(r);
    char *path = native_path(file_name);
    FILE *f = fopen(path, "w");
    free(path);
    if (!f) { set_error("Unable to write the objects file"); return -1; }
    LOCK;
    fprintf(f, "%s\n", FILE_HEADER);
    write_device(f, "local", &d->local, populate);
    for (port_t *port = d->ports; port; port = port->next) {
        fprintf(f, "port %d %d %d\n", port->choice, port->network, port->bbmd_foreign_devices);
        for (object_t *o = port->devices; o; o = o->next) write_device(f, "device", o, populate);
    }
    UNLOCK;
    return fclose(f) == 0 ? 0 : -1;
}
/* The driver's objects are replaced by the file's; without a readable file the driver is left empty. */
int CSharp_CBACnetDriver_Deserialize__SWIG_1(ref_t *r, const char *file_name) {
    driver_t *d = DRV(r);
    char *path = native_path(file_name), *line = NULL, kind[16];
    FILE *f = fopen(path, "r");
    size_t size = 0;
    int a, b, c, tag, num, text_at, result = -1;
    double real;
    port_t **port_end = &d->ports, *port = NULL;
    object_t *device = NULL, *object = NULL, **end = NULL;
    free(path);
    LOCK;
    clear_objects(d);
    if (f && getline(&line, &size, f) > 0 && strncmp(line, FILE_HEADER, strlen(FILE_HEADER)) == 0) {
        result = 0;
        while (getline(&line, &size, f) > 0) {
            line[strcspn(line, "\n")] = 0;
            if (sscanf(line, "value %d %d %d %lf %d %n", &a, &b, &tag, &real, &num, &text_at) == 5 && object) {
                any_t *value = prop_any(object, a, b, tag);
                any_set(value, tag, real, num);
                if (tag == TAG_STRING) value->text = copy(line + text_at);
            } else if (sscanf(line, "%15s %d %d %d", kind, &a, &b, &c) == 4) {
                if (!strcmp(kind, "port")) {
                    *port_end = port = calloc(1, sizeof *port);
                    port->choice = a; port->network = b; port->bbmd_foreign_devices = c;
                    port_end = &port->next; end = &port->devices;
                } else if (!strcmp(kind, "local")) {
                    object = device = &d->local;
                    d->local.instance = d->local.device = b; d->local.flags = c;
                } else if (!strcmp(kind, "device") && end) {
                    *end = object = device = object_new(a, b, b);
                    device->flags = c; end = &device->next;
                } else if (!strcmp(kind, "object") && device) {
                    object_t **last = &device->objects;
                    while (*last) last = &(*last)->next;
                    *last = object = object_new(a, b, device->device);
                    object->flags = c;
                } else result = -1;
            } else result = -1;
        }
    }
    if (result) { set_error("Unable to read the objects file"); clear_objects(d); }
    free(line);
    if (f) fclose(f);
    UNLOCK;
    return result;
}
