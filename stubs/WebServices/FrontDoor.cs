// Stand-in for the outside web services: the public port. The sign-in library the program uses
// (Microsoft.Identity.Client) takes only https authorities, the other services are plain http, and
// the program's config names one port for all. So this door takes each connection on that port and
// hands it to the HTTP listener behind it: a TLS connection (first byte 0x16, a handshake) after
// ending its TLS with a certificate made for 127.0.0.1 at start, any other as it came.
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace WebServicesStub;

static class FrontDoor
{
    public static void Open(int publicPort, int innerPort)
    {
        // The certificate is made once and kept in the temp folder, so that a client that trusts it
        // (Mono: cert-sync --user webservices-stand-in.crt) keeps trusting the stand-in's next starts.
        var kept = Path.Combine(Path.GetTempPath(), "webservices-stand-in");
        X509Certificate2 certificate;
        if (File.Exists(kept + ".pfx")) certificate = X509CertificateLoader.LoadPkcs12FromFile(kept + ".pfx", null);
        else
        {
            using var key = RSA.Create(2048);
            var request = new CertificateRequest("CN=127.0.0.1", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            names.AddIpAddress(IPAddress.Loopback);
            names.AddDnsName("localhost");
            names.AddDnsName("127.0.0.1");   // Mono checks the address as a host name
            request.CertificateExtensions.Add(names.Build());
            request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
            certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(5));
            File.WriteAllBytes(kept + ".pfx", certificate.Export(X509ContentType.Pfx));
            File.WriteAllText(kept + ".crt", certificate.ExportCertificatePem());
        }

        var door = new TcpListener(IPAddress.Loopback, publicPort);
        door.Start();
        new Thread(() =>
        {
            while (true)
            {
                var client = door.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Pass(client, innerPort, certificate));
            }
        }) { IsBackground = true }.Start();
    }

    static void Pass(TcpClient client, int innerPort, X509Certificate2 certificate)
    {
        try
        {
            using (client)
            using (var inner = new TcpClient("127.0.0.1", innerPort))
            {
                var first = new byte[1];
                Stream outside = client.GetStream();
                if (client.Client.Receive(first, SocketFlags.Peek) == 1 && first[0] == 0x16)
                {
                    var tls = new SslStream(outside);
                    tls.AuthenticateAsServer(certificate, false, false);
                    outside = tls;
                }
                var inside = inner.GetStream();
                var back = Task.Run(() => { try { inside.CopyTo(outside); } catch { } try { client.Client.Shutdown(SocketShutdown.Send); } catch { } });
                try { outside.CopyTo(inside); } catch { }
                try { inner.Client.Shutdown(SocketShutdown.Send); } catch { }
                back.Wait();
            }
        }
        catch (Exception) { }
    }
}
