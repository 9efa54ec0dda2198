// Stand-in for the engine's UnityScript runtime helper that SceneSelect calls.
namespace UnityScript.Lang
{
    public static class UnityBuiltins
    {
        /// <summary>The whole part of the number: 45.6 gives 45.</summary>
        public static int parseInt(float value) => (int)value;
    }
}
