/*
 * Loads a hand-written .xnb item through MonoGame's ContentManager and checks the payload.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using System.IO;
using Xunit;

public class LoadTest
{
    [Theory]
    [InlineData(new byte[] { 1, 2, 0, 255 })]
    [InlineData(new byte[0])]
    public void LoadReturnsPayload(byte[] payload)
    {
        // The temp directory is never deleted, so each run leaves a folder containing item.xnb
        // behind.
        string dir = Directory.CreateTempSubdirectory().FullName;
        using (var writer = new BinaryWriter(File.Create(Path.Combine(dir, "item.xnb"))))
        {
            // Magic "XNB" followed by the platform byte 'd', then format version 5 and flags 0
            // (uncompressed).
            writer.Write("XNBd"u8);
            writer.Write((byte)5);
            writer.Write((byte)0);
            // File-size placeholder, patched by the seek at the end once the total length is
            // known.
            writer.Write(0);
            writer.Write7BitEncodedInt(1);
            writer.Write("BinaryRead.BinaryReader, BinaryRead");
            writer.Write(0);
            writer.Write7BitEncodedInt(0);
            // A 1-based reader index: 1 picks the single listed reader, while 0 would mean a null
            // object.
            writer.Write7BitEncodedInt(1);
            writer.Write(payload);
            // Offset 6 skips the four magic bytes, the version byte and the flags byte. The empty
            // payload gives a 53-byte file; the four-byte payload gives 57.
            writer.Seek(6, SeekOrigin.Begin);
            writer.Write((int)writer.BaseStream.Length);
        }
        var content = new ContentManager(new GameServiceContainer(), dir);
        Assert.Equal(payload, content.Load<BinaryRead.Data>("item").data);
    }
}
