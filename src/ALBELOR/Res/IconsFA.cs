/*
 * Reads icon files stored as embedded resources under the "IconsFA" prefix, either raw or as gzip
 * data keyed by style and name. GetSVG builds the resource name, decompresses it and decodes it as
 * UTF-8, returning null on any failure.
 */
using System;
using System.IO;
using System.Reflection;
using System.IO.Compression;
using System.Diagnostics;

namespace ALBELOR.Res;

public class IconsFA
{
    private static readonly Assembly Asm = typeof(IconsFA).Assembly;

    private const string RootNameSpace = "IconsFA";

    /// <summary>
    /// Return byte content of a resource file
    /// </summary>
    /// <param name="name">file name</param>
    private static byte[]? GetResFile(String name)
    {
        var resName = $"{RootNameSpace}.{name}";
        using var stream = Asm.GetManifestResourceStream(resName);
        if (stream == null) return null;
        var size = (int)stream.Length;
        var res = new byte[size];
        stream.Read(res, 0, size);
        return res;
    }
    
    public static string GetSVG(string name, string style = "solid")
    {
        // For name "home.svg" with the default style this looks up "IconsFA.gz.solid.home.svg".
        var resName = $"{RootNameSpace}.gz.{style}.{name}";
        try
        {
            // A missing resource yields null here, which makes the GZipStream constructor throw
            // and lands in the catch below.
            using var stream = Asm.GetManifestResourceStream(resName)!;
            var body = Decompress(stream).ToArray();
            return System.Text.Encoding.UTF8.GetString(body);
        }
        catch (Exception e)
        {
            Trace.WriteLine($"albelor.res.iconsfa: cannot load {resName} from resources: {e}");
        }

        return null;
    }
    
    
    public static byte[] Compress(Stream stream)
    {
        using var outStream = new MemoryStream();
        // The inner using disposes the GZipStream before ToArray, which flushes the final gzip
        // block into outStream.
        using (var tinyStream = new GZipStream(outStream, CompressionMode.Compress))
            stream.CopyTo(tinyStream);
        return outStream.ToArray();
    }
        
    public static MemoryStream Decompress(Stream compressed)
    {
        var stream = new MemoryStream();
        using (var gZipStream = new GZipStream(compressed, CompressionMode.Decompress))
            gZipStream.CopyTo(stream);
        // Rewinds so callers read the decompressed data from the start.
        stream.Position = 0;
        return stream;
    }
}
