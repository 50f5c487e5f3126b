/*
 * Flag values for the allowed movement axes; Both combines Horizontal and Vertical into 3.
 */
using System;

namespace CnControls
{
    [Flags]
    public enum ControlMovementDirection
    {
        Horizontal = 1,
        Vertical = 2,
        Both = Horizontal | Vertical
    }
}
