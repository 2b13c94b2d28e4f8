using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

/// <summary>
/// Build time generated constant values.
/// </summary>
[GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.7.115.8147")]
[ExcludeFromCodeCoverage]
internal static class ThisAssembly
{
	/// <summary>
	/// The Git commit ID (HASH) of HEAD when this assembly was built.
	/// </summary>
	internal const string GitCommitId = "37bf30af8a3e31e77724446cdb71f6b7d6ec17c1";

	/// <summary>
	///   Gets the author date (in UTC) for the HEAD commit in the Git repo when this assembly was built.
	/// </summary>
	internal static readonly System.DateTime GitCommitAuthorDate = new System.DateTime(638737604570000000L, System.DateTimeKind.Utc);

	/// <summary>
	///   Gets the commit date (in UTC) for the HEAD commit in the Git repo when this assembly was built.
	/// </summary>
	internal static readonly System.DateTime GitCommitDate = new System.DateTime(638737604570000000L, System.DateTimeKind.Utc);

	/// <summary>
	/// The file version of the assembly.
	/// </summary>
	internal const string AssemblyFileVersion = "21.3.1.14271";

	/// <summary>
	/// The informational version of the assembly, including the Git commit ID.
	/// </summary>
	internal const string AssemblyInformationalVersion = "21.3.1+37bf30af8a";

	/// <summary>
	/// The build configuration.
	/// </summary>
	internal const string AssemblyConfiguration = "Release";

	/// <summary>
	/// The simple name of the assembly.
	/// </summary>
	internal const string AssemblyName = "System.IO.Abstractions";

	/// <summary>
	/// The version of the assembly.
	/// </summary>
	internal const string AssemblyVersion = "21.0.0.0";

	/// <summary>
	/// The root namespace of the project.
	/// </summary>
	internal const string RootNamespace = "System.IO.Abstractions";

	/// <summary>
	/// The title of the assembly.
	/// </summary>
	internal const string AssemblyTitle = "System.IO.Abstractions";

	/// <summary>
	/// Indicates whether the assembly is a pre-release.
	/// </summary>
	internal const bool IsPrerelease = false;

	/// <summary>
	/// Indicates whether the assembly is a public release.
	/// </summary>
	internal const bool IsPublicRelease = true;

	/// <summary>
	/// The sign key public key used by the assembly as a hex string.
	/// </summary>
	internal const string PublicKey = "00240000048000009400000006020000002400005253413100040000010001001160c7a0f907c400c5392975b66d2f3752fb82625d5674d386b83896d4d4ae8d0ef8319ef391fbb3466de0058ad2f361b8f5cb8a32ecb4e908bece5c519387552cedd2ca0250e36b59c6d6dc3dc260ca73a7e27c3add4ae22d5abaa562225d7ba34d427e8f3f52928a46a674deb0208eca7d379aa22712355b91a55a5ce521d2";

	/// <summary>
	/// The 64-bit hash of the signing public key per ECMA-335 II.6.2.3 and https://github.com/dotnet/runtime/blob/master/docs/design/specs/Ecma-335-Augments.md#128-assembly-and-assemblyref-tables
	/// </summary>
	internal const string PublicKeyToken = "96bf224d23c43e59";
}
