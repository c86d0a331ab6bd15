/*
 * Binds logger slot 4 to LoggedRegisterAddress4: IsRigthRegister accepts only 4, and both
 * properties and ToRegisterLog expose that same register.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.Registers;

namespace MrEModuleSdk.Devices.Mre2;

public class MrE2LoggerRegisterLog4 : ILoggerRegister<EmrE2Registers>
{

    public bool IsRigthRegister(int registerNumber)
    {
        return registerNumber == 4;
    }

    public EmrE2Registers RegisterLog => EmrE2Registers.LoggedRegisterAddress4;
    public EmrE2Registers LoggerRegisterAddress => EmrE2Registers.LoggedRegisterAddress4;

    public int ToRegisterLog()
    {
        // The cast gives the enum member's underlying value, which need not equal 4.
        return (int)RegisterLog;
    }
}
