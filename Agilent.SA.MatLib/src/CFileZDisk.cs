/*
 * Reads a zlib-compressed byte range of a file through the native zlib inflate calls, behind the
 * CFileIO interface. Each CFileZDiskStream owns a native z_stream block and unmanaged input and
 * output buffers, and it tracks its position as the count of bytes decoded so far. CFileZDisk
 * opens two such decoders on the same file range. A seek goes to whichever decoder can reach the
 * target by decoding the fewest bytes forward, so reads that alternate between two places need not
 * restart decoding from the front. Writing is not supported.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Agilent.SA.MatLib
{
    /// <summary>
    /// Mirrors zlib's z_stream layout field by field for the native calls. CULong matches the
    /// platform width of C unsigned long.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ZStream
    {
        public IntPtr next_in;
        public uint avail_in;
        public CULong total_in;
        public IntPtr next_out;
        public uint avail_out;
        public CULong total_out;
        public IntPtr msg;
        public IntPtr state;
        public IntPtr zalloc;
        public IntPtr zfree;
        public IntPtr opaque;
        public int data_type;
        public CULong adler;
        public CULong reserved;
    }

    internal static unsafe class ZLib
    {
        [DllImport("zlib1.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int inflateInit_(ZStream* strm, [MarshalAs(UnmanagedType.LPStr)] string version, int stream_size);

        [DllImport("zlib1.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int inflate(ZStream* strm, int flush);

        [DllImport("zlib1.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int inflateEnd(ZStream* strm);
    }

    public unsafe partial class CFileZDiskStream
    {
        /// <summary>
        /// Size in bytes of both the unmanaged input buffer and the output buffer.
        /// </summary>
        const int BufferSize = 16384;

        Stream m_fd;
        /// <summary>
        /// Compressed bytes consumed so far, counted from m_nOffset, out of the m_nBytes in the
        /// range.
        /// </summary>
        int m_nRead;
        int m_nOffset;
        int m_nBytes;
        ZStream* m_pStream;
        IntPtr m_inBuf;
        int m_nInSize;
        IntPtr m_outBuf;
        int m_nOutSize;
        bool m_bEof;

        public CFileZDiskStream()
        {
            // The z_stream lives in unmanaged memory so the native library can keep pointers into
            // it. The finalizer frees it.
            m_pStream = (ZStream*)Marshal.AllocHGlobal(sizeof(ZStream));
            Init();
        }

        ~CFileZDiskStream()
        {
            m_fd = null;
            Close();
            Marshal.FreeHGlobal((IntPtr)m_pStream);
        }

        void Init()
        {
            m_fd = null;
            m_nOffset = 0;
            m_nRead = 0;
            *m_pStream = new ZStream();
            m_inBuf = IntPtr.Zero;
            m_nInSize = 0;
            m_outBuf = IntPtr.Zero;
            m_nOutSize = 0;
        }

        public void Open(Stream fd, int offset, int nBytes)
        {
            m_fd = fd;
            m_nOffset = offset;
            m_nBytes = nBytes;
            // Buffers of the right size survive repeated Opens. Close frees them and zeroes the
            // sizes, so the next Open allocates them again.
            if (BufferSize != m_nInSize)
            {
                if (m_inBuf != IntPtr.Zero)
                    Marshal.FreeHGlobal(m_inBuf);
                m_inBuf = Marshal.AllocHGlobal(BufferSize);
                m_nInSize = BufferSize;
            }
            if (BufferSize != m_nOutSize)
            {
                if (m_outBuf != IntPtr.Zero)
                    Marshal.FreeHGlobal(m_outBuf);
                m_outBuf = Marshal.AllocHGlobal(BufferSize);
                m_nOutSize = BufferSize;
            }
            Reset();
        }

        public int Tell()
        {
            if (m_fd == null)
                return 0;
            // The position is the number of decompressed bytes produced so far, not a file offset.
            return (int)m_pStream->total_out.Value;
        }

        public uint Read(byte[] p, uint nSize, uint nCnt)
        {
            if (m_fd == null)
                return 0;
            int nTotal = (int)(nSize * nCnt);
            if (nTotal <= 0)
                return 0;
            int nDone = 0;
            while (nDone < nTotal)
            {
                if (m_pStream->avail_in <= 0)
                {
                    // Input is refilled only once zlib has used all of it, and never past the end
                    // of the compressed range.
                    int nAvail = Math.Min(m_nInSize, m_nBytes - m_nRead);
                    if (nAvail > 0)
                    {
                        // The Stream may be shared with another decoder, so it is seeked back to
                        // this decoder's read point whenever its position differs.
                        if (m_fd.Position != m_nOffset + m_nRead)
                            m_fd.Seek(m_nOffset + m_nRead, SeekOrigin.Begin);
                        byte[] chunk = new byte[nAvail];
                        int nGot = CFileDisk.ReadFully(m_fd, chunk, nAvail);
                        Marshal.Copy(chunk, 0, m_inBuf, nGot);
                        m_nRead += nGot;
                        m_pStream->next_in = m_inBuf;
                        m_pStream->avail_in = (uint)nGot;
                    }
                }
                // Each inflate call may write at most the bytes still wanted, capped at the buffer
                // size, so no output is ever decoded beyond the request.
                int nOut = Math.Min(nTotal - nDone, m_nOutSize);
                m_pStream->next_out = m_outBuf;
                m_pStream->avail_out = (uint)nOut;
                // The flush value 2 is zlib's Z_SYNC_FLUSH. How much was produced is measured by
                // how far next_out advanced.
                int ret = ZLib.inflate(m_pStream, 2);
                int nProduced = (int)(m_pStream->next_out.ToInt64() - m_outBuf.ToInt64());
                // A null p decodes and discards, which is how Seek skips forward.
                if (p != null)
                    Marshal.Copy(m_outBuf, p, nDone, nProduced);
                nDone += nProduced;
                // In zlib, 1 is Z_STREAM_END and 0 is Z_OK. Any other code also ends the loop, and
                // the bytes produced so far are still counted.
                if (ret == 1)
                    m_bEof = true;
                if (ret != 0)
                    break;
            }
            // Only whole elements are reported. For example, 20 bytes with nSize 8 returns 2.
            return (uint)nDone / nSize;
        }

        public bool Seek(int offset)
        {
            if (m_fd == null)
                return false;
            // A target behind the decoded position goes through Reset first, because inflate can
            // only move forward.
            if ((uint)offset < m_pStream->total_out.Value)
                Reset();
            uint nSkip = (uint)(offset - (int)m_pStream->total_out.Value);
            // For example, with 100 bytes decoded and a target of 250, 150 bytes are decoded and
            // discarded. The call succeeds only if all of them arrive.
            return nSkip == Read(null, 1, nSkip);
        }

        public bool Eof()
        {
            if (m_fd == null)
                return true;
            return m_bEof;
        }

        public void Close()
        {
            ZLib.inflateEnd(m_pStream);
            if (m_inBuf != IntPtr.Zero)
                Marshal.FreeHGlobal(m_inBuf);
            m_inBuf = IntPtr.Zero;
            m_nInSize = 0;
            if (m_outBuf != IntPtr.Zero)
                Marshal.FreeHGlobal(m_outBuf);
            m_outBuf = IntPtr.Zero;
            m_nOutSize = 0;
            m_fd = null;
        }
    }

    public class CFileZDisk : CFileIO
    {
        /// <summary>
        /// Both decoders read the same compressed range but can stand at different decoded
        /// positions.
        /// </summary>
        CFileZDiskStream[] m_streams = { new CFileZDiskStream(), new CFileZDiskStream() };
        Stream m_fd;
        int m_nCurrent;

        public CFileZDisk()
        {
            m_fd = null;
            m_nCurrent = 0;
        }

        public void Open(Stream fd, int offset, int nBytes)
        {
            m_fd = fd;
            m_nCurrent = 0;
            for (int i = 0; i < m_streams.Length; ++i)
                m_streams[i].Open(fd, offset, nBytes);
        }

        public override int Tell()
        {
            return m_streams[m_nCurrent].Tell();
        }

        public override uint Read(byte[] p, uint nSize, uint nCnt)
        {
            return m_streams[m_nCurrent].Read(p, nSize, nCnt);
        }

        public override bool Seek(int offset)
        {
            // First pass: pick the decoder at or before the target with the smallest gap. For
            // example, with decoders at 100 and 5000, a seek to 4000 uses decoder 0 and a seek to
            // 6000 uses decoder 1.
            m_nCurrent = -1;
            int nBest = int.MaxValue;
            for (int p = 0; p < m_streams.Length; ++p)
            {
                int s = offset - m_streams[p].Tell();
                if (s >= 0 && s < nBest)
                {
                    m_nCurrent = p;
                    nBest = s;
                }
            }
            // If every decoder is past the target, the one with the lowest position is chosen, and
            // it must restart.
            if (m_nCurrent < 0)
            {
                int t = int.MaxValue;
                for (int i = 0; i < m_streams.Length; ++i)
                {
                    if (m_streams[i].Tell() < t)
                    {
                        m_nCurrent = i;
                        t = m_streams[i].Tell();
                    }
                }
            }
            if (m_nCurrent < 0)
                m_nCurrent = 0;
            return m_streams[m_nCurrent].Seek(offset);
        }

        public override uint Write(byte[] p, uint nSize, uint nCnt)
        {
            return 0;
        }

        public override bool Eof()
        {
            return m_streams[m_nCurrent].Eof();
        }

        public override void Close()
        {
            for (int i = 0; i < m_streams.Length; ++i)
                m_streams[i].Close();
            if (m_fd != null)
                m_fd.Close();
            m_fd = null;
            m_nCurrent = 0;
        }
    }
}
