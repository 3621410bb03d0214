using Rentadex.Bellelor.Processing;
using Xunit;

namespace Tests.Libraries
{
    public class ProgressTests
    {
        [Fact]
        public void PercentageFollowsCountsAndZeroTotalReadsComplete()
        {
            Assert.Equal(30M, new Progress(3, 10).CurrentProgressPercentage);
            Assert.Equal(100M, new Progress(7, 0).CurrentProgressPercentage);
            Assert.Equal(100M, new Progress(0, 0).CurrentProgressPercentage);
        }

        [Fact]
        public void OrderingComparesPercentagesWhileEqualityComparesCounts()
        {
            Assert.True(new Progress(1, 4) < new Progress(1, 2));
            Assert.False(new Progress(1, 2) == new Progress(5, 10));
            Assert.False(new Progress(1, 2) <= new Progress(5, 10));
        }
    }
}
