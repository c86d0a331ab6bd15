/*
 * Logger slot 3 of the MR-E-3 board, which the transporter's lookup picks for number 3 before
 * reading that slot's samples.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.Registers;

namespace MrEModuleSdk.Devices.Mre3;

public class MrE3LoggerRegisterLog3 : ILoggerRegister<EmrE3Registers>
{

    public bool IsRigthRegister(int registerNumber)
    {
        return registerNumber == 3;
    }

    public EmrE3Registers RegisterLog => EmrE3Registers.LoggedRegisterAddress3;
    public EmrE3Registers LoggerRegisterAddress => EmrE3Registers.LoggedRegisterAddress3;

    /// <summary>
    /// Casting the register to int gives its id, as the transporter's register writes do.
    /// </summary>
    public int ToRegisterLog()
    {
        return (int)RegisterLog;
    }
}
