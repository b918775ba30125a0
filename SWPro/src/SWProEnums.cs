/*
 * Enumerations the program shares between its native side and its dialogs and property holders.
 */
namespace SWProEnums
{
    /// <summary>
    /// The measurement unit of the rulers and of positions. 0 is millimetres: the code tests against 0
    /// for them. rulerInch and RULER_INCHES are two spellings of the same value.
    /// </summary>
    public enum RulerMeasurement
    {
        rulerInch = 1,
        RULER_INCHES = rulerInch
    }

    /// <summary>
    /// The marking types in the order of the preferences dialog's marking type list.
    /// </summary>
    public enum MARK_TYPE
    {
        SWPRO_ENGRAVE_ONLY,
        SWPRO_ENGRAVE_MULTIPASS,
        SWPRO_ENGRAVE_MULTIPULSE
    }
}
