/*
 * Checks the controller's identity, memory, library version, connection list, Ethernet search,
 * flash and registration queries through one Api connection per test. The connection is opened by
 * the field initializer and closed in Dispose, and xUnit builds a fresh instance for every test.
 * Within a test, the controller keeps its state between calls, so later assertions depend on
 * earlier commands.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using RALNONO.SPiiPlusNET;
using Xunit;

namespace RALNONO.SPiiPlusNET.Tests
{
    public class ControllerInfoTests : IDisposable
    {
        private readonly Api api = TestController.Open();

        public void Dispose() => api.CloseComm();

        [Fact]
        public void IdentityAndMemoryComeFromTheControllerState()
        {
            Assert.Equal("3.13.01", api.GetFirmwareVersion());
            Assert.Equal("SI-STANDIN-0001", api.GetSerialNumber());
            Assert.Equal(api.GetVolatileMemoryTotal(), api.GetVolatileMemoryUsage() + api.GetVolatileMemoryFree());

            // Usage is read before the declaration so the comparison measures only the new array.
            // A 1000-element REAL array adds 8000, which is 8 bytes per element.
            double used = api.GetVolatileMemoryUsage();
            api.Command("GLOBAL REAL BIG(1000)");
            Assert.Equal(used + 8000, api.GetVolatileMemoryUsage());
            Assert.True(api.GetNonVolatileMemoryFree() < api.GetNonVolatileMemoryTotal());
        }

        [Fact]
        public void NetLibraryVersionPacksTheAssemblyFileVersion()
        {
            var version = new Version(typeof(Api).Assembly.GetCustomAttribute<AssemblyFileVersionAttribute>().Version);
            uint packed = (uint)(version.Major << 24 | version.Minor << 16 | version.Build << 8 | version.Revision);
            Assert.Equal(packed, api.GetNETLibraryVersion());
        }

        [Fact]
        public void ConnectionsListShowsTheConnectionUntilItIsTerminated()
        {
            // A second connection is opened so the first one can list it and terminate it. The
            // second connection's handle is the key for finding it in the list.
            var other = TestController.Open();
            var info = other.GetConnectionInfo();
            Assert.Equal(ACSC_CONNECTION_TYPE.ACSC_ETHERNET, info.Type);
            Assert.Equal("127.0.0.1", info.EthernetIP);
            Assert.Equal(701, info.EthernetPort);

            var listed = api.GetConnectionsList().Single(c => c.Handle == other.GetACSCHandle());
            Assert.Contains("127.0.0.1", listed.Application);

            // After termination the entry leaves the list, and the terminated Api's own queries
            // throw RALNONOException.
            api.TerminateConnection(listed);
            Assert.DoesNotContain(api.GetConnectionsList(), c => c.Handle == other.GetACSCHandle());
            Assert.Throws<RALNONOException>(() => other.GetConnectionInfo());
        }

        [Fact]
        public void EthernetSearchFindsTheControllersOnTheNetwork()
        {
            // The loopback broadcast address finds exactly the loopback controller. A 10.x
            // broadcast finds none, and no PCI cards are reported.
            var broadcast = IPAddress.Parse("127.255.255.255");
            Assert.Equal(new[] { IPAddress.Loopback }, api.GetEthernetCards(broadcast));

            var found = api.GetEthernetCardsExt(broadcast).Single();
            Assert.Equal(IPAddress.Loopback, found.IpAddress);
            Assert.Equal("SI-STANDIN-0001", found.SerialNumber);
            Assert.Empty(api.GetEthernetCards(IPAddress.Parse("10.255.255.255")));
            Assert.Empty(api.GetPCICards());
        }

        [Fact]
        public void BufferSavedToFlashSurvivesReboot()
        {
            api.LoadBuffer(ProgramBuffer.ACSC_BUFFER_3, "SAVED=1\n");
            api.SetVelocity(Axis.ACSC_AXIS_1, 321);
            api.Command("GLOBAL INT KEPT(2)");
            api.Command("KEPT(1)=8");
            // The axis and buffer arrays each end with ACSC_NONE. The buffer and velocity are
            // changed after saving, so the reboot has to bring back the saved values rather than
            // keep the current ones.
            api.ControllerSaveToFlash(new[] { Axis.ACSC_AXIS_1, Axis.ACSC_NONE }, new[] { ProgramBuffer.ACSC_BUFFER_3, ProgramBuffer.ACSC_NONE }, null, "KEPT");
            api.LoadBuffer(ProgramBuffer.ACSC_BUFFER_3, "CHANGED=1\n");
            api.SetVelocity(Axis.ACSC_AXIS_1, 5);

            // After the reboot, the saved buffer text, velocity 321 and KEPT(1)=8 are all back.
            api.ControllerReboot(10);
            Assert.Equal("SAVED=1\n", api.UploadBuffer(ProgramBuffer.ACSC_BUFFER_3));
            Assert.Equal(321, api.GetVelocity(Axis.ACSC_AXIS_1));
            Assert.Equal(8, api.ReadIntegerScalar("KEPT", 1));

            // A factory default drops the saved state: the buffer uploads as null and KEPT no
            // longer exists.
            api.ControllerFactoryDefault(10);
            Assert.Null(api.UploadBuffer(ProgramBuffer.ACSC_BUFFER_3));
            Assert.Throws<RALNONOException>(() => api.ReadVariable("KEPT"));
        }

        [Fact]
        public void EmergencyStopRegistrationIsKept()
        {
            // Each unregister needs a matching register, so a second unregister throws.
            api.RegisterEmergencyStop();
            api.UnregisterEmergencyStop();
            Assert.Throws<RALNONOException>(() => api.UnregisterEmergencyStop());
        }

        [Fact]
        public void CaptureIsReleasedOnce()
        {
            // As with the emergency stop, each release needs a matching capture, so a second
            // release throws.
            api.CaptureComm();
            api.ReleaseComm();
            Assert.Throws<RALNONOException>(() => api.ReleaseComm());
        }
    }
}
