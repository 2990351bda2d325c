using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

internal static class ResourceStrings
{
	private static BinaryReader reader;

	private static byte[] sharedKey;

	private static short keyLength;

	private static bool returnIds;

	private static byte[] publicKeyToken;

	private static readonly Dictionary<int, string> cache = new Dictionary<int, string>(696);

	/// <summary>
	/// Synchronized locks the whole type for each call, so two threads never touch the shared
	/// reader position or the cache at the same time.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	public static string GetString(int id)
	{
		string text;
		if (ResourceStrings.cache.TryGetValue(id, out text))
		{
			return text;
		}
		if (ResourceStrings.reader == null)
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			Assembly callingAssembly = Assembly.GetCallingAssembly();
			ResourceStrings.returnIds = false;
			ResourceStrings.reader = new BinaryReader(executingAssembly.GetManifestResourceStream("\u2006\u2000\u2007\u2004\u2007\u2006\u2006\u200A\u2008"));
			// After unmasking, a zero header means keys are stored per entry: either with one
			// fixed length, or, when that length is -1, with a length stored before each entry.
			// Any other value is the length of one key shared by every entry.
			short header = (short)((int)ResourceStrings.reader.ReadInt16() ^ -22939);
			if (header == 0)
			{
				ResourceStrings.keyLength = (short)((int)ResourceStrings.reader.ReadInt16() ^ -27883);
			}
			else
			{
				ResourceStrings.sharedKey = ResourceStrings.reader.ReadBytes((int)header);
			}
			ResourceStrings.publicKeyToken = callingAssembly.GetName().GetPublicKeyToken();
			// An empty token is treated like no token, so the extra byte mask below is skipped.
			if (ResourceStrings.publicKeyToken != null && ResourceStrings.publicKeyToken.Length == 0)
			{
				ResourceStrings.publicKeyToken = null;
			}
		}
		// The id unmasks to the entry's byte position in the resource.
		int offset = id ^ -1686519759;
		ResourceStrings.reader.BaseStream.Position = (long)offset;
		byte[] key;
		if (ResourceStrings.sharedKey != null)
		{
			key = ResourceStrings.sharedKey;
		}
		else
		{
			short length;
			if (ResourceStrings.keyLength == -1)
			{
				length = (short)((int)ResourceStrings.reader.ReadInt16() ^ -14034 ^ offset);
			}
			else
			{
				length = ResourceStrings.keyLength;
			}
			if (length == 0)
			{
				key = null;
			}
			else
			{
				key = ResourceStrings.reader.ReadBytes((int)length);
			}
		}
		int count = ResourceStrings.reader.ReadInt32() ^ offset ^ -186981276;
		// The top bit flags one byte per character. For example, a stored 0x80000005 gives five
		// ANSI bytes.
		bool isAnsi = (count & -2147483648) != 0;
		if (isAnsi)
		{
			count &= int.MaxValue;
		}
		byte[] bytes = StreamCipher.Decrypt(key, ResourceStrings.reader.ReadBytes(count));
		if ((ResourceStrings.publicKeyToken != null) != ResourceStrings.returnIds)
		{
			for (int i = 0; i < count; i++)
			{
				byte mask = ResourceStrings.publicKeyToken[i & 7];
				// Rotates the token byte left by three, so 0x21 becomes 0x09.
				mask = (byte)((int)mask << 3 | (int)(mask >> 5));
				bytes[i] ^= mask;
			}
		}
		// ANSI bytes widen directly to chars; otherwise the bytes are read as UTF-16
		// little-endian.
		if (isAnsi && !ResourceStrings.returnIds)
		{
			char[] chars = new char[count];
			for (int j = 0; j < count; j++)
			{
				chars[j] = (char)bytes[j];
			}
			text = new string(chars);
		}
		else
		{
			text = Encoding.Unicode.GetString(bytes, 0, bytes.Length);
		}
		if (ResourceStrings.returnIds)
		{
			text = (id + count ^ 936568).ToString("X");
		}
		text = string.Intern(text);
		ResourceStrings.cache.Add(id, text);
		// Once 696 strings are cached, the stream and the key material are released.
		if (ResourceStrings.cache.Count == 696)
		{
			ResourceStrings.reader.Close();
			ResourceStrings.reader = null;
			ResourceStrings.publicKeyToken = null;
			ResourceStrings.sharedKey = null;
		}
		return text;
	}
}
