/*
 * Logger slot 5 of the MR-E-3 board, which the transporter's lookup picks when the number asked is
 * 5.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.Registers;

namespace MrEModuleSdk.Devices.Mre3;

public class MrE3LoggerRegisterLog5 : ILoggerRegister<EmrE3Registers>
{

    public bool IsRigthRegister(int registerNumber)
    {
        return registerNumber == 5;
    }

    public EmrE3Registers RegisterLog => EmrE3Registers.LoggedRegisterAddress5;
    /// <summary>
    /// This is the register that holds the address of the register slot 5 records, and it is the
    /// same one RegisterLog names.
    /// </summary>
    public EmrE3Registers LoggerRegisterAddress => EmrE3Registers.LoggedRegisterAddress5;

    public int ToRegisterLog()
    {
        return (int)RegisterLog;
    }
}
