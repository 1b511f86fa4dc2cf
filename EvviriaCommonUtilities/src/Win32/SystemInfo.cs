/*
 * Fills three public fields in the constructor, choosing by platform: on Unix it parses text files
 * under /etc and /proc through ReadValue, elsewhere it reads two registry keys and asks kernel32
 * for the memory total. Fields that cannot be read keep their defaults, null for the strings and
 * zero for ram. The exception is os, which always starts as the runtime's version string and is
 * only widened when a distribution or product name is found.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Evviria.Common.Utilities.Win32
{
    /// <summary>
    /// Operating system, processor and memory of this machine, read when constructed.
    /// </summary>
    public class SystemInfo
    {
        /// <summary>
        /// The name of the operating system.
        /// </summary>
        public string os;

        /// <summary>
        /// The name of the processor.
        /// </summary>
        public string processor;

        /// <summary>
        /// The installed physical memory in bytes.
        /// </summary>
        public ulong ram;

        /// <summary>
        /// Sequential layout makes the fields line up with the native structure that
        /// GlobalMemoryStatusEx fills, and dwLength must hold the structure's size before the call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct MEMORYSTATUSEX
        {
            public uint dwLength;
            public uint dwMemoryLoad;
            public ulong ullTotalPhys;
            public ulong ullAvailPhys;
            public ulong ullTotalPageFile;
            public ulong ullAvailPageFile;
            public ulong ullTotalVirtual;
            public ulong ullAvailVirtual;
            public ulong ullAvailExtendedVirtual;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool GlobalMemoryStatusEx(ref MEMORYSTATUSEX lpBuffer);

        public SystemInfo()
        {
            os = Environment.OSVersion.ToString();
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // /proc gives what the registry and kernel32 give on Windows.
                string prettyName = ReadValue("/etc/os-release", "PRETTY_NAME", '=');
                // Surrounding quotes are removed and the runtime string is kept in brackets after
                // the name. Without a PRETTY_NAME line, os stays the runtime string alone.
                if (prettyName != null)
                    os = prettyName.Trim('"') + " (" + os + ")";
                processor = ReadValue("/proc/cpuinfo", "model name", ':');
                string memTotal = ReadValue("/proc/meminfo", "MemTotal", ':');
                ulong kiloBytes;
                // /proc/meminfo has a line like "MemTotal:  16384256 kB", for which ReadValue
                // returns "16384256 kB". The first space-separated part is parsed and multiplied
                // by 1024, giving 16777478144 bytes. A value that does not parse leaves ram at
                // zero.
                if (memTotal != null && ulong.TryParse(memTotal.Split(' ')[0], out kiloBytes))
                    ram = kiloBytes * 1024;
            }
            else
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", false))
                {
                    if (key != null && key.GetValue("ProductName") != null)
                        os = key.GetValue("ProductName") + " (" + os + ")";
                }
                // Key 0 is the first processor, so only that one is named, just as only the first
                // "model name" line is used on Unix.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0", false))
                {
                    if (key != null)
                        processor = key.GetValue("ProcessorNameString") as string;
                }
                MEMORYSTATUSEX status = new MEMORYSTATUSEX();
                status.dwLength = (uint)Marshal.SizeOf(typeof(MEMORYSTATUSEX));
                // A failed call leaves ram at zero rather than throwing.
                if (GlobalMemoryStatusEx(ref status))
                    ram = status.ullTotalPhys;
            }
            // Trimmed once here for either platform; a name that was not found stays null.
            if (processor != null)
                processor = processor.Trim();
        }

        /// <summary>
        /// Returns the value of the first "name[separator]value" line of the file, or null.
        /// </summary>
        private static string ReadValue(string file, string name, char separator)
        {
            // Only IO and access errors are caught, so a missing or unreadable file yields null.
            try
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    int pos = line.IndexOf(separator);
                    // pos > 0 skips lines without a separator or with one in the first column. The
                    // name is trimmed, so "model name\t: ..." in /proc/cpuinfo still matches, and
                    // the first matching line wins.
                    if (pos > 0 && line.Substring(0, pos).Trim() == name)
                        return line.Substring(pos + 1).Trim();
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return null;
        }
    }
}
