/*
 * Round-trips .mat files between MatFile, CM4File and scipy.io, which runs in a python3 child
 * process on the same temp path so that each side checks the other. Written files are loaded by
 * scipy and compared as printed text. Reads go through ReadAll, which walks ReadKey and ReadData
 * over every key; they cover scipy-written files, hand-packed big-endian files of both versions
 * and a compressed complex key read in parts. The remaining tests pin the errors: a size past the
 * byte budget, reads with no key or of text, an unsupported write type and a file with no MAT
 * header.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Agilent.SA.MatLib;
using Xunit;

namespace Agilent.SA.MatLib.Tests
{
    /// <summary>
    /// Writes and reads .mat files in a temp folder, made and checked with scipy.io.
    /// </summary>
    public class MatFileTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a fresh, uniquely named temp
        /// folder, removed with all its contents in Dispose.
        /// </summary>
        readonly string m_dir = Directory.CreateTempSubdirectory("matlib").FullName;
        readonly string m_path;
        // What ReadKey gives.
        string m_key;
        /// <summary>
        /// These four fields go by ref into every ReadKey call. m_type starts as typeof(int) and is
        /// overwritten; ReadsThatCannotBeDoneThrow shows it can come back null.
        /// </summary>
        Type m_type = typeof(int);
        int m_points;
        bool m_complex;

        public MatFileTests()
        {
            m_path = Path.Combine(m_dir, "t.mat");
        }

        public void Dispose()
        {
            Directory.Delete(m_dir, true);
        }

        /// <summary>
        /// Runs python with numpy as np, scipy.io as sio and the file's path as p; returns its output.
        /// </summary>
        string Python(string code)
        {
            ProcessStartInfo info = new ProcessStartInfo("python3") { RedirectStandardOutput = true, RedirectStandardError = true };
            info.ArgumentList.Add("-c");
            // The path goes into a raw Python string literal so Windows backslashes are not read
            // as escapes; struct is imported for the hand-packed big-endian files.
            info.ArgumentList.Add("import numpy as np, scipy.io as sio, struct\np = r'" + m_path + "'\n" + code);
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                // A failing script fails the test with Python's stderr as the message; the output
                // is trimmed so the newline after the last print does not matter.
                Assert.True(process.ExitCode == 0, error);
                return output.Trim();
            }
        }

        /// <summary>
        /// Each key as "name type points complex: values".
        /// </summary>
        List<string> ReadAll(FormatType format)
        {
            List<string> keys = new List<string>();
            using (MatFile file = new MatFile(m_path, AccessType.Read, format))
            {
                while (file.ReadKey(ref m_key, ref m_type, ref m_points, ref m_complex))
                {
                    // Complex keys are read as two values per point, real and imaginary
                    // interleaved, e.g. "iq Single[] 2 True: 1,2,3,-4" for 1+2j and 3-4j;
                    // m_type.Name gives the element array type, such as Double[].
                    keys.Add(m_key + " " + m_type.Name + " " + m_points + " " + m_complex + ": " +
                        string.Join(",", file.ReadData(m_points * (m_complex ? 2 : 1)).Cast<object>()));
                }
            }
            return keys;
        }

        /// <summary>
        /// loadmat also returns entries whose names start with "__" (header, version, globals); the
        /// and short-circuits so only data keys print, each as name, dtype and flattened values.
        /// </summary>
        const string LoadAll = "for k, v in sio.loadmat(p).items():\n    k[:2] != '__' and print(k, v.dtype, v.ravel().tolist())";

        [Theory]
        [InlineData(FormatType.Mat4)]
        [InlineData(FormatType.Mat5)]
        public void WrittenKeysLoadInScipy(FormatType format)
        {
            using (MatFile file = new MatFile(m_path, AccessType.Write, format))
            {
                file.WriteKeyData("re", new double[] { 1.5, -2, 3 });
                // The true flag marks the floats as interleaved complex pairs, so four floats load
                // as two complex64 values; the scalar 2.5 below loads as a one-element float64
                // array.
                file.WriteKeyData("iq", new float[] { 1, 2, 3, -4 }, true);
                file.WriteKeyData("n", new int[] { 7, -8 });
                file.WriteKeyData("one", 2.5);
            }
            Assert.Equal("re float64 [1.5, -2.0, 3.0]\niq complex64 [(1+2j), (3-4j)]\nn int32 [7, -8]\none float64 [2.5]",
                Python(LoadAll));
            if (format != FormatType.Mat4)
                return;
            // A version 4 text matrix keeps each character as its code 0 to 255.
            CM4File text = new CM4File();
            // Opening the same path for write replaces the matrices just checked, so the next load
            // sees only "s".
            text.Open(m_path, AccessType.Write);
            text.Write("s", "café A");
            text.Close();
            Assert.Equal("s <U6 ['café A']", Python(LoadAll));
        }

        [Fact]
        public void ReadsScipyVersion4File()
        {
            Python("sio.savemat(p, {'re': np.array([1.5, -2, 3]), 'iq': np.array([1+2j, 3-4j], np.complex64), " +
                "'n': np.array([7, -8], np.int32), 'h': np.array([5], np.int16)}, format='4')");
            // With FormatType.Any the reader finds the version itself; int16 stays Int16, and the
            // complex64 key comes back as Single values with the complex flag set.
            Assert.Equal(new[] { "re Double[] 3 False: 1.5,-2,3", "iq Single[] 2 True: 1,2,3,-4", "n Int32[] 2 False: 7,-8",
                "h Int16[] 1 False: 5" }, ReadAll(FormatType.Any));
        }

        [Theory]
        [InlineData("False")]
        [InlineData("True")]
        public void ReadsScipyVersion5File(string compressed)
        {
            Python("sio.savemat(p, {'re': np.array([1.5, -2, 3]), 'iq': np.array([1+2j, 3-4j], np.complex64), " +
                "'n': np.array([7, -8], np.int32), 'b': np.array([-3, 4], np.int8), " +
                "'u': np.array([[16777217, 4294967295, 7]], np.uint32)}, do_compression=" + compressed + ")");
            // int8 comes back widened to Int16 and uint32 as Double. 4294967295 does not fit
            // Int32, and 16777217 (2^24 + 1) is not exact in a float, so only Double keeps all
            // three values.
            Assert.Equal(new[] { "re Double[] 3 False: 1.5,-2,3", "iq Single[] 2 True: 1,2,3,-4", "n Int32[] 2 False: 7,-8",
                "b Int16[] 2 False: -3,4", "u Double[] 3 False: 16777217,4294967295,7" }, ReadAll(FormatType.Any));
        }

        [Fact]
        public void ReadsBigEndianFilesOfBothVersions()
        {
            // A version 4 header is five big-endian int32: type 1000 (big-endian doubles under the
            // MAT 4 layout), 1 row, 2 columns, no imaginary part, and a name length of 2 that
            // counts the null after "x". The two doubles follow.
            Python("open(p, 'wb').write(struct.pack('>5i', 1000, 1, 2, 0, 2) + b'x\\0' + struct.pack('>2d', 1.5, -2))");
            Assert.Equal(new[] { "x Double[] 2 False: 1.5,-2" }, ReadAll(FormatType.Mat4));
            // el builds a version 5 element: a tag of type and byte count, then the data padded to
            // a multiple of 8. The matrix (type 14) holds array flags with class 6 (double),
            // dimensions 2 by 1, the name "x" and the doubles (type 9). After the 124-byte text
            // header come version 0x0100 and "MI" in big-endian byte order, which tells the reader
            // the file is big-endian.
            Python("el = lambda t, d: struct.pack('>2I', t, len(d)) + d + bytes(-len(d) % 8)\n" +
                "m = el(6, struct.pack('>2I', 6, 0)) + el(5, struct.pack('>2i', 2, 1)) + el(1, b'x') + el(9, struct.pack('>2d', 1.5, -2))\n" +
                "open(p, 'wb').write(b'MATLAB 5.0'.ljust(124) + struct.pack('>h', 256) + b'MI' + el(14, m))");
            Assert.Equal(new[] { "x Double[] 2 False: 1.5,-2" }, ReadAll(FormatType.Mat5));
        }

        [Fact]
        public void CompressedDataReadsInPartsAcrossRealAndImaginary()
        {
            // 5000 complex128 values n + 2n·i, compressed. Version 5 stores all real parts ahead
            // of all imaginary parts, while ReadData hands them back interleaved.
            Python("sio.savemat(p, {'z': np.arange(5000) * (1 + 2j)}, do_compression=True)");
            using (MatFile file = new MatFile(m_path, AccessType.Read, FormatType.Mat5))
            {
                Assert.True(file.ReadKey(ref m_key, ref m_type, ref m_points, ref m_complex));
                List<double> values = new List<double>();
                // Four reads of 3000 values ask for 12000, 2000 more than the 10000 the key holds,
                // and each read of 1500 points draws from both the real and the imaginary block.
                for (int i = 0; i < 4; ++i)
                    values.AddRange(file.ReadData(3000).Cast<double>());
                // The last part holds the 1000 values left and zeros.
                Assert.Equal(Enumerable.Range(0, 5000).SelectMany(n => new double[] { n, 2 * n }), values.Take(10000));
                Assert.All(values.Skip(10000), v => Assert.Equal(0, v));
                // After the one key, ReadKey reports the end of the file with false.
                Assert.False(file.ReadKey(ref m_key, ref m_type, ref m_points, ref m_complex));
            }
        }

        [Fact]
        public void KeyPastTheByteBudgetIsTooLarge()
        {
            using (MatFile file = new MatFile(m_path, AccessType.Write, FormatType.Mat5))
            {
                // WriteKey only declares a key. 200,000,000 doubles make 1.6e9 bytes and are
                // accepted, while 100,000,000 more (0.8e9 bytes) take the total past the budget
                // and are refused.
                file.WriteKey("a", typeof(double), 200000000, false);
                ArgumentException e = Assert.Throws<ArgumentException>(() => file.WriteKey("b", typeof(double), 100000000, false));
                Assert.Equal("File is too large", e.Message);
            }
        }

        [Fact]
        public void ReadsThatCannotBeDoneThrow()
        {
            Python("sio.savemat(p, {'t': 'text'})");
            using (MatFile file = new MatFile(m_path, AccessType.Read, FormatType.Any))
            {
                // Reading data before any ReadKey has chosen a key throws.
                Assert.Throws<ArgumentException>(() => file.ReadData(0));
                Assert.True(file.ReadKey(ref m_key, ref m_type, ref m_points, ref m_complex));
                // A text matrix is listed as a key but with a null type, and reading its data then
                // throws exactly SystemException; Assert.Throws does not accept a derived type.
                Assert.Null(m_type);
                Assert.Equal("Unsupported matrix type", Assert.Throws<SystemException>(() => file.ReadData(4)).Message);
            }
        }

        [Fact]
        public void UnsupportedDataIsNotWritten()
        {
            // A bool array is refused with ArgumentException and this message.
            using (MatFile file = new MatFile(m_path, AccessType.Write, FormatType.Mat4))
                Assert.Equal("Unsupported data type", Assert.Throws<ArgumentException>(() => file.WriteKeyData("b", new bool[] { true })).Message);
        }

        [Fact]
        public void FileOfNoVersionDoesNotOpen()
        {
            File.WriteAllText(m_path, "no mat file here");
            // Text with no MAT header fails in the constructor with IOException, even when any
            // format is allowed.
            Assert.Throws<IOException>(() => new MatFile(m_path, AccessType.Read, FormatType.Any));
        }
    }
}
