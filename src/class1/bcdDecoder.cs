/*
 * An empty type, used as the value type of Form1.bcd_decoder_list.
 */
namespace F4ToArduino.class1
{
    public class bcdDecoder
    {
    }
}
