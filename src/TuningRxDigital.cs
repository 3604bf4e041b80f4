/*
 * Holds digital receive tuning values: 16-bit speaker and demodulator gains, plus squelch open and
 * close thresholds.
 */
namespace DALSALOR
{
    public class TuningRxDigital
    {
        public ushort digital_speaker_gain;
        public ushort digital_demod_gain;
        public ushort digital_squelch_open;
        public ushort digital_squelch_close;
    }
}
