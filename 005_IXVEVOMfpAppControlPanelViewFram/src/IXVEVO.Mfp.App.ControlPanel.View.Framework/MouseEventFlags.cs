/*
 * Values for synthesized mouse events. Each member is a distinct single bit, so members can be
 * combined with |.
 */
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Flags for synthesized mouse events.
    /// </summary>
    public enum MouseEventFlags
    {
        MOVE = 0x0001,
        LEFTDOWN = 0x0002,
        LEFTUP = 0x0004,
        RIGHTDOWN = 0x0008,
        RIGHTUP = 0x0010,
        MIDDLEDOWN = 0x0020,
        MIDDLEUP = 0x0040,
        ABSOLUTE = 0x8000
    }
}
