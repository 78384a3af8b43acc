/*
 * Tests drive Program.Main end to end in a temporary directory, packing with customer id 7 and
 * version 3. They then check the written bytes against values recomputed with SHA-256, ECDSA and
 * XOR. xUnit gives each test a fresh instance, so each gets its own directory, deleted in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Xunit;

public class PkgMakerTests : IDisposable
{
	private readonly string sDir = Directory.CreateTempSubdirectory().FullName;

	public void Dispose()
	{
		Directory.Delete(this.sDir, true);
	}

	private string PathOf(string sName)
	{
		return Path.Combine(this.sDir, sName);
	}

	private byte[] Pack(params string[] args)
	{
		// Output always goes to out.bin, so a test that packs first can pass that file to img as
		// the packed config.
		Assert.Equal(0, Program.Main(new[] { "cfg", this.PathOf("out.bin"), "7", "3" }.Concat(args).ToArray()));
		return File.ReadAllBytes(this.PathOf("out.bin"));
	}

	private byte[] WriteCfg()
	{
		byte[] byCfg = Enumerable.Range(0, 100).Select(i => (byte)(i * 7 + 1)).ToArray();
		File.WriteAllBytes(this.PathOf("a.cfg"), byCfg);
		return byCfg;
	}

	[Fact]
	public void HashModePackageHoldsHeaderPaddingAndImage()
	{
		byte[] byCfg = this.WriteCfg();
		byte[] byPkg = this.Pack(this.PathOf("a.cfg"));
		// The length is 256 header bytes plus a 128-byte image: 100 config bytes, 20 zeros, "IDX",
		// one XOR byte and 4 more bytes.
		Assert.Equal(384, byPkg.Length);
		Assert.Equal(new byte[] { 3, 0 }, byPkg[0..2]);
		Assert.Equal("MCHPCD"u8.ToArray(), byPkg[2..8]);
		Assert.Equal(new byte[] { 128, 0, 0, 0, 3, 0, 0, 0, 0, 1, 0, 0 }, byPkg[8..20]);
		byte[] byImage = byPkg[256..];
		// The image hash covers the image followed by the customer id bytes 7, 0.
		Assert.Equal(SHA256.HashData(byImage.Concat(new byte[] { 7, 0 }).ToArray()), byPkg[20..52]);
		Assert.Equal(new byte[108], byPkg[52..160]);
		// The header hash covers bytes 0..159, so it includes the image hash.
		Assert.Equal(SHA256.HashData(byPkg[0..160]), byPkg[160..192]);
		Assert.Equal(new byte[64], byPkg[192..256]);
		byte byXor = byCfg.Aggregate((byte)0, (x, b) => (byte)(x ^ b));
		Assert.Equal(byCfg.Concat(new byte[20]).Concat("IDX"u8.ToArray()).Concat(new byte[] { byXor, 0, 0, 0, 100 }), byImage);
	}

	[Fact]
	public void SignedPackageVerifiesWithPublicKey()
	{
		this.WriteCfg();
		ECDsa key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
		File.WriteAllText(this.PathOf("k.pem"), key.ExportECPrivateKeyPem());
		byte[] byPkg = this.Pack(this.PathOf("a.cfg"), this.PathOf("k.pem"));
		// With a key file, bytes 0..127 are signed and R then S fill bytes 128..191, matching
		// HeaderSign with sigOffset 128.
		Assert.True(key.VerifyData(byPkg[0..128], byPkg[128..192], HashAlgorithmName.SHA256, DSASignatureFormat.IeeeP1363FixedFieldConcatenation));
	}

	[Fact]
	public void EmptyConfigNameGivesTestPattern()
	{
		byte[] byPkg = this.Pack("");
		Assert.Equal(Enumerable.Range(0, 256).Select(i => (byte)(i % 16)), byPkg[256..]);
	}

	[Fact]
	public void WrongArgumentsExitWithOne()
	{
		Assert.Equal(1, Program.Main(new[] { "cfg", this.PathOf("out.bin"), "seven", "3" }));
	}

	[Fact]
	public void ImageJoinsHeaderFirmwareAndPackage()
	{
		byte[] byPkg = this.Pack("");
		byte[] byFw = Enumerable.Range(0, 1000).Select(i => (byte)i).ToArray();
		File.WriteAllBytes(this.PathOf("fw.bin"), byFw);
		Assert.Equal(0, Program.Main(new[] { "img", this.PathOf("image.bin"), this.PathOf("fw.bin"), this.PathOf("out.bin") }));
		// 0x03e8 is the firmware length of 1000; 0x0200 is the package length, 256 + 256 = 512.
		byte[] byHdr = { 0xe8, 0x03, 0, 0, 0, 0x02, 0, 0 };
		Assert.Equal(byHdr.Concat(byFw).Concat(byPkg), File.ReadAllBytes(this.PathOf("image.bin")));
	}

	[Fact]
	public unsafe void RelocationPackageOtherThanOneGivesEmptyArray()
	{
		RelocationPackage oRelPkg = default;
		*(int*)&oRelPkg = 2;
		SFBM_GenRelPkg sRelPkg = new SFBM_GenRelPkg();
		sRelPkg.oStrRelPkg = &oRelPkg;
		Assert.Empty(sRelPkg.ToArray());
	}
}
