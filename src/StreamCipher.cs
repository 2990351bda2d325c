/// <summary>
/// Decrypts a buffer in place with a keystream from a linear congruential generator seeded from key
/// bytes 0 and 2 and the data length. Each output byte also mixes in key byte 1 and the previous
/// ciphertext byte, so bytes must be processed in order.
/// </summary>
internal static class StreamCipher
{
	public static byte[] Decrypt(byte[] key, byte[] data)
	{
		byte keyByte = key[1];
		int length = data.Length;
		byte previous = (byte)((ulong)(unchecked((long)length + 11L) ^ (long)((ulong)keyByte + 7UL)));
		uint state = ((uint)key[0] | (uint)key[2] << 8) + ((uint)previous << 3);
		ushort random = 0;
		for (int i = 0; i < length; i++)
		{
			if ((i & 1) == 0)
			{
				state = state * 214013u + 2531011u;
				random = (ushort)(state >> 16);
			}
			byte randomByte = (byte)random;
			random = (ushort)(random >> 8);
			byte current = data[i];
			data[i] = (byte)((ulong)((ulong)((int)current ^ (int)keyByte) ^ (ulong)((ulong)previous + 3UL)) ^ (ulong)randomByte);
			previous = current;
		}
		return data;
	}
}
