using System.Security.Cryptography;

namespace Core.Security;

public static class Hash
{
    /// <summary>
    /// Lower-case hex MD5 of the file's bytes.
    /// </summary>
    public static string Md5(FileInfo file)
    {
        using var stream = file.OpenRead();
        return Convert.ToHexStringLower(MD5.HashData(stream));
    }
}
