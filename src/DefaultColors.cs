using OxyPlot;
using System.Collections.Generic;

/// <summary>
/// Shared mutable list; adding to or removing from it affects every chart in the process.
/// </summary>
public static class DefaultColors
{
    /// <summary>
    /// Order is the assignment order for series, so inserting or reordering entries changes the
    /// color of every later series. Several entries are near-duplicates of the same hue, so
    /// adjacent series can look alike when many are drawn.
    /// </summary>
    public static readonly List<OxyColor> Colors = new List<OxyColor>
    {
            OxyColor.FromRgb(255, 0, 0),     // Red
            OxyColor.FromRgb(0, 121, 189),   // Blue
            OxyColor.FromRgb(255, 102, 0),   // Orange
            OxyColor.FromRgb(89, 140, 0),    // Green
            OxyColor.FromRgb(153, 0, 153),   // Purple
            OxyColor.FromRgb(0, 147, 255),   // Blue (Sky)
            OxyColor.FromRgb(0, 189, 111),   // Green (Teal)
            OxyColor.FromRgb(255, 152, 0),   // Orange (Lighter)
            OxyColor.FromRgb(158, 43, 48),   // Red (Deep crimson)
            OxyColor.FromRgb(0, 102, 204),   // Blue (Medium)
            OxyColor.FromRgb(149, 30, 47),   // Red (Crimson)
            OxyColor.FromRgb(145, 155, 0),   // Green (Olive)
            OxyColor.FromRgb(0, 138, 0),     // Green (ForestGreen)
            OxyColor.FromRgb(255, 115, 0),   // Orange (Deep)
            OxyColor.FromRgb(0, 0, 255),     // Blue (Pure)
            OxyColor.FromRgb(143, 0, 255),   // Purple (Violet)
            OxyColor.FromRgb(255, 166, 0),   // Orange (Amber)
            OxyColor.FromRgb(127, 127, 127), // Gray
            OxyColor.FromRgb(255, 51, 153)   // Pink
        };
}
