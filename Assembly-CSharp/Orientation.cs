/// <summary>
/// The plane that GridMove steps in: Horizontal moves in X/Z, Vertical in X/Y.
/// </summary>
public enum Orientation
{
    Horizontal,
    Vertical
}
