/*
 * Logger slot 4 of the MR-E-3 board, which the transporter's lookup picks when the number asked is
 * 4.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.Registers;

namespace MrEModuleSdk.Devices.Mre3;

public class MrE3LoggerRegisterLog4 : ILoggerRegister<EmrE3Registers>
{

    /// <summary>
    /// The lookup takes the first slot that accepts the number, so only one slot should accept 4.
    /// </summary>
    public bool IsRigthRegister(int registerNumber)
    {
        return registerNumber == 4;
    }

    public EmrE3Registers RegisterLog => EmrE3Registers.LoggedRegisterAddress4;
    public EmrE3Registers LoggerRegisterAddress => EmrE3Registers.LoggedRegisterAddress4;

    public int ToRegisterLog()
    {
        return (int)RegisterLog;
    }
}
