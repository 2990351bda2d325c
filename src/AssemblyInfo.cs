using System;
using System.Reflection;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.

[assembly: AssemblyTitle("Infinite One-Time Pad")]
[assembly: AssemblyDescription("A text editor that encrypts, decrypts and hashes documents with a one-time pad.")]
[assembly: AssemblyCompany("dalsanix")]
[assembly: AssemblyProduct("Infinite One-Time Pad")]
[assembly: AssemblyCopyright("Copyright ©  2018, 2019 dalsanix")]
[assembly: AssemblyTrademark("")]

[assembly: ComVisible(false)]

// The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: Guid("91f76156-bc04-419a-a123-728b05406e14")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("iotp.Tests")]
