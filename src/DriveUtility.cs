using System;
using System.IO;
using System.Management;

public sealed class DriveUtility
{
    public DriveUtility()
    {
    }

    public static string GetSystemDrive()
    {
        string drive = ResourceStrings.kzw(824989035);

        //Hvis stasjonen ikke finnes - systemets egen stasjon skal brukes
        if (!DriveExists(ResourceStrings.kzw(824989025)))
            drive = Path.GetPathRoot(Environment.SystemDirectory);

        return drive;
    }

    /// <summary>
    /// Sjekker om en stasjon finnes blant de tilgjengelige stasjonene
    /// </summary>
    public static bool DriveExists(string drive)
    {
        bool exists = false;

        if (ArrayHelper.Join(Environment.GetLogicalDrives()).IndexOf(drive) == -1)
            exists = false;
        else
            exists = true;

        return exists;
    }

    /// <summary>
    /// Henter stasjonstype av valgt stasjon
    /// </summary>
    public static DriveType GetDriveType(string drive)
    {
        var driveType = DriveType.Unknown;

        //Henter mest mulig info om stasjonen
        var driveInfo = new ManagementObject(ResourceStrings.kzw(824989049) + drive + ResourceStrings.kzw(824989014));
        driveInfo.Get();

        //Henter stasjonstype
        driveType = (DriveType)Convert.ToInt32(driveInfo.Properties[ResourceStrings.kzw(824988845)].Value);

        driveInfo.Dispose();

        return driveType;
    }

    /// <summary>
    /// Sjekker om en stasjon er flyttbar
    /// </summary>
    /// <param name="drive"></param>
    public static bool IsRemovableDrive(string drive)
    {
        //Omdirigerer til funksjon som henter stasjonstype
        bool isRemovable = false; //Reference til svar

        if (GetDriveType(drive) == DriveType.Removable)
            isRemovable = true;

        return isRemovable;
    }
}
