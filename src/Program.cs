using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;

namespace AttentionUninstaller32
{
    class Program
    {
        static void Main(string[] args)
        {
            string TempExe = Path.Combine(Path.GetTempPath(), "AttUninst32.exe");

            // A pointer size of 8 bytes means the process runs as 64-bit. The launcher exits here
            // instead of unpacking the 32-bit tool.
            if (IntPtr.Size == 8) {
                MessageBox.Show("Bitte die 64-Bit Version herunterladen!");
                Environment.Exit(0);
            }

            string[] Versions = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP").GetSubKeyNames();
            // Assumes the last subkey name under NDP is the newest and has the form "v<number>",
            // e.g. "v4" gives 4.0. Removing the first character strips the "v". The invariant
            // culture keeps "." as the decimal point, so "v3.5" gives 3.5 on any locale.
            if (Convert.ToDouble(Versions[Versions.Length - 1].Remove(0, 1), CultureInfo.InvariantCulture) >= 4) {
                    // execute logic
                    try {
                    File.WriteAllBytes(TempExe, AttentionUninstaller32.Properties.Resources.AttentionUninstaller32Logic);
                    // Marks the unpacked copy in the temp folder as a temporary file.
                    File.SetAttributes(TempExe, FileAttributes.Temporary);

                    Process HLUnis = new Process();
                    ProcessStartInfo HLStartInfo = new ProcessStartInfo();
                    HLStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    HLStartInfo.FileName = TempExe;
                    // Overrides the Hidden style set above, so the tool opens in a normal window.
                    HLStartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    HLUnis.StartInfo = HLStartInfo;
                    HLUnis.Start();
                        } catch (Exception ex) {
                            string Error = "Ein Fehler ist aufgetreten... Details: " + ex.Message;
                            Console.WriteLine(Error);
                            MessageBox.Show(Error);
                        }
            }
            else {
                MessageBox.Show(".NET Framework ist nicht installiert. Bitte nach Klick auf OK installieren.");
                Process.Start("http://www.microsoft.com/de-de/download/details.aspx?id=17718");
            }

        }
}
}
