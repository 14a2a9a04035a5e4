/*
 * Stand-in for CG2x10LIB.dll, the native library that talks to the powerline adapters (a
 * device driver), which can't be had here. Mono loads it as libCG2x10LIB.so for the DllImport
 * declarations in src/CG2x10LIB.cs and src/CG2x10LIB2.cs. It holds only the entry points that
 * the program calls, and simulates the network from a text file: the file that the environment
 * variable CG2X10LIB_NETWORK names, else network.txt in the current folder. The file is read on
 * every call, and a call that changes the network writes it back. Lines ('#' starts a comment):
 *
 *   adapter|<ip>|<description>
 *   password|<network password of the local device>
 *   device|<mac>|<flags>|<user name>|<manufacturer name>|<avg tx rate>|<avg rx rate>|<dpw>|<firmware>
 *   rate|<receiving mac>|<sending mac>|<rate>
 *
 * Flags: L the local device, C a CG2x10 device, P ClearPath capable, O in the network but
 * without connectivity, J not in the network (it joins when AddRemoteDPW gives its dpw).
 * The powerline network hangs off the first adapter.
 */
#include <stdbool.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* The sizes of the ByValTStr fields of the C# declarations. */
#define IP_ADDRESS_LEN 16
#define MAC_ADDRESS_LEN 18
#define NID_ADDRESS_LEN 21
#define NMK_LEN 48
#define NPW_LEN 65
#define DPW_LEN 65
#define DEVICE_NAME_LEN 65
#define FW_VERSION_LEN 24
#define ADAPTER_DESC_LEN 256
#define FW_FILENAME_LEN 256
#define MAX_ENTRIES 10

typedef enum
{
    SUCCESS = 0,
    FAILURE = 1,
    INVALID_PARAMETER = 2,
    TIMEOUT = 3,
    MISSING_FILE = 4,
    DEVICE_NOT_FOUND = 5,
    FAILED_UPDATEFIRMWARE = 12,
    DPW_ILLEGAL_FORMAT = 30,
    ADAPTERS_QUERY_FAILED = 101,
    BIND_ADAPTER_FAILED = 102,
} eStatus;

typedef struct
{
    char DeviceMAC[MAC_ADDRESS_LEN];
    float RX_PHYRate;
} sPhyRateTable;

typedef struct
{
    char DeviceMAC[MAC_ADDRESS_LEN];
    char UserDeviceName[DEVICE_NAME_LEN];
    char ManufacturerDeviceName[DEVICE_NAME_LEN];
    bool ClearPathCapable;
    bool LocalDevice;
    bool Connectivity;
    bool CG2x10Device;
    float AverageTX_PHYRate;
    float AverageRX_PHYRate;
    unsigned int PhyRateTable_Size;
    sPhyRateTable PhyRateTable[MAX_ENTRIES];
} sTopologyInfo;

typedef struct
{
    char IPAddress[IP_ADDRESS_LEN];
    char LocalDeviceMACAddress[MAC_ADDRESS_LEN];
    unsigned int Size;
    sTopologyInfo Topology[MAX_ENTRIES];
} sTopologyInformation;

typedef struct
{
    char IP[IP_ADDRESS_LEN];
    char Description[ADAPTER_DESC_LEN];
} sAdapterInfo;

typedef struct
{
    unsigned int Size;
    sAdapterInfo Adapter[MAX_ENTRIES];
} sAdapterInformation;

typedef struct
{
    char IPAddress[IP_ADDRESS_LEN];
    char LocalDeviceMACAddress[MAC_ADDRESS_LEN];
    char DeviceMAC[MAC_ADDRESS_LEN];
    char DeviceFWVersion[FW_VERSION_LEN];
    char GetDeviceName_User[DEVICE_NAME_LEN];
    char GetDeviceName_Manufacture[DEVICE_NAME_LEN];
    char DevicePreloadedNMK[NMK_LEN];
    char NMK[NMK_LEN];
    unsigned int DeviceState;
    unsigned int SecurityMode;
    char NID[NID_ADDRESS_LEN];
    unsigned int TEI;
} sDeviceInformation;

typedef struct
{
    char IPAddress[IP_ADDRESS_LEN];
    char LocalDeviceMACAddress[MAC_ADDRESS_LEN];
    char RemoteDPW[DPW_LEN];
} sAddRemoteDPW;

typedef struct
{
    char IPAddress[IP_ADDRESS_LEN];
    char LocalDeviceMACAddress[MAC_ADDRESS_LEN];
    char RemoteDeviceMACAddress[MAC_ADDRESS_LEN];
    char UserDeviceName[DEVICE_NAME_LEN];
} sRenameUserDeviceName;

typedef struct
{
    char IPAddress[IP_ADDRESS_LEN];
    char LocalDeviceMACAddress[MAC_ADDRESS_LEN];
    char NetworkPassword[NPW_LEN];
} sSetNetworkPassword;

typedef struct
{
    char IPAddress[IP_ADDRESS_LEN];
    char LocalDeviceMACAddress[MAC_ADDRESS_LEN];
    char FW_FileName[FW_FILENAME_LEN];
} sUpgradeFirmware;

typedef struct
{
    char CompilationTime[256];
} sCompilationTime;

/* The network file in memory. Device and password lines are written back from their fields;
   every other line is written back as it was read. */
#define MAX_LINES 512
#define LINE_LEN 1024

typedef struct
{
    char ip[IP_ADDRESS_LEN];
    char description[ADAPTER_DESC_LEN];
} adapter_t;

typedef struct
{
    int line;
    char mac[MAC_ADDRESS_LEN];
    char flags[16];
    char user[DEVICE_NAME_LEN];
    char manufacturer[DEVICE_NAME_LEN];
    float tx;
    float rx;
    char dpw[DPW_LEN];
    char firmware[FW_VERSION_LEN];
} device_t;

typedef struct
{
    char receiver[MAC_ADDRESS_LEN];
    char sender[MAC_ADDRESS_LEN];
    float rate;
} rate_t;

static struct
{
    char lines[MAX_LINES][LINE_LEN];
    int line_count;
    adapter_t adapters[MAX_LINES];
    int adapter_count;
    int password_line;
    char password[NPW_LEN];
    device_t devices[MAX_LINES];
    int device_count;
    rate_t rates[MAX_LINES];
    int rate_count;
} net;

/* Copies src into dst within size bytes, always with its terminating NUL. */
static void copy(char *dst, size_t size, const char *src)
{
    snprintf(dst, size, "%s", src);
}

static const char *network_path(void)
{
    const char *path = getenv("CG2X10LIB_NETWORK");
    return path && *path ? path : "network.txt";
}

/* Splits s at each '|' in place, keeping empty fields; returns the number of fields. */
static int split(char *s, char **fields, int max)
{
    int n = 0;
    fields[n++] = s;
    while (n < max && (s = strchr(s, '|')) != NULL)
    {
        *s++ = '\0';
        fields[n++] = s;
    }
    return n;
}

static bool load(void)
{
    FILE *file = fopen(network_path(), "r");
    char buffer[LINE_LEN];

    memset(&net, 0, sizeof(net));
    net.password_line = -1;
    if (!file)
        return false;

    while (net.line_count < MAX_LINES && fgets(buffer, sizeof(buffer), file))
    {
        char *fields[10];
        int n;

        buffer[strcspn(buffer, "\r\n")] = '\0';
        copy(net.lines[net.line_count], LINE_LEN, buffer);
        n = split(buffer, fields, 10);

        if (n >= 3 && strcmp(fields[0], "adapter") == 0)
        {
            adapter_t *a = &net.adapters[net.adapter_count++];
            copy(a->ip, sizeof(a->ip), fields[1]);
            copy(a->description, sizeof(a->description), fields[2]);
        }
        else if (n >= 2 && strcmp(fields[0], "password") == 0)
        {
            net.password_line = net.line_count;
            copy(net.password, sizeof(net.password), fields[1]);
        }
        else if (n >= 9 && strcmp(fields[0], "device") == 0)
        {
            device_t *d = &net.devices[net.device_count++];
            d->line = net.line_count;
            copy(d->mac, sizeof(d->mac), fields[1]);
            copy(d->flags, sizeof(d->flags), fields[2]);
            copy(d->user, sizeof(d->user), fields[3]);
            copy(d->manufacturer, sizeof(d->manufacturer), fields[4]);
            d->tx = strtof(fields[5], NULL);
            d->rx = strtof(fields[6], NULL);
            copy(d->dpw, sizeof(d->dpw), fields[7]);
            copy(d->firmware, sizeof(d->firmware), fields[8]);
        }
        else if (n >= 4 && strcmp(fields[0], "rate") == 0)
        {
            rate_t *r = &net.rates[net.rate_count++];
            copy(r->receiver, sizeof(r->receiver), fields[1]);
            copy(r->sender, sizeof(r->sender), fields[2]);
            r->rate = strtof(fields[3], NULL);
        }
        net.line_count++;
    }
    fclose(file);
    return true;
}

static void save(void)
{
    FILE *file = fopen(network_path(), "w");
    int i;

    if (!file)
        return;
    for (i = 0; i < net.device_count; i++)
    {
        device_t *d = &net.devices[i];
        snprintf(net.lines[d->line], LINE_LEN, "device|%s|%s|%s|%s|%g|%g|%s|%s",
                 d->mac, d->flags, d->user, d->manufacturer, d->tx, d->rx, d->dpw, d->firmware);
    }
    if (net.password_line >= 0)
        snprintf(net.lines[net.password_line], LINE_LEN, "password|%s", net.password);
    for (i = 0; i < net.line_count; i++)
        fprintf(file, "%s\n", net.lines[i]);
    if (net.password_line < 0 && net.password[0])
        fprintf(file, "password|%s\n", net.password);
    fclose(file);
}

static bool has_flag(const device_t *d, char flag)
{
    return strchr(d->flags, flag) != NULL;
}

static void remove_flag(device_t *d, char flag)
{
    char *p;
    while ((p = strchr(d->flags, flag)) != NULL)
        memmove(p, p + 1, strlen(p));
}

static void add_flag(device_t *d, char flag)
{
    size_t len = strlen(d->flags);
    if (!has_flag(d, flag) && len + 1 < sizeof(d->flags))
    {
        d->flags[len] = flag;
        d->flags[len + 1] = '\0';
    }
}

static device_t *local_device(void)
{
    int i;
    for (i = 0; i < net.device_count; i++)
        if (has_flag(&net.devices[i], 'L'))
            return &net.devices[i];
    return NULL;
}

/* Reads the network and checks the address of the call: the network hangs off the first adapter. */
static eStatus open_network(const char *ip)
{
    int i;
    load();
    for (i = 0; i < net.adapter_count; i++)
        if (strcmp(net.adapters[i].ip, ip) == 0)
            return i == 0 ? SUCCESS : TIMEOUT;
    return BIND_ADAPTER_FAILED;
}

/* Length from min to max, characters from ASCII 32 to 127. */
static bool valid_password(const char *text, size_t min, size_t max)
{
    size_t len = strlen(text), i;
    if (len < min || len > max)
        return false;
    for (i = 0; i < len; i++)
        if ((unsigned char)text[i] < 32 || (unsigned char)text[i] > 127)
            return false;
    return true;
}

eStatus GetAdapterList(sAdapterInformation *info)
{
    int i;
    memset(info, 0, sizeof(*info));
    if (!load())
        return ADAPTERS_QUERY_FAILED;
    for (i = 0; i < net.adapter_count && i < MAX_ENTRIES; i++)
    {
        copy(info->Adapter[i].IP, IP_ADDRESS_LEN, net.adapters[i].ip);
        copy(info->Adapter[i].Description, ADAPTER_DESC_LEN, net.adapters[i].description);
    }
    info->Size = i;
    return SUCCESS;
}

eStatus GetTopology(sTopologyInformation *topology)
{
    eStatus status = open_network(topology->IPAddress);
    device_t *local = local_device();
    int i, j;

    if (status != SUCCESS)
        return status;

    copy(topology->LocalDeviceMACAddress, MAC_ADDRESS_LEN, local ? local->mac : "");
    topology->Size = 0;
    for (i = 0; i < net.device_count && topology->Size < MAX_ENTRIES; i++)
    {
        device_t *d = &net.devices[i];
        sTopologyInfo *t;

        if (has_flag(d, 'J'))
            continue;
        t = &topology->Topology[topology->Size++];
        memset(t, 0, sizeof(*t));
        copy(t->DeviceMAC, MAC_ADDRESS_LEN, d->mac);
        copy(t->UserDeviceName, DEVICE_NAME_LEN, d->user);
        copy(t->ManufacturerDeviceName, DEVICE_NAME_LEN, d->manufacturer);
        t->ClearPathCapable = has_flag(d, 'P');
        t->LocalDevice = has_flag(d, 'L');
        t->Connectivity = !has_flag(d, 'O');
        t->CG2x10Device = has_flag(d, 'C');
        t->AverageTX_PHYRate = d->tx;
        t->AverageRX_PHYRate = d->rx;
        for (j = 0; j < net.rate_count && t->PhyRateTable_Size < MAX_ENTRIES; j++)
        {
            if (strcasecmp(net.rates[j].receiver, d->mac) != 0)
                continue;
            copy(t->PhyRateTable[t->PhyRateTable_Size].DeviceMAC, MAC_ADDRESS_LEN, net.rates[j].sender);
            t->PhyRateTable[t->PhyRateTable_Size].RX_PHYRate = net.rates[j].rate;
            t->PhyRateTable_Size++;
        }
    }
    return SUCCESS;
}

eStatus GetLocalDeviceInformation(sDeviceInformation *info)
{
    eStatus status = open_network(info->IPAddress);
    device_t *local;

    if (status != SUCCESS)
        return status;
    if ((local = local_device()) == NULL)
        return DEVICE_NOT_FOUND;
    copy(info->LocalDeviceMACAddress, MAC_ADDRESS_LEN, local->mac);
    copy(info->DeviceMAC, MAC_ADDRESS_LEN, local->mac);
    copy(info->DeviceFWVersion, FW_VERSION_LEN, local->firmware);
    copy(info->GetDeviceName_User, DEVICE_NAME_LEN, local->user);
    copy(info->GetDeviceName_Manufacture, DEVICE_NAME_LEN, local->manufacturer);
    return SUCCESS;
}

eStatus RenameUserDeviceName(sRenameUserDeviceName *rename)
{
    eStatus status = open_network(rename->IPAddress);
    int i;

    if (status != SUCCESS)
        return status;
    for (i = 0; i < net.device_count; i++)
    {
        device_t *d = &net.devices[i];
        if (!has_flag(d, 'J') && strcasecmp(d->mac, rename->RemoteDeviceMACAddress) == 0)
        {
            copy(d->user, sizeof(d->user), rename->UserDeviceName);
            save();
            return SUCCESS;
        }
    }
    return DEVICE_NOT_FOUND;
}

/* A new password leaves every remote device out of the network, since it no longer shares the
   local device's network password. */
eStatus SetNetworkPassword(sSetNetworkPassword *npw)
{
    eStatus status = open_network(npw->IPAddress);
    int i;

    if (status != SUCCESS)
        return status;
    if (!valid_password(npw->NetworkPassword, 8, 64))
        return INVALID_PARAMETER;
    if (strcmp(net.password, npw->NetworkPassword) != 0)
    {
        copy(net.password, sizeof(net.password), npw->NetworkPassword);
        for (i = 0; i < net.device_count; i++)
            if (!has_flag(&net.devices[i], 'L'))
                add_flag(&net.devices[i], 'J');
        save();
    }
    return SUCCESS;
}

eStatus AddRemoteDPW(sAddRemoteDPW *dpw)
{
    eStatus status = open_network(dpw->IPAddress);
    int i;

    if (status != SUCCESS)
        return status;
    if (!valid_password(dpw->RemoteDPW, 16, 64))
        return DPW_ILLEGAL_FORMAT;
    for (i = 0; i < net.device_count; i++)
    {
        device_t *d = &net.devices[i];
        if (has_flag(d, 'J') && strcmp(d->dpw, dpw->RemoteDPW) == 0)
        {
            remove_flag(d, 'J');
            save();
            return SUCCESS;
        }
    }
    return FAILURE;
}

/* The version is the text from the first "CG2110_" (else "CG2210_") marker of a line, not at its
   start, up to the next NUL: the rule of Common.Query_FW_Version. */
static bool firmware_version(const char *data, size_t size, char *version, size_t version_size)
{
    static const char *markers[] = { "CG2110_", "CG2210_" };
    size_t start = 0, end, m, i;

    while (start < size)
    {
        for (end = start; end < size && data[end] != '\n' && data[end] != '\r'; end++)
            ;
        for (m = 0; m < 2; m++)
        {
            size_t len = strlen(markers[m]);
            for (i = start + 1; i + len <= end; i++)
            {
                if (memcmp(data + i, markers[m], len) == 0)
                {
                    size_t stop = i;
                    while (stop < end && data[stop] != '\0')
                        stop++;
                    snprintf(version, version_size, "%.*s", (int)(stop - i), data + i);
                    return true;
                }
            }
        }
        start = end + 1;
    }
    return false;
}

eStatus UpgradeFirmware(sUpgradeFirmware *firmware)
{
    eStatus status = open_network(firmware->IPAddress);
    device_t *local;
    FILE *file;
    char *data;
    long size;
    char version[FW_VERSION_LEN];
    bool found;

    if (status != SUCCESS)
        return status;
    if ((file = fopen(firmware->FW_FileName, "rb")) == NULL)
        return MISSING_FILE;
    fseek(file, 0, SEEK_END);
    size = ftell(file);
    fseek(file, 0, SEEK_SET);
    data = malloc(size > 0 ? size : 1);
    size = (long)fread(data, 1, size > 0 ? size : 0, file);
    fclose(file);
    found = firmware_version(data, (size_t)size, version, sizeof(version));
    free(data);

    if (!found)
        return FAILED_UPDATEFIRMWARE;
    if ((local = local_device()) == NULL)
        return DEVICE_NOT_FOUND;
    /* A fresh firmware starts from factory settings. */
    copy(local->firmware, sizeof(local->firmware), version);
    local->user[0] = '\0';
    save();
    return SUCCESS;
}

eStatus GetCompilationTime(sCompilationTime *compilation)
{
    copy(compilation->CompilationTime, sizeof(compilation->CompilationTime), __DATE__ " " __TIME__);
    return SUCCESS;
}
