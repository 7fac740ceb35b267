namespace FeedTracker
{
    /// <summary>
    /// Control characters of the indicator protocol. Frames are DLE payload ETX checksum EOT; the
    /// handshake reply is DLE ACK|NAK EOT CR LF. Strings, so they concatenate as text.
    /// </summary>
    public static class Control_Chars
    {
        public const string dle = "\x10";
        public const string etx = "\x03";
        public const string eot = "\x04";
        public const string ack = "\x06";
        public const string nak = "\x15";
        public const string cr = "\r";
        public const string lf = "\n";
    }
}
