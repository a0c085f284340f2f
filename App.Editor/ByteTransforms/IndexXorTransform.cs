/*
 * XORs each byte in place with its index's low eight bits, returning the same array.
 */
namespace ByteTransforms
{
    internal sealed partial class IndexXorTransform
    {
        private static byte[] Transform(byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (byte)(data[i] ^ i);
            }
            return data;
        }
    }
}
