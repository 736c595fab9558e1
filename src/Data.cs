/*
 * Holds a content item's raw payload as bytes, which Read copies from the stream.
 */
using Microsoft.Xna.Framework.Content;
using System.IO;

namespace BinaryRead
{
    public class Data
    {
        public byte[] data;

        public Data()
        {
        }

        public void Read(ContentReader input)
        {
            int length = (int)((System.IO.BinaryReader)input).BaseStream.Length;
            // ReadBytes returns a shorter array if the stream ends first.
            data = ((System.IO.BinaryReader)input).ReadBytes (length);
        }
    }
}
