/*
 * Operation modes with explicit codes 0 to 6, so reordering members keeps each number.
 */
namespace MrEModuleSdk.Dto;

public enum EOperationMode
{
    OpenLoop = 0,
    CloseLoopOF = 1,
    CloseLoopXY = 2,
    CloseLoopOF_A = 3,
    CloseLoopOF_B = 4,
    CloseLoopX = 5,
    CloseLoopY = 6
}
