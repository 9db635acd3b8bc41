using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;

namespace ZaldeRen
{
    [StandardModule]
    internal sealed class Tools
    {
        // One ICMP echo: the reply's status name ("Success", "TimedOut", ...), or the message of
        // the error that kept it from being sent (a name that does not resolve).
        public static string PingTest(string host)
        {
            try
            {
                using (var ping = new Ping())
                    return ping.Send(host).Status.ToString();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                string message = ex.Message;
                ProjectData.ClearProjectError();
                return message;
            }
        }

        public static bool FileOrDirExists(string path)
        {
            return File.Exists(path) | Directory.Exists(path);
        }

        public class ChangeProcessToken
        {
            // Starts the file as the signed-in desktop user, with the token of the shell's process,
            // and waits for it to end. Where no shell runs, the file is started directly.
            public void Run_DeElavated_Process(string file, string arguments)
            {
                IntPtr shellWindow = Environment.OSVersion.Platform == PlatformID.Win32NT ? GetShellWindow() : IntPtr.Zero;
                if (shellWindow == IntPtr.Zero)
                {
                    using (var process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false }))
                        process.WaitForExit();
                    return;
                }

                IntPtr shellProcess = IntPtr.Zero, shellToken = IntPtr.Zero, primaryToken = IntPtr.Zero;
                try
                {
                    GetWindowThreadProcessId(shellWindow, out uint shellProcessId);
                    shellProcess = OpenProcess(PROCESS_QUERY_INFORMATION, false, shellProcessId);
                    if (shellProcess == IntPtr.Zero || !OpenProcessToken(shellProcess, TOKEN_DUPLICATE, out shellToken)
                        || !DuplicateTokenEx(shellToken, TOKEN_PRIMARY_ACCESS, IntPtr.Zero, SecurityImpersonation, TokenPrimary, out primaryToken))
                        throw new Win32Exception();

                    var startup = new STARTUPINFO { cb = Marshal.SizeOf(typeof(STARTUPINFO)) };
                    if (!CreateProcessWithTokenW(primaryToken, 0, file, "\"" + file + "\" " + arguments, 0, IntPtr.Zero, Path.GetDirectoryName(file), ref startup, out PROCESS_INFORMATION started))
                        throw new Win32Exception();
                    WaitForSingleObject(started.hProcess, INFINITE);
                    CloseHandle(started.hThread);
                    CloseHandle(started.hProcess);
                }
                finally
                {
                    foreach (IntPtr handle in new[] { primaryToken, shellToken, shellProcess })
                        if (handle != IntPtr.Zero)
                            CloseHandle(handle);
                }
            }

            private const uint PROCESS_QUERY_INFORMATION = 0x400;
            private const uint TOKEN_DUPLICATE = 0x2;
            // TOKEN_QUERY | TOKEN_ASSIGN_PRIMARY | TOKEN_DUPLICATE | TOKEN_ADJUST_DEFAULT | TOKEN_ADJUST_SESSIONID
            private const uint TOKEN_PRIMARY_ACCESS = 0x8 | 0x1 | TOKEN_DUPLICATE | 0x80 | 0x100;
            private const int SecurityImpersonation = 2;
            private const int TokenPrimary = 1;
            private const uint INFINITE = 0xFFFFFFFF;

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct STARTUPINFO
            {
                public int cb;
                public string lpReserved, lpDesktop, lpTitle;
                public int dwX, dwY, dwXSize, dwYSize, dwXCountChars, dwYCountChars, dwFillAttribute, dwFlags;
                public short wShowWindow, cbReserved2;
                public IntPtr lpReserved2, hStdInput, hStdOutput, hStdError;
            }

            [StructLayout(LayoutKind.Sequential)]
            private struct PROCESS_INFORMATION
            {
                public IntPtr hProcess, hThread;
                public int dwProcessId, dwThreadId;
            }

            [DllImport("user32.dll")]
            private static extern IntPtr GetShellWindow();
            [DllImport("user32.dll")]
            private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint processId);
            [DllImport("kernel32.dll", SetLastError = true)]
            private static extern IntPtr OpenProcess(uint access, bool inheritHandle, uint processId);
            [DllImport("advapi32.dll", SetLastError = true)]
            private static extern bool OpenProcessToken(IntPtr process, uint access, out IntPtr token);
            [DllImport("advapi32.dll", SetLastError = true)]
            private static extern bool DuplicateTokenEx(IntPtr token, uint access, IntPtr attributes, int impersonationLevel, int tokenType, out IntPtr newToken);
            [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
            private static extern bool CreateProcessWithTokenW(IntPtr token, int logonFlags, string applicationName, string commandLine, int creationFlags, IntPtr environment, string currentDirectory, ref STARTUPINFO startupInfo, out PROCESS_INFORMATION processInformation);
            [DllImport("kernel32.dll")]
            private static extern uint WaitForSingleObject(IntPtr handle, uint milliseconds);
            [DllImport("kernel32.dll")]
            private static extern bool CloseHandle(IntPtr handle);
        }
    }
}
