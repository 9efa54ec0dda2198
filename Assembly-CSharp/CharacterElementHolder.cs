/*
 * Asset type holding a serialized list of CharacterElement entries.
 */
using System.Collections.Generic;
using UnityEngine;

public class CharacterElementHolder : ScriptableObject
{
	[SerializeField]
	public List<CharacterElement> content;
}
