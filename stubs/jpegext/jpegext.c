/* Replacement for the maker's native library "jpegext" (JpegExtManage), which can't be had here.
 * It is NOT that library and reads no file of theirs: it keeps the IR data block of a picture in a
 * layout of its own, appended after the JPEG data (viewers stop at the JPEG's end, so the picture
 * stays viewable) and followed by an 8-byte trailer: the block length (int32) and the tag "IRDB".
 * Block layout, byte offsets (the records as JpegExtManage marshals them):
 *   0 D_FILE_HEAD (24; its offset field is where the raw data starts)   24 D_IR_DATA_PAR (24)
 *   48 D_CAMERA_INFO (84)  132 D_SENSOR_INFO (100)  232 D_LENS_INFO (88)  320 D_CAMERA_PAR (84)
 *   404 D_IMAGE_INFO (44)  448 D_FUSE_INFO (108)  556 D_GPS_INFO (48)  604..1539 reserved
 *   1540 the shapes: D_SHAPE_INFO (12), then the D_POINT, D_LINE, D_REC (rectangles, then
 *        ellipses) and D_POLYGON records
 *   offset: the raw AD frame, ir_w x ir_h uint16, then the table: ir_w x ir_h float temperatures.
 * Only the entry points the program calls are here; each returns 0, or -1 on failure. File names
 * may use Windows separators. */
#include <stdio.h>
#include <string.h>
#include <stdint.h>
#include <unistd.h>

#define TAG "IRDB"

static FILE *open_file(const char *name, const char *mode)
{
    char path[4096];
    size_t i;
    strncpy(path, name, sizeof(path) - 1);
    path[sizeof(path) - 1] = 0;
    for (i = 0; path[i]; i++)
        if (path[i] == '\\') path[i] = '/';
    return fopen(path, mode);
}

/* Length of the block at the end of f (0 if none); *jpeg gets the length of the JPEG before it. */
static int32_t block_len(FILE *f, long *jpeg)
{
    char tail[8];
    int32_t len;
    long n;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    *jpeg = n;
    if (n < 8 || fseek(f, n - 8, SEEK_SET) != 0 || fread(tail, 1, 8, f) != 8 || memcmp(tail + 4, TAG, 4) != 0)
        return 0;
    memcpy(&len, tail, 4);
    if (len <= 0 || len > n - 8)
        return 0;
    *jpeg = n - 8 - len;
    return len;
}

int D_getRallefenFileLength(const char *fileName, int *dataLen)
{
    long jpeg;
    FILE *f = open_file(fileName, "rb");
    *dataLen = 0;
    if (!f) return -1;
    *dataLen = block_len(f, &jpeg);
    fclose(f);
    return *dataLen > 0 ? 0 : -1;
}

/* Copies the block into the caller's buffer, which holds D_getRallefenFileLength's length. */
int D_jpegOpen(const char *fileName, unsigned char **dataBuf, int *dataLen)
{
    long jpeg;
    int32_t len;
    FILE *f = open_file(fileName, "rb");
    if (!f) return -1;
    len = block_len(f, &jpeg);
    *dataLen = 0;
    if (len > 0 && fseek(f, jpeg, SEEK_SET) == 0 && fread(*dataBuf, 1, len, f) == (size_t)len)
        *dataLen = len;
    fclose(f);
    return *dataLen > 0 ? 0 : -1;
}

/* Puts the block at the end of the JPEG, in place of the one it has. */
int D_seveData(const char *fileName, unsigned char **dataBuf, int dataLen)
{
    long jpeg;
    int32_t len = dataLen;
    int ok;
    FILE *f = open_file(fileName, "r+b");
    if (!f) return -1;
    block_len(f, &jpeg);
    ok = ftruncate(fileno(f), jpeg) == 0 && fseek(f, jpeg, SEEK_SET) == 0
        && fwrite(*dataBuf, 1, dataLen, f) == (size_t)dataLen
        && fwrite(&len, 4, 1, f) == 1 && fwrite(TAG, 1, 4, f) == 4;
    return fclose(f) == 0 && ok ? 0 : -1;
}

static int get(unsigned char **dataBuf, void **out, int at, int size)
{
    memcpy(*out, *dataBuf + at, size);
    return 0;
}

static int put(unsigned char **dataBuf, void **in, int at, int size)
{
    memcpy(*dataBuf + at, *in, size);
    return 0;
}

int D_getIrDataPar(unsigned char **d, void **o) { return get(d, o, 24, 24); }
int D_updateFileHead(unsigned char **d, void **i) { return put(d, i, 0, 24); }
int D_updateIrDataPar(unsigned char **d, void **i) { return put(d, i, 24, 24); }
int D_updateCameraPar(unsigned char **d, void **i) { return put(d, i, 320, 84); }
int D_updateImageInfo(unsigned char **d, void **i) { return put(d, i, 404, 44); }

/* Where the raw data starts, and the frame's pixel count, from the head and the IR parameters. */
static int raw_at(unsigned char *d, int *pixels)
{
    uint16_t offset, w, h;
    memcpy(&offset, d + 6, 2);
    memcpy(&w, d + 24, 2);
    memcpy(&h, d + 26, 2);
    *pixels = w * h;
    return offset;
}

int D_getRawData(unsigned char **dataBuf, void **rawBuf, int bufLen)
{
    int n, at = raw_at(*dataBuf, &n);
    return get(dataBuf, rawBuf, at, bufLen < n * 2 ? bufLen : n * 2);
}

int D_getTable(unsigned char **dataBuf, void **tableBuf)
{
    int n, at = raw_at(*dataBuf, &n);
    return get(dataBuf, tableBuf, at + n * 2, n * 4);
}

int D_updateTable(unsigned char **dataBuf, void **tableBuf)
{
    int n, at = raw_at(*dataBuf, &n);
    return put(dataBuf, tableBuf, at + n * 2, n * 4);
}
