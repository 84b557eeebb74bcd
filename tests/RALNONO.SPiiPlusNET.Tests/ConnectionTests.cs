/*
 * xUnit tests of connecting: each test opens its own Api, either directly on one kind of link or
 * through TestController. The tests check commands, closing, and the errors raised afterwards.
 */
using RALNONO.SPiiPlusNET;
using Xunit;

namespace RALNONO.SPiiPlusNET.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void OpensCommandsReadsBackAndCloses()
        {
            var api = new Api();
            // TCP to the loopback address on port 701. IsConnected follows the open and the close.
            api.OpenCommEthernetTCP("127.0.0.1", 701);
            Assert.True(api.IsConnected);

            api.Command("GLOBAL REAL SPEED");
            api.Command("SPEED=12.5");
            Assert.Equal("12.5", api.Transaction("?SPEED").Trim());

            api.CloseComm();
            Assert.False(api.IsConnected);
        }

        [Fact]
        public void EveryConnectionKindOpensItsOwnController()
        {
            var simulator = new Api();
            simulator.OpenCommSimulator();
            var udp = new Api();
            udp.OpenCommEthernetUDP("127.0.0.1", 700);
            var ethernet = new Api();
            ethernet.OpenCommEthernet("127.0.0.1", 701);

            simulator.Command("GLOBAL INT N");
            simulator.Command("N=3");
            Assert.Equal("3", simulator.Transaction("?N").Trim());
            // N is declared only on the simulator, so the same query over UDP throws, showing each
            // Api talks to its own controller.
            Assert.Throws<RALNONOException>(() => udp.Transaction("?N"));

            udp.CloseComm();
            ethernet.CloseComm();
            // After CloseSimulator, the simulator Api rejects any transaction.
            simulator.CloseSimulator();
            Assert.Throws<RALNONOException>(() => simulator.Transaction("?1"));
        }

        [Fact]
        public void CommandAfterCloseThrowsTheLastError()
        {
            var api = TestController.Open();
            api.CloseComm();

            var e = Assert.Throws<RALNONOException>(() => api.Command("?1"));
            // The exception carries the code GetLastError reports and the text GetErrorString
            // gives for that code.
            Assert.Equal(api.GetLastError(), e.ErrorCode);
            Assert.Equal(api.GetErrorString(e.ErrorCode), e.Message);
        }

        [Fact]
        public void UnparsableCommandThrowsSyntaxError()
        {
            var api = TestController.Open();
            try
            {
                var e = Assert.Throws<RALNONOException>(() => api.Command("THIS IS NOT A COMMAND"));
                // An unparsable line gives 1001 with the message Syntax error.
                Assert.Equal(1001, e.ErrorCode);
                Assert.Equal("Syntax error", e.Message);
            }
            finally
            {
                api.CloseComm();
            }
        }
    }
}
