/* Stand-in for the game client: `junqi-client STATE SEAT` keeps the state and seat at the
   addresses KeyMapper reads, prints its pid, then prints its own seat's layout (6 lines of 5
   piece codes) each time it changes, until it is killed. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <sys/mman.h>
#include <unistd.h>

#define STATE_ADDRESS 0x20000000UL
#define LAYOUT_OFFSET 0x10
#define LAYOUT_SIZE 30

int main(int argc, char **argv)
{
    if (argc != 3 || atoi(argv[2]) < 0 || atoi(argv[2]) > 3) {
        fprintf(stderr, "usage: junqi-client STATE SEAT(0-3)\n");
        return 2;
    }
    volatile int *memory = mmap((void *)STATE_ADDRESS, 4096, PROT_READ | PROT_WRITE,
                                MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
    if (memory == MAP_FAILED) {
        perror("mmap");
        return 1;
    }
    memory[0] = atoi(argv[1]);
    memory[1] = atoi(argv[2]);
    volatile unsigned char *layout = (volatile unsigned char *)memory + LAYOUT_OFFSET + memory[1] * LAYOUT_SIZE;
    unsigned char shown[LAYOUT_SIZE] = { 0 };
    printf("%d\n", getpid());
    fflush(stdout);
    for (;;) {
        usleep(50000);
        int changed = 0;
        for (int i = 0; i < LAYOUT_SIZE; i++) {
            changed |= shown[i] != layout[i];
            shown[i] = layout[i];
        }
        if (!changed)
            continue;
        for (int i = 0; i < LAYOUT_SIZE; i++)
            printf("%d%c", shown[i], i % 5 == 4 ? '\n' : ' ');
        fflush(stdout);
    }
}
