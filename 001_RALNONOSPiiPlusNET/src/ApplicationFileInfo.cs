using System;

namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Managed view of an application file, holding attributes and sections as arrays.
    /// </summary>
    public class ApplicationFileInfo
    {
        public string filename;
        public string description;
        public int isNewFile;
        public ErrorCodes errCode;
        public ACSC_APPSL_ATTRIBUTE[] attributes;
        public ACSC_APPSL_SECTION[] sections;

        IntPtr hCppObj;
        /// <summary>
        /// Conversion always yields IntPtr.Zero.
        /// </summary>
        public static implicit operator IntPtr(ApplicationFileInfo info)
        {
            return IntPtr.Zero;
        }
        public ApplicationFileInfo(IntPtr infoHandle)
        {
        }
        /// <summary>
        /// Always returns null whatever the key.
        /// </summary>
        public String GetAttribute (String key)
        {
            String value = null;
            return value;
        }

        public void SetAttribute(String key, String value)
        {
        }

        public void LoadFromNative()
        {
        }

        /// <summary>
        /// Returns 0 without doing any work, whatever isPreview is.
        /// </summary>
        public Int32 SaveToNativeForLoad(Boolean isPreview)
        {
            Int32 nRes = 0;
            return nRes;
        }

        /// <summary>
        /// Returns 0 without doing any work.
        /// </summary>
        public Int32 SaveToNativeForSave()
        {
            Int32 nRes = 0;
            return nRes;
        }
        public IntPtr Handle { get; internal set; }
    }
}
