using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using ATL;
using msclr.interop;
using System.Collections;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Text;
using System.Threading;
using System.Runtime.Versioning;
using System.Runtime.Serialization;

namespace msclr
{
	namespace interop
	{
		/// <summary>
		/// Base class for the marshalers below. The static flag is shared by every subclass and
		/// starts out true.
		/// </summary>
		internal class context_node_base
		{
			public context_node_base()
			{
			}

			public static bool _Needs_Context = true;
		}

		/// <summary>
		/// Owns the objects queued in _clean_up_list. The finalizer passes false, which does
		/// nothing, so queued objects are released only by an explicit Dispose call.
		/// </summary>
		internal class marshal_context : IDisposable
		{
			public marshal_context()
			{
			}

			~marshal_context()
			{
				this.Dispose(false);
			}

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				bool flag = disposing;
				if (flag)
				{
					this.@__dispose();
				}
			}

			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}

			/// <summary>
			/// Walks the list front to back and disposes each entry that implements IDisposable.
			/// Other entries are skipped, and the list itself is not emptied.
			/// </summary>
			private void __dispose()
			{
				foreach (object obj in this._clean_up_list)
				{
					IDisposable disposable = obj as IDisposable;
					bool flag = disposable != null;
					if (flag)
					{
						disposable.Dispose();
					}
				}
			}

			internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();
		}

		internal class NativeBuffer : context_node_base, IDisposable
		{
			~NativeBuffer()
			{
				this.Dispose(false);
			}

			/// <summary>
			/// Passes _ptr to Module1.fz. KeepAlive keeps this object reachable until that call
			/// returns, so the finalizer cannot run while the pointer is still in use.
			/// </summary>
			private unsafe void ReleaseBuffer()
			{
				Module1.fz((void*)this._ptr);
				GC.KeepAlive(this);
			}

			/// <summary>
			/// Both branches end in the same Module1.fz call on _ptr. The disposing branch makes
			/// the call directly, and the finalizer branch goes through ReleaseBuffer.
			/// </summary>
			[HandleProcessCorruptedStateExceptions]
			protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				bool flag = disposing;
				if (flag)
				{
					Module1.fz((void*)this._ptr);
					GC.KeepAlive(this);
				}
				else
				{
					this.ReleaseBuffer();
				}
			}

			/// <summary>
			/// Runs the disposing path and then suppresses finalization, so the buffer is released
			/// here rather than at collection.
			/// </summary>
			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}

			internal unsafe sbyte* _ptr;
		}

		internal class UnicodeStringMarshaler : context_node_base, IDisposable
		{
			/// <summary>
			/// Copies the managed string into unmanaged memory as null-terminated UTF-16 and writes
			/// its address into the caller's slot. That pointer is valid only until this object is
			/// disposed or finalized.
			/// </summary>
			public unsafe UnicodeStringMarshaler(char** _to_object, string _from_object)
			{
				IntPtr value = Marshal.StringToHGlobalUni(_from_object);
				this._ip = value;
				*_to_object = (char*)this._ip.ToPointer();
			}

			~UnicodeStringMarshaler()
			{
				this.Dispose(false);
			}

			/// <summary>
			/// Frees the unmanaged copy only when an address was stored; a zero handle is left
			/// alone.
			/// </summary>
			private void FreeString()
			{
				bool flag = this._ip != IntPtr.Zero;
				if (flag)
				{
					Marshal.FreeHGlobal(this._ip);
				}
			}

			/// <summary>
			/// Both branches call FreeString, so disposal and finalization release the string the
			/// same way.
			/// </summary>
			[HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				bool flag = disposing;
				if (flag)
				{
					this.FreeString();
				}
				else
				{
					this.FreeString();
				}
			}

			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}

			/// <summary>
			/// Address returned by StringToHGlobalUni; the same value is handed out through the
			/// caller's char** slot.
			/// </summary>
			private IntPtr _ip;
		}
	}
}

namespace b
{
	[Serializable]
	internal class ModuleLoadException : Exception
	{
		/// <summary>
		/// Message text for a failure raised while an earlier load failure was being handled.
		/// </summary>
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public ModuleLoadException(string message) : base(message)
		{
		}
	}

	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		/// <summary>
		/// Placeholder 0 is the runtime type, 1 the message, 2 the inner (primary) exception text
		/// and 3 the nested exception text.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

		private Exception _NestedException;

		/// <summary>
		/// Reads the nested exception under the same "NestedException" key that GetObjectData
		/// writes. Changing one key without the other breaks deserialization.
		/// </summary>
		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			string name = "NestedException";
			Type typeFromHandle = typeof(Exception);
			this.NestedException = (Exception)info.GetValue(name, typeFromHandle);
		}

		/// <summary>
		/// innerException is the primary failure, and nestedException is the one thrown while
		/// handling it.
		/// </summary>
		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			this.NestedException = nestedException;
		}

		public Exception NestedException
		{
			get
			{
				return this._NestedException;
			}
			set
			{
				this._NestedException = value;
			}
		}

		/// <summary>
		/// Turns a null message, inner exception or nested exception into an empty string, so every
		/// section marker still appears. For example, with no nested exception, the text between
		/// the nested markers is blank.
		/// </summary>
		public override string ToString()
		{
			string text = (this.InnerException != null) ? this.InnerException.ToString() : string.Empty;
			string text2 = (this.NestedException != null) ? this.NestedException.ToString() : string.Empty;
			object[] array = new object[4];
			int num = 0;
			Type type = base.GetType();
			array[num] = type;
			int num2 = 1;
			string text3;
			if (this.Message == null)
			{
				text3 = string.Empty;
			}
			else
			{
				text3 = this.Message;
			}
			array[num2] = text3;
			int num3 = 2;
			string text4;
			if (text == null)
			{
				text4 = string.Empty;
			}
			else
			{
				text4 = text;
			}
			array[num3] = text4;
			int num4 = 3;
			string text5;
			if (text2 == null)
			{
				text5 = string.Empty;
			}
			else
			{
				text5 = text2;
			}
			array[num4] = text5;
			return string.Format(formatString, array);
		}

		/// <summary>
		/// The base class stores its own fields first, then the nested exception is added typed as
		/// Exception so the serialization constructor can read it back.
		/// </summary>
		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			string name = "NestedException";
			Exception value = this.NestedException;
			Type typeFromHandle = typeof(Exception);
			info.AddValue(name, value, typeFromHandle);
		}
	}

	/// <summary>
	/// A stack of EventHandler callbacks that runs on domain unload or process exit. The static
	/// constructor creates the one instance, which is shared through _ModuleUninitializer.
	/// </summary>
	internal class ModuleUninitializer : Stack
	{
		/// <summary>
		/// Takes the shared lock, prepares the delegate in advance and pushes it. The flag makes
		/// sure Monitor.Exit runs only if the lock was actually taken.
		/// </summary>
		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool flag = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(ModuleUninitializer.@lock, ref flag);
				RuntimeHelpers.PrepareDelegate(handler);
				this.Push(handler);
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(ModuleUninitializer.@lock);
				}
			}
		}

		[SecurityCritical]
		static ModuleUninitializer()
		{
			ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
		}

		/// <summary>
		/// Subscribes one handler to both DomainUnload and ProcessExit, so the registered callbacks
		/// run from whichever event fires.
		/// </summary>
		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
			EventHandler @object = new EventHandler(this.SingletonDomainUnload);
			AppDomain.CurrentDomain.DomainUnload += @object;
			AppDomain.CurrentDomain.ProcessExit += @object;
		}

		/// <summary>
		/// Holds the lock while enumerating. Stack enumerates from the top, so handlers run in
		/// reverse order of registration: if A is added and then B, B runs before A. An exception
		/// from a handler ends the loop, and the finally blocks still dispose the enumerator and
		/// release the lock.
		/// </summary>
		[SecurityCritical]
		[PrePrepareMethod]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool flag = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(ModuleUninitializer.@lock, ref flag);
				IEnumerator enumerator = this.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						((EventHandler)enumerator.Current).Invoke(source, arguments);
					}
				}
				finally
				{
					IEnumerator enumerator2 = enumerator;
					IDisposable disposable = enumerator2 as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(ModuleUninitializer.@lock);
				}
			}
		}

		/// <summary>
		/// One lock shared by AddHandler and SingletonDomainUnload, so a handler cannot be pushed
		/// while the stack is being walked.
		/// </summary>
		private static object @lock = new object();

		internal static ModuleUninitializer _ModuleUninitializer;
	}

	/// <summary>
	/// Size fixed at 8 bytes by StructLayout; the field only reserves space and is not read here.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct LanguageSupport
	{
		private long storage;
	}
}

internal class SFBM_CFGHDR
{
	/// <summary>
	/// Builds the packed configuration in byCfgFile: the raw bytes, then zero padding, then an
	/// 8-byte trailer, so the total is a multiple of 64. Example: 100 input bytes give (100+8)%64 =
	/// 44, so 20 padding bytes are added and the total is 128. When input plus trailer is already a
	/// multiple of 64, such as 56 bytes, a full 64-byte pad is added and the total is again 128.
	/// </summary>
	private void CfgIdxFile(byte[] byCfgCnt)
	{
		byte[] indexTrailer = new byte[8];
		ushort length = (ushort)byCfgCnt.Length;
		byte checksum = 0;
		ushort index = 0;
		// XOR of every input byte; an empty input leaves the checksum at 0.
		while (index < length)
		{
			checksum ^= byCfgCnt[index];
			index += 1;
		}
		// Trailer layout: three fixed marker bytes, the XOR checksum, two zero bytes, then the
		// 16-bit length with the high byte first.
		indexTrailer[0] = 73;
		indexTrailer[1] = 68;
		indexTrailer[2] = 88;
		indexTrailer[3] = checksum;
		indexTrailer[4] = 0;
		indexTrailer[5] = 0;
		indexTrailer[6] = (byte)(length >> 8);
		indexTrailer[7] = (byte)length;
		byte[] padding = new byte[64 - (length + 8) % 64];
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.Write(byCfgCnt, 0, byCfgCnt.Length);
		memoryStream.Write(padding, 0, padding.Length);
		memoryStream.Write(indexTrailer, 0, indexTrailer.Length);
		this.byCfgFile = memoryStream.ToArray();
	}

	/// <summary>
	/// Content used when no configuration file name is given: 256 bytes counting 0 to 15 and
	/// repeating, so byte 17 holds 1.
	/// </summary>
	private void dummyCfgFile()
	{
		this.byCfgFile = new byte[256];
		ushort index = 0;
		do
		{
			this.byCfgFile[index] = (byte)(index % 16);
			index += 1;
		}
		while (index < 256);
	}

	/// <summary>
	/// Sets the fixed header fields and zeroed digest and signature buffers. Length, data version,
	/// digest and signature are filled in later by BuildCfgHdr.
	/// </summary>
	public SFBM_CFGHDR(byte byMode, ushort wID)
	{
		this.byHeaderType = 3;
		this.byVersion = 0;
		this.byHeaderStringID = Encoding.ASCII.GetBytes("MCHPCD");
		// Offset 256 matches where SFBM_GenRelPkg.ToArray places the configuration data, after the
		// header and its padding.
		this.dwConfigDataLoc = 256u;
		this.byImageDigest = new byte[32];
		this.RSVD = new byte[76];
		this.bySIG_RTerm = new byte[32];
		this.bySIG_STerm = new byte[32];
		this.byCfgMode = byMode;
		this.wCustomerID = wID;
	}

	/// <summary>
	/// Serializes 192 bytes at these offsets: type 0, version 1, six-byte ID 2, length 8, data
	/// version 12, location 16, digest 20, reserved 52, R term 128 and S term 160. The uints come
	/// from BitConverter, so they follow the machine's byte order.
	/// </summary>
	public byte[] CfgHdrToArray()
	{
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte(this.byHeaderType);
		memoryStream.WriteByte(this.byVersion);
		memoryStream.Write(this.byHeaderStringID, 0, this.byHeaderStringID.Length);
		memoryStream.Write(BitConverter.GetBytes(this.dwConfigDataLen), 0, 4);
		memoryStream.Write(BitConverter.GetBytes(this.dwConfigDataVer), 0, 4);
		memoryStream.Write(BitConverter.GetBytes(this.dwConfigDataLoc), 0, 4);
		memoryStream.Write(this.byImageDigest, 0, this.byImageDigest.Length);
		memoryStream.Write(this.RSVD, 0, this.RSVD.Length);
		memoryStream.Write(this.bySIG_RTerm, 0, this.bySIG_RTerm.Length);
		memoryStream.Write(this.bySIG_STerm, 0, this.bySIG_STerm.Length);
		return memoryStream.ToArray();
	}

	/// <summary>
	/// The configuration bytes must exist before their length and digest are taken, and the header
	/// is serialized after the digest so that what is hashed or signed includes it. bSign is not
	/// read here; byCfgMode chooses between the hash path and the EcdsaSigner path.
	/// </summary>
	public void BuildCfgHdr(string CfgFileName, string keyFileName, int bSign, uint dwVer)
	{
		Hash hash = new Hash();
		this.dwConfigDataVer = dwVer;
		if (string.IsNullOrEmpty(CfgFileName))
		{
			this.dummyCfgFile();
		}
		else
		{
			this.CfgIdxFile(File.ReadAllBytes(CfgFileName));
		}
		this.dwConfigDataLen = (uint)this.byCfgFile.Length;
		// Digest of the packed configuration, with the customer ID passed as the second argument.
		this.byImageDigest = hash.Compute(this.byCfgFile, this.wCustomerID);
		// At this point the R and S fields still hold their earlier contents, which are zeros
		// after construction, and those bytes are part of the array that is hashed or signed.
		byte[] header = this.CfgHdrToArray();
		if (this.byCfgMode == 0)
		{
			// Mode 0 hashes the serialized header, passing 0 and 160. That span covers offsets 0
			// to 159, ending just before the S term, and the R term is left as it was.
			this.bySIG_STerm = hash.Compute(header, 0, 160);
		}
		else
		{
			// The R and S terms are copied back out of header after the call, so they are whatever
			// HeaderSign leaves at offsets 128 to 159 and 160 to 191.
			new EcdsaSigner(keyFileName).HeaderSign(header, 128, false);
			Array.Copy(header, 128, this.bySIG_RTerm, 0, 32);
			Array.Copy(header, 160, this.bySIG_STerm, 0, 32);
		}
	}

	private byte byHeaderType;

	private byte byVersion;

	private byte[] byHeaderStringID;

	private uint dwConfigDataLen;

	private uint dwConfigDataVer;

	private uint dwConfigDataLoc;

	private byte[] byImageDigest;

	private byte[] RSVD;

	private byte[] bySIG_RTerm;

	private byte[] bySIG_STerm;

	private byte byCfgMode;

	private ushort wCustomerID;

	/// <summary>
	/// Public so that SFBM_GenRelPkg can write the packed configuration after the header.
	/// </summary>
	public byte[] byCfgFile;
}

internal class SFBM_GenImage
{
	/// <summary>
	/// Reads both files fresh on every call, so the file names must be set first. The result is the
	/// 8-byte image header (the packed firmware's length, then the packed configuration's length,
	/// each a uint from BitConverter), the packed firmware and the packed configuration,
	/// concatenated in that order with no separators.
	/// </summary>
	public byte[] ToArray()
	{
		MemoryStream memoryStream = new MemoryStream();
		this.byPackedFw = File.ReadAllBytes(this.sFwFile);
		this.byPackedCfg = File.ReadAllBytes(this.sCfgFile);
		this.byImgHdr = BitConverter.GetBytes((uint)this.byPackedFw.Length).Concat(BitConverter.GetBytes((uint)this.byPackedCfg.Length)).ToArray();
		memoryStream.Write(this.byImgHdr, 0, this.byImgHdr.Length);
		memoryStream.Write(this.byPackedFw, 0, this.byPackedFw.Length);
		memoryStream.Write(this.byPackedCfg, 0, this.byPackedCfg.Length);
		return memoryStream.ToArray();
	}

	private byte[] byImgHdr;

	public unsafe ImagePackage* sImgPkgMode;

	public string sFwFile;

	public string sCfgFile;

	public byte[] byPackedFw;

	public byte[] byPackedCfg;
}

internal class SFBM_GenRelPkg
{
	/// <summary>
	/// Returns an empty array unless the first int of the native RelocationPackage equals 1. In
	/// that case it writes the 192-byte header, then zero padding up to offset 256, then the packed
	/// configuration. BuildCfgHdr must have run on sCfgHdr first, because byCfgFile is set there.
	/// </summary>
	public unsafe byte[] ToArray()
	{
		MemoryStream memoryStream = new MemoryStream();
		// Dereferences oStrRelPkg, so it must point to a valid RelocationPackage.
		if (*(int*)this.oStrRelPkg == 1)
		{
			this.byCfgHdr = this.sCfgHdr.CfgHdrToArray();
			memoryStream.Write(this.byCfgHdr, 0, this.byCfgHdr.Length);
			// 256 minus the 192-byte header leaves 64 zero bytes.
			this.byCfgPadding = new byte[256 - this.byCfgHdr.Length];
			memoryStream.Write(this.byCfgPadding, 0, this.byCfgPadding.Length);
			memoryStream.Write(this.sCfgHdr.byCfgFile, 0, this.sCfgHdr.byCfgFile.Length);
		}
		return memoryStream.ToArray();
	}

	private byte[] byFwHdr;

	private byte[] byCfgHdr;

	private byte[] byCfgPadding;

	public string keyFileName;

	public string ipFileName;

	public string opFileName;

	public int bSignMode;

	public SFBM_CFGHDR sCfgHdr;

	/// <summary>
	/// Pointer to a native package; only its first int is read here.
	/// </summary>
	public unsafe RelocationPackage* oStrRelPkg;
}

/// <summary>
/// Size fixed at 35 bytes by StructLayout, even though the single long is only 8 bytes. The field
/// reserves space and is not read in this code.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 35)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeLongBlock35
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeLongBlock36
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeLongBlock40
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 47)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeLongBlock47
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 22)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeLongBlock22
{
	private long storage;
}

/// <summary>
/// Size fixed at 20 bytes; the int field only anchors the layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct NativeIntBlock20
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct NativeIntBlock12
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct NativeIntBlock20Wide
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct NativeIntBlock28
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct NativeIntBlock12Wide
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct EHExceptionRecord
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ICLRRuntimeHost
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ICorRuntimeHost
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IUnknown
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _GUID
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
[UnsafeValueType]
internal struct _IMAGE_DOS_HEADER
{
	private short storage;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct __s_GUID
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct __std_exception_data
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType]
[NativeCppClass]
internal struct _s__CatchableType
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType]
[NativeCppClass]
internal struct _s__RTTIBaseClassDescriptor
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct _s__RTTIClassHierarchyDescriptor
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct _s__ThrowInfo
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongBlock8
{
	private long storage;
}

/// <summary>
/// 104-byte native block. SFBM_GenImage holds a pointer to one in sImgPkgMode but does not read it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 104)]
[UnsafeValueType]
[NativeCppClass]
internal struct ImagePackage
{
	private long storage;
}

/// <summary>
/// 120-byte native block whose first int SFBM_GenRelPkg.ToArray reads as its selector.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 120)]
[NativeCppClass]
[UnsafeValueType]
internal struct RelocationPackage
{
	private long storage;
}

namespace ATL
{
	/// <summary>
	/// Fixed native size of 96 bytes; its contents are not accessed here.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 96)]
	[NativeCppClass]
	internal struct CAtlBaseModule
	{
		private long storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 72)]
	[NativeCppClass]
	internal struct CAtlComModule
	{
		private long storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 64)]
	[NativeCppClass]
	internal struct _ATL_OBJMAP_ENTRY110
	{
		private long storage;
	}
}

namespace msclr
{
	namespace interop
	{
		namespace details
		{
			/// <summary>
			/// 8-byte native block whose contents are not read here.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Size = 8)]
			[NativeCppClass]
			internal struct NativeHandle8
			{
				private long storage;
			}

			[StructLayout(LayoutKind.Sequential, Size = 8)]
			[NativeCppClass]
			internal struct NativeHandle8Alt
			{
				private long storage;
			}
		}
	}
}

namespace std
{
	/// <summary>
	/// Keeps only a native size of 24 bytes; the contents are not read in this code.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct bad_alloc
	{
		private long storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct bad_array_new_length
	{
		private long storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct bad_cast
	{
		private long storage;
	}

	/// <summary>
	/// Fixed 32-byte native block; its contents are not read here.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct StdBlock32
	{
		private long storage;
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct exception
	{
		private long storage;
	}
}
