/*
 * Checks that ProcessNameUc equals ProcessName upper-cased with invariant culture rules.
 */
using Updater;
using Xunit;

namespace Tests
{
    public class AppDataTests
    {
        [Fact]
        public void ProcessNameUcIsProcessNameInUpperCase()
        {
            Assert.Equal(AppData.ProcessName.ToUpperInvariant(), AppData.ProcessNameUc);
        }
    }
}
