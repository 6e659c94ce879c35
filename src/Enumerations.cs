/*
 * Declares plain enumerations, with no logic, that name fixed choices such as data sources, date
 * formats, time steps and stream orientation.
 */
namespace CreateHRU
{
    /// <summary>
    /// Members get default values from zero in declaration order, so file is 0 and raw is 2.
    /// </summary>
    public enum WeatherSource { file, table, raw };
    public enum WgenSource { file, table };
    public enum DateKind { julian, dmy, mdy, ymd, none };
    public enum DayMonthYear { hour, day, month, year, constant };
    public enum ByAreaOrPercent { byArea, byPercent };
    public enum SingleOrMultiple { singlelss, singleHRU, multipleHRUs };
    public enum TransCode { fraction, minimum, exact }
    public enum WaterType { reach, reservoir }
    public enum streamOrientation { outletZero, sourceZero }
}
