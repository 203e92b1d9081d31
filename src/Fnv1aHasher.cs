/// <summary>
/// Hashes a string to 32 bits with FNV-1a, one UTF-16 char per step rather than one byte.
/// </summary>
internal sealed class Fnv1aHasher
{
    internal static uint ComputeStringHash(string s)
    {
        // A null string hashes to 0, and an empty string hashes to the offset basis 2166136261.
        uint num = 0;
        if (s != null)
        {
            num = 2166136261u;
            for (int i = 0; i < s.Length; i++)
            {
                // XOR comes before multiply, and the product wraps modulo 2^32 in the default
                // unchecked context.
                num = ((uint)s[i] ^ num) * 16777619u;
            }
        }
        return num;
    }
}
