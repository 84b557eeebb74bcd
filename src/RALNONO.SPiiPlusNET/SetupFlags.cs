/*
 * Setup flags combined with |. ACSC_ALL, being -1, sets every bit, named or not.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
  [Flags]
  public enum SetupFlags : int
  {
    ACSC_NONE = 0,
    ACSC_S_SETUP_ENHPROT = 0x10,
    ACSC_S_SETUP_CONFPROT = 0x20,
    ACSC_S_SETUP_BUFPROT = 0x20000,
    ACSC_S_SETUP_VARPROT = 0x40000,
    ACSC_S_SETUP_BUFPROT2 = 0x1000000,
    ACSC_ALL = -1,
  }
}
