using RALNONO.SPiiPlusNET;

namespace RALNONO.SPiiPlusNET.Tests
{
    /// <summary>
    /// Opens a connection to a fresh stand-in controller, as a program does. Tests use Ethernet
    /// on this machine: CloseSimulator closes every simulator connection, so only the test of
    /// the simulator itself uses one.
    /// </summary>
    internal static class TestController
    {
        public static Api Open()
        {
            var api = new Api();
            api.OpenCommEthernetTCP("127.0.0.1", 701);
            return api;
        }
    }
}
