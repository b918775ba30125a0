/*
 * Stand-ins for the enumerations of the marking controls' type libraries, shown in a property grid while
 * translation is enabled. Members and values are those the SetTranslation* tables register; the
 * converter shows each value under the text registered for it.
 */
using System.ComponentModel;

namespace PropertyClasses
{
    /// <summary>
    /// FileNameConverter looks up each value's text under the enum's full type name, a dot and its
    /// integer value, so False reads key PropertyClasses.EnumBoolProxy.0 and True reads
    /// PropertyClasses.EnumBoolProxy.1.
    /// </summary>
    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumBoolProxy
    {
        False = 0,
        True = 1
    }

    /// <summary>
    /// ConvertFrom compares the typed text with each member's registered text in value order and
    /// returns the first that is equal. Text matching none goes to the base EnumConverter, which
    /// parses member names.
    /// </summary>
    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumFillStylesProxy
    {
        NoFilling = 0,
        Solid = 1,
        Line = 2,
        Cross = 3
    }

    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumOutlineStylesProxy
    {
        NoOutline = 0,
        SolidLine = 1,
        Dash = 2,
        Dots = 3,
        DashDot = 4,
        DashDotDot = 5
    }

    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumAxesStylesProxy
    {
        FullAxes = 0,
        PartialAxes = 1,
        NoAxesFull = 2,
        NoAxesPartial = 3
    }

    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumTxtFontStylesProxy
    {
        TrueType = 0,
        SingleStroke = 1
    }

    /// <summary>
    /// Each value equals the count its name spells, from None = 0 to Ten = 10, so the text for
    /// Three is registered under PropertyClasses.EnumSerNumDigitsProxy.3.
    /// </summary>
    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumSerNumDigitsProxy
    {
        None = 0,
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        Five = 5,
        Six = 6,
        Seven = 7,
        Eight = 8,
        Nine = 9,
        Ten = 10
    }

    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumSerNumTypesProxy
    {
        Numerical = 0,
        Alphanumeric = 1
    }

    /// <summary>
    /// Across is 0 and Down is 1. A text registered for either replaces the member name in the
    /// grid, and typing that text back selects the member.
    /// </summary>
    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumSerialDirectionProxy
    {
        Across = 0,
        Down = 1
    }

    /// <summary>
    /// Values start at 258, not 0, and the translation keys follow them: BeforePrefix is looked up
    /// as PropertyClasses.EnumAutoDateProxy.258, so a text registered under 0 would never match.
    /// </summary>
    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumAutoDateProxy
    {
        BeforePrefix = 258,
        After_Prefix = 259,
        BeforeSuffix = 260,
        After_Suffix = 261
    }

    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumDataTypeProxy
    {
        DefaultText = 0,
        Serialization = 1,
        DatabaseType = 2
    }

    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumTxtDirectionProxy
    {
        Clockwise = 0,
        CounterClockwise = 1
    }

    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumTxtPlacementProxy
    {
        Below = 0,
        Above = 1
    }

    /// <summary>
    /// Default is -1, so its key ends in .-1. Enum.GetValues orders members by unsigned value,
    /// which puts -1 last, so ConvertFrom tries Default only after Level_8 when matching typed
    /// text.
    /// </summary>
    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumPdf417ErrorCorectionProxy
    {
        Default = -1,
        No_ErrorCorection = 0,
        Level_1 = 1,
        Level_2 = 2,
        Level_3 = 3,
        Level_4 = 4,
        Level_5 = 5,
        Level_6 = 6,
        Level_7 = 7,
        Level_8 = 8
    }

    /// <summary>
    /// Values are the angles themselves (0, 90, 180, 270), not indexes, so the text for Rotate90 is
    /// keyed PropertyClasses.EnumRotateAngleProxy.90.
    /// </summary>
    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumRotateAngleProxy
    {
        RotateNone = 0,
        Rotate90 = 90,
        Rotate180 = 180,
        Rotate270 = 270
    }

    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumTxtAlignmentProxy
    {
        Left = 0,
        Center = 1,
        Right = 2
    }

    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumDataMatrixCodeFormatProxy
    {
        Default = 0,
        UCC_EAN = 1,
        Industry = 2,
        Macro05 = 3,
        Macro06 = 4
    }

    /// <summary>
    /// When no text is registered, the base converter shows the member name as written, with its
    /// trailing underscore, for example Ellipse_.
    /// </summary>
    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumShapeStyleProxy
    {
        Ellipse_ = 0,
        Arc_ = 1,
        Segment_ = 2,
        Pie_ = 3
    }

    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumDisplayQualityProxy
    {
        Original = 0,
        Bicubic = 1,
        NearestNeighbor = 2
    }

    /// <summary>
    /// Values are consecutive indexes from 0 to 30, not the sizes in the names. SQ_10x10 is 1 and
    /// RC_8x18 is 25, so translations are keyed by these indexes.
    /// </summary>
    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumDataMatrixSizesProxy
    {
        AutoSelect = 0,
        SQ_10x10 = 1,
        SQ_12x12 = 2,
        SQ_14x14 = 3,
        SQ_16x16 = 4,
        SQ_18x18 = 5,
        SQ_20x20 = 6,
        SQ_22x22 = 7,
        SQ_24x24 = 8,
        SQ_26x26 = 9,
        SQ_32x32 = 10,
        SQ_36x36 = 11,
        SQ_40x40 = 12,
        SQ_44x44 = 13,
        SQ_48x48 = 14,
        SQ_52x52 = 15,
        SQ_64x64 = 16,
        SQ_72x72 = 17,
        SQ_80x80 = 18,
        SQ_88x88 = 19,
        SQ_96x96 = 20,
        SQ_104x104 = 21,
        SQ_120x120 = 22,
        SQ_132x132 = 23,
        SQ_144x144 = 24,
        RC_8x18 = 25,
        RC_8x32 = 26,
        RC_12x26 = 27,
        RC_12x36 = 28,
        RC_16x36 = 29,
        RC_16x48 = 30
    }

    /// <summary>
    /// Each value equals the version number in its name, 1 to 40, with AutoSelect at 0.
    /// QR_Vers40_177x177 is therefore keyed PropertyClasses.EnumQRCodeSizesProxy.40.
    /// </summary>
    [TypeConverter(typeof(FileNameConverter))]
    public enum EnumQRCodeSizesProxy
    {
        AutoSelect = 0,
        QR_Vers1_21x21 = 1,
        QR_Vers2_25x25 = 2,
        QR_Vers3_29x29 = 3,
        QR_Vers4_33x33 = 4,
        QR_Vers5_37x37 = 5,
        QR_Vers6_41x41 = 6,
        QR_Vers7_45x45 = 7,
        QR_Vers8_49x49 = 8,
        QR_Vers9_53x53 = 9,
        QR_Vers10_57x57 = 10,
        QR_Vers11_61x61 = 11,
        QR_Vers12_65x65 = 12,
        QR_Vers13_69x69 = 13,
        QR_Vers14_73x73 = 14,
        QR_Vers15_77x77 = 15,
        QR_Vers16_81x81 = 16,
        QR_Vers17_85x85 = 17,
        QR_Vers18_89x89 = 18,
        QR_Vers19_93x93 = 19,
        QR_Vers20_97x97 = 20,
        QR_Vers21_101x101 = 21,
        QR_Vers22_105x105 = 22,
        QR_Vers23_109x109 = 23,
        QR_Vers24_113x113 = 24,
        QR_Vers25_117x117 = 25,
        QR_Vers26_121x121 = 26,
        QR_Vers27_125x125 = 27,
        QR_Vers28_129x129 = 28,
        QR_Vers29_133x133 = 29,
        QR_Vers30_137x137 = 30,
        QR_Vers31_141x141 = 31,
        QR_Vers32_145x145 = 32,
        QR_Vers33_149x149 = 33,
        QR_Vers34_153x153 = 34,
        QR_Vers35_157x157 = 35,
        QR_Vers36_161x161 = 36,
        QR_Vers37_165x165 = 37,
        QR_Vers38_169x169 = 38,
        QR_Vers39_173x173 = 39,
        QR_Vers40_177x177 = 40
    }
}
