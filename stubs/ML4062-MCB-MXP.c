/*
 * Stand-in for the ML4062 board's native library ML4062-MCB-MXP.dll, for the tests on Linux.
 * It is not the board: it keeps one board's state in this process (connection, IP settings,
 * I/O ports, module supply) and one CMIS module memory per cage, and exports only the entry
 * points that MSAManager and IPConfiguration reach through Wrapper, with Wrapper's signatures.
 * Built with gcc as a shared library named ML4062-MCB-MXP.dll beside the tests.
 */
#include <stdint.h>
#include <string.h>

#define PORT_NUMBER 6653
#define BOARD_ID 4062
#define LOAD_OHMS 10.0
#define MODULE_SLAVE 0xA0

struct module
{
    uint8_t lower[128];
    uint8_t pages[256][128];
    uint8_t pointer;
    double vcc;
    uint8_t power_rate;
    uint16_t noise_amplitude;
    int32_t noise_frequency;
};

static int connected;
static char ip[100] = "127.0.0.1";
static char mask[100] = "255.0.0.0";
static char gateway[100] = "127.0.0.1";
static uint16_t ports[16];
static struct module modules[2] = { { .vcc = 3.30 }, { .vcc = 3.30 } };

static struct module *module_for(uint8_t target)
{
    return (connected && target < 2) ? &modules[target] : 0;
}

static uint8_t *memory_at(struct module *m, uint8_t address)
{
    return address < 128 ? &m->lower[address] : &m->pages[m->lower[127]][address - 128];
}

static void advance(struct module *m)
{
    m->pointer = m->pointer == 255 ? 128 : m->pointer + 1;
}

static int copy_text(char *to, const char *from)
{
    if (!connected)
    {
        return 0;
    }
    strncpy(to, from, 99);
    to[99] = 0;
    return 1;
}

int Connect(uint16_t instance, const char *address, int32_t port)
{
    connected = strcmp(address, ip) == 0 && port == PORT_NUMBER;
    return connected;
}

int Disconnect(uint16_t instance)
{
    int was = connected;
    connected = 0;
    return was;
}

int AccessBoardRegister(uint16_t instance, uint8_t read_write, uint16_t index, uint16_t reg, uint16_t *data)
{
    if (!connected || read_write != 0 || reg != 0)
    {
        return 0;
    }
    *data = BOARD_ID;
    return 1;
}

int SetPort(uint16_t instance, uint8_t port, uint16_t value)
{
    if (!connected || port >= 16)
    {
        return 0;
    }
    ports[port] = value;
    return 1;
}

int GetPort(uint16_t instance, uint8_t port, uint16_t *value)
{
    if (!connected || port >= 16)
    {
        return 0;
    }
    *value = ports[port];
    return 1;
}

int I2C_Write(uint16_t instance, uint8_t target, uint8_t slave, uint8_t *data, uint8_t length, uint8_t start, uint8_t stop)
{
    struct module *m = module_for(target);
    if (!m || slave != MODULE_SLAVE || length == 0)
    {
        return 0;
    }
    m->pointer = data[0];
    for (int i = 1; i < length; i++)
    {
        *memory_at(m, m->pointer) = data[i];
        advance(m);
    }
    return 1;
}

int I2C_Read(uint16_t instance, uint8_t target, uint8_t slave, uint8_t length, uint8_t *data, uint8_t start, uint8_t stop)
{
    struct module *m = module_for(target);
    if (!m || slave != MODULE_SLAVE)
    {
        return 0;
    }
    for (int i = 0; i < length; i++)
    {
        data[i] = *memory_at(m, m->pointer);
        advance(m);
    }
    return 1;
}

int SetPower(int32_t instance, uint8_t target, uint8_t rate)
{
    struct module *m = module_for(target);
    if (!m)
    {
        return 0;
    }
    m->power_rate = rate;
    return 1;
}

int Set_Module_VCC(int32_t instance, uint8_t target, float voltage)
{
    struct module *m = module_for(target);
    if (!m)
    {
        return 0;
    }
    m->vcc = voltage / 100.0;
    return 1;
}

int Set_VCC_noise_amplitude(int32_t instance, uint8_t target, uint16_t amplitude)
{
    struct module *m = module_for(target);
    if (!m)
    {
        return 0;
    }
    m->noise_amplitude = amplitude;
    return 1;
}

int Set_VCC_noise_frequency(int32_t instance, uint8_t target, int32_t frequency)
{
    struct module *m = module_for(target);
    if (!m)
    {
        return 0;
    }
    m->noise_frequency = frequency;
    return 1;
}

static int supply(uint8_t target, double *data)
{
    struct module *m = module_for(target);
    if (!m)
    {
        return 0;
    }
    *data = m->vcc;
    return 1;
}

static int current(uint8_t target, double *data)
{
    struct module *m = module_for(target);
    if (!m)
    {
        return 0;
    }
    *data = m->vcc / LOAD_OHMS * 1000.0;
    return 1;
}

int Get_VCC(int32_t instance, uint8_t target, double *data) { return supply(target, data); }
int Get_VCC1(int32_t instance, uint8_t target, double *data) { return supply(target, data); }
int Get_VCCTX(int32_t instance, uint8_t target, double *data) { return supply(target, data); }
int Get_VCCRX(int32_t instance, uint8_t target, double *data) { return supply(target, data); }
int GetCurrent_sens(int32_t instance, uint8_t target, double *data) { return current(target, data); }
int GetCurrent_sens_VCC1(int32_t instance, uint8_t target, double *data) { return current(target, data); }
int GetCurrent_sens_VCCTX(int32_t instance, uint8_t target, double *data) { return current(target, data); }
int GetCurrent_sens_VCCRX(int32_t instance, uint8_t target, double *data) { return current(target, data); }

int Get_temperature(int32_t instance, uint8_t target, double *data)
{
    struct module *m = module_for(target);
    if (!m)
    {
        return 0;
    }
    *data = (int16_t)((m->lower[14] << 8) | m->lower[15]) / 256.0;
    return 1;
}

int ChangeIPConfiguration(int32_t instance, const char *value) { return copy_text(ip, value); }
int SetEthIPMask(int32_t instance, const char *value) { return copy_text(mask, value); }
int SetEthIPGateway(int32_t instance, const char *value) { return copy_text(gateway, value); }
int readIPConfiguration(int32_t instance, char *value) { return copy_text(value, ip); }
int readIPMask(int32_t instance, char *value) { return copy_text(value, mask); }
int readGateway(int32_t instance, char *value) { return copy_text(value, gateway); }
