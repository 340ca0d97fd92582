/*
 * Checks through CCW that the desktop search blacklist keeps each path once until it is deleted or
 * reset, and that the unprotected-file message names the file and returns OK.
 */
using System;
using PELLELIX.Windows.Forms;
using Xunit;

namespace PELLELIX.Tests
{
    public class DesktopSearchTests
    {
        [Fact]
        public void GdsBlacklistKeepsEachItemOnceUntilDeletedOrReset()
        {
            CCW ccw = new CCW();
            // Reset first, because the list outlives a single CCW object.
            Assert.True(ccw.ResetGDSBlacklist());
            Assert.True(ccw.AddGDSBlacklist(@"C:\Private"));
            // Adding a duplicate still reports true, yet one delete removes the path entirely.
            Assert.True(ccw.AddGDSBlacklist(@"C:\Private"));
            Assert.True(ccw.AddGDSBlacklist(@"C:\Mail"));
            // A fresh CCW sees the entry, so the list is not held per object.
            Assert.True(new CCW().IsGDSBlacklist(@"C:\Private"));
            Assert.True(ccw.DelGDSBlacklist(@"C:\Private"));
            Assert.False(ccw.IsGDSBlacklist(@"C:\Private"));
            // Deleting an absent path reports false.
            Assert.False(ccw.DelGDSBlacklist(@"C:\Private"));
            Assert.True(ccw.ResetGDSBlacklist());
            Assert.False(ccw.IsGDSBlacklist(@"C:\Mail"));
        }

        [Fact]
        public void UnprotectedFileMessageNamesTheFile()
        {
            string shown = null;
            tagMESSAGE result = Ui.Run(() => new CCW().ShowDSTUnableProtectFile(IntPtr.Zero, "report.doc", "unprotected.txt"),
                form => { shown = Ui.Text(form); Ui.Click(form, "lbOK"); });
            Assert.Contains("The file report.doc could not be protected from desktop search tools.", shown);
            Assert.Contains("View the list of files", shown);
            Assert.Equal(tagACTION.OK, result.ACTION);
        }
    }
}
