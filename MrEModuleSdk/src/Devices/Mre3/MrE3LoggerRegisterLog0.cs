/*
 * Logger slot 0 of the MR-E-3 board, which the transporter's lookup returns when it is the first
 * slot accepting the number asked.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.Registers;

namespace MrEModuleSdk.Devices.Mre3;

public class MrE3LoggerRegisterLog0 : ILoggerRegister<EmrE3Registers>
{

    public bool IsRigthRegister(int registerNumber)
    {
        return registerNumber == 0;
    }

    public EmrE3Registers RegisterLog => EmrE3Registers.LoggedRegisterAddress0;
    public EmrE3Registers LoggerRegisterAddress => EmrE3Registers.LoggedRegisterAddress0;

    /// <summary>
    /// The enum's numeric value, which is the register id the transporter sends.
    /// </summary>
    public int ToRegisterLog()
    {
        return (int)RegisterLog;
    }
}
