using System.Runtime.InteropServices;

namespace dravoro.Structs
{
    /// <summary>
    /// Everything a config card holds, in the order the reader library reads it: the EF records
    /// back to back with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ConfigCard
    {
        public EF_02 eF_02;
        public EF_03 eF_03;
        public EF_04 eF_04;
        public EF_05 eF_05;
        public EF_06 eF_06;
        public EF_11 eF_11;
        public EF_12 eF_12;

        public ConfigCard(EF_02 eF_02, EF_03 eF_03, EF_04 eF_04, EF_05 eF_05, EF_06 eF_06, EF_11 eF_11, EF_12 eF_12)
        {
            this.eF_02 = eF_02;
            this.eF_03 = eF_03;
            this.eF_04 = eF_04;
            this.eF_05 = eF_05;
            this.eF_06 = eF_06;
            this.eF_11 = eF_11;
            this.eF_12 = eF_12;
        }
    }
}
