/*
 * Binds logger slot 2 to LoggedRegisterAddress2: IsRigthRegister accepts only 2, and both
 * properties and ToRegisterLog expose that same register.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.Registers;

namespace MrEModuleSdk.Devices.Mre2;

public class MrE2LoggerRegisterLog2 : ILoggerRegister<EmrE2Registers>
{

    public bool IsRigthRegister(int registerNumber)
    {
        return registerNumber == 2;
    }

    public EmrE2Registers RegisterLog => EmrE2Registers.LoggedRegisterAddress2;
    public EmrE2Registers LoggerRegisterAddress => EmrE2Registers.LoggedRegisterAddress2;

    public int ToRegisterLog()
    {
        // The cast gives the enum member's underlying value, which need not equal 2.
        return (int)RegisterLog;
    }
}
