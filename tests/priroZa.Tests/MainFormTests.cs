/*
 * Exercises MainForm through reflection on its private fields and its private button_Click
 * handler, sharing one running program with the other test classes through the "program"
 * collection fixture. The first test inspects the form the fixture started: its WCF host answers
 * over HTTP, and closing the form closes the host. The other tests build fresh forms, so
 * MainForm's constructor runs again with the shared directory present or moved away, and they read
 * the text its buttons leave in the output boxes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using priroZa.WCF;
using Xunit;

namespace priroZa.Tests
{
    [Collection("program")]
    public class MainFormTests
    {
        private readonly ProgramFixture _program;

        public MainFormTests(ProgramFixture program)
        {
            _program = program;
        }

        [Fact]
        public void Start_opens_the_service_at_its_address_starts_three_readers_and_closing_closes_it()
        {
            var host = ProgramFixture.Member<ServiceHost>(_program.Form, "_sapWcfHost");
            var readers = ProgramFixture.Member<List<Thread>>(_program.Form, "_readFileThreads");
            Assert.Equal(3, readers.Count(t => t.IsAlive && t.IsBackground));
            Assert.Equal(CommunicationState.Opened, host.State);

            // The client uses the host's own first endpoint address, so the test follows whatever
            // address the program configured.
            using (var factory = new ChannelFactory<ISapWcfService>(new BasicHttpBinding(), host.Description.Endpoints[0].Address))
            {
                string msg;
                Assert.Null(factory.CreateChannel().GetPurchaseOrder("123", out msg));
                Assert.Equal("未找到采购单123", msg);
            }

            // Close must run on the form's UI thread; Control.Invoke waits until it has finished,
            // so the host state is checked only after closing.
            _program.Form.Invoke(new Action(_program.Form.Close));
            Assert.Equal(CommunicationState.Closed, host.State);
        }

        [Fact]
        public void Sign_on_succeeds_with_the_share_and_a_failure_is_only_logged()
        {
            string logDir = new ResourceManager("priroZa.Properties.Resources", typeof(MainForm).Assembly).GetString("LogDir");
            // Counts marker occurrences across all files in the LogDir resource folder: splitting
            // on the marker gives one more piece than there are markers, so text with two markers
            // yields 3 pieces and counts 2.
            Func<int> logged = () => Directory.Exists(logDir) ? Directory.GetFiles(logDir).Sum(f => File.ReadAllText(f).Split(new[] { "已链接： " }, StringSplitOptions.None).Length - 1) : 0;
            int before = logged();
            new MainForm().Dispose();
            // With the shared directory in place, building and disposing a form adds no marker
            // line.
            Assert.Equal(before, logged());
            // Moving the directory away makes sign-on fail; the form must still get its WCF host,
            // and exactly one marker line must be added, and the finally block restores the folder
            // for the readers and later tests.
            Directory.Move(_program.SapDir, _program.SapDir + ".away");
            try
            {
                using (var form = new MainForm())
                    Assert.NotNull(ProgramFixture.Member<ServiceHost>(form, "_sapWcfHost"));
            }
            finally
            {
                Directory.Move(_program.SapDir + ".away", _program.SapDir);
            }
            Assert.Equal(before + 1, logged());
        }

        /// <summary>
        /// Builds a fresh form, optionally fills an input box, and calls the private button_Click
        /// with the named button as sender. It returns the named output box's text and disposes the
        /// form.
        /// </summary>
        private static string Click(string button, string textBox, string input = null, string inputBox = null)
        {
            using (var form = new MainForm())
            {
                if (input != null)
                    ProgramFixture.Member<TextBox>(form, inputBox).Text = input;
                typeof(MainForm).GetMethod("button_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { ProgramFixture.Member<Button>(form, button), EventArgs.Empty });
                return ProgramFixture.Member<TextBox>(form, textBox).Text;
            }
        }

        [Fact]
        public void Date_button_shows_the_date_from_the_erp()
        {
            // The expected value comes from the test process's own clock, formatted as yyyy-MM-dd.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Click("button1", "textBox1"));
        }

        [Fact]
        public void Purchase_order_button_shows_the_order_or_that_it_is_missing()
        {
            // With no input the form's default order number is used, which the expected text shows
            // is 4507524081 with items 00010 and 00020.
            string text = Click("button2", "textBox3");
            Assert.StartsWith("PO_NUMBER(采购单号)=4507524081,", text);
            Assert.Contains("PO_ITEM(行号)=00010,", text);
            Assert.Contains("PO_ITEM(行号)=00020,", text);
            Assert.Equal("未找到采购单123", Click("button2", "textBox3", "123", "textBox2"));
        }

        [Fact]
        public void Material_document_button_shows_why_a_never_posted_document_is_not_reversed()
        {
            // Document 4507524081 was never posted in the ERP stub, so the reversal reports it
            // missing.
            Assert.Equal("物料凭证4507524081不存在", Click("button3", "textBox3"));
        }
    }
}
