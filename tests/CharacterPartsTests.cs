/*
 * Checks that a parts holder built for three entries keeps all three, each of a type marked
 * Serializable.
 */
using Xunit;

public class CharacterPartsTests
{
    [Fact]
    public void PartsAssetListsSerializableParts()
    {
        var holder = Scenes.Parts(3);
        Assert.Equal(3, holder.content.Count);
        Assert.All(holder.content, part => Assert.True(System.Attribute.IsDefined(part.GetType(), typeof(System.SerializableAttribute))));
    }
}
