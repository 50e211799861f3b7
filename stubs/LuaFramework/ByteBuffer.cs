// Stands in for LuaFramework's ByteBuffer: the body of one received frame, read from the front.
using System;

namespace LuaFramework
{
    public class ByteBuffer
    {
        private readonly byte[] data;
        private int position;

        public ByteBuffer(byte[] data)
        {
            this.data = data;
        }

        /// <summary>Reads every byte not read yet.</summary>
        public byte[] ReadBuffer()
        {
            byte[] rest = new byte[data.Length - position];
            Array.Copy(data, position, rest, 0, rest.Length);
            position = data.Length;
            return rest;
        }
    }
}
