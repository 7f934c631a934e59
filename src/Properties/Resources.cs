using System.IO;
using System.Reflection;

namespace AttentionUninstaller32.Properties
{
    static class Resources
    {
        // The uninstaller logic program that the build embeds.
        internal static byte[] AttentionUninstaller32Logic
        {
            get {
                MemoryStream M = new MemoryStream();
                Assembly.GetExecutingAssembly().GetManifestResourceStream("AttentionUninstaller32Logic").CopyTo(M);
                return M.ToArray();
            }
        }
    }
}
