/*
 * Checks that InitMutex admits one holder at a time across CCW objects, and that both mail
 * collection forms submit an address with a long top-level domain.
 */
using System;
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
            // A second CCW gets MUTEX while the first holds the lock, so the lock is not per
            // object.
            Assert.Equal(tagACTION.MUTEX, new CCW().InitMutex().ACTION);
            first.ReleaseMutex();
            CCW next = new CCW();
            Assert.Equal(tagACTION.OK, next.InitMutex().ACTION);
            // Released so other tests can take the lock.
            next.ReleaseMutex();
        }

        [Fact]
        public void BothMailFormsSubmitAnAddressWithALongTopLevelDomain()
        {
            // ".travel" has six letters, and both forms must accept it and return it as szCommand.
            const string mail = "someone@example.travel";
            tagMESSAGE collected = Ui.Run(() => new CCW().ShowMailCollectForm(IntPtr.Zero),
                f => { Ui.Type(f, "txtMail", mail); Ui.Type(f, "txtMailConfirm", mail); Ui.Click(f, "lbSubmit"); });
            tagMESSAGE trial = Ui.Run(() => new CCW().ShowEgisEmailCollectionForm(IntPtr.Zero),
                f => { Ui.Type(f, "txtMail", mail); Ui.Type(f, "txtMailConfirm", mail); Ui.Click(f, "lbSubmit"); });
            Assert.Equal(tagACTION.SUBMIT, collected.ACTION);
            Assert.Equal(mail, collected.szCommand);
            Assert.Equal(tagACTION.SUBMIT, trial.ACTION);
            Assert.Equal(mail, trial.szCommand);
        }
    }
}
