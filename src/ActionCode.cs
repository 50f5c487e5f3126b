/// <summary>
/// Lists the input actions as presses for speed, movement, turning, engine speed, GunTurm and
/// SlowTransform.
/// </summary>
public enum ActionCode
{
    SpeedUpPressed,
    SpeedDownPressed,
    ForwardPressed,
    BackPressed,
    LeftPressed,
    RightPressed,
    TurnLeftPressed,
    TurnRightPressed,
    GunTurmPressed,
    EngineUpSpeedPressed,
    EngineDownSpeedPressed,
    SlowTransform
}
