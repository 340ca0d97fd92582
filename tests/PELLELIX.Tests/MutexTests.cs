using PELLELIX.Windows.Forms;
using Xunit;

namespace PELLELIX.Tests
{
    public class MutexTests
    {
        [Fact]
        public void SecondCreateOfTheSameNameIsRefusedUntilReleased()
        {
            string name = "PELLELIX.Tests.Mutex";
            Assert.True(FormsMetux.CreateMutex(name));
            Assert.False(FormsMetux.CreateMutex(name));
            FormsMetux.ReleaseMutex();
            Assert.True(FormsMetux.CreateMutex(name));
            FormsMetux.ReleaseMutex();
        }
    }
}
