/*
 * Holds analogue receive tuning values: byte codec gains, a 16-bit receive gain, and squelch
 * open/close thresholds for levels 1 and 9.
 */
namespace DALSALOR
{
    public class TuningRxAnalogue
    {
        public byte codec_demod_gain;
        public byte codec_speaker_gain;
        public ushort analogue_rx_gain;
        public ushort squelch_level1_open;
        public ushort squelch_level1_close;
        public ushort squelch_level9_open;
        public ushort squelch_level9_close;
    }
}
