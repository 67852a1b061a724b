/*
 * Finds a serial port whose device sends "setup", then logs the arrival time whenever exactly "1",
 * "2", "3" or "4" is received. The constructor probes the ports before the window exists, and
 * OnLoad exits the application if none stayed open. Incoming text goes from the port's
 * DataReceived thread through BeginInvoke to displayText on the UI thread. That call stamps the
 * time into the matching box, appends a line to the log and starts timer1, whose tick clears the
 * status text again.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;

namespace SyteNo
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // The date is taken once at construction and is not refreshed while the application
            // runs.
            datum.Text = DateTime.Now.ToShortDateString();
            dostupnostPortu();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Every failed probe in dostupnostPortu closes uart, so the port is open here only if
            // some device sent "setup" in time.
            if(uart.IsOpen == false)
            {
                MessageBox.Show("Prosím připojte zařízení a znovu spusťte aplikaci!", "Zařízení nenalezeno!", MessageBoxButtons.OK);
                Application.Exit();
            }
        }

        /// <summary>
        /// Tries the ports in the order GetPortNames returns them. On the first port that yields
        /// "setup" within 2000 ms, it stops and leaves uart open. A timeout or any other exception
        /// closes that port and moves on to the next one.
        /// </summary>
        void dostupnostPortu()
        {
            SerialPort port;
            string[] all_ports = SerialPort.GetPortNames();

            for (int i = 0; i < all_ports.Length; i++)
            {
                string PortName = all_ports[i];
                port = new SerialPort(PortName);
                if (port.IsOpen == false)
                {
                    uart.PortName = PortName;
                    try
                    {
                        uart.Open();
                        uart.BaudRate = 9600;
                        uart.ReadTimeout = 2000;
                        // ReadTo blocks until "setup" arrives and consumes the text up to and
                        // including it, so that text never reaches displayText.
                        uart.ReadTo("setup");
                        stav_bar.Value = 100;
                        stav.Text = "Zařízení je připojeno";
                        break;
                    }
                    catch(TimeoutException)
                    {
                        uart.Close();
                    }
                    catch(Exception)
                    {
                        uart.Close();
                        continue;
                    }
                }
            }
        }

        private void uart_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // DataReceived is raised off the UI thread, so the controls are updated through BeginInvoke,
            // which does not wait for the UI thread (its Close of the port waits for this thread), and
            // each chunk travels with its call. Until the window exists the port search owns the port.
            if (!IsHandleCreated)
                return;
            this.BeginInvoke(new EventHandler(displayText), uart.ReadExisting(), EventArgs.Empty);
        }

        /// <summary>
        /// The whole received chunk is compared, so "12" or "1\r\n" matches no box. For such a
        /// chunk only the status text is set and the timer is started.
        /// </summary>
        private void displayText(object o, EventArgs e)
        {
            string rxString = (string)o;
            informace.Text = "Prichazi data";
            if (rxString == "1")
            {
                meta1.Text = DateTime.Now.ToLongTimeString();
                meta1.BackColor = Color.Yellow;
                meta1.ForeColor = Color.Blue;
                casy.Text += DateTime.Now.ToLongTimeString();
                casy.Text += "    " + rxString + ". meta" + "\n";
            }
            if (rxString == "2")
            {
                meta2.Text = DateTime.Now.ToLongTimeString();
                meta2.BackColor = Color.Yellow;
                meta2.ForeColor = Color.Blue;
                casy.Text += DateTime.Now.ToLongTimeString();
                casy.Text += "    " + rxString + ". meta" + "\n";
            }
            if (rxString == "3")
            {
                meta3.Text = DateTime.Now.ToLongTimeString();
                meta3.BackColor = Color.Yellow;
                meta3.ForeColor = Color.Blue;
                casy.Text += DateTime.Now.ToLongTimeString();
                casy.Text += "    " + rxString + ". meta" + "\n";
            }
            if (rxString == "4")
            {
                meta4.Text = DateTime.Now.ToLongTimeString();
                meta4.BackColor = Color.Yellow;
                meta4.ForeColor = Color.Blue;
                casy.Text += DateTime.Now.ToLongTimeString();
                casy.Text += "    " + rxString + ". meta" + "\n";
            }
            meta1.SelectionAlignment = HorizontalAlignment.Center;
            meta2.SelectionAlignment = HorizontalAlignment.Center;
            meta3.SelectionAlignment = HorizontalAlignment.Center;
            meta4.SelectionAlignment = HorizontalAlignment.Center;
            // Starting an already running timer does not extend it, so the status text can clear
            // before a full interval has passed.
            timer1.Start();
        }

        void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (uart.IsOpen)
            {
                // DTR is raised just before the port is closed. Dispose runs whether or not the
                // port was open.
                uart.DtrEnable = true;
                uart.Close();
            }
            uart.Dispose();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The first tick comes after the designer's 1000 ms. From then on, each message set
            // before a Start is cleared after 500 ms.
            timer1.Interval = 500;
            timer1.Stop();
            informace.Text = "";
        }

        private void casy_TextChanged(object sender, EventArgs e)
        {
            // Moving the caret to the end and scrolling keeps the newest log line in view. When
            // Rolování is unchecked, the view stays where it is.
            if (rolovani.CheckState == CheckState.Checked)
            {
                casy.SelectionStart = casy.Text.Length;
                casy.ScrollToCaret();
            }
        }

        private void clear_mety_Click(object sender, EventArgs e)
        {
            meta1.Clear();
            meta2.Clear();
            meta3.Clear();
            meta4.Clear();
            meta1.BackColor = Color.White;
            meta2.BackColor = Color.White;
            meta3.BackColor = Color.White;
            meta4.BackColor = Color.White;
            informace.Text = "Obsah z boxu odsranen";
            timer1.Start();
        }

        private void clear_casy_Click(object sender, EventArgs e)
        {
            // Only the log is cleared; the four time boxes keep their values and colours.
            casy.Clear();
        }
    }
}
