/*
 * Plain data holder of four byte fields and one byte array, with no behavior.
 */
namespace dravoro
{
    class UserCardBean
    {
        public byte startByte;
        public byte blockAddr;
        public byte wgMode;
        public byte wgBytes;
        /// <summary>
        /// Each instance gets its own 255-byte array; no field records how many bytes are used.
        /// </summary>
        public byte[] userCardID = new byte[255];
    }
}
