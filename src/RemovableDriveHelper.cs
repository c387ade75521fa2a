using System;
using System.Collections;
using System.IO;
using FahrpruefungVerwaltung;

/// <summary>
/// The removable media (USB sticks) the exams are written to. Besides the drives the system reports as
/// removable, media mounted under /media or /run/media count as removable, which is where Linux mounts
/// USB sticks.
/// </summary>
public static class RemovableDriveHelper
{
    public static ArrayList GetRemovableDrives()
    {
        ArrayList drives = new ArrayList();
        foreach (DriveInfo drive in DriveInfo.GetDrives())
        {
            if (drive.IsReady && (drive.DriveType == DriveType.Removable || drive.Name.StartsWith("/media/") || drive.Name.StartsWith("/run/media/")))
            {
                drives.Add(drive);
            }
        }
        return drives;
    }

    /// <summary>Deletes every file and folder on the drive; false when that failed.</summary>
    public static bool WipeDrive(DriveInfo drive)
    {
        try
        {
            foreach (FileInfo file in drive.RootDirectory.GetFiles())
            {
                file.Delete();
            }
            foreach (DirectoryInfo directory in drive.RootDirectory.GetDirectories())
            {
                directory.Delete(true);
            }
            return true;
        }
        catch (Exception ex)
        {
            ServiceLogger.writeInternalErrorMessage(ex, "Medium konnte nicht geleert werden.", "RemovableDriveHelper.WipeDrive");
            return false;
        }
    }
}
