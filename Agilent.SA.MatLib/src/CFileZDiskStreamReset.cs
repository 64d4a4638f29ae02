using System;
using System.Runtime.InteropServices;

namespace Agilent.SA.MatLib
{
    public unsafe partial class CFileZDiskStream
    {
        /// <summary>
        /// zlib1.dll is zlib's Windows name; elsewhere the system's zlib is loaded in its place.
        /// </summary>
        static CFileZDiskStream()
        {
            NativeLibrary.SetDllImportResolver(typeof(CFileZDiskStream).Assembly, (name, assembly, path) =>
                (name == "zlib1.dll" && !OperatingSystem.IsWindows()) ? NativeLibrary.Load("libz.so.1") : IntPtr.Zero);
        }

        /// <summary>
        /// Restarts decoding from the first compressed byte.
        /// </summary>
        public void Reset()
        {
            ZLib.inflateEnd(m_pStream);
            *m_pStream = new ZStream();
            m_nRead = 0;
            m_bEof = false;
            ZLib.inflateInit_(m_pStream, "1.2.13", sizeof(ZStream));
        }
    }
}
