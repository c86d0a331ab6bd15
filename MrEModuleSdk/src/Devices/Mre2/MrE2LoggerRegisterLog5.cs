/*
 * Binds logger slot 5 to LoggedRegisterAddress5: IsRigthRegister accepts only 5, and both
 * properties and ToRegisterLog expose that same register.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.Registers;

namespace MrEModuleSdk.Devices.Mre2;

public class MrE2LoggerRegisterLog5 : ILoggerRegister<EmrE2Registers>
{

    public bool IsRigthRegister(int registerNumber)
    {
        return registerNumber == 5;
    }

    public EmrE2Registers RegisterLog => EmrE2Registers.LoggedRegisterAddress5;
    public EmrE2Registers LoggerRegisterAddress => EmrE2Registers.LoggedRegisterAddress5;

    public int ToRegisterLog()
    {
        // The cast gives the enum member's underlying value, which need not equal 5.
        return (int)RegisterLog;
    }
}
