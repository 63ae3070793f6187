/// <summary>
/// Two modes, Turret and Minimap; default(Mode) is Turret, its zero value.
/// </summary>
public enum Mode
{
    Turret,
    Minimap
}
