using System;
using System.IO;

internal static class Program
{
	private const string sUsage = "usage: PkgMaker cfg <output> <customer id> <version> [<config file> [<key file>]] | PkgMaker img <output> <packed firmware> <packed config>";

	/// <summary>
	/// cfg packs a configuration package: the header, padding to 256, then the configuration
	/// image. img joins a packed firmware file and a configuration package behind the image
	/// header. Returns 1 with the usage line on wrong arguments.
	/// </summary>
	internal static unsafe int Main(string[] args)
	{
		if (args.Length == 4 && args[0] == "img")
		{
			SFBM_GenImage sImage = new SFBM_GenImage();
			sImage.sFwFile = args[2];
			sImage.sCfgFile = args[3];
			File.WriteAllBytes(args[1], sImage.ToArray());
			return 0;
		}
		ushort wID;
		uint dwVer;
		if (args.Length < 4 || args.Length > 6 || args[0] != "cfg" || !ushort.TryParse(args[2], out wID) || !uint.TryParse(args[3], out dwVer))
		{
			Console.Error.WriteLine(sUsage);
			return 1;
		}
		SFBM_GenRelPkg sRelPkg = new SFBM_GenRelPkg();
		sRelPkg.opFileName = args[1];
		sRelPkg.ipFileName = args.Length > 4 ? args[4] : null;
		sRelPkg.keyFileName = args.Length > 5 ? args[5] : null;
		sRelPkg.bSignMode = args.Length > 5 ? 1 : 0;
		sRelPkg.sCfgHdr = new SFBM_CFGHDR((byte)sRelPkg.bSignMode, wID);
		sRelPkg.sCfgHdr.BuildCfgHdr(sRelPkg.ipFileName, sRelPkg.keyFileName, sRelPkg.bSignMode, dwVer);
		RelocationPackage oRelPkg = default;
		*(int*)&oRelPkg = 1;
		sRelPkg.oStrRelPkg = &oRelPkg;
		File.WriteAllBytes(sRelPkg.opFileName, sRelPkg.ToArray());
		return 0;
	}
}
