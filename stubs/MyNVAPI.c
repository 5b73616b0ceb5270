/*
 * Stand-in for MyNVAPI.dll, the native library through which the program reaches the graphics
 * card. There is no card here: this simulates one card (gpuid 0), its state in memory, reset to
 * the defaults below at each start and by restoreAll. Reads answer in the {"key":value,...} text
 * that Utility.GetSpecialValueFromStr reads; writes outside the card's ranges are refused (0).
 * Built into libMyNVAPI.so by src/OverClock.csproj, where Mono looks for MyNVAPI.dll.
 */
#include <stdio.h>
#include <string.h>

typedef struct { int count; char binfo[5000]; } Infos;
typedef struct { int cur; int min; int max; int dcur; } Vols;

#define CARD_NAME "GeForce GTX 680"
#define BASE_GPU 1006           /* MHz */
#define BASE_MEM 3004           /* MHz */
#define FAN_MIN 30              /* % */
#define FAN_MAX 100
#define POWER_MIN 70            /* % */
#define POWER_MAX 130
#define VOLT_MIN 800000         /* microvolts */
#define VOLT_MAX 1212000

static struct {
    int gpu_offset, mem_offset; /* MHz from the base clocks */
    int fan_level, fan_policy;
    int power;
    int voltage;
    int overclock;
} card;
static int card_ready;

static void reset(void)
{
    card.gpu_offset = 0;
    card.mem_offset = 0;
    card.fan_level = 40;
    card.fan_policy = 0;
    card.power = 100;
    card.voltage = 1000000;
    card.overclock = 0;
    card_ready = 1;
}

/* Whether gpuid names the card; the first call sets the defaults. */
static int ok(int gpuid)
{
    if (!card_ready)
        reset();
    return gpuid == 0;
}

static int in_range(int value, int min, int max) { return value >= min && value <= max; }
static int clock_ok(int base, int mhz) { return in_range(mhz, base * 80 / 100, base * 120 / 100); }
static int fan_speed(void) { return card.fan_level * 40; } /* RPM */

/* Warms with the core clock and power limit, cools with the fan. */
static int temperature(void)
{
    return 40 + card.gpu_offset / 10 + (card.power - 100) / 5 - (card.fan_level - FAN_MIN) / 10;
}

static int write_infos(Infos *info, const char *text)
{
    memset(info->binfo, 0, sizeof(info->binfo));
    info->count = snprintf(info->binfo, sizeof(info->binfo), "%s", text);
    return 1;
}

int restoreAll(int gpuid)
{
    if (!ok(gpuid))
        return 0;
    reset();
    return 1;
}

int enableOverclock(int gpuid, int enable)
{
    if (!ok(gpuid))
        return 0;
    card.overclock = enable != 0;
    return 1;
}

int listGPUs(char *ninfo)
{
    ok(0);
    strcpy(ninfo, CARD_NAME);
    return 1;
}

int getGPUCount(void)
{
    ok(0);
    return 1;
}

void getNormalInfo(int gpuid, char *ninfo)
{
    if (ok(gpuid))
        sprintf(ninfo, "{\"name\":\"%s\",\"gpu\":%d,\"memory\":%d}", CARD_NAME, BASE_GPU, BASE_MEM);
}

int getPCBTemperature(void)
{
    ok(0);
    return temperature() - 5;
}

int getGPUTemperature(int gpuid, Vols *v)
{
    if (!ok(gpuid))
        return 0;
    v->cur = temperature();
    v->min = 0;
    v->max = 100;
    v->dcur = v->cur;
    return v->cur;
}

int enumClockFreq(int gpuid, Infos *clks)
{
    char text[64];
    if (!ok(gpuid))
        return 0;
    sprintf(text, "{\"cur\":%d}", BASE_GPU + card.gpu_offset);
    return write_infos(clks, text);
}

static int write_clocks(int gpuid, char *ninfo, int gpu, int memory)
{
    if (!ok(gpuid))
        return 0;
    sprintf(ninfo, "{\"gpu\":%d,\"memory\":%d}", gpu, memory);
    return 1;
}

int getClockBase(int gpuid, char *ninfo)
{
    return write_clocks(gpuid, ninfo, BASE_GPU, BASE_MEM);
}

int getClockBasePs20(int gpuid, char *ninfo)
{
    return write_clocks(gpuid, ninfo, BASE_GPU + card.gpu_offset, BASE_MEM + card.mem_offset);
}

int getClockCurrent(int gpuid, char *ninfo)
{
    return write_clocks(gpuid, ninfo, BASE_GPU + card.gpu_offset, BASE_MEM + card.mem_offset);
}

int getPowerInfos(int gpuid, Infos *info)
{
    char text[128];
    if (!ok(gpuid))
        return 0;
    sprintf(text, "{\"powerLimitCurrent\":%d,\"powerLimitMin\":%d,\"powerLimitMax\":%d}",
            card.power, POWER_MIN, POWER_MAX);
    return write_infos(info, text);
}

int getCoolerSettings(int gpuid, Infos *info)
{
    char text[160];
    if (!ok(gpuid))
        return 0;
    sprintf(text, "{\"currentLevel\":%d,\"currentMinLevel\":%d,\"currentMaxLevel\":%d,\"currentPolicy\":%d,\"speed\":%d}",
            card.fan_level, FAN_MIN, FAN_MAX, card.fan_policy, fan_speed());
    return write_infos(info, text);
}

int getUsingMemory(int gpuid, Vols *v)
{
    if (!ok(gpuid))
        return 0;
    v->cur = 512;
    v->min = 0;
    v->max = 2048;
    v->dcur = v->max - v->cur;
    return 1;
}

int getVoltages(int gpuid, Vols *v)
{
    if (!ok(gpuid))
        return 0;
    v->cur = card.voltage;
    v->min = VOLT_MIN;
    v->max = card.voltage;
    v->dcur = card.voltage;
    return 1;
}

int dumpUtilization(int gpuid, char *ninfo)
{
    if (!ok(gpuid))
        return 0;
    sprintf(ninfo, "{\"gpu\":%d,\"fb\":%d,\"vid\":0}", 10 + card.gpu_offset / 10, 25);
    return 1;
}

int setCoolerLevels(int gpuid, int level, int policy_code)
{
    if (!ok(gpuid) || !in_range(level, FAN_MIN, FAN_MAX))
        return 0;
    card.fan_level = level;
    card.fan_policy = policy_code;
    return 1;
}

int setGpuClock(int gpuid, int gpu_clk)
{
    if (!ok(gpuid) || !clock_ok(BASE_GPU, gpu_clk))
        return 0;
    card.gpu_offset = gpu_clk - BASE_GPU;
    return 1;
}

int modify_gclk(int gpuid, int delta)
{
    return setGpuClock(gpuid, BASE_GPU + delta / 1000);
}

int setMemClock(int gpuid, int gpu_clk)
{
    if (!ok(gpuid) || !clock_ok(BASE_MEM, gpu_clk))
        return 0;
    card.mem_offset = gpu_clk - BASE_MEM;
    return 1;
}

int modify_mclk(int gpuid, int gpu_clk)
{
    return setMemClock(gpuid, BASE_MEM + gpu_clk / 1000);
}

int setPower(int gpuid, int pid, int power)
{
    (void)pid;
    if (!ok(gpuid) || !in_range(power, POWER_MIN, POWER_MAX))
        return 0;
    card.power = power;
    return 1;
}

int setVoltages(int gpuid, int delta)
{
    if (!ok(gpuid) || !in_range(card.voltage + delta, VOLT_MIN, VOLT_MAX))
        return 0;
    card.voltage += delta;
    return 1;
}
