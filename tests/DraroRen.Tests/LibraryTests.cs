/*
 * Checks that every public type in the assembly that holds GenericEventArgs sits in DraroRen or a
 * namespace beneath it.
 */
using System.Linq;
using Xunit;

namespace DraroRen.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void TheLibraryExportsOnlyItsOwnTypes()
        {
            var foreign = typeof(GenericEventArgs<>).Assembly.GetExportedTypes()
                .Where(t => t.Namespace != "DraroRen" && !t.Namespace.StartsWith("DraroRen."));

            Assert.Empty(foreign.Select(t => t.FullName));
        }
    }
}
