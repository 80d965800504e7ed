namespace MS5400_config
{
    static class Module1
    {
        // The mode (true for L) and enable state that the delay chart was last drawn with.
        public static bool pictureBox_delay_L;
        public static bool pictureBox_delay_E;
    }
}
