namespace ValbeVel
{
    /// <summary>
    /// The eight data bytes of one inverter frame, kept as they arrived.
    /// </summary>
    public struct Can_byte
    {
        public byte byte0;
        public byte byte1;
        public byte byte2;
        public byte byte3;
        public byte byte4;
        public byte byte5;
        public byte byte6;
        public byte byte7;
    }
}
