using System.Runtime.CompilerServices;

// The test project reaches internal classes of the program (e.g. Model.ModelDevice).
[assembly: InternalsVisibleTo("CompanyUserPc.Tests")]
