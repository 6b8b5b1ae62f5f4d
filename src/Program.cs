/*
 * On startup, calls AddActualComPort only when ExistsActualPort reports false.
 */
namespace VirtualPinpad
{
    public class Program
    {
        public static void Main()
        {
            if (!ComPort.ExistsActualPort)
                ComPort.AddActualComPort();
        }
    }
}
