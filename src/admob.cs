/*
 * Enumerations for ad requests: month and gender values, banner sizes, horizontal and vertical
 * placement, orientation and mockup style.
 */
using UnityEngine;

public enum AdMonth
{
    /// <summary>
    /// Months count from zero, so DECEMBER is 11.
    /// </summary>
    JANUARY = 0,
    FEBRUARY,
    MARCH,
    APRIL,
    MAY,
    JUNE,
    JULY,
    AUGUST,
    SEPTEMBER,
    OCTOBER,
    NOVEMBER,
    DECEMBER
}

public enum AdGender
{
    UNKNOWN = 0,
    MALE,
    FEMALE
}

public enum AdSize
{
	BANNER,
    IAB_MRECT,
    IAB_BANNER,
    IAB_LEADERBOARD,
    SMART_BANNER
}

public enum AdHorizontalPosition
{
    CENTER_HORIZONTAL = 0,
    LEFT,
    RIGHT
}

public enum AdVerticalPosition
{
    CENTER_VERTICAL = 0,
    TOP,
    BOTTOM
}

public enum AdOrientation
{
    HORIZONTAL,
    VERTICAL
}

public enum AdMockupStyle
{
    DARK,
    LIGHT
}
