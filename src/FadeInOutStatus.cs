/// <summary>
/// Enumerates fade modes, some of them applied after a collision, and the axis sets for random
/// movement.
/// </summary>
public enum FadeInOutStatus
{
    In, Out, InOut, In_OutAfterCollision, InAfterCollision, OutAfterCollision, InOutAfterCollision
}

public enum RandomMoveCoordinates
{
    None, XY, XZ, YZ, XYZ
}
