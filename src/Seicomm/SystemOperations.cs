using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Security.Claims;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Seicomm
{
  internal class SystemOperations
  {
    internal static readonly string AppName = "Alrelor.exe";
    internal static RegistryKey StartUp;
    #region SystemOperations

    /// <summary>
    /// Checks whether the path lies within a Program Files folder (64-bit or x86)
    /// </summary>
    /// <param name="Path">Current app path</param>
    /// <returns>true if within a Program Files folder</returns>
    public static bool WithinProgramFilesFolder(string Path)
    {
      var programFilesFolder = Environment.ExpandEnvironmentVariables("%ProgramW6432%");
      var programFilesX86Folder = Environment.ExpandEnvironmentVariables("%ProgramFiles(x86)%");

      if (Path.IndexOf(programFilesX86Folder, StringComparison.OrdinalIgnoreCase) >= 0
        || Path.IndexOf(programFilesFolder, StringComparison.OrdinalIgnoreCase) >= 0)
        return true;

      return false;
    }

    public static void ReportErrorWithAdminLevelCheck(string ErrorMessage)
    {
      string Message = "";
      bool hasElevatedRights = IfCurrentAppHasElevatedRights();
      bool isInAdminGroup = IsCurrentUserInAdminGroup();

      if (!hasElevatedRights)
      {
        string programWithAdmin = hasElevatedRights ? TextConversion.Translate("DA", "YES") : TextConversion.Translate("NE", "NO");
        string userIsAdmin = isInAdminGroup ? TextConversion.Translate("DA", "YES") : TextConversion.Translate("NE", "NO");

        Message += TextConversion.Translate("Za neke vrste operacije potrebni su prava administratora. \r\n\r\nProgram radi sa administrativnim pravom", "For certain operation types administrator rights are needed. \r\n\r\nThe program has elevated (admin) rights") + ": " 
          + programWithAdmin + " \r\n" + TextConversion.Translate("Korisnik je u grupi administratora","User is in admin group") + ": " + userIsAdmin + " \r\n\r\n";

        if (isInAdminGroup)
        {
          Message += TextConversion.Translate("Pokušajte startovati program sa administratorskim pravom.","Try running the program with elevated (administrator) rights.");
        }
        else
        {
          Message += TextConversion.Translate("Kontaktirajte vašeg sistemskog administratora da dodeli programu administratorska prava.","Contact your system administrator in order to give the program administrator rights.");
        }
      }

      MessageBox.Show(TextConversion.Translate("Došlo je do neočekivane greške tokom rada. \r\n\r\n", "")
        + TextConversion.Translate("Sadržaj greške", "The content of error") + ": " + ErrorMessage + "\r\n\r\n"
        + Message, 
        TextConversion.Translate("Greška","Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public static bool IfCurrentAppHasElevatedRights()
    {
      bool value;

      using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
      {
        WindowsPrincipal principal = new WindowsPrincipal(identity);
        value = principal.IsInRole(WindowsBuiltInRole.Administrator);
      }

      return value;
    }
    public static bool IsCurrentUserInAdminGroup()
    {
      var identity = WindowsIdentity.GetCurrent();
      var principal = new WindowsPrincipal(identity);

      // Check if the current user is a member of the local administrators group
      var claims = principal.Claims;
      string adminClaimID = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null).Value;
      return claims.Any(c => c.Value == adminClaimID);
    }
    /// <summary>
    /// Gets the physical (MAC) address of the first active non-loopback interface, Ethernet preferred
    /// </summary>
    /// <returns>MAC address as string</returns>
    public static string GetMACAddress()
    {
      var myInterface = NetworkInterface.GetAllNetworkInterfaces()
	                          .Where(n => n.OperationalStatus == OperationalStatus.Up &&
	                            n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
	                          .OrderByDescending(n => n.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
	                          .Select(n => n.GetPhysicalAddress())
	                          .FirstOrDefault();

      return myInterface.ToString();
    }

    public static bool GetStartUp()
    {
      StartUp = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");

      if (StartUp.GetValue(AppName) == null)
        return false;
      else
        return string.Equals(StartUp.GetValue(AppName).ToString(), Application.ExecutablePath, StringComparison.OrdinalIgnoreCase);
    }

    public static void ToggleStartUp()
    {
      if (GetStartUp())
        StartUp.DeleteValue(AppName, false);
      else
        StartUp.SetValue(AppName, Application.ExecutablePath);
    }

    #endregion
  }
}
