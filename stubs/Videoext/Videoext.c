/* Replacement for the maker's native library "Videoext" (VideoExtManage), which can't be had
 * here. It is NOT that library and reads no file of theirs: a temperature video is a file of its
 * own, the D_VIDEO_HEAD as D_CreateVideo gets it, then every frame as D_Write gets it: the
 * D_VIDEO_FRAME_HEAD (parLen bytes) followed by the frame data (dataLen bytes). One recording and
 * one playback at a time, each guarded by a lock (they are used from more than one thread).
 * D_ReadOffset(n) moves the playback to frame n, frames being the size of the D_Next reads (so
 * it follows a first D_Next).
 * Each entry point returns 0, or -1 on failure (D_Next: at the end). File names may use Windows
 * separators. */
#include <stdio.h>
#include <string.h>
#include <pthread.h>
#include <sys/types.h>

static FILE *wf, *rf;
static long long rstart, rframe;
static pthread_mutex_t wlock = PTHREAD_MUTEX_INITIALIZER, rlock = PTHREAD_MUTEX_INITIALIZER;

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

int D_CreateVideo(const char *fileName, void *headData, int headLen)
{
    int ok;
    pthread_mutex_lock(&wlock);
    if (wf) fclose(wf);
    wf = open_file(fileName, "wb");
    ok = wf && fwrite(headData, 1, headLen, wf) == (size_t)headLen;
    pthread_mutex_unlock(&wlock);
    return ok ? 0 : -1;
}

int D_Write(void *parDataBuf, int parLen, void *data, int dataLen)
{
    int ok;
    pthread_mutex_lock(&wlock);
    ok = wf && fwrite(parDataBuf, 1, parLen, wf) == (size_t)parLen && fwrite(data, 1, dataLen, wf) == (size_t)dataLen;
    pthread_mutex_unlock(&wlock);
    return ok ? 0 : -1;
}

int D_WriteClose(void)
{
    int ok;
    pthread_mutex_lock(&wlock);
    ok = wf && fclose(wf) == 0;
    wf = NULL;
    pthread_mutex_unlock(&wlock);
    return ok ? 0 : -1;
}

/* Reads the head into the caller's buffer and gives the file's length. */
int D_Open(const char *fileName, void **headData, int headLen, long long *fileLen)
{
    int ok;
    pthread_mutex_lock(&rlock);
    if (rf) fclose(rf);
    rf = open_file(fileName, "rb");
    ok = rf && fseeko(rf, 0, SEEK_END) == 0 && (*fileLen = ftello(rf)) >= headLen
        && fseeko(rf, 0, SEEK_SET) == 0 && fread(*headData, 1, headLen, rf) == (size_t)headLen;
    rstart = headLen;
    rframe = 0;
    pthread_mutex_unlock(&rlock);
    return ok ? 0 : -1;
}

int D_Next(void **parData, int parLen, void **data, int dataLen)
{
    int ok;
    pthread_mutex_lock(&rlock);
    ok = rf && fread(*parData, 1, parLen, rf) == (size_t)parLen && fread(*data, 1, dataLen, rf) == (size_t)dataLen;
    rframe = parLen + dataLen;
    pthread_mutex_unlock(&rlock);
    return ok ? 0 : -1;
}

int D_ReadOffset(int offsetLen)
{
    int ok;
    pthread_mutex_lock(&rlock);
    ok = rf && offsetLen >= 0 && fseeko(rf, rstart + offsetLen * rframe, SEEK_SET) == 0;
    pthread_mutex_unlock(&rlock);
    return ok ? 0 : -1;
}

int D_OpenClose(void)
{
    int ok;
    pthread_mutex_lock(&rlock);
    ok = rf && fclose(rf) == 0;
    rf = NULL;
    pthread_mutex_unlock(&rlock);
    return ok ? 0 : -1;
}
