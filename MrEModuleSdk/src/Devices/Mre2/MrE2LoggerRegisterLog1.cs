/*
 * Binds logger slot 1 to LoggedRegisterAddress1: IsRigthRegister accepts only 1, and both
 * properties and ToRegisterLog expose that same register.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.Registers;

namespace MrEModuleSdk.Devices.Mre2;

public class MrE2LoggerRegisterLog1 : ILoggerRegister<EmrE2Registers>
{

    public bool IsRigthRegister(int registerNumber)
    {
        return registerNumber == 1;
    }

    public EmrE2Registers RegisterLog => EmrE2Registers.LoggedRegisterAddress1;
    public EmrE2Registers LoggerRegisterAddress => EmrE2Registers.LoggedRegisterAddress1;

    public int ToRegisterLog()
    {
        // The cast gives the enum member's underlying value, which need not equal 1.
        return (int)RegisterLog;
    }
}
