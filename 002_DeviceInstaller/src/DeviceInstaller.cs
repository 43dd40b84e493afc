/*
 * Runs as a setup custom action that registers three USB device drivers whose INF files ship in a
 * Drivers folder beside the installer assembly. Install builds each INF's full path, then makes
 * three passes over the same three INFs: staging them with SetupCopyOEMInf, installing them with
 * DiInstallDriver and UpdateDriverForPlugAndPlayDevices, and running their DefaultInstall section
 * with InstallHinfSection. Each pass sits in its own try block, so an exception in one pass is
 * written to the console and the next pass still runs. Commit, Rollback and Uninstall only hand
 * off to the base Installer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace DeviceInstaller
{
    /// <summary>
    /// Marking the class with RunInstaller(true) lets InstallUtil and setup projects find it and
    /// run it as an installer.
    /// </summary>
    [RunInstallerAttribute(true)]
    public class DeviceInstaller : Installer
    {

        /// <summary>
        /// Flags 0 gives default behaviour; the Boolean result and the Win32 last error are the
        /// only failure signals.
        /// </summary>
        [DllImport("newdev.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool DiInstallDriver(
            [In]    IntPtr hwndParent,
            [In]    String FullInfPath,
            [In]    UInt32 Flags,
            [Out]   [MarshalAs(UnmanagedType.Bool)] Boolean NeedReboot 
        );


        /// <summary>
        /// Values match the SetupAPI copy-style flags of the same names; Install passes 0 rather
        /// than any of them.
        /// </summary>
        public enum OemCopyStyle
        {
            SP_COPY_NEWER = 0x00000004,
            SP_COPY_NEWER_ONLY = 0x00010000,
            SP_COPY_OEMINF_CATALOG_ONLY = 0x00040000,
            //this is not all of them..
        }
        public enum OemSourceMediaType
        {
            SPOST_NONE = 0,
            SPOST_PATH = 1,
            SPOST_URL = 2,
            SPOST_MAX = 3
        }

        /// <summary>
        /// With SetLastError = true, Marshal.GetLastWin32Error returns the code from this call
        /// after it returns false.
        /// </summary>
        [DllImport("setupapi.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetupCopyOEMInf(
            String SourceInfFileName,
            String OEMSourceMediaLocation,
            int OEMSourceMediaType, //0x00000000 (Source media is unspecified.)
            int CopyStyle,
            String DestinationInfFileName,
            int DestinationInfFileNameSize,
            int RequiredSize,
            String DestinationInfFileNameComponent
        );


        private enum SetupUOInfFlags : uint
        {
            NONE = 0x00000000,
            SUOI_FORCEDELETE = 0x00000001
        }

        [DllImport("setupapi.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetupUninstallOEMInf(
            string InfFileName,
            SetupUOInfFlags Flags,
            IntPtr Reserved
        );

        /// <summary>
        /// Finds devices now present whose hardware ID matches and installs the driver from the
        /// given INF on them.
        /// </summary>
        [DllImport("newdev.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool UpdateDriverForPlugAndPlayDevices(
            IntPtr /*hWnd*/ hwndParent,
            String /*HardwareId*/ HardwareId,
            String /*FullInfPath*/ FullInfPath,
            UInt32 /*DWORD*/ InstallFlags,
            Boolean bRebootRequired
            );

        /// <summary>
        /// Returns nothing, so the last-error code read after each call is the only result the code
        /// records.
        /// </summary>
        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern void InstallHinfSection(
            [In]    IntPtr hwnd,
            [In]    IntPtr ModuleHandle,
            [In, MarshalAs(UnmanagedType.LPWStr)]   String CmdLineBuffer,
            int nCmdShow);




        /// <summary>
        /// Each hardware ID below pairs with the INF under it, whose path is relative to the
        /// installer assembly's folder.
        /// </summary>
        string deviceRFM_RX2 = "USB\\Vid_2047&Pid_0863";
        string infPathRFM_RX2 = "Drivers\\Welnotix_RFM_RX2.inf";

        string deviceOPTO = "USB\\Vid_2047&Pid_fff6";
        string infPathOPTO = "Drivers\\MSP430_CDC_OGOUSB_rev0010.inf";

        string deviceOPTO2 = "USB\\Vid_2047&Pid_09a8";
        string infPathOPTO2 = "Drivers\\MSP430_OGOUSB_FW12_HWID_rev2112.inf";

        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components = null;

        public DeviceInstaller()
        {
            InitializeComponent();
        }
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand)]
        public override void Install(IDictionary stateSaver)
        {
            // The base call runs before any driver work, so the framework's own install steps and
            // saved state come first.
            base.Install(stateSaver);

            int ret = 0;
            string err = "";

            // The installer framework supplies the assembly's full path under "assemblypath".
            string DirectoryName = Context.Parameters["assemblypath"];
            // Cuts the path at its last backslash, so "C:\App\Setup.dll" becomes "C:\App". A null
            // value or one with no backslash throws here, outside every try block, and Install
            // fails.
            DirectoryName = DirectoryName.Substring(0, DirectoryName.LastIndexOf('\\'));

            String pathRFM_RX = DirectoryName + "\\" + infPathRFM_RX2;
            String pathOPTO = DirectoryName + "\\" + infPathOPTO;
            String pathOPTO2 = DirectoryName + "\\" + infPathOPTO2;

            try
            {
                // With a null destination buffer and zero copy style, the INF is copied into the
                // system INF store. The result is only checked, never returned.
                bool ok = SetupCopyOEMInf(pathRFM_RX, null, 0, 0, null, 0, 0, null);
                if (!ok)
                {
                    // ret and err hold the code and message of whichever failure happened most
                    // recently.
                    ret = Marshal.GetLastWin32Error();
                    err = new Win32Exception(ret).Message;
                   
                }

                ok = SetupCopyOEMInf(pathOPTO, null, 0, 0, null, 0, 0, null);
                if (!ok)
                {
                    ret = Marshal.GetLastWin32Error();
                    err = new Win32Exception(ret).Message;

                }

                ok = SetupCopyOEMInf(pathOPTO2, null, 0, 0, null, 0, 0, null);
                if (!ok)
                {
                    ret = Marshal.GetLastWin32Error();
                    err = new Win32Exception(ret).Message;

                }

            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }

            //try this alternate windows dll
            try
            {
                // The INFs are already staged by the first pass. The last-error code is read after
                // every call, whatever the result.
                Boolean bIsInstalled = DiInstallDriver((IntPtr)0, (String)pathRFM_RX, (UInt32)0x0, false);
                ret = Marshal.GetLastWin32Error();
                err = new Win32Exception(ret).Message;

                bIsInstalled = DiInstallDriver((IntPtr)0, (String)pathOPTO, (UInt32)0x0, false);
                ret = Marshal.GetLastWin32Error();
                err = new Win32Exception(ret).Message;

                bIsInstalled = DiInstallDriver((IntPtr)0, (String)pathOPTO2, (UInt32)0x0, false);
                ret = Marshal.GetLastWin32Error();
                err = new Win32Exception(ret).Message;


                // Each hardware ID is passed with its matching INF, so any attached device of that
                // type moves to the new driver.
                bool br = UpdateDriverForPlugAndPlayDevices((IntPtr)0, (String)deviceRFM_RX2, (String)pathRFM_RX, 0, false);
                ret = Marshal.GetLastWin32Error();
                err = new Win32Exception(ret).Message;

                br = UpdateDriverForPlugAndPlayDevices((IntPtr)0, (String)deviceOPTO, (String)pathOPTO, 0, false);
                ret = Marshal.GetLastWin32Error();
                err = new Win32Exception(ret).Message;

                br = UpdateDriverForPlugAndPlayDevices((IntPtr)0, (String)deviceOPTO2, (String)pathOPTO2, 0, false);
                ret = Marshal.GetLastWin32Error();
                err = new Win32Exception(ret).Message;




            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }

         



            //additional 
            try
            {
                // The command line is the section name, a numeric mode, then the full INF path,
                // separated by spaces. A path containing spaces is passed unquoted.
                InstallHinfSection((IntPtr)0, (IntPtr)0, "DefaultInstall 132 " + pathRFM_RX, 0);
                ret = Marshal.GetLastWin32Error();
                err = new Win32Exception(ret).Message;

                InstallHinfSection((IntPtr)0, (IntPtr)0, "DefaultInstall 132 " + pathOPTO, 0);
                ret = Marshal.GetLastWin32Error();
                err = new Win32Exception(ret).Message;

                InstallHinfSection((IntPtr)0, (IntPtr)0, "DefaultInstall 132 " + pathOPTO2, 0);
                ret = Marshal.GetLastWin32Error();
                err = new Win32Exception(ret).Message;



            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }

        }
        /// <summary>
        /// Only the base behaviour runs, so the framework's saved-state handling still takes place.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand)]
        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
        }
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand)]
        public override void Rollback(IDictionary savedState)
        {
            base.Rollback(savedState);
        }
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand)]
        public override void Uninstall(IDictionary savedState)
        {
            // Only the base uninstall runs; the drivers installed in Install are left in place.
            base.Uninstall(savedState);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
