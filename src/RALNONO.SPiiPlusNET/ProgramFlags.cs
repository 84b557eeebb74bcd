/*
 * Program flags that combine with |: each named member is one bit from 0x1 to 0x200, while
 * ACSC_ALL, being -1, has every bit set.
 */
using System;

namespace RALNONO.SPiiPlusNET
{
  [System.Flags]
  public enum ProgramFlags : int
  {
    ACSC_NONE        = 0,
    ACSC_PFLAGS_NOAUTO  = 0x1,
    ACSC_PFLAGS_NOEDIT = 0x2,
    ACSC_PFLAGS_DYNAMIC = 0x4,
    ACSC_PFLAGS_JIT  = 0x8,
    ACSC_PFLAGS_PRIVLG = 0x10,
    ACSC_PFLAGS_DEBUG = 0x20,
    ACSC_PFLAGS_NOVIEW = 0x40,
    ACSC_PFLAGS_NOEDIT2 = 0x80,
    ACSC_PFLAGS_NOVIEW2 = 0x100,
    ACSC_PFLAGS_PRIVLG2 = 0x200,
    ACSC_ALL = -1,
  }
}
