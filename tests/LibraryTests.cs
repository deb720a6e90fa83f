using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using SecurityCore;
using Synolio.WindowsControls.AutoResize;
using Xunit;

namespace Program.Tests
{
    public class SampleSection
    {
        public string Name;
        public int Count;
    }

    public class LibraryTests
    {
        [Fact]
        public void RsaClientEnvelopeIsDecryptedByServer()
        {
            RSAServer server = new RSAServer();
            RSAKey publicKey = new RSAKey();
            publicKey.Memento = server.RSAKey.Memento;
            RSAClient client = new RSAClient();
            client.RSAKey = publicKey;

            AESKeyPair keyPair = new AESManager().AESKeyPair;
            Envelope envelope = new Envelope();
            envelope.AESKeyPair = keyPair;
            envelope.Secret = Encoding.ASCII.GetBytes("client 42");

            Envelope opened = server.DecryptEnvelope(client.EncryptEnvelope(envelope));
            Assert.Equal(keyPair.Key, opened.AESKeyPair.Key);
            Assert.Equal(keyPair.IV, opened.AESKeyPair.IV);
            Assert.Equal("client 42", Encoding.ASCII.GetString(opened.Secret));

            RSAKey privateKey = new RSAKey();
            privateKey.PrivateMemento = server.RSAKey.PrivateMemento;
            RSAServer restored = new RSAServer();
            restored.RSAKey = privateKey;
            Assert.Equal(envelope.Secret, restored.DecryptEnvelope(client.EncryptEnvelope(envelope)).Secret);
        }

        [Fact]
        public void AesManagerDecryptsWithKeyPairPassedAsMemento()
        {
            AESManager sender = new AESManager();
            byte[] plain = Encoding.ASCII.GetBytes(new string('x', 250) + "end");
            byte[] cipher = sender.Encrypt(plain);
            Assert.NotEqual(plain, cipher);

            AESKeyPair keyPair = new AESKeyPair();
            keyPair.Memento = sender.AESKeyPair.Memento;
            Assert.Equal(plain, new AESManager(keyPair).Decrypt(cipher));
        }

        [Fact]
        public void ConfigSectionHandlerBuildsTheTypeNamedBySection()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<SampleSection type=\"Program.Tests.SampleSection, Program.Tests\"><Name>Furnace 1</Name><Count>3</Count></SampleSection>");
            SampleSection section = (SampleSection)new ConfigSectionHandler.ConfigSectionHandler().Create(null, null, doc.DocumentElement);
            Assert.Equal("Furnace 1", section.Name);
            Assert.Equal(3, section.Count);
        }

        [Fact]
        public void ModuleRelayClientRaisesMessageArrived()
        {
            ModuleRelay.Client client = new ModuleRelay.Client();
            byte[] received = null;
            client.MessageArrived += delegate(byte[] message) { received = message; };
            client.Send(new byte[] { 1, 2, 3 });
            Assert.Equal(new byte[] { 1, 2, 3 }, received);
            new ModuleRelay.Client().Send(new byte[] { 4 }); // nobody observes it: nothing is raised
        }

        [Fact]
        public void ResizeControlScalesChildrenWithTheForm()
        {
            using (Form form = new Form())
            {
                form.ClientSize = new Size(200, 100);
                Button button = new Button();
                button.Bounds = new Rectangle(20, 10, 50, 20);
                form.Controls.Add(button);
                ResizeControl resize = new ResizeControl();
                resize.HostContainer = form;
                resize.Enabled = true;

                form.ClientSize = new Size(400, 200);
                Assert.Equal(new Rectangle(40, 20, 100, 40), button.Bounds);
            }
        }
    }
}
