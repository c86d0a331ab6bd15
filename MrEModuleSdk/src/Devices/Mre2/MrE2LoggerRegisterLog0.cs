/*
 * Binds logger slot 0 to LoggedRegisterAddress0: IsRigthRegister accepts only 0, and both
 * properties and ToRegisterLog expose that same register.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.Registers;

namespace MrEModuleSdk.Devices.Mre2;

public class MrE2LoggerRegisterLog0 : ILoggerRegister<EmrE2Registers>
{

    public bool IsRigthRegister(int registerNumber)
    {
        return registerNumber == 0;
    }

    public EmrE2Registers RegisterLog => EmrE2Registers.LoggedRegisterAddress0;
    public EmrE2Registers LoggerRegisterAddress => EmrE2Registers.LoggedRegisterAddress0;

    public int ToRegisterLog()
    {
        // The cast gives the enum member's underlying value, which need not equal 0.
        return (int)RegisterLog;
    }
}
