/*
 * Lists slide layout constants with explicit integer values that cross to the host unchanged.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeIdentifier with a scope GUID and full name lets this embedded enum count as equivalent
    /// to the same-named enum in other assemblies.
    /// </summary>
    [Guid("2D20E1EA-0942-4429-8725-916EA0D91045"), TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.PpSlideLayout")]
    public enum PpSlideLayout
    {
        /// <summary>
        /// Members are sorted by name, not by value, and every value is explicit. Reordering is
        /// therefore harmless, but changing a number would send a different value to the host.
        /// </summary>
        ppLayoutBlank = 12,
        ppLayoutChart = 8,
        ppLayoutChartAndText = 6,
        ppLayoutClipartAndText = 10,
        ppLayoutClipArtAndVerticalText = 0x1a,
        ppLayoutComparison = 0x22,
        ppLayoutContentWithCaption = 0x23,
        ppLayoutCustom = 0x20,
        ppLayoutFourObjects = 0x18,
        ppLayoutLargeObject = 15,
        ppLayoutMediaClipAndText = 0x12,
        /// <summary>
        /// This is the only negative value, so code that treats these values as non-negative
        /// indices must allow for it.
        /// </summary>
        ppLayoutMixed = -2,
        ppLayoutObject = 0x10,
        ppLayoutObjectAndText = 14,
        ppLayoutObjectAndTwoObjects = 30,
        ppLayoutObjectOverText = 0x13,
        ppLayoutOrgchart = 7,
        ppLayoutPictureWithCaption = 0x24,
        ppLayoutSectionHeader = 0x21,
        ppLayoutTable = 4,
        ppLayoutText = 2,
        ppLayoutTextAndChart = 5,
        ppLayoutTextAndClipart = 9,
        ppLayoutTextAndMediaClip = 0x11,
        ppLayoutTextAndObject = 13,
        ppLayoutTextAndTwoObjects = 0x15,
        ppLayoutTextOverObject = 20,
        ppLayoutTitle = 1,
        ppLayoutTitleOnly = 11,
        ppLayoutTwoColumnText = 3,
        ppLayoutTwoObjects = 0x1d,
        ppLayoutTwoObjectsAndObject = 0x1f,
        ppLayoutTwoObjectsAndText = 0x16,
        ppLayoutTwoObjectsOverText = 0x17,
        ppLayoutVerticalText = 0x19,
        ppLayoutVerticalTitleAndText = 0x1b,
        ppLayoutVerticalTitleAndTextOverChart = 0x1c,
    }
}
