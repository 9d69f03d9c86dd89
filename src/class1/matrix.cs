namespace F4ToArduino.class1
{
    /// <summary>
    /// Size and first pin of one lamp matrix, and the serial port of its board.
    /// </summary>
    public class matrix
    {
        public int Cols { get; set; }
        public int Rows { get; set; }
        public int PinStart { get; set; }
        public string PortCom { get; set; }
    }
}
