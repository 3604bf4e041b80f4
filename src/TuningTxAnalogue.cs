/*
 * Holds analogue transmit tuning values: byte codec DAC and microphone gains, and 16-bit transmit,
 * limiter, DAC, CTCSS and DCS gains.
 */
namespace DALSALOR
{
    public class TuningTxAnalogue
    {
        public byte codec_dac_left_gain;
        public byte codec_dac_right_gain;
        public byte codec_microphone_gain;
        public ushort analogue_tx_gain;
        public ushort analogue_limiter_gain;
        public ushort digital_dac_left_gain;
        public ushort digital_dac_right_gain;
        public ushort ctcss_gain;
        public ushort dcs_gain;
    }
}
