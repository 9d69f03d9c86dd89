namespace F4ToArduino.class1
{
    /// <summary>
    /// One lamp output: the pin of the board on ComPort that follows the light-bit mask named by
    /// PinFunction.
    /// </summary>
    public class lightBits
    {
        public string ComPort { get; set; }
        public int Pin { get; set; }
        public string PinFunction { get; set; }
    }
}
