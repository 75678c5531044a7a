/*
 * Integer status codes for file path checks: 0 is success, 100-series codes report something
 * missing, and 200 reports a bad format.
 */
namespace RalveLia.Data.Common.Enums
{
    public static class FilePathStatus
    {
        public const int Success = 0;
        public const int MissingFolder = 100;
        public const int MissingMappedDrive = 101;
        public const int MissingNetworkDrive = 102;
        public const int MissingFile = 103;
        public const int InvalidFormat = 200;
    }
}
