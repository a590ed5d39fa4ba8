/* Stand-in for Windows' winmm.dll, which Linux lacks: the waveOut functions that NAudio's
   WaveOutEvent calls (SoundEffect in Help_functions/AudioBeep.cs). There is no sound device:
   the device takes each buffer and marks it played at once, so the player's loop goes on. */
#include <stdint.h>
#include <string.h>

#define MMSYSERR_NOERROR 0
#define WHDR_DONE 0x00000001
#define WHDR_PREPARED 0x00000002
#define WHDR_INQUEUE 0x00000010

typedef struct {
    char *lpData;
    uint32_t dwBufferLength;
    uint32_t dwBytesRecorded;
    intptr_t dwUser;
    uint32_t dwFlags;
    uint32_t dwLoops;
    void *lpNext;
    intptr_t reserved;
} WAVEHDR;

static uint32_t volume = 0xFFFFFFFF;
static uint32_t played;

int waveOutGetNumDevs(void) { return 1; }

int waveOutGetDevCaps(intptr_t device, void *caps, int size)
{
    (void)device;
    memset(caps, 0, (size_t)size);
    return MMSYSERR_NOERROR;
}

int waveOutOpen(intptr_t *handle, intptr_t device, void *format, intptr_t callback, intptr_t instance, int flags)
{
    (void)device; (void)format; (void)callback; (void)instance; (void)flags;
    *handle = 1;
    played = 0;
    return MMSYSERR_NOERROR;
}

int waveOutPrepareHeader(intptr_t handle, WAVEHDR *header, int size)
{
    (void)handle; (void)size;
    header->dwFlags |= WHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

int waveOutUnprepareHeader(intptr_t handle, WAVEHDR *header, int size)
{
    (void)handle; (void)size;
    header->dwFlags &= ~WHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

int waveOutWrite(intptr_t handle, WAVEHDR *header, int size)
{
    (void)handle; (void)size;
    played += header->dwBufferLength;
    header->dwFlags = (header->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;
    return MMSYSERR_NOERROR;
}

int waveOutGetPosition(intptr_t handle, uint32_t *mmtime, int size)
{
    (void)handle; (void)size;
    mmtime[0] = 4; /* TIME_BYTES */
    mmtime[1] = played;
    return MMSYSERR_NOERROR;
}

int waveOutSetVolume(intptr_t handle, uint32_t value) { (void)handle; volume = value; return MMSYSERR_NOERROR; }
int waveOutGetVolume(intptr_t handle, uint32_t *value) { (void)handle; *value = volume; return MMSYSERR_NOERROR; }
int waveOutPause(intptr_t handle) { (void)handle; return MMSYSERR_NOERROR; }
int waveOutRestart(intptr_t handle) { (void)handle; return MMSYSERR_NOERROR; }
int waveOutReset(intptr_t handle) { (void)handle; return MMSYSERR_NOERROR; }
int waveOutClose(intptr_t handle) { (void)handle; return MMSYSERR_NOERROR; }
