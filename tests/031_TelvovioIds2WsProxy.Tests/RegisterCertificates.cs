/*
 * Sets up and removes the TLS certificates that register processes and their clients use on this
 * machine. The constructor writes the register's PKCS#12 to a temporary file for the process and
 * imports both certificates with their private keys into the current user's store. It then runs
 * cert-sync on a PEM of the register's certificate, so clients trust it. Arguments hands the file
 * path and the office's thumbprint to the process. Dispose removes both certificates from the
 * personal and root stores and deletes the trust files holding the register's certificate and the
 * temporary files, so it belongs after the process has stopped.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// The certificates for the stand-ins of registers that take only enrolled client certificates over TLS (stubs/IsepStandIn,
/// stubs/IsossStandIn: --pfx, --unit; 031 holds this file, the tests of 035 link it): the register's TLS certificate,
/// which this machine trusts while the test runs (Mono's trust store, filled by its cert-sync), and an office's client
/// certificate, which the stand-in enrols. Both are in the user's personal store with their keys, where the office's
/// server finds a certificate by thumbprint. Both have no extensions: Mono's HttpClientHandler (035's ISoSS calls) sends
/// a client certificate only then (its X509Certificate2Collection.Find by application policy matches no other).
/// </summary>
internal sealed class RegisterCertificates : IDisposable
{
    // the register's TLS certificate with its key (PKCS#12, no password, CN=127.0.0.1), made with openssl
    private const string RegisterPfx =
            "MIII8QIBAzCCCLcGCSqGSIb3DQEHAaCCCKgEggikMIIIoDCCA1cGCSqGSIb3DQEHBqCCA0gwggNEAgEAMIIDPQYJKoZIhvcNAQcBMBwGCiqGSIb3DQEMAQMw" +
            "DgQIA1vkKlpKFBoCAggAgIIDELdAn0SS68vZaWZkEKCql5TxGgAlsl49QImbgmbxQHk3tTazweBdSrToLpeZWXsrQLjNfgTa9fXMdwlGEH8p3vb1iSqG2DGw" +
            "oA4pNTiJEk9bT76DJMdUqNYwEiC235P8A6BtCLVKxsxf1sC/Wl9htO9T4jE9hsvtBlA6wCieHdyg8pb4uVXECl0FxPeheWwQOzdq95rF+QFBDyG/inrKKycg" +
            "+I63E1LUm+HVz5b8od/iw2f1eqI8kxXZgn0H6HdCWHnLMBpaNiLbz9JViGXoL+TSa8svlVXrInBm9joOgZknvCxaeLBs+e2TJrHAYbf6jomKgtN5yWePMdwW" +
            "IaXJsUFiztSkYc1/5Ng5oPDMUUYHC/84M8QBQOGexOs4iR8ZwxVjQa2en4CWlOCJiFqZgK6XHS9kQ2JYRAvWsIoJN1Yi6nxji28VOxvFyJBtTV5vK8G7bEFv" +
            "mWmJ/gs5gOUwoUagoBgcxAKGx953YKHRTu1f8H6qYT9vbyo9/yjzPsamqH2+YlAOMWiv7g496xZ7Jl9TWOXpzn9XQEegf+BRXhXUyivg85+EttDcONHiwyAd" +
            "3WUot3FTy38huPu13LHxzn5+/OYAmVC7YowC62qszrLO7GNIwQ79M5/vSSVglB2d7UlCJkkzVG7leRGjjCqFSV553sn0ms0AlGSp8AfvxvfI+8Iz4RN/VsgI" +
            "EHpcjD7DjLhIgVJsx+aq9pPfy/1gQGicailoBGjVo2w1SwVtARidByp28HgG6iw0R7Ztf60npxrqC6mK6IjkACfmKnVGOzkE7KWSl3PBQIIoebMkjeCTZr2Y" +
            "68JAEy1EHCF9CRFqLED6mrnR3Eh6InN0X97Q47DL0s32cM3FqFGR+14k1fDc5841GgFHlBjqplTe2Je7ikIatvbz3Xy1WeOxrfromsDAD2gx17lM9xYAKqb6" +
            "e8ROJi538fHayl+o2/unDZ4R54U58JuRcBnOjVlS/vptAgoKryKIo5+luup6vkgCaMbi8YO6jwX7qy7vt+pUHlZMP2Wj/JR9F0Oy9JcyTVdXX/AwggVBBgkq" +
            "hkiG9w0BBwGgggUyBIIFLjCCBSowggUmBgsqhkiG9w0BDAoBAqCCBO4wggTqMBwGCiqGSIb3DQEMAQMwDgQIv/E8Z/GhB8oCAggABIIEyJiGqc1zEMOIo5G1" +
            "6Kcmu5X/iM/LgN1/4tDN0Pp6UxvsVEXOO/GchgQK9DJUeOClZRNOUdPh57goaaD9klCAcI+2wBcMdjuPHOK2o4BFrMF8eywXqcNtnYxBx0Fj3dG3MHiZCf0b" +
            "Im5CB7vriDX/x48+LZc7V+mzBunAbFjU+jmkYzATa8PALeYKTAV9eekR7UZCiimNHF1qFucgoBSqSdIzA8d6gffPpKjJF9P10WwC650NWoQ9mBWModvPLK1L" +
            "y/z/3ywaIw26niFkXp5MgPjTTaNBFqKVK5NSvfM97EEVO+E59rZLpiNwZu8leb+r9qQMhiCSUcnHQQzQrQ9s+8UQ7jbjVaPOlbY2m5sVbacdr57Pil/jh/fl" +
            "lQiAK0s+lObI8wzsPgU7SyTYxUlpF2sfCrq6Z7P+KdKPkcmDI1rJKrvPzBJraDsavty1eDnc7P5SYm14VIKCKAQnB4GxFtPHVnBaeNXc9ARDxBDrNnsPmTfG" +
            "xd5TrXb+FncQDM+qrBJ++JA/Kyxf8d1KcPzyE+EE9D7Ct15bN9zyEsXF8L5vR5dsLxPmf1kT/6LqtC28V426zBf+RfguD1x+iY4VNjfyhumZNjA08/HPCjri" +
            "hFTOb+rosKgziils96eaa8RavU/OrHLL0F6ByVyHXuDtMrmOYGSTBK0cv1M3WUWhImHXrbCYqMPoO0osB3UQqagall+M43m6mo7B5GdflfISz7om56NC5QSL" +
            "i5HyrgGx4KVPp5e76jeu6usz/nLNtlwHuE8kfArWEN9iKREyZ7aQLCQjOEJK8ZVOLPFtjHXaN8dn2Ln2YMkCA6kBsGrv2j6YOw76kLE7n2rEiETTrkVtRnjD" +
            "HITOA4W7AuQjtE0KaR/+OtrovRV7pgjv48XB5s3pZ5eINyFlrYox5dqmsy1V3YIaH4GXmuVKasF+7atnLromJJMiM8gjZnDqB7za9rZRq/YynmbdHYR7pStw" +
            "QdTDNC01RzAoBQLzPhp/OfUWc1X761hEXOg6y/NJjtAHm5eCV3hq5sqnzxNXlxd1GytONWdG4HPEcYfo3EXS217zCFw1QSkx9bvBbN0mXSCv11NVPTZhdJK1" +
            "cma3HzOLCpSAe0/Cvws0zLQBjWjdk7WUrgvFUXmRlxZtubHmFOhvUGZDWoA8uqObP9N8yg3sYt3GUVCMMg5CA3lDHiD1P2dkwZ5wkbgge0UzMNPBWGvQ/0pp" +
            "mmHPI3ZcaL/8aK7P9cN6DRvfoCOwhN+fouVKuq+7YaFCnewj8scICnGnBaCE/y7Ay8ScRLvvJVAG947s0TJ9LtSE2Q7McAsRn/XhEfZUS1c4043AAjAj3yRi" +
            "hf3DKN10OUT2v4UhnmeUXFCz1n6FugRWn81wLoLxiQGaWFbN++K435nAwrv/N8o8AK8/4LS5oLhS58hS3BLeF1OfpHY4jCwt10j2d+vAujhPCKyFXUAd8nj9" +
            "erGqEj4t9fPIW5tkX5JPtrPTEyHh8plG0DH4lFODwWzVq+e7XlALHXR8MHUYeSjrK3TLK6kroZXKju7HYSpFFSvrSJ+FcVDhrDZJ7hr3ZzUm967syiquLVT6" +
            "lWUArz5HOy3LKrsUlC0GMTWfF/uwGwqZVDhURnHioy0Kt4j9SY/BNOplUjElMCMGCSqGSIb3DQEJFTEWBBTIFdpzBbHVK3uBtlCSgyzLgk5o0TAxMCEwCQYF" +
            "Kw4DAhoFAAQUq8MXr3swqlMID41nRLIH4vj+N9AECNCgJk7CyAzMAgIIAA==";
    // the office's client certificate with its key (PKCS#12, no password, CN=urad technicky uzivatel test), made with openssl
    private const string OfficePfx =
            "MIIJGQIBAzCCCN8GCSqGSIb3DQEHAaCCCNAEggjMMIIIyDCCA38GCSqGSIb3DQEHBqCCA3AwggNsAgEAMIIDZQYJKoZIhvcNAQcBMBwGCiqGSIb3DQEMAQMw" +
            "DgQIejDDh8ozth4CAggAgIIDODxhZRLe468oeB05A8LGye6e8EEmUoQZR60zphUmia3cLPs8Kts5+hksOj2Q7ztu1GjVes1ldI0mpaGdPLc9ZS0BfmZuYnmg" +
            "Y2PAaksiQkSTlO1TEzUxbuViu51Sft75UsCjnOiCj/o9JZ21zu2CMYdNJGjrg/Lbd+EHSXZBaI7Kfeddyrm1YaR4p7AI7y/0s0idVIc8WfPdh1wpITJBm8vq" +
            "PN+7qmrtlhg5qrcDf44jsuIrLmINB3QUHmI4UN9C1aowHGzmTQlpZltATqCLrEbGhYaZ00949crR68s5vw8O0cUuDrQQ5gXKy0rDIUnCQNOYg7IRKfHJ/GCd" +
            "bpuddfpdyHzJJgLwZK/jqnN6vYDUsCPqSyyrth2iSU4TOUOymfYVHx4FcQDPcAL7Mdr2H/RifpOqBOo/sNoloo0wHHycHWaeEMLM/Xghz8yDQfXOc0xjuDHv" +
            "+41Mu8K7ynn+LpVW9z1++dZWqQsoxbOCXIR1x9uSjXJLqUXknGiLgQvltY9AMm4Bf3Oe2RDcdZwX0SHRdNrGEogRnzh43T+hf5PCeuyPyWeIXcEAAKbBGiyT" +
            "gEl726UaqlFafVrvRxnYyxP4HEMvV2CG+10f+CPRg9oYzxXSyCI1UXGkoHWcExQnJlj6ULSr4dx2OpKcU8J9a3pi+hZRAmVRtp46QWD8scG4bldk6JvptGZa" +
            "aUZ0Nb6kWmXbC0BW3CfjZ7/3qpx+EqYeQdIVdYnQbxptTybwP41yQTc7b0WQ9sV0+hQQh+VyvBfj4tHZGxU/2z55VA6+8X0cXVc+ukUi5ki32+vPx8J29FTa" +
            "2t2zj1w/aBQjfcOUUD+qHl+6OWQvzpy/OOYZiO4qkvVX43mKwBxYEo9R9PTQfEzhytPmdDEcSH9iozDRrNWUNF/1jLbSqZ+OTgHfmO7U2k6G1T29nov3cN4q" +
            "ET585G4I2FORbX7HGe+XyaXumUqzso/8ULCZcEXVbYCxdugBWDo6SuPHWaAu+orE9PGsaOQpSElFap+8AJa/ejcm7dxLrTsoMffVnFO3KiASMLW7DGf0/jL4" +
            "BSVvroWA+A4wm6rye5rq1iEmQVTxvuZ+2NF0lACoQNb3MIIFQQYJKoZIhvcNAQcBoIIFMgSCBS4wggUqMIIFJgYLKoZIhvcNAQwKAQKgggTuMIIE6jAcBgoq" +
            "hkiG9w0BDAEDMA4ECDlpJ7JsUauNAgIIAASCBMjMufBsg2sTO66dDY0U99JQ5l/gsyXZaSmo08rtDP35p5DLm/3lTiBLN/Vfk+BeWwxc+mNYrolBOswc/nbJ" +
            "3HNL2ShWKcnGo0axB6Ye/08OVjsGPGot654syunL5g3miWc1+4vrztcOas24i/l6+1zBz9YLwxBqemAxCyE27wwN0YVAS+4gSmIdyPYoohawFETFAqnpZWp0" +
            "6ifUUvTtrdgda9btrZbIAV5qmn3vYBCeqSf/Of+4k+IkO3ef+XDDLd/lBD9YQWftr54N7kkNlQIIs2qvPaCaHbyUSZTKQAMlMxYZ/n/e1T1PY2lAHqSo4upA" +
            "lwU1ooMtmxrBzkP05j+9/oNakQJ4vgONaI3DYxav7v3qeFlOD3FQ0hHNLNBtR0WKgfA83Hrd1SjA9D4J2Desyc3x3437SqXkt5vuJ1PY3R6Fu/MiAzrF4JnM" +
            "NRZ11GN87Mxv4k0y3U7hPuuILCZnGfCrg3MIUicFM3dEIGAUbeqwb2ax+1fUeVMjW7ubnQr5YJQaksNA16nteSerK6jtdSxkAUsakeXJaqD3CXFrTy2wqL5F" +
            "brAA91P6u5LQWKElmzDJ2ESGVWfVpu3dxudqb2CFDyF90o2oMKoqMHkB/wwkUUrU2wAh3ORFHgBfn4swjSUm3HIcMidmdsMo2k7isOhcqNHz8IYcp/BBDlX2" +
            "SIcwD0/G6CEqAQAflbDMWuOZJC31OKUb0FdD5CEiG23m9RTZZrKMJQID2yH9RKdUbxOaInajSfYyPXqfQX0ZnCtnvWNXFa7Yg68BxWdG6iSBV+g8xUirgyeB" +
            "HAyk8KvvOLMQx2p5ofX35BnZPNH4SpE7p7H9Ptf7WzSd9SNAaGzJ0BOiYI0wHroZ2BCtIzxfSwDSrlfdZd3MqZWQ4qngrQvT0GKeOw0nqrqhTAdJdC+9E4GY" +
            "ZSL18jtTdQQtyE83+JDzgjOpNHACO+DOR6DaRs5Xug8RVDv5Ro3qqiEY60OyqPVs57f5Qhee5fLGuWaQ24MUdwgcOqVM7TcTfCVh/RquxXJ0vgaXnVUUvTsL" +
            "VIdafLfKRqVEsy+rXGIAlYMznRV2/x+MVvOVqWVQRqdGRl0Qe3IgIHXCaEB7LUNzKUDpW6Ummh7BRVVi582Xk7wi1gH0gG+YA/YbxhAXsJQ/GAKaDMWZSVYZ" +
            "fPuCzsK/8ODthK684h/fBeJxd/WAVOTW2fZlFsTuaduve0C2+OlF2/2a8gVH7pBUtmgQ//Ya2cYPCHhqNMI8RBIT1k2ZUDqawcXm4fT4js4a9VkV3rRuGU43" +
            "98106hpUey0iD4w6OHLs5gAAMJPxlKrNof//n/ymAKDrkDMhe0K8VYAB2VIEV2l/SV9fzuKnfdufG37oJA6Z67Bw06kXyvPc7FXCozeQNf5PfNaq+hjbNTQ9" +
            "2eRlljUVUCyW93wgu+e1rcecN3KzG/E3y9HSSSkwEjEd0+h1ARzwobCbRL/iBcfIcNPHO2Al+l6lo12JQDMPaTQYN93HuTATfkpTwIIUlsZggwuCy0Wng/qn" +
            "PhF+DvNVRH4EBh61YqmrKpNjhKkirophXt1YfqYnW2P+OD4m42nzmJO2uK9M1oNP48AVuN7JjrIm1kf+z5xFWqL25def9go3ny5XDfbBWIcagHYxJTAjBgkq" +
            "hkiG9w0BCRUxFgQUk1nsxy27oU3eIHp5dSXaXYgA0vswMTAhMAkGBSsOAwIaBQAEFPn1YguE+W1+Z+Nf9Q05a/cLT0KGBAjuK/g92b2s6QICCAA=";

    /// <summary>
    /// Exportable lets AddToStore export the private key with ExportParameters(true).
    /// </summary>
    public readonly X509Certificate2 Register = new X509Certificate2(Convert.FromBase64String(RegisterPfx), "", X509KeyStorageFlags.Exportable);
    public readonly X509Certificate2 Office = new X509Certificate2(Convert.FromBase64String(OfficePfx), "", X509KeyStorageFlags.Exportable);
    /// <summary>
    /// A unique name per instance, so parallel runs never overwrite each other's file; the .pem
    /// written beside it shares the name.
    /// </summary>
    private readonly string m_File = Path.Combine(Path.GetTempPath(), "register-" + Guid.NewGuid().ToString("N") + ".pfx");
    /// <summary>
    /// The folder where trusted certificates end up for this user; Dispose scans it for the
    /// register's certificate.
    /// </summary>
    private readonly string m_Trusted = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config/.mono/new-certs/Trust");

    public RegisterCertificates()
    {
        // The process loads its TLS certificate and key from this file, which Arguments names.
        File.WriteAllBytes(m_File, Convert.FromBase64String(RegisterPfx));
        // Each key container is filled before its certificate is added, as AddToStore does.
        AddToStore(Register);
        AddToStore(Office);
        // Only the register's public certificate goes into the PEM, so only it becomes trusted.
        File.WriteAllText(m_File + ".pem", Pem);
        // UseShellExecute false runs cert-sync directly. WaitForExit holds the constructor until
        // the trust is in place, before any client connects.
        using (Process sync = Process.Start(new ProcessStartInfo("cert-sync", "--quiet --user \"" + m_File + ".pem\"") { UseShellExecute = false }))
            sync.WaitForExit();
    }

    /// <summary>The stand-in's arguments: on that port under the register's certificate, the office enrolled.</summary>
    public string Arguments(int port) => $"--port {port} --pfx \"{m_File}\" --unit {Office.Thumbprint}";

    /// <summary>
    /// RawData is the DER encoding; base64 with line breaks between the BEGIN and END markers gives
    /// the PEM text cert-sync reads.
    /// </summary>
    private string Pem => "-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(Register.RawData, Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n";

    /// <summary>The certificate with its key in the user's personal store: Mono's store keeps the key in the key container
    /// named by the hex of the certificate's (Mono.Security) hash.</summary>
    private static void AddToStore(X509Certificate2 pkcs12)
    {
        // Loaded by name at run time; the true flag makes a missing Mono.Security throw here
        // instead of returning null.
        Type monoCert = Type.GetType("Mono.Security.X509.X509Certificate, Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", true);
        // The Mono.Security certificate is built from the same DER bytes, so its Hash is the one
        // the store uses to find the key container.
        byte[] hash = (byte[])monoCert.GetProperty("Hash").GetValue(Activator.CreateInstance(monoCert, pkcs12.RawData));
        // The hash's hex without dashes names the container, e.g. bytes 0A 1B give "0A-1B" from
        // BitConverter and "0A1B" after Replace.
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = BitConverter.ToString(hash).Replace("-", "") }))
        {
            // true includes the private parts of the RSA key, which the Exportable flag allows.
            rsa.ImportParameters(((RSA)pkcs12.PrivateKey).ExportParameters(true));
            // Persisting keeps the key in the named container after the provider is disposed at
            // the end of the using block.
            rsa.PersistKeyInCsp = true;
        }
        var my = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        my.Open(OpenFlags.ReadWrite);
        // A certificate made from RawData holds no key of its own; the persisted container
        // supplies it.
        my.Add(new X509Certificate2(pkcs12.RawData));
        my.Close();
    }

    public void Dispose()
    {
        // Both stores are cleared of both certificates, matched by their DER bytes, so fresh
        // copies made from RawData are enough to find them.
        foreach (StoreName name in new[] { StoreName.My, StoreName.Root })
        {
            var store = new X509Store(name, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Remove(new X509Certificate2(Register.RawData));
            store.Remove(new X509Certificate2(Office.RawData));
            store.Close();
        }
        // Any trust file whose text contains the first 64 base64 characters of the register's
        // certificate is taken as its copy and deleted.
        string body = Convert.ToBase64String(Register.RawData).Substring(0, 64);
        foreach (string file in Directory.GetFiles(m_Trusted))
            if (File.ReadAllText(file).Contains(body))
                File.Delete(file);
        // File.Delete does not throw when a file is already gone.
        File.Delete(m_File);
        File.Delete(m_File + ".pem");
    }
}
