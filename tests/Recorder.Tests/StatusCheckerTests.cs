using picker3;
using Xunit;

namespace Recorder.Tests
{
    public class StatusCheckerTests
    {
        [Fact]
        public void LoginAndLogoutSayTheOtherProgramIsNotRunning()
        {
            const string notRunning = "【エラー】Conection Manager　が起動されていません．";

            Assert.Equal(notRunning, RakutenStatusChecker.GetInstance().Connect());
            Assert.Equal(notRunning, RakutenStatusChecker.GetInstance().DisConnect());
        }
    }
}
