/// <summary>
/// One character part, listed in a CharacterElementHolder asset and saved with it.
/// </summary>
[System.Serializable]
public class CharacterElement
{
}
