using System.Reflection;
using Xunit;

namespace TelsaVan.CompanyUserPc.Tests
{
    public class BuildTests
    {
        [Fact]
        public void ProgramAssemblyLoads()
        {
            Assembly program = typeof(TelsaVan.CompanyUserPc.Constants.ColumnNames).Assembly;
            Assert.Equal("CompanyUserPc", program.GetName().Name);
        }
    }
}
