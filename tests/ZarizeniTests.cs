/*
 * Integration tests that run the script zarizeni.py under python3 as the device at /dev/ttyUSB0
 * and watch Form1 react. xUnit builds a new instance per test, so each test gets a fresh script,
 * and Dispose closes its stdin and waits for it to exit. Ohlas writes one report and raises the
 * port's DataReceived on the test thread once bytes arrive. Parallel runs are off because every
 * test uses the same device path.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using SyteNo.Stubs;
using Xunit;
using static SyteNo.Tests.Form1Tests;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyteNo.Tests
{
    // Each test runs with the timing device stand-in linked at /dev/ttyUSB0.
    public class ZarizeniTests : IDisposable
    {
        readonly Process zarizeni;

        public ZarizeniTests()
        {
            zarizeni = Process.Start(new ProcessStartInfo("python3", "zarizeni.py /dev/ttyUSB0")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardInput = true,
            });
            // Waits up to 5 seconds for the script to create the path; nothing fails here if it
            // never appears, so the tests asserting an open port fail instead.
            var konec = DateTime.Now.AddSeconds(5);
            while (!File.Exists("/dev/ttyUSB0") && DateTime.Now < konec)
                Thread.Sleep(50);
        }

        public void Dispose()
        {
            zarizeni.StandardInput.Close();
            zarizeni.WaitForExit();
        }

        // The device reports, and the launcher's raising code delivers it once it has arrived.
        void Ohlas(SerialPort uart, string hlaseni)
        {
            zarizeni.StandardInput.WriteLine(hlaseni);
            // Without Flush the line could stay in the redirected stream's buffer and never reach
            // the script.
            zarizeni.StandardInput.Flush();
            var konec = DateTime.Now.AddSeconds(5);
            // VyvolejDataReceived returns false while the port is closed or empty, so this polls
            // every 20 ms and fails after 5 seconds; a true result means the handler already ran
            // once here.
            while (!Spoustec.VyvolejDataReceived(uart))
            {
                Assert.True(DateTime.Now < konec, "no data from the device");
                Thread.Sleep(20);
            }
            Application.DoEvents(); // the form shows the chunk on its own thread
        }

        [Fact]
        public void Pripojeni_ZarizeniSeSetupZustaneOtevrene()
        {
            using (var formular = new Form1())
            {
                Assert.True(Pole<SerialPort>(formular, "uart").IsOpen);
                Assert.Equal("/dev/ttyUSB0", Pole<SerialPort>(formular, "uart").PortName);
                Assert.Equal("Zařízení je připojeno", Pole<Label>(formular, "stav").Text);
                Assert.Equal(100, Pole<ProgressBar>(formular, "stav_bar").Value);
            }
        }

        [Fact]
        public void Mety_HlaseniDojdeDoBoxuALogu_JinyKusNe()
        {
            using (var formular = new Form1())
            {
                var uart = Pole<SerialPort>(formular, "uart");
                Assert.True(uart.IsOpen); // else Show would block in OnLoad's message box
                formular.Show();
                var casy = Pole<RichTextBox>(formular, "casy");
                // A report other than a single meta number is expected only to set the status
                // text, leaving the log and all four boxes empty.
                Ohlas(uart, "12");
                Assert.Equal("Prichazi data", Pole<RichTextBox>(formular, "informace").Text);
                Assert.Equal("", casy.Text);
                for (int n = 1; n <= 4; n++)
                    Assert.Equal("", Pole<RichTextBox>(formular, "meta" + n).Text);

                for (int n = 1; n <= 4; n++)
                {
                    var meta = Pole<RichTextBox>(formular, "meta" + n);
                    // The time is read before and after the report, so a second ticking over
                    // passes: with pred 12:00:00 the box may show 12:00:00 or 12:00:01.
                    var pred = DateTime.Now.ToLongTimeString();
                    Ohlas(uart, n.ToString());
                    Assert.Contains(meta.Text, new[] { pred, DateTime.Now.ToLongTimeString() });
                    Assert.Equal(Color.Yellow, meta.BackColor);
                    Assert.Equal(Color.Blue, meta.ForeColor);
                    Assert.EndsWith(meta.Text + "    " + n + ". meta\n", casy.Text);
                }
            }
        }

        [Fact]
        public void Mety_HlaseniPredZobrazenimOknaPockaVPortu()
        {
            using (var formular = new Form1())
            {
                var uart = Pole<SerialPort>(formular, "uart");
                Ohlas(uart, "1");
                // The form is not shown yet, so the handler is expected to leave the byte in the
                // port; the raise after Show then delivers it.
                Assert.Equal(1, uart.BytesToRead);

                formular.Show();
                Spoustec.VyvolejDataReceived(uart);
                Application.DoEvents();
                Assert.NotEqual("", Pole<RichTextBox>(formular, "meta1").Text);
            }
        }

        [Fact]
        public void Mety_UdalostPortuNecekaNaVlaknoOkna()
        {
            using (var formular = new Form1())
            {
                var uart = Pole<SerialPort>(formular, "uart");
                Assert.True(uart.IsOpen);
                formular.Show();
                // The report is written directly rather than through Ohlas, so the event can be
                // raised on a separate thread instead of the test thread.
                zarizeni.StandardInput.WriteLine("2");
                zarizeni.StandardInput.Flush();
                Assert.True(SpinWait.SpinUntil(() => uart.BytesToRead > 0, 5000), "no data from the device");

                // Closing the port waits for the event thread, so that thread must not wait for this one.
                var udalost = new Thread(() => Spoustec.VyvolejDataReceived(uart));
                udalost.Start();
                // The test thread pumps no messages until DoEvents below, so a handler that waits
                // for the UI thread blocks past the 3-second Join and fails it.
                Assert.True(udalost.Join(3000), "the event thread waits for the UI thread");
                Application.DoEvents();
                Assert.NotEqual("", Pole<RichTextBox>(formular, "meta2").Text);
            }
        }

        [Fact]
        public void Zavreni_ZavrePort()
        {
            var formular = new Form1();
            var uart = Pole<SerialPort>(formular, "uart");
            Assert.True(uart.IsOpen);
            formular.Show();

            formular.Close();

            Assert.True(uart.DtrEnable);
            Assert.False(uart.IsOpen);
        }
    }
}
