/*
 * Holds digital transmit tuning values: 16-bit microphone and modulation gains, plus timing length
 * and offset.
 */
namespace DALSALOR
{
    public class TuningTxDigital
    {
        public ushort digital_microphone_gain;
        public ushort digital_mod_gain;
        public ushort digital_timing_length;
        public ushort digital_timing_offset;
    }
}
