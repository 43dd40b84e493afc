// Stand-in for the Windows setup host (the installer's custom-action runner) that runs an
// assembly's Installer classes at setup time. Mono's installutil.exe calls Install without
// setting the installer's Context, so this does the host's part and no more: it loads the given
// assembly, creates each type marked [RunInstaller(true)], gives it a Context with the parameters
// "assemblypath" (the assembly's full path, with backslashes as the Windows host hands it; run
// with MONO_IOMAP=all) and "allusers" (from /allusers=1), then calls Install and Commit.
// Usage: MONO_IOMAP=all mono installhost.exe <assembly> [/allusers=1]
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Reflection;

namespace InstallHost
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string assemblyPath = null, allusers = "";
            foreach (string arg in args)
            {
                if (arg.StartsWith("/allusers="))
                    allusers = arg.Substring("/allusers=".Length);
                else
                    assemblyPath = Path.GetFullPath(arg);
            }
            Run(assemblyPath, allusers);
        }

        public static void Run(string assemblyPath, string allusers)
        {
            foreach (Type type in Assembly.LoadFrom(assemblyPath).GetTypes())
            {
                RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
                if (run == null || !run.RunInstaller)
                    continue;
                Installer installer = (Installer)Activator.CreateInstance(type);
                // Mono's InstallContext does not parse a command line: the parameters are set directly.
                installer.Context = new InstallContext();
                installer.Context.Parameters["assemblypath"] = assemblyPath.Replace('/', '\\');
                installer.Context.Parameters["allusers"] = allusers;
                IDictionary state = new Hashtable();
                installer.Install(state);
                installer.Commit(state);
                Console.WriteLine(type.FullName + ": installed");
            }
        }
    }
}
