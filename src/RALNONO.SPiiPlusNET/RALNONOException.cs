/*
 * Defines an exception that keeps a numeric error code with its message, taken from an ErrorCodes
 * value cast to int or from a plain integer.
 */
using RALNONO.SPiiPlusNET;
using System;

namespace RALNONO.SPiiPlusNET
{
    public class RALNONOException : Exception
    {
        private int _code;

        public RALNONOException(ErrorCodes code, string message = "") : base(message)
        {
            _code = (int)code;
        }

        public RALNONOException(int code, string message = "") : base(message)
        {
            _code = code;
        }

        /// <summary>
        /// Holds whichever integer a constructor stored, so an ErrorCodes value comes back as its
        /// numeric value.
        /// </summary>
        public int ErrorCode => _code;
    }
}

internal class ILLicenseModule
{
    public ILLicenseModule()
    {
    }
}
