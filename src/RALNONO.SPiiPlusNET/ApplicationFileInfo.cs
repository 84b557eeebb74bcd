using System;
using System.Runtime.InteropServices;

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
        /// Conversion yields the native record, IntPtr.Zero once FreeApplication released it.
        /// </summary>
        public static implicit operator IntPtr(ApplicationFileInfo info)
        {
            return info.Handle;
        }
        public ApplicationFileInfo(IntPtr infoHandle)
        {
            Handle = infoHandle;
            LoadFromNative();
        }
        /// <summary>
        /// The value of the attribute with this key, or null when there is none.
        /// </summary>
        public String GetAttribute (String key)
        {
            String value = null;
            for (int i = 0; attributes != null && i < attributes.Length; i++)
                if (attributes[i].key.Value == key)
                    value = attributes[i].value.Value;
            return value;
        }

        public void SetAttribute(String key, String value)
        {
            int index = attributes == null ? -1 : Array.FindIndex(attributes, a => a.key.Value == key);
            if (index < 0)
            {
                index = attributes == null ? 0 : attributes.Length;
                Array.Resize(ref attributes, index + 1);
                attributes[index].key.Value = key;
            }
            attributes[index].value.Value = value;
        }

        public void LoadFromNative()
        {
            if (Handle == IntPtr.Zero)
                return;
            ACSC_APPSL_INFO_NATIVE native = Marshal.PtrToStructure<ACSC_APPSL_INFO_NATIVE>(Handle);
            filename = native.filename;
            description = native.description;
            isNewFile = native.isNewFile;
            errCode = native.errCode;
            attributes = ReadArray<ACSC_APPSL_ATTRIBUTE>(native.attributes, native.attributes_num);
            sections = ReadArray<ACSC_APPSL_SECTION>(native.sections, native.sections_num);
        }

        /// <summary>
        /// Writes the managed info to the native record. In a preview, returns the index of the
        /// only section in use, whose text the preview returns; otherwise a negative value.
        /// </summary>
        public Int32 SaveToNativeForLoad(Boolean isPreview)
        {
            Int32 nRes = SaveToNative();
            return isPreview ? nRes : -1;
        }

        /// <summary>
        /// Writes the managed info to the native record and returns the index of the only section
        /// in use, whose text a save to memory returns, or a negative value when there is none.
        /// </summary>
        public Int32 SaveToNativeForSave()
        {
            Int32 nRes = SaveToNative();
            return nRes;
        }
        public IntPtr Handle { get; internal set; }

        Int32 SaveToNative()
        {
            if (Handle == IntPtr.Zero)
                return -1;
            ACSC_APPSL_INFO_NATIVE native = Marshal.PtrToStructure<ACSC_APPSL_INFO_NATIVE>(Handle);
            if (native.filename.Value != filename)
                native.filename.Value = filename;
            if (native.description.Value != description)
                native.description.Value = description;
            native.isNewFile = isNewFile;
            native.errCode = errCode;
            WriteArray(attributes, ref native.attributes, ref native.attributes_num);
            WriteArray(sections, ref native.sections, ref native.sections_num);
            Marshal.StructureToPtr(native, Handle, false);
            int index = -1, inUse = 0;
            for (int i = 0; i < native.sections_num; i++)
                if (sections[i].inuse != 0)
                {
                    index = i;
                    inUse++;
                }
            return inUse == 1 ? index : -1;
        }

        static T[] ReadArray<T>(IntPtr items, uint count)
        {
            T[] array = new T[count];
            for (int i = 0; i < array.Length; i++)
                array[i] = Marshal.PtrToStructure<T>(items + i * Marshal.SizeOf<T>());
            return array;
        }

        /// <summary>
        /// Writes the array over the native one; an array of another length gets new native
        /// memory.
        /// </summary>
        static void WriteArray<T>(T[] array, ref IntPtr items, ref uint count)
        {
            int length = array == null ? 0 : array.Length;
            if (length != count)
                items = Marshal.AllocHGlobal(Math.Max(length, 1) * Marshal.SizeOf<T>());
            count = (uint)length;
            for (int i = 0; i < length; i++)
                Marshal.StructureToPtr(array[i], items + i * Marshal.SizeOf<T>(), false);
        }
    }
}
