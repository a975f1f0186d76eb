/* Stand-in for the ECG device: computes a heartbeat (P wave, QRS complex, T wave) at 72 beats a minute,
 * 250 samples a second, one byte a sample (0 to 255), and writes it to standard output in packets of three
 * samples at that rate, as the device sends them over its serial line. socat joins it to the cable. */
#include <math.h>
#include <time.h>
#include <unistd.h>

#define RATE 250
#define PACKET 3

static double wave(double t, double amplitude, double centre, double width)
{
    return amplitude * exp(-(t - centre) * (t - centre) / (2 * width * width));
}

static unsigned char sample(long n)
{
    double t = fmod((double)n / RATE, 60.0 / 72);
    double v = wave(t, 0.15, 0.16, 0.025)                       /* P */
             + wave(t, -0.10, 0.29, 0.010) + wave(t, 1.0, 0.31, 0.012)
             + wave(t, -0.20, 0.33, 0.012)                      /* Q, R, S */
             + wave(t, 0.30, 0.56, 0.040);                      /* T */
    double byte = 64 + 160 * v;
    return (unsigned char)(byte < 0 ? 0 : byte > 255 ? 255 : byte);
}

int main(void)
{
    struct timespec next;
    clock_gettime(CLOCK_MONOTONIC, &next);
    for (long n = 0;; n += PACKET) {
        unsigned char packet[PACKET];
        for (int i = 0; i < PACKET; i++)
            packet[i] = sample(n + i);
        if (write(STDOUT_FILENO, packet, PACKET) != PACKET)
            return 0;
        next.tv_nsec += 1000000000L / RATE * PACKET;
        if (next.tv_nsec >= 1000000000L) {
            next.tv_sec++;
            next.tv_nsec -= 1000000000L;
        }
        clock_nanosleep(CLOCK_MONOTONIC, TIMER_ABSTIME, &next, NULL);
    }
}
