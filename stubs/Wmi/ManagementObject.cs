// Stands in for System.Management.ManagementObject on WMI's Win32_LogicalDisk (WMI is a Windows service;
// under Mono ManagementObject.Get() throws NotImplementedException): the disk query LicenseKeyBuilder.BuildSerialKey
// makes, answered from this machine's disk. The path names the drive (Win32_logicaldisk.deviceid="C:"; under
// Mono the program's drive is "/", the root file system). The volume's serial is its file system id (statvfs's
// f_fsid, low 32 bits), given in the two forms BuildSerialKey reads: VolumeSerialNumber in ten decimal digits
// (it reads its first five characters as digits) and Description as the serial's hexadecimal XXXX-XXXX (it
// reads eight hexadecimal digits once the dash is removed; WMI's own "Local Fixed Disk" is not readable there).
// FileSystem is the file system's name. Only the members BuildSerialKey calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Wmi
{
    public class ManagementObject
    {
        private readonly string drive;
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public ManagementObject(string path)
        {
            int start = path.IndexOf('"') + 1;
            drive = path.Substring(start, path.LastIndexOf('"') - start).TrimEnd(':');
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }

        // Reads the drive's properties.
        public void Get()
        {
            DriveInfo info = new DriveInfo(drive);
            ulong[] status = new ulong[14];
            if (statvfs(info.RootDirectory.FullName, status) != 0)
                throw new IOException("statvfs failed for " + drive + " (error " + Marshal.GetLastWin32Error() + ")");
            properties["VolumeSerialNumber"] = ((uint)status[8]).ToString("D10");
            properties["FileSystem"] = info.DriveFormat;
            properties["Description"] = ((uint)status[8]).ToString("X8").Insert(4, "-");
        }

        // struct statvfs of 64-bit Linux: eleven 8-byte fields (f_fsid the ninth), then six ints.
        [DllImport("libc", SetLastError = true)]
        private static extern int statvfs(string path, [Out] ulong[] buffer);
    }
}
