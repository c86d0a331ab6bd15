/*
 * Logger slot 2 of the MR-E-3 board, which the transporter's lookup picks when the number asked is
 * 2.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.Registers;

namespace MrEModuleSdk.Devices.Mre3;

public class MrE3LoggerRegisterLog2 : ILoggerRegister<EmrE3Registers>
{

    public bool IsRigthRegister(int registerNumber)
    {
        return registerNumber == 2;
    }

    /// <summary>
    /// Both properties name one register: the one that holds the address of the register slot 2
    /// records.
    /// </summary>
    public EmrE3Registers RegisterLog => EmrE3Registers.LoggedRegisterAddress2;
    public EmrE3Registers LoggerRegisterAddress => EmrE3Registers.LoggedRegisterAddress2;

    public int ToRegisterLog()
    {
        return (int)RegisterLog;
    }
}
