namespace Agilent.SA.MatLib
{
	using System;
	using System.IO;

	public partial class MatFile
	{
		/// <summary>
		/// Opens a file to write, or to read key by key. Writing with Any writes version 5;
		/// reading with Any tries version 5, whose header names it, then version 4.
		/// </summary>
		public MatFile(string fileName, AccessType access, FormatType format)
		{
			// Offsets in the file are int, so that is the byte budget every key draws on.
			this._nCntMax = int.MaxValue;
			this._oFile = (format == FormatType.Mat4) ? (CMFile)new CM4File() : new CM5File();
			bool isOpen = this._oFile.Open(fileName, access);
			if (!isOpen && format == FormatType.Any && access == AccessType.Read)
			{
				this._oFile = new CM4File();
				isOpen = this._oFile.Open(fileName, access);
			}
			if (!isOpen)
			{
				this._oFile = null;
				throw new IOException("Not a MAT file of the asked version: " + fileName);
			}
		}

		public void Close()
		{
			if (this._oFile != null)
			{
				this._oFile.Close();
			}
			this._oFile = null;
			this._pMat = null;
		}

		/// <summary>
		/// Mirrors WriteKey: moves to the next matrix and gives its name, array type (null when
		/// ReadData can't read it), points and complex flag. Returns false after the last key.
		/// </summary>
		public bool ReadKey(ref string key, ref Type dataType, ref int points, ref bool isComplex)
		{
			this._pMat = this._oFile.ReadHeader();
			if (this._pMat == null)
			{
				return false;
			}
			this._key = this._pMat.GetName();
			this._isComplex = this._pMat.IsComplex();
			this._dataType = arrayTypeOf(dataTypeOf(this._pMat));
			this._nCnt = this._pMat.Size() * (this._isComplex ? 2 : 1);
			this._nCols = 1;
			this._nOffset = 0;
			key = this._key;
			dataType = this._dataType;
			points = this._pMat.Size();
			isComplex = this._isComplex;
			return true;
		}

		/// <summary>
		/// Element type of the array ReadData gives, or null for text, boolean and other types.
		/// </summary>
		private static Type dataTypeOf(CMMatrix matrix)
		{
			Type result;
			if (matrix == null)
			{
				result = null;
			}
			else if (matrix.IsShort())
			{
				result = typeof(short);
			}
			else if (matrix.IsInt())
			{
				result = typeof(int);
			}
			else if (matrix.IsFloat())
			{
				result = typeof(float);
			}
			else if (matrix.IsDouble())
			{
				result = typeof(double);
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Reads the key's next count values, complex ones interleaved real, imaginary as
		/// WriteData takes them, from where the last read ended and no further than the key's end.
		/// </summary>
		public void ReadData(ref Array data, int count)
		{
			int valuesPerPoint = this._isComplex ? 2 : 1;
			int points = Math.Min(count, this._nCnt - this._nOffset) / valuesPerPoint;
			if (this._oFile.ReadData(this._nOffset / valuesPerPoint, points) == null)
			{
				throw new IOException("Cannot read the data of " + this._key);
			}
			Type type = data.GetType().GetElementType();
			for (int i = 0, j = 0; i < points; ++i)
			{
				data.SetValue(Convert.ChangeType(this._pMat.GetReal(i), type), j++);
				if (this._isComplex)
				{
					data.SetValue(Convert.ChangeType(this._pMat.GetImag(i), type), j++);
				}
			}
			this._nOffset += points * valuesPerPoint;
		}

		/// <summary>
		/// Writes the key set by WriteKey with count values of data, complex ones interleaved real,
		/// imaginary. A single value is written as a one-point array.
		/// </summary>
		public void WriteData(object data, int count)
		{
			object pReal = data;
			object pImag = null;
			int points = count;
			if (data != null && !data.GetType().IsArray)
			{
				Array array = Array.CreateInstance(data.GetType(), 1);
				array.SetValue(data, 0);
				pReal = array;
			}
			else if (this._isComplex)
			{
				points = count / 2;
				this.splitMatData(ref pReal, ref pImag, data, points, this._nOffset);
			}
			bool written;
			if (pReal is double[])
			{
				written = this._oFile.Write(this._key, (double[])pReal, (double[])pImag, points, this._isComplex, this._nCols);
			}
			else if (pReal is float[])
			{
				written = this._oFile.Write(this._key, (float[])pReal, (float[])pImag, points, this._isComplex, this._nCols);
			}
			else if (pReal is int[])
			{
				written = this._oFile.Write(this._key, (int[])pReal, (int[])pImag, points, this._isComplex, this._nCols);
			}
			else if (pReal is short[])
			{
				written = this._oFile.Write(this._key, (short[])pReal, (short[])pImag, points, this._isComplex, this._nCols);
			}
			else
			{
				throw new ArgumentException("Unsupported data type");
			}
			if (!written)
			{
				throw new IOException("Cannot write " + this._key);
			}
		}
	}
}
