/*
 * MatFile writes named values (keys) with their data and reads typed data back, charging each
 * written key against a remaining byte budget. Each WriteKeyData overload works out a point count
 * and a complex flag from the data, then calls WriteKey to record the key's type and counts and
 * WriteData to write the elements. ReadData builds an array of the current matrix's element type
 * and has its ref overload fill it. Dispose closes the file.
 */
namespace Agilent.SA.MatLib
{
	using System;

	public enum FormatType
	{
		Any = 0,
		Mat4 = 1,
		Mat5 = 2
	}

	public enum AccessType
	{
		Read = 0,
		Write = 1
	}

	public partial class MatFile : IDisposable
	{
		/// <summary>
		/// Remaining byte budget; WriteKey subtracts each key's size and throws once a key would
		/// not fit.
		/// </summary>
		private int _nCntMax;
		private CMFile _oFile;
		private string _key;
		private bool _isComplex;
		private Type _dataType;
		/// <summary>
		/// Element count for the current key; doubled for complex data, since each point holds a
		/// real and an imaginary value.
		/// </summary>
		private int _nCnt;
		private int _nCols;
		private int _nOffset;
		private CMMatrix _pMat;
		
		/// <summary>
		/// Maps short, int, float and double to their array types; any other type, including null
		/// or an existing array type such as double[], comes back unchanged.
		/// </summary>
		private static Type arrayTypeOf(Type dataType)
		{
			Type result;
			if (dataType == null)
			{
				result = dataType;
			}
			else if (dataType == typeof(short))
			{
				result = typeof(short[]);
			}
			else if (dataType == typeof(int))
			{
				result = typeof(int[]);
			}
			else if (dataType == typeof(float))
			{
				result = typeof(float[]);
			}
			else if (dataType == typeof(double))
			{
				result = typeof(double[]);
			}
			else
			{
				result = dataType;
			}
			return result;
		}
		
		/// <summary>
		/// Returns 0 for unsupported types and for array types, which is why WriteKey reduces
		/// arrays to their element type first.
		/// </summary>
		private static int elemBytes(Type dataType)
		{
			int result;
			if (dataType == typeof(short))
			{
				result = 2;
			}
			else if (dataType == typeof(int))
			{
				result = 4;
			}
			else if (dataType == typeof(float))
			{
				result = 4;
			}
			else if (dataType == typeof(double))
			{
				result = 8;
			}
			else
			{
				result = 0;
			}
			return result;
		}
		
		/// <summary>
		/// De-interleaves real and imaginary pairs from nOffset on. Example: data {1,2,3,4},
		/// nOffset 0, nCnt 2 gives real {1,3} and imag {2,4}. data needs at least nOffset + 2*nCnt
		/// elements.
		/// </summary>
		private void splitMatData(ref object pReal, ref object pImag, object data, int nCnt, int nOffset)
		{
			Type type = null;
			Array origArray = null;
			Array realArray = null;
			Array imagArray = null;

			pImag = null;
			pReal = null;

			// Null or non-array data leaves both outputs null.
			if (data == null || !data.GetType().IsArray)
			{
				return;
			}

			type = data.GetType().GetElementType();

			origArray = (Array)data;

			realArray = null;
			imagArray = null;

			if (pReal != null && pReal.GetType().IsArray && pImag != null && pImag.GetType().IsArray)
			{
				realArray = (Array)pReal;
				imagArray = (Array)pImag;
				if (realArray.Length < nCnt || imagArray.Length < nCnt)
				{
					realArray = null;
					imagArray = null;
				}
			}

			if (realArray == null || imagArray == null)
			{
				realArray = Array.CreateInstance(type, nCnt);
				imagArray = Array.CreateInstance(type, nCnt);
			}

			for (int i = 0, j = nOffset; i < nCnt; ++i)
			{
				realArray.SetValue(origArray.GetValue(j++), i);
				imagArray.SetValue(origArray.GetValue(j++), i);
			}

			pReal = realArray;
			pImag = imagArray;
		}
		
		public void WriteKey(string key, Type dataType, int points, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isComplex)
		{
			this._key = key;
			this._isComplex = isComplex;
			this._dataType = arrayTypeOf(dataType);
			if (dataType != null && dataType.IsArray)
			{
				dataType = dataType.GetElementType();
			}
			int bytesPerPoint = (isComplex ? 2 : 1) * elemBytes(dataType);
			// Unsupported types count as one byte per point, so the division below is never by
			// zero.
			if (bytesPerPoint < 1)
			{
				bytesPerPoint = 1;
			}
			// Dividing rather than multiplying keeps points * bytesPerPoint from overflowing int. Example:
			// with 1000 bytes left and complex double (16 bytes per point), at most 62 points fit.
			if (points > this._nCntMax / bytesPerPoint)
			{
				throw new ArgumentException("File is too large");
			}
			this._nCntMax -= points * bytesPerPoint;
			this._nCnt = points;
			// Each key starts again at one column and offset zero.
			this._nCols = 1;
			this._nOffset = 0;
			if (this._isComplex)
			{
				this._nCnt *= 2;
			}
		}
		
		/// <summary>
		/// The whole array length counts as points and is never treated as complex; a scalar counts
		/// as one point.
		/// </summary>
		public void WriteKeyData(string key, object data)
		{
			Type type = (data != null) ? data.GetType() : null;
			int points = 1;
			if (type != null && type.IsArray)
			{
				points = ((Array)data).Length;
			}
			this.WriteKeyData(key, data, points, false);
		}
		
		public void WriteKeyData(string key, object data, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isComplex)
		{
			int points;
			Type type = (data != null) ? data.GetType() : null;
			points = 1;
			if (type != null && type.IsArray)
			{
				points = ((Array)data).Length;
				// An interleaved array of 8 values gives 4 complex points; an odd length such as 5
				// gives 2, and a one-element array is written as real.
				if (isComplex && points > 1)
				{
					points /= 2;
				}
				else
				{
					isComplex = false;
				}
			}
			else
			{
				points = 1;
				isComplex = false;
			}
			this.WriteKeyData(key, data, points, isComplex);
		}
		
		public void WriteKeyData(string key, object data, int points, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isComplex)
		{
			Type dataType = (data != null) ? data.GetType() : null;
			// Null or scalar data is always written as a single real point.
			if (dataType == null || !dataType.IsArray)
			{
				points = 1;
				isComplex = false;
			}
			// Number of scalar elements passed to WriteData; for example, 4 complex points gives
			// 8.
			int count = (isComplex ? 2 : 1) * points;
			this.WriteKey(key, dataType, points, isComplex);
			this.WriteData(data, count);
		}
		
		public unsafe Array ReadData(int count)
		{
			Type type = null;
			Array array = null;
			// Zero or negative counts are rejected before any array is allocated.
			if (count <= 0)
			{
				throw new ArgumentException("Count parameter must be > 0");
			}
			type = dataTypeOf(this._pMat);
			if (type == null)
			{
				throw new SystemException("Unsupported matrix type");
			}
			array = Array.CreateInstance(type, count);
			this.ReadData(ref array, count);
			return array;
		}
		
		private void CleanUp()
		{
			this.Close();
		}
		
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Disposing)
		{
			// Only the Disposing path closes the file; a call with false does nothing.
			if (Disposing)
			{
				this.CleanUp();
			}
		}
		
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
