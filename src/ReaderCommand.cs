/*
 * Holds the byte values that identify each reader command, together with the two result codes 0x01
 * and 0x00.
 */
namespace R2000Demo
{
    /// <summary>
    /// 接收校验结果
    /// </summary>
    public static class Definition
    {
        public const byte RESULT_OK = 0x01;
        public const byte RESULT_FAIL = 0x00;
    }

    /// <summary>
    /// 读写器命令字，应答命令字为命令字 + 1
    /// </summary>
    public class ReaderCommand
    {
        /// <summary>
        /// Every value here is even and fits in one byte, the largest being 0x98. A reply code
        /// (command + 1) is therefore odd and can never be mistaken for another command: for
        /// example, E_Inventory 0x86 is answered with 0x87. Most Set commands have their Get at Set
        /// + 2, such as E_SetTxPower 0x10 and E_GetTxPower 0x12, or E_SetInventoryMode 0x78 and
        /// E_GetInventoryMode 0x7A. A few commands, such as E_SetSelectMaskRule 0x74 and
        /// E_BuzzerRing 0x56, have no paired Get.
        /// </summary>
        public enum Enum_Command
        {
            E_GetHardWareVersion = 0x02, E_GetFirmWareVersion = 0x04, E_GetDeviceID = 0x06,
            E_SetHeartbeatsw = 0x08, E_GetHeartbeatsw = 0x0A, E_SetTxPower = 0x10, E_GetTxPower = 0x12,
            E_SetFreqList = 0x14, E_GetFreqList = 0x16, E_WriteReg = 0x18, E_ReadReg = 0x1A,
            E_SetGen2Para = 0x20, E_GetGen2Para = 0x22, E_SetContinueWave = 0x24, E_GetContinueWave = 0x26,
            E_SetAntenna = 0x28, E_GetAntenna = 0x2A, E_SetRegion = 0x2C, E_GetRegion = 0x2E,
            E_GetRevPower = 0x32, E_GetTemperature = 0x34, E_SetTemperatureProtect = 0x36,
            E_GetTemperatureProtect = 0x38, E_SetSinglePortDutyCycle = 0x3C, E_GetSinglePortDutyCycle = 0x3E,
            E_SetGPIOValue = 0x46, E_GetGPIOValue = 0x48, E_SetAntWorkTime = 0x4A, E_GetAntWorkTime = 0x4C,
            E_SetAntIntervalTime = 0x4E, E_GetAntIntervalTime = 0x50, E_SetRFLinkCombination = 0x52,
            E_GetRFLinkCombination = 0x54, E_BuzzerRing = 0x56, E_CH912X_SET_PARA = 0x58, E_4G_Set_Para = 0x5C,
            E_SetFastID = 0x5E, E_GetFastID = 0x60, E_SetTagFocus = 0x62, E_GetTagFocus = 0x64,
            E_GetEnvironmentRSSI = 0x66, E_SetSerialBaudrate = 0x68, E_SetSoftwareReset = 0x6A,
            E_SetDualOrSingle = 0x6C, E_GetDualOrSingle = 0x6E, E_SetEPCAndAdditionalMemoryData = 0x70,
            E_GetEPCAndAdditionalMemoryData = 0x72, E_SetSelectMaskRule = 0x74, E_RestoreFactorySetting = 0x76,
            E_SetInventoryMode = 0x78, E_GetInventoryMode = 0x7A, E_Reader_Set_Param = 0x7E,
            E_SetBluetoothPara = 0x80, E_PortCheck = 0x82, E_TestContinueWave = 0x84, E_Inventory = 0x86,
            E_ContinueInventory = 0x88, E_StopInventory = 0x8A, E_Read = 0x8C, E_Write = 0x8E,
            E_LockMem = 0x90, E_Kill = 0x92, E_6BTag = 0x94, E_FM13DT160CMD = 0x96,
            E_AirInterfaceProtocol = 0x98,
        }
    }
}
