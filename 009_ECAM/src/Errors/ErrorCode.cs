/*
 * Result codes where OK is 0 and each Error_N member holds the value N, except Error_100. No
 * member has the value 11, 16 to 19 or 28 to 30, so casting those numbers gives unnamed values.
 */
namespace Errors
{
    internal enum ErrorCode
    {
        OK = 0,
        Error_1 = 1,
        Error_2 = 2,
        Error_3 = 3,
        Error_4 = 4,
        Error_5 = 5,
        Error_6 = 6,
        Error_7 = 7,
        Error_8 = 8,
        Error_9 = 9,
        Error_10 = 10,
        Error_12 = 12,
        Error_13 = 13,
        Error_14 = 14,
        Error_15 = 15,
        Error_20 = 20,
        Error_21 = 21,
        Error_22 = 22,
        Error_23 = 23,
        Error_24 = 24,
        Error_25 = 25,
        Error_26 = 26,
        Error_27 = 27,
        Error_31 = 31,
        Error_32 = 32,
        Error_33 = 33,
        Error_34 = 34,
        Error_35 = 35,
        Error_36 = 36,
        Error_37 = 37,
        Error_38 = 38,
        Error_39 = 39,
        Error_40 = 40,
        Error_41 = 41,
        Error_42 = 42,
        Error_43 = 43,
        Error_44 = 44,
        Error_45 = 45,
        Error_46 = 46,
        Error_47 = 47,
        Error_48 = 48,
        Error_49 = 49,
        Error_50 = 50,
        Error_51 = 51,
        Error_52 = 52,
        Error_53 = 53,
        Error_54 = 54,
        Error_55 = 55,
        /// <summary>
        /// Error_100's value is 56, one above Error_55, and casting 100 to ErrorCode gives no named
        /// member.
        /// </summary>
        Error_100 = 56,
    }
}
