/*
 * Sequential record naming one PCI device by bus, slot and function number.
 */
using System.Runtime.InteropServices;


namespace RALNONO.SPiiPlusNET
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ACSC_PCI_SLOT
    {
        public uint BusNumber;
        public uint SlotNumber;		    /**< Slot number*/
        public uint Function;		    /**< Function number*/
    }
}
