// Stand-in for the serial event thread of .NET Framework, which Mono lacks: Mono's SerialPort never
// raises DataReceived. This launcher runs the real Program.Main and, while a form holds an open
// SerialPort with bytes waiting, raises that port's DataReceived through SerialPort's internal
// OnDataReceived, waiting for the handler to return before it looks again.
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SyteNo.Stubs
{
    public static class Spoustec
    {
        static readonly MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);

        [STAThread]
        static void Main()
        {
            new Thread(Hlidej) { IsBackground = true }.Start();
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
        }

        static void Hlidej()
        {
            while (true)
            {
                Thread.Sleep(20);
                Form[] formulare;
                try
                {
                    formulare = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue; // a form opened or closed while the list was read
                }
                foreach (var formular in formulare)
                    foreach (var pole in formular.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                        if (pole.FieldType == typeof(SerialPort))
                            VyvolejDataReceived((SerialPort)pole.GetValue(formular));
            }
        }

        // Raises DataReceived when the port is open with bytes waiting, and says whether it did.
        public static bool VyvolejDataReceived(SerialPort port)
        {
            if (!port.IsOpen || port.BytesToRead == 0)
                return false;
            var argumenty = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
            onDataReceived.Invoke(port, new object[] { argumenty });
            return true;
        }
    }
}
