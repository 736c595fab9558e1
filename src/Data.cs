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
            // ReadBytes returns a shorter array if the stream ends first.
            data = input.ReadBytes((int)input.BaseStream.Length);
        }
    }
}
