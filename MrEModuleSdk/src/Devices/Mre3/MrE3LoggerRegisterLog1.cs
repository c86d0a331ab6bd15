/*
 * Logger slot 1 of the MR-E-3 board, chosen by the transporter's slot lookup when the number asked
 * is 1.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.Registers;

namespace MrEModuleSdk.Devices.Mre3;

public class MrE3LoggerRegisterLog1 : ILoggerRegister<EmrE3Registers>
{

    /// <summary>
    /// Only 1 matches; a number no slot accepts makes the lookup throw ArgumentOutOfRangeException.
    /// </summary>
    public bool IsRigthRegister(int registerNumber)
    {
        return registerNumber == 1;
    }

    public EmrE3Registers RegisterLog => EmrE3Registers.LoggedRegisterAddress1;
    public EmrE3Registers LoggerRegisterAddress => EmrE3Registers.LoggedRegisterAddress1;

    public int ToRegisterLog()
    {
        return (int)RegisterLog;
    }
}
