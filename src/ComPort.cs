/*
 * Reports whether a fixed serial port name is present and runs an external setup executable with
 * fixed arguments to install a port pair whose second name is that port.
 */
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;

namespace VirtualPinpad
{
    public class ComPort
    {
        private static string COMMAND = "install Portname=COM198 Portname=COM199";
        private static string ACTUAL_COM_PORT = "COM199";
        private static string COM_0_COM = "Com0Com\\setupc.exe";

        public static bool ExistsActualPort
        {
            get
            {
                var comport = ACTUAL_COM_PORT;
                // Compares names exactly, so a differently cased name does not match.
                return SerialPort.GetPortNames().Contains(comport);
            }
        }

        internal static void AddActualComPort()
        {
            var processInfo = new ProcessStartInfo(COM_0_COM)
            {
                Arguments = COMMAND,
                UseShellExecute = false
            };
            using Process cmd = Process.Start(processInfo);
            // Blocks until setup exits, so callers continue only after the install attempt
            // finishes.
            cmd.WaitForExit();
        }
    }
}
