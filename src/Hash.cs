using System;
using System.Security.Cryptography;

internal class Hash
{
	/// <summary>
	/// SHA-256 of the data followed by wID's two bytes in BitConverter order.
	/// </summary>
	public byte[] Compute(byte[] data, ushort wID)
	{
		IncrementalHash sha = IncrementalHash.CreateHash(HashAlgorithmName.SHA256);
		sha.AppendData(data);
		sha.AppendData(BitConverter.GetBytes(wID));
		return sha.GetHashAndReset();
	}

	/// <summary>
	/// SHA-256 of count bytes of the data from offset.
	/// </summary>
	public byte[] Compute(byte[] data, int offset, int count)
	{
		return SHA256.HashData(new ReadOnlySpan<byte>(data, offset, count));
	}
}
