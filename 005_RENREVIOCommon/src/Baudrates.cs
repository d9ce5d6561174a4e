/*
 * Lists serial line speeds. Each member's value equals the number in its name, so a cast such as
 * (int)BaudRates.CBR_9600 gives 9600 directly.
 */
namespace RENREVIO.Common
{
    public enum BaudRates : int
    {
        CBR_110 = 110,
        CBR_300 = 300,
        CBR_600 = 600,
        CBR_1200 = 1200,
        CBR_2400 = 2400,
        CBR_4800 = 4800,
        CBR_9600 = 9600,
        CBR_14400 = 14400,
        CBR_19200 = 19200,
        CBR_38400 = 38400,
        CBR_56000 = 56000,
        CBR_57600 = 57600,
        CBR_115200 = 115200,
        CBR_128000 = 128000,
        CBR_230400 = 230400,
        CBR_256000 = 256000,
        CBR_460800 = 460800,
        CBR_921600 = 921600
    }
}
