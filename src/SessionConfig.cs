/// <summary>
/// Settings that hold for one run only.
/// </summary>
public sealed class SessionConfig
{
    public static readonly SessionConfig Instance = new SessionConfig();

    /// <summary>
    /// 1 when dual control is on. Every start begins with it off.
    /// </summary>
    public int DualControl;
}
