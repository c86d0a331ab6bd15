/*
 * Binds logger slot 3 to LoggedRegisterAddress3: IsRigthRegister accepts only 3, and both
 * properties and ToRegisterLog expose that same register.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.Registers;

namespace MrEModuleSdk.Devices.Mre2;

public class MrE2LoggerRegisterLog3 : ILoggerRegister<EmrE2Registers>
{

    public bool IsRigthRegister(int registerNumber)
    {
        return registerNumber == 3;
    }

    public EmrE2Registers RegisterLog => EmrE2Registers.LoggedRegisterAddress3;
    public EmrE2Registers LoggerRegisterAddress => EmrE2Registers.LoggedRegisterAddress3;

    public int ToRegisterLog()
    {
        // The cast gives the enum member's underlying value, which need not equal 3.
        return (int)RegisterLog;
    }
}
