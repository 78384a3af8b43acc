using System;
using System.IO;
using System.Security.Cryptography;

internal class EcdsaSigner
{
	/// <summary>
	/// sKeyFile names a PEM ECDSA P-256 private key, SEC1 or PKCS#8.
	/// </summary>
	public EcdsaSigner(string sKeyFile)
	{
		this.sKeyFile = sKeyFile;
	}

	/// <summary>
	/// Signs header bytes 0..sigOffset-1 with SHA-256 and writes R (32 bytes, big-endian) at
	/// sigOffset and S at sigOffset+32. bFlag is not read.
	/// </summary>
	public void HeaderSign(byte[] header, int sigOffset, bool bFlag)
	{
		ECDsa key = ECDsa.Create();
		key.ImportFromPem(File.ReadAllText(this.sKeyFile));
		byte[] bySig = key.SignData(header, 0, sigOffset, HashAlgorithmName.SHA256, DSASignatureFormat.IeeeP1363FixedFieldConcatenation);
		Array.Copy(bySig, 0, header, sigOffset, bySig.Length);
	}

	private string sKeyFile;
}
