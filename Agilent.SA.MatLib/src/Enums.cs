/*
 * Codes for both MAT-file levels. The M4 enums give the digit values of a level 4 type tag, and
 * their MAX members are exclusive bounds checked by IsMatrix. M5DataType holds the level 5 data
 * element type codes, and M5ClassID holds the level 5 array class codes stored in the flags word.
 */
namespace Agilent.SA.MatLib
{
    public enum M4Machine
    {
        PC = 0,
        MOTOROLA = 1,
        VAX_D = 2,
        VAX_G = 3,
        CRAY = 4,
        MAXMEM = 5
    }

    public enum M4DataType
    {
        AGILENT_DOUBLE = 0,
        AGILENT_FLOAT = 1,
        AGILENT_INTEGER = 2,
        AGILENT_SHORT = 3,
        AGILENT_UNSIGNED_SHORT = 4,
        AGILENT_BOOLEAN = 5,
        MAXDATA = 6
    }

    public enum M4MatType
    {
        NUMERIC = 0,
        TEXT = 1,
        SPARSE = 2,
        MAXMATRIX = 3
    }

    public enum M5DataType
    {
        INT8 = 1,
        UINT8 = 2,
        INT16 = 3,
        UINT16 = 4,
        INT32 = 5,
        UINT32 = 6,
        SINGLE = 7,
        DOUBLE = 9,
        INT64 = 12,
        UINT64 = 13,
        MATRIX = 14,
        COMPRESSED = 15,
        UTF8 = 16,
        UTF16 = 17,
        UTF32 = 18
    }

    public enum M5ClassID : int
    {
        CELL = 1,
        STRUCT = 2,
        OBJECT = 3,
        CHAR = 4,
        SPARSE = 5,
        DOUBLE = 6,
        SINGLE = 7,
        INT8 = 8,
        UINT8 = 9,
        INT16 = 10,
        UINT16 = 11,
        INT32 = 12,
        UINT32 = 13,
        INT64 = 14,
        UINT64 = 15
    }
}
