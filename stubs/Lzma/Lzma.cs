// Stand-in for the game's LZMA decompression plugin (class Lzma), handing on to SharpCompress.
using System;
using System.IO;
using System.Threading;
using SharpCompress.Compressors.LZMA;

/// <summary>
/// Decompresses files in the classic .lzma format: 5 property bytes, the uncompressed size as an
/// 8-byte little-endian number (all bits set when unknown), then the LZMA stream.
/// </summary>
public static class Lzma
{
    const int HeaderSize = 13;
    const int ChunkSize = 64 * 1024;

    /// <summary>
    /// Starts a background thread that decompresses <paramref name="inFile"/> into the folder
    /// <paramref name="outPath"/>, under the same file name (so when outPath is inFile's own
    /// folder, as Downloader passes it, the decompressed data replaces inFile in place).
    /// <paramref name="progress"/>(bytesDone, bytesTotal) is called after every chunk; returning
    /// false stops the work, leaves inFile untouched and skips <paramref name="completed"/>.
    /// <paramref name="completed"/>(inFile, outPath) is called on the thread once the output is
    /// written. Both callbacks run on the worker thread.
    /// </summary>
    public static Thread AsyncDecompressFileLZMA(string inFile, string outPath, Func<long, long, bool> progress, Action<string, string> completed)
    {
        Thread thread = new Thread(() => Run(inFile, outPath, progress, completed));
        thread.IsBackground = true;
        thread.Name = "Lzma " + Path.GetFileName(inFile);
        thread.Start();
        return thread;
    }

    static void Run(string inFile, string outPath, Func<long, long, bool> progress, Action<string, string> completed)
    {
        string outFile = null;
        string tempFile = null;
        try
        {
            string folder = string.IsNullOrEmpty(outPath) ? Path.GetDirectoryName(Path.GetFullPath(inFile)) : outPath;
            Directory.CreateDirectory(folder);
            outFile = Path.Combine(folder, Path.GetFileName(inFile));
            tempFile = outFile + ".lzmatmp";

            bool finished;
            using (FileStream input = File.OpenRead(inFile))
            using (FileStream output = File.Create(tempFile))
            {
                finished = Decompress(input, output, progress);
            }

            if (!finished)
            {
                File.Delete(tempFile);
                return;
            }

            File.Move(tempFile, outFile, true);
            tempFile = null;
            if (completed != null)
                completed(inFile, outPath);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("Lzma: cannot decompress " + inFile + ": " + e.Message);
            if (tempFile != null && File.Exists(tempFile))
                File.Delete(tempFile);
        }
    }

    /// <summary>Returns false if progress asked to stop.</summary>
    static bool Decompress(Stream input, Stream output, Func<long, long, bool> progress)
    {
        byte[] header = new byte[HeaderSize];
        input.ReadExactly(header, 0, HeaderSize);

        byte[] properties = new byte[5];
        Array.Copy(header, properties, 5);
        long outSize = BitConverter.ToInt64(header, 5);
        if (!BitConverter.IsLittleEndian)
            throw new NotSupportedException("big-endian machine");
        if (outSize < -1)
            throw new InvalidDataException("bad uncompressed size in the .lzma header");

        long compressedSize = input.Length - HeaderSize;
        // With an unknown size the total reported is the compressed size: progress is then a guess.
        long total = outSize >= 0 ? outSize : compressedSize;

        long done = 0;
        if (outSize == 0)
            return progress == null || progress(0, 0);

        byte[] buffer = new byte[ChunkSize];
        using (LzmaStream lzma = new LzmaStream(properties, input, compressedSize, outSize))
        {
            while (true)
            {
                int read = lzma.Read(buffer, 0, buffer.Length);
                if (read <= 0)
                    break;
                output.Write(buffer, 0, read);
                done += read;
                if (progress != null && !progress(done, Math.Max(total, done)))
                    return false;
            }
        }

        if (outSize >= 0 && done != outSize)
            throw new InvalidDataException("stream ended after " + done + " of " + outSize + " bytes");
        return true;
    }
}
