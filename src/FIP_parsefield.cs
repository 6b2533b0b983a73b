/*
 * Numbers the fields of a field-based device protocol in blocks that start at explicit values (0,
 * 20, 40, 60, 100, 140, 200), each member after a start counting up by one, so PF_SAVE_BT is 6 and
 * PF_SET_JUMP_TO_APPLICATION is 204.
 */
using System.Linq;

namespace DrasaNex
{
    /// <summary>
    /// enum taken from legacy for cross reference
    /// </summary>
    public
    enum FIP_parsefield
    {
        PF_FW_VERSION = 0, PF_BLUETOOTH_NAME, PF_TIMEBASE_UNITS, PF_VOLUMEBASE_UNITS, PF_SERIAL_NUMBER, PF_PASSWORD_UNLOCK, PF_SAVE_BT,
        PF_OUTPUT_FREQ_RAW = 20, PF_OUTPUT_FLOW_RATE,
        PF_OUTPUT_VALUE_CHANNEL0 = 40, PF_FORCED_OUTPUT_CHANNEL0, PF_CHANNEL0_OUTPUT_TYPE,
        PF_OUTPUT_VALUE_CHANNEL1 = 60, PF_FORCED_OUTPUT_CHANNEL1, PF_CHANNEL1_OUTPUT_TYPE,
        PF_LINEARIZATION_TABLE_ENABLED = 100, PF_KFACTOR, PF_FILTER_SENSITIVITY, PF_MAX_FLOW_RATE_GAL_PER_S, PF_GET_BCD_SWITCHES,
        PF_CAL_HIGH_READING_CH0 = 140, PF_CAL_LOW_READING_CH0, PF_CAL_HIGH_READING_CH1, PF_CAL_LOW_READING_CH1, PF_CAL_ACTIVATE, PF_OVERRIDE_CALIBRATION_CONSTANTS,
        PF_BOOTLOADER_PAGE_NUMBER = 200, PF_BOOTLOADER_CRC, PF_BOOTLOADER_MEMORY_VERIFY, PF_SET_BOOTLOADER_MODE, PF_SET_JUMP_TO_APPLICATION,
        /// <summary>
        /// Reset and clear are fixed at 253 and 255, so 254 has no name here.
        /// </summary>
        PF_RESET_DEVICE = 253, PF_CLEAR_USER_VARIABLES = 255
    };
}
