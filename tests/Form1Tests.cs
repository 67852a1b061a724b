/*
 * Unit tests that build a Form1 without showing it and reach its private controls and port by
 * reflection. Pole fetches a field by name, Klikni raises a button's Click, and each test then
 * asserts on Text, BackColor or the caret; each form is disposed by its using block.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SyteNo.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Only non-public instance fields of Form1 are searched; a wrong name makes GetField
        /// return null so GetValue throws NullReferenceException, and a wrong T throws
        /// InvalidCastException.
        /// </summary>
        internal static T Pole<T>(Form1 formular, string jmeno)
        {
            return (T)typeof(Form1).GetField(jmeno, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(formular);
        }

        // Raises the button's Click event, as PerformClick would on a shown form.
        static void Klikni(Button tlacitko)
        {
            // OnClick is protected, so it is fetched from Control by reflection; the button's
            // Click handlers run synchronously on the test thread before the asserts.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tlacitko, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void BezZarizeni_PortZustaneZavrenyAStavBezeZmeny()
        {
            using (var formular = new Form1())
            {
                Assert.False(Pole<System.IO.Ports.SerialPort>(formular, "uart").IsOpen);
                Assert.Equal("Stav", Pole<Label>(formular, "stav").Text);
            }
        }

        [Fact]
        public void VycistiMety_VyprazdniBoxy_ATimerSmazeInformaci()
        {
            using (var formular = new Form1())
            {
                foreach (var jmeno in new[] { "meta1", "meta2", "meta3", "meta4" })
                {
                    var meta = Pole<RichTextBox>(formular, jmeno);
                    meta.Text = "12:00:00";
                    meta.BackColor = Color.Yellow;
                }
                var informace = Pole<RichTextBox>(formular, "informace");

                Klikni(Pole<Button>(formular, "clear_mety"));

                foreach (var jmeno in new[] { "meta1", "meta2", "meta3", "meta4" })
                {
                    Assert.Equal("", Pole<RichTextBox>(formular, jmeno).Text);
                    Assert.Equal(Color.White, Pole<RichTextBox>(formular, jmeno).BackColor);
                }
                Assert.Equal("Obsah z boxu odsranen", informace.Text);

                // The text is expected to be cleared later by a timer, which ticks only while
                // messages are pumped, so the loop calls DoEvents until the box empties or 3
                // seconds pass and the assert fails instead of hanging.
                var konec = DateTime.Now.AddSeconds(3);
                while (informace.Text != "" && DateTime.Now < konec)
                    Application.DoEvents();
                Assert.Equal("", informace.Text);
            }
        }

        [Fact]
        public void VycistiCasy_VyprazdniLog()
        {
            using (var formular = new Form1())
            {
                var casy = Pole<RichTextBox>(formular, "casy");
                casy.Text = "12:00:00    1. meta\n";

                Klikni(Pole<Button>(formular, "clear_casy"));

                Assert.Equal("", casy.Text);
            }
        }

        [Fact]
        public void Rolovani_ZapnuteSkociNaKonec_VypnuteNechaPohled()
        {
            using (var formular = new Form1())
            {
                var casy = Pole<RichTextBox>(formular, "casy");
                var rolovani = Pole<CheckBox>(formular, "rolovani");

                // Rolling is never set before this line, so its initial state applies: appending
                // is expected to put the caret at the end, while after unchecking a caret set to 0
                // is expected to stay there.
                casy.Text += "12:00:00    1. meta\n";
                Assert.Equal(casy.Text.Length, casy.SelectionStart);

                rolovani.Checked = false;
                casy.SelectionStart = 0;
                casy.Text += "12:00:01    2. meta\n";
                Assert.Equal(0, casy.SelectionStart);
            }
        }
    }
}
