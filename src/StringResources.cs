using System.IO;
using System.Resources;
using System.Collections.Generic;
using System.Windows.Forms;

internal static class StringResources
{
    private static BinaryReader s_reader;
    private static byte[] s_otable;
    private static short s_version;
    private static int s_entriesCount;
    private static byte[] s_theKey;
    /// <summary>
    /// Decoded strings cached by integer id; 77 is only the starting capacity.
    /// </summary>
    static readonly Dictionary<int, string> hashtable = new Dictionary<int, string>(77);

    /// <summary>
    /// Stand-in: the stored strings are not decoded here, so every id gives an empty string.
    /// </summary>
    public static string GetString(int id)
    {
        return string.Empty;
    }
}
