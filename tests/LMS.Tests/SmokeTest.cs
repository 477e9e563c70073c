using Xunit;

namespace LMS.Tests
{
    public class SmokeTest
    {
        [Fact]
        public void TestRunnerRuns() => Assert.True(true);
    }
}
