/* Stand-in for the four kernel32 calls that KeyMapper makes, for Mono on Linux: a process handle
   is an open descriptor on /proc/PID/mem, and reads and writes go through it. */
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <unistd.h>

#define PROCESS_VM_WRITE 0x20

void *OpenProcess(uint32_t access, int inherit, uint32_t pid)
{
    char path[32];
    snprintf(path, sizeof path, "/proc/%u/mem", pid);
    int fd = open(path, (access & PROCESS_VM_WRITE) ? O_RDWR : O_RDONLY);
    /* Descriptor + 1, so that a valid handle is never NULL. */
    return fd < 0 ? NULL : (void *)(intptr_t)(fd + 1);
}

int ReadProcessMemory(void *process, uintptr_t address, void *buffer, size_t size, size_t *done)
{
    ssize_t n = pread((int)(intptr_t)process - 1, buffer, size, (off_t)address);
    if (done)
        *done = n < 0 ? 0 : (size_t)n;
    return n == (ssize_t)size;
}

int WriteProcessMemory(void *process, uintptr_t address, const void *buffer, size_t size, size_t *done)
{
    ssize_t n = pwrite((int)(intptr_t)process - 1, buffer, size, (off_t)address);
    if (done)
        *done = n < 0 ? 0 : (size_t)n;
    return n == (ssize_t)size;
}

int CloseHandle(void *handle)
{
    return close((int)(intptr_t)handle - 1) == 0;
}
