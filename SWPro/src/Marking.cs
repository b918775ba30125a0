/*
 * Declares marking-setting enumerations in pairs: each plain enum has a twin with MLang in its
 * name holding the same members and numeric values. Only the twins carry the FileNameConverter
 * type converter, so a value cast from one twin to the other keeps its meaning.
 */
using System.ComponentModel;
using PropertyClasses;
using Microsoft.Win32;

enum MarkingType
{
    /// <summary>
    /// Each value is a separate power of two on its own bit, so two can be OR-ed and still told
    /// apart, e.g. Raster | Contour = 0x02 | 0x20 = 0x22.
    /// </summary>
    Vector = 0x01,
    Raster = 0x02,
    FastRaster = 0x04,
    VerticalRaster = 0x08,
    VerticalFastRaster = 0x10,
    Contour = 0x20
};

[TypeConverter(typeof(FileNameConverter))]
enum MarkingMLangType
{
    Vector = 0x01,
    Raster = 0x02,
    FastRaster = 0x04,
    VerticalRaster = 0x08,
    VerticalFastRaster = 0x10,
    Contour = 0x20
};

[TypeConverter(typeof(FileNameConverter))]
enum SpeedUnitsMLang
{
    PercentOfMaxSpeed = 0
};

enum SpeedUnits
{
    PercentOfMaxSpeed = 0
};

namespace VA
{
    [TypeConverter(typeof(FileNameConverter))]
    enum VerticalAlignmentMLang
    {
        Top = 0,
        Middle,
        Bottom
    };

    enum VerticalAlignment
    {
        Top = 0,
        Middle,
        Bottom
    };
}

namespace HA
{
    [TypeConverter(typeof(FileNameConverter))]
    enum HorizontalAlignmentMLang
    {
        Left = 0,
        Center,
        Right
    };

    enum HorizontalAlignment
    {
        Left = 0,
        Center,
        Right
    };
}

namespace ZMOVEMENT
{
    [TypeConverter(typeof(FileNameConverter))]
    enum ZMovementMLang
    {
        Absolute,
        Relative
    };

    enum ZMovement
    {
        /// <summary>
        /// Members without initializers number from zero, so Absolute is 0 and Relative is 1,
        /// matching ZMovementMLang.
        /// </summary>
        Absolute,
        Relative
    };
}

namespace FPS
{
    [TypeConverter(typeof(FileNameConverter))]
    enum FirstPulseSuppressionMLangType
    {
        Off = 0,
        FirstPulses,
        AllPulses
    };

    enum FirstPulseSuppressionType
    {
        Off = 0,
        FirstPulses,
        AllPulses
    };
}
