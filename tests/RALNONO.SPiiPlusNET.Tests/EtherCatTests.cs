/*
 * Queries and drives the controller's EtherCAT network: slave identity, SDO access, process-data
 * mapping, error registers, file download and the error codes for bad arguments. Every test opens
 * its own connection and closes it in a finally block. Mapping ties a declared global variable to
 * a byte offset, linking it to a slave object until UnmapEtherCATInputsOutputs is called.
 */
using System.IO;
using RALNONO.SPiiPlusNET;
using Xunit;

namespace RALNONO.SPiiPlusNET.Tests
{
    /// <summary>
    /// The stand-in's network (standin.h): slave 0 and slave 2 share vendor 0xA11 and product
    /// 0x10001; slave 1 has counted receive errors; all are operational.
    /// </summary>
    public class EtherCatTests
    {
        /// <summary>
        /// Passed as the flags argument to select network 0; the state query also returns this
        /// value.
        /// </summary>
        private const EtherCATFlags Net0 = EtherCATFlags.ACSC_ETHERCAT_NETWORK_0;

        [Fact]
        public void NetworkAndSlaveIdentityQueries()
        {
            var api = TestController.Open();
            try
            {
                Assert.Equal(3, api.GetEtherCATSlavesCount(EtherCATFlags.ACSC_NONE));
                Assert.Equal(Net0, api.GetEtherCATState());
                Assert.Equal(0xA11, api.GetEtherCATSlaveVendorID(0));
                Assert.Equal(0x10001, api.GetEtherCATSlaveProductIDV2(Net0, 0));
                Assert.Equal(0x10000, api.GetEtherCATSlaveRevision(0));
                Assert.Equal(0x10002, api.GetEtherCATSlaveRevisionV2(Net0, 2));
                Assert.Equal(0x3001, api.GetEtherCATSlaveSerialNumber(Net0, 0));
                Assert.Equal(8, api.GetEtherCATSlaveState(0));
                Assert.Equal(1, api.GetEtherCATSlaveType(0xA11, 0x10001));
                Assert.Equal(2, api.GetEtherCATSlaveIndex(0xA11, 0x10001, 2));
                // The async forms hand back an object through GetResult, which is cast before
                // comparison.
                Assert.Equal(0x3002, (double)api.GetResult(api.GetEtherCATSlaveSerialNumberAsync(Net0, 1), 1000));
                Assert.Equal((int)Net0, (int)api.GetResult(api.GetEtherCATStateAsync(), 1000));
            }
            finally
            {
                api.CloseComm();
            }
        }

        [Fact]
        public void SdoValueIsKeptAtItsWidthAndReadBack()
        {
            var api = TestController.Open();
            try
            {
                // Written with the plain network flag, 12.75 is read back with its fraction
                // intact.
                api.WriteSDOValueOverEtherCAT(Net0, 1, 0x2000, 3, 12.75);
                Assert.Equal(12.75, api.ReadSDOValueOverEtherCAT(Net0, 1, 0x2000, 3));
                // With the one-byte flag only the low byte is kept. 300 is 0x12C, so 0x2C, which
                // is 44, is read back.
                api.WriteSDOValueOverEtherCAT(EtherCATFlags.ACSC_ETHERCAT_1BYTE, 1, 0x2000, 3, 300);
                Assert.Equal(44, (double)api.GetResult(api.ReadSDOValueOverEtherCATAsync(Net0, 1, 0x2000, 3), 1000));
            }
            finally
            {
                api.CloseComm();
            }
        }

        [Fact]
        public void MappedVariablesReadInputsAndDriveOutputsUntilUnmapped()
        {
            var api = TestController.Open();
            try
            {
                api.Command("GLOBAL INT OUTV, INV");
                int output = (int)api.GetEtherCATSlaveOffset("OUT1", 2);
                int input = (int)api.GetEtherCATSlaveOffsetV2(Net0, "IN2", 1);
                // Offsets are byte positions: OUT1 of slave 2 is at 12 and IN2 of slave 1 is at
                // 16.
                Assert.Equal(12, output);
                Assert.Equal(16, input);
                api.MapEtherCATOutput(EtherCATFlags.ACSC_ETHERCAT_4BYTES, output, "OUTV");
                api.MapEtherCATInput(EtherCATFlags.ACSC_NONE, input, "INV");

                // With the output mapped, setting OUTV shows -123 in object 0x7000 subindex 2 of
                // slave 2. Writing 77 to object 0x6000 subindex 3 of slave 1 then shows up in INV.
                api.Command("OUTV=-123");
                Assert.Equal(-123, api.ReadSDOValueOverEtherCAT(Net0, 2, 0x7000, 2));
                api.WriteSDOValueOverEtherCAT(Net0, 1, 0x6000, 3, 77);
                Assert.Equal("77", api.Transaction("?INV").Trim());

                // After unmapping, neither direction is linked any more. OUTV=5 and the SDO write
                // of 9 leave the earlier values, -123 and 77, in place.
                api.UnmapEtherCATInputsOutputs();
                api.Command("OUTV=5");
                api.WriteSDOValueOverEtherCAT(Net0, 1, 0x6000, 3, 9);
                Assert.Equal(-123, api.ReadSDOValueOverEtherCAT(Net0, 2, 0x7000, 2));
                Assert.Equal("77", api.Transaction("?INV").Trim());
            }
            finally
            {
                api.CloseComm();
            }
        }

        [Fact]
        public void ClearingTheReceiveErrorRegisterClearsTheNetworkError()
        {
            var api = TestController.Open();
            try
            {
                // Register 0x300 of slave 1 reads 2. Clearing it also clears the network error
                // value from 0b010 to 0.
                Assert.Equal(0b010, api.GetEtherCATError());
                Assert.Equal(2, api.GetEtherCATSlaveRegister(EtherCATFlags.ACSC_ETHERCAT_1BYTE, 1, 0x300));
                api.ClearEtherCATSlaveRegister(EtherCATFlags.ACSC_NONE, 1, 0x300);
                Assert.Equal(0, api.GetEtherCATSlaveRegister(EtherCATFlags.ACSC_NONE, 1, 0x300));
                Assert.Equal(0, api.GetEtherCATError());
            }
            finally
            {
                api.CloseComm();
            }
        }

        [Fact]
        public void DownloadsAnExistingFileOnly()
        {
            var api = TestController.Open();
            // GetTempFileName creates the file, so the first download has a real file to send. The
            // .none path does not exist and fails with 195, and the temp file is deleted in the
            // finally block.
            var path = Path.GetTempFileName();
            try
            {
                api.DownloadFileOverEtherCAT(path, "firmware.bin", 2);
                var e = Assert.Throws<RALNONOException>(() => api.DownloadFileOverEtherCAT(path + ".none", "firmware.bin", 2));
                Assert.Equal(195, e.ErrorCode);
            }
            finally
            {
                File.Delete(path);
                api.CloseComm();
            }
        }

        [Fact]
        public void BadSlaveNetworkObjectOrOffsetFails()
        {
            var api = TestController.Open();
            try
            {
                // The network has three slaves, so only indices 0 to 2 are valid; index 3 gives
                // 1240 with this message.
                var e = Assert.Throws<RALNONOException>(() => api.GetEtherCATSlaveVendorID(3));
                Assert.Equal(1240, e.ErrorCode);
                Assert.Equal("EtherCAT slave index outside the network", e.Message);
                // Network 1 gives 1241, reading object 0x2000 subindex 1 of slave 0 gives 1016,
                // and index query 3 gives 1244.
                e = Assert.Throws<RALNONOException>(() => api.GetEtherCATSlaveStateV2(EtherCATFlags.ACSC_ETHERCAT_NETWORK_1, 0));
                Assert.Equal(1241, e.ErrorCode);
                e = Assert.Throws<RALNONOException>(() => api.ReadSDOValueOverEtherCAT(Net0, 0, 0x2000, 1));
                Assert.Equal(1016, e.ErrorCode);
                e = Assert.Throws<RALNONOException>(() => api.GetEtherCATSlaveIndex(0xA11, 0x10001, 3));
                Assert.Equal(1244, e.ErrorCode);
                api.Command("GLOBAL INT A, B");
                // The four-byte output at offset 4 covers bytes 4 to 7, so a one-byte output at 7
                // overlaps it and fails with 1246. An input at offset 32 gives 1242.
                api.MapEtherCATOutput(EtherCATFlags.ACSC_ETHERCAT_4BYTES, 4, "A");
                e = Assert.Throws<RALNONOException>(() => api.MapEtherCATOutput(EtherCATFlags.ACSC_ETHERCAT_1BYTE, 7, "B"));
                Assert.Equal(1246, e.ErrorCode);
                e = Assert.Throws<RALNONOException>(() => api.MapEtherCATInput(EtherCATFlags.ACSC_NONE, 32, "B"));
                Assert.Equal(1242, e.ErrorCode);
            }
            finally
            {
                api.CloseComm();
            }
        }
    }
}
