using PELLELIX.Windows.Forms;
using Xunit;

namespace PELLELIX.Tests
{
    public class MailCollectionTests
    {
        [Fact]
        public void InitMutexRefusesASecondCallerUntilTheFirstReleases()
        {
            CCW first = new CCW();
            Assert.Equal(tagACTION.OK, first.InitMutex().ACTION);
            Assert.Equal(tagACTION.MUTEX, new CCW().InitMutex().ACTION);
            first.ReleaseMutex();
            CCW next = new CCW();
            Assert.Equal(tagACTION.OK, next.InitMutex().ACTION);
            next.ReleaseMutex();
        }
    }
}
