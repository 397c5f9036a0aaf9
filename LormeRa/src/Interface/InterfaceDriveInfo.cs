using System.IO;

namespace LormeRa.Interface
{
    public class InterfaceDriveInfo : IDriveInfo
    {
        private readonly DriveInfo driveInfo;

        /// <summary>
        /// driveName is a drive letter ("D") or a drive's root folder.
        /// </summary>
        public InterfaceDriveInfo(string driveName)
        {
            this.driveInfo = new DriveInfo(driveName);
        }

        public long AvailableFreeSpace => this.driveInfo.AvailableFreeSpace;
    }
}
