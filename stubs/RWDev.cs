// Stand-in for the reader's SDK: the reader is a device, not attached here, so the
// return loss is computed from the frequency asked for (best at 915 MHz, 1 dB less a MHz away).
namespace UHF
{
    public static class RWDev
    {
        public static int MeasureReturnLoss(ref byte ComAdr, byte[] TestFreq, byte Ant, ref byte ReturnLoss, int frmComPortindex)
        {
            if (Ant > 3)
                return 0xFF;
            int kHz = TestFreq[0] << 24 | TestFreq[1] << 16 | TestFreq[2] << 8 | TestFreq[3];
            ReturnLoss = (byte)(30 - System.Math.Abs(kHz - 915000) / 1000);
            return 0;
        }
    }
}
