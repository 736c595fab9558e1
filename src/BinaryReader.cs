/*
 * Acts as the XNA content reader for Data items, handing each item's stream to Data.Read to fill a
 * fresh object.
 */
using Microsoft.Xna.Framework.Content;
using System.IO;

namespace BinaryRead
{
    public class BinaryReader : ContentTypeReader<Data>
    {

        /// <summary>
        /// Load the specified stream with the corresponding data type object.
        /// </summary>
        /// <param name="input">The input stream containing the native binary data of the matching type.</param>
        /// <returns>An instance of the appropriate data type object.</returns>
        protected override Data Read(ContentReader input, Data data)
        {
            // The existing object passed in is ignored, so every load builds a new Data.
            Data result = new Data();
            result.Read(input);
            return result;
        }
    }
}
