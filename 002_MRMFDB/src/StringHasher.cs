/// <summary>
/// Computes a 32-bit FNV-1a hash over a string's UTF-16 chars, with wrapping multiplication; null
/// returns 0.
/// </summary>
internal sealed class StringHasher
{
    internal static uint ComputeStringHash(string s)
    {
        uint num = 0;
        if (s != null)
        {
            num = 0x811c9dc5;
            for (int i = 0; i < s.Length; i++)
            {
                num = (s[i] ^ num) * 0x1000193;
            }
        }
        return num;
    }
}
