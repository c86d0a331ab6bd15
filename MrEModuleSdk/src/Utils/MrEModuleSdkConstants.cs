/*
 * Shared SDK settings. IsDevelopment is a mutable static flag, while every const here is copied
 * into calling code at compile time.
 */
namespace MrEModuleSdk.Utils
{
    public static class MrEModuleSdkConstants
    {
        public static bool IsDevelopment;
        public const float MirrorEepromUnlockValue = 0.434995f;
        public const float BoardEepromUnlockValue = 0.778396f;

        /// <summary>
        /// A string of eight null characters, length 8.
        /// </summary>
        public const string NoDeviceSerialNumber = "\0\0\0\0\0\0\0\0";
        public const string Mr1030SnPrefix = "BN";
        public const int ChunkSize = 32;
    }
}
