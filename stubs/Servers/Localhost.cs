// Part of the stand-in servers: the self-made certificate for localhost kept beside them.
using System.Security.Cryptography.X509Certificates;

namespace Stubs;

public static class Localhost
{
    public static X509Certificate2 Certificate() => X509Certificate2.CreateFromPemFile(
        Path.Combine(AppContext.BaseDirectory, "localhost.crt"), Path.Combine(AppContext.BaseDirectory, "localhost.key"));
}
