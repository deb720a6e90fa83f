using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using KeyAccess;
using Xunit;

namespace Program.Tests
{
    // KeyAccess up to the HASP key check: the stand-in has no key attached, so each call
    // stops where a real key would be needed. No test takes a path that shows a MessageBox.
    public class KeyAccessTests
    {
        [Fact]
        public void CheckHaspFindsNoKey()
        {
            Assert.False(Security.Instance.CheckHasp());
        }

        [Fact]
        public void ReadAndWriteBlockFailWithKeyNotFound()
        {
            ApplicationException read = Assert.Throws<ApplicationException>(() => Security.Instance.ReadBlock(0, 10));
            Assert.Equal("Read Block failed: A HASP with specified passwords was not found", read.Message);

            ApplicationException write = Assert.Throws<ApplicationException>(() => Security.Instance.WriteBlock(0, new byte[20]));
            Assert.Equal("Write Block failed: A HASP with specified passwords was not found", write.Message);
        }

        [Fact]
        public void ReadAndWriteBlockRefuseZeroWords()
        {
            ApplicationException read = Assert.Throws<ApplicationException>(() => Security.Instance.ReadBlock(0, 0));
            Assert.Equal("Read Block failed: Invalid data length", read.Message);

            ApplicationException write = Assert.Throws<ApplicationException>(() => Security.Instance.WriteBlock(0, new byte[1]));
            Assert.Equal("Write Block failed: Invalid data length", write.Message);
        }

        [Fact]
        public void ValidatingRefusesBadIdAndSecretAndAcceptsGoodOnes()
        {
            using (KeyAccess.KeyAccess form = new KeyAccess.KeyAccess())
            {
                string error;
                Assert.True(Refused(form, "_clientID", "abc", out error));
                Assert.Equal("Invalid client ID", error);
                Assert.False(Refused(form, "_clientID", "1973", out error));
                Assert.Equal("", error);

                Assert.True(Refused(form, "_secret", "not a guid", out error));
                Assert.Equal("Invalid GUID", error);
                Assert.False(Refused(form, "_secret", "11111111-2222-3333-4444-555555555555", out error));
                Assert.Equal("", error);
            }
        }

        // Raises the text box's Validating event, as leaving the box does, through the handler the form
        // wired; returns whether it was cancelled, and the error the form's ErrorProvider shows beside the box.
        private static bool Refused(KeyAccess.KeyAccess form, string box, string text, out string error)
        {
            const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
            TextBox textBox = (TextBox)typeof(KeyAccess.KeyAccess).GetField(box, Private).GetValue(form);
            ErrorProvider errorProvider = (ErrorProvider)typeof(KeyAccess.KeyAccess).GetField("errorProvider", Private).GetValue(form);

            textBox.Text = text;
            CancelEventArgs e = new CancelEventArgs();
            typeof(Control).GetMethod("OnValidating", Private).Invoke(textBox, new object[] { e });
            error = errorProvider.GetError(textBox);
            return e.Cancel;
        }
    }
}
