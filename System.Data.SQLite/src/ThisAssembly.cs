using System;

/// <summary>Provides access to the constants an assembly configuration.</summary>
[System.CodeDom.Compiler.GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.3.22.4175")]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
static class ThisAssembly {
    /// <summary>A constant representing the version of the assembly without revision and build numbers.</summary>
    internal const string AssemblyVersion = "8.1.0.0";

    /// <summary>A constant representing the file version of the assembly.</summary>
    internal const string AssemblyFileVersion = "8.1.1067.0";

    /// <summary>A constant representing the file informational version of the assembly.</summary>
    internal const string AssemblyInformationalVersion = "8.1.1067+8c3da8cfaa";
    internal const string AssemblyName = "System.Data.SQLite";
    internal const string AssemblyTitle = "System.Data.SQLite";
    internal const string AssemblyConfiguration = "ZaltaVex Desktop Client - Release";
    internal const string GitCommitId = "8c3da8cfaaa845bf71323aa1d7b58a6cbe46b542";
    internal const bool IsPublicRelease = false;
    internal const bool IsPrerelease = false;
    internal const string RootNamespace = "System.Data.SQLite";
    internal static readonly System.DateTime GitCommitDate = new System.DateTime(637477722090000000L, System.DateTimeKind.Utc);
}
